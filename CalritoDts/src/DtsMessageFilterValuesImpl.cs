/*
 * Wraps a native collection of message filter values that is identified by a handle. Every member
 * passes that handle to a CSWrap native function. A non-zero pointer coming back is an exception
 * code, which DTS_ObjectMapper turns into a managed exception that is then thrown. Items come back
 * as native handle and type pairs, and the mapper builds managed wrappers from them. The
 * constructor registers this wrapper with the mapper under its handle, and Dispose or the
 * finalizer unregisters it. ToList, ToArray and the enumerator all read items one at a time by
 * index, from 0 up to Count.
 */
using System;
using System.Collections.Generic;

namespace Calrito.Dts
{
	/// <summary>
	/// Values describing Message Filters, used for defining both BF.DIST.1 Filters 
	/// and STD Filters
	/// </summary>
	internal class DtsMessageFilterValuesImpl :
		MappedObject,
		DtsMessageFilterValues
	{

	#region Constructors / Destructors

		/// <summary>
		/// Registers this instance under the handle so the mapper can return it for that handle,
		/// for example when getHandle is called on it.
		/// </summary>
		public DtsMessageFilterValuesImpl(IntPtr handle)
		{
			Handle = handle;
			DTS_ObjectMapper.registerObject(Handle, this);
		}

		/// <summary>
		/// Suppresses finalization so the unregister step in Dispose(bool) is not run a second time
		/// by the finalizer.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Behaves the same whether disposing is true or false: it unregisters and zeroes the
		/// handle, so any later call finds a zero handle and does nothing.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (Handle != System.IntPtr.Zero)
			{
				DTS_ObjectMapper.unregisterObject(Handle);
				Handle = System.IntPtr.Zero;
			}
		}

		~DtsMessageFilterValuesImpl()
		{
			Dispose(false);
		}
	#endregion //Constructors / Destructors

	#region Public Members

		public IntPtr Handle
		{
			get { return m_dtsHandle; }
			set { m_dtsHandle = value; }
		}

		/// <summary>
		/// Converts the managed value to its native handle through the mapper before the native
		/// remove call.
		/// </summary>
		public void Remove(MCDValue filterValue)
		{
			IntPtr exceptionCode = CSWrap.CSNIDTS_DtsMessageFilterValues_remove(Handle, DTS_ObjectMapper.getHandle(filterValue as MappedObject));
			if(exceptionCode != System.IntPtr.Zero) 
				throw DTS_ObjectMapper.createException(exceptionCode); 
		}

		public void RemoveAll()
		{
			IntPtr exceptionCode = CSWrap.CSNIDTS_DtsMessageFilterValues_removeAll(Handle);
			if(exceptionCode != System.IntPtr.Zero) 
				throw DTS_ObjectMapper.createException(exceptionCode); 
		}

		/// <summary>
		/// The index is passed straight to native code, and any range check there comes back as an
		/// exception code.
		/// </summary>
		public void RemoveByIndex(uint index)
		{
			IntPtr exceptionCode = CSWrap.CSNIDTS_DtsMessageFilterValues_removeByIndex(Handle, index);
			if(exceptionCode != System.IntPtr.Zero) 
				throw DTS_ObjectMapper.createException(exceptionCode); 
		}

		public void Add(MCDValue filterValue)
		{
			IntPtr exceptionCode = CSWrap.CSNIDTS_DtsMessageFilterValues_add(Handle, DTS_ObjectMapper.getHandle(filterValue as MappedObject));
			if(exceptionCode != System.IntPtr.Zero) 
				throw DTS_ObjectMapper.createException(exceptionCode); 
		}

		/// <summary>
		/// Uses the values-level getItemByIndex call, and because of the as cast the result is null
		/// if the created wrapper is not a DtsValue.
		/// </summary>
		public MCDValue GetItemByIndex(uint index)
		{
			ObjectInfo_Struct objInfo_sct = new ObjectInfo_Struct(); 
			IntPtr exceptionCode = CSWrap.CSNIDTS_DtsValues_getItemByIndex(Handle, index, out objInfo_sct); 
			if(exceptionCode != System.IntPtr.Zero) 
				throw DTS_ObjectMapper.createException(exceptionCode); 
			return DTS_ObjectMapper.createObject(objInfo_sct.m_handle, objInfo_sct.m_type) as DtsValue; 
		}

