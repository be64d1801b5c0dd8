/*
 * Wraps a native handle to a collection of database response parameters and forwards every lookup,
 * count and name query to a CSWrap call on that handle. Each call returns an error pointer; when
 * it is non-zero, the exception that DTS_ObjectMapper.createException builds from it is thrown.
 * Found items come back as a handle and type pair, which DTS_ObjectMapper.createObject turns into
 * managed objects. The constructor registers the wrapper with the mapper under its handle and
 * disposal unregisters it. ToList, ToArray and the nested enumerator all walk indexes from zero up
 * to Count through GetItemByIndex, so no items are held on the managed side.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Calrito.Dts
{
  internal class DtsDbResponseParametersImpl : MappedObject, DtsDbResponseParameters, MCDDbResponseParameters, MCDNamedCollection,
      MCDCollection, MCDObject, IDisposable, IEnumerable, DtsNamedCollection, DtsCollection, DtsObject
  {
    #region Attribute(s)
    /// <summary>
    /// Native handle of the collection; zero means the wrapper has been disposed and is no longer
    /// registered.
    /// </summary>
    protected IntPtr m_dtsHandle = IntPtr.Zero;
    #endregion

    #region con-/destruction
    /// <summary>
    /// Registration ties this wrapper to its handle in DTS_ObjectMapper until Dispose removes it.
    /// </summary>
    public DtsDbResponseParametersImpl (IntPtr handle)
    {
      Handle = handle;
      DTS_ObjectMapper.registerObject (Handle, this);
    }

    public void Dispose ()
    {
      Dispose (true);
      GC.SuppressFinalize (this);
    }

    protected virtual void Dispose (bool disposing)
    {
      // Checking for zero and then clearing the handle makes a second Dispose, or the finalizer
      // after an explicit Dispose, do nothing.
      if (Handle != IntPtr.Zero)
      {
        DTS_ObjectMapper.unregisterObject (Handle);
        Handle = IntPtr.Zero;
      }
    }

    ~DtsDbResponseParametersImpl ()
    {
      Dispose (false);
    }
    #endregion

    #region Properties
    public IntPtr Handle
    {
      get { return m_dtsHandle; }
      set { m_dtsHandle = value; }
    }
    #endregion

    #region Methods
    /// <summary>
    /// The index is passed to the native call unchecked, so a range error surfaces as the mapped
    /// exception.
    /// </summary>
    public MCDDbResponseParameter GetItemByIndex (uint index)
    {
      ObjectInfo_Struct objectItem = new ObjectInfo_Struct ();
      IntPtr err = CSWrap.CSNIDTS_DtsDbResponseParameters_getItemByIndex (
          Handle,
          index,
          out objectItem);
      if (err != IntPtr.Zero)
      {
        throw DTS_ObjectMapper.createException (err);
      }
      // The cast uses as, so an object of another type comes back as null rather than throwing.
      return DTS_ObjectMapper.createObject (objectItem.m_handle, objectItem.m_type) as DtsDbResponseParameter;
    }

    public MCDDbResponseParameter GetItemByName (String name)
    {
      ObjectInfo_Struct objectItem = new ObjectInfo_Struct ();
      IntPtr err = CSWrap.CSNIDTS_DtsDbResponseParameters_getItemByName (
          Handle,
          name,
          out objectItem);
      if (err != IntPtr.Zero)
      {
        throw DTS_ObjectMapper.createException (err);
      }
      return DTS_ObjectMapper.createObject (objectItem.m_handle, objectItem.m_type) as DtsDbResponseParameter;
    }

    public String[] Names
    {
      get
      {
        StringArray_Struct names = new StringArray_Struct ();
        IntPtr err = CSWrap.CSNIDTS_DtsNamedCollection_getNames (
          Handle,
          out names);
        if (err != IntPtr.Zero)
        {
          throw DTS_ObjectMapper.createException (err);
        }
        return names.ToStringArray ();
      }
    }

    /// <summary>
    /// Queried from the native side on every read and never cached, so the value follows any change
    /// in the underlying collection.
    /// </summary>
    public uint Count
    {
      get 
      {
        uint _count;
        IntPtr err = CSWrap.CSNIDTS_DtsCollection_getCount (
            Handle,
            out _count);
        if (err != IntPtr.Zero)
        {
          throw DTS_ObjectMapper.createException (err);
        }
        return _count;
      }
    }

    /// <summary>
    /// Type-neutral access used through the generic collection interfaces; the item is typed as
    /// DtsObject rather than as a parameter.
    /// </summary>
    public MCDObject GetObjectItemByIndex (uint index)
    {
      ObjectInfo_Struct objectItem = new ObjectInfo_Struct ();
      IntPtr err = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex (
          Handle,
          index,
          out objectItem);
      if (err != IntPtr.Zero)
      {
        throw DTS_ObjectMapper.createException (err);
      }
      return DTS_ObjectMapper.createObject (objectItem.m_handle, objectItem.m_type) as DtsObject;
    }

    public MCDObjectType ObjectType
    {
      get
      {
        MCDObjectType _t;
        IntPtr err = CSWrap.CSNIDTS_DtsObject_getObjectType (
            Handle,
            out _t);
        if (err != IntPtr.Zero)
        {
          throw DTS_ObjectMapper.createException (err);
        }
        return _t;
      }
    }

    public uint ObjectID
    {
      get 
      {
        uint _objectID;
        IntPtr err = CSWrap.CSNIDTS_DtsObject_getObjectID (
            Handle,
            out _objectID);
        if (err != IntPtr.Zero)
        {
          throw DTS_ObjectMapper.createException (err);
        }
        return _objectID;
      }
    }

    public List<MCDDbResponseParameter> ToList ()
    {
      List<MCDDbResponseParameter> _ret = new List<MCDDbResponseParameter> ();
      // The loop condition reads Count again on each pass, costing one native call per iteration;
      // with Count 3 it fetches indexes 0, 1 and 2.
      for (uint i = 0; i < Count; i++)
      {
        _ret.Add (GetItemByIndex (i));
      }
      return _ret;
    }

    public MCDDbResponseParameter[] ToArray ()
    {
      // The array is sized from one Count read and filled with a fresh native lookup per slot.
      MCDDbResponseParameter[] _ret = new MCDDbResponseParameter[Count];
      for (uint i = 0; i < Count; i++)
      {
        _ret[i] = GetItemByIndex (i);
      }
      return _ret;
    }

    public IEnumerator GetEnumerator ()
    {
      return new DtsDbResponseParametersEnumerator (this);
    }
    #endregion

    #region nested types
    /// <summary>
    /// Iterates by index against the live collection; each Current read asks the native side for
    /// the item again.
    /// </summary>
    private class DtsDbResponseParametersEnumerator : IEnumerator
    {
			#region Attributes

      private DtsDbResponseParametersImpl m_classList;
      private Int32	m_index;
			
			#endregion

			#region constructors and destructor

      public DtsDbResponseParametersEnumerator (DtsDbResponseParametersImpl classList)
			{
				m_classList = classList;
				// Starting at -1 means the first MoveNext lands on index 0; Reset restores the
				// same start.
				m_index = -1;
			}
			#endregion

			// enumerator methods

			public void Reset()
			{
				m_index = -1;
			}

      public Object Current
			{
				get
				{
          // Valid only after MoveNext has returned true, when m_index lies between 0 and Count
          // minus 1.
          return m_classList.GetItemByIndex ((uint)m_index);
				}
			}

			public bool MoveNext()
			{
				m_index++;
				// The int index is compared with the uint Count in long arithmetic; with Count 2,
				// MoveNext yields true, true, then false.
				if (m_index >= m_classList.Count)
				{
					return false;	
				}
				return true;
			}

    }
    #endregion
  }
}
