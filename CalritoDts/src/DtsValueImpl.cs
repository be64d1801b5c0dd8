/*
 * Wraps one native value object behind its handle. Each property getter or setter passes Handle
 * and its argument to one CSWrap call. A nonzero IntPtr from that call is handed to
 * DTS_ObjectMapper.createException and thrown, so failures surface as exceptions instead of return
 * codes. The constructor registers the wrapper with DTS_ObjectMapper under its handle, and
 * Dispose, explicit or through the finalizer, unregisters it and zeroes Handle. Typed getters fill
 * a local out-variable and return it only after the error check; string getters receive a
 * String_Struct and convert it with makeString.
 */
using System;
using System.Collections.Generic;

namespace Calrito.Dts
{
    /// <summary>
    /// Besides DtsValue, the class carries the MCDValue and MCDObject members below, all backed by
    /// native calls with no value cached on the managed side.
    /// </summary>
    internal class DtsValueImpl : MappedObject, DtsValue
    {
        // constructor
        public DtsValueImpl( IntPtr handle)
        {
            // Handle is set before registration so that registerObject receives both the native
            // handle and the wrapper that stands for it.
            Handle = handle;
            DTS_ObjectMapper.registerObject( Handle, this);
        }

        // interface IDispose
        public void Dispose()
        {
            Dispose(true);
            // Suppressing finalization after an explicit Dispose keeps the finalizer from running
            // the same unregister path again for this object.
            GC.SuppressFinalize(this); 
        }
        protected virtual void Dispose (bool disposing)
        {
        	// The zero check makes disposal idempotent: the first call unregisters and clears
        	// Handle, and later calls and the finalizer find IntPtr.Zero and skip. The disposing
        	// flag does not change what is done.
        	if (Handle != IntPtr.Zero)
        	{
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
        	}	
        }
        ~DtsValueImpl ()
        {
        	// Runs only if Dispose was never called, so a wrapper dropped without disposal still
        	// gets unregistered from DTS_ObjectMapper when it is collected.
        	Dispose(false);
        }

        // member handle
        protected IntPtr m_dtsHandle = IntPtr.Zero;
        /// <summary>
        /// Only the constructor calls registerObject, so assigning a new handle here later does not
        /// re-register the wrapper under that handle.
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

        // Interface MCDValue
        public MCDDataType DataType { 
            get {
                MCDDataType result;
                // The native call reports errors through its return value instead of throwing:
                // IntPtr.Zero means success and result holds the type, and any other value becomes
                // the thrown exception, so result is never returned after a failure.
                IntPtr ret = CSWrap.CSNIDTS_DtsValue_getDataType( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result;
            }
            set {
                // The new type goes straight to the native object; the next DataType read asks the
                // native side again.
                IntPtr ret = CSWrap.CSNIDTS_DtsValue_setDataType( Handle, value);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
            }
        }
        public string Asciistring { 
            get {
                // The struct is filled by the native call and turned into a managed string by
                // makeString only after the error check has passed.
                String_Struct result = new String_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsValue_getAsciistring( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result.makeString();
            }
            set {
                IntPtr ret = CSWrap.CSNIDTS_DtsValue_setAsciistring( Handle, value);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
            }
        }
        public uint Uint32 { 
            get {
                uint result;
                IntPtr ret = CSWrap.CSNIDTS_DtsValue_getUint32( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result;
            }
            set {
                // Each type has its own native setter and getter; Int32, Float64 and Boolean below
                // repeat this pattern with their own CSWrap entry points, so no conversion between
                // types happens in managed code.
                IntPtr ret = CSWrap.CSNIDTS_DtsValue_setUint32( Handle, value);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
            }
        }
        public int Int32 { 
            get {
                int result;
                IntPtr ret = CSWrap.CSNIDTS_DtsValue_getInt32( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result;
            }
            set {
                IntPtr ret = CSWrap.CSNIDTS_DtsValue_setInt32( Handle, value);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
            }
        }
        public double Float64 { 
            get {
                double result;
                IntPtr ret = CSWrap.CSNIDTS_DtsValue_getFloat64( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result;
            }
            set {
                IntPtr ret = CSWrap.CSNIDTS_DtsValue_setFloat64( Handle, value);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
            }
        }
        public bool Boolean { 
            get {
                bool result;
                IntPtr ret = CSWrap.CSNIDTS_DtsValue_getBoolean( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result;
            }
            set {
                IntPtr ret = CSWrap.CSNIDTS_DtsValue_setBoolean( Handle, value);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
            }
        }
        public string ValueAsString { 
            get {
                String_Struct result = new String_Struct();
                // There is no setter, so text can be written only through Asciistring; this getter
                // follows the same String_Struct and makeString path.
                IntPtr ret = CSWrap.CSNIDTS_DtsValue_getValueAsString( Handle, out result);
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
                // ObjectType and ObjectID call the generic DtsObject entry points, the same ones
                // the other wrappers here use, rather than DtsValue-specific ones.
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
