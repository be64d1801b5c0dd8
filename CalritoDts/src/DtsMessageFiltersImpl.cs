/*
 * Wraps a native collection of message filters. Callers can reach its items by index, copy them
 * into a List or an array, or walk them with a non-generic enumerator. The constructor registers
 * the handle with DTS_ObjectMapper, and Dispose or the finalizer unregisters and zeroes it once.
 * Every native call that returns a non-zero pointer is turned into a thrown exception. Nothing is
 * cached: Count and each item are read from the native side on every access, so every helper sees
 * the collection as it is at that moment.
 */
using System;
using System.Collections.Generic;

namespace Calrito.Dts
{
    internal class DtsMessageFiltersImpl : MappedObject, DtsMessageFilters
    {
        // constructor
        public DtsMessageFiltersImpl( IntPtr handle)
        {
            Handle = handle;
            // The handle is stored first because the mapper registers this wrapper under Handle.
            DTS_ObjectMapper.registerObject( Handle, this);
        }

        // interface IDispose
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this); 
        }
        protected virtual void Dispose (bool disposing)
        {
        	// The zero check makes a second Dispose, or the finalizer after an explicit Dispose,
        	// do nothing.
        	if (Handle != IntPtr.Zero)
        	{
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
        	}	
        }
        ~DtsMessageFiltersImpl ()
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

        // Interface MCDMessageFilters
        public MCDMessageFilter GetItemByIndex( uint index) {
            ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
            // No range check is done here. The index goes to the native call as is, and any error
            // it reports is thrown.
            IntPtr ret = CSWrap.CSNIDTS_DtsMessageFilters_getItemByIndex( Handle, index, out objectInfo);
            if( ret != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException( ret);
            }
            // The as-cast gives null rather than an exception if the mapped object is not a
            // DtsMessageFilter.
            return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsMessageFilter;
        }

        // Interface MCDCollection
        public uint Count { 
            get {
                uint count;
                // Each read is a fresh native call, so callers that loop on Count query the native
                // side on every test.
                IntPtr ret = CSWrap.CSNIDTS_DtsCollection_getCount( Handle, out count);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return count;
            }
        }
        public MCDObject GetObjectItemByIndex( uint index) {
            ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
            IntPtr ret = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex( Handle, index, out objectInfo);
            if( ret != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException( ret);
            }
            // Returns the same position typed only as the base DtsObject, while GetItemByIndex
            // casts to DtsMessageFilter. Either cast yields null on a type mismatch.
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

        public List<MCDMessageFilter> ToList() {
            List<MCDMessageFilter> classList = new List<MCDMessageFilter>();
            // Count is re-read on every loop test. For three filters it is queried four times, and
            // a size change during the loop changes how many items are added.
            for( uint i=0; i<Count; i++)
                classList.Add( GetItemByIndex( i));
            return classList;
        }
        public MCDMessageFilter[] ToArray() {
            // Count is read once to size the array, so the loop runs to that length even if the
            // native collection changes meanwhile.
            MCDMessageFilter[] classList = new MCDMessageFilter[Count];
            for( uint i=0; i<classList.Length; i++)
                classList[i] = GetItemByIndex( i);
            return classList;
        }

	    // Enumerator support
	    public System.Collections.IEnumerator GetEnumerator()
	    {
	        return new DtsMessageFiltersEnumerator(this);
	    }
	
        /// <summary>
        /// Holds only a reference to the collection and a position. Items are fetched on demand and
        /// never copied.
        /// </summary>
        private class DtsMessageFiltersEnumerator : System.Collections.IEnumerator
        {
    	    private DtsMessageFiltersImpl m_classList;
		    // -1 places the enumerator before the first item.
		    private int m_index;
    	    public DtsMessageFiltersEnumerator(DtsMessageFiltersImpl classList)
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
		       // Meaningful only after MoveNext has returned true. Each access makes a new native
		       // lookup of the item at m_index.
		       get { return m_classList.GetItemByIndex((uint)m_index); }
	        }
        	
	        public bool MoveNext()
	        {
		        m_index++;
		        // Count is re-read on each step. With two items, the index becomes 0 and 1 with
		        // true, then 2 with false. Reset moves back to -1, so the next MoveNext starts at
		        // 0 again.
		        if(m_index >= (long)m_classList.Count)
			      return false;
		        return true;
	        }
        }
    }
}
