using System;

namespace Pritebex.DCWlan.DiagLib
{
    public class DiagLib
    {
        /// <summary>
        /// Fills data with the readings of the adapter whose dcAdapterGuid is adapterGuid, as its
        /// driver reports them now; throws when no such adapter is present.
        /// </summary>
        public void DiagGetDiagnosticData(string adapterGuid, DC_DIAGNOSTICDATA data)
        {
            foreach (DCAdapter adapter in DCAdapter.GetAdapters())
            {
                if (adapter.dcAdapterGuid == adapterGuid)
                {
                    data.ulRcvDataRate = adapter.readings.rcvDataRate;
                    data.ulXmitDataRate = adapter.readings.xmitDataRate;
                    data.lRcvRssi = adapter.readings.rcvRssi;
                    data.ulPowerLevel = adapter.readings.powerLevel;
                    data.dcWirelessMode = (DC_WIRELESSMODE)adapter.readings.wirelessMode;
                    return;
                }
            }

            throw new ArgumentException("No adapter " + adapterGuid + ".");
        }
    }
}
