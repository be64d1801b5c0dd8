/*
 * Wraps a native collection of table parameters and exposes lookup by index, key and name, a
 * count, a name list and non-generic enumeration. It follows the same handle lifecycle as the
 * single-parameter wrapper: it registers with DTS_ObjectMapper at construction and is unregistered
 * and zeroed by Dispose or the finalizer. No items are stored managed-side; GetItemByIndex,
 * ToList, ToArray and the enumerator each fetch elements through native calls bounded by Count.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Calrito.Dts
{
    internal class DtsDbTableParametersImpl :
        MappedObject,
        DtsDbTableParameters
    {
        /// <summary>
        /// Native collection handle; zero after Dispose, and the setter does not touch the mapper
        /// registration.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;
        
        public IntPtr Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }
        
        public DtsDbTableParametersImpl(IntPtr handle)
        {
            Handle = handle;
            DTS_ObjectMapper.registerObject(Handle, this);
        }
        
        #region IDispose-Impl
        
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Clears the registration once; afterwards Handle is zero, so repeated Dispose calls do
        /// nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }
        
        ~DtsDbTableParametersImpl()
        {
            Dispose(false);
        }

        #endregion
        
        #region List class

        /// <summary>
        /// Index-based cursor over the owning collection; it reads elements lazily through
        /// GetItemByIndex instead of copying them.
        /// </summary>
        private class DtsDbTableParametersEnumerator : IEnumerator
        {
            private DtsDbTableParametersImpl m_classList;
            private int m_index;
            
            public DtsDbTableParametersEnumerator(DtsDbTableParametersImpl classList)
            {
                m_classList = classList;
                // Starts before the first element, as IEnumerator requires; Reset restores the
                // same state.
                m_index = -1;
            }
            
            public void Reset()
            {
                m_index = -1;
            }
            
            public object Current
            {
                // Current fetches the element anew on each access, so reading it twice makes two
                // native calls.
                get { return m_classList.GetItemByIndex((uint)m_index); }
            }
            
            /// <summary>
            /// Comparing the int index with the uint Count is done in long, so there is no sign
            /// wraparound. With Count 3, MoveNext returns true at 0, 1 and 2 and false at 3, and
            /// Count is re-read on every call.
            /// </summary>
            public bool MoveNext()
            {
                m_index++;
                if (m_index >= m_classList.Count) { return false; }
                return true;
            }
        }
        
        #endregion

        #region DtsDbTableParameters Members
        
        
        /// <summary>
        /// The index goes straight to the native layer; there is no managed range check against
        /// Count.
        /// </summary>
        public MCDDbTableParameter GetItemByIndex(uint index)
        {
            ObjectInfo_Struct retVal__ = new ObjectInfo_Struct();
            IntPtr error__ = CSWrap.CSNIDTS_DtsDbTableParameters_getItemByIndex(Handle, index, out retVal__);
            if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
            return DTS_ObjectMapper.createObject(retVal__.m_handle, retVal__.m_type) as DtsDbTableParameter;
        }

 
        /// <summary>
        /// key crosses by handle via getHandle; a key not built on MappedObject arrives there as
        /// null.
        /// </summary>
        public MCDDbTableParameter GetItemByKey(MCDValue key)
        {
            ObjectInfo_Struct retVal__ = new ObjectInfo_Struct();
            IntPtr error__ = CSWrap.CSNIDTS_DtsDbTableParameters_getItemByKey(Handle, DTS_ObjectMapper.getHandle(key as MappedObject), out retVal__);
            if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
            return DTS_ObjectMapper.createObject(retVal__.m_handle, retVal__.m_type) as DtsDbTableParameter;
        }       

        public MCDDbTableParameter GetItemByName(string name)
        {
            ObjectInfo_Struct retVal__ = new ObjectInfo_Struct();
            IntPtr error__ = CSWrap.CSNIDTS_DtsDbTableParameters_getItemByName(Handle, name, out retVal__);
            if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
            return DTS_ObjectMapper.createObject(retVal__.m_handle, retVal__.m_type) as DtsDbTableParameter;
        }

        #endregion

        #region DtsNamedCollection Members
        
        /// <summary>
        /// The native layer fills a StringArray_Struct, which ToStringArray converts to a managed
        /// array.
        /// </summary>
        public string[] Names
        {
            get {
                StringArray_Struct retVal__ = new StringArray_Struct();
                IntPtr error__ = CSWrap.CSNIDTS_DtsNamedCollection_getNames(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return retVal__.ToStringArray();
            }
        }

        #endregion

        #region DtsCollection Members
        
        public uint Count
        {
            get {
                uint retVal__;
                IntPtr error__ = CSWrap.CSNIDTS_DtsCollection_getCount(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return retVal__;
            }
        }

        /// <summary>
        /// Untyped access through the generic collection entry point; the as-cast to DtsObject
        /// replaces the table-parameter cast.
        /// </summary>
        public MCDObject GetObjectItemByIndex(uint index)
        {
            ObjectInfo_Struct retVal__ = new ObjectInfo_Struct();
            IntPtr error__ = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(Handle, index, out retVal__);
            if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
            return DTS_ObjectMapper.createObject(retVal__.m_handle, retVal__.m_type) as DtsObject;
        }
        #endregion

        #region DtsObject Members
        
        public MCDObjectType ObjectType
        {
            get {
                MCDObjectType retVal__;
                IntPtr error__ = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return retVal__;
            }
        }
        
        public uint ObjectID
        {
            get {
                uint retVal__;
                IntPtr error__ = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return retVal__;
            }
        }
        #endregion

        #region To List
        /// <summary>
        /// Count is re-read on each loop test, so three items cost four Count reads and three item
        /// fetches.
        /// </summary>
        public List<MCDDbTableParameter> ToList()
        {
            List<MCDDbTableParameter> retVal__ = new List<MCDDbTableParameter>();
            for (uint i = 0; i < Count; i++) { retVal__.Add(GetItemByIndex(i)); }
            return retVal__;
        }
        
        /// <summary>
        /// The array is sized from one Count read, while the loop bound reads Count again on every
        /// test.
        /// </summary>
        public MCDDbTableParameter[] ToArray()
        {
            MCDDbTableParameter[] retVal__ = new MCDDbTableParameter[Count];
            for (uint i = 0; i < Count; i++) { retVal__[i] = GetItemByIndex(i); }
            return retVal__;
        }
        #endregion
        
        /// <summary>
        /// Each call returns a new, independent cursor positioned before the first element.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return new DtsDbTableParametersImpl.DtsDbTableParametersEnumerator(this);
        }
    }
}
