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

        private System.Resources.ResourceManager rm = Client.ClientConfig.StringResourceManager;

        public AnalyseDlg()
            : base()
        {
            InitializeComponent();

            SetCloseButtonPosition(338, 4);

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
                new DiagLib().DiagGetDiagnosticData(adapter.dcAdapterGuid, dcDiagData);

                // DC_WIRELESSMODE has no [Flags], so a combined value is taken bit by bit, each
                // member named by the string of its own name.
                string modes = "";
                foreach (DC_WIRELESSMODE mode in Enum.GetValues(typeof(DC_WIRELESSMODE)))
                {
                    if ((dcDiagData.dcWirelessMode & mode) != 0)
                    {
                        modes = modes + rm.GetString(mode.ToString()) + Environment.NewLine;
                    }
                }
                lblMode.Text = modes.TrimEnd();

                lblRssi.Text = dcDiagData.lRcvRssi + rm.GetString("dBm");
            }
            catch (Exception ex)
            {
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

        private System.Windows.Forms.Label NewLabel(string name, int x, int y, int tabIndex)
        {
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            label.AutoSize = true;
            label.BackColor = System.Drawing.Color.Transparent;
            label.ForeColor = System.Drawing.SystemColors.ControlLight;
            label.Location = new System.Drawing.Point(x, y);
            label.Name = name;
            label.TabIndex = tabIndex;
            return label;
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCaption = NewLabel("lblCaption", 150, 5, 0);
            this.lblAdapterTitle = NewLabel("lblAdapterTitle", 18, 40, 1);
            this.lblAdapter = NewLabel("lblAdapter", 110, 40, 2);
            this.lblSsidTitle = NewLabel("lblSsidTitle", 18, 64, 3);
            this.lblSsid = NewLabel("lblSsid", 110, 64, 4);
            this.lblRssiTitle = NewLabel("lblRssiTitle", 18, 88, 5);
            this.lblRssi = NewLabel("lblRssi", 110, 88, 6);
            this.lblModeTitle = NewLabel("lblModeTitle", 18, 112, 7);
            this.lblMode = NewLabel("lblMode", 110, 112, 8);
            this.SuspendLayout();
            // 
            // AnalyseDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Client.Properties.Resources.AnalyzeDialog_bg;
            this.ClientSize = new System.Drawing.Size(360, 240);
            this.ControlBox = false;
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lblCaption,
            this.lblAdapterTitle,
            this.lblAdapter,
            this.lblSsidTitle,
            this.lblSsid,
            this.lblRssiTitle,
            this.lblRssi,
            this.lblModeTitle,
            this.lblMode});
            this.Name = "AnalyseDlg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AnalyseDlg";
            this.Load += new System.EventHandler(this.AnalyseDlg_Load);
            this.Controls.SetChildIndex(this.lblClose, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
