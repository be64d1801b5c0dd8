#pragma warning disable

// $MERGE-BEGIN$ - no namespace merging
namespace Calrito.Dts
{

    /// <summary>
    /// <d4p1:Reference xmlns:d4p1="http://www.prostep.org/IP00056_v4/3.0">
    /// <d4p1:ID>1343479500</d4p1:ID>
    /// <d4p1:Name>LSADB_db_table_list_class</d4p1:Name>
    /// <d4p1:Type>XMLFilter</d4p1:Type>
    /// <d4p1:DocFile>None</d4p1:DocFile>
    /// <d4p1:StartPage>0</d4p1:StartPage>
    /// <d4p1:EndPage>0</d4p1:EndPage>
    /// <d4p1:Description />
    /// </d4p1:Reference>
    /// This class represents a list of database tables.
    /// </summary>
    internal class DtsDbTablesImpl : MappedObject, DtsDbTables
    {

        /// <summary>
        /// Handle of the corresponding DTS object.
        /// </summary>
        protected System.IntPtr m_dtsHandle = System.IntPtr.Zero;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="handle">Handle of the corresponding DTS object, to be
        /// used when propery getters are invoked.</param>
        public DtsDbTablesImpl(System.IntPtr handle)
        {
            // Assign first, then register: registerObject uses Handle as the mapper key, and
            // before this line Handle is IntPtr.Zero.
            Handle = handle;

            // tell the mapper that we provide an implementation for this CSNIDTS object
            DTS_ObjectMapper.registerObject(Handle, this);
        }

