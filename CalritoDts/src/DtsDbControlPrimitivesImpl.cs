/*
 * Exposes a native collection of control primitives through its handle. Items can be fetched by
 * index, by name or by object type, and the collection reports its Count and Names. Every call
 * hands the handle to a CSWrap function, throws the DTS_ObjectMapper exception on a non-zero
 * result, and otherwise wraps the returned handle and type through the mapper. ToList, ToArray and
 * the nested enumerator iterate indices from 0 to Count-1 by calling GetItemByIndex, with no
 * caching. The constructor registers the instance with the mapper, and disposal removes that
 * registration once.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Calrito.Dts
{
    /// <summary>DtsDbControlPrimitivesImpl</summary>
    /// <remarks>Handling information of DtsDbControlPrimitivesImpl</remarks>
    internal class DtsDbControlPrimitivesImpl : MappedObject , DtsDbControlPrimitives
    {
        #region Constructor / Destructor
        /// <summary>
        /// Native collection handle. It becomes IntPtr.Zero once the instance is disposed.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;
        public DtsDbControlPrimitivesImpl(IntPtr handle)
        {
            // Set before registering, since registration is made with Handle.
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
            // Disposal runs the unregister call only once: after it the handle is zero and any
            // later Dispose or finalizer pass skips this block.
            if (Handle != IntPtr.Zero)
            {
                // unregister existing object, if any
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }

        // Use C# destructor syntax for finalization code.
        ~DtsDbControlPrimitivesImpl()
        {
            // Simply call Dispose(false).
            Dispose(false);
        }
        #endregion

        #region Attributes
        public IntPtr Handle { set { m_dtsHandle = value; } get { return m_dtsHandle; } }
        public MCDDbControlPrimitive GetItemByIndex(UInt32 index)
        {
            ObjectInfo_Struct valueResult = new ObjectInfo_Struct();
            IntPtr csniResult = CSWrap.CSNIDTS_DtsDbControlPrimitives_getItemByIndex(Handle,
                index, out valueResult);
            if (csniResult != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(csniResult);
            }
            return DTS_ObjectMapper.createObject(valueResult.m_handle, valueResult.m_type) as DtsDbControlPrimitive;
        }

        public MCDDbControlPrimitive GetItemByName(string name)
        {
            ObjectInfo_Struct valueResult = new ObjectInfo_Struct();
            // The name string is handed to the native lookup as is. A failed lookup is thrown
            // rather than returned as null.
            IntPtr csniResult = CSWrap.CSNIDTS_DtsDbControlPrimitives_getItemByName(Handle, name,
                out valueResult);
            if (csniResult != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(csniResult);
            }
            return DTS_ObjectMapper.createObject(valueResult.m_handle, valueResult.m_type) as DtsDbControlPrimitive;
        }

        public MCDDbControlPrimitive GetItemByType(MCDObjectType type)
        {
            ObjectInfo_Struct valueResult = new ObjectInfo_Struct();
            // The requested MCDObjectType is passed straight to native code, which selects the
            // element. A mapper result that is not a DtsDbControlPrimitive becomes null.
            IntPtr csniResult = CSWrap.CSNIDTS_DtsDbControlPrimitives_getItemByType(Handle,
                type, out valueResult);
            if (csniResult != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(csniResult);
            }
            return DTS_ObjectMapper.createObject(valueResult.m_handle, valueResult.m_type) as DtsDbControlPrimitive;
        }

        public string[] Names
        {
            get
            {
                StringArray_Struct valueResult = new StringArray_Struct();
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
                // Count comes from the generic collection-level function and is read anew on every
                // access.
                IntPtr csniResult = CSWrap.CSNIDTS_DtsCollection_getCount(Handle,
                out valueResult);
                if (csniResult != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csniResult);
                }
                return valueResult;
            }
        }

        public MCDObject GetObjectItemByIndex(UInt32 index)
        {
            ObjectInfo_Struct valueResult = new ObjectInfo_Struct();
            IntPtr csniResult = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(Handle, index,
                out valueResult);

            if (csniResult != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(csniResult);
            }

            // The element is returned under the generic DtsObject type. Anything else from the
            // mapper becomes null through the as cast.
            return DTS_ObjectMapper.createObject(valueResult.m_handle, valueResult.m_type) as DtsObject;
        }

        public MCDObjectType ObjectType
        {
            get
            {
                // eMCDDBOBJECT is only an initial value. On failure the getter throws before returning
                // it.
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
        public List<MCDDbControlPrimitive> ToList()
        {
            List<MCDDbControlPrimitive> list = new List<MCDDbControlPrimitive>();
            // Count is read again before each pass. For a collection of 2, the loop calls
            // GetItemByIndex(0) and GetItemByIndex(1) and stops when index reaches 2.
            for (uint index = 0; index < Count; index++)
            {
                list.Add(GetItemByIndex(index));
            }

            return list;
        }

        public MCDDbControlPrimitive[] ToArray()
        {
            // Sized from the first Count read. An empty collection gives a zero-length array and
            // no lookups.
            MCDDbControlPrimitive[] array = new MCDDbControlPrimitive[Count];
            for (uint index = 0; index < Count; index++)
            {
                array[index] = GetItemByIndex(index);
            }

            return array;
        }
        #endregion

        #region IEnumerable Members

        /// <summary>Simple Implementation of a IEnumerator</summary>
        private class DtsDbControlPrimitivesEnumerator : IEnumerator
        {
            private DtsDbControlPrimitivesImpl m_classList;
            /// <summary>
            /// Starts at -1, so the first MoveNext moves to index 0.
            /// </summary>
            private int m_index;

            public DtsDbControlPrimitivesEnumerator(DtsDbControlPrimitivesImpl classList)
            {
                m_classList = classList;
                m_index = -1;
            }

            public void Reset()
            {
                m_index = -1;
            }

            /// <summary>
            /// Meaningful only after MoveNext has returned true. The cast to UInt32 matches the
            /// parameter of GetItemByIndex, and each read is a new native lookup.
            /// </summary>
            public object Current { get { return m_classList.GetItemByIndex((UInt32)m_index); } }

            public bool MoveNext()
            {
                m_index++;

                // Comparing int with UInt32 widens both to long. After false is returned the index
                // stays past the end, and each further MoveNext moves it further.
                if (m_index >= m_classList.Count)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Returns a new enumerator per call, starting before the first element.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return new DtsDbControlPrimitivesEnumerator(this);
        }
        #endregion
    }
}
