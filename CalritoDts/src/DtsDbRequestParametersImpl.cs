/*
 * Wraps a native collection of database request parameters behind a handle and exposes it as
 * managed objects. Every accessor passes the handle to a CSWrap function and treats a non-zero
 * returned pointer as an error, which DTS_ObjectMapper turns into an exception that is thrown. On
 * success, returned handle and type pairs are mapped to managed objects. The constructor registers
 * the instance with the mapper and Dispose unregisters it, so the handle must stay valid in
 * between. ToList, ToArray and the enumerator are all built on Count and GetItemByIndex.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Calrito.Dts
{
    #region Class DtsDbRequestParametersImpl

    internal class DtsDbRequestParametersImpl : MappedObject, DtsDbRequestParameters
    {
        /// <summary>
        /// Stays IntPtr.Zero until the constructor runs and is reset to zero on dispose, which
        /// marks the wrapper as released.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        public DtsDbRequestParametersImpl(IntPtr handle)
        {
            Handle = handle;
            // Registers this wrapper under its handle so the mapper can find it again for that
            // handle.
            DTS_ObjectMapper.registerObject(this.Handle, this);
        }

        #region IDisposable

        public void Dispose()
        {
            Dispose(true);
            // Dispose(true) has already unregistered the handle, so the finalizer is not needed.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Zeroing the handle after unregistering makes a second Dispose, or a finalizer run
            // after Dispose, do nothing.
            if (this.Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(this.Handle);
                this.Handle = IntPtr.Zero;
            }
        }

        ~DtsDbRequestParametersImpl()
        {
            // Takes the same unregister path as Dispose, because Dispose(bool) does not branch on
            // disposing.
            Dispose(false);
        }
        #endregion

        #region Properties

        public IntPtr Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }
        #endregion 

        #region DtsDbRequestParameters Members

        public MCDDbRequestParameter GetItemByIndex(UInt32 index)
        {

            ObjectInfo_Struct structure = new ObjectInfo_Struct();

            // The native call fills structure with the item's handle and type, and signals failure
            // only through the returned pointer.
            IntPtr result = CSWrap.CSNIDTS_DtsDbRequestParameters_getItemByIndex(this.Handle, index, out structure);

            if (result != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(result);
            }

            // The mapper builds an object from the native handle and type; the as cast yields null
            // if that object is not a DtsDbRequestParameter.
            return DTS_ObjectMapper.createObject(structure.m_handle, structure.m_type) as DtsDbRequestParameter;
        }

        public MCDDbRequestParameter GetItemByName(String name)
        {

            ObjectInfo_Struct structure = new ObjectInfo_Struct();

            // Same pattern as GetItemByIndex, but looks the item up by its name.
            IntPtr result = CSWrap.CSNIDTS_DtsDbRequestParameters_getItemByName(this.Handle, name, out structure);

            if (result != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(result);
            }

            return DTS_ObjectMapper.createObject(structure.m_handle, structure.m_type) as DtsDbRequestParameter;
        }
        #endregion

        #region DtsNamedCollection Members

        public String[] Names
        {
            get
            {
                StringArray_Struct structure = new StringArray_Struct();

                IntPtr result = CSWrap.CSNIDTS_DtsNamedCollection_getNames(this.Handle, out structure);

                if (result != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(result);
                }

                // Converts the native string array into a managed String[].
                return structure.ToStringArray();
            }
        }
        #endregion 

        #region DtsCollection Members

        public UInt32 Count
        {
            get
            {
                UInt32 count;

                // Each read of Count is a separate native call; nothing is cached.
                IntPtr result = CSWrap.CSNIDTS_DtsCollection_getCount(this.Handle, out count);

                if (result != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(result);
                }

                return count;
            }
        }

        public MCDObject GetObjectItemByIndex(UInt32 index)
        {

            ObjectInfo_Struct structure = new ObjectInfo_Struct();

            IntPtr result = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(this.Handle, index, out structure);

            if (result != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(result);
            }

            // Returns the item as the general DtsObject type rather than as a request parameter.
            return DTS_ObjectMapper.createObject(structure.m_handle, structure.m_type) as DtsObject;
        }
        #endregion

        #region DtsObject Members

        public MCDObjectType ObjectType
        {
            get
            {
                MCDObjectType type;

                IntPtr result = CSWrap.CSNIDTS_DtsObject_getObjectType(this.Handle, out type);

                if (result != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(result);
                }

                return type;
            }
        }

        public UInt32 ObjectID
        {
            get
            {
                UInt32 id;

                IntPtr result = CSWrap.CSNIDTS_DtsObject_getObjectID(this.Handle, out id);

                if (result != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(result);
                }

                return id;
            }
        }
        #endregion

        #region Collection Extensions
        public List<MCDDbRequestParameter> ToList()
        {
            List<MCDDbRequestParameter> arrlist = new List<MCDDbRequestParameter>();

            // The loop test reads Count on every pass, so each iteration makes one native count
            // call plus one item call.
            for (UInt32 i = 0; i < this.Count; i++)
            {
                arrlist.Add(this.GetItemByIndex(i));
            }

            return arrlist;
        }

        public MCDDbRequestParameter[] ToArray()
        {
            // Count is read once here to size the array and again at each loop test below.
            MCDDbRequestParameter[] arr = new MCDDbRequestParameter[this.Count];

            for (UInt32 i = 0; i < this.Count; i++)
            {
                arr[i] = this.GetItemByIndex(i);
            }

            return arr;
        }
        #endregion

        #region IEnumerable
        public IEnumerator GetEnumerator()
        {
            // Each call returns a new enumerator positioned before the first item.
            return new DtsDbRequestParametersEnumerator(this);
        }
        #endregion

        #region Class DtsDbRequestParametersEnumerator
        private class DtsDbRequestParametersEnumerator : IEnumerator
        {
            private DtsDbRequestParametersImpl m_classList;
            private int m_index;

            public DtsDbRequestParametersEnumerator(DtsDbRequestParametersImpl classList)
            {
                m_classList = classList;
                // Starting at -1 lets the first MoveNext move to index 0.
                m_index = -1;
            }

            public void Reset()
            {
                m_index = -1;
            }

            public Object Current
            {
                // Fetches the item from native code on every read, so two reads of Current return
                // two separate lookups.
                get { return m_classList.GetItemByIndex((uint)m_index); }
            }

            public bool MoveNext()
            {

                // The index is incremented before it is checked. For example, with Count 2,
                // successive calls return true at 0, true at 1 and false at 2.
                m_index = m_index + 1;

                if (m_index >= m_classList.Count)
                {
                    return false;
                }

                return true;
            }
        }
        #endregion
    }
    #endregion
}
