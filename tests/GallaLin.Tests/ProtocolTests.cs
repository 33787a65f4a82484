/*
 * Checks the parsing and message formats under the two forms directly against Dorratia:
 * ESP8266AT's Wi-Fi queries and address settings, FDL's hex fields, and the error raised when the
 * USB device cannot be opened. Each test starts from Dorratia.Reset so the default network Taller,
 * its DHCP lease and the unset device values are in place.
 */
using System;
using System.Linq;
using FTD2XX_NET;
using Xunit;

namespace NORDEREN.GallaLin.Tests
{
    /// <summary>
    /// The parsing and formats under the tools' jobs, against the device stand-in.
    /// </summary>
    public class ProtocolTests
    {
        [Fact]
        public void AccessPointIsParsedOrNullWhenNotJoined()
        {
            Dorratia.Reset();
            ESP8266AT.AccessPoint ap = ESP8266AT.GetAccessPoint();
            Assert.Equal("Taller", ap.ssid);
            Assert.Equal(-58, ap.rssi);

            // With no network joined, GetAccessPoint returns null rather than an entry.
            Dorratia.Joined = null;
            Assert.Null(ESP8266AT.GetAccessPoint());
        }

        [Fact]
        public void NetworksAreListedAndJoinedOnlyWithTheirPassword()
        {
            Dorratia.Reset();
            var networks = ESP8266AT.GetAvailableNetworks();
            Assert.Equal(new[] { "Taller", "Oficina", "Invitados" }, networks.Select(n => n.ssid));
            Assert.Equal(new[] { -58, -74, -86 }, networks.Select(n => n.rssi));
            Assert.Equal(new[] { false, false, true }, networks.Select(n => n.open));

            // A wrong password and a 65-character one are both refused; the open network joins
            // with an empty password.
            Assert.False(ESP8266AT.ConnectToWifi("Oficina", "wrong"));
            Assert.False(ESP8266AT.ConnectToWifi("Oficina", new string('x', 65)));
            Assert.True(ESP8266AT.ConnectToWifi("Invitados", ""));
            Assert.Equal("Invitados", Dorratia.Joined.Ssid);
        }

        [Fact]
        public void DhcpStatusAndAddressesAreParsed()
        {
            Dorratia.Reset();
            Assert.True(ESP8266AT.GetDhcpStatus());
            ESP8266AT.IpSettings lease = ESP8266AT.GetIpSettings();
            Assert.Equal(new[] { "192.168.1.57", "192.168.1.1", "255.255.255.0" }, new[] { lease.ip, lease.gateway, lease.netmask });

            // Setting addresses switches the device from DHCP to static, and the new address reads
            // back.
            ESP8266AT.SetIpSettings(new ESP8266AT.IpSettings { ip = "10.1.2.3", gateway = "10.1.2.1", netmask = "255.0.0.0" });
            Assert.False(ESP8266AT.GetDhcpStatus());
            Assert.Equal("10.1.2.3", ESP8266AT.GetIpSettings().ip);
        }

        [Fact]
        public void FdlWritesAndReadsHex()
        {
            Dorratia.Reset();
            Assert.Equal(255, FDL.GetDevice());
            Assert.Equal(0xFFFF, FDL.GetID());

            Assert.True(FDL.SetDmxBaseChannel(300));
            Assert.True(FDL.SetID(0x01A2));
            Assert.True(FDL.SetPwm(255, 128, 0, 16));
            // Numbers go out as uppercase hex padded to four digits, so 300 becomes 012C; the four
            // PWM values take two digits each, 255, 128, 0, 16 giving FF800010.
            Assert.Contains("<NORDEREN+DMX=012C", Log.Value);
            Assert.Contains("<NORDEREN+ID=01A2", Log.Value);
            Assert.Contains("<NORDEREN+PWM=FF800010", Log.Value);
            Assert.Equal(300, FDL.GetDmxBaseChannel());
            Assert.Equal(0x01A2, FDL.GetID());
        }

        [Fact]
        public void UsbFailsWhenDeviceIsNotFound()
        {
            Dorratia.Reset();
            // Unplugged, FTDI.OpenByDescription returns FT_DEVICE_NOT_FOUND, which FDL is expected
            // to raise as a plain Exception naming that status.
            Dorratia.Connected = false;
            Exception error = Assert.Throws<Exception>(() => FDL.GetID());
            Assert.Equal("Unable to connect to Dorratia: FT_DEVICE_NOT_FOUND", error.Message);
            // Puts the device back into its plugged-in state before the test ends.
            Dorratia.Reset();
        }
    }
}
