/*
 * Wraps a handle to a read-only collection of scale constraints, offering count, indexed access,
 * list and array copies, and enumeration. The wrapper registers itself with DTS_ObjectMapper under
 * its handle on construction and unregisters on Dispose or finalization. Every query passes the
 * handle to a CSWrap function and throws the mapped exception when the returned error pointer is
 * non-zero. Otherwise it asks DTS_ObjectMapper to build the wrapper matching the returned type
 * code.
 */
using System;

namespace Calrito.Dts
{
	internal class DtsScaleConstraintsImpl : MappedObject, DtsScaleConstraints
	{
		/// <summary>
		/// Zero means unregistered; Dispose sets it back to zero after unregistering.
		/// </summary>
		protected IntPtr m_dtsHandle = IntPtr.Zero;
		
		public DtsScaleConstraintsImpl(IntPtr  handle)
		{
			this.Handle = handle;
		  	
			// This registration must be matched by unregisterObject with the same handle, which
			// Dispose does.
			DTS_ObjectMapper.registerObject(Handle, this);
		}
	
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	
		protected virtual void Dispose(bool disposing)
		{
			// The guard makes a second Dispose do nothing, because the first call zeroes Handle.
			if(Handle != IntPtr.Zero)
		    {
 				DTS_ObjectMapper.unregisterObject(Handle);		    
		        Handle = IntPtr.Zero;
		    }
		}
	
		~DtsScaleConstraintsImpl() 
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
		public MCDScaleConstraint GetItemByIndex(uint index)
		{
		    ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
		 	
			IntPtr error = CSWrap.CSNIDTS_DtsScaleConstraints_getItemByIndex(this.Handle, index, out objectInfo);
			
			if(error != IntPtr.Zero) 
			{
				throw DTS_ObjectMapper.createException(error);
			}
		 	
			// The as cast returns null when the object built for m_type is not a
			// DtsScaleConstraint.
			return DTS_ObjectMapper.createObject(objectInfo.m_handle, objectInfo.m_type) as DtsScaleConstraint;
		}

		// implementation of base interfaces
		public uint Count
		{
			get
			{
				UInt32 ret;
				// This is queried on each access, so Count can change between reads if the
				// collection changes.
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
		 	
			// Unlike GetItemByIndex, this returns the item typed only as a DtsObject.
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

		public System.Collections.Generic.List<MCDScaleConstraint> ToList()
		{
			System.Collections.Generic.List<MCDScaleConstraint> ret = new System.Collections.Generic.List<MCDScaleConstraint>();
			for (uint index = 0; index < Count; ++index)
			{
				ret.Add(GetItemByIndex(index));
			}
			return ret;
		}

		public MCDScaleConstraint[] ToArray()
		{
			// Count is read once for the array size and again on each loop test.
			MCDScaleConstraint[] ret = new MCDScaleConstraint[Count];
			for (uint index = 0; index < Count; ++index)
			{
				ret[index] = GetItemByIndex(index);
			}
			return ret;
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new DtsScaleConstraintsImpl.DtsScaleConstraintsEnumerator(this);
		}
		
		class DtsScaleConstraintsEnumerator : System.Collections.IEnumerator
		{
			private DtsScaleConstraintsImpl m_classList = null;
			/// <summary>
			/// Starts at -1 so that the first MoveNext lands on index 0.
			/// </summary>
			private int m_index = -1;
		
			public DtsScaleConstraintsEnumerator(DtsScaleConstraintsImpl classList)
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
				// Fetches the item anew on each read, and is valid only after MoveNext has
				// returned true.
				get{return m_classList.GetItemByIndex( (uint)m_index );}
			}
			
			public bool MoveNext()
			{ 
				m_index++;
			
				// Once m_index reaches Count, MoveNext keeps returning false until Reset sets the
				// index back to -1.
				if(m_index >= m_classList.Count)
				{
					return false;
				}
			
				return true;
			}
		}}
}
