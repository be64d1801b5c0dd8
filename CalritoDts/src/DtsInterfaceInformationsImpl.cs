/*
 * Wraps a native interface-information collection behind a handle, registering it with
 * DTS_ObjectMapper on construction and unregistering it on disposal. Every accessor calls a CSWrap
 * native function that returns an exception pointer. When that pointer is non-zero it is turned
 * into a managed exception and thrown; otherwise the out value is returned, or turned into a
 * managed object by the mapper from its handle and type. Items are fetched one index at a time,
 * and ToList, ToArray and the enumerator all build on GetItemByIndex and Count.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Calrito.Dts
{
	class DtsInterfaceInformationsImpl : MappedObject, DtsInterfaceInformations
	{
	    protected IntPtr m_dtsHandle = IntPtr.Zero;

        /// <summary>
        /// Registration ties the handle to this instance in the mapper until Dispose unregisters
        /// it.
        /// </summary>
        public DtsInterfaceInformationsImpl(IntPtr handle)
        {
            Handle = handle;
            Calrito.Dts.DTS_ObjectMapper.registerObject(Handle, this);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Zeroing the handle after unregistering makes a second call, whether from Dispose or from
        /// the finalizer, do nothing. The disposing flag is not used, so both paths do the same
        /// work.
        /// </summary>
        protected virtual void Dispose(Boolean disposing)
        {
            if (Handle != IntPtr.Zero)
            {
                Calrito.Dts.DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }

        ~DtsInterfaceInformationsImpl()
        {
            Dispose(false);
        }

        public IntPtr Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }

        public DtsInterfaceInformation GetItemByIndex(UInt32 index)
        {
            ObjectInfo_Struct objectinfo = new ObjectInfo_Struct();
            // A non-zero return is a native error object, not a result, and objectinfo is then
            // ignored.
            IntPtr exception = CSWrap.CSNIDTS_DtsInterfaceInformations_getItemByIndex(Handle, index, out objectinfo);

            if (exception != IntPtr.Zero)
            {
                throw Calrito.Dts.DTS_ObjectMapper.createException(exception); 
            }

            // The mapper builds the object from handle and type. Because of the `as` cast, an
            // object of another type comes back as null rather than throwing.
            return Calrito.Dts.DTS_ObjectMapper.createObject(objectinfo.m_handle, objectinfo.m_type) as DtsInterfaceInformation;

        }

        public UInt32 Count
        {
            get
            {
                uint count;
                // This is a native call, so every read of Count crosses into native code.
                IntPtr exception = CSWrap.CSNIDTS_DtsCollection_getCount(Handle, out count);

                if (exception != IntPtr.Zero)
                {
                    throw Calrito.Dts.DTS_ObjectMapper.createException(exception);
                }

                return count;
            }
        }

        public MCDObject GetObjectItemByIndex(UInt32 index)
        {
            ObjectInfo_Struct objectinfo = new ObjectInfo_Struct();
            IntPtr exception = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(this.Handle, index, out objectinfo);
            if (exception != IntPtr.Zero)
            {
                throw Calrito.Dts.DTS_ObjectMapper.createException(exception);
            }
            return Calrito.Dts.DTS_ObjectMapper.createObject(objectinfo.m_handle, objectinfo.m_type) as DtsObject;

        }

        public MCDObjectType ObjectType
        {
            get
            {
                Calrito.Dts.MCDObjectType otype;
                IntPtr exception = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out otype);
                if (exception != IntPtr.Zero)
                {
                    throw Calrito.Dts.DTS_ObjectMapper.createException(exception);
                }
                return otype;
            }
        }

        public UInt32 ObjectID
        {
            get
            {
                uint objectid;
                IntPtr exception = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out objectid);
                if (exception != IntPtr.Zero)
                {
                    throw Calrito.Dts.DTS_ObjectMapper.createException(exception);
                }
                return objectid;
            }
        }

        public List<DtsInterfaceInformation> ToList()
        {
            List<DtsInterfaceInformation> list = new List<DtsInterfaceInformation>();
            // Count is read again on every pass, so a list of 3 items makes four native count
            // calls.
            for (UInt32 index = 0; index < Count; index++)
            {
                list.Add(GetItemByIndex(index));
            }
            return list;
        }

        public DtsInterfaceInformation[] ToArray()
        {
            // The array is sized from one read of Count, while the loop condition reads Count
            // again on each pass.
            Calrito.Dts.DtsInterfaceInformation[] arr = new Calrito.Dts.DtsInterfaceInformation[Count];
            for (UInt32 index = 0; index < Count; index++)
            {
                arr[index] = GetItemByIndex(index);
            }
            return arr;
        }


        public IEnumerator GetEnumerator()
        {
            return new Calrito.Dts.DtsInterfaceInformationsImpl.DtsInterfaceInformationsEnumerator(this);
        }

        class DtsInterfaceInformationsEnumerator : IEnumerator
        {
            private DtsInterfaceInformationsImpl m_classList;
            private Int32 m_index;

            public DtsInterfaceInformationsEnumerator(DtsInterfaceInformationsImpl classList)
            {
                m_classList = classList;
                // Starting at -1 means the first MoveNext moves to index 0.
                m_index = -1;
            }

            public void Reset()
            {
                m_index = -1;
            }

            public object Current
            {
                // Each read of Current makes a fresh native fetch, so items are not cached between
                // reads.
                get { return m_classList.GetItemByIndex((UInt32)m_index); }
            }

            public bool MoveNext()
            {
                m_index++;
                // With Count 2, MoveNext returns true for index 0 and 1 and false once the index
                // reaches 2.
                if (m_index >= m_classList.Count)
                {
                    return false;
                }
                return true;
            }
        }
	}
}
