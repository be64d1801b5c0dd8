/*
 * Wraps a native collection whose items are returned as MCDDbEnvDataConnector wrappers. Each
 * member forwards the stored handle to a CSWrap call, throws the exception the mapper creates from
 * a non-zero error pointer, and converts the result. Item lookups by index or by name both pass
 * through DTS_ObjectMapper.createObject. The list, array and enumerator helpers are built on Count
 * and GetItemByIndex, so they issue native calls as they run. Dispose drops the handle's
 * registration and zeroes it.
 */
namespace Calrito.Dts
{
	using System;
	using System.Collections;
	using System.Collections.Generic;

	internal class DtsDbEnvDataConnectorsImpl : MappedObject, DtsDbEnvDataConnectors
	{
		/// <summary>
		/// A value of zero marks the wrapper as detached, and it is the only value Dispose(bool)
		/// writes.
		/// </summary>
		protected IntPtr m_dtsHandle = IntPtr.Zero;

		public DtsDbEnvDataConnectorsImpl(IntPtr handle)
		{
			Handle = handle;
			DTS_ObjectMapper.registerObject(Handle, this);
		}

		~DtsDbEnvDataConnectorsImpl()
		{
			Dispose(false);
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// The disposing parameter is ignored. Only the non-zero check decides whether
		/// unregisterObject runs, so repeated calls are harmless.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (Handle != IntPtr.Zero)
			{
				DTS_ObjectMapper.unregisterObject(Handle);
				Handle = IntPtr.Zero;
			}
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

		// methods

		public MCDDbEnvDataConnector GetItemByIndex(UInt32 index)
		{
			ObjectInfo_Struct objInfo_S = new ObjectInfo_Struct();
			IntPtr error = CSWrap.CSNIDTS_DtsDbEnvDataConnectors_getItemByIndex(Handle, index, out objInfo_S);
			if (error != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(error);
			}
			return DTS_ObjectMapper.createObject(objInfo_S.m_handle, objInfo_S.m_type) as DtsDbEnvDataConnector;
		}

		public MCDDbEnvDataConnector GetItemByName(String name)
		{
			ObjectInfo_Struct objInfo_S = new ObjectInfo_Struct();
			// The name is handed to the native lookup as given. Any failure there, including an
			// unknown name, reaches the caller as the exception built from the error pointer.
			IntPtr error = CSWrap.CSNIDTS_DtsDbEnvDataConnectors_getItemByName(Handle, name, out objInfo_S);
			if (error != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(error);
			}
			// The as cast gives null, not an exception, if the mapped object is not a
			// DtsDbEnvDataConnector.
			return DTS_ObjectMapper.createObject(objInfo_S.m_handle, objInfo_S.m_type) as DtsDbEnvDataConnector;
		}

		// attributes

		public String[] Names
		{
			get
			{
				StringArray_Struct names_S = new StringArray_Struct();
				IntPtr error = CSWrap.CSNIDTS_DtsNamedCollection_getNames(Handle, out names_S);
				if (error != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return names_S.ToStringArray();
			}
		}

		public UInt32 Count
		{
			get
			{
				UInt32 count;
				IntPtr error = CSWrap.CSNIDTS_DtsCollection_getCount(Handle, out count);
				if (error != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return count;
			}
		}

		public MCDObject GetObjectItemByIndex(UInt32 index)
		{
			ObjectInfo_Struct objInfo_S = new ObjectInfo_Struct();
			IntPtr error = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(Handle, index, out objInfo_S);
			if (error != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(error);
			}
			// Unlike GetItemByIndex, this call is cast only to DtsObject, so any mapped type
			// passes through.
			return DTS_ObjectMapper.createObject(objInfo_S.m_handle, objInfo_S.m_type) as DtsObject;
		}

		// attributes

		public MCDObjectType ObjectType
		{
			get
			{
				MCDObjectType objectType;
				IntPtr error = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out objectType);
				if (error != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return objectType;
			}
		}

		public UInt32 ObjectID
		{
			get
			{
				UInt32 oid;
				IntPtr error = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out oid);
				if (error != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return oid;
			}
		}

		// common helpers
		public List<MCDDbEnvDataConnector> ToList()
		{
			List<MCDDbEnvDataConnector> list = new List<MCDDbEnvDataConnector>();
			// Each pass asks the native side for Count again. Three items therefore take four
			// count calls and three item calls, and zero items return an empty list.
			for (UInt32 i = 0; i < Count; ++i)
			{
				list.Add(GetItemByIndex(i));
			}
			return list;
		}

		public MCDDbEnvDataConnector[] ToArray()
		{
			// The length comes from one Count read, and the loop bound is read again on every
			// pass.
			MCDDbEnvDataConnector[] array = new MCDDbEnvDataConnector[Count];
			for (UInt32 i = 0; i < Count; ++i)
			{
				array[i] = GetItemByIndex(i);
			}
			return array;
		}

		public IEnumerator GetEnumerator()
		{
			return new DtsDbEnvDataConnectorsEnumerator(this);
		}

		/// <summary>
		/// Keeps no items of its own, only the owning collection and a position that starts at -1.
		/// </summary>
		private class DtsDbEnvDataConnectorsEnumerator : IEnumerator
		{
			private DtsDbEnvDataConnectorsImpl m_classList;
			int m_index;

			public DtsDbEnvDataConnectorsEnumerator(DtsDbEnvDataConnectorsImpl classList)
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
					// Each read re-fetches the item through GetItemByIndex. At position -1, the
					// cast sends 4294967295.
					return m_classList.GetItemByIndex((UInt32)m_index);
				}
			}

			public bool MoveNext()
			{
				m_index += 1;
				// Both operands widen to long before the compare. With Count 2, the calls return
				// true at 0 and 1 and false at 2, and they stay false because the index keeps
				// rising.
				if (m_index >= m_classList.Count)
				{
					return false;
				}
				else
				{
					return true;
				}
			}
		}
	}
}
