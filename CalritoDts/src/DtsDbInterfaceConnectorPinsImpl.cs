/*
 * Wraps a native collection of connector-pin database objects behind its handle, with the same
 * register-on-construct and unregister-on-dispose lifecycle as the single-pin wrapper. Items are
 * fetched by index or name: the native call fills an ObjectInfo_Struct with a handle and a type,
 * and DTS_ObjectMapper.createObject turns that pair into a managed wrapper. ToList, ToArray and
 * the nested enumerator are all built on Count and GetItemByIndex, so every element read is a
 * separate native call. A nonzero exception handle from any native call is rethrown as a managed
 * exception.
 */
namespace Calrito.Dts {
    using System;
    using System.Collections;
    using System.Collections.Generic;

    /** class (cs) implementation of (un)managed mapped object
    * - groups to one class the interface implementation and provides the interface>. 
    */
    internal class DtsDbInterfaceConnectorPinsImpl : MappedObject, DtsDbInterfaceConnectorPins, IEnumerable {
        /** mapped object handle;
         * - saves the parent mapped object handle.
         * @see cs_map_ptr_property
         */
        protected IntPtr m_dtsHandle = IntPtr.Zero;
        /** constructor
         * @param handle: the related to the new object parent mapped object handle.
         */
        public DtsDbInterfaceConnectorPinsImpl(IntPtr handle) {
            Handle = handle;
            // The handle is stored before registration because registerObject reads it through the
            // Handle property.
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
            // After the first cleanup the handle is zero, so repeated Dispose calls and the
            // finalizer do nothing further.
            if(Handle != IntPtr.Zero) {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }
        /// <summary>
        /// implements IDisposable.Dispose
        /// </summary>
        ~DtsDbInterfaceConnectorPinsImpl() {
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
        public MCDDbInterfaceConnectorPin GetItemByIndex(UInt32 index) {
            // The struct receives both a handle and a type code, because createObject needs both
            // to build the right wrapper.
            ObjectInfo_Struct returnValue = new ObjectInfo_Struct();
            IntPtr exception = CSWrap.CSNIDTS_DtsDbInterfaceConnectorPins_getItemByIndex(Handle, index, out returnValue);
            if(exception != IntPtr.Zero) {
                throw DTS_ObjectMapper.createException(exception);
            }
            // createObject picks the wrapper from the handle and type; the as-cast yields null,
            // rather than throwing, when that wrapper is not a DtsDbInterfaceConnectorPin.
            return DTS_ObjectMapper.createObject(returnValue.m_handle, returnValue.m_type) as DtsDbInterfaceConnectorPin;
        }
        public MCDDbInterfaceConnectorPin GetItemByName(String name) {
            ObjectInfo_Struct returnValue = new ObjectInfo_Struct();
            // Matching by name happens entirely on the native side; this wrapper only checks the
            // returned exception handle.
            IntPtr exception = CSWrap.CSNIDTS_DtsDbInterfaceConnectorPins_getItemByName(Handle, name, out returnValue);
            if(exception != IntPtr.Zero) {
                throw DTS_ObjectMapper.createException(exception);
            }
            return DTS_ObjectMapper.createObject(returnValue.m_handle, returnValue.m_type) as DtsDbInterfaceConnectorPin;
        }
        /** <Names> of .
         * @see IDtsNamedCollection#Names
         */
        public String[] Names {
            get {
                StringArray_Struct returnValue = new StringArray_Struct();
                IntPtr exception = CSWrap.CSNIDTS_DtsNamedCollection_getNames(Handle, out returnValue);
                if(exception != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(exception);
                }
                // The native string array is converted with ToStringArray only after the error
                // check.
                return returnValue.ToStringArray();
            }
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
            // This uses the generic collection entry point and casts to DtsObject, so any mapped
            // object type passes; a wrapper that is not a DtsObject comes back as null.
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
        public List<MCDDbInterfaceConnectorPin> ToList() {
            List<MCDDbInterfaceConnectorPin> returnValue = new List<MCDDbInterfaceConnectorPin>();
            // Count is a native call that is re-read on every loop test, so n items cost n+1 Count
            // calls plus n item calls; for Count 3 that is 4 and 3.
            for(UInt32 i = 0; i < Count; i++) {
                returnValue.Add(GetItemByIndex(i));
            }
            return returnValue;
        }
        /// <summary>
        /// returns all elements of the collection within an array
        /// </summary>
        public MCDDbInterfaceConnectorPin[] ToArray() {
            // The array is sized from a single Count read, and the loop condition reads Count
            // again on each pass.
            MCDDbInterfaceConnectorPin[] returnValue = new MCDDbInterfaceConnectorPin[Count];
            for(UInt32 i = 0; i < Count; i++) {
                returnValue[i] = GetItemByIndex(i);
            }
            return returnValue;
        }
        /// <summary>
        /// returns an enumerator
        /// </summary>
        public IEnumerator GetEnumerator() {
            // Each call returns a fresh enumerator positioned before the first item, so separate
            // foreach loops do not share a position.
            return new DtsDbInterfaceConnectorPinsEnumerator(this);
        }
        private class DtsDbInterfaceConnectorPinsEnumerator : IEnumerator {
            DtsDbInterfaceConnectorPinsImpl m_classList;
            int m_index;
            public DtsDbInterfaceConnectorPinsEnumerator(DtsDbInterfaceConnectorPinsImpl classList) {
                m_classList = classList;
                // An index of -1 means no item is current until the first MoveNext; valid
                // positions run from 0 to Count-1.
                m_index = -1;
            }
            public void Reset() {
                // Reset only rewinds the index; nothing is cached, so there is nothing else to
                // clear.
                m_index = -1;
            }

            public object Current {
                // Current is not cached: each read calls GetItemByIndex again, which means another
                // native lookup and another createObject call.
                get { return m_classList.GetItemByIndex((UInt32)m_index); }
            }

            public bool MoveNext() {
                // The index is advanced first and then compared with the live Count. With Count 2
                // the calls go -1→0 true, 0→1 true, 1→2 false. Later calls keep incrementing and
                // keep returning false.
                m_index++;
                // The int index and the UInt32 Count are compared after both are widened to long.
                if(m_index >= m_classList.Count) {
                    return false;
                }
                return true;
            }
        }
    }
}
