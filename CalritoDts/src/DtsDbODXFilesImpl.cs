/*
 * Wraps a native collection of ODX file entries so managed code can index, list or enumerate them.
 * It follows the same handle lifecycle as the single-entry wrapper: it registers on construction,
 * and on Dispose it unregisters and zeroes the handle. Items are never cached. GetItemByIndex,
 * ToList, ToArray and the nested enumerator each fetch entries from the native side by index and
 * re-read Count as they go. Native errors surface as exceptions from
 * DTS_ObjectMapper.createException.
 */
namespace Calrito.Dts
{
    using Calrito.Dts;
    using System.Collections;
    using System.Collections.Generic;
    using System;
    
    
    /// <summary>
    /// Backed by the DtsDbODXFiles, DtsNamedCollection, DtsCollection and DtsObject native call
    /// families, all using this one handle.
    /// </summary>
    internal class DtsDbODXFilesImpl : MappedObject, DtsDbODXFiles
    {
        
        protected IntPtr m_dtsHandle = System.IntPtr.Zero;
        
        public DtsDbODXFilesImpl(IntPtr handle)
        {
            this.Handle = handle;
            DTS_ObjectMapper.registerObject(Handle, this);
        }
        
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        
        protected virtual void Dispose(bool disposing)
        {
            if ((Handle != System.IntPtr.Zero))
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = System.IntPtr.Zero;
            }
        }
        
        ~DtsDbODXFilesImpl()
        {
            Dispose(false);
        }
        
        public IntPtr Handle
        {
            get
            {
                return this.m_dtsHandle;
            }
            set
            {
                this.m_dtsHandle = value;
            }
        }
        
        /// <summary>
        /// The zero-based index is not range-checked here; it goes straight to the native call.
        /// </summary>
        public DtsDbODXFile GetItemByIndex(uint index)
        {
            ObjectInfo_Struct info = new ObjectInfo_Struct();
            IntPtr error = CSWrap.CSNIDTS_DtsDbODXFiles_getItemByIndex(this.Handle, index, out info);
            if ((error != System.IntPtr.Zero))
            {
                throw DTS_ObjectMapper.createException(error);
            }
            // If the created object is not a DtsDbODXFile, the as cast yields null instead of
            // throwing.
            return (DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsDbODXFile);
        }
        
        /// <summary>
        /// The names arrive as a native string array and are converted in one step by
        /// ToStringArray.
        /// </summary>
        public string[] Names
        {
            get
            {
                StringArray_Struct names = new StringArray_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsNamedCollection_getNames(this.Handle, out names);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return names.ToStringArray();
            }
        }
        
        public uint Count
        {
            get
            {
                uint value;
                IntPtr error = CSWrap.CSNIDTS_DtsCollection_getCount(this.Handle, out value);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return value;
            }
        }
        
        public MCDObject GetObjectItemByIndex(uint index)
        {
            ObjectInfo_Struct info = new ObjectInfo_Struct();
            IntPtr error = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(this.Handle, index, out info);
            if ((error != System.IntPtr.Zero))
            {
                throw DTS_ObjectMapper.createException(error);
            }
            // This is the untyped counterpart of GetItemByIndex. It uses the generic collection
            // call and casts to DtsObject, so the result is null if the object is not one.
            return (DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsObject);
        }
        
        public MCDObjectType ObjectType
        {
            get
            {
                MCDObjectType value;
                IntPtr error = CSWrap.CSNIDTS_DtsObject_getObjectType(this.Handle, out value);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return value;
            }
        }
        
        public uint ObjectID
        {
            get
            {
                uint value;
                IntPtr error = CSWrap.CSNIDTS_DtsObject_getObjectID(this.Handle, out value);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return value;
            }
        }
        
        public List<DtsDbODXFile> ToList()
        {
            List<DtsDbODXFile> list = new List<DtsDbODXFile>();
            // The loop re-reads Count through a native call on every test. With Count 3 it makes
            // four Count calls and fetches indices 0, 1 and 2.
            for (uint index = 0; (index < this.Count); index = (index + 1))
            {
                list.Add(GetItemByIndex(index));
            }
            return list;
        }
        
        public DtsDbODXFile[] ToArray()
        {
            // The array is sized from one Count read, and the loop reads Count again on each test.
            // For an empty collection the array has length zero and the loop body never runs.
            DtsDbODXFile[] dtsDbODXFileArray = new DtsDbODXFile[this.Count];
            for (uint index = 0; (index < this.Count); index = (index + 1))
            {
                dtsDbODXFileArray[index] = GetItemByIndex(index);
            }
            return dtsDbODXFileArray;
        }
        
        /// <summary>
        /// Returns a fresh enumerator each time, positioned before the first item. Because it is
        /// the non-generic IEnumerator, items come out typed as object.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return new DtsDbODXFilesEnumerator(this);
        }
        
        /// <summary>
        /// Holds only the collection reference and a position, with no snapshot of the items, so
        /// each step consults the live Count.
        /// </summary>
        private class DtsDbODXFilesEnumerator : IEnumerator
        {
            
            private DtsDbODXFilesImpl m_classList;
            
            private int m_index;
            
            public DtsDbODXFilesEnumerator(DtsDbODXFilesImpl classList)
            {
                this.m_classList = classList;
                // Starting at -1 means the first MoveNext moves to index 0. Reset returns to this
                // same position.
                this.m_index = -1;
            }
            
            public void Reset()
            {
                this.m_index = -1;
            }
            
            public object Current
            {
                get
                {
                    // Each read of Current makes a new native fetch for the current index, and is
                    // meaningful only after MoveNext has returned true.
                    return this.m_classList.GetItemByIndex(((uint)(this.m_index)));
                }
            }
            
            public bool MoveNext()
            {
                // MoveNext advances first and then tests. With Count 2 it returns true at 0 and 1,
                // and false at 2.
                this.m_index = (this.m_index + 1);
                // Count is widened to long, so the comparison with the int position is done in 64
                // bits.
                if ((this.m_index >= ((long)(this.m_classList.Count))))
                {
                    return false;
                }
                return true;
            }
        }
    }
}
