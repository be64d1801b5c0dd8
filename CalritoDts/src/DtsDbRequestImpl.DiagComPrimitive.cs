/*
 * Supplies the DtsDbDiagComPrimitive members of DtsDbRequestImpl, and each one forwards to a
 * CSNIDTS_DtsDbDiagComPrimitive native with the request's Handle as the first argument. Enums and
 * booleans come back directly through an out parameter. Object results arrive as an
 * ObjectInfo_Struct, whose m_handle and m_type DTS_ObjectMapper.createObject turns into a managed
 * wrapper, and strings arrive as a String_Struct converted by makeString. A non-zero pointer
 * returned by any native marks a failure and is rethrown as the exception
 * DTS_ObjectMapper.createException builds, so no member returns a value after an error. Nothing is
 * cached, so every access queries the native side again.
 */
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
                // The out parameter is the managed enum itself, so the native writes the enum
                // value directly.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getComPrimitiveType(Handle, out result);
                // The status is checked before result is read, so on failure the out value is
                // never used.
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
                // This casts to the MCDValue interface rather than a concrete type, so any wrapper
                // that implements it is returned, and one that does not gives null.
                return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as MCDValue;
            }
        }

        /// <summary>
        /// Written as a method rather than a property, but it works the same way: one native query
        /// whose boolean is returned unchanged when the call succeeds.
        /// </summary>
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
                // Cast to DtsDbProtocolParameters, so the `as` turns a mismatched wrapper into
                // null instead of an InvalidCastException.
                return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as DtsDbProtocolParameters;
            }
        }

        public MCDValue DID
        {
            get
            {
                ObjectInfo_Struct result;
                // DID has its own native, separate from ID, and HasDID below is a separate native
                // query, so reading DID does not by itself check that flag.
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
                // makeString converts the native String_Struct into a managed string only after
                // the status check, so a failing call never reaches the conversion.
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
                // The request asks for its DbRequest through the primitive native, and the result
                // is cast to DtsDbRequest, which gives null for any other wrapper type.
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
        public MCDDbFunctionalClasses DbFunctionalClasses {
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbFunctionalClasses( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbFunctionalClasses;
            }
        }
        public string Semantic {
            get {
                // Initialised before the call, although an out parameter needs no initial value;
                // makeString reads it only after success.
                String_Struct result = new String_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getSemantic( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result.makeString();
            }
        }
        public MCDTransmissionMode TransmissionMode {
            get {
                // MCDTransmissionMode is filled straight from the native, like ComPrimitiveType
                // above.
                MCDTransmissionMode result;
                IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getTransmissionMode( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result;
            }
        }
        public bool IsApiExecutable {
            get {
                bool result;
                IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_isApiExecutable( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result;
            }
        }
        public bool IsNoOperation {
            get {
                bool result;
                IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_isNoOperation( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result;
            }
        }
        public MCDDbResponses GetDbResponsesByType(MCDResponseType type)
        {
            ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
            // The type argument is handed to the native unchanged alongside the Handle, and the
            // returned collection is cast to DtsDbResponses.
            IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbResponsesByType( Handle, type, out objectInfo);
            if( ret != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException( ret);
            }
            return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbResponses;
        }
        public MCDDbEcuStateTransitions GetDbEcuStateTransitionsByDbObject(MCDDbEcuStateChart chart)
        {
            ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
            // The chart is passed as its native handle from DTS_ObjectMapper.getHandle, and a
            // chart that is not a MappedObject reaches getHandle as null through the `as` cast.
            IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbEcuStateTransitionsByDbObject( Handle, DTS_ObjectMapper.getHandle( chart as MappedObject), out objectInfo);
            if( ret != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException( ret);
            }
            return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbEcuStateTransitions;
        }
        public MCDDbEcuStateTransitions GetDbEcuStateTransitionsBySemantic(string semantic)
        {
            ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
            // The semantic string is handed to the native as it is, with no null or empty check on
            // the managed side.
            IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbEcuStateTransitionsBySemantic( Handle, semantic, out objectInfo);
            if( ret != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException( ret);
            }
            return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbEcuStateTransitions;
        }
        public MCDDbEcuStates GetDbPreConditionStatesByDbObject(MCDDbEcuStateChart chart)
        {
            ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
            // Uses the same handle conversion as GetDbEcuStateTransitionsByDbObject, but the
            // result is cast to DtsDbEcuStates.
            IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbPreConditionStatesByDbObject( Handle, DTS_ObjectMapper.getHandle( chart as MappedObject), out objectInfo);
            if( ret != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException( ret);
            }
            return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbEcuStates;
        }
        public MCDDbEcuStates GetDbPreConditionStatesBySemantic(string semantic)
        {
            ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
            // Semantic-keyed twin of GetDbPreConditionStatesByDbObject; the string goes to the
            // native without any managed check.
            IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbPreConditionStatesBySemantic( Handle, semantic, out objectInfo);
            if( ret != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException( ret);
            }
            return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbEcuStates;
        }
    
    }
}
