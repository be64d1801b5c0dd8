using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;

namespace Calrito.Dts
{
    /// <summary>
    /// This class implements the interface MCDDbVehicleConnectorPins (release 2.0.3).
    /// </summary>
    /// 
    /// <description>
    /// DB-Object DbVehicleConnectorPins class.
    /// 
    /// </description>
    internal class DtsDbVehicleConnectorPinsImpl : MappedObject, DtsDbVehicleConnectorPins
    {
        /// <summary>
        /// Protected attribute for property Handle.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        /// <summary>
        /// Constructor for class DtsDbVehicleConnectorPins.
        /// </summary>
        /// <param name="handle">the handle of the C++ object</param>
        public DtsDbVehicleConnectorPinsImpl(IntPtr handle)
        {
            // The handle is stored before registration so Dispose can unregister the same key.
            this.Handle = handle;
            // Registers this collection wrapper with the object mapper until Dispose removes it.
            DTS_ObjectMapper.registerObject(this.Handle, this);
        }

        /// <summary>
        /// Calls Dispose(true).
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases the C++ object.
        /// </summary>
        /// <param name="disposing">indicates whether Dispose was called manually or by the GC</param>
        protected virtual void Dispose(Boolean disposing)
        {
            // A zero handle means already disposed. Skipping keeps a repeated Dispose, or the
            // finalizer after it, from unregistering twice.
            if (this.Handle != IntPtr.Zero)
            {
                // Must run before the handle is cleared, because the mapper entry is keyed by it.
                DTS_ObjectMapper.unregisterObject(this.Handle);
                this.Handle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Destructor.
        /// </summary>
        ~DtsDbVehicleConnectorPinsImpl()
        {
            // The disposing flag is unused, so finalization and Dispose() behave alike.
            Dispose(false);
        }

        #region Properties (MCDObject)

        /// <summary>
        /// Getter for Handle.
        /// </summary>
        /// <remarks>
        /// Handle to the internal C++ object.
        /// 
        /// </remarks>
        public IntPtr Handle
        {
            get { return this.m_dtsHandle; }
            set { this.m_dtsHandle = value; }
        }

        #endregion Properties (MCDObject)

        #region Method GetItemByIndex

        /// <summary>
        /// Method GetItemByIndex.
        /// </summary>
        /// <param name="index">position of the item in the list of objects (first item has index 0)</param>
        /// <returns>Item from DbVehicleConnectorPins</returns>
        /// <remarks>
        /// Get DbVehicleConnectorPin by index
        /// 
        /// </remarks>
        public MCDDbVehicleConnectorPin GetItemByIndex(UInt32 index)
        {
            ObjectInfo_Struct result = new ObjectInfo_Struct();
            // The index is passed unchecked. Range handling is left to native code, which reports
            // a failure through the error handle.
            IntPtr error_handle = CSWrap.CSNIDTS_DtsDbVehicleConnectorPins_getItemByIndex(this.Handle, index, out result);
            if (IntPtr.Zero != error_handle)
            {
                throw DTS_ObjectMapper.createException(error_handle);
            }

            // The as cast gives null if the wrapper built for the returned item is not a
            // DtsDbVehicleConnectorPin.
            return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as DtsDbVehicleConnectorPin;
        }

        #endregion Method GetItemByIndex

        #region Method GetItemByName

        /// <summary>
        /// Method GetItemByName.
        /// </summary>
        /// <param name="name">name of the object</param>
        /// <returns>Object with specified name from DbVehicleConnectorPins</returns>
        public MCDDbVehicleConnectorPin GetItemByName(String name)
        {
            ObjectInfo_Struct result = new ObjectInfo_Struct();
            // The name is passed as given; null is not checked here. A failed lookup arrives as an
            // error handle.
            IntPtr error_handle = CSWrap.CSNIDTS_DtsDbVehicleConnectorPins_getItemByName(this.Handle, name, out result);
            if (IntPtr.Zero != error_handle)
            {
                throw DTS_ObjectMapper.createException(error_handle);
            }

            return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as DtsDbVehicleConnectorPin;
        }

        #endregion Method GetItemByName

        #region Properties (MCDNamedCollection)

        /// <summary>
        /// Getter for Names.
        /// </summary>
        /// <returns>list of the names of all objects in the collection</returns>
        public String[] Names
        {
            get
            {
                StringArray_Struct result = new StringArray_Struct();
                // All names are fetched in one native call instead of one call per item.
                IntPtr error_handle = CSWrap.CSNIDTS_DtsNamedCollection_getNames(this.Handle, out result);
                if (IntPtr.Zero != error_handle)
                {
                    throw DTS_ObjectMapper.createException(error_handle);
                }

                // Converts the native string array into a new managed array on every read.
                return result.ToStringArray();
            }
        }

        #endregion Properties (MCDNamedCollection)

        #region Properties (MCDCollection)

        /// <summary>
        /// Getter for Count.
        /// </summary>
        /// <returns>number of object within the collection</returns>
        public UInt32 Count
        {
            get
            {
                UInt32 result;
                // Read from native code on every access. Loops that use Count as their bound query
                // it once per pass.
                IntPtr error_handle = CSWrap.CSNIDTS_DtsCollection_getCount(this.Handle, out result);
                if (IntPtr.Zero != error_handle)
                {
                    throw DTS_ObjectMapper.createException(error_handle);
                }

                return result;
            }
        }

        #endregion Properties (MCDCollection)

        #region Method GetObjectItemByIndex

        /// <summary>
        /// Method GetObjectItemByIndex.
        /// </summary>
        /// <param name="index">position of the item in the list of objects (first item has index 0)</param>
        /// <returns>generic item from the collection</returns>
        public MCDObject GetObjectItemByIndex(UInt32 index)
        {
            ObjectInfo_Struct result = new ObjectInfo_Struct();
            IntPtr error_handle = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(this.Handle, index, out result);
            if (IntPtr.Zero != error_handle)
            {
                throw DTS_ObjectMapper.createException(error_handle);
            }

            // The as cast gives null if the item's wrapper is not a DtsObject.
            return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as DtsObject;
        }

        #endregion Method GetObjectItemByIndex

        #region Properties (MCDObject)

        /// <summary>
        /// Getter for ObjectType.
        /// </summary>
        /// <returns>the objects DTS type</returns>
        public MCDObjectType ObjectType
        {
            get
            {
                MCDObjectType result;
                IntPtr error_handle = CSWrap.CSNIDTS_DtsObject_getObjectType(this.Handle, out result);
                if (IntPtr.Zero != error_handle)
                {
                    throw DTS_ObjectMapper.createException(error_handle);
                }

                return result;
            }
        }

        /// <summary>
        /// Getter for ObjectID.
        /// </summary>
        /// <returns>the objects ID</returns>
        public UInt32 ObjectID
        {
            get
            {
                UInt32 result;
                IntPtr error_handle = CSWrap.CSNIDTS_DtsObject_getObjectID(this.Handle, out result);
                if (IntPtr.Zero != error_handle)
                {
                    throw DTS_ObjectMapper.createException(error_handle);
                }

                return result;
            }
        }

        #endregion Properties (MCDObject)

        /// <summary>
        /// returns the content as List
        /// 
        /// </summary>
        /// <returns>List of MCDDbVehicleConnectorPin</returns>
        public List<MCDDbVehicleConnectorPin> ToList()
        {
            List<MCDDbVehicleConnectorPin> result = new List<MCDDbVehicleConnectorPin>();
            // Count is re-read on every pass, costing one native call per item on top of
            // GetItemByIndex. For an empty collection the loop body never runs.
            for (uint i = 0; i < Count; i++)
            {
                // Each item is fetched by index through native code; an error on any index throws
                // and the partial list is lost.
                result.Add(GetItemByIndex(i));
            }
            return result;
        }
        /// <summary>
        /// returns the content as Array
        /// 
        /// </summary>
        /// <returns>Array of MCDDbVehicleConnectorPin</returns>
        public MCDDbVehicleConnectorPin[] ToArray()
        {
            // The array length is taken from the first read of Count. The loop below reads Count
            // again on each pass.
            MCDDbVehicleConnectorPin[] result = new MCDDbVehicleConnectorPin[Count];
            for (uint i = 0; i < Count; i++)
            {
                result[i] = GetItemByIndex(i);
            }
            return result;
        }

        #region Implementation of Interface Enumerable

        /// <summary>
        /// This implements the method getEnumerator of the interface MCDEnumeration.
        /// </summary>
        /// <returns>IEnumerator</returns>
        public System.Collections.IEnumerator GetEnumerator()
        {
            // Each call returns a new enumerator, so separate foreach loops keep separate
            // positions.
            return new DtsDbVehicleConnectorPinsEnumerator(this);
        }

        #endregion Implementation of Interface Enumerable

        #region internal class DtsDbVehicleConnectorPinsEnumerator

        /// <summary>
        /// internal class DtsDbVehicleConnectorPinsEnumerator
        /// </summary>
        private class DtsDbVehicleConnectorPinsEnumerator : IEnumerator
        {
            /// <summary>
            /// The enumerator holds the collection itself and reads items live, so it sees whatever
            /// native code returns at each step.
            /// </summary>
            private DtsDbVehicleConnectorPinsImpl m_classList;
            /// <summary>
            /// An int index is used so -1 can mark the position before the first item.
            /// </summary>
            private int m_index;

            /// <summary>
            /// constructor
            /// </summary>
            /// <param name="classList">DtsDbVehicleConnectorPinsImpl</param>
            public DtsDbVehicleConnectorPinsEnumerator(DtsDbVehicleConnectorPinsImpl classList)
            {
                this.m_classList = classList;
                // Starts before the first item, as IEnumerator requires, so the first MoveNext
                // moves to index 0.
                this.m_index = -1;
            }

            /// <summary>
            /// implements IEnumerator::Reset
            /// </summary>
            public void Reset()
            {
                // Returns to the position before the first item; the next MoveNext starts again at
                // index 0.
                this.m_index = -1;
            }

            /// <summary>
            /// implements IEnumerator::Current
            /// </summary>
            public Object Current
            {
                get
                {
                    // Fetches the item from native code on every read instead of caching it.
                    // Before the first MoveNext, -1 casts to 4294967295 as uint.
                    return this.m_classList.GetItemByIndex((uint)this.m_index);
                }
            }

            /// <summary>
            /// implements IEnumerator::MoveNext
            /// </summary>
            /// <returns>bool</returns>
            public bool MoveNext()
            {
                // Increments before the bounds test, so after the last item the index sits at
                // Count and stays past the end on further calls.
                this.m_index++;
                // Widening both sides to long compares the int index with the UInt32 Count without
                // sign or overflow problems, e.g. index 3 against Count 3 ends enumeration.
                if (this.m_index >= (long)this.m_classList.Count)
                {
                    return false;
                }
                return true;
            }
        }

        #endregion internal class DtsDbVehicleConnectorPinsEnumerator
    }
}
