/*
 * Fixed-size About dialog. It builds its layout, then fills the window title and both labels from
 * the running assembly's name and version; OK closes it.
 */
using System.Reflection;
using System.Windows.Forms;

namespace eCopilotCANLogAnalyzer
{
	/// <summary>
	/// About window: program name and version, read from the assembly.
	/// </summary>
	public class AboutBox1 : Form
	{
		private Label labelProductName;
		private Label labelVersion;
		private Button okButton;

		public AboutBox1()
		{
			InitializeComponent();
			// InitializeComponent must run first, because it creates the labels written below.
			AssemblyName name = Assembly.GetExecutingAssembly().GetName();
			this.Text = "About " + name.Name;
			this.labelProductName.Text = name.Name;
			this.labelVersion.Text = "Version " + name.Version;
		}

		private void InitializeComponent()
		{
			this.labelProductName = new System.Windows.Forms.Label();
			this.labelVersion = new System.Windows.Forms.Label();
			this.okButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelProductName
			// 
			this.labelProductName.Location = new System.Drawing.Point(12, 12);
			this.labelProductName.Name = "labelProductName";
			this.labelProductName.Size = new System.Drawing.Size(300, 20);
			this.labelProductName.TabIndex = 0;
			// 
			// labelVersion
			// 
			this.labelVersion.Location = new System.Drawing.Point(12, 36);
			this.labelVersion.Name = "labelVersion";
			this.labelVersion.Size = new System.Drawing.Size(300, 20);
			this.labelVersion.TabIndex = 1;
			// 
			// okButton
			// 
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(237, 64);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 2;
			this.okButton.Text = "&OK";
			this.okButton.Click += delegate { this.Close(); };
			// 
			// AboutBox1
			// 
			this.AcceptButton = this.okButton;
			this.ClientSize = new System.Drawing.Size(324, 99);
			this.Controls.Add(this.labelProductName);
			this.Controls.Add(this.labelVersion);
			this.Controls.Add(this.okButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutBox1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}
	}
}
