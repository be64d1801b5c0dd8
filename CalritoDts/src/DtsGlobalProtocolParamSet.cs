/*
 * Wraps native handles for one global protocol parameter set and for a collection of such sets as
 * managed objects. Each instance registers its handle with DTS_ObjectMapper when built and
 * unregisters it on Dispose or finalization. Every member forwards to a CSWrap native call that
 * returns an exception handle. A nonzero handle is turned into an exception by DTS_ObjectMapper
 * and thrown; otherwise the out value is converted and returned. Native calls return objects as
 * handle-and-type pairs, which DTS_ObjectMapper.createObject turns into managed wrappers, so
 * collection items and the Parameters property reach callers through the mapper.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Calrito.Dts {

/// <summary>
/// Holds only the native handle and caches no values, so every property get is a separate native
/// call.
/// </summary>
internal class DtsGlobalProtocolParameterSetImpl : MappedObject, DtsGlobalProtocolParameterSet {

		/// <summary>
		/// IntPtr.Zero means the handle was never set or the object has been disposed.
		/// </summary>
		protected IntPtr m_dtsHandle = IntPtr.Zero;
		public DtsGlobalProtocolParameterSetImpl(IntPtr handle)
		{
			this.Handle = handle;
			// Pairs the handle with this wrapper in DTS_ObjectMapper; Dispose undoes the pairing.
			DTS_ObjectMapper.registerObject(this.Handle, this);
		}
		public void Dispose()
		{
			Dispose(true);
			// The finalizer would only repeat the unregistration done here, so it is skipped.
			GC.SuppressFinalize(this);
		}
		/// <summary>
		/// The disposing flag is not consulted, so both paths run the same step. The zero check
		/// makes a second call do nothing.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (this.Handle != IntPtr.Zero)
			{
				DTS_ObjectMapper.unregisterObject(this.Handle);
				// Clearing the handle marks the object disposed; members called afterwards pass
				// IntPtr.Zero to the native side.
				this.Handle = IntPtr.Zero;
			}
		}
		~DtsGlobalProtocolParameterSetImpl() {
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
	public void Update()
	{
	// Zero means success; any other value is a native exception handle, and the out value, if any,
	// is not used.
	IntPtr exceptionHandle = CSWrap.CSNIDTS_DtsGlobalProtocolParameterSet_update(this.Handle);
	if (exceptionHandle != IntPtr.Zero)
	{
		throw DTS_ObjectMapper.createException(exceptionHandle);
	}
	}
	public DtsGlobalProtocolParameters Parameters
	{
		get
		{
			ObjectInfo_Struct p_parameters = new ObjectInfo_Struct();
			IntPtr exceptionHandle = CSWrap.CSNIDTS_DtsGlobalProtocolParameterSet_getParameters(this.Handle, out p_parameters);
			if (exceptionHandle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(exceptionHandle);
			}
			// The native side returns a handle plus a type code, and the mapper builds the wrapper
			// from them. The as cast gives null if that wrapper is not a
			// DtsGlobalProtocolParameters.
			return DTS_ObjectMapper.createObject(p_parameters.m_handle, p_parameters.m_type) as DtsGlobalProtocolParameters;
		}
	}
	public string Description
	{
		get
		{
			String_Struct p_description = new String_Struct();
			// Uses the generic named-object entry point with this set's handle; ShortName,
			// LongName and StringID do the same.
			IntPtr exceptionHandle = CSWrap.CSNIDTS_DtsNamedObject_getDescription(this.Handle, out p_description);
			if (exceptionHandle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(exceptionHandle);
			}
			return p_description.makeString();
		}
	}
	public string ShortName
	{
		get
		{
			String_Struct p_shortName = new String_Struct();
			IntPtr exceptionHandle = CSWrap.CSNIDTS_DtsNamedObject_getShortName(this.Handle, out p_shortName);
			if (exceptionHandle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(exceptionHandle);
			}
			return p_shortName.makeString();
		}
	}
	public string LongName
	{
		get
		{
			String_Struct p_longName = new String_Struct();
			IntPtr exceptionHandle = CSWrap.CSNIDTS_DtsNamedObject_getLongName(this.Handle, out p_longName);
			if (exceptionHandle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(exceptionHandle);
			}
			return p_longName.makeString();
		}
	}
	public UInt32 StringID
	{
		get
		{
			UInt32 p_stringID;
			IntPtr exceptionHandle = CSWrap.CSNIDTS_DtsNamedObject_getStringID(this.Handle, out p_stringID);
			if (exceptionHandle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(exceptionHandle);
			}
			return p_stringID;
		}
	}
	public MCDObjectType ObjectType
	{
		get
		{
			MCDObjectType p_objectType;
			// Uses the generic object entry point, as ObjectID does.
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
}
/// <summary>
/// Count and each item are fetched from native code on every access. Items are addressed by
/// zero-based index or by name.
/// </summary>
internal class DtsGlobalProtocolParameterSetsImpl : MappedObject, DtsGlobalProtocolParameterSets
	{

		#region DtsGlobalProtocolParameterSetsEnumerator
		/// <summary>
		/// Walks indices 0 to Count-1. Count is read again on every MoveNext, and each read of
		/// Current fetches the item again from native code.
		/// </summary>
		private class DtsGlobalProtocolParameterSetsEnumerator : IEnumerator
		{
			private DtsGlobalProtocolParameterSetsImpl m_classList;
			private int m_index = 0;
			public DtsGlobalProtocolParameterSetsEnumerator(DtsGlobalProtocolParameterSetsImpl classList)
			{
				m_classList = classList;
				// Starts before the first item, so Current is valid only after MoveNext has
				// returned true. For a collection of 3, MoveNext returns true at indices 0, 1 and
				// 2 and false at 3.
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
				// The uint Count is cast to int for the comparison with the signed index.
				if (m_index >= (int)m_classList.Count)
					return false;
				return true;
			}
			#endregion
		}
		#endregion
		protected IntPtr m_dtsHandle = IntPtr.Zero;
		public DtsGlobalProtocolParameterSetsImpl(IntPtr handle)
		{
			this.Handle = handle;
			DTS_ObjectMapper.registerObject(this.Handle, this);
		}
		public void Dispose()
		{
			Dispose(true);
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
		~DtsGlobalProtocolParameterSetsImpl() {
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
	public DtsGlobalProtocolParameterSet GetItemByName(string name)
	{
		ObjectInfo_Struct p_parameterSet = new ObjectInfo_Struct();
		IntPtr exceptionHandle = CSWrap.CSNIDTS_DtsGlobalProtocolParameterSets_getItemByName( this.Handle, name, out p_parameterSet);
		if (exceptionHandle != IntPtr.Zero)
		{
			throw DTS_ObjectMapper.createException(exceptionHandle);
		}
		// The result is null if the mapped wrapper is not a DtsGlobalProtocolParameterSet.
		return DTS_ObjectMapper.createObject(p_parameterSet.m_handle, p_parameterSet.m_type) as DtsGlobalProtocolParameterSet;
	}
	public DtsGlobalProtocolParameterSet GetItemByIndex(UInt32 index)
	{
		ObjectInfo_Struct p_parameterSet = new ObjectInfo_Struct();
		IntPtr exceptionHandle = CSWrap.CSNIDTS_DtsGlobalProtocolParameterSets_getItemByIndex( this.Handle, index, out p_parameterSet);
		if (exceptionHandle != IntPtr.Zero)
		{
			throw DTS_ObjectMapper.createException(exceptionHandle);
		}
		return DTS_ObjectMapper.createObject(p_parameterSet.m_handle, p_parameterSet.m_type) as DtsGlobalProtocolParameterSet;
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
	/// <summary>
	/// Goes through the base collection entry point instead of the set-specific one.
	/// </summary>
	public MCDObject GetObjectItemByIndex(UInt32 index)
	{
		ObjectInfo_Struct p_parameterSet = new ObjectInfo_Struct();
		IntPtr exceptionHandle = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex( this.Handle, index, out p_parameterSet);
		if (exceptionHandle != IntPtr.Zero)
		{
			throw DTS_ObjectMapper.createException(exceptionHandle);
		}
		// The cast to DtsObject yields null if the mapped wrapper is not one.
		return DTS_ObjectMapper.createObject(p_parameterSet.m_handle, p_parameterSet.m_type) as DtsObject;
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
  
	public List<DtsGlobalProtocolParameterSet> ToList()
	{
		List<DtsGlobalProtocolParameterSet> objectList = new List<DtsGlobalProtocolParameterSet>();
		// The loop condition reads Count on each pass, so n items cost n+1 Count calls plus n item
		// fetches.
		for (UInt32 i = 0 ; i < this.Count ; i ++)
		{
			objectList.Add(this.GetItemByIndex(i));
		}
		return objectList;
	}
	public DtsGlobalProtocolParameterSet [] ToArray()
	{
		// The array length comes from one Count read, while the loop reads Count again on each
		// pass.
		DtsGlobalProtocolParameterSet [] objectArrayList = new DtsGlobalProtocolParameterSet[this.Count];
		for (UInt32 i = 0 ; i < this.Count ; i ++)
		{
			objectArrayList[(int)i] = this.GetItemByIndex(i);
		}
		return objectArrayList;
	}
	public IEnumerator GetEnumerator()
	{
		// Each call returns a fresh enumerator positioned before the first item.
		return new DtsGlobalProtocolParameterSetsEnumerator(this);
	}
}
}
