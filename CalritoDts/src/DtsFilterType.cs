/*
 * Declares the two CAN filter kinds as non-zero uint values.
 */
using System.Runtime.InteropServices;

namespace Calrito.Dts
{
    [ComVisible(true)]
    public enum DtsFilterType : uint
    {
        eSIMPLE = 768u, // 0x00000300
        eCOMPLEX = 769u, // 0x00000301
    }
}
