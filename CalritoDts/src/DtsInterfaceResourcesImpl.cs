/*
 * Presents a native named collection of interface resources, reached through an IntPtr handle, as
 * a .NET collection that can be indexed by position or name, listed by name, copied and
 * enumerated. Each member passes the handle to one CSWrap function, and a non-zero result pointer
 * becomes an exception built by DTS_ObjectMapper. Otherwise, element handle and type pairs go
 * through createObject and name lists through StringArray_Struct. The object is registered with
 * DTS_ObjectMapper in its constructor and unregistered once by Dispose or the finalizer. Copying
 * and enumeration rely on Count and GetItemByIndex, making one native call per element.
 */
using System;
using System.Collections.Generic;

namespace Calrito.Dts
{
    class DtsInterfaceResourcesImpl : MappedObject, DtsInterfaceResources
    {
        /// <summary>
        /// Zero after Dispose; until then it is passed to each native call.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        /// <summary>
        /// Registration under the handle lasts until Dispose removes it.
        /// </summary>
        public DtsInterfaceResourcesImpl(IntPtr handle)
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
        /// Zeroing the handle after unregistering makes later calls to this method, including the
        /// finalizer's, skip the body.
        /// </summary>
        protected virtual void Dispose(Boolean disposing)
        {
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }

        ~DtsInterfaceResourcesImpl()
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
        /// createObject builds a wrapper from the handle and type tag in objectInfo; the as cast
        /// returns null when that wrapper is not a DtsInterfaceResource.
        /// </summary>
        public MCDInterfaceResource GetItemByIndex(UInt32 index)
        {
            ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
            IntPtr mcdResult = CSWrap.CSNIDTS_DtsInterfaceResources_getItemByIndex(Handle, index, out objectInfo);
            if (mcdResult != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(mcdResult);
            }

            return DTS_ObjectMapper.createObject(objectInfo.m_handle, objectInfo.m_type) as DtsInterfaceResource;
        }

        /// <summary>
        /// The name is handed to the native lookup unchanged; a failed lookup shows up only as a
        /// non-zero result, which is thrown.
        /// </summary>
        public MCDInterfaceResource GetItemByName(String name)
        {
            ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
            IntPtr mcdResult = CSWrap.CSNIDTS_DtsInterfaceResources_getItemByName(Handle, name, out objectInfo);
            if (mcdResult != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(mcdResult);
            }

            return DTS_ObjectMapper.createObject(objectInfo.m_handle, objectInfo.m_type) as DtsInterfaceResource;
        }

        /// <summary>
        /// Copies the natively filled StringArray_Struct into a managed array through
        /// ToStringArray.
        /// </summary>
        public String[] Names
        {
            get
            {
                StringArray_Struct internalValue = new StringArray_Struct();

                IntPtr mcdResult = CSWrap.CSNIDTS_DtsNamedCollection_getNames(Handle, out internalValue);
                if (mcdResult != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(mcdResult);
                }
                return internalValue.ToStringArray();
            }
        }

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
        /// Generic collection entry point: gives the same kind of element as GetItemByIndex but
        /// typed as DtsObject.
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

        public List<MCDInterfaceResource> ToList()
        {
            List<MCDInterfaceResource> list = new List<MCDInterfaceResource>();

            // Count is queried again on each pass; for n elements that is n+1 count calls, e.g. 4
            // for 3 elements.
            for (UInt32 i = 0; i < Count; i++)
            {
                list.Add(GetItemByIndex(i));
            }

            return list;
        }

        public MCDInterfaceResource[] ToArray()
        {
            // Array length comes from one Count read and the loop bound from further reads, so the
            // copy expects a stable collection.
            MCDInterfaceResource[] result = new MCDInterfaceResource[Count];
            for (UInt32 i = 0; i < Count; i++)
            {
                result[i] = GetItemByIndex(i);
            }

            return result;
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return new DtsInterfaceResourcesEnumerator(this);
        }


        /// <summary>
        /// Non-generic enumerator positioned before the first element at -1; Current does a fresh
        /// GetItemByIndex native lookup on each access.
        /// </summary>
        private class DtsInterfaceResourcesEnumerator : System.Collections.IEnumerator
        {
            private DtsInterfaceResourcesImpl m_classList;
            private int m_index = -1;

            public DtsInterfaceResourcesEnumerator(DtsInterfaceResourcesImpl classList)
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
                // Pre-increment then bound check: with Count 0 the first call moves to index 0 and
                // returns false at once.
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
