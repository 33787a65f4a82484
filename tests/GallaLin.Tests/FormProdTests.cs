/*
 * Exercises the production form FormProd, which shows a device's type, ID, RF range, DMX channel
 * and bubbles flag, lets a new type and ID be chosen and saves them. Each test resets Dorratia and
 * runs on Ui.Run's STA thread; Start only shows the form and pumps pending messages once. An unset
 * or unsaved device makes closing ask first, so tests answer with Ui.AnswerMessageBox before Close
 * or end with Dispose.
 */
using System.Windows.Forms;
using FTD2XX_NET;
using Xunit;

namespace NORDEREN.GallaLin.Tests
{
    /// <summary>
    /// The production tool's jobs, each on a freshly loaded FormProd with the device stand-in behind.
    /// </summary>
    public class FormProdTests
    {
        private static string Text(FormProd form, string control)
        {
            return Ui.Get<Control>(form, control).Text;
        }

        private static FormProd Start()
        {
            FormProd form = new FormProd();
            form.Show();
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void LoadShowsDeviceAndFlagsUnsetOne()
        {
            Dorratia.Reset();
            // The ID shows as four hex digits with no prefix, RF 0 as A and BUB 1 as a check mark.
            Dorratia.Board["DEV"] = 1;
            Dorratia.Board["ID"] = 0x1234;
            Dorratia.Board["DMX"] = 127;
            Dorratia.Board["BUB"] = 1;
            Ui.Run(() =>
            {
                FormProd form = Start();
                Assert.Equal(new[] { "Tube", "1234", "A", "127", "✔" },
                    new[] { Text(form, "comboBoxFormat"), Text(form, "labelIDValue"), Text(form, "labelRFValue"), Text(form, "labelDMXValue"), Text(form, "labelBubblesValue") });
                Assert.True(Ui.Get<Button>(form, "buttonDevice").Enabled);
                form.Close();
            });

            // After Reset the device is unset: type 255 shows as (Unknown), ID as FFFF, saving is
            // disabled and the red panel shows.
            Dorratia.Reset();
            Ui.Run(() =>
            {
                FormProd form = Start();
                Assert.Equal("(Unknown)", Text(form, "comboBoxFormat"));
                Assert.Equal("FFFF", Text(form, "labelIDValue"));
                Assert.False(Ui.Get<Button>(form, "buttonDevice").Enabled);
                Assert.True(Ui.Get<Panel>(form, "panelDeviceRed").Visible);
                // Dispose rather than Close, since closing with an unset device asks first (see
                // ClosingAsksWhileUnsetOrUnsaved) and nothing here answers.
                form.Dispose();
            });
        }

        [Fact]
        public void FormatFillsItsTableAndNewIdIsValid()
        {
            Dorratia.Reset();
            Ui.Run(() =>
            {
                FormProd form = Start();
                // Format index 3 fills RF, DMX and bubbles from that format's table: C, 320 and an
                // empty mark.
                Ui.Get<ComboBox>(form, "comboBoxFormat").SelectedIndex = 3;
                Assert.Equal(new[] { "C", "320", "" },
                    new[] { Text(form, "labelRFValue"), Text(form, "labelDMXValue"), Text(form, "labelBubblesValue") });

                Ui.Get<Button>(form, "buttonNewID").PerformClick();
                Assert.Matches("^[0-9A-F]{4}$", Text(form, "labelIDValue"));
                Assert.NotEqual("FFFF", Text(form, "labelIDValue"));
                Assert.True(Ui.Get<Button>(form, "buttonDevice").Enabled);
                form.Dispose();
            });
        }

        [Fact]
        public void SaveWritesDeviceAndReadsItBack()
        {
            Dorratia.Reset();
            Ui.Run(() =>
            {
                FormProd form = Start();
                Ui.Get<ComboBox>(form, "comboBoxFormat").SelectedIndex = 1;
                Ui.Get<Button>(form, "buttonNewID").PerformClick();
                string id = Text(form, "labelIDValue");
                Ui.Get<Button>(form, "buttonDevice").PerformClick();

                // Format 1 is stored as DEV 1 with RF 0, DMX 127 and BUB 1, and the on-screen hex
                // ID is parsed to compare with the stored number.
                Assert.Equal(new[] { 1, System.Convert.ToInt32(id, 16), 0, 127, 1 },
                    new[] { Dorratia.Board["DEV"], Dorratia.Board["ID"], Dorratia.Board["RF"], Dorratia.Board["DMX"], Dorratia.Board["BUB"] });
                Assert.Equal(new[] { "Tube", id, "A", "127", "✔" },
                    new[] { Text(form, "comboBoxFormat"), Text(form, "labelIDValue"), Text(form, "labelRFValue"), Text(form, "labelDMXValue"), Text(form, "labelBubblesValue") });

                // A failed save is cancelled and the closing it leads to is refused: the form is
                // usable again.
                Dorratia.Connected = false;
                // The new ID leaves the form unsaved; the first modal form the failed save raises
                // is cancelled, and from inside that handler a No is queued for the closing
                // question that follows.
                Ui.Get<Button>(form, "buttonNewID").PerformClick();
                Ui.OnDialog<Form>(box =>
                {
                    box.DialogResult = DialogResult.Cancel;
                    Ui.AnswerMessageBox(DialogResult.No);
                });
                Ui.Get<Button>(form, "buttonDevice").PerformClick();
                Assert.True(form.Visible && form.Enabled);
                Assert.Equal(Cursors.Default, form.Cursor);
                form.Dispose();
            });
        }

        [Fact]
        public void ReloadShowsDeviceAgain()
        {
            Dorratia.Reset();
            Ui.Run(() =>
            {
                FormProd form = Start();
                // Board changes show only after Reload: DEV 9 is Pool, ID 0x0BCD keeps its leading
                // zero as 0BCD, and RF 1 is B.
                Dorratia.Board["DEV"] = 9;
                Dorratia.Board["ID"] = 0x0BCD;
                Dorratia.Board["RF"] = 1;
                Dorratia.Board["DMX"] = 117;
                Ui.Get<Button>(form, "buttonReload").PerformClick();
                Assert.Equal(new[] { "Pool", "0BCD", "B", "117", "" },
                    new[] { Text(form, "comboBoxFormat"), Text(form, "labelIDValue"), Text(form, "labelRFValue"), Text(form, "labelDMXValue"), Text(form, "labelBubblesValue") });
                form.Close();
            });
        }

        [Fact]
        public void ClosingAsksWhileUnsetOrUnsaved()
        {
            Dorratia.Reset();
            Ui.Run(() =>
            {
                FormProd form = Start();
                // Each answer is queued before Close because Close blocks in the message box; No
                // keeps the form open while unset and again while unsaved, and Yes lets it close
                // and dispose.
                Ui.AnswerMessageBox(DialogResult.No);
                form.Close();
                Assert.True(form.Visible);

                Ui.Get<ComboBox>(form, "comboBoxFormat").SelectedIndex = 2;
                Ui.Get<Button>(form, "buttonNewID").PerformClick();
                Ui.AnswerMessageBox(DialogResult.No);
                form.Close();
                Assert.True(form.Visible);

                Ui.AnswerMessageBox(DialogResult.Yes);
                form.Close();
                Assert.True(form.IsDisposed);
            });
        }
    }
}
