/*
 * Wraps a native, index-only collection of text table elements, with no lookup by name. Count and
 * each element are fetched from the native side on every access, and ToList, ToArray and the
 * nested enumerator are all built from those two calls. Errors follow the same rule as elsewhere:
 * a non-zero pointer from any CSWrap call becomes the exception DTS_ObjectMapper.createException
 * builds. Construction registers the wrapper under its handle, and disposal unregisters it once
 * and zeroes the handle.
 */
using System;
using System.Collections.Generic;

namespace Calrito.Dts
{
    internal class DtsTextTableElementsImpl : MappedObject, DtsTextTableElements
    {
        protected IntPtr m_dtsHandle = IntPtr.Zero;


        /// <summary>
        /// The handle is stored first, then registered with the mapper; Dispose undoes the
        /// registration.
        /// </summary>
        public DtsTextTableElementsImpl(IntPtr handle)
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
        /// The same unregistration runs on both the explicit and finalizer paths, and the zeroed
        /// handle stops it from running twice.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }

        ~DtsTextTableElementsImpl()
        {
            Dispose(false);
        }




        public IntPtr Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }



        /// <summary>
        /// The index goes to the native side without a range check. The result is cast to
        /// DtsTextTableElement, which gives null for a wrapper of another type.
        /// </summary>
        public MCDTextTableElement GetItemByIndex(UInt32 index)
        {
            ObjectInfo_Struct containee = new ObjectInfo_Struct();
            IntPtr ptrError = CSWrap.CSNIDTS_DtsTextTableElements_getItemByIndex(Handle, index, out containee);
            if (ptrError != IntPtr.Zero)
                throw DTS_ObjectMapper.createException(ptrError);
            return DTS_ObjectMapper.createObject(containee.m_handle, containee.m_type) as DtsTextTableElement;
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
        /// Untyped accessor that casts the same native element only to DtsObject.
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
	    /// Count is a native call evaluated on every loop test, so n elements cost n+1 Count calls.
	    /// An empty collection returns an empty list.
	    /// </summary>
	    public List<MCDTextTableElement> ToList()
	    {
		    List<MCDTextTableElement> ret = new List<MCDTextTableElement>();
		    for (uint i=0; i<Count; i++)
			    ret.Add(GetItemByIndex(i));
		    return ret;
	    }
	    /// <summary>
	    /// The array length comes from one Count read. For example, Count 4 gives four slots filled
	    /// by GetItemByIndex(0) through GetItemByIndex(3).
	    /// </summary>
	    public MCDTextTableElement[] ToArray()
	    {
		    MCDTextTableElement[] ret = new MCDTextTableElement[Count];
		    for (uint i=0; i<Count; i++)
			    ret[i] = GetItemByIndex(i);
		    return ret;
	    }

	    /// <summary>
	    /// Returns a new enumerator positioned before the first element.
	    /// </summary>
	    public System.Collections.IEnumerator GetEnumerator()
	    {
		    return new DtsTextTableElementsEnumerator(this);
	    }

	    /// <summary>
	    /// IEnumerator-wrapper class for DtsTextTableElementsImpl
	    /// </summary>
	    private class DtsTextTableElementsEnumerator : System.Collections.IEnumerator
	    {
		    private DtsTextTableElementsImpl m_classList;
		    private int m_index;
		    public DtsTextTableElementsEnumerator(DtsTextTableElementsImpl classList)
		    {
			    m_classList = classList;
			    // Starting at -1 makes the first MoveNext land on index 0.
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
				    // Current calls GetItemByIndex each time it is read, so two reads at one
				    // position make two native calls.
				    return m_classList.GetItemByIndex((uint)m_index);
			    }
		    }
		    public bool MoveNext()
		    {
			    // The index is incremented and then checked against a freshly queried Count. With
			    // Count 2 the calls return true, true, false; with Count 0 the first call returns
			    // false.
			    m_index++;
			    if ((uint)m_index >= m_classList.Count)
				    return false;
			    return true;
		    }
	    }
    }
}
