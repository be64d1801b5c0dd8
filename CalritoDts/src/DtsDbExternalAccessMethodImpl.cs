/*
 * Presents one native object as an MCDDbExternalAccessMethod, with a method string plus the usual
 * name, description, identifier and type attributes. The wrapper is registered with
 * DTS_ObjectMapper under its handle at construction. Each getter calls a CSWrap function with the
 * handle and throws the exception created from a non-zero error pointer. Otherwise a getter
 * returns a String_Struct converted by makeString or a raw value. Dispose unregisters the handle
 * and sets it to zero.
 */
namespace Calrito.Dts
{
	using System;

	internal class DtsDbExternalAccessMethodImpl : MappedObject, DtsDbExternalAccessMethod
	{
		/// <summary>
		/// Every getter reads this handle. It is zero before construction and after Dispose.
		/// </summary>
		protected IntPtr m_dtsHandle = IntPtr.Zero;

		public DtsDbExternalAccessMethodImpl(IntPtr handle)
		{
			Handle = handle;
			// Registering maps the handle to this wrapper, and Dispose(bool) reverses the mapping.
			DTS_ObjectMapper.registerObject(Handle, this);
		}

		~DtsDbExternalAccessMethodImpl()
		{
			Dispose(false);
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// The disposing argument is unused. Whichever of the finalizer or Dispose runs first
		/// releases the handle, and the zero check turns the other into a no-op.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (Handle != IntPtr.Zero)
			{
				DTS_ObjectMapper.unregisterObject(Handle);
				Handle = IntPtr.Zero;
			}
		}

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

		// attributes
		public String Method
		{
			get
			{
				String_Struct method_S = new String_Struct();
				// The native call fills method_S, and an error pointer that is not zero is thrown
				// before makeString runs.
				IntPtr error = CSWrap.CSNIDTS_DtsDbExternalAccessMethod_getMethod(Handle, out method_S);
				if (error != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return method_S.makeString();
			}
		}

		// attributes

		public String LongNameID
		{
			get
			{
				String_Struct longNameID_S = new String_Struct();
				// The remaining string getters follow the same pattern, differing only in which
				// CSWrap function fills the String_Struct.
				IntPtr error = CSWrap.CSNIDTS_DtsDbObject_getLongNameID(Handle, out longNameID_S);
				if (error != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return longNameID_S.makeString();
			}
		}

		public String DescriptionID
		{
			get
			{
				String_Struct descriptionID_S = new String_Struct();
				IntPtr error = CSWrap.CSNIDTS_DtsDbObject_getDescriptionID(Handle, out descriptionID_S);
				if (error != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return descriptionID_S.makeString();
			}
		}

		public String UniqueObjectIdentifier
		{
			get
			{
				String_Struct uniqueObjectIdentifier_S = new String_Struct();
				IntPtr error = CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(Handle, out uniqueObjectIdentifier_S);
				if (error != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return uniqueObjectIdentifier_S.makeString();
			}
		}

		public String DatabaseFile
		{
			get
			{
				String_Struct databaseName_S = new String_Struct();
				IntPtr error = CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile(Handle, out databaseName_S);
				if (error != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return databaseName_S.makeString();
			}
		}

		// attributes

		public String Description
		{
			get
			{
				String_Struct description_S = new String_Struct();
				IntPtr error = CSWrap.CSNIDTS_DtsNamedObject_getDescription(Handle, out description_S);
				if (error != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return description_S.makeString();
			}
		}

		public String ShortName
		{
			get
			{
				String_Struct shortName_S = new String_Struct();
				IntPtr error = CSWrap.CSNIDTS_DtsNamedObject_getShortName(Handle, out shortName_S);
				if (error != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return shortName_S.makeString();
			}
		}

		public String LongName
		{
			get
			{
				String_Struct longName_S = new String_Struct();
				IntPtr error = CSWrap.CSNIDTS_DtsNamedObject_getLongName(Handle, out longName_S);
				if (error != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return longName_S.makeString();
			}
		}

		public UInt32 StringID
		{
			get
			{
				UInt32 stringID;
				// The string ID is a plain number and is returned exactly as written by the native
				// call.
				IntPtr error = CSWrap.CSNIDTS_DtsNamedObject_getStringID(Handle, out stringID);
				if (error != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return stringID;
			}
		}
		// attributes
		public MCDObjectType ObjectType
		{
			get
			{
				MCDObjectType objectType;
				// The native side writes directly into an MCDObjectType value, so no mapping step
				// is needed.
				IntPtr error = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out objectType);
				if (error != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return objectType;
			}
		}

		public UInt32 ObjectID
		{
			get
			{
				UInt32 oid;
				IntPtr error = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out oid);
				if (error != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return oid;
			}
		}
	}
}
