using System.Windows.Forms;

namespace NORDEREN.GallaLin
{
	partial class FormIpSettings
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
			this.checkBoxDhcp = new System.Windows.Forms.CheckBox();
			this.labelIP = new System.Windows.Forms.Label();
			this.textBoxIP = new System.Windows.Forms.TextBox();
			this.labelGateway = new System.Windows.Forms.Label();
			this.textBoxGateway = new System.Windows.Forms.TextBox();
			this.labelNetmask = new System.Windows.Forms.Label();
			this.textBoxNetmask = new System.Windows.Forms.TextBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// checkBoxDhcp
			// 
			this.checkBoxDhcp.AutoSize = true;
			this.checkBoxDhcp.Location = new System.Drawing.Point(88, 12);
			this.checkBoxDhcp.Name = "checkBoxDhcp";
			this.checkBoxDhcp.Size = new System.Drawing.Size(56, 17);
			this.checkBoxDhcp.TabIndex = 0;
			this.checkBoxDhcp.Text = "DHCP";
			this.checkBoxDhcp.UseVisualStyleBackColor = true;
			this.checkBoxDhcp.CheckedChanged += new System.EventHandler(this.CheckBoxDhcp_CheckedChanged);
			// 
			// labelIP
			// 
			this.labelIP.Location = new System.Drawing.Point(12, 42);
			this.labelIP.Name = "labelIP";
			this.labelIP.Size = new System.Drawing.Size(70, 13);
			this.labelIP.TabIndex = 1;
			this.labelIP.Text = "IP Address:";
			this.labelIP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxIP
			// 
			this.textBoxIP.Location = new System.Drawing.Point(88, 39);
			this.textBoxIP.Name = "textBoxIP";
			this.textBoxIP.Size = new System.Drawing.Size(120, 20);
			this.textBoxIP.TabIndex = 2;
			// 
			// labelGateway
			// 
			this.labelGateway.Location = new System.Drawing.Point(12, 68);
			this.labelGateway.Name = "labelGateway";
			this.labelGateway.Size = new System.Drawing.Size(70, 13);
			this.labelGateway.TabIndex = 3;
			this.labelGateway.Text = "Gateway:";
			this.labelGateway.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxGateway
			// 
			this.textBoxGateway.Location = new System.Drawing.Point(88, 65);
			this.textBoxGateway.Name = "textBoxGateway";
			this.textBoxGateway.Size = new System.Drawing.Size(120, 20);
			this.textBoxGateway.TabIndex = 4;
			// 
			// labelNetmask
			// 
			this.labelNetmask.Location = new System.Drawing.Point(12, 94);
			this.labelNetmask.Name = "labelNetmask";
			this.labelNetmask.Size = new System.Drawing.Size(70, 13);
			this.labelNetmask.TabIndex = 5;
			this.labelNetmask.Text = "Netmask:";
			this.labelNetmask.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxNetmask
			// 
			this.textBoxNetmask.Location = new System.Drawing.Point(88, 91);
			this.textBoxNetmask.Name = "textBoxNetmask";
			this.textBoxNetmask.Size = new System.Drawing.Size(120, 20);
			this.textBoxNetmask.TabIndex = 6;
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(52, 124);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 7;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.ButtonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(133, 124);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 8;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// FormIpSettings
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(224, 159);
			this.Controls.Add(this.checkBoxDhcp);
			this.Controls.Add(this.labelIP);
			this.Controls.Add(this.textBoxIP);
			this.Controls.Add(this.labelGateway);
			this.Controls.Add(this.textBoxGateway);
			this.Controls.Add(this.labelNetmask);
			this.Controls.Add(this.textBoxNetmask);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormIpSettings";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "IP Settings";
			this.Load += new System.EventHandler(this.FormIpSettings_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private CheckBox checkBoxDhcp;
		private Label labelIP;
		private TextBox textBoxIP;
		private Label labelGateway;
		private TextBox textBoxGateway;
		private Label labelNetmask;
		private TextBox textBoxNetmask;
		private Button buttonOK;
		private Button buttonCancel;
	}
}
