/*
 * Wraps a native diagnostic object, reached through an IntPtr handle, and exposes its database
 * description through properties and methods grouped by the MCD interface each one serves. Every
 * member takes the same path. It passes Handle and an out slot to a CSWrap function. It treats a
 * non-zero returned pointer as an error, which DTS_ObjectMapper.createException turns into a
 * thrown exception. Otherwise it converts the out value. Object results arrive as a handle plus a
 * type code that DTS_ObjectMapper.createObject turns into a wrapper, while strings, string arrays,
 * enums, numbers and flags are converted or returned directly. The constructor registers this
 * wrapper with DTS_ObjectMapper, and Dispose or the finalizer unregisters it and zeroes Handle.
 */
using System;
namespace Calrito.Dts
{
    // runtime class/object for serving DtsDbDynIdReadComPrimitive

    internal class DtsDbDynIdReadComPrimitiveImpl : MappedObject, DtsDbDynIdReadComPrimitive
    {
        /// <summary>
        /// Native handle this wrapper stands for. It starts as zero and goes back to zero once
        /// Dispose has unregistered it, which is what lets a second Dispose find nothing to do.
        /// </summary>
        protected IntPtr m_dtsHandle  = IntPtr.Zero;

        /// <summary>
        /// Handle is assigned before registerObject because registration is keyed by Handle. The
        /// mapper entry then pairs this handle with this wrapper until Dispose removes it.
        /// </summary>
        public DtsDbDynIdReadComPrimitiveImpl(IntPtr handle)
        {
            Handle = handle;
            DTS_ObjectMapper.registerObject(Handle, this);
        }

        #region IDisposable Members

        /// <summary>
        /// Public dispose path. It removes the mapper entry, then suppresses finalization so the
        /// finalizer does not run Dispose(false) again for an object already released.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The zero check makes disposal repeatable: the first call unregisters and clears the
            // handle, so later calls from Dispose or the finalizer skip unregisterObject.
            if (Handle != System.IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                // Clearing comes after unregistering because unregisterObject must receive the
                // handle that was registered; clearing first would pass it zero.
                Handle = System.IntPtr.Zero;
            }
        }

        /// <summary>
        /// Runs only when Dispose was never called, because Dispose suppresses finalization. It
        /// still removes the mapper entry for the handle.
        /// </summary>
        ~DtsDbDynIdReadComPrimitiveImpl()
        {
            Dispose(false);
        }
        #endregion

        /// <summary>
        /// Plain accessor with no checks. Every native call below reads it, so assigning a new
        /// value redirects all later calls without changing what the mapper has registered.
        /// </summary>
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

        #region MCD Interface Methods
        
        // inheritance: MCDDbDiagService
        public string[] DefinitionModes
        {
            get
            {
                // The native side fills a StringArray_Struct, and ToStringArray converts it to a
                // managed array only after the error check, so a failed call never reaches the
                // conversion.
                StringArray_Struct definitionModesResult = new StringArray_Struct();
                IntPtr retVal = CSWrap.CSNIDTS_DtsDbDynIdReadComPrimitive_getDefinitionModes(Handle, out definitionModesResult);
                // A non-zero pointer signals failure. createException builds the managed exception
                // from it, so the property throws rather than returning an unfilled out value.
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                return definitionModesResult.ToStringArray();
            }

        }

        // inheritance: MCDDbDiagService
        public MCDRuntimeMode RuntimeMode
        {
            get
            {
                // Enum result: the native side writes the MCDRuntimeMode straight into the out
                // slot, so no mapping step is needed. The call uses the DtsDbDiagService-level
                // CSWrap function; the handle alone selects the object.
                MCDRuntimeMode runtimeModeResult = new MCDRuntimeMode();
                IntPtr retVal = CSWrap.CSNIDTS_DtsDbDiagService_getRuntimeMode(Handle, out runtimeModeResult);
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                return runtimeModeResult;
            }

        }

        // inheritance: MCDDbDataPrimitive
        public MCDDbAccessLevel AccessLevel
        {
            get
            {
                // Object result: the native side returns a handle and a type code in
                // ObjectInfo_Struct, and createObject needs both to build the matching wrapper.
                ObjectInfo_Struct accessLevelResult = new ObjectInfo_Struct();
                IntPtr retVal = CSWrap.CSNIDTS_DtsDbDataPrimitive_getAccessLevel(Handle, out accessLevelResult);
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                // The as cast returns null instead of throwing when the wrapper built by
                // createObject is not a DtsDbAccessLevel. A successful native call can therefore
                // still yield null here.
                return DTS_ObjectMapper.createObject(accessLevelResult.m_handle, accessLevelResult.m_type) as DtsDbAccessLevel;
            }

        }

