/*
 * Keeps a small status window and its tray icon up to date with the state of a wireless adapter. A
 * timer asks the WlanHandler singleton for the current adapter. If none is set, it chooses the one
 * whose GUID matches the value saved in ClientConfig. It then reads DiagLib diagnostics to fill
 * the rate, signal and power displays and the tray balloon text. CurrentState records which
 * display was drawn last, so the clearing routines run once per change. The Scan, Configure and
 * Analyse buttons open modal dialogs one at a time, and closing the form saves visibility,
 * position and the chosen adapter for the next start.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using Pritebex.DCWlan;
using Pritebex.DCWlan.DiagLib;


namespace Client
{
    public partial class ClientDlg : ClickableBitmapDlg
    {
        /// <summary>
        /// Display modes of the window; only the two Update methods and the connected path of
        /// timer_Tick change CurrentState.
        /// </summary>
        private enum CLIENT_STATES
        {
            STATE_INIT = 0,
            STATE_NO_ADAPTER,
            STATE_NO_CONNECTION,
            STATE_CONNECTED
        }

        /// <summary>
        /// Starts as STATE_INIT, which matches neither early-return test, so the first no-adapter
        /// or no-connection tick always redraws.
        /// </summary>
        private CLIENT_STATES CurrentState;
        /// <summary>
        /// Set when the tray balloon is shown and cleared when it closes, so mouse moves over the
        /// icon do not request the balloon again while it is up.
        /// </summary>
        private bool NotifyIconToolTipShown;
        /// <summary>
        /// Re-entry guard shared by the three dialog-opening handlers; the tray menu items also
        /// call two of them.
        /// </summary>
        private bool ChildWindowOpen;

        /// <summary>
        /// Indexed by the computed power level 0..30; timer_Tick clamps its index to 30, the last
        /// slot of this 31-entry array.
        /// </summary>
        private Bitmap[] PowerBitmaps;
        private Bitmap[] ScanButtonBitmaps;
        private Bitmap[] AnalyseButtonBitmaps;
        private Bitmap[] ConfigureButtonBitmaps;
        /// <summary>
        /// Slot 0 is the empty signal image used for no signal, no connection and no adapter; slots
        /// 1..4 follow the strengths Weak through Excellent.
        /// </summary>
        private Bitmap[] SignalButtonBitmaps;
        private Bitmap[] MinimizeButtonBitmaps;
        /// <summary>
        /// Slot 0 is the generic device image; slots 1 and 2 are chosen by the adapter-name tests
        /// in timer_Tick.
        /// </summary>
        private Bitmap[] AdapterBitmaps;

        public ClientDlg()
        {
            // Must run before LoadStringResources, which writes to lblCaption created here.
            InitializeComponent();

            SetCloseButtonPosition(403, 5);

            NotifyIconToolTipShown = false;
            ChildWindowOpen = false;
            CurrentState = CLIENT_STATES.STATE_INIT;

            LoadStringResources();
            // Bitmaps are loaded here, before ClientDlg_Load calls timer_Tick, which indexes these
            // arrays.
            LoadImageResources();
        }

        /// <summary>
        /// Slot 0 holds the up image and slot 1 the down image; this button shows the down image on
        /// enter, hover and release, and the up image on press and leave.
        /// </summary>
        private void lblMinimize_MouseDown(object sender, MouseEventArgs e)
        {
            lblMinimize.Image = MinimizeButtonBitmaps[0];
        }

        private void lblMinimize_MouseUp(object sender, MouseEventArgs e)
        {
            lblMinimize.Image = MinimizeButtonBitmaps[1];

        }

        private void lblMinimize_MouseEnter(object sender, EventArgs e)
        {
            lblMinimize.Image = MinimizeButtonBitmaps[1];
        }

        private void lblMinimize_MouseLeave(object sender, EventArgs e)
        {
            lblMinimize.Image = MinimizeButtonBitmaps[0];
        }

        private void lblMinimize_MouseHover(object sender, EventArgs e)
        {
            lblMinimize.Image = MinimizeButtonBitmaps[1];
        }

        /// <summary>
        /// Only hides the window; the tray icon and the timer keep running, and double-clicking the
        /// icon or choosing the open menu item shows it again.
        /// </summary>
        private void lblMinimize_Click(object sender, EventArgs e)
        {
            Hide();
        }

        /// <summary>
        /// For Scan, Configure and Analyse, the down image (slot 1) shows on enter and hover, and
        /// the up image (slot 0) on press, release and leave.
        /// </summary>
        private void lblScan_MouseDown(object sender, MouseEventArgs e)
        {
            lblScan.Image = ScanButtonBitmaps[0];
        }

        private void lblScan_MouseUp(object sender, MouseEventArgs e)
        {
            lblScan.Image = ScanButtonBitmaps[0];
        }

        private void lblScan_MouseEnter(object sender, EventArgs e)
        {
            lblScan.Image = ScanButtonBitmaps[1];
        }

        private void lblScan_MouseHover(object sender, EventArgs e)
        {
            lblScan.Image = ScanButtonBitmaps[1];
        }

        private void lblScan_MouseLeave(object sender, EventArgs e)
        {
            lblScan.Image = ScanButtonBitmaps[0];
        }

        private void lblConfigure_MouseDown(object sender, MouseEventArgs e)
        {
            lblConfigure.Image = ConfigureButtonBitmaps[0];
        }

        private void lblConfigure_MouseEnter(object sender, EventArgs e)
        {
            lblConfigure.Image = ConfigureButtonBitmaps[1];
        }

        private void lblConfigure_MouseHover(object sender, EventArgs e)
        {
            lblConfigure.Image = ConfigureButtonBitmaps[1];
        }

        private void lblConfigure_MouseLeave(object sender, EventArgs e)
        {
            lblConfigure.Image = ConfigureButtonBitmaps[0];
        }

        private void lblConfigure_MouseUp(object sender, MouseEventArgs e)
        {
            lblConfigure.Image = ConfigureButtonBitmaps[0];
        }

        private void lblAnalyse_MouseDown(object sender, MouseEventArgs e)
        {
            lblAnalyse.Image = AnalyseButtonBitmaps[0];
        }

        private void lblAnalyse_MouseEnter(object sender, EventArgs e)
        {
            lblAnalyse.Image = AnalyseButtonBitmaps[1];
        }

        private void lblAnalyse_MouseHover(object sender, EventArgs e)
        {
            lblAnalyse.Image = AnalyseButtonBitmaps[1];
        }

        private void lblAnalyse_MouseLeave(object sender, EventArgs e)
        {
            lblAnalyse.Image = AnalyseButtonBitmaps[0];
        }

        private void lblAnalyse_MouseUp(object sender, MouseEventArgs e)
        {
            lblAnalyse.Image = AnalyseButtonBitmaps[0];
        }

        /// <summary>
        /// Returns at once if any child dialog is already open, so Scan, Configure and Analyse
        /// never stack. The dialog is disposed after ShowDialog returns, the guard is cleared, and
        /// a collection is forced.
        /// </summary>
        private void lblScan_Click(object sender, EventArgs e)
        {
            if (ChildWindowOpen == true)
            {
                return;
            }

            ChildWindowOpen = true;

            ScanDlg s = new ScanDlg();
            s.ShowDialog();
            s.Dispose();

            ChildWindowOpen = false;
            GC.Collect();
        }

        private void lblConfigure_Click(object sender, EventArgs e)
        {
            if (ChildWindowOpen == true)
            {
                return;
            }

            ChildWindowOpen = true;

            ConfigureDlg c = new ConfigureDlg();
            c.ShowDialog();
            c.Dispose();

            ChildWindowOpen = false;
            GC.Collect();
        }

        private void LoadStringResources()
        {
            lblCaption.Text = rm.GetString("ClientDlgCaption");
        }

        /// <summary>
        /// Each entry is a new Bitmap copied from the resource image, so the arrays own their own
        /// bitmaps.
        /// </summary>
        private void LoadImageResources()
        {
            MinimizeButtonBitmaps = new Bitmap[2];
            MinimizeButtonBitmaps[0] = new Bitmap(Properties.Resources.button_min_up);
            MinimizeButtonBitmaps[1] = new Bitmap(Properties.Resources.button_min_down);

            SignalButtonBitmaps = new Bitmap[5];
            SignalButtonBitmaps[0] = new Bitmap(Properties.Resources.signal_00);
            SignalButtonBitmaps[1] = new Bitmap(Properties.Resources.signal_03);
            SignalButtonBitmaps[2] = new Bitmap(Properties.Resources.signal_08);
            SignalButtonBitmaps[3] = new Bitmap(Properties.Resources.signal_12);
            SignalButtonBitmaps[4] = new Bitmap(Properties.Resources.signal_16);

            PowerBitmaps = new Bitmap[31];
            PowerBitmaps[0] = new Bitmap(Properties.Resources.power_00);
            PowerBitmaps[1] = new Bitmap(Properties.Resources.power_01);
            PowerBitmaps[2] = new Bitmap(Properties.Resources.power_02);
            PowerBitmaps[3] = new Bitmap(Properties.Resources.power_03);

            PowerBitmaps[4] = new Bitmap(Properties.Resources.power_04);
            PowerBitmaps[5] = new Bitmap(Properties.Resources.power_05);
            PowerBitmaps[6] = new Bitmap(Properties.Resources.power_06);
            PowerBitmaps[7] = new Bitmap(Properties.Resources.power_07);

            PowerBitmaps[8] = new Bitmap(Properties.Resources.power_08);
            PowerBitmaps[9] = new Bitmap(Properties.Resources.power_09);
            PowerBitmaps[10] = new Bitmap(Properties.Resources.power_10);
            PowerBitmaps[11] = new Bitmap(Properties.Resources.power_11);

            PowerBitmaps[12] = new Bitmap(Properties.Resources.power_12);
            PowerBitmaps[13] = new Bitmap(Properties.Resources.power_13);
            PowerBitmaps[14] = new Bitmap(Properties.Resources.power_14);
            PowerBitmaps[15] = new Bitmap(Properties.Resources.power_15);

            PowerBitmaps[16] = new Bitmap(Properties.Resources.power_16);
            PowerBitmaps[17] = new Bitmap(Properties.Resources.power_17);
            PowerBitmaps[18] = new Bitmap(Properties.Resources.power_18);
            PowerBitmaps[19] = new Bitmap(Properties.Resources.power_19);

            PowerBitmaps[20] = new Bitmap(Properties.Resources.power_20);
            PowerBitmaps[21] = new Bitmap(Properties.Resources.power_21);
            PowerBitmaps[22] = new Bitmap(Properties.Resources.power_22);
            PowerBitmaps[23] = new Bitmap(Properties.Resources.power_23);

            PowerBitmaps[24] = new Bitmap(Properties.Resources.power_24);
            PowerBitmaps[25] = new Bitmap(Properties.Resources.power_25);
            PowerBitmaps[26] = new Bitmap(Properties.Resources.power_26);
            PowerBitmaps[27] = new Bitmap(Properties.Resources.power_27);

            // Above slot 27 the resource suffixes jump, so the last three slots hold the power_35,
            // power_42 and power_50 images at indexes 28, 29 and 30.
            PowerBitmaps[28] = new Bitmap(Properties.Resources.power_35);
            PowerBitmaps[29] = new Bitmap(Properties.Resources.power_42);
            PowerBitmaps[30] = new Bitmap(Properties.Resources.power_50);

            AdapterBitmaps = new Bitmap[3];
            AdapterBitmaps[0] = new Bitmap(Properties.Resources.GenericDevice);
            AdapterBitmaps[1] = new Bitmap(Properties.Resources.WifiStation);
            AdapterBitmaps[2] = new Bitmap(Properties.Resources.WifiStationExt);

            ScanButtonBitmaps = new Bitmap[2];
            ScanButtonBitmaps[0] = new Bitmap(Properties.Resources.button_scan_up);
            ScanButtonBitmaps[1] = new Bitmap(Properties.Resources.button_scan_down);

            ConfigureButtonBitmaps = new Bitmap[2];
            ConfigureButtonBitmaps[0] = new Bitmap(Properties.Resources.button_configure_up);
            ConfigureButtonBitmaps[1] = new Bitmap(Properties.Resources.button_configure_down);

            AnalyseButtonBitmaps = new Bitmap[2];
            AnalyseButtonBitmaps[0] = new Bitmap(Properties.Resources.button_analyze_up);
            AnalyseButtonBitmaps[1] = new Bitmap(Properties.Resources.button_analyze_down);
        }

        /// <summary>
        /// A saved coordinate below zero leaves the form's default for that axis, and any failure
        /// reading the saved position is ignored so the form still opens.
        /// </summary>
        private void ClientDlg_Load(object sender, EventArgs e)
        {
            try
            {
                int left, top;
                ClientConfig.GetScreenPosition(out left, out top);

                if (left >= 0)
                {
                    Left = left;
                }

                if (top >= 0)
                {
                    Top = top;
                }
            }
            catch (Exception)
            {
                //Nop
            }

            // Runs one refresh at once so the labels are filled before the first timer interval
            // ends.
            timer_Tick(null, null);
            timer.Enabled = true;
        }

        private void lblAnalyse_Click(object sender, EventArgs e)
        {
            if (ChildWindowOpen == true)
            {
                return;
            }

            ChildWindowOpen = true;

            AnalyseDlg a = new AnalyseDlg();
            a.ShowDialog();
            a.Dispose();

            ChildWindowOpen = false;
            GC.Collect();
        }

        /// <summary>
        /// Runs only on entering STATE_NO_ADAPTER: it blanks every reading, resets both images to
        /// slot 0 and hides pbDevice, so the next adapter found chooses its device image again.
        /// </summary>
        private void UpdateNoAdapter()
        {
            if (CurrentState == CLIENT_STATES.STATE_NO_ADAPTER)
            {
                return;
            }

            CurrentState = CLIENT_STATES.STATE_NO_ADAPTER;

            lblAdapter.Text = rm.GetString("NoAdapter");
            lblConnection.Text = "";

            notifyIcon.BalloonTipText = rm.GetString("NoAdapter");

            lblRxRate.Text = "";
            lblTxRate.Text = "";
            lblSignal.Text = "";
            lblPower.Text = "";

            pbSignal.Image = SignalButtonBitmaps[0];
            pbPower.Image = PowerBitmaps[0];

            this.pbDevice.Visible = false;
        }

        /// <summary>
        /// Runs only on entering STATE_NO_CONNECTION; it leaves lblAdapter and pbDevice alone
        /// because timer_Tick has already set them this tick.
        /// </summary>
        private void UpdateNoConnection()
        {
            if (CurrentState == CLIENT_STATES.STATE_NO_CONNECTION)
            {
                return;
            }

            CurrentState = CLIENT_STATES.STATE_NO_CONNECTION;

            lblConnection.Text = rm.GetString("NoConnection");

            notifyIcon.BalloonTipText = rm.GetString("NoConnection");

            lblRxRate.Text = "";
            lblTxRate.Text = "";
            lblSignal.Text = "";
            lblPower.Text = "";

            pbSignal.Image = SignalButtonBitmaps[0];
            pbPower.Image = PowerBitmaps[0];
        }

        /// <summary>
        /// One refresh pass. Each early return still runs the finally block, which sets the next
        /// interval to 10 seconds while the form is hidden or 3 seconds while it is visible, and
        /// forces a collection. Any exception, including a null adapter, only writes its message to
        /// the console, and the next tick tries again.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            DC_DIAGNOSTICDATA dcDiagData;
            DiagLib dcDiag;

            try
            {
                WlanHandler instance = WlanHandler.GetInstance();

                // With no adapter chosen, the saved GUID is compared as a string with each
                // adapter's guid. A null adapter list, an empty list, no saved GUID or no match
                // all lead to the no-adapter display.
                if (instance.VAdapter == null)
                {
                    DCAdapter[] adapters = instance.Adapters;

                    if (adapters == null)
                    {
                        UpdateNoAdapter();
                        return;
                    }

                    bool found = false;
                    string savedGuid = ClientConfig.GetSelectedAdapter();
                    if (savedGuid != null)
                    {
                        foreach (DCAdapter adapter in adapters)
                        {
                            if (savedGuid.Equals(adapter.guid.ToString()))
                            {
                                // Assigning Adapter is expected to make VAdapter available below;
                                // if VAdapter is still null, the dereference throws and the catch
                                // logs it.
                                instance.Adapter = adapter;
                                found = true;

                                break;
                            }
                        }
                    }

                    if (!found)
                    {
                        UpdateNoAdapter();
                        return;
                    }
                }

                lblAdapter.Text = instance.VAdapter.dcAdapterName;

                // Each pass rebuilds the tray balloon text in this order: adapter line, SSID,
                // transmit and receive rates, then the receive level in dBm. The adapter line here
                // is the adapter name cut before the first space found from position 9 onward, or
                // the whole name when it has no such space.
                int cut = (lblAdapter.Text.Length < 9) ? -1 : lblAdapter.Text.IndexOf(" ", 9);
                // Example: for a name of "ABCDEFGHIJ KL", IndexOf(" ", 9) returns 10, so the first
                // balloon line is "ABCDEFGHIJ"; a name of 8 characters is used whole.
                string text = ((cut < 0) ? lblAdapter.Text : lblAdapter.Text.Substring(0, cut)) + Environment.NewLine;
                // "WifiStationExt " does not contain "WifiStation " because "Ext" follows
                // directly, so at most one name test matches the raw adapter name. The second test
                // runs on the text as the first test may have replaced it with a resource string.
                if (lblAdapter.Text.Contains("WifiStation ") == true)
                {
                    this.pbDevice.Image = AdapterBitmaps[1];
                    this.pbDevice.Visible = true;

                    lblAdapter.Text = rm.GetString("WifiStation");
                    text = lblAdapter.Text + Environment.NewLine;
                }
                if (lblAdapter.Text.Contains("WifiStationExt ") == true)
                {
                    this.pbDevice.Image = AdapterBitmaps[2];
                    this.pbDevice.Visible = true;

                    lblAdapter.Text = rm.GetString("WifiStationExt");
                    text = lblAdapter.Text + Environment.NewLine;
                }
                // The generic image is applied only when pbDevice reports not visible, as after
                // UpdateNoAdapter hid it; otherwise the image chosen earlier stays.
                if (this.pbDevice.Visible == false)
                {
                    this.pbDevice.Image = AdapterBitmaps[0];
                    this.pbDevice.Visible = true;
                }

                // Both the disconnected and the connecting status show as no connection; any other
                // status falls through to the connected display.
                if ((instance.VAdapter.connectionStatus == DCConnectionStatus.DCAdapterDisconnected) ||
                    (instance.VAdapter.connectionStatus == DCConnectionStatus.DCAdapterConnecting))
                {
                    UpdateNoConnection();
                    return;
                }

                // Set on every connected tick, so a later disconnect or adapter loss fails the
                // early-return test in the Update methods and redraws.
                CurrentState = CLIENT_STATES.STATE_CONNECTED;

                lblConnection.Text = instance.VAdapter.currentSSID;
                text = text + instance.VAdapter.currentSSID + Environment.NewLine;

                dcDiagData = new DC_DIAGNOSTICDATA();
                dcDiag = new DiagLib();

                dcDiag.DiagGetDiagnosticData(instance.VAdapter.dcAdapterGuid, dcDiagData);

                // If bit 31 is set, the low 31 bits are shown in Kbps; otherwise the value is
                // shown in Mbps, with 5 shown as 5.5. For example, 0x800003E8 gives "1000 Kbps",
                // 54 gives "54 Mbps" and 5 gives "5.5 Mbps".
                if ((dcDiagData.ulRcvDataRate & 0x80000000) != 0)
                {
                    lblRxRate.Text = (dcDiagData.ulRcvDataRate & 0x7FFFFFFF) + " " + rm.GetString("Kbps");
                }
                else
                {
                    double tmp = dcDiagData.ulRcvDataRate;

                    if (tmp == 5.0)
                    {
                        tmp = 5.5;
                    }

                    lblRxRate.Text = tmp + " " + rm.GetString("Mbps");
                }

                // The transmit rate uses the same rule as the receive rate above.
                if ((dcDiagData.ulXmitDataRate & 0x80000000) != 0)
                {
                    lblTxRate.Text = (dcDiagData.ulXmitDataRate & 0x7FFFFFFF) + " " + rm.GetString("Kbps");
                }
                else
                {
                    double tmp = dcDiagData.ulXmitDataRate;

                    if (tmp == 5.0)
                    {
                        tmp = 5.5;
                    }

                    lblTxRate.Text = tmp + " " + rm.GetString("Mbps");
                }

                text = text + lblTxRate.Text + rm.GetString("Seperator") + lblRxRate.Text + Environment.NewLine;

                // A strength value outside these five cases leaves the signal label and image from
                // the previous tick.
                switch (instance.VAdapter.currentSignal.strength)
                {
                    case DCSignalStrength.DCSignalNone:
                        {
                            lblSignal.Text = "";
                            pbSignal.Image = SignalButtonBitmaps[0];
                        }
                        break;
                    case DCSignalStrength.DCSignalWeak:
                        { 
                            lblSignal.Text = rm.GetString("Weak");
                            pbSignal.Image = SignalButtonBitmaps[1];
                        }
                        break;
                    case DCSignalStrength.DCSignalGood:
                        { 
                            pbSignal.Image = SignalButtonBitmaps[2];
                            lblSignal.Text = rm.GetString("Good");
                        }                            
                        break;
                    case DCSignalStrength.DCSignalStrong:
                        { 
                            pbSignal.Image = SignalButtonBitmaps[3];
                            lblSignal.Text = rm.GetString("Strong");
                        }
                        break;
                    case DCSignalStrength.DCSignalExcellent:
                        {
                            pbSignal.Image = SignalButtonBitmaps[4];
                            lblSignal.Text = rm.GetString("Excellent");
                        } 
                        break;
                }

                text = text + dcDiagData.lRcvRssi + rm.GetString("dBm") + Environment.NewLine;
                notifyIcon.BalloonTipText = text;

                // Integer halving plus 3 maps the reported level to an index from 3 to 30. For
                // example, 20 gives 13, 5 gives 5, and 60 gives 33, which is capped to 30. Slots
                // 0..2 are shown only by the no-adapter and no-connection displays.
                uint powerLevel = dcDiagData.ulPowerLevel / 2 + 3;

                if (powerLevel > 30)
                {
                    powerLevel = 30;
                }

                // The same index selects both the text from ClientConfig.dBm2mW and the power
                // image, so that table must accept every index from 3 to 30.
                lblPower.Text = ClientConfig.dBm2mW[powerLevel] + "";
                pbPower.Image = PowerBitmaps[powerLevel];
            }
            catch (Exception ex)
            {
                Console.Out.WriteLine(ex.Message);
            }
            finally
            {
                if (!Visible)
                {
                    timer.Interval = 10000;
                }
                else
                {
                    timer.Interval = 3000;
                }

                dcDiagData = null;
                dcDiag = null;

                GC.Collect();
            }
        }

        #region notifyIcon

        /// <summary>
        /// Asks for the balloon only while none is shown; the flag is set and cleared by the
        /// BalloonTipShown and BalloonTipClosed handlers below.
        /// </summary>
        private void notifyIcon_MouseMove(object sender, MouseEventArgs e)
        {
            if (!NotifyIconToolTipShown)
            {
                notifyIcon.ShowBalloonTip(5);
            }
        }

        private void notifyIcon_BalloonTipShown(object sender, EventArgs e)
        {
            NotifyIconToolTipShown = true;
        }

        private void notifyIcon_BalloonTipClosed(object sender, EventArgs e)
        {
            NotifyIconToolTipShown = false;
        }

        #endregion

        private void notifyIcon_DoubleClick(object sender, EventArgs e)
        {
            this.Show();
        }

        private void openClientUtilityToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Show();
        }

        /// <summary>
        /// Close raises FormClosing, which saves the settings before the form goes away.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Saves whether the window was visible, its position (read back by ClientDlg_Load and
        /// timerStartup_Tick on the next run) and the GUID of the current adapter, if any, which
        /// timer_Tick matches on a later start.
        /// </summary>
        private void ClientDlg_FormClosing(object sender, FormClosingEventArgs e)
        {
            ClientConfig.SetShowUI(this.Visible);
            ClientConfig.SetScreenPosition(Left, Top);

            WlanHandler instance = WlanHandler.GetInstance();
            if(instance.Adapter != null)
            {
                ClientConfig.SetSelectedAdapter(instance.Adapter.guid.ToString());
            }
        }

        private void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            
        }

        private void notifyIcon_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs the same path as the on-form button, including the ChildWindowOpen guard.
        /// </summary>
        private void scanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lblScan_Click(null, null);
        }

        private void configureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lblConfigure_Click(null, null);
        }

        /// <summary>
        /// Runs once, about 10 ms after creation: it hides the window if the saved setting says the
        /// UI should not show, then disables itself so it never fires again.
        /// </summary>
        private void timerStartup_Tick(object sender, EventArgs e)
        {
            if (ClientConfig.CanShowUI() == false)
            {
                this.Hide();
            }

            timerStartup.Enabled = false;    
        }

        private void ClientDlg_Activated(object sender, EventArgs e)
        {
        }

        private void ClientDlg_Deactivate(object sender, EventArgs e)
        {
        }

        private void ClientDlg_VisibleChanged(object sender, EventArgs e)
        {
        }
    }
}