		/// <summary>
		/// Not cached, so each read is a native call, and callers that loop on Count query it once
		/// per pass.
		/// </summary>
		public uint Count
		{
			get
			{
				uint m_count;
				IntPtr exceptionCode = CSWrap.CSNIDTS_DtsCollection_getCount(Handle, out m_count);
				if(exceptionCode != System.IntPtr.Zero)
					throw DTS_ObjectMapper.createException(exceptionCode);
				return  m_count;
			}
		}

		/// <summary>
		/// Same as GetItemByIndex but through the generic collection call, cast to DtsObject rather
		/// than DtsValue.
		/// </summary>
		public MCDObject GetObjectItemByIndex(uint index)
		{
			ObjectInfo_Struct objInfo_sct =new ObjectInfo_Struct();
			IntPtr exceptionCode=CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(Handle,index, out objInfo_sct);
			if(exceptionCode!=System.IntPtr.Zero) 
				throw DTS_ObjectMapper.createException(exceptionCode);
			return DTS_ObjectMapper.createObject(objInfo_sct.m_handle,objInfo_sct.m_type) as DtsObject;	
		}

		public MCDObjectType ObjectType
		{
			get
			{
				MCDObjectType ObjectType_rv;
				IntPtr exceptionCode=CSWrap.CSNIDTS_DtsObject_getObjectType(Handle,out ObjectType_rv);
				if(exceptionCode!=System.IntPtr.Zero) 
					throw DTS_ObjectMapper.createException(exceptionCode);
				return ObjectType_rv;
			}
		}

		public uint ObjectID
		{
			get
			{
				uint ObjectID_rv;
				IntPtr exceptionCode=CSWrap.CSNIDTS_DtsObject_getObjectID(Handle,out ObjectID_rv);
				if(exceptionCode!=System.IntPtr.Zero) 
					throw DTS_ObjectMapper.createException(exceptionCode);
				return ObjectID_rv;
			}
		}

		public List<MCDValue> ToList()
		{
			List<MCDValue> lst=new List<MCDValue>();
			for(uint i=0;i<Count;i++)
			{
				lst.Add(GetItemByIndex(i));
			}
			return lst;

		}
		public MCDValue[] ToArray()
		{
			// Count is read here and again on every loop test, so the collection must not change
			// size while the copy runs.
			MCDValue[] arrRetvals=new MCDValue[Count];
			for(uint i=0;i<Count;i++)
			{
				arrRetvals[i] = GetItemByIndex(i);
			}
			return arrRetvals;
			}

		/// <summary>
		/// The returned enumerator reads live from this collection rather than from a snapshot.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new DtsMessageFilterValuesEnumerator(this);
		}

	#endregion //Public Members

		#region Private Types

		/// <summary>
		/// Starts before the first item at -1. MoveNext advances and compares against a fresh
		/// Count, and Current fetches the item at the current index on each access.
		/// </summary>
		private class DtsMessageFilterValuesEnumerator: System.Collections.IEnumerator
        {
            private DtsMessageFilterValuesImpl m_classList;
            private int m_index;
            public DtsMessageFilterValuesEnumerator(DtsMessageFilterValuesImpl classList) 
            { 
                m_classList = classList;
                m_index = -1;
            }
            public void Reset() 
            {
                m_index = -1;
            }
            public object Current
            {
                get 
                {
					return m_classList.GetItemByIndex((uint)m_index);
                }
            }
            /// <summary>
            /// With Count 3 the indices 0, 1 and 2 return true, and the fourth call, reaching 3,
            /// returns false.
            /// </summary>
            public bool MoveNext()
            {
                m_index++;
                if (m_index >= m_classList.Count)
                    return false;
                else
                    return true;
            }
        }

		#endregion //Private Types
		#region Protected Members

		/// <summary>
		/// Holds the native handle, and zero marks the wrapper as disposed or unset.
		/// </summary>
		protected IntPtr m_dtsHandle = System.IntPtr.Zero;

	#endregion //Protected Members

	}
}
