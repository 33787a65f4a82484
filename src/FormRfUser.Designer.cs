using System.Windows.Forms;

namespace NORDEREN.GallaLin
{
	partial class FormRfUser
	{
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
			this.labelUser = new System.Windows.Forms.Label();
			this.numericUpDownUser = new System.Windows.Forms.NumericUpDown();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownUser)).BeginInit();
			this.SuspendLayout();
			// 
			// labelUser
			// 
			this.labelUser.Location = new System.Drawing.Point(12, 16);
			this.labelUser.Name = "labelUser";
			this.labelUser.Size = new System.Drawing.Size(70, 13);
			this.labelUser.TabIndex = 0;
			this.labelUser.Text = "RF user:";
			this.labelUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// numericUpDownUser
			// 
			this.numericUpDownUser.Location = new System.Drawing.Point(88, 13);
			this.numericUpDownUser.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.numericUpDownUser.Name = "numericUpDownUser";
			this.numericUpDownUser.Size = new System.Drawing.Size(45, 20);
			this.numericUpDownUser.TabIndex = 1;
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(15, 46);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 2;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.ButtonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(96, 46);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 3;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// FormRfUser
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(186, 81);
			this.Controls.Add(this.labelUser);
			this.Controls.Add(this.numericUpDownUser);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormRfUser";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "RF User";
			this.Load += new System.EventHandler(this.FormRfUser_Load);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownUser)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private Label labelUser;
		private NumericUpDown numericUpDownUser;
		private Button buttonOK;
		private Button buttonCancel;
	}
}
