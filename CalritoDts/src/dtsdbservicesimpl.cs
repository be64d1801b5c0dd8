/*
 * Wraps a native collection of database services that is reached through a handle. Each member
 * passes the handle to a CSWrap function, throws the exception that DTS_ObjectMapper builds from
 * any nonzero error code, and otherwise turns the output struct into a managed value or a mapped
 * object. The constructor registers the instance with DTS_ObjectMapper under its handle, and
 * Dispose or the finalizer unregisters it. ToList, ToArray and the nested enumerator are built on
 * Count and GetItemByIndex, and they query the native side again for every element instead of
 * caching.
 */
using System;
using System.Collections.Generic;

namespace Calrito.Dts
{
    // implementation of class DtsDbServicesImpl
    class DtsDbServicesImpl : MappedObject, Calrito.Dts.DtsDbServices
    {
        /// <summary>
        /// A zero value marks the instance as unregistered, and Dispose uses it as its guard.
        /// </summary>
        protected System.IntPtr m_dtsHandle = System.IntPtr.Zero;

        /// <summary>
        /// Handle is set before registering so that the mapper entry is keyed by the same value the
        /// members later pass to native calls.
        /// </summary>
        public DtsDbServicesImpl(System.IntPtr handle)
        {
            // set handle
            Handle = handle;

            // register object
            Calrito.Dts.DTS_ObjectMapper.registerObject(Handle, this);
        }

        public void Dispose()
        {
            Dispose(true);
            // After an explicit Dispose the finalizer is skipped, so the object is not
            // unregistered a second time during collection.
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Both the explicit and finalizer paths run the same steps here. Zeroing the handle
            // makes any later Dispose call a no-op.
            if (Handle != System.IntPtr.Zero)
            {
                // unregister object
                Calrito.Dts.DTS_ObjectMapper.unregisterObject(Handle);

                // reset handle
                Handle = System.IntPtr.Zero;
            }
        }

        /// <summary>
        /// This only runs if Dispose was never called, and it unregisters the handle so the mapper
        /// drops its entry.
        /// </summary>
        ~DtsDbServicesImpl()
        {
            Dispose(false);
        }

        #region Methods for handle management

        public System.IntPtr Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }

        #endregion

        /// <summary>
        /// The index is not range-checked here. Any rejection comes back from the native call as a
        /// nonzero error code and is thrown.
        /// </summary>
        public Calrito.Dts.MCDDbService GetItemByIndex(uint index)
        {
            // declare output parameter(s)
            Calrito.Dts.ObjectInfo_Struct tmpOut = new ObjectInfo_Struct();

            // invoke API function through wrapper            
            System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbServices_getItemByIndex(Handle, index, out tmpOut);

            // check for error code
            if (errCode != System.IntPtr.Zero)
            {
                // retrieve and throw corresponding exception
                throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
            }
            else
            {
                // The as-cast yields null rather than throwing if the mapper creates an object of
                // another type.
                return Calrito.Dts.DTS_ObjectMapper.createObject(tmpOut.m_handle, tmpOut.m_type) as Calrito.Dts.DtsDbService;
            }
        }

        public Calrito.Dts.MCDDbService GetItemByName(string name)
        {
            // declare output parameter(s)
            Calrito.Dts.ObjectInfo_Struct tmpOut = new ObjectInfo_Struct();

            // invoke API function through wrapper            
            System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbServices_getItemByName(Handle, name, out tmpOut);

            // check for error code
            if (errCode != System.IntPtr.Zero)
            {
                // retrieve and throw corresponding exception
                throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
            }
            else
            {
                return Calrito.Dts.DTS_ObjectMapper.createObject(tmpOut.m_handle, tmpOut.m_type) as Calrito.Dts.DtsDbService;
            }
        }

