using System;
using System.Collections.Generic;

namespace Calrito.Dts
{
    /// <summary>
    /// The DTS implementation of the interface DtsAccessKeys
    /// </summary>
    internal class DtsAccessKeysImpl : MappedObject, DtsAccessKeys
    {
        /// <summary>
        /// The DTS object handle
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="handle">The DTS object handle</param>
        public DtsAccessKeysImpl(IntPtr handle)
        {
            // The handle is stored first so the mapper registers this wrapper under the same value
            // that the Handle property later returns.
            Handle = handle;
            // Registers this wrapper with DTS_ObjectMapper under its native handle. Dispose
            // removes that entry again.
            DTS_ObjectMapper.registerObject(Handle, this);
        }

        /// <summary>
        /// Releases the unmanaged resources used by the .Net wrapper
        /// and optionally releases the managed resources
        /// </summary>
        public void Dispose()
        {
            Dispose(true);

            // Once Dispose has run, the finalizer would only repeat the same unregister step, so
            // it is suppressed.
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
            // finalizer run do nothing. Only the mapper entry is dropped here. This method makes
            // no native release call.
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Destructor of this class
        /// </summary>
        ~DtsAccessKeysImpl()
        {
            // Runs on the finalizer thread with disposing false. The unregister step is the same
            // because the wrapper holds no other managed resources.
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
        public MCDAccessKey GetItemByIndex(uint index)
        {
            ObjectInfo_Struct info = new ObjectInfo_Struct();

            IntPtr status = CSWrap.CSNIDTS_DtsAccessKeys_getItemByIndex(Handle, index, out info);
            // A non-zero status refers to a native error. It is turned into a managed exception,
            // and info is not read.
            if (status != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(status);
            }

            // The mapper builds the wrapper from the native handle and the type code reported in
            // info.
            // Yields null instead of throwing if the mapped object does not implement
            // DtsAccessKey.
            return DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsAccessKey;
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

                // Uses the generic collection entry point, so every read of Count is a fresh
                // native call.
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

            // Yields null if the mapped object does not implement DtsObject.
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
        /// This method returns the list as a List of MCDAccessKey items
        /// </summary>
        public List<MCDAccessKey> ToList()
        {
            List<MCDAccessKey> list = new List<MCDAccessKey>();

            // Count is re-read from the native side on every pass, so each iteration makes two
            // native calls.
            for (uint i = 0; i < Count; ++i)
            {
                list.Add(GetItemByIndex(i));
            }

            return list;
        }

        /// <summary>
        /// This method returns the list as an Array
        /// </summary>
        public MCDAccessKey[] ToArray()
        {
            // The array is sized from one Count read, and the loop reads Count again on each pass.
            MCDAccessKey[] array = new MCDAccessKey[Count];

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
            return new DtsAccessKeysEnumerator(this);
        }

        /// <summary>
        /// Implementation of the iterator for the list
        /// </summary>
        private class DtsAccessKeysEnumerator : System.Collections.IEnumerator
        {
            /// <summary>
            /// A pointer to the list to iterate
            /// </summary>
            private DtsAccessKeysImpl m_classList;

            /// <summary>
            /// the current index. Initialized with -1 to position
            /// the iterator at it's start
            /// </summary>
            private int m_index;

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="classList">the list to iterate</param>
            public DtsAccessKeysEnumerator(DtsAccessKeysImpl classList)
            {
                m_classList = classList;
                // -1 places the enumerator before the first item, so MoveNext must run before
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
                // The index is advanced before the bound check, so after the end it stays past the
                // last item. Reading Current there, or before the first MoveNext, passes an
                // out-of-range index to GetItemByIndex, for example 4294967295 for (uint)(-1).
                ++m_index;
                // Count is queried natively on every step, so items added or removed during
                // iteration move the end point. The int and uint operands are compared as long, so
                // no sign wrap occurs.
                if (m_index >= m_classList.Count) return false;
                return true;
            }
        }
    }
}
