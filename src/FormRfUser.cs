using System;
using System.Windows.Forms;

namespace NORDEREN.GallaLin
{
	/// <summary>
	/// Shows and sets the device's RF user.
	/// </summary>
	public partial class FormRfUser : Form
	{
		public FormRfUser()
		{
			InitializeComponent();
		}

		private void FormRfUser_Load(object sender, EventArgs e)
		{
			try
			{
				// The control only accepts 0 to 255, so a value outside that range throws, is
				// reported, and closes the form.
				numericUpDownUser.Value = FDL.GetRfUser();
			}
			catch (Exception x)
			{
				MessageBox.Show("Unable to get RF user:\n\n" + x.Message, "Dorratia Setup Tool",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				Close();
			}
		}

		private void ButtonOK_Click(object sender, EventArgs e)
		{
			try
			{
				FDL.SetRfUser((int)numericUpDownUser.Value);
				DialogResult = DialogResult.OK;
			}
			catch (Exception x)
			{
				// The dialog stays open after a failure so the user can try again.
				MessageBox.Show("Unable to set RF user:\n\n" + x.Message, "Dorratia Setup Tool",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
	}
}
