/*
 * Wraps a native handle for an ECU variant and exposes its base variant, locations, names,
 * description, text IDs, database file and identifiers. Construction registers the wrapper with
 * DTS_ObjectMapper under its handle, and Dispose or the finalizer unregisters it and sets Handle
 * to zero. Every property makes one native call with Handle and an out struct, and throws the
 * mapper's exception on a non-zero status. Object results go through
 * DTS_ObjectMapper.createObject, string results through String_Struct.makeString, and numbers are
 * returned as received. The same handle is passed to entry points at several levels: variant, ECU,
 * database object, named object and object.
 */
using System;

namespace Calrito.Dts
{
    internal class DtsDbEcuVariantImpl : MappedObject, DtsDbEcuVariant
    { 
        #region Constructor/Destructor
        //
        // Constructor
        //
        public DtsDbEcuVariantImpl (IntPtr handle)
        { 
            Handle = handle;
            // Handle is assigned before registering, so the mapper key matches the handle that
            // Dispose later unregisters.
            DTS_ObjectMapper.registerObject(Handle, this);
        }
        
        //
        // Destructor
        //
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        
        //
        // Disposable
        //
        protected virtual void Dispose (bool disposing)
        {
            // The zero check and reset mean the unregister runs once, however many times Dispose
            // or the finalizer is reached.
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }
        
        //
        // ~DESTRUCTORS~
        //
        ~DtsDbEcuVariantImpl ()
        { 
            // Runs only if Dispose was skipped, since Dispose suppresses finalization; it takes
            // the same unregister path.
            Dispose(false);
        }
        #endregion
        #region Members
        //
        // Handle
        //
        protected IntPtr m_dtsHandle = IntPtr.Zero;
        
        public IntPtr Handle
        {
            set { m_dtsHandle = value; }
            get { return m_dtsHandle;  }
        }
        
        /// <summary>
        /// Gets the DbEcuBaseVariant attribute of this object. 
        /// </summary>
        public MCDDbEcuBaseVariant DbEcuBaseVariant{
            get{
                ObjectInfo_Struct dbEcuBaseVariantResult;
                IntPtr resultStatus = CSWrap.CSNIDTS_DtsDbEcuVariant_getDbEcuBaseVariant (Handle, out dbEcuBaseVariantResult);
                // A non-zero status is the only failure signal; the out struct is used only when
                // the status is zero.
                if (resultStatus != IntPtr.Zero )
                {
                    throw DTS_ObjectMapper.createException(resultStatus);
                }
                // The mapper builds the base-variant wrapper from the returned handle and type
                // code; the as cast gives null if the object is of another type.
                return (DTS_ObjectMapper.createObject(dbEcuBaseVariantResult.m_handle, dbEcuBaseVariantResult.m_type )) as DtsDbEcuBaseVariant;
            }
        }
        
        /// <summary>
        /// Gets the DbLocations attribute of this object.
        /// </summary>
        public MCDDbLocations DbLocations{
            get{
                ObjectInfo_Struct dbLocationsResult;
                // Uses the ECU-level entry point with the variant's handle, so the locations come
                // from the same native object.
                IntPtr resultStatus = CSWrap.CSNIDTS_DtsDbEcu_getDbLocations (Handle, out dbLocationsResult);
                if (resultStatus != IntPtr.Zero )
                {
                    throw DTS_ObjectMapper.createException(resultStatus);
                }
                return (DTS_ObjectMapper.createObject(dbLocationsResult.m_handle, dbLocationsResult.m_type )) as DtsDbLocations;
            }
        }
        
        /// <summary>
        /// Gets the long name text ID.
        /// </summary>
        public string LongNameID
        {
            get{
                String_Struct longNameIDResult;
                // The database-object entry point receives the variant's handle, like the other
                // ID, identifier and file properties below.
                IntPtr resultStatus = CSWrap.CSNIDTS_DtsDbObject_getLongNameID (Handle, out longNameIDResult);
                if (resultStatus != IntPtr.Zero )
                {
                    throw DTS_ObjectMapper.createException(resultStatus);
                }
                // The native string comes back in a String_Struct, and makeString produces the
                // managed string returned.
                return longNameIDResult.makeString();
            }
        }
        
