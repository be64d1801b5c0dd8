/*
 * Wraps a native collection handle as a managed collection of DtsDbVariantCodingString items. The
 * constructor stores the handle and registers the wrapper with DTS_ObjectMapper, and Dispose or
 * the finalizer unregisters it and zeroes the handle. Every query passes Handle to a CSWrap
 * function and treats a non-zero returned pointer as an error, raised through
 * DTS_ObjectMapper.createException. On success it converts the out result into a managed object,
 * string array or number. ToList, ToArray and the nested enumerator are all built on Count and
 * GetItemByIndex, so each item costs a native call and nothing is cached.
 */
using System;
using System.Collections.Generic;


namespace Calrito.Dts
{
    class DtsDbVariantCodingStringsImpl : MappedObject, DtsDbVariantCodingStrings
    {

        /// <summary>
        /// Native handle passed to every call; it is IntPtr.Zero before construction and again
        /// after disposal.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;


        public DtsDbVariantCodingStringsImpl(IntPtr handle)
            : base()
        {
            // Handle is assigned before registering, so the mapper receives the same value that
            // Dispose later unregisters.
            Handle = handle;
            // register DTS object mapping
            DTS_ObjectMapper.registerObject(Handle, this);
        }


        // IDisposable implementation

        public void Dispose()
        {
            Dispose(true);
            // Dispose(true) has already unregistered and zeroed the handle, so finalization is
            // suppressed.
            GC.SuppressFinalize(this);
        }


        /// <summary>
        /// The disposing flag is not consulted, so explicit disposal and finalization take the same
        /// path. Because the handle is zeroed after unregistering, a second call finds IntPtr.Zero
        /// and does nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {

            if (Handle != IntPtr.Zero)
            {
                // unregister DTS object mapping
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }


        ~DtsDbVariantCodingStringsImpl()
        {
            Dispose(false);
        }
        // DtsDbVariantCodingStrings

        public IntPtr Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }

        /// <summary>
        /// Fills an ObjectInfo_Struct with the native handle and type of the item at index, then
        /// has DTS_ObjectMapper.createObject turn them into a managed wrapper. The as cast yields
        /// null if that wrapper is not a DtsDbVariantCodingString.
        /// </summary>
        public DtsDbVariantCodingString GetItemByIndex(UInt32 index)
        {
            ObjectInfo_Struct pObject = new ObjectInfo_Struct();

            IntPtr ret = CSWrap.CSNIDTS_DtsDbVariantCodingStrings_getItemByIndex(Handle, index, out pObject);
            if (ret != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(ret);
            }

            return DTS_ObjectMapper.createObject(pObject.m_handle, pObject.m_type) as DtsDbVariantCodingString;
        }

        public DtsDbVariantCodingString GetItemByName(String name)
        {
            ObjectInfo_Struct pObject = new ObjectInfo_Struct();

            IntPtr ret = CSWrap.CSNIDTS_DtsDbVariantCodingStrings_getItemByName(Handle, name, out pObject);
            if (ret != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(ret);
            }

            return DTS_ObjectMapper.createObject(pObject.m_handle, pObject.m_type) as DtsDbVariantCodingString;
        }

        public String[] Names
        {
            get
            {
                StringArray_Struct sarray = new StringArray_Struct();
                // Uses the generic named-collection function with this collection's handle;
                // ToStringArray copies the native string array into a managed String[].
                IntPtr ret = CSWrap.CSNIDTS_DtsNamedCollection_getNames(Handle, out sarray);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                return sarray.ToStringArray();
            }
        }

        public UInt32 Count
        {
            get
            {
                UInt32 count;
                // Count is read from the native side on every access rather than cached.
                IntPtr ret = CSWrap.CSNIDTS_DtsCollection_getCount(Handle, out count);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                return count;
            }
        }

        public MCDObject GetObjectItemByIndex(UInt32 index)
        {
            ObjectInfo_Struct pObject = new ObjectInfo_Struct();

            IntPtr ret = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(Handle, index, out pObject);
            if (ret != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(ret);
            }

            // Same lookup as GetItemByIndex, but through the generic collection function and cast
            // only to DtsObject, so callers get the base MCDObject type.
            return DTS_ObjectMapper.createObject(pObject.m_handle, pObject.m_type) as DtsObject;
        }

        public MCDObjectType ObjectType
        {
            get
            {
                MCDObjectType type;
                IntPtr ret = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out type);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                return type;
            }
        }

        public UInt32 ObjectID
        {
            get
            {
                UInt32 id;
                IntPtr ret = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out id);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                return id;
            }
        }

        public List<DtsDbVariantCodingString> ToList()
        {
            List<DtsDbVariantCodingString> items = new List<DtsDbVariantCodingString>();
            // Count is re-read on every loop test, so a list of 3 items costs 4 Count calls plus 3
            // item calls.
            for (UInt32 i = 0; i < Count; i++)
            {
                items.Add(GetItemByIndex(i));
            }
            return items;
        }

        public DtsDbVariantCodingString[] ToArray()
        {
            // The array is sized from one Count read and then filled by index; for a Count of 3
            // the loop fetches items 0, 1 and 2.
            DtsDbVariantCodingString[] items = new DtsDbVariantCodingString[Count];
            for (UInt32 i = 0; i < Count; i++)
            {
                items[i] = GetItemByIndex(i);
            }
            return items;
        }
        
        public System.Collections.IEnumerator GetEnumerator()
        {
            return new DtsDbVariantCodingStringsEnumerator(this);
        }
        
        /// <summary>
        /// Non-generic enumerator that fetches lazily: Current calls GetItemByIndex on every read,
        /// so reading it twice makes two native calls.
        /// </summary>
        private class DtsDbVariantCodingStringsEnumerator : System.Collections.IEnumerator
        {
            private DtsDbVariantCodingStringsImpl m_classList;
            private int m_index;
            
            public DtsDbVariantCodingStringsEnumerator(DtsDbVariantCodingStringsImpl classList)
            {
                m_classList = classList;
                // Starting at -1 means the first MoveNext moves to index 0 before Current is read.
                m_index = -1;
            }
            
            public void Reset()
            {
                m_index = -1;
            }
            
            public Object Current
            {
                get { return m_classList.GetItemByIndex((UInt32)m_index); }
            }
            
            public bool MoveNext()
            {
                m_index++;
                // The int index is compared with the UInt32 Count after both widen to long. With
                // Count 2, successive calls return true, true, then false once the index reaches
                // 2.
                if (m_index >= m_classList.Count) { return false; } else { return true; }
            }
        }

    }


}
