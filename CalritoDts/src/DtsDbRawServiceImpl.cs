/*
 * Exposes one native diagnostic-database object, addressed by an IntPtr handle, as a managed
 * object whose properties and methods each forward to a matching CSWrap native function. Each call
 * passes Handle and an out slot, and gets back an exception pointer. A non-zero pointer is turned
 * into a managed exception by DTS_ObjectMapper.createException and thrown; otherwise the out value
 * is returned. Enum, bool and uint results pass straight through, strings arrive in a
 * String_Struct and go through makeString, and objects arrive as a handle/type pair that
 * DTS_ObjectMapper.createObject turns into a wrapper. The constructor registers this instance with
 * DTS_ObjectMapper under its handle, and Dispose or the finalizer removes that entry and zeroes
 * Handle.
 */
using System;


/// This code is generated and represents the API for the 'Diagnostic Template Service' component. Any changes will be lost when the code is regenerated


namespace Calrito.Dts {
   // The Concrete Implementation 
   partial class DtsDbRawServiceImpl : MappedObject, DtsDbRawService {
      /// <summary>
      /// Native handle behind this wrapper and the only state the class keeps; zero means the
      /// wrapper has been disposed or was built with a zero handle.
      /// </summary>
      protected IntPtr m_dtsHandle = IntPtr.Zero;
      /// <summary>
      /// Handle is stored before registering, so DTS_ObjectMapper.registerObject receives the same
      /// value that Dispose later passes to unregisterObject.
      /// </summary>
      public DtsDbRawServiceImpl(IntPtr handle)
      {
         Handle = handle;
         DTS_ObjectMapper.registerObject(Handle, this);
      }
      /// <summary>
      /// Explicit disposal path. After Dispose(true) has removed the mapper entry, the finalizer is
      /// suppressed because it would have nothing left to do.
      /// </summary>
      public void Dispose()
      {
         Dispose(true);
         System.GC.SuppressFinalize(this);
      }

      /// <summary>
      /// The disposing flag is not consulted, so the explicit and finalizer paths run the same
      /// body. The zero check makes repeated calls harmless: the first call unregisters and clears
      /// Handle, and later calls find zero and return. Only the mapper entry and the stored handle
      /// are touched here; no CSWrap function is called.
      /// </summary>
      protected virtual void Dispose(bool disposing)
      {
         if (Handle != IntPtr.Zero) {
            DTS_ObjectMapper.unregisterObject(Handle);
            Handle = IntPtr.Zero;
         }
      }

      /// <summary>
      /// Runs only when Dispose was never called, so an abandoned wrapper still has its
      /// DTS_ObjectMapper entry removed.
      /// </summary>
      ~DtsDbRawServiceImpl() {
         Dispose(false);
      }

      /// <summary>
      /// Every member reads this on each call. Assigning through the setter redirects all later
      /// native calls to another object without changing the DTS_ObjectMapper registration made
      /// under the old value.
      /// </summary>
      public IntPtr Handle { 
         get { return this.m_dtsHandle; }
         set { this.m_dtsHandle = value; }
      }

      /// <summary>
      /// Reads through the DtsDbDiagService native entry point, not a DtsDbDataPrimitive one; the
      /// enum is filled by the native call and needs no mapping.
      /// </summary>
      public MCDRuntimeMode RuntimeMode { 
         get {
                       MCDRuntimeMode MCD__ret__out;
            // Native calls report failure through the returned exception pointer rather than by
            // throwing. The check must come before the return, because the out value is not used
            // once an error is reported.
            IntPtr MCD__exception__out = 
               CSWrap.CSNIDTS_DtsDbDiagService_getRuntimeMode(Handle, 
                           out MCD__ret__out);
            if (MCD__exception__out != IntPtr.Zero) {
               throw DTS_ObjectMapper.createException(MCD__exception__out);
            }
            return MCD__ret__out;
         }
      }

