namespace Pritebex.DCWlan.DiagLib
{
    /// <summary>
    /// The diagnostic readings of one adapter's link, allocated by the caller and filled by
    /// DiagLib.DiagGetDiagnosticData.
    /// </summary>
    public class DC_DIAGNOSTICDATA
    {
        /// <summary>
        /// A whole number of Mbps, or, with the top bit set, Kbps in the low 31 bits.
        /// </summary>
        public uint ulRcvDataRate;
        public uint ulXmitDataRate;
        /// <summary>
        /// The receive level in dBm.
        /// </summary>
        public int lRcvRssi;
        public uint ulPowerLevel;
        public DC_WIRELESSMODE dcWirelessMode;
    }
}
