/*
 * Adds request-level properties and a time delay to DtsDbDelayImpl. Each getter passes the
 * object's Handle to one CSWrap function and throws the exception that
 * DTS_ObjectMapper.createException builds from a non-zero return. Otherwise it returns the out
 * value or, for object results, the wrapper that createObject maps from the returned handle and
 * type.
 */
using System;

namespace Calrito.Dts
{
    internal partial class DtsDbDelayImpl
    {
        // Interface MCDDbRequest: the declared interface extends DtsDbRequest, so the
        // DtsDbRequest native answers for this primitive.
        public MCDDbRequestParameters DbRequestParameters {
            get {
                // The out call fills this struct; it is read only when the return is zero.
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsDbRequest_getDbRequestParameters( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                // The as cast yields null instead of throwing when createObject's result is not a
                // DtsDbRequestParameters.
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbRequestParameters;
            }
        }
        public MCDValue DefaultPDU {
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsDbRequest_getDefaultPDU( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsValue;
            }
        }
        public UInt16 PDUMinLength {
            get {
                UInt16 result;
                // Minimum and maximum lengths come from separate native calls and are returned as
                // they are, with no comparison between them here.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbRequest_getPDUMinLength( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result;
            }
        }
        public UInt16 PDUMaxLength {
            get {
                UInt16 result;
                IntPtr ret = CSWrap.CSNIDTS_DtsDbRequest_getPDUMaxLength( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result;
            }
        }
        public MCDDbSpecialDataGroups DbSDGs {
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsDbRequest_getDbSDGs( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                // Like the other object getters, nothing is cached, so each read makes a fresh
                // native call and a fresh createObject lookup.
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbSpecialDataGroups;
            }
        }

        public UInt32 TimeDelay
        {
            get
            {
                UInt32 result;
                // Unlike the members above, TimeDelay uses the DtsDbDelay native itself, and its
                // UInt32 value is returned without scaling.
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
