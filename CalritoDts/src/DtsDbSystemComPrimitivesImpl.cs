/*
 * Wraps a native collection of system com primitives as an enumerable .NET collection. Like the
 * single-item wrapper, it registers itself in DTS_ObjectMapper by handle when constructed and
 * unregisters on disposal. Each member calls one CSWrap function, throws the exception built from
 * a non-zero return, and otherwise converts the out value. ToList, ToArray and the nested
 * enumerator are built on Count and GetItemByIndex, so every item access and every Count read is a
 * separate native call.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Calrito.Dts
{
	internal class DtsDbSystemComPrimitivesImpl : MappedObject, DtsDbSystemComPrimitives
	{
		protected IntPtr m_dtsHandle = IntPtr.Zero;
		public DtsDbSystemComPrimitivesImpl( IntPtr handle)
		{			
			Handle = handle;					
			DTS_ObjectMapper.registerObject(Handle, this);
		}
		
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (Handle != IntPtr.Zero)
			{
				DTS_ObjectMapper.unregisterObject(Handle); 				
				Handle= IntPtr.Zero;
			}
		}
				
		~DtsDbSystemComPrimitivesImpl()
		{
			Dispose(false);
		}

	#region ctor&dtor
		#region Properties
        /// <summary>
        /// access to the handle
        /// </summary>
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
        #endregion
    #endregion

    #region Methods
        /// <summary>
        /// The helpers below call this with indices 0 to Count - 1; any range checking for other
        /// indices happens in the native call.
        /// </summary>
        public DtsDbSystemComPrimitive GetItemByIndex( UInt32 index)
		{
			ObjectInfo_Struct outValue = new ObjectInfo_Struct();
			IntPtr handle;
			handle = CSWrap.CSNIDTS_DtsDbSystemComPrimitives_getItemByIndex(Handle, index, out outValue);
			if (handle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(handle);
			}
			return DTS_ObjectMapper.createObject(outValue.m_handle, outValue.m_type) as DtsDbSystemComPrimitive;
		}

		public DtsDbSystemComPrimitive GetItemByName( string name)
		{
			ObjectInfo_Struct outValue = new ObjectInfo_Struct();
			IntPtr handle;
			handle = CSWrap.CSNIDTS_DtsDbSystemComPrimitives_getItemByName(Handle, name, out outValue);
			if (handle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(handle);
			}
			return DTS_ObjectMapper.createObject(outValue.m_handle, outValue.m_type) as DtsDbSystemComPrimitive;
		}

		public string[] Names{ get{
			StringArray_Struct outValue = new StringArray_Struct();
			IntPtr handle;
			// Names come from the generic named-collection function and are copied into a managed
			// string array by ToStringArray.
			handle = CSWrap.CSNIDTS_DtsNamedCollection_getNames(Handle,out outValue);
			if (handle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(handle);
			}
			return outValue.ToStringArray();
		}}

		public uint Count{ get{
			uint outValue;
			IntPtr handle;
			handle = CSWrap.CSNIDTS_DtsCollection_getCount(Handle,out outValue);
			if (handle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(handle);
			}
			return outValue;
		}}

		public MCDObject GetObjectItemByIndex(uint index)
		{
			ObjectInfo_Struct outValue = new ObjectInfo_Struct();
			IntPtr handle;
			// Uses the base collection function, so the item is wrapped only as a DtsObject rather
			// than as a DtsDbSystemComPrimitive.
			handle = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(Handle, index, out outValue);
			if (handle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(handle);
			}
			return DTS_ObjectMapper.createObject(outValue.m_handle, outValue.m_type) as DtsObject;
		}

		public MCDObjectType ObjectType{ get{
			MCDObjectType outValue;
			IntPtr handle;
			handle = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle,out outValue);
			if (handle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(handle);
			}
			return outValue;
		}}

		public uint ObjectID{ get{
			uint outValue;
			IntPtr handle;
			handle = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle,out outValue);
			if (handle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(handle);
			}
			return outValue;
		}}

		public List< DtsDbSystemComPrimitive> ToList()
		{
			List<DtsDbSystemComPrimitive> classList = new List<DtsDbSystemComPrimitive>();
			// Count is re-read on every loop test: with 3 items this makes 4 Count calls and 3
			// GetItemByIndex calls.
			for(uint n=0;n < Count;n++)
				classList.Add( GetItemByIndex(n));
			return classList;		
		}
		
		public DtsDbSystemComPrimitive[] ToArray()
		{
			// Count is read once to size the array and again on each loop test, so with 3 items it
			// is called 5 times.
			DtsDbSystemComPrimitive[] classList = new DtsDbSystemComPrimitive[Count];
			for(uint n=0;n < Count;n++)
				classList[n] = GetItemByIndex(n);
			return classList;		
		}
		
		public IEnumerator GetEnumerator()
		{
		   // Each call returns a new enumerator positioned before the first item; it yields
		   // objects typed as object, which callers must cast.
		   return new DtsDbSystemComPrimitivesEnumerator(this);
		}
		
		class DtsDbSystemComPrimitivesEnumerator : IEnumerator
		{
			private DtsDbSystemComPrimitivesImpl m_classList;
			private int m_index;
						
			public DtsDbSystemComPrimitivesEnumerator(DtsDbSystemComPrimitivesImpl classList)
			{
			   m_classList = classList;
			   // Starting at -1 lets the first MoveNext advance to index 0 before anything is
			   // read.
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
					// Fetches the item anew on every read, and is meaningful only after MoveNext
					// has returned true; before that, -1 cast to uint is uint.MaxValue.
					return m_classList.GetItemByIndex((uint)m_index); 
				}
			}
			
			public bool MoveNext()
			{
				m_index ++;
				// With Count 2, successive MoveNext calls move to 0 and 1 and return true, then
				// move to 2 and return false; Count is queried natively on every call.
				if (m_index >= m_classList.Count)
					return false;
				return true;
			}
		}
	#endregion
	}
}
