/*
 * Wraps a native component connector behind an IntPtr handle. It offers navigation to the base
 * variant, the variant collection, a locations collection, and a diagnostic-object connector for a
 * given location. Lifetime follows the shared pattern: register with DTS_ObjectMapper on
 * construction, unregister and zero the handle on Dispose or finalization. Each navigation call
 * returns a fresh result from DTS_ObjectMapper.createObject, or throws the exception built from a
 * non-zero returned pointer. The as casts turn a result of an unexpected type into null.
 */
using System;
using System.Collections.Generic;

namespace Calrito.Dts
{
    internal class DtsDbComponentConnectorImpl : MappedObject, DtsDbComponentConnector
    {
        // constructor
        public DtsDbComponentConnectorImpl( IntPtr handle)
        {
            Handle = handle;
            // The wrapper is registered under the same handle that Dispose later unregisters.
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
            // Only a non-zero handle is unregistered, so later calls after the first one change
            // nothing.
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }
        ~DtsDbComponentConnectorImpl ()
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

        // Interface MCDDbComponentConnector
        public MCDDbEcuBaseVariant DbEcuBaseVariant {
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsDbComponentConnector_getDbEcuBaseVariant( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                // The result is null if the created object is not a DtsDbEcuBaseVariant.
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbEcuBaseVariant;
            }
        }
        public MCDDbEcuVariants DbEcuVariants {
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsDbComponentConnector_getDbEcuVariants( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbEcuVariants;
            }
        }
        public MCDDbDiagObjectConnector GetDbDiagObjectConnector(
            MCDDbLocation locationContext
        ) {
            ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
            // locationContext is cast with as MappedObject before getHandle. An argument that is
            // not a MappedObject therefore reaches getHandle as null, and the handle sent to
            // CSWrap is whatever getHandle returns for it.
            IntPtr ret = CSWrap.CSNIDTS_DtsDbComponentConnector_getDbDiagObjectConnector( Handle, DTS_ObjectMapper.getHandle( locationContext as MappedObject), out objectInfo);
            if( ret != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException( ret);
            }
            return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbDiagObjectConnector;
        }
        public MCDDbLocations DbLocationsForDiagObjectConnector {
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsDbComponentConnector_getDbLocationsForDiagObjectConnector( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                // Returns a DtsDbLocations wrapper, or null if the created object is of another
                // type.
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbLocations;
            }
        }

        // Interface MCDObject
        public MCDObjectType ObjectType {
            get {
                MCDObjectType result;
                // ObjectType and ObjectID use the generic DtsObject calls with this connector's
                // handle.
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
    }
}
