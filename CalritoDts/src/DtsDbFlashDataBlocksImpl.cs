/*
 * Wraps a native flash-data-block collection, identified by an IntPtr handle, as a managed object.
 * The constructor registers the handle with DTS_ObjectMapper, and disposal unregisters it, so the
 * mapper can resolve the handle to this wrapper while it is live. Each accessor passes the handle
 * to a CSWrap function. A nonzero returned pointer is turned into an exception by the mapper and
 * thrown; otherwise the out value is returned, and object results are built by
 * DTS_ObjectMapper.createObject from the returned handle and type. ToList, ToArray and the
 * enumerator are all built on Count and GetItemByIndex.
 */
namespace Calrito.Dts
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    internal class DtsDbFlashDataBlocksImpl : MappedObject, DtsDbFlashDataBlocks
    {
        /// <summary>
        /// The mapper entry made here stays until Dispose or the finalizer clears it by
        /// unregistering the handle.
        /// </summary>
        public DtsDbFlashDataBlocksImpl(IntPtr handle)
        {
            Handle = handle;
            DTS_ObjectMapper.registerObject(Handle, this);
        }
        public void Dispose() {
            Dispose(true);
            // Suppressing finalization after an explicit dispose keeps the finalizer from running
            // for this instance.
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing) {
            // The zero check makes a second Dispose, or the finalizer after one, do nothing; the
            // disposing flag does not change what is done.
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }
        ~DtsDbFlashDataBlocksImpl()
        {
            Dispose(false);
        }

        public IntPtr Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        public MCDDbFlashDataBlock GetItemByIndex(UInt32 index)
        {
		    ObjectInfo_Struct retVal = new ObjectInfo_Struct();
		    IntPtr csExcep = CSWrap.CSNIDTS_DtsDbFlashDataBlocks_getItemByIndex(Handle, index, out retVal);
            if (csExcep != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(csExcep);
            }
            // The as cast yields null if the mapper builds an object that is not a
            // DtsDbFlashDataBlock.
            return DTS_ObjectMapper.createObject(retVal.m_handle, retVal.m_type) as DtsDbFlashDataBlock;
        }

        public MCDDbFlashDataBlock GetItemByName(string name)
        {
		    ObjectInfo_Struct retVal = new ObjectInfo_Struct();
		    IntPtr csExcep = CSWrap.CSNIDTS_DtsDbFlashDataBlocks_getItemByName(Handle, name, out retVal);
            if (csExcep != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(csExcep);
            }
            return DTS_ObjectMapper.createObject(retVal.m_handle, retVal.m_type) as DtsDbFlashDataBlock;
        }

        public string[] Names
        {
            get
            {
			    StringArray_Struct retVal = new StringArray_Struct();
			    // Names and Count use the shared named-collection and collection entry points
			    // rather than ones specific to flash data blocks.
			    IntPtr csExcep = CSWrap.CSNIDTS_DtsNamedCollection_getNames(Handle, out retVal);
                if (csExcep != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csExcep);
                }
                return retVal.ToStringArray();
            }
        }

        public UInt32 Count
        {
            get
            {
			    UInt32 retVal = (UInt32)0;
			    IntPtr csExcep = CSWrap.CSNIDTS_DtsCollection_getCount(Handle, out retVal);
                if (csExcep != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csExcep);
                }
                return retVal;
            }
        }

        public MCDObject GetObjectItemByIndex(UInt32 index)
        {
		    ObjectInfo_Struct retVal = new ObjectInfo_Struct();
		    IntPtr csExcep = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(Handle, index, out retVal);
            if (csExcep != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(csExcep);
            }
            // The mapper picks the concrete wrapper from retVal.m_type, so the result may be any
            // DtsObject subtype.
            return DTS_ObjectMapper.createObject(retVal.m_handle, retVal.m_type) as DtsObject;
        }

        public MCDObjectType ObjectType
        {
            get
            {
			    MCDObjectType retVal = (MCDObjectType)0;
			    IntPtr csExcep = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out retVal);
                if (csExcep != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csExcep);
                }
                return retVal;
            }
        }

        public UInt32 ObjectID
        {
            get
            {
			    UInt32 retVal = (UInt32)0;
			    IntPtr csExcep = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out retVal);
                if (csExcep != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csExcep);
                }
                return retVal;
            }
        }

		  public List<MCDDbFlashDataBlock> ToList()
		  {
		      List<MCDDbFlashDataBlock> elemList = new List<MCDDbFlashDataBlock>();
            // Count is a native call and is re-read on every iteration, so a collection of n items
            // costs n+1 count queries plus n item fetches.
            for (UInt32 i = 0; i < Count; i++)
            {
					elemList.Add(GetItemByIndex(i));
            }
            return elemList;
        }

        public MCDDbFlashDataBlock[] ToArray()
        {
            // The array is sized from one Count read, then the loop reads Count again on each
            // pass.
            MCDDbFlashDataBlock[] array = new MCDDbFlashDataBlock[Count];
            for (UInt32 i = 0; i < Count; i++)
            {
				array[i] = GetItemByIndex(i);
            }
            return array;
        }

        public IEnumerator GetEnumerator()
        {
            return new DtsDbFlashDataBlocksEnumerator(this);
        }

        private class DtsDbFlashDataBlocksEnumerator : IEnumerator
        {
            private DtsDbFlashDataBlocksImpl m_classList;
            /// <summary>
            /// Starts at -1 so that the first MoveNext lands on index 0, as IEnumerator expects.
            /// </summary>
            private int m_index;

            public DtsDbFlashDataBlocksEnumerator(DtsDbFlashDataBlocksImpl classList)
            {
                m_classList = classList;
                m_index = -1;
            }
            public void Reset()
            {
                m_index = -1;
            }
            public Object Current
            {
                // Each read of Current fetches a new item from native code through GetItemByIndex;
                // nothing is cached between calls.
                get { return m_classList.GetItemByIndex((UInt32)m_index); }
            }
            public bool MoveNext()
            {
                // With Count 3, MoveNext returns true for indices 0, 1 and 2 and false once the
                // index reaches 3; the index keeps rising on any later calls.
                ++m_index;
                if (m_index >= m_classList.Count)
                {
                    return false;
                }
                return true;
            }
        }
        
    }
}
