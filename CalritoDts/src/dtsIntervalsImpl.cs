/*
 * Wraps a native collection of interval objects, addressed by a handle, so C# code can read it by
 * index, copy it into a list or array, or walk it with foreach. The constructor registers the
 * handle with DTS_ObjectMapper and Dispose unregisters it, so the mapper can find this wrapper
 * while the handle is live. Each accessor passes Handle to a CSWrap function that returns an error
 * pointer. A non-zero pointer is turned into an exception by the mapper and thrown. Nothing is
 * cached: every read, Count included, goes back to the native side.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Calrito.Dts
{
    class DtsIntervalsImpl : MappedObject, DtsIntervals
    {
        #region Constructors
        /// <summary>
        /// The mapper entry is keyed by Handle, so the handle is stored before it is registered.
        /// </summary>
        public DtsIntervalsImpl( System.IntPtr handle )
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
        /// Zeroing Handle after unregistering makes a repeated call do nothing. After disposal,
        /// every accessor passes IntPtr.Zero to its native call.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (Handle != System.IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = System.IntPtr.Zero;
            }
        }

        ~DtsIntervalsImpl()
        {
            Dispose(false);
        }

        #endregion
        
        #region MappedObject Members
        
        /// <summary>
        /// Backing store for Handle. It stays IntPtr.Zero until the constructor sets it and returns
        /// to zero on disposal.
        /// </summary>
        protected IntPtr m_dtsHandle = System.IntPtr.Zero;
        public IntPtr Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }
        
        #endregion
        #region DtsIntervals Members

        public MCDInterval GetItemByIndex(uint index)
        {
            // The native call fills objInfo with the item's handle and type. createObject turns
            // the pair into a managed object, and the as cast yields null rather than throwing if
            // that object is not a DtsInterval.
            ObjectInfo_Struct objInfo = new ObjectInfo_Struct();
            System.IntPtr err = CSWrap.CSNIDTS_DtsIntervals_getItemByIndex(Handle, index, out objInfo);
            if (err != System.IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(err);
            }
            
            return DTS_ObjectMapper.createObject(objInfo.m_handle, objInfo.m_type) as DtsInterval;
        }
        #endregion
       
        #region DtsCollection Members

        public uint Count
        {
            get
            {
                uint val;
                // Count is fetched afresh on every read, so it tracks the native collection but
                // costs one native call each time.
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
            // This uses the generic collection entry point rather than the interval-specific one.
            // The result is returned as DtsObject, or as null if the created object is not one.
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
        /// Keeps a reference to the collection and a cursor. The cursor starts at -1 so that the
        /// first MoveNext lands on index 0.
        /// </summary>
        private class DtsIntervalsEnumerator : IEnumerator
        {

            private DtsIntervalsImpl m_classList;
            private int m_index;
            public DtsIntervalsEnumerator(DtsIntervalsImpl classList)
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
                // Each read of Current fetches the item again through GetItemByIndex. Nothing is
                // held between reads.
                get { return m_classList.GetItemByIndex((uint)m_index); }
            }


            public bool MoveNext()
            {
                // The int index is compared with the uint Count as long, so there is no
                // wraparound. With Count 3, calls return true for indexes 0, 1 and 2, then false
                // at 3. Count is queried again on each step.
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
        
        public System.Collections.Generic.List<MCDInterval> ToList()
        {
            System.Collections.Generic.List<MCDInterval> objs = new System.Collections.Generic.List<MCDInterval>();
            // The loop condition reads Count on each pass. For n items that is n+1 Count calls
            // plus n item calls.
            for (uint i = 0; i < Count; i++)
            {
                objs.Add(GetItemByIndex(i));
            }
            return objs;
        }
        
        public MCDInterval[] ToArray()
        {
            // The array is sized from one Count read, and the loop then reads Count again on each
            // pass.
            MCDInterval[] objs = new MCDInterval[Count];
            for (uint i = 0; i < Count; i++)
            {
                objs[i] = GetItemByIndex(i);
            }
            return objs;
        }
        
        #endregion
        
        #region IEnumerable Members

        /// <summary>
        /// Each call returns a fresh enumerator positioned before the first item.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            return new DtsIntervalsEnumerator(this);           
        }

        #endregion
    }
}
