/*
 * Wraps a native subcomponent database object behind its IntPtr handle, registering it with
 * DTS_ObjectMapper on construction and unregistering it on Dispose or finalization. Its getters
 * expose the subcomponent's connector collections, matching patterns and semantic, plus the shared
 * naming and identity data, each through one native call on Handle. Each call returns an error
 * pointer that is checked before any out value is used; a non-zero pointer becomes an exception
 * from DTS_ObjectMapper.createException. Object-valued results are wrappers built by
 * DTS_ObjectMapper.createObject from the returned handle and type code and cast to the expected
 * interface, so a type mismatch gives null.
 */
using System;

namespace Calrito.Dts
{
	internal partial class DtsDbSubComponentImpl : MappedObject, DtsDbSubComponent
	{
		/// <summary>
		/// Native handle backing this wrapper; IntPtr.Zero means it is unassigned or disposed.
		/// </summary>
		protected IntPtr m_dtsHandle = IntPtr.Zero;

		#region DBCommon

		/// <summary>
		/// Assigns the handle before registering, so the mapper entry and Handle share the same
		/// key.
		/// </summary>
		public DtsDbSubComponentImpl(IntPtr handle)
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
		/// Runs for both Dispose and the finalizer. Resetting Handle to IntPtr.Zero after
		/// unregistering makes a second call a no-op.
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
		/// Removes the mapper entry when a wrapper that was never disposed is collected.
		/// </summary>
		~DtsDbSubComponentImpl()
		{
			Dispose(false);
		}

		/// <summary>
		/// The setter changes only the stored pointer; it does not touch the mapper registration.
		/// </summary>
		public IntPtr Handle
	   {
		  get { return m_dtsHandle; }
		  set { m_dtsHandle = value; }
	   }

		#endregion

		#region DtsDbSubComponent
		/// <summary>
		/// Property getDbDiagTroubleCodeConnectors, returns DtsDbDiagTroubleCodeConnectors
		/// </summary>
		/// <value></value>
		public MCDDbDiagTroubleCodeConnectors DbDiagTroubleCodeConnectors
		{
			get
			{
				// The native call returns the trouble-code connectors as a handle and type code,
				// which the mapper turns into a wrapper cast to DtsDbDiagTroubleCodeConnectors.
				ObjectInfo_Struct theDbDiagTroubleCodeConnectorsOinfo = new ObjectInfo_Struct();
				IntPtr error = CSWrap.CSNIDTS_DtsDbSubComponent_getDbDiagTroubleCodeConnectors(Handle, out theDbDiagTroubleCodeConnectorsOinfo);
				if (error != System.IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return DTS_ObjectMapper.createObject(theDbDiagTroubleCodeConnectorsOinfo.m_handle, theDbDiagTroubleCodeConnectorsOinfo.m_type) as DtsDbDiagTroubleCodeConnectors;
			}
		}

		/// <summary>
		/// Property getDbEnvDataConnectors, returns DtsDbEnvDataConnectors
		/// </summary>
		/// <value></value>
		public MCDDbEnvDataConnectors DbEnvDataConnectors
		{
			get
			{
				// Environment-data connectors, fetched and mapped the same way; a fresh native
				// call on every read.
				ObjectInfo_Struct theDbEnvDataConnectorsOinfo = new ObjectInfo_Struct();
				IntPtr error = CSWrap.CSNIDTS_DtsDbSubComponent_getDbEnvDataConnectors(Handle, out theDbEnvDataConnectorsOinfo);
				if (error != System.IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return DTS_ObjectMapper.createObject(theDbEnvDataConnectorsOinfo.m_handle, theDbEnvDataConnectorsOinfo.m_type) as DtsDbEnvDataConnectors;
			}
		}

		/// <summary>
		/// Property getDbSubComponentParamConnectors, returns DtsDbSubComponentParamConnectors
		/// </summary>
		/// <value></value>
		public MCDDbSubComponentParamConnectors DbSubComponentParamConnectors
		{
			get
			{
				// Parameter connectors come back as a DtsDbSubComponentParamConnectors collection,
				// which can be indexed, listed or enumerated.
				ObjectInfo_Struct theDbSubComponentParamConnectorsOinfo = new ObjectInfo_Struct();
				IntPtr error = CSWrap.CSNIDTS_DtsDbSubComponent_getDbSubComponentParamConnectors(Handle, out theDbSubComponentParamConnectorsOinfo);
				if (error != System.IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return DTS_ObjectMapper.createObject(theDbSubComponentParamConnectorsOinfo.m_handle, theDbSubComponentParamConnectorsOinfo.m_type) as DtsDbSubComponentParamConnectors;
			}
		}

		/// <summary>
		/// Property getDbSubComponentPatterns, returns DtsDbMatchingPatterns
		/// </summary>
		/// <value></value>
		public MCDDbMatchingPatterns DbSubComponentPatterns
		{
			get
			{
				// The getter is named for subcomponent patterns, but the value is cast to the
				// shared DtsDbMatchingPatterns type.
				ObjectInfo_Struct theDbSubComponentPatternsOinfo = new ObjectInfo_Struct();
				IntPtr error = CSWrap.CSNIDTS_DtsDbSubComponent_getDbSubComponentPatterns(Handle, out theDbSubComponentPatternsOinfo);
				if (error != System.IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return DTS_ObjectMapper.createObject(theDbSubComponentPatternsOinfo.m_handle, theDbSubComponentPatternsOinfo.m_type) as DtsDbMatchingPatterns;
			}
		}

		/// <summary>
		/// Property getDbTableRowConnectors, returns DtsDbTableRowConnectors
		/// </summary>
		/// <value></value>
		public MCDDbTableRowConnectors DbTableRowConnectors
		{
			get
			{
				// Table-row connectors, mapped to DtsDbTableRowConnectors, or null if the mapped
				// object has another type.
				ObjectInfo_Struct theDbTableRowConnectorsOinfo = new ObjectInfo_Struct();
				IntPtr error = CSWrap.CSNIDTS_DtsDbSubComponent_getDbTableRowConnectors(Handle, out theDbTableRowConnectorsOinfo);
				if (error != System.IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return DTS_ObjectMapper.createObject(theDbTableRowConnectorsOinfo.m_handle, theDbTableRowConnectorsOinfo.m_type) as DtsDbTableRowConnectors;
			}
		}

		/// <summary>
		/// Property getSemantic, returns string
		/// </summary>
		/// <value></value>
		public string Semantic
		{
			get
			{
				// Calls the DtsDbSubComponent native entry, not a generic one; makeString converts
				// the filled String_Struct only after the error check passes.
				String_Struct theSemanticString = new String_Struct();
				IntPtr error = CSWrap.CSNIDTS_DtsDbSubComponent_getSemantic(Handle, out theSemanticString);
				if (error != System.IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return theSemanticString.makeString();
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
				// From here on, the members call generic DtsDbObject, DtsNamedObject and DtsObject
				// native functions, with this object's handle as the only input.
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
				// Each text read copies the native string into a new managed string.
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
				// StringID is a 32-bit number, returned as written by the native call.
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
				// No type code is stored in this wrapper, so the object type is asked of the
				// native side on every read.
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
