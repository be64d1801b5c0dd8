/*
 * Wraps a native matching-parameter object held by an IntPtr handle, with the same lifetime as the
 * other wrappers: registered on construction, unregistered on dispose. Its getters call CSWrap
 * functions and throw the exception built from any non-zero returned pointer. On success they map
 * returned object descriptors to wrappers through DTS_ObjectMapper.createObject, or return plain
 * values.
 */
using System;

namespace Calrito.Dts
{
    internal class DtsDbMatchingParameterImpl : MappedObject, DtsDbMatchingParameter
    {
        // constructor
        public DtsDbMatchingParameterImpl( IntPtr handle)
        {
            Handle = handle;
            // Registered under its handle, so DTS_ObjectMapper can pair the native object with
            // this wrapper until Dispose or the finalizer unregisters it.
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
            // Idempotent: once the handle is zero, further Dispose calls and the finalizer do
            // nothing.
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }
        ~DtsDbMatchingParameterImpl ()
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

        public MCDDbDiagComPrimitive DbDiagComPrimitive
        {
            get
            {
                // Declared without initialisation because the out argument is assigned by the
                // call; it is read only after the error check passes.
                ObjectInfo_Struct result;
                IntPtr ret = CSWrap.CSNIDTS_DtsDbMatchingParameter_getDbDiagComPrimitive(Handle, out result);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                // These as casts target the interface types rather than Dts classes, so the result
                // is null only if the created object lacks that interface.
                return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as MCDDbDiagComPrimitive;
            }
        }

        public MCDDbResponseParameter DbResponseParameter
        {
            get
            {
                ObjectInfo_Struct result;
                IntPtr ret = CSWrap.CSNIDTS_DtsDbMatchingParameter_getDbResponseParameter(Handle, out result);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                // Same pattern as DbDiagComPrimitive, through the response-parameter native
                // function.
                return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as MCDDbResponseParameter;
            }
        }

        public MCDValue ExpectedValue
        {
            get
            {
                ObjectInfo_Struct result;
                IntPtr ret = CSWrap.CSNIDTS_DtsDbMatchingParameter_getExpectedValue(Handle, out result);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                // The expected value is returned as an MCDValue wrapper, not as a converted
                // primitive.
                return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as MCDValue;
            }
        }

        public MCDObjectType ObjectType
        {
            get
            {
                MCDObjectType result;
                // ObjectType and ObjectID use the shared DtsObject native functions with this
                // wrapper's handle.
                IntPtr ret = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out result);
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
