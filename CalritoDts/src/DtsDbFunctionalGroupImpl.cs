using System;



namespace Calrito.Dts
{
    /// <summary>
    /// Access to a a MCDDbFunctionalGroup instance
    /// </summary>
    internal class DtsDbFunctionalGroupImpl : MappedObject, DtsDbFunctionalGroup, MCDDbFunctionalGroup, IDisposable
    {
        /// <summary>
        /// Zero until constructed and again after Dispose. Every property passes it as is to the
        /// native calls.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;



        public DtsDbFunctionalGroupImpl(IntPtr handle)
            : base()
        {
            this.Handle = handle;


            // Maps the native handle to this wrapper so the mapper can return it for that handle.
            // Dispose removes the mapping.
            DTS_ObjectMapper.registerObject(this.Handle, this);
        }



        public void Dispose()
        {
            // Runs the same release path as the finalizer, then suppresses finalization because
            // nothing is left to release.
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }



        protected virtual void Dispose(bool disposing)
        {
            // A zero handle means the object is already released, so repeated Dispose calls and a
            // later finalizer are no-ops.
            if (this.Handle != IntPtr.Zero)
            {

                // Must precede clearing the handle, because the handle is the key for
                // unregistering.
                DTS_ObjectMapper.unregisterObject(this.Handle);
                this.Handle = IntPtr.Zero;
            }
        }



        ~DtsDbFunctionalGroupImpl()
        {
            Dispose(false);
        }



        public IntPtr Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }


