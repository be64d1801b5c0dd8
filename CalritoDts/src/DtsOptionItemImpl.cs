/*
 * Wraps one native option item, held as an IntPtr handle, and exposes its values and metadata as
 * properties. Each getter or setter passes the handle to a CSWrap function. A non-zero returned
 * pointer signals a native error, which DTS_ObjectMapper.createException turns into a thrown
 * exception. Otherwise the out value is returned, or, for object results,
 * DTS_ObjectMapper.createObject builds a managed wrapper from it. The constructor registers the
 * wrapper with DTS_ObjectMapper under its handle, and Dispose or the finalizer unregisters it.
 */
using System;


namespace Calrito.Dts
{
	internal class DtsOptionItemImpl : MappedObject, DtsOptionItem
	{
		#region DtsObject members
		/// <summary>
		/// Native handle of the wrapped item. IntPtr.Zero means it was never assigned or has
		/// already been disposed, and every native call below passes it unchanged.
		/// </summary>
		protected IntPtr m_dtsHandle = IntPtr.Zero;
		public IntPtr Handle { get { return m_dtsHandle; } set { m_dtsHandle = value; } }
		#endregion // DtsObject members

		#region Constructor, Destructor

		public DtsOptionItemImpl(IntPtr handle)
		{
			Handle = handle;
			// Registration is keyed by the handle, so Handle must be set before this call. Dispose
			// reverses the registration.
			DTS_ObjectMapper.registerObject(Handle, this);
		}


		#region IDisposable members

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}


