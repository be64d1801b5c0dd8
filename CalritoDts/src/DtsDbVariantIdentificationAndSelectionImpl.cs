/*
 * Wraps a native variant identification and selection object and exposes its database properties
 * as managed values. The constructor stores the handle and registers the wrapper with
 * DTS_ObjectMapper; Dispose or the finalizer unregisters it and zeroes the handle. Every getter
 * and method passes Handle to a CSWrap function from one of several families
 * (DtsDbDiagComPrimitive, DtsDbObject, DtsNamedObject, DtsObject). A non-zero returned pointer
 * raises DTS_ObjectMapper.createException. Otherwise the out value is converted: objects through
 * createObject, strings through String_Struct.makeString, and enums, flags and numbers are
 * returned directly. Nothing is cached, so each property read is a fresh native call.
 */
using System;


namespace Calrito.Dts
{
    partial class DtsDbVariantIdentificationAndSelectionImpl : MappedObject, DtsDbVariantIdentificationAndSelection
    {

        /// <summary>
        /// Native handle used by every member; it is IntPtr.Zero after disposal.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;


        public DtsDbVariantIdentificationAndSelectionImpl(IntPtr handle)
            : base()
        {
            // The handle is stored first so that registration and the later unregistration in
            // Dispose use the same value.
            Handle = handle;
            // register DTS object mapping
            DTS_ObjectMapper.registerObject(Handle, this);
        }


        // IDisposable implementation

        public void Dispose()
        {
            Dispose(true);
            // Finalization is suppressed because Dispose(true) has already released the handle
            // from the mapper.
            GC.SuppressFinalize(this);
        }


        /// <summary>
        /// Explicit disposal and finalization share this body, since disposing is ignored. The zero
        /// check means only the first call unregisters; later calls see IntPtr.Zero and return.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {

            if (Handle != IntPtr.Zero)
            {
                // unregister DTS object mapping
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }


        ~DtsDbVariantIdentificationAndSelectionImpl()
        {
            Dispose(false);
        }
        // DtsDbVariantIdentificationAndSelection

        public IntPtr Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }

        public MCDDbRequest DbRequest
        {
            get
            {
                // The out parameter fills this struct with the native handle and type that
                // createObject turns into a managed wrapper; the as cast gives null if the result
                // is not a DtsDbRequest.
                ObjectInfo_Struct pObject = new ObjectInfo_Struct();

                // Each read of DbRequest makes a new native call and a new createObject call; what
                // the mapper hands back for a repeated handle is decided inside DTS_ObjectMapper.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbRequest(Handle, out pObject);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                return DTS_ObjectMapper.createObject(pObject.m_handle, pObject.m_type) as DtsDbRequest;
            }
        }


        public MCDDbResponses DbResponses
        {
            get
            {
                ObjectInfo_Struct pObject = new ObjectInfo_Struct();

                IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbResponses(Handle, out pObject);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                return DTS_ObjectMapper.createObject(pObject.m_handle, pObject.m_type) as DtsDbResponses;
            }
        }


        public MCDDbFunctionalClasses DbFunctionalClasses
        {
            get
            {
                ObjectInfo_Struct pObject = new ObjectInfo_Struct();

                IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbFunctionalClasses(Handle, out pObject);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                return DTS_ObjectMapper.createObject(pObject.m_handle, pObject.m_type) as DtsDbFunctionalClasses;
            }
        }


        public String Semantic
        {
            get
            {
                // String results arrive in a String_Struct and are converted by makeString only
                // after the error check, so a failed call never reaches the conversion.
                String_Struct pString = new String_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getSemantic(Handle, out pString);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                return pString.makeString();
            }
        }


        public MCDTransmissionMode TransmissionMode
        {
            get
            {
                // The native call writes the enum directly into the local, which is returned only
                // once the error pointer is confirmed to be zero.
                MCDTransmissionMode pValue;
                IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getTransmissionMode(Handle, out pValue);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                return pValue;
            }
        }


