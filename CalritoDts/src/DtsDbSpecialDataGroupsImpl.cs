using System.Collections;
using System.Collections.Generic;
namespace Calrito.Dts
{
    #region Classes
    /// <summary>
    /// Implementation of Database Special Data Groups.<br/>
    /// Special Data Groups are collected under functional aspects.<br/>
    /// Each special data group consists of a number of special data records<br/>
    /// related e.g. to a single test system.
    /// <br/><br/><seealso cref="Calrito.Dts.DtsDbSpecialDataGroupsImpl"/>
    /// </summary>
    internal class DtsDbSpecialDataGroupsImpl :
    MappedObject, Calrito.Dts.DtsDbSpecialDataGroups
	{
        #region Members
        /// <summary>
        /// Instance <c>Dts</c> <i>DtsDbSpecialDataGroups</i> usage specific handle<br/>
        /// for external access.<br/>
        /// <see cref="Handle"/> is a pointer to an <c>Dts</c><i>Asam</i>
        /// <c>IDtsDbSpecialDataGroups</c> wrapped in a .NET specific
        /// <c>C Sharp Native Interface</c> (<c>CSNI</c>) object.
        /// </summary>
        protected System.IntPtr m_dtsHandle = System.IntPtr.Zero;
        #endregion

        #region Construction & destruction
        /// <summary>
        /// Object constructor.<br/>
        /// </summary>
        /// <param name="handle">Integer representation of corresponding <see cref="Handle"/> usage specific handle
        /// to use for this object instance.</param>
        public DtsDbSpecialDataGroupsImpl(System.IntPtr handle)
        {
        	// Handle must be assigned before registering, because the mapper entry is keyed by
        	// Handle. Registering first would file this object under IntPtr.Zero, the field's
        	// initial value.
        	Handle = handle;        	
            // Register for external access usage
            Calrito.Dts.DTS_ObjectMapper.registerObject(Handle, this);
        }

        /// <summary>
        /// Releases all resources used by this object.<br/>
        /// </summary>
        public void Dispose() 
        {
            // Dispose(true) runs first so the handle is unregistered and zeroed. SuppressFinalize
            // then stops the finalizer from repeating the work. A second Dispose call finds Handle
            // zero and does nothing.
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases all resources used by this object.<br/>
        /// </summary>
        /// <param name="disposing"> True to release also managed resources.</param>
        protected virtual void Dispose(bool disposing)
        {
            // Unregister for external access usage 
            if(Handle != System.IntPtr.Zero)
            {
                // Unregistration happens only while Handle is non-zero. Zeroing it afterwards
                // makes this block run at most once across Dispose and the finalizer.
                DTS_ObjectMapper.unregisterObject(Handle);
                // Mark native handle as released
                Handle = System.IntPtr.Zero;
            }

        }

        /// <summary>
        /// Object destructor.<br/>
        /// </summary>
        ~DtsDbSpecialDataGroupsImpl()
        {
            // Dispose without managed resources
            Dispose(false);
        }
        #endregion
        
        #region Properties
        /// <summary>
        /// Instance <c>Dts</c> <i>DtsDbSpecialDataGroups</i> usage
        /// specific handle for external access.<br/>
        /// <see cref="Handle"/> is a pointer to an <c>Dts</c><i>Asam</i> <c>IDtsDbSpecialDataGroups</c> 
        /// wrapped in a .NET specific <c>C Sharp Native Interface</c> (<c>CSNI</c>) object.
        /// </summary>
        public System.IntPtr Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Get an element of <see cref="MCDDbSpecialDataGroups"/> by index.<br/>
        /// The order of the elements in the collection is not predictable.<br/>
        /// To iterate all elements the property <see cref="Count"/> can be used to identify the number of elements
        /// available. 
        /// </summary>
        /// <param name="index">Index to access element.</param>
        /// <returns></returns>
        public Calrito.Dts.MCDDbSpecialDataGroup GetItemByIndex(uint index)
		{
			Calrito.Dts.ObjectInfo_Struct tmp_returnValue;
			tmp_returnValue = new Calrito.Dts.ObjectInfo_Struct();
            // The native call returns IntPtr.Zero on success. Any other value is an error handle
            // that createException turns into the thrown exception, and tmp_returnValue is then
            // never read.
            System.IntPtr tmp_err = Calrito.Dts.CSWrap.CSNIDTS_DtsDbSpecialDataGroups_getItemByIndex(this.Handle, index, out tmp_returnValue);
            if (tmp_err != System.IntPtr.Zero)
            {
                throw Calrito.Dts.DTS_ObjectMapper.createException(tmp_err);
            }

			// createObject builds the wrapper from the native handle and type code. The as cast
			// yields null instead of throwing when the created object is not a
			// DtsDbSpecialDataGroup.
			return Calrito.Dts.DTS_ObjectMapper.createObject(tmp_returnValue.m_handle, tmp_returnValue.m_type) as Calrito.Dts.DtsDbSpecialDataGroup;

		}		

        /// <summary>
        /// Number of <see cref="MCDObject"/> instances referenced in this collection.
        /// </summary>
        public uint Count
        {
            get
            {
            	uint tmp_count;
                // Count is not cached. Every read is a native call on the generic collection entry
                // point, so a loop that tests Count calls into native code once per pass.
                System.IntPtr tmp_err = Calrito.Dts.CSWrap.CSNIDTS_DtsCollection_getCount(this.Handle, out tmp_count);
                if (tmp_err != System.IntPtr.Zero)
                {
                    throw Calrito.Dts.DTS_ObjectMapper.createException(tmp_err);
                }
                return tmp_count;
            }
        }
        
        /// <summary>
        /// Get an element of collection by index.<br/>
        /// The order of the elements in the collection is not predictable.<br/>
        /// To iterate all elements the property <see cref="Count"/> can be used to identify the number of elements
        /// available. 
        /// </summary>
        /// <param name="index">Integer index to access objects of a collection.</param>
        /// <returns></returns>		
        public Calrito.Dts.MCDObject GetObjectItemByIndex(uint index)
        {
            Calrito.Dts.ObjectInfo_Struct tmp_returnValue;
            tmp_returnValue = new Calrito.Dts.ObjectInfo_Struct();            
            // Unlike GetItemByIndex, this uses the generic collection entry point and casts only
            // to DtsObject, so any element the mapper creates as a DtsObject is returned.
            System.IntPtr tmp_err = Calrito.Dts.CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(this.Handle, index, out tmp_returnValue);
            if (tmp_err != System.IntPtr.Zero)
            {
                throw Calrito.Dts.DTS_ObjectMapper.createException(tmp_err);
            }

            return Calrito.Dts.DTS_ObjectMapper.createObject(tmp_returnValue.m_handle, tmp_returnValue.m_type) as Calrito.Dts.DtsObject;

        }



		/// <summary>
		/// Dts type of this <i>Object</i>.<br/>
		/// </summary>
		/// <remarks>
		/// <br/><inheritdoc cref="Calrito.Dts.MCDObjectType"/>
		/// </remarks>
        public Calrito.Dts.MCDObjectType ObjectType
        {
        	get
         	{
				Calrito.Dts.MCDObjectType tmp_returnValue;
                System.IntPtr tmp_err = Calrito.Dts.CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out tmp_returnValue);
                if (tmp_err != System.IntPtr.Zero)
                {
                    throw Calrito.Dts.DTS_ObjectMapper.createException(tmp_err);
                }
                return tmp_returnValue;
         	}

        }


        /// <summary>
        /// Unique identifier to address a particular <i>Object</i> within a specific Database file.<br/>
        /// </summary>
        public uint ObjectID
        {
        	get
         	{
				uint tmp_returnValue;
                System.IntPtr tmp_err = Calrito.Dts.CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out tmp_returnValue);
                if (tmp_err != System.IntPtr.Zero)
                {
                    throw Calrito.Dts.DTS_ObjectMapper.createException(tmp_err);
                }
                return tmp_returnValue;
         	}
        }
        #endregion


