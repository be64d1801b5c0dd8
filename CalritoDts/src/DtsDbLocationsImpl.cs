/*
 * Wraps a native collection of database locations in a managed object identified by an IntPtr
 * handle. The constructor registers the handle with DTS_ObjectMapper, and Dispose or the finalizer
 * unregisters it and sets it to zero. Each collection and object member passes the handle to a
 * CSWrap native call. A non-zero returned pointer is turned into an exception by
 * DTS_ObjectMapper.createException and thrown; otherwise the out value is returned, or for items
 * it is wrapped by DTS_ObjectMapper.createObject. ToList, ToArray and the nested enumerator are
 * built on Count and GetItemByIndex.
 */
using System;
using System.Collections.Generic;

namespace Calrito.Dts
{
    internal class DtsDbLocationsImpl : MappedObject, DtsDbLocations
    {
        // constructor
        public DtsDbLocationsImpl( IntPtr handle)
        {
            Handle = handle;
            // Registering ties this instance to its native handle in the mapper until Dispose
            // unregisters it.
            DTS_ObjectMapper.registerObject( Handle, this);
        }

        // interface IDispose
        public void Dispose()
        {
            Dispose(true);
            // Dispose has already unregistered the handle, so the finalizer is not needed
            // afterwards.
            GC.SuppressFinalize(this); 
        }
        protected virtual void Dispose (bool disposing)
        {
        	// The first call sets Handle to zero, so any later Dispose skips unregistering.
        	if (Handle != IntPtr.Zero)
        	{
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
        	}	
        }
        ~DtsDbLocationsImpl ()
        {
        	Dispose(false);
        }

        // member handle
        protected IntPtr m_dtsHandle = IntPtr.Zero;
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

        // Interface MCDDbLocations
        public MCDDbLocation GetItemByIndex( 
            uint index
        ) {
            ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
            // IntPtr.Zero means success, and objectInfo then holds the item's native handle and
            // type. Any other value is an error that createException turns into the thrown
            // exception.
            IntPtr ret = CSWrap.CSNIDTS_DtsDbLocations_getItemByIndex( Handle, index, out objectInfo);
            if( ret != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException( ret);
            }
            // The as cast gives null instead of throwing when the created object is not a
            // DtsDbLocation.
            return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbLocation;
        }
        public MCDDbLocation GetItemByName( 
            string name
        ) {
            ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
            // Same protocol as GetItemByIndex, but the item is looked up by its name.
            IntPtr ret = CSWrap.CSNIDTS_DtsDbLocations_getItemByName( Handle, name, out objectInfo);
            if( ret != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException( ret);
            }
            return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbLocation;
        }

        // Interface MCDNamedCollection(<MCDDbLocations>,<MCDDbLocation>)
        public string[] Names { 
            get {
                StringArray_Struct names = new StringArray_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsNamedCollection_getNames( Handle, out names);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                // The native string array is converted into a managed string[] only after the call
                // succeeded.
                return names.ToStringArray();
            }
        }

        // Interface MCDCollection(<MCDDbLocations>,<MCDDbLocation>)
        public uint Count { 
            get {
                uint count;
                IntPtr ret = CSWrap.CSNIDTS_DtsCollection_getCount( Handle, out count);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return count;
            }
        }
        public MCDObject GetObjectItemByIndex( 
            uint index
        ) {
            ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
            IntPtr ret = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex( Handle, index, out objectInfo);
            if( ret != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException( ret);
            }
            // Items come back typed only as DtsObject, so any object kind in the collection can be
            // returned here.
            return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsObject;
        }

        // Interface MCDObject
        public MCDObjectType ObjectType { 
            get {
                MCDObjectType objType;
                IntPtr ret = CSWrap.CSNIDTS_DtsObject_getObjectType( Handle, out objType);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return objType;
            }
        }
        public uint ObjectID { 
            get {
                uint objID;
                IntPtr ret = CSWrap.CSNIDTS_DtsObject_getObjectID( Handle, out objID);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return objID;
            }
        }

        // additional methods of DtsDbLocations

        public List<MCDDbLocation> ToList() {
            List<MCDDbLocation> classList = new List<MCDDbLocation>();
            
            // Count is a native call that is read again at every loop check. For three items this
            // means four count calls and three item calls.
            for( uint i=0; i<Count; i++)
                classList.Add( GetItemByIndex( i));
            return classList;
        }
        public MCDDbLocation[] ToArray() {
            // The array is sized from one Count read, and the loop condition then reads Count
            // again on each pass.
            MCDDbLocation[] classList = new MCDDbLocation[Count];
            for( uint i=0; i<Count; i++)
                classList[i] = GetItemByIndex( i);
            return classList;
        }

	    // Enumerator support
	    public System.Collections.IEnumerator GetEnumerator()
	    {
	        return new DtsDbLocationsEnumerator(this);
	    }
	
        private class DtsDbLocationsEnumerator : System.Collections.IEnumerator
        {
    	    private DtsDbLocationsImpl m_classList;
		    private int m_index;
    	    public DtsDbLocationsEnumerator(DtsDbLocationsImpl classList)
	        {
	           m_classList = classList;
	           // An index of -1 places the enumerator before the first item, so the first MoveNext
	           // moves to index 0.
	           m_index = -1;
	        }
        	
	        public void Reset()
	        {
		       m_index = -1;
	        }
        	
	        public object Current
	        {
		       // Each read of Current calls GetItemByIndex again, so the item is not cached
		       // between reads.
		       get { return m_classList.GetItemByIndex((uint)m_index); }
	        }
        	
	        public bool MoveNext()
	        {
		        m_index++;
		
		        // The int index is widened to long for the comparison with the uint Count. With a
		        // Count of 2, MoveNext returns true at indices 0 and 1 and false at 2.
		        if(m_index >= (long)m_classList.Count)
			      return false;
		
		        return true;
	        }
        }

    }
}