        // inheritance: MCDDbDataPrimitive
        public MCDRepetitionMode RepetitionMode
        {
            get
            {
                // Enum result written directly by the native call. It is returned only when the
                // call reports success.
                MCDRepetitionMode repetitionModeResult = new MCDRepetitionMode();
                IntPtr retVal = CSWrap.CSNIDTS_DtsDbDataPrimitive_getRepetitionMode(Handle, out repetitionModeResult);
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                return repetitionModeResult;
            }

        }

        // inheritance: MCDDbDataPrimitive
        public MCDDbSpecialDataGroups DbSDGs
        {
            get
            {
                // Same handle-and-type pattern as AccessLevel, cast to DtsDbSpecialDataGroups.
                ObjectInfo_Struct dbSDGsResult = new ObjectInfo_Struct();
                IntPtr retVal = CSWrap.CSNIDTS_DtsDbDataPrimitive_getDbSDGs(Handle, out dbSDGsResult);
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                return DTS_ObjectMapper.createObject(dbSDGsResult.m_handle, dbSDGsResult.m_type) as DtsDbSpecialDataGroups;
            }

        }

        // inheritance: MCDDbDataPrimitive
        public MCDDbDataPrimitives GetRelatedDataPrimitives(string relationType)
        {

            // relationType goes to the native call as given. No null or empty check is made here,
            // so how such strings are handled is left to the native side.
            ObjectInfo_Struct retVal_ = new ObjectInfo_Struct();
            IntPtr retVal = CSWrap.CSNIDTS_DtsDbDataPrimitive_getRelatedDataPrimitives(Handle, 
                relationType, 
                out retVal_);
            if (retVal != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(retVal);
            }

            return DTS_ObjectMapper.createObject(retVal_.m_handle, retVal_.m_type) as DtsDbDataPrimitives;


        }

        // inheritance: MCDDbDataPrimitive
        public uint RepetitionTime
        {
            get
            {
                // new uint() is 0. It is overwritten through the out parameter and returned only
                // after a zero status.
                uint repetitionTimeResult = new uint();
                IntPtr retVal = CSWrap.CSNIDTS_DtsDbDataPrimitive_getRepetitionTime(Handle, out repetitionTimeResult);
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                return repetitionTimeResult;
            }

        }

        // inheritance: MCDDbDataPrimitive
        public MCDAudience AudienceState
        {
            get
            {
                // The audience state comes back as an object, not an enum, so it goes through
                // createObject and a DtsAudience cast.
                ObjectInfo_Struct audienceStateResult = new ObjectInfo_Struct();
                IntPtr retVal = CSWrap.CSNIDTS_DtsDbDataPrimitive_getAudienceState(Handle, out audienceStateResult);
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                return DTS_ObjectMapper.createObject(audienceStateResult.m_handle, audienceStateResult.m_type) as DtsAudience;
            }

        }

        // inheritance: MCDDbDataPrimitive
        public MCDDbAdditionalAudiences DbDisabledAdditionalAudiences
        {
            get
            {
                ObjectInfo_Struct dbDisabledAdditionalAudiencesResult = new ObjectInfo_Struct();
                // Uses a separate native entry point from DbEnabledAdditionalAudiences, but both
                // results are cast to the same DtsDbAdditionalAudiences wrapper type.
                IntPtr retVal = CSWrap.CSNIDTS_DtsDbDataPrimitive_getDbDisabledAdditionalAudiences(Handle, out dbDisabledAdditionalAudiencesResult);
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                return DTS_ObjectMapper.createObject(dbDisabledAdditionalAudiencesResult.m_handle, dbDisabledAdditionalAudiencesResult.m_type) as DtsDbAdditionalAudiences;
            }

        }

        // inheritance: MCDDbDataPrimitive
        public MCDDbAdditionalAudiences DbEnabledAdditionalAudiences
        {
            get
            {
                ObjectInfo_Struct dbEnabledAdditionalAudiencesResult = new ObjectInfo_Struct();
                // Enabled counterpart of DbDisabledAdditionalAudiences. It follows the same
                // conversion and null-on-mismatch cast.
                IntPtr retVal = CSWrap.CSNIDTS_DtsDbDataPrimitive_getDbEnabledAdditionalAudiences(Handle, out dbEnabledAdditionalAudiencesResult);
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                return DTS_ObjectMapper.createObject(dbEnabledAdditionalAudiencesResult.m_handle, dbEnabledAdditionalAudiencesResult.m_type) as DtsDbAdditionalAudiences;
            }

        }

