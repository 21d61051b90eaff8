using System;
using System.Windows.Forms;

namespace eCopilotCANLogAnalyzer
{
	/// <summary>
	/// Status bar item holding a NumericUpDown; its value is the altitude offset (metres) that
	/// MainForm adds to the altitude written to the KML.
	/// </summary>
	public class NumericUpDownStatusItem : ToolStripControlHost
	{
		private MainForm parent;

		public NumericUpDownStatusItem()
			: base(new NumericUpDown())
		{
			NumericUpDown.Minimum = -10000;
			NumericUpDown.Maximum = 10000;
			NumericUpDown.ValueChanged += NumericUpDown_ValueChanged;
		}

		public NumericUpDown NumericUpDown
		{
			get { return (NumericUpDown)Control; }
		}

		public void SetParent(MainForm form)
		{
			parent = form;
		}

		private void NumericUpDown_ValueChanged(object sender, EventArgs e)
		{
			if (parent != null)
				parent.altOffset = (int)NumericUpDown.Value;
		}
	}
}
