#pragma warning disable

// $MERGE-BEGIN$ - no namespace merging
namespace Calrito.Dts
{

    /// <summary>
    /// <d4p1:Reference xmlns:d4p1="http://www.prostep.org/IP00056_v4/3.0">
    /// <d4p1:ID>837052264</d4p1:ID>
    /// <d4p1:Name>LSADB_db_table_parameter_to_connector_class</d4p1:Name>
    /// <d4p1:Type>XMLFilter</d4p1:Type>
    /// <d4p1:DocFile>None</d4p1:DocFile>
    /// <d4p1:StartPage>0</d4p1:StartPage>
    /// <d4p1:EndPage>0</d4p1:EndPage>
    /// <d4p1:Description />
    /// </d4p1:Reference>
    /// A cross reference class between a parameter and the identification of the matrix.
    /// </summary>
    internal class DtsDbTableRowConnectorImpl : MappedObject, DtsDbTableRowConnector
    {

        /// <summary>
        /// Handle of the corresponding DTS object.
        /// </summary>
        protected System.IntPtr m_dtsHandle = System.IntPtr.Zero;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="handle">Handle of the corresponding DTS object, to be
        /// used when propery getters are invoked.</param>
        public DtsDbTableRowConnectorImpl(System.IntPtr handle)
        {
            // Handle must be assigned before registerObject, which reads it as the key for this
            // wrapper. With the two lines swapped, the wrapper would be registered under
            // IntPtr.Zero, the field's initial value.
            Handle = handle;

            // tell the mapper that we provide an implementation for this CSNIDTS object
            DTS_ObjectMapper.registerObject(Handle, this);
        }

