using System;
using System.Collections.Generic;
using System.Collections;

namespace Calrito.Dts
{
    /// <summary>
    /// Internal implementation representation of Data Test Server (DTS) File Locations collection.
    /// </summary>
    internal class DtsFileLocationsImpl : MappedObject, DtsFileLocations
    {
        /// <summary>
        /// Internal DTS file location collection pointer with DTS interface.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        /// <summary>
        /// Constructor that creates an DTS file locations collection object.
        /// </summary>
        /// <param name="handle">Internal DTS low level pointer with Interface DtsFileLocations.</param>
        public DtsFileLocationsImpl(IntPtr handle): base()
        {
            // The handle is set before registering, because registration uses the stored handle.
            this.Handle = handle;
            DTS_ObjectMapper.registerObject(this.Handle, this);
        }

        /// <summary>
        /// Dispose method that releases all resources used by this instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose method that releases all resources used by this instance.
        /// </summary>
        /// <param name="disposing">Perform also destruction steps on instance variables.</param>
        protected virtual void Dispose(bool disposing)
        {
            if (Handle != IntPtr.Zero)
            {
                // Unregistering happens before the handle is cleared, because the mapper call
                // takes the handle value.
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Finalize method.
        /// </summary>
        ~DtsFileLocationsImpl()
        {
            Dispose(false);
        }

        /// <summary>
        /// Gets and sets the Data Test Server (DTS) low level handle of this representation of DTS file location collection.
        /// </summary>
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
        /// Gets the DTS file location at the specified index.
        /// </summary>
        /// <param name="index">Zero-based index of DTS file location. </param>
        /// <returns>DTS file location at index. </returns>
        public DtsFileLocation GetItemByIndex(uint index)
        {
            ObjectInfo_Struct ptr = new ObjectInfo_Struct();
            // The index is zero-based. An index at or beyond Count is left to the native side to
            // report, and that report arrives as a thrown mapped exception.
            IntPtr err = CSWrap.CSNIDTS_DtsFileLocations_getItemByIndex(this.Handle, index, out ptr);

            if ((err != IntPtr.Zero))
            {
                throw DTS_ObjectMapper.createException(err);
            }
            // The as-cast yields null if the mapper returns a wrapper that is not a
            // DtsFileLocation.
            return DTS_ObjectMapper.createObject(ptr.m_handle, ptr.m_type) as DtsFileLocation;
        }

        /// <summary>
        /// Gets the count of DTS file locations.
        /// </summary>
        /// <returns>Count.</returns>
        public uint Count
        {
            get
            {
                uint size;
                // Each read of Count is a native call, and the result is not cached.
                IntPtr excptr = CSWrap.CSNIDTS_DtsCollection_getCount(this.Handle, out size);
                if ((excptr != IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(excptr);
                }
                return size;
            }
        }

        /// <summary>
        /// Gets the MCDCollection item by index.
        /// </summary>
        /// <param name="index">Index.</param>
        /// <returns><see cref="MCDObject">MCDObject</see>.</returns>
        public MCDObject GetObjectItemByIndex(uint index)
        {
            ObjectInfo_Struct ptr = new ObjectInfo_Struct();
            IntPtr err = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(this.Handle, index, out ptr);
            if ((err != IntPtr.Zero))
            {
                throw DTS_ObjectMapper.createException(err);
            }
            // Unlike GetItemByIndex, the result only has to be a DtsObject, so any element type
            // comes through.
            return DTS_ObjectMapper.createObject(ptr.m_handle, ptr.m_type) as DtsObject;
        }

        /// <summary>
        /// Gets the underlying MDF object type.
        /// </summary>
        public MCDObjectType ObjectType
        {
            get
            {
                MCDObjectType type;
                IntPtr err = CSWrap.CSNIDTS_DtsObject_getObjectType(this.Handle, out type);
                if ((err != IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(err);
                }
                return type;
            }
        }

        /// <summary>
        /// Gets the object id of the low level DTS object.
        /// </summary>
        public uint ObjectID
        {
            get
            {
                uint objectid;
                IntPtr err = CSWrap.CSNIDTS_DtsObject_getObjectID(this.Handle, out objectid);
                if ((err != IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(err);
                }
                return objectid;
            }
        }


        /// <summary>
        /// Convert this collection to strong-typed list of <see cref="DtsFileLocation">DtsFileLocation</see>. 
        /// </summary>
        /// <returns></returns>
        public List<DtsFileLocation> ToList()
        {
            System.Collections.Generic.List<DtsFileLocation> list = new System.Collections.Generic.List<DtsFileLocation>();
            // Count is re-read on every pass, so n items cost n + 1 count calls. An empty
            // collection gives an empty list.
            for (uint i = 0; i < Count; i++)
            {
                list.Add(GetItemByIndex(i));
            }
            return list;
        }

        /// <summary>
        /// Convert this collection to strong-typed array of <see cref="DtsFileLocation">DtsFileLocation</see>. 
        /// </summary>
        /// <returns></returns>
        public DtsFileLocation[] ToArray()
        {
            // The array is sized from the first Count read, and the loop condition reads Count
            // again on each pass.
            DtsFileLocation[] list = new DtsFileLocation[Count];
            for (uint i = 0; i < Count; i++)
            {
                list[i] = GetItemByIndex(i);
            }
            return list;
        }

        /// <summary>
        /// Returns an enumerator for iterating over the elements of the <see cref="DtsFileLocation">DtsFileLocation</see> collection. 
        /// </summary>
        /// <returns></returns>
        public System.Collections.IEnumerator GetEnumerator()
        {
            // The enumerator holds this collection and fetches items lazily. Each step therefore
            // sees the native collection as it is at that moment.
            return new DtsFileLocationsEnumerator(this);
        }

        /// <summary>
        /// Implements an enumerator for the DtsFileLocation collection.
        /// </summary>
        private class DtsFileLocationsEnumerator : System.Collections.IEnumerator
        {
            /// <summary>
            /// Attached file locations class list.
            /// </summary>
            DtsFileLocationsImpl m_classList;

            /// <summary>
            /// Index.
            /// </summary>
            int m_index;

            /// <summary>
            /// Create enumerator instance.
            /// </summary>
            /// <param name="classList">Class list.</param>
            public DtsFileLocationsEnumerator(DtsFileLocationsImpl classList)
            {
                m_classList = classList;
                // Starting at -1 makes the first MoveNext land on index 0.
                m_index = -1;
            }

            /// <summary>
            /// Resets the index to the default value.
            /// </summary>
            public void Reset()
            {
                // Reset puts the index back before the first element, the same as the constructor
                // does.
                m_index = -1;
            }

            /// <summary>
            /// Gets the current element within collection.
            /// </summary>
            public object Current
            {
                get
                {
                    // Each access fetches the item again from the native side. Before the first
                    // MoveNext, the cast turns -1 into 4294967295, so Current should only be read
                    // after MoveNext has returned true.
                    return m_classList.GetItemByIndex((uint)m_index);
                }
            }

            /// <summary>
            /// Increments the index.
            /// </summary>
            /// <returns>True if valid element at that position; false otherwise.</returns>
            public bool MoveNext()
            {
                // Past the end, the index keeps growing on further calls; it is not clamped.
                m_index = m_index + 1;
                // The int and uint operands are both widened to long, so the comparison has no
                // sign problem. With a Count of 0, the first call returns false.
                if (m_index >= m_classList.Count)
                {
                    return false;
                }
                return true;
            }
        }
    }

}
