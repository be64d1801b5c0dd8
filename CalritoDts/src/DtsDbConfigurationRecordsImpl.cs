/*
 * Wraps a native collection of configuration records addressed by a handle. Single records are
 * looked up by configuration ID, by index or by name. Each lookup calls a CSWrap function, throws
 * the exception built by DTS_ObjectMapper when the call reports failure, and otherwise asks the
 * mapper for the managed wrapper of the returned handle and type. ToList, ToArray and the nested
 * enumerator all walk indices 0 to Count-1 through GetItemByIndex, and nothing is cached, so each
 * element access and each Count read is a native call. The constructor registers the instance with
 * the mapper, and disposal removes that registration once.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Calrito.Dts
{
    /// <summary>DtsDbConfigurationRecordsImpl</summary>
    /// <remarks>Handling information of DtsDbConfigurationRecordsImpl</remarks>
    internal class DtsDbConfigurationRecordsImpl : MappedObject , DtsDbConfigurationRecords
    {
        #region Constructor / Destructor
        /// <summary>
        /// Handle of the native collection. It is IntPtr.Zero after disposal.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;
        public DtsDbConfigurationRecordsImpl(IntPtr handle)
        {
            this.Handle = handle;

            // register new object
            DTS_ObjectMapper.registerObject(Handle, this);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The zero check limits disposal to one unregister call, whichever of Dispose or the
            // finalizer runs first.
            if (Handle != IntPtr.Zero)
            {
                // unregister existing object, if any
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }

        // Use C# destructor syntax for finalization code.
        ~DtsDbConfigurationRecordsImpl()
        {
            // Simply call Dispose(false).
            Dispose(false);
        }
        #endregion

        #region Attributes
        public IntPtr Handle { set { m_dtsHandle = value; } get { return m_dtsHandle; } }
        public MCDDbConfigurationRecord GetItemByConfigurationID(MCDValue configurationID)
        {
            ObjectInfo_Struct valueResult = new ObjectInfo_Struct();
            IntPtr csniResult = CSWrap.CSNIDTS_DtsDbConfigurationRecords_getItemByConfigurationID(Handle,
                DTS_ObjectMapper.getHandle(configurationID as MappedObject), out valueResult);
            if (csniResult != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(csniResult);
            }
            return DTS_ObjectMapper.createObject(valueResult.m_handle, valueResult.m_type) as DtsDbConfigurationRecord;
        }

        public MCDDbConfigurationRecord GetItemByIndex(UInt32 index)
        {
            ObjectInfo_Struct valueResult = new ObjectInfo_Struct();
            // The index is passed through without a local range check. Any failure comes back as a
            // non-zero result and is thrown.
            IntPtr csniResult = CSWrap.CSNIDTS_DtsDbConfigurationRecords_getItemByIndex(Handle,
                index, out valueResult);
            if (csniResult != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(csniResult);
            }
            return DTS_ObjectMapper.createObject(valueResult.m_handle, valueResult.m_type) as DtsDbConfigurationRecord;
        }

        public MCDDbConfigurationRecord GetItemByName(string name)
        {
            ObjectInfo_Struct valueResult = new ObjectInfo_Struct();
            IntPtr csniResult = CSWrap.CSNIDTS_DtsDbConfigurationRecords_getItemByName(Handle, name,
                out valueResult);
            if (csniResult != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(csniResult);
            }
            return DTS_ObjectMapper.createObject(valueResult.m_handle, valueResult.m_type) as DtsDbConfigurationRecord;
        }

        public string[] Names
        {
            get
            {
                StringArray_Struct valueResult = new StringArray_Struct();
                // Uses the named-collection level function. ToStringArray converts the native
                // string array into a managed array.
                IntPtr csniResult = CSWrap.CSNIDTS_DtsNamedCollection_getNames(Handle,
                out valueResult);
                if (csniResult != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csniResult);
                }
                return valueResult.ToStringArray();
            }
        }

        public UInt32 Count
        {
            get
            {
                UInt32 valueResult = 0;
                IntPtr csniResult = CSWrap.CSNIDTS_DtsCollection_getCount(Handle,
                out valueResult);
                if (csniResult != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csniResult);
                }
                return valueResult;
            }
        }

        /// <summary>
        /// Fetches by index like GetItemByIndex but returns the element as a generic DtsObject. A
        /// wrapper of another type becomes null through the as cast.
        /// </summary>
        public MCDObject GetObjectItemByIndex(UInt32 index)
        {
            ObjectInfo_Struct valueResult = new ObjectInfo_Struct();
            IntPtr csniResult = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(Handle, index,
                out valueResult);

            if (csniResult != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(csniResult);
            }

            return DTS_ObjectMapper.createObject(valueResult.m_handle, valueResult.m_type) as DtsObject;
        }

        public MCDObjectType ObjectType
        {
            get
            {
                MCDObjectType valueResult = MCDObjectType.eMCDDBOBJECT;
                IntPtr csniResult = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle,
                out valueResult);

                if (csniResult != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csniResult);
                }

                return valueResult;
            }
        }
        public uint ObjectID
        {
            get
            {
                uint valueResult = 0;
                IntPtr csniResult = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle,
                out valueResult);

                if (csniResult != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csniResult);
                }

                return valueResult;
            }
        }

        #endregion

        #region Additional Functions
        public List<MCDDbConfigurationRecord> ToList()
        {
            List<MCDDbConfigurationRecord> list = new List<MCDDbConfigurationRecord>();
            // Count is evaluated on every pass, so a list of n records costs n+1 Count calls plus
            // n lookups. An empty collection returns an empty list.
            for (uint index = 0; index < Count; index++)
            {
                list.Add(GetItemByIndex(index));
            }

            return list;
        }

        public MCDDbConfigurationRecord[] ToArray()
        {
            // The array is sized from one Count read. For a Count of 3 it holds slots 0 to 2,
            // filled in index order.
            MCDDbConfigurationRecord[] array = new MCDDbConfigurationRecord[Count];
            for (uint index = 0; index < Count; index++)
            {
                array[index] = GetItemByIndex(index);
            }

            return array;
        }
        #endregion

        #region IEnumerable Members

        /// <summary>Simple Implementation of a IEnumerator</summary>
        private class DtsDbConfigurationRecordsEnumerator : IEnumerator
        {
            private DtsDbConfigurationRecordsImpl m_classList;
            /// <summary>
            /// Position in the collection. A value of -1 means before the first element, which is
            /// where a new or reset enumerator starts.
            /// </summary>
            private int m_index;

            public DtsDbConfigurationRecordsEnumerator(DtsDbConfigurationRecordsImpl classList)
            {
                m_classList = classList;
                m_index = -1;
            }

            public void Reset()
            {
                m_index = -1;
            }

            /// <summary>
            /// Meaningful only after MoveNext has returned true. Each read fetches a fresh wrapper
            /// through GetItemByIndex rather than a stored one.
            /// </summary>
            public object Current { get { return m_classList.GetItemByIndex((UInt32)m_index); } }

            public bool MoveNext()
            {
                m_index++;

                // The int index and the UInt32 count are both widened to long, so the comparison
                // is exact. With a Count of 3, successive calls reach indices 0, 1 and 2 and
                // return true, then reach 3 and return false.
                if (m_index >= m_classList.Count)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Each call returns a new enumerator positioned before the first record, so separate loops
        /// do not share a position.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return new DtsDbConfigurationRecordsEnumerator(this);
        }
        #endregion
    }
}
