namespace IxsaLix
{
	partial class ReadWrite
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
			this.lblHeading = new System.Windows.Forms.Label();
			this.btnRead = new System.Windows.Forms.Button();
			this.btnWrite = new System.Windows.Forms.Button();
			this.txtSending = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// lblHeading
			// 
			this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHeading.Location = new System.Drawing.Point(-2, 29);
			this.lblHeading.Name = "lblHeading";
			this.lblHeading.Size = new System.Drawing.Size(294, 51);
			this.lblHeading.TabIndex = 0;
			this.lblHeading.Text = "label1";
			this.lblHeading.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// btnRead
			// 
			this.btnRead.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnRead.Location = new System.Drawing.Point(42, 289);
			this.btnRead.Name = "btnRead";
			this.btnRead.Size = new System.Drawing.Size(75, 23);
			this.btnRead.TabIndex = 1;
			this.btnRead.Text = "button1";
			this.btnRead.UseVisualStyleBackColor = true;
			// 
			// btnWrite
			// 
			this.btnWrite.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnWrite.Location = new System.Drawing.Point(176, 289);
			this.btnWrite.Name = "btnWrite";
			this.btnWrite.Size = new System.Drawing.Size(75, 23);
			this.btnWrite.TabIndex = 2;
			this.btnWrite.Text = "button2";
			this.btnWrite.UseVisualStyleBackColor = true;
			// 
			// txtSending
			// 
			this.txtSending.Location = new System.Drawing.Point(115, 263);
			this.txtSending.Name = "txtSending";
			this.txtSending.Size = new System.Drawing.Size(62, 20);
			this.txtSending.TabIndex = 3;
			// 
			// ReadWrite
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(292, 355);
			this.Controls.Add(this.txtSending);
			this.Controls.Add(this.btnWrite);
			this.Controls.Add(this.btnRead);
			this.Controls.Add(this.lblHeading);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Name = "ReadWrite";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ReadWrite";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		protected System.Windows.Forms.Label lblHeading;
		protected System.Windows.Forms.Button btnRead;
		protected System.Windows.Forms.Button btnWrite;
		protected System.Windows.Forms.TextBox txtSending;
	}
}
