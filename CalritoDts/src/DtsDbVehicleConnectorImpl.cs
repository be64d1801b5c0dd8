using System;

namespace Calrito.Dts
{
    /// <summary>
    /// This class implements the interface MCDDbVehicleConnector (release 2.0.3).
    /// </summary>
    /// 
    /// <description>
    /// DB-Object DbVehicleConnector class.
    /// 
    /// </description>
    internal class DtsDbVehicleConnectorImpl : MappedObject, DtsDbVehicleConnector
    {
        /// <summary>
        /// Protected attribute for property Handle.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        /// <summary>
        /// Constructor for class DtsDbVehicleConnector.
        /// </summary>
        /// <param name="handle">the handle of the C++ object</param>
        public DtsDbVehicleConnectorImpl(IntPtr handle)
        {
            // The handle is stored first so that registration and the later unregistration in
            // Dispose use the same key.
            this.Handle = handle;
            // Registers this wrapper with the object mapper under its native handle. The entry
            // stays until Dispose unregisters it.
            DTS_ObjectMapper.registerObject(this.Handle, this);
        }

        /// <summary>
        /// Calls Dispose(true).
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // An explicit Dispose has already done the cleanup, so the finalizer is suppressed.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases the C++ object.
        /// </summary>
        /// <param name="disposing">indicates whether Dispose was called manually or by the GC</param>
        protected virtual void Dispose(Boolean disposing)
        {
            // A zero handle means nothing is registered. Skipping keeps a second Dispose and the
            // finalizer from unregistering twice.
            if (this.Handle != IntPtr.Zero)
            {
                // Must run before the handle is cleared, since the mapper entry is keyed by this
                // handle.
                DTS_ObjectMapper.unregisterObject(this.Handle);
                // Later native calls through this wrapper pass IntPtr.Zero.
                this.Handle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Destructor.
        /// </summary>
        ~DtsDbVehicleConnectorImpl()
        {
            // The disposing flag is unused, so finalization takes the same path as an explicit
            // Dispose.
            Dispose(false);
        }

        #region Properties (MCDObject)

        /// <summary>
        /// Getter for Handle.
        /// </summary>
        /// <remarks>
        /// Handle to the internal C++ object.
        /// 
        /// </remarks>
        public IntPtr Handle
        {
            get { return this.m_dtsHandle; }
            // A public setter lets callers rebind the handle without touching the mapper
            // registration.
            set { this.m_dtsHandle = value; }
        }

        #endregion Properties (MCDObject)

        #region Properties (MCDDbVehicleConnector)

        /// <summary>
        /// Getter for DbVehicleConnectorPins.
        /// </summary>
        /// <returns>list of the vehicle connector pins defined in this vehicle connector</returns>
        /// <remarks>
        /// Get the corresponding VehicleConnectorPins
        /// 
        /// </remarks>
        public MCDDbVehicleConnectorPins DbVehicleConnectorPins
        {
            get
            {
                ObjectInfo_Struct result = new ObjectInfo_Struct();
                // A non-zero return is an error handle. In that case the out result is not used.
                IntPtr error_handle = CSWrap.CSNIDTS_DtsDbVehicleConnector_getDbVehicleConnectorPins(this.Handle, out result);
                if (IntPtr.Zero != error_handle)
                {
                    // Native errors are always surfaced as exceptions, never as a null or default
                    // value.
                    throw DTS_ObjectMapper.createException(error_handle);
                }

                // The as cast gives null if the wrapper built for the returned handle is not a
                // DtsDbVehicleConnectorPins.
                return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as DtsDbVehicleConnectorPins;
            }
        }

        #endregion Properties (MCDDbVehicleConnector)

        #region Properties (MCDDbObject)

        /// <summary>
        /// Getter for LongNameID.
        /// </summary>
        /// <returns>StringID for the long name, empty string if long name id does not esists</returns>
        public String LongNameID
        {
            get
            {
                String_Struct result = new String_Struct();
                // The DtsDbObject-level functions are called with this connector's handle.
                IntPtr error_handle = CSWrap.CSNIDTS_DtsDbObject_getLongNameID(this.Handle, out result);
                if (IntPtr.Zero != error_handle)
                {
                    throw DTS_ObjectMapper.createException(error_handle);
                }

                return result.makeString();
            }
        }

        /// <summary>
        /// Getter for DescriptionID.
        /// </summary>
        /// <returns>StringID for the description attribute, empty string if description id does not esists</returns>
        public String DescriptionID
        {
            get
            {
                String_Struct result = new String_Struct();
                IntPtr error_handle = CSWrap.CSNIDTS_DtsDbObject_getDescriptionID(this.Handle, out result);
                if (IntPtr.Zero != error_handle)
                {
                    throw DTS_ObjectMapper.createException(error_handle);
                }

                return result.makeString();
            }
        }

        /// <summary>
        /// Getter for UniqueObjectIdentifier.
        /// </summary>
        /// <returns>identifier as string, empty string if identifier does not esists</returns>
        public String UniqueObjectIdentifier
        {
            get
            {
                String_Struct result = new String_Struct();
                IntPtr error_handle = CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(this.Handle, out result);
                if (IntPtr.Zero != error_handle)
                {
                    throw DTS_ObjectMapper.createException(error_handle);
                }

                return result.makeString();
            }
        }

        /// <summary>
        /// Getter for DatabaseFile.
        /// </summary>
        /// <returns>physical database file name of the database variables</returns>
        public String DatabaseFile
        {
            get
            {
                String_Struct result = new String_Struct();
                IntPtr error_handle = CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile(this.Handle, out result);
                if (IntPtr.Zero != error_handle)
                {
                    throw DTS_ObjectMapper.createException(error_handle);
                }

                return result.makeString();
            }
        }

        #endregion Properties (MCDDbObject)

        #region Properties (MCDNamedObject)

        /// <summary>
        /// Getter for Description.
        /// </summary>
        /// <returns>the xml description of the object</returns>
        public String Description
        {
            get
            {
                String_Struct result = new String_Struct();
                IntPtr error_handle = CSWrap.CSNIDTS_DtsNamedObject_getDescription(this.Handle, out result);
                if (IntPtr.Zero != error_handle)
                {
                    throw DTS_ObjectMapper.createException(error_handle);
                }

                return result.makeString();
            }
        }

        /// <summary>
        /// Getter for ShortName.
        /// </summary>
        /// <returns>the object's short name (0-1 available)</returns>
        public String ShortName
        {
            get
            {
                String_Struct result = new String_Struct();
                // Every read is a separate native call that returns a fresh managed string.
                IntPtr error_handle = CSWrap.CSNIDTS_DtsNamedObject_getShortName(this.Handle, out result);
                if (IntPtr.Zero != error_handle)
                {
                    throw DTS_ObjectMapper.createException(error_handle);
                }

                return result.makeString();
            }
        }

        /// <summary>
        /// Getter for LongName.
        /// </summary>
        /// <returns>the object's long name (0-1 available)</returns>
        public String LongName
        {
            get
            {
                String_Struct result = new String_Struct();
                IntPtr error_handle = CSWrap.CSNIDTS_DtsNamedObject_getLongName(this.Handle, out result);
                if (IntPtr.Zero != error_handle)
                {
                    throw DTS_ObjectMapper.createException(error_handle);
                }

                return result.makeString();
            }
        }

        /// <summary>
        /// Getter for StringID.
        /// </summary>
        /// <returns>string ID connected to the short name attribute 0-1</returns>
        public UInt32 StringID
        {
            get
            {
                UInt32 result;
                // The string ID is returned as a plain number, with no lookup of the text it
                // refers to.
                IntPtr error_handle = CSWrap.CSNIDTS_DtsNamedObject_getStringID(this.Handle, out result);
                if (IntPtr.Zero != error_handle)
                {
                    throw DTS_ObjectMapper.createException(error_handle);
                }

                return result;
            }
        }

        #endregion Properties (MCDNamedObject)

        #region Properties (MCDObject)

        /// <summary>
        /// Getter for ObjectType.
        /// </summary>
        /// <returns>the objects DTS type</returns>
        public MCDObjectType ObjectType
        {
            get
            {
                MCDObjectType result;
                // The object type is fetched on each access rather than cached.
                IntPtr error_handle = CSWrap.CSNIDTS_DtsObject_getObjectType(this.Handle, out result);
                if (IntPtr.Zero != error_handle)
                {
                    throw DTS_ObjectMapper.createException(error_handle);
                }

                return result;
            }
        }

        /// <summary>
        /// Getter for ObjectID.
        /// </summary>
        /// <returns>the objects ID</returns>
        public UInt32 ObjectID
        {
            get
            {
                UInt32 result;
                IntPtr error_handle = CSWrap.CSNIDTS_DtsObject_getObjectID(this.Handle, out result);
                if (IntPtr.Zero != error_handle)
                {
                    throw DTS_ObjectMapper.createException(error_handle);
                }

                return result;
            }
        }

        #endregion Properties (MCDObject)
    }
}
