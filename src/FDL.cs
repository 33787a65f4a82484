/*
 * Gives the lighting device's settings and commands as typed methods. Every public method logs a
 * header and passes one formatted command line, with an expected reply length, to
 * GetStringResponse. That method writes the line, waits in WaitForData for that many bytes, closes
 * the link and returns the text. Getters turn the reply into a number through GetIntResponse,
 * while setters and RunCommand return true only when the reply is exactly "OK\r\n". Timeouts and
 * unparsable replies throw instead of returning a value.
 */
using System;
using System.Text;
using System.Threading;

namespace NORDEREN.GallaLin
{
    /// <summary>
    /// Sends NORDEREN+ text commands to the lighting device and reads fixed-length replies; each
    /// exchange closes the USB link, and the next write opens it again.
    /// </summary>
    public static class FDL
    {
        /// <summary>
        /// The values 0 to 12 are what the device receives; the name is never sent.
        /// </summary>
        public enum Command : byte
        {
            CMD_AUTO_TOGGLE = 0,
            CMD_COLOURS_SEQ = 1,
            CMD_RED = 2,
            CMD_GREEN = 3,
            CMD_BLUE = 4,
            CMD_YELLOW = 5,
            CMD_ORANGE = 6,
            CMD_WHITE = 7,
            CMD_BUBBLES_TOGGLE = 8,
            CMD_BUBBLES_OFF = 9,
            CMD_BUBBLES_ON = 10,
            CMD_BUBBLES_FLOPEO_TOGGLE = 11,
            CMD_BUBBLES_1_FLOPA = 12
        }

        /// <summary>
        /// Time WaitForData allows for the whole reply to arrive, measured from when it starts
        /// waiting.
        /// </summary>
        private const int TIMEOUT_MS = 1000;

        private const string USB_GET_BUBBLES = "NORDEREN+BUB?\r\n";
        /// <summary>
        /// Reply lengths count the CRLF: 4 bytes fit two hex digits, 6 bytes fit four, and "OK\r\n"
        /// is also 4.
        /// </summary>
        private const int USB_GET_BUBBLES_SIZE = 4;

        private const string USB_GET_DEVICE = "NORDEREN+DEV?\r\n";
        private const int USB_GET_DEVICE_SIZE = 4;

        private const string USB_GET_DMX_CHANNEL = "NORDEREN+DMX?\r\n";
        private const int USB_GET_DMX_CHANNEL_SIZE = 6;

        private const string USB_GET_FW_VERSION = "NORDEREN+FW?\r\n";
        private const int USB_GET_FW_VERSION_SIZE = 4;

        private const string USB_GET_ID = "NORDEREN+ID?\r\n";
        private const int USB_GET_ID_SIZE = 6;

        private const string USB_GET_PROTOCOL = "NORDEREN+USB?\r\n";
        private const int USB_GET_PROTOCOL_SIZE = 4;

        private const int USB_GET_RF_RANG_SIZE = 4;

        private const string USB_GET_RF_RANG = "NORDEREN+RF?\r\n";

        private const string USB_GET_RF_USER = "NORDEREN+USER?\r\n";
        private const int USB_GET_RF_USER_SIZE = 4;

        private const int USB_OK_SIZE = 4;

        // Parameters: Command ID
        private const string USB_RUN_COMMAND = "NORDEREN+CMD={0:X2}\r\n";

        // Parameters: Enable/disable
        private const string USB_SET_BUBBLES = "NORDEREN+BUB={0:X2}\r\n";

        // Parameters: Device version
        private const string USB_SET_DEVICE = "NORDEREN+DEV={0:X2}\r\n";

        // Parameters: Hexadecimal base DMX channel number
        private const string USB_SET_DMX_CHANNEL = "NORDEREN+DMX={0:X4}\r\n";

        // Parameters: Hexadecimal ID
        private const string USB_SET_ID = "NORDEREN+ID={0:X4}\r\n";

        //Parameters: Hexadecimal PWM values for each light: Red, Green, Blue and White
        private const string USB_SET_PWM = "NORDEREN+PWM={0:X2}{1:X2}{2:X2}{3:X2}\r\n";

        //Parameters: Hexadecimal RF range
        private const string USB_SET_RF_RANG = "NORDEREN+RF={0:X2}\r\n";

        // Parameters: Hexadecimal RF user
        private const string USB_SET_RF_USER = "NORDEREN+USER={0:X2}\r\n";

        private const int PADDING = 72;

        public static bool GetBubbles()
        {
            Log.Line("----- GetBubbles ".PadRight(PADDING, '-'));

            // Any nonzero value counts as on: a reply of "01\r\n" gives true and "00\r\n" gives
            // false.
            return (GetIntResponse(USB_GET_BUBBLES, USB_GET_BUBBLES_SIZE) != 0);
        }

        public static int GetDevice()
        {
            Log.Line("----- GetDevice ".PadRight(PADDING, '-'));

            return GetIntResponse(USB_GET_DEVICE, USB_GET_DEVICE_SIZE);
        }

        public static int GetDmxBaseChannel()
        {
            Log.Line("----- GetDmxBaseChannel ".PadRight(PADDING, '-'));

            // Six bytes here, so a reply such as "0100\r\n" gives channel 256.
            return GetIntResponse(USB_GET_DMX_CHANNEL, USB_GET_DMX_CHANNEL_SIZE);
        }

        public static int GetFirmwareVersion()
        {
            Log.Line("----- GetFirmwareVersion ".PadRight(PADDING, '-'));

            return GetIntResponse(USB_GET_FW_VERSION, USB_GET_FW_VERSION_SIZE);
        }

        public static int GetID()
        {
            Log.Line("----- GetID ".PadRight(PADDING, '-'));

            return GetIntResponse(USB_GET_ID, USB_GET_ID_SIZE);
        }