      /// <summary>Determines the access level of this data primitive</summary>
      public MCDDbAccessLevel AccessLevel { 
         get {
            // Object-valued results arrive as a native handle plus a type code in this struct, not
            // as a managed reference.
            ObjectInfo_Struct MCD__ret__out;
            MCD__ret__out = new ObjectInfo_Struct();
            IntPtr MCD__exception__out = 
               CSWrap.CSNIDTS_DtsDbDataPrimitive_getAccessLevel(Handle, 
                           out MCD__ret__out);
            if (MCD__exception__out != IntPtr.Zero) {
               throw DTS_ObjectMapper.createException(MCD__exception__out);
            }
            // createObject turns the handle and type code into a managed object. The `as` cast
            // yields null instead of throwing when that object is not a DtsDbAccessLevel, so
            // callers can receive null here.
            return (DTS_ObjectMapper.createObject(MCD__ret__out.m_handle, MCD__ret__out.m_type) as DtsDbAccessLevel);
         }
      }

      /// <summary>Determines the repetition mode of this data primitive</summary>
      public MCDRepetitionMode RepetitionMode { 
         get {
                       MCDRepetitionMode MCD__ret__out;
            IntPtr MCD__exception__out = 
               CSWrap.CSNIDTS_DtsDbDataPrimitive_getRepetitionMode(Handle, 
                           out MCD__ret__out);
            if (MCD__exception__out != IntPtr.Zero) {
               throw DTS_ObjectMapper.createException(MCD__exception__out);
            }
            // The enum is returned exactly as the native side filled it; no range check is made
            // here.
            return MCD__ret__out;
         }
      }

      /// <summary>Special Data Groups (SDGs)</summary>
      public MCDDbSpecialDataGroups DbSDGs { 
         get {
            ObjectInfo_Struct MCD__ret__out;
            MCD__ret__out = new ObjectInfo_Struct();
            IntPtr MCD__exception__out = 
               CSWrap.CSNIDTS_DtsDbDataPrimitive_getDbSDGs(Handle, 
                           out MCD__ret__out);
            if (MCD__exception__out != IntPtr.Zero) {
               throw DTS_ObjectMapper.createException(MCD__exception__out);
            }
            // Uses the same handle-to-wrapper conversion as AccessLevel; a result that is not a
            // DtsDbSpecialDataGroups becomes null through the `as` cast.
            return (DTS_ObjectMapper.createObject(MCD__ret__out.m_handle, MCD__ret__out.m_type) as DtsDbSpecialDataGroups);
         }
      }

      /// <summary>Gets the data primitives related to this primitive by the given relation type</summary>
      public MCDDbDataPrimitives GetRelatedDataPrimitives(String relationType)
      {
         ObjectInfo_Struct MCD__ret__out;
         MCD__ret__out = new ObjectInfo_Struct();
         // relationType is passed to native code as given. There is no null or empty check on this
         // side, so how such values are handled depends on the native function.
         IntPtr MCD__exception__out = 
            CSWrap.CSNIDTS_DtsDbDataPrimitive_getRelatedDataPrimitives(Handle, 
              relationType, out MCD__ret__out);
         if (MCD__exception__out != IntPtr.Zero) {
            throw DTS_ObjectMapper.createException(MCD__exception__out);
         }
         return (DTS_ObjectMapper.createObject(MCD__ret__out.m_handle, MCD__ret__out.m_type) as DtsDbDataPrimitives);
      }

      /// <summary>The repetition time of this data primitive</summary>
      public uint RepetitionTime { 
         get {
                       uint MCD__ret__out;
            IntPtr MCD__exception__out = 
               CSWrap.CSNIDTS_DtsDbDataPrimitive_getRepetitionTime(Handle, 
                           out MCD__ret__out);
            if (MCD__exception__out != IntPtr.Zero) {
               throw DTS_ObjectMapper.createException(MCD__exception__out);
            }
            // The raw unsigned value from native code; no unit conversion or range check is
            // applied here.
            return MCD__ret__out;
         }
      }

      /// <summary>The audience state of this data primitive</summary>
      public MCDAudience AudienceState { 
         get {
            ObjectInfo_Struct MCD__ret__out;
            MCD__ret__out = new ObjectInfo_Struct();
            IntPtr MCD__exception__out = 
               CSWrap.CSNIDTS_DtsDbDataPrimitive_getAudienceState(Handle, 
                           out MCD__ret__out);
            if (MCD__exception__out != IntPtr.Zero) {
               throw DTS_ObjectMapper.createException(MCD__exception__out);
            }
            // Cast to the concrete DtsAudience wrapper and then returned through the MCDAudience
            // type.
            return (DTS_ObjectMapper.createObject(MCD__ret__out.m_handle, MCD__ret__out.m_type) as DtsAudience);
         }
      }

