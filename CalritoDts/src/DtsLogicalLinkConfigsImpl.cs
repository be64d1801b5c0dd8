/*
 * Wraps a native collection of logical link configurations behind a managed object that holds an
 * IntPtr handle. The constructor registers the wrapper with DTS_ObjectMapper under that handle,
 * and Dispose or the finalizer unregisters it, so the handle is the state every other member
 * reads. Each accessor passes the handle to a CSWrap function and throws the exception built from
 * any non-zero error pointer. On success it returns the plain value, or an item wrapper that
 * createObject builds from a returned handle and type tag. ToList, ToArray and the nested
 * enumerator are built on Count and GetItemByIndex, so every element costs one native lookup.
 */
using System;
using System.Collections.Generic;
using System.Collections;


namespace Calrito.Dts
{
    /// <summary>
    /// DTS Implementation
    /// </summary>
    /// <CreateDate>10/17/2013 1:42:36 PM</CreateDate>
    internal class DtsLogicalLinkConfigsImpl : MappedObject, DtsLogicalLinkConfigs
    {
        #region private member variables

        /// <summary>
        /// Zero means no native object is attached; Dispose uses that value as its guard.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        #endregion

        #region public constructor

        public DtsLogicalLinkConfigsImpl(IntPtr handle)
        {
            Handle = handle;
            // Registration must follow the handle assignment, because the mapper stores the
            // wrapper under the handle's current value.
            DTS_ObjectMapper.registerObject(this.Handle, this);
        }

        #endregion

        #region IDispose implementation

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// The disposing flag is not consulted, so explicit Dispose and the finalizer take the same
        /// path. Clearing Handle after unregistering makes a second call a no-op, because the zero
        /// check then fails.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (Handle != IntPtr.Zero)
            {
              DTS_ObjectMapper.unregisterObject(Handle);
              Handle = IntPtr.Zero;
            }
        }
        ~DtsLogicalLinkConfigsImpl()
        {
            Dispose(false);
        }

        #endregion

        #region DtsObject interface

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

        #endregion

    /// <summary>
    /// Interface implementation of DtsLogicalLinkConfigs
    /// </summary>
    public DtsLogicalLinkConfig GetItemByIndex(UInt32 index)
    {
      ObjectInfo_Struct _item = new ObjectInfo_Struct();
      // A non-zero returned pointer signals failure. On success _item carries the native handle
      // and the type tag that createObject needs.
      IntPtr _err = CSWrap.CSNIDTS_DtsLogicalLinkConfigs_getItemByIndex(Handle, index   , out _item);
      if (_err != IntPtr.Zero) 
      {
        throw DTS_ObjectMapper.createException(_err);
      }

      // If the mapper returns something other than a DtsLogicalLinkConfig, the as cast yields null
      // instead of throwing.
      return DTS_ObjectMapper.createObject(_item.m_handle, _item.m_type) as DtsLogicalLinkConfig;
    }

    /// <summary>
    /// Interface implementation of DtsCollection
    /// </summary>
    public UInt32 Count
    {
      get
      {
        UInt32 _count;
        // Count is not cached; every read is a native call.
        IntPtr _err = CSWrap.CSNIDTS_DtsCollection_getCount(Handle, out _count   );
        if (_err != IntPtr.Zero) 
        {
          throw DTS_ObjectMapper.createException(_err);
        }

        return _count;
      }
    }

    /// <summary>
    /// Interface implementation of DtsCollection
    /// </summary>
    public MCDObject GetObjectItemByIndex(UInt32 index)
    {
      ObjectInfo_Struct _item = new ObjectInfo_Struct();
      IntPtr _err = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(Handle, index   , out _item);
      if (_err != IntPtr.Zero) 
      {
        throw DTS_ObjectMapper.createException(_err);
      }

      // Unlike GetItemByIndex, this uses the generic collection call and casts only to DtsObject.
      return DTS_ObjectMapper.createObject(_item.m_handle, _item.m_type) as DtsObject;
    }

    /// <summary>
    /// Interface implementation of DtsObject
    /// </summary>
    public MCDObjectType ObjectType
    {
      get
      {
        MCDObjectType _type;
        IntPtr _err = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out _type   );
        if (_err != IntPtr.Zero) 
        {
          throw DTS_ObjectMapper.createException(_err);
        }

        return _type;
      }
    }

    /// <summary>
    /// Interface implementation of DtsObject
    /// </summary>
    public UInt32 ObjectID
    {
      get
      {
        UInt32 _id;
        IntPtr _err = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out _id   );
        if (_err != IntPtr.Zero) 
        {
          throw DTS_ObjectMapper.createException(_err);
        }

        return _id;
      }
    }
  // DtsObject implementation

    #region DtsCollection transformation methods
    /// <summary>
    /// Interface implementation of DtsCollection
    /// </summary>
    public List<DtsLogicalLinkConfig> ToList()
    {
      List<DtsLogicalLinkConfig> _list = new List<DtsLogicalLinkConfig>();
      // The loop condition calls Count again on every pass. For a count of 3 that means four count
      // calls plus three item lookups.
      for (uint i = 0; i < Count; i++)
      {
        _list.Add(GetItemByIndex(i));
      }
      return _list;
    }

    /// <summary>
    /// Interface implementation of DtsCollection
    /// </summary>
    public DtsLogicalLinkConfig[] ToArray()
    {
      var _array = new DtsLogicalLinkConfig[Count];
      for (uint i = 0; i < Count; i++)
      {
        _array[i] = GetItemByIndex(i);
      }
      return _array;
    }
    #endregion
  
    #region Enumerator provides a type-safe enumerator

    /// <summary>
    /// Interface implementation of DtsCollection
    /// </summary>
    public IEnumerator GetEnumerator()
    {
        return new DtsLogicalLinkConfigsEnumerator(this);
    }
    /// <summary>
    /// Interface implementation of DtsCollection
    /// Type-safe enumeration of our items in the strong typed list
    /// </summary>
    private class DtsLogicalLinkConfigsEnumerator : IEnumerator
    {
        /// <summary>
        /// Starting at -1 puts the cursor before the first item, so the first MoveNext advances it
        /// to index 0.
        /// </summary>
        public DtsLogicalLinkConfigsEnumerator(DtsLogicalLinkConfigsImpl classList)
        {
            m_classList = classList;
            this.m_index = -1;
        }
        public void Reset() { m_index = -1; }
        /// <summary>
        /// Each read of Current makes a fresh native lookup at the current index instead of
        /// returning a stored item.
        /// </summary>
        public object Current { get { return m_classList.GetItemByIndex((UInt32)this.m_index); } }
        public bool MoveNext()
        {
            this.m_index += 1;
            // Count is re-read on each step. With a count of 2, successive calls reach indices 0
            // and 1 and return true, then reach 2 and return false. The cast compares the signed
            // index and the unsigned count as long values.
            if (this.m_index >= (long)m_classList.Count) { return false; }
            return true;
        }
        private DtsLogicalLinkConfigsImpl m_classList;
        private int m_index;
    };
    #endregion
   }
}
