/*
 * Wraps a native collection of variant coding fragments. It gives lookup by index or name, the
 * names, the count, and conversion to a list, an array or a non-generic enumerator. The wrapper
 * registers with DTS_ObjectMapper under its handle when built and unregisters on disposal or
 * finalization. Each member makes one CSWrap call with the handle, throws the exception created
 * from a non-zero result pointer, and otherwise wraps the returned handle and type through
 * DTS_ObjectMapper.createObject. ToList, ToArray and the enumerator all rely on Count and
 * GetItemByIndex, so each step crosses into native code.
 */
using System;
using System.Collections;
using System.Collections.Generic;

#pragma warning disable 1591
namespace Calrito.Dts
{

internal class DtsDbVariantCodingFragmentsImpl : MappedObject, Calrito.Dts.DtsDbVariantCodingFragments
{
	public DtsDbVariantCodingFragmentsImpl(IntPtr handle)
	{
		this.Handle = handle;
		// Registration lets the mapper find this wrapper by its handle until Dispose removes it.
		DTS_ObjectMapper.registerObject(this.Handle, this);
	}
	public void Dispose()
	{
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}
	protected virtual void Dispose(bool disposing)
	{
		// Once the handle is zero, later Dispose calls skip unregistration.
		if (this.Handle != System.IntPtr.Zero)
		{
			DTS_ObjectMapper.unregisterObject(this.Handle);
			this.Handle = System.IntPtr.Zero;
		}
	}
	~DtsDbVariantCodingFragmentsImpl()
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

	public Calrito.Dts.DtsDbVariantCodingFragment GetItemByIndex(System.UInt32 index)
	{
		ObjectInfo_Struct objHandleOut_t;
		objHandleOut_t = new ObjectInfo_Struct();
		// The index is passed unchanged. The as cast returns null instead of throwing if the
		// wrapped item is not a DtsDbVariantCodingFragment.
		IntPtr resultPtr = CSWrap.CSNIDTS_DtsDbVariantCodingFragments_getItemByIndex(this.Handle, index, out objHandleOut_t);
		if (resultPtr != System.IntPtr.Zero)
		{
			throw DTS_ObjectMapper.createException( resultPtr );
		}

		return DTS_ObjectMapper.createObject(objHandleOut_t.m_handle, objHandleOut_t.m_type) as Calrito.Dts.DtsDbVariantCodingFragment;
	}

	public Calrito.Dts.DtsDbVariantCodingFragment GetItemByName(System.String name)
	{
		ObjectInfo_Struct objHandleOut_t;
		objHandleOut_t = new ObjectInfo_Struct();
		// Lookup by name goes straight to native code, with no null or empty check here.
		IntPtr resultPtr = CSWrap.CSNIDTS_DtsDbVariantCodingFragments_getItemByName(this.Handle, name, out objHandleOut_t);
		if (resultPtr != System.IntPtr.Zero)
		{
			throw DTS_ObjectMapper.createException( resultPtr );
		}

		return DTS_ObjectMapper.createObject(objHandleOut_t.m_handle, objHandleOut_t.m_type) as Calrito.Dts.DtsDbVariantCodingFragment;
	}

	public System.String[] Names
	{
		get
		{
			StringArray_Struct Names_t;
			Names_t = new StringArray_Struct();
			// The generic named-collection call returns the names, which ToStringArray converts
			// into a managed array.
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
		// The generic collection lookup returns the same position typed only as MCDObject.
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


  public List<DtsDbVariantCodingFragment> ToList()
  {
    List<DtsDbVariantCodingFragment> ret = new List<DtsDbVariantCodingFragment>();
    // Count is a native call evaluated on every pass. Four fragments cost five Count calls and
    // four item lookups.
    for (uint i = 0; i < this.Count; i++ )
    {
      ret.Add(this.GetItemByIndex(i));
    }

    return ret;
  }


  public DtsDbVariantCodingFragment[] ToArray()
  {
    // The array is sized from a single Count read. A count of zero gives an empty array without
    // any item lookups.
    DtsDbVariantCodingFragment[] ret = new DtsDbVariantCodingFragment[this.Count];
    for (uint i = 0; i < this.Count; i++)
    {
      ret[i] = this.GetItemByIndex(i);
    }

    return ret;
  }

  public IEnumerator GetEnumerator()
  {
    return new DtsDbVariantCodingFragmentsEnumerator( this );
  }

  /// <summary>
  /// m_index starts at -1, so the first MoveNext moves to index 0. Reset restores that starting
  /// state.
  /// </summary>
  private class DtsDbVariantCodingFragmentsEnumerator : IEnumerator
  {
    private DtsDbVariantCodingFragmentsImpl m_classList;
    private int m_index;

    public DtsDbVariantCodingFragmentsEnumerator( DtsDbVariantCodingFragmentsImpl classList )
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
        // Current performs a new native lookup on each access and stores nothing between reads.
        return this.m_classList.GetItemByIndex((uint)m_index);
      }
    }

    public bool MoveNext()
    {
      this.m_index++;
      // The int index and UInt32 Count are compared as long values. With Count 1, MoveNext returns
      // true once and then false.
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
