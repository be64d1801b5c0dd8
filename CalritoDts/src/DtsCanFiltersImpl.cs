using System;
using System.Collections.Generic;

namespace Calrito.Dts
{
    /// <summary>
    /// The DTS implementation of the interface DtsCanFilters
    /// </summary>
    internal class DtsCanFiltersImpl : MappedObject, DtsCanFilters
    {
        /// <summary>
        /// The DTS object handle
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="handle">The DTS object handle</param>
        public DtsCanFiltersImpl(IntPtr handle)
        {
            // The handle is stored before registration so the mapper records this wrapper under
            // the same value that Handle returns.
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

            // Suppresses the finalizer, which would only repeat the unregister step.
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
            // A zero handle marks the wrapper as disposed, so repeated Dispose calls and a later
            // finalizer run are no-ops. Only the mapper entry is removed. This method makes no
            // native release call.
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Destructor of this class
        /// </summary>
        ~DtsCanFiltersImpl()
        {
            // Runs with disposing false on the finalizer thread and performs the same unregister
            // step.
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
        public DtsCanFilter GetItemByIndex(uint index)
        {
            ObjectInfo_Struct info = new ObjectInfo_Struct();

            IntPtr status = CSWrap.CSNIDTS_DtsCanFilters_getItemByIndex(Handle, index, out info);
            // A non-zero status is converted into a managed exception, and info is left unused.
            if (status != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(status);
            }

            // The mapper picks the wrapper type from the type code that the native call wrote into
            // info.
            // Yields null instead of throwing if the mapped object is not a DtsCanFilter.
            return DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsCanFilter;
        }
        /// <summary>
        /// Returns the list entry with the given name. If the list contains more than one entry singleton items are preferred. If non of these is contained in the list, one of the other entries is returned randomly. Throws an exception, if no item by the given name can be found.
        /// </summary>
        /// <param name="name">the name of the item to retrieve</param>
        /// <returns>the item by the given name</returns>
        public DtsCanFilter GetItemByName(string name)
        {
            ObjectInfo_Struct info = new ObjectInfo_Struct();

            // The name is passed to the native lookup unchanged. This method makes no null or
            // empty check of its own.
            IntPtr status = CSWrap.CSNIDTS_DtsCanFilters_getItemByName(Handle, name, out info);
            // A name that matches no item comes back as a non-zero status and is thrown here, so
            // this method never returns a result for a missing name.
            if (status != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(status);
            }

            return DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsCanFilter;
        }
        /// <summary>
        /// Create a new item with the given name.
        /// </summary>
        /// <param name="name">the name of the class to create in this list</param>
        /// <returns>the newly created item</returns>
        public DtsCanFilter CreateItem(string name)
        {
            ObjectInfo_Struct info = new ObjectInfo_Struct();

            // The name goes to the native list unchanged. Any rejection of the name is reported
            // through the status that is checked below.
            IntPtr status = CSWrap.CSNIDTS_DtsCanFilters_createItem(Handle, name, out info);
            if (status != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(status);
            }

            // The new filter gets a wrapper registered under its native handle, like items fetched
            // by index or name.
            return DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsCanFilter;
        }
        /// <summary>
        /// Deletes the item entry and destroys the class instance. The item caller's handle values will all become invalid.
        /// </summary>
        /// <param name="item">the item that should be removed</param>
        public void RemoveItem(DtsCanFilter item)
        {
            // The item is resolved to its native handle through the mapper. An argument that is
            // not a MappedObject reaches getHandle as null. This method neither disposes nor
            // unregisters the removed item's wrapper.
            IntPtr status = CSWrap.CSNIDTS_DtsCanFilters_removeItem(Handle, DTS_ObjectMapper.getHandle(item as MappedObject));
            if (status != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(status);
            }
        }

        /// <summary>
        /// Returns a vector of all names that are present in the list
        /// </summary>
        /// <returns>a vector with all names</returns>
        public string[] Names
        {
            get
            {
                StringArray_Struct stringArray = new StringArray_Struct();

                // Uses the named-collection entry point. Each read of Names makes a fresh native
                // call.
                IntPtr status = CSWrap.CSNIDTS_DtsNamedCollection_getNames(Handle, out stringArray);
                if (status != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(status);
                }

                // Converts the native string list into a managed string array for the caller.
                return stringArray.ToStringArray();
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

                // Each read is a native call, so the count reflects creations and removals made
                // since the previous read.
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
        /// This method returns the type MCDObject.
        /// </summary>
        public MCDObjectType ObjectType 
        {
            get
            { 

                MCDObjectType type;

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
        /// This method returns the list as a List of DtsCanFilter items
        /// </summary>
        public List<DtsCanFilter> ToList()
        {
            List<DtsCanFilter> list = new List<DtsCanFilter>();

            // Count is re-read natively on every pass, and each item costs one more native call.
            for (uint i = 0; i < Count; ++i)
            {
                list.Add(GetItemByIndex(i));
            }

            return list;
        }

        /// <summary>
        /// This method returns the list as an Array
        /// </summary>
        public DtsCanFilter[] ToArray()
        {
            // The array is sized from one Count read, while the loop bound reads Count again on
            // each pass.
            DtsCanFilter[] array = new DtsCanFilter[Count];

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
            return new DtsCanFiltersEnumerator(this);
        }

        /// <summary>
        /// Implementation of the iterator for the list
        /// </summary>
        private class DtsCanFiltersEnumerator : System.Collections.IEnumerator
        {
            /// <summary>
            /// A pointer to the list to iterate
            /// </summary>
            private DtsCanFiltersImpl m_classList;

            /// <summary>
            /// the current index. Initialized with -1 to position
            /// the iterator at it's start
            /// </summary>
            private int m_index;

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="classList">the list to iterate</param>
            public DtsCanFiltersEnumerator(DtsCanFiltersImpl classList)
            {
                m_classList = classList;
                // -1 places the enumerator before the first filter, so MoveNext must be called
                // before Current.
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
                // The increment comes before the bound check. Reading Current before the first
                // MoveNext or after the end hands an out-of-range index to GetItemByIndex, for
                // example 4294967295 from (uint)(-1).
                ++m_index;
                // Count is queried natively on each step, so filters created or removed during
                // iteration change where it stops. The int and uint operands are compared as long.
                if (m_index >= m_classList.Count) return false;
                return true;
            }
        }
    }
}
