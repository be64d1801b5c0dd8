/*
 * Wraps a native DTS value collection, identified by a handle, and exposes its items, count and
 * object identity through calls into CSWrap. Each native call returns a pointer that is zero on
 * success, and DTS_ObjectMapper turns any other value into an exception. The constructor registers
 * the wrapper with DTS_ObjectMapper under its handle, and disposal or finalization unregisters it
 * and zeroes the handle. Items come back as a handle and type pair that DTS_ObjectMapper turns
 * into a managed object, and ToList, ToArray and the enumerator all fetch items one index at a
 * time.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Calrito.Dts
{
    internal class DtsValuesImpl : MappedObject, DtsValues
    {
        /// <summary>
        /// Holds the native handle; zero marks a wrapper that is unset or already disposed.
        /// </summary>
        protected nint m_dtsHandle = IntPtr.Zero;

        public DtsValuesImpl(IntPtr handle)
        {
            Handle = handle;

            // Registers this wrapper under its handle with DTS_ObjectMapper, which Dispose later
            // undoes.
            DTS_ObjectMapper.registerObject(Handle, this);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Both Dispose and the finalizer run this, and the zero check makes any later call do
        /// nothing, so the handle is unregistered only once.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }

        ~DtsValuesImpl()
        {
            Dispose(false);
        }


        public nint Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }

        #region MCDValues Members


        public MCDValue GetItemByIndex(uint index)
        {
            ObjectInfo_Struct _objectInfo = new ObjectInfo_Struct();
            // The native call fills _objectInfo with the item's handle and type; a nonzero return
            // is an error handle.
            IntPtr _ret = CSWrap.CSNIDTS_DtsValues_getItemByIndex(Handle, index, out _objectInfo);
            if (_ret != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(_ret);
            }
            // The as cast gives null instead of throwing when the mapped object is not a DtsValue.
            return (DTS_ObjectMapper.createObject(_objectInfo.m_handle, _objectInfo.m_type) as DtsValue);
        }

        #endregion
        #region DtsCollection Members

        public uint Count
        {
            get 
            {
                uint _count = 0;
                IntPtr _ret = CSWrap.CSNIDTS_DtsCollection_getCount(Handle, out _count);

                if (_ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(_ret);
                }

                return _count;
            }
        }

        public MCDObject GetObjectItemByIndex(uint index)
        {
            ObjectInfo_Struct _objectInfo = new ObjectInfo_Struct();
            IntPtr _ret = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(Handle, index, out _objectInfo);
            if (_ret != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(_ret);
            }
            // The as cast gives null instead of throwing when the mapped object is not a
            // DtsObject.
            return (DTS_ObjectMapper.createObject(_objectInfo.m_handle, _objectInfo.m_type) as DtsObject);
        }

        #endregion
        #region DtsObject Members

        public MCDObjectType ObjectType
        {
            get
            {
                MCDObjectType _type = new MCDObjectType();
                IntPtr _ret = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out _type);
                if (_ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(_ret);
                }
                return _type;
            }
        }

        public uint ObjectID
        {
            get
            {
                uint _id = 0;
                IntPtr _ret = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out _id);
                if (_ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(_ret);
                }
                return _id;
            }
        }

        #endregion

        public List<MCDValue> ToList()
        {            
            List<MCDValue> _list = new List<MCDValue>();
            // Count is read from native code again on every loop test, so three items cost four
            // count calls and three item calls.
            for (uint index = 0; index < Count; index++)
            {
                _list.Add(GetItemByIndex(index));
            }
            return _list;
        }

        public MCDValue[] ToArray()
        {
            // The array is sized from one Count read, and Count is read again on each loop test.
            MCDValue[] _list = new MCDValue[Count];
            for (uint index = 0; index < Count; index++)
            {
                _list[index] = GetItemByIndex(index);
            }
            return _list;
        }
        private class DtsValuesEnumerator : IEnumerator
        {
            public DtsValuesEnumerator(DtsValuesImpl classList)
            {
                m_classList = classList;
                // An index of -1 places the enumerator before the first item, so the first
                // MoveNext moves it to index 0.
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
                    // Each read of Current fetches the item from native code again instead of
                    // caching it.
                    return m_classList.GetItemByIndex((uint)m_index);
                }
            }
            public bool MoveNext()
            {
                m_index++;
                // This compares against the live Count, so with two items MoveNext returns true
                // for indexes 0 and 1 and false at 2.
                if (m_index >= m_classList.Count)
                {
                    return false;
                }

                return true;
            }
            private DtsValuesImpl m_classList;
            private int m_index;
        }
        public IEnumerator GetEnumerator()
        {
            return new DtsValuesEnumerator(this);
        }


    }
}
