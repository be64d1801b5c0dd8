/*
 * Wraps one native configuration record, reached through an IntPtr handle, as a .NET object. The
 * constructor stores the handle and registers the wrapper with DTS_ObjectMapper. Dispose or the
 * finalizer unregisters it and zeroes the handle. Each getter calls a CSWrap function with the
 * handle. A non-zero returned pointer is turned into an exception by
 * DTS_ObjectMapper.createException and thrown. Otherwise the getter returns the plain value, or a
 * wrapper that DTS_ObjectMapper.createObject builds from the returned handle and type. Nothing is
 * cached, so every read goes into native code again.
 */
using System;
using System.Collections.Generic;

namespace Calrito.Dts
{
    internal class DtsConfigurationRecordImpl : MappedObject, DtsConfigurationRecord
    {
        // constructor
        public DtsConfigurationRecordImpl( IntPtr handle)
        {
            Handle = handle;
            // Dispose later passes this same handle to unregisterObject, so the two calls stay
            // matched unless Handle is reassigned in between.
            DTS_ObjectMapper.registerObject( Handle, this);
        }

        // interface IDispose
        public void Dispose()
        {
            Dispose(true);
            // After an explicit Dispose the finalizer is skipped, so this path unregisters the
            // handle only once.
            GC.SuppressFinalize(this); 
        }
        protected virtual void Dispose (bool disposing)
        {
        	// The disposing flag changes nothing here. The zero check alone makes a second
        	// Dispose, or a finalizer run after it, do nothing.
        	if (Handle != IntPtr.Zero)
        	{
                DTS_ObjectMapper.unregisterObject(Handle);
                // From here on, every property read passes a zero handle to CSWrap.
                Handle = IntPtr.Zero;
        	}	
        }
        ~DtsConfigurationRecordImpl ()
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

        // Interface MCDConfigurationRecord
        public DtsConfigurationIdItem ConfigurationIdItem { 
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                // objectInfo is read only when ret is zero. Any other ret value goes to
                // createException and is thrown.
                IntPtr ret = CSWrap.CSNIDTS_DtsConfigurationRecord_getConfigurationIdItem( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                // The as cast gives null, not an exception, when the created object does not
                // implement DtsConfigurationIdItem.
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsConfigurationIdItem;
            }
        }
        public DtsDataIdItem DataIdItem { 
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsConfigurationRecord_getDataIdItem( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDataIdItem;
            }
        }
        public DtsOptionItems OptionItems { 
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsConfigurationRecord_getOptionItems( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsOptionItems;
            }
        }
        public DtsSystemItems SystemItems { 
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsConfigurationRecord_getSystemItems( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsSystemItems;
            }
        }
        public MCDReadDiagComPrimitives ReadDiagComPrimitives { 
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsConfigurationRecord_getReadDiagComPrimitives( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                // The property is typed MCDReadDiagComPrimitives, but the cast targets
                // DtsReadDiagComPrimitives. An object that implements only the former therefore
                // comes back as null.
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsReadDiagComPrimitives;
            }
        }

        // Interface MCDObject
        public MCDObjectType ObjectType { 
            get {
                MCDObjectType objType;
                // ObjectType and ObjectID use the generic DtsObject entry points, called with the
                // same handle as the record-specific calls above.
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
    }
}