        public Boolean IsApiExecutable
        {
            get
            {
                Boolean ret;
                // The names are swapped compared with the other getters: err holds the error
                // pointer and ret holds the Boolean result.
                IntPtr err = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_isApiExecutable(Handle, out ret);
                if (err != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(err);
                }
                return ret;
            }
        }


        public Boolean IsNoOperation
        {
            get
            {
                Boolean pValue;
                IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_isNoOperation(Handle, out pValue);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                return pValue;
            }
        }


        public DtsComPrimitiveType ComPrimitiveType
        {
            get
            {
                DtsComPrimitiveType pValue;
                IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getComPrimitiveType(Handle, out pValue);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                return pValue;
            }
        }


        public MCDValue ID
        {
            get
            {
                ObjectInfo_Struct pObject = new ObjectInfo_Struct();

                // ID comes back as an object handle wrapped as a DtsValue rather than a plain
                // number; an object of another type becomes null through the as cast.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getID(Handle, out pObject);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                return DTS_ObjectMapper.createObject(pObject.m_handle, pObject.m_type) as DtsValue;
            }
        }


        /// <summary>
        /// Although written as a method, this is a plain query like the properties and returns the
        /// native flag unchanged.
        /// </summary>
        public Boolean SupportsPDUInformation()
        {
            Boolean pValue;
            IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_supportsPDUInformation(Handle, out pValue);
            if (ret != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(ret);
            }
            return pValue;
        }


        /// <summary>
        /// The response type is passed to the native lookup unchanged. Matching responses come back
        /// as a DtsDbResponses wrapper, or as null if the created object has another type.
        /// </summary>
        public MCDDbResponses GetDbResponsesByType(MCDResponseType type)
        {
            ObjectInfo_Struct pObject = new ObjectInfo_Struct();

            IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbResponsesByType(Handle, type, out pObject);
            if (ret != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(ret);
            }
            return DTS_ObjectMapper.createObject(pObject.m_handle, pObject.m_type) as DtsDbResponses;
        }


        public DtsDbProtocolParameters DbProtocolParameters
        {
            get
            {
                ObjectInfo_Struct pObject = new ObjectInfo_Struct();

                // Protocol parameters are returned as the concrete DtsDbProtocolParameters type
                // rather than an MCD interface.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbProtocolParameters(Handle, out pObject);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                return DTS_ObjectMapper.createObject(pObject.m_handle, pObject.m_type) as DtsDbProtocolParameters;
            }
        }


        public MCDDbEcuStateTransitions GetDbEcuStateTransitionsByDbObject(MCDDbEcuStateChart chart)
        {
            ObjectInfo_Struct pObject = new ObjectInfo_Struct();

            // The managed chart is cast to MappedObject and turned into its native handle with
            // DTS_ObjectMapper.getHandle, because the native function takes a handle, not a
            // managed object.
            IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbEcuStateTransitionsByDbObject(Handle, DTS_ObjectMapper.getHandle(chart as MappedObject), out pObject);
            if (ret != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(ret);
            }
            return DTS_ObjectMapper.createObject(pObject.m_handle, pObject.m_type) as DtsDbEcuStateTransitions;
        }


        public MCDDbEcuStateTransitions GetDbEcuStateTransitionsBySemantic(String semantic)
        {
            ObjectInfo_Struct pObject = new ObjectInfo_Struct();

            // The semantic string is passed to the native side as given. The ByDbObject and
            // BySemantic variants differ only in whether the filter is a chart handle or a
            // semantic string.
            IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbEcuStateTransitionsBySemantic(Handle, semantic, out pObject);
            if (ret != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(ret);
            }
            return DTS_ObjectMapper.createObject(pObject.m_handle, pObject.m_type) as DtsDbEcuStateTransitions;
        }