      /// <summary>The disabled additional audiences of this data primitive</summary>
      public MCDDbAdditionalAudiences DbDisabledAdditionalAudiences {
         get {
            ObjectInfo_Struct MCD__ret__out;
            MCD__ret__out = new ObjectInfo_Struct();
            IntPtr MCD__exception__out = 
               CSWrap.CSNIDTS_DtsDbDataPrimitive_getDbDisabledAdditionalAudiences(Handle, 
                           out MCD__ret__out);
            if (MCD__exception__out != IntPtr.Zero) {
               throw DTS_ObjectMapper.createException(MCD__exception__out);
            }
            // Disabled and enabled audiences share the DtsDbAdditionalAudiences wrapper type and
            // differ only in which native function fills the struct.
            return (DTS_ObjectMapper.createObject(MCD__ret__out.m_handle, MCD__ret__out.m_type) as DtsDbAdditionalAudiences);
         }
      }

      /// <summary>The enabled additional audiences of this data primitive</summary>
      public MCDDbAdditionalAudiences DbEnabledAdditionalAudiences {
         get {
            ObjectInfo_Struct MCD__ret__out;
            MCD__ret__out = new ObjectInfo_Struct();
            IntPtr MCD__exception__out = 
               CSWrap.CSNIDTS_DtsDbDataPrimitive_getDbEnabledAdditionalAudiences(Handle, 
                           out MCD__ret__out);
            if (MCD__exception__out != IntPtr.Zero) {
               throw DTS_ObjectMapper.createException(MCD__exception__out);
            }
            return (DTS_ObjectMapper.createObject(MCD__ret__out.m_handle, MCD__ret__out.m_type) as DtsDbAdditionalAudiences);
         }
      }

      /// <summary>The reference to the request encapsulated by this data primitive</summary>
      public MCDDbRequest DbRequest {
         get {
            ObjectInfo_Struct MCD__ret__out;
            MCD__ret__out = new ObjectInfo_Struct();
            IntPtr MCD__exception__out = 
               CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbRequest(Handle, 
                           out MCD__ret__out);
            if (MCD__exception__out != IntPtr.Zero) {
               throw DTS_ObjectMapper.createException(MCD__exception__out);
            }
            // Cast to the DtsDbRequest interface, which DtsDbRequestImpl implements. The concrete
            // type returned for a given type code is decided by DTS_ObjectMapper.createObject.
            return (DTS_ObjectMapper.createObject(MCD__ret__out.m_handle, MCD__ret__out.m_type) as DtsDbRequest);
         }
      }

      /// <summary>The reference to the responses related to this data primitive</summary>
      public MCDDbResponses DbResponses {
         get {
            ObjectInfo_Struct MCD__ret__out;
            MCD__ret__out = new ObjectInfo_Struct();
            // No filter is applied on this side; GetDbResponsesByType narrows the same relation by
            // response type through a separate native function.
            IntPtr MCD__exception__out = 
               CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbResponses(Handle, 
                           out MCD__ret__out);
            if (MCD__exception__out != IntPtr.Zero) {
               throw DTS_ObjectMapper.createException(MCD__exception__out);
            }
            return (DTS_ObjectMapper.createObject(MCD__ret__out.m_handle, MCD__ret__out.m_type) as DtsDbResponses);
         }
      }

      /// <summary>The reference to the functional classes</summary>
      public MCDDbFunctionalClasses DbFunctionalClasses {
         get {
            ObjectInfo_Struct MCD__ret__out;
            MCD__ret__out = new ObjectInfo_Struct();
            IntPtr MCD__exception__out = 
               CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbFunctionalClasses(Handle, 
                           out MCD__ret__out);
            if (MCD__exception__out != IntPtr.Zero) {
               throw DTS_ObjectMapper.createException(MCD__exception__out);
            }
            // Same pattern as DbResponses: one native call, an error check, then wrapping of the
            // returned handle.
            return (DTS_ObjectMapper.createObject(MCD__ret__out.m_handle, MCD__ret__out.m_type) as DtsDbFunctionalClasses);
         }
      }

