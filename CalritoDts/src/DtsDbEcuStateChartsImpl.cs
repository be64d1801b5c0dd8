/*
 * Wraps a native collection of DtsDbEcuStateChart objects. Members can be looked up by index, by
 * name, or by semantic attribute, each lookup being a CSWrap call turned into a wrapper by
 * DTS_ObjectMapper.createObject. Semantics and Names return the collection's string lists, and
 * Count is fetched natively on each use. ToList, ToArray and the nested enumerator all loop over
 * Count and call GetItemByIndex. The constructor registers the handle with DTS_ObjectMapper, and
 * Dispose or the finalizer unregisters it, guarded by a zero Handle.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Calrito.Dts
{
    class DtsDbEcuStateChartsImpl : MappedObject, DtsDbEcuStateCharts
    {
        /// <summary>
        /// Native handle of the collection. It is zero after Dispose.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        /*   Class Constructor   */
        public DtsDbEcuStateChartsImpl(IntPtr handle)
        {
            // Set before registering, since registerObject reads the property.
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
            // The first call unregisters and zeroes the handle, and later calls skip the block.
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Reached only if Dispose never ran. It follows the same guarded unregistration.
        /// </summary>
        ~DtsDbEcuStateChartsImpl()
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
        public MCDDbEcuStateChart GetItemByIndex(uint index)
        {
            ObjectInfo_Struct retVal = new ObjectInfo_Struct();
            // No bounds check is made on the index here. An error reported by the native call
            // comes back as the error handle and is thrown.
            IntPtr __errorHandle = CSWrap.CSNIDTS_DtsDbEcuStateCharts_getItemByIndex(Handle, index, out retVal);
            if (__errorHandle != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(__errorHandle);
            }
            return DTS_ObjectMapper.createObject(retVal.m_handle, retVal.m_type) as DtsDbEcuStateChart;
        }

        //class member function GetItemByName
        public MCDDbEcuStateChart GetItemByName(string name)
        {
            ObjectInfo_Struct retVal = new ObjectInfo_Struct();
            // The name is handed to the native lookup as given, without a null or empty check.
            IntPtr __errorHandle = CSWrap.CSNIDTS_DtsDbEcuStateCharts_getItemByName(Handle, name, out retVal);
            if (__errorHandle != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(__errorHandle);
            }
            return DTS_ObjectMapper.createObject(retVal.m_handle, retVal.m_type) as DtsDbEcuStateChart;
        }

        //class member function GetItemBySemanticAttribute
        public MCDDbEcuStateChart GetItemBySemanticAttribute(string semantic)
        {
            ObjectInfo_Struct retVal = new ObjectInfo_Struct();
            // Looks a chart up by its semantic string through a collection-specific function. No
            // null or empty check is made on semantic.
            IntPtr __errorHandle = CSWrap.CSNIDTS_DtsDbEcuStateCharts_getItemBySemanticAttribute(Handle, semantic, out retVal);
            if (__errorHandle != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(__errorHandle);
            }
            return DTS_ObjectMapper.createObject(retVal.m_handle, retVal.m_type) as DtsDbEcuStateChart;
        }

        //Property Semantics
        public string[] Semantics
        {
            get
            {
                StringArray_Struct retVal = new StringArray_Struct();
                // Semantics uses the chart-collection function, whereas Names below uses the
                // shared named-collection function.
                IntPtr __errorHandle = CSWrap.CSNIDTS_DtsDbEcuStateCharts_getSemantics(Handle, out retVal);
             
                if(__errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(__errorHandle);
                }
                return retVal.ToStringArray();
            }
        }
        //Property Names
        public string[] Names
        {
            get
            {
                StringArray_Struct retVal = new StringArray_Struct();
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
            // The item is typed as DtsObject, and the as cast gives null if the wrapper is not
            // one.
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
        public List<MCDDbEcuStateChart> ToList()
        {
            List<MCDDbEcuStateChart> retVal = new List<MCDDbEcuStateChart>();
            // Count is a native call on every loop test. For 4 charts that is 5 Count calls and 4
            // fetches, and with Count 0 the list comes back empty.
            for (uint i = 0; i < Count; i++)
            {
                retVal.Add(GetItemByIndex(i));
            }

            return retVal;
        }
        public MCDDbEcuStateChart[] ToArray()
        {
            // One Count read sizes the array and the loop reads Count again on each test. For 2
            // charts that is 1 + 3 Count calls.
            MCDDbEcuStateChart[] retVal = new MCDDbEcuStateChart[Count];
            for (uint i = 0; i < Count; i++)
            {
                retVal[i] = GetItemByIndex(i);
            }

            return retVal;
        }
        public IEnumerator GetEnumerator()
        {
            // Each call hands out a new enumerator, positioned before the first chart, over this
            // collection.
            return new DtsDbEcuStateChartsEnumerator(this);
        }

        private class DtsDbEcuStateChartsEnumerator : IEnumerator
        {
            DtsDbEcuStateChartsImpl m_classList;
            int m_index;
            public DtsDbEcuStateChartsEnumerator(DtsDbEcuStateChartsImpl classList)
            {
                m_classList = classList;
                // At -1 the enumerator sits before the first item, and MoveNext advances it to 0.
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
                    // Current makes a new GetItemByIndex call on every read and caches nothing.
                    return m_classList.GetItemByIndex((uint)m_index);
                }
            }
            public bool MoveNext()
            {
                m_index++;
                // The int index and uint Count are compared as long. With Count 3, the calls at
                // indices 0, 1 and 2 return true and the call at 3 returns false, and Count is
                // fetched again each time.
                if (m_index >= m_classList.Count)
                {
                    return false;
                }

                return true;
            }
        }
    }
}
