/*
 * Wraps one native collection and hands its items out as MCDDbEcuVariant wrappers. The constructor
 * stores the native handle and registers this object with DTS_ObjectMapper under it. Every member
 * then passes that handle to a CSWrap function, turns a non-zero error pointer into a thrown
 * exception, and otherwise converts the out value. ToList, ToArray and the nested enumerator use
 * only Count and GetItemByIndex, so each item is fetched from the native side when it is
 * requested. Dispose unregisters the handle and sets it back to zero.
 */
namespace Calrito.Dts
{
	using System;
	using System.Collections;
	using System.Collections.Generic;

	internal class DtsDbEcuVariantsImpl : MappedObject, DtsDbEcuVariants
	{
		/// <summary>
		/// Zero means no native object is attached. Dispose(bool) writes zero back, so any later
		/// Dispose call finds nothing to release.
		/// </summary>
		protected IntPtr m_dtsHandle = IntPtr.Zero;

		public DtsDbEcuVariantsImpl(IntPtr handle)
		{
			Handle = handle;
			// Registration ties this wrapper to the handle in the mapper, and Dispose(bool)
			// removes it.
			DTS_ObjectMapper.registerObject(Handle, this);
		}

		~DtsDbEcuVariantsImpl()
		{
			Dispose(false);
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// The disposing flag is never read, so the finalizer and an explicit Dispose follow the
		/// same path. The zero check makes a second call do nothing.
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

		public MCDDbEcuVariant GetItemByIndex(UInt32 index)
		{
			ObjectInfo_Struct objInfo_S = new ObjectInfo_Struct();
			// The native call fills objInfo_S with the item's handle and type code. createObject
			// uses both to produce the matching wrapper.
			IntPtr error = CSWrap.CSNIDTS_DtsDbEcuVariants_getItemByIndex(Handle, index, out objInfo_S);
			if (error != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(error);
			}
			// The as cast returns null instead of throwing when the mapper's object is not a
			// DtsDbEcuVariant.
			return DTS_ObjectMapper.createObject(objInfo_S.m_handle, objInfo_S.m_type) as DtsDbEcuVariant;
		}

		public MCDDbEcuVariant GetItemByName(String name)
		{
			ObjectInfo_Struct objInfo_S = new ObjectInfo_Struct();
			IntPtr error = CSWrap.CSNIDTS_DtsDbEcuVariants_getItemByName(Handle, name, out objInfo_S);
			if (error != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(error);
			}
			return DTS_ObjectMapper.createObject(objInfo_S.m_handle, objInfo_S.m_type) as DtsDbEcuVariant;
		}

		// attributes

		public String[] Names
		{
			get
			{
				StringArray_Struct names_S = new StringArray_Struct();
				// The same handle is passed to the general named-collection and collection calls
				// as to the variant-specific ones.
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
		public List<MCDDbEcuVariant> ToList()
		{
			List<MCDDbEcuVariant> list = new List<MCDDbEcuVariant>();
			// Count is re-read before every pass. For n items this makes n + 1 count calls and n
			// item calls, and an empty collection gives an empty list.
			for (UInt32 i = 0; i < Count; ++i)
			{
				list.Add(GetItemByIndex(i));
			}
			return list;
		}

		public MCDDbEcuVariant[] ToArray()
		{
			// The array is sized from one Count read, and the loop then reads Count again on each
			// pass.
			MCDDbEcuVariant[] array = new MCDDbEcuVariant[Count];
			for (UInt32 i = 0; i < Count; ++i)
			{
				array[i] = GetItemByIndex(i);
			}
			return array;
		}

		public IEnumerator GetEnumerator()
		{
			return new DtsDbEcuVariantsEnumerator(this);
		}

		/// <summary>
		/// Stores only the collection and a position, starting at -1 so that the first MoveNext
		/// moves to item 0.
		/// </summary>
		private class DtsDbEcuVariantsEnumerator : IEnumerator
		{
			private DtsDbEcuVariantsImpl m_classList;
			int m_index;

			public DtsDbEcuVariantsEnumerator(DtsDbEcuVariantsImpl classList)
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
					// Every read of Current calls GetItemByIndex again. Before the first MoveNext,
					// the index -1 is cast to 4294967295 and passed through.
					return m_classList.GetItemByIndex((UInt32)m_index);
				}
			}

			public bool MoveNext()
			{
				m_index += 1;
				// The int index and the UInt32 Count are both widened to long before the
				// comparison. With Count 3, the calls return true for 0, 1 and 2, then false at 3,
				// and false again on any later call.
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
