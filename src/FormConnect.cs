using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NORDEREN.GallaLin
{
	/// <summary>
	/// Lists the Wi-Fi networks in the module's range and joins the chosen one.
	/// </summary>
	public partial class FormConnect : Form
	{
		private List<ESP8266AT.AccessPoint> networks;

		public FormConnect()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Opening the dialog fetches the networks; if that fails and the user gives up, the form
		/// closes with the list left empty.
		/// </summary>
		private void FormConnect_Load(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			if (!Helper.RunRetryCancel(
				"Unable to get Wi-Fi networks.",
				delegate
				{
					networks = ESP8266AT.GetAvailableNetworks();
				}))
			{
				Close();
				return;
			}

			foreach (ESP8266AT.AccessPoint ap in networks)
			{
				listBoxNetworks.Items.Add(ap.ssid + (ap.open ? " (open)" : ""));
			}
			if (networks.Count > 0)
				listBoxNetworks.SelectedIndex = 0;
			Cursor = Cursors.Default;
		}

		private void ButtonConnect_Click(object sender, EventArgs e)
		{
			if (listBoxNetworks.SelectedIndex == -1)
				return;

			// Items were added in the same order as networks, so the selected index points
			// straight into that list.
			ESP8266AT.AccessPoint ap = networks[listBoxNetworks.SelectedIndex];
			Cursor = Cursors.WaitCursor;
			// Disabling the form stops a second click while ConnectToWifi runs, and Update
			// repaints it before the call blocks.
			Enabled = false;
			Update();

			try
			{
				// An open network takes no password.
				if (ESP8266AT.ConnectToWifi(ap.ssid, ap.open ? string.Empty : textBoxPassword.Text))
				{
					DialogResult = DialogResult.OK;
					return;
				}

				MessageBox.Show("Unable to connect to \"" + ap.ssid + "\".\n\nPlease, check the password.", "Dorratia Setup Tool",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (Exception x)
			{
				MessageBox.Show("Unable to connect to Wi-Fi:\n\n" + x.Message, "Dorratia Setup Tool",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				Enabled = true;
				Cursor = Cursors.Default;
			}
		}
	}
}
