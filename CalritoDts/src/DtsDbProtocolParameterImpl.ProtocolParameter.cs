/*
 * Adds protocol-parameter getters, each of which calls a CSWrap DtsDbProtocolParameter function
 * with the object's Handle. A non-zero returned pointer is turned into an exception by
 * DTS_ObjectMapper.createException and thrown. On zero the out value is converted.
 * ObjectInfo_Struct results become wrappers through DTS_ObjectMapper.createObject and an as cast.
 * String_Struct results become managed strings through makeString, and the ValueType enum is
 * returned unchanged. Nothing is stored, so every read is a new native call.
 */
using System;

namespace Calrito.Dts
{
    /// <summary>
    /// The protocol parameter members that DtsDbProtocolParameter declares.
    /// </summary>
    internal partial class DtsDbProtocolParameterImpl
    {
        public MCDDbDiagVarSource DbDiagVarSource
        {
            get
            {
                ObjectInfo_Struct result;
                // result has no initializer because, as an out argument, it need not be assigned
                // before the call.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbProtocolParameter_getDbDiagVarSource(Handle, out result);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                // The as cast gives null instead of an exception when createObject returns an
                // object that is not an MCDDbDiagVarSource.
                return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as MCDDbDiagVarSource;
            }
        }

        public MCDValue Value
        {
            get
            {
                ObjectInfo_Struct result;
                IntPtr ret = CSWrap.CSNIDTS_DtsDbProtocolParameter_getValue(Handle, out result);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                // Value and ID both come back as MCDValue wrappers, but they use separate native
                // entry points.
                return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as MCDValue;
            }
        }

        public String DiagCodingRefName
        {
            get
            {
                String_Struct result;
                IntPtr ret = CSWrap.CSNIDTS_DtsDbProtocolParameter_getDiagCodingRefName(Handle, out result);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                // makeString runs only after the error check, so a failed call never converts
                // result.
                return result.makeString();
            }
        }

        public DtsDbProtocolParameterType ValueType
        {
            get
            {
                DtsDbProtocolParameterType result;
                // The native call writes the enum directly, so no conversion is needed.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbProtocolParameter_getValueType(Handle, out result);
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
                IntPtr ret = CSWrap.CSNIDTS_DtsDbProtocolParameter_getID(Handle, out result);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as MCDValue;
            }
        }

        public DtsDbRequestParameters DbRequestParameters
        {
            get
            {
                ObjectInfo_Struct result;
                IntPtr ret = CSWrap.CSNIDTS_DtsDbProtocolParameter_getDbRequestParameters(Handle, out result);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                // The getter returns null if the created object does not implement
                // DtsDbRequestParameters.
                return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as DtsDbRequestParameters;
            }
        }

        public DtsDbProtocolParameters DbProtocolParameters
        {
            get
            {
                ObjectInfo_Struct result;
                IntPtr ret = CSWrap.CSNIDTS_DtsDbProtocolParameter_getDbProtocolParameters(Handle, out result);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                // The getter returns null if createObject yields something that is not a
                // DtsDbProtocolParameters.
                return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as DtsDbProtocolParameters;
            }
        }

        public String SensorRefName
        {
            get
            {
                String_Struct result;
                IntPtr ret = CSWrap.CSNIDTS_DtsDbProtocolParameter_getSensorRefName(Handle, out result);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                // SensorRefName follows the same string path: check the return pointer, then
                // convert with makeString.
                return result.makeString();
            }
        }

        public String SIPRef
        {
            get
            {
                String_Struct result;
                IntPtr ret = CSWrap.CSNIDTS_DtsDbProtocolParameter_getSIPRef(Handle, out result);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                return result.makeString();
            }
        }
    }
}