        public static int GetRfRang()
        {
            Log.Line("----- GetRfRang ".PadRight(PADDING, '-'));

            return GetIntResponse(USB_GET_RF_RANG, USB_GET_RF_RANG_SIZE);
        }

        public static int GetRfUser()
        {
            Log.Line("----- GetRfUser ".PadRight(PADDING, '-'));

            return GetIntResponse(USB_GET_RF_USER, USB_GET_RF_USER_SIZE);
        }

        public static int GetUsbProtocolVersion()
        {
            Log.Line("----- GetUsbProtocolVersion ".PadRight(PADDING, '-'));

            return GetIntResponse(USB_GET_PROTOCOL, USB_GET_PROTOCOL_SIZE);
        }

        public static bool RunCommand(Command command)
        {
            Log.Line("----- RunCommand ".PadRight(PADDING, '-'));

            // The command is sent as its byte value in two hex digits, for example CMD_BUBBLES_ON
            // gives NORDEREN+CMD=0A.
            return GetStringResponse(string.Format(USB_RUN_COMMAND, (byte)command), USB_OK_SIZE) == "OK\r\n";
        }

        public static bool SetBubbles(bool value)
        {
            Log.Line("----- SetBubbles ".PadRight(PADDING, '-'));

            // true is sent as BUB=01 and false as BUB=00.
            return GetStringResponse(string.Format(USB_SET_BUBBLES, value ? 1 : 0), USB_OK_SIZE) == "OK\r\n";
        }

        public static bool SetDevice(int device)
        {
            Log.Line("----- SetDevice ".PadRight(PADDING, '-'));

            return GetStringResponse(string.Format(USB_SET_DEVICE, device), USB_OK_SIZE) == "OK\r\n";
        }

        public static bool SetDmxBaseChannel(int channel)
        {
            Log.Line("----- SetDmxBaseChannel ".PadRight(PADDING, '-'));

            // X4 pads to at least four hex digits: channel 300 is sent as NORDEREN+DMX=012C.
            return GetStringResponse(string.Format(USB_SET_DMX_CHANNEL, channel), USB_OK_SIZE) == "OK\r\n";
        }

        public static bool SetID(int id)
        {
            Log.Line("----- SetID ".PadRight(PADDING, '-'));

            return GetStringResponse(string.Format(USB_SET_ID, id), USB_OK_SIZE) == "OK\r\n";
        }

        public static bool SetPwm(int pwm0, int pwm1, int pwm2, int pwm3)
        {
            Log.Line("----- SetPwm ".PadRight(PADDING, '-'));

            // Each value becomes two hex digits in argument order: 255, 128, 0, 16 gives
            // NORDEREN+PWM=FF800010.
            return GetStringResponse(string.Format(USB_SET_PWM, pwm0, pwm1, pwm2, pwm3), USB_OK_SIZE) == "OK\r\n";
        }

        public static bool SetRfRang(int code)
        {
            Log.Line("----- SetRfRang ".PadRight(PADDING, '-'));

            return GetStringResponse(string.Format(USB_SET_RF_RANG, code), USB_OK_SIZE) == "OK\r\n";
        }

        public static bool SetRfUser(int user)
        {
            Log.Line("----- SetRfUser ".PadRight(PADDING, '-'));

            return GetStringResponse(string.Format(USB_SET_RF_USER, user), USB_OK_SIZE) == "OK\r\n";
        }

        private static int GetIntResponse(string petition, int size)
        {
            int result;
            // HexNumber allows white space around the digits, so the trailing CR and LF pass:
            // "1A\r\n" gives 26, while a reply with non-hex letters, such as "OK\r\n", throws.
            if (int.TryParse(GetStringResponse(petition, size), System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out result))
                return result;
            else
                throw new Exception("Unable to get integer value");
        }

        private static string GetStringResponse(string petition, int size)
        {
            Log.Line("<" + petition);
            // Write opens the link first if an earlier exchange closed it.
            USB.Write(Encoding.ASCII.GetBytes(petition));

            byte[] response = WaitForData(size);
            // Reached only after a full reply, since WaitForData closes and throws on timeout;
            // closing purges both queues, so bytes past the expected length are dropped.
            USB.Close();

            string result = Encoding.ASCII.GetString(response);
            Log.Line(">" + result);
            return result;
        }

        private static byte[] WaitForData(int size)
        {
            DateTime dateTime = DateTime.Now;
            byte[] buffer = new byte[size];
            int current = 0;

            do
            {
                // Polls the queue without sleeping until size bytes have arrived or 1000 ms have
                // passed.
                int bytes = USB.GetReadBufferStatus();
                if (bytes > 0)
                {
                    byte[] data = new byte[bytes];
                    // Asks for exactly the count just reported as queued; USB.Read returns 0 if
                    // its own check finds the queue empty, and that pass adds nothing.
                    bytes = USB.Read(data, bytes);
                    if (bytes > 0)
                    {
                        // If one read brings more than is still needed, the buffer grows to hold
                        // it, so the returned array can be longer than size, and the text compared
                        // with "OK\r\n" then differs.
                        if ((current + bytes) > size)
                        {
                            Array.Resize(ref buffer, current + bytes);
                        }

                        Array.Copy(data, 0, buffer, current, bytes);
                        current += bytes;
                        if (current >= size)
                            return buffer;
                    }
                }
            } while ((DateTime.Now - dateTime).TotalMilliseconds < TIMEOUT_MS);

            // Bytes received before the 1000 ms timeout are discarded along with the exception, and
            // closing purges the queues so that late bytes do not mix into the next reply.
            USB.Close();
            throw new Exception("Dorratia: Timeout reading data");
        }
    }
}
