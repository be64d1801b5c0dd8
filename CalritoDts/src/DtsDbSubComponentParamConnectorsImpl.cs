/*
 * Wraps a native collection of subcomponent parameter connectors and gives managed access to it by
 * index, by name, as a list, as an array or through a non-generic enumerator. Every access is a
 * native call on the collection's handle, and errors come back as non-zero pointers that
 * DTS_ObjectMapper.createException turns into exceptions. Items are obtained through
 * GetItemByIndex, so ToList, ToArray and the enumerator all depend on it and on Count; Count is
 * itself a native call and is reread on every loop test.
 */
using System;
using System.Collections;
using System.Collections.Generic;




namespace Calrito.Dts
{
	internal class DtsDbSubComponentParamConnectorsImpl : MappedObject, DtsDbSubComponentParamConnectors
	{
		protected IntPtr m_dtsHandle = IntPtr.Zero;

		#region DBCommon

		/// <summary>
		/// The handle is assigned before registering, so the mapper entry matches what Handle
		/// returns and what Dispose removes.
		/// </summary>
		public DtsDbSubComponentParamConnectorsImpl(IntPtr handle)
		{
			Handle = handle;
			DTS_ObjectMapper.registerObject(Handle, this);
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Resetting Handle to IntPtr.Zero after unregistering makes further Dispose calls do
		/// nothing.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (Handle != IntPtr.Zero)
			{
				DTS_ObjectMapper.unregisterObject(Handle);
				Handle = IntPtr.Zero;
			}
		}

		~DtsDbSubComponentParamConnectorsImpl()
		{
			Dispose(false);
		}

		public IntPtr Handle
		{
			get { return m_dtsHandle; }
			set { m_dtsHandle = value; }
		}
		#endregion

		#region DtsDbSubComponentParamConnectors
		/// <summary>
		/// Function getItemByIndex
		/// </summary>
		/// <param name="index"></param>
		/// <returns></returns>
		public MCDDbSubComponentParamConnector GetItemByIndex(UInt32 index)
		{
			// The valid index range is decided by the native call; an index it rejects produces an
			// error pointer and so an exception.
			ObjectInfo_Struct connectorOinfo = new ObjectInfo_Struct();
			IntPtr error = CSWrap.CSNIDTS_DtsDbSubComponentParamConnectors_getItemByIndex(Handle, index, out connectorOinfo);
			if (error != System.IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(error);
			}
			return DTS_ObjectMapper.createObject(connectorOinfo.m_handle, connectorOinfo.m_type) as DtsDbSubComponentParamConnector;
		}

		/// <summary>
		/// Function getItemByName
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public MCDDbSubComponentParamConnector GetItemByName(string name)
		{
			ObjectInfo_Struct connectorOinfo = new ObjectInfo_Struct();
			// Looks up a connector by name in native code; a name it rejects raises an exception
			// in the same way.
			IntPtr error = CSWrap.CSNIDTS_DtsDbSubComponentParamConnectors_getItemByName(Handle, name, out connectorOinfo);
			if (error != System.IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(error);
			}
			return DTS_ObjectMapper.createObject(connectorOinfo.m_handle, connectorOinfo.m_type) as DtsDbSubComponentParamConnector;
		}

		#endregion

		#region DtsNamedCollection
		/// <summary>
		/// Property getNames, returns string[]
		/// </summary>
		/// <value></value>
		public string[] Names
		{
			get
			{
				// The native side fills a StringArray_Struct, which ToStringArray converts into a
				// managed string array.
				StringArray_Struct theNames = new StringArray_Struct();
				IntPtr error = CSWrap.CSNIDTS_DtsNamedCollection_getNames(Handle, out theNames);
				if (error != System.IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return theNames.ToStringArray();
			}
		}
		#endregion

		#region DtsCollection

		/// <summary>
		/// Property getCount, returns UInt32
		/// </summary>
		/// <value></value>
		public UInt32 Count
		{
			get
			{
				// Read fresh from native code on every access; ToList, ToArray and MoveNext all
				// call it once per loop test.
				UInt32 theCount;
				IntPtr error = CSWrap.CSNIDTS_DtsCollection_getCount(Handle, out theCount);
				if (error != System.IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return theCount;
			}
		}

		/// <summary>
		/// Function getObjectItemByIndex
		/// </summary>
		/// <param name="index"></param>
		/// <returns></returns>
		public MCDObject GetObjectItemByIndex(UInt32 index)
		{
			// Untyped access through the generic collection function; the result is cast to
			// DtsObject instead of the connector type.
			ObjectInfo_Struct objectOinfo = new ObjectInfo_Struct();
			IntPtr error = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(Handle, index, out objectOinfo);
			if (error != System.IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(error);
			}
			return DTS_ObjectMapper.createObject(objectOinfo.m_handle, objectOinfo.m_type) as DtsObject;
		}

		#endregion

		#region DtsObject
		/// <summary>
		/// Property getObjectType, returns MCDObjectType
		/// </summary>
		/// <value></value>
		public MCDObjectType ObjectType
		{
			get
			{
				MCDObjectType theObjectType;
				IntPtr error = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out theObjectType);
				if (error != System.IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return theObjectType;
			}
		}

		/// <summary>
		/// Property getObjectID, returns UInt32
		/// </summary>
		/// <value></value>
		public UInt32 ObjectID
		{
			get
			{
				UInt32 theObjectID;
				IntPtr error = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out theObjectID);
				if (error != System.IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return theObjectID;
			}
		}
		#endregion

		public List<MCDDbSubComponentParamConnector> ToList()
		{
			List<MCDDbSubComponentParamConnector> list = new List<MCDDbSubComponentParamConnector>();
			// Count is reread on every test, so for 3 items this loop reads Count 4 times and
			// calls GetItemByIndex 3 times.
			for (uint index = 0; index < Count; index++)
			{
				list.Add(GetItemByIndex(index));
			}
			return list;
		}

		public MCDDbSubComponentParamConnector[] ToArray()
		{
			// The array is sized from one Count read and the loop reads Count again on each test:
			// for 3 items that is 5 reads in all.
			MCDDbSubComponentParamConnector[] array = new MCDDbSubComponentParamConnector[Count];
			for (uint index = 0; index < Count; index++)
			{
				array[index] = GetItemByIndex(index);
			}
			return array;
		}

		public IEnumerator GetEnumerator()
		{
			// Each call returns a new enumerator positioned before the first item.
			return new DtsDbSubComponentParamConnectorsEnumerator(this);
		}

		private class DtsDbSubComponentParamConnectorsEnumerator : IEnumerator
		{
			private DtsDbSubComponentParamConnectorsImpl m_classList;
			private int m_index = 0;
			/// <summary>
			/// The constructor sets m_index to -1, overriding the field initializer of 0, so the
			/// first MoveNext moves to index 0.
			/// </summary>
			public DtsDbSubComponentParamConnectorsEnumerator(DtsDbSubComponentParamConnectorsImpl classList)
			{
				m_classList = classList;
				m_index = -1;
			}
			public void Reset()
			{
				m_index = -1;
			}

			public Object Current
			{
				get
				{
					// Fetches the item again on every access; m_index is cast to uint, so reading
					// Current before MoveNext passes 4294967295.
					return m_classList.GetItemByIndex((uint)m_index);
				}
			}

			public bool MoveNext()
			{
				m_index++;
				// The int index is compared with the UInt32 Count after both are widened to long;
				// with Count 2, MoveNext returns true for indices 0 and 1 and false at 2.
				if (m_index >= m_classList.Count)
					return false;
				else
					return true;
			}
		}
	}
}
