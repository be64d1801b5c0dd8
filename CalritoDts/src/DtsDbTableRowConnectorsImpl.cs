#pragma warning disable

// $MERGE-BEGIN$ - no namespace merging
namespace Calrito.Dts
{

    /// <summary>
    /// This class represents a collection of database table row connectors.
    /// </summary>
    internal class DtsDbTableRowConnectorsImpl : MappedObject, DtsDbTableRowConnectors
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
        public DtsDbTableRowConnectorsImpl(System.IntPtr handle)
        {
            // The order matters: registerObject keys this wrapper by Handle, which stays
            // IntPtr.Zero until this assignment.
            Handle = handle;

            // tell the mapper that we provide an implementation for this CSNIDTS object
            DTS_ObjectMapper.registerObject(Handle, this);
        }

        /// <summary>
        /// Destructor.
        /// </summary>
        public void Dispose()
        {
            // Only the first call does any work, because Dispose(bool) skips its body once Handle
            // is zero.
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
        ~DtsDbTableRowConnectorsImpl()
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
            set
            {
                m_dtsHandle = value;
            }
        }

        /// <summary>
        /// Implementation of the corresponding MCD property.
        /// </summary>
        public MCDDbTableRowConnector GetItemByIndex(uint index)
        {
            ObjectInfo_Struct objectinfo = new ObjectInfo_Struct();

            // No bounds check is done here and Count is not read. An index past the end reaches
            // the native runtime as given, and any error it reports is thrown.
            System.IntPtr exHandle = CSWrap.CSNIDTS_DtsDbTableRowConnectors_getItemByIndex(Handle, index, out objectinfo);
            if (exHandle != System.IntPtr.Zero)
                throw DTS_ObjectMapper.createException(exHandle);

            // A null result means the mapped object is not a DtsDbTableRowConnector.
            return DTS_ObjectMapper.createObject(objectinfo.m_handle, objectinfo.m_type) as DtsDbTableRowConnector;
        }

        /// <summary>
        /// Implementation of the corresponding MCD property.
        /// </summary>
        public MCDDbTableRowConnector GetItemByName(string name)
        {
            ObjectInfo_Struct objectinfo = new ObjectInfo_Struct();

            // name is passed to the runtime unchanged, including null or empty. Any native error
            // for it is thrown as an exception.
            System.IntPtr exHandle = CSWrap.CSNIDTS_DtsDbTableRowConnectors_getItemByName(Handle, name, out objectinfo);
            if (exHandle != System.IntPtr.Zero)
                throw DTS_ObjectMapper.createException(exHandle);

            return DTS_ObjectMapper.createObject(objectinfo.m_handle, objectinfo.m_type) as DtsDbTableRowConnector;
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
                // The conversion runs on every read of Names, one native call each time, so cache
                // the array when it is used repeatedly.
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
                // Count is a native call. The loops and the enumerator below read it again on
                // every pass.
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

            // This is untyped access: the result is cast only to DtsObject, so a wrapper of any
            // mapped type is returned.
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
        public System.Collections.Generic.List<MCDDbTableRowConnector> ToList()
        {
            System.Collections.Generic.List<MCDDbTableRowConnector> items = new System.Collections.Generic.List<MCDDbTableRowConnector>();
            // Count is read again on every iteration, so each pass makes two native calls. An
            // empty collection gives an empty list.
            for (uint i = 0; i < this.Count; ++i)
            {
                items.Add(this.GetItemByIndex(i));
            }
            return items;
        }

        /// <summary>
        /// Implementation of the corresponding MCD convenience method.
        /// </summary>
        public MCDDbTableRowConnector[] ToArray()
        {
            // The array length comes from a single Count read, while the loop reads Count again on
            // each pass. The collection must keep its size during the copy: growth runs the index
            // past the array, and shrinking leaves trailing nulls.
            MCDDbTableRowConnector[] items = new MCDDbTableRowConnector[this.Count];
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
            return new DtsDbTableRowConnectorsEnumerator(this);
        }

        /// <summary>
        /// Enumerator class for .NET foreach enumeration support.
        /// </summary>
        private class DtsDbTableRowConnectorsEnumerator : System.Collections.IEnumerator
        {
            /// <summary>
            /// The container object.
            /// </summary>
            private DtsDbTableRowConnectorsImpl m_classList;

            /// <summary>
            /// Internal enumeration index.
            /// </summary>
            private int m_index;

            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="classList">The belonging container object.</param>
            public DtsDbTableRowConnectorsEnumerator(DtsDbTableRowConnectorsImpl classList)
            {
                m_classList = classList;
                // The enumerator starts before the first element. MoveNext must run once, moving
                // -1 to 0, before Current is valid.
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
                    // Each access makes a new native lookup. Before the first MoveNext, (uint)-1
                    // in an unchecked context is 4294967295, and that value is passed on as the
                    // index.
                    return m_classList.GetItemByIndex((uint)m_index);
                }
            }

            /// <summary>
            /// See IEnumerator.MoveNext().
            /// </summary>
            public bool MoveNext()
            {
                // The index is incremented before the test, so the first call checks index 0
                // against Count, and an empty collection returns false at once. The int index and
                // the uint Count are compared as long, so no sign wrap occurs.
                m_index++;
                if (m_index >= m_classList.Count)
                    return false;
                else
                    return true;
            }
        }; // class DtsDbTableRowConnectorsEnumerator

    }; // class DtsDbTableRowConnectorsImpl
}; // namespace Calrito.Dts