        #region Special interface implementations
        /// <summary>
        /// Converts <see cref="MCDDbSpecialDataGroups"/> to generic <see cref="List"/>.
        /// </summary>
        /// <returns>generic list object filled with all elements of <see cref="MCDDbSpecialDataGroups"/>
        /// </returns>
        public System.Collections.Generic.List<MCDDbSpecialDataGroup> ToList()
        {
            List<MCDDbSpecialDataGroup> objectList = new List<MCDDbSpecialDataGroup>();
            // Count is reread on every test. For 3 groups this makes 4 Count calls and 3
            // GetItemByIndex calls. An empty collection returns an empty list after one Count
            // call.
            for(uint i = 0; i < Count; i++)
            {
                objectList.Add(GetItemByIndex(i));
            }
            return objectList;
        }
        
        /// <summary>
        /// Converts <see cref="MCDDbSpecialDataGroups"/> to <see cref="MCDDbSpecialDataGroup"/> array.
        /// </summary>
        /// <returns>array of <see cref="MCDDbSpecialDataGroup"/> object filled with all elements of
        /// <see cref="MCDDbSpecialDataGroups"/>
        /// </returns>
        public MCDDbSpecialDataGroup[] ToArray()
        {
            // The array length comes from one Count read. A Count of 0 gives an empty array and no
            // item calls.
            Calrito.Dts.MCDDbSpecialDataGroup[] objectList = new Calrito.Dts.MCDDbSpecialDataGroup[Count];
            for(uint i = 0; i < Count; i++)
            {
                objectList[i] = GetItemByIndex(i);
            }
            return objectList;
        }


