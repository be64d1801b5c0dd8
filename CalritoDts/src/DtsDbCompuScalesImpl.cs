/*
 * Wraps a native collection of compu scales behind the DtsDbCompuScales interface. Each member
 * passes the stored handle to a CSWrap native call and checks the error handle it returns:
 * non-zero makes DTS_ObjectMapper build an exception to throw, otherwise the returned handle and
 * type are turned into a wrapper by DTS_ObjectMapper.createObject. The constructor registers this
 * wrapper with the mapper under its handle, and Dispose or the finalizer unregisters it. ToList,
 * ToArray and the enumerator are all built on Count and GetItemByIndex, so every item is fetched
 * from native code when asked for.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;

namespace Calrito.Dts
{
	internal class DtsDbCompuScalesImpl : MappedObject, DtsDbCompuScales
	{
		#region private fields 
		/// <summary>
		/// Native object handle; IntPtr.Zero means the wrapper is already unregistered.
		/// </summary>
		protected IntPtr m_dtsHandle = IntPtr.Zero;
		#endregion 


		#region public methods

		// Initializing and destroying the C#-wrapper object
		//==============================
		public DtsDbCompuScalesImpl(IntPtr handle)
		{
			Handle = handle;
			// Registering maps the native handle back to this wrapper inside DTS_ObjectMapper
			// until Dispose removes it.
			DTS_ObjectMapper.registerObject(Handle, this);
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		protected virtual void Dispose(bool disposing)
		{

			// Zeroing the handle after unregistering makes a second Dispose, or the finalizer
			// after an explicit Dispose, do nothing.
			if (Handle != IntPtr.Zero)
			{
				DTS_ObjectMapper.unregisterObject(Handle);
				Handle = IntPtr.Zero;
			}
		}
		~DtsDbCompuScalesImpl()
		{
			// Runs the same unregister path as Dispose, since the disposing flag is not used.
			Dispose(false);
		}

		// Settings/Gettings the DTS-internal object handle
		//========================
		public IntPtr Handle
		{
			get { return m_dtsHandle; }
			set { m_dtsHandle = value; }
		}
		#endregion 

		#region DtsDbCompuScales properties implementation 

		// Item property read accessor 
		//=====================
		public DtsDbCompuScale GetItemByIndex(uint index)
		{
			ObjectInfo_Struct structHandle = new ObjectInfo_Struct();
			IntPtr errorHandle = CSWrap.CSNIDTS_DtsDbCompuScales_getItemByIndex(Handle, index, out structHandle);

	
			// throw if the DTS reported an error
			if (errorHandle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(errorHandle);
			}

			// The `as` cast yields null if the mapper builds a wrapper that is not a
			// DtsDbCompuScale.
			return DTS_ObjectMapper.createObject(structHandle.m_handle, structHandle.m_type) as DtsDbCompuScale;
		}



		#endregion 

		#region DtsDbCompuScales methods implementation 
		#endregion 

		#region DtsCollection properties implementation 

		// Count property read accessor 
		//=====================
		public uint Count
		{
			get
			{
				uint retVal;
				// Count is not cached; every read makes this native call.
				IntPtr errorHandle = CSWrap.CSNIDTS_DtsCollection_getCount(Handle, out retVal);

		
				// throw if the DTS reported an error
				if (errorHandle != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(errorHandle);
				}

				return retVal; 
			}
		}

		#endregion 

		#region DtsCollection methods implementation 

		// GetObjectItemByIndex method
		//========================
		public MCDObject GetObjectItemByIndex(uint index)
		{
			ObjectInfo_Struct retVal = new ObjectInfo_Struct();
			IntPtr errorHandle = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(Handle, index, out retVal);

	
			// throw if the DTS reported an error
			if (errorHandle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(errorHandle);
			}

			// Returns the item typed only as DtsObject, unlike GetItemByIndex.
			return DTS_ObjectMapper.createObject(retVal.m_handle, retVal.m_type) as DtsObject;
		}

		#endregion 

		#region DtsObject properties implementation 

		// ObjectType property read accessor 
		//=====================
		public MCDObjectType ObjectType
		{
			get
			{
				MCDObjectType retVal;
				IntPtr errorHandle = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out retVal);

		
				// throw if the DTS reported an error
				if (errorHandle != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(errorHandle);
				}

				return retVal; 
			}
		}

		// ObjectID property read accessor 
		//=====================
		public uint ObjectID
		{
			get
			{
				uint retVal;
				IntPtr errorHandle = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out retVal);

		
				// throw if the DTS reported an error
				if (errorHandle != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(errorHandle);
				}

				return retVal; 
			}
		}

		#endregion 
		#region public utility methods implementation 
		// ToList method
		public List<DtsDbCompuScale> ToList()
		{
			List<DtsDbCompuScale> result = new List<DtsDbCompuScale>();
			// The condition re-reads Count through native code on each pass, so a list of n items
			// makes n+1 count calls.
			for (uint i = 0; i < Count; ++i)
			{
				result.Add(GetItemByIndex(i)); 
			}
			return result; 
		}

		// ToArray method
		public DtsDbCompuScale[] ToArray()
		{
			DtsDbCompuScale[] result = new DtsDbCompuScale[Count];
			for (uint i = 0; i < Count; ++i)
			{
				result[i] = GetItemByIndex(i); 
			}
			return result; 
		}

		// GetEnumerator method
		public IEnumerator GetEnumerator()
		{
			return new DtsDbCompuScalesEnumerator(this); 
		}

		private class DtsDbCompuScalesEnumerator : IEnumerator
		{
			private DtsDbCompuScalesImpl m_classList;
			private int m_index;
			public DtsDbCompuScalesEnumerator(DtsDbCompuScalesImpl classList)
			{
				m_classList = classList;
				// Starts before the first item, so MoveNext must be called before Current.
				m_index = -1;
			}
			public void Reset()
			{
				m_index = -1;
			}
			public object Current
			{
				// Fetches the item anew from native code on every read of Current.
				get { return m_classList.GetItemByIndex((uint)m_index); }
			}
			public bool MoveNext()
			{
				m_index++;
				// Example with Count 2: MoveNext moves the index to 0 and 1 and returns true, then
				// moves it to 2 and returns false.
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
		#endregion 
	}
}
