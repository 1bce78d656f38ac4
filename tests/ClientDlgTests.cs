/*
 * Drives the main window through its load, timer and menu handlers against the device file and the
 * saved settings. The tests check the status labels, the tray balloon text and what is saved at
 * exit. Each test relies on starting with no saved settings, as the last test asserts, and on the
 * timer tick being what rereads the device and the chosen adapter.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Client.Tests
{
    public class ClientDlgTests : TestDevice
    {
        private static string Text(ClientDlg dlg, string label)
        {
            return Get<Label>(dlg, label).Text;
        }

        [Fact]
        public void OpensAtSavedPositionElseDesignerPosition()
        {
            // With no saved position the window keeps the place set on its form, 100 by 100.
            using (ClientDlg dlg = new ClientDlg())
            {
                Call(dlg, "ClientDlg_Load", null, EventArgs.Empty);
                Assert.Equal(100, dlg.Left);
                Assert.Equal(100, dlg.Top);
            }

            // A saved position replaces it on the next load.
            ClientConfig.SetScreenPosition(230, 140);
            using (ClientDlg dlg = new ClientDlg())
            {
                Call(dlg, "ClientDlg_Load", null, EventArgs.Empty);
                Assert.Equal(230, dlg.Left);
                Assert.Equal(140, dlg.Top);
            }
        }

        [Fact]
        public void ShowsSavedAdapterAndFollowsTheDevice()
        {
            using (ClientDlg dlg = new ClientDlg())
            {
                dlg.Show();
                // Each tick rereads the selection and the device, so changes made between ticks
                // show on the next one.
                Call(dlg, "timer_Tick", null, EventArgs.Empty);
                Assert.Equal(Str("NoAdapter"), Text(dlg, "lblAdapter"));

                ClientConfig.SetSelectedAdapter(WifiStationGuid);
                Call(dlg, "timer_Tick", null, EventArgs.Empty);
                // While the device reports the usual adapter name, the label shows a resource text
                // rather than that name; after the rename below it shows the device's name as is.
                Assert.Equal(Str("WifiStation"), Text(dlg, "lblAdapter"));
                Assert.True(Get<PictureBox>(dlg, "pbDevice").Visible);
                Assert.Equal("HomeNet", Text(dlg, "lblConnection"));
                // The transmit reading 0x800003E8 has its top bit set, so its low 31 bits, 1000,
                // are read as Kbps, while the plain receive reading 54 is whole Mbps.
                Assert.Equal("1000 " + Str("Kbps"), Text(dlg, "lblTxRate"));
                Assert.Equal("54 " + Str("Mbps"), Text(dlg, "lblRxRate"));
                Assert.Equal(Str("Strong"), Text(dlg, "lblSignal"));
                Assert.Equal("20", Text(dlg, "lblPower"));
                Assert.Equal(Str("WifiStation") + Environment.NewLine + "HomeNet" + Environment.NewLine
                    + "1000 " + Str("Kbps") + Str("Seperator") + "54 " + Str("Mbps") + Environment.NewLine
                    + "-52" + Str("dBm") + Environment.NewLine, Get<NotifyIcon>(dlg, "notifyIcon").BalloonTipText);

                EditDevice("Drateto WifiStation 54g USB Adapter", "Drateto WLAN");
                Call(dlg, "timer_Tick", null, EventArgs.Empty);
                Assert.Equal("Drateto WLAN", Text(dlg, "lblAdapter"));
                Assert.StartsWith("Drateto WLAN" + Environment.NewLine + "HomeNet" + Environment.NewLine,
                    Get<NotifyIcon>(dlg, "notifyIcon").BalloonTipText);

                EditDevice("DCAdapterConnected", "DCAdapterDisconnected");
                Call(dlg, "timer_Tick", null, EventArgs.Empty);
                Assert.Equal(Str("NoConnection"), Text(dlg, "lblConnection"));
                Assert.Equal("", Text(dlg, "lblTxRate"));

                // With a new GUID in the file no present adapter matches the chosen one, so the
                // window falls back to no adapter and hides the device picture.
                EditDevice(WifiStationGuid, Guid.NewGuid().ToString());
                Call(dlg, "timer_Tick", null, EventArgs.Empty);
                Assert.Equal(Str("NoAdapter"), Text(dlg, "lblAdapter"));
                Assert.False(Get<PictureBox>(dlg, "pbDevice").Visible);
            }
        }

        [Fact]
        public void RatesDecodeAndPowerIndexIsClamped()
        {
            // The receive reading 5 is expected to show as 5.5 Mbps, and a power reading of 60 as
            // 1000, where 20 showed as 20 above.
            EditDevice("rxRate=\"54\" txRate=\"0x800003E8\" rssi=\"-52\" power=\"20\"", "rxRate=\"5\" txRate=\"11\" rssi=\"-52\" power=\"60\"");
            ClientConfig.SetSelectedAdapter(WifiStationGuid);
            using (ClientDlg dlg = new ClientDlg())
            {
                Call(dlg, "timer_Tick", null, EventArgs.Empty);
                Assert.Equal("5.5 " + Str("Mbps"), Text(dlg, "lblRxRate"));
                Assert.Equal("11 " + Str("Mbps"), Text(dlg, "lblTxRate"));
                Assert.Equal("1000", Text(dlg, "lblPower"));
            }
        }

        [Fact]
        public void MinimizeTrayOpenAndExitSaveTheSettings()
        {
            ClientConfig.SetSelectedAdapter(WifiStationGuid);
            ClientDlg dlg = new ClientDlg();
            dlg.Show();
            Call(dlg, "timer_Tick", null, EventArgs.Empty);

            // Minimizing hides the window; the tray menu's open item shows it again.
            Call(dlg, "lblMinimize_Click", null, EventArgs.Empty);
            Assert.False(dlg.Visible);
            Call(dlg, "openClientUtilityToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.True(dlg.Visible);

            dlg.Left = 321;
            Call(dlg, "lblMinimize_Click", null, EventArgs.Empty);
            // Exiting while hidden disposes the window and saves its position, the chosen adapter
            // and that the UI was hidden, so the next window's startup tick keeps itself hidden.
            Call(dlg, "exitToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.True(dlg.IsDisposed);

            int left, top;
            ClientConfig.GetScreenPosition(out left, out top);
            Assert.Equal(321, left);
            Assert.Equal(WifiStationGuid, ClientConfig.GetSelectedAdapter());
            Assert.False(ClientConfig.CanShowUI());

            using (ClientDlg next = new ClientDlg())
            {
                next.Show();
                Call(next, "timerStartup_Tick", null, EventArgs.Empty);
                Assert.False(next.Visible);
            }
        }

        [Fact]
        public void SettingsDefaultWhenNothingIsSaved()
        {
            int left, top;
            // With nothing saved the position call still succeeds, giving -1 for both values.
            Assert.True(ClientConfig.GetScreenPosition(out left, out top));
            Assert.Equal(-1, left);
            Assert.Equal(-1, top);
            Assert.True(ClientConfig.CanShowUI());
            Assert.Null(ClientConfig.GetSelectedAdapter());
        }
    }
}
