using System;
using System.Collections;

namespace Calrito.Dts
{

	/// <summary>
	/// Implements the DTS Class DtsDbFunctionInParameters.
	/// </summary>
	internal class DtsDbFunctionInParametersImpl : MappedObject, DtsDbFunctionInParameters
	{
		/// <summary>
		/// The handle to the original DTS object.
		/// </summary>
		protected IntPtr m_dtsHandle = IntPtr.Zero;

		/// <summary>
		/// Inits a new instance of the DtsDbFunctionInParametersImpl class.
		/// </summary>
		/// <param name="handle">The handle to the original DTS object</param>
		public DtsDbFunctionInParametersImpl(IntPtr handle)
		{
			Handle = handle;

			// Handle is set before registering so the mapper entry is keyed on this native handle.
			DTS_ObjectMapper.registerObject(Handle, this);
		}

		/// <summary>
		/// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// This object can no longer be used if disposed.
		/// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Unregistering and then zeroing Handle lets Dispose and the finalizer both call this
        /// without unregistering twice.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// C# destructor 
        /// </summary>
        ~DtsDbFunctionInParametersImpl()
        {
            Dispose(false);
        }

		/// <summary>
		/// Gets/sets the handle to the original DTS object.
		/// </summary>
		/// <value>
		/// The handle to the original DTS object.
		/// </value>
		/// <remarks>
		/// This property must only be used byother parts of this DTS wrapper dll.
		/// </remarks>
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

		/// <summary>
		/// Operation class 'GetDbLocationsForItemByIndex'.
		/// </summary>
		public MCDDbLocations GetDbLocationsForItemByIndex( UInt32 index)
		{
			ObjectInfo_Struct _out_ = new ObjectInfo_Struct();

			IntPtr err = CSWrap.CSNIDTS_DtsDbFunctionInParameters_getDbLocationsForItemByIndex(Handle, index, out _out_);
			if (err != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(err);
			}

			// As with the other lookups, a wrapper that is not a DtsDbLocations gives null.
			return DTS_ObjectMapper.createObject(_out_.m_handle,_out_.m_type) as DtsDbLocations;
		}

		/// <summary>
		/// Operation class 'GetDbLocationsForItemByName'.
		/// </summary>
		public MCDDbLocations GetDbLocationsForItemByName( String name)
		{
			ObjectInfo_Struct _out_ = new ObjectInfo_Struct();

			IntPtr err = CSWrap.CSNIDTS_DtsDbFunctionInParameters_getDbLocationsForItemByName(Handle, name, out _out_);
			if (err != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(err);
			}

			return DTS_ObjectMapper.createObject(_out_.m_handle,_out_.m_type) as DtsDbLocations;
		}

		/// <summary>
		/// Operation class 'GetItemByIndex'.
		/// </summary>
		public MCDDbFunctionInParameter GetItemByIndex( UInt32 index, MCDDbLocation locationContext)
		{
			ObjectInfo_Struct _out_ = new ObjectInfo_Struct();

			// A null location context is passed through the mapper's getHandle, and the enumerator
			// passes exactly that.
			IntPtr err = CSWrap.CSNIDTS_DtsDbFunctionInParameters_getItemByIndex(Handle, index, DTS_ObjectMapper.getHandle(locationContext as MappedObject), out _out_);
			if (err != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(err);
			}

			return DTS_ObjectMapper.createObject(_out_.m_handle,_out_.m_type) as DtsDbFunctionInParameter;
		}

		/// <summary>
		/// Operation class 'GetItemByName'.
		/// </summary>
		public MCDDbFunctionInParameter GetItemByName( String name, MCDDbLocation locationContext)
		{
			ObjectInfo_Struct _out_ = new ObjectInfo_Struct();

			IntPtr err = CSWrap.CSNIDTS_DtsDbFunctionInParameters_getItemByName(Handle, name, DTS_ObjectMapper.getHandle(locationContext as MappedObject), out _out_);
			if (err != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(err);
			}

			return DTS_ObjectMapper.createObject(_out_.m_handle,_out_.m_type) as DtsDbFunctionInParameter;
		}

		/// <summary>
		/// Gets the value of the Names property.
		/// </summary>
		public String[] Names
		{
			get
			{
				StringArray_Struct _data_ = new StringArray_Struct();

				IntPtr err = CSWrap.CSNIDTS_DtsNamedCollection_getNames(Handle, out _data_);
				if (err != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(err);
				}

				return _data_.ToStringArray();
			}
		}

		/// <summary>
		/// Gets the value of the Count property.
		/// </summary>
		public UInt32 Count
		{
			get
			{
				UInt32 _data_;

				IntPtr err = CSWrap.CSNIDTS_DtsCollection_getCount(Handle, out _data_);
				if (err != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(err);
				}

				return _data_;
			}
		}

		/// <summary>
		/// Operation class 'GetObjectItemByIndex'.
		/// </summary>
		public MCDObject GetObjectItemByIndex( UInt32 index)
		{
			ObjectInfo_Struct _out_ = new ObjectInfo_Struct();

			IntPtr err = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(Handle, index, out _out_);
			if (err != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(err);
			}

			return DTS_ObjectMapper.createObject(_out_.m_handle,_out_.m_type) as DtsObject;
		}

		/// <summary>
		/// Gets the value of the ObjectType property.
		/// </summary>
		public MCDObjectType ObjectType
		{
			get
			{
				MCDObjectType _data_;

				IntPtr err = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out _data_);
				if (err != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(err);
				}

				return _data_;
			}
		}

		/// <summary>
		/// Gets the value of the ObjectID property.
		/// </summary>
		public UInt32 ObjectID
		{
			get
			{
				UInt32 _data_;

				IntPtr err = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out _data_);
				if (err != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(err);
				}

				return _data_;
			}
		}

		/// <summary>
		/// Allows to iterate through the collection.
		/// </summary>
        public IEnumerator GetEnumerator()
		{
			// Each call returns a new enumerator that holds only an index, so several can walk the
			// collection independently.
			return new DtsDbFunctionInParametersEnumerator(this);
		}

		// Implements the enumeration containing elements of type
		// Calrito.Dts.DtsDbFunctionInParameter
		private class DtsDbFunctionInParametersEnumerator : IEnumerator
		{
			private DtsDbFunctionInParametersImpl m_classList;
			private int m_index;

			public DtsDbFunctionInParametersEnumerator(DtsDbFunctionInParametersImpl classList)
			{
				m_classList = classList;
				// -1 puts the enumerator before the first element, as IEnumerator requires. Reset
				// returns it to the same position.
				m_index = -1;
			}

			public void Reset()
			{
				m_index = -1;
			}

			public Object Current
			{
				get
				{
					// The item is fetched with no location context. If this is read before the
					// first MoveNext, m_index -1 cast to UInt32 becomes 4294967295.
					return m_classList.GetItemByIndex((UInt32)m_index, null);
				}
			}

			/// <summary>
			/// m_index starts at -1, so the first call moves it to 0. With Count 3, the first three
			/// calls return true for indices 0, 1 and 2, and every call after that returns false.
			/// </summary>
			public bool MoveNext()
			{
				++m_index;
				// Count is read from the native collection on every step. The Int64 cast compares
				// the signed index with the unsigned count without either value wrapping.
				if (m_index >= (Int64)m_classList.Count)
				{
					return false;
				}

				return true;
			}
		}
	}

}
