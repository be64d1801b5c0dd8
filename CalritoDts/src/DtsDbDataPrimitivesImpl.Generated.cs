namespace Calrito.Dts {
    using System;
    using System.Collections.Generic;
    using Calrito.Dts;
    using System.Collections;
    /// <summary>
    /// Proxy for a named native collection of data primitives. Items and Count are fetched through
    /// native calls on every access, and nothing is cached on the managed side.
    /// </summary>
    internal class DtsDbDataPrimitivesImpl : MappedObject, DtsDbDataPrimitives {
        #region general development
        protected IntPtr m_dtsHandle = IntPtr.Zero;
        /// <summary>
        /// Constructor
        /// Creates a mapping proxy object
        /// </summary>
        /// <param name="handle">native handle</param>
        public DtsDbDataPrimitivesImpl(IntPtr handle) {
            // Handle is assigned first because registration reads Handle.
            Handle = handle;
            DTS_ObjectMapper.registerObject(Handle, this);
        }
        /// <summary>
        /// Dispose all native and non-native resources
        /// </summary>
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Dispose all native and non-native resources
        /// </summary>
        /// <param name="disposing">true if called from user code, false when called from garbage collector</param>
        protected virtual void Dispose(bool disposing) {
            //release native resources
            if (Handle != IntPtr.Zero) {
                // The disposing flag is ignored. Zeroing after unregistering makes later Dispose
                // calls skip this block. After Dispose, item lookups and Count still run but pass
                // a zero handle.
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }
        /// <summary>
        /// Destructor 
        /// </summary>
        ~DtsDbDataPrimitivesImpl() {
            Dispose(false);
        }
        /// <summary>
        /// Gets and sets the native Dts object handle
        /// </summary>
        public IntPtr Handle {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }
        #endregion
        /// <summary>
        /// Returns the index-th data primitive.
        /// </summary>
        /// <param name="index">the desired index</param>
        /// <returns>the data primitive</returns>
        public MCDDbDataPrimitive GetItemByIndex(UInt32 index) {
            ObjectInfo_Struct local_result = new ObjectInfo_Struct();
            // There is no range check here. The index goes to the native call unchanged, and any
            // failure comes back as CSError.
            IntPtr CSError = CSWrap.CSNIDTS_DtsDbDataPrimitives_getItemByIndex(Handle, index, out local_result);
            if (CSError != IntPtr.Zero) {
                throw DTS_ObjectMapper.createException(CSError);
            }
            // The as cast yields null when the mapped proxy is not a DtsDbDataPrimitive.
            return (DTS_ObjectMapper.createObject(local_result.m_handle, local_result.m_type) as DtsDbDataPrimitive);
        }
        /// <summary>
        /// Returns a data primitive by name
        /// </summary>
        /// <param name="name">object name</param>
        /// <returns>the data primitive</returns>
        public MCDDbDataPrimitive GetItemByName(string name) {
            ObjectInfo_Struct local_result = new ObjectInfo_Struct();
            IntPtr CSError = CSWrap.CSNIDTS_DtsDbDataPrimitives_getItemByName(Handle, name, out local_result);
            if (CSError != IntPtr.Zero) {
                throw DTS_ObjectMapper.createException(CSError);
            }
            return (DTS_ObjectMapper.createObject(local_result.m_handle, local_result.m_type) as DtsDbDataPrimitive);
        }
        /// <summary>
        /// Gets the names of all the objects contained in a collection
        /// </summary>
        /// <returns>
        /// the object names
        /// An empty array will be returned in case there is no object.
        /// </returns>
        public string[] Names {
            get {
                StringArray_Struct local_result = new StringArray_Struct();
                IntPtr CSError = CSWrap.CSNIDTS_DtsNamedCollection_getNames(Handle, out local_result);
                if (CSError != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(CSError);
                }
                // This is documented to yield an empty array, not null, when the collection holds
                // no objects.
                return local_result.ToStringArray();
            }
        }
        /// <summary>
        /// Gets the number of objects in a collection
        /// </summary>
        public UInt32 Count {
            get {
                UInt32 local_result;
                IntPtr CSError = CSWrap.CSNIDTS_DtsCollection_getCount(Handle, out local_result);
                if (CSError != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(CSError);
                }
                return local_result;
            }
        }
        /// <summary>
        /// Returns the index-th object.
        /// </summary>
        /// <param name="index">the desired index</param>
        /// <returns>the MCDObject</returns>
        public MCDObject GetObjectItemByIndex(UInt32 index) {
            ObjectInfo_Struct local_result = new ObjectInfo_Struct();
            IntPtr CSError = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(Handle, index, out local_result);
            if (CSError != IntPtr.Zero) {
                throw DTS_ObjectMapper.createException(CSError);
            }
            return (DTS_ObjectMapper.createObject(local_result.m_handle, local_result.m_type) as DtsObject);
        }
        /// <summary>
        /// Gets the type of an object
        /// </summary>
        public MCDObjectType ObjectType {
            get {
                MCDObjectType local_result;
                IntPtr CSError = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out local_result);
                if (CSError != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(CSError);
                }
                return local_result;
            }
        }
        /// <summary>
        /// Gets the unique numeric identifier of an object
        /// </summary>
        public UInt32 ObjectID {
            get {
                UInt32 local_result;
                IntPtr CSError = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out local_result);
                if (CSError != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(CSError);
                }
                return local_result;
            }
        }
        /// <summary>
        /// Return all collection members as a generic collection
        /// </summary>
        /// <returns>members list</returns>
        public List<MCDDbDataPrimitive> ToList() {
            List<MCDDbDataPrimitive> resultList = new List<MCDDbDataPrimitive>();
            // Count is a native call and is read again on every pass. Copying n items therefore
            // costs n + 1 Count calls plus n item calls.
            for (UInt32 i = 0; i < Count; i++) {
                resultList.Add(GetItemByIndex(i));
            }
            return resultList;
        }
        /// <summary>
        /// Return all collection members as a generic array
        /// </summary>
        /// <returns>members list</returns>
        public MCDDbDataPrimitive[] ToArray() {
            // The array is sized from one Count read, but the loop reads Count again each pass.
            // The collection must keep its size during the copy.
            MCDDbDataPrimitive[] resultList = new MCDDbDataPrimitive[Count];
            for (UInt32 i = 0; i < Count; i++) {
                resultList[i] = GetItemByIndex(i);
            }
            return resultList;
        }
        /// <summary>
        /// GetEnumerator
        /// </summary>
        /// <returns>enumerator</returns>
        public IEnumerator GetEnumerator() {
            	return new DtsDbDataPrimitivesEnumerator(this);
        }
        /// <summary>
        /// DtsDbDataPrimitivesEnumerator
        /// </summary> 
        private class DtsDbDataPrimitivesEnumerator : IEnumerator {
            private DtsDbDataPrimitivesImpl m_classList;
            /// <summary>
            /// The index starts at -1 so the first MoveNext moves to index 0.
            /// </summary>
            private int m_index;
            public DtsDbDataPrimitivesEnumerator(DtsDbDataPrimitivesImpl classList) {
                m_classList = classList;
                m_index = -1;
            }
            public void Reset() {
                m_index = -1;
            }
            public object Current {
                get {
                    // There is no guard here. Before the first MoveNext, -1 cast to UInt32 becomes
                    // 4294967295 and goes to the native call. Each read fetches the item again.
                    return m_classList.GetItemByIndex((UInt32)m_index);
                }
            }
            public bool MoveNext() {
                m_index++;
                // Comparing as long keeps the int index and UInt32 Count from wrapping. With Count
                // 3, MoveNext returns true at 0, 1 and 2 and false at 3. Count is re-read on each
                // step.
                if (m_index >= (long)m_classList.Count) return false;
                return true;
            }
        }
    }
}
