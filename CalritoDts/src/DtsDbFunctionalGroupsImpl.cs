/*
 * Exposes a native collection of functional group objects through index and name lookup, a name
 * list, a count and enumeration. Every member calls into CSWrap with the stored handle and
 * converts a non-zero error handle into a thrown exception, so each read reflects the native
 * collection at that moment. ToList, ToArray and the nested enumerator all rest on Count and
 * GetItemByIndex. The enumerator keeps a reference to this collection and fetches each item only
 * when Current is read.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Calrito.Dts
{
internal class DtsDbFunctionalGroupsImpl : MappedObject, DtsDbFunctionalGroups
{
	protected IntPtr m_dtsHandle = IntPtr.Zero;

	public  DtsDbFunctionalGroupsImpl(IntPtr handle)
	{
		this.Handle = handle;
		// The wrapper is registered under the given handle. Dispose unregisters it and zeroes the
		// handle, so repeated disposal is a no-op.
		DTS_ObjectMapper.registerObject(this.Handle, this);
	}

	public void Dispose()
	{
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}

	protected virtual void Dispose(bool disposing)
	{
		if (this.Handle != IntPtr.Zero)
		{
			DTS_ObjectMapper.unregisterObject(this.Handle);
			this.Handle = IntPtr.Zero;
		}
	}

	~ DtsDbFunctionalGroupsImpl()
	{
		this.Dispose(false);
	}

	public IntPtr Handle
	{
			get { return this.m_dtsHandle; }
			set { this.m_dtsHandle = value; }
	}

	public MCDDbFunctionalGroup GetItemByIndex(uint index)
	{
		ObjectInfo_Struct result_ = new ObjectInfo_Struct();
		IntPtr errorHandle;
		errorHandle = CSWrap.CSNIDTS_DtsDbFunctionalGroups_getItemByIndex(this.Handle, index, out result_);

		if (errorHandle != IntPtr.Zero)
		{
			throw DTS_ObjectMapper.createException(errorHandle);
		}
		return DTS_ObjectMapper.createObject(result_.m_handle, result_.m_type) as DtsDbFunctionalGroup;
	}

	public MCDDbFunctionalGroup GetItemByName(string name)
	{
		ObjectInfo_Struct result_ = new ObjectInfo_Struct();
		IntPtr errorHandle;
		// The name goes to the native lookup as given. Any failure reported by the native call
		// comes back as a non-zero error handle and is thrown as an exception.
		errorHandle = CSWrap.CSNIDTS_DtsDbFunctionalGroups_getItemByName(this.Handle, name, out result_);

		if (errorHandle != IntPtr.Zero)
		{
			throw DTS_ObjectMapper.createException(errorHandle);
		}
		return DTS_ObjectMapper.createObject(result_.m_handle, result_.m_type) as DtsDbFunctionalGroup;
	}

	public string[] Names
	{
		get {
			StringArray_Struct result_ = new StringArray_Struct();
			IntPtr errorHandle;
			errorHandle = CSWrap.CSNIDTS_DtsNamedCollection_getNames(this.Handle, out result_);

			if (errorHandle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(errorHandle);
			}
			// Names is copied out of the native string array struct on each read.
			return result_.ToStringArray();
		}
	}

	public uint Count
	{
		get {
			uint result_ = new uint();
			IntPtr errorHandle;
			errorHandle = CSWrap.CSNIDTS_DtsCollection_getCount(this.Handle, out result_);

			if (errorHandle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(errorHandle);
			}
			return result_;
		}
	}

	public MCDObject GetObjectItemByIndex(uint index)
	{
		ObjectInfo_Struct result_ = new ObjectInfo_Struct();
		IntPtr errorHandle;
		// Untyped counterpart of GetItemByIndex that returns the item as DtsObject.
		errorHandle = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(this.Handle, index, out result_);

		if (errorHandle != IntPtr.Zero)
		{
			throw DTS_ObjectMapper.createException(errorHandle);
		}
		return DTS_ObjectMapper.createObject(result_.m_handle, result_.m_type) as DtsObject;
	}

	public MCDObjectType ObjectType
	{
		get {
			MCDObjectType result_ = new MCDObjectType();
			IntPtr errorHandle;
			errorHandle = CSWrap.CSNIDTS_DtsObject_getObjectType(this.Handle, out result_);

			if (errorHandle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(errorHandle);
			}
			return result_;
		}
	}

	public uint ObjectID
	{
		get {
			uint result_ = new uint();
			IntPtr errorHandle;
			errorHandle = CSWrap.CSNIDTS_DtsObject_getObjectID(this.Handle, out result_);

			if (errorHandle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(errorHandle);
			}
			return result_;
		}
	}

	public List<MCDDbFunctionalGroup> ToList()
	{
		List<MCDDbFunctionalGroup> list = new List<MCDDbFunctionalGroup>();
		// The loop condition calls Count natively on each pass. With Count 0 it makes one call and
		// returns an empty list.
		for (uint i = 0; i < this.Count; i++)
		{
			list.Add(this.GetItemByIndex(i));
		}
		return list;
	}

	public MCDDbFunctionalGroup[] ToArray()
	{
		// The array takes a uint length. With Count 0 the array is empty and the loop body never
		// runs.
		MCDDbFunctionalGroup[] items = new MCDDbFunctionalGroup[this.Count];
		for (uint i = 0; i < this.Count; i++)
		{
			items[i] = this.GetItemByIndex(i);
		}
		return items;
	}

	public IEnumerator GetEnumerator()
	{
		return new DtsDbFunctionalGroupsEnumerator(this);
	}

	private class DtsDbFunctionalGroupsEnumerator: IEnumerator
	{
		private DtsDbFunctionalGroupsImpl m_classList;
		private int m_index;

		public DtsDbFunctionalGroupsEnumerator(DtsDbFunctionalGroupsImpl classList)
		{
			this.m_classList = classList;
			// A value of -1 places the enumerator before the first item, as IEnumerator expects.
			this.m_index = -1;
		}

		public void Reset()
		{
			this.m_index = -1;
		}

		public object Current {
			get {
				// Each read of Current makes a new GetItemByIndex call.
				return this.m_classList.GetItemByIndex((uint)this.m_index);
			}
		}

		public bool MoveNext()
		{
			this.m_index++;
			// Each call advances first and then tests. After the last item, m_index keeps growing
			// and every further call returns false.
			if (this.m_index >= this.m_classList.Count)
			{
				return false;
			}
			else
			{
				return true;
			}
		}
	}//end DtsDbFunctionalGroupsEnumerator
}
}//end Calrito.Dts
