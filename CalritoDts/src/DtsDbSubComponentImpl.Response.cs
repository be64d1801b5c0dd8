/*
 * Adds to DtsDbSubComponentImpl the response members it shares with DtsDbResponse, each forwarding
 * the class's Handle to a DtsDbResponse native function. A nonzero returned pointer becomes an
 * exception via DTS_ObjectMapper.createException. Otherwise bools and enums are returned as
 * written, and object results are wrapped by DTS_ObjectMapper.createObject and cast to their
 * interface type.
 */
using System;

namespace Calrito.Dts
{
    /// <summary>
    /// The response members that DtsDbSubComponent inherits from DtsDbResponse.
    /// </summary>
    internal partial class DtsDbSubComponentImpl
    {
        public MCDValue ID
        {
            get
            {
                ObjectInfo_Struct result;
                IntPtr ret = CSWrap.CSNIDTS_DtsDbResponse_getID(Handle, out result);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                // The cast targets the interface MCDValue directly, so any created object that
                // implements it is returned, and anything else gives null.
                return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as MCDValue;
            }
        }

        public Boolean IsNegativeResponse
        {
            get
            {
                Boolean result;
                // The negative-response flag is read from native code on every access.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbResponse_isNegativeResponse(Handle, out result);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                return result;
            }
        }

        public MCDDbResponseParameters DbResponseParameters
        {
            get
            {
                ObjectInfo_Struct result;
                IntPtr ret = CSWrap.CSNIDTS_DtsDbResponse_getDbResponseParameters(Handle, out result);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                // A created object that does not implement MCDDbResponseParameters gives null
                // rather than an exception.
                return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as MCDDbResponseParameters;
            }
        }

        public MCDResponseType ResponseType
        {
            get
            {
                MCDResponseType result;
                // The response type enum is returned unchanged from the out parameter.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbResponse_getResponseType(Handle, out result);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                return result;
            }
        }

        public MCDDbSpecialDataGroups DbSDGs
        {
            get
            {
                ObjectInfo_Struct result;
                IntPtr ret = CSWrap.CSNIDTS_DtsDbResponse_getDbSDGs(Handle, out result);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as MCDDbSpecialDataGroups;
            }
        }
    }
}
