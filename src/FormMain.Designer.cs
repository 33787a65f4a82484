using System.Windows.Forms;

namespace NORDEREN.GallaLin
{
	partial class FormMain
	{
		/// <summary>
		/// Variable del diseñador necesaria.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		/// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Código generado por el Diseñador de Windows Forms

		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido de este método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
			this.comboBoxRang = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.labelRF = new System.Windows.Forms.Label();
			this.numericUpDownDMX = new System.Windows.Forms.NumericUpDown();
			this.comboBoxFormat = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.checkBoxBubbles = new System.Windows.Forms.CheckBox();
			this.statusStripApp = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabelFW = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabelStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.tssbConsole = new System.Windows.Forms.ToolStripSplitButton();
			this.groupBoxCommand = new System.Windows.Forms.GroupBox();
			this.buttonCommand = new System.Windows.Forms.Button();
			this.comboBoxCommand = new System.Windows.Forms.ComboBox();
			this.groupBoxPwm = new System.Windows.Forms.GroupBox();
			this.buttonPWM = new System.Windows.Forms.Button();
			this.numericUpDownPWM3 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownPWM2 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownPWM1 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownPWM0 = new System.Windows.Forms.NumericUpDown();
			this.groupBoxWiFi = new System.Windows.Forms.GroupBox();
			this.buttonIpSettings = new System.Windows.Forms.Button();
			this.labelIP = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.labelSsid = new System.Windows.Forms.Label();
			this.labelPower = new System.Windows.Forms.Label();
			this.labelDb = new System.Windows.Forms.Label();
			this.buttonDisconnect = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.groupBoxDevice = new System.Windows.Forms.GroupBox();
			this.buttonDevice = new System.Windows.Forms.Button();
			this.buttonAdvanced = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDMX)).BeginInit();
			this.statusStripApp.SuspendLayout();
			this.groupBoxCommand.SuspendLayout();
			this.groupBoxPwm.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownPWM3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownPWM2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownPWM1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownPWM0)).BeginInit();
			this.groupBoxWiFi.SuspendLayout();
			this.groupBoxDevice.SuspendLayout();
			this.SuspendLayout();
			// 
			// comboBoxRang
			// 
			this.comboBoxRang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxRang.FormattingEnabled = true;
			this.comboBoxRang.Items.AddRange(new object[] {
            "A",
            "B",
            "C"});
			this.comboBoxRang.Location = new System.Drawing.Point(126, 20);
			this.comboBoxRang.Name = "comboBoxRang";
			this.comboBoxRang.Size = new System.Drawing.Size(45, 21);
			this.comboBoxRang.TabIndex = 5;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(25, 53);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(96, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "DMX 1st channel:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelRF
			// 
			this.labelRF.Location = new System.Drawing.Point(25, 24);
			this.labelRF.Name = "labelRF";
			this.labelRF.Size = new System.Drawing.Size(96, 13);
			this.labelRF.TabIndex = 0;
			this.labelRF.Text = "RF rang:";
			this.labelRF.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelRF.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LabelRF_MouseClick);
			// 
			// numericUpDownDMX
			// 
			this.numericUpDownDMX.Location = new System.Drawing.Point(126, 49);
			this.numericUpDownDMX.Maximum = new decimal(new int[] {
            511,
            0,
            0,
            0});
			this.numericUpDownDMX.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDownDMX.Name = "numericUpDownDMX";
			this.numericUpDownDMX.Size = new System.Drawing.Size(45, 20);
			this.numericUpDownDMX.TabIndex = 3;
			this.numericUpDownDMX.Value = new decimal(new int[] {
            320,
            0,
            0,
            0});
			// 
			// comboBoxFormat
			// 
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
			this.comboBoxFormat.Location = new System.Drawing.Point(126, 77);
			this.comboBoxFormat.Name = "comboBoxFormat";
			this.comboBoxFormat.Size = new System.Drawing.Size(91, 21);
			this.comboBoxFormat.TabIndex = 9;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(25, 81);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(96, 13);
			this.label5.TabIndex = 8;
			this.label5.Text = "Format:";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// checkBoxBubbles
			// 
			this.checkBoxBubbles.AutoSize = true;
			this.checkBoxBubbles.Location = new System.Drawing.Point(126, 106);
			this.checkBoxBubbles.Name = "checkBoxBubbles";
			this.checkBoxBubbles.Size = new System.Drawing.Size(91, 17);
			this.checkBoxBubbles.TabIndex = 7;
			this.checkBoxBubbles.Text = "Has bubbles?";
			this.checkBoxBubbles.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkBoxBubbles.UseVisualStyleBackColor = true;
			// 
			// statusStripApp
			// 
			this.statusStripApp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelFW,
            this.toolStripStatusLabelStatus,
            this.tssbConsole});
			this.statusStripApp.Location = new System.Drawing.Point(0, 166);
			this.statusStripApp.Name = "statusStripApp";
			this.statusStripApp.Size = new System.Drawing.Size(353, 22);
			this.statusStripApp.SizingGrip = false;
			this.statusStripApp.TabIndex = 2;
			this.statusStripApp.Text = "statusStrip";
			// 
			// toolStripStatusLabelFW
			// 
			this.toolStripStatusLabelFW.Name = "toolStripStatusLabelFW";
			this.toolStripStatusLabelFW.Size = new System.Drawing.Size(258, 17);
			this.toolStripStatusLabelFW.Spring = true;
			this.toolStripStatusLabelFW.Text = "FW version: ";
			this.toolStripStatusLabelFW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// toolStripStatusLabelStatus
			// 
			this.toolStripStatusLabelStatus.Name = "toolStripStatusLabelStatus";
			this.toolStripStatusLabelStatus.Size = new System.Drawing.Size(59, 17);
			this.toolStripStatusLabelStatus.Text = "Loading...";
			// 
			// tssbConsole
			// 
			this.tssbConsole.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tssbConsole.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tssbConsole.DropDownButtonWidth = 0;
			this.tssbConsole.Image = global::NORDEREN.GallaLin.Properties.Resources.console_16;
			this.tssbConsole.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
			this.tssbConsole.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tssbConsole.Name = "tssbConsole";
			this.tssbConsole.Size = new System.Drawing.Size(21, 20);
			this.tssbConsole.Text = "Console";
			this.tssbConsole.ButtonClick += new System.EventHandler(this.TssbConsole_ButtonClick);
			// 
			// groupBoxCommand
			// 
			this.groupBoxCommand.Controls.Add(this.buttonCommand);
			this.groupBoxCommand.Controls.Add(this.comboBoxCommand);
			this.groupBoxCommand.Location = new System.Drawing.Point(12, 279);
			this.groupBoxCommand.Name = "groupBoxCommand";
			this.groupBoxCommand.Size = new System.Drawing.Size(327, 65);
			this.groupBoxCommand.TabIndex = 1;
			this.groupBoxCommand.TabStop = false;
			this.groupBoxCommand.Text = "Command";
			this.groupBoxCommand.Visible = false;
			// 
			// buttonCommand
			// 
			this.buttonCommand.Location = new System.Drawing.Point(234, 23);
			this.buttonCommand.Name = "buttonCommand";
			this.buttonCommand.Size = new System.Drawing.Size(75, 23);
			this.buttonCommand.TabIndex = 1;
			this.buttonCommand.Text = "Run";
			this.buttonCommand.UseVisualStyleBackColor = true;
			this.buttonCommand.Click += new System.EventHandler(this.ButtonCommand_Click);
			// 
			// comboBoxCommand
			// 
			this.comboBoxCommand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCommand.FormattingEnabled = true;
			this.comboBoxCommand.Location = new System.Drawing.Point(18, 24);
			this.comboBoxCommand.Name = "comboBoxCommand";
			this.comboBoxCommand.Size = new System.Drawing.Size(199, 21);
			this.comboBoxCommand.TabIndex = 0;
			// 
			// groupBoxPwm
			// 
			this.groupBoxPwm.Controls.Add(this.buttonPWM);
			this.groupBoxPwm.Controls.Add(this.numericUpDownPWM3);
			this.groupBoxPwm.Controls.Add(this.numericUpDownPWM2);
			this.groupBoxPwm.Controls.Add(this.numericUpDownPWM1);
			this.groupBoxPwm.Controls.Add(this.numericUpDownPWM0);
			this.groupBoxPwm.Location = new System.Drawing.Point(12, 350);
			this.groupBoxPwm.Name = "groupBoxPwm";
			this.groupBoxPwm.Size = new System.Drawing.Size(327, 65);
			this.groupBoxPwm.TabIndex = 2;
			this.groupBoxPwm.TabStop = false;
			this.groupBoxPwm.Text = "PWM";
			this.groupBoxPwm.Visible = false;
			// 
			// buttonPWM
			// 
			this.buttonPWM.Location = new System.Drawing.Point(234, 22);
			this.buttonPWM.Name = "buttonPWM";
			this.buttonPWM.Size = new System.Drawing.Size(75, 23);
			this.buttonPWM.TabIndex = 4;
			this.buttonPWM.Text = "Set";
			this.buttonPWM.UseVisualStyleBackColor = true;
			this.buttonPWM.Click += new System.EventHandler(this.ButtonPWM_Click);
			// 
			// numericUpDownPWM3
			// 
			this.numericUpDownPWM3.Location = new System.Drawing.Point(172, 23);
			this.numericUpDownPWM3.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.numericUpDownPWM3.Name = "numericUpDownPWM3";
			this.numericUpDownPWM3.Size = new System.Drawing.Size(45, 20);
			this.numericUpDownPWM3.TabIndex = 3;
			// 
			// numericUpDownPWM2
			// 
			this.numericUpDownPWM2.Location = new System.Drawing.Point(121, 23);
			this.numericUpDownPWM2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.numericUpDownPWM2.Name = "numericUpDownPWM2";
			this.numericUpDownPWM2.Size = new System.Drawing.Size(45, 20);
			this.numericUpDownPWM2.TabIndex = 2;
			// 
			// numericUpDownPWM1
			// 
			this.numericUpDownPWM1.Location = new System.Drawing.Point(69, 23);
			this.numericUpDownPWM1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.numericUpDownPWM1.Name = "numericUpDownPWM1";
			this.numericUpDownPWM1.Size = new System.Drawing.Size(45, 20);
			this.numericUpDownPWM1.TabIndex = 1;
			// 
			// numericUpDownPWM0
			// 
			this.numericUpDownPWM0.Location = new System.Drawing.Point(18, 23);
			this.numericUpDownPWM0.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.numericUpDownPWM0.Name = "numericUpDownPWM0";
			this.numericUpDownPWM0.Size = new System.Drawing.Size(45, 20);
			this.numericUpDownPWM0.TabIndex = 0;
			// 
			// groupBoxWiFi
			// 
			this.groupBoxWiFi.Controls.Add(this.buttonIpSettings);
			this.groupBoxWiFi.Controls.Add(this.labelIP);
			this.groupBoxWiFi.Controls.Add(this.label7);
			this.groupBoxWiFi.Controls.Add(this.label4);
			this.groupBoxWiFi.Controls.Add(this.labelSsid);
			this.groupBoxWiFi.Controls.Add(this.labelPower);
			this.groupBoxWiFi.Controls.Add(this.labelDb);
			this.groupBoxWiFi.Controls.Add(this.buttonDisconnect);
			this.groupBoxWiFi.Controls.Add(this.label3);
			this.groupBoxWiFi.Location = new System.Drawing.Point(12, 12);
			this.groupBoxWiFi.Name = "groupBoxWiFi";
			this.groupBoxWiFi.Size = new System.Drawing.Size(327, 114);
			this.groupBoxWiFi.TabIndex = 0;
			this.groupBoxWiFi.TabStop = false;
			this.groupBoxWiFi.Text = "Wi-Fi";
			// 
			// buttonIpSettings
			// 
			this.buttonIpSettings.Enabled = false;
			this.buttonIpSettings.Location = new System.Drawing.Point(234, 69);
			this.buttonIpSettings.Name = "buttonIpSettings";
			this.buttonIpSettings.Size = new System.Drawing.Size(75, 23);
			this.buttonIpSettings.TabIndex = 8;
			this.buttonIpSettings.Text = "IP Settings...";
			this.buttonIpSettings.UseVisualStyleBackColor = true;
			this.buttonIpSettings.Click += new System.EventHandler(this.ButtonIpSettings_Click);
			// 
			// labelIP
			// 
			this.labelIP.Location = new System.Drawing.Point(88, 74);
			this.labelIP.Name = "labelIP";
			this.labelIP.Size = new System.Drawing.Size(129, 13);
			this.labelIP.TabIndex = 7;
			this.labelIP.Text = "0.0.0.0";
			this.labelIP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(14, 74);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(71, 13);
			this.label7.TabIndex = 6;
			this.label7.Text = "IP Address:";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(14, 51);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(71, 13);
			this.label4.TabIndex = 3;
			this.label4.Text = "Power:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelSsid
			// 
			this.labelSsid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelSsid.Location = new System.Drawing.Point(88, 28);
			this.labelSsid.Name = "labelSsid";
			this.labelSsid.Size = new System.Drawing.Size(129, 13);
			this.labelSsid.TabIndex = 1;
			this.labelSsid.Text = "(no connection)";
			this.labelSsid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelPower
			// 
			this.labelPower.ForeColor = System.Drawing.Color.Silver;
			this.labelPower.Location = new System.Drawing.Point(88, 51);
			this.labelPower.Name = "labelPower";
			this.labelPower.Size = new System.Drawing.Size(121, 13);
			this.labelPower.TabIndex = 4;
			this.labelPower.Text = "⬜⬜⬜⬜⬜";
			this.labelPower.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelDb
			// 
			this.labelDb.Location = new System.Drawing.Point(154, 52);
			this.labelDb.Name = "labelDb";
			this.labelDb.Size = new System.Drawing.Size(55, 13);
			this.labelDb.TabIndex = 5;
			this.labelDb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// buttonDisconnect
			// 
			this.buttonDisconnect.Enabled = false;
			this.buttonDisconnect.Location = new System.Drawing.Point(234, 23);
			this.buttonDisconnect.Name = "buttonDisconnect";
			this.buttonDisconnect.Size = new System.Drawing.Size(75, 23);
			this.buttonDisconnect.TabIndex = 2;
			this.buttonDisconnect.Text = "Disconnect";
			this.buttonDisconnect.UseVisualStyleBackColor = true;
			this.buttonDisconnect.Click += new System.EventHandler(this.ButtonDisconnect_Click);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(14, 28);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(71, 13);
			this.label3.TabIndex = 0;
			this.label3.Text = "SSID:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// groupBoxDevice
			// 
			this.groupBoxDevice.Controls.Add(this.comboBoxRang);
			this.groupBoxDevice.Controls.Add(this.buttonDevice);
			this.groupBoxDevice.Controls.Add(this.label5);
			this.groupBoxDevice.Controls.Add(this.label2);
			this.groupBoxDevice.Controls.Add(this.comboBoxFormat);
			this.groupBoxDevice.Controls.Add(this.labelRF);
			this.groupBoxDevice.Controls.Add(this.checkBoxBubbles);
			this.groupBoxDevice.Controls.Add(this.numericUpDownDMX);
			this.groupBoxDevice.Location = new System.Drawing.Point(12, 132);
			this.groupBoxDevice.Name = "groupBoxDevice";
			this.groupBoxDevice.Size = new System.Drawing.Size(329, 141);
			this.groupBoxDevice.TabIndex = 6;
			this.groupBoxDevice.TabStop = false;
			this.groupBoxDevice.Text = "Device";
			this.groupBoxDevice.Visible = false;
			// 
			// buttonDevice
			// 
			this.buttonDevice.Location = new System.Drawing.Point(234, 103);
			this.buttonDevice.Name = "buttonDevice";
			this.buttonDevice.Size = new System.Drawing.Size(75, 23);
			this.buttonDevice.TabIndex = 10;
			this.buttonDevice.Text = "Update";
			this.buttonDevice.UseVisualStyleBackColor = true;
			this.buttonDevice.Click += new System.EventHandler(this.ButtonDevice_Click);
			// 
			// buttonAdvanced
			// 
			this.buttonAdvanced.Enabled = false;
			this.buttonAdvanced.Location = new System.Drawing.Point(12, 134);
			this.buttonAdvanced.Name = "buttonAdvanced";
			this.buttonAdvanced.Size = new System.Drawing.Size(141, 23);
			this.buttonAdvanced.TabIndex = 1;
			this.buttonAdvanced.Text = "Show advanced settings...";
			this.buttonAdvanced.UseVisualStyleBackColor = true;
			this.buttonAdvanced.Click += new System.EventHandler(this.ButtonAdvanced_Click);
			// 
			// FormMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(353, 188);
			this.Controls.Add(this.buttonAdvanced);
			this.Controls.Add(this.groupBoxDevice);
			this.Controls.Add(this.groupBoxWiFi);
			this.Controls.Add(this.groupBoxPwm);
			this.Controls.Add(this.groupBoxCommand);
			this.Controls.Add(this.statusStripApp);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "FormMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Dorratia Setup Tool";
			this.Load += new System.EventHandler(this.FormMain_Load);
			this.Shown += new System.EventHandler(this.FormMain_Shown);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDMX)).EndInit();
			this.statusStripApp.ResumeLayout(false);
			this.statusStripApp.PerformLayout();
			this.groupBoxCommand.ResumeLayout(false);
			this.groupBoxPwm.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownPWM3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownPWM2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownPWM1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownPWM0)).EndInit();
			this.groupBoxWiFi.ResumeLayout(false);
			this.groupBoxDevice.ResumeLayout(false);
			this.groupBoxDevice.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private NumericUpDown numericUpDownDMX;
		private StatusStrip statusStripApp;
		private ToolStripStatusLabel toolStripStatusLabelFW;
		private Label label2;
		private Label labelRF;
		private GroupBox groupBoxCommand;
		private GroupBox groupBoxPwm;
		private Button buttonPWM;
		private NumericUpDown numericUpDownPWM3;
		private NumericUpDown numericUpDownPWM2;
		private NumericUpDown numericUpDownPWM1;
		private NumericUpDown numericUpDownPWM0;
		private Button buttonCommand;
		private ComboBox comboBoxCommand;
		private ToolStripStatusLabel toolStripStatusLabelStatus;
		private GroupBox groupBoxWiFi;
		private Button buttonDisconnect;
		private Label label3;
		private Label labelDb;
		private Label labelPower;
		private Label labelSsid;
		private Label label4;
		private Button buttonIpSettings;
		private Label labelIP;
		private Label label7;
		private ComboBox comboBoxRang;
		private CheckBox checkBoxBubbles;
		private ComboBox comboBoxFormat;
		private Label label5;
		private GroupBox groupBoxDevice;
		private Button buttonDevice;
		private Button buttonAdvanced;
		private ToolStripSplitButton tssbConsole;

		public bool GBEnabled
		{
			set
			{
				GroupBoxEnabled(value);
			}
		}
	}
}
