/*
 * Wraps a native global protocol parameter object held by a handle and exposes only its object
 * type and object ID. The constructor sets the handle and registers the wrapper with
 * DTS_ObjectMapper, and Dispose or the finalizer unregisters it once and zeroes the handle. Each
 * property queries CSWrap with the handle and throws the mapper-built exception when the call
 * returns a non-zero pointer.
 */
using System;

namespace Calrito.Dts
{
    internal class DtsGlobalProtocolParameterImpl : MappedObject, DtsGlobalProtocolParameter
    {
        // constructor
        public DtsGlobalProtocolParameterImpl( IntPtr handle)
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
            // The zero-handle check makes later Dispose calls and the finalizer harmless no-ops.
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }
        ~DtsGlobalProtocolParameterImpl ()
        {
            Dispose(false);
        }

        // member handle
        protected IntPtr m_dtsHandle = IntPtr.Zero;
        public IntPtr Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }

        public MCDObjectType ObjectType
        {
            get
            {
                MCDObjectType result;
                IntPtr ret = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out result);
                // A non-zero return is an error reference, so the result is returned only when the
                // call reports zero.
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                return result;
            }
        }

        public uint ObjectID
        {
            get
            {
                uint result;
                IntPtr ret = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out result);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                return result;
            }
        }
    }
}
