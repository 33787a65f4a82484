/*
 * Drives the setup form FormMain through its jobs and checks what the form shows and what reached
 * Dorratia's board, PWM values and network state. Each test calls Dorratia.Reset first because
 * that state is static and shared by every test, then builds the form inside Ui.Run so it lives on
 * an STA thread. Start waits for loading to finish before any assertion. A dialog that a click
 * opens modally is handled by registering Ui.OnDialog before the click, because the click does not
 * return until the dialog closes.
 */
using System.Linq;
using System.Windows.Forms;
using FTD2XX_NET;
using Xunit;

namespace NORDEREN.GallaLin.Tests
{
    /// <summary>
    /// The setup tool's jobs, each on a freshly loaded FormMain with the device stand-in behind.
    /// </summary>
    public class FormMainTests
    {
        /// <summary>
        /// Shows the form and pumps messages until buttonAdvanced turns enabled, so assertions see
        /// the state after loading; WaitFor throws TimeoutException after 30 s if it never enables.
        /// With advanced set, the click reveals the device, PWM and command groups that several
        /// tests use.
        /// </summary>
        private static FormMain Start(bool advanced = false)
        {
            FormMain form = new FormMain();
            form.Show();
            Ui.WaitFor(() => Ui.Get<Button>(form, "buttonAdvanced").Enabled);
            if (advanced)
                Ui.Get<Button>(form, "buttonAdvanced").PerformClick();
            return form;
        }

        /// <summary>
        /// Ui.Get finds the private field by name through reflection; a misspelt name makes
        /// GetField return null and the call throw.
        /// </summary>
        private static string Text(FormMain form, string label)
        {
            return Ui.Get<Control>(form, label).Text;
        }

