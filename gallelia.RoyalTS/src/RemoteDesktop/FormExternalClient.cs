/*
 * Provides a top-level window for a remote desktop client that runs outside the main form. It adds
 * Smart Sizing, Smart Reconnect, Reconnect and Embedded items to the window's system menu and
 * catches their WM_SYSCOMMAND messages in WndProc. Those clicks, and the system Maximize and
 * Restore commands, come out as events for the owner to handle. PreviousWindowState holds the last
 * non-minimized state and is updated by the Resize handler and by the On* raisers. The owner uses
 * it, along with AfterFormResized, to react to state changes and finished drags.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Timers;
using System.Windows.Forms;

namespace gallelia.RoyalTS.RemoteDesktop
{
    public class FormExternalClient : Form
    {
        #region DataMembers

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Set on every Resize and cleared at ResizeEnd. A drag therefore raises AfterFormResized
        /// once at its end, and a plain move, which also ends in ResizeEnd, raises nothing.
        /// </summary>
        public bool IsFormResizing = false;
        /// <summary>
        /// Defaults to Normal, the enum's zero value, and is never set to Minimized by this class.
        /// </summary>
        public FormWindowState PreviousWindowState;

        /// <summary>
        /// Backing fields for the menu toggles. The setters do not update the menu checkmarks, so
        /// Load or the Set*CheckBox methods must sync them.
        /// </summary>
        bool smartReconnect;
        bool smartSizing;

        [StructLayout(LayoutKind.Sequential)]
        public struct MENUITEMINFO
        {
            public UInt32 cbSize;
            public UInt32 fMask;
            public UInt32 fType;
            public UInt32 fState;
            public int wID;
            public int hSubMenu;
            public int hbmpChecked;
            public int hbmpUnchecked;
            public int dwItemData;
            [MarshalAs(UnmanagedType.LPTStr)]
            public String dwTypeData;
            public UInt32 cch;
            public int hbmpItem;
        };

        [DllImport("user32.dll")]
        static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);

        [DllImport("user32.dll")]
        static extern bool InsertMenu(IntPtr hMenu, Int32 wPosition, Int32 wFlags, Int32 wIDNewItem, String lpNewItem);

        [DllImport("user32.dll")]
        static extern UInt32 CheckMenuItem(IntPtr hMenu, UInt32 uItem, UInt32 uCheck);

        const Int32 MF_STRING = 0x00000000;
        const Int32 MF_BYPOSITION = 0x00000400;
        const Int32 MF_SEPARATOR = 0x00000800;

        const Int32 MF_CHECKED = 0x00000008;
        const Int32 MF_UNCHECKED = 0x00000000;

        const Int32 MIIM_STATE = 0x00000001;

        const Int32 SC_MAXIMIZE = 0xF030;
        const Int32 SC_RESTORE = 0xF120;

        const Int32 WM_SYSCOMMAND = 0x0112;

        /// <summary>
        /// Custom command IDs sit well below the system SC_ range, so WndProc can compare them at
        /// full value without clashing with SC_MAXIMIZE or SC_RESTORE.
        /// </summary>
        const Int32 SysMenuID_SmartSizing = 1000;
        const Int32 SysMenuID_SmartReconnect = 1001;
        const Int32 SysMenuID_Reconnect = 1002;
        const Int32 SysMenuID_EmbedSession = 1003;

        #endregion

        #region Constructors

        public FormExternalClient()
        {
            InitializeComponent();

            smartReconnect = false;
            smartSizing = false;

            // Add SmartSizing, SmartReconnect, Reconnect and Embedded prompt to the system menu and the seperators before and after.
            IntPtr ptrToSysMenu = GetSystemMenu(this.Handle, false);
            // Each insert uses the next position, so the items appear in this order. On a standard
            // system menu, position 5 puts them after Maximize and before the existing separator
            // and Close.
            InsertMenu(ptrToSysMenu, 5, MF_BYPOSITION | MF_SEPARATOR, 0, string.Empty);
            InsertMenu(ptrToSysMenu, 6, MF_BYPOSITION, SysMenuID_SmartSizing, "Smart Sizing");
            InsertMenu(ptrToSysMenu, 7, MF_BYPOSITION, SysMenuID_SmartReconnect, "Smart Reconnect");
            InsertMenu(ptrToSysMenu, 8, MF_BYPOSITION | MF_SEPARATOR, 0, string.Empty);
            InsertMenu(ptrToSysMenu, 9, MF_BYPOSITION, SysMenuID_Reconnect, "Reconnect");
            InsertMenu(ptrToSysMenu, 10, MF_BYPOSITION | MF_SEPARATOR, 0, string.Empty);
            InsertMenu(ptrToSysMenu, 11, MF_BYPOSITION, SysMenuID_EmbedSession, "Window Mode: Embedded");
        }

        #endregion

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormExternalClient));
            this.SuspendLayout();
            // 
            // FormExternalClient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormExternalClient";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.ExternalClient_Load);
            this.Resize += new System.EventHandler(this.ExternalClient_Resize);
            this.ResizeEnd += new System.EventHandler(this.ExternalClient_ResizeEnd);
            this.ResumeLayout(false);
        }

        #endregion

        #region Properties

        public bool SmartReconnect
        {
            get { return smartReconnect; }

            set
            {
                smartReconnect = value;
            }
        }

        public bool SmartSizing
        {
            get { return smartSizing; }

            set
            {
                smartSizing = value;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Applies any SmartReconnect or SmartSizing values set before the form was shown to the
        /// menu checkmarks.
        /// </summary>
        private void ExternalClient_Load(object sender, EventArgs e)
        {
            SetSmartReconnectCheckBox(SmartReconnect);
            SetSmartSizingCheckBox(SmartSizing);
        }

        private void ExternalClient_Resize(object sender, EventArgs e)
        {
            IsFormResizing = true;

            // Example: coming back from Maximized to Normal, the form is moved to RestoreBounds'
            // corner and AfterFormResized fires. PreviousWindowState then becomes Normal.
            if (PreviousWindowState != FormWindowState.Normal)
            {
                if (WindowState == FormWindowState.Normal)
                {
                    // To fix issue with previous minimized window no resizing and the previous maximized window not having the previous restore window position we set the position to do the magic.
                    this.Left = RestoreBounds.Left;
                    this.Top = RestoreBounds.Top;
                }
            }

            // A state change is reported at once, without waiting for ResizeEnd.
            if (PreviousWindowState != WindowState)
            {
                OnAfterFormResized(new EventArgs());
            }

            // Minimized is skipped, so restoring from a minimize is compared with the state the
            // form had before it was minimized.
            if (WindowState != FormWindowState.Minimized)
            {
                PreviousWindowState = WindowState;
            }
        }

        private void ExternalClient_ResizeEnd(object sender, EventArgs e)
        {
            if (IsFormResizing)
            {
                IsFormResizing = false;
                OnAfterFormResized(new EventArgs());
            }
        }

        #endregion

        #region Functions

        public void SetSmartReconnectCheckBox(bool isChecked)
        {
            IntPtr ptrToSysMenu = GetSystemMenu(this.Handle, false);
            // The item is found by its command ID, because MF_BYPOSITION is not passed.
            CheckMenuItem(ptrToSysMenu, SysMenuID_SmartReconnect, (UInt32)(isChecked ? MF_CHECKED : MF_UNCHECKED));
        }

        public void SetSmartSizingCheckBox(bool isChecked)
        {
            IntPtr ptrToSysMenu = GetSystemMenu(this.Handle, false);
            CheckMenuItem(ptrToSysMenu, SysMenuID_SmartSizing, (UInt32)(isChecked ? MF_CHECKED : MF_UNCHECKED));
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_SYSCOMMAND)
            {
                // The SC_ cases are compared without the low four bits, which the system uses
                // internally. The added items are compared by their full ID.
                int id = m.WParam.ToInt32();
                // Example: a WParam of 0xF032 masks to 0xF030, which is SC_MAXIMIZE. A custom ID
                // such as 1000 masks to 992, matches neither, and stays whole.
                if ((id & 0xFFF0) == SC_MAXIMIZE || (id & 0xFFF0) == SC_RESTORE)
                {
                    id &= 0xFFF0;
                }

                switch (id)
                {
                    case SC_MAXIMIZE:
                        OnMaximizeClicked(new EventArgs());
                        // Returning here skips base.WndProc, so the window does not maximize or
                        // restore by itself. Subscribers of MaximizeClicked and RestoreClicked
                        // must change the state themselves.
                        return;

                    case SC_RESTORE:
                        OnRestoreClicked(new EventArgs());
                        return;

                    case SysMenuID_SmartSizing:
                        // The custom items flip their flag, update the checkmark and raise the
                        // event. They then fall through to base.WndProc like every unmatched
                        // message.
                        SmartSizing = !SmartSizing;
                        SetSmartSizingCheckBox(SmartSizing);
                        OnSmartSizingClicked(new EventArgs());
                        break;

                    case SysMenuID_SmartReconnect:
                        SmartReconnect = !SmartReconnect;
                        SetSmartReconnectCheckBox(SmartReconnect);
                        OnSmartReconnectClicked(new EventArgs());
                        break;

                    case SysMenuID_Reconnect:
                        OnReconnectClicked(new EventArgs());
                        break;

                    case SysMenuID_EmbedSession:
                        OnEmbedSessionClicked(new EventArgs());
                        break;
                }
            }

            base.WndProc(ref m);
        }

        #endregion

        #region Event handling

        /// <summary>
        /// Each event starts with an empty handler, so raising it never needs a null check.
        /// </summary>
        public event MaximizeClickedEventHandler MaximizeClicked = delegate { };

        public event RestoreClickedEventHandler RestoreClicked = delegate { };

        public event SmartSizingClickedEventHandler SmartSizingClicked = delegate { };

        public event SmartReconnectClickedEventHandler SmartReconnectClicked = delegate { };

        public event ReconnectClickedEventHandler ReconnectClicked = delegate { };

        public event EmbedSessionClickedEventHandler EmbedSessionClicked = delegate { };

        public event AfterFormResizedEventHandler AfterFormResized = delegate { };

        /// <summary>
        /// The current state is stored before subscribers run, so they can read the state from
        /// before their own change.
        /// </summary>
        protected virtual void OnMaximizeClicked(EventArgs e)
        {
            if (WindowState != FormWindowState.Minimized)
            {
                PreviousWindowState = WindowState;
            }

            MaximizeClicked(this, e);
        }

        protected virtual void OnRestoreClicked(EventArgs e)
        {
            if (WindowState != FormWindowState.Minimized)
            {
                PreviousWindowState = WindowState;
            }

            RestoreClicked(this, e);
        }

        protected virtual void OnSmartSizingClicked(EventArgs e)
        {
            SmartSizingClicked(this, e);
        }

        protected virtual void OnSmartReconnectClicked(EventArgs e)
        {
            SmartReconnectClicked(this, e);
        }

        protected virtual void OnReconnectClicked(EventArgs e)
        {
            ReconnectClicked(this, e);
        }

        protected virtual void OnEmbedSessionClicked(EventArgs e)
        {
            if (WindowState != FormWindowState.Minimized)
            {
                PreviousWindowState = WindowState;
            }

            EmbedSessionClicked(this, e);
        }

        protected virtual void OnAfterFormResized(EventArgs e)
        {
            if (WindowState != FormWindowState.Minimized)
            {
                PreviousWindowState = WindowState;
            }

            AfterFormResized(this, e);
        }

        #endregion
    }
}
