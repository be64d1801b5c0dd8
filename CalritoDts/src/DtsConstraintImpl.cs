/*
 * Wraps a native constraint object behind a handle. The constructor records the handle in
 * DTS_ObjectMapper, and each property getter passes that handle to a CSWrap function, turning a
 * non-zero returned pointer into a thrown exception. Object-valued results come back as a handle
 * plus a type code, which DTS_ObjectMapper.createObject turns into a managed object. Dispose or
 * the finalizer removes the mapper entry once and zeroes the handle.
 */
using System;

namespace Calrito.Dts
{
    internal class DtsConstraintImpl : MappedObject, DtsConstraint
    {
        /// <summary>
        /// Native handle; zero means it was never set or is already disposed, and that is what lets
        /// Dispose run its body only once.
        /// </summary>
        protected System.IntPtr m_dtsHandle = System.IntPtr.Zero;

        public DtsConstraintImpl(System.IntPtr handle)
        {
            Handle = handle;
            // The registration is keyed by the handle value at construction; later writes to
            // Handle do not move this entry.
            DTS_ObjectMapper.registerObject(Handle, this);
        }

        public void Dispose()
        {
            Dispose(true);
            // Suppressing finalization after an explicit dispose keeps the finalizer from running
            // the same cleanup again.
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The disposing flag is not consulted, so the explicit path and the finalizer path do
            // the same unregister work.
            if (Handle != System.IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = System.IntPtr.Zero;
            }
        }

        ~DtsConstraintImpl()
        {
            Dispose(false);
        }

        public System.IntPtr Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }

        public Calrito.Dts.MCDInterval Interval
        {
            get
            {
                Calrito.Dts.ObjectInfo_Struct result = new Calrito.Dts.ObjectInfo_Struct();
                System.IntPtr tmp = CSWrap.CSNIDTS_DtsConstraint_getInterval(Handle, out result);
                if (tmp != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(tmp);
                // The as cast yields null, not an exception, when createObject returns something
                // that is not a DtsInterval.
                return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as Calrito.Dts.DtsInterval;
            }
        }

        public Calrito.Dts.MCDScaleConstraints ScaleConstraints
        {
            get
            {
                Calrito.Dts.ObjectInfo_Struct result = new Calrito.Dts.ObjectInfo_Struct();
                System.IntPtr tmp = CSWrap.CSNIDTS_DtsConstraint_getScaleConstraints(Handle, out result);
                if (tmp != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(tmp);
                return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as Calrito.Dts.DtsScaleConstraints;
            }
        }

        public bool IsComputed
        {
            get
            {
                bool result = false;
                // Nothing is cached; every read asks the native side again.
                System.IntPtr tmp = CSWrap.CSNIDTS_DtsConstraint_isComputed(Handle, out result);
                if (tmp != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(tmp);
                return result;
            }
        }
        public Calrito.Dts.MCDObjectType ObjectType   /// <- CSNIDTS_DtsObject_getObjectType
        {
            get
            {
                Calrito.Dts.MCDObjectType result = default(Calrito.Dts.MCDObjectType);
                System.IntPtr tmp = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out result);
                if (tmp != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(tmp);
                return result;
            }
        }
        public uint ObjectID   /// <- CSNIDTS_DtsObject_getObjectID
        {
            get
            {
                uint result = 0;
                System.IntPtr tmp = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out result);
                if (tmp != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(tmp);
                return result;
            }
        }
    }
}
