/*
 * Wraps a native error object held by a handle and exposes its code, severity, vendor code, their
 * descriptions, and its object type and ID as read-only properties. The constructor stores the
 * handle and registers this wrapper with DTS_ObjectMapper. Dispose or the finalizer unregisters it
 * and zeroes the handle. Each property passes the handle and an out value to one CSWrap function.
 * If that function returns a non-zero pointer, the mapper turns it into an exception and no value
 * is returned.
 */
using System;
using System.Collections.Generic;

namespace Calrito.Dts
{
    internal class DtsErrorImpl : MappedObject, DtsError
    {
        // constructor
        public DtsErrorImpl( IntPtr handle)
        {
            Handle = handle;
            // The handle is set first, so it is the key the mapper registers for this instance;
            // Dispose later removes that same key.
            DTS_ObjectMapper.registerObject( Handle, this);
        }

        // interface IDispose
        public void Dispose()
        {
            Dispose(true);
            // After an explicit Dispose the handle is already zero, so the finalizer would add
            // nothing and is suppressed.
            GC.SuppressFinalize(this); 
        }
        protected virtual void Dispose (bool disposing)
        {
        	// A zero handle marks the wrapper as disposed, so repeated Dispose calls are no-ops
        	// and the handle is unregistered at most once.
        	if (Handle != IntPtr.Zero)
        	{
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
        	}	
        }
        ~DtsErrorImpl ()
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

        // Interface MCDError
        public MCDErrorCodes Code { 
            get {
                MCDErrorCodes result;
                IntPtr ret = CSWrap.CSNIDTS_DtsError_getCode( Handle, out result);
                // A non-zero return is an error reference, and in that case the out value is
                // discarded rather than returned.
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result;
            }
        }
        public string CodeDescription { 
            get {
                String_Struct result = new String_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsError_getCodeDescription( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                // The native text arrives in a String_Struct and becomes a managed string only
                // after the call has succeeded.
                return result.makeString();
            }
        }
        public MCDSeverity Severity { 
            get {
                MCDSeverity result;
                IntPtr ret = CSWrap.CSNIDTS_DtsError_getSeverity( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result;
            }
        }
        public ushort VendorCode { 
            get {
                ushort result;
                IntPtr ret = CSWrap.CSNIDTS_DtsError_getVendorCode( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result;
            }
        }
        public string VendorCodeDescription { 
            get {
                String_Struct result = new String_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsError_getVendorCodeDescription( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result.makeString();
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
    }
}
