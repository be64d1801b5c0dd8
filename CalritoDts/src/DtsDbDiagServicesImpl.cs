/*
 * Wraps a native collection of diagnostic service entries behind the DtsDbDiagServices interface,
 * holding only a native handle that is registered with DTS_ObjectMapper. Every member passes that
 * handle to a CSWrap function. A non-zero pointer coming back is an error handle, which
 * DTS_ObjectMapper turns into an exception that is thrown; on success the out data is mapped into
 * managed wrappers or values. ToList, ToArray and the nested enumerator build on Count and
 * GetItemByIndex, so each element read is a separate native call. Dispose or the finalizer removes
 * the mapper registration and clears the handle.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Calrito.Dts
{
  #region DtsDbDiagServicesImpl
  internal class DtsDbDiagServicesImpl : MappedObject, DtsDbDiagServices
  {
    #region Constructors

    /// <summary>
    /// Registration ties the handle to this instance in the mapper; Dispose removes the same entry.
    /// </summary>
    public DtsDbDiagServicesImpl (IntPtr handle)
    {
      Handle = handle;
      DTS_ObjectMapper.registerObject (Handle, this);
    }

    #endregion

    public void Dispose ()
    {
      Dispose (true);
      // The mapping is already gone, so the finalizer would only repeat a step with no effect.
      GC.SuppressFinalize (this);
    }

    protected virtual void Dispose (Boolean disposing)
    {
      // Zeroing the handle makes any later Dispose or finalizer call skip the unregister. The
      // disposing flag is not consulted, so both paths do the same work.
      if (Handle != IntPtr.Zero)
      {
        DTS_ObjectMapper.unregisterObject (Handle);
        Handle = IntPtr.Zero;
      }
    }
    ~DtsDbDiagServicesImpl ()
    {
      Dispose (false);
    }

    #region Members
    protected IntPtr m_dtsHandle = IntPtr.Zero;
    public IntPtr Handle { get { return m_dtsHandle; } set { m_dtsHandle = value; } }
    #endregion

    #region Methods

    /// <summary>
    /// On success objInfo carries the element's native handle and type, from which the mapper
    /// produces the wrapper. The as cast gives null, not an exception, if that wrapper is not a
    /// DtsDbDiagService.
    /// </summary>
    public MCDDbDiagService GetItemByIndex (uint index)
    {
      ObjectInfo_Struct objInfo = new ObjectInfo_Struct ();
      IntPtr handle = CSWrap.CSNIDTS_DtsDbDiagServices_getItemByIndex (
        Handle,
        index,
        out objInfo);
      if (handle != IntPtr.Zero)
      {
        throw DTS_ObjectMapper.createException (handle);
      }
      return DTS_ObjectMapper.createObject (objInfo.m_handle, objInfo.m_type) as DtsDbDiagService;
    }
    public MCDDbDiagService GetItemByName (string name)
    {
      ObjectInfo_Struct objInfo = new ObjectInfo_Struct ();
      IntPtr handle = CSWrap.CSNIDTS_DtsDbDiagServices_getItemByName (
        Handle,
        name,
        out objInfo);
      if (handle != IntPtr.Zero)
      {
        throw DTS_ObjectMapper.createException (handle);
      }
      return DTS_ObjectMapper.createObject (objInfo.m_handle, objInfo.m_type) as DtsDbDiagService;
    }
    public String[] Names
    {
      get
      {
        StringArray_Struct StringArray=new StringArray_Struct();
        IntPtr handle = CSWrap.CSNIDTS_DtsNamedCollection_getNames (
          Handle,
          out StringArray);
        if (handle != IntPtr.Zero)
        {
          throw DTS_ObjectMapper.createException (handle);
        }
        return StringArray.ToStringArray();
      }
    }
    public UInt32 Count
    {
      get
      {
        uint count;
        IntPtr handle = CSWrap.CSNIDTS_DtsCollection_getCount (
          Handle,
          out count);
        if (handle != IntPtr.Zero)
        {
          throw DTS_ObjectMapper.createException (handle);
        }
        return count;
      }
    }
    public MCDObject GetObjectItemByIndex (uint index)
    {
      ObjectInfo_Struct objInfo = new ObjectInfo_Struct ();
      IntPtr handle = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex (
        Handle, index, out objInfo);
      if (handle != IntPtr.Zero)
      {
        throw DTS_ObjectMapper.createException (handle);
      }
      return DTS_ObjectMapper.createObject (objInfo.m_handle, objInfo.m_type) as DtsObject;
    }
    public MCDObjectType ObjectType
    {
      get
      {
        MCDObjectType ObjectType;
        IntPtr handle = CSWrap.CSNIDTS_DtsObject_getObjectType(
          Handle,
          out ObjectType);
        if (handle != IntPtr.Zero)
        {
          throw DTS_ObjectMapper.createException (handle);
        }
        return ObjectType;
      }
    }
    public UInt32 ObjectID
    {
      get
      {
        uint Identifier;
        IntPtr handle = CSWrap.CSNIDTS_DtsObject_getObjectID(
          Handle,
          out Identifier);
        if (handle != IntPtr.Zero)
        {
          throw DTS_ObjectMapper.createException (handle);
        }
        return Identifier;
      }
    }
    #endregion

    public List<MCDDbDiagService> ToList ()
    {
      List<MCDDbDiagService> list = new List<MCDDbDiagService> ();
      // Count is re-read on every loop test, so three elements cost four Count calls plus three
      // GetItemByIndex calls.
      for (uint i = 0; i < Count; ++i)
      {
        list.Add (GetItemByIndex (i));
      }
      return list;
    }

    public MCDDbDiagService[] ToArray ()
    {
      // The array length comes from one Count read; the loop then reads Count again on each test.
      MCDDbDiagService[] arr = new MCDDbDiagService[Count];
      for (uint i = 0; i < Count; ++i)
      {
        arr[i] = GetItemByIndex (i);
      }
      return arr;
    }

    public IEnumerator GetEnumerator ()
    {
      return new DtsDbDiagServicesEnumerator (this);
    }

    /// <summary>
    /// Fetches items lazily: nothing is cached, and each Current read calls GetItemByIndex again.
    /// </summary>
    private class DtsDbDiagServicesEnumerator : IEnumerator
    {

      public DtsDbDiagServicesEnumerator (DtsDbDiagServicesImpl classList)
      {
        m_classList = classList;
        // Starts before the first element. Reading Current now would pass (uint)-1, which is
        // 4294967295, as the index.
        m_index = -1;
      }

      public void Reset ()
      {
        m_index = -1;
      }

      public object Current
      {
        get
        {
          return m_classList.GetItemByIndex ((uint)m_index);
        }
      }

      public bool MoveNext ()
      {
        ++m_index;
        // The int index is compared with the uint Count as a long. With Count 2, MoveNext returns
        // true for indices 0 and 1 and false at 2.
        if (m_index >= m_classList.Count)
        {
          return false;
        }
        return true;
      }
      private DtsDbDiagServicesImpl m_classList;
      private int m_index;
    }
  }
  #endregion
}
