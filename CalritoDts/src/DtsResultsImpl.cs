/*
 * Wraps a handle to a collection of results so callers can count, read, add and enumerate result
 * items. The constructor stores the handle and registers this wrapper with DTS_ObjectMapper under
 * it, and Dispose removes that registration and zeroes the handle. Each accessor makes a CSWrap
 * call with the handle and turns a non-zero error pointer into an exception via
 * DTS_ObjectMapper.createException. On success it has DTS_ObjectMapper build a wrapper from the
 * returned handle and type code. ToList, ToArray and the nested enumerator are all built on Count
 * and GetItemByIndex.
 */
using System;

namespace Calrito.Dts
{
	internal class DtsResultsImpl : MappedObject, DtsResults
	{
		/// <summary>
		/// Zero before the constructor runs and after Dispose; the Dispose guard treats zero as
		/// nothing to unregister.
		/// </summary>
		protected IntPtr m_dtsHandle = IntPtr.Zero;
		
		public DtsResultsImpl(IntPtr  handle)
		{
			this.Handle = handle;
		  	
			// Dispose must unregister with this same handle value, so Handle should not be
			// reassigned while registered.
			DTS_ObjectMapper.registerObject(Handle, this);
		}
	
		public void Dispose()
		{
			this.Dispose(true);
			// After an explicit Dispose the finalizer is suppressed, so Dispose(false) does not
			// run a second time.
			GC.SuppressFinalize(this);
		}
	
		protected virtual void Dispose(bool disposing)
		{
			// Repeated calls are harmless: the first call zeroes Handle, so later calls skip the
			// block.
			if(Handle != IntPtr.Zero)
		    {
 				DTS_ObjectMapper.unregisterObject(Handle);		    
		        Handle = IntPtr.Zero;
		    }
		}
	
		~DtsResultsImpl() 
		{
			Dispose(false);
		}
	
		// properties
		public IntPtr Handle {
			get { return m_dtsHandle; }
			set 
			{ 
				m_dtsHandle = value;
			}
		}
		
		// methods
		public MCDResult GetItemByIndex(uint index)
		{
		    ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
		 	
			// objectInfo carries the item's handle and type code, and it is only used when error
			// is zero.
			IntPtr error = CSWrap.CSNIDTS_DtsResults_getItemByIndex(this.Handle, index, out objectInfo);
			
			if(error != IntPtr.Zero) 
			{
				throw DTS_ObjectMapper.createException(error);
			}
		 	
			// createObject chooses the wrapper from m_type; the as cast yields null if the built
			// object is not a DtsResult.
			return DTS_ObjectMapper.createObject(objectInfo.m_handle, objectInfo.m_type) as DtsResult;
		}

		public MCDResult Add(MCDError pError, MCDResultType type)
		{
		    ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
		 	
			// pError is sent as its mapped handle; the as cast gives null for anything that is not
			// a MappedObject.
			IntPtr error = CSWrap.CSNIDTS_DtsResults_add(this.Handle, DTS_ObjectMapper.getHandle(pError as MappedObject), type, out objectInfo);
			
			if(error != IntPtr.Zero) 
			{
				throw DTS_ObjectMapper.createException(error);
			}
		 	
			return DTS_ObjectMapper.createObject(objectInfo.m_handle, objectInfo.m_type) as DtsResult;
		}

		public MCDResult AddWithContent(MCDResult pResult)
		{
		    ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
		 	
			IntPtr error = CSWrap.CSNIDTS_DtsResults_addWithContent(this.Handle, DTS_ObjectMapper.getHandle(pResult as MappedObject), out objectInfo);
			
			if(error != IntPtr.Zero) 
			{
				throw DTS_ObjectMapper.createException(error);
			}
		 	
			return DTS_ObjectMapper.createObject(objectInfo.m_handle, objectInfo.m_type) as DtsResult;
		}

		// implementation of base interfaces
		public uint Count
		{
			get
			{
				UInt32 ret;
				// Count is fetched anew on every read, so a loop that tests it makes this call
				// once per iteration.
				IntPtr error = CSWrap.CSNIDTS_DtsCollection_getCount(this.Handle, out ret);
				
				if(error != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(error);
				}
				
				return ret;
			}
		}

		public MCDObject GetObjectItemByIndex(uint index)
		{
		    ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
		 	
			IntPtr error = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(this.Handle, index, out objectInfo);
			
			if(error != IntPtr.Zero) 
			{
				throw DTS_ObjectMapper.createException(error);
			}
		 	
			return DTS_ObjectMapper.createObject(objectInfo.m_handle, objectInfo.m_type) as DtsObject;
		}

		public MCDObjectType ObjectType
		{
			get
			{
				MCDObjectType ret;
				IntPtr error = CSWrap.CSNIDTS_DtsObject_getObjectType(this.Handle, out ret);
				
				if(error != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(error);
				}
				
				return ret;
			}
		}

		public uint ObjectID
		{
			get
			{
				UInt32 ret;
				IntPtr error = CSWrap.CSNIDTS_DtsObject_getObjectID(this.Handle, out ret);
				
				if(error != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(error);
				}
				
				return ret;
			}
		}

		public System.Collections.Generic.List<MCDResult> ToList()
		{
			System.Collections.Generic.List<MCDResult> ret = new System.Collections.Generic.List<MCDResult>();
			// With 3 items this loop makes 3 GetItemByIndex calls and 4 Count reads.
			for (uint index = 0; index < Count; ++index)
			{
				ret.Add(GetItemByIndex(index));
			}
			return ret;
		}

		public MCDResult[] ToArray()
		{
			// The array length comes from this Count read, while the loop bound is read again on
			// each pass.
			MCDResult[] ret = new MCDResult[Count];
			for (uint index = 0; index < Count; ++index)
			{
				ret[index] = GetItemByIndex(index);
			}
			return ret;
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new DtsResultsImpl.DtsResultsEnumerator(this);
		}
		
		class DtsResultsEnumerator : System.Collections.IEnumerator
		{
			private DtsResultsImpl m_classList = null;
			/// <summary>
			/// A value of -1 places the enumerator before the first item, and the first MoveNext
			/// advances it to 0.
			/// </summary>
			private int m_index = -1;
		
			public DtsResultsEnumerator(DtsResultsImpl classList)
			{
				m_classList = classList;
				m_index = -1;
			}
		
			// IEnumerator
			public void Reset()
			{ 
				m_index = -1;
			}

			public object Current
			{
				// Each read fetches the item again rather than caching it. Read it only after
				// MoveNext has returned true.
				get{return m_classList.GetItemByIndex( (uint)m_index );}
			}
			
			public bool MoveNext()
			{ 
				m_index++;
			
				// For example, with Count 2, MoveNext returns true at indexes 0 and 1 and false at
				// 2.
				if(m_index >= m_classList.Count)
				{
					return false;
				}
			
				return true;
			}
		}}
}
