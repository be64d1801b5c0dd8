/*
 * Declares a runtime data primitive that adds cyclic sending with a UInt32 cycle time and a signed
 * cycle count.
 */
using System;
using System.Runtime.InteropServices;

namespace Calrito.Dts
{
    //	Interfaces
    [ComVisible(true)]
    public interface DtsDataPrimitive : MCDDataPrimitive, MCDDiagComPrimitive, MCDObject, IDisposable, DtsDiagComPrimitive
    {
        void StartCyclicSend(uint cyclicTime, int numSendCycles);
    }
}
