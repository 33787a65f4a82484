/*
 * Retries an action until it succeeds or the user picks Cancel in an error dialog, waiting about a
 * second between attempts.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace NORDEREN.GallaLin
{
    class Helper
    {
        public static bool RunRetryCancel(string message, Action<object> action)
        {
            while (true)
            {
                try
                {
                    // The action always receives null; any exception, whatever its type, triggers
                    // the dialog.
                    action(null);
                    return true;
                }
                catch
                {
                    if (MessageBox.Show(message, "Dorratia Setup Tool", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) == DialogResult.Cancel)
                        return false; // User canceled operation
                    else
                        Wait(1000);
                }
            }
        }

        public static void Wait(int milliseconds)
        {
            // Measures elapsed wall-clock time, so a system clock change alters the pause length.
            DateTime start = DateTime.Now;
            do
            {
                // give other threads a CPU slot
                Thread.Sleep(0);
            }
            while ((DateTime.Now - start).TotalMilliseconds < milliseconds);
        }
    }
}
