using System.Resources;
namespace Client
{
    partial class ClientDlg
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ResourceManager rm = ClientConfig.StringResourceManager;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientDlg));
            this.pbSignal = new System.Windows.Forms.PictureBox();
            this.lblConnection = new System.Windows.Forms.Label();
            this.lblRxRate = new System.Windows.Forms.Label();
            this.lblTxRate = new System.Windows.Forms.Label();
            this.lblMinimize = new System.Windows.Forms.Label();
            this.lblScan = new System.Windows.Forms.Label();
            this.lblConfigure = new System.Windows.Forms.Label();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openClientUtilityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.lblSignal = new System.Windows.Forms.Label();
            this.lblCaption = new System.Windows.Forms.Label();
            this.lblAdapter = new System.Windows.Forms.Label();
            this.timerStartup = new System.Windows.Forms.Timer(this.components);
            this.pbDevice = new System.Windows.Forms.PictureBox();
            this.lblAnalyse = new System.Windows.Forms.Label();
            this.lblPower = new System.Windows.Forms.Label();
            this.pbPower = new System.Windows.Forms.PictureBox();
            this.pbIcon = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbSignal)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // lblClose
            // 
            resources.ApplyResources(this.lblClose, "lblClose");
            // 
            // pbSignal
            // 
            resources.ApplyResources(this.pbSignal, "pbSignal");
            this.pbSignal.Image = global::Client.Properties.Resources.signal_00;
            this.pbSignal.Name = "pbSignal";
            this.pbSignal.TabStop = false;
            // 
            // lblConnection
            // 
            resources.ApplyResources(this.lblConnection, "lblConnection");
            this.lblConnection.BackColor = System.Drawing.Color.Transparent;
            this.lblConnection.ForeColor = System.Drawing.Color.White;
            this.lblConnection.Name = "lblConnection";
            // 
            // lblRxRate
            // 
            resources.ApplyResources(this.lblRxRate, "lblRxRate");
            this.lblRxRate.BackColor = System.Drawing.Color.Transparent;
            this.lblRxRate.ForeColor = System.Drawing.Color.White;
            this.lblRxRate.Name = "lblRxRate";
            // 
            // lblTxRate
            // 
            resources.ApplyResources(this.lblTxRate, "lblTxRate");
            this.lblTxRate.BackColor = System.Drawing.Color.Transparent;
            this.lblTxRate.ForeColor = System.Drawing.Color.White;
            this.lblTxRate.Name = "lblTxRate";
            // 
            // lblMinimize
            // 
            this.lblMinimize.Image = global::Client.Properties.Resources.button_min_up;
            resources.ApplyResources(this.lblMinimize, "lblMinimize");
            this.lblMinimize.MaximumSize = new System.Drawing.Size(15, 14);
            this.lblMinimize.MinimumSize = new System.Drawing.Size(15, 14);
            this.lblMinimize.Name = "lblMinimize";
            this.lblMinimize.MouseLeave += new System.EventHandler(this.lblMinimize_MouseLeave);
            this.lblMinimize.Click += new System.EventHandler(this.lblMinimize_Click);
            this.lblMinimize.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblMinimize_MouseDown);
            this.lblMinimize.MouseHover += new System.EventHandler(this.lblMinimize_MouseHover);
            this.lblMinimize.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblMinimize_MouseUp);
            this.lblMinimize.MouseEnter += new System.EventHandler(this.lblMinimize_MouseEnter);
            // 
            // lblScan
            // 
            this.lblScan.Image = global::Client.Properties.Resources.button_scan_up;
            resources.ApplyResources(this.lblScan, "lblScan");
            this.lblScan.MaximumSize = new System.Drawing.Size(136, 24);
            this.lblScan.MinimumSize = new System.Drawing.Size(136, 24);
            this.lblScan.Name = "lblScan";
            this.lblScan.MouseLeave += new System.EventHandler(this.lblScan_MouseLeave);
            this.lblScan.Click += new System.EventHandler(this.lblScan_Click);
            this.lblScan.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblScan_MouseDown);
            this.lblScan.MouseHover += new System.EventHandler(this.lblScan_MouseHover);
            this.lblScan.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblScan_MouseUp);
            this.lblScan.MouseEnter += new System.EventHandler(this.lblScan_MouseEnter);
            // 
            // lblConfigure
            // 
            this.lblConfigure.Image = global::Client.Properties.Resources.button_configure_up;
            resources.ApplyResources(this.lblConfigure, "lblConfigure");
            this.lblConfigure.MaximumSize = new System.Drawing.Size(136, 24);
            this.lblConfigure.MinimumSize = new System.Drawing.Size(136, 24);
            this.lblConfigure.Name = "lblConfigure";
            this.lblConfigure.MouseLeave += new System.EventHandler(this.lblConfigure_MouseLeave);
            this.lblConfigure.Click += new System.EventHandler(this.lblConfigure_Click);
            this.lblConfigure.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblConfigure_MouseDown);
            this.lblConfigure.MouseHover += new System.EventHandler(this.lblConfigure_MouseHover);
            this.lblConfigure.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblConfigure_MouseUp);
            this.lblConfigure.MouseEnter += new System.EventHandler(this.lblConfigure_MouseEnter);
            // 
            // notifyIcon
            // 
            resources.ApplyResources(this.notifyIcon, "notifyIcon");
            this.notifyIcon.ContextMenuStrip = this.contextMenuStrip;
            this.notifyIcon.BalloonTipClosed += new System.EventHandler(this.notifyIcon_BalloonTipClosed);
            this.notifyIcon.MouseMove += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseMove);
            this.notifyIcon.Click += new System.EventHandler(this.notifyIcon_Click);
            this.notifyIcon.DoubleClick += new System.EventHandler(this.notifyIcon_DoubleClick);
            this.notifyIcon.BalloonTipShown += new System.EventHandler(this.notifyIcon_BalloonTipShown);
            this.notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseDoubleClick);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openClientUtilityToolStripMenuItem,
            this.configureToolStripMenuItem,
            this.scanToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            resources.ApplyResources(this.contextMenuStrip, "contextMenuStrip");
            // 
            // openClientUtilityToolStripMenuItem
            // 
            this.openClientUtilityToolStripMenuItem.Name = "openClientUtilityToolStripMenuItem";
            resources.ApplyResources(this.openClientUtilityToolStripMenuItem, "openClientUtilityToolStripMenuItem");
            this.openClientUtilityToolStripMenuItem.Click += new System.EventHandler(this.openClientUtilityToolStripMenuItem_Click);
            // 
            // configureToolStripMenuItem
            // 
            this.configureToolStripMenuItem.Name = "configureToolStripMenuItem";
            resources.ApplyResources(this.configureToolStripMenuItem, "configureToolStripMenuItem");
            this.configureToolStripMenuItem.Click += new System.EventHandler(this.configureToolStripMenuItem_Click);
            // 
            // scanToolStripMenuItem
            // 
            this.scanToolStripMenuItem.Name = "scanToolStripMenuItem";
            resources.ApplyResources(this.scanToolStripMenuItem, "scanToolStripMenuItem");
            this.scanToolStripMenuItem.Click += new System.EventHandler(this.scanToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 3000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // lblSignal
            // 
            resources.ApplyResources(this.lblSignal, "lblSignal");
            this.lblSignal.BackColor = System.Drawing.Color.Transparent;
            this.lblSignal.ForeColor = System.Drawing.Color.White;
            this.lblSignal.Name = "lblSignal";
            // 
            // lblCaption
            // 
            resources.ApplyResources(this.lblCaption, "lblCaption");
            this.lblCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblCaption.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblCaption.Name = "lblCaption";
            // 
            // lblAdapter
            // 
            resources.ApplyResources(this.lblAdapter, "lblAdapter");
            this.lblAdapter.BackColor = System.Drawing.Color.Transparent;
            this.lblAdapter.ForeColor = System.Drawing.Color.White;
            this.lblAdapter.MaximumSize = new System.Drawing.Size(220, 15);
            this.lblAdapter.Name = "lblAdapter";
            // 
            // timerStartup
            // 
            this.timerStartup.Enabled = true;
            this.timerStartup.Interval = 10;
            this.timerStartup.Tick += new System.EventHandler(this.timerStartup_Tick);
            // 
            // pbDevice
            // 
            resources.ApplyResources(this.pbDevice, "pbDevice");
            this.pbDevice.Name = "pbDevice";
            this.pbDevice.TabStop = false;
            // 
            // lblAnalyse
            // 
            this.lblAnalyse.Image = global::Client.Properties.Resources.button_analyze_up;
            resources.ApplyResources(this.lblAnalyse, "lblAnalyse");
            this.lblAnalyse.MaximumSize = new System.Drawing.Size(136, 24);
            this.lblAnalyse.MinimumSize = new System.Drawing.Size(136, 24);
            this.lblAnalyse.Name = "lblAnalyse";
            this.lblAnalyse.MouseLeave += new System.EventHandler(this.lblAnalyse_MouseLeave);
            this.lblAnalyse.Click += new System.EventHandler(this.lblAnalyse_Click);
            this.lblAnalyse.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblAnalyse_MouseDown);
            this.lblAnalyse.MouseHover += new System.EventHandler(this.lblAnalyse_MouseHover);
            this.lblAnalyse.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblAnalyse_MouseUp);
            this.lblAnalyse.MouseEnter += new System.EventHandler(this.lblAnalyse_MouseEnter);
            // 
            // lblPower
            // 
            resources.ApplyResources(this.lblPower, "lblPower");
            this.lblPower.BackColor = System.Drawing.Color.Transparent;
            this.lblPower.ForeColor = System.Drawing.Color.White;
            this.lblPower.MaximumSize = new System.Drawing.Size(40, 14);
            this.lblPower.MinimumSize = new System.Drawing.Size(25, 14);
            this.lblPower.Name = "lblPower";
            // 
            // pbPower
            // 
            resources.ApplyResources(this.pbPower, "pbPower");
            this.pbPower.Image = global::Client.Properties.Resources.power_00;
            this.pbPower.InitialImage = global::Client.Properties.Resources.power_00;
            this.pbPower.Name = "pbPower";
            this.pbPower.TabStop = false;
            // 
            // pbIcon
            // 
            this.pbIcon.BackgroundImage = global::Client.Properties.Resources.landevio_icon;
            resources.ApplyResources(this.pbIcon, "pbIcon");
            this.pbIcon.Name = "pbIcon";
            this.pbIcon.TabStop = false;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Client.Properties.Resources.client_bg;
            this.ControlBox = false;
            this.Controls.Add(this.pbIcon);
            this.Controls.Add(this.pbPower);
            this.Controls.Add(this.lblPower);
            this.Controls.Add(this.lblAnalyse);
            this.Controls.Add(this.pbDevice);
            this.Controls.Add(this.lblAdapter);
            this.Controls.Add(this.lblCaption);
            this.Controls.Add(this.lblSignal);
            this.Controls.Add(this.lblConfigure);
            this.Controls.Add(this.lblScan);
            this.Controls.Add(this.lblMinimize);
            this.Controls.Add(this.lblTxRate);
            this.Controls.Add(this.lblRxRate);
            this.Controls.Add(this.lblConnection);
            this.Controls.Add(this.pbSignal);
            this.DoubleBuffered = true;
            this.Name = "ClientDlg";
            this.Deactivate += new System.EventHandler(this.ClientDlg_Deactivate);
            this.Load += new System.EventHandler(this.ClientDlg_Load);
            this.Activated += new System.EventHandler(this.ClientDlg_Activated);
            this.VisibleChanged += new System.EventHandler(this.ClientDlg_VisibleChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ClientDlg_FormClosing);
            this.Controls.SetChildIndex(this.lblClose, 0);
            this.Controls.SetChildIndex(this.pbSignal, 0);
            this.Controls.SetChildIndex(this.lblConnection, 0);
            this.Controls.SetChildIndex(this.lblRxRate, 0);
            this.Controls.SetChildIndex(this.lblTxRate, 0);
            this.Controls.SetChildIndex(this.lblMinimize, 0);
            this.Controls.SetChildIndex(this.lblScan, 0);
            this.Controls.SetChildIndex(this.lblConfigure, 0);
            this.Controls.SetChildIndex(this.lblSignal, 0);
            this.Controls.SetChildIndex(this.lblCaption, 0);
            this.Controls.SetChildIndex(this.lblAdapter, 0);
            this.Controls.SetChildIndex(this.pbDevice, 0);
            this.Controls.SetChildIndex(this.lblAnalyse, 0);
            this.Controls.SetChildIndex(this.lblPower, 0);
            this.Controls.SetChildIndex(this.pbPower, 0);
            this.Controls.SetChildIndex(this.pbIcon, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pbSignal)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pbSignal;
        private System.Windows.Forms.Label lblConnection;
        private System.Windows.Forms.Label lblRxRate;
        private System.Windows.Forms.Label lblTxRate;
        private System.Windows.Forms.Label lblMinimize;
        private System.Windows.Forms.Label lblScan;
        private System.Windows.Forms.Label lblConfigure;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Label lblSignal;
        private System.Windows.Forms.Label lblCaption;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem openClientUtilityToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.Label lblAdapter;
        private System.Windows.Forms.ToolStripMenuItem configureToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem scanToolStripMenuItem;
        private System.Windows.Forms.Timer timerStartup;
        private System.Windows.Forms.PictureBox pbDevice;
        private System.Windows.Forms.Label lblAnalyse;
        private System.Windows.Forms.Label lblPower;
        private System.Windows.Forms.PictureBox pbPower;
        private System.Windows.Forms.PictureBox pbIcon;
    }
}
