/*
 * Wraps a native collection of logical link filter configurations that can be read by index or
 * name, added to and removed from. The wrapper is registered with DTS_ObjectMapper under its
 * IntPtr handle when constructed, and unregistered on Dispose or finalization. Every member passes
 * the handle to a CSWrap function and converts a non-zero error pointer into a thrown exception.
 * Items come back as wrappers that createObject builds from a returned handle and type tag.
 * ToList, ToArray and the nested enumerator are built on Count and GetItemByIndex, which query
 * native state on every call.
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
    internal class DtsLogicalLinkFilterConfigsImpl : MappedObject, DtsLogicalLinkFilterConfigs
    {
        #region private member variables

        /// <summary>
        /// Zero means no native collection is attached, and Dispose relies on that value to avoid
        /// unregistering twice.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        #endregion

        #region public constructor

        public DtsLogicalLinkFilterConfigsImpl(IntPtr handle)
        {
            Handle = handle;
            // Registration uses the handle just assigned, so these two steps must stay in this
            // order.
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
        /// The disposing flag is ignored, so Dispose and the finalizer share one path. Zeroing
        /// Handle after unregistering makes a repeat call skip the mapper.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (Handle != IntPtr.Zero)
            {
              DTS_ObjectMapper.unregisterObject(Handle);
              Handle = IntPtr.Zero;
            }
        }
        ~DtsLogicalLinkFilterConfigsImpl()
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
    /// Interface implementation of DtsLogicalLinkFilterConfigs
    /// </summary>
    public DtsLogicalLinkFilterConfig GetItemByIndex(UInt32 index)
    {
      ObjectInfo_Struct _item = new ObjectInfo_Struct();
      IntPtr _err = CSWrap.CSNIDTS_DtsLogicalLinkFilterConfigs_getItemByIndex(Handle, index   , out _item);
      if (_err != IntPtr.Zero) 
      {
        throw DTS_ObjectMapper.createException(_err);
      }

      return DTS_ObjectMapper.createObject(_item.m_handle, _item.m_type) as DtsLogicalLinkFilterConfig;
    }

    /// <summary>
    /// Interface implementation of DtsLogicalLinkFilterConfigs
    /// </summary>
    public DtsLogicalLinkFilterConfig CreateItem(string filterName)
    {
      ObjectInfo_Struct _item = new ObjectInfo_Struct();
      // The filter name goes straight to the native call. On success _item describes the new item,
      // which createObject wraps below.
      IntPtr _err = CSWrap.CSNIDTS_DtsLogicalLinkFilterConfigs_createItem(Handle, filterName   , out _item);
      if (_err != IntPtr.Zero) 
      {
        throw DTS_ObjectMapper.createException(_err);
      }

      // The new item is returned as a DtsLogicalLinkFilterConfig wrapper, or null if the mapper
      // produced a different type.
      return DTS_ObjectMapper.createObject(_item.m_handle, _item.m_type) as DtsLogicalLinkFilterConfig;
    }

    /// <summary>
    /// Interface implementation of DtsLogicalLinkFilterConfigs
    /// </summary>
    public void RemoveItem(DtsLogicalLinkFilterConfig filterConfig)
    {
      // The native call needs the item's handle rather than the managed wrapper. So the argument
      // is cast to MappedObject and its handle is fetched through the mapper.
      IntPtr _err = CSWrap.CSNIDTS_DtsLogicalLinkFilterConfigs_removeItem(Handle, DTS_ObjectMapper.getHandle (filterConfig as MappedObject)   );
      if (_err != IntPtr.Zero) 
      {
        throw DTS_ObjectMapper.createException(_err);
      }

    }

    /// <summary>
    /// Interface implementation of DtsLogicalLinkFilterConfigs
    /// </summary>
    public DtsLogicalLinkFilterConfig GetItemByName(string name)
    {
      ObjectInfo_Struct _item = new ObjectInfo_Struct();
      // The lookup by name goes through native code; a failed lookup surfaces only as whatever
      // exception createException builds from the returned pointer.
      IntPtr _err = CSWrap.CSNIDTS_DtsLogicalLinkFilterConfigs_getItemByName(Handle, name   , out _item);
      if (_err != IntPtr.Zero) 
      {
        throw DTS_ObjectMapper.createException(_err);
      }

      return DTS_ObjectMapper.createObject(_item.m_handle, _item.m_type) as DtsLogicalLinkFilterConfig;
    }

    /// <summary>
    /// Interface implementation of DtsCollection
    /// </summary>
    public UInt32 Count
    {
      get
      {
        UInt32 _count;
        // Count is not cached; each read makes a native call against the current state of the
        // collection.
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

      // This is the generic collection accessor, so the result is cast only to DtsObject, not to
      // the filter configuration type.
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
    public List<DtsLogicalLinkFilterConfig> ToList()
    {
      List<DtsLogicalLinkFilterConfig> _list = new List<DtsLogicalLinkFilterConfig>();
      // Count is re-read on every pass, so a list of 3 items costs four count calls and three item
      // lookups.
      for (uint i = 0; i < Count; i++)
      {
        _list.Add(GetItemByIndex(i));
      }
      return _list;
    }

    /// <summary>
    /// Interface implementation of DtsCollection
    /// </summary>
    public DtsLogicalLinkFilterConfig[] ToArray()
    {
      // The array is sized from a single Count read taken before the loop.
      var _array = new DtsLogicalLinkFilterConfig[Count];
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
        return new DtsLogicalLinkFilterConfigsEnumerator(this);
    }
    /// <summary>
    /// Interface implementation of DtsCollection
    /// Type-safe enumeration of our items in the strong typed list
    /// </summary>
    private class DtsLogicalLinkFilterConfigsEnumerator : IEnumerator
    {
        public DtsLogicalLinkFilterConfigsEnumerator(DtsLogicalLinkFilterConfigsImpl classList)
        {
            m_classList = classList;
            // -1 places the cursor before the first element, so the first MoveNext lands on index
            // 0.
            this.m_index = -1;
        }
        public void Reset() { m_index = -1; }
        /// <summary>
        /// Current makes a new native lookup each time it is read, so two reads at one position
        /// make two calls.
        /// </summary>
        public object Current { get { return m_classList.GetItemByIndex((UInt32)this.m_index); } }
        public bool MoveNext()
        {
            this.m_index += 1;
            // With a count of 2, MoveNext returns true at indices 0 and 1 and false at 2. The long
            // cast compares the signed index and the unsigned count without mixing types.
            if (this.m_index >= (long)m_classList.Count) { return false; }
            return true;
        }
        private DtsLogicalLinkFilterConfigsImpl m_classList;
        private int m_index;
    };
    #endregion
   }
}
