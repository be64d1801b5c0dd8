/*
 * Wraps a native collection handle of precondition definitions, giving indexed access, a count and
 * enumeration. Items are never stored in managed memory: each GetItemByIndex call asks the native
 * side for a handle and type and passes them to DTS_ObjectMapper.createObject. ToList, ToArray and
 * the nested enumerator sit on top of Count and GetItemByIndex. The constructor registers the
 * wrapper with the mapper under its handle, and Dispose or the finalizer removes it.
 */
namespace Calrito.Dts
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    internal class DtsDbPreconditionDefinitionsImpl : MappedObject, DtsDbPreconditionDefinitions
    {
        /// <summary>
        /// Native collection handle, set to IntPtr.Zero after disposal.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        public DtsDbPreconditionDefinitionsImpl(IntPtr handle)
        {
            this.Handle = handle;
            DTS_ObjectMapper.registerObject(this.Handle, this);
        }

        public void Dispose()
        {
            this.Dispose(true);
            // After an explicit dispose the finalizer has nothing left to do, so it is suppressed.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // A zero handle means disposal already happened, so repeated calls skip the unregister
            // step.
            if (this.Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(this.Handle);
                this.Handle = IntPtr.Zero;
            }
        }

        ~DtsDbPreconditionDefinitionsImpl()
        {
            this.Dispose(false);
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

        public MCDDbPreconditionDefinition GetItemByIndex(uint index)
        {
            ObjectInfo_Struct objInfo;
            // Any error the native call reports, for example about the index, comes back as a
            // non-zero pointer and is rethrown as a managed exception.
            IntPtr ptr = CSWrap.CSNIDTS_DtsDbPreconditionDefinitions_getItemByIndex(this.Handle, index, out objInfo);
            if (ptr != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(ptr);
            }
            // An object that is not a DtsDbPreconditionDefinition comes back as null from the as
            // cast.
            return DTS_ObjectMapper.createObject(objInfo.m_handle, objInfo.m_type) as DtsDbPreconditionDefinition;
        }

        public uint Count
        {
            get
            {
                uint num;
                // The count is read from the native side on every access and never cached.
                IntPtr ptr = CSWrap.CSNIDTS_DtsCollection_getCount(this.Handle, out num);
                if (ptr != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ptr);
                }
                return num;
            }
        }

        public MCDObject GetObjectItemByIndex(uint index)
        {
            ObjectInfo_Struct objInfo;
            IntPtr ptr = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(this.Handle, index, out objInfo);
            if (ptr != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(ptr);
            }
            return DTS_ObjectMapper.createObject(objInfo.m_handle, objInfo.m_type) as DtsObject;
        }

        public MCDObjectType ObjectType
        {
            get
            {
                MCDObjectType type;
                IntPtr ptr = CSWrap.CSNIDTS_DtsObject_getObjectType(this.Handle, out type);
                if (ptr != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ptr);
                }
                return type;
            }
        }

        public uint ObjectID
        {
            get
            {
                uint num;
                IntPtr ptr = CSWrap.CSNIDTS_DtsObject_getObjectID(this.Handle, out num);
                if (ptr != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ptr);
                }
                return num;
            }
        }

        public List<MCDDbPreconditionDefinition> ToList()
        {
            List<MCDDbPreconditionDefinition> list = new List<MCDDbPreconditionDefinition>();
            // Count is queried again on each loop test; with a count of 2, indices 0 and 1 are
            // fetched.
            for (uint i = 0; i < this.Count; i++)
            {
                list.Add(this.GetItemByIndex(i));
            }
            return list;
        }

        public MCDDbPreconditionDefinition[] ToArray()
        {
            // The array length comes from one Count read, so an empty collection gives a
            // zero-length array.
            MCDDbPreconditionDefinition[] definitionArray = new MCDDbPreconditionDefinition[this.Count];
            for (uint i = 0; i < this.Count; i++)
            {
                definitionArray[i] = this.GetItemByIndex(i);
            }
            return definitionArray;
        }

        public IEnumerator GetEnumerator()
        {
            return new DtsDbPreconditionDefinitionsEnumerator(this);
        }

        private class DtsDbPreconditionDefinitionsEnumerator : IEnumerator
        {
            private DtsDbPreconditionDefinitionsImpl m_classList;
            private int m_index;

            public DtsDbPreconditionDefinitionsEnumerator(DtsDbPreconditionDefinitionsImpl classList)
            {
                this.m_classList = classList;
                // Starting at -1 puts the enumerator before the first item, so the first MoveNext
                // moves it to 0.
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
                    // The cast to uint matches GetItemByIndex's parameter and gives a real index
                    // only after MoveNext has returned true.
                    return this.m_classList.GetItemByIndex((uint) this.m_index);
                }
            }

            public bool MoveNext()
            {
                this.m_index++;
                // For an empty collection, the first MoveNext moves to index 0, 0 < 0 is false,
                // and enumeration yields nothing.
                return ((long) ((ulong) this.m_index)) < ((long) ((ulong) this.m_classList.Count));
            }
        }
    }
}
