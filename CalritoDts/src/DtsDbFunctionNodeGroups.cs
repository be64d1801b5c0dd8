using System;
using System.Collections;

namespace Calrito.Dts
{

	/// <summary>
	/// Implements the DTS Class DtsDbFunctionNodeGroups.
	/// </summary>
	internal class DtsDbFunctionNodeGroupsImpl : MappedObject, DtsDbFunctionNodeGroups
	{
		/// <summary>
		/// The handle to the original DTS object.
		/// </summary>
		protected IntPtr m_dtsHandle = IntPtr.Zero;

		/// <summary>
		/// Inits a new instance of the DtsDbFunctionNodeGroupsImpl class.
		/// </summary>
		/// <param name="handle">The handle to the original DTS object</param>
		public DtsDbFunctionNodeGroupsImpl(IntPtr handle)
		{
			// Handle is set before registering because the mapper entry is keyed on it.
			Handle = handle;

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
        /// Zeroing Handle after unregistering makes repeated Dispose calls, and the finalizer after
        /// an explicit Dispose, do nothing.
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
        ~DtsDbFunctionNodeGroupsImpl()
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
		/// Operation class 'GetItemByIndex'.
		/// </summary>
		public MCDDbFunctionNodeGroup GetItemByIndex( UInt32 index)
		{
			ObjectInfo_Struct _out_ = new ObjectInfo_Struct();

			IntPtr err = CSWrap.CSNIDTS_DtsDbFunctionNodeGroups_getItemByIndex(Handle, index, out _out_);
			if (err != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(err);
			}

			// With "as", a wrapper that is not a DtsDbFunctionNodeGroup gives null instead of an
			// exception.
			return DTS_ObjectMapper.createObject(_out_.m_handle,_out_.m_type) as DtsDbFunctionNodeGroup;
		}

		/// <summary>
		/// Operation class 'GetItemByName'.
		/// </summary>
		public MCDDbFunctionNodeGroup GetItemByName( String name)
		{
			ObjectInfo_Struct _out_ = new ObjectInfo_Struct();

			IntPtr err = CSWrap.CSNIDTS_DtsDbFunctionNodeGroups_getItemByName(Handle, name, out _out_);
			if (err != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(err);
			}

			return DTS_ObjectMapper.createObject(_out_.m_handle,_out_.m_type) as DtsDbFunctionNodeGroup;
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
		/// Gets all items from the collection
		/// </summary>
		/// <returns>Returns items in a List</returns>
		public System.Collections.Generic.List<MCDDbFunctionNodeGroup> ToList()
		{
			System.Collections.Generic.List<MCDDbFunctionNodeGroup> _list_ = 
				new System.Collections.Generic.List<MCDDbFunctionNodeGroup>();

			// The loop reads Count from native on every pass. Items come from GetItemByIndex, so
			// the list holds the same wrappers the enumerator yields. An empty collection gives an
			// empty list.
			for (UInt32 index = 0; index < Count; index++)
			{
				_list_.Add(GetItemByIndex(index));
			}

			return _list_;
		}

		/// <summary>
		/// Gets all items from the collection
		/// </summary>
		/// <returns>Returns items in an array</returns>
		public MCDDbFunctionNodeGroup[] ToArray()
		{
			// Count is a native call. The array is sized from one read, and the loop test reads
			// Count again on every pass. An empty collection gives an empty array.
			MCDDbFunctionNodeGroup[] _array_ = new MCDDbFunctionNodeGroup[Count];

			for (UInt32 index = 0; index < Count; index++)
			{
				_array_[index] = GetItemByIndex(index);
			}

			return _array_;
		}

		/// <summary>
		/// Allows to iterate through the collection.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return new DtsDbFunctionNodeGroupsEnumerator(this);
		}

		// Implements the enumeration containing elements of type
		// Calrito.Dts.DtsDbFunctionNodeGroup
		private class DtsDbFunctionNodeGroupsEnumerator : IEnumerator
		{
			private DtsDbFunctionNodeGroupsImpl m_classList;
			private int m_index;

			public DtsDbFunctionNodeGroupsEnumerator(DtsDbFunctionNodeGroupsImpl classList)
			{
				m_classList = classList;
				// -1 is the position before the first element. With Count 2, MoveNext returns true
				// twice and then false.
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
					// If this is read before the first MoveNext, m_index -1 cast to UInt32 becomes
					// 4294967295.
					return m_classList.GetItemByIndex((UInt32)m_index);
				}
			}

			public bool MoveNext()
			{
				++m_index;
				// Count is re-read on every step. The Int64 cast keeps the comparison between the
				// signed index and the unsigned count from wrapping.
				if (m_index >= (Int64)m_classList.Count)
				{
					return false;
				}

				return true;
			}
		}
	}

}
