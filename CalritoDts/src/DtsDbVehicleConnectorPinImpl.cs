using System;

namespace Calrito.Dts
{
    /// <summary>
    /// This class implements the interface MCDDbVehicleConnectorPin (release 2.0.3).
    /// </summary>
    /// 
    /// <description>
    /// DB-Object DbVehicleConnectorPin class.
    /// 
    /// </description>
    internal class DtsDbVehicleConnectorPinImpl : MappedObject, DtsDbVehicleConnectorPin
    {
        /// <summary>
        /// Protected attribute for property Handle.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        /// <summary>
        /// Constructor for class DtsDbVehicleConnectorPin.
        /// </summary>
        /// <param name="handle">the handle of the C++ object</param>
        public DtsDbVehicleConnectorPinImpl(IntPtr handle)
        {
            // The handle is stored before registration so the mapper key matches the value Dispose
            // later removes.
            this.Handle = handle;
            // Registers this pin wrapper under its native handle. Only Dispose removes that entry.
            DTS_ObjectMapper.registerObject(this.Handle, this);
        }

        /// <summary>
        /// Calls Dispose(true).
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Once Dispose has run, the finalizer would repeat no work, so it is suppressed.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases the C++ object.
        /// </summary>
        /// <param name="disposing">indicates whether Dispose was called manually or by the GC</param>
        protected virtual void Dispose(Boolean disposing)
        {
            // A zero handle means already disposed or never bound. Skipping makes Dispose safe to
            // reach twice, from a caller and from the finalizer.
            if (this.Handle != IntPtr.Zero)
            {
                // Unregistering must happen before the handle is zeroed, because the entry is
                // keyed by the current value.
                DTS_ObjectMapper.unregisterObject(this.Handle);
                // From here on, native calls through this wrapper pass IntPtr.Zero.
                this.Handle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Destructor.
        /// </summary>
        ~DtsDbVehicleConnectorPinImpl()
        {
            // The disposing argument is ignored, so this runs the same steps as Dispose().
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
            // The setter is public. Changing the handle does not update the mapper registration
            // made in the constructor.
            set { this.m_dtsHandle = value; }
        }

        #endregion Properties (MCDObject)

        #region Properties (MCDDbVehicleConnectorPin)

        /// <summary>
        /// Getter for DbVehicleConnector.
        /// </summary>
        /// <returns>vehicle connector referencing vehicle connector pins</returns>
        public MCDDbVehicleConnector DbVehicleConnector
        {
            get
            {
                ObjectInfo_Struct result = new ObjectInfo_Struct();
                // Navigates from the pin back to its owning connector through native code.
                IntPtr error_handle = CSWrap.CSNIDTS_DtsDbVehicleConnectorPin_getDbVehicleConnector(this.Handle, out result);
                // On a non-zero error handle the out result is discarded and an exception is
                // thrown instead.
                if (IntPtr.Zero != error_handle)
                {
                    throw DTS_ObjectMapper.createException(error_handle);
                }

                // The as cast gives null if the wrapper built for the returned type is not a
                // DtsDbVehicleConnector.
                return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as DtsDbVehicleConnector;
            }
        }

        /// <summary>
        /// Getter for PinNumber.
        /// </summary>
        /// <returns>number of the PIN</returns>
        public UInt16 PinNumber
        {
            get
            {
                UInt16 result;
                // The pin number is marshalled as a 16-bit unsigned value, so it lies in 0 to
                // 65535.
                IntPtr error_handle = CSWrap.CSNIDTS_DtsDbVehicleConnectorPin_getPinNumber(this.Handle, out result);
                if (IntPtr.Zero != error_handle)
                {
                    throw DTS_ObjectMapper.createException(error_handle);
                }

                return result;
            }
        }

        #endregion Properties (MCDDbVehicleConnectorPin)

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
                // Uses the DtsDbObject-level functions with the pin's own handle.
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
                // The string ID is a number, not the text of the short name.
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
                // Read from native code on every access; nothing is cached.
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
