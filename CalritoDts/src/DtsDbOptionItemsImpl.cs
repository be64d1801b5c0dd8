/*
 * Wraps a native collection of database option items, held through a handle. It supports lookup by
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
    class DtsDbOptionItemsImpl : MappedObject, DtsDbOptionItems
    {
		/// <summary>
		/// Native handle; it is set to zero after disposal, so later Dispose calls skip
		/// unregistering.
		/// </summary>
		protected IntPtr m_dtsHandle = IntPtr.Zero;
		
		public DtsDbOptionItemsImpl(IntPtr  handle)
		{
          this.Handle = handle;
          // Registering under the handle lets the mapper associate this handle with this wrapper
          // until Dispose removes the entry.
          DTS_ObjectMapper.registerObject(Handle, this);
		}
		
		public void Dispose()
		{
		   Dispose(true);
		   GC.SuppressFinalize(this);
		}
    
		protected virtual void Dispose(bool disposing)
		{
     		// The zero check and reset mean only the first Dispose unregisters. Dispose(true) also
     		// suppresses the finalizer, so explicit disposal is not followed by a second pass.
     		if(Handle != IntPtr.Zero)
			{
			    DTS_ObjectMapper.unregisterObject(Handle);
				Handle = IntPtr.Zero;
			}
		} 
		
		~DtsDbOptionItemsImpl()
		{
     		Dispose(false);
		}
		public  IntPtr Handle 
		{
			get{ return m_dtsHandle;}
			set{ m_dtsHandle = value;}
		}

		public   MCDDbOptionItem GetItemByIndex(UInt32 index)
		{
			ObjectInfo_Struct object_cs = new ObjectInfo_Struct();
			IntPtr retValue = CSWrap.CSNIDTS_DtsDbOptionItems_getItemByIndex(Handle, index, out object_cs);

			if (retValue != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(retValue);
			}

			// The item wrapper is built from the native handle and type; the "as" cast yields null
			// instead of throwing when the mapped object is not a DtsDbOptionItem.
			return DTS_ObjectMapper.createObject(object_cs.m_handle, object_cs.m_type) as DtsDbOptionItem;
		}
		
		public   MCDDbOptionItem GetItemByName(System.String name)
		{
			ObjectInfo_Struct object_cs = new ObjectInfo_Struct();
			IntPtr retValue = CSWrap.CSNIDTS_DtsDbOptionItems_getItemByName(Handle, name, out object_cs);

			if (retValue != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(retValue);
			}

			return DTS_ObjectMapper.createObject(object_cs.m_handle, object_cs.m_type) as DtsDbOptionItem;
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

			// Same pattern as GetItemByIndex but through the generic collection call, cast to
			// DtsObject.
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
		public List<MCDDbOptionItem> ToList()
        {
            List<MCDDbOptionItem> list = new List<MCDDbOptionItem>();
            // Count is a native call re-read on every iteration. For n items that is n+1 count
            // calls plus n item calls.
            for (UInt32 i = 0; i < Count; i++)
            {
                list.Add(GetItemByIndex(i));
            }
            return list;
        }

        public MCDDbOptionItem[] ToArray()
        {
            MCDDbOptionItem[] array = new MCDDbOptionItem[Count];
            for (UInt32 i = 0; i < Count; i++)
            {
                array[i] = GetItemByIndex(i);
            }
            return array;
        }
        public System.Collections.IEnumerator GetEnumerator()
        {
            return new DtsDbOptionItemsEnumerator(this);
        }

        class DtsDbOptionItemsEnumerator : System.Collections.IEnumerator
        {
            DtsDbOptionItemsImpl m_classList;
            int m_index;
            public DtsDbOptionItemsEnumerator(DtsDbOptionItemsImpl classList)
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
                // Each read of Current fetches the item from native code again; nothing is cached
                // between reads.
                get { return m_classList.GetItemByIndex((UInt32)m_index);}
            }

            public bool MoveNext()
            {
                // Starting from -1, the first call moves to index 0. With Count 3 it returns true
                // for indexes 0, 1 and 2 and false on reaching 3.
                m_index++;
                if (m_index >= m_classList.Count) return false;
                return true;
            }
        }

    }
}
