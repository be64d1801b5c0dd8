/*
 * Gives managed access to a native collection of license info objects through its handle. Items
 * can be fetched by index, copied into a List or array, or enumerated. The constructor registers
 * the wrapper with DTS_ObjectMapper under its handle, and Dispose removes that entry. Every CSWrap
 * call here returns an error pointer that is checked before its output is used. A non-zero pointer
 * becomes an exception built by the mapper. Counts and items are queried from the native side on
 * each access, not stored.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Calrito.Dts
{
    class DtsLicenseInfosImpl : MappedObject, DtsLicenseInfos
    {
        #region Constructors
        /// <summary>
        /// The handle must be set first, because registerObject is keyed by it.
        /// </summary>
        public DtsLicenseInfosImpl( System.IntPtr handle )
        {
            Handle = handle;
            DTS_ObjectMapper.registerObject(Handle, this);
        }
        #endregion
        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// After unregistering, Handle is set to zero. A second Dispose, or the finalizer, then
        /// skips the block instead of unregistering twice.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (Handle != System.IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = System.IntPtr.Zero;
            }
        }

        ~DtsLicenseInfosImpl()
        {
            Dispose(false);
        }

        #endregion
        
        #region MappedObject Members
        
        /// <summary>
        /// Holds the native handle. It is zero before construction finishes and after disposal.
        /// </summary>
        protected IntPtr m_dtsHandle = System.IntPtr.Zero;
        public IntPtr Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }
        
        #endregion
        #region DtsLicenseInfos Members

        public DtsLicenseInfo GetItemByIndex(uint index)
        {
            // objInfo receives the native item's handle and type, which createObject needs to
            // produce the right wrapper. Because of the as cast, a created object that is not a
            // DtsLicenseInfo comes back as null.
            ObjectInfo_Struct objInfo = new ObjectInfo_Struct();
            System.IntPtr err = CSWrap.CSNIDTS_DtsLicenseInfos_getItemByIndex(Handle, index, out objInfo);
            if (err != System.IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(err);
            }
            
            return DTS_ObjectMapper.createObject(objInfo.m_handle, objInfo.m_type) as DtsLicenseInfo;
        }
        #endregion
       
        #region DtsCollection Members

        public uint Count
        {
            get
            {
                uint val;
                // No cached value: each read is a separate native call, so it always reflects the
                // current native count.
                System.IntPtr err = CSWrap.CSNIDTS_DtsCollection_getCount(Handle, out val);
                if (err != System.IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(err);
                }
                return val;
            }
        }

        public MCDObject GetObjectItemByIndex(uint index)
        {
            ObjectInfo_Struct objInfo = new ObjectInfo_Struct();
            // Goes through the shared collection call and returns the result as DtsObject, or null
            // if the cast fails.
            System.IntPtr err = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(Handle, index, out objInfo);
            if (err != System.IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(err);
            }
            
            return DTS_ObjectMapper.createObject(objInfo.m_handle, objInfo.m_type) as DtsObject;
        }

        #endregion
        #region DtsObject Members

        public MCDObjectType ObjectType
        {
            get {
                MCDObjectType val;
                System.IntPtr err = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out val);
                if (err != System.IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(err);
                }
                return val;
            }
        }

        public uint ObjectID
        {
            get
            {
                uint val;
                System.IntPtr err = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out val);
                if (err != System.IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(err);
                }
                return val;
            }
        }

        #endregion
        
        /// <summary>
        /// The cursor begins at -1, before the first element, as IEnumerator expects.
        /// </summary>
        private class DtsLicenseInfosEnumerator : IEnumerator
        {

            private DtsLicenseInfosImpl m_classList;
            private int m_index;
            public DtsLicenseInfosEnumerator(DtsLicenseInfosImpl classList)
            {
                m_classList = classList;
                m_index = -1;
            }
            #region IEnumerator Members
            
            public void Reset()
            {
                m_index = -1;
            }


            public object Current
            {
                // The item is fetched again on each read rather than stored when MoveNext runs.
                get { return m_classList.GetItemByIndex((uint)m_index); }
            }


            public bool MoveNext()
            {
                // Advancing first and then testing against a freshly read Count means that an
                // empty collection returns false on the first call (index 0 is not below 0).
                m_index ++;

                if ( m_index >= m_classList.Count)
                {
                    return false;
                }
                return true;
            }

            #endregion
        }
        #region Utility Members
        
        public System.Collections.Generic.List<DtsLicenseInfo> ToList()
        {
            System.Collections.Generic.List<DtsLicenseInfo> objs = new System.Collections.Generic.List<DtsLicenseInfo>();
            // Count is re-read on each iteration, so a list of n items costs n+1 count queries.
            for (uint i = 0; i < Count; i++)
            {
                objs.Add(GetItemByIndex(i));
            }
            return objs;
        }
        
        public DtsLicenseInfo[] ToArray()
        {
            // One Count read fixes the array length, and the loop condition reads it again on each
            // pass.
            DtsLicenseInfo[] objs = new DtsLicenseInfo[Count];
            for (uint i = 0; i < Count; i++)
            {
                objs[i] = GetItemByIndex(i);
            }
            return objs;
        }
        
        #endregion
        
        #region IEnumerable Members

        /// <summary>
        /// Every call creates an independent enumerator, so two foreach loops over the same
        /// collection do not share a position.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            return new DtsLicenseInfosEnumerator(this);           
        }

        #endregion
    }
}
