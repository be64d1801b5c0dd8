/*
 * Wraps a native database location as a managed object registered with DTS_ObjectMapper by handle.
 * The location acts as the entry point to its child collections, such as services, diagnostic and
 * control primitives, tables, unit groups, fault memories, state charts and flash session classes.
 * Each child is fetched from a DtsDbLocation native as a handle and type pair, and the mapper
 * turns that pair into a wrapper. Every getter converts a non-zero native return into a thrown
 * exception before reading any out value. Nothing is cached, so each property read is a separate
 * native call and a separate wrapper creation. The constructor registers the handle, and Dispose
 * or the finalizer unregisters it and zeroes it.
 */
using System;
using System.Collections.Generic;

namespace Calrito.Dts
{
    internal class DtsDbLocationImpl : MappedObject, DtsDbLocation
    {
        // constructor
        public DtsDbLocationImpl( IntPtr handle)
        {
            Handle = handle;
            // Handle must be assigned before registering, because the mapper keys the instance by
            // it.
            DTS_ObjectMapper.registerObject( Handle, this);
        }

        // interface IDispose
        public void Dispose()
        {
            // Explicit disposal unregisters now and then tells the GC to skip the finalizer.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose (bool disposing)
        {
            // A zero handle means cleanup already ran, which makes repeated Dispose calls
            // harmless.
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }
        ~DtsDbLocationImpl ()
        {
            // The finalizer runs only if Dispose was never called, and it still removes the mapper
            // entry.
            Dispose(false);
        }

        // member handle
        protected IntPtr m_dtsHandle = IntPtr.Zero;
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

        // Interface MCDDbLocation
        public MCDDbServices DbServices {
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                // The native fills objectInfo with the services collection's handle and type and
                // returns zero on success.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbLocation_getDbServices( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    // A non-zero return is an error handle, and createException builds the managed
                    // exception from it. objectInfo is not used in that case.
                    throw DTS_ObjectMapper.createException( ret);
                }
                // The as cast yields null, rather than throwing, when the mapped wrapper is not a
                // DtsDbServices.
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbServices;
            }
        }
        public MCDDbDiagServices DbDiagServices {
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                // Diagnostic services form their own collection, separate from DbServices, with
                // their own native call.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbLocation_getDbDiagServices( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                // The wrapper is narrowed to DtsDbDiagServices, and a type mismatch gives null.
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbDiagServices;
            }
        }
        public MCDDbDiagComPrimitives DbDiagComPrimitives {
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                // Diagnostic communication primitives are fetched in the same handle and type
                // form.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbLocation_getDbDiagComPrimitives( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                // The result is cast to DtsDbDiagComPrimitives.
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbDiagComPrimitives;
            }
        }
        public MCDDbControlPrimitives DbControlPrimitives {
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                // Control primitives come from their own native accessor, separate from the
                // diagnostic primitives.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbLocation_getDbControlPrimitives( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                // The wrapper is narrowed to DtsDbControlPrimitives, with null on a type mismatch.
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbControlPrimitives;
            }
        }
        public MCDDbTables DbTables {
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                // Tables are fetched as a single collection object for this location.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbLocation_getDbTables( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                // The mapped result is cast to DtsDbTables.
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbTables;
            }
        }
        public MCDDbUnitGroups DbUnitGroups {
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                // Unit groups are reported by the native as a handle and type pair.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbLocation_getDbUnitGroups( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                // The result is narrowed to DtsDbUnitGroups, and it is null if the wrapper does
                // not match.
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbUnitGroups;
            }
        }
        public MCDDbFaultMemories DbFaultMemories {
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                // Fault memories are read through the DtsDbLocation native with this location's
                // handle.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbLocation_getDbFaultMemories( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                // The mapped wrapper is cast to DtsDbFaultMemories.
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbFaultMemories;
            }
        }
        public MCDDbEcuMems DbEcuMems {
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                // ECU memories are fetched as one collection object.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbLocation_getDbEcuMems( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                // The result is cast to DtsDbEcuMems, and it is null on a type mismatch.
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbEcuMems;
            }
        }
        public MCDDbEcuStateCharts DbEcuStateCharts {
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                // State charts for this location come from their own native accessor.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbLocation_getDbEcuStateCharts( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                // The mapped result is narrowed to DtsDbEcuStateCharts.
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbEcuStateCharts;
            }
        }
        public MCDDbEnvDataDescs DbEnvDataDescs {
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                // Environment data descriptions are fetched in the same handle and type form as
                // the other collections.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbLocation_getDbEnvDataDescs( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                // The wrapper is cast to DtsDbEnvDataDescs.
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbEnvDataDescs;
            }
        }
        public MCDDbPhysicalMemories DbPhysicalMemories {
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                // Physical memories are read from the native as a single collection handle.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbLocation_getDbPhysicalMemories( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                // The result is cast to DtsDbPhysicalMemories, and it is null if the wrapper has
                // another type.
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbPhysicalMemories;
            }
        }
        public MCDDbSubComponents DbSubComponents {
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                // Sub-components are fetched through the DtsDbLocation native for this handle.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbLocation_getDbSubComponents( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                // The mapped wrapper is narrowed to DtsDbSubComponents.
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbSubComponents;
            }
        }
        public MCDDbSpecialDataGroups DbSDGs {
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                // Special data groups here come from the location native, not from a request
                // native.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbLocation_getDbSDGs( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                // The result is cast to DtsDbSpecialDataGroups.
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbSpecialDataGroups;
            }
        }
        /// <summary>
        /// This property is declared with the Dts interface type rather than an MCD one, so callers
        /// get DtsDbDiagVariables directly.
        /// </summary>
        public DtsDbDiagVariables DbDiagVariables {
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                // Diagnostic variables arrive as a handle and type pair like the other children.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbLocation_getDbDiagVariables( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                // A wrapper that is not a DtsDbDiagVariables becomes null through the as cast.
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbDiagVariables;
            }
        }
        /// <summary>
        /// This property is also typed with a Dts interface, so the return value needs no further
        /// cast by callers.
        /// </summary>
        public DtsDbVariantCodingDomains DbVariantCodingDomains {
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                // Variant coding domains are fetched through their own location native.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbLocation_getDbVariantCodingDomains( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                // The mapped wrapper is cast to DtsDbVariantCodingDomains.
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbVariantCodingDomains;
            }
        }

        // Interface MCDDbObject
        public string LongNameID {
            get {
                String_Struct result = new String_Struct();
                // The database-object strings use the DtsDbObject natives, and makeString converts
                // each result.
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
                // The unique identifier is read and converted the same way as LongNameID.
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
                // The database file name comes from the same DtsDbObject family.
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
                // The short name, long name and description use DtsNamedObject natives.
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
                // The string ID is written straight into a uint, with no string conversion.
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
                // The object type comes from the generic DtsObject native as an enum value.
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
                // The object ID is read from the generic DtsObject native.
                IntPtr ret = CSWrap.CSNIDTS_DtsObject_getObjectID( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result;
            }
        }

        // Interface MCDDbLocation
        public MCDDbFlashSessionClasses DbFlashSessionClasses { 
            get {
                ObjectInfo_Struct result = new ObjectInfo_Struct();
                // Flash session classes follow the same handle and type pattern as the other
                // location children.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbLocation_getDbFlashSessionClasses( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                // The wrapper is narrowed to DtsDbFlashSessionClasses, and the cast gives null on
                // a type mismatch.
                return DTS_ObjectMapper.createObject( result.m_handle, result.m_type) as DtsDbFlashSessionClasses;
            }
        }
    
    }
}
