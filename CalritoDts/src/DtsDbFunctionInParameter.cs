using System;

namespace Calrito.Dts
{
	/// <summary>
	/// Implements the DTS Class DtsDbFunctionInParameter.
	/// </summary>
	internal class DtsDbFunctionInParameterImpl : MappedObject, DtsDbFunctionInParameter
	{
		/// <summary>
		/// The handle to the original DTS object.
		/// </summary>
		protected IntPtr m_dtsHandle = IntPtr.Zero;

		/// <summary>
		/// Inits a new instance of the DtsDbFunctionInParameterImpl class.
		/// </summary>
		/// <param name="handle">The handle to the original DTS object</param>
		public DtsDbFunctionInParameterImpl(IntPtr handle)
		{
			// Handle is set first because the registration below is keyed on it. The mapper can
			// then map this native handle back to this instance.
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
            // The handle is already unregistered, so the finalizer is taken off the queue and will
            // not run for this instance.
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Both Dispose and the finalizer end here. Handle is zeroed after unregistering, so later
        /// calls skip the block and nothing is unregistered twice.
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
        ~DtsDbFunctionInParameterImpl()
        {
            // This runs only if Dispose was never called, since Dispose suppresses finalization.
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
			// After Dispose this returns IntPtr.Zero, and every getter below passes that zero
			// handle to the native call.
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
		/// Gets the value of the DataType property.
		/// </summary>
		public MCDDataType DataType
		{
			get
			{
				MCDDataType _data_;

				// A non-zero return is a native error object. The out value is used only when the
				// return is zero.
				IntPtr err = CSWrap.CSNIDTS_DtsDbFunctionInParameter_getDataType(Handle, out _data_);
				if (err != IntPtr.Zero)
				{
					// The native error becomes a managed exception, so a getter never returns a
					// value from a failed call.
					throw DTS_ObjectMapper.createException(err);
				}

				return _data_;
			}
		}

		/// <summary>
		/// Gets the value of the DbFunctionDiagComConnector property.
		/// </summary>
		public MCDDbFunctionDiagComConnector DbFunctionDiagComConnector
		{
			get
			{
				ObjectInfo_Struct _data_ = new ObjectInfo_Struct();

				IntPtr err = CSWrap.CSNIDTS_DtsDbFunctionInParameter_getDbFunctionDiagComConnector(Handle, out _data_);
				if (err != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(err);
				}

				// createObject builds the wrapper for the type the runtime reports. Because of
				// "as", a wrapper that is not a DtsDbFunctionDiagComConnector gives null instead
				// of an exception.
				return DTS_ObjectMapper.createObject(_data_.m_handle, _data_.m_type) as DtsDbFunctionDiagComConnector;
			}
		}

		/// <summary>
		/// Gets the value of the DbRequestParameter property.
		/// </summary>
		public MCDDbRequestParameter DbRequestParameter
		{
			get
			{
				ObjectInfo_Struct _data_ = new ObjectInfo_Struct();

				IntPtr err = CSWrap.CSNIDTS_DtsDbFunctionInParameter_getDbRequestParameter(Handle, out _data_);
				if (err != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(err);
				}

				return DTS_ObjectMapper.createObject(_data_.m_handle, _data_.m_type) as DtsDbRequestParameter;
			}
		}

		/// <summary>
		/// Gets the value of the DbUnit property.
		/// </summary>
		public MCDDbUnit DbUnit
		{
			get
			{
				ObjectInfo_Struct _data_ = new ObjectInfo_Struct();

				IntPtr err = CSWrap.CSNIDTS_DtsDbFunctionInParameter_getDbUnit(Handle, out _data_);
				if (err != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(err);
				}

				return DTS_ObjectMapper.createObject(_data_.m_handle, _data_.m_type) as DtsDbUnit;
			}
		}

		/// <summary>
		/// Gets the value of the LongNameID property.
		/// </summary>
		public String LongNameID
		{
			get
			{
				String_Struct _data_ = new String_Struct();

				// The DtsDbObject entry point is called with this object's own handle. The
				// DtsNamedObject and DtsObject getters below follow the same pattern.
				IntPtr err = CSWrap.CSNIDTS_DtsDbObject_getLongNameID(Handle, out _data_);
				if (err != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(err);
				}

				// The native string struct is turned into a managed String before it is returned.
				return _data_.makeString();
			}
		}

		/// <summary>
		/// Gets the value of the DescriptionID property.
		/// </summary>
		public String DescriptionID
		{
			get
			{
				String_Struct _data_ = new String_Struct();

				IntPtr err = CSWrap.CSNIDTS_DtsDbObject_getDescriptionID(Handle, out _data_);
				if (err != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(err);
				}

				return _data_.makeString();
			}
		}

		/// <summary>
		/// Gets the value of the UniqueObjectIdentifier property.
		/// </summary>
		public String UniqueObjectIdentifier
		{
			get
			{
				String_Struct _data_ = new String_Struct();

				IntPtr err = CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(Handle, out _data_);
				if (err != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(err);
				}

				return _data_.makeString();
			}
		}

		/// <summary>
		/// Gets the value of the DatabaseFile property.
		/// </summary>
		public String DatabaseFile
		{
			get
			{
				String_Struct _data_ = new String_Struct();

				IntPtr err = CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile(Handle, out _data_);
				if (err != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(err);
				}

				return _data_.makeString();
			}
		}

		/// <summary>
		/// Gets the value of the Description property.
		/// </summary>
		public String Description
		{
			get
			{
				String_Struct _data_ = new String_Struct();

				IntPtr err = CSWrap.CSNIDTS_DtsNamedObject_getDescription(Handle, out _data_);
				if (err != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(err);
				}

				return _data_.makeString();
			}
		}

		/// <summary>
		/// Gets the value of the ShortName property.
		/// </summary>
		public String ShortName
		{
			get
			{
				String_Struct _data_ = new String_Struct();

				IntPtr err = CSWrap.CSNIDTS_DtsNamedObject_getShortName(Handle, out _data_);
				if (err != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(err);
				}

				return _data_.makeString();
			}
		}

		/// <summary>
		/// Gets the value of the LongName property.
		/// </summary>
		public String LongName
		{
			get
			{
				String_Struct _data_ = new String_Struct();

				IntPtr err = CSWrap.CSNIDTS_DtsNamedObject_getLongName(Handle, out _data_);
				if (err != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(err);
				}

				return _data_.makeString();
			}
		}

		/// <summary>
		/// Gets the value of the StringID property.
		/// </summary>
		public UInt32 StringID
		{
			get
			{
				UInt32 _data_;

				IntPtr err = CSWrap.CSNIDTS_DtsNamedObject_getStringID(Handle, out _data_);
				if (err != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(err);
				}

				return _data_;
			}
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
	}

}
