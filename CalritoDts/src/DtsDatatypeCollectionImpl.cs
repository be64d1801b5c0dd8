/*
 * Wraps a native datatype collection by handle, offering its count and the removal of all entries
 * or of one entry by index. Each of these goes through a native call whose non-zero return is
 * thrown as an exception. No entries are held on the managed side, so Count reflects the native
 * collection at the moment it is read, including after removals.
 */
using System;

namespace Calrito.Dts
{
    internal class DtsDatatypeCollectionImpl : MappedObject, DtsDatatypeCollection
    {
        protected System.IntPtr m_dtsHandle = System.IntPtr.Zero;

        public DtsDatatypeCollectionImpl(System.IntPtr handle)
        {
            Handle = handle;
            // The registration is keyed by the constructor's handle; the Dispose path removes it
            // once and zeroes Handle.
            DTS_ObjectMapper.registerObject(Handle, this);
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (Handle != System.IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = System.IntPtr.Zero;
            }
        }

        ~DtsDatatypeCollectionImpl()
        {
            Dispose(false);
        }

        public System.IntPtr Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }

        public uint Count
        {
            get
            {
                uint result = 0;
                // The count is read fresh each time, so reading Count, calling RemoveByIndex and
                // reading Count again makes two separate native queries.
                System.IntPtr tmp = CSWrap.CSNIDTS_DtsDatatypeCollection_getCount(Handle, out result);
                if (tmp != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(tmp);
                return result;
            }
        }

        public void RemoveAll()
        {
            System.IntPtr tmp = CSWrap.CSNIDTS_DtsDatatypeCollection_removeAll(Handle);
            if (tmp != System.IntPtr.Zero)
                throw DTS_ObjectMapper.createException(tmp);
        }

        public void RemoveByIndex(uint index)
        {
            // The index is passed as is, with no bounds check here; an unsigned value cannot be
            // negative, and any other rejection comes back as the error pointer.
            System.IntPtr tmp = CSWrap.CSNIDTS_DtsDatatypeCollection_removeByIndex(Handle, index);
            if (tmp != System.IntPtr.Zero)
                throw DTS_ObjectMapper.createException(tmp);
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
