/*
 * Wraps a native collection and hands its items out as MCDDbEnvDataDesc wrappers. The handle is
 * registered with DTS_ObjectMapper on construction. Each member forwards it to CSWrap, throws what
 * createException builds from a non-zero error pointer, and otherwise maps or converts the result.
 * ToList, ToArray and the nested enumerator fetch items one by one through GetItemByIndex while
 * re-reading Count. Dispose unregisters the handle and zeroes it.
 */
namespace Calrito.Dts
{
	using System;
	using System.Collections;
	using System.Collections.Generic;

	internal class DtsDbEnvDataDescsImpl : MappedObject, DtsDbEnvDataDescs
	{
		/// <summary>
		/// Zero stands for no attached native object. Dispose(bool) resets the handle to zero.
		/// </summary>
		protected IntPtr m_dtsHandle = IntPtr.Zero;

		public DtsDbEnvDataDescsImpl(IntPtr handle)
		{
			Handle = handle;
			DTS_ObjectMapper.registerObject(Handle, this);
		}

		~DtsDbEnvDataDescsImpl()
		{
			Dispose(false);
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Because disposing is not read, finalization and explicit disposal behave the same. The
		/// zero check stops a second unregistration.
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

		public MCDDbEnvDataDesc GetItemByIndex(UInt32 index)
		{
			ObjectInfo_Struct objInfo_S = new ObjectInfo_Struct();
			IntPtr error = CSWrap.CSNIDTS_DtsDbEnvDataDescs_getItemByIndex(Handle, index, out objInfo_S);
			if (error != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(error);
			}
			// A mapped object that is not a DtsDbEnvDataDesc comes back as null because of the as
			// cast.
			return DTS_ObjectMapper.createObject(objInfo_S.m_handle, objInfo_S.m_type) as DtsDbEnvDataDesc;
		}

		public MCDDbEnvDataDesc GetItemByName(String name)
		{
			ObjectInfo_Struct objInfo_S = new ObjectInfo_Struct();
			// The name goes to the native lookup unchanged. A failed lookup surfaces as the thrown
			// exception, not as null.
			IntPtr error = CSWrap.CSNIDTS_DtsDbEnvDataDescs_getItemByName(Handle, name, out objInfo_S);
			if (error != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(error);
			}
			return DTS_ObjectMapper.createObject(objInfo_S.m_handle, objInfo_S.m_type) as DtsDbEnvDataDesc;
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
				// The native string array is turned into a managed string array by ToStringArray.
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
		public List<MCDDbEnvDataDesc> ToList()
		{
			List<MCDDbEnvDataDesc> list = new List<MCDDbEnvDataDesc>();
			// Count is fetched again before each pass. An empty collection runs no passes and
			// returns an empty list.
			for (UInt32 i = 0; i < Count; ++i)
			{
				list.Add(GetItemByIndex(i));
			}
			return list;
		}

		public MCDDbEnvDataDesc[] ToArray()
		{
			// The array length uses one Count read, and the loop bound queries Count again each
			// time.
			MCDDbEnvDataDesc[] array = new MCDDbEnvDataDesc[Count];
			for (UInt32 i = 0; i < Count; ++i)
			{
				array[i] = GetItemByIndex(i);
			}
			return array;
		}

		public IEnumerator GetEnumerator()
		{
			return new DtsDbEnvDataDescsEnumerator(this);
		}

		/// <summary>
		/// Enumerates lazily over the owning collection, starting at -1 so that the first MoveNext
		/// selects item 0.
		/// </summary>
		private class DtsDbEnvDataDescsEnumerator : IEnumerator
		{
			private DtsDbEnvDataDescsImpl m_classList;
			int m_index;

			public DtsDbEnvDataDescsEnumerator(DtsDbEnvDataDescsImpl classList)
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
					// Each read of Current goes back to the native side. Before the first
					// MoveNext, -1 is cast to 4294967295.
					return m_classList.GetItemByIndex((UInt32)m_index);
				}
			}

			public bool MoveNext()
			{
				m_index += 1;
				// The index and Count widen to long for the comparison. With Count 1, the first
				// call returns true and the second returns false, and later calls stay false.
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
