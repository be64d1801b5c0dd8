/*
 * Wraps one native communication-primitive handle and exposes its database properties through
 * getters grouped by the interfaces it implements. Each getter passes Handle and an out parameter
 * to a CSWrap function; a non-zero returned IntPtr is converted by
 * DTS_ObjectMapper.createException and thrown, otherwise the filled value is returned. Enums,
 * bools and uints are returned directly, text goes through String_Struct.makeString and string
 * lists through StringArray_Struct.ToStringArray. Related database objects come back as a handle
 * and type in ObjectInfo_Struct, which DTS_ObjectMapper.createObject turns into a managed wrapper.
 * The handle is registered in the constructor and unregistered and zeroed once by Dispose or the
 * finalizer.
 */
using System;

namespace Calrito.Dts {
	internal class
	DtsDbDynIdClearComPrimitiveImpl
		: MappedObject, DtsDbDynIdClearComPrimitive
	{
		/// <summary>
		/// Native handle read by every getter; IntPtr.Zero marks a released wrapper.
		/// </summary>
		protected IntPtr  m_dtsHandle = IntPtr.Zero;

		public DtsDbDynIdClearComPrimitiveImpl (IntPtr handle) {
            Handle = handle;
            // Registration happens under the handle just stored, the same value Dispose(bool)
            // unregisters.
            DTS_ObjectMapper.registerObject(Handle, this);
		}

		// -------------------- dispose support -------------------- 
		public void Dispose() {
			Dispose(true);
			// Prevents the finalizer from repeating the release once Dispose() has run.
			GC.SuppressFinalize(this);
		}
		
		protected virtual void Dispose(bool disposing){
			// Guarded by the zero check, so only the first of Dispose() and the finalizer
			// unregisters; later calls find IntPtr.Zero and do nothing.
			if (Handle != IntPtr.Zero) {
				DTS_ObjectMapper.unregisterObject (Handle);
				Handle = IntPtr.Zero;
			}
		}

		~DtsDbDynIdClearComPrimitiveImpl (){
			Dispose (false);
		}


		
		/// <summary>
		/// get/set the internal handle
		/// </summary>
		public IntPtr Handle {
			get { return m_dtsHandle; }
			set { m_dtsHandle = value; }
		}


		public string[] DefinitionModes {
			get {
				StringArray_Struct t_DefinitionModes = new StringArray_Struct();
				// Definition modes come back as a native string array and are converted by
				// ToStringArray only after the status check passes.
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsDbDynIdClearComPrimitive_getDefinitionModes(Handle,out t_DefinitionModes);
			
				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return t_DefinitionModes.ToStringArray();			
			}
		}



		#region Implementation of DtsDbDiagService

		public Calrito.Dts.MCDRuntimeMode RuntimeMode {
			get {
				Calrito.Dts.MCDRuntimeMode t_value;
				// RuntimeMode is read through the DtsDbDiagService entry point with this object's
				// handle, returning the enum the native side wrote.
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsDbDiagService_getRuntimeMode (
					Handle, out t_value);
	
				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return t_value;
			}
		}

		#endregion

		#region Implementation of DtsDbDataPrimitive

		public Calrito.Dts.MCDDbAccessLevel AccessLevel {
			get {
				ObjectInfo_Struct t_value;
				t_value = new ObjectInfo_Struct ();
				// Object-valued getters from here on share a pattern: the native call fills an
				// ObjectInfo_Struct with a handle and type, and createObject builds the wrapper.
				// The as cast yields null rather than throwing if the result is not the expected
				// wrapper type.
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsDbDataPrimitive_getAccessLevel(Handle, out t_value);

				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return DTS_ObjectMapper.createObject(t_value.m_handle, t_value.m_type) as DtsDbAccessLevel;
			}
		}

		public Calrito.Dts.MCDRepetitionMode RepetitionMode {
			get {
				Calrito.Dts.MCDRepetitionMode t_value;
				// Enum values such as the repetition mode are returned exactly as written by the
				// native call, with no mapping in between.
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsDbDataPrimitive_getRepetitionMode (
					Handle, out t_value);
	
				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return t_value;
			}
		}

		public Calrito.Dts.MCDDbSpecialDataGroups DbSDGs {
			get {
				ObjectInfo_Struct t_value;
				t_value = new ObjectInfo_Struct ();
				// DbSDGs follows the object pattern above, casting the created wrapper to
				// DtsDbSpecialDataGroups.
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsDbDataPrimitive_getDbSDGs(Handle, out t_value);

				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return DTS_ObjectMapper.createObject(t_value.m_handle, t_value.m_type) as DtsDbSpecialDataGroups;
			}
		}

		public Calrito.Dts.MCDDbDataPrimitives GetRelatedDataPrimitives (
			string relationType
		)
		{
			ObjectInfo_Struct t_value;
			t_value = new ObjectInfo_Struct ();
			// The relation type is passed to the native side unchanged and is not checked here;
			// the returned collection wrapper is cast to DtsDbDataPrimitives.
			IntPtr t_pResult = CSWrap.CSNIDTS_DtsDbDataPrimitive_getRelatedDataPrimitives(Handle,
				relationType, out t_value);

			if (t_pResult != IntPtr.Zero) {
				throw DTS_ObjectMapper.createException(t_pResult);
			}
			return DTS_ObjectMapper.createObject(t_value.m_handle, t_value.m_type) as DtsDbDataPrimitives;
		}

		public uint RepetitionTime {
			get {
				uint t_value;
				// The repetition time is returned as the raw uint the native call wrote; no unit
				// conversion is applied here.
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsDbDataPrimitive_getRepetitionTime (
					Handle, out t_value);
	
				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return t_value;
			}
		}

		public Calrito.Dts.MCDAudience AudienceState {
			get {
				ObjectInfo_Struct t_value;
				t_value = new ObjectInfo_Struct ();
				// Audience state is a database object, not an enum, so it follows the
				// ObjectInfo_Struct path and is cast to DtsAudience.
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsDbDataPrimitive_getAudienceState(Handle, out t_value);

				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return DTS_ObjectMapper.createObject(t_value.m_handle, t_value.m_type) as DtsAudience;
			}
		}

		public Calrito.Dts.MCDDbAdditionalAudiences DbDisabledAdditionalAudiences {
			get {
				ObjectInfo_Struct t_value;
				t_value = new ObjectInfo_Struct ();
				// Disabled and enabled additional audiences call separate native functions, but
				// both yield a DtsDbAdditionalAudiences wrapper.
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsDbDataPrimitive_getDbDisabledAdditionalAudiences(Handle, out t_value);

				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return DTS_ObjectMapper.createObject(t_value.m_handle, t_value.m_type) as DtsDbAdditionalAudiences;
			}
		}

		public Calrito.Dts.MCDDbAdditionalAudiences DbEnabledAdditionalAudiences {
			get {
				ObjectInfo_Struct t_value;
				t_value = new ObjectInfo_Struct ();
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsDbDataPrimitive_getDbEnabledAdditionalAudiences(Handle, out t_value);

				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return DTS_ObjectMapper.createObject(t_value.m_handle, t_value.m_type) as DtsDbAdditionalAudiences;
			}
		}

		#endregion

		#region Implementation of DtsDbDiagComPrimitive

		public Calrito.Dts.MCDDbRequest DbRequest {
			get {
				ObjectInfo_Struct t_value;
				t_value = new ObjectInfo_Struct ();
				// The request and response accessors of this region return objects built by
				// createObject from the handle the native call supplies.
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbRequest(Handle, out t_value);

				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return DTS_ObjectMapper.createObject(t_value.m_handle, t_value.m_type) as DtsDbRequest;
			}
		}

		public Calrito.Dts.MCDDbResponses DbResponses {
			get {
				ObjectInfo_Struct t_value;
				// Unlike GetDbResponsesByType below, this getter takes no response type argument
				// and calls its own native function.
				t_value = new ObjectInfo_Struct ();
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbResponses(Handle, out t_value);

				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return DTS_ObjectMapper.createObject(t_value.m_handle, t_value.m_type) as DtsDbResponses;
			}
		}

		public Calrito.Dts.MCDDbFunctionalClasses DbFunctionalClasses {
			get {
				ObjectInfo_Struct t_value;
				t_value = new ObjectInfo_Struct ();
				// Functional classes come back as one collection wrapper, cast to
				// DtsDbFunctionalClasses.
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbFunctionalClasses(Handle, out t_value);

				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return DTS_ObjectMapper.createObject(t_value.m_handle, t_value.m_type) as DtsDbFunctionalClasses;
			}
		}

		public string Semantic {
			get {
				String_Struct t_value = new String_Struct ();
				// Semantic is text, so it goes through String_Struct and makeString rather than
				// the object mapper.
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getSemantic (
					Handle, out t_value);
	
				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return t_value.makeString();
			}
		}

		public Calrito.Dts.MCDTransmissionMode TransmissionMode {
			get {
				Calrito.Dts.MCDTransmissionMode t_value;
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getTransmissionMode (
					Handle, out t_value);
	
				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return t_value;
			}
		}

		public bool IsApiExecutable {
			get {
				bool t_value;
				// The bool flags in this region are filled directly by the native call and
				// returned once the status pointer is zero.
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_isApiExecutable (
					Handle, out t_value);
	
				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return t_value;
			}
		}

		public bool IsNoOperation {
			get {
				bool t_value;
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_isNoOperation (
					Handle, out t_value);
	
				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return t_value;
			}
		}

		public DtsComPrimitiveType ComPrimitiveType {
			get {
				DtsComPrimitiveType t_value;
				// ComPrimitiveType is a DtsComPrimitiveType enum value written straight into the
				// out parameter.
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getComPrimitiveType (
					Handle, out t_value);
	
				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return t_value;
			}
		}

		public Calrito.Dts.MCDValue ID {
			get {
				ObjectInfo_Struct t_value;
				t_value = new ObjectInfo_Struct ();
				// ID is returned as a value object created by the mapper and cast to DtsValue; DID
				// below uses the same path.
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getID(Handle, out t_value);

				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return DTS_ObjectMapper.createObject(t_value.m_handle, t_value.m_type) as DtsValue;
			}
		}

		public bool SupportsPDUInformation () {
			bool t_result;
			// A method rather than a property, but it follows the same status-then-result pattern:
			// the bool is meaningful only when no exception is thrown.
			IntPtr t_pResult = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_supportsPDUInformation(Handle,
				out t_result);
			if (t_pResult != IntPtr.Zero) {
				throw DTS_ObjectMapper.createException(t_pResult);
			}
			return t_result;
		}

		public Calrito.Dts.MCDDbResponses GetDbResponsesByType (
			Calrito.Dts.MCDResponseType type
		)
		{
			ObjectInfo_Struct t_value;
			t_value = new ObjectInfo_Struct ();
			// The response type enum is passed to the native call as is, and the matching
			// responses come back as one DtsDbResponses wrapper.
			IntPtr t_pResult = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbResponsesByType(Handle,
				type, out t_value);

			if (t_pResult != IntPtr.Zero) {
				throw DTS_ObjectMapper.createException(t_pResult);
			}
			return DTS_ObjectMapper.createObject(t_value.m_handle, t_value.m_type) as DtsDbResponses;
		}

		public DtsDbProtocolParameters DbProtocolParameters {
			get {
				ObjectInfo_Struct t_value;
				t_value = new ObjectInfo_Struct ();
				// DbProtocolParameters is declared with the wrapper type DtsDbProtocolParameters
				// itself, the same type the as cast targets.
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbProtocolParameters(Handle, out t_value);

				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return DTS_ObjectMapper.createObject(t_value.m_handle, t_value.m_type) as DtsDbProtocolParameters;
			}
		}

		public Calrito.Dts.MCDDbEcuStateTransitions GetDbEcuStateTransitionsByDbObject (
			Calrito.Dts.MCDDbEcuStateChart chart
		)
		{
			ObjectInfo_Struct t_value;
			t_value = new ObjectInfo_Struct ();
			// The chart argument is converted to its native handle through
			// DTS_ObjectMapper.getHandle; an argument that is not a MappedObject reaches getHandle
			// as null because of the as cast.
			IntPtr t_pResult = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbEcuStateTransitionsByDbObject(Handle,
				DTS_ObjectMapper.getHandle(chart as MappedObject), out t_value);

			if (t_pResult != IntPtr.Zero) {
				throw DTS_ObjectMapper.createException(t_pResult);
			}
			return DTS_ObjectMapper.createObject(t_value.m_handle, t_value.m_type) as DtsDbEcuStateTransitions;
		}

		public Calrito.Dts.MCDDbEcuStateTransitions GetDbEcuStateTransitionsBySemantic (
			string semantic
		)
		{
			ObjectInfo_Struct t_value;
			t_value = new ObjectInfo_Struct ();
			// The semantic variant takes a plain string instead of a chart object and passes it to
			// the native side unchanged.
			IntPtr t_pResult = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbEcuStateTransitionsBySemantic(Handle,
				semantic, out t_value);

			if (t_pResult != IntPtr.Zero) {
				throw DTS_ObjectMapper.createException(t_pResult);
			}
			return DTS_ObjectMapper.createObject(t_value.m_handle, t_value.m_type) as DtsDbEcuStateTransitions;
		}

		public Calrito.Dts.MCDDbEcuStates GetDbPreConditionStatesByDbObject (
			Calrito.Dts.MCDDbEcuStateChart chart
		)
		{
			ObjectInfo_Struct t_value;
			t_value = new ObjectInfo_Struct ();
			// Precondition states use the same chart-to-handle conversion as the transition lookup
			// above and return a DtsDbEcuStates wrapper.
			IntPtr t_pResult = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbPreConditionStatesByDbObject(Handle,
				DTS_ObjectMapper.getHandle(chart as MappedObject), out t_value);

			if (t_pResult != IntPtr.Zero) {
				throw DTS_ObjectMapper.createException(t_pResult);
			}
			return DTS_ObjectMapper.createObject(t_value.m_handle, t_value.m_type) as DtsDbEcuStates;
		}

		public Calrito.Dts.MCDDbEcuStates GetDbPreConditionStatesBySemantic (
			string semantic
		)
		{
			ObjectInfo_Struct t_value;
			t_value = new ObjectInfo_Struct ();
			// String-keyed counterpart of the chart lookup above, returning the same wrapper type.
			IntPtr t_pResult = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbPreConditionStatesBySemantic(Handle,
				semantic, out t_value);

			if (t_pResult != IntPtr.Zero) {
				throw DTS_ObjectMapper.createException(t_pResult);
			}
			return DTS_ObjectMapper.createObject(t_value.m_handle, t_value.m_type) as DtsDbEcuStates;
		}

		public Calrito.Dts.MCDValue DID {
			get {
				ObjectInfo_Struct t_value;
				t_value = new ObjectInfo_Struct ();
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDID(Handle, out t_value);

				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return DTS_ObjectMapper.createObject(t_value.m_handle, t_value.m_type) as DtsValue;
			}
		}

		public bool HasDID {
			get {
				bool t_value;
				// HasDID is a separate native query; reading it does not call the DID getter.
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_hasDID (
					Handle, out t_value);
	
				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return t_value;
			}
		}

		public string InternalShortName {
			get {
				String_Struct t_value = new String_Struct ();
				// InternalShortName is read through its own CSWrap function, separate from
				// ShortName in the DtsNamedObject region.
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getInternalShortName (
					Handle, out t_value);
	
				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return t_value.makeString();
			}
		}

		#endregion

		#region Implementation of DtsDbObject

		public string LongNameID {
			get {
				// The DtsDbObject getters call the shared DtsDbObject entry points with this
				// handle, just as the diagnostic-variable wrapper does.
				String_Struct t_LongNameID = new String_Struct ();
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsDbObject_getLongNameID (
					Handle, out t_LongNameID);
	
				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return t_LongNameID.makeString();
			}
		}

		public string DescriptionID {
			get {
				String_Struct t_DescriptionID = new String_Struct ();
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsDbObject_getDescriptionID (
					Handle, out t_DescriptionID);
	
				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return t_DescriptionID.makeString();
			}
		}

		public string UniqueObjectIdentifier {
			get {
				String_Struct t_UniqueObjectIdentifier = new String_Struct ();
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier (
					Handle, out t_UniqueObjectIdentifier);
	
				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return t_UniqueObjectIdentifier.makeString();
			}
		}

		public string DatabaseFile {
			get {
				String_Struct t_DatabaseFile = new String_Struct ();
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile (
					Handle, out t_DatabaseFile);
	
				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return t_DatabaseFile.makeString();
			}
		}

		#endregion

		#region Implementation of DtsNamedObject

		public string Description {
			get {
				String_Struct t_Description = new String_Struct ();
				// Names and description come back as String_Struct values, turned into managed
				// strings after the status check.
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsNamedObject_getDescription (
					Handle, out t_Description);
	
				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return t_Description.makeString();
			}
		}

		public string ShortName {
			get {
				String_Struct t_ShortName = new String_Struct ();
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsNamedObject_getShortName (
					Handle, out t_ShortName);
	
				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return t_ShortName.makeString();
			}
		}

		public string LongName {
			get {
				String_Struct t_LongName = new String_Struct ();
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsNamedObject_getLongName (
					Handle, out t_LongName);
	
				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return t_LongName.makeString();
			}
		}

		public uint StringID {
			get {
				uint t_ID;
				// StringID is returned as a raw uint; no lookup of the matching text is done here.
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsNamedObject_getStringID (
					Handle, out t_ID);
	
				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return t_ID;
			}
		}


		
		#endregion

		#region Implementation of DtsObject

		public Calrito.Dts.MCDObjectType ObjectType {
			get {
				Calrito.Dts.MCDObjectType t_type;
				// ObjectType and ObjectID use the generic DtsObject calls; ObjectType reports the
				// MCDObjectType exactly as the native side writes it.
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsObject_getObjectType (
					Handle, out t_type);
	
				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return t_type;
			}
		}

		/// <summary>
		/// ObjectID is a uint filled by the native call and returned unchanged.
		/// </summary>
		public uint ObjectID {
			get {
				uint t_ID;
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsObject_getObjectID (
					Handle, out t_ID);
	
				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return t_ID;
			}
		}

		#endregion
	}
}
