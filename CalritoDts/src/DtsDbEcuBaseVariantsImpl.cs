/*
 * Wraps a native collection of ECU base variants and exposes it by index, by name, as a list, as
 * an array and through a non-generic enumerator. Each access is a new native call through CSWrap
 * with the collection's Handle. A non-zero return becomes an exception from
 * DTS_ObjectMapper.createException, and returned handles become wrappers through
 * DTS_ObjectMapper.createObject. The list, array and enumerator helpers are all built on Count and
 * GetItemByIndex, so they read the native collection at the moment of each call rather than
 * holding a copy.
 */
using System;
using System.Collections.Generic;
using System.Collections;
namespace Calrito.Dts
{
    // runtime class/object for serving DtsDbEcuBaseVariants

    internal class DtsDbEcuBaseVariantsImpl : MappedObject, DtsDbEcuBaseVariants
    {
        /// <summary>
        /// Native collection handle. It is cleared to zero by Dispose after unregistering.
        /// </summary>
        protected IntPtr m_dtsHandle  = IntPtr.Zero;

        /// <summary>
        /// Registers under the handle just assigned. Dispose removes the entry and zeroes the
        /// handle, and the zero check there makes repeat calls do nothing.
        /// </summary>
        public DtsDbEcuBaseVariantsImpl(IntPtr handle)
        {
            Handle = handle;
            DTS_ObjectMapper.registerObject(Handle, this);
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (Handle != System.IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = System.IntPtr.Zero;
            }
        }

        ~DtsDbEcuBaseVariantsImpl()
        {
            Dispose(false);
        }
        #endregion

        public IntPtr Handle
        {
            get
            {
                return m_dtsHandle; 
            }
            set 
            { 
                m_dtsHandle = value; 
            }
        }



        // inheritance: MCDDbEcuBaseVariants
        public MCDDbEcuBaseVariant GetItemByIndex(uint index)
        {

            // Index lookup with a typed result. No range check happens here, so an out-of-range
            // index only fails if the native call reports an error.
            ObjectInfo_Struct retVal_ = new ObjectInfo_Struct();
            IntPtr retVal = CSWrap.CSNIDTS_DtsDbEcuBaseVariants_getItemByIndex(Handle, 
                index, 
                out retVal_);
            if (retVal != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(retVal);
            }

            // The as cast yields null when the created wrapper is not a DtsDbEcuBaseVariant.
            return DTS_ObjectMapper.createObject(retVal_.m_handle, retVal_.m_type) as DtsDbEcuBaseVariant;


        }


        // inheritance: MCDDbEcuBaseVariants
        public MCDDbEcuBaseVariant GetItemByName(string name)
        {

            // Name lookup. The string is passed unchanged, and a failed lookup surfaces only as a
            // native error turned into an exception.
            ObjectInfo_Struct retVal_ = new ObjectInfo_Struct();
            IntPtr retVal = CSWrap.CSNIDTS_DtsDbEcuBaseVariants_getItemByName(Handle, 
                name, 
                out retVal_);
            if (retVal != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(retVal);
            }

            return DTS_ObjectMapper.createObject(retVal_.m_handle, retVal_.m_type) as DtsDbEcuBaseVariant;


        }

        #region MCD Interface Methods
        
        // inheritance: MCDNamedCollection
        public string[] Names
        {
            get
            {
                // All item names, converted from the native string array after the status check.
                StringArray_Struct namesResult = new StringArray_Struct();
                IntPtr retVal = CSWrap.CSNIDTS_DtsNamedCollection_getNames(Handle, out namesResult);
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                return namesResult.ToStringArray();
            }

        }

        // inheritance: MCDCollection
        public uint Count
        {
            get
            {
                // Read from the native side on every access. The helpers below call it repeatedly
                // instead of caching it.
                uint countResult = new uint();
                IntPtr retVal = CSWrap.CSNIDTS_DtsCollection_getCount(Handle, out countResult);
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                return countResult;
            }

        }

        // inheritance: MCDCollection
        public MCDObject GetObjectItemByIndex(uint index)
        {

            // Untyped access through the generic collection entry point. The result is cast to
            // DtsObject rather than to the variant type.
            ObjectInfo_Struct retVal_ = new ObjectInfo_Struct();
            IntPtr retVal = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(Handle, 
                index, 
                out retVal_);
            if (retVal != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(retVal);
            }

            return DTS_ObjectMapper.createObject(retVal_.m_handle, retVal_.m_type) as DtsObject;


        }



        // inheritance: MCDObject
        public MCDObjectType ObjectType
        {
            get
            {
                MCDObjectType objectTypeResult = new MCDObjectType();
                IntPtr retVal = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out objectTypeResult);
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                return objectTypeResult;
            }

        }

        // inheritance: MCDObject
        public uint ObjectID
        {
            get
            {
                uint objectIDResult = new uint();
                IntPtr retVal = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out objectIDResult);
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                return objectIDResult;
            }

        }

        #endregion
        #region List/Array Helpers
        
        // return the objects as a List<MCDDbEcuBaseVariant>
        public List<MCDDbEcuBaseVariant> ToList()
        {
            // Count is re-read before each iteration. For 3 items that is 4 Count calls and 3
            // GetItemByIndex calls.
            List<MCDDbEcuBaseVariant> list = new List<MCDDbEcuBaseVariant>();
            for (uint index = 0; index < this.Count; index++)
            {
                list.Add(GetItemByIndex(index));
            }
            return list;
        }

        // return the objects as an array
        public MCDDbEcuBaseVariant[] ToArray()
        {
            // The array is sized from the first Count read, and the loop bound reads Count again
            // on each pass.
            MCDDbEcuBaseVariant[] list = new MCDDbEcuBaseVariant[this.Count];
            for (uint index = 0; index < this.Count; index++)
            {
                list[index] = GetItemByIndex(index);
            }
            return list;
        }

        /// <summary>
        /// Each call returns a new enumerator positioned before the first item.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return new DtsDbEcuBaseVariantsEnumerator(this);
        }

        /// <summary>
        /// Holds only the collection and a position. Each item is fetched from the native side when
        /// Current is read.
        /// </summary>
        private class DtsDbEcuBaseVariantsEnumerator : IEnumerator
        {
            private DtsDbEcuBaseVariantsImpl m_classList;
            private int m_index;

            public DtsDbEcuBaseVariantsEnumerator(DtsDbEcuBaseVariantsImpl classList)
            {
                m_classList = classList;
                // Starting at -1 means the first MoveNext moves to index 0.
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
                    // Fetches the item again on every read. Before the first MoveNext, m_index is
                    // -1, and the unchecked cast turns it into 4294967295 before it is passed on.
                    return m_classList.GetItemByIndex((uint) m_index);
                }
            }

            public bool MoveNext()
            {
                // Increments before checking. With a Count of 2, successive calls give 0 true, 1
                // true, then 2 false. The index stays past the end until Reset.
                m_index++;

                if (m_index >= m_classList.Count)
                {
                    return false;
                }
                else
                {
                    return true;
                }

            }
        }

        #endregion
    }
}
