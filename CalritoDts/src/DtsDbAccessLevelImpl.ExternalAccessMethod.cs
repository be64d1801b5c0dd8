/*
 * Gives DtsDbAccessLevelImpl a DbExternalAccessMethod property. It fetches the access level's
 * external access method from native code and wraps it through DTS_ObjectMapper.
 */
using System;

namespace Calrito.Dts
{
    internal partial class DtsDbAccessLevelImpl
    {
        // Interface MCDDbAccessLevel
        public MCDDbExternalAccessMethod DbExternalAccessMethod {
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsDbAccessLevel_getDbExternalAccessMethod( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                // A created object that is not a DtsDbExternalAccessMethod yields null here, not
                // an exception.
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbExternalAccessMethod;
            }
        }
    }
}
