/*
 * Wraps a native diagnostic-service database object behind the .NET interfaces it implements,
 * forwarding each query member to a CSWrap native function keyed by the handle held in Handle. The
 * constructor stores the handle and registers this wrapper with DTS_ObjectMapper, and Dispose or
 * the finalizer unregisters it once and zeroes the handle. Each getter calls its native function
 * and treats a nonzero returned pointer as an error, which DTS_ObjectMapper.createException turns
 * into a thrown exception. Otherwise it returns the out value as written, converts a String_Struct
 * with makeString, or asks DTS_ObjectMapper.createObject for a wrapper built from a returned
 * handle and type tag.
 */
using System;
using System.Collections.Generic;

namespace Calrito.Dts
{
    /// <summary>
    /// Holds no state besides the native handle. Every property is fetched from native code on each
    /// access, so repeated reads each cost a native call and give whatever the native object
    /// answers at that moment.
    /// </summary>
    internal class DtsDbServiceImpl : MappedObject, DtsDbService
    {
        // constructor
        public DtsDbServiceImpl( IntPtr handle)
        {
            // The handle is stored before registration, so registerObject receives the value just
            // passed in; Dispose(bool) undoes this registration.
            Handle = handle;
            DTS_ObjectMapper.registerObject( Handle, this);
        }

        // interface IDispose
        public void Dispose()
        {
            // Dispose(true) does the release, and SuppressFinalize then stops the finalizer from
            // repeating it for an object that is already released.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose (bool disposing)
        {
            // The zero check makes release happen at most once: the first call unregisters and
            // zeroes Handle, so later calls, including the finalizer's, skip the block. Example:
            // calling Dispose() twice unregisters the handle once.
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                // After this, the getters below still run, but they pass IntPtr.Zero to their
                // native calls.
                Handle = IntPtr.Zero;
            }
        }
        ~DtsDbServiceImpl ()
        {
            // Runs only when Dispose() was never called, because Dispose() suppresses
            // finalization; it performs the same unregister step.
            Dispose(false);
        }

        // member handle
        protected IntPtr m_dtsHandle = IntPtr.Zero;
        /// <summary>
        /// Native handle behind this wrapper, zero before assignment and after disposal. Setting it
        /// registers and unregisters nothing; only the constructor and Dispose(bool) touch
        /// DTS_ObjectMapper.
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

        // Interface MCDDbService
        public MCDAddressingMode AddressingMode {
            get {
                MCDAddressingMode result;
                // Enum results arrive through the out parameter with no conversion; the returned
                // IntPtr is an error object, which is zero on success.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbService_getAddressingMode( Handle, out result);
                // A nonzero error pointer is turned into an exception by
                // DTS_ObjectMapper.createException and thrown, so result is never returned after a
                // failed call; every getter in this class repeats this check.
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result;
            }
        }

        // Interface MCDDbDiagService
        public MCDRuntimeMode RuntimeMode {
            get {
                MCDRuntimeMode result;
                // Reads the runtime mode through the diag-service native entry point with the same
                // handle; the enum value is returned unchanged.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagService_getRuntimeMode( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result;
            }
        }

