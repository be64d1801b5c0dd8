/*
 * Declares a runtime delay primitive whose UInt32 TimeDelay can be both read and set.
 */
using System;
using System.Runtime.InteropServices;

namespace Calrito.Dts
{
    [ComVisible(true)]
    public interface DtsDelay : DtsControlPrimitive, MCDControlPrimitive, MCDDiagComPrimitive, MCDObject, IDisposable, DtsDiagComPrimitive
    {
        uint TimeDelay
        {
           set;
           get;
        }
    }
}
