/*
 * Wraps one native parameter connector of a subcomponent, keyed by its IntPtr handle and
 * registered with DTS_ObjectMapper from construction until Dispose or finalization. Its specific
 * getters lead from the connector to the diagnostic primitive it refers to and to that connector's
 * input and output parameter collections; the rest expose the shared naming and identity data.
 * Each getter makes one native call on Handle, throws the exception built by
 * DTS_ObjectMapper.createException when the returned error pointer is non-zero, and otherwise
 * converts the out value.
 */
using System;

namespace Calrito.Dts
{
	internal class DtsDbSubComponentParamConnectorImpl : MappedObject, DtsDbSubComponentParamConnector
	{
		/// <summary>
		/// IntPtr.Zero here marks a wrapper with no live handle, either unassigned or already
		/// disposed.
		/// </summary>
		protected IntPtr m_dtsHandle = IntPtr.Zero;

		#region DBCommon

		/// <summary>
		/// The handle is assigned first, so the mapper registers the same value that Dispose later
		/// removes.
		/// </summary>
		public DtsDbSubComponentParamConnectorImpl(IntPtr handle)
		{
			Handle = handle;
			DTS_ObjectMapper.registerObject(Handle, this);
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Shared by Dispose and the finalizer; zeroing Handle after unregistering turns repeated
		/// calls into no-ops.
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
		/// Removes the mapper entry for wrappers that are collected without being disposed.
		/// </summary>
		~DtsDbSubComponentParamConnectorImpl()
		{
			Dispose(false);
		}

		public IntPtr Handle
	   {
		  get { return m_dtsHandle; }
		  set { m_dtsHandle = value; }
	   }

		#endregion

		#region DtsDbSubComponentParamConnector
		/// <summary>
		/// Property getDbDiagComPrimitive, returns DtsDbDiagComPrimitive
		/// </summary>
		/// <value></value>
		public MCDDbDiagComPrimitive DbDiagComPrimitive
		{
			get
			{
				// Returns the diagnostic primitive this connector refers to, as a wrapper the
				// mapper builds from the returned handle and type code, cast to
				// DtsDbDiagComPrimitive.
				ObjectInfo_Struct theDbDiagComPrimitiveOinfo = new ObjectInfo_Struct();
				IntPtr error = CSWrap.CSNIDTS_DtsDbSubComponentParamConnector_getDbDiagComPrimitive(Handle, out theDbDiagComPrimitiveOinfo);
				if (error != System.IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return DTS_ObjectMapper.createObject(theDbDiagComPrimitiveOinfo.m_handle, theDbDiagComPrimitiveOinfo.m_type) as DtsDbDiagComPrimitive;
			}
		}

		/// <summary>
		/// Property getDbSubComponentInParams, returns DtsDbRequestParameters
		/// </summary>
		/// <value></value>
		public MCDDbRequestParameters DbSubComponentInParams
		{
			get
			{
				// The input parameters are exposed as a request-parameter collection, cast to
				// DtsDbRequestParameters.
				ObjectInfo_Struct theDbSubComponentInParamsOinfo = new ObjectInfo_Struct();
				IntPtr error = CSWrap.CSNIDTS_DtsDbSubComponentParamConnector_getDbSubComponentInParams(Handle, out theDbSubComponentInParamsOinfo);
				if (error != System.IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return DTS_ObjectMapper.createObject(theDbSubComponentInParamsOinfo.m_handle, theDbSubComponentInParamsOinfo.m_type) as DtsDbRequestParameters;
			}
		}

		/// <summary>
		/// Property getDbSubComponentOutParams, returns DtsDbResponseParameters
		/// </summary>
		/// <value></value>
		public MCDDbResponseParameters DbSubComponentOutParams
		{
			get
			{
				// The output parameters are exposed as a response-parameter collection, cast to
				// DtsDbResponseParameters; a mapped object of another type yields null.
				ObjectInfo_Struct theDbSubComponentOutParamsOinfo = new ObjectInfo_Struct();
				IntPtr error = CSWrap.CSNIDTS_DtsDbSubComponentParamConnector_getDbSubComponentOutParams(Handle, out theDbSubComponentOutParamsOinfo);
				if (error != System.IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return DTS_ObjectMapper.createObject(theDbSubComponentOutParamsOinfo.m_handle, theDbSubComponentOutParamsOinfo.m_type) as DtsDbResponseParameters;
			}
		}
		#endregion

		#region DtsDbObject
		/// <summary>
		/// Property getLongNameID, returns string
		/// </summary>
		/// <value></value>
		public string LongNameID
		{
			get
			{
				String_Struct theLongNameIDString = new String_Struct();
				// This and the following members call generic DtsDbObject, DtsNamedObject and
				// DtsObject native functions with this connector's handle.
				IntPtr error = CSWrap.CSNIDTS_DtsDbObject_getLongNameID(Handle, out theLongNameIDString);
				if (error != System.IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return theLongNameIDString.makeString();
			}
		}

		/// <summary>
		/// Property getDescriptionID, returns string
		/// </summary>
		/// <value></value>
		public string DescriptionID
		{
			get
			{
				String_Struct theDescriptionIDString = new String_Struct();
				IntPtr error = CSWrap.CSNIDTS_DtsDbObject_getDescriptionID(Handle, out theDescriptionIDString);
				if (error != System.IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return theDescriptionIDString.makeString();
			}
		}

		/// <summary>
		/// Property getUniqueObjectIdentifier, returns string
		/// </summary>
		/// <value></value>
		public string UniqueObjectIdentifier
		{
			get
			{
				String_Struct theUniqueObjectIdentifierString = new String_Struct();
				IntPtr error = CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(Handle, out theUniqueObjectIdentifierString);
				if (error != System.IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return theUniqueObjectIdentifierString.makeString();
			}
		}

		/// <summary>
		/// Property getDatabaseFile, returns string
		/// </summary>
		/// <value></value>
		public string DatabaseFile
		{
			get
			{
				String_Struct theDatabaseFileString = new String_Struct();
				IntPtr error = CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile(Handle, out theDatabaseFileString);
				if (error != System.IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return theDatabaseFileString.makeString();
			}
		}
		#endregion

		#region DtsNamedObject
		/// <summary>
		/// Property getDescription, returns string
		/// </summary>
		/// <value></value>
		public string Description
		{
			get
			{
				String_Struct theDescriptionString = new String_Struct();
				// Text is copied into a new managed string on each read, after the error check.
				IntPtr error = CSWrap.CSNIDTS_DtsNamedObject_getDescription(Handle, out theDescriptionString);
				if (error != System.IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return theDescriptionString.makeString();
			}
		}

		/// <summary>
		/// Property getShortName, returns string
		/// </summary>
		/// <value></value>
		public string ShortName
		{
			get
			{
				String_Struct theShortNameString = new String_Struct();
				IntPtr error = CSWrap.CSNIDTS_DtsNamedObject_getShortName(Handle, out theShortNameString);
				if (error != System.IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return theShortNameString.makeString();
			}
		}

		/// <summary>
		/// Property getLongName, returns string
		/// </summary>
		/// <value></value>
		public string LongName
		{
			get
			{
				String_Struct theLongNameString = new String_Struct();
				IntPtr error = CSWrap.CSNIDTS_DtsNamedObject_getLongName(Handle, out theLongNameString);
				if (error != System.IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return theLongNameString.makeString();
			}
		}

		/// <summary>
		/// Property getStringID, returns UInt32
		/// </summary>
		/// <value></value>
		public UInt32 StringID
		{
			get
			{
				UInt32 theStringID;
				// A plain 32-bit number, returned as the native call writes it.
				IntPtr error = CSWrap.CSNIDTS_DtsNamedObject_getStringID(Handle, out theStringID);
				if (error != System.IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return theStringID;
			}
		}
		#endregion

		#region DtsObject
		/// <summary>
		/// Property getObjectType, returns MCDObjectType
		/// </summary>
		/// <value></value>
		public MCDObjectType ObjectType
		{
			get
			{
				MCDObjectType theObjectType;
				// The wrapper stores no type code of its own, so each read asks the native object.
				IntPtr error = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out theObjectType);
				if (error != System.IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return theObjectType;
			}
		}

		/// <summary>
		/// Property getObjectID, returns UInt32
		/// </summary>
		/// <value></value>
		public UInt32 ObjectID
		{
			get
			{
				UInt32 theObjectID;
				IntPtr error = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out theObjectID);
				if (error != System.IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return theObjectID;
			}
		}
		#endregion
	}
}
