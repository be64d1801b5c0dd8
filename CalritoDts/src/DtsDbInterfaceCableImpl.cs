using System;

namespace Calrito.Dts
{
    /// <summary>
    /// Wraps one native interface cable: its connector pins, connector type and name data. Each
    /// getter calls native code on the handle and throws when a non-zero error pointer comes back.
    /// </summary>
    class DtsDbInterfaceCableImpl : MappedObject,
        DtsDbInterfaceCable
    {
        protected IntPtr m_dtsHandle = IntPtr.Zero;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="handle">Reference to native database object</param>
        public DtsDbInterfaceCableImpl(IntPtr handle)
        {
            // Handle is assigned first because registration uses it. The mapper then associates
            // this handle with this wrapper until Dispose.
            Handle = handle;
            DTS_ObjectMapper.registerObject(Handle, this);
        }
        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // The finalizer is suppressed because the explicit path has already unregistered the
            // handle.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing">true = dispose all managed
        ///						    false = only dispose unmanaged</param>
        protected virtual void Dispose(bool disposing)
        {
            // Free all unmanaged resources
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                // Zeroing after unregistering makes a second Dispose and the finalizer skip the
                // release.
                Handle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~DtsDbInterfaceCableImpl()
        {
            // The finalizer runs the same release with disposing set to false.
            Dispose(false);
        }
        /// <summary>
        /// Referenced DTS object
        /// </summary>
        public IntPtr Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }

        /// <summary>
        /// Gets the interface connector pins of the interface cable.
        /// </summary>
        public MCDDbInterfaceConnectorPins DbInterfaceConnectorPins
        {
            get
            {
                ObjectInfo_Struct objInfo = new ObjectInfo_Struct();
                // The pins come back as a collection wrapper built from the native handle and
                // type. The as cast yields null if that wrapper is not
                // DtsDbInterfaceConnectorPins.
                IntPtr ptr = CSWrap.CSNIDTS_DtsDbInterfaceCable_getDbInterfaceConnectorPins(Handle, out objInfo);

                if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }

                return DTS_ObjectMapper.createObject(objInfo.m_handle, objInfo.m_type) as DtsDbInterfaceConnectorPins;
            }
        }

        /// <summary>
        /// Gets the interface connector type of the interface cable.
        /// </summary>
        public string InterfaceConnectorType
        {
            get
            {
                String_Struct str = new String_Struct();
                // The connector type is returned as a plain string, not an enum.
                IntPtr ptr = CSWrap.CSNIDTS_DtsDbInterfaceCable_getInterfaceConnectorType(Handle, out str);
                if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }
                return str.makeString();

            }
        }

        /// <summary>
        /// Gets the long name ID of the database object.
        /// </summary>
        public string LongNameID
        {
            get
            {
                String_Struct str = new String_Struct();
                IntPtr ptr = CSWrap.CSNIDTS_DtsDbObject_getLongNameID(Handle, out str);
                if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }
                return str.makeString();
            }
        }

        /// <summary>
        /// Returns the description ID of the database object.
        /// </summary>
        public string DescriptionID
        {
            get
            {
                String_Struct str = new String_Struct();
                IntPtr ptr = CSWrap.CSNIDTS_DtsDbObject_getDescriptionID(Handle, out str);
                if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }
                return str.makeString();
            }
        }

        /// <summary>
        /// Returns the unique object identifier of the database object.
        /// </summary>
        public string UniqueObjectIdentifier
        {
            get
            {
                String_Struct str = new String_Struct();
                IntPtr ptr = CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(Handle, out str);
                if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }
                return str.makeString();
            }
        }

        /// <summary>
        /// Returns the name of the database file.
        /// </summary>
        public string DatabaseFile
        {
            get
            {
                String_Struct str = new String_Struct();
                IntPtr ptr = CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile(Handle, out str);
                if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }
                return str.makeString();
            }
        }

        /// <summary>
        /// Returns description of the object
        /// </summary>
        public string Description
        {
            get
            {
                String_Struct str = new String_Struct();
                IntPtr ptr = CSWrap.CSNIDTS_DtsNamedObject_getDescription(Handle, out str);
                if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }
                return str.makeString();
            }
        }

        /// <summary>
        /// Returns short name of the object.
        /// </summary>
        public string ShortName
        {
            get
            {
                String_Struct str = new String_Struct();
                IntPtr ptr = CSWrap.CSNIDTS_DtsNamedObject_getShortName(Handle, out str);
                if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }
                return str.makeString();
            }
        }

        /// <summary>
        /// Gets the long name of the object. 
        /// </summary>
        public string LongName
        {
            get
            {
                String_Struct retVal = new String_Struct();

                IntPtr ptr = CSWrap.CSNIDTS_DtsNamedObject_getLongName(Handle, out retVal);

                if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }

                return retVal.makeString();
            }
        }

        /// <summary>
        /// Returns the string ID of the named object.
        /// A valid string id is always greater 0.
        /// A string ID with value 0 means that the table id is
        /// not valid.</summary>
        public uint StringID
        {
            get
            {
                uint retVal;

                // A 0 result is returned unchanged.
                IntPtr ptr = CSWrap.CSNIDTS_DtsNamedObject_getStringID(Handle, out retVal);

                if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }

                return retVal;
            }
        }

        /// <summary>
        /// Returns the ObjectType of the object.
        /// </summary>
        public MCDObjectType ObjectType
        {
            get
            {
                MCDObjectType objectType;
                IntPtr ptr = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out objectType);

                if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }

                return objectType;
            }
        }

        /// <summary>
        /// Returns the unique object id of the object.
        /// </summary>
        public uint ObjectID
        {
            get
            {
                uint retVal;

                IntPtr ptr = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out retVal);

                if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }

                return retVal;
            }
        }

    }
}
