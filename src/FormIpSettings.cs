using System;
using System.Windows.Forms;

namespace NORDEREN.GallaLin
{
	/// <summary>
	/// Chooses DHCP or a static address for the Wi-Fi module; FormMain sends the choice.
	/// </summary>
	public partial class FormIpSettings : Form
	{
		public ESP8266AT.IpSettings ipSettings;
		public bool isDhcp;

		public FormIpSettings()
		{
			InitializeComponent();
		}

		private void FormIpSettings_Load(object sender, EventArgs e)
		{
			textBoxIP.Text = ipSettings.ip;
			textBoxGateway.Text = ipSettings.gateway;
			textBoxNetmask.Text = ipSettings.netmask;
			checkBoxDhcp.Checked = isDhcp;
			CheckBoxDhcp_CheckedChanged(checkBoxDhcp, EventArgs.Empty);
		}

		private void CheckBoxDhcp_CheckedChanged(object sender, EventArgs e)
		{
			// The addresses are only edited for a static configuration.
			textBoxIP.ReadOnly = textBoxGateway.ReadOnly = textBoxNetmask.ReadOnly = checkBoxDhcp.Checked;
		}

		private void ButtonOK_Click(object sender, EventArgs e)
		{
			ipSettings = new ESP8266AT.IpSettings
			{
				ip = textBoxIP.Text,
				gateway = textBoxGateway.Text,
				netmask = textBoxNetmask.Text
			};
			isDhcp = checkBoxDhcp.Checked;
			DialogResult = DialogResult.OK;
		}
	}
}
