/*
 * Wraps a native collection of system items, looked up by index or by name, with its Names and
 * Count read from the native side on each access. ToList, ToArray and the nested enumerator are
 * all built on Count and GetItemByIndex, so each element they yield costs its own native call. The
 * enumerator keeps only a reference to the collection and a position, so every step asks the
 * native side again. Disposal unregisters the wrapper from DTS_ObjectMapper and zeroes the handle,
 * in the same way as the other wrappers.
 */
using System;
using System.Collections.Generic;

namespace Calrito.Dts
{
    internal class DtsSystemItemsImpl : MappedObject, DtsSystemItems
    {
        protected IntPtr m_dtsHandle = IntPtr.Zero;


        /// <summary>
        /// The handle is registered with the mapper right after it is stored, and Dispose removes
        /// that registration.
        /// </summary>
        public DtsSystemItemsImpl(IntPtr handle)
        {
            this.Handle = handle;
            DTS_ObjectMapper.registerObject(Handle, this);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Whichever path calls it, the zero check and reset mean the handle is unregistered at
        /// most once.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }

        ~DtsSystemItemsImpl()
        {
            Dispose(false);
        }




        public IntPtr Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }



        /// <summary>
        /// No range check is made here. The index goes straight to the native call, and any failure
        /// it reports comes back as a non-zero pointer and is thrown.
        /// </summary>
        public MCDSystemItem GetItemByIndex(UInt32 index)
        {
            ObjectInfo_Struct containee = new ObjectInfo_Struct();
            IntPtr ptrError = CSWrap.CSNIDTS_DtsSystemItems_getItemByIndex(Handle, index, out containee);
            if (ptrError != IntPtr.Zero)
                throw DTS_ObjectMapper.createException(ptrError);
            return DTS_ObjectMapper.createObject(containee.m_handle, containee.m_type) as DtsSystemItem;
        }
        /// <summary>
        /// The name is passed to the native lookup as is. The resulting wrapper is cast with as,
        /// which gives null if it is not a DtsSystemItem.
        /// </summary>
        public MCDSystemItem GetItemByName(string name)
        {
            ObjectInfo_Struct containee = new ObjectInfo_Struct();
            IntPtr ptrError = CSWrap.CSNIDTS_DtsSystemItems_getItemByName(Handle, name, out containee);
            if (ptrError != IntPtr.Zero)
                throw DTS_ObjectMapper.createException(ptrError);
            return DTS_ObjectMapper.createObject(containee.m_handle, containee.m_type) as DtsSystemItem;
        }
        /// <summary>
        /// The native string array is converted to a .NET string[] by ToStringArray.
        /// </summary>
        public string[] Names
        {
            get
            {
                StringArray_Struct containee = new StringArray_Struct();
                IntPtr ptrError = CSWrap.CSNIDTS_DtsNamedCollection_getNames(Handle, out containee);
                if (ptrError != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(ptrError);
                return containee.ToStringArray();
            }
        }
        public uint Count
        {
            get
            {
                UInt32 containee;
                IntPtr ptrError = CSWrap.CSNIDTS_DtsCollection_getCount(Handle, out containee);
                if (ptrError != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(ptrError);
                return containee;
            }
        }
        /// <summary>
        /// This is the untyped accessor: the wrapper is cast only to DtsObject, while
        /// GetItemByIndex casts to DtsSystemItem.
        /// </summary>
        public MCDObject GetObjectItemByIndex(UInt32 index)
        {
            ObjectInfo_Struct containee = new ObjectInfo_Struct();
            IntPtr ptrError = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(Handle, index, out containee);
            if (ptrError != IntPtr.Zero)
                throw DTS_ObjectMapper.createException(ptrError);
            return DTS_ObjectMapper.createObject(containee.m_handle, containee.m_type) as DtsObject;
        }
        public MCDObjectType ObjectType
        {
            get
            {
                MCDObjectType containee;
                IntPtr ptrError = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out containee);
                if (ptrError != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(ptrError);
                return containee;
            }
        }
        public uint ObjectID
        {
            get
            {
                UInt32 containee;
                IntPtr ptrError = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out containee);
                if (ptrError != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(ptrError);
                return containee;
            }
        }

	    /// <summary>
	    /// Count is a native call that is re-evaluated on every loop test, so n items cost n+1
	    /// Count calls plus n item fetches. An empty collection returns an empty list.
	    /// </summary>
	    public List<MCDSystemItem> ToList()
	    {
		    List<MCDSystemItem> ret = new List<MCDSystemItem>();
		    for (uint i=0; i<Count; i++)
			    ret.Add(GetItemByIndex(i));
		    return ret;
	    }
	    /// <summary>
	    /// The array length comes from one Count read before the loop. For example, Count 3 gives
	    /// slots 0, 1 and 2, filled by GetItemByIndex(0), (1) and (2).
	    /// </summary>
	    public MCDSystemItem[] ToArray()
	    {
		    MCDSystemItem[] ret = new MCDSystemItem[Count];
		    for (uint i=0; i<Count; i++)
			    ret[i] = GetItemByIndex(i);
		    return ret;
	    }

	    /// <summary>
	    /// Each call returns a new enumerator positioned before the first item, independent of any
	    /// other enumerator.
	    /// </summary>
	    public System.Collections.IEnumerator GetEnumerator()
	    {
		    return new DtsSystemItemsEnumerator(this);
	    }

	    /// <summary>
	    /// IEnumerator-wrapper class for DtsSystemItemsImpl
	    /// </summary>
	    private class DtsSystemItemsEnumerator : System.Collections.IEnumerator
	    {
		    private DtsSystemItemsImpl m_classList;
		    private int m_index;
		    public DtsSystemItemsEnumerator(DtsSystemItemsImpl classList)
		    {
			    m_classList = classList;
			    // Starting at -1 puts the enumerator before the first element, so the first
			    // MoveNext lands on index 0.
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
				    // Each read of Current fetches the item again through GetItemByIndex; nothing
				    // is cached between reads.
				    return m_classList.GetItemByIndex((uint)m_index);
			    }
		    }
		    public bool MoveNext()
		    {
			    // The index is incremented before the check. With Count 3, the calls return true
			    // at indices 0, 1 and 2 and false at 3; with Count 0 the first call already
			    // returns false.
			    m_index++;
			    if ((uint)m_index >= m_classList.Count)
				    return false;
			    return true;
		    }
	    }
    }
}
