using System;
using System.Collections;
using System.Collections.Generic;

namespace Calrito.Dts
{
    /// <summary>
    /// Collection of interface cables, addressable by index from 0 to Count minus 1 and by name.
    /// Count, items and names are read from native code on every access, and nothing is cached.
    /// </summary>
    class DtsDbInterfaceCablesImpl : MappedObject,
        DtsDbInterfaceCables
    {
        protected IntPtr m_dtsHandle = IntPtr.Zero;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="handle">Reference to native database object</param>
        public DtsDbInterfaceCablesImpl(IntPtr handle)
        {
            Handle = handle;
            // Handle is set before registering, so the mapper associates this collection wrapper
            // with the native handle.
            DTS_ObjectMapper.registerObject(Handle, this);
        }
        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing">true = dispose all managed
        ///						    false = only dispose unmanaged</param>
        protected virtual void Dispose(bool disposing)
        {
            // Free all unmanaged resources
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                // Zeroing after unregistering makes a second Dispose and the finalizer skip the
                // release.
                Handle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~DtsDbInterfaceCablesImpl()
        {
            Dispose(false);
        }
        /// <summary>
        /// Referenced DTS object
        /// </summary>
        public IntPtr Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }

        /// <summary>
        /// Returns an object of the specified index from the list.
        /// </summary>
        /// <param name="index">Index of the object</param>
        public MCDDbInterfaceCable GetItemByIndex(uint index)
        {
            ObjectInfo_Struct objInfo = new ObjectInfo_Struct();

            // index is passed unchanged; any native error pointer is thrown as an exception.
            IntPtr ptr = CSWrap.CSNIDTS_DtsDbInterfaceCables_getItemByIndex(Handle, index, out objInfo);

            if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }

            return DTS_ObjectMapper.createObject(objInfo.m_handle, objInfo.m_type) as DtsDbInterfaceCable;
        }

        /// <summary>
        /// Returns an object with a given name from the list.
        /// </summary>
        /// <param name="name">Name of the object</param>
        public MCDDbInterfaceCable GetItemByName(string name)
        {
            ObjectInfo_Struct objInfo = new ObjectInfo_Struct();

            // Name lookup is done in native code; nothing here checks name for null.
            IntPtr ptr = CSWrap.CSNIDTS_DtsDbInterfaceCables_getItemByName(Handle, name, out objInfo);

            if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }

            return DTS_ObjectMapper.createObject(objInfo.m_handle, objInfo.m_type) as DtsDbInterfaceCable;
        }

        /// <summary>
        /// Returns the names of all objects in the list
        /// </summary>
        public string[] Names
        {
            get
            {
                StringArray_Struct stringArray = new StringArray_Struct();

                IntPtr ptr = CSWrap.CSNIDTS_DtsNamedCollection_getNames(Handle, out stringArray);

                if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }

                // The native string array is converted into a managed array on each read.
                return stringArray.ToStringArray();
            }
        }

        /// <summary>
        /// Returns the Count of the collection.
        /// </summary>
        public uint Count
        {
            get
            {
                uint retVal;

                IntPtr ptr = CSWrap.CSNIDTS_DtsCollection_getCount(Handle, out retVal);

                if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }

                return retVal;
            }
        }

        /// <summary>
        /// Returns an object of the specified index from the list.
        /// </summary>
        /// <param name="index">Index of the object</param>
        public MCDObject GetObjectItemByIndex(uint index)
        {
            ObjectInfo_Struct objInfo = new ObjectInfo_Struct();

            IntPtr ptr = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(Handle, index, out objInfo);

            if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }

            // Gives untyped access to the same items. The result is cast to DtsObject and is null
            // when that cast fails.
            return DTS_ObjectMapper.createObject(objInfo.m_handle, objInfo.m_type) as DtsObject;
        }

        /// <summary>
        /// Returns the ObjectType of the object.
        /// </summary>
        public MCDObjectType ObjectType
        {
            get
            {
                MCDObjectType objectType;
                IntPtr ptr = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out objectType);

                if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }

                return objectType;
            }
        }

        /// <summary>
        /// Returns the unique object id of the object.
        /// </summary>
        public uint ObjectID
        {
            get
            {
                uint retVal;

                IntPtr ptr = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out retVal);

                if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }

                return retVal;
            }
        }

        /// <summary>
        /// Returns the list of all objects.
        /// </summary>
        public List<MCDDbInterfaceCable> ToList()
        {
            List<MCDDbInterfaceCable> retVal = new List<MCDDbInterfaceCable>();

            // Count is a native call evaluated again before each pass. For Count 3 the loop
            // fetches indices 0, 1 and 2 and reads Count four times. With an empty collection the
            // list is returned empty.
            for (uint cnt = 0; cnt < Count; cnt++)
            {
                retVal.Add(GetItemByIndex(cnt));
            }

            return (retVal);
        }

        /// <summary>
        /// Returns all objects within an array.
        /// </summary>
        public MCDDbInterfaceCable[] ToArray()
        {
            // The array size is taken from Count here, and the loop bound reads Count again on
            // each pass. With Count 0 an empty array is returned.
            MCDDbInterfaceCable[] retVal = new MCDDbInterfaceCable[Count];

            for (uint cnt = 0; cnt < Count; cnt++)
            {
                retVal[cnt] = GetItemByIndex(cnt);
            }

            return (retVal);
        }

        /// <summary>
        /// Returns the enumerator for this object to allow enumeration
        /// with foreach.
        /// </summary>
        /// <returns>returns an ClassList Enumerator</returns>
        public System.Collections.IEnumerator GetEnumerator()
        {
            // Each call returns a new enumerator positioned before the first item, so nested or
            // repeated foreach loops do not share position.
            return new DtsDbInterfaceCablesEnumerator(this);
        }

        /// <summary>
        /// The ClassEnumerator allows an iteration over a ClassList
        /// with foreach for .Net 1.1
        /// </summary>
        private class DtsDbInterfaceCablesEnumerator : IEnumerator
        {
            /// <summary>
            /// The enumerator reads items from the live collection and does not copy them.
            /// </summary>
            private DtsDbInterfaceCablesImpl  m_classList;
            private int m_index;

            // Constructor
            public DtsDbInterfaceCablesEnumerator(DtsDbInterfaceCablesImpl  classList)
            {
                m_classList = classList;
                // Starts at -1 so that the first MoveNext lands on index 0.
                m_index = -1;
            }

            public void Reset()
            {
                m_index = -1;
            }

            public Object Current
            {
                get
                {
                    // The item is fetched from native code on every read of Current, so two reads
                    // make two native calls.
                    return m_classList.GetItemByIndex((uint)m_index);
                }
            }

            public bool MoveNext()
            {
                m_index++;

                // m_index is compared with a fresh Count on every call. For Count 2, MoveNext
                // returns true twice (indices 0 and 1) and false on the third call.
                if (m_index >= m_classList.Count)
                {
                    return (false);
                }

                return (true);
            }
        }

    }
}
