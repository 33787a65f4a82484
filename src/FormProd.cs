/*
 * Reads a connected device's stored configuration (type, ID, RF range, DMX base channel, bubbles
 * flag) through FDL, displays it, lets the user pick a type or roll a random ID, and writes
 * everything back. LoadValues is always followed by CheckID, after load, save and reload.
 * CheckID's control state (red panel, salmon ID label) is what FormClosing reads to judge
 * validity, and _saved tracks pending edits for the closing prompt.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace NORDEREN.GallaLin
{
	public partial class FormProd : Form
	{
		/// <summary>
		/// Shown in Load and closed in Shown, so it stays up while LoadValues reads the device.
		/// </summary>
		private readonly FormSplashScreen formSplashScreen = new FormSplashScreen();

		// ID To Form Indexes
		private const int ID_RF = 0;
		private const int ID_DMX = 1;
		private const int ID_BUB = 2;

		private int _rf;
		private int _dmx;
		private bool _hasBubbles;
		private int _deviceFormat;
		private string _id;

		/// <summary>
		/// Set false by a new ID, a format change, an invalid ID or a read-back mismatch; set true
		/// by a successful write or a reload.
		/// </summary>
		private bool _saved = true;

		/// <summary>
		/// Ordinals follow the item order of comboBoxFormat, so a selected index casts straight to
		/// Device; Unknown (0) has no CONFIG entry.
		/// </summary>
		private enum Device
		{
			Unknown,
			Tube,
			FibreOptics,
			Lamp,
			Planet,
			Carpet,
			Fountain,
			Courtain,
			Sky,
			Pool,
			LedLine
		};

		/// <summary>
		/// Indexed by the stored RF range: 0 shows "A", 2 shows "C".
		/// </summary>
		private static readonly List<string> RANG_RF = new List<string> { "A", "B", "C" };

		// RF RANGE, DMX CHANNEL, BUBBLES
		private static readonly Dictionary<Device, int[]> CONFIG = new Dictionary<Device, int[]> {
				{Device.Tube,          new[]{0, 127,   1} },
				{Device.FibreOptics,   new[]{1, 192,   0} },
				{Device.Lamp,          new[]{2, 320,   0} },
				{Device.Planet,        new[]{2, 255,   0} },
				{Device.Carpet,        new[]{2, 224,   0} },
				{Device.Fountain,      new[]{2, 148,   0} },
				{Device.Courtain,      new[]{2, 384,   0} },
				{Device.Sky,           new[]{2, 224,   0} },
				{Device.Pool,          new[]{2, 117,   0} },
				{Device.LedLine,       new[]{2,   1,   0} }
			};

		public FormProd()
		{
			InitializeComponent();
		}

		private void FormProd_Load(object sender, EventArgs e)
		{
			formSplashScreen.Show();
			LoadValues();
			CheckID();
		}

		private void CheckID()
		{
			buttonDevice.Enabled = true;

			// FFFF counts as an unset ID: the label turns salmon and saving is disabled.
			if (labelIDValue.Text == "FFFF")
			{
				labelIDValue.BackColor = Color.Salmon;
				buttonDevice.Enabled = false;
			}
			else
			{
				labelIDValue.BackColor = BackColor;
			}

			if (comboBoxFormat.SelectedIndex == 0)
			{
				panelDeviceRed.Visible = true;
				buttonDevice.Enabled = false;
			}
			else
			{
				panelDeviceRed.Visible = false;
			}
		}

		private void ButtonDevice_Click(object sender, EventArgs e)
		{
			int id;
			// Snapshot of what is about to be written, compared afterwards with what the device
			// reports back.
			string savedID = labelIDValue.Text;
			int savedDeviceFormat = comboBoxFormat.SelectedIndex;
			int savedRFRang = _rf;
			int savedDMXBaseChannel = _dmx;
			bool savedHasBubbles = _hasBubbles;

			Cursor = Cursors.WaitCursor;
			Enabled = false;

			// "(Unknown)" is written as 255, the value LoadValues maps back to index 0.
			int device = comboBoxFormat.SelectedIndex == 0 ? 255 : comboBoxFormat.SelectedIndex;
			// The label holds hex text, so "1234" parses to 4660; non-hex text takes the "ID
			// inválida" branch.
			bool idOk = int.TryParse(labelIDValue.Text, NumberStyles.HexNumber, null, out id);

			if (idOk)
			{
				if (!Helper.RunRetryCancel(
					"No se ha podido guardar la configuración en el dispositivo Luminea.\n\n" +
					"Asegúrate de que el dispositivo ha acabado de arrancar y de que está conectado por USB.",
					delegate (Object m)
					{
						// The delegate reads _rf, _dmx and _hasBubbles when it runs, so it writes
						// whatever the format combo or the last load left there.
						FDL.SetID(id);
						FDL.SetDevice(device);

						FDL.SetRfRang(_rf);
						FDL.SetDmxBaseChannel(_dmx);
						FDL.SetBubbles(_hasBubbles);

						_saved = true;
					}))
				{
					// Cancelling the retry prompt closes the form; the form is usable again if the
					// closing is cancelled.
					Enabled = true;
					Cursor = Cursors.Default;
					Close();
					return;
				}
			}
			else
			{
				MessageBox.Show("ID inválida", "Lumina Setup Tool", MessageBoxButtons.OK, MessageBoxIcon.Error);
				_saved = false;
			}

			// Reload Values
			LoadValues();
			CheckID();

			// Any field the device reports differently from the snapshot marks the save as failed,
			// overriding the true set inside the write delegate.
			if (savedID != labelIDValue.Text
				|| savedDeviceFormat != comboBoxFormat.SelectedIndex
				|| savedRFRang != _rf
				|| savedDMXBaseChannel != _dmx
				|| savedHasBubbles != _hasBubbles)
			{
				MessageBox.Show("La configuración del dispositivo no se corresponde con los datos guardados.\n\n" +
					"Revisa la configuración y vuelve a guardar los datos.",
					"Lumina Setup Tool - Producción", MessageBoxButtons.OK, MessageBoxIcon.Error);
				_saved = false;
			}

			Enabled = true;
			Cursor = Cursors.Default;
		}

		private void ButtonNewID_Click(object sender, EventArgs e)
		{
			Random rnd = new Random();
			// Next excludes its upper bound, so IDs run 0 to 65534 and never give FFFF; X4 pads to
			// four hex digits, e.g. 10 becomes 000A.
			int id = rnd.Next(0, 65535);
			labelIDValue.Text = id.ToString("X4");

			_saved = false;

			CheckID();
		}

		private void FormProd_Shown(object sender, EventArgs e)
		{
			formSplashScreen.Close();
		}

		private void ButtonReload_Click(object sender, EventArgs e)
		{
			Enabled = false;
			LoadValues();
			CheckID();

			// A reload discards local edits, so the form counts as saved.
			_saved = true;
			Enabled = true;
		}

		private void FormProd_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Validity is read back from the state CheckID leaves on the controls.
			if (panelDeviceRed.Visible || labelIDValue.BackColor == Color.Salmon)
			{
				if (MessageBox.Show("La configuración no es válida.\n\n" +
					"¿Estás seguro de que quieres salir?",
					"Luminea Setup Tool - Producción", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
				{
					e.Cancel = true;
					return;
				}
			}
			else if (!_saved)
			{
				// Reached only when the configuration is valid, so at most one prompt is shown.
				if (MessageBox.Show("No se ha guardado la configuración actual.\n\n" +
					"¿Estás seguro de que quieres salir?",
					"Luminea Setup Tool - Producción", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
				{
					e.Cancel = true;
				}
			}
		}

		private void ComboBoxFormat_SelectedIndexChanged(Object sender, EventArgs e)
		{
			int n = ((ComboBox) sender).SelectedIndex;
			// Index 0 keeps the previous values and only re-runs CheckID. Example: index 1 (Tube)
			// gives _rf 0 shown as "A", DMX 127 and bubbles ticked.
			if (n > 0)
			{
				_rf = CONFIG[(Device) n][ID_RF];
				labelRFValue.Text = RANG_RF[_rf];
				_dmx = CONFIG[(Device) n][ID_DMX];
				labelDMXValue.Text = _dmx.ToString();
				_hasBubbles = CONFIG[(Device) n][ID_BUB] == 1;
				labelBubblesValue.Text = _hasBubbles ? "✔" : string.Empty;

				// Flashes the group green for half a second; DoEvents lets the colour paint before
				// Sleep blocks the UI thread.
				groupBoxDevice.BackColor = Color.PaleGreen;
				Invalidate();
				Application.DoEvents();
				System.Threading.Thread.Sleep(500);
				groupBoxDevice.BackColor = BackColor;
				Invalidate();
			}
			CheckID();

			_saved = false;
		}

		private void LoadValues()
		{
			try
			{
				Cursor = Cursors.WaitCursor;

				// A false result closes the form without touching any control.
				if (!Helper.RunRetryCancel(
					"No se ha podido obtener la configuración del dispositivo Luminea.\n\n" +
					"Asegúrate de que el dispositivo ha acabado de arrancar y de que está conectado por USB.",
					delegate (Object e)
					{
						ESP8266AT.GetEspVersion();
						_deviceFormat = FDL.GetDevice();
						_id = FDL.GetID().ToString("X4");
						_rf = FDL.GetRfRang();
						_dmx = FDL.GetDmxBaseChannel();
						_hasBubbles = FDL.GetBubbles();
					}))
				{
					Cursor = Cursors.Default;
					Close();
					return;
				}

				// 255 from the device selects index 0, "(Unknown)".
				if (_deviceFormat == 255)
				{
					_deviceFormat = 0;
				}

				// Detached while the device read from the hardware is selected so that it does not
				// overwrite _rf, _dmx and _hasBubbles from CONFIG or mark the form unsaved.
				comboBoxFormat.SelectedIndexChanged -= new EventHandler(this.ComboBoxFormat_SelectedIndexChanged);
				// An out-of-range format leaves the previous selection in place.
				if (_deviceFormat < comboBoxFormat.Items.Count)
				{
					comboBoxFormat.SelectedIndex = _deviceFormat;
				}
				// This is the only subscription of the handler, so format changes have no effect
				// until a load gets this far; removing it first keeps it to one subscription.
				comboBoxFormat.SelectedIndexChanged += new EventHandler(this.ComboBoxFormat_SelectedIndexChanged);

				labelIDValue.Text = _id;

				// An RF value beyond A–C leaves the label's previous text.
				if (_rf < RANG_RF.Count)
				{
					labelRFValue.Text = RANG_RF[_rf];
				}
				labelDMXValue.Text = _dmx.ToString();
				labelBubblesValue.Text = _hasBubbles ? "✔" : string.Empty;

				Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				// Any exception from the reads or control updates is shown in full and closes the
				// form.
				MessageBox.Show(ex.ToString(), "Luminea - Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				Close();
			}
		}
	}
}
