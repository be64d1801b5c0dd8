/*
 * Wraps a native collection of DtsDbEcuMem objects, fetching members one at a time by index or by
 * name through CSWrap. Each fetched member becomes a wrapper through
 * DTS_ObjectMapper.createObject. Count, Names and every lookup are native calls made on each use,
 * and ToList, ToArray and the nested enumerator are all built from Count and GetItemByIndex. Like
 * the single-object wrappers, this one registers its handle with DTS_ObjectMapper in the
 * constructor. Dispose or the finalizer unregisters the handle, guarded by a zero check.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Calrito.Dts
{
    class DtsDbEcuMemsImpl : MappedObject, DtsDbEcuMems
    {
        /// <summary>
        /// The collection's native handle. It becomes zero after Dispose, which lets the guard skip
        /// a second unregistration.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        /*   Class Constructor   */
        public DtsDbEcuMemsImpl(IntPtr handle)
        {
            // Assigned before registration because registerObject reads the Handle property.
            Handle = handle;
            DTS_ObjectMapper.registerObject(Handle, this);
        }

        //method Dispose_1
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        //method Dispose_2
        protected virtual void Dispose(bool disposing)
        {
            // The first call clears Handle, so a later Dispose or the finalizer does nothing.
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }

        ~DtsDbEcuMemsImpl()
        {
            Dispose(false);
        }

        //Get/set handle
        public IntPtr Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }
        //class member function GetItemByIndex
        public MCDDbEcuMem GetItemByIndex(uint index)
        {
            ObjectInfo_Struct retVal = new ObjectInfo_Struct();
            // The index is passed through unchanged, with no range check here. Any failure the
            // native call reports arrives as the error handle thrown just below.
            IntPtr __errorHandle = CSWrap.CSNIDTS_DtsDbEcuMems_getItemByIndex(Handle, index, out retVal);
            if (__errorHandle != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(__errorHandle);
            }
            return DTS_ObjectMapper.createObject(retVal.m_handle, retVal.m_type) as DtsDbEcuMem;
        }

        //class member function GetItemByName
        public MCDDbEcuMem GetItemByName(string name)
        {
            ObjectInfo_Struct retVal = new ObjectInfo_Struct();
            // No null or empty check is made on name before the native lookup.
            IntPtr __errorHandle = CSWrap.CSNIDTS_DtsDbEcuMems_getItemByName(Handle, name, out retVal);
            if (__errorHandle != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(__errorHandle);
            }
            return DTS_ObjectMapper.createObject(retVal.m_handle, retVal.m_type) as DtsDbEcuMem;
        }

        //Property Names
        public string[] Names
        {
            get
            {
                StringArray_Struct retVal = new StringArray_Struct();
                // Uses the shared named-collection function with this collection's handle.
                IntPtr __errorHandle = CSWrap.CSNIDTS_DtsNamedCollection_getNames(Handle, out retVal);
             
                if(__errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(__errorHandle);
                }
                return retVal.ToStringArray();
            }
        }
        //Property Count
		public uint Count
        {
            get
            {
                uint retVal;
                IntPtr __errorHandle = CSWrap.CSNIDTS_DtsCollection_getCount(Handle, out retVal);
             
                if(__errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(__errorHandle);
                }
                return retVal;
            }
        }
        //class member function GetObjectItemByIndex
        public MCDObject GetObjectItemByIndex(uint index)
        {
            ObjectInfo_Struct retVal = new ObjectInfo_Struct();
            IntPtr __errorHandle = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(Handle, index, out retVal);
            if (__errorHandle != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(__errorHandle);
            }
            // Gives the item as a generic DtsObject, not typed as DtsDbEcuMem. The as cast yields
            // null if the created wrapper is not a DtsObject.
            return DTS_ObjectMapper.createObject(retVal.m_handle, retVal.m_type) as DtsObject;
        }

        //Property ObjectType
        public MCDObjectType ObjectType
        {
            get
            {
                MCDObjectType retVal;
                IntPtr __errorHandle = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out retVal);
             
                if(__errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(__errorHandle);
                }
                return retVal;
            }
        }
        //Property ObjectID
        public uint ObjectID
        {
            get
            {
                uint retVal;
                IntPtr __errorHandle = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out retVal);
             
                if(__errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(__errorHandle);
                }
                return retVal;
            }
        }
        public List<MCDDbEcuMem> ToList()
        {
            List<MCDDbEcuMem> retVal = new List<MCDDbEcuMem>();
            // Count is re-read natively on every loop test. With 3 items that means 4 Count calls
            // and 3 fetches, and with Count 0 an empty list is returned.
            for (uint i = 0; i < Count; i++)
            {
                retVal.Add(GetItemByIndex(i));
            }

            return retVal;
        }
        public MCDDbEcuMem[] ToArray()
        {
            // The array is sized from one Count read, and the loop then reads Count again on each
            // test. For 3 items that is 1 + 4 Count calls and 3 fetches.
            MCDDbEcuMem[] retVal = new MCDDbEcuMem[Count];
            for (uint i = 0; i < Count; i++)
            {
                retVal[i] = GetItemByIndex(i);
            }

            return retVal;
        }
        public IEnumerator GetEnumerator()
        {
            // Each call returns a new enumerator that starts before the first item and shares this
            // collection.
            return new DtsDbEcuMemsEnumerator(this);
        }

        private class DtsDbEcuMemsEnumerator : IEnumerator
        {
            DtsDbEcuMemsImpl m_classList;
            int m_index;
            public DtsDbEcuMemsEnumerator(DtsDbEcuMemsImpl classList)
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
                    // Nothing is stored per position, so each read of Current makes a fresh
                    // GetItemByIndex call.
                    return m_classList.GetItemByIndex((uint)m_index);
                }
            }
            public bool MoveNext()
            {
                m_index++;
                // m_index is int and Count is uint, so both are compared as long. With Count 2,
                // MoveNext returns true at 0 and 1 and false once the index reaches 2, and Count
                // is fetched again each call.
                if (m_index >= m_classList.Count)
                {
                    return false;
                }

                return true;
            }
        }
    }
}