        /// <summary>
        /// Returns all variants which are members of this functional group
        /// </summary>
        /// <returns>variants group (all available variants)</returns>
        public MCDDbEcuBaseVariants GroupMembers
        {
            get
            {
                IntPtr result;
                ObjectInfo_Struct obj;


                // All members come back as a single collection of base variants, not one object
                // per variant.
                result = CSWrap.CSNIDTS_DtsDbFunctionalGroup_getGroupMembers(this.Handle, out obj);
                // A non-zero result is a native error object, converted to an exception. obj is
                // read only on success.
                if (result != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(result);


                // The as cast yields null instead of throwing if the created object is not a
                // DtsDbEcuBaseVariants.
                return DTS_ObjectMapper.createObject(obj.m_handle, obj.m_type) as DtsDbEcuBaseVariants;
            }
        }


        /// <summary>
        /// Access to the location of a MCDDbObject in the database
        /// </summary>
        public MCDDbLocations DbLocations
        {
            get
            {
                IntPtr result;
                ObjectInfo_Struct obj;


                // Returns a plural location collection through the DtsDbEcu entry point, unlike
                // the single DbLocation of a functional class.
                result = CSWrap.CSNIDTS_DtsDbEcu_getDbLocations(this.Handle, out obj);
                if (result != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(result);

                // Null if the created object is not a DtsDbLocations.
                return DTS_ObjectMapper.createObject(obj.m_handle, obj.m_type) as DtsDbLocations;

            }
        }


        /// <summary>
        /// Return the Internationalization key of the long name for this Database Object
        /// </summary>
        /// <returns>key as string</returns>
        public string LongNameID
        {
            get
            {
                IntPtr result;
                String_Struct sstr = new String_Struct();


                // Returns a key, not display text. The text is looked up from the database.
                result = CSWrap.CSNIDTS_DtsDbObject_getLongNameID(this.Handle, out sstr);
                if (result != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(result);


                // Converts the native string struct into a managed string.
                return sstr.makeString();
            }

        }


        /// <summary>
        /// Return the Internationalization key of the description for this Database Object
        /// 
        /// The key is internationalization-object independent String.
        /// The real description is available from the database in user?requested MCDDbLanguage.
        /// Use MCDDbDatabase.getItemByStringID(int keyID) or getItemByStringKey(string key) to from the resulting key to get the real description.
        /// </summary>
        /// <returns>key as string</returns>
        public string DescriptionID
        {
            get
            {
                IntPtr result;
                String_Struct sstr = new String_Struct();


                // Like LongNameID, this is a lookup key rather than the description text.
                result = CSWrap.CSNIDTS_DtsDbObject_getDescriptionID(this.Handle, out sstr);
                if (result != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(result);


                return sstr.makeString();
            }

        }


        /// <summary>
        /// Access Unique object identifier (as on ODX V summary)
        /// </summary>
        /// <returns>unique key</returns>
        public string UniqueObjectIdentifier
        {
            get
            {
                IntPtr result;
                String_Struct sstr = new String_Struct();


                result = CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(this.Handle, out sstr);
                if (result != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(result);


                return sstr.makeString();
            }
        }


        /// <summary>
        /// Access database file name for this object
        /// </summary>
        /// <returns>file name for this object</returns>
        public string DatabaseFile
        {
            get
            {
                IntPtr result;
                String_Struct sstr = new String_Struct();


                result = CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile(this.Handle, out sstr);
                if (result != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(result);


                return sstr.makeString();
            }
        }


        /// <summary>
        /// Return the description for this object
        /// </summary>
        /// <returns>description for this object</returns>
        public string Description
        {
            get
            {
                IntPtr result;
                String_Struct sstr = new String_Struct();


                // Unlike DescriptionID, this returns the description text itself.
                result = CSWrap.CSNIDTS_DtsNamedObject_getDescription(this.Handle, out sstr);
                if (result != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(result);


                return sstr.makeString();
            }
        }


        /// <summary>
        /// Return the short name for this object
        /// </summary>
        /// <returns>short name for this object</returns>
        public string ShortName
        {
            get
            {
                IntPtr result;
                String_Struct sstr = new String_Struct();


                result = CSWrap.CSNIDTS_DtsNamedObject_getShortName(this.Handle, out sstr);
                if (result != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(result);


                return sstr.makeString();
            }
        }


        /// <summary>
        /// Access long name for this object
        /// </summary>
        /// <returns>long name for this object</returns>
        public string LongName
        {
            get
            {
                IntPtr result;
                String_Struct sstr = new String_Struct();


                result = CSWrap.CSNIDTS_DtsNamedObject_getLongName(this.Handle, out sstr);
                if (result != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(result);


                return sstr.makeString();
            }
        }


        /// <summary>
        /// Access string id for long name.
        /// </summary>
        public uint StringID
        {
            get
            {
                IntPtr result;
                uint id;


                result = CSWrap.CSNIDTS_DtsNamedObject_getStringID(this.Handle, out id);
                if (result != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(result);


                return id;
            }

        }


        /// <summary>
        /// Access type of the object.
        /// 
        /// Returns the object type as enum.
        /// The enum type describes the types from the objects in the Data model.
        /// An MCDObject must have a real MCDObjectType.
        /// An empty MCD object (which is not allowed) return invalid MCD-Object type (MCDInvalid).
        /// The enums are mapped to the native library enums.
        /// </summary>
        public MCDObjectType ObjectType
        {
            get
            {
                IntPtr result;
                MCDObjectType type;


                // Queried from the native object on every access and never stored in this wrapper.
                result = CSWrap.CSNIDTS_DtsObject_getObjectType(this.Handle, out type);
                if (result != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(result);


                return type;
            }
        }


        /// <summary>
        /// Access dependent ID of the object (unique in this Db, R/O).
        /// 
        /// DbIDobject is set by construction of MCDObject in MCDdcu::createObject.
        /// DbIDobject identifies an object in the database of a MCDdcu.
        /// DbIDobject is a unique object ID. 
        /// Component may use the dependent part of object id for internal stuff.
        /// ObjectID is set to 0 for MCDComParam instances which are not part of MCDCom (no instance keys available).
        /// </summary>
        /// <returns>object id</returns>
        public uint ObjectID
        {
            get
            {
                IntPtr result;
                uint objectid;


                // Read from the native side each time. A non-zero result throws before objectid is
                // returned.
                result = CSWrap.CSNIDTS_DtsObject_getObjectID(this.Handle, out objectid);
                if (result != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(result);


                return objectid;
            }

        }
    }
}
