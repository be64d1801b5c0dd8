using Microsoft.Win32.SafeHandles;

namespace PortableINSITECore
{
    /// <summary>
    /// Concrete handle that GetInstance can return. The engine instance is released by
    /// ReleaseInstance, so disposing the handle frees nothing.
    /// </summary>
    internal sealed class PICHandle : SafeHandleZeroOrMinusOneIsInvalid
    {
        public PICHandle() : base(true) { }

        protected override bool ReleaseHandle() { return true; }
    }
}
