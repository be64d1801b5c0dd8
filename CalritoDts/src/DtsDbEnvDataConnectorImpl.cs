/*
 * Presents one native object as an MCDDbEnvDataConnector that can reach a response parameter and
 * an env-data description. The wrapper is registered with DTS_ObjectMapper under its native handle
 * when it is built. Each property calls a CSWrap getter with that handle and throws the exception
 * created from any non-zero error pointer. Otherwise a property returns a string from
 * String_Struct, a raw number, or a wrapper that the mapper creates from a handle and type pair.
 * Dispose unregisters the handle and zeroes it, which the getters do not check before calling out.
 */
namespace Calrito.Dts
{
	using System;

	internal class DtsDbEnvDataConnectorImpl : MappedObject, DtsDbEnvDataConnector
	{
		/// <summary>
		/// This is the handle shared by every getter. It is zero before the constructor runs and
		/// after Dispose.
		/// </summary>
		protected IntPtr m_dtsHandle = IntPtr.Zero;

		public DtsDbEnvDataConnectorImpl(IntPtr handle)
		{
			Handle = handle;
			// Registration makes the mapper aware of this wrapper under its handle, and
			// Dispose(bool) undoes it.
			DTS_ObjectMapper.registerObject(Handle, this);
		}

		~DtsDbEnvDataConnectorImpl()
		{
			Dispose(false);
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// The zero test guards unregisterObject, so the first of the finalizer or Dispose releases
		/// the handle and the other does nothing. The disposing argument is unused.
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
		public MCDDbResponseParameter DbEnvData
		{
			get
			{
				ObjectInfo_Struct objInfo_S = new ObjectInfo_Struct();
				// The native side fills objInfo_S with the handle and the type code of the linked
				// response parameter.
				IntPtr error = CSWrap.CSNIDTS_DtsDbEnvDataConnector_getDbEnvData(Handle, out objInfo_S);
				if (error != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				// createObject builds the wrapper from the handle and type pair. The as cast
				// returns null rather than throwing if that wrapper is not a
				// DtsDbResponseParameter.
				return DTS_ObjectMapper.createObject(objInfo_S.m_handle, objInfo_S.m_type) as DtsDbResponseParameter;
			}
		}

		// attributes
		public MCDDbEnvDataDesc DbEnvDataDesc
		{
			get
			{
				ObjectInfo_Struct objInfo_S = new ObjectInfo_Struct();
				IntPtr error = CSWrap.CSNIDTS_DtsDbEnvDataConnector_getDbEnvDataDesc(Handle, out objInfo_S);
				if (error != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				// Follows the same handle and type path as DbEnvData, here cast to
				// DtsDbEnvDataDesc, so a mismatched type also comes back as null.
				return DTS_ObjectMapper.createObject(objInfo_S.m_handle, objInfo_S.m_type) as DtsDbEnvDataDesc;
			}
		}

		// attributes

		public String LongNameID
		{
			get
			{
				String_Struct longNameID_S = new String_Struct();
				// The string getters below all follow one pattern: fill a String_Struct through
				// the handle, throw on error, then build the managed string with makeString.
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
				// StringID is returned as the native call wrote it, with no conversion step.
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
				// The out parameter is declared as MCDObjectType, so the native value is returned
				// unchanged.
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
