/*
 * Provides a base form that runs a server from the notification area. The tray menu starts, stops
 * or shuts the server down, and a left click on the tray icon minimizes or restores the form. The
 * DoStartServer, DoStopServer and DoShutdownServer wrappers call the virtual StartServer,
 * StopServer, ShutdownServer and IsServerActive members that derived forms override. They also
 * keep the menu text and tray tooltip in step with the server's state. A one-time balloon on
 * minimize is controlled by the ShowBalloonTip property and, on Windows only, by a flag stored
 * under HKEY_CURRENT_USER.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Microsoft.Win32;
using System.Net.Sockets;
using BranoMex.SDK.ZeroConf.Server;

namespace BranoMex.SDK.Forms
{
	public class ServerBaseForm : Form
	{
		private System.Windows.Forms.ContextMenuStrip contextMenu;
		private System.Windows.Forms.ToolStripMenuItem ServerControlMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ServerShutdownMenuItem;
		private System.Windows.Forms.NotifyIcon notifyIcon;
		private System.Windows.Forms.ToolStripMenuItem AboutMenuItem;
		/// <summary>
		/// Set once by the static constructor. It gates all registry access and whether the form
		/// leaves the taskbar when minimized.
		/// </summary>
		private static readonly bool IsServerStartedInWindows;
		private string fServerName;
		private bool fShowBalloonTip;
		private string fShowBalloonFlagRegistryKey;

		private System.ComponentModel.IContainer components = null;

		public ServerBaseForm()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();

            this.AboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ServerControlMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ServerShutdownMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);

            var toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            var toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripSeparator
            // 
            toolStripSeparator.Size = new System.Drawing.Size(126, 6);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Size = new System.Drawing.Size(126, 6);
            // 
            // AboutMenuItem
            // 
            this.AboutMenuItem.Enabled = false;
            this.AboutMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.AboutMenuItem.Size = new System.Drawing.Size(129, 22);
            this.AboutMenuItem.Text = "SERVER NAME";
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AboutMenuItem,
            toolStripSeparator,
            this.ServerControlMenuItem,
            toolStripSeparator1,
            this.ServerShutdownMenuItem});
            this.contextMenu.ShowImageMargin = false;
            this.contextMenu.Size = new System.Drawing.Size(130, 82);
            // 
            // ServerControlMenuItem
            // 
            this.ServerControlMenuItem.Size = new System.Drawing.Size(129, 22);
            this.ServerControlMenuItem.Text = "Start server";
            this.ServerControlMenuItem.Click += new System.EventHandler(this.ServerControlMenuItem_Click);
            // 
            // ServerShutdownMenuItem
            // 
            this.ServerShutdownMenuItem.Size = new System.Drawing.Size(129, 22);
            this.ServerShutdownMenuItem.Text = "Shutdown";
            this.ServerShutdownMenuItem.Click += new System.EventHandler(this.ServerShutdownMenuItem_Click);
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.contextMenu;
            this.notifyIcon.Text = "RO SDK Server";
            this.notifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseClick);
            this.notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseClick);
            // 
            // ServerBaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 264);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Text = "ServerBaseForm";
            this.SizeChanged += new System.EventHandler(this.ServerBaseForm_SizeChanged);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ServerBaseForm_KeyPress);
            this.contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Disposing the designer components also disposes the tray icon and menu. The server is
        /// then stopped through DoStopServer, which does nothing when IsServerActive reports false.
        /// </summary>
        protected override void Dispose(bool aDisposing)
        {
            if (aDisposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                DoStopServer();
            }

            base.Dispose(aDisposing);
        }


		#region Windows.Forms Event wrappers

        private void ServerBaseForm_SizeChanged(object sender, EventArgs e)
        {
            FormAction_FormSizeChanged();
        }

        private void notifyIcon_MouseClick(object sender, MouseEventArgs e)
        {
            // The right button is left to the NotifyIcon, which opens contextMenu. Double-clicks
            // are routed here as well.
            if (e.Button == MouseButtons.Left)
            {
                FormAction_RestoreForm();
            }
        }

        private void ServerControlMenuItem_Click(object sender, EventArgs e)
        {
            // One menu item toggles the server, so its action depends on the current state and not
            // on its caption.
            if (IsServerActive)
            {
                DoStopServer();
            }
            else
            {
                DoStartServer();
            }
        }

        private void ServerShutdownMenuItem_Click(object sender, EventArgs e)
        {
            FormAction_CloseForm();
        }

        private void ServerBaseForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape key
            if (e.KeyChar == 27)
            {
                WindowState = FormWindowState.Minimized;
            }
        }
        #endregion

        #region DoXXX actions

        protected void DoStartServer()
        {
            // Starting an already active server restarts it rather than starting it twice.
            if (IsServerActive)
            {
                DoStopServer();
            }

            // The caption changes to "Stop server" only when StartServer reports success. The tray
            // icon below is shown either way.
            if (StartServer())
            {
                ServerControlMenuItem.Text = "Stop server";
            }

            // With no TrayIcon assigned, the form's own icon is used so the notification area
            // entry is visible.
            if (TrayIcon == null)
            {
                TrayIcon = this.Icon;
            }
            
            notifyIcon.Visible = true;
            notifyIcon.Text = ServerName;
        }

        protected void DoStopServer()
        {
            if (!IsServerActive)
            {
                return;
            }

            StopServer();

            ServerControlMenuItem.Text = "Start server";
            // The tooltip keeps the server name but marks it paused, for example "RO.SDK Server
            // (paused)".
            notifyIcon.Text = ServerName + " (paused)";
        }

        protected void DoShutdownServer()
        {
            ShutdownServer();
        }

        /// <summary>
        /// The base always reports active. DoStartServer therefore always stops first, and
        /// DoStopServer always calls StopServer, unless a derived form overrides this.
        /// </summary>
        protected virtual bool IsServerActive
        {
            get
            {
                return true;
            }
        }

        #endregion

       
        #region Balloon tip flag

        static ServerBaseForm()
        {
            PlatformID currentPlatform = Environment.OSVersion.Platform;

            // Win32NT, Win32S and Win32Windows count as Windows. Any other platform skips the
            // registry and never hides the taskbar button.
            IsServerStartedInWindows = currentPlatform == PlatformID.Win32NT || currentPlatform == PlatformID.Win32S || currentPlatform == PlatformID.Win32Windows;
        }

        /// <summary>
        /// Returns true when no key name is set, when the value is absent (default 1), or when
        /// anything throws. A missing key makes OpenSubKey return null and ends in the catch.
        /// Returns false off Windows or when the stored value is not 1.
        /// </summary>
        private bool ReadShowBalloonFlag()
        {
            if (!IsServerStartedInWindows)
            {
                return false;
            }

            try
            {
                if (string.IsNullOrEmpty(ShowBalloonFlagRegistryKey))
                {
                    return true;
                }

                int showBalloon = 1;

                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(ShowBalloonFlagRegistryKey);

                showBalloon = (int)registryKey.GetValue("ShowBalloonTip", 1);

                return showBalloon == 1;
            }
            catch
            {
                return true;
            }
        }

        /// <summary>
        /// Creates the key under HKEY_CURRENT_USER when needed and stores 1 or 0 as a DWORD.
        /// Failures are swallowed, so the balloon may appear again on a later run.
        /// </summary>
        private void WriteShowBalloonFlag(bool aFlag)
        {
            if (!IsServerStartedInWindows)
            {
                return;
            }

            try
            {
                if (string.IsNullOrEmpty(ShowBalloonFlagRegistryKey))
                {
                    return;
                }

                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(ShowBalloonFlagRegistryKey, true);

                if (registryKey == null)
                {
                    registryKey = Registry.CurrentUser.CreateSubKey(ShowBalloonFlagRegistryKey);
                }

                registryKey.SetValue("ShowBalloonTip", aFlag ? 1 : 0, RegistryValueKind.DWord);
            }
            catch
            {
            }
        }

        #endregion

        #region Form Actions

        private void FormAction_FormSizeChanged()
        {
            // On Windows a minimized form lives only in the tray. Elsewhere it stays in the
            // taskbar, since the tray may be unavailable.
            ShowInTaskbar = IsServerStartedInWindows ? WindowState != FormWindowState.Minimized : true;

            if (WindowState != FormWindowState.Minimized)
            {
                return;
            }

            // Example: on the first minimize with ShowBalloonTip true and no stored value, the
            // flag reads 1, the balloon shows for 2000 ms and 0 is written. Later runs read 0 and
            // skip it.
            if (ShowBalloonTip)
            {
                if (ReadShowBalloonFlag())
                {
                    notifyIcon.ShowBalloonTip(2000, string.Empty, ServerName, ToolTipIcon.None);

                    WriteShowBalloonFlag(false);
                }

                // Cleared even when the registry suppressed the balloon, so it is tried at most
                // once per form instance.
                this.ShowBalloonTip = false;
            }
        }

        private void FormAction_RestoreForm()
        {
            // Toggles the window: minimized becomes Normal, and any other state becomes minimized.
            WindowState = (WindowState == FormWindowState.Minimized) ? FormWindowState.Normal : FormWindowState.Minimized;
            ShowInTaskbar = IsServerStartedInWindows ? WindowState != FormWindowState.Minimized : true;
        }

        private void FormAction_CloseForm()
        {
            // The server is shut down before Close so the later Dispose finds nothing left to
            // stop.
            DoShutdownServer();
            Close();
        }
        #endregion

        #region Properties

        [System.ComponentModel.Category("Appearance")]
        public System.Drawing.Icon TrayIcon
        {
            get { return this.notifyIcon.Icon; }
            set { this.notifyIcon.Icon = value; }
        }

        [Category("Appearance")]
        [DefaultValue("RO.SDK Server")]
        public string ServerName
        {
            get { return fServerName; }
            // The name is mirrored into the tray tooltip and the disabled title item of the menu.
            set
            {
                fServerName = value;
                notifyIcon.Text = value;
                AboutMenuItem.Text = value;
            }
        }

        [Category("Appearance")]
        [DefaultValue(false)]
        public bool ShowBalloonTip
        {
            get { return this.fShowBalloonTip; }
            set { fShowBalloonTip = value; }
        }

        [Category("Appearance")]
        [DefaultValue("")]
        public string ShowBalloonFlagRegistryKey
        {
            get { return fShowBalloonFlagRegistryKey; }
            set { fShowBalloonFlagRegistryKey = value; }
        }

        #endregion

        /// <summary>
        /// Returning false leaves the menu caption at "Start server".
        /// </summary>
        protected virtual bool StartServer()
        {
            return true;
        }

        protected virtual void StopServer()
		{
		}

		/// <summary>
		/// By default shutting down only stops the server.
		/// </summary>
		protected virtual void ShutdownServer()
		{
			StopServer();
		}
	}
}
