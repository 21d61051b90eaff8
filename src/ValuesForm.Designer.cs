namespace eCopilotCANLogAnalyzer
{
	partial class ValuesForm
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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.labelTime = new System.Windows.Forms.Label();
			this.labelRPM = new System.Windows.Forms.Label();
			this.labelOilT = new System.Windows.Forms.Label();
			this.labelOilP = new System.Windows.Forms.Label();
			this.labelFuelP = new System.Windows.Forms.Label();
			this.labelMAP = new System.Windows.Forms.Label();
			this.labelFuelF = new System.Windows.Forms.Label();
			this.labelLambda = new System.Windows.Forms.Label();
			this.labelAFR = new System.Windows.Forms.Label();
			this.labelCHT1 = new System.Windows.Forms.Label();
			this.labelCHT2 = new System.Windows.Forms.Label();
			this.labelCHT3 = new System.Windows.Forms.Label();
			this.labelCHT4 = new System.Windows.Forms.Label();
			this.labelCHT5 = new System.Windows.Forms.Label();
			this.labelCHT6 = new System.Windows.Forms.Label();
			this.labelEGT1 = new System.Windows.Forms.Label();
			this.labelEGT2 = new System.Windows.Forms.Label();
			this.labelEGT3 = new System.Windows.Forms.Label();
			this.labelEGT4 = new System.Windows.Forms.Label();
			this.labelEGT5 = new System.Windows.Forms.Label();
			this.labelEGT6 = new System.Windows.Forms.Label();
			this.labelGForce = new System.Windows.Forms.Label();
			this.labelWindSpeed = new System.Windows.Forms.Label();
			this.labelWindDirection = new System.Windows.Forms.Label();
			this.labelGroundSpeed = new System.Windows.Forms.Label();
			this.flowLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Controls.Add(this.labelTime);
			this.flowLayoutPanel1.Controls.Add(this.labelRPM);
			this.flowLayoutPanel1.Controls.Add(this.labelOilT);
			this.flowLayoutPanel1.Controls.Add(this.labelOilP);
			this.flowLayoutPanel1.Controls.Add(this.labelFuelP);
			this.flowLayoutPanel1.Controls.Add(this.labelMAP);
			this.flowLayoutPanel1.Controls.Add(this.labelFuelF);
			this.flowLayoutPanel1.Controls.Add(this.labelLambda);
			this.flowLayoutPanel1.Controls.Add(this.labelAFR);
			this.flowLayoutPanel1.Controls.Add(this.labelCHT1);
			this.flowLayoutPanel1.Controls.Add(this.labelCHT2);
			this.flowLayoutPanel1.Controls.Add(this.labelCHT3);
			this.flowLayoutPanel1.Controls.Add(this.labelCHT4);
			this.flowLayoutPanel1.Controls.Add(this.labelCHT5);
			this.flowLayoutPanel1.Controls.Add(this.labelCHT6);
			this.flowLayoutPanel1.Controls.Add(this.labelEGT1);
			this.flowLayoutPanel1.Controls.Add(this.labelEGT2);
			this.flowLayoutPanel1.Controls.Add(this.labelEGT3);
			this.flowLayoutPanel1.Controls.Add(this.labelEGT4);
			this.flowLayoutPanel1.Controls.Add(this.labelEGT5);
			this.flowLayoutPanel1.Controls.Add(this.labelEGT6);
			this.flowLayoutPanel1.Controls.Add(this.labelGForce);
			this.flowLayoutPanel1.Controls.Add(this.labelWindSpeed);
			this.flowLayoutPanel1.Controls.Add(this.labelWindDirection);
			this.flowLayoutPanel1.Controls.Add(this.labelGroundSpeed);
			this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(6);
			this.flowLayoutPanel1.TabIndex = 0;
			this.flowLayoutPanel1.WrapContents = false;
			// 
			// labelTime
			// 
			this.labelTime.AutoSize = true;
			this.labelTime.Name = "labelTime";
			this.labelTime.TabIndex = 0;
			// 
			// labelRPM
			// 
			this.labelRPM.AutoSize = true;
			this.labelRPM.Name = "labelRPM";
			this.labelRPM.TabIndex = 1;
			// 
			// labelOilT
			// 
			this.labelOilT.AutoSize = true;
			this.labelOilT.Name = "labelOilT";
			this.labelOilT.TabIndex = 2;
			// 
			// labelOilP
			// 
			this.labelOilP.AutoSize = true;
			this.labelOilP.Name = "labelOilP";
			this.labelOilP.TabIndex = 3;
			// 
			// labelFuelP
			// 
			this.labelFuelP.AutoSize = true;
			this.labelFuelP.Name = "labelFuelP";
			this.labelFuelP.TabIndex = 4;
			// 
			// labelMAP
			// 
			this.labelMAP.AutoSize = true;
			this.labelMAP.Name = "labelMAP";
			this.labelMAP.TabIndex = 5;
			// 
			// labelFuelF
			// 
			this.labelFuelF.AutoSize = true;
			this.labelFuelF.Name = "labelFuelF";
			this.labelFuelF.TabIndex = 6;
			// 
			// labelLambda
			// 
			this.labelLambda.AutoSize = true;
			this.labelLambda.Name = "labelLambda";
			this.labelLambda.TabIndex = 7;
			// 
			// labelAFR
			// 
			this.labelAFR.AutoSize = true;
			this.labelAFR.Name = "labelAFR";
			this.labelAFR.TabIndex = 8;
			// 
			// labelCHT1
			// 
			this.labelCHT1.AutoSize = true;
			this.labelCHT1.Name = "labelCHT1";
			this.labelCHT1.TabIndex = 9;
			// 
			// labelCHT2
			// 
			this.labelCHT2.AutoSize = true;
			this.labelCHT2.Name = "labelCHT2";
			this.labelCHT2.TabIndex = 10;
			// 
			// labelCHT3
			// 
			this.labelCHT3.AutoSize = true;
			this.labelCHT3.Name = "labelCHT3";
			this.labelCHT3.TabIndex = 11;
			// 
			// labelCHT4
			// 
			this.labelCHT4.AutoSize = true;
			this.labelCHT4.Name = "labelCHT4";
			this.labelCHT4.TabIndex = 12;
			// 
			// labelCHT5
			// 
			this.labelCHT5.AutoSize = true;
			this.labelCHT5.Name = "labelCHT5";
			this.labelCHT5.TabIndex = 13;
			// 
			// labelCHT6
			// 
			this.labelCHT6.AutoSize = true;
			this.labelCHT6.Name = "labelCHT6";
			this.labelCHT6.TabIndex = 14;
			// 
			// labelEGT1
			// 
			this.labelEGT1.AutoSize = true;
			this.labelEGT1.Name = "labelEGT1";
			this.labelEGT1.TabIndex = 15;
			// 
			// labelEGT2
			// 
			this.labelEGT2.AutoSize = true;
			this.labelEGT2.Name = "labelEGT2";
			this.labelEGT2.TabIndex = 16;
			// 
			// labelEGT3
			// 
			this.labelEGT3.AutoSize = true;
			this.labelEGT3.Name = "labelEGT3";
			this.labelEGT3.TabIndex = 17;
			// 
			// labelEGT4
			// 
			this.labelEGT4.AutoSize = true;
			this.labelEGT4.Name = "labelEGT4";
			this.labelEGT4.TabIndex = 18;
			// 
			// labelEGT5
			// 
			this.labelEGT5.AutoSize = true;
			this.labelEGT5.Name = "labelEGT5";
			this.labelEGT5.TabIndex = 19;
			// 
			// labelEGT6
			// 
			this.labelEGT6.AutoSize = true;
			this.labelEGT6.Name = "labelEGT6";
			this.labelEGT6.TabIndex = 20;
			// 
			// labelGForce
			// 
			this.labelGForce.AutoSize = true;
			this.labelGForce.Name = "labelGForce";
			this.labelGForce.TabIndex = 21;
			// 
			// labelWindSpeed
			// 
			this.labelWindSpeed.AutoSize = true;
			this.labelWindSpeed.Name = "labelWindSpeed";
			this.labelWindSpeed.TabIndex = 22;
			// 
			// labelWindDirection
			// 
			this.labelWindDirection.AutoSize = true;
			this.labelWindDirection.Name = "labelWindDirection";
			this.labelWindDirection.TabIndex = 23;
			// 
			// labelGroundSpeed
			// 
			this.labelGroundSpeed.AutoSize = true;
			this.labelGroundSpeed.Name = "labelGroundSpeed";
			this.labelGroundSpeed.TabIndex = 24;
			// 
			// ValuesForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(180, 450);
			this.Controls.Add(this.flowLayoutPanel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Name = "ValuesForm";
			this.ShowInTaskbar = false;
			this.Text = "Values";
			this.TopMost = true;
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.Label labelTime;
		private System.Windows.Forms.Label labelRPM;
		private System.Windows.Forms.Label labelOilT;
		private System.Windows.Forms.Label labelOilP;
		private System.Windows.Forms.Label labelFuelP;
		private System.Windows.Forms.Label labelMAP;
		private System.Windows.Forms.Label labelFuelF;
		private System.Windows.Forms.Label labelLambda;
		private System.Windows.Forms.Label labelAFR;
		private System.Windows.Forms.Label labelCHT1;
		private System.Windows.Forms.Label labelCHT2;
		private System.Windows.Forms.Label labelCHT3;
		private System.Windows.Forms.Label labelCHT4;
		private System.Windows.Forms.Label labelCHT5;
		private System.Windows.Forms.Label labelCHT6;
		private System.Windows.Forms.Label labelEGT1;
		private System.Windows.Forms.Label labelEGT2;
		private System.Windows.Forms.Label labelEGT3;
		private System.Windows.Forms.Label labelEGT4;
		private System.Windows.Forms.Label labelEGT5;
		private System.Windows.Forms.Label labelEGT6;
		private System.Windows.Forms.Label labelGForce;
		private System.Windows.Forms.Label labelWindSpeed;
		private System.Windows.Forms.Label labelWindDirection;
		private System.Windows.Forms.Label labelGroundSpeed;
	}
}
