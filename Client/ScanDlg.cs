/*
 * Lists the networks reported by WlanHandler's current adapter, one row each with SSID, localized
 * network type and signal text, and opens NewProfileDlg for the selected row. The constructor
 * builds the controls, places the inherited close button and loads resource strings. The Load
 * handler then fills the list once.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using Pritebex.DCWlan;

namespace Client
{
    /// <summary>
    /// Lists the networks in range of the chosen adapter and makes a profile for one of them.
    /// </summary>
    public class ScanDlg : ClickableBitmapDlg
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblCaption;
        private System.Windows.Forms.Label lblAdapter;
        private System.Windows.Forms.ListView lvNetworks;
        private System.Windows.Forms.ColumnHeader colSsid;
        private System.Windows.Forms.ColumnHeader colNwType;
        private System.Windows.Forms.ColumnHeader colSignal;
        private System.Windows.Forms.Label btnNewProfile;

        /// <summary>
        /// The shared string table from ClientConfig, used for every fixed text in this dialog.
        /// </summary>
        private System.Resources.ResourceManager rm = Client.ClientConfig.StringResourceManager;

        /// <summary>
        /// The signal texts that ClientDlg shows, indexed by DCSignalStrength from None to
        /// Excellent; None shows no text.
        /// </summary>
        private static readonly string[] SignalKeys = { null, "Weak", "Good", "Strong", "Excellent" };

        public ScanDlg()
            : base()
        {
            // This must run first, because the later calls use controls that only exist once it
            // has created them.
            InitializeComponent();

            // Places the inherited close button near the right edge of the 420-pixel-wide client
            // area.
            SetCloseButtonPosition(398, 4);

            SetGenericButtonHandlers(btnNewProfile);

            LoadStringResources();
        }

        private void LoadStringResources()
        {
            // Replaces the designer's English defaults; the column headers reuse NewProfileDlg
            // keys.
            this.lblCaption.Text = rm.GetString("ScanDlgCaption");
            this.colSsid.Text = rm.GetString("NewProfileDlgSsid");
            this.colNwType.Text = rm.GetString("NewProfileDlgNwType");
            this.colSignal.Text = rm.GetString("ScanDlgSignal");

            this.btnNewProfile.Text = rm.GetString("BtnNewProfile");
        }

        private void ScanDlg_Load(object sender, EventArgs e)
        {
            try
            {
                // The adapter is read once; with no adapter, the list stays empty and the label
                // says so.
                DCAdapter adapter = WlanHandler.GetInstance().VAdapter;

                if (adapter == null)
                {
                    lblAdapter.Text = rm.GetString("NoAdapter");
                    return;
                }

                lblAdapter.Text = adapter.dcAdapterName;

                // Rows follow the adapter's list order with no deduplication, so an SSID reported
                // twice appears twice.
                foreach (DCNetwork network in adapter.networks)
                {
                    ListViewItem item = new ListViewItem(network.ssid);
                    // Any type other than Infrastructure is shown as ad hoc.
                    item.SubItems.Add(network.networkType == DCNetworkType.Infrastructure ?
                        rm.GetString("NewProfileDlgNwInfra") : rm.GetString("NewProfileDlgNwAdhoc"));
                    // The enum value is used directly as the index, so a strength of 3 picks
                    // "Strong". A value outside 0 to 4 throws, and the catch below ends the
                    // listing with the rows added so far.
                    string signalKey = SignalKeys[(int)network.signal.strength];
                    item.SubItems.Add(signalKey == null ? "" : rm.GetString(signalKey));
                    lvNetworks.Items.Add(item);
                }
            }
            catch (Exception ex)
            {
                // The error is only written to the console, and the dialog still opens with
                // whatever rows were added.
                System.Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// The new profile is named after the network unless the user changes it.
        /// </summary>
        private void btnNewProfile_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one row can be selected, and index 0 below is that
            // row.
            if (lvNetworks.SelectedItems.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show(rm.GetString("ScanDlgSelection"),
                    rm.GetString("ScanDlgNewProfileCaption"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string ssid = lvNetworks.SelectedItems[0].Text;

            NewProfileDlg n = new NewProfileDlg(ssid, ssid);
            n.ShowDialog();
            // A form shown with ShowDialog is hidden rather than disposed when it closes, so it is
            // disposed here.
            n.Dispose();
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
            this.lblAdapter = new System.Windows.Forms.Label();
            this.lvNetworks = new System.Windows.Forms.ListView();
            this.colSsid = new System.Windows.Forms.ColumnHeader();
            this.colNwType = new System.Windows.Forms.ColumnHeader();
            this.colSignal = new System.Windows.Forms.ColumnHeader();
            this.btnNewProfile = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblCaption
            // 
            this.lblCaption.AutoSize = true;
            this.lblCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblCaption.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblCaption.Location = new System.Drawing.Point(160, 5);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(98, 14);
            this.lblCaption.TabIndex = 0;
            this.lblCaption.Text = "Available Networks";
            // 
            // lblAdapter
            // 
            this.lblAdapter.AutoSize = true;
            this.lblAdapter.BackColor = System.Drawing.Color.Transparent;
            this.lblAdapter.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblAdapter.Location = new System.Drawing.Point(18, 30);
            this.lblAdapter.Name = "lblAdapter";
            this.lblAdapter.Size = new System.Drawing.Size(46, 14);
            this.lblAdapter.TabIndex = 1;
            // 
            // lvNetworks
            // 
            this.lvNetworks.BackColor = System.Drawing.Color.Gray;
            this.lvNetworks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colSsid,
            this.colNwType,
            this.colSignal});
            this.lvNetworks.FullRowSelect = true;
            this.lvNetworks.HideSelection = false;
            this.lvNetworks.Location = new System.Drawing.Point(18, 50);
            this.lvNetworks.MultiSelect = false;
            this.lvNetworks.Name = "lvNetworks";
            this.lvNetworks.Size = new System.Drawing.Size(384, 200);
            this.lvNetworks.TabIndex = 2;
            this.lvNetworks.UseCompatibleStateImageBehavior = false;
            this.lvNetworks.View = System.Windows.Forms.View.Details;
            // 
            // colSsid
            // 
            this.colSsid.Text = "SSID";
            this.colSsid.Width = 190;
            // 
            // colNwType
            // 
            this.colNwType.Text = "Network Type";
            this.colNwType.Width = 100;
            // 
            // colSignal
            // 
            this.colSignal.Text = "Signal";
            this.colSignal.Width = 90;
            // 
            // btnNewProfile
            // 
            this.btnNewProfile.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnNewProfile.Image = global::Client.Properties.Resources.generic_btn_up;
            this.btnNewProfile.Location = new System.Drawing.Point(331, 262);
            this.btnNewProfile.Name = "btnNewProfile";
            this.btnNewProfile.Size = new System.Drawing.Size(71, 23);
            this.btnNewProfile.TabIndex = 3;
            this.btnNewProfile.Text = "New Profile";
            this.btnNewProfile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNewProfile.Click += new System.EventHandler(this.btnNewProfile_Click);
            // 
            // ScanDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Client.Properties.Resources.ScanDialog_bg;
            this.ClientSize = new System.Drawing.Size(420, 300);
            this.ControlBox = false;
            this.Controls.Add(this.btnNewProfile);
            this.Controls.Add(this.lvNetworks);
            this.Controls.Add(this.lblAdapter);
            this.Controls.Add(this.lblCaption);
            this.Name = "ScanDlg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ScanDlg";
            this.Load += new System.EventHandler(this.ScanDlg_Load);
            this.Controls.SetChildIndex(this.lblClose, 0);
            this.Controls.SetChildIndex(this.lblCaption, 0);
            this.Controls.SetChildIndex(this.lblAdapter, 0);
            this.Controls.SetChildIndex(this.lvNetworks, 0);
            this.Controls.SetChildIndex(this.btnNewProfile, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
