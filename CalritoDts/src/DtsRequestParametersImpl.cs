using System;
using System.Collections.Generic;
using System.Collections;

namespace Calrito.Dts
{
	//*******************************************************************************//
	// TDtsRequestParametersImpl :
	//*******************************************************************************//

	class DtsRequestParametersImpl : MappedObject, DtsRequestParameters
	{
		/// <summary>
		/// Wrapper for a native collection of request parameters. Items and Count are fetched from
		/// the native library on every access. Nothing is cached, so each call reflects the native
		/// state at that moment.
		/// </summary>
		protected IntPtr m_dtsHandle = IntPtr.Zero;

		/*
		* Constructor method
		*/

		public DtsRequestParametersImpl(IntPtr handle)
		{
			// Handle is set first because registration uses it as the key.
			Handle = handle;            
			DTS_ObjectMapper.registerObject(Handle, this);
		}

		/* Dispose() */
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/* Dispose (bool disposing) executes in two distinct scenarios.
		* If disposing equals true, the method has been called directly
		* or indirectly by a user's code. Managed and unmanaged resources
		* can be disposed.
		* If disposing equals false, the method has been called by the 
		* runtime from inside the finalizer and you should not reference 
		* other objects. Only unmanaged resources can be disposed.
		*/
		protected virtual void Dispose(bool disposing)
		{
			/* Check handle if the object is already disposed.
			* Release Handle and mark as disposed;
			*/
			if (Handle != IntPtr.Zero)
			{
				// Unregister under the live handle, then clear it so that repeated Dispose calls
				// do nothing.
				DTS_ObjectMapper.unregisterObject(Handle);
				Handle = IntPtr.Zero;
			}			
		}

		/*
		* destructor method
		*/
		~DtsRequestParametersImpl()
		{
			Dispose(false);
		}


		/*
		*******************************************************************************
		* properties
		*******************************************************************************
		*/
		public IntPtr Handle
		{
			get { return m_dtsHandle; }
			set { m_dtsHandle = value; }
		}


		/*
		*******************************************************************************
		* interface implementation functions
		*******************************************************************************
		*/
		/*
		* Implementation of DtsRequestParameters::GetDtsRequestParameter
		*/
		public MCDRequestParameter GetItemByIndex(uint index)
		{
			ObjectInfo_Struct objinfo = new ObjectInfo_Struct();
			// There is no managed bounds check on index. Any rejection comes back as an exception
			// from the native call.
			IntPtr exception = CSWrap.CSNIDTS_DtsRequestParameters_getItemByIndex(Handle, index, out objinfo);
			if (exception != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(exception);
			}

			return DTS_ObjectMapper.createObject (objinfo.m_handle, objinfo.m_type)
				as DtsRequestParameter;
		}

		/*
		* Implementation of DtsRequestParameters::GetDtsRequestParameterEx
		*/
		public MCDRequestParameter GetItemByName(string name)
		{
			ObjectInfo_Struct objinfo = new ObjectInfo_Struct();
			IntPtr exception = CSWrap.CSNIDTS_DtsRequestParameters_getItemByName(Handle, name, out objinfo);
			if (exception != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(exception);
			}

			return DTS_ObjectMapper.createObject (objinfo.m_handle, objinfo.m_type)
				as DtsRequestParameter;
		}

		/*
		* Implementation of DtsNamedCollection::getNames
		*/
		public String[] Names
		{
			get              
			{                
				StringArray_Struct result = new StringArray_Struct();                
				IntPtr exception = CSWrap.CSNIDTS_DtsNamedCollection_getNames (Handle, out result);                
				if (exception != IntPtr.Zero) 
				{                    
					throw DTS_ObjectMapper.createException (exception);                
				}                

				return result.ToStringArray();            
			}            

		}

		/*
		* Implementation of DtsCollection::getCount
		*/
		public uint Count
		{
			get              
			{                
				uint result;
				IntPtr exception = CSWrap.CSNIDTS_DtsCollection_getCount (Handle, out result);
				if (exception != IntPtr.Zero) 
				{                    
					throw DTS_ObjectMapper.createException (exception);                
				}                

				return result;            
			}            

		}

		/*
		* Implementation of DtsCollection::getObjectItemByIndex
		*/
		public MCDObject GetObjectItemByIndex (uint index)
		{            
			ObjectInfo_Struct objinfo = new ObjectInfo_Struct();
			IntPtr          exception = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex (Handle, index, out objinfo);            
			if (exception != IntPtr.Zero) 
			{                
				throw DTS_ObjectMapper.createException (exception);            
			}            

			return DTS_ObjectMapper.createObject (objinfo.m_handle, objinfo.m_type)
				as DtsObject;        
		}

		/*
		* Implementation of DtsObject::getObjectType
		*/
		public MCDObjectType ObjectType
		{
			get              
			{                
				MCDObjectType result;
				IntPtr exception = CSWrap.CSNIDTS_DtsObject_getObjectType (Handle, out result);
				if (exception != IntPtr.Zero) 
				{                    
					throw DTS_ObjectMapper.createException (exception);                
				}                

				return result;            
			}            

		}

		/*
		* Implementation of DtsObject::getObjectID
		*/
		public uint ObjectID
		{
			get              
			{                
				uint result;
				IntPtr exception = CSWrap.CSNIDTS_DtsObject_getObjectID (Handle, out result);
				if (exception != IntPtr.Zero) 
				{                    
					throw DTS_ObjectMapper.createException (exception);                
				}                

				return result;            
			}            

		}

		/// <summary>
		/// Convertes the collection to a list.
		/// </summary>
		public List<MCDRequestParameter> ToList()
		{
			List<MCDRequestParameter> result = new List<MCDRequestParameter>();
			// Count is a native call and is read again on every loop test.
			for (UInt32 index = 0; index < this.Count; index++)
			{
				result.Add(this.GetItemByIndex(index));
			}

			return result;
		}

		/// <summary>
		/// Convertes the collection to an array.
		/// </summary>
		public MCDRequestParameter[] ToArray()
		{
			// The array is sized from one Count read, while the loop test reads Count again on
			// each pass.
			MCDRequestParameter[] array = new MCDRequestParameter[this.Count];

			for (UInt32 index = 0; index < this.Count; index++)
			{
				array[index] = GetItemByIndex(index);
			}

			return array;
		}

		/*
		* Gets an IEnumerator for this collection
		*/
		public IEnumerator GetEnumerator()
		{
			return new DtsRequestParametersEnumerator(this);
		}

		/*
		 * Helper class for iterating through DtsRequestParameters
		 */
		private class DtsRequestParametersEnumerator : IEnumerator
		{
			private DtsRequestParametersImpl m_classList;

			/// <summary>
			/// Starts at -1 so that the first MoveNext moves to index 0.
			/// </summary>
			private int m_index;

			public DtsRequestParametersEnumerator(DtsRequestParametersImpl classList)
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
					// Current is meaningful only after MoveNext has returned true. Each access
					// fetches the item again from the native collection.
					return m_classList.GetItemByIndex((uint)m_index);
				}
			}

			public bool MoveNext()
			{
				m_index++;

				// The int index and the uint Count are both widened to long for the comparison, so
				// no wraparound occurs. Count is read again on each step. For an empty collection,
				// the first call returns false.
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
