/*
 * Wraps one native stop-communication database object, identified by an IntPtr handle, as a
 * managed object. The constructor registers the wrapper with DTS_ObjectMapper, and Dispose or the
 * finalizer removes that entry. Every property and method follows one pattern: call a CSWrap
 * native function with Handle and an out buffer, turn a non-zero returned error pointer into an
 * exception through DTS_ObjectMapper.createException, then convert the buffer into a managed
 * string, plain value or mapped wrapper. Nothing is cached, so each read is a fresh native round
 * trip.
 */
using System;

namespace Calrito.Dts
{
	/// <summary>
	/// Implements DtsDbStopCommunication on top of MappedObject; the regions group members by the
	/// interface whose native entry points they mostly call, and every one of those calls receives
	/// this object's own handle.
	/// </summary>
	internal class DtsDbStopCommunicationImpl : MappedObject, DtsDbStopCommunication
	{
		/// <summary>
		/// Native handle backing this wrapper; IntPtr.Zero means it was never assigned or has
		/// already been disposed, and Dispose relies on that value so unregistration runs at most
		/// once.
		/// </summary>
		protected IntPtr m_dtsHandle = IntPtr.Zero;

		#region DBCommon

		/// <summary>
		/// Handle is stored before registering, so the mapper is keyed by the same value that
		/// Handle returns and that Dispose later unregisters.
		/// </summary>
		public DtsDbStopCommunicationImpl(IntPtr handle)
		{
			Handle = handle;
			DTS_ObjectMapper.registerObject(Handle, this);
		}

		/// <summary>
		/// Explicit cleanup: Dispose(true) unregisters the handle, then SuppressFinalize stops the
		/// garbage collector from running the finalizer and a second, redundant Dispose(false).
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Shared cleanup for Dispose and the finalizer. Zeroing Handle after unregistering makes
		/// repeated calls harmless, because a second call finds IntPtr.Zero and does nothing.
		/// Getters called afterwards pass IntPtr.Zero to the native layer.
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
		/// Finalizer path for wrappers that were never disposed; it removes the mapper entry for
		/// the handle when the garbage collector reclaims the object.
		/// </summary>
		~DtsDbStopCommunicationImpl()
		{
			Dispose(false);
		}

		/// <summary>
		/// Public read and write access to m_dtsHandle; the setter only replaces the stored pointer
		/// and does not register the new value with the mapper or unregister the old one.
		/// </summary>
		public IntPtr Handle
	   {
		  get { return m_dtsHandle; }
		  set { m_dtsHandle = value; }
	   }

		#endregion

