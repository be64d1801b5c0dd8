using System;
using System.Collections.Generic;

namespace Calrito.Dts
{
    /// <summary>
    /// The DTS implementation of the interface DtsCanFilterEntries
    /// </summary>
    internal class DtsCanFilterEntriesImpl : MappedObject, DtsCanFilterEntries
    {
        /// <summary>
        /// The DTS object handle
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="handle">The DTS object handle</param>
        public DtsCanFilterEntriesImpl(IntPtr handle)
        {
            // The handle is stored first so the mapper registers this wrapper under the same value
            // that Handle returns.
            Handle = handle;
			// Registers this wrapper with DTS_ObjectMapper under its native handle. Dispose
			// removes the entry.
			DTS_ObjectMapper.registerObject(Handle, this);
        }

        /// <summary>
        /// Releases the unmanaged resources used by the .Net wrapper
        /// and optionally releases the managed resources
        /// </summary>
        public void Dispose()
        {
            Dispose(true);

            // The finalizer would only repeat the unregister step, so it is suppressed once
            // Dispose has run.
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Frees all resources
        /// </summary>
        /// <param name="disposing">
        /// true to release both managed and unmanaged resources;
        /// false to release only unmanaged resources.
        ///</param>
        protected virtual void Dispose(bool disposing)
        {
            // A zero handle means already disposed, which makes a second Dispose or a later
            // finalizer run a no-op. Only the mapper registration is dropped. No native release
            // call is made here.
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Destructor of this class
        /// </summary>
        ~DtsCanFilterEntriesImpl()
        {
            // Called with disposing false from the finalizer thread, and it performs the same
            // unregister step.
            Dispose(false);
        }

        /// <summary>
        /// Returns the DTS object handle
        /// </summary>
        public IntPtr Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }

        /// <summary>
        /// Returns the list entry at the given index
        /// </summary>
        /// <param name="index">0-based index of the list</param>
        /// <returns>the item at the give position</returns>
        public DtsCanFilterEntry GetItemByIndex(uint index)
        {
            ObjectInfo_Struct info = new ObjectInfo_Struct();

            IntPtr status = CSWrap.CSNIDTS_DtsCanFilterEntries_getItemByIndex(Handle, index, out info);
            // Any non-zero status is converted into a managed exception before info is used.
            if (status != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(status);
            }

            // The wrapper type is chosen from the type code that the native call wrote into info.
            // Yields null instead of throwing if the mapped object is not a DtsCanFilterEntry.
            return DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsCanFilterEntry;
        }
        /// <summary>
        /// Creates a new CAN filter entry in this list
        /// </summary>
        /// <returns>the newly created DtsCanFilterEntry object</returns>
        public DtsCanFilterEntry CreateItem()
        {
            ObjectInfo_Struct info = new ObjectInfo_Struct();

            // The native list creates the entry itself. The caller receives a wrapper for it and
            // no argument selects its position.
            IntPtr status = CSWrap.CSNIDTS_DtsCanFilterEntries_createItem(Handle, out info);
            if (status != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(status);
            }

            // The new entry gets a wrapper registered under its native handle, like entries
            // fetched by index.
            return DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsCanFilterEntry;
        }
        /// <summary>
        /// Deletes the item entry and destroys the class instance. The item caller's handle values will all become invalid.
        /// </summary>
        /// <param name="entry">the entry that should be removed</param>
        public void RemoveItem(DtsCanFilterEntry entry)
        {
            // The entry is resolved to its native handle through the mapper. An argument that is
            // not a MappedObject reaches getHandle as null. This method neither disposes nor
            // unregisters the removed entry's wrapper.
            IntPtr status = CSWrap.CSNIDTS_DtsCanFilterEntries_removeItem(Handle, DTS_ObjectMapper.getHandle(entry as MappedObject));
            if (status != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(status);
            }
        }
        /// <summary>
        /// Returns the number of list entries in this list
        /// </summary>
        /// <returns>the number of list entries in this list</returns>
        public uint Count
        {
            get
            {
                uint pdwCount;

                // Each read is a native call, so the value reflects items created or removed since
                // the last read.
                IntPtr status = CSWrap.CSNIDTS_DtsCollection_getCount(Handle, out pdwCount);
                if (status != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(status);
                }

                return pdwCount;
            }
        }

        /// <summary>
        /// Returns the list entry at the given index
        /// </summary>
        /// <param name="index">0-based index of the list</param>
        /// <returns>the item at the give position</returns>
        public MCDObject GetObjectItemByIndex(uint index)
        {
            ObjectInfo_Struct info = new ObjectInfo_Struct();

            IntPtr status = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(Handle, index, out info);
            if (status != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(status);
            }

            // Built from the native handle and type code, then cast to DtsObject. The cast yields
            // null if the object does not implement it.
            return DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsObject;
        }

        /// <summary>
        /// This method returns the type of an object without the need to use the method MCDObject.QueryInterface on it to obtain its specific interface.
        /// </summary>
        public MCDObjectType ObjectType 
        {
            get
            { 

                MCDObjectType type;

                // Queried from the native object on every read. Nothing is cached in this wrapper.
                IntPtr status = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out type);
                if (status != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(status);
                }

                return type;
            }
        }

