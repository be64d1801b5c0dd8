/*
 * Wraps a native computation method behind an IntPtr handle. It exposes two directional
 * DtsDbComputation objects, internal-to-physical and physical-to-internal, alongside the usual
 * naming and identity attributes. The wrapper registers itself with DTS_ObjectMapper when
 * constructed. It unregisters and zeroes its handle on Dispose or in the finalizer. Each getter
 * calls CSWrap with the handle and throws the exception that DTS_ObjectMapper.createException
 * builds whenever the returned pointer is non-zero. On success it returns a createObject wrapper,
 * a makeString result, or a plain value. Nothing is cached, so repeated reads repeat the native
 * call.
 */
using System;
using System.Collections.Generic;

namespace Calrito.Dts
{
    internal class DtsDbCompuMethodImpl : MappedObject, DtsDbCompuMethod
    {
        // constructor
        public DtsDbCompuMethodImpl( IntPtr handle)
        {
            Handle = handle;
            // Registration uses the handle just stored. Dispose later unregisters that same value.
            DTS_ObjectMapper.registerObject( Handle, this);
        }

        // interface IDispose
        public void Dispose()
        {
            Dispose(true);
            // With finalization suppressed after an explicit Dispose, the finalizer cannot run the
            // cleanup a second time.
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose (bool disposing)
        {
            // The disposing flag is ignored. Cleanup depends only on the handle being non-zero,
            // which makes repeated disposal harmless.
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }
        ~DtsDbCompuMethodImpl ()
        {
            Dispose(false);
        }

        // member handle
        protected IntPtr m_dtsHandle = IntPtr.Zero;
        /// <summary>
        /// Assigning Handle does not touch the DTS_ObjectMapper registration. Only the constructor
        /// and Dispose register and unregister.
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

        // Interface DtsDbCompuMethod
        public DtsDbComputation CompuInternalToPhys {
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                // Returns the internal-to-physical computation, or null when the created object is
                // not a DtsDbComputation.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbCompuMethod_getCompuInternalToPhys( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbComputation;
            }
        }
        public DtsDbComputation CompuPhysToInternal {
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                // This direction uses its own CSWrap call but follows the same error and cast
                // handling as CompuInternalToPhys.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbCompuMethod_getCompuPhysToInternal( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbComputation;
            }
        }

        // Interface MCDDbObject
        public string LongNameID {
            get {
                // The new String_Struct only gives result a value before the call; the out
                // argument replaces it.
                String_Struct result = new String_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsDbObject_getLongNameID( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                // makeString runs only after ret has been checked as zero.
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
                // UniqueObjectIdentifier, like LongNameID, DescriptionID and DatabaseFile, goes
                // through a DtsDbObject entry point.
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
                // ShortName, LongName, Description and StringID use the DtsNamedObject entry
                // points instead.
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
                uint result;
                // StringID is a plain uint, so it is returned without conversion once ret is zero.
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
                // ObjectType and ObjectID use the generic DtsObject calls shared by all of these
                // wrappers.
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
