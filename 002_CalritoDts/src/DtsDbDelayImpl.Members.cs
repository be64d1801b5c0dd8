using System;

namespace Calrito.Dts
{
    internal partial class DtsDbDelayImpl
    {
        // Interface MCDDbRequest: the declared interface extends DtsDbRequest, so the
        // DtsDbRequest native answers for this primitive.
        public MCDDbRequestParameters DbRequestParameters {
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsDbRequest_getDbRequestParameters( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbRequestParameters;
            }
        }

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