        /// <summary>
        /// Destructor.
        /// </summary>
        public void Dispose()
        {
            // Dispose(true) and the finalizer's Dispose(false) do the same work, because the flag
            // is never read. A second call finds Handle at zero and does nothing.
            Dispose(true);

            // Take yourself off the Finalization queue to prevent finalization code for this object from executing a second time.
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Destructor.
        /// </summary>
        /// <param name="disposing">Reason for class cleanup.</param>
        protected virtual void Dispose(bool disposing)
        {
            // Check to see if Dispose has already been called.
            if (Handle != System.IntPtr.Zero)
            {
                // tell the mapper that this object is er... history
                DTS_ObjectMapper.unregisterObject(Handle);

                // clean up things. currently there are none
                Handle = System.IntPtr.Zero;
            }
        }

        /// <summary>
        /// Destructor.
        /// </summary>
        ~DtsDbTableRowConnectorImpl()
        {
            // Do not re-create Dispose clean-up code here.
            // Calling Dispose(false) is optimal in terms of
            // maintainability and readability.
            Dispose(false);
        }


        /// <summary>
        /// Implementation of the corresponding MCD property.
        /// </summary>
        public System.IntPtr Handle
        {
            // Every property below passes this handle to the native runtime. After Dispose they
            // all pass IntPtr.Zero.
            get
            {
                return m_dtsHandle;
            }
            // Setting the handle does not update the mapper's registration. Dispose later
            // unregisters whatever value is stored here, which may differ from the value
            // registered in the constructor.
            set
            {
                m_dtsHandle = value;
            }
        }

        /// <summary>
        /// Implementation of the corresponding MCD property.
        /// </summary>
        public MCDDbTable DbTable
        {
            get
            {
                ObjectInfo_Struct objectinfo = new ObjectInfo_Struct();

                // A non-zero return is a native error handle, which is turned into an exception;
                // objectinfo is then ignored. On success, the handle and type in objectinfo decide
                // which wrapper the mapper returns.
                System.IntPtr exHandle = CSWrap.CSNIDTS_DtsDbTableRowConnector_getDbTable(Handle, out objectinfo);
                if (exHandle != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(exHandle);

                // The "as" cast gives null instead of throwing when the mapped object is not a
                // DtsDbTable.
                return DTS_ObjectMapper.createObject(objectinfo.m_handle, objectinfo.m_type) as DtsDbTable;
            }
        }

        /// <summary>
        /// Implementation of the corresponding MCD property.
        /// </summary>
        public MCDDbTableParameter DbTableRow
        {
            get
            {
                ObjectInfo_Struct objectinfo = new ObjectInfo_Struct();

                // This uses the same error rule as DbTable: the exception is raised before
                // objectinfo is read.
                System.IntPtr exHandle = CSWrap.CSNIDTS_DtsDbTableRowConnector_getDbTableRow(Handle, out objectinfo);
                if (exHandle != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(exHandle);

                // The property is declared as MCDDbTableParameter, but the result is cast to
                // DtsDbTableParameter. Any other mapped type comes back as null.
                return DTS_ObjectMapper.createObject(objectinfo.m_handle, objectinfo.m_type) as DtsDbTableParameter;
            }
        }

        /// <summary>
        /// Implementation of the corresponding MCD property.
        /// </summary>
        public string LongNameID
        {
            get
            {
                String_Struct rv = new String_Struct();
                // The native string is held in a String_Struct. It is converted with makeString
                // only after the error check has passed.
                System.IntPtr exHandle = CSWrap.CSNIDTS_DtsDbObject_getLongNameID(Handle, out rv);
                if (exHandle != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(exHandle);
                return rv.makeString();
            }
        }

        /// <summary>
        /// Implementation of the corresponding MCD property.
        /// </summary>
        public string DescriptionID
        {
            get
            {
                String_Struct rv = new String_Struct();
                System.IntPtr exHandle = CSWrap.CSNIDTS_DtsDbObject_getDescriptionID(Handle, out rv);
                if (exHandle != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(exHandle);
                return rv.makeString();
            }
        }

        /// <summary>
        /// Implementation of the corresponding MCD property.
        /// </summary>
        public string UniqueObjectIdentifier
        {
            get
            {
                String_Struct rv = new String_Struct();
                System.IntPtr exHandle = CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(Handle, out rv);
                if (exHandle != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(exHandle);
                return rv.makeString();
            }
        }

        /// <summary>
        /// Implementation of the corresponding MCD property.
        /// </summary>
        public string DatabaseFile
        {
            get
            {
                String_Struct rv = new String_Struct();
                System.IntPtr exHandle = CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile(Handle, out rv);
                if (exHandle != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(exHandle);
                return rv.makeString();
            }
        }

        /// <summary>
        /// Implementation of the corresponding MCD property.
        /// </summary>
        public string Description
        {
            get
            {
                String_Struct rv = new String_Struct();
                System.IntPtr exHandle = CSWrap.CSNIDTS_DtsNamedObject_getDescription(Handle, out rv);
                if (exHandle != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(exHandle);
                return rv.makeString();
            }
        }

        /// <summary>
        /// Implementation of the corresponding MCD property.
        /// </summary>
        public string ShortName
        {
            get
            {
                String_Struct rv = new String_Struct();
                System.IntPtr exHandle = CSWrap.CSNIDTS_DtsNamedObject_getShortName(Handle, out rv);
                if (exHandle != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(exHandle);
                return rv.makeString();
            }
        }

        /// <summary>
        /// Implementation of the corresponding MCD property.
        /// </summary>
        public string LongName
        {
            get
            {
                String_Struct rv = new String_Struct();
                System.IntPtr exHandle = CSWrap.CSNIDTS_DtsNamedObject_getLongName(Handle, out rv);
                if (exHandle != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(exHandle);
                return rv.makeString();
            }
        }

        /// <summary>
        /// Implementation of the corresponding MCD property.
        /// </summary>
        public uint StringID
        {
            get
            {
                uint rv;
                // rv is an out argument, so it needs no initial value. On failure the throw
                // discards whatever the native call left in it.
                System.IntPtr exHandle = CSWrap.CSNIDTS_DtsNamedObject_getStringID(Handle, out rv);
                if (exHandle != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(exHandle);
                return rv;
            }
        }

        /// <summary>
        /// Implementation of the corresponding MCD property.
        /// </summary>
        public MCDObjectType ObjectType
        {
            get
            {
                MCDObjectType rv;
                // The enum value is returned exactly as the runtime wrote it, with no check that
                // it is a defined MCDObjectType member.
                System.IntPtr exHandle = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out rv);
                if (exHandle != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(exHandle);
                return rv;
            }
        }

        /// <summary>
        /// Implementation of the corresponding MCD property.
        /// </summary>
        public uint ObjectID
        {
            get
            {
                uint rv;
                // ObjectID comes from a fresh native call on every read; nothing is cached in this
                // wrapper.
                System.IntPtr exHandle = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out rv);
                if (exHandle != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(exHandle);
                return rv;
            }
        }

    }; // class DtsDbTableRowConnectorImpl
}; // namespace Calrito.Dts