		/// <summary>
		/// The same unregistration runs whether this is reached from Dispose (true) or from the
		/// finalizer (false). Zeroing Handle afterwards turns any later call into a no-op, so the
		/// handle is never unregistered twice.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (Handle != IntPtr.Zero)
			{
				DTS_ObjectMapper.unregisterObject(Handle);
				Handle = IntPtr.Zero;
			}
		}

		#endregion // IDisposable members

		~DtsOptionItemImpl()
		{
			Dispose(false);
		}
		#endregion // Constructor, Destructor

	#region MCDOptionItem members

		public UInt16 DecimalPlaces
		{
			get
			{
				UInt16 retVal_g;
				// The returned pointer is an error object, not the result. IntPtr.Zero means
				// success, and retVal_g then holds the decimal places.
				IntPtr retHandle_g = CSWrap.CSNIDTS_DtsOptionItem_getDecimalPlaces(Handle, out retVal_g);
				if (retHandle_g != IntPtr.Zero)
					throw (DTS_ObjectMapper.createException(retHandle_g));
				return retVal_g;
			}
		}

		public MCDDbItemValue MatchingDbItemValue
		{
			get
			{
				ObjectInfo_Struct retVal_g = new ObjectInfo_Struct();
				IntPtr retHandle_g = CSWrap.CSNIDTS_DtsOptionItem_getMatchingDbItemValue(Handle, out retVal_g);
				if (retHandle_g != IntPtr.Zero)
					throw (DTS_ObjectMapper.createException(retHandle_g));
				// The native call fills in a handle plus a type tag, and createObject builds the
				// wrapper from both. The 'as' cast yields null rather than throwing if that
				// wrapper is not a DtsDbItemValue.
				return (DTS_ObjectMapper.createObject(retVal_g.m_handle, retVal_g.m_type)) as DtsDbItemValue;
			}
		}

		#endregion
		#region MCDConfigurationItem members

		/// <summary>
		/// This property is write-only. The new value reaches native code as its mapped handle,
		/// looked up by DTS_ObjectMapper.getHandle after a cast to MappedObject; a value that is
		/// not a MappedObject reaches getHandle as null.
		/// </summary>
		public MCDDbItemValue ItemValueByDbObject
		{
			set
			{
				IntPtr retHandle_s = CSWrap.CSNIDTS_DtsOptionItem_setItemValueByDbObject
						(Handle,
						 DTS_ObjectMapper.getHandle(value as MappedObject)
						)
					;
				if (retHandle_s != IntPtr.Zero)
					throw (DTS_ObjectMapper.createException(retHandle_s));
			}
		}

		/// <summary>
		/// Reads and writes here use the DtsOptionItem native functions. ItemValue below is
		/// read-only and uses the DtsConfigurationItem function instead.
		/// </summary>
		public MCDValue ItemValueDts
		{
			get
			{
				ObjectInfo_Struct retVal_g = new ObjectInfo_Struct();
				IntPtr retHandle_g = CSWrap.CSNIDTS_DtsOptionItem_getItemValueDts(Handle, out retVal_g);
				if (retHandle_g != IntPtr.Zero)
					throw (DTS_ObjectMapper.createException(retHandle_g));
				return (DTS_ObjectMapper.createObject(retVal_g.m_handle, retVal_g.m_type)) as DtsValue;
			}
			set
			{
				IntPtr retHandle_s = CSWrap.CSNIDTS_DtsOptionItem_setItemValueDts
						(Handle,
						 DTS_ObjectMapper.getHandle(value as MappedObject)
						)
					;
				if (retHandle_s != IntPtr.Zero)
					throw (DTS_ObjectMapper.createException(retHandle_s));
			}
		}
		#endregion
		#region MCDConfigurationItem members

		public MCDDbConfigurationItem DbObject
		{
			get
			{
				ObjectInfo_Struct retVal_g = new ObjectInfo_Struct();
				IntPtr retHandle_g =
					CSWrap.CSNIDTS_DtsConfigurationItem_getDbObject
						(Handle,
						 out retVal_g);
				if (retHandle_g != IntPtr.Zero)
					throw (DTS_ObjectMapper.createException(retHandle_g));
				return (DTS_ObjectMapper.createObject(retVal_g.m_handle, retVal_g.m_type)) as DtsDbConfigurationItem;
			}
		}

		public MCDValue ItemValue
		{
			get
			{
				ObjectInfo_Struct retVal_g = new ObjectInfo_Struct();
				IntPtr retHandle_g =
					CSWrap.CSNIDTS_DtsConfigurationItem_getItemValue
						(Handle,
						 out retVal_g);
				if (retHandle_g != IntPtr.Zero)
					throw (DTS_ObjectMapper.createException(retHandle_g));
				return (DTS_ObjectMapper.createObject(retVal_g.m_handle, retVal_g.m_type)) as DtsValue;
			}
		}

		/// <summary>
		/// The flag comes straight from the out parameter. If native code fails to answer, the
		/// getter throws rather than returning false.
		/// </summary>
		public bool HasError
		{
			get
			{
				bool retVal_g;
				IntPtr retHandle_g =
					CSWrap.CSNIDTS_DtsConfigurationItem_hasError
						(Handle,
						 out retVal_g);
				if (retHandle_g != IntPtr.Zero)
					throw (DTS_ObjectMapper.createException(retHandle_g));
				return retVal_g;
			}
		}

		public MCDError Error
		{
			get
			{
				ObjectInfo_Struct retVal_g = new ObjectInfo_Struct();
				IntPtr retHandle_g =
					CSWrap.CSNIDTS_DtsConfigurationItem_getError
						(Handle,
						 out retVal_g);
				if (retHandle_g != IntPtr.Zero)
					throw (DTS_ObjectMapper.createException(retHandle_g));
				return (DTS_ObjectMapper.createObject(retVal_g.m_handle, retVal_g.m_type)) as DtsError;
			}
		}
	#endregion //#region MCDConfigurationItem members


	#region MCDNamedObject members

		public String Description
		{
			get
			{
				String_Struct retVal_g = new String_Struct();
				IntPtr retHandle_g =
				CSWrap.CSNIDTS_DtsNamedObject_getDescription
					(Handle, out retVal_g);
				if (retHandle_g != IntPtr.Zero)
					throw (DTS_ObjectMapper.createException(retHandle_g));
				// makeString converts the native string struct filled by the call into a managed
				// String. Description, ShortName and LongName all follow this pattern.
				return retVal_g.makeString();
			}
		}
		public String ShortName
		{
			get
			{
				String_Struct retVal_g = new String_Struct();
				IntPtr retHandle_g =
				CSWrap.CSNIDTS_DtsNamedObject_getShortName
					(Handle, out retVal_g);
				if (retHandle_g != IntPtr.Zero)
					throw (DTS_ObjectMapper.createException(retHandle_g));
				return retVal_g.makeString();
			}
		}
		public String LongName
		{
			get
			{
				String_Struct retVal_g = new String_Struct();
				IntPtr retHandle_g =
				CSWrap.CSNIDTS_DtsNamedObject_getLongName
					(Handle, out retVal_g);
				if (retHandle_g != IntPtr.Zero)
					throw (DTS_ObjectMapper.createException(retHandle_g));
				return retVal_g.makeString();
			}
		}
		public UInt32 StringID
		{
			get
			{
				UInt32 retVal_g;
				IntPtr retHandle_g =
				CSWrap.CSNIDTS_DtsNamedObject_getStringID
					(Handle, out retVal_g);
				if (retHandle_g != IntPtr.Zero)
					throw (DTS_ObjectMapper.createException(retHandle_g));
				return retVal_g;
			}
		}
	#endregion //MCDNamedObject members

	#region MCDObject members

		public MCDObjectType ObjectType
		{
			get
			{
				MCDObjectType objectType_g;
				// ObjectType and ObjectID use the generic DtsObject native functions, the same
				// ones the collection and link wrappers call with their own handles.
				IntPtr retHandle_g = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out objectType_g);
				if (retHandle_g != IntPtr.Zero)
					throw (DTS_ObjectMapper.createException(retHandle_g));
				return objectType_g;
			}
		}

		public UInt32 ObjectID
		{
			get
			{
				UInt32 retVal_g;
				IntPtr retHandle_g = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out retVal_g);
				if (retHandle_g != IntPtr.Zero)
					throw (DTS_ObjectMapper.createException(retHandle_g));
				return retVal_g;
			}
		}
	#endregion //MCDObject Members

	}
}
