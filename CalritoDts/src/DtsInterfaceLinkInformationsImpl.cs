/*
 * Presents a native collection, reached through an IntPtr handle, as an indexable and enumerable
 * .NET collection of DtsInterfaceLinkInformation items. Every member passes the handle to a CSWrap
 * function and treats a non-zero returned pointer as an error, which DTS_ObjectMapper turns into a
 * thrown exception; otherwise it converts the out values, using createObject for element handles.
 * The object registers itself with DTS_ObjectMapper when built and unregisters on Dispose or
 * finalization. ToList, ToArray and the nested enumerator are all built on Count and
 * GetItemByIndex, so each element read is a separate native call.
 */
using System;
using System.Collections.Generic;

namespace Calrito.Dts
{
    class DtsInterfaceLinkInformationsImpl : MappedObject, DtsInterfaceLinkInformations
    {
        /// <summary>
        /// Handle passed to every native call; Dispose sets it back to zero after unregistering.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        /// <summary>
        /// Registers this wrapper with DTS_ObjectMapper under its handle; the matching unregister
        /// happens in Dispose.
        /// </summary>
        public DtsInterfaceLinkInformationsImpl(IntPtr handle)
        {
            Handle = handle;
            DTS_ObjectMapper.registerObject(Handle, this);
        }

        public void Dispose()
        {
        	Dispose(true);
        	GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The zero check makes this run once: after the first call the handle is zero, so a second
        /// Dispose or the finalizer does nothing.
        /// </summary>
        protected virtual void Dispose(Boolean disposing)
        {
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }

        ~DtsInterfaceLinkInformationsImpl()
        {
        	Dispose(false);
        }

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

        /// <summary>
        /// The native call fills objectInfo with an element handle and a type tag, and createObject
        /// turns that pair into a wrapper. The as cast yields null instead of throwing when the
        /// wrapper is not a DtsInterfaceLinkInformation. No range check is made here.
        /// </summary>
        public DtsInterfaceLinkInformation GetItemByIndex(UInt32 index)
        {
            ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
            IntPtr mcdResult = CSWrap.CSNIDTS_DtsInterfaceLinkInformations_getItemByIndex(Handle, index, out objectInfo);
            if (mcdResult != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(mcdResult);
            }

            return DTS_ObjectMapper.createObject(objectInfo.m_handle, objectInfo.m_type) as DtsInterfaceLinkInformation;
        }

        /// <summary>
        /// Not cached: every read asks the native collection again.
        /// </summary>
        public UInt32 Count
        {
            get
            {
                UInt32 internalValue;
                IntPtr mcdResult = CSWrap.CSNIDTS_DtsCollection_getCount(Handle, out internalValue);
                if (mcdResult != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(mcdResult);
                }
                return internalValue;
            }
        }

        /// <summary>
        /// Same lookup as GetItemByIndex but through the generic collection entry point, so the
        /// result is typed only as DtsObject.
        /// </summary>
        public MCDObject GetObjectItemByIndex(UInt32 index)
        {
            ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
            IntPtr mcdResult = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(Handle, index, out objectInfo);
            if (mcdResult != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(mcdResult);
            }

            return DTS_ObjectMapper.createObject(objectInfo.m_handle, objectInfo.m_type) as DtsObject;
        }

        public MCDObjectType ObjectType
        {
            get
            {
                MCDObjectType internalValue;
                IntPtr mcdResult = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out internalValue);
                if (mcdResult != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(mcdResult);
                }
                return internalValue;
            }
        }

        public UInt32 ObjectID
        {
            get
            {
                UInt32 internalValue;
                IntPtr mcdResult = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out internalValue);
                if (mcdResult != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(mcdResult);
                }
                return internalValue;
            }
        }

        public List<DtsInterfaceLinkInformation> ToList()
        {
            List<DtsInterfaceLinkInformation> list = new List<DtsInterfaceLinkInformation>();

            // Count is re-read on each pass, so three elements cost four count queries and three
            // item lookups.
            for (UInt32 i = 0; i < Count; i++)
            {
                list.Add(GetItemByIndex(i));
            }

            return list;
        }

        public DtsInterfaceLinkInformation[] ToArray()
        {
            // Sizing and the loop bound read Count separately, so both rely on the collection not
            // changing during the copy.
            DtsInterfaceLinkInformation[] result = new DtsInterfaceLinkInformation[Count];
            for (UInt32 i = 0; i < Count; i++)
            {
                result[i] = GetItemByIndex(i);
            }

            return result;
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return new DtsInterfaceLinkInformationsEnumerator(this);
        }


        /// <summary>
        /// m_index starts at -1 and MoveNext advances before checking; Current fetches the element
        /// from the native side on every read rather than keeping it.
        /// </summary>
        private class DtsInterfaceLinkInformationsEnumerator : System.Collections.IEnumerator
        {
            private DtsInterfaceLinkInformationsImpl m_classList;
            private int m_index = -1;

            public DtsInterfaceLinkInformationsEnumerator(DtsInterfaceLinkInformationsImpl classList)
            {
                m_classList = classList;
                m_index = -1;
            }

            public void Reset()
            {
                m_index = -1;
            }

            public object Current
            {
                get
                {
                    return m_classList.GetItemByIndex((UInt32)m_index);
                }
            }

            public bool MoveNext()
            {
                // With Count 2, calls return true at indices 0 and 1 and false at 2; the int index
                // and UInt32 Count are compared after both widen to long.
                m_index++;
                if (m_index >= m_classList.Count)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }
    }
}
