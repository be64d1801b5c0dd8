/*
 * Wraps a native response-parameter handle so .NET code can read the parameter's value, names,
 * string ID, object type and object ID. The constructor stores the handle and registers this
 * wrapper with DTS_ObjectMapper, and Dispose or the finalizer unregisters it and clears the
 * handle. Each property getter passes the stored handle to a CSWrap native call. When that call
 * returns a non-zero pointer, the getter throws the exception the mapper builds from it; otherwise
 * it returns what the call wrote to its out parameter. Nothing is cached, so every read is a fresh
 * native call.
 */
using System;
using System.Collections.Generic;

namespace Calrito.Dts
{
    internal class DtsResponseParameterImpl : MappedObject, DtsResponseParameter
    {
        // constructor
        public DtsResponseParameterImpl( IntPtr handle)
        {
            Handle = handle;
            // The mapper now pairs this handle with this wrapper; Dispose(bool) is the only code
            // here that undoes the pairing.
            DTS_ObjectMapper.registerObject( Handle, this);
        }

        // interface IDispose
        public void Dispose()
        {
            Dispose(true);
            // The finalizer is suppressed because the unregistering it would do has just run.
            GC.SuppressFinalize(this); 
        }
        protected virtual void Dispose (bool disposing)
        {
        	// The zero check makes disposal idempotent. After the first run the handle is
        	// IntPtr.Zero, so a second Dispose or a later finalizer skips the unregister. The
        	// explicit and finalizer paths do the same work.
        	if (Handle != IntPtr.Zero)
        	{
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
        	}	
        }
        ~DtsResponseParameterImpl ()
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

        // Interface MCDResponseParameter
        public MCDValue Value { 
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                // A non-zero return is an error handle, not the value. objectInfo describes the
                // value only when ret is zero.
                IntPtr ret = CSWrap.CSNIDTS_DtsParameter_getValue( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                // The mapper builds a wrapper from the reported handle and type. The `as` cast
                // gives null rather than throwing when that wrapper is not a DtsValue.
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsValue;
            }
        }

        // Interface MCDNamedObject
        public string ShortName { 
            get {
                String_Struct result = new String_Struct();
                // The native call fills the string struct; the managed string is produced from it
                // only after the error check passes.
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

        // Interface DtsNamedObject
        public uint StringID { 
            get {
                uint result;
                // The ID comes back as a plain out value. No mapper object is created for it.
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
