/*
 * Edits one DCProfile in a three-page dialog. Three image label-buttons switch the pages, since
 * the tab headers are hidden. The constructor copies the DCProfile's fields into a Profile,
 * ShowProfile loads that copy into the controls, and ShowPage(0) opens the General page. OK checks
 * the SSID, reads every control back into the Profile, writes those values onto the same DCProfile
 * and passes it to the current adapter's SetProfile. Only a save that succeeds closes the dialog
 * with DialogResult.OK. Cancel closes without touching the DCProfile.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pritebex.DCWlan;
using System.Resources;

namespace Client
{
    /// <summary>
    /// Dialog that shows an adapter's profile on three pages and, on OK, saves it on the adapter
    /// in the same place of its priority list.
    /// </summary>
    public class ProfileDlg : ClickableBitmapDlg
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblCaption;
        private System.Windows.Forms.Label btnBasic;
        private System.Windows.Forms.Label btnAdvanced;
        private System.Windows.Forms.Label btnSecurity;
        private Client.TabControlEx tabPages;
        private System.Windows.Forms.TabPage tabGeneral;
        private System.Windows.Forms.TabPage tabNetwork;
        private System.Windows.Forms.TabPage tabSecurity;
        private System.Windows.Forms.Label lblProfileName;
        private System.Windows.Forms.TextBox txtProfileName;
        private System.Windows.Forms.CheckBox chkAutoConnect;
        private System.Windows.Forms.Label lblSsid;
        private System.Windows.Forms.TextBox txtSsid;
        private System.Windows.Forms.Label lblNwType;
        private System.Windows.Forms.RadioButton rdoNwInfra;
        private System.Windows.Forms.RadioButton rdoNwAdhoc;
        private System.Windows.Forms.Label lblAuth;
        private System.Windows.Forms.ComboBox cboAuth;
        private System.Windows.Forms.Label lblEncryption;
        private System.Windows.Forms.ComboBox cboEncryption;
        private System.Windows.Forms.Label lblKeyType;
        private System.Windows.Forms.Panel pnlKeyType;
        private System.Windows.Forms.RadioButton rdoKeyHex;
        private System.Windows.Forms.RadioButton rdoKeyAscii;
        private System.Windows.Forms.RadioButton rdoKey1;
        private System.Windows.Forms.RadioButton rdoKey2;
        private System.Windows.Forms.RadioButton rdoKey3;
        private System.Windows.Forms.RadioButton rdoKey4;
        private System.Windows.Forms.TextBox txtKey1;
        private System.Windows.Forms.TextBox txtKey2;
        private System.Windows.Forms.TextBox txtKey3;
        private System.Windows.Forms.TextBox txtKey4;
        private System.Windows.Forms.Label btnOk;
        private System.Windows.Forms.Label btnCancel;

        /// <summary>
        /// The key controls in WEP key order, so the key index selects a pair.
        /// </summary>
        private System.Windows.Forms.RadioButton[] rdoKeys;
        /// <summary>
        /// Text boxes in the same order as rdoKeys; index i of both arrays is WEP key i and pairs
        /// with WepKeys[i] of the profile.
        /// </summary>
        private System.Windows.Forms.TextBox[] txtKeys;

        private ResourceManager rm = ClientConfig.StringResourceManager;

        /// <summary>
        /// The caller's profile. Only btnOk_Click changes it, and this dialog never disposes it.
        /// </summary>
        private DCProfile dcProfile;
        /// <summary>
        /// Working copy that stands between the controls and dcProfile.
        /// </summary>
        private Profile profile;

        public ProfileDlg(DCProfile dcProfile)
        {
            InitializeComponent();
            // Puts the close label near the right edge of the 501-pixel-wide client area.
            SetCloseButtonPosition(479, 4);
            SetGenericButtonHandlers(btnOk);
            SetGenericButtonHandlers(btnCancel);

            // Built before LoadStringResources, which captions the key radio buttons through
            // rdoKeys.
            rdoKeys = new RadioButton[] { rdoKey1, rdoKey2, rdoKey3, rdoKey4 };
            txtKeys = new TextBox[] { txtKey1, txtKey2, txtKey3, txtKey4 };

            // Also fills cboAuth and cboEncryption, which must hold their items before ShowProfile
            // sets their SelectedIndex.
            LoadStringResources();

            this.dcProfile = dcProfile;

            profile = new Profile();
            // The name is shown only. txtProfileName is read-only, and OK never writes the name
            // back.
            profile.Name = dcProfile.profileName;
            profile.AutoConnect = dcProfile.autoConnect;
            profile.Ssid = dcProfile.ssid;
            // A network type that is neither value leaves both radio buttons unchecked.
            profile.NwInfra = (dcProfile.networkType == DCNetworkType.Infrastructure);
            profile.NwAdhoc = (dcProfile.networkType == DCNetworkType.Adhoc);
            profile.AuthMethod = dcProfile.authMethod;
            profile.EncMethod = dcProfile.encryptionMethod;
            profile.KeyType = dcProfile.keyType;
            profile.WepKeys = dcProfile.wepKeys;
            profile.WepKeyIndex = dcProfile.wepKeyIndex;

            ShowProfile();
            // Opens on General and gives its button the on image.
            ShowPage(0);
        }

        private void LoadStringResources()
        {
            lblCaption.Text = rm.GetString("ProfileDlgCaption");
            btnBasic.Text = rm.GetString("ProfileDlgBasic");
            btnAdvanced.Text = rm.GetString("ProfileDlgAdvanced");
            btnSecurity.Text = rm.GetString("ProfileDlgSecurity");
            lblProfileName.Text = rm.GetString("NewProfileDlgProfileName");
            chkAutoConnect.Text = rm.GetString("NewProfileDlgAutoConnect");
            lblSsid.Text = rm.GetString("NewProfileDlgSsid");
            lblNwType.Text = rm.GetString("NewProfileDlgNwType");
            rdoNwInfra.Text = rm.GetString("NewProfileDlgNwInfra");
            rdoNwAdhoc.Text = rm.GetString("NewProfileDlgNwAdhoc");
            lblAuth.Text = rm.GetString("ProfileDlgAuth");
            lblEncryption.Text = rm.GetString("ProfileDlgEncryption");
            lblKeyType.Text = rm.GetString("ProfileDlgKeyType");
            rdoKeyHex.Text = rm.GetString("ProfileDlgKeyHex");
            rdoKeyAscii.Text = rm.GetString("ProfileDlgKeyAscii");
            btnOk.Text = rm.GetString("BtnOK");
            btnCancel.Text = rm.GetString("BtnCancel");

            // The items follow the order of DCAuthMethod and DCEncryptionMethod, so an item's
            // index is the method's value.
            cboAuth.Items.Add(rm.GetString("ProfileDlgAuthOpen"));
            cboAuth.Items.Add(rm.GetString("ProfileDlgAuthShared"));
            cboEncryption.Items.Add(rm.GetString("ProfileDlgEncNone"));
            cboEncryption.Items.Add(rm.GetString("ProfileDlgEncWep"));

            for (int i = 0; i < rdoKeys.Length; i++)
            {
                // Example: i = 0 gives the localized key word, a space and 1.
                rdoKeys[i].Text = rm.GetString("ProfileDlgKey") + " " + (i + 1);
            }
        }

        private void ShowProfile()
        {
            txtProfileName.Text = profile.Name;
            chkAutoConnect.Checked = profile.AutoConnect;

            txtSsid.Text = profile.Ssid;
            rdoNwInfra.Checked = profile.NwInfra;
            rdoNwAdhoc.Checked = profile.NwAdhoc;

            // The cast value must be 0 or 1, the only item indexes; any other value makes setting
            // SelectedIndex throw.
            cboAuth.SelectedIndex = (int)profile.AuthMethod;
            cboEncryption.SelectedIndex = (int)profile.EncMethod;
            // Hex and ASCII sit in pnlKeyType, so they form a radio group of their own, apart from
            // the four key buttons on tabSecurity.
            rdoKeyHex.Checked = (profile.KeyType == DCKeyType.Hex);
            rdoKeyAscii.Checked = (profile.KeyType == DCKeyType.Ascii);
            for (int i = 0; i < txtKeys.Length; i++)
            {
                // Expects WepKeys to hold at least four keys.
                txtKeys[i].Text = profile.WepKeys[i].key;
            }
            // WepKeyIndex must be 0 to 3. Checking one key button unchecks the other three,
            // because they share tabSecurity as their container.
            rdoKeys[profile.WepKeyIndex].Checked = true;
        }

        /// <summary>
        /// Shows page 0 (General), 1 (Network) or 2 (Security), and marks its button.
        /// </summary>
        private void ShowPage(int page)
        {
            // With the tab headers hidden, the page is changed through this index.
            tabPages.SelectedIndex = page;

            // Exactly one button gets its on image for pages 0 to 2; any other page leaves all
            // three off.
            btnBasic.Image = (page == 0 ? Properties.Resources.Wizard_Basic_Btn_On : Properties.Resources.Wizard_Basic_Btn_Off);
            btnAdvanced.Image = (page == 1 ? Properties.Resources.Wizard_Advanced_Btn_On : Properties.Resources.Wizard_Advanced_Btn_Off);
            btnSecurity.Image = (page == 2 ? Properties.Resources.Wizard_Security_Btn_On : Properties.Resources.Wizard_Security_Btn_Off);
        }

        private void btnBasic_Click(object sender, EventArgs e)
        {
            ShowPage(0);
        }

        private void btnAdvanced_Click(object sender, EventArgs e)
        {
            ShowPage(1);
        }

        private void btnSecurity_Click(object sender, EventArgs e)
        {
            ShowPage(2);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // An SSID made only of spaces counts as missing.
            if (txtSsid.Text.Trim().Length <= 0)
            {
                MessageBox.Show(rm.GetString("NewProfileDlgNewProfileSsidMissing"),
                  rm.GetString("NewProfileDlgNewProfileCaption"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                // Page 1 holds txtSsid, so the user lands on the field to fill in.
                ShowPage(1);
                txtSsid.Focus();
                return;
            }

            profile.AutoConnect = chkAutoConnect.Checked;
            profile.Ssid = txtSsid.Text.Trim();
            profile.NwInfra = rdoNwInfra.Checked;
            profile.NwAdhoc = rdoNwAdhoc.Checked;
            profile.AuthMethod = (DCAuthMethod)cboAuth.SelectedIndex;
            profile.EncMethod = (DCEncryptionMethod)cboEncryption.SelectedIndex;
            // Only ASCII is tested, so when neither radio button is checked the key type becomes
            // Hex.
            profile.KeyType = (rdoKeyAscii.Checked ? DCKeyType.Ascii : DCKeyType.Hex);
            // A fresh array of new keys, one per text box; each gets only its key text from the
            // form.
            profile.WepKeys = new DCEncryptionKey[txtKeys.Length];
            for (int i = 0; i < txtKeys.Length; i++)
            {
                profile.WepKeys[i] = new DCEncryptionKey();
                profile.WepKeys[i].key = txtKeys[i].Text;
            }
            // Index of the checked key button, or -1 when none is checked.
            profile.WepKeyIndex = Array.FindIndex(rdoKeys, r => r.Checked);

            // dcProfile is changed field by field before the save; its profileName stays as it
            // was.
            dcProfile.autoConnect = profile.AutoConnect;
            dcProfile.ssid = profile.Ssid;
            // NwInfra alone decides: with neither radio button checked, the profile becomes ad
            // hoc.
            dcProfile.networkType = (profile.NwInfra ? DCNetworkType.Infrastructure : DCNetworkType.Adhoc);
            dcProfile.authMethod = profile.AuthMethod;
            dcProfile.encryptionMethod = profile.EncMethod;
            dcProfile.keyType = profile.KeyType;
            dcProfile.wepKeys = profile.WepKeys;
            dcProfile.wepKeyIndex = profile.WepKeyIndex;

            try
            {
                // Saved on whatever VAdapter returns at this moment, not on an adapter kept from
                // when the dialog opened.
                WlanHandler.GetInstance().VAdapter.SetProfile(dcProfile);
            }
            catch (Exception ex)
            {
                // On failure dcProfile already holds the new values, but the dialog stays open so
                // the user can try again or cancel.
                Console.WriteLine(ex.Message);

                MessageBox.Show(rm.GetString("ProfileDlgSaveError"),
                  rm.GetString("ProfileDlgCaption"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }

            // Set before Close so that ShowDialog returns OK to the caller.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Nothing was written to dcProfile, so cancelling drops every edit.
            DialogResult = DialogResult.Cancel;
            Close();
        }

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
            this.lblCaption = new System.Windows.Forms.Label();
            this.btnBasic = new System.Windows.Forms.Label();
            this.btnAdvanced = new System.Windows.Forms.Label();
            this.btnSecurity = new System.Windows.Forms.Label();
            this.tabPages = new Client.TabControlEx();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.tabNetwork = new System.Windows.Forms.TabPage();
            this.tabSecurity = new System.Windows.Forms.TabPage();
            this.lblProfileName = new System.Windows.Forms.Label();
            this.txtProfileName = new System.Windows.Forms.TextBox();
            this.chkAutoConnect = new System.Windows.Forms.CheckBox();
            this.lblSsid = new System.Windows.Forms.Label();
            this.txtSsid = new System.Windows.Forms.TextBox();
            this.lblNwType = new System.Windows.Forms.Label();
            this.rdoNwInfra = new System.Windows.Forms.RadioButton();
            this.rdoNwAdhoc = new System.Windows.Forms.RadioButton();
            this.lblAuth = new System.Windows.Forms.Label();
            this.cboAuth = new System.Windows.Forms.ComboBox();
            this.lblEncryption = new System.Windows.Forms.Label();
            this.cboEncryption = new System.Windows.Forms.ComboBox();
            this.lblKeyType = new System.Windows.Forms.Label();
            this.pnlKeyType = new System.Windows.Forms.Panel();
            this.rdoKeyHex = new System.Windows.Forms.RadioButton();
            this.rdoKeyAscii = new System.Windows.Forms.RadioButton();
            this.rdoKey1 = new System.Windows.Forms.RadioButton();
            this.rdoKey2 = new System.Windows.Forms.RadioButton();
            this.rdoKey3 = new System.Windows.Forms.RadioButton();
            this.rdoKey4 = new System.Windows.Forms.RadioButton();
            this.txtKey1 = new System.Windows.Forms.TextBox();
            this.txtKey2 = new System.Windows.Forms.TextBox();
            this.txtKey3 = new System.Windows.Forms.TextBox();
            this.txtKey4 = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Label();
            this.tabPages.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.tabNetwork.SuspendLayout();
            this.tabSecurity.SuspendLayout();
            this.pnlKeyType.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCaption
            // 
            this.lblCaption.AutoSize = true;
            this.lblCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblCaption.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblCaption.Location = new System.Drawing.Point(200, 5);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(90, 14);
            this.lblCaption.TabIndex = 0;
            this.lblCaption.Text = "Profile Properties";
            // 
            // btnBasic
            // 
            this.btnBasic.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnBasic.Location = new System.Drawing.Point(18, 30);
            this.btnBasic.Name = "btnBasic";
            this.btnBasic.Size = new System.Drawing.Size(100, 24);
            this.btnBasic.TabIndex = 1;
            this.btnBasic.Text = "Basic";
            this.btnBasic.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBasic.Click += new System.EventHandler(this.btnBasic_Click);
            // 
            // btnAdvanced
            // 
            this.btnAdvanced.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnAdvanced.Location = new System.Drawing.Point(124, 30);
            this.btnAdvanced.Name = "btnAdvanced";
            this.btnAdvanced.Size = new System.Drawing.Size(100, 24);
            this.btnAdvanced.TabIndex = 2;
            this.btnAdvanced.Text = "Advanced";
            this.btnAdvanced.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAdvanced.Click += new System.EventHandler(this.btnAdvanced_Click);
            // 
            // btnSecurity
            // 
            this.btnSecurity.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnSecurity.Location = new System.Drawing.Point(230, 30);
            this.btnSecurity.Name = "btnSecurity";
            this.btnSecurity.Size = new System.Drawing.Size(100, 24);
            this.btnSecurity.TabIndex = 3;
            this.btnSecurity.Text = "Security";
            this.btnSecurity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSecurity.Click += new System.EventHandler(this.btnSecurity_Click);
            // 
            // tabPages
            // 
            this.tabPages.Controls.Add(this.tabGeneral);
            this.tabPages.Controls.Add(this.tabNetwork);
            this.tabPages.Controls.Add(this.tabSecurity);
            this.tabPages.Location = new System.Drawing.Point(18, 58);
            this.tabPages.Name = "tabPages";
            this.tabPages.SelectedIndex = 0;
            this.tabPages.ShowTabHeaders = false;
            this.tabPages.Size = new System.Drawing.Size(465, 224);
            this.tabPages.TabIndex = 4;
            // 
            // tabGeneral
            // 
            this.tabGeneral.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(40)))), ((int)(((byte)(56)))));
            this.tabGeneral.Controls.Add(this.lblProfileName);
            this.tabGeneral.Controls.Add(this.txtProfileName);
            this.tabGeneral.Controls.Add(this.chkAutoConnect);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.TabIndex = 0;
            this.tabGeneral.Text = "General";
            // 
            // tabNetwork
            // 
            this.tabNetwork.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(40)))), ((int)(((byte)(56)))));
            this.tabNetwork.Controls.Add(this.lblSsid);
            this.tabNetwork.Controls.Add(this.txtSsid);
            this.tabNetwork.Controls.Add(this.lblNwType);
            this.tabNetwork.Controls.Add(this.rdoNwInfra);
            this.tabNetwork.Controls.Add(this.rdoNwAdhoc);
            this.tabNetwork.Name = "tabNetwork";
            this.tabNetwork.TabIndex = 1;
            this.tabNetwork.Text = "Network";
            // 
            // tabSecurity
            // 
            this.tabSecurity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(40)))), ((int)(((byte)(56)))));
            this.tabSecurity.Controls.Add(this.lblAuth);
            this.tabSecurity.Controls.Add(this.cboAuth);
            this.tabSecurity.Controls.Add(this.lblEncryption);
            this.tabSecurity.Controls.Add(this.cboEncryption);
            this.tabSecurity.Controls.Add(this.lblKeyType);
            this.tabSecurity.Controls.Add(this.pnlKeyType);
            this.tabSecurity.Controls.Add(this.rdoKey1);
            this.tabSecurity.Controls.Add(this.txtKey1);
            this.tabSecurity.Controls.Add(this.rdoKey2);
            this.tabSecurity.Controls.Add(this.txtKey2);
            this.tabSecurity.Controls.Add(this.rdoKey3);
            this.tabSecurity.Controls.Add(this.txtKey3);
            this.tabSecurity.Controls.Add(this.rdoKey4);
            this.tabSecurity.Controls.Add(this.txtKey4);
            this.tabSecurity.Name = "tabSecurity";
            this.tabSecurity.TabIndex = 2;
            this.tabSecurity.Text = "Security";
            // 
            // lblProfileName
            // 
            this.lblProfileName.AutoSize = true;
            this.lblProfileName.BackColor = System.Drawing.Color.Transparent;
            this.lblProfileName.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblProfileName.Location = new System.Drawing.Point(20, 24);
            this.lblProfileName.Name = "lblProfileName";
            this.lblProfileName.Size = new System.Drawing.Size(67, 14);
            this.lblProfileName.TabIndex = 0;
            this.lblProfileName.Text = "Profile Name";
            // 
            // txtProfileName
            // 
            this.txtProfileName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtProfileName.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.txtProfileName.Location = new System.Drawing.Point(130, 21);
            this.txtProfileName.Name = "txtProfileName";
            this.txtProfileName.ReadOnly = true;
            this.txtProfileName.Size = new System.Drawing.Size(226, 20);
            this.txtProfileName.TabIndex = 1;
            // 
            // chkAutoConnect
            // 
            this.chkAutoConnect.AutoSize = true;
            this.chkAutoConnect.BackColor = System.Drawing.Color.Transparent;
            this.chkAutoConnect.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.chkAutoConnect.Location = new System.Drawing.Point(130, 60);
            this.chkAutoConnect.Name = "chkAutoConnect";
            this.chkAutoConnect.Size = new System.Drawing.Size(92, 18);
            this.chkAutoConnect.TabIndex = 2;
            this.chkAutoConnect.Text = "Auto Connect";
            this.chkAutoConnect.UseVisualStyleBackColor = false;
            // 
            // lblSsid
            // 
            this.lblSsid.AutoSize = true;
            this.lblSsid.BackColor = System.Drawing.Color.Transparent;
            this.lblSsid.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblSsid.Location = new System.Drawing.Point(20, 24);
            this.lblSsid.Name = "lblSsid";
            this.lblSsid.Size = new System.Drawing.Size(30, 14);
            this.lblSsid.TabIndex = 0;
            this.lblSsid.Text = "SSID";
            // 
            // txtSsid
            // 
            this.txtSsid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtSsid.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.txtSsid.Location = new System.Drawing.Point(130, 21);
            this.txtSsid.Name = "txtSsid";
            this.txtSsid.Size = new System.Drawing.Size(226, 20);
            this.txtSsid.TabIndex = 1;
            // 
            // lblNwType
            // 
            this.lblNwType.AutoSize = true;
            this.lblNwType.BackColor = System.Drawing.Color.Transparent;
            this.lblNwType.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblNwType.Location = new System.Drawing.Point(20, 62);
            this.lblNwType.Name = "lblNwType";
            this.lblNwType.Size = new System.Drawing.Size(74, 14);
            this.lblNwType.TabIndex = 2;
            this.lblNwType.Text = "Network Type";
            // 
            // rdoNwInfra
            // 
            this.rdoNwInfra.AutoSize = true;
            this.rdoNwInfra.BackColor = System.Drawing.Color.Transparent;
            this.rdoNwInfra.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.rdoNwInfra.Location = new System.Drawing.Point(130, 60);
            this.rdoNwInfra.Name = "rdoNwInfra";
            this.rdoNwInfra.Size = new System.Drawing.Size(92, 18);
            this.rdoNwInfra.TabIndex = 3;
            this.rdoNwInfra.Text = "Infrastructure";
            this.rdoNwInfra.UseVisualStyleBackColor = false;
            // 
            // rdoNwAdhoc
            // 
            this.rdoNwAdhoc.AutoSize = true;
            this.rdoNwAdhoc.BackColor = System.Drawing.Color.Transparent;
            this.rdoNwAdhoc.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.rdoNwAdhoc.Location = new System.Drawing.Point(250, 60);
            this.rdoNwAdhoc.Name = "rdoNwAdhoc";
            this.rdoNwAdhoc.Size = new System.Drawing.Size(57, 18);
            this.rdoNwAdhoc.TabIndex = 4;
            this.rdoNwAdhoc.Text = "Ad hoc";
            this.rdoNwAdhoc.UseVisualStyleBackColor = false;
            // 
            // lblAuth
            // 
            this.lblAuth.AutoSize = true;
            this.lblAuth.BackColor = System.Drawing.Color.Transparent;
            this.lblAuth.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblAuth.Location = new System.Drawing.Point(20, 12);
            this.lblAuth.Name = "lblAuth";
            this.lblAuth.Size = new System.Drawing.Size(80, 14);
            this.lblAuth.TabIndex = 0;
            this.lblAuth.Text = "Authentication";
            // 
            // cboAuth
            // 
            this.cboAuth.BackColor = System.Drawing.Color.Gray;
            this.cboAuth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAuth.Location = new System.Drawing.Point(130, 9);
            this.cboAuth.Name = "cboAuth";
            this.cboAuth.Size = new System.Drawing.Size(150, 22);
            this.cboAuth.TabIndex = 1;
            // 
            // lblEncryption
            // 
            this.lblEncryption.AutoSize = true;
            this.lblEncryption.BackColor = System.Drawing.Color.Transparent;
            this.lblEncryption.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblEncryption.Location = new System.Drawing.Point(20, 38);
            this.lblEncryption.Name = "lblEncryption";
            this.lblEncryption.Size = new System.Drawing.Size(58, 14);
            this.lblEncryption.TabIndex = 2;
            this.lblEncryption.Text = "Encryption";
            // 
            // cboEncryption
            // 
            this.cboEncryption.BackColor = System.Drawing.Color.Gray;
            this.cboEncryption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEncryption.Location = new System.Drawing.Point(130, 35);
            this.cboEncryption.Name = "cboEncryption";
            this.cboEncryption.Size = new System.Drawing.Size(150, 22);
            this.cboEncryption.TabIndex = 3;
            // 
            // lblKeyType
            // 
            this.lblKeyType.AutoSize = true;
            this.lblKeyType.BackColor = System.Drawing.Color.Transparent;
            this.lblKeyType.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblKeyType.Location = new System.Drawing.Point(20, 64);
            this.lblKeyType.Name = "lblKeyType";
            this.lblKeyType.Size = new System.Drawing.Size(52, 14);
            this.lblKeyType.TabIndex = 4;
            this.lblKeyType.Text = "Key Type";
            // 
            // pnlKeyType
            // 
            this.pnlKeyType.BackColor = System.Drawing.Color.Transparent;
            this.pnlKeyType.Controls.Add(this.rdoKeyHex);
            this.pnlKeyType.Controls.Add(this.rdoKeyAscii);
            this.pnlKeyType.Location = new System.Drawing.Point(130, 60);
            this.pnlKeyType.Name = "pnlKeyType";
            this.pnlKeyType.Size = new System.Drawing.Size(250, 22);
            this.pnlKeyType.TabIndex = 5;
            // 
            // rdoKeyHex
            // 
            this.rdoKeyHex.AutoSize = true;
            this.rdoKeyHex.BackColor = System.Drawing.Color.Transparent;
            this.rdoKeyHex.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.rdoKeyHex.Location = new System.Drawing.Point(0, 2);
            this.rdoKeyHex.Name = "rdoKeyHex";
            this.rdoKeyHex.Size = new System.Drawing.Size(90, 18);
            this.rdoKeyHex.TabIndex = 0;
            this.rdoKeyHex.Text = "Hexadecimal";
            this.rdoKeyHex.UseVisualStyleBackColor = false;
            // 
            // rdoKeyAscii
            // 
            this.rdoKeyAscii.AutoSize = true;
            this.rdoKeyAscii.BackColor = System.Drawing.Color.Transparent;
            this.rdoKeyAscii.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.rdoKeyAscii.Location = new System.Drawing.Point(120, 2);
            this.rdoKeyAscii.Name = "rdoKeyAscii";
            this.rdoKeyAscii.Size = new System.Drawing.Size(60, 18);
            this.rdoKeyAscii.TabIndex = 1;
            this.rdoKeyAscii.Text = "ASCII";
            this.rdoKeyAscii.UseVisualStyleBackColor = false;
            // 
            // rdoKey1
            // 
            this.rdoKey1.AutoSize = true;
            this.rdoKey1.BackColor = System.Drawing.Color.Transparent;
            this.rdoKey1.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.rdoKey1.Location = new System.Drawing.Point(20, 90);
            this.rdoKey1.Name = "rdoKey1";
            this.rdoKey1.Size = new System.Drawing.Size(55, 18);
            this.rdoKey1.TabIndex = 6;
            this.rdoKey1.Text = "Key 1";
            this.rdoKey1.UseVisualStyleBackColor = false;
            // 
            // txtKey1
            // 
            this.txtKey1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtKey1.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.txtKey1.Location = new System.Drawing.Point(130, 89);
            this.txtKey1.Name = "txtKey1";
            this.txtKey1.Size = new System.Drawing.Size(226, 20);
            this.txtKey1.TabIndex = 7;
            // 
            // rdoKey2
            // 
            this.rdoKey2.AutoSize = true;
            this.rdoKey2.BackColor = System.Drawing.Color.Transparent;
            this.rdoKey2.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.rdoKey2.Location = new System.Drawing.Point(20, 115);
            this.rdoKey2.Name = "rdoKey2";
            this.rdoKey2.Size = new System.Drawing.Size(55, 18);
            this.rdoKey2.TabIndex = 8;
            this.rdoKey2.Text = "Key 2";
            this.rdoKey2.UseVisualStyleBackColor = false;
            // 
            // txtKey2
            // 
            this.txtKey2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtKey2.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.txtKey2.Location = new System.Drawing.Point(130, 114);
            this.txtKey2.Name = "txtKey2";
            this.txtKey2.Size = new System.Drawing.Size(226, 20);
            this.txtKey2.TabIndex = 9;
            // 
            // rdoKey3
            // 
            this.rdoKey3.AutoSize = true;
            this.rdoKey3.BackColor = System.Drawing.Color.Transparent;
            this.rdoKey3.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.rdoKey3.Location = new System.Drawing.Point(20, 140);
            this.rdoKey3.Name = "rdoKey3";
            this.rdoKey3.Size = new System.Drawing.Size(55, 18);
            this.rdoKey3.TabIndex = 10;
            this.rdoKey3.Text = "Key 3";
            this.rdoKey3.UseVisualStyleBackColor = false;
            // 
            // txtKey3
            // 
            this.txtKey3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtKey3.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.txtKey3.Location = new System.Drawing.Point(130, 139);
            this.txtKey3.Name = "txtKey3";
            this.txtKey3.Size = new System.Drawing.Size(226, 20);
            this.txtKey3.TabIndex = 11;
            // 
            // rdoKey4
            // 
            this.rdoKey4.AutoSize = true;
            this.rdoKey4.BackColor = System.Drawing.Color.Transparent;
            this.rdoKey4.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.rdoKey4.Location = new System.Drawing.Point(20, 165);
            this.rdoKey4.Name = "rdoKey4";
            this.rdoKey4.Size = new System.Drawing.Size(55, 18);
            this.rdoKey4.TabIndex = 12;
            this.rdoKey4.Text = "Key 4";
            this.rdoKey4.UseVisualStyleBackColor = false;
            // 
            // txtKey4
            // 
            this.txtKey4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtKey4.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.txtKey4.Location = new System.Drawing.Point(130, 164);
            this.txtKey4.Name = "txtKey4";
            this.txtKey4.Size = new System.Drawing.Size(226, 20);
            this.txtKey4.TabIndex = 13;
            // 
            // btnOk
            // 
            this.btnOk.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnOk.Image = global::Client.Properties.Resources.generic_btn_up;
            this.btnOk.Location = new System.Drawing.Point(345, 289);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(64, 23);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "OK";
            this.btnOk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnCancel.Image = global::Client.Properties.Resources.generic_btn_up;
            this.btnCancel.Location = new System.Drawing.Point(415, 289);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(64, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ProfileDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Client.Properties.Resources.ProfileDialog_bg;
            this.ClientSize = new System.Drawing.Size(501, 330);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.tabPages);
            this.Controls.Add(this.btnSecurity);
            this.Controls.Add(this.btnAdvanced);
            this.Controls.Add(this.btnBasic);
            this.Controls.Add(this.lblCaption);
            this.Name = "ProfileDlg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ProfileDlg";
            this.Controls.SetChildIndex(this.lblClose, 0);
            this.Controls.SetChildIndex(this.lblCaption, 0);
            this.Controls.SetChildIndex(this.btnBasic, 0);
            this.Controls.SetChildIndex(this.btnAdvanced, 0);
            this.Controls.SetChildIndex(this.btnSecurity, 0);
            this.Controls.SetChildIndex(this.tabPages, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.pnlKeyType.ResumeLayout(false);
            this.pnlKeyType.PerformLayout();
            this.tabSecurity.ResumeLayout(false);
            this.tabSecurity.PerformLayout();
            this.tabNetwork.ResumeLayout(false);
            this.tabNetwork.PerformLayout();
            this.tabGeneral.ResumeLayout(false);
            this.tabGeneral.PerformLayout();
            this.tabPages.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
