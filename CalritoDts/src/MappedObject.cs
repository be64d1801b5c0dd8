using System;

namespace Calrito.Dts
{
    /// <summary>
    /// Base of every wrapper of a native object. A wrapper keeps the native handle and registers
    /// itself under it in DTS_ObjectMapper; most wrappers declare their own Handle and Dispose.
    /// </summary>
    public class MappedObject
    {
        public IntPtr Handle { get; set; }

        public void Dispose()
        {
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }
    }
}
