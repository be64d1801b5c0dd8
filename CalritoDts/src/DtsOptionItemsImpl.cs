/*
 * Wraps a native collection of option items and exposes lookup by index and by name, a count, list
 * and array copies, and non-generic enumeration. Every query goes to native code through CSWrap
 * with the stored handle. A non-zero returned pointer is converted by
 * DTS_ObjectMapper.createException and thrown; otherwise DTS_ObjectMapper.createObject wraps the
 * result. Nothing is cached: Count and each item are fetched again on every access, so the
 * conversion methods and the enumerator make one native call per count check and one per item.
 */
using System;
using System.Collections;
using System.Collections.Generic;


namespace Calrito.Dts
{
	internal class DtsOptionItemsImpl : MappedObject, DtsOptionItems
	{
	#region DtsObject members
		protected IntPtr m_dtsHandle = IntPtr.Zero;
		public IntPtr Handle { get { return m_dtsHandle; } set { m_dtsHandle = value; } }
	#endregion // DtsObject members

	#region DtsOptionItems implementation
	#region Constructor, Destructor

		public DtsOptionItemsImpl(IntPtr handle)
		{
			Handle = handle;
			DTS_ObjectMapper.registerObject(Handle, this);
		}


	#region IDisposable members

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (Handle != IntPtr.Zero)
			{
				DTS_ObjectMapper.unregisterObject(Handle);
				Handle = IntPtr.Zero;
			}
		}
	#endregion // IDisposable members

		~DtsOptionItemsImpl()
		{
			Dispose(false);
		}
	#endregion //Constructor, Destructor

	#region MCDOptionItems Members

		/// <summary>
		/// The index is passed to native code as is. Any out-of-range error is reported there and
		/// surfaces here as the thrown exception.
		/// </summary>
		public MCDOptionItem GetItemByIndex(UInt32 index)
		{
			ObjectInfo_Struct retVal_g = new ObjectInfo_Struct();
			IntPtr retHandle_g =
				CSWrap.CSNIDTS_DtsOptionItems_getItemByIndex(Handle, index, out retVal_g);
			if (retHandle_g != IntPtr.Zero)
				throw (DTS_ObjectMapper.createException(retHandle_g));
				return (DTS_ObjectMapper.createObject(retVal_g.m_handle, retVal_g.m_type)) as DtsOptionItem;
		}

		/// <summary>
		/// The name lookup happens on the native side, and the result is wrapped and cast the same
		/// way as in GetItemByIndex.
		/// </summary>
		public MCDOptionItem GetItemByName(String name)
		{
			ObjectInfo_Struct retVal_g = new ObjectInfo_Struct();
			IntPtr retHandle_g =
				CSWrap.CSNIDTS_DtsOptionItems_getItemByName(Handle, name, out retVal_g);
			if (retHandle_g != IntPtr.Zero)
				throw (DTS_ObjectMapper.createException(retHandle_g));
			return (DTS_ObjectMapper.createObject(retVal_g.m_handle, retVal_g.m_type)) as DtsOptionItem;
		}
	#endregion //MCDOptionItems members

	#region MCDNamedCollection members

		public String[] Names
		{
			get
			{
				StringArray_Struct retVal_g = new StringArray_Struct();
				IntPtr retHandle_g = CSWrap.CSNIDTS_DtsNamedCollection_getNames(Handle, out retVal_g);
				if (retHandle_g != IntPtr.Zero)
					throw (DTS_ObjectMapper.createException(retHandle_g));
				// ToStringArray converts the native string array struct into a managed String[].
				return retVal_g.ToStringArray();
			}
		}


	#endregion

	#region MCDCollection members

		public UInt32 Count
		{
			get
			{
				UInt32 retVal_g;
				IntPtr retHandle_g =
				CSWrap.CSNIDTS_DtsCollection_getCount(Handle, out retVal_g);
				if (retHandle_g != IntPtr.Zero)
					throw (DTS_ObjectMapper.createException(retHandle_g));
				return retVal_g;
			}
		}

		/// <summary>
		/// Performs the same lookup as GetItemByIndex, but through the generic collection function,
		/// returning the base DtsObject wrapper type.
		/// </summary>
		public MCDObject GetObjectItemByIndex(UInt32 index)
		{
			ObjectInfo_Struct retVal_g = new ObjectInfo_Struct();
			IntPtr retHandle_g =
				CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(Handle, index, out retVal_g);
			if (retHandle_g != IntPtr.Zero)
				throw (DTS_ObjectMapper.createException(retHandle_g));
			return (DTS_ObjectMapper.createObject(retVal_g.m_handle, retVal_g.m_type)) as DtsObject;
		}

	#endregion //MCDCollection members

	#region MCDObject members
		public MCDObjectType ObjectType
		{
			get
			{
				MCDObjectType objectType_g;
				IntPtr retHandle_g = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out objectType_g);
				if (retHandle_g != IntPtr.Zero)
					throw (DTS_ObjectMapper.createException(retHandle_g));
				return objectType_g;
			}
		}

		public UInt32 ObjectID
		{
			get
			{
				UInt32 retVal_g;
				IntPtr retHandle_g = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out retVal_g);
				if (retHandle_g != IntPtr.Zero)
					throw (DTS_ObjectMapper.createException(retHandle_g));
				return retVal_g;
			}
		}
	#endregion //MCDObject Members

	#region Conversion

		/// <summary>
		/// Count is re-read on every loop test. For a collection of 3 items this costs four Count
		/// calls and three GetItemByIndex calls, giving items 0, 1 and 2 in native order.
		/// </summary>
		public List<MCDOptionItem> ToList()
		{
			List<MCDOptionItem> items = new List<MCDOptionItem>();
			for (UInt32 i = 0; i < Count; i++)
				items.Add(GetItemByIndex(i));
			return items;
		}

		public MCDOptionItem[] ToArray()
		{
			// The array is sized from one Count read and then filled by index. An empty collection
			// yields a zero-length array.
			MCDOptionItem[] items = new MCDOptionItem[(int)Count];
			for (UInt32 i = 0; i < Count; i++)
				items[(int)i] = GetItemByIndex(i);
			return items;
		}

	#endregion //Conversion

	#endregion // DtsOptionItems implementation

	#region IEnumerable for DtsOptionItemsImpl class

		public IEnumerator GetEnumerator()
		{
			return new DtsOptionItemsEnumerator(this);
		}

		private class DtsOptionItemsEnumerator : IEnumerator
		{
			/// <summary>
			/// Starts at -1 so that the first MoveNext lands on index 0.
			/// </summary>
			private int m_index;
			private DtsOptionItemsImpl m_classList;

			public DtsOptionItemsEnumerator(DtsOptionItemsImpl classList)
			{
				m_classList = classList;
				m_index = -1;
			}

			// IEnumerator methods
			public void Reset() { m_index = -1; }

			/// <summary>
			/// Fetches the item from native code on every read instead of caching it. Before the
			/// first MoveNext the index -1 is cast to UInt32, which in an unchecked context becomes
			/// 4294967295.
			/// </summary>
			public Object Current { get { return m_classList.GetItemByIndex((UInt32)m_index); } }

			public bool MoveNext()
			{
				// Example with Count 2: the index goes to 0 (true), then 1 (true), then 2 (false).
				// Count is queried from native code at every step.
				m_index++;
				if (m_index >= m_classList.Count)
					return false;
				return true;
			}
		}
	#endregion //IEnumerable for DtsOptionItemsImpl class

	}
}
