/*
 * Wraps a native collection of database item values behind its handle. The constructor registers
 * the wrapper with DTS_ObjectMapper, and disposal unregisters it and zeroes the handle. Items can
 * be looked up by index, by string key, or by a physical constant value whose own handle is passed
 * to the native side. Each lookup turns the returned handle-and-type pair into a wrapper through
 * createObject. Count drives ToList, ToArray and the nested enumerator, and each native failure is
 * rethrown as a managed exception.
 */
namespace Calrito.Dts {
    using System;
    using System.Collections;
    using System.Collections.Generic;

    /** class (cs) implementation of (un)managed mapped object
    * - groups to one class the interface implementation and provides the interface>. 
    */
    internal class DtsDbItemValuesImpl : MappedObject, DtsDbItemValues, IEnumerable {
        /** mapped object handle;
         * - saves the parent mapped object handle.
         * @see cs_map_ptr_property
         */
        protected IntPtr m_dtsHandle = IntPtr.Zero;
        /** constructor
         * @param handle: the related to the new object parent mapped object handle.
         */
        public DtsDbItemValuesImpl(IntPtr handle) {
            Handle = handle;
            // Registration must follow the assignment above because it is passed the Handle
            // property.
            DTS_ObjectMapper.registerObject(Handle, this);
        }
        /// <summary>
        /// implements IDisposable.Dispose
        /// </summary>
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// implements IDisposable.Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(Boolean disposing) {
            // The zero check plus the reset below keep unregistration to a single pass, whichever
            // of Dispose or the finalizer comes first.
            if(Handle != IntPtr.Zero) {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }
        /// <summary>
        /// implements IDisposable.Dispose
        /// </summary>
        ~DtsDbItemValuesImpl() {
            Dispose(false);
        }
        /** mapped object handle;
         * - saves the parent mapped object handle.
         * @see cs_map_ptr_property
         */
        public IntPtr Handle {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }
        public MCDDbItemValue GetItemByIndex(UInt32 index) {
            ObjectInfo_Struct returnValue = new ObjectInfo_Struct();
            IntPtr exception = CSWrap.CSNIDTS_DtsDbItemValues_getItemByIndex(Handle, index, out returnValue);
            if(exception != IntPtr.Zero) {
                throw DTS_ObjectMapper.createException(exception);
            }
            // The as-cast gives null, rather than an exception, when createObject returns
            // something other than a DtsDbItemValue.
            return DTS_ObjectMapper.createObject(returnValue.m_handle, returnValue.m_type) as DtsDbItemValue;
        }
        public MCDDbItemValue GetItemByKey(String key) {
            ObjectInfo_Struct returnValue = new ObjectInfo_Struct();
            // The key string goes straight to the native lookup; this wrapper adds no checks of
            // its own.
            IntPtr exception = CSWrap.CSNIDTS_DtsDbItemValues_getItemByKey(Handle, key, out returnValue);
            if(exception != IntPtr.Zero) {
                throw DTS_ObjectMapper.createException(exception);
            }
            return DTS_ObjectMapper.createObject(returnValue.m_handle, returnValue.m_type) as DtsDbItemValue;
        }
        public MCDDbItemValue GetItemByPhysicalConstantValue(MCDValue physicalConstantValue) {
            ObjectInfo_Struct returnValue = new ObjectInfo_Struct();
            // The argument is viewed as a MappedObject and handed to getHandle, so only its native
            // handle crosses to the native call; a value that is not a MappedObject reaches
            // getHandle as null.
            IntPtr exception = CSWrap.CSNIDTS_DtsDbItemValues_getItemByPhysicalConstantValue(Handle, DTS_ObjectMapper.getHandle(physicalConstantValue as MappedObject), out returnValue);
            if(exception != IntPtr.Zero) {
                throw DTS_ObjectMapper.createException(exception);
            }
            return DTS_ObjectMapper.createObject(returnValue.m_handle, returnValue.m_type) as DtsDbItemValue;
        }
        /** <Count> of .
         * @see IDtsCollection#Count
         */
        public UInt32 Count {
            get {
                UInt32 returnValue;
                IntPtr exception = CSWrap.CSNIDTS_DtsCollection_getCount(Handle, out returnValue);
                if(exception != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(exception);
                }
                return returnValue;
            }
        }
        /// <summary>
        /// returns the list object at the given position
        /// </summary>
        public MCDObject GetObjectItemByIndex(UInt32 index) {
            ObjectInfo_Struct returnValue = new ObjectInfo_Struct();
            IntPtr exception = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(Handle, index, out returnValue);
            if(exception != IntPtr.Zero) {
                throw DTS_ObjectMapper.createException(exception);
            }
            // This is the generic collection lookup, cast to DtsObject rather than to the
            // item-value type.
            return DTS_ObjectMapper.createObject(returnValue.m_handle, returnValue.m_type) as DtsObject;
        }
        /** <ObjectType> of .
         * @see IDtsObject#ObjectType
         */
        public MCDObjectType ObjectType {
            get {
                MCDObjectType returnValue;
                IntPtr exception = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out returnValue);
                if(exception != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(exception);
                }
                return returnValue;
            }
        }
        /** <ObjectID> of .
         * @see IDtsObject#ObjectID
         */
        public UInt32 ObjectID {
            get {
                UInt32 returnValue;
                IntPtr exception = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out returnValue);
                if(exception != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(exception);
                }
                return returnValue;
            }
        }
        /// <summary>
        /// returns all elements of the collection within a list
        /// </summary>
        public List<MCDDbItemValue> ToList() {
            List<MCDDbItemValue> returnValue = new List<MCDDbItemValue>();
            // Count is re-queried on each loop test; for 3 items the loop makes 4 Count calls and
            // 3 GetItemByIndex calls.
            for(UInt32 i = 0; i < Count; i++) {
                returnValue.Add(GetItemByIndex(i));
            }
            return returnValue;
        }
        /// <summary>
        /// returns all elements of the collection within an array
        /// </summary>
        public MCDDbItemValue[] ToArray() {
            // The array length comes from one Count read taken before the loop starts.
            MCDDbItemValue[] returnValue = new MCDDbItemValue[Count];
            for(UInt32 i = 0; i < Count; i++) {
                returnValue[i] = GetItemByIndex(i);
            }
            return returnValue;
        }
        /// <summary>
        /// returns an enumerator
        /// </summary>
        public IEnumerator GetEnumerator() {
            // Every call creates a new enumerator that starts before the first item.
            return new DtsDbItemValuesEnumerator(this);
        }
        private class DtsDbItemValuesEnumerator : IEnumerator {
            DtsDbItemValuesImpl m_classList;
            int m_index;
            public DtsDbItemValuesEnumerator(DtsDbItemValuesImpl classList) {
                m_classList = classList;
                m_index = -1;
            }
            public void Reset() {
                m_index = -1;
            }

            public object Current {
                // Every read of Current makes a fresh native fetch through GetItemByIndex at the
                // current index.
                get { return m_classList.GetItemByIndex((UInt32)m_index); }
            }

            public bool MoveNext() {
                // The index is incremented before the check, so the first call moves from -1 to 0.
                // With Count 0, the first MoveNext already returns false.
                m_index++;
                if(m_index >= m_classList.Count) {
                    return false;
                }
                return true;
            }
        }
    }
}
