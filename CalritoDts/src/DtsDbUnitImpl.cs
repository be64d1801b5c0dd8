#pragma warning disable

// $MERGE-BEGIN$ - no namespace merging
namespace Calrito.Dts
{

    /// <summary>
    /// <d4p1:Reference xmlns:d4p1="http://www.prostep.org/IP00056_v4/3.0">
    /// <d4p1:ID>2933239744</d4p1:ID>
    /// <d4p1:Name>LSADB_db_unit_class</d4p1:Name>
    /// <d4p1:Type>XMLFilter</d4p1:Type>
    /// <d4p1:DocFile>None</d4p1:DocFile>
    /// <d4p1:StartPage>0</d4p1:StartPage>
    /// <d4p1:EndPage>0</d4p1:EndPage>
    /// <d4p1:Description />
    /// </d4p1:Reference>
    /// This class represents a unit.
    /// </summary>
    internal class DtsDbUnitImpl : MappedObject, DtsDbUnit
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
        public DtsDbUnitImpl(System.IntPtr handle)
        {
            // Handle is set first because registerObject takes it as the mapper key; until then it
            // is IntPtr.Zero.
            Handle = handle;

            // tell the mapper that we provide an implementation for this CSNIDTS object
            DTS_ObjectMapper.registerObject(Handle, this);
        }

        /// <summary>
        /// Destructor.
        /// </summary>
        public void Dispose()
        {
            // Only the first Dispose unregisters. Later calls and the finalizer see Handle at zero
            // and return.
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
        ~DtsDbUnitImpl()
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
            get
            {
                return m_dtsHandle;
            }
            // Changing Handle does not re-register this wrapper. Dispose unregisters whatever
            // value is stored when it runs.
            set
            {
                m_dtsHandle = value;
            }
        }

        /// <summary>
        /// Implementation of the corresponding MCD property.
        /// </summary>
        public MCDDbPhysicalDimension DbPhysicalDimension
        {
            get
            {
                ObjectInfo_Struct objectinfo = new ObjectInfo_Struct();

                // An error handle is thrown as an exception, and objectinfo is read only when the
                // native call returns zero.
                System.IntPtr exHandle = CSWrap.CSNIDTS_DtsDbUnit_getDbPhysicalDimension(Handle, out objectinfo);
                if (exHandle != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(exHandle);

                // The result is null when the mapped object is not a DtsDbPhysicalDimension.
                return DTS_ObjectMapper.createObject(objectinfo.m_handle, objectinfo.m_type) as DtsDbPhysicalDimension;
            }
        }

        /// <summary>
        /// Implementation of the corresponding MCD property.
        /// </summary>
        public MCDDbUnitGroups DbUnitGroups
        {
            get
            {
                ObjectInfo_Struct objectinfo = new ObjectInfo_Struct();

                // This returns the unit-group collection as one mapped object; its items are
                // fetched one native call at a time through that collection.
                System.IntPtr exHandle = CSWrap.CSNIDTS_DtsDbUnit_getDbUnitGroups(Handle, out objectinfo);
                if (exHandle != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(exHandle);

                // The result is null when the mapper's object is not a DtsDbUnitGroups.
                return DTS_ObjectMapper.createObject(objectinfo.m_handle, objectinfo.m_type) as DtsDbUnitGroups;
            }
        }

        /// <summary>
        /// Implementation of the corresponding MCD property.
        /// </summary>
        public string DisplayName
        {
            get
            {
                String_Struct rv = new String_Struct();
                // DisplayName comes from its own native call, separate from ShortName and LongName
                // below, which use the generic named-object calls.
                System.IntPtr exHandle = CSWrap.CSNIDTS_DtsDbUnit_getDisplayName(Handle, out rv);
                if (exHandle != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(exHandle);
                return rv.makeString();
            }
        }

        /// <summary>
        /// Implementation of the corresponding MCD property.
        /// </summary>
        public double FactorSItoUnit
        {
            get
            {
                double rv;
                // The factor is returned exactly as the runtime holds it. No check is made here,
                // so zero or negative values pass through.
                System.IntPtr exHandle = CSWrap.CSNIDTS_DtsDbUnit_getFactorSItoUnit(Handle, out rv);
                if (exHandle != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(exHandle);
                return rv;
            }
        }

        /// <summary>
        /// Implementation of the corresponding MCD property.
        /// </summary>
        public double OffsetSItoUnit
        {
            get
            {
                double rv;
                // The offset is also returned raw. This wrapper never combines factor and offset
                // with a measured value, so any conversion is left to the caller.
                System.IntPtr exHandle = CSWrap.CSNIDTS_DtsDbUnit_getOffsetSItoUnit(Handle, out rv);
                if (exHandle != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(exHandle);
                return rv;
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
                // The string is converted only after the error check. Each read makes a new native
                // call.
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
                // UniqueObjectIdentifier is read through the shared database-object call, the same
                // one every database wrapper uses.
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
                // On failure the out value is discarded by the throw. On success the uint is
                // returned unchanged.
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
                // The enum is returned as written by the runtime, with no check for a defined
                // MCDObjectType member.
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
                // No value is cached. Each read of ObjectID makes a native call with the current
                // Handle, which is zero after Dispose.
                System.IntPtr exHandle = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out rv);
                if (exHandle != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(exHandle);
                return rv;
            }
        }

    }; // class DtsDbUnitImpl
}; // namespace Calrito.Dts
