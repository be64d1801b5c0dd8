/*
 * Wraps a native handle to a collection of database responses and passes each query through
 * CSWrap, mirroring the response-parameter collection with DtsDbResponse items. Every native call
 * reports failure through a returned error pointer, which DTS_ObjectMapper.createException
 * converts into the thrown exception. Items arrive as handle and type pairs and are materialised
 * by DTS_ObjectMapper.createObject. The wrapper stays registered with the mapper from construction
 * until Dispose or the finalizer unregisters it. Bulk copies and enumeration all go through Count
 * and GetItemByIndex.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Calrito.Dts
{
  internal class DtsDbResponsesImpl : MappedObject, DtsDbResponses, MCDDbResponses, MCDNamedCollection,
      MCDCollection, MCDObject, IDisposable, IEnumerable, DtsNamedCollection, DtsCollection, DtsObject
  {
    #region Attribute(s)
    /// <summary>
    /// Zero after disposal; every member passes this value straight to native calls.
    /// </summary>
    protected IntPtr m_dtsHandle = IntPtr.Zero;
    #endregion

    #region con-/destruction
    /// <summary>
    /// Registers the new wrapper so the mapper can find it again by handle.
    /// </summary>
    public DtsDbResponsesImpl (IntPtr handle)
    {
      Handle = handle;
      DTS_ObjectMapper.registerObject (Handle, this);
    }

    public void Dispose ()
    {
      Dispose (true);
      GC.SuppressFinalize (this);
    }

    /// <summary>
    /// Both the explicit and finalizer paths run the same unregister step, guarded so it happens
    /// once.
    /// </summary>
    protected virtual void Dispose (bool disposing)
    {
      if (Handle != IntPtr.Zero)
      {
        DTS_ObjectMapper.unregisterObject (Handle);
        Handle = IntPtr.Zero;
      }
    }

    ~DtsDbResponsesImpl ()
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
    /// A non-zero error pointer from the native lookup, for example for an index past the end,
    /// becomes an exception.
    /// </summary>
    public MCDDbResponse GetItemByIndex (uint index)
    {
      ObjectInfo_Struct objectItem = new ObjectInfo_Struct ();
      IntPtr err = CSWrap.CSNIDTS_DtsDbResponses_getItemByIndex (
          Handle,
          index,
          out objectItem);
      if (err != IntPtr.Zero)
      {
        throw DTS_ObjectMapper.createException (err);
      }
      // An item whose created object is not a DtsDbResponse is returned as null.
      return DTS_ObjectMapper.createObject (objectItem.m_handle, objectItem.m_type) as DtsDbResponse;
    }

    public MCDDbResponse GetItemByName (String name)
    {
      ObjectInfo_Struct objectItem = new ObjectInfo_Struct ();
      IntPtr err = CSWrap.CSNIDTS_DtsDbResponses_getItemByName (
          Handle,
          name,
          out objectItem);
      if (err != IntPtr.Zero)
      {
        throw DTS_ObjectMapper.createException (err);
      }
      return DTS_ObjectMapper.createObject (objectItem.m_handle, objectItem.m_type) as DtsDbResponse;
    }

    /// <summary>
    /// The native side fills a StringArray_Struct that is converted into a managed string array on
    /// each read.
    /// </summary>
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
    /// Each read is a native round trip, so callers looping over Count pay that cost per check.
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

    public List<MCDDbResponse> ToList ()
    {
      List<MCDDbResponse> _ret = new List<MCDDbResponse> ();
      // Count is evaluated before every iteration; an empty collection returns an empty list
      // without any item lookup.
      for (uint i = 0; i < Count; i++)
      {
        _ret.Add (GetItemByIndex (i));
      }
      return _ret;
    }

    public MCDDbResponse[] ToArray ()
    {
      // Allocation uses a single Count read, then each element is fetched by its index.
      MCDDbResponse[] _ret = new MCDDbResponse[Count];
      for (uint i = 0; i < Count; i++)
      {
        _ret[i] = GetItemByIndex (i);
      }
      return _ret;
    }

    public IEnumerator GetEnumerator ()
    {
      return new DtsDbResponsesEnumerator (this);
    }
    #endregion

    #region nested types
    /// <summary>
    /// Reads items lazily through the owning collection, keeping only the current position.
    /// </summary>
    private class DtsDbResponsesEnumerator : IEnumerator
    {
			#region Attributes

      private DtsDbResponsesImpl m_classList;
      private Int32	m_index;
			
			#endregion

			#region constructors and destructor

      public DtsDbResponsesEnumerator (DtsDbResponsesImpl classList)
			{
				m_classList = classList;
				// -1 marks the position before the first item.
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
          // Casting the index to uint assumes MoveNext has already moved it to 0 or above.
          return m_classList.GetItemByIndex ((uint)m_index);
				}
			}

			public bool MoveNext()
			{
				m_index++;
				// Compares against Count read fresh on each move, so with Count 0 the first call
				// returns false.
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
