/*
 * Wraps a native collection of variant coding domains. It offers lookup by index or name, the list
 * of names, the count, and conversion to a list, an array or a non-generic enumerator.
 * Construction registers the wrapper with DTS_ObjectMapper under its handle, and disposal or
 * finalization unregisters it. Each member makes one CSWrap call with the handle, throws the
 * exception built from a non-zero result pointer, and otherwise wraps the returned handle and type
 * through DTS_ObjectMapper.createObject. The list, array and enumerator are all built on Count and
 * GetItemByIndex.
 */
using System;
using System.Collections;
using System.Collections.Generic;

#pragma warning disable 1591
namespace Calrito.Dts
{

internal class DtsDbVariantCodingDomainsImpl : MappedObject, Calrito.Dts.DtsDbVariantCodingDomains
{
	public DtsDbVariantCodingDomainsImpl(IntPtr handle)
	{
		this.Handle = handle;
		// Registration ties this wrapper to its handle until Dispose or the finalizer removes it.
		DTS_ObjectMapper.registerObject(this.Handle, this);
	}
	public void Dispose()
	{
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}
	protected virtual void Dispose(bool disposing)
	{
		// The guard and the zeroing below mean a second Dispose does nothing.
		if (this.Handle != System.IntPtr.Zero)
		{
			DTS_ObjectMapper.unregisterObject(this.Handle);
			this.Handle = System.IntPtr.Zero;
		}
	}
	~DtsDbVariantCodingDomainsImpl()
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

	public Calrito.Dts.DtsDbVariantCodingDomain GetItemByIndex(System.UInt32 index)
	{
		ObjectInfo_Struct objHandleOut_t;
		objHandleOut_t = new ObjectInfo_Struct();
		// The index is passed unchanged. The as cast yields null instead of throwing when the
		// wrapped object is not a DtsDbVariantCodingDomain.
		IntPtr resultPtr = CSWrap.CSNIDTS_DtsDbVariantCodingDomains_getItemByIndex(this.Handle, index, out objHandleOut_t);
		if (resultPtr != System.IntPtr.Zero)
		{
			throw DTS_ObjectMapper.createException( resultPtr );
		}

		return DTS_ObjectMapper.createObject(objHandleOut_t.m_handle, objHandleOut_t.m_type) as Calrito.Dts.DtsDbVariantCodingDomain;
	}

	public Calrito.Dts.DtsDbVariantCodingDomain GetItemByName(System.String name)
	{
		ObjectInfo_Struct objHandleOut_t;
		objHandleOut_t = new ObjectInfo_Struct();
		// This is the name-based variant of the lookup above; the name goes to native code with no
		// checks on this side.
		IntPtr resultPtr = CSWrap.CSNIDTS_DtsDbVariantCodingDomains_getItemByName(this.Handle, name, out objHandleOut_t);
		if (resultPtr != System.IntPtr.Zero)
		{
			throw DTS_ObjectMapper.createException( resultPtr );
		}

		return DTS_ObjectMapper.createObject(objHandleOut_t.m_handle, objHandleOut_t.m_type) as Calrito.Dts.DtsDbVariantCodingDomain;
	}

	public System.String[] Names
	{
		get
		{
			StringArray_Struct Names_t;
			Names_t = new StringArray_Struct();
			// The names come from the generic named-collection call and are converted by
			// ToStringArray.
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
		// This uses the generic collection call and returns the item typed as the base MCDObject
		// rather than as a domain.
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


  public List<DtsDbVariantCodingDomain> ToList()
  {
    List<DtsDbVariantCodingDomain> ret = new List<DtsDbVariantCodingDomain>();
    // Count is re-read through native code on each pass. For two domains, that means three Count
    // calls and two GetItemByIndex calls.
    for (uint i = 0; i < this.Count; i++ )
    {
      ret.Add(this.GetItemByIndex(i));
    }

    return ret;
  }


  public DtsDbVariantCodingDomain[] ToArray()
  {
    // The array length comes from one Count read, and the loop checks Count again each pass. An
    // empty collection yields an empty array.
    DtsDbVariantCodingDomain[] ret = new DtsDbVariantCodingDomain[this.Count];
    for (uint i = 0; i < this.Count; i++)
    {
      ret[i] = this.GetItemByIndex(i);
    }

    return ret;
  }

  public IEnumerator GetEnumerator()
  {
    return new DtsDbVariantCodingDomainsEnumerator( this );
  }

  /// <summary>
  /// m_index starts at -1 and Reset returns it there, so MoveNext must be called before Current.
  /// </summary>
  private class DtsDbVariantCodingDomainsEnumerator : IEnumerator
  {
    private DtsDbVariantCodingDomainsImpl m_classList;
    private int m_index;

    public DtsDbVariantCodingDomainsEnumerator( DtsDbVariantCodingDomainsImpl classList )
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
        // Every access to Current performs a fresh native lookup for the current index.
        return this.m_classList.GetItemByIndex((uint)m_index);
      }
    }

    public bool MoveNext()
    {
      this.m_index++;
      // The int index is compared with the UInt32 Count as long. With Count 0, the first MoveNext
      // already returns false.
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
