using System;
using System.Drawing;
using System.Windows.Forms;

namespace NORDEREN.GallaLin
{
	partial class FormProd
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormProd));
			this.groupBoxDevice = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.labelBubblesValue = new System.Windows.Forms.Label();
			this.labelDMXValue = new System.Windows.Forms.Label();
			this.labelRFValue = new System.Windows.Forms.Label();
			this.labelDMX = new System.Windows.Forms.Label();
			this.labelRF = new System.Windows.Forms.Label();
			this.buttonDevice = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.comboBoxFormat = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.buttonReload = new System.Windows.Forms.Button();
			this.labelIDValue = new System.Windows.Forms.Label();
			this.buttonNewID = new System.Windows.Forms.Button();
			this.panelDeviceRed = new System.Windows.Forms.Panel();
			this.groupBoxDevice.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxDevice
			// 
			this.groupBoxDevice.Controls.Add(this.label2);
			this.groupBoxDevice.Controls.Add(this.labelBubblesValue);
			this.groupBoxDevice.Controls.Add(this.labelDMXValue);
			this.groupBoxDevice.Controls.Add(this.labelRFValue);
			this.groupBoxDevice.Controls.Add(this.labelDMX);
			this.groupBoxDevice.Controls.Add(this.labelRF);
			this.groupBoxDevice.Location = new System.Drawing.Point(12, 77);
			this.groupBoxDevice.Name = "groupBoxDevice";
			this.groupBoxDevice.Size = new System.Drawing.Size(220, 112);
			this.groupBoxDevice.TabIndex = 7;
			this.groupBoxDevice.TabStop = false;
			this.groupBoxDevice.Text = "Configuración";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(5, 81);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(96, 13);
			this.label2.TabIndex = 11;
			this.label2.Text = "Burbujas:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelBubblesValue
			// 
			this.labelBubblesValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelBubblesValue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelBubblesValue.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelBubblesValue.Location = new System.Drawing.Point(106, 77);
			this.labelBubblesValue.Name = "labelBubblesValue";
			this.labelBubblesValue.Size = new System.Drawing.Size(45, 21);
			this.labelBubblesValue.TabIndex = 10;
			this.labelBubblesValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelDMXValue
			// 
			this.labelDMXValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelDMXValue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelDMXValue.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelDMXValue.Location = new System.Drawing.Point(106, 50);
			this.labelDMXValue.Name = "labelDMXValue";
			this.labelDMXValue.Size = new System.Drawing.Size(45, 21);
			this.labelDMXValue.TabIndex = 9;
			this.labelDMXValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelRFValue
			// 
			this.labelRFValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelRFValue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelRFValue.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelRFValue.Location = new System.Drawing.Point(106, 23);
			this.labelRFValue.Name = "labelRFValue";
			this.labelRFValue.Size = new System.Drawing.Size(45, 21);
			this.labelRFValue.TabIndex = 1;
			this.labelRFValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelDMX
			// 
			this.labelDMX.Location = new System.Drawing.Point(5, 54);
			this.labelDMX.Name = "labelDMX";
			this.labelDMX.Size = new System.Drawing.Size(96, 13);
			this.labelDMX.TabIndex = 2;
			this.labelDMX.Text = "1er canal DMX:";
			this.labelDMX.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelRF
			// 
			this.labelRF.Location = new System.Drawing.Point(5, 27);
			this.labelRF.Name = "labelRF";
			this.labelRF.Size = new System.Drawing.Size(96, 13);
			this.labelRF.TabIndex = 0;
			this.labelRF.Text = "Rango RF:";
			this.labelRF.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// buttonDevice
			// 
			this.buttonDevice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonDevice.Location = new System.Drawing.Point(157, 199);
			this.buttonDevice.Name = "buttonDevice";
			this.buttonDevice.Size = new System.Drawing.Size(75, 23);
			this.buttonDevice.TabIndex = 1;
			this.buttonDevice.Text = "Guardar ";
			this.buttonDevice.UseVisualStyleBackColor = true;
			this.buttonDevice.Click += new System.EventHandler(this.ButtonDevice_Click);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(17, 16);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(96, 13);
			this.label5.TabIndex = 2;
			this.label5.Text = "Dispositivo";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// comboBoxFormat
			// 
			this.comboBoxFormat.BackColor = System.Drawing.SystemColors.Control;
			this.comboBoxFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxFormat.FormattingEnabled = true;
			this.comboBoxFormat.Items.AddRange(new object[] {
            "(Unknown)",
            "Tube",
            "Fiber Optics",
            "Lamp",
            "Planet",
            "Carpet",
            "Fountain",
            "Curtain",
            "Sky",
            "Pool",
            "Led Line"});
			this.comboBoxFormat.Location = new System.Drawing.Point(118, 12);
			this.comboBoxFormat.Name = "comboBoxFormat";
			this.comboBoxFormat.Size = new System.Drawing.Size(91, 21);
			this.comboBoxFormat.TabIndex = 3;
			this.comboBoxFormat.TabStop = false;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(22, 47);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(91, 13);
			this.label1.TabIndex = 4;
			this.label1.Text = "ID:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// buttonReload
			// 
			this.buttonReload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonReload.Location = new System.Drawing.Point(76, 199);
			this.buttonReload.Name = "buttonReload";
			this.buttonReload.Size = new System.Drawing.Size(75, 23);
			this.buttonReload.TabIndex = 0;
			this.buttonReload.Text = "🗘Recargar";
			this.buttonReload.UseVisualStyleBackColor = true;
			this.buttonReload.Click += new System.EventHandler(this.ButtonReload_Click);
			// 
			// labelIDValue
			// 
			this.labelIDValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelIDValue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelIDValue.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelIDValue.Location = new System.Drawing.Point(118, 43);
			this.labelIDValue.Name = "labelIDValue";
			this.labelIDValue.Size = new System.Drawing.Size(45, 21);
			this.labelIDValue.TabIndex = 5;
			this.labelIDValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// buttonNewID
			// 
			this.buttonNewID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonNewID.BackgroundImage = global::NORDEREN.GallaLin.Properties.Resources.dice;
			this.buttonNewID.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.buttonNewID.FlatAppearance.BorderSize = 0;
			this.buttonNewID.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(228)))), ((int)(((byte)(247)))));
			this.buttonNewID.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(241)))), ((int)(((byte)(251)))));
			this.buttonNewID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonNewID.Location = new System.Drawing.Point(173, 42);
			this.buttonNewID.Name = "buttonNewID";
			this.buttonNewID.Size = new System.Drawing.Size(24, 23);
			this.buttonNewID.TabIndex = 6;
			this.buttonNewID.UseVisualStyleBackColor = true;
			this.buttonNewID.Click += new System.EventHandler(this.ButtonNewID_Click);
			// 
			// panelDeviceRed
			// 
			this.panelDeviceRed.BackColor = System.Drawing.Color.Salmon;
			this.panelDeviceRed.Location = new System.Drawing.Point(116, 10);
			this.panelDeviceRed.Name = "panelDeviceRed";
			this.panelDeviceRed.Size = new System.Drawing.Size(95, 25);
			this.panelDeviceRed.TabIndex = 8;
			// 
			// FormProd
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(244, 234);
			this.Controls.Add(this.buttonNewID);
			this.Controls.Add(this.labelIDValue);
			this.Controls.Add(this.buttonReload);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.groupBoxDevice);
			this.Controls.Add(this.buttonDevice);
			this.Controls.Add(this.comboBoxFormat);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.panelDeviceRed);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormProd";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Luminea - Producción";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormProd_FormClosing);
			this.Load += new System.EventHandler(this.FormProd_Load);
			this.Shown += new System.EventHandler(this.FormProd_Shown);
			this.groupBoxDevice.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private GroupBox groupBoxDevice;
		private Button buttonDevice;
		private Label label5;
		private Label labelDMX;
		private ComboBox comboBoxFormat;
		private Label labelRF;
		private Label label1;
		private Button buttonReload;
		private Label labelRFValue;
		private Label labelDMXValue;
		private Label labelBubblesValue;
		private Label label2;
		private Label labelIDValue;
		private Button buttonNewID;
		private Panel panelDeviceRed;
	}
}