        // Interface MCDDbDataPrimitive
        public MCDDbAccessLevel AccessLevel {
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsDbDataPrimitive_getAccessLevel( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                // createObject builds a wrapper from the returned handle and type tag. If that
                // wrapper is not a DtsDbAccessLevel, the as-cast yields null instead of throwing,
                // and the null is returned as the MCDDbAccessLevel.
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbAccessLevel;
            }
        }
        public MCDRepetitionMode RepetitionMode {
            get {
                MCDRepetitionMode result;
                // Repetition mode comes from the data-primitive native layer and is returned as
                // the enum value written by native code.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbDataPrimitive_getRepetitionMode( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result;
            }
        }
        public MCDDbSpecialDataGroups DbSDGs {
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsDbDataPrimitive_getDbSDGs( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                // Uses the same handle-plus-type conversion as AccessLevel; a wrapper that is not
                // a DtsDbSpecialDataGroups comes back as null.
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbSpecialDataGroups;
            }
        }
        public MCDDbDataPrimitives GetRelatedDataPrimitives(
            string relationType
        ) {
            ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
            // relationType is handed straight to native code with no null or empty check here.
            // Such a value raises an exception only if the native call returns an error pointer
            // for it.
            IntPtr ret = CSWrap.CSNIDTS_DtsDbDataPrimitive_getRelatedDataPrimitives( Handle, relationType, out objectInfo);
            if( ret != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException( ret);
            }
            return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbDataPrimitives;
        }
        public MCDAudience AudienceState {
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsDbDataPrimitive_getAudienceState( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                // The cast here targets the interface MCDAudience itself rather than a Dts type,
                // so any created object that implements it is returned.
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as MCDAudience;
            }
        }
        public MCDDbAdditionalAudiences DbDisabledAdditionalAudiences {
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                // Disabled and enabled additional audiences come from two separate native calls.
                // Each yields a DtsDbAdditionalAudiences wrapper, or null when the created object
                // is not one.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbDataPrimitive_getDbDisabledAdditionalAudiences( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbAdditionalAudiences;
            }
        }
        public MCDDbAdditionalAudiences DbEnabledAdditionalAudiences {
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                // Mirrors DbDisabledAdditionalAudiences, differing only in the native function
                // that is called.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbDataPrimitive_getDbEnabledAdditionalAudiences( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbAdditionalAudiences;
            }
        }

        // Interface MCDDbDiagComPrimitive
        public MCDDbRequest DbRequest {
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                // The request definition is wrapped as a DtsDbRequest and returned through the
                // MCDDbRequest interface.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbRequest( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbRequest;
            }
        }
        public MCDDbResponses DbResponses {
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                // The full response collection, unfiltered; GetDbResponsesByType asks native code
                // for a subset instead.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbResponses( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbResponses;
            }
        }

        // Interface MCDDbRequest: DtsDbService extends DtsDbRequest, so the DtsDbRequest native
        // answers for the service.
        public MCDDbRequestParameters DbRequestParameters {
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsDbRequest_getDbRequestParameters( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbRequestParameters;
            }
        }

        // Interface DtsDbDiagComPrimitive
        public DtsComPrimitiveType ComPrimitiveType {
            get {
                DtsComPrimitiveType result;
                // The com-primitive kind is read as an enum straight from the native side, with no
                // conversion.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getComPrimitiveType( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result;
            }
        }
        public MCDValue ID {
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                // The identifier is returned as a value object created by the mapper, not as a
                // number or string; a created object that is not an MCDValue gives null.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getID( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as MCDValue;
            }
        }
        public bool SupportsPDUInformation()
        {
            bool result;
            // Exposed as a method rather than a property, but it makes the same single native
            // query, and the bool is written through the out parameter.
            IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_supportsPDUInformation( Handle, out result);
            if( ret != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException( ret);
            }
            return result;
        }
        public DtsDbProtocolParameters DbProtocolParameters {
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbProtocolParameters( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                // Cast to the concrete DtsDbProtocolParameters type, which is also the declared
                // return type, so there is no separate interface layer here.
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbProtocolParameters;
            }
        }
        public MCDValue DID {
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                // DID and HasDID are independent native calls; this getter does not consult HasDID
                // before it asks for the value.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDID( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as MCDValue;
            }
        }
        public bool HasDID {
            get {
                bool result;
                // A plain native flag, returned as written and not derived from the DID getter.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_hasDID( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result;
            }
        }
        public string InternalShortName {
            get {
                String_Struct result = new String_Struct();
                // The native string arrives in a String_Struct and becomes a managed string
                // through makeString; the same conversion is used by each string property below.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getInternalShortName( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result.makeString();
            }
        }

        public MCDDbFunctionalClasses DbFunctionalClasses {
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                // Functional classes are wrapped as DtsDbFunctionalClasses and returned through
                // the MCD interface, or as null on a type mismatch.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbFunctionalClasses( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbFunctionalClasses;
            }
        }
        public string Semantic {
            get {
                String_Struct result = new String_Struct();
                // Semantic text is fetched fresh on each read, with no caching between calls.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getSemantic( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result.makeString();
            }
        }
        public MCDTransmissionMode TransmissionMode {
            get {
                MCDTransmissionMode result;
                // Transmission mode is returned as the native enum value, without any mapping.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getTransmissionMode( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result;
            }
        }
        public bool IsApiExecutable {
            get {
                bool result;
                // Both flags, this one and IsNoOperation, come from separate native queries and
                // are returned as written.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_isApiExecutable( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result;
            }
        }
        public bool IsNoOperation {
            get {
                bool result;
                // Independent of IsApiExecutable; no combination of the two flags happens in this
                // class.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_isNoOperation( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result;
            }
        }
        public MCDDbResponses GetDbResponsesByType(MCDResponseType type)
        {
            ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
            // The response type enum is passed by value, and the filtered collection comes back as
            // a DtsDbResponses wrapper, or null if the created object is not one.
            IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbResponsesByType( Handle, type, out objectInfo);
            if( ret != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException( ret);
            }
            return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbResponses;
        }
        public MCDDbEcuStateTransitions GetDbEcuStateTransitionsByDbObject(MCDDbEcuStateChart chart)
        {
            ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
            // The chart goes to native code as its handle, found through
            // DTS_ObjectMapper.getHandle. A chart that is not a MappedObject reaches getHandle as
            // null, because of the as-cast.
            IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbEcuStateTransitionsByDbObject( Handle, DTS_ObjectMapper.getHandle( chart as MappedObject), out objectInfo);
            if( ret != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException( ret);
            }
            return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbEcuStateTransitions;
        }
        public MCDDbEcuStateTransitions GetDbEcuStateTransitionsBySemantic(string semantic)
        {
            ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
            // Selects transitions by a semantic string that is passed unchanged to native code; a
            // null or empty string is not checked here.
            IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbEcuStateTransitionsBySemantic( Handle, semantic, out objectInfo);
            if( ret != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException( ret);
            }
            return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbEcuStateTransitions;
        }
        public MCDDbEcuStates GetDbPreConditionStatesByDbObject(MCDDbEcuStateChart chart)
        {
            ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
            // Same handle lookup for the chart as in GetDbEcuStateTransitionsByDbObject; the
            // result is wrapped as DtsDbEcuStates.
            IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbPreConditionStatesByDbObject( Handle, DTS_ObjectMapper.getHandle( chart as MappedObject), out objectInfo);
            if( ret != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException( ret);
            }
            return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbEcuStates;
        }
        public MCDDbEcuStates GetDbPreConditionStatesBySemantic(string semantic)
        {
            ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
            // Semantic-based variant of the precondition lookup; the string goes to native code as
            // given.
            IntPtr ret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbPreConditionStatesBySemantic( Handle, semantic, out objectInfo);
            if( ret != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException( ret);
            }
            return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbEcuStates;
        }
        public UInt32 RepetitionTime {
            get {
                UInt32 result;
                // Listed among the com-primitive members, but fetched through the
                // DtsDbDataPrimitive native, as RepetitionMode is; the UInt32 is returned
                // unchanged.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbDataPrimitive_getRepetitionTime( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result;
            }
        }
        public MCDValue DefaultPDU {
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                // Fetched through the DtsDbRequest native, as DbRequestParameters is. It is cast
                // to DtsValue and returned as MCDValue, or as null if the created object is not a
                // DtsValue.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbRequest_getDefaultPDU( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsValue;
            }
        }
        public UInt16 PDUMinLength {
            get {
                UInt16 result;
                // Both PDU lengths are UInt16 values returned unchanged, so each lies between 0
                // and 65535. They are read by separate native calls and are not compared with each
                // other here.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbRequest_getPDUMinLength( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result;
            }
        }
        public UInt16 PDUMaxLength {
            get {
                UInt16 result;
                IntPtr ret = CSWrap.CSNIDTS_DtsDbRequest_getPDUMaxLength( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result;
            }
        }
        // Interface MCDDbObject
        public string LongNameID {
            get {
                String_Struct result = new String_Struct();
                // Each of the four database-object strings from here down to DatabaseFile makes
                // its own native call and makeString conversion; none is cached.
                IntPtr ret = CSWrap.CSNIDTS_DtsDbObject_getLongNameID( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result.makeString();
            }
        }
        public string DescriptionID {
            get {
                String_Struct result = new String_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsDbObject_getDescriptionID( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result.makeString();
            }
        }
        public string UniqueObjectIdentifier {
            get {
                String_Struct result = new String_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result.makeString();
            }
        }
        public string DatabaseFile {
            get {
                String_Struct result = new String_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result.makeString();
            }
        }

        // Interface MCDNamedObject
        public string ShortName {
            get {
                String_Struct result = new String_Struct();
                // The named-object strings use the DtsNamedObject natives with the same handle,
                // one native call per property read.
                IntPtr ret = CSWrap.CSNIDTS_DtsNamedObject_getShortName( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result.makeString();
            }
        }
        public string LongName {
            get {
                String_Struct result = new String_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsNamedObject_getLongName( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result.makeString();
            }
        }
        public string Description {
            get {
                String_Struct result = new String_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsNamedObject_getDescription( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result.makeString();
            }
        }
        public uint StringID {
            get {
                uint result;
                // The string ID is a uint returned as written by native code.
                IntPtr ret = CSWrap.CSNIDTS_DtsNamedObject_getStringID( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result;
            }
        }

        // Interface MCDObject
        public MCDObjectType ObjectType {
            get {
                MCDObjectType result;
                // Object type and object ID come from the base DtsObject natives, which this class
                // calls with the same handle as every other member.
                IntPtr ret = CSWrap.CSNIDTS_DtsObject_getObjectType( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result;
            }
        }
        public uint ObjectID {
            get {
                uint result;
                IntPtr ret = CSWrap.CSNIDTS_DtsObject_getObjectID( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result;
            }
        }
    }
}
