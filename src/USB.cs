/*
 * Holds the one FTDI handle the whole program talks through, found by the device description and
 * run at 115200 baud. Every public operation opens the handle on demand when there is none or it
 * is closed, so callers never open it themselves. A non-OK status from an FTDI call closes the
 * handle before throwing, and the next call then starts with a fresh open. Close purges both
 * queues before closing and always leaves the handle null.
 */
using System;
using System.Linq;
using System.IO;

namespace NORDEREN.GallaLin
{
    class USB
    {
        private const int BAUDRATE = 115200;

        private const string DESCRIPTION = "Dorratia";
        /// <summary>
        /// Caches only a positive driver check; a missing DLL is looked for again on every Open.
        /// </summary>
        private static bool isDriver;
        private static FTD2XX_NET.FTDI ftdi;

        public static void Open()
        {
            FTD2XX_NET.FTDI.FT_STATUS status;
            if (!CheckDriver())
                throw new Exception("FTDI Driver not available");

            // Drops any earlier handle, purging its queues, before opening a new one.
            Close();
            ftdi = new FTD2XX_NET.FTDI();

            // Opens the device whose description matches; failure throws with the FTDI status in
            // the message.
            status = ftdi.OpenByDescription(DESCRIPTION);
            if (status != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                throw new Exception("Unable to connect to Dorratia: " + status.ToString());

            status = ftdi.SetBaudRate(BAUDRATE);
            if (status != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                throw new Exception("Unable to set baud rate to Dorratia: " + status.ToString());
        }

        public static void Close()
        {
            if (ftdi != null)
            {
                if (ftdi.IsOpen)
                {
                    // Purging before closing discards unread replies and unsent bytes, so they
                    // cannot appear in a later exchange.
                    ftdi.Purge(FTD2XX_NET.FTDI.FT_PURGE.FT_PURGE_RX | FTD2XX_NET.FTDI.FT_PURGE.FT_PURGE_TX);
                    ftdi.Close();
                }
            }
            ftdi = null;
        }

        public static int Write(byte[] data)
        {
            uint size = 0;
            FTD2XX_NET.FTDI.FT_STATUS status;

            if ((ftdi == null) || (ftdi.IsOpen == false))
                Open();

            status = ftdi.Write(data, data.Length, ref size);
            if (status != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
            {
                Close();
                throw new Exception("Unable to write to Dorratia: " + status.ToString());
            }

            return (int)size;
        }

        public static int Read(byte[] data, int size)
        {
            FTD2XX_NET.FTDI.FT_STATUS status;
            uint length = 0;

            if ((ftdi == null) || (ftdi.IsOpen == false))
                Open();

            // length first holds the queued count; the FTDI read then overwrites it with the
            // number actually read, which is what gets returned.
            status = ftdi.GetRxBytesAvailable(ref length);
            if (status != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
            {
                Close();
                throw new Exception("Unable to get read queue size from Dorratia: " + status.ToString());
            }

            // With nothing queued this returns 0 without calling the FTDI read; otherwise it reads
            // no more than is queued, so the FTDI read does not wait for the rest of size.
            if (length == 0)
                return 0;

            status = ftdi.Read(data, Math.Min((uint)size, length), ref length);
            if (status != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
            {
                Close();
                throw new Exception("Unable to read from Dorratia: " + status.ToString());
            }

            return (int)length;
        }

        private static bool CheckDriver()
        {
            if (isDriver)
                return true;

            // Looks for FTD2XX.DLL in the Windows system folder only.
            isDriver = File.Exists(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), "FTD2XX.DLL"));
            return isDriver;
        }

        public static int GetWriteBufferStatus()
        {
            uint length = 0;
            FTD2XX_NET.FTDI.FT_STATUS status;

            if ((ftdi == null) || (ftdi.IsOpen == false))
                Open();

            // Returns the number of bytes still waiting in the transmit queue.
            status = ftdi.GetTxBytesWaiting(ref length);
            if (status != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
            {
                Close();
                throw new Exception("Unable to get buffer status from Dorratia: " + status.ToString());
            }

            return (int)length;
        }

        public static int GetReadBufferStatus()
        {
            uint length = 0;
            FTD2XX_NET.FTDI.FT_STATUS status;

            if ((ftdi == null) || (ftdi.IsOpen == false))
                Open();

            status = ftdi.GetRxBytesAvailable(ref length);
            if (status != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
            {
                Close();
                throw new Exception("Unable to get buffer status from Dorratia: " + status.ToString());
            }

            return (int)length;
        }

        public static void Purge()
        {
            if ((ftdi == null) || (ftdi.IsOpen == false))
                Open();

            // Clears the receive queue and then the transmit queue while keeping the handle open,
            // unlike Close.
            ftdi.Purge(FTD2XX_NET.FTDI.FT_PURGE.FT_PURGE_RX);
            ftdi.Purge(FTD2XX_NET.FTDI.FT_PURGE.FT_PURGE_TX);
        }
    }
}
