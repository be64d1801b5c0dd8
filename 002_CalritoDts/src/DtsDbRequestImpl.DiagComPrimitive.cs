using System;

namespace Calrito.Dts
{
    /// <summary>
    /// The DtsDbDiagComPrimitive members that DtsDbRequest inherits.
    /// </summary>
    internal partial class DtsDbRequestImpl
    {
        public DtsComPrimitiveType ComPrimitiveType
        {
            get
            {
                DtsComPrimitiveType result;
                IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getComPrimitiveType(Handle, out result);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                return result;
            }
        }

        public MCDValue ID
        {
            get
            {
                ObjectInfo_Struct result;
                IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getID(Handle, out result);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as MCDValue;
            }
        }

        public Boolean SupportsPDUInformation()
        {
            Boolean result;
            IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_supportsPDUInformation(Handle, out result);
            if (ret != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(ret);
            }
            return result;
        }

        public DtsDbProtocolParameters DbProtocolParameters
        {
            get
            {
                ObjectInfo_Struct result;
                IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbProtocolParameters(Handle, out result);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as DtsDbProtocolParameters;
            }
        }

        public MCDValue DID
        {
            get
            {
                ObjectInfo_Struct result;
                IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDID(Handle, out result);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as MCDValue;
            }
        }

        public Boolean HasDID
        {
            get
            {
                Boolean result;
                IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_hasDID(Handle, out result);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                return result;
            }
        }

        public String InternalShortName
        {
            get
            {
                String_Struct result;
                IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getInternalShortName(Handle, out result);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                return result.makeString();
            }
        }

        // Interface MCDDbDiagComPrimitive: DtsDbRequest extends DtsDbDiagComPrimitive, so the
        // DtsDbDiagComPrimitive natives answer for the request.
        public MCDDbRequest DbRequest {
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbRequest( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbRequest;
            }
        }
        public MCDDbResponses DbResponses {
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbResponses( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbResponses;
            }
        }
    
    }
}
