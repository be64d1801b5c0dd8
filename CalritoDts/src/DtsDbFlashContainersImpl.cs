/*
 * Wraps a native handle to a collection of flash containers. Each member passes the handle to a
 * CSWrap native function, turns a non-zero error pointer into an exception through
 * DTS_ObjectMapper.createException, and maps returned handle and type pairs to managed objects
 * through createObject. The constructor registers this wrapper with the mapper under its handle,
 * and Dispose or the finalizer unregisters it and zeroes the handle. ToList, ToArray and the
 * nested enumerator are all built on Count and GetItemByIndex.
 */
using System;

namespace Calrito.Dts
{
	internal class DtsDbFlashContainersImpl: MappedObject, DtsDbFlashContainers
	{
		/// <summary>
		/// Native handle for this collection, passed to every native call; set to zero once
		/// disposed.
		/// </summary>
		protected IntPtr m_dtsHandle = IntPtr.Zero;
		
		public DtsDbFlashContainersImpl(IntPtr handle)
		{
			Handle = handle;
			// Pairs the handle with this wrapper in the mapper; Dispose removes the pairing.
			DTS_ObjectMapper.registerObject(Handle, this);
		}
		
		public void Dispose()
		{ 
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		protected virtual void Dispose(bool disposing)
		{
			// The zero check makes a second Dispose call do nothing, so the handle is unregistered
			// only once.
			if (Handle != IntPtr.Zero)
			{
				DTS_ObjectMapper.unregisterObject(Handle);
				Handle = IntPtr.Zero;
			}
		}
		
		~DtsDbFlashContainersImpl()
		{
			Dispose(false);
		}
		
		/***** Properties *****/
		
		public IntPtr Handle
		{
			get { return m_dtsHandle; }
			set { m_dtsHandle = value; }
		}
		
		/***** Methods *****/
		
		public DtsDbFlashContainer GetItemByIndex(uint index)
		{
			ObjectInfo_Struct ret = new ObjectInfo_Struct();
			// A non-zero err means the native call failed; otherwise ret holds the item's native
			// handle and type.
			IntPtr err = CSWrap.CSNIDTS_DtsDbFlashContainers_getItemByIndex(Handle, index, out ret);
			if (err != IntPtr.Zero) { throw DTS_ObjectMapper.createException(err); }
			// The cast with as yields null if the mapped object is not a DtsDbFlashContainer.
			return DTS_ObjectMapper.createObject(ret.m_handle, ret.m_type) as DtsDbFlashContainer;
		}
		
		public DtsDbFlashContainer GetItemByName(string name)
		{
			ObjectInfo_Struct ret = new ObjectInfo_Struct();
			IntPtr err = CSWrap.CSNIDTS_DtsDbFlashContainers_getItemByName(Handle, name, out ret);
			if (err != IntPtr.Zero) { throw DTS_ObjectMapper.createException(err); }
			return DTS_ObjectMapper.createObject(ret.m_handle, ret.m_type) as DtsDbFlashContainer;
		}
		
		public DtsDbFlashContainer AddItemByName(string name)
		{
			ObjectInfo_Struct ret = new ObjectInfo_Struct();
			IntPtr err = CSWrap.CSNIDTS_DtsDbFlashContainers_addItemByName(Handle, name, out ret);
			if (err != IntPtr.Zero) { throw DTS_ObjectMapper.createException(err); }
			return DTS_ObjectMapper.createObject(ret.m_handle, ret.m_type) as DtsDbFlashContainer;
		}
		
		public void RemoveItemByName(string name)
		{
			IntPtr err = CSWrap.CSNIDTS_DtsDbFlashContainers_removeItemByName(Handle, name);
			if (err != IntPtr.Zero) { throw DTS_ObjectMapper.createException(err); }
		}
		
		public DtsDbFlashContainer AddItemByPath(string path)
		{
			ObjectInfo_Struct ret = new ObjectInfo_Struct();
			IntPtr err = CSWrap.CSNIDTS_DtsDbFlashContainers_addItemByPath(Handle, path, out ret);
			if (err != IntPtr.Zero) { throw DTS_ObjectMapper.createException(err); }
			return DTS_ObjectMapper.createObject(ret.m_handle, ret.m_type) as DtsDbFlashContainer;
		}
		public string[] Names
		{
			get
			{
				StringArray_Struct ret = new StringArray_Struct();
				// Reads the names through the named-collection native getter on this same handle.
				IntPtr err = CSWrap.CSNIDTS_DtsNamedCollection_getNames(Handle, out ret);
				if (err != IntPtr.Zero) { throw DTS_ObjectMapper.createException(err); }
				return ret.ToStringArray();
			}
		}
		
		public uint Count
		{
			get
			{
				uint ret;
				IntPtr err = CSWrap.CSNIDTS_DtsCollection_getCount(Handle, out ret);
				if (err != IntPtr.Zero) { throw DTS_ObjectMapper.createException(err); }
				return ret;
			}
		}
		
		public MCDObject GetObjectItemByIndex(uint index)
		{
			ObjectInfo_Struct ret = new ObjectInfo_Struct();
			IntPtr err = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(Handle, index, out ret);
			if (err != IntPtr.Zero) { throw DTS_ObjectMapper.createException(err); }
			// The mapped object is cast to DtsObject; the result is null if it is not one.
			return DTS_ObjectMapper.createObject(ret.m_handle, ret.m_type) as DtsObject;
		}
		
		public MCDObjectType ObjectType
		{
			get
			{
				MCDObjectType ret;
				IntPtr err = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out ret);
				if (err != IntPtr.Zero) { throw DTS_ObjectMapper.createException(err); }
				return ret;
			}
		}
		
