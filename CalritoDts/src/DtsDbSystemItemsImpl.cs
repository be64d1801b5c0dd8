/*
 * Wraps a native handle for a collection of system items, with lookups by index and by name, a
 * count and a list of names. Each member calls a CSWrap native function, throws the exception
 * built from any non-zero error handle, and wraps object results through
 * DTS_ObjectMapper.createObject. ToList, ToArray and the nested enumerator all walk indices from
 * zero up to Count, calling GetItemByIndex for each item, so each element costs one native lookup.
 * Registration in the constructor and unregistration in Dispose follow the same lifecycle as the
 * single-item wrapper.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Calrito.Dts
{
    class DtsDbSystemItemsImpl : MappedObject, DtsDbSystemItems
    {
        /// <summary>
        /// Holds the native collection handle; IntPtr.Zero marks a disposed wrapper.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;


        public DtsDbSystemItemsImpl(IntPtr handle)
        {
            Handle = handle;
            DTS_ObjectMapper.registerObject(Handle, this);
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }

        ~DtsDbSystemItemsImpl()
        {
            Dispose(false);
        }

        public IntPtr Handle
        { get { return m_dtsHandle; } set { m_dtsHandle = value; } }

        /// <summary>
        /// There is no managed range check; the index goes straight to the native call, and any
        /// error it reports is thrown as an exception.
        /// </summary>
        public MCDDbSystemItem GetItemByIndex(UInt32 index)
        {
            ObjectInfo_Struct structValue = new ObjectInfo_Struct();
            IntPtr errorHandle = CSWrap.CSNIDTS_DtsDbSystemItems_getItemByIndex(Handle, index, out structValue);

            if(errorHandle != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(errorHandle);
            }

            // The as-cast returns null when the created wrapper is not a DtsDbSystemItem.
            return DTS_ObjectMapper.createObject(structValue.m_handle, structValue.m_type) as DtsDbSystemItem;
        }


        /// <summary>
        /// The name is passed to the native call unchanged, with no managed null or empty check.
        /// </summary>
        public MCDDbSystemItem GetItemByName(String name)
        {
            ObjectInfo_Struct structValue = new ObjectInfo_Struct();
            IntPtr errorHandle = CSWrap.CSNIDTS_DtsDbSystemItems_getItemByName(Handle, name, out structValue);

            if(errorHandle != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(errorHandle);
            }

            return DTS_ObjectMapper.createObject(structValue.m_handle, structValue.m_type) as DtsDbSystemItem;
        }
        public String[] Names
        {
            get
            {
                StringArray_Struct structValue = new StringArray_Struct();
                IntPtr errorHandle = CSWrap.CSNIDTS_DtsNamedCollection_getNames(Handle, out structValue);

                if(errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(errorHandle);
                }

                // ToStringArray converts the native string array struct into a managed String
                // array.
                return structValue.ToStringArray();
            }
        }
        /// <summary>
        /// Count is fetched from the native side on every read, so loops that test it re-query each
        /// time.
        /// </summary>
        public UInt32 Count
        {
            get
            {
                IntPtr errorHandle = CSWrap.CSNIDTS_DtsCollection_getCount(Handle, out UInt32 Value);

                if (errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(errorHandle);
                }

                return Value;
            }
        }
        public MCDObject GetObjectItemByIndex(UInt32 index)
        {
            ObjectInfo_Struct structValue = new ObjectInfo_Struct();
            IntPtr errorHandle = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(Handle, index, out structValue);

            if(errorHandle != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(errorHandle);
            }

            // This is the untyped lookup: the wrapper is cast to DtsObject instead of a system
            // item.
            return DTS_ObjectMapper.createObject(structValue.m_handle, structValue.m_type) as DtsObject;
        }
        public MCDObjectType ObjectType
        {
            get
            {
                IntPtr errorHandle = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out MCDObjectType Value);

                if (errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(errorHandle);
                }

                return Value;
            }
        }
        public UInt32 ObjectID
        {
            get
            {
                IntPtr errorHandle = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out UInt32 Value);

                if (errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(errorHandle);
                }

                return Value;
            }
        }
        public List<MCDDbSystemItem> ToList()
        {
            List<MCDDbSystemItem> list = new List<MCDDbSystemItem>();

            // Count is re-read on each test; for three items the loop makes four Count calls and
            // three GetItemByIndex calls.
            for(UInt32 i = 0; i < Count; ++i)
            {
                list.Add(GetItemByIndex(i));
            }

            return list;
        }

        public MCDDbSystemItem[] ToArray()
        {
            // The array is sized from one Count read, and the loop condition then reads Count
            // again on each pass.
            MCDDbSystemItem[] list = new MCDDbSystemItem[Count];

            for (UInt32 i = 0; i < Count; ++i)
            {
                list[i]=(GetItemByIndex(i));
            }

            return list;
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            // Non-generic, so foreach yields object values that must be cast to MCDDbSystemItem.
            return new DtsDbSystemItemsEnumerator(this);
        }


        /// <summary>
        /// Keeps only a position and fetches items lazily, so nothing is copied when enumeration
        /// starts.
        /// </summary>
        class DtsDbSystemItemsEnumerator : System.Collections.IEnumerator
        {
            private DtsDbSystemItemsImpl m_classList;
            private int m_index;

            public DtsDbSystemItemsEnumerator (DtsDbSystemItemsImpl classList)
            {
                m_classList = classList;
                // Starting at -1 means MoveNext must be called once before Current refers to index
                // 0.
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
                    // Each read of Current makes a new native lookup, so reading it twice at the
                    // same position calls GetItemByIndex twice.
                    return m_classList.GetItemByIndex((UInt32)m_index);
                }

            }

            public bool MoveNext()
            {
                m_index++;
                // The index is compared with Count as a long; with Count 2, MoveNext returns true
                // for indices 0 and 1, and the third call reaches index 2 and returns false.
                if (m_index >= (long)m_classList.Count)
                {
                    return false;
                }
                return true;
            }
        }
    }
}
