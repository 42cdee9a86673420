using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace gallelia.RoyalTS
{
    /// <summary>
    /// Opens a file, folder, address or program the way the shell does (Process.Start with
    /// UseShellExecute): a web address opens in the browser, a mailto: address in the mail program.
    /// Callable statically or as an extension ("http://...".ShellExecute()).
    /// </summary>
    public static class ShellExtensions
    {
        public static void ShellExecute(this string fileName)
        {
            ShellExecute(fileName, string.Empty, false);
        }

        public static void ShellExecute(this string fileName, string arguments)
        {
            ShellExecute(fileName, arguments, false);
        }

        /// <summary>
        /// With showError, a failure to start is logged and shown to the user instead of being
        /// thrown to the caller.
        /// </summary>
        public static void ShellExecute(this string fileName, string arguments, bool showError)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo(fileName, arguments);
            startInfo.UseShellExecute = true;

            try
            {
                Process.Start(startInfo);
            }
            catch (Exception ex)
            {
                if (!showError) throw;

                Log.Instance.Add(LogEntry.Severities.Error, LogEntry.LOG_ACTION_APPLICATION, RTSConstants.MSG_COMMAND_CANNOT_EXECUTE.FormatWith(fileName), ex.ToString());
                MessageBox.Show(RTSConstants.MSG_COMMAND_CANNOT_EXECUTE.FormatWith(fileName), RTSConstants.MSG_ERROR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
