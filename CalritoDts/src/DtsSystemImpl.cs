/*
 * Wraps a native system handle that acts as the entry point to project descriptions and project
 * selection. It also reaches configuration objects such as system properties, interfaces, license
 * and PDU API information, file locations, project configs, protocol parameter sets and CAN
 * filters. The constructor registers the handle with DTS_ObjectMapper, and Dispose or the
 * finalizer unregisters it once and zeroes it. Each member passes the handle to a CSWrap native
 * function and throws the mapper's exception on a non-zero return. Object-valued members then ask
 * the mapper for a wrapper and cast it with `as`. The wrapper keeps no project state of its own;
 * selection lives behind the native handle.
 */
using System;
using System.Collections.Generic;

namespace Calrito.Dts
{
    internal class DtsSystemImpl : MappedObject, DtsSystem
    {
        // constructor
        public DtsSystemImpl( IntPtr handle)
        {
            Handle = handle;
            // Registration ties this handle to this wrapper in the mapper until Dispose(bool)
            // removes it.
            DTS_ObjectMapper.registerObject( Handle, this);
        }

        // interface IDispose
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this); 
        }
        protected virtual void Dispose (bool disposing)
        {
        	// The zero test lets Dispose and the finalizer both run without unregistering the
        	// handle twice.
        	if (Handle != IntPtr.Zero)
        	{
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
        	}	
        }
        ~DtsSystemImpl ()
        {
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

        // Interface MCDSystem
        public MCDDbProjectDescriptions DbProjectDescriptions { 
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                // The descriptions collection is mapped anew from the returned handle and type on
                // every read.
                IntPtr ret = CSWrap.CSNIDTS_DtsSystem_getDbProjectDescriptions( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbProjectDescriptions;
            }
        }
        public MCDProject SelectProjectByName(
            string name
        ) {
            ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
            // The project name is handed to native code unchanged. A rejected name shows up only
            // as the exception thrown from a non-zero return.
            IntPtr ret = CSWrap.CSNIDTS_DtsSystem_selectProjectByName( Handle, name, out objectInfo);
            if( ret != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException( ret);
            }
            // The project wrapper is cast with `as`, so a mapped object that is not a DtsProject
            // gives null.
            return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsProject;
        }
        public void DeselectProject() {
            // This call has no out value, so the only result checked is the error pointer.
            IntPtr ret = CSWrap.CSNIDTS_DtsSystem_deselectProject( Handle);
            if( ret != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException( ret);
            }
        }
        public MCDProject ActiveProject { 
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                // The active project is not cached here; each read asks native code. A change made
                // through SelectProjectByName or DeselectProject on the native side is therefore
                // seen on the next read.
                IntPtr ret = CSWrap.CSNIDTS_DtsSystem_getActiveProject( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                // As in SelectProjectByName, the `as` cast means a mapped object of another type
                // gives null rather than an exception.
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsProject;
            }
        }

        // Interface MCDObject
        public MCDObjectType ObjectType { 
            get {
                MCDObjectType objType;
                IntPtr ret = CSWrap.CSNIDTS_DtsObject_getObjectType( Handle, out objType);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return objType;
            }
        }
        public uint ObjectID { 
            get {
                uint objID;
                IntPtr ret = CSWrap.CSNIDTS_DtsObject_getObjectID( Handle, out objID);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return objID;
            }
        }

        // Interface MCDSystem: configuration, interfaces, information
        public DtsSystemProperties SystemProperties { 
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                // Unlike the MCD members above, these configuration getters are typed with the
                // concrete Dts interfaces. Each casts the mapped object to exactly that type.
                IntPtr ret = CSWrap.CSNIDTS_DtsSystem_getSystemProperties( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                // A mapped object that is not a DtsSystemProperties makes this return null.
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsSystemProperties;
            }
        }
        public DtsInterfaces CurrentInterfaces { 
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsSystem_getCurrentInterfaces( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                // Each read of this and the following getters makes a new native call and a new
                // mapper lookup, so callers that need the object repeatedly can keep the returned
                // reference.
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsInterfaces;
            }
        }
        public DtsInterfaceInformations InterfaceInformations { 
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsSystem_getInterfaceInformations( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsInterfaceInformations;
            }
        }
        public DtsLicenseInfos LicenseInfos { 
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsSystem_getLicenseInfos( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                // The same error check and `as` cast apply, so a non-zero ret throws and a
                // mismatched wrapper yields null.
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsLicenseInfos;
            }
        }
        public DtsPduApiInformations PduApiInformations { 
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsSystem_getPduApiInformations( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsPduApiInformations;
            }
        }
        public DtsFileLocations FileLocations { 
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsSystem_getFileLocations( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsFileLocations;
            }
        }
        public DtsProjectConfigs ProjectConfigs { 
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsSystem_getProjectConfigs( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsProjectConfigs;
            }
        }
        public DtsGlobalProtocolParameterSets GlobalProtocolParameterSets { 
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsSystem_getGlobalProtocolParameterSets( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsGlobalProtocolParameterSets;
            }
        }
        public DtsCanFilters CanFilters { 
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsSystem_getCanFilters( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                // Like the other configuration getters, this returns null when the mapped object
                // is not a DtsCanFilters.
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsCanFilters;
            }
        }
    
    }
}
