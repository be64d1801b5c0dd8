/*
 * Wraps a native configuration record behind an IntPtr handle and exposes it through read-only
 * properties. Five of them return further wrapper objects (data records, option items, system
 * items, and the configuration and data id items); the rest are the name, identifier, database
 * file, type and id properties shared with the other wrappers. Construction registers the wrapper
 * with DTS_ObjectMapper under its handle, and disposal unregisters it. Object-valued getters ask
 * CSWrap for an ObjectInfo_Struct holding a native handle and a type, then pass both to
 * DTS_ObjectMapper.createObject to get the wrapper. Any non-zero CSWrap return becomes a thrown
 * exception before the out value is used.
 */
using System;
using System.Collections.Generic;

namespace Calrito.Dts
{
    internal class DtsDbConfigurationRecordImpl : MappedObject, DtsDbConfigurationRecord
    {
        // constructor
        public DtsDbConfigurationRecordImpl( IntPtr handle)
        {
            // Handle is set first because registerObject receives the Handle property's value.
            Handle = handle;
            DTS_ObjectMapper.registerObject( Handle, this);
        }

        // interface IDispose
        public void Dispose()
        {
            // The public Dispose unregisters immediately and then suppresses the finalizer, which
            // would otherwise repeat the same check later.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose (bool disposing)
        {
            // Only a non-zero handle is unregistered, and it is zeroed afterwards, so a repeated
            // Dispose call or a later finalizer run does nothing.
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }
        /// <summary>
        /// Covers wrappers that are never disposed: the finalizer unregisters the handle with
        /// disposing set to false.
        /// </summary>
        ~DtsDbConfigurationRecordImpl ()
        {
            Dispose(false);
        }

        // member handle
        protected IntPtr m_dtsHandle = IntPtr.Zero;
        /// <summary>
        /// The public setter neither registers nor unregisters anything. Dispose unregisters
        /// whatever value is current, and each getter passes the current value to CSWrap.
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

        // Interface MCDDbConfigurationRecord
        public MCDDbDataRecords DbDataRecords { 
            get {
                // The out call overwrites this initial value. On failure the struct is never read,
                // because the exception is thrown first.
                ObjectInfo_Struct result = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsDbConfigurationRecord_getDbDataRecords( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                // createObject maps the returned handle and type to a wrapper object. The as cast
                // gives null rather than throwing when that object is not a DtsDbDataRecords.
                return DTS_ObjectMapper.createObject( result.m_handle, result.m_type) as DtsDbDataRecords;
            }
        }
        public MCDDbOptionItems DbOptionItems { 
            get {
                ObjectInfo_Struct result = new ObjectInfo_Struct();
                // Same pattern as DbDataRecords. Nothing is cached in this class, so every read
                // makes a new CSWrap call and a new createObject call.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbConfigurationRecord_getDbOptionItems( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return DTS_ObjectMapper.createObject( result.m_handle, result.m_type) as DtsDbOptionItems;
            }
        }
        public MCDDbSystemItems DbSystemItems { 
            get {
                ObjectInfo_Struct result = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsDbConfigurationRecord_getDbSystemItems( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return DTS_ObjectMapper.createObject( result.m_handle, result.m_type) as DtsDbSystemItems;
            }
        }
        public MCDDbConfigurationIdItem DbConfigurationIdItem { 
            get {
                ObjectInfo_Struct result = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsDbConfigurationRecord_getDbConfigurationIdItem( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                // If the returned type maps to a wrapper other than DtsDbConfigurationIdItem, the
                // cast yields null and the caller sees null instead of an exception.
                return DTS_ObjectMapper.createObject( result.m_handle, result.m_type) as DtsDbConfigurationIdItem;
            }
        }
        public MCDDbDataIdItem DbDataIdItem { 
            get {
                ObjectInfo_Struct result = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsDbConfigurationRecord_getDbDataIdItem( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return DTS_ObjectMapper.createObject( result.m_handle, result.m_type) as DtsDbDataIdItem;
            }
        }

        // Interface MCDDbObject
        public string LongNameID { 
            get {
                // String getters use the DtsDbObject and DtsNamedObject natives rather than
                // configuration-record ones, and makeString turns the struct into a managed string
                // only after a zero return.
                String_Struct result = new String_Struct();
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
                // A value-typed result needs no initializer, because an out argument counts as
                // definitely assigned after the call; it is returned without conversion.
                uint result;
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
                // A non-zero return is passed to createException and the resulting exception is
                // thrown, so ObjectType is never taken from a failed call.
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
