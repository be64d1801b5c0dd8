/*
 * Wraps a handle to an interval object and exposes its lower and upper limits, the type of each
 * limit, and its object type and object ID. The constructor stores the handle and registers this
 * wrapper with DTS_ObjectMapper under it. Dispose or the finalizer removes that registration and
 * zeroes the handle. Every getter passes the handle to a CSWrap call. A non-zero returned pointer
 * is an error, which DTS_ObjectMapper turns into a thrown exception; otherwise the getter returns
 * the out value.
 */
using System;

namespace Calrito.Dts
{
    internal class DtsIntervalImpl : MappedObject, DtsInterval
    {
        // constructor
        public DtsIntervalImpl( IntPtr handle)
        {
            Handle = handle;
            // The handle is set before registration because registration uses it, so the mapper
            // files this wrapper under the handle it was given.
            DTS_ObjectMapper.registerObject( Handle, this);
        }

        // interface IDispose
        public void Dispose()
        {
            Dispose(true);
            // After an explicit Dispose the finalizer is not needed, because it would only repeat
            // the same zero-handle check.
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose (bool disposing)
        {
            // Because of the zero-handle check, a second Dispose, or the finalizer running after
            // one, skips the unregister step.
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }
        ~DtsIntervalImpl ()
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

        public MCDValue LowerLimit
        {
            get
            {
                ObjectInfo_Struct result;
                // The out struct carries a handle and a type code for the limit value rather than
                // the value itself.
                IntPtr ret = CSWrap.CSNIDTS_DtsInterval_getLowerLimit(Handle, out result);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                // The mapper builds a wrapper from the handle and type code; the as cast yields
                // null if that wrapper is not an MCDValue.
                return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as MCDValue;
            }
        }

        public MCDLimitType LowerLimitIntervalType
        {
            get
            {
                MCDLimitType result;
                IntPtr ret = CSWrap.CSNIDTS_DtsInterval_getLowerLimitIntervalType(Handle, out result);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                return result;
            }
        }

        public MCDValue UpperLimit
        {
            get
            {
                ObjectInfo_Struct result;
                IntPtr ret = CSWrap.CSNIDTS_DtsInterval_getUpperLimit(Handle, out result);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                // The upper limit is wrapped the same way as the lower limit, so a null result
                // means the same type mismatch.
                return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as MCDValue;
            }
        }

        public MCDLimitType UpperLimitIntervalType
        {
            get
            {
                MCDLimitType result;
                IntPtr ret = CSWrap.CSNIDTS_DtsInterval_getUpperLimitIntervalType(Handle, out result);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                return result;
            }
        }

        public MCDObjectType ObjectType
        {
            get
            {
                MCDObjectType result;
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
