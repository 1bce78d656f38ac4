/*
 * Fills a set of labels with the link data of the adapter that WlanHandler's VAdapter returns,
 * once, when the form loads. The constructor replaces the designer's English captions with strings
 * from the shared ResourceManager. The Load handler then writes the adapter name, the SSID and a
 * diagnostic record read through DiagLib, from which it takes the wireless modes and the receive
 * level. It stops early when there is no adapter or no connected link, so later labels stay empty.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using Pritebex.DCWlan;
using Pritebex.DCWlan.DiagLib;

namespace Client
{
    /// <summary>
    /// Shows the diagnostic data of the chosen adapter's link.
    /// </summary>
    public class AnalyseDlg : ClickableBitmapDlg
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblCaption;
        private System.Windows.Forms.Label lblAdapterTitle;
        private System.Windows.Forms.Label lblAdapter;
        private System.Windows.Forms.Label lblSsidTitle;
        private System.Windows.Forms.Label lblSsid;
        private System.Windows.Forms.Label lblRssiTitle;
        private System.Windows.Forms.Label lblRssi;
        private System.Windows.Forms.Label lblModeTitle;
        private System.Windows.Forms.Label lblMode;

        /// <summary>
        /// GetString returns null for a key it doesn't find, and a label given null shows no text.
        /// </summary>
        private System.Resources.ResourceManager rm = Client.ClientConfig.StringResourceManager;

        public AnalyseDlg()
            : base()
        {
            InitializeComponent();

            // Puts the base class's close label near the right edge of the 360-pixel-wide client
            // area.
            SetCloseButtonPosition(338, 4);

            // Must follow InitializeComponent, because the labels exist only from then on.
            LoadStringResources();
        }

        private void LoadStringResources()
        {
            this.lblCaption.Text = rm.GetString("AnalyseDlgCaption");
            this.lblAdapterTitle.Text = rm.GetString("AnalyseDlgAdapter");
            this.lblSsidTitle.Text = rm.GetString("NewProfileDlgSsid");
            this.lblRssiTitle.Text = rm.GetString("AnalyseDlgRssi");
            this.lblModeTitle.Text = rm.GetString("AnalyseDlgMode");
        }

        private void AnalyseDlg_Load(object sender, EventArgs e)
        {
            try
            {
                DCAdapter adapter = WlanHandler.GetInstance().VAdapter;

                if (adapter == null)
                {
                    lblAdapter.Text = rm.GetString("NoAdapter");
                    return;
                }

                lblAdapter.Text = adapter.dcAdapterName;

                // As in the main window, a connecting adapter has no link to analyse yet.
                if (adapter.connectionStatus != DCConnectionStatus.DCAdapterConnected)
                {
                    lblSsid.Text = rm.GetString("NoConnection");
                    return;
                }

                lblSsid.Text = adapter.currentSSID;

                DC_DIAGNOSTICDATA dcDiagData = new DC_DIAGNOSTICDATA();
                // The call's return value is ignored; the fields read below come from dcDiagData
                // after it returns.
                new DiagLib().DiagGetDiagnosticData(adapter.dcAdapterGuid, dcDiagData);

                // DC_WIRELESSMODE has no [Flags], so a combined value is taken bit by bit, each
                // member named by the string of its own name.
                string modes = "";
                foreach (DC_WIRELESSMODE mode in Enum.GetValues(typeof(DC_WIRELESSMODE)))
                {
                    // Example: with dcWirelessMode = 5 and members of value 1 and 4, both names
                    // are listed, one per line. A member of value 0 never passes this test.
                    if ((dcDiagData.dcWirelessMode & mode) != 0)
                    {
                        modes = modes + rm.GetString(mode.ToString()) + Environment.NewLine;
                    }
                }
                // TrimEnd drops the newline the loop leaves after the last mode.
                lblMode.Text = modes.TrimEnd();

                // The number and the localized unit string are joined with no space between them.
                lblRssi.Text = dcDiagData.lRcvRssi + rm.GetString("dBm");
            }
            catch (Exception ex)
            {
                // A failure is only written to the console, and the labels set before it keep
                // their text.
                System.Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.lblCaption = new System.Windows.Forms.Label();
            this.lblAdapterTitle = new System.Windows.Forms.Label();
            this.lblAdapter = new System.Windows.Forms.Label();
            this.lblSsidTitle = new System.Windows.Forms.Label();
            this.lblSsid = new System.Windows.Forms.Label();
            this.lblRssiTitle = new System.Windows.Forms.Label();
            this.lblRssi = new System.Windows.Forms.Label();
            this.lblModeTitle = new System.Windows.Forms.Label();
            this.lblMode = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblCaption
            // 
            this.lblCaption.AutoSize = true;
            this.lblCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblCaption.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblCaption.Location = new System.Drawing.Point(150, 5);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.TabIndex = 0;
            this.lblCaption.Text = "Link Analysis";
            // 
            // lblAdapterTitle
            // 
            this.lblAdapterTitle.AutoSize = true;
            this.lblAdapterTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblAdapterTitle.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblAdapterTitle.Location = new System.Drawing.Point(18, 40);
            this.lblAdapterTitle.Name = "lblAdapterTitle";
            this.lblAdapterTitle.TabIndex = 1;
            this.lblAdapterTitle.Text = "Adapter";
            // 
            // lblAdapter
            // 
            this.lblAdapter.AutoSize = true;
            this.lblAdapter.BackColor = System.Drawing.Color.Transparent;
            this.lblAdapter.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblAdapter.Location = new System.Drawing.Point(110, 40);
            this.lblAdapter.Name = "lblAdapter";
            this.lblAdapter.TabIndex = 2;
            // 
            // lblSsidTitle
            // 
            this.lblSsidTitle.AutoSize = true;
            this.lblSsidTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblSsidTitle.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblSsidTitle.Location = new System.Drawing.Point(18, 64);
            this.lblSsidTitle.Name = "lblSsidTitle";
            this.lblSsidTitle.TabIndex = 3;
            this.lblSsidTitle.Text = "SSID";
            // 
            // lblSsid
            // 
            this.lblSsid.AutoSize = true;
            this.lblSsid.BackColor = System.Drawing.Color.Transparent;
            this.lblSsid.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblSsid.Location = new System.Drawing.Point(110, 64);
            this.lblSsid.Name = "lblSsid";
            this.lblSsid.TabIndex = 4;
            // 
            // lblRssiTitle
            // 
            this.lblRssiTitle.AutoSize = true;
            this.lblRssiTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblRssiTitle.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblRssiTitle.Location = new System.Drawing.Point(18, 88);
            this.lblRssiTitle.Name = "lblRssiTitle";
            this.lblRssiTitle.TabIndex = 5;
            this.lblRssiTitle.Text = "Receive Level";
            // 
            // lblRssi
            // 
            this.lblRssi.AutoSize = true;
            this.lblRssi.BackColor = System.Drawing.Color.Transparent;
            this.lblRssi.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblRssi.Location = new System.Drawing.Point(110, 88);
            this.lblRssi.Name = "lblRssi";
            this.lblRssi.TabIndex = 6;
            // 
            // lblModeTitle
            // 
            this.lblModeTitle.AutoSize = true;
            this.lblModeTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblModeTitle.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblModeTitle.Location = new System.Drawing.Point(18, 112);
            this.lblModeTitle.Name = "lblModeTitle";
            this.lblModeTitle.TabIndex = 7;
            this.lblModeTitle.Text = "Wireless Mode";
            // 
            // lblMode
            // 
            this.lblMode.AutoSize = true;
            this.lblMode.BackColor = System.Drawing.Color.Transparent;
            this.lblMode.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblMode.Location = new System.Drawing.Point(110, 112);
            this.lblMode.Name = "lblMode";
            this.lblMode.TabIndex = 8;
            // 
            // AnalyseDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Client.Properties.Resources.AnalyzeDialog_bg;
            this.ClientSize = new System.Drawing.Size(360, 240);
            this.ControlBox = false;
            this.Controls.Add(this.lblMode);
            this.Controls.Add(this.lblModeTitle);
            this.Controls.Add(this.lblRssi);
            this.Controls.Add(this.lblRssiTitle);
            this.Controls.Add(this.lblSsid);
            this.Controls.Add(this.lblSsidTitle);
            this.Controls.Add(this.lblAdapter);
            this.Controls.Add(this.lblAdapterTitle);
            this.Controls.Add(this.lblCaption);
            this.Name = "AnalyseDlg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AnalyseDlg";
            this.Load += new System.EventHandler(this.AnalyseDlg_Load);
            this.Controls.SetChildIndex(this.lblClose, 0);
            this.Controls.SetChildIndex(this.lblCaption, 0);
            this.Controls.SetChildIndex(this.lblAdapterTitle, 0);
            this.Controls.SetChildIndex(this.lblAdapter, 0);
            this.Controls.SetChildIndex(this.lblSsidTitle, 0);
            this.Controls.SetChildIndex(this.lblSsid, 0);
            this.Controls.SetChildIndex(this.lblRssiTitle, 0);
            this.Controls.SetChildIndex(this.lblRssi, 0);
            this.Controls.SetChildIndex(this.lblModeTitle, 0);
            this.Controls.SetChildIndex(this.lblMode, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
