/*
 * Presents a native collection of protocol parameters, identified by a handle, as a managed
 * enumerable. Items are fetched one at a time from the native side by index or by name, and each
 * call is checked for an error pointer and then turned into a wrapper by
 * DTS_ObjectMapper.createObject. ToList, ToArray and the nested enumerator are all built on Count
 * and GetItemByIndex, so each element access is a fresh native call. Lifetime handling follows the
 * same pattern: register in the constructor, then unregister and clear the handle in Dispose or
 * the finalizer.
 */
using System;
using System.Collections.Generic;

namespace Calrito.Dts
{
	internal class DtsDbProtocolParametersImpl : MappedObject, DtsDbProtocolParameters
	{
	
		public DtsDbProtocolParametersImpl(IntPtr handle)
		{
		Handle = handle;
		DTS_ObjectMapper.registerObject(Handle, this);
		}
		public void Dispose()
		{
		Dispose(true);
		GC.SuppressFinalize(this);
		}
		protected virtual void Dispose(bool disposing)
		{
		if (Handle!= IntPtr.Zero)
		{
		DTS_ObjectMapper.unregisterObject(Handle);
		Handle = IntPtr.Zero;
		}
		}
		~DtsDbProtocolParametersImpl()
		{
		Dispose(false);
		}
		protected IntPtr m_dtsHandle = IntPtr.Zero;
		public IntPtr Handle { get { return m_dtsHandle; }
		set { m_dtsHandle = value; }
		}
		public DtsDbProtocolParameter GetItemByIndex (UInt32 index)
		{
		ObjectInfo_Struct result = new ObjectInfo_Struct();
		IntPtr __retVal;
		__retVal = CSWrap.CSNIDTS_DtsDbProtocolParameters_getItemByIndex(Handle, index, out result);
		if (__retVal != IntPtr.Zero) throw DTS_ObjectMapper.createException(__retVal);
		return DTS_ObjectMapper.createObject (result.m_handle, result.m_type) as DtsDbProtocolParameter; }
		/// <summary>
		/// The lookup by name is done natively, and the name is passed through without checks.
		/// </summary>
		public DtsDbProtocolParameter GetItemByName (String name)
		{
		ObjectInfo_Struct result = new ObjectInfo_Struct();
		IntPtr __retVal;
		__retVal = CSWrap.CSNIDTS_DtsDbProtocolParameters_getItemByName(Handle, name, out result);
		if (__retVal != IntPtr.Zero) throw DTS_ObjectMapper.createException(__retVal);
		return DTS_ObjectMapper.createObject (result.m_handle, result.m_type) as DtsDbProtocolParameter; }
		/// <summary>
		/// The native side fills a StringArray_Struct, and ToStringArray converts it to a managed
		/// array.
		/// </summary>
		public String[] Names			{ get {
			StringArray_Struct result = new StringArray_Struct();
			IntPtr __retVal;
			__retVal = CSWrap.CSNIDTS_DtsNamedCollection_getNames(Handle, out result);
			if (__retVal != IntPtr.Zero) throw DTS_ObjectMapper.createException(__retVal);
			return result.ToStringArray(); } }
		public UInt32 Count			{ get {
			UInt32 result = new UInt32();
			IntPtr __retVal;
			__retVal = CSWrap.CSNIDTS_DtsCollection_getCount(Handle, out result);
			if (__retVal != IntPtr.Zero) throw DTS_ObjectMapper.createException(__retVal);
			return result; } }
		/// <summary>
		/// Returns the entry typed as DtsObject rather than DtsDbProtocolParameter; the native call
		/// is a different one from GetItemByIndex.
		/// </summary>
		public MCDObject GetObjectItemByIndex (UInt32 index)
		{
		ObjectInfo_Struct result = new ObjectInfo_Struct();
		IntPtr __retVal;
		__retVal = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(Handle, index, out result);
		if (__retVal != IntPtr.Zero) throw DTS_ObjectMapper.createException(__retVal);
		return DTS_ObjectMapper.createObject (result.m_handle, result.m_type) as DtsObject; }
		public MCDObjectType ObjectType			{ get {
			MCDObjectType result = new MCDObjectType();
			IntPtr __retVal;
			__retVal = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out result);
			if (__retVal != IntPtr.Zero) throw DTS_ObjectMapper.createException(__retVal);
			return result; } }
		public UInt32 ObjectID			{ get {
			UInt32 result = new UInt32();
			IntPtr __retVal;
			__retVal = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out result);
			if (__retVal != IntPtr.Zero) throw DTS_ObjectMapper.createException(__retVal);
			return result; } }
		public List<DtsDbProtocolParameter> ToList ()
		{
		List<DtsDbProtocolParameter> __retVal = new List<DtsDbProtocolParameter> ();
		// Count is a native call evaluated on every loop test. A collection of 3 items therefore
		// costs 4 Count calls plus 3 GetItemByIndex calls.
		for (UInt32 __i = 0; __i < Count; __i++)
		{__retVal.Add (GetItemByIndex(__i));
		}
		return __retVal; }
		public DtsDbProtocolParameter[] ToArray ()
		{
		// The array is sized from one Count read and then filled by index from 0 to Count minus 1.
		DtsDbProtocolParameter[] __retVal = new DtsDbProtocolParameter[Count];
		for (UInt32 __i = 0; __i < Count; __i++)
		{__retVal [__i] = GetItemByIndex(__i);
		}
		return __retVal; }
		/// <summary>
		/// The enumerator holds a reference to this collection, not a copy, so items are fetched
		/// only as Current is read.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator ()
		{
		return new DtsDbProtocolParametersEnumerator(this); }
		class DtsDbProtocolParametersEnumerator : System.Collections.IEnumerator
		{
		public DtsDbProtocolParametersEnumerator(DtsDbProtocolParametersImpl classList)
		{
		m_classList = classList;
		// Starting at -1 means the first MoveNext moves to index 0.
		m_index = -1;
		}
		public Boolean MoveNext()
		{
		m_index++;
		// The int index and the UInt32 Count are both widened to long for the comparison. With
		// Count 3, MoveNext returns true for indexes 0, 1 and 2, and false when the index reaches
		// 3.
		if (m_index >= m_classList.Count)
		return false;
		return true;
		}
		public void Reset()
		{
		m_index = -1;
		}
		public object Current
		{
		get
		{
		// Each read of Current calls GetItemByIndex, so two reads at the same position make two
		// native calls. Before the first MoveNext, the cast turns -1 into 4294967295.
		return m_classList.GetItemByIndex((UInt32)m_index);
		}
		}
		DtsDbProtocolParametersImpl m_classList;
		int m_index;
		}
	}
}
