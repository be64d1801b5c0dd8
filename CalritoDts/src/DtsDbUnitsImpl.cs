/*
 * Wraps a native collection of database units behind the DtsDbUnits interface. Each instance keeps
 * a native handle and registers itself with DTS_ObjectMapper under that handle when built. It
 * unregisters when disposed or finalized. Every member passes the handle to a CSWrap function. A
 * non-zero result pointer is turned into an exception by DTS_ObjectMapper.createException and
 * thrown; otherwise the out value is returned, with object results built by
 * DTS_ObjectMapper.createObject from the returned handle and type. Nothing is cached, so each read
 * crosses into native code again.
 */
using System;
using System.Collections;
using System.Collections.Generic;

#pragma warning disable 1591
namespace Calrito.Dts
{

internal class DtsDbUnitsImpl : MappedObject, Calrito.Dts.DtsDbUnits
{
	/// <summary>
	/// The handle is stored first so that the mapper entry and the later unregistration in Dispose
	/// use the same value.
	/// </summary>
	public DtsDbUnitsImpl(IntPtr handle)
	{
		this.Handle = handle;
		DTS_ObjectMapper.registerObject(this.Handle, this);
	}
	public void Dispose()
	{
		this.Dispose(true);
		// Suppressing finalization after an explicit Dispose means the finalizer does not run the
		// unregistration a second time.
		GC.SuppressFinalize(this);
	}
	protected virtual void Dispose(bool disposing)
	{
		// Zeroing the handle after unregistering makes any later Dispose call do nothing.
		if (this.Handle != System.IntPtr.Zero)
		{
			DTS_ObjectMapper.unregisterObject(this.Handle);
			this.Handle = System.IntPtr.Zero;
		}
	}
	~DtsDbUnitsImpl()
	{
		this.Dispose(false);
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
	protected System.IntPtr m_dtsHandle = System.IntPtr.Zero;

	public Calrito.Dts.MCDDbUnit GetItemByIndex(System.UInt32 index)
	{
		ObjectInfo_Struct objHandleOut_t;
		objHandleOut_t = new ObjectInfo_Struct();
		// A zero pointer means success; any other value is handed to createException, and the
		// exception it builds is thrown.
		IntPtr resultPtr = CSWrap.CSNIDTS_DtsDbUnits_getItemByIndex(this.Handle, index, out objHandleOut_t);
		if (resultPtr != System.IntPtr.Zero)
		{
			throw DTS_ObjectMapper.createException( resultPtr );
		}

		// The as cast yields null rather than throwing if the wrapped object is not a DtsDbUnit.
		return DTS_ObjectMapper.createObject(objHandleOut_t.m_handle, objHandleOut_t.m_type) as Calrito.Dts.DtsDbUnit;
	}

	public Calrito.Dts.MCDDbUnit GetItemByName(System.String name)
	{
		ObjectInfo_Struct objHandleOut_t;
		objHandleOut_t = new ObjectInfo_Struct();
		IntPtr resultPtr = CSWrap.CSNIDTS_DtsDbUnits_getItemByName(this.Handle, name, out objHandleOut_t);
		if (resultPtr != System.IntPtr.Zero)
		{
			throw DTS_ObjectMapper.createException( resultPtr );
		}

		return DTS_ObjectMapper.createObject(objHandleOut_t.m_handle, objHandleOut_t.m_type) as Calrito.Dts.DtsDbUnit;
	}

	public System.String[] Names
	{
		get
		{
			StringArray_Struct Names_t;
			Names_t = new StringArray_Struct();
			// The generic named-collection call fills a StringArray_Struct, which ToStringArray
			// converts to a managed array.
			IntPtr resultPtr = CSWrap.CSNIDTS_DtsNamedCollection_getNames(this.Handle, out Names_t);
			if (resultPtr != System.IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException( resultPtr );
			}

			return Names_t.ToStringArray();
		}
	}

	public System.UInt32 Count
	{
		get
		{
			System.UInt32 Count;
			IntPtr resultPtr = CSWrap.CSNIDTS_DtsCollection_getCount(this.Handle, out Count);
			if (resultPtr != System.IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException( resultPtr );
			}

			return Count;
		}
	}

	public Calrito.Dts.MCDObject GetObjectItemByIndex(System.UInt32 index)
	{
		ObjectInfo_Struct objHandleOut_t;
		objHandleOut_t = new ObjectInfo_Struct();
		// Unlike GetItemByIndex, this uses the generic collection lookup and returns the item
		// typed as the base MCDObject.
		IntPtr resultPtr = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(this.Handle, index, out objHandleOut_t);
		if (resultPtr != System.IntPtr.Zero)
		{
			throw DTS_ObjectMapper.createException( resultPtr );
		}

		return DTS_ObjectMapper.createObject(objHandleOut_t.m_handle, objHandleOut_t.m_type) as Calrito.Dts.DtsObject;
	}

	public Calrito.Dts.MCDObjectType ObjectType
	{
		get
		{
			Calrito.Dts.MCDObjectType ObjectType;
			IntPtr resultPtr = CSWrap.CSNIDTS_DtsObject_getObjectType(this.Handle, out ObjectType);
			if (resultPtr != System.IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException( resultPtr );
			}

			return ObjectType;
		}
	}

	public System.UInt32 ObjectID
	{
		get
		{
			System.UInt32 ObjectID;
			IntPtr resultPtr = CSWrap.CSNIDTS_DtsObject_getObjectID(this.Handle, out ObjectID);
			if (resultPtr != System.IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException( resultPtr );
			}

			return ObjectID;
		}
	}


  public List<MCDDbUnit> ToList()
  {
    List<MCDDbUnit> ret = new List<MCDDbUnit>();
    // Count is a native call and is re-read on every pass. With three units, Count is queried four
    // times and GetItemByIndex three times.
    for (uint i = 0; i < this.Count; i++ )
    {
      ret.Add(this.GetItemByIndex(i));
    }

    return ret;
  }


  public MCDDbUnit[] ToArray()
  {
    // The array is sized from one Count read. An empty collection gives a zero-length array, and
    // the loop body never runs.
    MCDDbUnit[] ret = new MCDDbUnit[this.Count];
    for (uint i = 0; i < this.Count; i++)
    {
      ret[i] = this.GetItemByIndex(i);
    }

    return ret;
  }

  public IEnumerator GetEnumerator()
  {
    return new DtsDbUnitsEnumerator( this );
  }

  /// <summary>
  /// Walks the collection by index against the live Count. m_index starts at -1 so that the first
  /// MoveNext lands on index 0; Current should be read only after MoveNext has returned true.
  /// </summary>
  private class DtsDbUnitsEnumerator : IEnumerator
  {
    private DtsDbUnitsImpl m_classList;
    private int m_index;

    public DtsDbUnitsEnumerator( DtsDbUnitsImpl classList )
    {
      this.m_classList = classList;
      this.m_index = -1;
    }

    public void Reset()
    {
      this.m_index = -1;
    }

    public object Current
    {
      get
      {
        // Each read of Current fetches the item again through GetItemByIndex instead of returning
        // a stored object.
        return this.m_classList.GetItemByIndex((uint)m_index);
      }
    }

    public bool MoveNext()
    {
      this.m_index++;
      // The int and UInt32 operands are compared as long, so nothing wraps around. With Count 2,
      // MoveNext returns true at indices 0 and 1 and false at 2.
      if (this.m_index >= this.m_classList.Count)
      {
        return false;
      }

      return true;
    }
  }

}
}
#pragma warning restore 1591
