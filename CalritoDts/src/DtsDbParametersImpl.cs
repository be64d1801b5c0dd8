/*
 * Wraps a native collection of database parameters, held through a handle. It supports lookup by
 * index or name, and exposes names, count, object type and ID, plus list, array and enumerator
 * views. Every member passes the stored handle to a CSWrap native call. A nonzero returned pointer
 * is an error that DTS_ObjectMapper turns into a thrown exception; otherwise the out value is
 * returned. The constructor registers this wrapper with the mapper, and Dispose or the finalizer
 * unregisters it.
 */
using System;
using System.Collections.Generic;
using Calrito.Dts;

namespace Calrito.Dts
{
    class DtsDbParametersImpl : MappedObject, DtsDbParameters
    {
		/// <summary>
		/// Native handle, used by every call; it is reset to zero once the wrapper is disposed.
		/// </summary>
		protected IntPtr m_dtsHandle = IntPtr.Zero;
		
		public DtsDbParametersImpl(IntPtr  handle)
		{
          this.Handle = handle;
          // The mapper keeps this wrapper registered under the handle until Dispose unregisters
          // it.
          DTS_ObjectMapper.registerObject(Handle, this);
		}
		
		public void Dispose()
		{
		   Dispose(true);
		   GC.SuppressFinalize(this);
		}
    
		protected virtual void Dispose(bool disposing)
		{
     		// Zeroing the handle after unregistering makes repeated Dispose calls, and the
     		// finalizer after an explicit Dispose, do nothing.
     		if(Handle != IntPtr.Zero)
			{
			    DTS_ObjectMapper.unregisterObject(Handle);
				Handle = IntPtr.Zero;
			}
		} 
		
		~DtsDbParametersImpl()
		{
     		Dispose(false);
		}
		public  IntPtr Handle 
		{
			get{ return m_dtsHandle;}
			set{ m_dtsHandle = value;}
		}

		public   MCDDbParameter GetItemByIndex(UInt32 index)
		{
			ObjectInfo_Struct object_cs = new ObjectInfo_Struct();
			IntPtr retValue = CSWrap.CSNIDTS_DtsDbParameters_getItemByIndex(Handle, index, out object_cs);

			if (retValue != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(retValue);
			}

			// The "as" cast returns null rather than throwing if the mapper produces an object
			// that is not a DtsDbParameter.
			return DTS_ObjectMapper.createObject(object_cs.m_handle, object_cs.m_type) as DtsDbParameter;
		}
		
		public   MCDDbParameter GetItemByName(System.String name)
		{
			ObjectInfo_Struct object_cs = new ObjectInfo_Struct();
			IntPtr retValue = CSWrap.CSNIDTS_DtsDbParameters_getItemByName(Handle, name, out object_cs);

			if (retValue != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(retValue);
			}

			return DTS_ObjectMapper.createObject(object_cs.m_handle, object_cs.m_type) as DtsDbParameter;
		}

		public System.String[]  Names 
		{
			get
			{	
				StringArray_Struct _names = new StringArray_Struct();
				IntPtr retValue = CSWrap.CSNIDTS_DtsNamedCollection_getNames(Handle, out _names);

				if (retValue != IntPtr.Zero)
				{	
					throw DTS_ObjectMapper.createException(retValue);
				}

				return _names.ToStringArray();
			}
		}
		
		public   UInt32 Count 
		{
			get
			{	
				UInt32 _count;
				IntPtr retValue = CSWrap.CSNIDTS_DtsCollection_getCount(Handle, out _count);

				if (retValue != IntPtr.Zero)
				{	
					throw DTS_ObjectMapper.createException(retValue);
				}

				return _count;
			}
		}
		
		public   MCDObject GetObjectItemByIndex(UInt32 index)
		{
			ObjectInfo_Struct object_cs = new ObjectInfo_Struct();
			IntPtr retValue = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(Handle, index, out object_cs);


			if (retValue != IntPtr.Zero)
			{	
				throw DTS_ObjectMapper.createException(retValue);
			}

			// Generic variant of GetItemByIndex, returning the item cast to DtsObject.
			return DTS_ObjectMapper.createObject(object_cs.m_handle, object_cs.m_type) as DtsObject;
		}

		public   MCDObjectType ObjectType 
		{
			get
			{	
				MCDObjectType _objectType;
				IntPtr retValue = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out _objectType);

				if (retValue != IntPtr.Zero)
				{	
					throw DTS_ObjectMapper.createException(retValue);
				}

				return _objectType;
			}
		}
		
		public   UInt32 ObjectID 
		{
			get
			{	
				UInt32 _objectID;
				IntPtr retValue = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out _objectID);

				if (retValue != IntPtr.Zero)
				{	
					throw DTS_ObjectMapper.createException(retValue);
				}

				return _objectID;
			}
		}
		public List<MCDDbParameter> ToList()
        {
            List<MCDDbParameter> list = new List<MCDDbParameter>();
            // The loop condition calls the native Count each pass, so the list reflects the count
            // at every step.
            for (UInt32 i = 0; i < Count; i++)
            {
                list.Add(GetItemByIndex(i));
            }
            return list;
        }

        public MCDDbParameter[] ToArray()
        {
            // The array is sized from one Count read, while the loop bound reads Count again on
            // each pass.
            MCDDbParameter[] array = new MCDDbParameter[Count];
            for (UInt32 i = 0; i < Count; i++)
            {
                array[i] = GetItemByIndex(i);
            }
            return array;
        }
        public System.Collections.IEnumerator GetEnumerator()
        {
            return new DtsDbParametersEnumerator(this);
        }

        class DtsDbParametersEnumerator : System.Collections.IEnumerator
        {
            DtsDbParametersImpl m_classList;
            int m_index;
            public DtsDbParametersEnumerator(DtsDbParametersImpl classList)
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
                // The current index is cast to UInt32 and passed to GetItemByIndex, so every read
                // is a fresh native lookup.
                get { return m_classList.GetItemByIndex((UInt32)m_index);}
            }

            public bool MoveNext()
            {
                // Increment first, then compare with Count. A fresh or reset enumerator therefore
                // lands on index 0 at the first call, and an empty collection returns false at
                // once.
                m_index++;
                if (m_index >= m_classList.Count) return false;
                return true;
            }
        }

    }
}
