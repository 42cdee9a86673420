using System;
using System.Threading;
using System.Windows.Forms;

namespace gallelia.RoyalTS
{
    /// <summary>
    /// Receives the exceptions nothing else caught (wired in FormMain.Main): logs each one and
    /// shows it to the user.
    /// </summary>
    public class ThreadExceptionHandler
    {
        #region Handlers

        /// <summary>
        /// Exceptions of the UI thread. The program keeps running after the message.
        /// </summary>
        public void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            HandleException(e.Exception);
        }

        /// <summary>
        /// Exceptions of any other thread. The runtime may end the program after this returns.
        /// </summary>
        public void Application_DomainException(object sender, UnhandledExceptionEventArgs e)
        {
            HandleException(e.ExceptionObject as Exception);
        }

        #endregion

        private void HandleException(Exception ex)
        {
            if (ex == null) return;

            Log.Instance.Add(LogEntry.Severities.Error, LogEntry.LOG_ACTION_APPLICATION, ex.Message, ex.ToString());
            MessageBox.Show(ex.ToString(), RTSConstants.MSG_ERROR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