      /// <summary>The semantic of this data primitive</summary>
      public String Semantic { 
         get {
            String_Struct MCD__ret__out;
            MCD__ret__out = new String_Struct();
            IntPtr MCD__exception__out = 
               CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getSemantic(Handle, 
                           out MCD__ret__out);
            if (MCD__exception__out != IntPtr.Zero) {
               throw DTS_ObjectMapper.createException(MCD__exception__out);
            }
            // makeString converts the native string buffer into a managed String, the step shared
            // by every string-valued member.
            return MCD__ret__out.makeString();
         }
      }

      /// <summary>The transmission mode of this data primitive</summary>
      public MCDTransmissionMode TransmissionMode { 
         get {
                       MCDTransmissionMode MCD__ret__out;
            IntPtr MCD__exception__out = 
               CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getTransmissionMode(Handle, 
                           out MCD__ret__out);
            if (MCD__exception__out != IntPtr.Zero) {
               throw DTS_ObjectMapper.createException(MCD__exception__out);
            }
            // The enum is filled directly by native code, as with RuntimeMode and RepetitionMode.
            return MCD__ret__out;
         }
      }

      /// <summary>Determines whether this data primitive is API executable</summary>
      public bool IsApiExecutable { 
         get {
                       bool MCD__ret__out;
            IntPtr MCD__exception__out = 
               CSWrap.CSNIDTS_DtsDbDiagComPrimitive_isApiExecutable(Handle, 
                           out MCD__ret__out);
            if (MCD__exception__out != IntPtr.Zero) {
               throw DTS_ObjectMapper.createException(MCD__exception__out);
            }
            // The bool comes from the out parameter alone; the exception pointer only signals
            // failure and never carries the result.
            return MCD__ret__out;
         }
      }

      /// <summary>Determines whether this data primitive is no operation</summary>
      public bool IsNoOperation { 
         get {
                       bool MCD__ret__out;
            IntPtr MCD__exception__out = 
               CSWrap.CSNIDTS_DtsDbDiagComPrimitive_isNoOperation(Handle, 
                           out MCD__ret__out);
            if (MCD__exception__out != IntPtr.Zero) {
               throw DTS_ObjectMapper.createException(MCD__exception__out);
            }
            return MCD__ret__out;
         }
      }

      /// <summary>Returns the type of this com primitive</summary>
      public DtsComPrimitiveType ComPrimitiveType { 
         // Unlike most enum members, this one returns a Dts-specific enum, filled directly by the
         // native call.
         get {
                       DtsComPrimitiveType MCD__ret__out;
            IntPtr MCD__exception__out = 
               CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getComPrimitiveType(Handle, 
                           out MCD__ret__out);
            if (MCD__exception__out != IntPtr.Zero) {
               throw DTS_ObjectMapper.createException(MCD__exception__out);
            }
            return MCD__ret__out;
         }
      }

      /// <summary>The ID of this communication primitive</summary>
      public MCDValue ID {
         get {
            ObjectInfo_Struct MCD__ret__out;
            MCD__ret__out = new ObjectInfo_Struct();
            IntPtr MCD__exception__out = 
               CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getID(Handle, 
                           out MCD__ret__out);
            if (MCD__exception__out != IntPtr.Zero) {
               throw DTS_ObjectMapper.createException(MCD__exception__out);
            }
            // Nothing is cached in this class. Each read makes a fresh native call and a fresh
            // createObject conversion, so repeated reads reflect the native state at the time of
            // each call.
            return (DTS_ObjectMapper.createObject(MCD__ret__out.m_handle, MCD__ret__out.m_type) as DtsValue);
         }
      }

      /// <summary>Whether this data primitive also supports PDU level communication</summary>
      public bool SupportsPDUInformation()
      {
         // Written as a method but built like the boolean getters: one native call, an error
         // check, and the value returned.
         bool MCD__ret__out;
         IntPtr MCD__exception__out = 
            CSWrap.CSNIDTS_DtsDbDiagComPrimitive_supportsPDUInformation(Handle, 
              out MCD__ret__out);
         if (MCD__exception__out != IntPtr.Zero) {
            throw DTS_ObjectMapper.createException(MCD__exception__out);
         }
         return MCD__ret__out;
      }

