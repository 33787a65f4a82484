using System;
using System.Windows.Forms;

namespace NORDEREN.GallaLin
{
	/// <summary>
	/// Shows every exchange with the device and sends typed lines to it.
	/// </summary>
	public partial class FormLog : Form
	{
		public FormLog()
		{
			InitializeComponent();
		}

		private void FormLog_Load(object sender, EventArgs e)
		{
			ShowLog();
		}

		private void TextBoxCommand_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode != Keys.Enter)
				return;

			e.SuppressKeyPress = true;
			Cursor = Cursors.WaitCursor;
			try
			{
				// Both the line and the answer go into the log.
				ESP8266AT.sendQuery(textBoxCommand.Text);
				ESP8266AT.receiveResponse(ESP8266AT.TIMEOUT_MS);
				textBoxCommand.Clear();
			}
			catch (Exception x)
			{
				MessageBox.Show("Unable to send command:\n\n" + x.Message, "Dorratia Setup Tool",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			Cursor = Cursors.Default;
			ShowLog();
		}

		private void ShowLog()
		{
			textBoxLog.Text = Log.Value;
			textBoxLog.SelectionStart = textBoxLog.TextLength;
			textBoxLog.ScrollToCaret();
		}
	}
}
