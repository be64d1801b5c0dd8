/*
 * Wraps a native collection of system properties that can grow through CreateItem and be read by
 * index. Items are returned as DtsSystemProperty rather than through an MCD interface. ToList,
 * ToArray and the nested enumerator all build on Count and GetItemByIndex, and each of those is a
 * native call. The handle is registered with DTS_ObjectMapper on construction and unregistered
 * once on disposal.
 */
using System;
using System.Collections.Generic;

namespace Calrito.Dts
{
    internal class DtsSystemPropertiesImpl : MappedObject, DtsSystemProperties
    {
        protected IntPtr m_dtsHandle = IntPtr.Zero;


        /// <summary>
        /// Registration uses the handle just assigned; Dispose removes it again.
        /// </summary>
        public DtsSystemPropertiesImpl(IntPtr handle)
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
        /// The zero check plus reset means repeated disposal, or disposal followed by finalization,
        /// unregisters only once.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }

        ~DtsSystemPropertiesImpl()
        {
            Dispose(false);
        }




        public IntPtr Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }



        /// <summary>
        /// The native create call receives the collection's handle and returns the new item's
        /// handle and type code. These are wrapped by createObject, and the as cast gives null if
        /// the wrapper is not a DtsSystemProperty.
        /// </summary>
        public DtsSystemProperty CreateItem()
        {
            ObjectInfo_Struct containee = new ObjectInfo_Struct();
            IntPtr ptrError = CSWrap.CSNIDTS_DtsSystemProperties_createItem(Handle, out containee);
            if (ptrError != IntPtr.Zero)
                throw DTS_ObjectMapper.createException(ptrError);
            return DTS_ObjectMapper.createObject(containee.m_handle, containee.m_type) as DtsSystemProperty;
        }
        /// <summary>
        /// The index is forwarded unchecked, and a native failure is thrown as the mapped
        /// exception.
        /// </summary>
        public DtsSystemProperty GetItemByIndex(UInt32 index)
        {
            ObjectInfo_Struct containee = new ObjectInfo_Struct();
            IntPtr ptrError = CSWrap.CSNIDTS_DtsSystemProperties_getItemByIndex(Handle, index, out containee);
            if (ptrError != IntPtr.Zero)
                throw DTS_ObjectMapper.createException(ptrError);
            return DTS_ObjectMapper.createObject(containee.m_handle, containee.m_type) as DtsSystemProperty;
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
        /// Untyped accessor that returns the same kind of element cast only to DtsObject.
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
	    /// Count is re-queried natively on each loop test. An empty collection yields an empty list
	    /// without calling GetItemByIndex.
	    /// </summary>
	    public List<DtsSystemProperty> ToList()
	    {
		    List<DtsSystemProperty> ret = new List<DtsSystemProperty>();
		    for (uint i=0; i<Count; i++)
			    ret.Add(GetItemByIndex(i));
		    return ret;
	    }
	    /// <summary>
	    /// The array is sized from a single Count read. For example, Count 2 gives two slots filled
	    /// by GetItemByIndex(0) and GetItemByIndex(1).
	    /// </summary>
	    public DtsSystemProperty[] ToArray()
	    {
		    DtsSystemProperty[] ret = new DtsSystemProperty[Count];
		    for (uint i=0; i<Count; i++)
			    ret[i] = GetItemByIndex(i);
		    return ret;
	    }

	    public System.Collections.IEnumerator GetEnumerator()
	    {
		    return new DtsSystemPropertiesEnumerator(this);
	    }

	    /// <summary>
	    /// IEnumerator-wrapper class for DtsSystemPropertiesImpl
	    /// </summary>
	    private class DtsSystemPropertiesEnumerator : System.Collections.IEnumerator
	    {
		    private DtsSystemPropertiesImpl m_classList;
		    private int m_index;
		    public DtsSystemPropertiesEnumerator(DtsSystemPropertiesImpl classList)
		    {
			    m_classList = classList;
			    // -1 means before the first element, so the first MoveNext moves to index 0.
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
				    // Every read of Current issues a new GetItemByIndex call for the current
				    // position.
				    return m_classList.GetItemByIndex((uint)m_index);
			    }
		    }
		    public bool MoveNext()
		    {
			    // The index is incremented and then compared with a freshly read Count. With Count
			    // 2 the calls return true, true, false; with Count 0 the first call returns false.
			    m_index++;
			    if ((uint)m_index >= m_classList.Count)
				    return false;
			    return true;
		    }
	    }
    }
}