      /// <summary>The responses related to this data primitive by response type</summary>
      public MCDDbResponses GetDbResponsesByType(MCDResponseType type)
      {
         ObjectInfo_Struct MCD__ret__out;
         MCD__ret__out = new ObjectInfo_Struct();
         // type is passed by value to native code, and its range is not checked here.
         IntPtr MCD__exception__out = 
            CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbResponsesByType(Handle, 
              type, out MCD__ret__out);
         if (MCD__exception__out != IntPtr.Zero) {
            throw DTS_ObjectMapper.createException(MCD__exception__out);
         }
         return (DTS_ObjectMapper.createObject(MCD__ret__out.m_handle, MCD__ret__out.m_type) as DtsDbResponses);
      }

      /// <summary>The reference to the protocol parameters</summary>
      public DtsDbProtocolParameters DbProtocolParameters {
         // Declared with the concrete DtsDbProtocolParameters type, so callers get the Dts wrapper
         // without casting.
         get {
            ObjectInfo_Struct MCD__ret__out;
            MCD__ret__out = new ObjectInfo_Struct();
            IntPtr MCD__exception__out = 
               CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbProtocolParameters(Handle, 
                           out MCD__ret__out);
            if (MCD__exception__out != IntPtr.Zero) {
               throw DTS_ObjectMapper.createException(MCD__exception__out);
            }
            return (DTS_ObjectMapper.createObject(MCD__ret__out.m_handle, MCD__ret__out.m_type) as DtsDbProtocolParameters);
         }
      }

      /// <summary>The collection of ECU state transitions for the given ECU state chart</summary>
      public MCDDbEcuStateTransitions GetDbEcuStateTransitionsByDbObject(MCDDbEcuStateChart chart)
      {
         ObjectInfo_Struct MCD__ret__out;
         MCD__ret__out = new ObjectInfo_Struct();
         // The chart is reduced to its native handle by DTS_ObjectMapper.getHandle. The `as
         // MappedObject` cast gives null when chart is null or not a MappedObject, and what
         // getHandle returns in that case is left to the mapper.
         IntPtr MCD__exception__out = 
            CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbEcuStateTransitionsByDbObject(Handle, 
              DTS_ObjectMapper.getHandle(chart as MappedObject), 
                            out MCD__ret__out);
         if (MCD__exception__out != IntPtr.Zero) {
            throw DTS_ObjectMapper.createException(MCD__exception__out);
         }
         return (DTS_ObjectMapper.createObject(MCD__ret__out.m_handle, MCD__ret__out.m_type) as DtsDbEcuStateTransitions);
      }

      /// <summary>The collection of ECU state transitions for the given ECU state chart specified by its semantic</summary>
      public MCDDbEcuStateTransitions GetDbEcuStateTransitionsBySemantic(String semantic)
      {
         ObjectInfo_Struct MCD__ret__out;
         MCD__ret__out = new ObjectInfo_Struct();
         // Selects the chart by its semantic string rather than by object, so no handle lookup is
         // needed. The string is passed through unchanged.
         IntPtr MCD__exception__out = 
            CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbEcuStateTransitionsBySemantic(Handle, 
              semantic, out MCD__ret__out);
         if (MCD__exception__out != IntPtr.Zero) {
            throw DTS_ObjectMapper.createException(MCD__exception__out);
         }
         return (DTS_ObjectMapper.createObject(MCD__ret__out.m_handle, MCD__ret__out.m_type) as DtsDbEcuStateTransitions);
      }

      /// <summary>The precondition states referenced by the given ECU state chart</summary>
      public MCDDbEcuStates GetDbPreConditionStatesByDbObject(MCDDbEcuStateChart chart)
      {
         ObjectInfo_Struct MCD__ret__out;
         MCD__ret__out = new ObjectInfo_Struct();
         // Converts chart to a handle in the same way as GetDbEcuStateTransitionsByDbObject, with
         // the same null result for non-MappedObject arguments.
         IntPtr MCD__exception__out = 
            CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbPreConditionStatesByDbObject(Handle, 
              DTS_ObjectMapper.getHandle(chart as MappedObject), 
                            out MCD__ret__out);
         if (MCD__exception__out != IntPtr.Zero) {
            throw DTS_ObjectMapper.createException(MCD__exception__out);
         }
         return (DTS_ObjectMapper.createObject(MCD__ret__out.m_handle, MCD__ret__out.m_type) as DtsDbEcuStates);
      }

