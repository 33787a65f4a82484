using System.Windows.Forms;

namespace NORDEREN.GallaLin
{
	partial class FormSplashScreen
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
			this.labelLoading = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// labelLoading
			// 
			this.labelLoading.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelLoading.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelLoading.Name = "labelLoading";
			this.labelLoading.TabIndex = 0;
			this.labelLoading.Text = "Dorratia Setup Tool\r\n\r\nLoading...";
			this.labelLoading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// FormSplashScreen
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(300, 120);
			this.Controls.Add(this.labelLoading);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "FormSplashScreen";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Loading...";
			this.TopMost = true;
			this.ResumeLayout(false);

		}

		#endregion

		private Label labelLoading;
	}
}
