/*
 * Wraps a native project database object, identified by an IntPtr handle, and hands out related
 * objects and text as managed values. The handle is registered with DTS_ObjectMapper on
 * construction, and the first Dispose or finalizer run unregisters it and sets it to zero. Getters
 * for related objects, such as DbEcuBaseVariants, DbODXFiles and DbFlashContainers, receive an
 * ObjectInfo_Struct. DTS_ObjectMapper.createObject then turns its handle and type into a wrapper.
 * Version, Author, Organization and the name getters convert String_Struct results with
 * makeString. Every getter except Handle throws the exception from
 * DTS_ObjectMapper.createException when the native call returns a non-zero pointer.
 */
using System;
using System.Collections.Generic;

namespace Calrito.Dts
{
    /// <summary>
    /// Holds only the native handle and caches nothing, so each property read calls into native
    /// code again.
    /// </summary>
    internal class DtsDbProjectImpl : MappedObject, DtsDbProject
    {
        // constructor
        public DtsDbProjectImpl( IntPtr handle)
        {
            // The handle is stored first, so registerObject and a later Dispose work with the same
            // handle value.
            Handle = handle;
            DTS_ObjectMapper.registerObject( Handle, this);
        }

        // interface IDispose
        public void Dispose()
        {
            // Dispose(true) unregisters the handle, and SuppressFinalize then stops the finalizer
            // from running the same cleanup again.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose (bool disposing)
        {
            // Example: Dispose on a live wrapper unregisters the handle and sets it to zero;
            // calling Dispose again finds zero and skips the body. The disposing argument does not
            // change what is done.
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }
        /// <summary>
        /// Runs only for wrappers that were never disposed explicitly.
        /// </summary>
        ~DtsDbProjectImpl ()
        {
            Dispose(false);
        }

        // member handle
        protected IntPtr m_dtsHandle = IntPtr.Zero;
        /// <summary>
        /// Both get and set are public, and changing the value does not update the mapper
        /// registration made in the constructor.
        /// </summary>
        public IntPtr Handle
        {
            get
            {
                return m_dtsHandle;
            }

            set
            {
                m_dtsHandle = value;
            }
        }

        // Interface MCDDbProject
        public MCDDbVehicleInformations DbVehicleInformations {
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                // On success, the out struct holds the native handle and type of the related
                // object; on failure it is never read.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbProject_getDbVehicleInformations( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                // The cast targets DtsDbVehicleInformations although the property type is
                // MCDDbVehicleInformations. Any created object that is not a
                // DtsDbVehicleInformations therefore yields null instead of an exception.
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbVehicleInformations;
            }
        }
        public MCDDbEcuBaseVariants DbEcuBaseVariants {
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsDbProject_getDbEcuBaseVariants( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                // The same as-cast rule applies: the getter returns null unless createObject
                // returns a DtsDbEcuBaseVariants.
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbEcuBaseVariants;
            }
        }
        public MCDDbFunctionalGroups DbFunctionalGroups {
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsDbProject_getDbFunctionalGroups( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                // The getter returns null when the created object is not a DtsDbFunctionalGroups.
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbFunctionalGroups;
            }
        }
        public MCDDbInterfaceCables DbInterfaceCables {
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsDbProject_getDbInterfaceCables( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                // Each of these object getters calls createObject afresh on every read.
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbInterfaceCables;
            }
        }
        public MCDDbFunctionDictionary DbFunctionDictionary {
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsDbProject_getDbFunctionDictionary( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbFunctionDictionary;
            }
        }
        /// <summary>
        /// This property is declared with the Dts interface type itself, so the cast and the
        /// declared type agree.
        /// </summary>
        public DtsDbODXFiles DbODXFiles {
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsDbProject_getDbODXFiles( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbODXFiles;
            }
        }

        // Interface DtsDbProject
        public string Version {
            get {
                String_Struct result = new String_Struct();
                // Version, Author and Organization use entry points specific to DtsDbProject. The
                // result is converted only after the zero check.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbProject_getVersion( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result.makeString();
            }
        }
        public string Author {
            get {
                String_Struct result = new String_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsDbProject_getAuthor( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result.makeString();
            }
        }
        public string Organization {
            get {
                String_Struct result = new String_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsDbProject_getOrganization( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result.makeString();
            }
        }

        // Interface MCDDbObject
        public string LongNameID {
            get {
                String_Struct result = new String_Struct();
                // The MCDDbObject members use the shared DtsDbObject entry points, which the other
                // wrappers also call with their own handles.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbObject_getLongNameID( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result.makeString();
            }
        }
        public string DescriptionID {
            get {
                String_Struct result = new String_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsDbObject_getDescriptionID( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result.makeString();
            }
        }
        public string UniqueObjectIdentifier {
            get {
                String_Struct result = new String_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result.makeString();
            }
        }
        public string DatabaseFile {
            get {
                String_Struct result = new String_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result.makeString();
            }
        }

        // Interface MCDNamedObject
        public string ShortName {
            get {
                String_Struct result = new String_Struct();
                // The named-object members go through the DtsNamedObject entry points, and their
                // strings are converted after the error check.
                IntPtr ret = CSWrap.CSNIDTS_DtsNamedObject_getShortName( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result.makeString();
            }
        }
        public string LongName {
            get {
                String_Struct result = new String_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsNamedObject_getLongName( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result.makeString();
            }
        }
        public string Description {
            get {
                String_Struct result = new String_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsNamedObject_getDescription( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result.makeString();
            }
        }
        public uint StringID {
            get {
                uint result;
                // The uint comes back as the native call wrote it, with no conversion.
                IntPtr ret = CSWrap.CSNIDTS_DtsNamedObject_getStringID( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result;
            }
        }

        // Interface MCDObject
        public MCDObjectType ObjectType {
            get {
                MCDObjectType result;
                // The enum value from native code is returned as is.
                IntPtr ret = CSWrap.CSNIDTS_DtsObject_getObjectType( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result;
            }
        }
        public uint ObjectID {
            get {
                uint result;
                IntPtr ret = CSWrap.CSNIDTS_DtsObject_getObjectID( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result;
            }
        }

        // Interface MCDDbProject
        public MCDDbConfigurationDatas DbConfigurationDatas { 
            get {
                // Creating the struct is not required for an out argument, because the call
                // supplies its fields.
                ObjectInfo_Struct result = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsDbProject_getDbConfigurationDatas( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                // The property type is MCDDbConfigurationDatas, but the cast is to
                // DtsDbConfigurationDatas, so a created object of another type gives null.
                return DTS_ObjectMapper.createObject( result.m_handle, result.m_type) as DtsDbConfigurationDatas;
            }
        }
        public DtsDbFlashContainers DbFlashContainers { 
            get {
                ObjectInfo_Struct result = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsDbProject_getDbFlashContainers( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                // The getter also returns null here if createObject yields something other than a
                // DtsDbFlashContainers.
                return DTS_ObjectMapper.createObject( result.m_handle, result.m_type) as DtsDbFlashContainers;
            }
        }
    
    }
}
