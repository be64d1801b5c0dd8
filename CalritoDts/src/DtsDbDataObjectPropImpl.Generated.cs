namespace Calrito.Dts {
    using System;
    using Calrito.Dts;
    /// <summary>
    /// Proxy for a native data object property: coded type, physical type, computation method and
    /// coded length type, each with a matching validity flag. Members pass Handle to native calls
    /// and throw on a non-zero error pointer.
    /// </summary>
    internal class DtsDbDataObjectPropImpl : MappedObject, DtsDbDataObjectProp {
        #region general development
        /// <summary>
        /// Zero means detached, and Dispose sets the field back to zero.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;
        /// <summary>
        /// Constructor
        /// Creates a mapping proxy object
        /// </summary>
        /// <param name="handle">native handle</param>
        public DtsDbDataObjectPropImpl(IntPtr handle) {
            // Handle is assigned first because registration reads Handle.
            Handle = handle;
            DTS_ObjectMapper.registerObject(Handle, this);
        }
        /// <summary>
        /// Dispose all native and non-native resources
        /// </summary>
        public void Dispose() {
            // Finalization is suppressed only after Dispose(true) has returned. If it throws, the
            // finalizer remains as a fallback.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Dispose all native and non-native resources
        /// </summary>
        /// <param name="disposing">true if called from user code, false when called from garbage collector</param>
        protected virtual void Dispose(bool disposing) {
            //release native resources
            if (Handle != IntPtr.Zero) {
                // The disposing flag is not consulted, and both paths unregister once. Zeroing the
                // handle turns any later call into a no-op.
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }
        /// <summary>
        /// Destructor 
        /// </summary>
        ~DtsDbDataObjectPropImpl() {
            // This is reached only when Dispose was never called.
            Dispose(false);
        }
        /// <summary>
        /// Gets and sets the native Dts object handle
        /// </summary>
        public IntPtr Handle {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }
        #endregion
        /// <summary>
        /// Returns the diagnostic coded type of a data object property
        /// </summary>
        /// <returns>MCDDataType</returns>
        public MCDDataType CodedType {
            get {
                MCDDataType local_result;
                // This getter does not consult IsDiagCodedTypeValid. Read that flag first, because
                // the value returned here is only meaningful when the flag is true.
                IntPtr CSError = CSWrap.CSNIDTS_DtsDbDataObjectProp_getCodedType(Handle, out local_result);
                if (CSError != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(CSError);
                }
                return local_result;
            }
        }
        /// <summary>
        /// Returns the computation method of a data object property
        /// </summary>
        /// <returns>the computation method</returns>
        /// <exception cref="MCDException">invalid handle, no Dts object</exception>
        public DtsDbCompuMethod CompuMethod {
            get {
                ObjectInfo_Struct local_result = new ObjectInfo_Struct();
                IntPtr CSError = CSWrap.CSNIDTS_DtsDbDataObjectProp_getCompuMethod(Handle, out local_result);
                if (CSError != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(CSError);
                }
                // Check IsCompuMethodValid first. Separately from that flag, the as cast returns
                // null when the mapped proxy is not a DtsDbCompuMethod.
                return (DTS_ObjectMapper.createObject(local_result.m_handle, local_result.m_type) as DtsDbCompuMethod);
            }
        }
        /// <summary>
        /// Returns the physical type of a data object property.
        /// </summary>
        /// <returns>the physical type</returns>
        public MCDDataType PhysicalType {
            get {
                MCDDataType local_result;
                // The value is only meaningful when IsPhysicalTypeValid is true, and no check is
                // made here.
                IntPtr CSError = CSWrap.CSNIDTS_DtsDbDataObjectProp_getPhysicalType(Handle, out local_result);
                if (CSError != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(CSError);
                }
                return local_result;
            }
        }
        /// <summary>
        /// Checks whether the content of DtsDbDataObjectProp.getCodedType is valid.
        /// </summary>
        /// <returns>content valid flag</returns>
        /// <exception cref="MCDException">invalid handle, no Dts object</exception>
        public bool IsDiagCodedTypeValid {
            get {
                bool local_result;
                // Each validity flag is a separate native call, and nothing is cached. Reading a
                // flag and then its value costs two native calls.
                IntPtr CSError = CSWrap.CSNIDTS_DtsDbDataObjectProp_isDiagCodedTypeValid(Handle, out local_result);
                if (CSError != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(CSError);
                }
                return local_result;
            }
        }
        /// <summary>
        /// Checks whether the content of DtsDbDataObjectProp.getPhysicalType is valid.
        /// </summary>
        /// <returns>content valid flag</returns>
        /// <exception cref="MCDException">invalid handle, no Dts object</exception>
        public bool IsPhysicalTypeValid {
            get {
                bool local_result;
                IntPtr CSError = CSWrap.CSNIDTS_DtsDbDataObjectProp_isPhysicalTypeValid(Handle, out local_result);
                if (CSError != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(CSError);
                }
                return local_result;
            }
        }
        /// <summary>
        /// Checks whether the content of DtsDbDataObjectProp.getCompuMethod is valid.
        /// </summary>
        /// <returns>content valid flag</returns>
        /// <exception cref="MCDException">invalid handle, no Dts object</exception>
        public bool IsCompuMethodValid {
            get {
                bool local_result;
                IntPtr CSError = CSWrap.CSNIDTS_DtsDbDataObjectProp_isCompuMethodValid(Handle, out local_result);
                if (CSError != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(CSError);
                }
                return local_result;
            }
        }
        /// <summary>
        /// Returns the diagnostic coded length type
        /// </summary>
        /// <returns>the diagnostic coded length type</returns>
        public DtsDiagCodedLengthType DiagCodedLengthType {
            get {
                DtsDiagCodedLengthType local_result;
                // Pair this with IsDiagCodedLengthTypeValid. The getter returns whatever the
                // native call writes, valid or not.
                IntPtr CSError = CSWrap.CSNIDTS_DtsDbDataObjectProp_getDiagCodedLengthType(Handle, out local_result);
                if (CSError != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(CSError);
                }
                return local_result;
            }
        }
        /// <summary>
        /// Checks whether the content of DtsDbDataObjectProp.getDiagCodedLengthType is valid
        /// </summary>
        /// <returns>content valid flag</returns>
        /// <exception cref="MCDException">invalid handle, no Dts object</exception>
        public bool IsDiagCodedLengthTypeValid {
            get {
                bool local_result;
                IntPtr CSError = CSWrap.CSNIDTS_DtsDbDataObjectProp_isDiagCodedLengthTypeValid(Handle, out local_result);
                if (CSError != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(CSError);
                }
                return local_result;
            }
        }
        /// <summary>
        /// Returns the long name ID of a DB object
        /// </summary>
        /// <returns>the long name ID</returns>
        public string LongNameID {
            get {
                String_Struct local_result = new String_Struct();
                // The DtsDbObject, DtsNamedObject and DtsObject functions share this handle with
                // the property-specific calls.
                IntPtr CSError = CSWrap.CSNIDTS_DtsDbObject_getLongNameID(Handle, out local_result);
                if (CSError != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(CSError);
                }
                return local_result.makeString();
            }
        }
        /// <summary>
        /// Returns the description ID of a DB object
        /// </summary>
        /// <returns>the description ID</returns>
        public string DescriptionID {
            get {
                String_Struct local_result = new String_Struct();
                IntPtr CSError = CSWrap.CSNIDTS_DtsDbObject_getDescriptionID(Handle, out local_result);
                if (CSError != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(CSError);
                }
                return local_result.makeString();
            }
        }
        /// <summary>
        /// Returns the global unique identifier of a DB object
        /// </summary>
        /// <returns>the global unique identifier</returns>
        public string UniqueObjectIdentifier {
            get {
                String_Struct local_result = new String_Struct();
                IntPtr CSError = CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(Handle, out local_result);
                if (CSError != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(CSError);
                }
                return local_result.makeString();
            }
        }
        /// <summary>
        /// Returns the name of the database file of a DB object
        /// </summary>
        /// <returns>the name of the database file</returns>
        public string DatabaseFile {
            get {
                String_Struct local_result = new String_Struct();
                IntPtr CSError = CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile(Handle, out local_result);
                if (CSError != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(CSError);
                }
                return local_result.makeString();
            }
        }
        public string Description {
            get {
                String_Struct local_result = new String_Struct();
                // As with every string getter here, the text is converted by makeString only after
                // the error pointer is zero.
                IntPtr CSError = CSWrap.CSNIDTS_DtsNamedObject_getDescription(Handle, out local_result);
                if (CSError != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(CSError);
                }
                return local_result.makeString();
            }
        }
        /// <summary>
        /// Returns the short name of a named object
        /// </summary>
        /// <returns>the short name</returns>
        public string ShortName {
            get {
                String_Struct local_result = new String_Struct();
                IntPtr CSError = CSWrap.CSNIDTS_DtsNamedObject_getShortName(Handle, out local_result);
                if (CSError != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(CSError);
                }
                return local_result.makeString();
            }
        }
        /// <summary>
        /// Returns the long name of a named object
        /// </summary>
        /// <returns>the long name</returns>
        public string LongName {
            get {
                String_Struct local_result = new String_Struct();
                IntPtr CSError = CSWrap.CSNIDTS_DtsNamedObject_getLongName(Handle, out local_result);
                if (CSError != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(CSError);
                }
                return local_result.makeString();
            }
        }
        /// <summary>
        /// Returns the string id of a named object
        /// </summary>
        /// <returns>the string id</returns>
        public UInt32 StringID {
            get {
                UInt32 local_result;
                IntPtr CSError = CSWrap.CSNIDTS_DtsNamedObject_getStringID(Handle, out local_result);
                if (CSError != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(CSError);
                }
                return local_result;
            }
        }
        /// <summary>
        /// Gets the type of an object
        /// </summary>
        public MCDObjectType ObjectType {
            get {
                MCDObjectType local_result;
                IntPtr CSError = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out local_result);
                if (CSError != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(CSError);
                }
                return local_result;
            }
        }
        /// <summary>
        /// Gets the unique numeric identifier of an object
        /// </summary>
        public UInt32 ObjectID {
            get {
                UInt32 local_result;
                IntPtr CSError = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out local_result);
                if (CSError != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(CSError);
                }
                return local_result;
            }
        }
    }
}
