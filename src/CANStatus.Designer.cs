namespace eCopilotCANLogAnalyzer
{
    partial class CANStatus
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.tsOK = new System.Windows.Forms.ToolStripStatusLabel();
			this.tsHWTXFull = new System.Windows.Forms.ToolStripStatusLabel();
			this.tsHWRXOverrun = new System.Windows.Forms.ToolStripStatusLabel();
			this.tsBusErrState = new System.Windows.Forms.ToolStripStatusLabel();
			this.tsRXBufOverrun = new System.Windows.Forms.ToolStripStatusLabel();
			this.tsTXBufFull = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// statusStrip1
			// 
			this.statusStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsOK,
            this.tsHWTXFull,
            this.tsHWRXOverrun,
            this.tsTXBufFull,
            this.tsRXBufOverrun,
            this.tsBusErrState});
			this.statusStrip1.Location = new System.Drawing.Point(0, 0);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(443, 23);
			this.statusStrip1.TabIndex = 0;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// tsOK
			// 
			this.tsOK.Name = "tsOK";
			this.tsOK.Size = new System.Drawing.Size(23, 18);
			this.tsOK.Text = "OK";
			// 
			// tsHWTXFull
			// 
			this.tsHWTXFull.Name = "tsHWTXFull";
			this.tsHWTXFull.Size = new System.Drawing.Size(66, 18);
			this.tsHWTXFull.Text = "HW TX Full";
			// 
			// tsHWRXOverrun
			// 
			this.tsHWRXOverrun.Name = "tsHWRXOverrun";
			this.tsHWRXOverrun.Size = new System.Drawing.Size(90, 18);
			this.tsHWRXOverrun.Text = "HW RX Overrun";
			// 
			// tsBusErrState
			// 
			this.tsBusErrState.Name = "tsBusErrState";
			this.tsBusErrState.Size = new System.Drawing.Size(88, 18);
			this.tsBusErrState.Text = "BUS ERR STATE";
			// 
			// tsRXBufOverrun
			// 
			this.tsRXBufOverrun.Name = "tsRXBufOverrun";
			this.tsRXBufOverrun.Size = new System.Drawing.Size(91, 18);
			this.tsRXBufOverrun.Text = "RX BUF Overrun";
			// 
			// tsTXBufFull
			// 
			this.tsTXBufFull.Name = "tsTXBufFull";
			this.tsTXBufFull.Size = new System.Drawing.Size(67, 18);
			this.tsTXBufFull.Text = "TX BUF Full";
			// 
			// CANStatus
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.statusStrip1);
			this.Name = "CANStatus";
			this.Size = new System.Drawing.Size(443, 23);
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsOK;
        private System.Windows.Forms.ToolStripStatusLabel tsHWTXFull;
        private System.Windows.Forms.ToolStripStatusLabel tsHWRXOverrun;
        private System.Windows.Forms.ToolStripStatusLabel tsBusErrState;
        private System.Windows.Forms.ToolStripStatusLabel tsRXBufOverrun;
        private System.Windows.Forms.ToolStripStatusLabel tsTXBufFull;

    }
}