        // inheritance: MCDDbDiagComPrimitive
        public MCDDbRequest DbRequest
        {
            get
            {
                // From here on, the calls use DtsDbDiagComPrimitive-level CSWrap functions, still
                // with this object's handle.
                ObjectInfo_Struct dbRequestResult = new ObjectInfo_Struct();
                IntPtr retVal = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbRequest(Handle, out dbRequestResult);
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                return DTS_ObjectMapper.createObject(dbRequestResult.m_handle, dbRequestResult.m_type) as DtsDbRequest;
            }

        }

        // inheritance: MCDDbDiagComPrimitive
        public MCDDbResponses DbResponses
        {
            get
            {
                // Returns every response as one collection wrapper. GetDbResponsesByType narrows
                // the same set by response type through a different native call.
                ObjectInfo_Struct dbResponsesResult = new ObjectInfo_Struct();
                IntPtr retVal = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbResponses(Handle, out dbResponsesResult);
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                return DTS_ObjectMapper.createObject(dbResponsesResult.m_handle, dbResponsesResult.m_type) as DtsDbResponses;
            }

        }

        // inheritance: MCDDbDiagComPrimitive
        public MCDDbFunctionalClasses DbFunctionalClasses
        {
            get
            {
                // Collection result built through createObject and cast to DtsDbFunctionalClasses.
                ObjectInfo_Struct dbFunctionalClassesResult = new ObjectInfo_Struct();
                IntPtr retVal = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbFunctionalClasses(Handle, out dbFunctionalClassesResult);
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                return DTS_ObjectMapper.createObject(dbFunctionalClassesResult.m_handle, dbFunctionalClassesResult.m_type) as DtsDbFunctionalClasses;
            }

        }

        // inheritance: MCDDbDiagComPrimitive
        public string Semantic
        {
            get
            {
                // makeString converts the native string struct only after the status check, so an
                // error never produces a partial string.
                String_Struct semanticResult = new String_Struct();
                IntPtr retVal = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getSemantic(Handle, out semanticResult);
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                return semanticResult.makeString();
            }

        }

        // inheritance: MCDDbDiagComPrimitive
        public MCDTransmissionMode TransmissionMode
        {
            get
            {
                // Enum result copied straight from the out slot.
                MCDTransmissionMode transmissionModeResult = new MCDTransmissionMode();
                IntPtr retVal = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getTransmissionMode(Handle, out transmissionModeResult);
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                return transmissionModeResult;
            }

        }

        // inheritance: MCDDbDiagComPrimitive
        public bool IsApiExecutable
        {
            get
            {
                // new bool() is false. The value returned is whatever the native call wrote, and
                // only after a zero status.
                bool isApiExecutableResult = new bool();
                IntPtr retVal = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_isApiExecutable(Handle, out isApiExecutableResult);
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                return isApiExecutableResult;
            }

        }

        // inheritance: MCDDbDiagComPrimitive
        public bool IsNoOperation
        {
            get
            {
                bool isNoOperationResult = new bool();
                // Flag read from the native side on every access; nothing is cached between calls.
                IntPtr retVal = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_isNoOperation(Handle, out isNoOperationResult);
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                return isNoOperationResult;
            }

        }

        // inheritance: MCDDbDiagComPrimitive
        public DtsComPrimitiveType ComPrimitiveType
        {
            get
            {
                // Unlike most members, the declared type is the Dts-specific DtsComPrimitiveType
                // enum rather than an MCD-prefixed type.
                DtsComPrimitiveType comPrimitiveTypeResult = new DtsComPrimitiveType();
                IntPtr retVal = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getComPrimitiveType(Handle, out comPrimitiveTypeResult);
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                return comPrimitiveTypeResult;
            }

        }

        // inheritance: MCDDbDiagComPrimitive
        public MCDValue ID
        {
            get
            {
                // Value object built by createObject and cast to DtsValue, the same cast DID uses.
                ObjectInfo_Struct IDResult = new ObjectInfo_Struct();
                IntPtr retVal = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getID(Handle, out IDResult);
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                return DTS_ObjectMapper.createObject(IDResult.m_handle, IDResult.m_type) as DtsValue;
            }

        }