        /// <summary>
        /// Destructor.
        /// </summary>
        public void Dispose()
        {
            // Repeated calls are harmless, since the zero check in Dispose(bool) makes every call
            // after the first do nothing.
            Dispose(true);

            // Take yourself off the Finalization queue to prevent finalization code for this object from executing a second time.
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Destructor.
        /// </summary>
        /// <param name="disposing">Reason for class cleanup.</param>
        protected virtual void Dispose(bool disposing)
        {
            // Check to see if Dispose has already been called.
            if (Handle != System.IntPtr.Zero)
            {
                // tell the mapper that this object is er... history
                DTS_ObjectMapper.unregisterObject(Handle);

                // clean up things. currently there are none
                Handle = System.IntPtr.Zero;
            }
        }

        /// <summary>
        /// Destructor.
        /// </summary>
        ~DtsDbTablesImpl()
        {
            // Do not re-create Dispose clean-up code here.
            // Calling Dispose(false) is optimal in terms of
            // maintainability and readability.
            Dispose(false);
        }


        /// <summary>
        /// Implementation of the corresponding MCD property.
        /// </summary>
        public System.IntPtr Handle
        {
            get
            {
                return m_dtsHandle;
            }
            // Writing Handle leaves the mapper registration unchanged. Dispose unregisters the
            // value held at that time.
            set
            {
                m_dtsHandle = value;
            }
        }

        /// <summary>
        /// Implementation of the corresponding MCD property.
        /// </summary>
        public MCDDbTable GetItemByIndex(uint index)
        {
            ObjectInfo_Struct objectinfo = new ObjectInfo_Struct();

            // The index is not compared with Count here. The native runtime alone decides what an
            // out-of-range index does, and any error it reports becomes an exception.
            System.IntPtr exHandle = CSWrap.CSNIDTS_DtsDbTables_getItemByIndex(Handle, index, out objectinfo);
            if (exHandle != System.IntPtr.Zero)
                throw DTS_ObjectMapper.createException(exHandle);

            // The "as" cast returns null for a mapped object that is not a DtsDbTable, instead of
            // throwing.
            return DTS_ObjectMapper.createObject(objectinfo.m_handle, objectinfo.m_type) as DtsDbTable;
        }

        /// <summary>
        /// Implementation of the corresponding MCD property.
        /// </summary>
        public MCDDbTable GetItemByName(string name)
        {
            ObjectInfo_Struct objectinfo = new ObjectInfo_Struct();

            // A table is looked up by name in the runtime. The string goes through unchanged, and
            // a native error for an unknown or invalid name is thrown.
            System.IntPtr exHandle = CSWrap.CSNIDTS_DtsDbTables_getItemByName(Handle, name, out objectinfo);
            if (exHandle != System.IntPtr.Zero)
                throw DTS_ObjectMapper.createException(exHandle);

            return DTS_ObjectMapper.createObject(objectinfo.m_handle, objectinfo.m_type) as DtsDbTable;
        }

        /// <summary>
        /// Implementation of the corresponding MCD property.
        /// </summary>
        public string[] Names
        {
            get
            {
                StringArray_Struct rv = new StringArray_Struct();
                System.IntPtr exHandle = CSWrap.CSNIDTS_DtsNamedCollection_getNames(Handle, out rv);
                if (exHandle != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(exHandle);
                // The native array is converted only after the error check. Every read of Names
                // repeats the native call.
                return rv.ToStringArray();
            }
        }

        /// <summary>
        /// Implementation of the corresponding MCD property.
        /// </summary>
        public uint Count
        {
            get
            {
                uint rv;
                // The count is not stored. Each read, including those inside the loops below, goes
                // to the runtime.
                System.IntPtr exHandle = CSWrap.CSNIDTS_DtsCollection_getCount(Handle, out rv);
                if (exHandle != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(exHandle);
                return rv;
            }
        }

        /// <summary>
        /// Implementation of the corresponding MCD property.
        /// </summary>
        public MCDObject GetObjectItemByIndex(uint index)
        {
            ObjectInfo_Struct objectinfo = new ObjectInfo_Struct();

            System.IntPtr exHandle = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(Handle, index, out objectinfo);
            if (exHandle != System.IntPtr.Zero)
                throw DTS_ObjectMapper.createException(exHandle);

            // The result is cast only to DtsObject, so any table entry is returned without the
            // DtsDbTable check.
            return DTS_ObjectMapper.createObject(objectinfo.m_handle, objectinfo.m_type) as DtsObject;
        }

        /// <summary>
        /// Implementation of the corresponding MCD property.
        /// </summary>
        public MCDObjectType ObjectType
        {
            get
            {
                MCDObjectType rv;
                System.IntPtr exHandle = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out rv);
                if (exHandle != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(exHandle);
                return rv;
            }
        }

        /// <summary>
        /// Implementation of the corresponding MCD property.
        /// </summary>
        public uint ObjectID
        {
            get
            {
                uint rv;
                System.IntPtr exHandle = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out rv);
                if (exHandle != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(exHandle);
                return rv;
            }
        }

        /// <summary>
        /// Implementation of the corresponding MCD convenience method.
        /// </summary>
        public System.Collections.Generic.List<MCDDbTable> ToList()
        {
            System.Collections.Generic.List<MCDDbTable> items = new System.Collections.Generic.List<MCDDbTable>();
            // One native Count call and one item fetch per pass. With Count zero the loop never
            // runs and the list is empty.
            for (uint i = 0; i < this.Count; ++i)
            {
                items.Add(this.GetItemByIndex(i));
            }
            return items;
        }

        /// <summary>
        /// Implementation of the corresponding MCD convenience method.
        /// </summary>
        public MCDDbTable[] ToArray()
        {
            // The array is sized from the first Count read, but the loop bound is read again each
            // pass. If the table list changes size between reads, the copy either overruns the
            // array or leaves trailing nulls.
            MCDDbTable[] items = new MCDDbTable[this.Count];
            for (uint i = 0; i < this.Count; ++i)
            {
                items[i] = this.GetItemByIndex(i);
            }
            return items;
        }

        /// <summary>
        /// Access method for .NET foreach enumeration support.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            return new DtsDbTablesEnumerator(this);
        }

        /// <summary>
        /// Enumerator class for .NET foreach enumeration support.
        /// </summary>
        private class DtsDbTablesEnumerator : System.Collections.IEnumerator
        {
            /// <summary>
            /// The container object.
            /// </summary>
            private DtsDbTablesImpl m_classList;

            /// <summary>
            /// Internal enumeration index.
            /// </summary>
            private int m_index;

            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="classList">The belonging container object.</param>
            public DtsDbTablesEnumerator(DtsDbTablesImpl classList)
            {
                m_classList = classList;
                // -1 marks the position before the first table; Reset restores the same state.
                m_index = -1;
            }

            /// <summary>
            /// See IEnumerator.Reset().
            /// </summary>
            public void Reset()
            {
                m_index = -1;
            }

            /// <summary>
            /// See IEnumerator.Current.
            /// </summary>
            public object Current
            {
                get
                {
                    // A new GetItemByIndex call is made on each access. Read before MoveNext,
                    // (uint)-1 becomes 4294967295 in an unchecked context and is passed to the
                    // runtime.
                    return m_classList.GetItemByIndex((uint)m_index);
                }
            }

            /// <summary>
            /// See IEnumerator.MoveNext().
            /// </summary>
            public bool MoveNext()
            {
                m_index++;
                // The increment comes first, so the first call tests index 0 and an empty list
                // ends at once. The int and uint operands are widened to long, so -1 is never read
                // as a large unsigned value.
                if (m_index >= m_classList.Count)
                    return false;
                else
                    return true;
            }
        }; // class DtsDbTablesEnumerator

    }; // class DtsDbTablesImpl
}; // namespace Calrito.Dts
