/*
 * Presents a native collection of diagnostic trouble code entries as DtsDbDiagTroubleCodes,
 * keeping only a native handle that the constructor registers with DTS_ObjectMapper and Dispose
 * unregisters. Each accessor is a single CSWrap call: a zero return means success and the out
 * parameter holds the result; otherwise the returned error handle becomes a thrown exception.
 * Element wrappers come from the mapper, built from the handle and type the native call reports.
 * ToList, ToArray and the enumerator are loops over Count and GetItemByIndex, so nothing is read
 * ahead or cached.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Calrito.Dts
{
  #region DtsDbDiagTroubleCodesImpl
  internal class DtsDbDiagTroubleCodesImpl : MappedObject, DtsDbDiagTroubleCodes
  {
    #region Constructors

    public DtsDbDiagTroubleCodesImpl (IntPtr handle)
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
      if (Handle != IntPtr.Zero)
      {
        DTS_ObjectMapper.unregisterObject (Handle);
        Handle = IntPtr.Zero;
      }
    }
    /// <summary>
    /// Only reached when Dispose was never called, since Dispose suppresses finalization.
    /// </summary>
    ~DtsDbDiagTroubleCodesImpl ()
    {
      Dispose (false);
    }

    #region Members
    protected IntPtr m_dtsHandle = IntPtr.Zero;
    public IntPtr Handle { get { return m_dtsHandle; } set { m_dtsHandle = value; } }
    #endregion

    #region Methods

    /// <summary>
    /// Returns null instead of throwing when the mapped wrapper is not a DtsDbDiagTroubleCode,
    /// because of the as cast.
    /// </summary>
    public MCDDbDiagTroubleCode GetItemByIndex (uint index)
    {
      ObjectInfo_Struct objInfo = new ObjectInfo_Struct ();
      IntPtr handle = CSWrap.CSNIDTS_DtsDbDiagTroubleCodes_getItemByIndex (
        Handle,
        index,
        out objInfo);
      if (handle != IntPtr.Zero)
      {
        throw DTS_ObjectMapper.createException (handle);
      }
      return DTS_ObjectMapper.createObject (objInfo.m_handle, objInfo.m_type) as DtsDbDiagTroubleCode;
    }
    /// <summary>
    /// The name is handed to the native lookup as is. A failed lookup reported by the native side
    /// arrives as an exception.
    /// </summary>
    public MCDDbDiagTroubleCode GetItemByName (string name)
    {
      ObjectInfo_Struct objInfo = new ObjectInfo_Struct ();
      IntPtr handle = CSWrap.CSNIDTS_DtsDbDiagTroubleCodes_getItemByName (
        Handle,
        name,
        out objInfo);
      if (handle != IntPtr.Zero)
      {
        throw DTS_ObjectMapper.createException (handle);
      }
      return DTS_ObjectMapper.createObject (objInfo.m_handle, objInfo.m_type) as DtsDbDiagTroubleCode;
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
    /// <summary>
    /// Read again by every loop test and by MoveNext, so each of those checks is its own native
    /// call.
    /// </summary>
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

    public List<MCDDbDiagTroubleCode> ToList ()
    {
      List<MCDDbDiagTroubleCode> list = new List<MCDDbDiagTroubleCode> ();
      // For an empty collection Count is 0, the loop body never runs, and an empty list is
      // returned.
      for (uint i = 0; i < Count; ++i)
      {
        list.Add (GetItemByIndex (i));
      }
      return list;
    }

    public MCDDbDiagTroubleCode[] ToArray ()
    {
      // With Count 0 this yields an empty array without calling GetItemByIndex.
      MCDDbDiagTroubleCode[] arr = new MCDDbDiagTroubleCode[Count];
      for (uint i = 0; i < Count; ++i)
      {
        arr[i] = GetItemByIndex (i);
      }
      return arr;
    }

    public IEnumerator GetEnumerator ()
    {
      return new DtsDbDiagTroubleCodesEnumerator (this);
    }

    /// <summary>
    /// Each enumerator keeps its own position, so several can walk the same collection
    /// independently.
    /// </summary>
    private class DtsDbDiagTroubleCodesEnumerator : IEnumerator
    {

      public DtsDbDiagTroubleCodesEnumerator (DtsDbDiagTroubleCodesImpl classList)
      {
        m_classList = classList;
        m_index = -1;
      }

      public void Reset ()
      {
        // Returns to the before-first state, so the next MoveNext yields index 0 again.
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
        if (m_index >= m_classList.Count)
        {
          return false;
        }
        return true;
      }
      private DtsDbDiagTroubleCodesImpl m_classList;
      private int m_index;
    }
  }
  #endregion
}
