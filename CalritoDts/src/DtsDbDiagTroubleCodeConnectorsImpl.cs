/*
 * Exposes a native collection of trouble code connector entries through the
 * DtsDbDiagTroubleCodeConnectors interface. Lookups by index or name, the name list, the count and
 * the object type and id each pass the stored handle to a CSWrap function. A non-zero returned
 * pointer is treated as an error handle and rethrown as a managed exception via DTS_ObjectMapper.
 * Elements are wrapped by the mapper from the returned handle and type. Bulk copies and
 * enumeration loop over Count and GetItemByIndex instead of fetching the collection at once.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Calrito.Dts
{
  #region DtsDbDiagTroubleCodeConnectorsImpl
  internal class DtsDbDiagTroubleCodeConnectorsImpl : MappedObject, DtsDbDiagTroubleCodeConnectors
  {
    #region Constructors

    /// <summary>
    /// Registers this instance against the handle; the entry stays until Dispose or the finalizer
    /// runs.
    /// </summary>
    public DtsDbDiagTroubleCodeConnectorsImpl (IntPtr handle)
    {
      Handle = handle;
      DTS_ObjectMapper.registerObject (Handle, this);
    }

    #endregion

    public void Dispose ()
    {
      Dispose (true);
      GC.SuppressFinalize (this);
    }

    protected virtual void Dispose (Boolean disposing)
    {
      // The zero check means a second Dispose, or the finalizer after an explicit Dispose, leaves
      // the mapper alone.
      if (Handle != IntPtr.Zero)
      {
        DTS_ObjectMapper.unregisterObject (Handle);
        Handle = IntPtr.Zero;
      }
    }
    ~DtsDbDiagTroubleCodeConnectorsImpl ()
    {
      Dispose (false);
    }

    #region Members
    protected IntPtr m_dtsHandle = IntPtr.Zero;
    public IntPtr Handle { get { return m_dtsHandle; } set { m_dtsHandle = value; } }
    #endregion

    #region Methods

    /// <summary>
    /// No range check is done here; the index goes straight to the native call, and any error it
    /// reports is thrown. The as cast yields null if the mapped object is not a
    /// DtsDbDiagTroubleCodeConnector.
    /// </summary>
    public MCDDbDiagTroubleCodeConnector GetItemByIndex (uint index)
    {
      ObjectInfo_Struct objInfo = new ObjectInfo_Struct ();
      IntPtr handle = CSWrap.CSNIDTS_DtsDbDiagTroubleCodeConnectors_getItemByIndex (
        Handle,
        index,
        out objInfo);
      if (handle != IntPtr.Zero)
      {
        throw DTS_ObjectMapper.createException (handle);
      }
      return DTS_ObjectMapper.createObject (objInfo.m_handle, objInfo.m_type) as DtsDbDiagTroubleCodeConnector;
    }
    public MCDDbDiagTroubleCodeConnector GetItemByName (string name)
    {
      ObjectInfo_Struct objInfo = new ObjectInfo_Struct ();
      IntPtr handle = CSWrap.CSNIDTS_DtsDbDiagTroubleCodeConnectors_getItemByName (
        Handle,
        name,
        out objInfo);
      if (handle != IntPtr.Zero)
      {
        throw DTS_ObjectMapper.createException (handle);
      }
      return DTS_ObjectMapper.createObject (objInfo.m_handle, objInfo.m_type) as DtsDbDiagTroubleCodeConnector;
    }
    /// <summary>
    /// All names are fetched in one native call into a StringArray_Struct and converted by
    /// ToStringArray.
    /// </summary>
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
    /// <summary>
    /// Unlike GetItemByIndex, this uses the generic collection call and casts to the general
    /// DtsObject instead of the connector type.
    /// </summary>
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

    public List<MCDDbDiagTroubleCodeConnector> ToList ()
    {
      List<MCDDbDiagTroubleCodeConnector> list = new List<MCDDbDiagTroubleCodeConnector> ();
      for (uint i = 0; i < Count; ++i)
      {
        list.Add (GetItemByIndex (i));
      }
      return list;
    }

    public MCDDbDiagTroubleCodeConnector[] ToArray ()
    {
      // For two elements, the array gets length 2 and the loop fills arr[0] and arr[1], reading
      // Count three more times in its tests.
      MCDDbDiagTroubleCodeConnector[] arr = new MCDDbDiagTroubleCodeConnector[Count];
      for (uint i = 0; i < Count; ++i)
      {
        arr[i] = GetItemByIndex (i);
      }
      return arr;
    }

    public IEnumerator GetEnumerator ()
    {
      return new DtsDbDiagTroubleCodeConnectorsEnumerator (this);
    }

    /// <summary>
    /// Holds only the collection and a position; elements are fetched on demand through the
    /// collection.
    /// </summary>
    private class DtsDbDiagTroubleCodeConnectorsEnumerator : IEnumerator
    {

      public DtsDbDiagTroubleCodeConnectorsEnumerator (DtsDbDiagTroubleCodeConnectorsImpl classList)
      {
        m_classList = classList;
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
          // The int position is cast to uint. It is only a valid index after MoveNext has returned
          // true.
          return m_classList.GetItemByIndex ((uint)m_index);
        }
      }

      public bool MoveNext ()
      {
        // Incrementing before the test lets the first call move from -1 to 0. Once the end is
        // reached, each further call keeps raising the index and returns false.
        ++m_index;
        if (m_index >= m_classList.Count)
        {
          return false;
        }
        return true;
      }
      private DtsDbDiagTroubleCodeConnectorsImpl m_classList;
      private int m_index;
    }
  }
  #endregion
}
