/*
 * Presents a native named collection of interfaces, reached through an IntPtr handle, as a .NET
 * collection. It offers lookup by index or name, a name list, copies to a List and an array, and a
 * non-generic enumerator. Every member calls one CSWrap function with the handle and throws the
 * exception DTS_ObjectMapper builds from any non-zero result pointer; element handle and type
 * pairs are wrapped by createObject. The constructor registers the object with DTS_ObjectMapper,
 * and Dispose or the finalizer unregisters it and zeroes the handle. Count and element reads are
 * not cached, so every copy or enumeration step goes back to the native side.
 */
using System;
using System.Collections.Generic;

namespace Calrito.Dts
{
    class DtsInterfacesImpl : MappedObject, DtsInterfaces
    {
        /// <summary>
        /// Passed to each native call; zero once disposed.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        /// <summary>
        /// Registered with DTS_ObjectMapper under this handle until Dispose.
        /// </summary>
        public DtsInterfacesImpl(IntPtr handle)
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
        /// Guarded by the handle check, so only the first call unregisters; later calls, such as
        /// from the finalizer, find a zero handle.
        /// </summary>
        protected virtual void Dispose(Boolean disposing)
        {
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }

        ~DtsInterfacesImpl()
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
        /// Wraps the handle and type tag the native side returns via createObject; the as cast
        /// leaves null when the wrapper is not a DtsInterface.
        /// </summary>
        public MCDInterface GetItemByIndex(UInt32 index)
        {
            ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
            IntPtr mcdResult = CSWrap.CSNIDTS_DtsInterfaces_getItemByIndex(Handle, index, out objectInfo);
            if (mcdResult != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(mcdResult);
            }

            return DTS_ObjectMapper.createObject(objectInfo.m_handle, objectInfo.m_type) as DtsInterface;
        }

        /// <summary>
        /// The name goes unchanged to the native lookup; any failure comes back only as a non-zero
        /// result and is thrown.
        /// </summary>
        public MCDInterface GetItemByName(String name)
        {
            ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
            IntPtr mcdResult = CSWrap.CSNIDTS_DtsInterfaces_getItemByName(Handle, name, out objectInfo);
            if (mcdResult != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(mcdResult);
            }

            return DTS_ObjectMapper.createObject(objectInfo.m_handle, objectInfo.m_type) as DtsInterface;
        }

        /// <summary>
        /// Names come back in a StringArray_Struct that ToStringArray copies into a managed array.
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
        /// Uses the generic collection function instead of the interface-specific one, so the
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

        public List<MCDInterface> ToList()
        {
            List<MCDInterface> list = new List<MCDInterface>();

            // Re-reads Count each pass: three interfaces mean four count queries and three item
            // lookups.
            for (UInt32 i = 0; i < Count; i++)
            {
                list.Add(GetItemByIndex(i));
            }

            return list;
        }

        public MCDInterface[] ToArray()
        {
            // Length and loop bound come from separate Count reads, so the copy relies on the
            // collection staying the same size.
            MCDInterface[] result = new MCDInterface[Count];
            for (UInt32 i = 0; i < Count; i++)
            {
                result[i] = GetItemByIndex(i);
            }

            return result;
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return new DtsInterfacesEnumerator(this);
        }


        /// <summary>
        /// Starts before the first element at -1; Reset returns there, and Current looks the
        /// element up again on each read.
        /// </summary>
        private class DtsInterfacesEnumerator : System.Collections.IEnumerator
        {
            private DtsInterfacesImpl m_classList;
            private int m_index = -1;

            public DtsInterfacesEnumerator(DtsInterfacesImpl classList)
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
                // Advance, then test: with Count 1 the first call reaches index 0 and returns
                // true, the second reaches 1 and returns false.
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