		#region DtsDbDiagComPrimitive
		/// <summary>
		/// Property getDbRequest, returns DtsDbRequest
		/// </summary>
		/// <value></value>
		public MCDDbRequest DbRequest
		{
			get
			{
				// An empty ObjectInfo_Struct is filled by the native call with the request
				// object's handle and type code.
				ObjectInfo_Struct theDbRequestOinfo = new ObjectInfo_Struct();
				IntPtr error = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbRequest(Handle, out theDbRequestOinfo);
				// A non-zero pointer here is an error descriptor; createException builds the
				// managed exception from it, and throwing skips the mapping step, so a failed call
				// never creates a wrapper.
				if (error != System.IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				// The native handle and type code go to the mapper, which picks the wrapper class.
				// No result is cached, so each read calls the native layer again.
				// If the mapped object is not a DtsDbRequest, the cast yields null instead of
				// throwing.
				return DTS_ObjectMapper.createObject(theDbRequestOinfo.m_handle, theDbRequestOinfo.m_type) as DtsDbRequest;
			}
		}

		/// <summary>
		/// Property getDbResponses, returns DtsDbResponses
		/// </summary>
		/// <value></value>
		public MCDDbResponses DbResponses
		{
			get
			{
				// Same call, check and mapping sequence as DbRequest, with DtsDbResponses as the
				// cast target.
				ObjectInfo_Struct theDbResponsesOinfo = new ObjectInfo_Struct();
				IntPtr error = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbResponses(Handle, out theDbResponsesOinfo);
				if (error != System.IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return DTS_ObjectMapper.createObject(theDbResponsesOinfo.m_handle, theDbResponsesOinfo.m_type) as DtsDbResponses;
			}
		}

		/// <summary>
		/// Property getDbFunctionalClasses, returns DtsDbFunctionalClasses
		/// </summary>
		/// <value></value>
		public MCDDbFunctionalClasses DbFunctionalClasses
		{
			get
			{
				// Functional classes arrive as one collection object; a mapped object that is not
				// DtsDbFunctionalClasses is returned as null.
				ObjectInfo_Struct theDbFunctionalClassesOinfo = new ObjectInfo_Struct();
				IntPtr error = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbFunctionalClasses(Handle, out theDbFunctionalClassesOinfo);
				if (error != System.IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return DTS_ObjectMapper.createObject(theDbFunctionalClassesOinfo.m_handle, theDbFunctionalClassesOinfo.m_type) as DtsDbFunctionalClasses;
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
				// The native side fills a String_Struct, and makeString converts it into the
				// managed string; the conversion happens only after the error check passes.
				String_Struct theSemanticString = new String_Struct();
				IntPtr error = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getSemantic(Handle, out theSemanticString);
				if (error != System.IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return theSemanticString.makeString();
			}
		}

		/// <summary>
		/// Property getTransmissionMode, returns MCDTransmissionMode
		/// </summary>
		/// <value></value>
		public MCDTransmissionMode TransmissionMode
		{
			get
			{
				// Enum results come straight through the out parameter, with no mapper involved.
				MCDTransmissionMode theTransmissionMode;
				IntPtr error = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getTransmissionMode(Handle, out theTransmissionMode);
				if (error != System.IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return theTransmissionMode;
			}
		}

		/// <summary>
		/// Property isApiExecutable, returns bool
		/// </summary>
		/// <value></value>
		public bool IsApiExecutable
		{
			get
			{
				// Boolean flags are returned exactly as the native call writes them; each read is
				// a separate native call.
				bool theIsExecutable;
				IntPtr error = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_isApiExecutable(Handle, out theIsExecutable);
				if (error != System.IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return theIsExecutable;
			}
		}

		/// <summary>
		/// Property isNoOperation, returns bool
		/// </summary>
		/// <value></value>
		public bool IsNoOperation
		{
			get
			{
				bool theIsNoOperation;
				IntPtr error = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_isNoOperation(Handle, out theIsNoOperation);
				if (error != System.IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return theIsNoOperation;
			}
		}

		/// <summary>
		/// Property getComPrimitiveType, returns DtsComPrimitiveType
		/// </summary>
		/// <value></value>
		public DtsComPrimitiveType ComPrimitiveType
		{
			get
			{
				DtsComPrimitiveType theComPrimitiveType;
				// The primitive's kind is read as a DtsComPrimitiveType enum directly from the
				// native call.
				IntPtr error = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getComPrimitiveType(Handle, out theComPrimitiveType);
				if (error != System.IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return theComPrimitiveType;
			}
		}

		/// <summary>
		/// Property getID, returns DtsValue
		/// </summary>
		/// <value></value>
		public MCDValue ID
		{
			get
			{
				// The ID is returned as a mapped value object rather than a number: the native
				// call yields a handle and type code, and the wrapper the mapper builds is cast to
				// DtsValue.
				ObjectInfo_Struct theDtsValueOinfo = new ObjectInfo_Struct();
				IntPtr error = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getID(Handle, out theDtsValueOinfo);
				if (error != System.IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return DTS_ObjectMapper.createObject(theDtsValueOinfo.m_handle, theDtsValueOinfo.m_type) as DtsValue;
			}
		}

		/// <summary>
		/// Function supportsPDUInformation
		/// </summary>
		/// <returns></returns>
		public bool SupportsPDUInformation()
		{
			// A method rather than a property, but it works the same way: one native query per
			// call, with the answer written to the out flag.
			bool support;
			IntPtr error = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_supportsPDUInformation(Handle, out support);
			if (error != System.IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(error);
			}
			return support;
		}

		/// <summary>
		/// Function getDbResponsesByType
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		public MCDDbResponses GetDbResponsesByType(MCDResponseType type)
		{
			ObjectInfo_Struct responsesOinfo = new ObjectInfo_Struct();
			// The response type is passed unchanged to the native function, which picks the
			// matching responses; the collection comes back through the mapper and is cast to
			// DtsDbResponses.
			IntPtr error = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbResponsesByType(Handle, type, out responsesOinfo);
			if (error != System.IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(error);
			}
			return DTS_ObjectMapper.createObject(responsesOinfo.m_handle, responsesOinfo.m_type) as DtsDbResponses;
		}

		/// <summary>
		/// Property getDbProtocolParameters, returns DtsDbProtocolParameters
		/// </summary>
		/// <value></value>
		public DtsDbProtocolParameters DbProtocolParameters
		{
			get
			{
				ObjectInfo_Struct theDbProtocolParametersOinfo = new ObjectInfo_Struct();
				IntPtr error = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbProtocolParameters(Handle, out theDbProtocolParametersOinfo);
				if (error != System.IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return DTS_ObjectMapper.createObject(theDbProtocolParametersOinfo.m_handle, theDbProtocolParametersOinfo.m_type) as DtsDbProtocolParameters;
			}
		}

		/// <summary>
		/// Function getDbEcuStateTransitionsByDbObject
		/// </summary>
		/// <param name="chart"></param>
		/// <returns></returns>
		public MCDDbEcuStateTransitions GetDbEcuStateTransitionsByDbObject(MCDDbEcuStateChart chart)
		{
			ObjectInfo_Struct transitionsOinfo = new ObjectInfo_Struct();
			// The chart crosses to native code as its handle: it is cast to MappedObject and
			// DTS_ObjectMapper.getHandle supplies the pointer. A chart that does not derive from
			// MappedObject reaches getHandle as null.
			IntPtr error = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbEcuStateTransitionsByDbObject(Handle, DTS_ObjectMapper.getHandle(chart as MappedObject), out transitionsOinfo);
			if (error != System.IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(error);
			}
			return DTS_ObjectMapper.createObject(transitionsOinfo.m_handle, transitionsOinfo.m_type) as DtsDbEcuStateTransitions;
		}

		/// <summary>
		/// Function getDbEcuStateTransitionsBySemantic
		/// </summary>
		/// <param name="semantic"></param>
		/// <returns></returns>
		public MCDDbEcuStateTransitions GetDbEcuStateTransitionsBySemantic(string semantic)
		{
			ObjectInfo_Struct transitionsOinfo = new ObjectInfo_Struct();
			// Looks up transitions by a semantic string instead of a chart object; the string goes
			// to the native function as given.
			IntPtr error = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbEcuStateTransitionsBySemantic(Handle, semantic, out transitionsOinfo);
			if (error != System.IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(error);
			}
			return DTS_ObjectMapper.createObject(transitionsOinfo.m_handle, transitionsOinfo.m_type) as DtsDbEcuStateTransitions;
		}

		/// <summary>
		/// Function getDbPreConditionStatesByDbObject
		/// </summary>
		/// <param name="chart"></param>
		/// <returns></returns>
		public MCDDbEcuStates GetDbPreConditionStatesByDbObject(MCDDbEcuStateChart chart)
		{
			ObjectInfo_Struct statesOinfo = new ObjectInfo_Struct();
			// Uses the same handle lookup for the chart as GetDbEcuStateTransitionsByDbObject, but
			// returns the precondition states as a DtsDbEcuStates collection.
			IntPtr error = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbPreConditionStatesByDbObject(Handle, DTS_ObjectMapper.getHandle(chart as MappedObject), out statesOinfo);
			if (error != System.IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(error);
			}
			return DTS_ObjectMapper.createObject(statesOinfo.m_handle, statesOinfo.m_type) as DtsDbEcuStates;
		}

		/// <summary>
		/// Function getDbPreConditionStatesBySemantic
		/// </summary>
		/// <param name="semantic"></param>
		/// <returns></returns>
		public MCDDbEcuStates GetDbPreConditionStatesBySemantic(string semantic)
		{
			ObjectInfo_Struct statesOinfo = new ObjectInfo_Struct();
			// Semantic-string variant of the precondition lookup; like the other lookups it throws
			// on a native error instead of returning an empty result.
			IntPtr error = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbPreConditionStatesBySemantic(Handle, semantic, out statesOinfo);
			if (error != System.IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(error);
			}
			return DTS_ObjectMapper.createObject(statesOinfo.m_handle, statesOinfo.m_type) as DtsDbEcuStates;
		}

		/// <summary>
		/// Property getDID, returns DtsValue
		/// </summary>
		/// <value></value>
		public MCDValue DID
		{
			get
			{
				ObjectInfo_Struct theDtsValueOinfo = new ObjectInfo_Struct();
				// DID and HasDID each make their own native call; nothing in this class links the
				// two reads.
				IntPtr error = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDID(Handle, out theDtsValueOinfo);
				if (error != System.IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return DTS_ObjectMapper.createObject(theDtsValueOinfo.m_handle, theDtsValueOinfo.m_type) as DtsValue;
			}
		}

		/// <summary>
		/// Property hasDID, returns bool
		/// </summary>
		/// <value></value>
		public bool HasDID
		{
			get
			{
				bool theHasDID;
				IntPtr error = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_hasDID(Handle, out theHasDID);
				if (error != System.IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return theHasDID;
			}
		}

		#endregion

		#region DtsDbObject
		/// <summary>
		/// Property getInternalShortName, returns string
		/// </summary>
		/// <value></value>
		public string InternalShortName
		{
			get
			{
				String_Struct theInternalShortNameString = new String_Struct();
				// Unlike the other members of this region, this one calls the
				// DtsDbDiagComPrimitive native entry rather than a DtsDbObject one.
				IntPtr error = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getInternalShortName(Handle, out theInternalShortNameString);
				if (error != System.IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(error);
				}
				return theInternalShortNameString.makeString();
			}
		}

		/// <summary>
		/// Property getLongNameID, returns string
		/// </summary>
		/// <value></value>
		public string LongNameID
		{
			get
			{
				String_Struct theLongNameIDString = new String_Struct();
				// The remaining DtsDbObject, DtsNamedObject and DtsObject members call generic
				// native functions for those interfaces, with this object's handle as the only
				// input.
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
				// Texts are copied into new managed strings on every read, so repeated access
				// repeats both the native call and the conversion.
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
				// StringID is a plain 32-bit number read from the native call, not a string.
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
				// The wrapper keeps no type code of its own, so this property asks the native
				// object on every read.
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
				// The object ID is a 32-bit value returned directly by the native call.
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
