/*
 * Checks that the analysis dialog's load handler fills its labels from the chosen adapter's
 * current readings in the device file. It also covers the texts shown when no adapter is chosen or
 * the adapter is not connected.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Client.Tests
{
    public class AnalyseTests : TestDevice
    {
        /// <summary>
        /// Runs the load handler directly, so the labels are filled without showing the form.
        /// </summary>
        private static AnalyseDlg Loaded()
        {
            AnalyseDlg dlg = new AnalyseDlg();
            Call(dlg, "AnalyseDlg_Load", null, EventArgs.Empty);
            return dlg;
        }

        [Fact]
        public void ShowsTheLinkFromTheDevice()
        {
            ChooseWifiStation();
            using (AnalyseDlg dlg = Loaded())
            {
                Assert.Equal("Drateto WifiStation 54g USB Adapter", Get<Label>(dlg, "lblAdapter").Text);
                Assert.Equal("HomeNet", Get<Label>(dlg, "lblSsid").Text);
                Assert.Equal(Str("DC_WIRELESSMODE_24_54"), Get<Label>(dlg, "lblMode").Text);
                Assert.Equal("-52" + Str("dBm"), Get<Label>(dlg, "lblRssi").Text);
            }
        }

        [Fact]
        public void CombinedModeShowsEveryModeByName()
        {
            // Mode 0x8 alone shows one name; 0xC is 0x8 with 0x4 also set, and is expected to list
            // both names, one per line.
            EditDevice("mode=\"0x8\"", "mode=\"0xC\"");
            ChooseWifiStation();
            using (AnalyseDlg dlg = Loaded())
            {
                Assert.Equal(Str("DC_WIRELESSMODE_24_11") + Environment.NewLine + Str("DC_WIRELESSMODE_24_54"), Get<Label>(dlg, "lblMode").Text);
            }
        }

        [Fact]
        public void NoAdapterOrNoConnectionShowsItsText()
        {
            // No adapter has been chosen yet here, so only the adapter label is checked.
            using (AnalyseDlg dlg = Loaded())
            {
                Assert.Equal(Str("NoAdapter"), Get<Label>(dlg, "lblAdapter").Text);
            }

            EditDevice("DCAdapterConnected", "DCAdapterDisconnected");
            ChooseWifiStation();
            using (AnalyseDlg dlg = Loaded())
            {
                Assert.Equal(Str("NoConnection"), Get<Label>(dlg, "lblSsid").Text);
                Assert.Equal("", Get<Label>(dlg, "lblMode").Text);
            }
        }
    }
}
