using System;

namespace Calrito.Dts
{
    /// <summary>
    /// The delay time that DtsDbDelay declares.
    /// </summary>
    internal partial class DtsDbDelayImpl
    {
        public UInt32 TimeDelay
        {
            get
            {
                UInt32 result;
                IntPtr ret = CSWrap.CSNIDTS_DtsDbDelay_getTimeDelay(Handle, out result);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                return result;
            }
        }
    }
}
