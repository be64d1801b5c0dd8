/*
 * Wraps one native text table element and exposes its long name ID, interval, long name and
 * description as read-only properties. Each getter passes Handle to a CSWrap function, throws
 * DTS_ObjectMapper.createException's result on a non-zero error pointer, and otherwise converts
 * the out value. Strings come back in a String_Struct converted by makeString, and the interval
 * comes back as a handle and type wrapped by createObject. The constructor registers the wrapper
 * with the mapper, and Dispose or the finalizer unregisters it once and zeroes the handle.
 */
using System;

namespace Calrito.Dts
{
    internal class DtsTextTableElementImpl : MappedObject, DtsTextTableElement
    {
        protected IntPtr m_dtsHandle = IntPtr.Zero;


        public DtsTextTableElementImpl(IntPtr handle)
        {
            this.Handle = handle;
            DTS_ObjectMapper.registerObject(Handle, this);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// The zero check makes a second Dispose, or a finalizer run after disposal, a no-op.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }

        ~DtsTextTableElementImpl()
        {
            Dispose(false);
        }




        public IntPtr Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }



        /// <summary>
        /// LongNameID, LongName and Description share one shape and differ only in the native
        /// function called.
        /// </summary>
        public string LongNameID
        {
            get
            {
                String_Struct containee = new String_Struct();
                IntPtr ptrError = CSWrap.CSNIDTS_DtsTextTableElement_getLongNameID(Handle, out containee);
                if (ptrError != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(ptrError);
                return containee.makeString();
            }
        }
        /// <summary>
        /// createObject builds the interval wrapper from the returned handle and type code. The as
        /// cast gives null instead of throwing if that wrapper is not a DtsInterval.
        /// </summary>
        public MCDInterval Interval
        {
            get
            {
                ObjectInfo_Struct containee = new ObjectInfo_Struct();
                IntPtr ptrError = CSWrap.CSNIDTS_DtsTextTableElement_getInterval(Handle, out containee);
                if (ptrError != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(ptrError);
                return DTS_ObjectMapper.createObject(containee.m_handle, containee.m_type) as DtsInterval;
            }
        }
        public string LongName
        {
            get
            {
                String_Struct containee = new String_Struct();
                IntPtr ptrError = CSWrap.CSNIDTS_DtsTextTableElement_getLongName(Handle, out containee);
                if (ptrError != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(ptrError);
                return containee.makeString();
            }
        }
        public string Description
        {
            get
            {
                String_Struct containee = new String_Struct();
                IntPtr ptrError = CSWrap.CSNIDTS_DtsTextTableElement_getDescription(Handle, out containee);
                if (ptrError != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(ptrError);
                return containee.makeString();
            }
        }
        /// <summary>
        /// Type and ID are plain values read through out parameters, with no wrapper involved.
        /// </summary>
        public MCDObjectType ObjectType
        {
            get
            {
                MCDObjectType containee;
                IntPtr ptrError = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out containee);
                if (ptrError != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(ptrError);
                return containee;
            }
        }
        public uint ObjectID
        {
            get
            {
                UInt32 containee;
                IntPtr ptrError = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out containee);
                if (ptrError != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(ptrError);
                return containee;
            }
        }
    }
}
