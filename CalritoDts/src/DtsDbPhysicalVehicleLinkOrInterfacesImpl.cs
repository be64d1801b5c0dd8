/*
 * Wraps a native collection handle of physical vehicle link or interface entries and lets callers
 * reach items by index or name, list their names, or enumerate them. Each item access is a
 * separate native call whose handle and type go to DTS_ObjectMapper.createObject, so no items are
 * held in managed memory. ToList, ToArray and the nested enumerator are all built on Count and
 * GetItemByIndex, asking the native side for Count again as they go. The constructor registers the
 * wrapper with the mapper, and Dispose or the finalizer undoes that.
 */
namespace Calrito.Dts
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    internal class DtsDbPhysicalVehicleLinkOrInterfacesImpl : MappedObject, DtsDbPhysicalVehicleLinkOrInterfaces
    {
        /// <summary>
        /// Native collection handle, zeroed once this wrapper is disposed.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        public DtsDbPhysicalVehicleLinkOrInterfacesImpl(IntPtr handle)
        {
            this.Handle = handle;
            DTS_ObjectMapper.registerObject(this.Handle, this);
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Clearing the handle after unregistering makes a second Dispose, or a later finalizer
            // run, do nothing.
            if (this.Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(this.Handle);
                this.Handle = IntPtr.Zero;
            }
        }

        ~DtsDbPhysicalVehicleLinkOrInterfacesImpl()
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

        public MCDDbPhysicalVehicleLinkOrInterface GetItemByIndex(uint index)
        {
            ObjectInfo_Struct objInfo;
            // The index is passed on without a managed range check; whatever the native side
            // reports as an error is thrown here.
            IntPtr ptr = CSWrap.CSNIDTS_DtsDbPhysicalVehicleLinkOrInterfaces_getItemByIndex(this.Handle, index, out objInfo);
            if (ptr != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(ptr);
            }
            return DTS_ObjectMapper.createObject(objInfo.m_handle, objInfo.m_type) as DtsDbPhysicalVehicleLinkOrInterface;
        }

        public MCDDbPhysicalVehicleLinkOrInterface GetItemByName(string name)
        {
            ObjectInfo_Struct objInfo;
            // The name goes to the native call as given, with no managed null or empty check.
            IntPtr ptr = CSWrap.CSNIDTS_DtsDbPhysicalVehicleLinkOrInterfaces_getItemByName(this.Handle, name, out objInfo);
            if (ptr != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(ptr);
            }
            return DTS_ObjectMapper.createObject(objInfo.m_handle, objInfo.m_type) as DtsDbPhysicalVehicleLinkOrInterface;
        }

        public string[] Names
        {
            get
            {
                StringArray_Struct names;
                // Names come from the DtsNamedCollection entry point, with the same handle also
                // serving as a named collection.
                IntPtr ptr = CSWrap.CSNIDTS_DtsNamedCollection_getNames(this.Handle, out names);
                if (ptr != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ptr);
                }
                return names.ToStringArray();
            }
        }

        public uint Count
        {
            get
            {
                uint num;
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
            // Returns the item as a general DtsObject; an item of any other type comes back null
            // from the as cast.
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

        public List<MCDDbPhysicalVehicleLinkOrInterface> ToList()
        {
            List<MCDDbPhysicalVehicleLinkOrInterface> list = new List<MCDDbPhysicalVehicleLinkOrInterface>();
            // Count is a native call and is read again on each loop test; with a count of 3, items
            // 0, 1 and 2 are fetched one at a time.
            for (uint i = 0; i < this.Count; i++)
            {
                list.Add(this.GetItemByIndex(i));
            }
            return list;
        }

        public MCDDbPhysicalVehicleLinkOrInterface[] ToArray()
        {
            // The array is sized from a single Count read before the loop, so an empty collection
            // gives a zero-length array.
            MCDDbPhysicalVehicleLinkOrInterface[] interfaceArray = new MCDDbPhysicalVehicleLinkOrInterface[this.Count];
            for (uint i = 0; i < this.Count; i++)
            {
                interfaceArray[i] = this.GetItemByIndex(i);
            }
            return interfaceArray;
        }

        public IEnumerator GetEnumerator()
        {
            // Each call returns a new enumerator positioned before the first item, so separate
            // loops do not share a position.
            return new DtsDbPhysicalVehicleLinkOrInterfacesEnumerator(this);
        }

        private class DtsDbPhysicalVehicleLinkOrInterfacesEnumerator : IEnumerator
        {
            private DtsDbPhysicalVehicleLinkOrInterfacesImpl m_classList;
            /// <summary>
            /// Position -1 means before the first item, and Reset returns to it.
            /// </summary>
            private int m_index;

            public DtsDbPhysicalVehicleLinkOrInterfacesEnumerator(DtsDbPhysicalVehicleLinkOrInterfacesImpl classList)
            {
                this.m_classList = classList;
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
                    // Each read of Current fetches the item again through GetItemByIndex, so every
                    // read goes to the native side.
                    return this.m_classList.GetItemByIndex((uint) this.m_index);
                }
            }

            public bool MoveNext()
            {
                this.m_index++;
                // The index is incremented first and then compared with Count widened to long;
                // with Count 2, successive calls reach indices 0, 1 and 2 and return true, true,
                // false.
                return ((long) ((ulong) this.m_index)) < ((long) ((ulong) this.m_classList.Count));
            }
        }
    }
}