        /// <summary>
        /// Create into instance of <see cref="DtsDbSpecialDataGroupsEnumerator"/>
        /// </summary>
        /// <returns>
        /// Instance of <see cref="DtsDbSpecialDataGroupsEnumerator"/> enumerator object for this collections
        /// </returns>
        public System.Collections.IEnumerator GetEnumerator()
        {
            // Each call returns a new enumerator positioned before the first element. It holds a
            // reference to this collection, which keeps the wrapper reachable while the enumerator
            // is, so the finalizer cannot unregister the handle mid-enumeration.
            return new DtsDbSpecialDataGroupsEnumerator(this);
        }
        #endregion

        #region Nested DtsDbSpecialDataGroups enumerator class
        /// <summary>
        /// Nested <see cref="System.Collections.IEnumerator"/> implementation for <see cref="MCDDbSpecialDataGroups"/>.
        /// Using this class the .NET <b>foreach</b> loop can be used directly on <see cref="MCDDbSpecialDataGroups"/> collections.
        /// </summary>
        private class DtsDbSpecialDataGroupsEnumerator : System.Collections.IEnumerator
        {
            /// <summary>
            /// <see cref="MCDDbSpecialDataGroups"/> to enumerate.
            /// </summary>
            private DtsDbSpecialDataGroupsImpl m_classList;
            /// <summary>
            /// Entry of <see cref="MCDDbSpecialDataGroups"/> current enumerator is referencing.
            /// </summary>
            private int m_index;
            /// <summary>
            /// Constructor for enumerator object
            /// </summary>
            /// <param name="classList">Instance of <see cref="MCDDbSpecialDataGroups"/> to enumerate.</param>
            public DtsDbSpecialDataGroupsEnumerator(DtsDbSpecialDataGroupsImpl classList)
            {
                m_classList = classList;
                // -1 means before the first element. Current is valid only after MoveNext returned
                // true; at -1 the cast to uint wraps to 4294967295.
                m_index = -1;
            }
            /// <inheritdoc cref="System.Collections.IEnumerator.Reset" />
            public void Reset()
            {
                m_index = -1;
            }
            /// <inheritdoc cref="System.Collections.IEnumerator.Current" />
            public object Current
            {
                 // Every read of Current makes a native call and a createObject call. Reading
                 // Current twice at one position makes both calls twice.
                 get { return m_classList.GetItemByIndex((uint)m_index); }
            }
            /// <inheritdoc cref="System.Collections.IEnumerator.MoveNext" />
            public bool MoveNext()
            {
                m_index++;
                // int and uint are compared as long, so -1 and large counts do not wrap. Count is
                // reread each step, and because the index keeps growing past the end, later calls
                // keep returning false until Reset.
                if (m_index >= m_classList.Count)
                    return false;
                else
                    return true;
            }
        }
        #endregion
    }  	
    #endregion
}
