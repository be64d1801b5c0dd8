using System;
using System.Collections;
using System.Collections.Generic;
using Calrito.Dts;

namespace Calrito.Dts
{

	/// <summary>
	/// Managed wrapper for the native project descriptions collection
	/// </summary>
	class DtsDbProjectDescriptionsImpl : MappedObject,
		DtsDbProjectDescriptions
	{
		/// <summary>
		/// Zero marks a disposed wrapper. After that, the native calls receive a zero handle.
		/// </summary>
		protected IntPtr m_dtsHandle = IntPtr.Zero;
		public DtsDbProjectDescriptionsImpl(IntPtr handle)
		{
			Handle = handle;
			// The mapper links the native handle to this wrapper until Dispose unregisters it.
			DTS_ObjectMapper.registerObject(Handle, this);
		}

		/// <summary>
		/// Implements IDisposable.Dispose()
		/// </summary>
		public void Dispose()
		{
			// Once the handle is zero, later calls to Dispose do nothing.
			Dispose(true);
			// This object will be cleaned up by the Dispose method.
			// Therefore, you should call GC.SupressFinalize to 
			// take this object off the finalization queue 
			// and prevent finalization code for this object 
			// from executing a second time.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Dispose(bool disposing) executes in two distinct scenarios.
		/// If disposing equals true, the method has been called directly
		/// or indirectly by a user's code. Managed and unmanaged resources
		/// can be disposed.
		/// If disposing equals false, the method has been called by the 
		/// runtime from inside the finalizer and you should not reference 
		/// other objects. Only unmanaged resources can be disposed.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			// release the native object
			if (Handle != IntPtr.Zero)
			{
				/*free the C# objects*/
				DTS_ObjectMapper.unregisterObject(Handle);
				/*set the handle to 0 in order to avoid a second
				 * deallocation
				 */
				Handle = IntPtr.Zero;
			}
		}

		/// <summary>
		/// Class destructor finalizes the object
		/// in the case of no manual release of resources
		/// </summary>
		~DtsDbProjectDescriptionsImpl()
		{
			Dispose(false);
		}
	
		public IntPtr Handle
		{
			get
			{
				{return m_dtsHandle; }
			}
			set { m_dtsHandle = value; }
		}
		#region DtsNamedCollection Members

		/// <summary>
		/// Implements DtsDbProjectDescriptions::getItemByIndex()
		/// </summary>
		public MCDDbProjectDescription GetItemByIndex(UInt32 index)
		{
			ObjectInfo_Struct objInfo = new ObjectInfo_Struct();
			IntPtr ptrErrorMessage = CSWrap.CSNIDTS_DtsDbProjectDescriptions_getItemByIndex(Handle,
				index, out objInfo);
			// A non-zero pointer means the native call failed. It is turned into an exception, and
			// objInfo is not used.
			if (ptrErrorMessage != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(ptrErrorMessage);
			// The "as" cast gives null instead of throwing if the mapper returns an object of
			// another type.
			return DTS_ObjectMapper.createObject(objInfo.m_handle, objInfo.m_type) as DtsDbProjectDescription;
		}

		/// <summary>
		/// Implements DtsDbProjectDescriptions::getItemByName()
		/// </summary>
		public MCDDbProjectDescription GetItemByName(String name)
		{
			ObjectInfo_Struct objInfo = new ObjectInfo_Struct();
			// returns the native object
			IntPtr ptrErrorMessage = CSWrap.CSNIDTS_DtsDbProjectDescriptions_getItemByName(Handle,
				name, out objInfo);
			if (ptrErrorMessage != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(ptrErrorMessage);
			return DTS_ObjectMapper.createObject(objInfo.m_handle, objInfo.m_type) as DtsDbProjectDescription;
		}

		#endregion DtsNamedCollection Members

		#region DtsNamedCollection Members

		public String[] Names
		{
			get
			{
				StringArray_Struct namesArray = new StringArray_Struct();
				// returns the native object
				IntPtr ptrErrorMessage = CSWrap.CSNIDTS_DtsNamedCollection_getNames(Handle,
					out namesArray);
				if (ptrErrorMessage != IntPtr.Zero)
					throw DTS_ObjectMapper.createException(ptrErrorMessage);
				// Every read copies the names into a new managed array.
				return namesArray.ToStringArray();
			}

		}

		#endregion DtsNamedCollection Members

		#region DtsCollection Members

		/// <summary>
		/// Implements DtsCollection::count()
		/// </summary>
		public UInt32 Count
		{
			get
			{
				UInt32 count;
				// returns the native object
				IntPtr ptrErrorMessage = CSWrap.CSNIDTS_DtsCollection_getCount(Handle, out count);
				if (ptrErrorMessage != IntPtr.Zero)
					throw DTS_ObjectMapper.createException(ptrErrorMessage);
				return count;
			}

		}

		/// <summary>
		/// Implements DtsCollection::getObjectItemByIndex()
		/// </summary>
		public MCDObject GetObjectItemByIndex(UInt32 index)
		{
			ObjectInfo_Struct objInfo = new ObjectInfo_Struct();
			IntPtr ptrErrorMessage = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(Handle,
				index, out objInfo);
			if (ptrErrorMessage != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(ptrErrorMessage);
			return DTS_ObjectMapper.createObject(objInfo.m_handle, objInfo.m_type) as DtsObject;
		}

		#endregion DtsCollection Members

		#region DtsObject Members

		public MCDObjectType ObjectType
		{
			get
			{
				MCDObjectType type;
				IntPtr ptrErrorMessage = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out type);
				if (ptrErrorMessage != IntPtr.Zero)
					throw DTS_ObjectMapper.createException(ptrErrorMessage);
				return type;
			}
		}

		public UInt32 ObjectID
		{
			get
			{
				UInt32 objectID;
				IntPtr ptrErrorMessage = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out objectID);
				if (ptrErrorMessage != IntPtr.Zero)
					throw DTS_ObjectMapper.createException(ptrErrorMessage);
				return objectID;
			}
		}

		#endregion DtsObject Members
		/// <summary>
		/// Implements DtsDbProjectDescriptions::ToList()
		/// </summary>
		public List<MCDDbProjectDescription> ToList()
		{
			List<MCDDbProjectDescription> list = new List<MCDDbProjectDescription>();
			// Count is a native call and is re-evaluated on every pass of the loop.
			for (UInt32 i = 0; i < this.Count; ++i)
				list.Add(this.GetItemByIndex(i));
			return list;
		}

		/// <summary>
		/// Implements DtsDbProjectDescriptions::ToArray()
		/// </summary>
		public MCDDbProjectDescription[] ToArray()
		{
			MCDDbProjectDescription[] array =
				new MCDDbProjectDescription[this.Count];
			// The array length comes from one Count read, and the loop reads Count again on every
			// pass, each time through a native call.
			for (UInt32 i = 0; i < this.Count; ++i)
				array[i] = this.GetItemByIndex(i);
			return array;
		}
		/// <summary>
		/// Implements DtsDbProjectDescriptions::GetEnumerator()
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return new DtsDbProjectDescriptionsEnumerator(this);
		}

		#region Nested Types

		/// <summary>
		/// Internal enumerator class for DtsDbProjectDescriptionsImpl
		/// </summary>
		class DtsDbProjectDescriptionsEnumerator : IEnumerator
		{
			DtsDbProjectDescriptionsImpl m_classList;
			int m_index;
			public DtsDbProjectDescriptionsEnumerator(DtsDbProjectDescriptionsImpl classList)
			{
				m_classList = classList;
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
					// Each read makes a new native lookup. Before the first MoveNext the index is
					// -1, and the uint cast turns it into 4294967295, which is the index that gets
					// requested.
					return m_classList.GetItemByIndex((uint)m_index);
				}
			}

			public bool MoveNext()
			{
				m_index += 1;
				// Count is fetched from the native side on every call, so the end test sees the
				// current size. The long cast keeps the comparison signed, so the starting index
				// of -1 is never mistaken for a large unsigned value.
				if (m_index >= (long)m_classList.Count)
					return false;
				return true;
			}

			#endregion IEnumerator Members
		};
		#endregion Nested Types
	}
}