        // inheritance: MCDDbDiagComPrimitive
        public bool SupportsPDUInformation()
        {

            // Exposed as a method rather than a property, but it follows the same
            // status-then-out-value sequence.
            bool supportsPDUInformationResult = new bool();
            IntPtr retVal = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_supportsPDUInformation(Handle, out supportsPDUInformationResult);
            if (retVal != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(retVal);
            }

            return supportsPDUInformationResult;

        }

        // inheritance: MCDDbDiagComPrimitive
        public MCDDbResponses GetDbResponsesByType(MCDResponseType type)
        {

            // The MCDResponseType argument is passed straight through. The result is a collection
            // wrapper with the same cast as DbResponses.
            ObjectInfo_Struct retVal_ = new ObjectInfo_Struct();
            IntPtr retVal = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbResponsesByType(Handle, 
                type, 
                out retVal_);
            if (retVal != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(retVal);
            }

            return DTS_ObjectMapper.createObject(retVal_.m_handle, retVal_.m_type) as DtsDbResponses;


        }

        // inheritance: MCDDbDiagComPrimitive
        public DtsDbProtocolParameters DbProtocolParameters
        {
            get
            {
                // Declared with the Dts-specific DtsDbProtocolParameters type, so callers get the
                // concrete wrapper type.
                ObjectInfo_Struct dbProtocolParametersResult = new ObjectInfo_Struct();
                IntPtr retVal = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbProtocolParameters(Handle, out dbProtocolParametersResult);
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                return DTS_ObjectMapper.createObject(dbProtocolParametersResult.m_handle, dbProtocolParametersResult.m_type) as DtsDbProtocolParameters;
            }

        }

        // inheritance: MCDDbDiagComPrimitive
        public MCDDbEcuStateTransitions GetDbEcuStateTransitionsByDbObject(MCDDbEcuStateChart chart)
        {

            // The chart is reduced to its native handle by getHandle. A chart that is not a
            // MappedObject reaches getHandle as null through the as cast.
            ObjectInfo_Struct retVal_ = new ObjectInfo_Struct();
            IntPtr retVal = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbEcuStateTransitionsByDbObject(Handle, 
                DTS_ObjectMapper.getHandle(chart as MappedObject), 
                out retVal_);
            if (retVal != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(retVal);
            }

            return DTS_ObjectMapper.createObject(retVal_.m_handle, retVal_.m_type) as DtsDbEcuStateTransitions;


        }

        // inheritance: MCDDbDiagComPrimitive
        public MCDDbEcuStateTransitions GetDbEcuStateTransitionsBySemantic(string semantic)
        {

            // Selects transitions by a semantic string instead of a chart object; the string is
            // passed unchanged.
            ObjectInfo_Struct retVal_ = new ObjectInfo_Struct();
            IntPtr retVal = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbEcuStateTransitionsBySemantic(Handle, 
                semantic, 
                out retVal_);
            if (retVal != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(retVal);
            }

            return DTS_ObjectMapper.createObject(retVal_.m_handle, retVal_.m_type) as DtsDbEcuStateTransitions;


        }

        // inheritance: MCDDbDiagComPrimitive
        public MCDDbEcuStates GetDbPreConditionStatesByDbObject(MCDDbEcuStateChart chart)
        {

            // Chart-based lookup of precondition states. The chart is converted to a handle as in
            // GetDbEcuStateTransitionsByDbObject.
            ObjectInfo_Struct retVal_ = new ObjectInfo_Struct();
            IntPtr retVal = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbPreConditionStatesByDbObject(Handle, 
                DTS_ObjectMapper.getHandle(chart as MappedObject), 
                out retVal_);
            if (retVal != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(retVal);
            }

            return DTS_ObjectMapper.createObject(retVal_.m_handle, retVal_.m_type) as DtsDbEcuStates;


        }

        // inheritance: MCDDbDiagComPrimitive
        public MCDDbEcuStates GetDbPreConditionStatesBySemantic(string semantic)
        {

            // Semantic-based counterpart of GetDbPreConditionStatesByDbObject. The result is cast
            // to DtsDbEcuStates.
            ObjectInfo_Struct retVal_ = new ObjectInfo_Struct();
            IntPtr retVal = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbPreConditionStatesBySemantic(Handle, 
                semantic, 
                out retVal_);
            if (retVal != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(retVal);
            }

            return DTS_ObjectMapper.createObject(retVal_.m_handle, retVal_.m_type) as DtsDbEcuStates;


        }

