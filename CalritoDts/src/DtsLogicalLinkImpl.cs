/*
 * Wraps a handle to a logical link so callers can open and close it, read its state, and reach
 * related objects: its database object, its diagnostic primitives, configuration records, filter
 * configurations, access keys and a new monitoring link. Every member passes the handle to a
 * CSWrap call and throws the exception DTS_ObjectMapper builds when that call returns a non-zero
 * pointer. Members that return objects receive a handle and a type code and let DTS_ObjectMapper
 * create the matching wrapper. They cast it with as, so a wrapper of another type comes back as
 * null.
 */
using System;
using System.Collections.Generic;

namespace Calrito.Dts
{
    internal class DtsLogicalLinkImpl : MappedObject, DtsLogicalLink
    {
        // constructor
        public DtsLogicalLinkImpl( IntPtr handle)
        {
            Handle = handle;
            DTS_ObjectMapper.registerObject( Handle, this);
        }

        // interface IDispose
        public void Dispose()
        {
            // SuppressFinalize stops the finalizer from repeating the unregister step after an
            // explicit Dispose.
            Dispose(true);
            GC.SuppressFinalize(this); 
        }
        protected virtual void Dispose (bool disposing)
        {
        	// The zero check lets Dispose run more than once, and the finalizer run after it,
        	// without unregistering twice.
        	if (Handle != IntPtr.Zero)
        	{
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
        	}	
        }
        ~DtsLogicalLinkImpl ()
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

        // Interface MCDLogicalLink
        public void Open() {
            // Open returns nothing on success; its only visible result is an exception when the
            // CSWrap call reports an error.
            IntPtr ret = CSWrap.CSNIDTS_DtsLogicalLink_open( Handle);
            if( ret != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException( ret);
            }
        }
        public void Close() {
            // Close reports failure the same way as Open, through a non-zero return pointer.
            IntPtr ret = CSWrap.CSNIDTS_DtsLogicalLink_close( Handle);
            if( ret != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException( ret);
            }
        }
        public MCDLogicalLinkState State { 
            get {
                MCDLogicalLinkState result;
                // The state is read from the CSWrap call on each access and is not cached.
                IntPtr ret = CSWrap.CSNIDTS_DtsLogicalLink_getState( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result;
            }
        }
        public MCDDbLogicalLink DbObject { 
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsLogicalLink_getDbObject( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                // createObject picks the wrapper class from objectInfo.m_type; a null result means
                // the wrapper was not a DtsDbLogicalLink.
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbLogicalLink;
            }
        }
        public MCDDiagComPrimitive CreateDiagComPrimitiveByName(
            string name
        ) {
            ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
            // The name goes to the CSWrap call unchanged, with no check here for null or empty.
            IntPtr ret = CSWrap.CSNIDTS_DtsLogicalLink_createDiagComPrimitiveByName( Handle, name, out objectInfo);
            if( ret != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException( ret);
            }
            // The reported type picks the primitive's wrapper (service, start communication, job ...).
            return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDiagComPrimitive;
        }
        public MCDDiagComPrimitives DiagComPrimitives { 
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsLogicalLink_getDiagComPrimitives( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                // Each read asks the CSWrap layer for the collection handle again and wraps
                // whatever type it reports.
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDiagComPrimitives;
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

        // Interface MCDLogicalLink: configuration records, filters, monitoring
        public MCDConfigurationRecords ConfigurationRecords { 
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                // Configuration records, filter configurations and access keys are all fetched
                // with the same handle-and-type pattern as DbObject.
                IntPtr ret = CSWrap.CSNIDTS_DtsLogicalLink_getConfigurationRecords( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsConfigurationRecords;
            }
        }
        /// <summary>
        /// This getter is typed to a Dts interface rather than an MCD one, and that type matches
        /// its cast.
        /// </summary>
        public DtsLogicalLinkFilterConfigs LogicalLinkFilterConfigs { 
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsLogicalLink_getLogicalLinkFilterConfigs( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsLogicalLinkFilterConfigs;
            }
        }
        public MCDAccessKeys AccessKeys { 
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsLogicalLink_getAccessKeys( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsAccessKeys;
            }
        }
        public MCDMonitoringLink CreateMonitoringLink( ) {
            ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
            // Each call requests a monitoring link from the CSWrap layer; the result is cast to
            // DtsMonitoringLink and returned as an MCDMonitoringLink.
            IntPtr ret = CSWrap.CSNIDTS_DtsLogicalLink_createMonitoringLink( Handle, out objectInfo);
            if( ret != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException( ret);
            }
            return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsMonitoringLink;
        }
    
    }
}
