// Stand-in for FTDI's managed D2XX library (FTD2XX_NET): only the members that USB.cs calls,
// talking to the Dorratia device stand-in instead of a USB serial adapter.
using System;

namespace FTD2XX_NET
{
    /// <summary>
    /// A handle to the one device this stand-in knows, found by its description.
    /// </summary>
    public class FTDI
    {
        public enum FT_STATUS
        {
            FT_OK,
            FT_DEVICE_NOT_FOUND,
            FT_DEVICE_NOT_OPENED
        }

        [Flags]
        public enum FT_PURGE
        {
            FT_PURGE_RX = 1,
            FT_PURGE_TX = 2
        }

        private bool isOpen;

        public bool IsOpen
        {
            get { return isOpen; }
        }

        /// <summary>
        /// Opens the device when it is plugged in and its description is the one asked for.
        /// </summary>
        public FT_STATUS OpenByDescription(string description)
        {
            if (!Dorratia.Connected || description != Dorratia.DESCRIPTION)
                return FT_STATUS.FT_DEVICE_NOT_FOUND;

            isOpen = true;
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS SetBaudRate(uint baudRate)
        {
            return Status();
        }

        /// <summary>
        /// Hands the bytes to the device, which answers each complete line at once.
        /// </summary>
        public FT_STATUS Write(byte[] dataBuffer, int numBytesToWrite, ref uint numBytesWritten)
        {
            if (!isOpen)
                return FT_STATUS.FT_DEVICE_NOT_OPENED;

            Dorratia.Receive(dataBuffer, numBytesToWrite);
            numBytesWritten = (uint)numBytesToWrite;
            return FT_STATUS.FT_OK;
        }

        /// <summary>
        /// Takes at most numBytesToRead of what the device has queued.
        /// </summary>
        public FT_STATUS Read(byte[] dataBuffer, uint numBytesToRead, ref uint numBytesRead)
        {
            if (!isOpen)
                return FT_STATUS.FT_DEVICE_NOT_OPENED;

            numBytesRead = (uint)Dorratia.Send(dataBuffer, (int)numBytesToRead);
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS GetRxBytesAvailable(ref uint rxQueue)
        {
            rxQueue = (uint)Dorratia.Queued;
            return Status();
        }

        /// <summary>
        /// Written bytes reach the device at once, so nothing ever waits to be sent.
        /// </summary>
        public FT_STATUS GetTxBytesWaiting(ref uint txQueue)
        {
            txQueue = 0;
            return Status();
        }

        public FT_STATUS Purge(FT_PURGE purgeMask)
        {
            if (isOpen && (purgeMask & FT_PURGE.FT_PURGE_RX) != 0)
                Dorratia.Purge();
            return Status();
        }

        public FT_STATUS Close()
        {
            FT_STATUS status = Status();
            isOpen = false;
            return status;
        }

        private FT_STATUS Status()
        {
            return isOpen ? FT_STATUS.FT_OK : FT_STATUS.FT_DEVICE_NOT_OPENED;
        }
    }
}
