/*
 * Names wireless modes as distinct single-bit values, so several can be combined in one integer
 * mask with bitwise OR and tested with AND.
 */
namespace Pritebex.DCWlan.DiagLib
{
    public enum DC_WIRELESSMODE
    {
        DC_WIRELESSMODE_5_54       = 0x00000001,
        DC_WIRELESSMODE_5_108      = 0x00000002,
        /// <summary>
        /// Listed before the 0x4 member, so declaration order differs from numeric order.
        /// </summary>
        DC_WIRELESSMODE_24_54      = 0x00000008,
        DC_WIRELESSMODE_24_11      = 0x00000004,
        DC_WIRELESSMODE_24_108     = 0x00000010,
       
        DC_WIRELESSMODE_49_13      = 0x00000100,
        DC_WIRELESSMODE_49_27      = 0x00000200,
        DC_WIRELESSMODE_49_54      = 0x00000400,
        
        DC_WIRELESSMODE_5_300      = 0x00001000,
        DC_WIRELESSMODE_5_130      = 0x00004000,
        DC_WIRELESSMODE_5_65       = 0x00010000,
        
        DC_WIRELESSMODE_24_300     = 0x00002000,
        DC_WIRELESSMODE_24_130     = 0x00008000,
        DC_WIRELESSMODE_24_65      = 0x00020000,
    }


}