        /// <summary>
        /// Gets the description text ID.
        /// </summary>
        public string DescriptionID
        {
            get{
                String_Struct descriptionIDResult;
                IntPtr resultStatus = CSWrap.CSNIDTS_DtsDbObject_getDescriptionID (Handle, out descriptionIDResult);
                if (resultStatus != IntPtr.Zero )
                {
                    throw DTS_ObjectMapper.createException(resultStatus);
                }
                return descriptionIDResult.makeString();
            }
        }
        
        /// <summary>
        /// Get the unique object id.
        /// </summary>
        public string UniqueObjectIdentifier
        {
            get{
                String_Struct uniqueObjectIdentifierResult;
                IntPtr resultStatus = CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier (Handle, out uniqueObjectIdentifierResult);
                if (resultStatus != IntPtr.Zero )
                {
                    throw DTS_ObjectMapper.createException(resultStatus);
                }
                return uniqueObjectIdentifierResult.makeString();
            }
        }
        
        /// <summary>
        /// gets the database filename.
        /// </summary>
        public string DatabaseFile
        {
            get{
                String_Struct databaseFileResult;
                IntPtr resultStatus = CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile (Handle, out databaseFileResult);
                if (resultStatus != IntPtr.Zero )
                {
                    throw DTS_ObjectMapper.createException(resultStatus);
                }
                return databaseFileResult.makeString();
            }
        }
        
        /// <summary>
        /// Gets the contents of the Description of this object.
        /// </summary>
        public string Description
        {
            get{
                String_Struct descriptionResult;
                // Description, ShortName, LongName and StringID all use the named-object entry
                // points with this handle, each as one native call on every read with no caching.
                IntPtr resultStatus = CSWrap.CSNIDTS_DtsNamedObject_getDescription (Handle, out descriptionResult);
                if (resultStatus != IntPtr.Zero )
                {
                    throw DTS_ObjectMapper.createException(resultStatus);
                }
                return descriptionResult.makeString();
            }
        }
        
        /// <summary>
        /// Gets the contents of the short name of this object.
        /// </summary>
        public string ShortName
        {
            get{
                String_Struct shortNameResult;
                IntPtr resultStatus = CSWrap.CSNIDTS_DtsNamedObject_getShortName (Handle, out shortNameResult);
                if (resultStatus != IntPtr.Zero )
                {
                    throw DTS_ObjectMapper.createException(resultStatus);
                }
                return shortNameResult.makeString();
            }
        }
        
        /// <summary>
        /// Gets the contents of the Long Name of this object.
        /// </summary>
        public string LongName
        {
            get{
                String_Struct longNameResult;
                IntPtr resultStatus = CSWrap.CSNIDTS_DtsNamedObject_getLongName (Handle, out longNameResult);
                if (resultStatus != IntPtr.Zero )
                {
                    throw DTS_ObjectMapper.createException(resultStatus);
                }
                return longNameResult.makeString();
            }
        }
        
        /// <summary>
        /// Gets the string ID of this object.
        /// </summary>
        public uint StringID
        {
            get{
                UInt32 stringIDResult;
                // The string ID is returned as the native uint, with no conversion.
                IntPtr resultStatus = CSWrap.CSNIDTS_DtsNamedObject_getStringID (Handle, out stringIDResult);
                if (resultStatus != IntPtr.Zero )
                {
                    throw DTS_ObjectMapper.createException(resultStatus);
                }
                return stringIDResult;
            }
        }
        
        /// <summary>
        /// Returns MCDObjectType, the type of this IMCDObject derived interface.
        /// </summary>
        public MCDObjectType ObjectType
        {
            get{
                MCDObjectType objectTypeResult;
                // Type and ID come from the generic object entry points, so they describe the same
                // native object as the attributes above.
                IntPtr resultStatus = CSWrap.CSNIDTS_DtsObject_getObjectType (Handle, out objectTypeResult);
                if (resultStatus != IntPtr.Zero )
                {
                    throw DTS_ObjectMapper.createException(resultStatus);
                }
                return objectTypeResult;
            }
        }
        
        /// <summary>
        /// This Property returns an identifier of the concrete implementation of this MCDObject-Interface object. This identifier is unique in the Databus.
        /// </summary>
        public uint ObjectID
        {
            get{
                UInt32 objectIDResult;
                IntPtr resultStatus = CSWrap.CSNIDTS_DtsObject_getObjectID (Handle, out objectIDResult);
                if (resultStatus != IntPtr.Zero )
                {
                    throw DTS_ObjectMapper.createException(resultStatus);
                }
                return objectIDResult;
            }
        }
        #endregion
    #region convenience functions
    #endregion
    }
}