		public uint ObjectID
		{
			get
			{
				uint ret;
				IntPtr err = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out ret);
				if (err != IntPtr.Zero) { throw DTS_ObjectMapper.createException(err); }
				return ret;
			}
		}
		
		public System.Collections.Generic.List<DtsDbFlashContainer> ToList()
		{
			System.Collections.Generic.List<DtsDbFlashContainer> result = new System.Collections.Generic.List<DtsDbFlashContainer>();
			// Count is a native call and is read again on each pass, so with 3 items this makes 4
			// count calls and 3 item fetches.
			for (uint i = 0; i < Count; i++)
			{
				result.Add(GetItemByIndex(i));
			}
			return result;
		}
		
		public DtsDbFlashContainer[] ToArray()
		{
			// The array length comes from one Count read, and the loop reads Count again on each
			// pass.
			DtsDbFlashContainer[] result = new DtsDbFlashContainer[Count];
			for (uint i = 0; i < Count; i++)
			{
				result[i] = GetItemByIndex(i);
			}
			return result;
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			// Each enumerator keeps its own position over this collection.
			return new DtsDbFlashContainersEnumerator(this);
		}
		
		private class DtsDbFlashContainersEnumerator: System.Collections.IEnumerator 
		{
			private DtsDbFlashContainersImpl m_classList;
			private int m_index;
			
			public DtsDbFlashContainersEnumerator(DtsDbFlashContainersImpl classList)
			{
				m_classList = classList;
				// An index of -1 sits before the first item, so the first MoveNext moves to index
				// 0.
				m_index = -1;
			}
			
			public void Reset()
			{
				m_index = -1;
			}
			
			public object Current
			{
				// Each read of Current fetches the item from native code again; nothing is cached.
				get { return m_classList.GetItemByIndex((uint)m_index); }
			}
			
			public bool MoveNext()
			{
				// The index is increased first and then checked against a fresh Count: with Count
				// 2, the calls return true at 0, true at 1, then false at 2.
				if (++m_index >= m_classList.Count)
				{
					return false;
				}
				return true;
			}
		}
	}
}
