#pragma warning disable

// $MERGE-BEGIN$ - no namespace merging
namespace Calrito.Dts
{

    /// <summary>
    /// <d4p1:Reference xmlns:d4p1="http://www.prostep.org/IP00056_v4/3.0">
    /// <d4p1:ID>3841647052</d4p1:ID>
    /// <d4p1:Name>LSADB_db_unit_group_list_class</d4p1:Name>
    /// <d4p1:Type>XMLFilter</d4p1:Type>
    /// <d4p1:DocFile>None</d4p1:DocFile>
    /// <d4p1:StartPage>0</d4p1:StartPage>
    /// <d4p1:EndPage>0</d4p1:EndPage>
    /// <d4p1:Description />
    /// </d4p1:Reference>
    /// This class represents a list of unit groups.
    /// </summary>
    internal class DtsDbUnitGroupsImpl : MappedObject, DtsDbUnitGroups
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
        public DtsDbUnitGroupsImpl(System.IntPtr handle)
        {
            // The mapper entry is keyed by Handle. Registering before this assignment would use
            // IntPtr.Zero.
            Handle = handle;

            // tell the mapper that we provide an implementation for this CSNIDTS object
            DTS_ObjectMapper.registerObject(Handle, this);
        }

        /// <summary>
        /// Destructor.
        /// </summary>
        public void Dispose()
        {
            // Dispose(bool) clears Handle, so a later Dispose or the finalizer finds zero and
            // skips unregistering.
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
        ~DtsDbUnitGroupsImpl()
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
            // A new value here is not registered with the mapper. Only the value present at
            // Dispose time is unregistered.
            set
            {
                m_dtsHandle = value;
            }
        }

        /// <summary>
        /// Implementation of the corresponding MCD property.
        /// </summary>
        public MCDDbUnitGroup GetItemByIndex(uint index)
        {
            ObjectInfo_Struct objectinfo = new ObjectInfo_Struct();

            // The index is sent to the runtime without a bounds check. A native error handle
            // becomes an exception before objectinfo is used.
            System.IntPtr exHandle = CSWrap.CSNIDTS_DtsDbUnitGroups_getItemByIndex(Handle, index, out objectinfo);
            if (exHandle != System.IntPtr.Zero)
                throw DTS_ObjectMapper.createException(exHandle);

            // A mapped object that is not a DtsDbUnitGroup is returned as null, not as an
            // exception.
            return DTS_ObjectMapper.createObject(objectinfo.m_handle, objectinfo.m_type) as DtsDbUnitGroup;
        }

        /// <summary>
        /// Implementation of the corresponding MCD property.
        /// </summary>
        public MCDDbUnitGroup GetItemByName(string name)
        {
            ObjectInfo_Struct objectinfo = new ObjectInfo_Struct();

            // The group name is forwarded unchanged; empty or null names are left for the runtime
            // to accept or reject.
            System.IntPtr exHandle = CSWrap.CSNIDTS_DtsDbUnitGroups_getItemByName(Handle, name, out objectinfo);
            if (exHandle != System.IntPtr.Zero)
                throw DTS_ObjectMapper.createException(exHandle);

            return DTS_ObjectMapper.createObject(objectinfo.m_handle, objectinfo.m_type) as DtsDbUnitGroup;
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
                // Each read of Names makes a native call and a new conversion.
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
                // Reading Count always asks the runtime; callers that loop over it pay one native
                // call per read.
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

            // Only the DtsObject cast is applied, so the caller gets the entry without a
            // unit-group type check.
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
        public System.Collections.Generic.List<MCDDbUnitGroup> ToList()
        {
            System.Collections.Generic.List<MCDDbUnitGroup> items = new System.Collections.Generic.List<MCDDbUnitGroup>();
            // Count is read once per pass as well as once per item fetch. An empty group list
            // gives an empty result.
            for (uint i = 0; i < this.Count; ++i)
            {
                items.Add(this.GetItemByIndex(i));
            }
            return items;
        }

        /// <summary>
        /// Implementation of the corresponding MCD convenience method.
        /// </summary>
        public MCDDbUnitGroup[] ToArray()
        {
            // The length is fixed by one Count read while the loop reads Count again. The list of
            // groups has to stay the same size during the copy, or the index overruns the array or
            // trailing entries stay null.
            MCDDbUnitGroup[] items = new MCDDbUnitGroup[this.Count];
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
            return new DtsDbUnitGroupsEnumerator(this);
        }

        /// <summary>
        /// Enumerator class for .NET foreach enumeration support.
        /// </summary>
        private class DtsDbUnitGroupsEnumerator : System.Collections.IEnumerator
        {
            /// <summary>
            /// The container object.
            /// </summary>
            private DtsDbUnitGroupsImpl m_classList;

            /// <summary>
            /// Internal enumeration index.
            /// </summary>
            private int m_index;

            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="classList">The belonging container object.</param>
            public DtsDbUnitGroupsEnumerator(DtsDbUnitGroupsImpl classList)
            {
                m_classList = classList;
                // The enumerator begins one step before the first group, so the first MoveNext
                // lands on index 0.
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
                    // Each read of Current fetches the item again through the runtime. Before
                    // MoveNext, the cast turns -1 into 4294967295 in an unchecked context.
                    return m_classList.GetItemByIndex((uint)m_index);
                }
            }

            /// <summary>
            /// See IEnumerator.MoveNext().
            /// </summary>
            public bool MoveNext()
            {
                m_index++;
                // Incrementing before the test means an empty collection returns false on the
                // first call. The comparison widens both operands to long.
                if (m_index >= m_classList.Count)
                    return false;
                else
                    return true;
            }
        }; // class DtsDbUnitGroupsEnumerator

    }; // class DtsDbUnitGroupsImpl
}; // namespace Calrito.Dts
