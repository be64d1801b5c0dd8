namespace Calrito.Dts {
    using System;
    using Calrito.Dts;
    /// <summary>
    /// Proxy for one native configuration item. Every member passes Handle to a native call and
    /// turns a non-zero error pointer into a thrown exception, so no getter returns a value from a
    /// failed call.
    /// </summary>
    internal class DtsDbDataIdItemImpl : MappedObject, DtsDbDataIdItem {
        #region general development
        /// <summary>
        /// Zero means no native object is attached, and Dispose sets the field back to this value.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;
        /// <summary>
        /// Constructor
        /// Creates a mapping proxy object
        /// </summary>
        /// <param name="handle">native handle</param>
        public DtsDbDataIdItemImpl(IntPtr handle) {
            // Handle is assigned before registration because registration is passed Handle, not
            // the constructor argument.
            Handle = handle;
            DTS_ObjectMapper.registerObject(Handle, this);
        }
        /// <summary>
        /// Dispose all native and non-native resources
        /// </summary>
        public void Dispose() {
            // SuppressFinalize comes after Dispose(true), so if Dispose throws, the finalizer
            // still runs and can unregister.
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
                // The disposing flag is not consulted, so the user and finalizer paths do the same
                // work. Unregistering happens while the handle is still known. Zeroing it
                // afterwards makes a second Dispose, or the finalizer after an explicit Dispose,
                // skip this block.
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }
        /// <summary>
        /// Destructor 
        /// </summary>
        ~DtsDbDataIdItemImpl() {
            // This runs on the finalizer thread, and only when Dispose was never called, since
            // Dispose suppresses finalization.
            Dispose(false);
        }
        /// <summary>
        /// Gets and sets the native Dts object handle
        /// </summary>
        public IntPtr Handle {
            get { return m_dtsHandle; }
            // The setter changes only the field. Registration with the mapper happens only in the
            // constructor, and unregistration only in Dispose.
            set { m_dtsHandle = value; }
        }
        #endregion
        // MCDDbConfigurationItem members
        public UInt32 BitLength {
            get {
                UInt32 local_result;
                // The out value is used only when the error pointer is zero. On error the mapper
                // builds the exception and local_result is discarded. After Dispose the zero
                // handle is still passed through, so the documented invalid-handle exception
                // arrives by this same path.
                IntPtr CSError = CSWrap.CSNIDTS_DtsDbConfigurationItem_getBitLength(Handle, out local_result);
                if (CSError != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(CSError);
                }
                return local_result;
            }
        }
        /// <summary>
        /// Returns the bit position of a configuration item
        /// </summary>
        /// <returns>the bit position</returns>
        /// <exception cref="MCDException">invalid handle, no Dts object</exception>
        public UInt16 BitPos {
            get {
                UInt16 local_result;
                IntPtr CSError = CSWrap.CSNIDTS_DtsDbConfigurationItem_getBitPos(Handle, out local_result);
                if (CSError != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(CSError);
                }
                return local_result;
            }
        }
        /// <summary>
        /// Returns the byte position of a configuration item
        /// </summary>
        /// <returns>the byte position</returns>
        public UInt32 BytePos {
            get {
                UInt32 local_result;
                IntPtr CSError = CSWrap.CSNIDTS_DtsDbConfigurationItem_getBytePos(Handle, out local_result);
                if (CSError != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(CSError);
                }
                return local_result;
            }
        }
        /// <summary>
        /// Returns the data type of a configuration item
        /// </summary>
        /// <returns>MCDDataType</returns>
        public MCDDataType DataType {
            get {
                MCDDataType local_result;
                IntPtr CSError = CSWrap.CSNIDTS_DtsDbConfigurationItem_getDataType(Handle, out local_result);
                if (CSError != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(CSError);
                }
                return local_result;
            }
        }
        /// <summary>
        /// Returns the DbUnit of a configuration item
        /// </summary>
        /// <returns>the DbUnit</returns>
        public MCDDbUnit DbUnit {
            get {
                ObjectInfo_Struct local_result = new ObjectInfo_Struct();
                IntPtr CSError = CSWrap.CSNIDTS_DtsDbConfigurationItem_getDbUnit(Handle, out local_result);
                if (CSError != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(CSError);
                }
                // The mapper builds a proxy from the returned handle and type. If that proxy is
                // not a DtsDbUnit, the as cast yields null instead of throwing, so callers must
                // allow for null.
                return (DTS_ObjectMapper.createObject(local_result.m_handle, local_result.m_type) as DtsDbUnit);
            }
        }
        /// <summary>
        /// Returns the optional constraint of a configuration item.
        /// </summary>
        /// <returns>an optional value constraint</returns>
        public MCDConstraint InternalConstraint {
            get {
                ObjectInfo_Struct local_result = new ObjectInfo_Struct();
                IntPtr CSError = CSWrap.CSNIDTS_DtsDbConfigurationItem_getInternalConstraint(Handle, out local_result);
                if (CSError != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(CSError);
                }
                // The constraint is optional, and the as cast can also yield null, so callers
                // should expect null here.
                return (DTS_ObjectMapper.createObject(local_result.m_handle, local_result.m_type) as DtsConstraint);
            }
        }
        /// <summary>
        /// Returns the interval of a configuration item
        /// </summary>
        /// <returns>the interval</returns>
        public MCDInterval Interval {
            get {
                ObjectInfo_Struct local_result = new ObjectInfo_Struct();
                IntPtr CSError = CSWrap.CSNIDTS_DtsDbConfigurationItem_getInterval(Handle, out local_result);
                if (CSError != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(CSError);
                }
                // As with DbUnit, the result is null when the mapped object is not a DtsInterval.
                return (DTS_ObjectMapper.createObject(local_result.m_handle, local_result.m_type) as DtsInterval);
            }
        }
        /// <summary>
        /// Returns the semantic of a configuration item
        /// </summary>
        /// <returns>the semantic</returns>
        public string Semantic {
            get {
                String_Struct local_result = new String_Struct();
                IntPtr CSError = CSWrap.CSNIDTS_DtsDbConfigurationItem_getSemantic(Handle, out local_result);
                if (CSError != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(CSError);
                }
                // The native text arrives in a String_Struct. makeString is called only after the
                // call has succeeded.
                return local_result.makeString();
            }
        }
        /// <summary>
        /// Returns the optional list of TEXTTABLE elements of a configuration item
        /// </summary>
        /// <returns>a TEXTTABLE element list</returns>
        public MCDTextTableElements TextTableElements {
            get {
                ObjectInfo_Struct local_result = new ObjectInfo_Struct();
                IntPtr CSError = CSWrap.CSNIDTS_DtsDbConfigurationItem_getTextTableElements(Handle, out local_result);
                if (CSError != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(CSError);
                }
                // This list is optional, and the as cast can yield null.
                return (DTS_ObjectMapper.createObject(local_result.m_handle, local_result.m_type) as DtsTextTableElements);
            }
        }
        /// <summary>
        /// Is a configuration item complex?
        /// </summary>
        /// <returns>isComplex flag</returns>
        public bool IsComplex {
            get {
                bool local_result;
                IntPtr CSError = CSWrap.CSNIDTS_DtsDbConfigurationItem_isComplex(Handle, out local_result);
                if (CSError != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(CSError);
                }
                return local_result;
            }
        }
        /// <summary>
        /// Returns the optional special data groups for this configuration item
        /// </summary>
        /// <returns>special data groups</returns>
        public MCDDbSpecialDataGroups DbSDGs {
            get {
                ObjectInfo_Struct local_result = new ObjectInfo_Struct();
                IntPtr CSError = CSWrap.CSNIDTS_DtsDbConfigurationItem_getDbSDGs(Handle, out local_result);
                if (CSError != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(CSError);
                }
                // The groups are optional, and the as cast can yield null.
                return (DTS_ObjectMapper.createObject(local_result.m_handle, local_result.m_type) as DtsDbSpecialDataGroups);
            }
        }
        // MCDDbObject members
        /// <summary>
        /// Returns the long name ID of a DB object
        /// </summary>
        /// <returns>the long name ID</returns>
        public string LongNameID {
            get {
                String_Struct local_result = new String_Struct();
                // The DtsDbObject, DtsNamedObject and DtsObject entry points take the same handle
                // as the configuration-item calls. One handle serves every interface this class
                // implements.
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
        // MCDNamedObject members
        public string Description {
            get {
                String_Struct local_result = new String_Struct();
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
