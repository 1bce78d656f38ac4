/*
 * Collects a profile name, network identifier, network type, auto-connect and all-users choice in
 * a skinned dialog, and on OK builds a DCProfile and has the adapter of the WlanHandler singleton
 * create it. Both constructors go through Init, which builds the controls, wires the generic
 * button handlers and replaces the designer texts with resource strings; the second constructor
 * then prefills the two text boxes. btnOk_Click checks in a fixed order and stops at the first
 * failure: when the handler or adapter is missing it closes with Abort, and for a bad field it
 * shows a message and focuses that field. The profile field passes to the caller only when the
 * dialog closes with OK, and FormClosing disposes it on any other result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Pritebex.DCWlan;
using SystemTray;
using System.Resources;

namespace Client
{
    /// <summary>
    /// Dialog that validates a name and network identifier and, on OK, creates the profile through
    /// the adapter, leaving it in profile for the caller.
    /// </summary>
    public class NewProfileDlg : ClickableBitmapDlg
    {
        /// <summary>
        /// Non-null only after a successful OK; every other exit path disposes it and resets it to
        /// null.
        /// </summary>
        public Pritebex.DCWlan.DCProfile profile;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox txtSsid;
        private System.Windows.Forms.Label lblSsid;
        private System.Windows.Forms.RadioButton rdoNwAdhoc;
        private System.Windows.Forms.RadioButton rdoNwInfra;
        private System.Windows.Forms.Label lblNwType;
        private System.Windows.Forms.TextBox txtProfileName;
        private System.Windows.Forms.Label lblProfileName;
        private System.Windows.Forms.CheckBox chkAutoConnect;
        private System.Windows.Forms.CheckBox chkAllUsersProfile;
        /// <summary>
        /// OK and Cancel are Labels that show a button image, and their clicks arrive through the
        /// Click events wired in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Label btnCancel;
        private System.Windows.Forms.Label btnOk;
        private System.Windows.Forms.Label lblCaption;

        /// <summary>
        /// Controls must exist before handlers, texts or captions are set, so InitializeComponent
        /// runs first.
        /// </summary>
        private void Init()
        {
            InitializeComponent();
            SetCloseButtonPosition(479, 4);
            SetGenericButtonHandlers(btnOk);
            SetGenericButtonHandlers(btnCancel);

            // Starting at null lets the Cancel and FormClosing paths skip disposal when OK never
            // got as far as building a profile.
            profile = null;

            // InitializeComponent sets English placeholder texts, so this call must follow it or
            // the resource texts would be overwritten.
            LoadStringResources();
        }

        /// <summary>
        /// Field initializers run before any constructor body, so rm is ready when Init loads the
        /// strings.
        /// </summary>
        private ResourceManager rm = ClientConfig.StringResourceManager;

        public NewProfileDlg()
        {
			Init();
        }

        public NewProfileDlg(string ProfileName, string ssid)
        {
            // Init must come first because the text boxes are created there.
            Init();
			// The values are stored as given, and trimming and checking happen only when OK is
			// pressed.
			txtProfileName.Text = ProfileName;
			txtSsid.Text = ssid;
        }

        /// <summary>
        /// The same resource manager also supplies every message box text in btnOk_Click.
        /// </summary>
        private void LoadStringResources()
        {
            lblCaption.Text = rm.GetString("NewProfileDlgCaption");
            chkAutoConnect.Text = rm.GetString("NewProfileDlgAutoConnect");
            lblProfileName.Text = rm.GetString("NewProfileDlgProfileName");
            lblSsid.Text = rm.GetString("NewProfileDlgSsid");
            lblNwType.Text = rm.GetString("NewProfileDlgNwType");
            rdoNwInfra.Text = rm.GetString("NewProfileDlgNwInfra");
            rdoNwAdhoc.Text = rm.GetString("NewProfileDlgNwAdhoc");
            chkAllUsersProfile.Text = rm.GetString("NewProfileDlgAllUsers");
            btnOk.Text = rm.GetString("BtnOK");
            btnCancel.Text = rm.GetString("BtnCancel");
		}

        /// <summary>
        /// The designer wires this Load handler, and it does nothing.
        /// </summary>
        private void NewProfileDlg_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Order of checks: handler present, adapter present, name non-empty, name unused,
        /// identifier non-empty, then creation; each failure returns before anything is created.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            WlanHandler wlanHdlr = WlanHandler.GetInstance();

            // A missing handler or adapter can't be fixed from the dialog, so only these two
            // failures close it.
            if (wlanHdlr == null)
            {
                MessageBox.Show(rm.GetString("NewProfileDlgAdapterError"),
				  rm.GetString("NewProfileDlgNewProfileCaption"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                // Any result other than OK makes FormClosing drop the profile.
                this.DialogResult = DialogResult.Abort;
                this.Close();
                return;
            }

            if (wlanHdlr.VAdapter == null)
            {
                MessageBox.Show(rm.GetString("NewProfileDlgNewProfileNoAdapter"),
				  rm.GetString("NewProfileDlgNewProfileCaption"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                this.DialogResult = DialogResult.Abort;
                this.Close();
                return;
            }

            String strProfile = txtProfileName.Text;
            if (strProfile == null)
            {
                MessageBox.Show(rm.GetString("NewProfileDlgNewProfileNameMissing"),
				  rm.GetString("NewProfileDlgNewProfileCaption"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                txtProfileName.Focus();
                return;
            }

            // Surrounding spaces are stripped before storing, and a name of only whitespace counts
            // as missing.
            strProfile = strProfile.Trim();
            // Example: "  Home " becomes "Home", with length 4, and passes; "   " becomes "" and
            // stops here.
            if (strProfile.Length <= 0)
            {
                MessageBox.Show(rm.GetString("NewProfileDlgNewProfileNameMissing"),
				  rm.GetString("NewProfileDlgNewProfileCaption"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                txtProfileName.Focus();
                return;
            }

			try
			{
				// A return without an exception means the name is already taken; any exception is
				// read as "not found" and validation goes on.
				wlanHdlr.VAdapter.GetProfile(strProfile);

                MessageBox.Show(rm.GetString("NewProfileDlgNewProfileNameError"),
				  rm.GetString("NewProfileDlgNewProfileCaption"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                txtProfileName.Focus();
				return;
			}
			catch (Exception ex)
			{
				// The lookup's exception message goes only to the console, and the user sees
				// nothing for it.
				Console.WriteLine(ex.Message);
			}

            String strSsid = txtSsid.Text;
            if (strSsid == null)
            {
                MessageBox.Show(rm.GetString("NewProfileDlgNewProfileSsidMissing"),
				  rm.GetString("NewProfileDlgNewProfileCaption"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                txtSsid.Focus();
                return;
            }

            // The identifier is trimmed like the name, so " Lab " is stored as "Lab".
            strSsid = strSsid.Trim();
            if (strSsid.Length <= 0)
            {
                MessageBox.Show(rm.GetString("NewProfileDlgNewProfileSsidMissing"),
				  rm.GetString("NewProfileDlgNewProfileCaption"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                txtSsid.Focus();
                return;
            }

			// The profile is built only after every check has passed, so none of the early returns
			// above leaves a half-built object in the field.
			profile = new DCProfile();
			profile.profileName = strProfile;
			profile.ssid = strSsid;
			// Auto-connect is stored as checked at OK time; an earlier switch of network type may
			// have cleared it.
			profile.autoConnect = chkAutoConnect.Checked;
			// Anything other than infrastructure checked is stored as ad hoc.
			profile.networkType = (rdoNwInfra.Checked ? DCNetworkType.Infrastructure : DCNetworkType.Adhoc);
			// Unchecked gives a group-user profile, not a per-user one.
			if (chkAllUsersProfile.Checked)
			{
				profile.userType = DCProfileUserType.AllUser;
			}
			else
			{
			    profile.userType = DCProfileUserType.GroupUser;
			}

			try
			{
				// The object passed here is the same one kept in the field and handed to the
				// caller on success.
				wlanHdlr.VAdapter.CreateProfile(profile);
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);

                MessageBox.Show(rm.GetString("NewProfileDlgNewProfileCreateError"),
				  rm.GetString("NewProfileDlgNewProfileCaption"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

				// Failed creation leaves no profile for the caller, and the dialog stays open so
				// the user can retry.
				if (profile != null)
				{
					// No one else holds the unused object, so it is disposed before the field is
					// cleared.
					profile.Dispose();
				}
				profile = null;
				return;
			}

			// OK must be set before Close so FormClosing keeps the new profile.
			DialogResult = DialogResult.OK;
			// Close raises FormClosing, which sees OK and leaves the new profile in the field.
			Close();
		}

        /// <summary>
        /// Because the field is already null when Close raises FormClosing, that handler's dispose
        /// step is skipped and the profile is disposed at most once.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
			if (profile != null)
			{
				profile.Dispose();
			}
			profile = null;

            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// This fires both when ad hoc is selected and when it is deselected, so switching either
        /// way clears auto-connect.
        /// </summary>
        private void rdoNwAdhoc_CheckedChanged(object sender, EventArgs e)
        {
			// The form starts with infrastructure and auto-connect both checked, so auto-connect
			// stays on unless the user changes the network type or unchecks it.
			chkAutoConnect.Checked = false;
        }

		/// <summary>
		/// This handler also runs for closes that bypass the Cancel handler, such as closing the
		/// window by other means.
		/// </summary>
		private void NewProfileDlg_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Only an OK result hands the profile to the caller; any other close disposes it here.
			if (DialogResult != DialogResult.OK)
			{
				if (profile != null)
				{
					profile.Dispose();
				}
				// After any close other than OK, a caller reading profile sees null.
				profile = null;
			}
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Defaults set here: infrastructure selected, auto-connect and all-users checked. Each
        /// SetChildIndex(..., 0) moves a control to the front in turn, so lblCaption, set last,
        /// ends up on top.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtSsid = new System.Windows.Forms.TextBox();
            this.lblSsid = new System.Windows.Forms.Label();
            this.rdoNwAdhoc = new System.Windows.Forms.RadioButton();
            this.rdoNwInfra = new System.Windows.Forms.RadioButton();
            this.lblNwType = new System.Windows.Forms.Label();
            this.txtProfileName = new System.Windows.Forms.TextBox();
            this.lblProfileName = new System.Windows.Forms.Label();
            this.chkAutoConnect = new System.Windows.Forms.CheckBox();
            this.chkAllUsersProfile = new System.Windows.Forms.CheckBox();
            this.btnCancel = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Label();
            this.lblCaption = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtSsid
            // 
            this.txtSsid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtSsid.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.txtSsid.Location = new System.Drawing.Point(181, 154);
            this.txtSsid.Name = "txtSsid";
            this.txtSsid.Size = new System.Drawing.Size(226, 20);
            this.txtSsid.TabIndex = 37;
            // 
            // lblSsid
            // 
            this.lblSsid.AutoSize = true;
            this.lblSsid.BackColor = System.Drawing.Color.Transparent;
            this.lblSsid.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblSsid.Location = new System.Drawing.Point(138, 157);
            this.lblSsid.Name = "lblSsid";
            this.lblSsid.Size = new System.Drawing.Size(30, 14);
            this.lblSsid.TabIndex = 36;
            this.lblSsid.Text = "SSID";
            // 
            // rdoNwAdhoc
            // 
            this.rdoNwAdhoc.AutoSize = true;
            this.rdoNwAdhoc.BackColor = System.Drawing.Color.Transparent;
            this.rdoNwAdhoc.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.rdoNwAdhoc.Location = new System.Drawing.Point(305, 192);
            this.rdoNwAdhoc.Name = "rdoNwAdhoc";
            this.rdoNwAdhoc.Size = new System.Drawing.Size(57, 18);
            this.rdoNwAdhoc.TabIndex = 35;
            this.rdoNwAdhoc.Text = "Adhoc";
            this.rdoNwAdhoc.UseVisualStyleBackColor = false;
            this.rdoNwAdhoc.CheckedChanged += new System.EventHandler(this.rdoNwAdhoc_CheckedChanged);
            // 
            // rdoNwInfra
            // 
            this.rdoNwInfra.AutoSize = true;
            this.rdoNwInfra.BackColor = System.Drawing.Color.Transparent;
            this.rdoNwInfra.Checked = true;
            this.rdoNwInfra.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.rdoNwInfra.Location = new System.Drawing.Point(181, 190);
            this.rdoNwInfra.Name = "rdoNwInfra";
            this.rdoNwInfra.Size = new System.Drawing.Size(92, 18);
            this.rdoNwInfra.TabIndex = 34;
            this.rdoNwInfra.TabStop = true;
            this.rdoNwInfra.Text = "InfraStructure";
            this.rdoNwInfra.UseVisualStyleBackColor = false;
            // 
            // lblNwType
            // 
            this.lblNwType.AutoSize = true;
            this.lblNwType.BackColor = System.Drawing.Color.Transparent;
            this.lblNwType.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblNwType.Location = new System.Drawing.Point(93, 194);
            this.lblNwType.Name = "lblNwType";
            this.lblNwType.Size = new System.Drawing.Size(74, 14);
            this.lblNwType.TabIndex = 33;
            this.lblNwType.Text = "Network Type";
            // 
            // txtProfileName
            // 
            this.txtProfileName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtProfileName.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.txtProfileName.Location = new System.Drawing.Point(181, 118);
            this.txtProfileName.Name = "txtProfileName";
            this.txtProfileName.Size = new System.Drawing.Size(226, 20);
            this.txtProfileName.TabIndex = 32;
            // 
            // lblProfileName
            // 
            this.lblProfileName.AutoSize = true;
            this.lblProfileName.BackColor = System.Drawing.Color.Transparent;
            this.lblProfileName.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblProfileName.Location = new System.Drawing.Point(101, 121);
            this.lblProfileName.Name = "lblProfileName";
            this.lblProfileName.Size = new System.Drawing.Size(67, 14);
            this.lblProfileName.TabIndex = 31;
            this.lblProfileName.Text = "Profile Name";
            // 
            // chkAutoConnect
            // 
            this.chkAutoConnect.AutoSize = true;
            this.chkAutoConnect.BackColor = System.Drawing.Color.Transparent;
            this.chkAutoConnect.Checked = true;
            this.chkAutoConnect.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAutoConnect.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.chkAutoConnect.Location = new System.Drawing.Point(181, 84);
            this.chkAutoConnect.Name = "chkAutoConnect";
            this.chkAutoConnect.Size = new System.Drawing.Size(92, 18);
            this.chkAutoConnect.TabIndex = 38;
            this.chkAutoConnect.Text = "Auto Connect";
            this.chkAutoConnect.UseVisualStyleBackColor = false;
            // 
            // chkAllUsersProfile
            // 
            this.chkAllUsersProfile.AutoSize = true;
            this.chkAllUsersProfile.BackColor = System.Drawing.Color.Transparent;
            this.chkAllUsersProfile.Checked = true;
            this.chkAllUsersProfile.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAllUsersProfile.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.chkAllUsersProfile.Location = new System.Drawing.Point(181, 224);
            this.chkAllUsersProfile.Name = "chkAllUsersProfile";
            this.chkAllUsersProfile.Size = new System.Drawing.Size(117, 18);
            this.chkAllUsersProfile.TabIndex = 39;
            this.chkAllUsersProfile.Text = "Profile for all users";
            this.chkAllUsersProfile.UseVisualStyleBackColor = false;
            // 
            // btnCancel
            // 
            this.btnCancel.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnCancel.Image = global::Client.Properties.Resources.generic_btn_up;
            this.btnCancel.Location = new System.Drawing.Point(415, 289);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(64, 23);
            this.btnCancel.TabIndex = 42;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnOk.Image = global::Client.Properties.Resources.generic_btn_up;
            this.btnOk.Location = new System.Drawing.Point(345, 289);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(64, 23);
            this.btnOk.TabIndex = 41;
            this.btnOk.Text = "OK";
            this.btnOk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblCaption
            // 
            this.lblCaption.AutoSize = true;
            this.lblCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblCaption.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblCaption.Location = new System.Drawing.Point(142, 5);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(216, 14);
            this.lblCaption.TabIndex = 43;
            this.lblCaption.Text = "Create New Profile for Network Connection";
            // 
            // NewProfileDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Client.Properties.Resources.NewProfileDialog_bg;
            this.ClientSize = new System.Drawing.Size(501, 330);
            this.Controls.Add(this.lblCaption);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.chkAllUsersProfile);
            this.Controls.Add(this.chkAutoConnect);
            this.Controls.Add(this.txtSsid);
            this.Controls.Add(this.lblSsid);
            this.Controls.Add(this.rdoNwAdhoc);
            this.Controls.Add(this.rdoNwInfra);
            this.Controls.Add(this.lblNwType);
            this.Controls.Add(this.txtProfileName);
            this.Controls.Add(this.lblProfileName);
            this.Name = "NewProfileDlg";
            this.Text = "NewProfileDlg";
            this.Load += new System.EventHandler(this.NewProfileDlg_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NewProfileDlg_FormClosing);
            this.Controls.SetChildIndex(this.lblClose, 0);
            this.Controls.SetChildIndex(this.lblProfileName, 0);
            this.Controls.SetChildIndex(this.txtProfileName, 0);
            this.Controls.SetChildIndex(this.lblNwType, 0);
            this.Controls.SetChildIndex(this.rdoNwInfra, 0);
            this.Controls.SetChildIndex(this.rdoNwAdhoc, 0);
            this.Controls.SetChildIndex(this.lblSsid, 0);
            this.Controls.SetChildIndex(this.txtSsid, 0);
            this.Controls.SetChildIndex(this.chkAutoConnect, 0);
            this.Controls.SetChildIndex(this.chkAllUsersProfile, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblCaption, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
	}
}