        public MCDDbEcuStates GetDbPreConditionStatesByDbObject(MCDDbEcuStateChart chart)
        {
            ObjectInfo_Struct pObject = new ObjectInfo_Struct();

            // Same chart-to-handle conversion as GetDbEcuStateTransitionsByDbObject, here
            // returning the precondition states as a DtsDbEcuStates wrapper.
            IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbPreConditionStatesByDbObject(Handle, DTS_ObjectMapper.getHandle(chart as MappedObject), out pObject);
            if (ret != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(ret);
            }
            return DTS_ObjectMapper.createObject(pObject.m_handle, pObject.m_type) as DtsDbEcuStates;
        }


        public MCDDbEcuStates GetDbPreConditionStatesBySemantic(String semantic)
        {
            ObjectInfo_Struct pObject = new ObjectInfo_Struct();

            IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbPreConditionStatesBySemantic(Handle, semantic, out pObject);
            if (ret != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(ret);
            }
            return DTS_ObjectMapper.createObject(pObject.m_handle, pObject.m_type) as DtsDbEcuStates;
        }


        public MCDValue DID
        {
            get
            {
                ObjectInfo_Struct pObject = new ObjectInfo_Struct();

                // Like ID, DID is wrapped as a DtsValue; HasDID below is a separate native query
                // on the same handle.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDID(Handle, out pObject);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                return DTS_ObjectMapper.createObject(pObject.m_handle, pObject.m_type) as DtsValue;

            }
        }


        public Boolean HasDID
        {
            get
            {
                Boolean pValue;
                IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_hasDID(Handle, out pValue);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                return pValue;
            }
        }


        public String InternalShortName
        {
            get
            {
                String_Struct pString = new String_Struct();
                // ShortName uses the DtsNamedObject function, but this name comes from the
                // DtsDbDiagComPrimitive family.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getInternalShortName(Handle, out pString);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                return pString.makeString();
            }
        }


        public String LongNameID
        {
            get
            {
                String_Struct pString = new String_Struct();
                // LongNameID, DescriptionID, UniqueObjectIdentifier and DatabaseFile pass this
                // same handle to DtsDbObject functions.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbObject_getLongNameID(Handle, out pString);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                return pString.makeString();
            }
        }


        public String DescriptionID
        {
            get
            {
                String_Struct pString = new String_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsDbObject_getDescriptionID(Handle, out pString);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                return pString.makeString();
            }
        }


        public String UniqueObjectIdentifier
        {
            get
            {
                String_Struct pString = new String_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(Handle, out pString);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                return pString.makeString();
            }
        }


        public String DatabaseFile
        {
            get
            {
                String_Struct pString = new String_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile(Handle, out pString);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                return pString.makeString();
            }
        }


        public String Description
        {
            get
            {
                String_Struct pString = new String_Struct();
                // Description, ShortName and LongName share one pattern: a DtsNamedObject call
                // fills a String_Struct that makeString turns into the result.
                IntPtr ret = CSWrap.CSNIDTS_DtsNamedObject_getDescription(Handle, out pString);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                return pString.makeString();
            }
        }


        public String ShortName
        {
            get
            {
                String_Struct pString = new String_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsNamedObject_getShortName(Handle, out pString);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                return pString.makeString();
            }
        }


        public String LongName
        {
            get
            {
                String_Struct pString = new String_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsNamedObject_getLongName(Handle, out pString);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                return pString.makeString();
            }
        }


        public UInt32 StringID
        {
            get
            {
                UInt32 pValue;
                // StringID is the raw UInt32 written by the native call, returned without
                // conversion.
                IntPtr ret = CSWrap.CSNIDTS_DtsNamedObject_getStringID(Handle, out pValue);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                return pValue;
            }
        }


        public MCDObjectType ObjectType
        {
            get
            {
                MCDObjectType type;
                // ObjectType and ObjectID use the same DtsObject functions as the coding strings
                // collection's own ObjectType and ObjectID.
                IntPtr ret = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out type);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                return type;
            }
        }


        public UInt32 ObjectID
        {
            get
            {
                UInt32 id;
                IntPtr ret = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out id);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                return id;
            }
        }
        // end of class
    }


}
