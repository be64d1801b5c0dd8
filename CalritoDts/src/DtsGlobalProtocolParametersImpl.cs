/*
 * Wraps the native handle of a collection of global protocol parameters. It registers the handle
 * with DTS_ObjectMapper on construction and unregisters it on Dispose or finalization. Each member
 * forwards to a CSWrap call whose nonzero return is an exception handle, which DTS_ObjectMapper
 * turns into a thrown exception. Items come back as handle-and-type pairs that
 * DTS_ObjectMapper.createObject maps to wrappers. Callers reach them by index, by name, through
 * ToList or ToArray, or with the nested enumerator.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Calrito.Dts {

internal class DtsGlobalProtocolParametersImpl : MappedObject, DtsGlobalProtocolParameters {
		#region DtsGlobalProtocolParametersEnumerator
		/// <summary>
		/// Walks indices 0 to Count-1, reading Count on each MoveNext and fetching the item again
		/// on each read of Current.
		/// </summary>
		private class DtsGlobalProtocolParametersEnumerator : IEnumerator
		{
			private DtsGlobalProtocolParametersImpl m_classList;
			private int m_index = 0;
			public DtsGlobalProtocolParametersEnumerator(DtsGlobalProtocolParametersImpl classList)
			{
				m_classList = classList;
				// Index -1 places the enumerator before the first item, so Current may be read
				// only after MoveNext has returned true.
				m_index = -1;
			}

			#region IEnumerator Members
			public void Reset()
			{
				m_index = -1;
			}
			public object Current
			{
				get
				{
					return (m_classList.GetItemByIndex((uint)m_index));
				}
			}
			public bool MoveNext()
			{
				m_index++;
				if (m_index >= (int)m_classList.Count)
					return false;
				return true;
			}
			#endregion
		}
		#endregion
		protected IntPtr m_dtsHandle = IntPtr.Zero;
		public DtsGlobalProtocolParametersImpl(IntPtr handle)
		{
			this.Handle = handle;
			DTS_ObjectMapper.registerObject(this.Handle, this);
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		/// <summary>
		/// The zero check makes repeated calls do nothing, and the disposing flag does not change
		/// the work done.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (this.Handle != IntPtr.Zero)
			{
				DTS_ObjectMapper.unregisterObject(this.Handle);
				// Once the handle is cleared, later native calls receive IntPtr.Zero.
				this.Handle = IntPtr.Zero;
			}
		}
		~DtsGlobalProtocolParametersImpl() {
			Dispose(false);
		}
		public IntPtr Handle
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
	public DtsGlobalProtocolParameter GetItemByName(string name)
	{
		ObjectInfo_Struct p_parameter = new ObjectInfo_Struct();
		IntPtr exceptionHandle = CSWrap.CSNIDTS_DtsGlobalProtocolParameters_getItemByName( this.Handle, name, out p_parameter);
		if (exceptionHandle != IntPtr.Zero)
		{
			throw DTS_ObjectMapper.createException(exceptionHandle);
		}
		// The as cast gives null if the mapped wrapper is not a DtsGlobalProtocolParameter.
		return DTS_ObjectMapper.createObject(p_parameter.m_handle, p_parameter.m_type) as DtsGlobalProtocolParameter;
	}
	public DtsGlobalProtocolParameter GetItemByIndex(UInt32 index)
	{
		ObjectInfo_Struct p_parameter = new ObjectInfo_Struct();
		IntPtr exceptionHandle = CSWrap.CSNIDTS_DtsGlobalProtocolParameters_getItemByIndex( this.Handle, index, out p_parameter);
		if (exceptionHandle != IntPtr.Zero)
		{
			throw DTS_ObjectMapper.createException(exceptionHandle);
		}
		return DTS_ObjectMapper.createObject(p_parameter.m_handle, p_parameter.m_type) as DtsGlobalProtocolParameter;
	}
 
	public string [] Names
	{
		get
		{
			StringArray_Struct p_names = new StringArray_Struct();
			IntPtr exceptionHandle = CSWrap.CSNIDTS_DtsNamedCollection_getNames(this.Handle, out p_names);
			if (exceptionHandle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(exceptionHandle);
			}
			return p_names.ToStringArray();
		}
	}
	public UInt32 Count
	{
		get
		{
			UInt32 p_count;
			IntPtr exceptionHandle = CSWrap.CSNIDTS_DtsCollection_getCount(this.Handle, out p_count);
			if (exceptionHandle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(exceptionHandle);
			}
			return p_count;
		}
	}
	public MCDObject GetObjectItemByIndex(UInt32 index)
	{
		ObjectInfo_Struct p_parameter = new ObjectInfo_Struct();
		IntPtr exceptionHandle = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex( this.Handle, index, out p_parameter);
		if (exceptionHandle != IntPtr.Zero)
		{
			throw DTS_ObjectMapper.createException(exceptionHandle);
		}
		// The item is cast to DtsObject, so a wrapper of another kind yields null.
		return DTS_ObjectMapper.createObject(p_parameter.m_handle, p_parameter.m_type) as DtsObject;
	}
	public MCDObjectType ObjectType
	{
		get
		{
			MCDObjectType p_objectType;
			IntPtr exceptionHandle = CSWrap.CSNIDTS_DtsObject_getObjectType(this.Handle, out p_objectType);
			if (exceptionHandle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(exceptionHandle);
			}
			return p_objectType;
		}
	}
	public UInt32 ObjectID
	{
		get
		{
			UInt32 p_objectID;
			IntPtr exceptionHandle = CSWrap.CSNIDTS_DtsObject_getObjectID(this.Handle, out p_objectID);
			if (exceptionHandle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(exceptionHandle);
			}
			return p_objectID;
		}
	}
  
	public List<DtsGlobalProtocolParameter> ToList()
	{
		List<DtsGlobalProtocolParameter> objectList = new List<DtsGlobalProtocolParameter>();
		// Count is re-read on each pass; for 4 items that means 5 Count calls and 4 fetches.
		for (UInt32 i = 0 ; i < this.Count ; i ++)
		{
			objectList.Add(this.GetItemByIndex(i));
		}
		return objectList;
	}
	public DtsGlobalProtocolParameter [] ToArray()
	{
		// The array is sized from a single Count read taken before the loop.
		DtsGlobalProtocolParameter [] objectArrayList = new DtsGlobalProtocolParameter[this.Count];
		for (UInt32 i = 0 ; i < this.Count ; i ++)
		{
			objectArrayList[(int)i] = this.GetItemByIndex(i);
		}
		return objectArrayList;
	}
	public IEnumerator GetEnumerator()
	{
		// A new enumerator is created for each call, so separate loops do not share a position.
		return new DtsGlobalProtocolParametersEnumerator(this);
	}
}
}