        /// <summary>
        /// This method returns the ID of this object. 
        /// </summary>
        /// <remarks>
        /// Note: The MCD Implementation must make sure that this ID will be unique during the lifetime of an instance of this object within the given process. It is used by the MDF Switch class and can be used by an application to set the IDs of different MCD objects to make them unique or to reflect specific information. 
        /// </remarks>
        public uint ObjectID
        {
            get
            {
            uint objID;
            IntPtr status = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out objID);
            if (status != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(status);
            }

            return objID;
        }
        }

        /// <summary>
        /// This method returns the list as a List of DtsCanFilterEntry items
        /// </summary>
        public List<DtsCanFilterEntry> ToList()
        {
            List<DtsCanFilterEntry> list = new List<DtsCanFilterEntry>();

            // Count is re-read natively on each pass, and each item costs a further native call.
            for (uint i = 0; i < Count; ++i)
            {
                list.Add(GetItemByIndex(i));
            }

            return list;
        }

        /// <summary>
        /// This method returns the list as an Array
        /// </summary>
        public DtsCanFilterEntry[] ToArray()
        {
            // Sized from one Count read, while the loop bound reads Count again on each pass.
            DtsCanFilterEntry[] array = new DtsCanFilterEntry[Count];

            for (uint i = 0; i < Count; ++i)
            {
                array[i] = GetItemByIndex(i);
            }

            return array;
        }

        /// <summary>
        /// Creates an iterator for this collection
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            return new DtsCanFilterEntriesEnumerator(this);
        }

        /// <summary>
        /// Implementation of the iterator for the list
        /// </summary>
        private class DtsCanFilterEntriesEnumerator : System.Collections.IEnumerator
        {
            /// <summary>
            /// A pointer to the list to iterate
            /// </summary>
            private DtsCanFilterEntriesImpl m_classList;

            /// <summary>
            /// the current index. Initialized with -1 to position
            /// the iterator at it's start
            /// </summary>
            private int m_index;

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="classList">the list to iterate</param>
            public DtsCanFilterEntriesEnumerator(DtsCanFilterEntriesImpl classList)
            {
                m_classList = classList;
                // -1 puts the enumerator before the first entry, so MoveNext has to run before
                // Current is read.
                m_index = -1;
            }

            /// <summary>
            /// Resets the iterator to its start position
            /// </summary>
            public void Reset() { m_index = -1; }

            /// <summary>
            /// Returns the current item
            /// </summary>
            public object Current { get { return m_classList.GetItemByIndex((uint)m_index); } }

            /// <summary>
            /// Moves the iterator to the next item of the list
            /// </summary>
            /// <returns>false if there are no more entries</returns>
            public bool MoveNext()
            {
                // The index is incremented before the bound check. Reading Current before the
                // first MoveNext or after the end passes an out-of-range index such as 4294967295,
                // which is (uint)(-1), to GetItemByIndex.
                ++m_index;
                // Count is fetched natively on each step, so changes to the list during iteration
                // shift the end point. The int-to-uint comparison is done in long.
                if (m_index >= m_classList.Count) return false;
                return true;
            }
        }
    }
}
