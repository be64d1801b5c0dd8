/*
 * Exposes a native CAN filter through its handle, which is registered with DTS_ObjectMapper for
 * the lifetime of the object and unregistered on disposal. Every member follows one pattern: call
 * the matching CSWrap function with the handle, throw the exception built by
 * DTS_ObjectMapper.createException when the returned pointer is non-zero, and otherwise convert
 * the out value. Strings arrive as String_Struct and become managed strings through makeString.
 * Child objects arrive as a handle and type pair, which the mapper turns into a managed object.
 */
using System;
using System.Collections.Generic;

namespace Calrito.Dts
{
    internal class DtsCanFilterImpl : MappedObject, DtsCanFilter
    {
        // constructor
        public DtsCanFilterImpl( IntPtr handle)
        {
            Handle = handle;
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
        	// The zero check limits unregistration to a single run, even if Dispose is called more
        	// than once.
        	if (Handle != IntPtr.Zero)
        	{
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
        	}	
        }
        ~DtsCanFilterImpl ()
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

        // Interface DtsCanFilter
        public DtsCanFilterEntries GetFilterEntries( UInt32 index) {
            // The native call uses the index to fill objectInfo with the handle of the entry and
            // its object type.
            ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
            IntPtr ret = CSWrap.CSNIDTS_DtsCanFilter_getFilterEntries( Handle, index, out objectInfo);
            if( ret != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException( ret);
            }
            // DTS_ObjectMapper.createObject turns the handle and type into a managed object. If
            // that object is not a DtsCanFilterEntries, the as cast yields null instead of
            // throwing.
            return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsCanFilterEntries;
        }
        public DtsFilterType Type { 
            get {
                DtsFilterType type;
                IntPtr ret = CSWrap.CSNIDTS_DtsCanFilter_getType( Handle, out type);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return type;
            }
        }
        public string ShortName { 
            get {
                // The native getter fills the struct, and it is converted only after the error
                // check, so makeString runs only on success.
                String_Struct str = new String_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsCanFilter_getShortName( Handle, out str);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return str.makeString();
            }
            set {
                // The value goes straight to the native setter; a failure comes back as a non-zero
                // pointer and is thrown.
                IntPtr ret = CSWrap.CSNIDTS_DtsCanFilter_setShortName( Handle, value);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
            }
        }
        public string Description { 
            get {
                String_Struct str = new String_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsCanFilter_getDescription( Handle, out str);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return str.makeString();
            }
            set {
                IntPtr ret = CSWrap.CSNIDTS_DtsCanFilter_setDescription( Handle, value);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
            }
        }
        public void Save( ) {
            // Save, IsChanged and ReloadFromFile pass nothing but the handle, and each reports
            // failure only through the returned pointer.
            IntPtr ret = CSWrap.CSNIDTS_DtsCanFilter_save( Handle);
            if( ret != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException( ret);
            }
        }
        public bool IsChanged { 
            get {
                bool changed;
                // The flag is read from the native object on every access and is not cached in
                // this wrapper.
                IntPtr ret = CSWrap.CSNIDTS_DtsCanFilter_isChanged( Handle, out changed);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return changed;
            }
        }
        public void ReloadFromFile( ) {
            IntPtr ret = CSWrap.CSNIDTS_DtsCanFilter_reloadFromFile( Handle);
            if( ret != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException( ret);
            }
        }
        public string File { 
            get {
                String_Struct str = new String_Struct();
                // File has only a getter, so no native setter is called for it here.
                IntPtr ret = CSWrap.CSNIDTS_DtsCanFilter_getFile( Handle, out str);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return str.makeString();
            }
        }

        // Interface MCDObject
        public MCDObjectType ObjectType { 
            get {
                MCDObjectType objType;
                // ObjectType and ObjectID use the generic DtsObject entry points that the other
                // wrappers also call, not the CanFilter ones.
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
