/*
 * Drives an ESP8266 Wi-Fi module with AT commands sent over the shared USB link, and turns its
 * text replies into access points, IP settings and flags. Each operation writes one command
 * through sendQuery and usually sleeps. It then collects whatever the module sends during a fixed
 * time window with receiveResponse, and parses that text by substring, split and exact-match
 * rules. Nothing here calls USB.Close, so a reply that one call leaves unread stays queued and
 * appears at the start of the next read. All calls block for their sleeps and read windows, and
 * they share the one USB handle with FDL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;

namespace NORDEREN.GallaLin
{
    public static class ESP8266AT
    {
        /// <summary>
        /// One network as parsed from a reply; GetAccessPoint fills only ssid and rssi, while
        /// GetAvailableNetworks fills all three.
        /// </summary>
        public class AccessPoint
        {
            /// <summary>
            /// Set by GetAvailableNetworks when the text before the SSID's opening quote contains a
            /// 0.
            /// </summary>
            public bool open;

            // Signal strength
            public int rssi;

            public string ssid;
        }

        /// <summary>
        /// Dotted addresses kept as strings, read from and written to AT+CIPSTA in the order ip,
        /// gateway, netmask.
        /// </summary>
        public class IpSettings
        {
            // IP Gateway
            public string gateway;

            // IP Address
            public string ip;

            // Network mask
            public string netmask;
        }

        private const string CONFIG_AP_LIST = "AT+CWLAPOPT=1,2047";
        private const int CONNECT_TIMEOUT_MS = 20000;
        private const string CONNECT_TO_WIFI = "AT+CWJAP=\"{0}\",\"{1}\"";

        /// <summary>
        /// Pause between sending most queries and starting to read their reply.
        /// </summary>
        public const int DELAY_MS = 250;

        private const string DISCONNECT_FROM_WIFI = "AT+CWQAP";
        private const string GET_ACCESS_POINT = "AT+CWJAP?";
        private const string GET_AP_LIST = "AT+CWLAP";
        private const string GET_DHCP_STATUS = "AT+CWDHCP?";
        private const string GET_IP_SETTINGS = "AT+CIPSTA?";
        private const string GET_VERSION_INFO = "AT+GMR";
        private const string SET_DHCP_STATUS = "AT+CWDHCP=1,{0}";
        private const string SET_ECHO_OFF = "ATE0";
        private const string SET_IP_SETTINGS = "AT+CIPSTA=\"{0}\",\"{1}\",\"{2}\"";

        /// <summary>
        /// Length of the read window in receiveResponse(int); each read lasts at least this long
        /// even when the reply arrived earlier.
        /// </summary>
        public const int TIMEOUT_MS = 1100;

        /// <summary>
        /// Width of log header lines: "----- GetDhcpStatus " is filled with dashes up to 72
        /// characters.
        /// </summary>
        private const int PADDING = 72;

        /// <summary>
        /// How many times a reply that is read as a bad read is asked for again before the call
        /// fails.
        /// </summary>
        private const int RETRIES = 10;

        public static bool ConnectToWifi(string ssid, string pass)
        {
            Log.Line("----- ConnectToWifi ".PadRight(PADDING, '-'));

            sendQuery(string.Format(CONNECT_TO_WIFI, ssid, pass));
            // Gives the join command time before the first read window; each window then lasts at
            // least 1100 ms, so a join takes at least about 1.85 s whichever way it ends.
            Thread.Sleep(750);

            string response;
            // Keeps reading in 1100 ms windows until a window holds OK, FAIL or ERROR; a module that
            // has answered with none of them after 20 s counts as failed.
            DateTime start = DateTime.Now;
            do
            {
                response = receiveResponse(TIMEOUT_MS);
                // Each window is tested on its own text, so a marker split across two windows is
                // not matched.
                if (response.Contains("OK"))
                    return true;
            } while (!response.Contains("FAIL") && !response.Contains("ERROR")
                && (DateTime.Now - start).TotalMilliseconds < CONNECT_TIMEOUT_MS);
            return false;
        }

        public static void DisconnectFromWifi()
        {
            Log.Line("----- DisconnectFromWifi ".PadRight(PADDING, '-'));

            sendQuery(DISCONNECT_FROM_WIFI);
            // The two sleeps give 500 ms in total; the reply is never read here, so it stays
            // queued and is prepended to whatever the next receiveResponse collects.
            Thread.Sleep(DELAY_MS);
            Thread.Sleep(DELAY_MS);
        }

        public static AccessPoint GetAccessPoint(int retries = RETRIES)
        {
            Log.Line("----- GetAccessPoint ".PadRight(PADDING, '-'));

            // With the default of 10, the calls with 10 down to 0 each send a query, and the call
            // with -1 throws before sending anything.
            if (retries < 0)
                throw new Exception("Unable to get Wi-Fi connection from Dorratia");

            sendQuery(GET_ACCESS_POINT);
            Thread.Sleep(DELAY_MS);
            string response = receiveResponse(TIMEOUT_MS);
            // Exact matches on whole replies: "No AP" means not joined, and the doubled OK reply
            // is treated as a bad read and retried, RETRIES times at most.
            switch (response)
            {
                case ">No AP\r\n>OK\r\n":
                    return null;

                case "> OK\r\n>OK\r\n":
                    Log.Line("[Invalid Wi-Fi Connection, retrying...]\n");
                    return GetAccessPoint(retries - 1);
            }

            // Trims only at both ends, so a reply of ">ERROR\r\n" becomes "ERROR" while inner line
            // breaks stay.
            response = response.Trim('>', ' ', '\r', '\n');
            if (response == "ERROR")
                return null;
            // Any other reply without +CWJAP is retried by recursion, so a module that keeps
            // answering oddly makes this call fail once the retries run out.
            if (response.Contains("+CWJAP") == false)
                return GetAccessPoint(retries - 1);
            // Removes the prefix by its length, which assumes the trimmed reply begins with
            // +CWJAP:. For example `+CWJAP:"Home","x",6,-55` then splits into four fields, so
            // items[0] with quotes stripped gives ssid Home and items[3] gives rssi -55.
            response = response.Substring("+CWJAP:".Length);
            string[] items = response.Split(',', '\r');
            AccessPoint accessPoint = new AccessPoint();
            accessPoint.ssid = items[0].Trim('"');
            accessPoint.rssi = int.Parse(items[3].Trim('"'));
            return accessPoint;
        }

        public static List<AccessPoint> GetAvailableNetworks()
        {
            Log.Line("----- GetAvailableNetworks ".PadRight(PADDING, '-'));

            // The list-option command goes first, and its reply is read and dropped so it does not
            // mix into the list reply.
            sendQuery(CONFIG_AP_LIST);
            Thread.Sleep(DELAY_MS);
            receiveResponse(TIMEOUT_MS);
            sendQuery(GET_AP_LIST);
            Thread.Sleep(500);

            // Reads for 2200 ms, twice the usual window, and splits into lines on carriage
            // returns; the newline left at each line's start is trimmed below.
            string[] results = receiveResponse(2200).Split('\r');
            if ((results == null) || (results.Length == 0))
                return null;

            List<AccessPoint> accessPoints = new List<AccessPoint>();
            foreach (string result in results)
            {
                // For a line `+CWLAP:(0,"Cafe",-70,"x",6)` the trim drops the closing bracket and
                // the split on quotes gives `+CWLAP:(0,`, `Cafe`, `,-70,`, `x`, `,6`, so ssid is
                // Cafe, rssi is -70 and open is true.
                string[] items = result.Trim('\n', '>', ' ', ')').Split('"');
                // Lines with fewer than two quotes, such as OK or blank ones, are skipped.
                if (items.Length > 2)
                {
                    try
                    {
                        AccessPoint accessPoint = new AccessPoint
                        {
                            ssid = items[1],
                            rssi = int.Parse(items[2].Trim(',')),
                            open = items[0].Contains("0")
                        };
                        accessPoints.Add(accessPoint);
                    }
                    catch (Exception ex)
                    {
                        // A line that fails to parse is logged and skipped, so the list holds only
                        // the lines that parsed.
                        Log.Line(ex.ToString());
                    }
                }
            }

            return accessPoints;
        }

        public static bool GetDhcpStatus()
        {
            Log.Line("----- GetDhcpStatus ".PadRight(PADDING, '-'));

            sendQuery(GET_DHCP_STATUS);
            Thread.Sleep(DELAY_MS);
            // True when the first line of the reply contains the character 3 anywhere; the rest of
            // the reply is ignored.
            return receiveResponse(TIMEOUT_MS).Split('\n')[0].Contains("3");
        }

        public static IpSettings GetIpSettings(int retries = RETRIES)
        {
            Log.Line("----- GetIpSettings ".PadRight(PADDING, '-'));

            // Same retry count as GetAccessPoint: the call with -1 throws.
            if (retries < 0)
                throw new Exception("Unable to get IP settings from Dorratia");

            sendQuery(GET_IP_SETTINGS);
            Thread.Sleep(DELAY_MS);
            string response = receiveResponse(TIMEOUT_MS);
            string[] items = Array.FindAll(response.Split('\n'), element => element.Contains("CIPSTA:"));

            IpSettings ipSettings = new IpSettings();
            // Needs exactly the ip, gateway and netmask lines in that order; anything else is
            // retried by recursion, RETRIES times at most.
            if (items.Length == 3)
            {
                ipSettings.ip = items[0].Trim('>', ' ', '\r').Split(':')[2].Trim('"');
                ipSettings.gateway = items[1].Trim('>', ' ', '\r').Split(':')[2].Trim('"');
                ipSettings.netmask = items[2].Trim('>', ' ', '\r').Split(':')[2].Trim('"');
            }
            else
            {
                Log.Line("\n[Invalid IP Settings, retrying...]\n");
                return GetIpSettings(retries - 1);
            }
            return ipSettings;
        }

        public static string GetEspVersion()
        {
            Log.Line("----- GetEspVersion ".PadRight(PADDING, '-'));

            // ATE0 is sent twice and each reply is discarded; with echo off, the GMR reply is not
            // prefixed by the echoed command, and it is returned unparsed.
            sendQuery(SET_ECHO_OFF);
            receiveResponse(TIMEOUT_MS);
            sendQuery(SET_ECHO_OFF);
            receiveResponse(TIMEOUT_MS);
            sendQuery(GET_VERSION_INFO);
            return receiveResponse(TIMEOUT_MS);
        }

        public static void SetDhcpStatus(bool dhcp)
        {
            Log.Line("----- SetDhcpStatus ".PadRight(PADDING, '-'));

            // true sends 1 and false sends 0 as the second parameter; the reply is read and
            // dropped, so failure is not reported.
            sendQuery(string.Format(SET_DHCP_STATUS, dhcp ? "1" : "0"));
            Thread.Sleep(DELAY_MS);
            receiveResponse(TIMEOUT_MS);
        }

        public static void SetIpSettings(IpSettings ipSettings)
        {
            Log.Line("----- SetIpSettings ".PadRight(PADDING, '-'));

            // Values are inserted inside quotes as given, in ip, gateway, netmask order; the reply
            // is read and dropped without a check.
            sendQuery(string.Format(SET_IP_SETTINGS, ipSettings.ip, ipSettings.gateway, ipSettings.netmask));
            Thread.Sleep(DELAY_MS);
            receiveResponse(TIMEOUT_MS);
        }

        /// <summary>
        /// Drains the receive queue in 10 ms steps. Each pass reads everything queued and appends
        /// it as ASCII, and the loop ends at the first poll that finds nothing, so it returns an
        /// empty string when no bytes are waiting.
        /// </summary>
        public static string receiveResponse()
        {
            int size;
            string response = string.Empty;

            do
            {
                Thread.Sleep(10);
                size = USB.GetReadBufferStatus();
                if (size > 0)
                {
                    byte[] data = new byte[size];
                    USB.Read(data, size);
                    response += Encoding.ASCII.GetString(data);
                }
            } while (size > 0);

            if (response.Length > 0)
                Log.Line(response);
            return response;
        }

        /// <summary>
        /// Calls the draining read over and over until the timeout has passed, so it always takes
        /// at least timeout ms and returns everything received in that span, even several replies.
        /// </summary>
        public static string receiveResponse(int timeout)
        {
            DateTime dateTime = DateTime.Now;
            string response = string.Empty;
            do
            {
                response += receiveResponse();
            } while ((DateTime.Now - dateTime).TotalMilliseconds < timeout);

            return response;
        }

        /// <summary>
        /// Sends the command text, waits 25 ms, then sends CRLF as a second write; each write opens
        /// the link if it is closed.
        /// </summary>
        public static void sendQuery(string query)
        {
            Log.Line("<" + query);
            USB.Write(Encoding.ASCII.GetBytes(query));
            Thread.Sleep(25);
            USB.Write(Encoding.ASCII.GetBytes("\r\n"));
        }
    }
}