      /// <summary>The precondition states referenced by the given ECU state chart specified by its semantic</summary>
      public MCDDbEcuStates GetDbPreConditionStatesBySemantic(String semantic)
      {
         ObjectInfo_Struct MCD__ret__out;
         MCD__ret__out = new ObjectInfo_Struct();
         IntPtr MCD__exception__out = 
            CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbPreConditionStatesBySemantic(Handle, 
              semantic, out MCD__ret__out);
         if (MCD__exception__out != IntPtr.Zero) {
            throw DTS_ObjectMapper.createException(MCD__exception__out);
         }
         // The result is cast to DtsDbEcuStates and becomes null if createObject yields another
         // type.
         return (DTS_ObjectMapper.createObject(MCD__ret__out.m_handle, MCD__ret__out.m_type) as DtsDbEcuStates);
      }

      /// <summary>
      /// Returns the DID as a DtsValue wrapper. HasDID reports through a separate native call
      /// whether one exists, and this getter does not consult it before calling getDID.
      /// </summary>
      public MCDValue DID {
         get {
            ObjectInfo_Struct MCD__ret__out;
            MCD__ret__out = new ObjectInfo_Struct();
            IntPtr MCD__exception__out = 
               CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDID(Handle, 
                           out MCD__ret__out);
            if (MCD__exception__out != IntPtr.Zero) {
               throw DTS_ObjectMapper.createException(MCD__exception__out);
            }
            return (DTS_ObjectMapper.createObject(MCD__ret__out.m_handle, MCD__ret__out.m_type) as DtsValue);
         }
      }

      /// <summary>Whether this communication primitive has a DID</summary>
      public bool HasDID { 
         get {
                       bool MCD__ret__out;
            IntPtr MCD__exception__out = 
               CSWrap.CSNIDTS_DtsDbDiagComPrimitive_hasDID(Handle, 
                           out MCD__ret__out);
            if (MCD__exception__out != IntPtr.Zero) {
               throw DTS_ObjectMapper.createException(MCD__exception__out);
            }
            return MCD__ret__out;
         }
      }

      /// <summary>Internal shortname for this communication primitive</summary>
      public String InternalShortName { 
         get {
            String_Struct MCD__ret__out;
            MCD__ret__out = new String_Struct();
            IntPtr MCD__exception__out = 
               CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getInternalShortName(Handle, 
                           out MCD__ret__out);
            if (MCD__exception__out != IntPtr.Zero) {
               throw DTS_ObjectMapper.createException(MCD__exception__out);
            }
            // Reads a name distinct from ShortName through its own native function.
            return MCD__ret__out.makeString();
         }
      }

      /// <summary>The long name identifier of this database object</summary>
      public String LongNameID { 
         // From here on, members use the DtsDbObject, DtsNamedObject and DtsObject native entry
         // points. DtsDbRequestImpl calls the same entry points with its own handle, so these
         // functions receive handles of more than one object kind.
         get {
            String_Struct MCD__ret__out;
            MCD__ret__out = new String_Struct();
            IntPtr MCD__exception__out = 
               CSWrap.CSNIDTS_DtsDbObject_getLongNameID(Handle, 
                           out MCD__ret__out);
            if (MCD__exception__out != IntPtr.Zero) {
               throw DTS_ObjectMapper.createException(MCD__exception__out);
            }
            return MCD__ret__out.makeString();
         }
      }

      /// <summary>The description identifier of this database object</summary>
      public String DescriptionID { 
         get {
            String_Struct MCD__ret__out;
            MCD__ret__out = new String_Struct();
            IntPtr MCD__exception__out = 
               CSWrap.CSNIDTS_DtsDbObject_getDescriptionID(Handle, 
                           out MCD__ret__out);
            if (MCD__exception__out != IntPtr.Zero) {
               throw DTS_ObjectMapper.createException(MCD__exception__out);
            }
            return MCD__ret__out.makeString();
         }
      }

