using System;
using System.Collections;
using System.Collections.Generic;

namespace Calrito.Dts
{
    /// <summary>
    /// Implementation of interface MCD::DtsDbFlashFilters.
    /// </summary>
    internal class DtsDbFlashFiltersImpl : MappedObject, DtsDbFlashFilters
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public DtsDbFlashFiltersImpl(IntPtr handle)
        {
            // save handle
            Handle = handle;

            // register at the (owners) object mapper
            DTS_ObjectMapper.registerObject(Handle, this);
        }

        /// <summary>
        /// Releases resources allocated. In C# used implicitly.
        /// </summary>
        public void Dispose()
        {
            // call destructor
            Dispose(true);
            // By this point the handle is zeroed and unregistered, so running the finalizer would
            // add nothing. Suppressing it saves the finalization pass.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases resources allocated. In C# used implicitly.
        /// </summary>
        /// <param name="disposing">Identifies whether to release manage resources.</param>
        protected virtual void Dispose(bool disposing)
        {
            // is handle valid
            if (Handle != IntPtr.Zero)
            {
                // unregister from mapper
                DTS_ObjectMapper.unregisterObject(Handle);

                // handle now unused
                Handle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Object destructor.
        /// </summary>
        ~DtsDbFlashFiltersImpl()
        {
            // call implicit destructor
            Dispose(false);
        }

        /// <summary>
        /// DtsObject handle.
        /// </summary>
        public IntPtr Handle
        {
            // This is IntPtr.Zero once Dispose has run. That is the value Dispose checks before it
            // unregisters.
            get { return m_dtsHandle; }
            // The setter bypasses the mapper. Registration happens only in the constructor.
            set { m_dtsHandle = value; }
        }

        /// <summary>
        /// Gets the item at index.
        /// Returns the instance of DtsDbFlashFilter.
        /// </summary>
        public MCDDbFlashFilter GetItemByIndex(uint index)
        {
            // initialize native structure
            ObjectInfo_Struct objectinfo_struct = new ObjectInfo_Struct();

            // call native
            IntPtr csexception = CSWrap.CSNIDTS_DtsDbFlashFilters_getItemByIndex( Handle, index, out objectinfo_struct) ;

            // check for exceptions
            if (csexception != IntPtr.Zero)
            {
                // The index is not range-checked here. It goes straight to the native side, and
                // any failure that side reports surfaces as this exception.
                throw DTS_ObjectMapper.createException(csexception);
            }

            // done
            return DTS_ObjectMapper.createObject(objectinfo_struct.m_handle, objectinfo_struct.m_type) as DtsDbFlashFilter;
        }        

        /// <summary>
        /// Returns the item with the specified name.
        /// Returns the instance of DtsDbFlashFilter.
        /// </summary>
        public MCDDbFlashFilter GetItemByName(string name)
        {
            // initialize native structure
            ObjectInfo_Struct objectinfo_struct = new ObjectInfo_Struct();

            // call native
            IntPtr csexception = CSWrap.CSNIDTS_DtsDbFlashFilters_getItemByName( Handle, name, out objectinfo_struct) ;

            // check for exceptions
            if (csexception != IntPtr.Zero)
            {
                // On success the mapped object is cast with "as", so an object of another type
                // yields null instead of an exception.
                throw DTS_ObjectMapper.createException(csexception);
            }

            // done
            return DTS_ObjectMapper.createObject(objectinfo_struct.m_handle, objectinfo_struct.m_type) as DtsDbFlashFilter;
        }

        /// <summary>
        /// Obtains all names of the collection
        /// </summary>
        public string[] Names
        {
            // Each read makes a native call and returns a newly built array, so changes to the
            // result do not affect the collection.
            get
            {
                // initialize native structure
                StringArray_Struct stringarray_struct = new StringArray_Struct();

                // call native
                IntPtr csexception = CSWrap.CSNIDTS_DtsNamedCollection_getNames(Handle, out stringarray_struct);

                // check for exceptions
                if (csexception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csexception);
                }

                // done
                return stringarray_struct.ToStringArray();
            }
        }

        /// <summary>
        /// Counts the entries of the collection.
        /// </summary>
        public uint Count
        {
            // Each read is a native call. ToList, ToArray and MoveNext read it on every pass
            // instead of caching it.
            get
            {
                // declare arguments
                uint arg_Count;

                // call native
                IntPtr csexception = CSWrap.CSNIDTS_DtsCollection_getCount(Handle, out arg_Count);

                // check for exceptions
                if (csexception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csexception);
                }

                // done
                return arg_Count;
            }
        }


        /// <summary>
        /// Get the Object by index.
        /// </summary>
        public MCDObject GetObjectItemByIndex(uint index)
        {
            // initialize native structure
            ObjectInfo_Struct objectinfo_struct = new ObjectInfo_Struct();

            // call native
            IntPtr csexception = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(Handle, index, out objectinfo_struct);

            // check for exceptions
            if (csexception != IntPtr.Zero)
            {
                // The result is cast to DtsObject, the general base type, so callers need
                // GetItemByIndex to get a DtsDbFlashFilter.
                throw DTS_ObjectMapper.createException(csexception);
            }

            // done
            return DTS_ObjectMapper.createObject(objectinfo_struct.m_handle, objectinfo_struct.m_type) as DtsObject;
        }

        /// <summary>
        /// Gets the element attribute ObjectType.
        /// </summary>
        public MCDObjectType ObjectType
        {
            get
            {
                // declare arguments
                MCDObjectType arg_ObjectType;

                // call native
                IntPtr csexception = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out arg_ObjectType);

                // check for exceptions
                if (csexception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csexception);
                }

                // done
                return arg_ObjectType;
            }
        }

        /// <summary>
        /// Gets the uint attribute ObjectID.
        /// </summary>
        public uint ObjectID
        {
            get
            {
                // declare arguments
                uint arg_ObjectID;

                // call native
                IntPtr csexception = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out arg_ObjectID);

                // check for exceptions
                if (csexception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csexception);
                }

                // done
                return arg_ObjectID;
            }
        }

        /// <summary>
        /// Copies the elements of Collection to a newly created System.Collections.Generic.List
        /// </summary>
        public System.Collections.Generic.List<MCDDbFlashFilter> ToList()
        {
            List<MCDDbFlashFilter> list = new List<MCDDbFlashFilter>();

            // Count is re-read on every pass. With 3 filters the loop makes 4 Count calls and 3
            // item calls.
            for (uint i = 0; i < Count; i++)
	        {
                // An entry whose mapped object is not a DtsDbFlashFilter is added as null, not
                // skipped.
                list.Add(GetItemByIndex(i));
	        }

            return list;
        }

        /// <summary>
        /// Copies the elements of Collection to a newly created array
        /// </summary>
        public MCDDbFlashFilter[] ToArray()
        {
            // The array length comes from one Count read while the loop re-reads Count. The copy
            // assumes the count does not change in between.
            MCDDbFlashFilter[] array = new MCDDbFlashFilter[Count];

            for (uint i = 0; i < Count; i++)
            {
                array[i] = GetItemByIndex(i);
            }

            return array;
        }

        /// <summary>
        /// Returns an enumerator to iterate the DtsDbFlashFilters.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            // Each call starts a separate enumerator at index -1, so nested or repeated foreach
            // loops do not share a position.
            return new DtsDbFlashFiltersEnumerator(this);
        }

        /// <summary>
        /// Implements an enumerator for the DtsDbFlashFilters.
        /// </summary>
        class DtsDbFlashFiltersEnumerator : IEnumerator
        {
            /// <summary>
            /// Makes a new instance.
            /// </summary>
            public DtsDbFlashFiltersEnumerator(DtsDbFlashFiltersImpl classList)
            {
                // This holds a strong reference, so the collection cannot be finalized and have
                // its handle unregistered while it is being enumerated.
                m_classList = classList;
                // The index starts at -1 so that the first MoveNext lands on index 0.
                m_index = -1;
            }

            /// <summary>
            /// Implementation of the IEnumerator.Reset.
            /// </summary>
            public void Reset()
            {
                m_index = -1;
            }

            /// <summary>
            /// Implementation of the IEnumerator.Current.
            /// </summary>
            public object Current
            {
                // Read Current only after MoveNext has returned true; at -1 the cast gives
                // 4294967295 in an unchecked context. Every read fetches the item from the native
                // side again, with no caching.
                get { return m_classList.GetItemByIndex((uint)m_index); }
            }

            /// <summary>
            /// Implementation of the IEnumerator.MoveNext.
            /// </summary>
            public bool MoveNext()
            {
                m_index++;
                // An int compared with a uint is widened to long, so -1 or a large Count compares
                // correctly. With Count 3, indices 0 to 2 return true and the fourth call returns
                // false.
                if (m_index >= m_classList.Count)
                {
                    // Further calls keep incrementing the index and keep returning false until
                    // Reset.
                    return false;
                }

                return true;
            }

            DtsDbFlashFiltersImpl m_classList;
            int m_index;
        }

        // declarations
        protected IntPtr m_dtsHandle = IntPtr.Zero;
    }
}
