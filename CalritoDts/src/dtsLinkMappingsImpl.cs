/*
 * Wraps a native, modifiable collection of link mappings behind a handle. C# code can read items
 * by index, create and remove items, list or copy them, and enumerate them. Construction registers
 * the wrapper with DTS_ObjectMapper under the handle, and Dispose unregisters it and clears the
 * handle. Each CSWrap call returns an error pointer; a non-zero value is converted by the mapper
 * into an exception and thrown before any output is used. Items and the count are read from the
 * native side on demand. Changes made through CreateItem or RemoveItem show up in the next Count
 * or index read.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Calrito.Dts
{
    class DtsLinkMappingsImpl : MappedObject, DtsLinkMappings
    {
        #region Constructors
        /// <summary>
        /// Registration uses Handle, so the assignment must come first.
        /// </summary>
        public DtsLinkMappingsImpl( System.IntPtr handle )
        {
            Handle = handle;
            DTS_ObjectMapper.registerObject(Handle, this);
        }
        #endregion
        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Clearing Handle after unregistering guards against a second unregister if Dispose runs
        /// again.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (Handle != System.IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = System.IntPtr.Zero;
            }
        }

        ~DtsLinkMappingsImpl()
        {
            Dispose(false);
        }

        #endregion
        
        #region MappedObject Members
        
        /// <summary>
        /// Native handle for this collection. It is zero before it is set and after disposal.
        /// </summary>
        protected IntPtr m_dtsHandle = System.IntPtr.Zero;
        public IntPtr Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }
        
        #endregion
        #region DtsLinkMappings Members

        public DtsLinkMapping GetItemByIndex(uint index)
        {
            // The native side fills objInfo with a handle and a type code, and createObject turns
            // the pair into a managed object. The as cast returns null if that object is not a
            // DtsLinkMapping.
            ObjectInfo_Struct objInfo = new ObjectInfo_Struct();
            System.IntPtr err = CSWrap.CSNIDTS_DtsLinkMappings_getItemByIndex(Handle, index, out objInfo);
            if (err != System.IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(err);
            }
            
            return DTS_ObjectMapper.createObject(objInfo.m_handle, objInfo.m_type) as DtsLinkMapping;
        }

        public void RemoveItem(DtsLinkMapping item)
        {
            // The item is cast to MappedObject so that the mapper can extract its native handle,
            // and only that handle is passed to the native remove call. The managed item is not
            // disposed here. On a non-zero error pointer, the mapper's exception is thrown.
            System.IntPtr err = CSWrap.CSNIDTS_DtsLinkMappings_removeItem(Handle, DTS_ObjectMapper.getHandle(item as MappedObject));
            if (err != System.IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(err);
            }
        }

        public DtsLinkMapping CreateItem()
        {
            // The native call creates the new mapping and reports its handle and type in objInfo.
            // These are wrapped the same way as in GetItemByIndex, so a cast failure yields null.
            ObjectInfo_Struct objInfo = new ObjectInfo_Struct();
            System.IntPtr err = CSWrap.CSNIDTS_DtsLinkMappings_createItem(Handle, out objInfo);
            if (err != System.IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(err);
            }
            
            return DTS_ObjectMapper.createObject(objInfo.m_handle, objInfo.m_type) as DtsLinkMapping;
        }
        #endregion
       
        #region DtsCollection Members

        public uint Count
        {
            get
            {
                uint val;
                // Read from the native side on every access. After CreateItem or RemoveItem, the
                // next read shows the new size.
                System.IntPtr err = CSWrap.CSNIDTS_DtsCollection_getCount(Handle, out val);
                if (err != System.IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(err);
                }
                return val;
            }
        }

        public MCDObject GetObjectItemByIndex(uint index)
        {
            ObjectInfo_Struct objInfo = new ObjectInfo_Struct();
            // Uses the shared collection call instead of the link-mapping one, and hands back the
            // result as DtsObject, or null if it is not one.
            System.IntPtr err = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(Handle, index, out objInfo);
            if (err != System.IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(err);
            }
            
            return DTS_ObjectMapper.createObject(objInfo.m_handle, objInfo.m_type) as DtsObject;
        }

        #endregion
        #region DtsObject Members

        public MCDObjectType ObjectType
        {
            get {
                MCDObjectType val;
                System.IntPtr err = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out val);
                if (err != System.IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(err);
                }
                return val;
            }
        }

        public uint ObjectID
        {
            get
            {
                uint val;
                System.IntPtr err = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out val);
                if (err != System.IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(err);
                }
                return val;
            }
        }

        #endregion
        
        /// <summary>
        /// The enumerator stores only the collection and an index. It starts at -1 so that the
        /// first MoveNext moves to item 0.
        /// </summary>
        private class DtsLinkMappingsEnumerator : IEnumerator
        {

            private DtsLinkMappingsImpl m_classList;
            private int m_index;
            public DtsLinkMappingsEnumerator(DtsLinkMappingsImpl classList)
            {
                m_classList = classList;
                m_index = -1;
            }
            #region IEnumerator Members
            
            public void Reset()
            {
                m_index = -1;
            }


            public object Current
            {
                // Every read of Current makes a new GetItemByIndex call for the current index.
                get { return m_classList.GetItemByIndex((uint)m_index); }
            }


            public bool MoveNext()
            {
                // Count is queried on each step, so the bound follows the live collection. With 2
                // items, the steps return true at 0, true at 1 and false at 2. If an item is
                // removed mid-walk, the loop ends one step sooner.
                m_index ++;

                if ( m_index >= m_classList.Count)
                {
                    return false;
                }
                return true;
            }

            #endregion
        }
        #region Utility Members
        
        public System.Collections.Generic.List<DtsLinkMapping> ToList()
        {
            System.Collections.Generic.List<DtsLinkMapping> objs = new System.Collections.Generic.List<DtsLinkMapping>();
            // The condition re-reads Count on each iteration, so n items cost n+1 count calls and
            // n item calls.
            for (uint i = 0; i < Count; i++)
            {
                objs.Add(GetItemByIndex(i));
            }
            return objs;
        }
        
        public DtsLinkMapping[] ToArray()
        {
            // The array length comes from a single Count read taken before the loop, which reads
            // Count again on each pass.
            DtsLinkMapping[] objs = new DtsLinkMapping[Count];
            for (uint i = 0; i < Count; i++)
            {
                objs[i] = GetItemByIndex(i);
            }
            return objs;
        }
        
        #endregion
        
        #region IEnumerable Members

        /// <summary>
        /// Returns a new enumerator on each call, positioned before the first mapping.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            return new DtsLinkMappingsEnumerator(this);           
        }

        #endregion
    }
}
