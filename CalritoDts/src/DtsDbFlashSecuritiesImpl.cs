/*
 * Wraps a native collection of flash security entries behind a handle, turning each property or
 * lookup into one native call through CSWrap. Every call fills an out struct and returns an
 * exception handle; a non-zero handle is turned into an exception by DTS_ObjectMapper and thrown,
 * while object results are rebuilt from the handle and type in ObjectInfo_Struct. The constructor
 * registers the instance and Dispose unregisters it. ToList, ToArray and the nested enumerator
 * rest only on Count and GetItemByIndex.
 */
namespace Calrito.Dts
{
  using System.Collections.Generic;

  internal class DtsDbFlashSecuritiesImpl : MappedObject, DtsDbFlashSecurities
  {
    protected System.IntPtr m_dtsHandle = System.IntPtr.Zero;

    public DtsDbFlashSecuritiesImpl(System.IntPtr handle)
    {
      Handle = handle;
      // Dispose later passes this same handle to unregisterObject, so Handle must stay unchanged
      // in between or the two calls no longer match.
      DTS_ObjectMapper.registerObject(Handle, this);
    }
    ~DtsDbFlashSecuritiesImpl()
    {
      Dispose(false);
    }
    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }
    /// <summary>
    /// Both the finalizer and Dispose land here; the zero check makes a second call do nothing
    /// because the first one clears Handle. The disposing flag is never read, so both paths run the
    /// same steps.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      if (Handle != System.IntPtr.Zero)
      {
        DTS_ObjectMapper.unregisterObject(Handle);
        Handle = System.IntPtr.Zero;
      }
    }
    public System.IntPtr Handle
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
    public Calrito.Dts.MCDDbFlashSecurity GetItemByIndex(uint index)
    {
      var result = new Calrito.Dts.ObjectInfo_Struct();
      System.IntPtr exceptionHandle = CSWrap.CSNIDTS_DtsDbFlashSecurities_getItemByIndex(Handle, index, out result);
      if (exceptionHandle != System.IntPtr.Zero)
      {
        throw DTS_ObjectMapper.createException(exceptionHandle);
      }
      // The as cast yields null instead of throwing if the created object is not a
      // DtsDbFlashSecurity.
      return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as Calrito.Dts.DtsDbFlashSecurity;

    }
    public Calrito.Dts.MCDDbFlashSecurity GetItemByName(string name)
    {
      var result = new Calrito.Dts.ObjectInfo_Struct();
      System.IntPtr exceptionHandle = CSWrap.CSNIDTS_DtsDbFlashSecurities_getItemByName(Handle, name, out result);
      if (exceptionHandle != System.IntPtr.Zero)
      {
        throw DTS_ObjectMapper.createException(exceptionHandle);
      }
      return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as Calrito.Dts.DtsDbFlashSecurity;

    }
    public string[] Names
    {
      get
      {
        var result = new Calrito.Dts.StringArray_Struct();
        // Names are read through the general named-collection entry point with this object's
        // handle, not a flash-security specific one.
        System.IntPtr exceptionHandle = CSWrap.CSNIDTS_DtsNamedCollection_getNames(Handle, out result);
        if (exceptionHandle != System.IntPtr.Zero)
        {
          throw DTS_ObjectMapper.createException(exceptionHandle);
        }
        return (result.ToStringArray());
      }
    }
    public uint Count
    {
      get
      {
        uint result;
        System.IntPtr exceptionHandle = CSWrap.CSNIDTS_DtsCollection_getCount(Handle, out result);
        if (exceptionHandle != System.IntPtr.Zero)
        {
          throw DTS_ObjectMapper.createException(exceptionHandle);
        }
        return result;
      }
    }
    public Calrito.Dts.MCDObject GetObjectItemByIndex(uint index)
    {
      var result = new Calrito.Dts.ObjectInfo_Struct();
      System.IntPtr exceptionHandle = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(Handle, index, out result);
      if (exceptionHandle != System.IntPtr.Zero)
      {
        throw DTS_ObjectMapper.createException(exceptionHandle);
      }
      return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as Calrito.Dts.DtsObject;

    }
    public Calrito.Dts.MCDObjectType ObjectType
    {
      get
      {
        MCDObjectType result;
        System.IntPtr exceptionHandle = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out result);
        if (exceptionHandle != System.IntPtr.Zero)
        {
          throw DTS_ObjectMapper.createException(exceptionHandle);
        }
        return result;
      }
    }
    public uint ObjectID
    {
      get
      {
        uint result;
        System.IntPtr exceptionHandle = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out result);
        if (exceptionHandle != System.IntPtr.Zero)
        {
          throw DTS_ObjectMapper.createException(exceptionHandle);
        }
        return result;
      }
    }
    #region Generic User Interface
    public List<Calrito.Dts.MCDDbFlashSecurity> ToList()
    {
      List<Calrito.Dts.MCDDbFlashSecurity> list = new List<Calrito.Dts.MCDDbFlashSecurity>();
      // Count is a native call re-read on every loop test; with three items this makes four Count
      // calls and three GetItemByIndex calls.
      for (uint i = 0; i < Count; i++)
      {
        list.Add(GetItemByIndex(i));
      }
      return (list);

    }
    public Calrito.Dts.MCDDbFlashSecurity[] ToArray()
    {
      // The array length comes from one Count read, and the loop test reads Count again on each
      // pass.
      Calrito.Dts.MCDDbFlashSecurity[] array = new Calrito.Dts.MCDDbFlashSecurity[Count];
      for (uint i = 0; i < Count; i++)
      {
        array[i] = GetItemByIndex(i);
      }
      return (array);

    }
    class DtsDbFlashSecuritiesEnumerator : System.Collections.IEnumerator
    {
      private DtsDbFlashSecuritiesImpl m_classList;
      private int m_index;
      public DtsDbFlashSecuritiesEnumerator(DtsDbFlashSecuritiesImpl classList)
      {
        m_classList = classList;
        m_index = -1;
      }
      public void Reset()
      {
        m_index = -1;
      }
      public object Current
      {
        get
        {
          // Each read fetches the item from native code again; nothing is cached between MoveNext
          // and Current.
          return m_classList.GetItemByIndex((uint)m_index);

        }
      }

      public bool MoveNext()
      {
        m_index++;
        // The int index is compared with the uint Count, both widened to long; with Count 2,
        // MoveNext returns true at 0 and 1 and false at 2.
        if (m_index >= m_classList.Count)
        {
          return false;
        }
        return true;
      }
    }

    public System.Collections.IEnumerator GetEnumerator()
    {
      // Each call gets a fresh enumerator at position -1, so separate foreach loops do not share a
      // position.
      return new DtsDbFlashSecuritiesEnumerator(this);
    }
    #endregion
  }
}
