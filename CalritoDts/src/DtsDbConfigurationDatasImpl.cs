/*
 * Wraps a native collection of configuration data objects that can be looked up by index or by
 * name. Every accessor sends the stored handle to a CSWrap native function. A non-zero error
 * handle is turned into a thrown exception by DTS_ObjectMapper, and a returned handle and type are
 * turned into a wrapper object by DTS_ObjectMapper.createObject. The constructor registers the
 * wrapper under its handle, and Dispose or the finalizer unregisters it. Count is queried from
 * native code on each read, and ToList, ToArray and the enumerator combine it with GetItemByIndex
 * to visit the items in index order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;

namespace Calrito.Dts
{
	internal class DtsDbConfigurationDatasImpl : MappedObject, DtsDbConfigurationDatas
	{
		#region private fields 
		/// <summary>
		/// Handle to the native collection; IntPtr.Zero once disposal has run.
		/// </summary>
		protected IntPtr m_dtsHandle = IntPtr.Zero;
		#endregion 


		#region public methods

		// Initializing and destroying the C#-wrapper object
		//==============================
		public DtsDbConfigurationDatasImpl(IntPtr handle)
		{
			Handle = handle;
			// Registration lets DTS_ObjectMapper map this handle back to this wrapper until it is
			// unregistered.
			DTS_ObjectMapper.registerObject(Handle, this);
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		protected virtual void Dispose(bool disposing)
		{

			// The check and the reset that follows make repeated disposal harmless: only the first
			// call unregisters.
			if (Handle != IntPtr.Zero)
			{
				DTS_ObjectMapper.unregisterObject(Handle);
				Handle = IntPtr.Zero;
			}
		}
		~DtsDbConfigurationDatasImpl()
		{
			// Takes the same path as Dispose(true), because the disposing argument is ignored.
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

		#region DtsDbConfigurationDatas properties implementation 

		// Item property read accessor 
		//=====================
		public MCDDbConfigurationData GetItemByIndex(uint index)
		{
			ObjectInfo_Struct structHandle = new ObjectInfo_Struct();
			IntPtr errorHandle = CSWrap.CSNIDTS_DtsDbConfigurationDatas_getItemByIndex(Handle, index, out structHandle);

	
			// throw if the DTS reported an error
			if (errorHandle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(errorHandle);
			}

			return DTS_ObjectMapper.createObject(structHandle.m_handle, structHandle.m_type) as DtsDbConfigurationData;
		}

		// Item property read accessor 
		//=====================
		public MCDDbConfigurationData GetItemByName(string name)
		{
			ObjectInfo_Struct structHandle = new ObjectInfo_Struct();
			// Name lookup is done entirely by the native call, and a failed lookup comes back as
			// an error handle.
			IntPtr errorHandle = CSWrap.CSNIDTS_DtsDbConfigurationDatas_getItemByName(Handle, name, out structHandle);

	
			// throw if the DTS reported an error
			if (errorHandle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(errorHandle);
			}

			// The result is null if the mapped wrapper is not a DtsDbConfigurationData.
			return DTS_ObjectMapper.createObject(structHandle.m_handle, structHandle.m_type) as DtsDbConfigurationData;
		}



		#endregion 

		#region DtsDbConfigurationDatas methods implementation 
		#endregion 

		#region DtsNamedCollection properties implementation 

		// Names property read accessor 
		//=====================
		public string[] Names
		{
			get
			{
				StringArray_Struct retVal = new StringArray_Struct();
				IntPtr errorHandle = CSWrap.CSNIDTS_DtsNamedCollection_getNames(Handle, out retVal);

		
				// throw if the DTS reported an error
				if (errorHandle != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(errorHandle);
				}

				// Converts the native string array into a managed string[].
				return retVal.ToStringArray(); 
			}
		}

		#endregion 

		#region DtsNamedCollection methods implementation 
		#endregion 

		#region DtsCollection properties implementation 

		// Count property read accessor 
		//=====================
		public uint Count
		{
			get
			{
				uint retVal;
				// Asked of native code on each read, so callers in loops pay one native call per
				// check.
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

			// Returns the generic DtsObject view of the item rather than the typed one.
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
		public List<MCDDbConfigurationData> ToList()
		{
			List<MCDDbConfigurationData> result = new List<MCDDbConfigurationData>();
			// Count is evaluated again before every iteration, including the final failing check.
			for (uint i = 0; i < Count; ++i)
			{
				result.Add(GetItemByIndex(i)); 
			}
			return result; 
		}

		// ToArray method
		public MCDDbConfigurationData[] ToArray()
		{
			// The array is sized from one Count read; the loop then reads Count again on each
			// pass.
			MCDDbConfigurationData[] result = new MCDDbConfigurationData[Count];
			for (uint i = 0; i < Count; ++i)
			{
				result[i] = GetItemByIndex(i); 
			}
			return result; 
		}

		// GetEnumerator method
		public IEnumerator GetEnumerator()
		{
			return new DtsDbConfigurationDatasEnumerator(this); 
		}

		private class DtsDbConfigurationDatasEnumerator : IEnumerator
		{
			private DtsDbConfigurationDatasImpl m_classList;
			private int m_index;
			public DtsDbConfigurationDatasEnumerator(DtsDbConfigurationDatasImpl classList)
			{
				m_classList = classList;
				// Index -1 sits before the first item, so MoveNext has to run before Current is
				// used.
				m_index = -1;
			}
			public void Reset()
			{
				m_index = -1;
			}
			public object Current
			{
				// Each read of Current makes a fresh native fetch instead of returning a stored
				// item.
				get { return m_classList.GetItemByIndex((uint)m_index); }
			}
			public bool MoveNext()
			{
				m_index++;
				// Example with Count 3: the index goes 0, 1 and 2 with true results, then goes to
				// 3 and MoveNext returns false.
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
