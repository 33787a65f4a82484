using System.Windows.Forms;

namespace NORDEREN.GallaLin
{
	/// <summary>
	/// Shown by the tools while they load the device's settings.
	/// </summary>
	public partial class FormSplashScreen : Form
	{
		public FormSplashScreen()
		{
			InitializeComponent();
		}
	}
}
