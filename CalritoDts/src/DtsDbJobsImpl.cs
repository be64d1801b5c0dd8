/*
 * Wraps a native collection of database jobs behind its handle. The object is registered with
 * DTS_ObjectMapper on construction and unregistered, with the handle cleared, on Dispose or
 * finalization. Jobs are fetched by index or by name through CSWrap, and the handle and type that
 * come back are mapped to a managed wrapper by createObject. Names returns all job names in one
 * native call. ToList, ToArray and the enumerator walk indexes from 0 to Count-1, making one
 * native lookup per element, and every native error is rethrown as a managed exception.
 */
namespace Calrito.Dts {
    using System;
    using System.Collections;
    using System.Collections.Generic;

    /** class (cs) implementation of (un)managed mapped object
    * - groups to one class the interface implementation and provides the interface>. 
    */
    internal class DtsDbJobsImpl : MappedObject, DtsDbJobs, IEnumerable {
        /** mapped object handle;
         * - saves the parent mapped object handle.
         * @see cs_map_ptr_property
         */
        protected IntPtr m_dtsHandle = IntPtr.Zero;
        /** constructor
         * @param handle: the related to the new object parent mapped object handle.
         */
        public DtsDbJobsImpl(IntPtr handle) {
            Handle = handle;
            // Registration reads Handle, so the handle has to be stored first.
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
            // A zero handle marks the wrapper as already cleaned up, which makes any later cleanup
            // call a no-op.
            if(Handle != IntPtr.Zero) {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }
        /// <summary>
        /// implements IDisposable.Dispose
        /// </summary>
        ~DtsDbJobsImpl() {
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
        public MCDDbJob GetItemByIndex(UInt32 index) {
            ObjectInfo_Struct returnValue = new ObjectInfo_Struct();
            IntPtr exception = CSWrap.CSNIDTS_DtsDbJobs_getItemByIndex(Handle, index, out returnValue);
            if(exception != IntPtr.Zero) {
                throw DTS_ObjectMapper.createException(exception);
            }
            // When the mapped wrapper is not a DtsDbJob, the as-cast yields null.
            return DTS_ObjectMapper.createObject(returnValue.m_handle, returnValue.m_type) as DtsDbJob;
        }
        public MCDDbJob GetItemByName(String name) {
            ObjectInfo_Struct returnValue = new ObjectInfo_Struct();
            // Name matching is done by the native call; only its exception handle is checked here.
            IntPtr exception = CSWrap.CSNIDTS_DtsDbJobs_getItemByName(Handle, name, out returnValue);
            if(exception != IntPtr.Zero) {
                throw DTS_ObjectMapper.createException(exception);
            }
            return DTS_ObjectMapper.createObject(returnValue.m_handle, returnValue.m_type) as DtsDbJob;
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
                // Names are converted from the native string array in one step, after the error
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
        public List<MCDDbJob> ToList() {
            List<MCDDbJob> returnValue = new List<MCDDbJob>();
            // Each loop test calls the native Count again, so Count is read n+1 times for n jobs.
            for(UInt32 i = 0; i < Count; i++) {
                returnValue.Add(GetItemByIndex(i));
            }
            return returnValue;
        }
        /// <summary>
        /// returns all elements of the collection within an array
        /// </summary>
        public MCDDbJob[] ToArray() {
            // The array is allocated from a single Count read; the loop then re-reads Count for
            // its bound.
            MCDDbJob[] returnValue = new MCDDbJob[Count];
            for(UInt32 i = 0; i < Count; i++) {
                returnValue[i] = GetItemByIndex(i);
            }
            return returnValue;
        }
        /// <summary>
        /// returns an enumerator
        /// </summary>
        public IEnumerator GetEnumerator() {
            return new DtsDbJobsEnumerator(this);
        }
        private class DtsDbJobsEnumerator : IEnumerator {
            DtsDbJobsImpl m_classList;
            int m_index;
            public DtsDbJobsEnumerator(DtsDbJobsImpl classList) {
                m_classList = classList;
                m_index = -1;
            }
            public void Reset() {
                m_index = -1;
            }

            public object Current {
                // No item is cached, so each access to Current performs a new native lookup.
                get { return m_classList.GetItemByIndex((UInt32)m_index); }
            }

            public bool MoveNext() {
                // With Count 1 the calls go -1→0 true, then 0→1 false; Reset sets the index back
                // to -1 so iteration can start over.
                m_index++;
                if(m_index >= m_classList.Count) {
                    return false;
                }
                return true;
            }
        }
    }
}
