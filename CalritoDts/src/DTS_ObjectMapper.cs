/*
 * Keeps a two-way map between native handles and the managed objects that wrap them, and turns
 * handles into wrappers or exceptions. registerObject and unregisterObject maintain the map.
 * getHandle and the private registered helper read it. createObject and createException ask the
 * map first and build a new object only when the handle has no fitting entry. registerCallbacks
 * hands onEvent to the runtime; onEvent wraps each incoming event, finds the primitive it concerns
 * and calls that primitive's non-public _onPrimitive method through reflection. Both dictionaries
 * are read and written only under s_lock.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Calrito.Dts
{
    /// <summary>
    /// Maps native handles to their wrappers. A wrapper registers itself under its handle when it
    /// is built and unregisters on Dispose; while it is registered, createObject hands out that
    /// same wrapper for the handle. Errors returned by the runtime become exception wrappers.
    /// </summary>
    internal static class DTS_ObjectMapper
    {
        /// <summary>
        /// One monitor guards both dictionaries and the once-only check in registerCallbacks.
        /// Because both maps sit under one lock, no reader sees one direction updated without the
        /// other.
        /// </summary>
        private static readonly object s_lock = new object();
        /// <summary>
        /// Maps a handle to its object and holds at most one object per handle. Registering a
        /// second object under the same handle replaces the first.
        /// </summary>
        private static readonly Dictionary<IntPtr, object> s_objects = new Dictionary<IntPtr, object>();
        /// <summary>
        /// Maps an object back to its handle, the reverse of s_objects. ReferenceEqualityComparer
        /// makes lookups go by object identity. Two distinct wrappers that compare equal through an
        /// overridden Equals still get separate entries, and getHandle finds only the exact
        /// instance that was registered.
        /// </summary>
        private static readonly Dictionary<object, IntPtr> s_handles = new Dictionary<object, IntPtr>(ReferenceEqualityComparer.Instance);

        /// <summary>
        /// Adds or replaces the pairing of handle and obj in both directions. obj becomes a key of
        /// s_handles, so a null obj makes the indexer throw ArgumentNullException.
        /// </summary>
        internal static void registerObject(IntPtr handle, object obj)
        {
            lock (s_lock)
            {
                // If the handle already maps to an object, that object's reverse entry is dropped
                // first; without this, getHandle would still report the handle for the replaced
                // object. Example: handle H held wrapper A and wrapper B now registers under H, so
                // A leaves s_handles, and s_objects[H] and s_handles[B] both name the pair H and
                // B.
                if (s_objects.TryGetValue(handle, out object old))
                {
                    s_handles.Remove(old);
                }
                s_objects[handle] = obj;
                // The reverse entry is written last, so afterwards getHandle(obj) returns this
                // handle even if obj was registered under a different handle before.
                s_handles[obj] = handle;
            }
        }

        /// <summary>
        /// Removes the handle's entry from both maps, using the object found under the handle to
        /// find the reverse entry. A handle that was never registered, or was already removed,
        /// leaves both maps unchanged.
        /// </summary>
        internal static void unregisterObject(IntPtr handle)
        {
            lock (s_lock)
            {
                // Remove with an out value deletes and returns the stored object in one step, so
                // the reverse entry removed is exactly the one paired with this handle.
                if (s_objects.Remove(handle, out object old))
                {
                    s_handles.Remove(old);
                }
            }
        }

        /// <summary>The handle the wrapper was registered under; zero for null or an unknown object.</summary>
        internal static IntPtr getHandle(MappedObject obj)
        {
            lock (s_lock)
            {
                // The null check comes first because a null key would make TryGetValue throw.
                // IntPtr.Zero comes back both for null and for a wrapper that was never registered
                // or has been unregistered, so the result alone cannot tell these cases apart.
                return obj != null && s_handles.TryGetValue(obj, out IntPtr handle) ? handle : IntPtr.Zero;
            }
        }

        /// <summary>
        /// Returns whatever object sits under the handle, or null. The result may be of any type,
        /// so callers test it with a type pattern such as is MappedObject or is MCDException.
        /// </summary>
        private static object registered(IntPtr handle)
        {
            lock (s_lock)
            {
                return s_objects.TryGetValue(handle, out object obj) ? obj : null;
            }
        }

        /// <summary>
        /// The wrapper registered for the handle, else a new wrapper for the object type; null for
        /// a zero handle or a type that has no wrapper.
        /// </summary>
        internal static MappedObject createObject(IntPtr handle, MCDObjectType type)
        {
            // A zero handle is neither looked up nor wrapped; the caller gets null, just as for a
            // type code with no case below.
            if (handle == IntPtr.Zero)
            {
                return null;
            }
            // The lookup and the construction below are separate steps, and nothing in this method
            // adds a newly built wrapper to the map. A registered object that is not a
            // MappedObject fails the pattern and falls through to the switch, which builds a fresh
            // wrapper for the type.
            if (registered(handle) is MappedObject known)
            {
                return known;
            }
            // Each case passes the same handle to one concrete wrapper constructor, chosen only by
            // the type code the caller supplies. The code is not checked against the native object
            // here, so a wrong code yields a wrapper of the wrong class. Example: eMCDDBSERVICE
            // gives DtsDbServiceImpl(handle), while eMCDSERVICE gives DtsServiceImpl(handle).
            switch (type)
            {
                case MCDObjectType.eMCDACCESSKEY: return new DtsAccessKeyImpl(handle);
                case MCDObjectType.eMCDACCESSKEYS: return new DtsAccessKeysImpl(handle);
                case MCDObjectType.eMCDAUDIENCE: return new DtsAudienceImpl(handle);
                case MCDObjectType.eMCDCANFILTERENTRIES: return new DtsCanFilterEntriesImpl(handle);
                case MCDObjectType.eMCDCANFILTERENTRY: return new DtsCanFilterEntryImpl(handle);
                case MCDObjectType.eMCDCANFILTER: return new DtsCanFilterImpl(handle);
                case MCDObjectType.eMCDCANFILTERS: return new DtsCanFiltersImpl(handle);
                case MCDObjectType.eMCDCOLLECTION: return new DtsCollectionImpl(handle);
                // Event objects are built through this same switch. onEvent casts whatever this
                // returns to DtsComPrimitiveEvent and disposes anything else.
                case MCDObjectType.eMCDCOMPRIMITIVEEVENT: return new DtsComPrimitiveEventImpl(handle);
                case MCDObjectType.eMCDCONFIGURATIONIDITEM: return new DtsConfigurationIdItemImpl(handle);
                case MCDObjectType.eMCDCONFIGURATIONRECORD: return new DtsConfigurationRecordImpl(handle);
                case MCDObjectType.eMCDCONFIGURATIONRECORDS: return new DtsConfigurationRecordsImpl(handle);
                case MCDObjectType.eMCDCONSTRAINT: return new DtsConstraintImpl(handle);
                case MCDObjectType.eMCDDATAIDITEM: return new DtsDataIdItemImpl(handle);
                case MCDObjectType.eMCDDATATYPECOLLECTION: return new DtsDatatypeCollectionImpl(handle);
                case MCDObjectType.eMCDDBACCESSLEVEL: return new DtsDbAccessLevelImpl(handle);
                case MCDObjectType.eMCDDBADDITIONALAUDIENCE: return new DtsDbAdditionalAudienceImpl(handle);
                case MCDObjectType.eMCDDBADDITIONALAUDIENCES: return new DtsDbAdditionalAudiencesImpl(handle);
                case MCDObjectType.eMCDDBCODEINFORMATION: return new DtsDbCodeInformationImpl(handle);
                case MCDObjectType.eMCDDBCODEINFORMATIONS: return new DtsDbCodeInformationsImpl(handle);
                case MCDObjectType.eMCDDBCODINGDATA: return new DtsDbCodingDataImpl(handle);
                case MCDObjectType.eMCDDBCOMPONENTCONNECTOR: return new DtsDbComponentConnectorImpl(handle);
                case MCDObjectType.eMCDDBCOMPONENTCONNECTORS: return new DtsDbComponentConnectorsImpl(handle);
                case MCDObjectType.eMCDDBCOMPUMETHOD: return new DtsDbCompuMethodImpl(handle);
                case MCDObjectType.eMCDDBCOMPUSCALE: return new DtsDbCompuScaleImpl(handle);
                case MCDObjectType.eMCDDBCOMPUSCALES: return new DtsDbCompuScalesImpl(handle);
                case MCDObjectType.eMCDDBCOMPUTATION: return new DtsDbComputationImpl(handle);
                case MCDObjectType.eMCDDBCONFIGURATIONDATA: return new DtsDbConfigurationDataImpl(handle);
                case MCDObjectType.eMCDDBCONFIGURATIONDATAS: return new DtsDbConfigurationDatasImpl(handle);
                case MCDObjectType.eMCDDBCONFIGURATIONIDITEM: return new DtsDbConfigurationIdItemImpl(handle);
                case MCDObjectType.eMCDDBCONFIGURATIONRECORD: return new DtsDbConfigurationRecordImpl(handle);
                case MCDObjectType.eMCDDBCONFIGURATIONRECORDS: return new DtsDbConfigurationRecordsImpl(handle);
                case MCDObjectType.eMCDDBCONTROLPRIMITIVES: return new DtsDbControlPrimitivesImpl(handle);
                case MCDObjectType.eMCDDBDATAIDITEM: return new DtsDbDataIdItemImpl(handle);
                case MCDObjectType.eMCDDBDATAOBJECTPROP: return new DtsDbDataObjectPropImpl(handle);
                case MCDObjectType.eMCDDBDATAPRIMITIVES: return new DtsDbDataPrimitivesImpl(handle);
                case MCDObjectType.eMCDDBDATARECORD: return new DtsDbDataRecordImpl(handle);
                case MCDObjectType.eMCDDBDATARECORDS: return new DtsDbDataRecordsImpl(handle);
                case MCDObjectType.eMCDDBDELAY: return new DtsDbDelayImpl(handle);
                case MCDObjectType.eMCDDBDIAGCOMPRIMITIVES: return new DtsDbDiagComPrimitivesImpl(handle);
                case MCDObjectType.eMCDDBDIAGOBJECTCONNECTOR: return new DtsDbDiagObjectConnectorImpl(handle);
                case MCDObjectType.eMCDDBDIAGSERVICES: return new DtsDbDiagServicesImpl(handle);
                case MCDObjectType.eMCDDBDIAGTROUBLECODECONNECTOR: return new DtsDbDiagTroubleCodeConnectorImpl(handle);
                case MCDObjectType.eMCDDBDIAGTROUBLECODECONNECTORS: return new DtsDbDiagTroubleCodeConnectorsImpl(handle);
                case MCDObjectType.eMCDDBDIAGTROUBLECODE: return new DtsDbDiagTroubleCodeImpl(handle);
                case MCDObjectType.eMCDDBDIAGTROUBLECODES: return new DtsDbDiagTroubleCodesImpl(handle);
                case MCDObjectType.eMCDDBDIAGVARIABLE: return new DtsDbDiagVariableImpl(handle);
                case MCDObjectType.eMCDDBDIAGVARIABLES: return new DtsDbDiagVariablesImpl(handle);
                case MCDObjectType.eMCDDBDYNIDCLEARCOMPRIMITIVE: return new DtsDbDynIdClearComPrimitiveImpl(handle);
                case MCDObjectType.eMCDDBDYNIDDEFINECOMPRIMITIVE: return new DtsDbDynIdDefineComPrimitiveImpl(handle);
                case MCDObjectType.eMCDDBDYNIDREADCOMPRIMITIVE: return new DtsDbDynIdReadComPrimitiveImpl(handle);
                case MCDObjectType.eMCDDBECUBASEVARIANT: return new DtsDbEcuBaseVariantImpl(handle);
                case MCDObjectType.eMCDDBECUBASEVARIANTS: return new DtsDbEcuBaseVariantsImpl(handle);
                case MCDObjectType.eMCDDBECUMEM: return new DtsDbEcuMemImpl(handle);
                case MCDObjectType.eMCDDBECUMEMS: return new DtsDbEcuMemsImpl(handle);
                case MCDObjectType.eMCDDBECUSTATECHART: return new DtsDbEcuStateChartImpl(handle);
                case MCDObjectType.eMCDDBECUSTATECHARTS: return new DtsDbEcuStateChartsImpl(handle);
                case MCDObjectType.eMCDDBECUSTATE: return new DtsDbEcuStateImpl(handle);
                case MCDObjectType.eMCDDBECUSTATETRANSITIONACTION: return new DtsDbEcuStateTransitionActionImpl(handle);
                case MCDObjectType.eMCDDBECUSTATETRANSITIONACTIONS: return new DtsDbEcuStateTransitionActionsImpl(handle);
                case MCDObjectType.eMCDDBECUSTATETRANSITION: return new DtsDbEcuStateTransitionImpl(handle);
                case MCDObjectType.eMCDDBECUSTATETRANSITIONS: return new DtsDbEcuStateTransitionsImpl(handle);
                case MCDObjectType.eMCDDBECUSTATES: return new DtsDbEcuStatesImpl(handle);
                case MCDObjectType.eMCDDBECUVARIANT: return new DtsDbEcuVariantImpl(handle);
                case MCDObjectType.eMCDDBECUVARIANTS: return new DtsDbEcuVariantsImpl(handle);
                case MCDObjectType.eMCDDBENVDATACONNECTOR: return new DtsDbEnvDataConnectorImpl(handle);
                case MCDObjectType.eMCDDBENVDATACONNECTORS: return new DtsDbEnvDataConnectorsImpl(handle);
                case MCDObjectType.eMCDDBENVDATADESC: return new DtsDbEnvDataDescImpl(handle);
                case MCDObjectType.eMCDDBENVDATADESCS: return new DtsDbEnvDataDescsImpl(handle);
                case MCDObjectType.eMCDDBEXTERNALACCESSMETHOD: return new DtsDbExternalAccessMethodImpl(handle);
                case MCDObjectType.eMCDDBFAULTMEMORIES: return new DtsDbFaultMemoriesImpl(handle);
                case MCDObjectType.eMCDDBFAULTMEMORY: return new DtsDbFaultMemoryImpl(handle);
                case MCDObjectType.eMCDDBFLASHCHECKSUM: return new DtsDbFlashChecksumImpl(handle);
                case MCDObjectType.eMCDDBFLASHCHECKSUMS: return new DtsDbFlashChecksumsImpl(handle);
                case MCDObjectType.eMCDDBFLASHCONTAINER: return new DtsDbFlashContainerImpl(handle);
                case MCDObjectType.eMCDDBFLASHCONTAINERS: return new DtsDbFlashContainersImpl(handle);
                case MCDObjectType.eMCDDBFLASHDATABLOCK: return new DtsDbFlashDataBlockImpl(handle);
                case MCDObjectType.eMCDDBFLASHDATABLOCKS: return new DtsDbFlashDataBlocksImpl(handle);
                case MCDObjectType.eMCDDBFLASHFILTER: return new DtsDbFlashFilterImpl(handle);
                case MCDObjectType.eMCDDBFLASHFILTERS: return new DtsDbFlashFiltersImpl(handle);
                case MCDObjectType.eMCDDBFLASHIDENT: return new DtsDbFlashIdentImpl(handle);
                case MCDObjectType.eMCDDBFLASHIDENTS: return new DtsDbFlashIdentsImpl(handle);
                case MCDObjectType.eMCDDBFLASHJOB: return new DtsDbFlashJobImpl(handle);
                case MCDObjectType.eMCDDBFLASHSECURITIES: return new DtsDbFlashSecuritiesImpl(handle);
                case MCDObjectType.eMCDDBFLASHSECURITY: return new DtsDbFlashSecurityImpl(handle);
                case MCDObjectType.eMCDDBFLASHSEGMENT: return new DtsDbFlashSegmentImpl(handle);
                case MCDObjectType.eMCDDBFLASHSEGMENTS: return new DtsDbFlashSegmentsImpl(handle);
                case MCDObjectType.eMCDDBFLASHSESSIONCLASS: return new DtsDbFlashSessionClassImpl(handle);
                case MCDObjectType.eMCDDBFLASHSESSIONCLASSES: return new DtsDbFlashSessionClassesImpl(handle);
                case MCDObjectType.eMCDDBFLASHSESSION: return new DtsDbFlashSessionImpl(handle);
                case MCDObjectType.eMCDDBFLASHSESSIONS: return new DtsDbFlashSessionsImpl(handle);
                case MCDObjectType.eMCDDBFUNCTIONDIAGCOMCONNECTOR: return new DtsDbFunctionDiagComConnectorImpl(handle);
                case MCDObjectType.eMCDDBFUNCTIONDIAGCOMCONNECTORS: return new DtsDbFunctionDiagComConnectorsImpl(handle);
                case MCDObjectType.eMCDDBFUNCTIONDICTIONARY: return new DtsDbFunctionDictionaryImpl(handle);
                case MCDObjectType.eMCDDBFUNCTIONINPARAMETER: return new DtsDbFunctionInParameterImpl(handle);
                case MCDObjectType.eMCDDBFUNCTIONINPARAMETERS: return new DtsDbFunctionInParametersImpl(handle);
                case MCDObjectType.eMCDDBFUNCTIONNODEGROUP: return new DtsDbFunctionNodeGroupImpl(handle);
                case MCDObjectType.eMCDDBFUNCTIONNODEGROUPS: return new DtsDbFunctionNodeGroupsImpl(handle);
                case MCDObjectType.eMCDDBFUNCTIONNODE: return new DtsDbFunctionNodeImpl(handle);
                case MCDObjectType.eMCDDBFUNCTIONNODES: return new DtsDbFunctionNodesImpl(handle);
                case MCDObjectType.eMCDDBFUNCTIONOUTPARAMETER: return new DtsDbFunctionOutParameterImpl(handle);
                case MCDObjectType.eMCDDBFUNCTIONOUTPARAMETERS: return new DtsDbFunctionOutParametersImpl(handle);
                case MCDObjectType.eMCDDBFUNCTIONALCLASS: return new DtsDbFunctionalClassImpl(handle);
                case MCDObjectType.eMCDDBFUNCTIONALCLASSES: return new DtsDbFunctionalClassesImpl(handle);
                case MCDObjectType.eMCDDBFUNCTIONALGROUP: return new DtsDbFunctionalGroupImpl(handle);
                case MCDObjectType.eMCDDBFUNCTIONALGROUPS: return new DtsDbFunctionalGroupsImpl(handle);
                case MCDObjectType.eMCDDBGOTOOFFLINE: return new DtsDbGotoOfflineImpl(handle);
                case MCDObjectType.eMCDDBGOTOONLINE: return new DtsDbGotoOnlineImpl(handle);
                case MCDObjectType.eMCDDBHEXSERVICE: return new DtsDbHexServiceImpl(handle);
                case MCDObjectType.eMCDDBIDENTDESCRIPTION: return new DtsDbIdentDescriptionImpl(handle);
                case MCDObjectType.eMCDDBINTERFACECABLE: return new DtsDbInterfaceCableImpl(handle);
                case MCDObjectType.eMCDDBINTERFACECABLES: return new DtsDbInterfaceCablesImpl(handle);
                case MCDObjectType.eMCDDBINTERFACECONNECTORPIN: return new DtsDbInterfaceConnectorPinImpl(handle);
                case MCDObjectType.eMCDDBINTERFACECONNECTORPINS: return new DtsDbInterfaceConnectorPinsImpl(handle);
                case MCDObjectType.eMCDDBITEMVALUE: return new DtsDbItemValueImpl(handle);
                case MCDObjectType.eMCDDBITEMVALUES: return new DtsDbItemValuesImpl(handle);
                case MCDObjectType.eMCDDBJOBS: return new DtsDbJobsImpl(handle);
                case MCDObjectType.eMCDDBLOCATION: return new DtsDbLocationImpl(handle);
                case MCDObjectType.eMCDDBLOCATIONS: return new DtsDbLocationsImpl(handle);
                case MCDObjectType.eMCDDBLOGICALLINK: return new DtsDbLogicalLinkImpl(handle);
                case MCDObjectType.eMCDDBLOGICALLINKS: return new DtsDbLogicalLinksImpl(handle);
                case MCDObjectType.eMCDDBMATCHINGPARAMETER: return new DtsDbMatchingParameterImpl(handle);
                case MCDObjectType.eMCDDBMATCHINGPARAMETERS: return new DtsDbMatchingParametersImpl(handle);
                case MCDObjectType.eMCDDBMATCHINGPATTERN: return new DtsDbMatchingPatternImpl(handle);
                case MCDObjectType.eMCDDBMATCHINGPATTERNS: return new DtsDbMatchingPatternsImpl(handle);
                case MCDObjectType.eMCDDBMULTIPLEECUJOB: return new DtsDbMultipleEcuJobImpl(handle);
                case MCDObjectType.eMCDDBODXFILE: return new DtsDbODXFileImpl(handle);
                case MCDObjectType.eMCDDBODXFILES: return new DtsDbODXFilesImpl(handle);
                case MCDObjectType.eMCDDBOPTIONITEM: return new DtsDbOptionItemImpl(handle);
                case MCDObjectType.eMCDDBOPTIONITEMS: return new DtsDbOptionItemsImpl(handle);
                case MCDObjectType.eMCDDBPARAMETER: return new DtsDbParameterImpl(handle);
                case MCDObjectType.eMCDDBPARAMETERS: return new DtsDbParametersImpl(handle);
                case MCDObjectType.eMCDDBPHYSICALDIMENSION: return new DtsDbPhysicalDimensionImpl(handle);
                case MCDObjectType.eMCDDBPHYSICALMEMORIES: return new DtsDbPhysicalMemoriesImpl(handle);
                case MCDObjectType.eMCDDBPHYSICALMEMORY: return new DtsDbPhysicalMemoryImpl(handle);
                case MCDObjectType.eMCDDBPHYSICALSEGMENT: return new DtsDbPhysicalSegmentImpl(handle);
                case MCDObjectType.eMCDDBPHYSICALSEGMENTS: return new DtsDbPhysicalSegmentsImpl(handle);
                case MCDObjectType.eMCDDBPHYSICALVEHICLELINK: return new DtsDbPhysicalVehicleLinkImpl(handle);
                case MCDObjectType.eMCDDBPHYSICALVEHICLELINKORINTERFACE: return new DtsDbPhysicalVehicleLinkOrInterfaceImpl(handle);
                case MCDObjectType.eMCDDBPHYSICALVEHICLELINKORINTERFACES: return new DtsDbPhysicalVehicleLinkOrInterfacesImpl(handle);
                case MCDObjectType.eMCDDBPRECONDITIONDEFINITION: return new DtsDbPreconditionDefinitionImpl(handle);
                case MCDObjectType.eMCDDBPRECONDITIONDEFINITIONS: return new DtsDbPreconditionDefinitionsImpl(handle);
                case MCDObjectType.eMCDDBPROJECTDESCRIPTION: return new DtsDbProjectDescriptionImpl(handle);
                case MCDObjectType.eMCDDBPROJECTDESCRIPTIONS: return new DtsDbProjectDescriptionsImpl(handle);
                case MCDObjectType.eMCDDBPROJECT: return new DtsDbProjectImpl(handle);
                case MCDObjectType.eMCDDBPROTOCOLPARAMETER: return new DtsDbProtocolParameterImpl(handle);
                case MCDObjectType.eMCDDBPROTOCOLPARAMETERSET: return new DtsDbProtocolParameterSetImpl(handle);
                case MCDObjectType.eMCDDBPROTOCOLPARAMETERS: return new DtsDbProtocolParametersImpl(handle);
                case MCDObjectType.eMCDDBRAWSERVICE: return new DtsDbRawServiceImpl(handle);
                case MCDObjectType.eMCDDBREQUEST: return new DtsDbRequestImpl(handle);
                case MCDObjectType.eMCDDBREQUESTPARAMETER: return new DtsDbRequestParameterImpl(handle);
                case MCDObjectType.eMCDDBREQUESTPARAMETERS: return new DtsDbRequestParametersImpl(handle);
                case MCDObjectType.eMCDDBRESPONSE: return new DtsDbResponseImpl(handle);
                case MCDObjectType.eMCDDBRESPONSEPARAMETER: return new DtsDbResponseParameterImpl(handle);
                case MCDObjectType.eMCDDBRESPONSEPARAMETERS: return new DtsDbResponseParametersImpl(handle);
                case MCDObjectType.eMCDDBRESPONSES: return new DtsDbResponsesImpl(handle);
                case MCDObjectType.eMCDDBSERVICE: return new DtsDbServiceImpl(handle);
                case MCDObjectType.eMCDDBSERVICES: return new DtsDbServicesImpl(handle);
                case MCDObjectType.eMCDDBSINGLEECUJOB: return new DtsDbSingleEcuJobImpl(handle);
                case MCDObjectType.eMCDDBSPECIALDATAGROUPCAPTION: return new DtsDbSpecialDataGroupCaptionImpl(handle);
                case MCDObjectType.eMCDDBSPECIALDATAGROUP: return new DtsDbSpecialDataGroupImpl(handle);
                case MCDObjectType.eMCDDBSPECIALDATAGROUPS: return new DtsDbSpecialDataGroupsImpl(handle);
                case MCDObjectType.eMCDDBSTARTCOMMUNICATION: return new DtsDbStartCommunicationImpl(handle);
                case MCDObjectType.eMCDDBSTOPCOMMUNICATION: return new DtsDbStopCommunicationImpl(handle);
                case MCDObjectType.eMCDDBSUBCOMPONENT: return new DtsDbSubComponentImpl(handle);
                case MCDObjectType.eMCDDBSUBCOMPONENTPARAMCONNECTOR: return new DtsDbSubComponentParamConnectorImpl(handle);
                case MCDObjectType.eMCDDBSUBCOMPONENTPARAMCONNECTORS: return new DtsDbSubComponentParamConnectorsImpl(handle);
                case MCDObjectType.eMCDDBSUBCOMPONENTS: return new DtsDbSubComponentsImpl(handle);
                case MCDObjectType.eMCDDBSYSTEMCOMPRIMITIVE: return new DtsDbSystemComPrimitiveImpl(handle);
                case MCDObjectType.eMCDDBSYSTEMCOMPRIMITIVES: return new DtsDbSystemComPrimitivesImpl(handle);
                case MCDObjectType.eMCDDBSYSTEMITEM: return new DtsDbSystemItemImpl(handle);
                case MCDObjectType.eMCDDBSYSTEMITEMS: return new DtsDbSystemItemsImpl(handle);
                case MCDObjectType.eMCDDBTABLE: return new DtsDbTableImpl(handle);
                case MCDObjectType.eMCDDBTABLEPARAMETER: return new DtsDbTableParameterImpl(handle);
                case MCDObjectType.eMCDDBTABLEPARAMETERS: return new DtsDbTableParametersImpl(handle);
                case MCDObjectType.eMCDDBTABLEROWCONNECTOR: return new DtsDbTableRowConnectorImpl(handle);
                case MCDObjectType.eMCDDBTABLEROWCONNECTORS: return new DtsDbTableRowConnectorsImpl(handle);
                case MCDObjectType.eMCDDBTABLES: return new DtsDbTablesImpl(handle);
                case MCDObjectType.eMCDDBUNITGROUP: return new DtsDbUnitGroupImpl(handle);
                case MCDObjectType.eMCDDBUNITGROUPS: return new DtsDbUnitGroupsImpl(handle);
                case MCDObjectType.eMCDDBUNIT: return new DtsDbUnitImpl(handle);
                case MCDObjectType.eMCDDBUNITS: return new DtsDbUnitsImpl(handle);
                case MCDObjectType.eMCDDBVARIANTCODINGDOMAIN: return new DtsDbVariantCodingDomainImpl(handle);
                case MCDObjectType.eMCDDBVARIANTCODINGDOMAINS: return new DtsDbVariantCodingDomainsImpl(handle);
                case MCDObjectType.eMCDDBVARIANTCODINGFRAGMENT: return new DtsDbVariantCodingFragmentImpl(handle);
                case MCDObjectType.eMCDDBVARIANTCODINGFRAGMENTS: return new DtsDbVariantCodingFragmentsImpl(handle);
                case MCDObjectType.eMCDDBVARIANTCODINGSTRINGS: return new DtsDbVariantCodingStringsImpl(handle);
                case MCDObjectType.eMCDDBVARIANTIDENTIFICATIONANDSELECTION: return new DtsDbVariantIdentificationAndSelectionImpl(handle);
                case MCDObjectType.eMCDDBVARIANTIDENTIFICATION: return new DtsDbVariantIdentificationImpl(handle);
                case MCDObjectType.eMCDDBVEHICLECONNECTOR: return new DtsDbVehicleConnectorImpl(handle);
                case MCDObjectType.eMCDDBVEHICLECONNECTORPIN: return new DtsDbVehicleConnectorPinImpl(handle);
                case MCDObjectType.eMCDDBVEHICLECONNECTORPINS: return new DtsDbVehicleConnectorPinsImpl(handle);
                case MCDObjectType.eMCDDBVEHICLECONNECTORS: return new DtsDbVehicleConnectorsImpl(handle);
                case MCDObjectType.eMCDDBVEHICLEINFORMATION: return new DtsDbVehicleInformationImpl(handle);
                case MCDObjectType.eMCDDBVEHICLEINFORMATIONS: return new DtsDbVehicleInformationsImpl(handle);
                case MCDObjectType.eMCDDELAY: return new DtsDelayImpl(handle);
                case MCDObjectType.eMCDDIAGCOMPRIMITIVES: return new DtsDiagComPrimitivesImpl(handle);
                case MCDObjectType.eMCDDYNIDCLEARCOMPRIMITIVE: return new DtsDynIdClearComPrimitiveImpl(handle);
                case MCDObjectType.eMCDDYNIDREADCOMPRIMITIVE: return new DtsDynIdReadComPrimitiveImpl(handle);
                case MCDObjectType.eMCDDYNIDDEFINECOMPRIMITIVE: return new DtsDynIdDefineComPrimitiveImpl(handle);
                // eMCDERROR maps to DtsErrorImpl, an ordinary wrapper; it is not turned into an
                // MCDException here.
                case MCDObjectType.eMCDERROR: return new DtsErrorImpl(handle);
                case MCDObjectType.eMCDERRORS: return new DtsErrorsImpl(handle);
                case MCDObjectType.eMCDFILELOCATION: return new DtsFileLocationImpl(handle);
                case MCDObjectType.eMCDFILELOCATIONS: return new DtsFileLocationsImpl(handle);
                case MCDObjectType.eMCDFLASHJOB: return new DtsFlashJobImpl(handle);
                case MCDObjectType.eMCDGLOBALPROTOCOLPARAMETER: return new DtsGlobalProtocolParameterImpl(handle);
                case MCDObjectType.eMCDGLOBALPROTOCOLPARAMETERSET: return new DtsGlobalProtocolParameterSetImpl(handle);
                case MCDObjectType.eMCDGLOBALPROTOCOLPARAMETERSETS: return new DtsGlobalProtocolParameterSetsImpl(handle);
                case MCDObjectType.eMCDGLOBALPROTOCOLPARAMETERS: return new DtsGlobalProtocolParametersImpl(handle);
                case MCDObjectType.eMCDGOTOOFFLINE: return new DtsGotoOfflineImpl(handle);
                case MCDObjectType.eMCDGOTOONLINE: return new DtsGotoOnlineImpl(handle);
                case MCDObjectType.eMCDHEXSERVICE: return new DtsHexServiceImpl(handle);
                case MCDObjectType.eMCDINTERFACE: return new DtsInterfaceImpl(handle);
                case MCDObjectType.eMCDINTERFACEINFORMATION: return new DtsInterfaceInformationImpl(handle);
                case MCDObjectType.eMCDINTERFACEINFORMATIONS: return new DtsInterfaceInformationsImpl(handle);
                case MCDObjectType.eMCDINTERFACELINKINFORMATION: return new DtsInterfaceLinkInformationImpl(handle);
                case MCDObjectType.eMCDINTERFACELINKINFORMATIONS: return new DtsInterfaceLinkInformationsImpl(handle);
                case MCDObjectType.eMCDINTERFACERESOURCE: return new DtsInterfaceResourceImpl(handle);
                case MCDObjectType.eMCDINTERFACERESOURCES: return new DtsInterfaceResourcesImpl(handle);
                case MCDObjectType.eMCDINTERFACES: return new DtsInterfacesImpl(handle);
                case MCDObjectType.eMCDINTERVAL: return new DtsIntervalImpl(handle);
                case MCDObjectType.eMCDINTERVALS: return new DtsIntervalsImpl(handle);
                case MCDObjectType.eMCDLICENSEINFO: return new DtsLicenseInfoImpl(handle);
                case MCDObjectType.eMCDLICENSEINFOS: return new DtsLicenseInfosImpl(handle);
                case MCDObjectType.eMCDLINKMAPPING: return new DtsLinkMappingImpl(handle);
                case MCDObjectType.eMCDLINKMAPPINGS: return new DtsLinkMappingsImpl(handle);
                case MCDObjectType.eMCDLOGICALLINKCONFIG: return new DtsLogicalLinkConfigImpl(handle);
                case MCDObjectType.eMCDLOGICALLINKCONFIGS: return new DtsLogicalLinkConfigsImpl(handle);
                case MCDObjectType.eMCDLOGICALLINKEVENT: return new DtsLogicalLinkEventImpl(handle);
                case MCDObjectType.eMCDLOGICALLINKFILTERCONFIG: return new DtsLogicalLinkFilterConfigImpl(handle);
                case MCDObjectType.eMCDLOGICALLINKFILTERCONFIGS: return new DtsLogicalLinkFilterConfigsImpl(handle);
                case MCDObjectType.eMCDLOGICALLINK: return new DtsLogicalLinkImpl(handle);
                case MCDObjectType.eMCDMESSAGEFILTER: return new DtsMessageFilterImpl(handle);
                case MCDObjectType.eMCDMESSAGEFILTERVALUES: return new DtsMessageFilterValuesImpl(handle);
                case MCDObjectType.eMCDMESSAGEFILTERS: return new DtsMessageFiltersImpl(handle);
                case MCDObjectType.eMCDMONITORINGLINK: return new DtsMonitoringLinkImpl(handle);
                case MCDObjectType.eMCDMULTIPLEECUJOB: return new DtsMultipleEcuJobImpl(handle);
                case MCDObjectType.eMCDOPTIONITEM: return new DtsOptionItemImpl(handle);
                case MCDObjectType.eMCDOPTIONITEMS: return new DtsOptionItemsImpl(handle);
                case MCDObjectType.eMCDPARAMETERMETAINFO: return new DtsParameterMetaInfoImpl(handle);
                case MCDObjectType.eMCDPDUAPIINFORMATION: return new DtsPduApiInformationImpl(handle);
                case MCDObjectType.eMCDPDUAPIINFORMATIONS: return new DtsPduApiInformationsImpl(handle);
                case MCDObjectType.eMCDPHYSICALINTERFACELINK: return new DtsPhysicalInterfaceLinkImpl(handle);
                case MCDObjectType.eMCDPHYSICALINTERFACELINKS: return new DtsPhysicalInterfaceLinksImpl(handle);
                case MCDObjectType.eMCDPROJECTCONFIG: return new DtsProjectConfigImpl(handle);
                case MCDObjectType.eMCDPROJECTCONFIGS: return new DtsProjectConfigsImpl(handle);
                case MCDObjectType.eMCDPROJECT: return new DtsProjectImpl(handle);
                case MCDObjectType.eMCDPROTOCOLPARAMETER: return new DtsProtocolParameterImpl(handle);
                case MCDObjectType.eMCDPROTOCOLPARAMETERSET: return new DtsProtocolParameterSetImpl(handle);
                case MCDObjectType.eMCDRAWSERVICE: return new DtsRawServiceImpl(handle);
                case MCDObjectType.eMCDREADDIAGCOMPRIMITIVES: return new DtsReadDiagComPrimitivesImpl(handle);
                case MCDObjectType.eMCDREQUEST: return new DtsRequestImpl(handle);
                case MCDObjectType.eMCDREQUESTPARAMETER: return new DtsRequestParameterImpl(handle);
                case MCDObjectType.eMCDREQUESTPARAMETERS: return new DtsRequestParametersImpl(handle);
                case MCDObjectType.eMCDRESPONSE: return new DtsResponseImpl(handle);
                case MCDObjectType.eMCDRESPONSEPARAMETER: return new DtsResponseParameterImpl(handle);
                case MCDObjectType.eMCDRESPONSEPARAMETERS: return new DtsResponseParametersImpl(handle);
                case MCDObjectType.eMCDRESPONSES: return new DtsResponsesImpl(handle);
                case MCDObjectType.eMCDRESULT: return new DtsResultImpl(handle);
                case MCDObjectType.eMCDRESULTSTATE: return new DtsResultStateImpl(handle);
                case MCDObjectType.eMCDRESULTS: return new DtsResultsImpl(handle);
                case MCDObjectType.eMCDSCALECONSTRAINT: return new DtsScaleConstraintImpl(handle);
                case MCDObjectType.eMCDSCALECONSTRAINTS: return new DtsScaleConstraintsImpl(handle);
                case MCDObjectType.eMCDSERVICE: return new DtsServiceImpl(handle);
                case MCDObjectType.eMCDSINGLEECUJOB: return new DtsSingleEcuJobImpl(handle);
                case MCDObjectType.eMCDSTARTCOMMUNICATION: return new DtsStartCommunicationImpl(handle);
                case MCDObjectType.eMCDSTOPCOMMUNICATION: return new DtsStopCommunicationImpl(handle);
                case MCDObjectType.eMCDSYSTEMCOMPRIMITIVE: return new DtsSystemComPrimitiveImpl(handle);
                case MCDObjectType.eMCDSYSTEM: return new DtsSystemImpl(handle);
                case MCDObjectType.eMCDSYSTEMITEM: return new DtsSystemItemImpl(handle);
                case MCDObjectType.eMCDSYSTEMITEMS: return new DtsSystemItemsImpl(handle);
                case MCDObjectType.eMCDSYSTEMPROPERTIES: return new DtsSystemPropertiesImpl(handle);
                case MCDObjectType.eMCDSYSTEMPROPERTY: return new DtsSystemPropertyImpl(handle);
                case MCDObjectType.eMCDTEXTTABLEELEMENT: return new DtsTextTableElementImpl(handle);
                case MCDObjectType.eMCDTEXTTABLEELEMENTS: return new DtsTextTableElementsImpl(handle);
                case MCDObjectType.eMCDVALUE: return new DtsValueImpl(handle);
                case MCDObjectType.eMCDVALUES: return new DtsValuesImpl(handle);
                case MCDObjectType.eMCDVARIANTIDENTIFICATIONANDSELECTION: return new DtsVariantIdentificationAndSelectionImpl(handle);
                case MCDObjectType.eMCDVARIANTIDENTIFICATION: return new DtsVariantIdentificationImpl(handle);
                case MCDObjectType.eMCDVEHICLEINFORMATIONCONFIG: return new DtsVehicleInformationConfigImpl(handle);
                case MCDObjectType.eMCDVEHICLEINFORMATIONCONFIGS: return new DtsVehicleInformationConfigsImpl(handle);
                case MCDObjectType.eMCDVERSION: return new DtsVersionImpl(handle);
                // Any type code without a case, including every exception type code, returns null
                // rather than throwing. Callers must handle null for both a zero handle and an
                // unsupported type; exception codes are handled by createException.
                default: return null;
            }
        }

        /// <summary>
        /// Builds the exception for an error handle the runtime returned, by the object type the
        /// error object reports.
        /// </summary>
        internal static MCDException createException(IntPtr error)
        {
            // An exception already registered under this handle is returned as is, so while it
            // stays registered, repeated reports of the same error handle yield the same instance.
            // A registered object of another type does not match, and a new exception is built.
            if (registered(error) is MCDException known)
            {
                return known;
            }
            MCDObjectType type;
            // getObjectType returns a non-zero error handle when the query itself fails. The type
            // then falls back to eMCDEXCEPTION, which reaches default below and yields the generic
            // DtsExceptionImpl. The error handle from that failed query is not wrapped or thrown
            // here.
            if (CSWrap.CSNIDTS_DtsObject_getObjectType(error, out type) != IntPtr.Zero)
            {
                type = MCDObjectType.eMCDEXCEPTION;
            }
            // Only the six specific exception type codes get a specialised class; every other
            // code, even a non-exception code, ends in DtsExceptionImpl, so this method never
            // returns null. Example: a handle reporting eMCDSHAREEXCEPTION becomes
            // DtsShareExceptionImpl(error), and one reporting eMCDERROR becomes
            // DtsExceptionImpl(error).
            switch (type)
            {
                case MCDObjectType.eMCDCOMMUNICATIONEXCEPTION: return new DtsCommunicationExceptionImpl(error);
                case MCDObjectType.eMCDDATABASEEXCEPTION: return new DtsDatabaseExceptionImpl(error);
                case MCDObjectType.eMCDPARAMETERIZATIONEXCEPTION: return new DtsParameterizationExceptionImpl(error);
                case MCDObjectType.eMCDPROGRAMVIOLATIONEXCEPTION: return new DtsProgramViolationExceptionImpl(error);
                case MCDObjectType.eMCDSHAREEXCEPTION: return new DtsShareExceptionImpl(error);
                case MCDObjectType.eMCDSYSTEMEXCEPTION: return new DtsSystemExceptionImpl(error);
                default: return new DtsExceptionImpl(error);
            }
        }

        /// <summary>The runtime reports every event through this one callback.</summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate void EventCallback(IntPtr eventHandle);

        // Kept for the life of the process: the runtime holds the function pointer.
        private static EventCallback s_eventCallback;

        /// <summary>Hands the runtime the callback once, before the system object is wrapped.</summary>
        internal static void registerCallbacks()
        {
            // Only the check and the assignment of s_eventCallback are under the lock. Concurrent
            // callers therefore agree on one delegate and only the first reaches the native call
            // below, which runs outside the lock.
            lock (s_lock)
            {
                // A set field means registration was already attempted. Later calls return without
                // calling the runtime again, whether or not that attempt succeeded.
                if (s_eventCallback != null)
                {
                    return;
                }
                // The method group becomes a delegate stored in the static field before it is
                // handed out. The instance the runtime receives is therefore the same one the
                // field keeps reachable.
                s_eventCallback = onEvent;
            }
            // The delegate is marshalled to an unmanaged function pointer with the Cdecl
            // convention declared on EventCallback. A non-zero result is an error handle from the
            // runtime.
            IntPtr err = CSWrap.CSNIDTS_setEventCallback(s_eventCallback);
            if (err != IntPtr.Zero)
            {
                // createException turns the error handle into the specific MCDException subtype
                // the runtime reported, so callers can catch by that type.
                throw createException(err);
            }
        }

        /// <summary>
        /// Wraps the native event, finds the wrapper registered for its primitive and raises the
        /// matching public event there through its _onPrimitiveX method.
        /// </summary>
        private static void onEvent(IntPtr eventHandle)
        {
            MCDObjectType type;
            // The type is read first because it decides which wrapper createObject builds. If the
            // query fails, the event is dropped: nothing is wrapped, and the returned error handle
            // is neither wrapped nor raised.
            if (CSWrap.CSNIDTS_DtsObject_getObjectType(eventHandle, out type) != IntPtr.Zero)
            {
                return;
            }
            // Link events are wrapped too (DtsLogicalLinkEventImpl), but only primitives raise events.
            MappedObject wrapped = createObject(eventHandle, type);
            // The cast gives null both when createObject returned null for an unsupported type and
            // when it built some other kind of wrapper.
            DtsComPrimitiveEvent ev = wrapped as DtsComPrimitiveEvent;
            // Any non-primitive wrapper, such as a link-event wrapper, is disposed at once if it
            // is IDisposable. A null result is skipped by the null-conditional call.
            if (ev == null)
            {
                (wrapped as IDisposable)?.Dispose();
                return;
            }
            // From here on, the finally block disposes the event wrapper on every exit. That
            // includes the early returns for another event type, a missing primitive or an
            // unlisted event id.
            try
            {
                // The event's own EventType is checked as well as its wrapper class, so a
                // primitive-event wrapper carrying any other kind of event is ignored.
                if (ev.EventType != DtsEventType.ePRIMITIVE_EVENT)
                {
                    return;
                }
                MCDDiagComPrimitive primitive = ev.DiagComPrimitive;
                // Events are delivered through the primitive's wrapper, so an event without a
                // primitive has no receiver and is dropped.
                if (primitive == null)
                {
                    return;
                }
                // The link is passed on as read, even when it is null, so handlers must accept a
                // null link.
                MCDLogicalLink link = ev.LogicalLink;
                string method;
                object[] args;
                // Each event id selects a handler method name and its argument array. Every array
                // starts with primitive and link; error, intermediate result, result, job info,
                // progress and terminated events add a third value read from the event. Example:
                // ePRIMITIVE_HAS_RESULT builds _onPrimitiveHasResult with { primitive, link,
                // ev.ResultState }, and ePRIMITIVE_BUFFER_OVERFLOW builds
                // _onPrimitiveBufferOverflow with { primitive, link }.
                switch (ev.EventId)
                {
                    case DtsEventId.ePRIMITIVE_BUFFER_OVERFLOW: method = "_onPrimitiveBufferOverflow"; args = new object[] { primitive, link }; break;
                    case DtsEventId.ePRIMITIVE_CANCELED_DURING_EXECUTION: method = "_onPrimitiveCanceledDuringExecution"; args = new object[] { primitive, link }; break;
                    case DtsEventId.ePRIMITIVE_CANCELED_FROM_QUEUE: method = "_onPrimitiveCanceledFromQueue"; args = new object[] { primitive, link }; break;
                    // The third arguments such as ev.Error are read inside the try, so a failure
                    // while fetching them is swallowed by the catch below, just like a handler
                    // failure.
                    case DtsEventId.ePRIMITIVE_ERROR: method = "_onPrimitiveError"; args = new object[] { primitive, link, ev.Error }; break;
                    case DtsEventId.ePRIMITIVE_HAS_INTERMEDIATE_RESULT: method = "_onPrimitiveHasIntermediateResult"; args = new object[] { primitive, link, ev.ResultState }; break;
                    case DtsEventId.ePRIMITIVE_HAS_RESULT: method = "_onPrimitiveHasResult"; args = new object[] { primitive, link, ev.ResultState }; break;
                    case DtsEventId.ePRIMITIVE_JOB_INFO: method = "_onPrimitiveJobInfo"; args = new object[] { primitive, link, ev.JobInfo }; break;
                    case DtsEventId.ePRIMITIVE_PROGRESS_INFO: method = "_onPrimitiveProgressInfo"; args = new object[] { primitive, link, ev.Progress }; break;
                    case DtsEventId.ePRIMITIVE_REPETION_STOPPED: method = "_onPrimitiveRepetitionStopped"; args = new object[] { primitive, link }; break;
                    case DtsEventId.ePRIMITIVE_TERMINATED: method = "_onPrimitiveTerminated"; args = new object[] { primitive, link, ev.ResultState }; break;
                    // Event ids without a case are ignored; the event wrapper is still disposed by
                    // finally.
                    default: return;
                }
                // The 16 primitive wrappers share no type that declares these methods.
                MethodInfo raise = primitive.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic);
                // A wrapper without the method is skipped silently. Adding a new event id here
                // therefore needs a matching non-public method on each primitive wrapper that
                // should receive it.
                if (raise != null)
                {
                    // Invoke passes args by position, so the array length and element types must
                    // match the handler's parameters. A mismatch throws
                    // TargetParameterCountException or ArgumentException, and an exception thrown
                    // by the handler arrives wrapped in TargetInvocationException; the catch
                    // absorbs all of these. The handler runs synchronously on the runtime's
                    // callback thread.
                    raise.Invoke(primitive, args);
                }
            }
            catch (Exception)
            {
                // Nothing may unwind into the runtime's thread; a handler's failure ends here.
            }
            finally
            {
                // Only the event wrapper is disposed; the primitive and link wrappers obtained
                // from it are left alone. If createObject returned a wrapper already registered
                // for this event handle, that shared instance is the one disposed.
                ev.Dispose();
            }
        }
    }
}
