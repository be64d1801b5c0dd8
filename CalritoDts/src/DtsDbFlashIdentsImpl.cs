using System;
using System.Collections;
using System.Collections.Generic;

namespace Calrito.Dts
{
    /// <summary>
    /// Implementation of interface MCD::DtsDbFlashIdents.
    /// </summary>
    internal class DtsDbFlashIdentsImpl : MappedObject, DtsDbFlashIdents
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public DtsDbFlashIdentsImpl(IntPtr handle)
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
            // The handle is already zero and unregistered after Dispose(true), so the finalizer
            // pass is skipped.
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
        ~DtsDbFlashIdentsImpl()
        {
            // call implicit destructor
            Dispose(false);
        }

        /// <summary>
        /// DtsObject handle.
        /// </summary>
        public IntPtr Handle
        {
            // Dispose checks for IntPtr.Zero here to avoid unregistering twice.
            get { return m_dtsHandle; }
            // Changing the handle does not update the mapper registration made in the constructor.
            set { m_dtsHandle = value; }
        }

        /// <summary>
        /// Gets the item at index.
        /// Returns the instance of DtsDbFlashIdent.
        /// </summary>
        public MCDDbFlashIdent GetItemByIndex(uint index)
        {
            // initialize native structure
            ObjectInfo_Struct objectinfo_struct = new ObjectInfo_Struct();

            // call native
            IntPtr csexception = CSWrap.CSNIDTS_DtsDbFlashIdents_getItemByIndex( Handle, index, out objectinfo_struct) ;

            // check for exceptions
            if (csexception != IntPtr.Zero)
            {
                // The index is passed unchecked to the native side. An out-of-range index shows up
                // only as this converted exception.
                throw DTS_ObjectMapper.createException(csexception);
            }

            // done
            return DTS_ObjectMapper.createObject(objectinfo_struct.m_handle, objectinfo_struct.m_type) as DtsDbFlashIdent;
        }        

        /// <summary>
        /// Returns the item with the specified name.
        /// Returns the instance of DtsDbFlashIdent.
        /// </summary>
        public MCDDbFlashIdent GetItemByName(string name)
        {
            // initialize native structure
            ObjectInfo_Struct objectinfo_struct = new ObjectInfo_Struct();

            // call native
            IntPtr csexception = CSWrap.CSNIDTS_DtsDbFlashIdents_getItemByName( Handle, name, out objectinfo_struct) ;

            // check for exceptions
            if (csexception != IntPtr.Zero)
            {
                // The name is handed to the native lookup as is. After success the "as" cast turns
                // a mismatched mapped type into null.
                throw DTS_ObjectMapper.createException(csexception);
            }

            // done
            return DTS_ObjectMapper.createObject(objectinfo_struct.m_handle, objectinfo_struct.m_type) as DtsDbFlashIdent;
        }

        /// <summary>
        /// Obtains all names of the collection
        /// </summary>
        public string[] Names
        {
            get
            {
                // initialize native structure
                StringArray_Struct stringarray_struct = new StringArray_Struct();

                // call native
                IntPtr csexception = CSWrap.CSNIDTS_DtsNamedCollection_getNames(Handle, out stringarray_struct);

                // check for exceptions
                if (csexception != IntPtr.Zero)
                {
                    // A new array is built on every read, so the names are a snapshot and not a
                    // live view.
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
            get
            {
                // declare arguments
                uint arg_Count;

                // call native
                IntPtr csexception = CSWrap.CSNIDTS_DtsCollection_getCount(Handle, out arg_Count);

                // check for exceptions
                if (csexception != IntPtr.Zero)
                {
                    // This is a native call on every read. The copy loops and MoveNext call it
                    // once per step.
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
                // The result is typed only as DtsObject. Use GetItemByIndex to get a
                // DtsDbFlashIdent.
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
        public System.Collections.Generic.List<MCDDbFlashIdent> ToList()
        {
            List<MCDDbFlashIdent> list = new List<MCDDbFlashIdent>();

            // Count is evaluated before each pass. For 2 idents that is 3 Count calls and 2 item
            // calls.
            for (uint i = 0; i < Count; i++)
	        {
                // A mapped object of another type is stored as null, so the list length still
                // equals Count.
                list.Add(GetItemByIndex(i));
	        }

            return list;
        }

        /// <summary>
        /// Copies the elements of Collection to a newly created array
        /// </summary>
        public MCDDbFlashIdent[] ToArray()
        {
            // The array size is fixed by this single Count read, while the loop re-reads Count.
            // The copy assumes the count stays the same.
            MCDDbFlashIdent[] array = new MCDDbFlashIdent[Count];

            for (uint i = 0; i < Count; i++)
            {
                array[i] = GetItemByIndex(i);
            }

            return array;
        }

        /// <summary>
        /// Returns an enumerator to iterate the DtsDbFlashIdents.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            // Every enumerator gets its own index starting at -1, so concurrent enumerations stay
            // independent.
            return new DtsDbFlashIdentsEnumerator(this);
        }

        /// <summary>
        /// Implements an enumerator for the DtsDbFlashIdents.
        /// </summary>
        class DtsDbFlashIdentsEnumerator : IEnumerator
        {
            /// <summary>
            /// Makes a new instance.
            /// </summary>
            public DtsDbFlashIdentsEnumerator(DtsDbFlashIdentsImpl classList)
            {
                // This reference keeps the collection reachable, so its finalizer cannot release
                // the handle mid-enumeration.
                m_classList = classList;
                // At -1 the enumerator is before the first element, and the first MoveNext moves
                // to 0.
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
                // This is valid only after MoveNext has returned true. Each read is a fresh native
                // fetch, and at -1 the cast would yield 4294967295 in an unchecked context.
                get { return m_classList.GetItemByIndex((uint)m_index); }
            }

            /// <summary>
            /// Implementation of the IEnumerator.MoveNext.
            /// </summary>
            public bool MoveNext()
            {
                m_index++;
                // The int index and uint Count are compared as long. With Count 0 the first call
                // moves to 0 and returns false at once.
                if (m_index >= m_classList.Count)
                {
                    // Once past the end, later calls stay false and the index keeps growing until
                    // Reset.
                    return false;
                }

                return true;
            }

            DtsDbFlashIdentsImpl m_classList;
            int m_index;
        }

        // declarations
        protected IntPtr m_dtsHandle = IntPtr.Zero;
    }
}
