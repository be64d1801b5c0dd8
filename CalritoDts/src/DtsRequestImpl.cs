/*
 * Wraps a native request handle as a managed object. The constructor registers the wrapper with
 * the object mapper under its handle, and disposal removes that registration and clears the
 * handle. Every member forwards to a native call that takes the handle and returns a pointer,
 * where nonzero means failure and the mapper turns it into a thrown exception. Object-valued
 * members get a handle and type pair back, ask the mapper to build the matching wrapper, then cast
 * it to the expected interface.
 */
using System;
using System.Collections.Generic;

namespace Calrito.Dts
{
    internal class DtsRequestImpl : MappedObject, DtsRequest
    {
        // constructor
        public DtsRequestImpl( IntPtr handle)
        {
            Handle = handle;
            // Registration lets the mapper hand back this instance for the handle, and the handle
            // is the key, so it must be assigned first.
            DTS_ObjectMapper.registerObject( Handle, this);
        }

        // interface IDispose
        public void Dispose()
        {
            Dispose(true);
            // After an explicit Dispose the finalizer has nothing left to do, so it is skipped.
            GC.SuppressFinalize(this); 
        }
        protected virtual void Dispose (bool disposing)
        {
        	// Clearing the handle after unregistering makes a second call skip this block, so
        	// Dispose can run more than once.
        	if (Handle != IntPtr.Zero)
        	{
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
        	}	
        }
        ~DtsRequestImpl ()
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

        // Interface MCDRequest
        public MCDValue CreateValue() {
            ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
            IntPtr ret = CSWrap.CSNIDTS_DtsRequest_createValue( Handle, out objectInfo);
            // A nonzero result is an error pointer that becomes the thrown exception, so
            // objectInfo is only read on success.
            if( ret != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException( ret);
            }
            // The 'as' cast yields null rather than throwing if the mapper builds an object that
            // is not a value wrapper.
            return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsValue;
        }
        public void EnterPDU(
            MCDValue pdu
        ) {
            // A value that is not one of this library's wrappers is passed as a zero handle.
            IntPtr ret = CSWrap.CSNIDTS_DtsRequest_enterPDU( Handle, DTS_ObjectMapper.getHandle( pdu as MappedObject));
            if( ret != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException( ret);
            }
        }
        public MCDDbRequest DbObject { 
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsRequest_getDbObject( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                // As with CreateValue, a wrapper of another type comes back as null.
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbRequest;
            }
        }
        public MCDValue PDU { 
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsRequest_getPDU( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsValue;
            }
        }
        public MCDRequestParameters RequestParameters { 
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsRequest_getRequestParameters( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsRequestParameters;
            }
        }

        // Interface MCDObject
        public MCDObjectType ObjectType { 
            get {
                MCDObjectType objType;
                // The type comes straight back as an enum through the out parameter, so no wrapper
                // is created or registered.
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
                // The ID is read from the native object on every access and is not cached here.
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
