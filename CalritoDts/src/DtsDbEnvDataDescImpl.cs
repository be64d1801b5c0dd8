/*
 * Presents one native object as an MCDDbEnvDataDesc. It returns collections of response parameters
 * either for all cases or for a given trouble code, plus the usual name and identifier strings.
 * The constructor registers the wrapper with DTS_ObjectMapper under its handle. Every getter and
 * method forwards that handle, and for the trouble-code methods also the code, to a CSWrap
 * function. A non-zero error pointer is turned into an exception; otherwise the returned handle
 * and type pair is mapped into a DtsDbResponseParameters wrapper. Dispose unregisters and zeroes
 * the handle.
 */
namespace Calrito.Dts
{
	using System;

	internal class DtsDbEnvDataDescImpl : MappedObject, DtsDbEnvDataDesc
	{
		/// <summary>
		/// This handle identifies the native object for every call below. Zero means it was never
		/// set or has been released.
		/// </summary>
		protected IntPtr m_dtsHandle = IntPtr.Zero;

		public DtsDbEnvDataDescImpl(IntPtr handle)
		{
			Handle = handle;
			// The wrapper is entered in the mapper under this handle, and Dispose(bool) removes
			// the entry.
			DTS_ObjectMapper.registerObject(Handle, this);
		}

		~DtsDbEnvDataDescImpl()
		{
			Dispose(false);
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// The disposing flag has no effect. The first call unregisters the handle and zeroes it,
		/// and later calls find zero and skip.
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
		public MCDDbResponseParameters CommonDbEnvDatas
		{
			get
			{
				ObjectInfo_Struct objInfo_S = new ObjectInfo_Struct();
				// The native getter writes the handle and type code of the response-parameter
				// collection into objInfo_S.
				IntPtr error = CSWrap.CSNIDTS_DtsDbEnvDataDesc_getCommonDbEnvDatas(Handle, out objInfo_S);
				if (error != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				// The as cast to DtsDbResponseParameters returns null if the mapper creates a
				// different type.
				return DTS_ObjectMapper.createObject(objInfo_S.m_handle, objInfo_S.m_type) as DtsDbResponseParameters;
			}
		}

		/// <summary>
		/// Passes troublecode through unchanged and maps the result the same way as
		/// CommonDbEnvDatas. Native errors become exceptions.
		/// </summary>
		public MCDDbResponseParameters GetCompleteDbEnvDatasByDiagTroubleCode(UInt32 troublecode)
		{
			ObjectInfo_Struct objInfo_S = new ObjectInfo_Struct();
			// The complete and specific lookups differ only in which CSWrap function receives the
			// trouble code. Both return a response-parameter collection.
			IntPtr error = CSWrap.CSNIDTS_DtsDbEnvDataDesc_getCompleteDbEnvDatasByDiagTroubleCode(Handle, troublecode, out objInfo_S);
			if (error != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(error);
			}
			return DTS_ObjectMapper.createObject(objInfo_S.m_handle, objInfo_S.m_type) as DtsDbResponseParameters;
		}

		public MCDDbResponseParameters GetSpecificDbEnvDatasForDiagTroubleCode(UInt32 troublecode)
		{
			ObjectInfo_Struct objInfo_S = new ObjectInfo_Struct();
			// A code the native side rejects comes back as a non-zero error pointer, which is
			// thrown as the exception below.
			IntPtr error = CSWrap.CSNIDTS_DtsDbEnvDataDesc_getSpecificDbEnvDatasForDiagTroubleCode(Handle, troublecode, out objInfo_S);
			if (error != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(error);
			}
			return DTS_ObjectMapper.createObject(objInfo_S.m_handle, objInfo_S.m_type) as DtsDbResponseParameters;
		}

		// attributes

		public String LongNameID
		{
			get
			{
				String_Struct longNameID_S = new String_Struct();
				// The name and ID getters below share one pattern: fill a String_Struct through
				// the handle, throw on a non-zero error, then return makeString of the result.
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
				// The numeric string ID is returned directly, with no conversion step.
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
				// The native value is written straight into an MCDObjectType variable and returned
				// as is.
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
