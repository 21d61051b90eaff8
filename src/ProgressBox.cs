/*
 * Fixed dialog without a control box, holding one progress bar that callers update through
 * SetProgress.
 */
using System.Windows.Forms;

namespace eCopilotCANLogAnalyzer
{
	/// <summary>
	/// Small window with a progress bar, shown while a log is being read.
	/// </summary>
	public class ProgressBox : Form
	{
		private ProgressBar progressBar1;

		public ProgressBox()
		{
			InitializeComponent();
		}

		public void SetProgress(int percent)
		{
			// The default range is 0 to 100, and values outside it throw.
			progressBar1.Value = percent;
		}

		private void InitializeComponent()
		{
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.SuspendLayout();
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(12, 12);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(300, 23);
			this.progressBar1.TabIndex = 0;
			// 
			// ProgressBox
			// 
			this.ClientSize = new System.Drawing.Size(324, 47);
			this.ControlBox = false;
			this.Controls.Add(this.progressBar1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "ProgressBox";
			this.ShowInTaskbar = false;
			this.Text = "Reading log...";
			this.ResumeLayout(false);
		}
	}
}
