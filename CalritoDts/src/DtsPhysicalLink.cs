using System;
using System.Runtime.InteropServices;

namespace Calrito.Dts
{
    //	Interface
    [ComVisible(true)]
    public interface DtsPhysicalLink : MCDLink, MCDObject, IDisposable
    {
    }
}