        [Fact]
        public void LoadShowsDeviceAndNetwork()
        {
            Dorratia.Reset();
            // The title shows the ID as 0x plus four uppercase hex digits; the firmware, network,
            // signal and address come from the values Reset restores.
            Dorratia.Board["ID"] = 0x01A2;
            Ui.Run(() =>
            {
                FormMain form = Start();
                Assert.Equal("Dorratia Setup Tool (id: 0x01A2)", form.Text);
                Assert.EndsWith("(FW: 0x12)", Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabelFW").Text);
                Assert.Equal("Ready", Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabelStatus").Text);
                Assert.Equal("Taller", Text(form, "labelSsid"));
                Assert.Equal("⬛⬛⬛⬛⬜", Text(form, "labelPower"));
                Assert.Equal("192.168.1.57 (DHCP)", Text(form, "labelIP"));
                Assert.Equal("Disconnect", Text(form, "buttonDisconnect"));
                form.Close();
            });
        }

        [Fact]
        public void AdvancedShowsDevicePwmAndCommand()
        {
            Dorratia.Reset();
            Ui.Run(() =>
            {
                FormMain form = Start(true);
                Assert.True(Ui.Get<GroupBox>(form, "groupBoxDevice").Visible);
                Assert.True(Ui.Get<GroupBox>(form, "groupBoxPwm").Visible);
                Assert.True(Ui.Get<GroupBox>(form, "groupBoxCommand").Visible);
                // After Reset the device type reads back as 255 (see FdlWritesAndReadsHex), which
                // the format list shows as (Unknown).
                Assert.Equal("(Unknown)", Text(form, "comboBoxFormat"));
                form.Close();
            });
        }

        [Fact]
        public void UpdateWritesDeviceAndShowsWhatItReads()
        {
            Dorratia.Reset();
            Ui.Run(() =>
            {
                FormMain form = Start(true);
                // List indexes map straight to stored numbers: format index 3 is written as DEV 3
                // and read back as Lamp, range index 2 as RF 2 shown as C, and the checked box as
                // BUB 1.
                Ui.Get<ComboBox>(form, "comboBoxFormat").SelectedIndex = 3;
                Ui.Get<ComboBox>(form, "comboBoxRang").SelectedIndex = 2;
                Ui.Get<NumericUpDown>(form, "numericUpDownDMX").Value = 300;
                Ui.Get<CheckBox>(form, "checkBoxBubbles").Checked = true;
                Ui.Get<Button>(form, "buttonDevice").PerformClick();
                Assert.Equal(3, Dorratia.Board["DEV"]);
                Assert.Equal(2, Dorratia.Board["RF"]);
                Assert.Equal(300, Dorratia.Board["DMX"]);
                Assert.Equal(1, Dorratia.Board["BUB"]);
                Assert.Equal("Lamp", Text(form, "comboBoxFormat"));
                Assert.Equal("C", Text(form, "comboBoxRang"));
                Assert.True(Ui.Get<CheckBox>(form, "checkBoxBubbles").Checked);
                form.Close();
            });
        }

        [Fact]
        public void RunSendsChosenCommand()
        {
            Dorratia.Reset();
            Ui.Run(() =>
            {
                FormMain form = Start(true);
                ComboBox command = Ui.Get<ComboBox>(form, "comboBoxCommand");
                command.SelectedItem = "CMD_BUBBLES_ON";
                Ui.Get<Button>(form, "buttonCommand").PerformClick();
                // The command is expected to go out as a two-digit hex code, NORDEREN+CMD=0A,
                // recorded in the log after a < sign.
                Assert.Equal(0x0A, Dorratia.Board["CMD"]);
                Assert.Contains("<NORDEREN+CMD=0A", Log.Value);
                form.Close();
            });
        }

        [Fact]
        public void SetSendsFourPwmValues()
        {
            Dorratia.Reset();
            Ui.Run(() =>
            {
                FormMain form = Start(true);
                Ui.Get<NumericUpDown>(form, "numericUpDownPWM0").Value = 255;
                Ui.Get<NumericUpDown>(form, "numericUpDownPWM1").Value = 128;
                Ui.Get<NumericUpDown>(form, "numericUpDownPWM2").Value = 0;
                Ui.Get<NumericUpDown>(form, "numericUpDownPWM3").Value = 16;
                Ui.Get<Button>(form, "buttonPWM").PerformClick();
                // The four boxes are expected to reach the device in order, PWM0 to PWM3.
                Assert.Equal(new[] { 255, 128, 0, 16 }, Dorratia.Pwm);
                form.Close();
            });
        }

        [Fact]
        public void DisconnectLeavesNetwork()
        {
            Dorratia.Reset();
            Ui.Run(() =>
            {
                FormMain form = Start();
                Ui.Get<Button>(form, "buttonDisconnect").PerformClick();
                // Disconnecting clears the joined network, blanks the labels, turns the button
                // into Connect... and disables the address settings.
                Assert.Null(Dorratia.Joined);
                Assert.Equal("(no connection)", Text(form, "labelSsid"));
                Assert.Equal("0.0.0.0", Text(form, "labelIP"));
                Assert.Equal("Connect...", Text(form, "buttonDisconnect"));
                Assert.False(Ui.Get<Button>(form, "buttonIpSettings").Enabled);
                form.Close();
            });
        }

        [Fact]
        public void ConnectJoinsChosenNetwork()
        {
            Dorratia.Reset();
            // The device starts with no network joined, so the shared button reads Connect... and
            // clicking it opens FormConnect instead of disconnecting.
            Dorratia.Joined = null;
            Ui.Run(() =>
            {
                FormMain form = Start();
                string[] listed = null;
                // Registered before the click, because PerformClick blocks in FormConnect's modal
                // loop; the timer fires inside that loop, records the listed names, picks the
                // second entry with the password the device accepts for it, and connects.
                Ui.OnDialog<FormConnect>(dialog =>
                {
                    ListBox networks = Ui.Get<ListBox>(dialog, "listBoxNetworks");
                    listed = networks.Items.Cast<string>().ToArray();
                    networks.SelectedIndex = 1;
                    Ui.Get<TextBox>(dialog, "textBoxPassword").Text = "norte-77";
                    Ui.Get<Button>(dialog, "buttonConnect").PerformClick();
                });
                Ui.Get<Button>(form, "buttonDisconnect").PerformClick();
                // Open networks are listed with an (open) suffix; joining Oficina is expected to
                // give a new DHCP lease.
                Assert.Equal(new[] { "Taller", "Oficina", "Invitados (open)" }, listed);
                Assert.Equal("Oficina", Text(form, "labelSsid"));
                Assert.Equal("192.168.10.23 (DHCP)", Text(form, "labelIP"));
                Assert.Equal("Disconnect", Text(form, "buttonDisconnect"));
                form.Close();
            });
        }

        [Fact]
        public void IpSettingsSetsStaticAddress()
        {
            Dorratia.Reset();
            Ui.Run(() =>
            {
                FormMain form = Start();
                string shown = null;
                Ui.OnDialog<FormIpSettings>(dialog =>
                {
                    shown = Ui.Get<TextBox>(dialog, "textBoxIP").Text;
                    // Clearing the DHCP box before OK makes the device keep the typed address,
                    // gateway and netmask in that order, and the main label switches to (Static).
                    Ui.Get<CheckBox>(dialog, "checkBoxDhcp").Checked = false;
                    Ui.Get<TextBox>(dialog, "textBoxIP").Text = "192.168.1.200";
                    Ui.Get<TextBox>(dialog, "textBoxGateway").Text = "192.168.1.254";
                    Ui.Get<TextBox>(dialog, "textBoxNetmask").Text = "255.255.0.0";
                    Ui.Get<Button>(dialog, "buttonOK").PerformClick();
                });
                Ui.Get<Button>(form, "buttonIpSettings").PerformClick();
                Assert.Equal("192.168.1.57", shown);
                Assert.False(Dorratia.Dhcp);
                Assert.Equal(new[] { "192.168.1.200", "192.168.1.254", "255.255.0.0" }, Dorratia.StaticAddress);
                Assert.Equal("192.168.1.200 (Static)", Text(form, "labelIP"));
                form.Close();
            });
        }

        [Fact]
        public void RightClickOnRfRangSetsRfUser()
        {
            Dorratia.Reset();
            Dorratia.Board["USER"] = 7;
            Ui.Run(() =>
            {
                FormMain form = Start(true);
                decimal shown = -1;
                Ui.OnDialog<FormRfUser>(dialog =>
                {
                    NumericUpDown user = Ui.Get<NumericUpDown>(dialog, "numericUpDownUser");
                    shown = user.Value;
                    user.Value = 200;
                    Ui.Get<Button>(dialog, "buttonOK").PerformClick();
                });
                // The private handler is called by reflection with a right-button MouseEventArgs
                // to act as a right click on labelRF; the dialog shows the stored USER value 7 and
                // writes 200, and the title still shows the reset ID 0xFFFF.
                Ui.Invoke(form, "LabelRF_MouseClick", Ui.Get<Label>(form, "labelRF"), new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
                Assert.Equal(7, shown);
                Assert.Equal(200, Dorratia.Board["USER"]);
                Assert.Equal("Dorratia Setup Tool (id: 0xFFFF)", form.Text);
                form.Close();
            });
        }

        [Fact]
        public void ConsoleSendsLineAndShowsAnswer()
        {
            Dorratia.Reset();
            Ui.Run(() =>
            {
                FormMain form = Start();
                string before = null, after = null;
                // Inside FormLog's modal loop the log already holds the AT+CWJAP? query sent while
                // loading; a line entered through the private KeyDown handler is expected after <
                // with the device's OK as the last text. Closing the dialog ends the modal loop so
                // PerformButtonClick returns.
                Ui.OnDialog<FormLog>(dialog =>
                {
                    TextBox log = Ui.Get<TextBox>(dialog, "textBoxLog");
                    before = log.Text;
                    TextBox command = Ui.Get<TextBox>(dialog, "textBoxCommand");
                    command.Text = "NORDEREN+DEV=03";
                    Ui.Invoke(dialog, "TextBoxCommand_KeyDown", command, new KeyEventArgs(Keys.Enter));
                    after = log.Text;
                    dialog.Close();
                });
                Ui.Get<ToolStripSplitButton>(form, "tssbConsole").PerformButtonClick();
                Assert.Contains("<AT+CWJAP?", before);
                Assert.Matches("<NORDEREN\\+DEV=03\\s+OK\\s*$", after);
                Assert.Equal(3, Dorratia.Board["DEV"]);
                // The console changed DEV outside the form, yet the format list is expected to
                // show Lamp, the device as the console left it.
                Assert.Equal("Lamp", Text(form, "comboBoxFormat"));
                form.Close();
            });
        }

        [Fact]
        public void SignalLevelAtItsBounds()
        {
            // Three points of CalculateSignalLevel with five levels: -90 gives 0, -70 gives 2 and
            // -55 gives 4.
            Assert.Equal(0, FormMain.CalculateSignalLevel(-90, 5));
            Assert.Equal(2, FormMain.CalculateSignalLevel(-70, 5));
            Assert.Equal(4, FormMain.CalculateSignalLevel(-55, 5));
        }
    }
}
