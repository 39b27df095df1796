namespace IxsaLix
{
	partial class Algorithm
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
			this.nmrCalibration = new System.Windows.Forms.NumericUpDown();
			this.lblCalibrationNo = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.nmrCalibration)).BeginInit();
			this.SuspendLayout();
			// 
			// btnRead
			// 
			this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
			// 
			// btnWrite
			// 
			this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click_1);
			// 
			// nmrCalibration
			// 
			this.nmrCalibration.Location = new System.Drawing.Point(167, 194);
			this.nmrCalibration.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nmrCalibration.Name = "nmrCalibration";
			this.nmrCalibration.Size = new System.Drawing.Size(68, 20);
			this.nmrCalibration.TabIndex = 5;
			this.nmrCalibration.ValueChanged += new System.EventHandler(this.nmrCalibration_ValueChanged);
			// 
			// lblCalibrationNo
			// 
			this.lblCalibrationNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCalibrationNo.Location = new System.Drawing.Point(61, 194);
			this.lblCalibrationNo.Name = "lblCalibrationNo";
			this.lblCalibrationNo.Size = new System.Drawing.Size(100, 23);
			this.lblCalibrationNo.TabIndex = 6;
			this.lblCalibrationNo.Text = "label1";
			this.lblCalibrationNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Algorithm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(292, 355);
			this.Controls.Add(this.lblCalibrationNo);
			this.Controls.Add(this.nmrCalibration);
			this.Name = "Algorithm";
			this.Text = "Algorithm";
			this.Controls.SetChildIndex(this.txtSending, 0);
			this.Controls.SetChildIndex(this.nmrCalibration, 0);
			this.Controls.SetChildIndex(this.btnRead, 0);
			this.Controls.SetChildIndex(this.btnWrite, 0);
			this.Controls.SetChildIndex(this.lblHeading, 0);
			this.Controls.SetChildIndex(this.lblCalibrationNo, 0);
			((System.ComponentModel.ISupportInitialize)(this.nmrCalibration)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.NumericUpDown nmrCalibration;
		private System.Windows.Forms.Label lblCalibrationNo;
	}
}
