using System;

namespace Calrito.Dts
{
    internal partial class DtsDbRawServiceImpl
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
    }
}