        // inheritance: MCDDbDiagComPrimitive
        public MCDValue DID
        {
            get
            {
                // Value object for the DID, cast to DtsValue like ID.
                ObjectInfo_Struct DIDResult = new ObjectInfo_Struct();
                IntPtr retVal = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDID(Handle, out DIDResult);
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                return DTS_ObjectMapper.createObject(DIDResult.m_handle, DIDResult.m_type) as DtsValue;
            }

        }

        // inheritance: MCDDbDiagComPrimitive
        public bool HasDID
        {
            get
            {
                // A separate native query from getDID. The flag is reported independently of
                // reading DID.
                bool hasDIDResult = new bool();
                IntPtr retVal = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_hasDID(Handle, out hasDIDResult);
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                return hasDIDResult;
            }

        }

        // inheritance: MCDDbDiagComPrimitive
        public string InternalShortName
        {
            get
            {
                // String result converted with makeString after the status check.
                String_Struct internalShortNameResult = new String_Struct();
                IntPtr retVal = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getInternalShortName(Handle, out internalShortNameResult);
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                return internalShortNameResult.makeString();
            }

        }

        // inheritance: MCDDbObject
        public string LongNameID
        {
            get
            {
                // The four MCDDbObject strings use DtsDbObject-level CSWrap functions, the same
                // ones DtsDbEcuBaseVariantImpl calls with its own handle.
                String_Struct longNameIDResult = new String_Struct();
                IntPtr retVal = CSWrap.CSNIDTS_DtsDbObject_getLongNameID(Handle, out longNameIDResult);
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                return longNameIDResult.makeString();
            }

        }

        // inheritance: MCDDbObject
        public string DescriptionID
        {
            get
            {
                String_Struct descriptionIDResult = new String_Struct();
                IntPtr retVal = CSWrap.CSNIDTS_DtsDbObject_getDescriptionID(Handle, out descriptionIDResult);
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                return descriptionIDResult.makeString();
            }

        }

        // inheritance: MCDDbObject
        public string UniqueObjectIdentifier
        {
            get
            {
                String_Struct uniqueObjectIdentifierResult = new String_Struct();
                IntPtr retVal = CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(Handle, out uniqueObjectIdentifierResult);
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                return uniqueObjectIdentifierResult.makeString();
            }

        }

        // inheritance: MCDDbObject
        public string DatabaseFile
        {
            get
            {
                String_Struct databaseFileResult = new String_Struct();
                IntPtr retVal = CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile(Handle, out databaseFileResult);
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                return databaseFileResult.makeString();
            }

        }

        // inheritance: MCDNamedObject
        public string Description
        {
            get
            {
                // The MCDNamedObject members use DtsNamedObject-level CSWrap functions shared with
                // the other wrappers.
                String_Struct descriptionResult = new String_Struct();
                IntPtr retVal = CSWrap.CSNIDTS_DtsNamedObject_getDescription(Handle, out descriptionResult);
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                return descriptionResult.makeString();
            }

        }

        // inheritance: MCDNamedObject
        public string ShortName
        {
            get
            {
                String_Struct shortNameResult = new String_Struct();
                IntPtr retVal = CSWrap.CSNIDTS_DtsNamedObject_getShortName(Handle, out shortNameResult);
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                return shortNameResult.makeString();
            }

        }

        // inheritance: MCDNamedObject
        public string LongName
        {
            get
            {
                String_Struct longNameResult = new String_Struct();
                IntPtr retVal = CSWrap.CSNIDTS_DtsNamedObject_getLongName(Handle, out longNameResult);
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                return longNameResult.makeString();
            }

        }

        // inheritance: MCDNamedObject
        public uint StringID
        {
            get
            {
                // Numeric result: 0 until the native call writes it, and returned only on a zero
                // status.
                uint stringIDResult = new uint();
                IntPtr retVal = CSWrap.CSNIDTS_DtsNamedObject_getStringID(Handle, out stringIDResult);
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                return stringIDResult;
            }

        }

        // inheritance: MCDObject
        public MCDObjectType ObjectType
        {
            get
            {
                // Object type reported by the native side through the DtsObject-level function
                // common to all wrappers here.
                MCDObjectType objectTypeResult = new MCDObjectType();
                IntPtr retVal = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out objectTypeResult);
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                return objectTypeResult;
            }

        }

        // inheritance: MCDObject
        public uint ObjectID
        {
            get
            {
                // Numeric identifier from the DtsObject-level function. It is read fresh on each
                // access.
                uint objectIDResult = new uint();
                IntPtr retVal = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out objectIDResult);
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                return objectIDResult;
            }

        }

        #endregion
    }
}