        /// <summary>
        /// This uses the named-collection native function with the same handle, and converts the
        /// returned struct into a managed string array.
        /// </summary>
        public string[] Names
        {
            get
            {
                // declare output parameter(s)
                Calrito.Dts.StringArray_Struct tmpOut = new StringArray_Struct();

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsNamedCollection_getNames(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return tmpOut.ToStringArray();
                }
            }
        }

        /// <summary>
        /// Each read is a fresh native call, so loops that test Count every pass query the native
        /// side every time.
        /// </summary>
        public uint Count
        {
            get
            {
                // declare output parameter(s)
                uint tmpOut;

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsCollection_getCount(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return tmpOut;
                }
            }
        }

        /// <summary>
        /// This is the same as GetItemByIndex but uses the generic collection function, and the
        /// result is cast to DtsObject instead.
        /// </summary>
        public Calrito.Dts.MCDObject GetObjectItemByIndex(uint index)
        {
            // declare output parameter(s)
            Calrito.Dts.ObjectInfo_Struct tmpOut = new ObjectInfo_Struct();

            // invoke API function through wrapper            
            System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(Handle, index, out tmpOut);

            // check for error code
            if (errCode != System.IntPtr.Zero)
            {
                // retrieve and throw corresponding exception
                throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
            }
            else
            {
                return Calrito.Dts.DTS_ObjectMapper.createObject(tmpOut.m_handle, tmpOut.m_type) as Calrito.Dts.DtsObject;
            }
        }

        public Calrito.Dts.MCDObjectType ObjectType
        {
            get
            {
                // declare output parameter(s)
                Calrito.Dts.MCDObjectType tmpOut;

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return tmpOut;
                }
            }
        }

        public uint ObjectID
        {
            get
            {
                // declare output parameter(s)
                uint tmpOut;

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return tmpOut;
                }
            }
        }

        /// <summary>
        /// Count is re-read on each pass, so with 3 items this makes 4 Count calls and 3
        /// GetItemByIndex calls.
        /// </summary>
        public List<Calrito.Dts.MCDDbService> ToList()
        {
            List<Calrito.Dts.MCDDbService> list = new List<Calrito.Dts.MCDDbService>();
            for (uint i = 0; i < this.Count; i++)
            {
                list.Add(this.GetItemByIndex(i));
            }
            return list;
        }

        public Calrito.Dts.MCDDbService[] ToArray()
        {
            // The array length comes from one Count read while the loop re-reads Count each pass,
            // so both assume the collection keeps its size during the copy.
            Calrito.Dts.MCDDbService[] arr = new Calrito.Dts.MCDDbService[this.Count];
            for (uint i = 0; i < this.Count; i++)
            {
                arr[i] = this.GetItemByIndex(i);
            }
            return arr;
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return new DtsDbServicesEnumerator(this);
        }

        /// <summary>
        /// This is a non-generic enumerator that holds its own position. It starts at -1, so the
        /// first MoveNext moves to index 0.
        /// </summary>
        private class DtsDbServicesEnumerator : System.Collections.IEnumerator
        {
            private Calrito.Dts.DtsDbServicesImpl m_classList;
            private int m_index;
            public DtsDbServicesEnumerator(Calrito.Dts.DtsDbServicesImpl classList)
            {
                m_classList = classList;
                m_index = -1;
            }

            public void Reset() { m_index = -1; }

            public object Current
            {
                // Each read fetches the item again from native code. Reading Current before the
                // first MoveNext casts -1 to uint, which passes 4294967295 as the index.
                get { return m_classList.GetItemByIndex((uint)m_index); }
            }

            public bool MoveNext()
            {
                // The index is advanced before the bounds test. With Count 2, MoveNext returns
                // true at indices 0 and 1, then false at 2.
                m_index++;
                // After a false result the index stays past the end, and each further MoveNext
                // increments it again until Reset sets it back to -1.
                if (m_index >= m_classList.Count) { return false; }
                return true;
            }
        }
    }  // class DtsDbServicesImpl
}  // namespace Calrito.Dts
