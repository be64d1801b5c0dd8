/*
 * Wraps a native collection of PDU API information objects, providing index lookup, a count, list
 * and array copies, and non-generic enumeration. Each member passes the stored handle to a CSWrap
 * function. A non-zero returned pointer becomes a thrown exception via
 * DTS_ObjectMapper.createException. Object results are built from a handle and a type tag by
 * DTS_ObjectMapper.createObject. The wrapper registers itself with DTS_ObjectMapper on
 * construction and unregisters on Dispose or finalization, and it caches no item or count.
 */
using System;
using System.Collections.Generic;

using System.Collections;

namespace Calrito.Dts
{
	internal class DtsPduApiInformationsImpl: MappedObject, DtsPduApiInformations
	{
	#region DtsObject members
		protected IntPtr m_dtsHandle = IntPtr.Zero;
		public IntPtr Handle { get { return m_dtsHandle; } set { m_dtsHandle = value; } }
	#endregion // DtsObject members

	#region DtsPduApiInformations implementation
	#region Constructor, Destructor

		public DtsPduApiInformationsImpl(IntPtr handle)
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

		/// <summary>
		/// Handle is cleared after unregistering, so repeated calls do nothing.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (Handle != IntPtr.Zero)
			{
				DTS_ObjectMapper.unregisterObject(Handle);
				Handle = IntPtr.Zero;
			}
		}
	#endregion // IDisposable members

		~DtsPduApiInformationsImpl()
		{
			Dispose(false);
		}
	#endregion // Constructor, Destructor

	#region DtsPduApiInformations Members

		public DtsPduApiInformation GetItemByIndex(UInt32 index)
		{
			ObjectInfo_Struct retVal_g = new ObjectInfo_Struct();

			IntPtr retHandle_g =
				CSWrap.CSNIDTS_DtsPduApiInformations_getItemByIndex(Handle, index, out retVal_g);
			if (retHandle_g != IntPtr.Zero)
				throw (DTS_ObjectMapper.createException(retHandle_g));
			// The 'as' cast gives null if the created wrapper is not a DtsPduApiInformation.
			return (DTS_ObjectMapper.createObject(retVal_g.m_handle, retVal_g.m_type)) as DtsPduApiInformation;
		}

	#endregion
	#region DtsCollection Members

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
		/// Performs the same index lookup through the generic collection function, returning the
		/// result typed as DtsObject.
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

	#endregion //DtsCollection members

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
		/// Count is re-queried on each iteration. With Count 0, the list is returned empty after a
		/// single native Count call.
		/// </summary>
		public List<DtsPduApiInformation> ToList()
		{
			List<DtsPduApiInformation> items = new List<DtsPduApiInformation>();
			for (UInt32 i = 0; i < Count; i++)
				items.Add(GetItemByIndex(i));
			return items;
		}

		public DtsPduApiInformation[] ToArray()
		{
			DtsPduApiInformation[] items = new DtsPduApiInformation[(int)Count];
			for (UInt32 i = 0; i < Count; i++)
				items[(int)i] = GetItemByIndex(i);
			return items;
		}

	#endregion //Conversion

	#endregion // DtsPduApiInformations implementation

	#region IEnumerable for DtsPduApiInformationsImpl class

		public IEnumerator GetEnumerator()
		{
			return new DtsPduApiInformationsEnumerator(this);
		}

		/// <summary>
		/// This enumerator reads through to the collection on every step. MoveNext compares the
		/// incremented index against a fresh Count, and Current fetches the item anew.
		/// </summary>
		private class DtsPduApiInformationsEnumerator : IEnumerator
		{
			private int m_index;
			private DtsPduApiInformationsImpl m_classList;

			public DtsPduApiInformationsEnumerator(DtsPduApiInformationsImpl classList)
			{
				m_classList = classList;
				m_index = -1;
			}

			// IEnumerator methods
			public void Reset() { m_index = -1; }

			/// <summary>
			/// Each read is a separate native lookup, so two reads of Current at the same position
			/// make two GetItemByIndex calls.
			/// </summary>
			public Object Current { get { return m_classList.GetItemByIndex((UInt32)m_index); } }

			public bool MoveNext()
			{
				m_index++;
				if (m_index >= m_classList.Count)
					return false;
				return true;
			}
		}
	#endregion //IEnumerable for DtsPduApiInformationsImpl class

	}

}