      /// <summary>The unique identifier of this database object</summary>
      public String UniqueObjectIdentifier { 
         get {
            String_Struct MCD__ret__out;
            MCD__ret__out = new String_Struct();
            IntPtr MCD__exception__out = 
               CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(Handle, 
                           out MCD__ret__out);
            if (MCD__exception__out != IntPtr.Zero) {
               throw DTS_ObjectMapper.createException(MCD__exception__out);
            }
            return MCD__ret__out.makeString();
         }
      }

      /// <summary>The database file this object belongs to</summary>
      public String DatabaseFile { 
         get {
            String_Struct MCD__ret__out;
            MCD__ret__out = new String_Struct();
            IntPtr MCD__exception__out = 
               CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile(Handle, 
                           out MCD__ret__out);
            if (MCD__exception__out != IntPtr.Zero) {
               throw DTS_ObjectMapper.createException(MCD__exception__out);
            }
            return MCD__ret__out.makeString();
         }
      }

      /// <summary>The description of this named object</summary>
      public String Description { 
         get {
            String_Struct MCD__ret__out;
            MCD__ret__out = new String_Struct();
            IntPtr MCD__exception__out = 
               CSWrap.CSNIDTS_DtsNamedObject_getDescription(Handle, 
                           out MCD__ret__out);
            if (MCD__exception__out != IntPtr.Zero) {
               throw DTS_ObjectMapper.createException(MCD__exception__out);
            }
            return MCD__ret__out.makeString();
         }
      }

      /// <summary>The short name of this named object</summary>
      public String ShortName { 
         get {
            String_Struct MCD__ret__out;
            MCD__ret__out = new String_Struct();
            IntPtr MCD__exception__out = 
               CSWrap.CSNIDTS_DtsNamedObject_getShortName(Handle, 
                           out MCD__ret__out);
            if (MCD__exception__out != IntPtr.Zero) {
               throw DTS_ObjectMapper.createException(MCD__exception__out);
            }
            // A failed call throws before makeString runs, so a partial string is never returned.
            return MCD__ret__out.makeString();
         }
      }

      /// <summary>The long name of this named object</summary>
      public String LongName { 
         get {
            String_Struct MCD__ret__out;
            MCD__ret__out = new String_Struct();
            IntPtr MCD__exception__out = 
               CSWrap.CSNIDTS_DtsNamedObject_getLongName(Handle, 
                           out MCD__ret__out);
            if (MCD__exception__out != IntPtr.Zero) {
               throw DTS_ObjectMapper.createException(MCD__exception__out);
            }
            return MCD__ret__out.makeString();
         }
      }

      /// <summary>A unique identifier for 'localizable strings'</summary>
      public uint StringID { 
         get {
                       uint MCD__ret__out;
            IntPtr MCD__exception__out = 
               CSWrap.CSNIDTS_DtsNamedObject_getStringID(Handle, 
                           out MCD__ret__out);
            if (MCD__exception__out != IntPtr.Zero) {
               throw DTS_ObjectMapper.createException(MCD__exception__out);
            }
            // Returned as a raw uint; zero gets no special treatment here.
            return MCD__ret__out;
         }
      }

      /// <summary>The type of this database object</summary>
      public MCDObjectType ObjectType { 
         // Lets callers tell which kind of native object Handle refers to before choosing which
         // members to use.
         get {
                       MCDObjectType MCD__ret__out;
            IntPtr MCD__exception__out = 
               CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, 
                           out MCD__ret__out);
            if (MCD__exception__out != IntPtr.Zero) {
               throw DTS_ObjectMapper.createException(MCD__exception__out);
            }
            return MCD__ret__out;
         }
      }

      /// <summary>A unique identifier for database objects</summary>
      public uint ObjectID { 
         get {
                       uint MCD__ret__out;
            IntPtr MCD__exception__out = 
               CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, 
                           out MCD__ret__out);
            if (MCD__exception__out != IntPtr.Zero) {
               throw DTS_ObjectMapper.createException(MCD__exception__out);
            }
            // Returned unchanged from native code; uniqueness is not checked on this side.
            return MCD__ret__out;
         }
      }

    }
}
