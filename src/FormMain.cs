/*
 * Drives the setup window for a device reached over USB. At load it checks that the device answers
 * and that its USB protocol matches USB_PROTOCOL, then fills the Device panel; once the form is
 * shown it reads Wi-Fi and IP state. Every button handler follows one pattern: set the status text
 * and busy cursor, disable the panels through GBEnabled, call an FDL or ESP8266AT routine, then
 * re-enable and show "Ready". When a Helper.RunRetryCancel call returns false, the form closes.
 * The ipSettings field, filled by UpdateIP, is the starting point for the IP settings dialog.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace NORDEREN.GallaLin
{
	public partial class FormMain : Form
	{
		/// <summary>
		/// The splash is created with the form, so the constructor can show it before
		/// InitializeComponent. FormMain_Shown closes it.
		/// </summary>
		private readonly FormSplashScreen formSplashScreen = new FormSplashScreen();

		/// <summary>
		/// Holds the last values read by UpdateIP and is handed to FormIpSettings. It stays null
		/// until UpdateIP has run once.
		/// </summary>
		ESP8266AT.IpSettings ipSettings;
		/// <summary>
		/// Protocol version the app expects. UpdateDeviceSettings closes the form when the device
		/// reports any other value.
		/// </summary>
		const int USB_PROTOCOL = 3;

		public FormMain()
		{
			// Show Splash Screen
			formSplashScreen.Show();

			InitializeComponent();
			// The list holds the enum names in declaration order, and ButtonCommand_Click casts
			// the selected index back to FDL.Command. The two agree only while the enum values run
			// 0, 1, 2 in that order.
			comboBoxCommand.Items.AddRange(Enum.GetNames(typeof(FDL.Command)));
			comboBoxCommand.SelectedIndex = 0;
		}

		private void FormMain_Load(object sender, EventArgs e)
		{
			try
			{
				Cursor = Cursors.AppStarting;

				if (!Helper.RunRetryCancel("Unable to connect to Dorratia device.\n\nPlease, make sure that the USB cable is connected and that the devices has finishing starting.",
					delegate
					{
						ESP8266AT.GetEspVersion();
						// Repaints the form before the slower device queries start.
						Update();

						UpdateDeviceSettings();
					}))
				{
					Close();
				}
			}
			catch (Exception x)
			{
				// Some other exception raised (not too specific)
				MessageBox.Show(x.Message, "Dorratia", MessageBoxButtons.OK, MessageBoxIcon.Error);
				Close();
			}
		}

		/// <summary>
		/// Network settings load only after the form is visible. buttonAdvanced stays disabled
		/// until this load succeeds.
		/// </summary>
		private void FormMain_Shown(object sender, EventArgs e)
		{
			// Close Splash Screen
			formSplashScreen.Close();

			if (!Helper.RunRetryCancel(
				"Unable to load Dorratia network settings.",
				delegate
				{
					UpdateNetworkSettings();
				}))
			{
				Close();
				return;
			}

			// Activate button "Advanced Settings"
			buttonAdvanced.Enabled = true;
		}

		private void ButtonDevice_Click(object sender, EventArgs e)
		{
			toolStripStatusLabelStatus.Text = "Updating device...";
			Cursor = Cursors.AppStarting;
			GBEnabled = false;
			Update();

			try
			{
				FDL.SetBubbles(checkBoxBubbles.Checked);

				// SelectedIndex is -1 when nothing is selected, for example when
				// UpdateDeviceSettings got a format outside the list and left the combo empty. In
				// that case SetDevice is skipped.
				if (comboBoxFormat.SelectedIndex != -1)				// Fix first time use - special case
					FDL.SetDevice(comboBoxFormat.SelectedIndex);

				FDL.SetRfRang(comboBoxRang.SelectedIndex);
				FDL.SetDmxBaseChannel((int)numericUpDownDMX.Value);

				// Check global settings again
				checkBoxBubbles.Checked = FDL.GetBubbles();
				// Reads the values back so the controls show what the device stored. A format of
				// 255 is shown as index 0, "(Unknown)".
				int format = FDL.GetDevice();
				if (format == 255) format = 0;
				comboBoxFormat.SelectedIndex = format;

				comboBoxRang.SelectedIndex = FDL.GetRfRang();
				numericUpDownDMX.Value = FDL.GetDmxBaseChannel();
			}
			catch (Exception x)
			{
				MessageBox.Show("Error updating device settings:\n\n" + x.Message, "Dorratia Setup Tool",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			// These lines run after the catch, so the panels come back whether or not a call
			// threw.
			GBEnabled = true;
			Cursor = Cursors.Default;
			toolStripStatusLabelStatus.Text = "Ready";
		}
		
		private void ButtonCommand_Click(object sender, EventArgs e)
		{
			toolStripStatusLabelStatus.Text = "Running command...";
			Cursor = Cursors.AppStarting;
			GBEnabled = false;
			Update();

			try
			{
				FDL.RunCommand((FDL.Command)comboBoxCommand.SelectedIndex);
			}
			catch (Exception x)
			{
				MessageBox.Show("Unable to run command:\n\n" + x.Message, "Dorratia Setup Tool",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			GBEnabled = true;			
			Cursor = Cursors.Default;
			toolStripStatusLabelStatus.Text = "Ready";
		}

		private void ButtonPWM_Click(object sender, EventArgs e)
		{
			toolStripStatusLabelStatus.Text = "Setting PWM values...";
			Cursor = Cursors.AppStarting;
			GBEnabled = false;
			Update();

			try
			{
				// The control maxima keep each value between 0 and 255.
				FDL.SetPwm((int)numericUpDownPWM0.Value, (int)numericUpDownPWM1.Value, (int)numericUpDownPWM2.Value, (int)numericUpDownPWM3.Value);
			}
			catch (Exception x)
			{
				MessageBox.Show("Unable to set PWM values:\n\n" + x.Message, "Dorratia Setup Tool",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			GBEnabled = true;
			Cursor = Cursors.Default;
			toolStripStatusLabelStatus.Text = "Ready";
		}
		
		private void ButtonDisconnect_Click(object sender, EventArgs e)
		{
			// The button text doubles as connection state. UpdateWifi sets "Disconnect" when an
			// access point is reported and "Connect..." when none is.
			if (buttonDisconnect.Text == "Disconnect")
			{
				toolStripStatusLabelStatus.Text = "Disconnecting from Wi-Fi...";
				Cursor = Cursors.AppStarting;
				GBEnabled = false;

				if (!Helper.RunRetryCancel(
					"Unable to disconnect from WiFi.",
					delegate
					{
						ESP8266AT.DisconnectFromWifi();
						UpdateWifi();
						UpdateIP();
					}))
				{
					Close();
					return;
				}

				GBEnabled = true;
				Cursor = Cursors.Default;
				toolStripStatusLabelStatus.Text = "Ready";
			}
			else
			{
				FormConnect form = new FormConnect();
				// After the dialog returns OK, this code only refreshes the Wi-Fi and IP display.
				if (form.ShowDialog() == DialogResult.OK)
				{
					toolStripStatusLabelStatus.Text = "Connecting to Wi-Fi...";
					Cursor = Cursors.AppStarting;
					GBEnabled = false;

					if (!Helper.RunRetryCancel(
						"Unable to connect from WiFi.",
						delegate
						{
							UpdateWifi();
							UpdateIP();
						}))
					{
						Close();
						return;
					}

					GBEnabled = true;
					Cursor = Cursors.Default;
					toolStripStatusLabelStatus.Text = "Ready";
				}
			}
		}
		
		private void ButtonIpSettings_Click(object sender, EventArgs e)
		{
			// The DHCP flag is taken from the "(DHCP)" suffix that UpdateIP appends to labelIP.
			FormIpSettings form = new FormIpSettings
			{
				ipSettings = this.ipSettings,
				isDhcp = labelIP.Text.Contains("DHCP")
			};

			if (form.ShowDialog() == DialogResult.OK)
			{
				toolStripStatusLabelStatus.Text = "Updating IP settings...";
				Cursor = Cursors.AppStarting;
				GBEnabled = false;

				if (!Helper.RunRetryCancel(
					"Unable to get IP settings",
					delegate
					{
						// Make the change
						ESP8266AT.SetDhcpStatus(form.isDhcp);
						// The static address is sent only when DHCP is off. Either way, UpdateIP
						// then re-reads the result.
						if (!form.isDhcp)
						{
							ESP8266AT.SetIpSettings(form.ipSettings);
						}

						// Update again
						UpdateIP();
					}))
				{
					Close();
					return;
				}

				GBEnabled = true;
				Cursor = Cursors.Default;
				toolStripStatusLabelStatus.Text = "Ready";
			}
		}

		private void LabelRF_MouseClick(object sender, MouseEventArgs e)
		{
			// Only a right click opens the RF dialog. Afterwards the device ID is re-read into the
			// title bar.
			if (e.Button == MouseButtons.Right)
			{
				new FormRfUser().ShowDialog();

				// Get device ID
				try
				{
					int id = FDL.GetID();
					Text = "Dorratia Setup Tool (id: 0x" + id.ToString("X4") + ")";
				}
				catch (Exception x)
				{
					MessageBox.Show("Unable to get device ID:\n\n" + x.Message, "Dorratia Setup Tool",
						MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		private void GroupBoxEnabled(bool status)
		{
			// All four panels and the advanced button switch together. Focus moves to
			// buttonDisconnect so it never stays on a control that was just disabled.
			groupBoxWiFi.Enabled = groupBoxPwm.Enabled = groupBoxCommand.Enabled = groupBoxDevice.Enabled = buttonAdvanced.Enabled = status;

			buttonDisconnect.Focus();
		}

		private void ButtonAdvanced_Click(object sender, EventArgs e)
		{
			// This is one-way: the handler hides its own button and grows the window to fit the
			// panels, which reach down to y = 415.
			groupBoxDevice.Visible = groupBoxPwm.Visible = groupBoxCommand.Visible = true;
			buttonAdvanced.Visible = false;

			Size = new Size(369, 487);
		}

		private void TssbConsole_ButtonClick(object sender, EventArgs e)
		{
			// After the log window closes, both device and network settings are re-read.
			new FormLog().ShowDialog();
			if (!Helper.RunRetryCancel(
				"Unable to refresh device settings",
				delegate
				{
					UpdateDeviceSettings();
					UpdateNetworkSettings();
				}))
			{
				Close();
				return;
			}
		}

		private void UpdateDeviceSettings()
		{
			// Runs inside FormMain_Load's retry delegate and nests its own retry for the protocol
			// query. On a mismatch or a cancel it closes and returns with the panels still
			// disabled.
			GBEnabled = false;

			// Get USB Protocol version
			int protocol = 0;
			if (!Helper.RunRetryCancel(
				"Unable to get USB protocol version",
				delegate
				{
					protocol = FDL.GetUsbProtocolVersion();
				}))
			{
				Close();
				return;
			}
			// For example, a device reporting 2 gets "2 (0x02)" next to "3 (0x03)", and the tool
			// closes.
			if (USB_PROTOCOL != protocol)
			{
				MessageBox.Show("Dorratia uses a different USB protocol. Please, update the Dorratia Setup Tool.\n\n" +
					$"\tDevice USB protocol: {protocol} (0x{protocol:X2})\n\tApp USB protocol: {USB_PROTOCOL} (0x{USB_PROTOCOL:X2})",
					"Dorratia",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				Close();
				return;
			}

			// Get device firmware
			int fw = FDL.GetFirmwareVersion();

			// Get global settings
			int rang = FDL.GetRfRang();
			int baseChannel = FDL.GetDmxBaseChannel();
			bool bubbles = FDL.GetBubbles();
			int format = FDL.GetDevice();

			// Get device ID
			int id = FDL.GetID();

			toolStripStatusLabelFW.Text = "v" + Application.ProductVersion + " (FW: 0x" + fw.ToString("X2") + ")";
			// Rang and format are selected only when they fall inside the list. Otherwise the
			// combo keeps its previous selection.
			if (rang < comboBoxRang.Items.Count)
				comboBoxRang.SelectedIndex = rang;
			// NumericUpDown.Value throws ArgumentOutOfRangeException for a channel outside the
			// control's 1 to 511 range.
			numericUpDownDMX.Value = baseChannel;
			checkBoxBubbles.Checked = bubbles;
			if (format == 255) format = 0;
			if (format < comboBoxFormat.Items.Count)
				comboBoxFormat.SelectedIndex = format;

			Text = "Dorratia Setup Tool (id: 0x" + id.ToString("X4") + ")";

			GBEnabled = true;
		}

		/// <summary>
		/// Blocks the UI thread, including the 300 ms pause between the two ESP8266AT queries.
		/// </summary>
		private void UpdateNetworkSettings()
		{
			toolStripStatusLabelStatus.Text = "Loading network settings...";
			Cursor = Cursors.AppStarting;
			GBEnabled = false;
			Update();

			// Get Wi-Fi connection
			UpdateWifi();

			// Give some time between calls
			System.Threading.Thread.Sleep(300);

			// Get IP settings
			UpdateIP();

			GBEnabled = true;
			Cursor = Cursors.Default;
			toolStripStatusLabelStatus.Text = "Ready";
		}

		private void UpdateWifi()
		{
			// Get WiFi
			ESP8266AT.AccessPoint ap = ESP8266AT.GetAccessPoint();
			// A null access point is treated as not connected.
			if (ap != null)
			{
				labelSsid.Text = ap.ssid;

				// Signal power icons
				labelPower.Text = "";
				// power runs 0..4 and fills one square more than its value, so the weakest level
				// shows one square and the top level, the only green one, all five.
				int power = CalculateSignalLevel(ap.rssi, 5);
				for (int i = 0; i <= power; i++)
				{
					labelPower.Text += "⬛";
				}
				for (int i = power + 1; i < 5; i++)
				{
					labelPower.Text += "⬜";
				}
				
				// Color icons
				if (power > 3)
					labelPower.ForeColor = Color.Green;
				else if (power > 2)
					labelPower.ForeColor = Color.Orange;
				else
					labelPower.ForeColor = Color.Red;

				buttonDisconnect.Enabled = true;
				buttonDisconnect.Text = "Disconnect";
				buttonIpSettings.Enabled = true;
			}
			else
			{
				labelSsid.Text = "(no connection)";

				labelPower.Text = "⬜⬜⬜⬜⬜";
				labelPower.ForeColor = Color.LightGray;

				buttonDisconnect.Enabled = true;
				buttonDisconnect.Text = "Connect...";

				buttonIpSettings.Enabled = false;
			}

			Update();
		}

		private void UpdateIP()
		{
			ipSettings = ESP8266AT.GetIpSettings();
			labelIP.Text = ipSettings.ip;

			if (ipSettings.ip != "0.0.0.0")
			{
				labelIP.Text += " " + (ESP8266AT.GetDhcpStatus() ? "(DHCP)" : "(Static)");
			}
		}

		/// <summary>
		/// Clamps rssi to the range -90 to -55 and maps it linearly onto 0 to numLevels - 1,
		/// truncating the result. With numLevels 5: rssi -70 gives 20 * 4 / 35 = 2.28, so 2; rssi
		/// -56 gives 3.88, so 3. Only -55 or above reaches 4, and -90 or below gives 0.
		/// </summary>
		public static int CalculateSignalLevel(int rssi, int numLevels)
		{
			int MIN_RSSI = -90;
			int MAX_RSSI = -55;

			if (rssi <= MIN_RSSI)
			{
				return 0;
			}
			else if (rssi >= MAX_RSSI)
			{
				return numLevels - 1;
			}
			else
			{
				float inputRange = (MAX_RSSI - MIN_RSSI);
				float outputRange = (numLevels - 1);

				return (int)((rssi - MIN_RSSI) * outputRange / inputRange);
			}
		}
	}
}
