/*
 * Presents a native collection of connector objects as an indexed, name-addressable and enumerable
 * managed collection. Each member reads through to the native side with the stored handle, so
 * Count and the items reflect the native collection at the moment of each call; nothing is cached.
 * ToList, ToArray and the nested enumerator are all built on Count and GetItemByIndex. The
 * enumerator holds a reference to the collection object itself rather than a copy of its items.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Calrito.Dts
{
internal class DtsDbFunctionDiagComConnectorsImpl : MappedObject, DtsDbFunctionDiagComConnectors
{
	protected IntPtr m_dtsHandle = IntPtr.Zero;

	public  DtsDbFunctionDiagComConnectorsImpl(IntPtr handle)
	{
		this.Handle = handle;
		// Registers this wrapper with the mapper under its handle. Dispose unregisters it and
		// zeroes the handle, after which every call passes a zero handle on.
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

	~ DtsDbFunctionDiagComConnectorsImpl()
	{
		this.Dispose(false);
	}

	public IntPtr Handle
	{
			get { return this.m_dtsHandle; }
			set { this.m_dtsHandle = value; }
	}

	public MCDDbFunctionDiagComConnector GetItemByIndex(uint index)
	{
		ObjectInfo_Struct result_ = new ObjectInfo_Struct();
		IntPtr errorHandle;
		// A non-zero error handle from the native call means failure. It is turned into an
		// exception and thrown, so result_ is used only on success.
		errorHandle = CSWrap.CSNIDTS_DtsDbFunctionDiagComConnectors_getItemByIndex(this.Handle, index, out result_);

		if (errorHandle != IntPtr.Zero)
		{
			throw DTS_ObjectMapper.createException(errorHandle);
		}
		// The as cast yields null, not an exception, when the mapped wrapper is not a
		// DtsDbFunctionDiagComConnector.
		return DTS_ObjectMapper.createObject(result_.m_handle, result_.m_type) as DtsDbFunctionDiagComConnector;
	}

	public MCDDbFunctionDiagComConnector GetItemByName(string name)
	{
		ObjectInfo_Struct result_ = new ObjectInfo_Struct();
		IntPtr errorHandle;
		errorHandle = CSWrap.CSNIDTS_DtsDbFunctionDiagComConnectors_getItemByName(this.Handle, name, out result_);

		if (errorHandle != IntPtr.Zero)
		{
			throw DTS_ObjectMapper.createException(errorHandle);
		}
		return DTS_ObjectMapper.createObject(result_.m_handle, result_.m_type) as DtsDbFunctionDiagComConnector;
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
			// ToStringArray copies the native string array struct into a managed string array on
			// each read.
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
		errorHandle = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(this.Handle, index, out result_);

		if (errorHandle != IntPtr.Zero)
		{
			throw DTS_ObjectMapper.createException(errorHandle);
		}
		// The result is typed only as DtsObject, so this can return any mapped item type;
		// GetItemByIndex is the typed variant.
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

	public List<MCDDbFunctionDiagComConnector> ToList()
	{
		List<MCDDbFunctionDiagComConnector> list = new List<MCDDbFunctionDiagComConnector>();
		// Count is a native call and is reread on every pass. For three items that means four
		// Count calls and three GetItemByIndex calls.
		for (uint i = 0; i < this.Count; i++)
		{
			list.Add(this.GetItemByIndex(i));
		}
		return list;
	}

	public MCDDbFunctionDiagComConnector[] ToArray()
	{
		// The array is sized from one Count read, while the loop rereads Count on every pass.
		MCDDbFunctionDiagComConnector[] items = new MCDDbFunctionDiagComConnector[this.Count];
		for (uint i = 0; i < this.Count; i++)
		{
			items[i] = this.GetItemByIndex(i);
		}
		return items;
	}

	public IEnumerator GetEnumerator()
	{
		return new DtsDbFunctionDiagComConnectorsEnumerator(this);
	}

	private class DtsDbFunctionDiagComConnectorsEnumerator: IEnumerator
	{
		private DtsDbFunctionDiagComConnectorsImpl m_classList;
		private int m_index;

		public DtsDbFunctionDiagComConnectorsEnumerator(DtsDbFunctionDiagComConnectorsImpl classList)
		{
			this.m_classList = classList;
			// Starts before the first item, so MoveNext must be called once before Current refers
			// to an item.
			this.m_index = -1;
		}

		public void Reset()
		{
			this.m_index = -1;
		}

		public object Current {
			get {
				// Fetches the item from the collection on each read instead of caching it. If
				// Current is read before the first MoveNext, the cast turns -1 into 4294967295.
				return this.m_classList.GetItemByIndex((uint)this.m_index);
			}
		}

		public bool MoveNext()
		{
			this.m_index++;
			// The int index is compared with the uint Count by widening both to long. With Count
			// 2, the first two calls return true for indexes 0 and 1, and the third returns false.
			if (this.m_index >= this.m_classList.Count)
			{
				return false;
			}
			else
			{
				return true;
			}
		}
	}//end DtsDbFunctionDiagComConnectorsEnumerator
}
}//end Calrito.Dts
