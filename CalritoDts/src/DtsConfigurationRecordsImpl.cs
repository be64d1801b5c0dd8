/*
 * Wraps a native collection of configuration records behind an IntPtr handle. It follows the same
 * lifetime as the single-record wrapper: register on construction, unregister on dispose. Items
 * are fetched one at a time, by index or by name, through CSWrap. Any non-zero returned pointer is
 * rethrown as the exception from DTS_ObjectMapper.createException. ToList, ToArray and the nested
 * enumerator are built only on Count and GetItemByIndex. Each item they yield therefore costs its
 * own native call, and nothing is cached.
 */
using System;
using System.Collections.Generic;

namespace Calrito.Dts
{
    internal class DtsConfigurationRecordsImpl : MappedObject, DtsConfigurationRecords
    {
        // constructor
        public DtsConfigurationRecordsImpl( IntPtr handle)
        {
            Handle = handle;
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
        	// Checking for a non-zero handle keeps unregisterObject from being called twice when
        	// Dispose runs again or the finalizer follows it.
        	if (Handle != IntPtr.Zero)
        	{
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
        	}	
        }
        ~DtsConfigurationRecordsImpl ()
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

        // Interface MCDConfigurationRecords
        public MCDConfigurationRecord GetItemByIndex( uint index) {
            ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
            // index goes to CSWrap unchecked; this method never compares it with Count.
            IntPtr ret = CSWrap.CSNIDTS_DtsConfigurationRecords_getItemByIndex( Handle, index, out objectInfo);
            if( ret != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException( ret);
            }
            return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsConfigurationRecord;
        }
        public MCDConfigurationRecord GetItemByName( string name) {
            ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
            // name is handed straight to the native call; this method does not check it for null
            // or empty.
            IntPtr ret = CSWrap.CSNIDTS_DtsConfigurationRecords_getItemByName( Handle, name, out objectInfo);
            if( ret != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException( ret);
            }
            return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsConfigurationRecord;
        }

        // Interface MCDNamedCollection
        public string[] Names { 
            get {
                StringArray_Struct names = new StringArray_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsNamedCollection_getNames( Handle, out names);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                // ToStringArray converts the native string array returned through the out argument
                // into a managed string[].
                return names.ToStringArray();
            }
        }

        // Interface MCDCollection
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
        public MCDObject GetObjectItemByIndex( uint index) {
            ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
            IntPtr ret = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex( Handle, index, out objectInfo);
            if( ret != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException( ret);
            }
            // This returns the same kind of item as GetItemByIndex, but through the base MCDObject
            // type. The cast to DtsObject yields null for an item that does not implement it.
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

        public List<MCDConfigurationRecord> ToList() {
            List<MCDConfigurationRecord> classList = new List<MCDConfigurationRecord>();
            // Count is re-read at every loop test. For 3 records that is 4 count calls plus 3 item
            // calls.
            for( uint i=0; i<Count; i++)
                classList.Add( GetItemByIndex( i));
            return classList;
        }
        public MCDConfigurationRecord[] ToArray() {
            // Count is read once to size the array, and the loop runs to the array length. The
            // result therefore has exactly as many slots as that first read reported.
            MCDConfigurationRecord[] classList = new MCDConfigurationRecord[Count];
            for( uint i=0; i<classList.Length; i++)
                classList[i] = GetItemByIndex( i);
            return classList;
        }

	    // Enumerator support
	    public System.Collections.IEnumerator GetEnumerator()
	    {
	        return new DtsConfigurationRecordsEnumerator(this);
	    }
	
        /// <summary>
        /// Holds only the collection and a position. Current fetches the item again from the
        /// collection on every read.
        /// </summary>
        private class DtsConfigurationRecordsEnumerator : System.Collections.IEnumerator
        {
    	    private DtsConfigurationRecordsImpl m_classList;
		    // -1 places the enumerator before the first item.
		    private int m_index;
    	    public DtsConfigurationRecordsEnumerator(DtsConfigurationRecordsImpl classList)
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
		       // Before the first MoveNext, m_index is -1, and the cast to uint turns it into
		       // 4294967295. That is the index GetItemByIndex receives.
		       get { return m_classList.GetItemByIndex((uint)m_index); }
	        }
        	
	        public bool MoveNext()
	        {
		        m_index++;
		        // Count is read again on every step. With Count 2, successive calls move m_index
		        // to 0, 1 and 2 and return true, true and false. The cast to long lets the int
		        // index and the uint count compare without wrap-around.
		        if(m_index >= (long)m_classList.Count)
			      return false;
		        return true;
	        }
        }
    }
}
