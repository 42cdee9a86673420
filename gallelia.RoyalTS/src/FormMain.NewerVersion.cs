/*
 * Routes log entries into the log, error-list and warning-list pages on the UI thread, and runs
 * the task lists attached to a connection before it connects and after it disconnects.
 * LogInstance_LogEntryAdded can be raised from any thread and re-posts itself to the UI thread
 * before it touches controls. Each entry goes into the log list, and errors and warnings are also
 * copied to their own lists once per distinct stack trace. PreConnect blocks its caller until its
 * tasks finish, while PostDisconnect starts its tasks and returns at once.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using gallelia.RoyalTS.Imaging;
using gallelia.RoyalTS.PowerShell;
using gallelia.RoyalTS.RemoteDesktop;
using gallelia.RoyalTS.RemoteManagement;
using gallelia.RoyalTS.SystemManagement;
using gallelia.RoyalTS.Terminal;
using gallelia.RoyalTS.Utilities;
using ComponentFactory.Krypton.Toolkit;
using LidorSystems.IntegralUI.Designers;
using LidorSystems.IntegralUI.Docking;
using LidorSystems.IntegralUI.Docking.DockablePages;
using LidorSystems.IntegralUI.Docking.MainDocumentWindow;
using LidorSystems.IntegralUI.Menus;

namespace gallelia.RoyalTS
{
    public partial class FormMain : KryptonForm
    {
        #region UI Functions

        private enum ContentPanel
        {
            DocumentList = 0,
            SessionInformation = 1,
            RemoteDesktopClient = 2,
        };

        #endregion

        #region Events

        /// <summary>
        /// Debug entries are dropped unless the setting asks for them. Every other entry gets an
        /// icon and a colour by type and is added to the log list.
        /// </summary>
        private void LogInstance_LogEntryAdded(object sender, LogEntryAddedEventArgs e)
        {
            // The filter runs before any marshalling, so dropped entries cost no UI-thread work.
            if (e.Entry.Type == LogEntryType.Debug && !ApplicationSettings.Current.WriteDebugInformation)
            {
                return;
            }

            if (InvokeRequired)
            {
                // BeginInvoke queues the same call on the UI thread and does not wait, so the
                // raising thread never blocks on the form.
                BeginInvoke(new MethodInvoker(delegate { LogInstance_LogEntryAdded(sender, e); }));
            }
            else
            {
                ImageListIndex imageListIndex;
                Color textColor;

                switch (e.Entry.Type)
                {
                    case LogEntryType.Debug:
                        imageListIndex = ImageListIndex.DocumentTypeGenericDocument_16x;
                        textColor = Color.Gray;
                        break;

                    case LogEntryType.Information:
                        imageListIndex = ImageListIndex.StatusInformationNoBorder_16x;
                        textColor = dockableLogPage.TextColor;
                        break;

                    case LogEntryType.Warning:
                        imageListIndex = ImageListIndex.StatusWarningNoBorder_16x;
                        textColor = dockableLogPage.WarningColor;
                        break;

                    case LogEntryType.Error:
                        imageListIndex = ImageListIndex.StatusErrorNoBorder_16x;
                        textColor = dockableLogPage.ErrorColor;
                        break;

                    // Any type not listed is shown the same way as Information.
                    default:
                        imageListIndex = ImageListIndex.StatusInformationNoBorder_16x;
                        textColor = dockableLogPage.TextColor;
                        break;
                }

                LogEntryListViewItem newItem = new LogEntryListViewItem(e.Entry) { ForeColor = textColor };

                int index = dockableLogPage.ListView.Items.Add(newItem);
                // The enum value is cast straight to an image index, so ImageListIndex values must
                // match the positions in the list view's image list.
                dockableLogPage.ListView.Items[index].ImageIndex = (int)imageListIndex;

                // The entry is always in the log list by now. The error list is checked first, so
                // a second error with the same stack trace adds nothing there. The scan touches
                // every existing item, so its cost grows with the list.
                if (e.Entry.Type == LogEntryType.Error)
                {
                    bool itemAllreadyAddedToErrorList = false;

                    foreach (ErrorListViewItem item in dockableErrorListPage.ListView.Items)
                    {
                        if (item.LogEntry.Exception.StackTrace == e.Entry.Exception.StackTrace)
                        {
                            itemAllreadyAddedToErrorList = true;
                            break;
                        }
                    }

                    if (!itemAllreadyAddedToErrorList)
                    {
                        ErrorListViewItem newErrorItem = new ErrorListViewItem(e.Entry);
                        dockableErrorListPage.ListView.Items.Add(newErrorItem);
                    }
                }

                // Warnings follow the same rule as errors, keyed on the stack trace, and go into
                // their own list.
                if (e.Entry.Type == LogEntryType.Warning)
                {
                    bool itemAllreadyAddedToWarningList = false;

                    foreach (WarningListViewItem item in dockableWarningListPage.ListView.Items)
                    {
                        if (item.LogEntry.Exception.StackTrace == e.Entry.Exception.StackTrace)
                        {
                            itemAllreadyAddedToWarningList = true;
                            break;
                        }
                    }

                    if (!itemAllreadyAddedToWarningList)
                    {
                        WarningListViewItem newWarningItem = new WarningListViewItem(e.Entry);
                        dockableWarningListPage.ListView.Items.Add(newWarningItem);
                    }
                }
            }
        }

        #endregion

        #region Tasks

        void PostDisconnect(RTSConnection selectedConnection)
        {
            // Tasks are looked up on the parent's task list by the connection's post-disconnect
            // task ID. Matches are run on a separate thread.
            List<Task> taskList = selectedConnection.Parent.TaskList.FindAll(t => t.TaskID == selectedConnection.PostDisconnectTaskID);

            if (taskList.Count > 0)
            {
                // The thread is not marked as background, so it can keep the process alive until
                // its tasks end. The caller does not wait for it.
                Thread postDisconnectThread = new Thread((ThreadStart)delegate { NewConnectionThread(taskList, selectedConnection.IsCommandScriptTextVariableEnabled); });
                postDisconnectThread.Start();
            }
        }

        /// <summary>
        /// Runs the parent's tasks whose ID matches PreConnectTaskID. If none match, nothing runs.
        /// </summary>
        void PreConnect(RTSConnection connection)
        {
            List<Task> taskList = connection.Parent.TaskList.FindAll(t => t.TaskID == connection.PreConnectTaskID);

            if (taskList.Count > 0)
            {
                Thread preConnectThread = new Thread((ThreadStart)delegate { NewConnectionThread(taskList, connection.IsCommandScriptTextVariableEnabled); });
                preConnectThread.Start();
                // Join blocks the calling thread until every matched task has run, so the
                // connection only goes on after them. If this is called on the UI thread, the UI
                // stops responding for that time.
                preConnectThread.Join();
            }
        }

        #endregion
    }
}
