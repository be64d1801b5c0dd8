/*
 * Wraps the native handle of a database job that spans several ECUs, presenting it through a long
 * chain of managed interfaces. The constructor registers the handle with DTS_ObjectMapper, and
 * Dispose or the finalizer unregisters it and sets it to zero. Every property and method except
 * Handle makes one CSWrap call with the current handle. A non-zero returned error pointer is
 * thrown as the exception built by DTS_ObjectMapper.createException. Otherwise the out value is
 * converted by kind: strings through String_Struct.makeString, objects through createObject with
 * an as cast, and scalars and enums returned as written. Only the handle is kept as state, so
 * every read goes back to the native side.
 */
namespace Calrito.Dts
{
    using Calrito.Dts;
    using System;
    
    
    /// <summary>
    /// The CSWrap calls below come from the DtsDbMultipleEcuJob, DtsDbJob, DtsDbDataPrimitive,
    /// DtsDbDiagComPrimitive, DtsDbObject, DtsNamedObject and DtsObject families, and each receives
    /// this same handle.
    /// </summary>
    internal class DtsDbMultipleEcuJobImpl : MappedObject, DtsDbMultipleEcuJob
    {
        
        /// <summary>
        /// Native handle for this job. Zero means it is unset or Dispose has already run, and every
        /// member below passes its current value to CSWrap.
        /// </summary>
        protected IntPtr m_dtsHandle = System.IntPtr.Zero;
        
        /// <summary>
        /// Stores the handle before registering it with DTS_ObjectMapper, because registration is
        /// keyed by Handle.
        /// </summary>
        public DtsDbMultipleEcuJobImpl(IntPtr handle)
        {
            this.Handle = handle;
            DTS_ObjectMapper.registerObject(Handle, this);
        }
        
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Only unregisters and clears the handle, with no CSWrap call. Because Handle is zeroed,
        /// repeated Dispose calls do nothing more.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if ((Handle != System.IntPtr.Zero))
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = System.IntPtr.Zero;
            }
        }
        
        /// <summary>
        /// Runs for jobs that were never disposed. GC.SuppressFinalize in Dispose stops it from
        /// running after an explicit Dispose.
        /// </summary>
        ~DtsDbMultipleEcuJobImpl()
        {
            Dispose(false);
        }
        
        /// <summary>
        /// A plain accessor over m_dtsHandle. Setting it does not touch DTS_ObjectMapper
        /// registration, which in this class only the constructor and Dispose perform.
        /// </summary>
        public IntPtr Handle
        {
            get
            {
                return this.m_dtsHandle;
            }
            set
            {
                this.m_dtsHandle = value;
            }
        }
        
        public MCDDbLocations DbLocations
        {
            get
            {
                ObjectInfo_Struct info = new ObjectInfo_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDbMultipleEcuJob_getDbLocations(this.Handle, out info);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                // DbLocations is the only member that calls the DtsDbMultipleEcuJob family. The
                // descriptor's handle and type go to createObject, and the as cast gives null if
                // the result is not a DtsDbLocations.
                return (DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsDbLocations);
            }
        }
        
        /// <summary>
        /// Version and the members after it, through DbCodeInformations, use the DtsDbJob family of
        /// native calls.
        /// </summary>
        public MCDVersion Version
        {
            get
            {
                ObjectInfo_Struct info = new ObjectInfo_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDbJob_getVersion(this.Handle, out info);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return (DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsVersion);
            }
        }
        
        /// <summary>
        /// String results arrive in a String_Struct filled by the native call, and makeString
        /// converts them only after the error pointer has been checked.
        /// </summary>
        public string ParentName
        {
            get
            {
                String_Struct text = new String_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDbJob_getParentName(this.Handle, out text);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return text.makeString();
            }
        }
        
        /// <summary>
        /// Boolean flags are returned exactly as the native call writes them. On error an exception
        /// is thrown, so no default false is returned.
        /// </summary>
        public bool IsReducedResultEnabled
        {
            get
            {
                bool value;
                IntPtr error = CSWrap.CSNIDTS_DtsDbJob_isReducedResultEnabled(this.Handle, out value);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return value;
            }
        }
        
        public string SourceFilePath
        {
            get
            {
                String_Struct text = new String_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDbJob_getSourceFilePath(this.Handle, out text);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return text.makeString();
            }
        }
        
        /// <summary>
        /// Object-valued members all share one shape: a zero-initialised ObjectInfo_Struct is
        /// passed as out, then its m_handle and m_type go to createObject.
        /// </summary>
        public MCDDbCodeInformations DbCodeInformations
        {
            get
            {
                ObjectInfo_Struct info = new ObjectInfo_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDbJob_getDbCodeInformations(this.Handle, out info);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return (DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsDbCodeInformations);
            }
        }
        
        /// <summary>
        /// AccessLevel through DbEnabledAdditionalAudiences use the DtsDbDataPrimitive family of
        /// native calls.
        /// </summary>
        public MCDDbAccessLevel AccessLevel
        {
            get
            {
                ObjectInfo_Struct info = new ObjectInfo_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDbDataPrimitive_getAccessLevel(this.Handle, out info);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return (DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsDbAccessLevel);
            }
        }
        
        /// <summary>
        /// The enum is copied straight from the native out value. Any numeric value written there
        /// is returned, even one with no named member.
        /// </summary>
        public MCDRepetitionMode RepetitionMode
        {
            get
            {
                MCDRepetitionMode value;
                IntPtr error = CSWrap.CSNIDTS_DtsDbDataPrimitive_getRepetitionMode(this.Handle, out value);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return value;
            }
        }
        
        /// <summary>
        /// Wrapped as a DtsDbSpecialDataGroups collection, or null if createObject returns another
        /// type.
        /// </summary>
        public MCDDbSpecialDataGroups DbSDGs
        {
            get
            {
                ObjectInfo_Struct info = new ObjectInfo_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDbDataPrimitive_getDbSDGs(this.Handle, out info);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return (DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsDbSpecialDataGroups);
            }
        }
        
        public MCDDbDataPrimitives GetRelatedDataPrimitives(string relationType)
        {
            ObjectInfo_Struct info = new ObjectInfo_Struct();
            // relationType is handed to the native call as given, with no null or empty check on
            // the managed side. The result is null if the created object is not a
            // DtsDbDataPrimitives.
            IntPtr error = CSWrap.CSNIDTS_DtsDbDataPrimitive_getRelatedDataPrimitives(this.Handle, relationType, out info);
            if ((error != System.IntPtr.Zero))
            {
                throw DTS_ObjectMapper.createException(error);
            }
            return (DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsDbDataPrimitives);
        }
        
        /// <summary>
        /// The unsigned native value is returned without scaling or conversion.
        /// </summary>
        public uint RepetitionTime
        {
            get
            {
                uint value;
                IntPtr error = CSWrap.CSNIDTS_DtsDbDataPrimitive_getRepetitionTime(this.Handle, out value);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return value;
            }
        }
        
        /// <summary>
        /// Returned as an object built from a native descriptor, not as a scalar flag.
        /// </summary>
        public MCDAudience AudienceState
        {
            get
            {
                ObjectInfo_Struct info = new ObjectInfo_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDbDataPrimitive_getAudienceState(this.Handle, out info);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return (DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsAudience);
            }
        }
        
        /// <summary>
        /// The disabled and enabled audience lists come from two separate native calls and are not
        /// combined or compared here.
        /// </summary>
        public MCDDbAdditionalAudiences DbDisabledAdditionalAudiences
        {
            get
            {
                ObjectInfo_Struct info = new ObjectInfo_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDbDataPrimitive_getDbDisabledAdditionalAudiences(this.Handle, out info);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return (DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsDbAdditionalAudiences);
            }
        }
        
        public MCDDbAdditionalAudiences DbEnabledAdditionalAudiences
        {
            get
            {
                ObjectInfo_Struct info = new ObjectInfo_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDbDataPrimitive_getDbEnabledAdditionalAudiences(this.Handle, out info);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return (DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsDbAdditionalAudiences);
            }
        }
        
        /// <summary>
        /// DbRequest through GetDbPreConditionStatesBySemantic, along with ID, DID, HasDID and
        /// InternalShortName, use the DtsDbDiagComPrimitive family.
        /// </summary>
        public MCDDbRequest DbRequest
        {
            get
            {
                ObjectInfo_Struct info = new ObjectInfo_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbRequest(this.Handle, out info);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return (DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsDbRequest);
            }
        }
        
        /// <summary>
        /// This property returns responses with no filter; GetDbResponsesByType below asks the
        /// native side for them by MCDResponseType.
        /// </summary>
        public MCDDbResponses DbResponses
        {
            get
            {
                ObjectInfo_Struct info = new ObjectInfo_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbResponses(this.Handle, out info);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return (DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsDbResponses);
            }
        }
        
        /// <summary>
        /// Functional classes come back as a DtsDbFunctionalClasses collection, or null if the cast
        /// fails.
        /// </summary>
        public MCDDbFunctionalClasses DbFunctionalClasses
        {
            get
            {
                ObjectInfo_Struct info = new ObjectInfo_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbFunctionalClasses(this.Handle, out info);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return (DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsDbFunctionalClasses);
            }
        }
        
        /// <summary>
        /// Semantic is read as plain text through String_Struct and makeString, like the other
        /// string members.
        /// </summary>
        public string Semantic
        {
            get
            {
                String_Struct text = new String_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getSemantic(this.Handle, out text);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return text.makeString();
            }
        }
        
        /// <summary>
        /// The transmission mode enum is returned as read, with no check that it is a named value.
        /// </summary>
        public MCDTransmissionMode TransmissionMode
        {
            get
            {
                MCDTransmissionMode value;
                IntPtr error = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getTransmissionMode(this.Handle, out value);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return value;
            }
        }
        
        /// <summary>
        /// IsApiExecutable and IsNoOperation are separate native queries. Neither is derived here
        /// from the other or from ComPrimitiveType.
        /// </summary>
        public bool IsApiExecutable
        {
            get
            {
                bool value;
                IntPtr error = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_isApiExecutable(this.Handle, out value);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return value;
            }
        }
        
        public bool IsNoOperation
        {
            get
            {
                bool value;
                IntPtr error = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_isNoOperation(this.Handle, out value);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return value;
            }
        }
        
        /// <summary>
        /// Unlike the MCD-prefixed enums used elsewhere in this class, ComPrimitiveType uses a
        /// Dts-specific enum.
        /// </summary>
        public DtsComPrimitiveType ComPrimitiveType
        {
            get
            {
                DtsComPrimitiveType value;
                IntPtr error = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getComPrimitiveType(this.Handle, out value);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return value;
            }
        }
        
        /// <summary>
        /// ID is returned as a DtsValue wrapper, and DID below uses the same shape through a
        /// different native call.
        /// </summary>
        public MCDValue ID
        {
            get
            {
                ObjectInfo_Struct info = new ObjectInfo_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getID(this.Handle, out info);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return (DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsValue);
            }
        }
        
        /// <summary>
        /// Although it is a method rather than a property, it works the same way: one native call,
        /// an error check, then the boolean.
        /// </summary>
        public bool SupportsPDUInformation()
        {
            bool value;
            IntPtr error = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_supportsPDUInformation(this.Handle, out value);
            if ((error != System.IntPtr.Zero))
            {
                throw DTS_ObjectMapper.createException(error);
            }
            return value;
        }
        
        /// <summary>
        /// The response type enum is passed by value to the native side and is not validated here.
        /// </summary>
        public MCDDbResponses GetDbResponsesByType(MCDResponseType type)
        {
            ObjectInfo_Struct info = new ObjectInfo_Struct();
            IntPtr error = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbResponsesByType(this.Handle, type, out info);
            if ((error != System.IntPtr.Zero))
            {
                throw DTS_ObjectMapper.createException(error);
            }
            return (DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsDbResponses);
        }
        
        /// <summary>
        /// Typed as the Dts interface DtsDbProtocolParameters rather than an MCD one, so the cast
        /// and the return type match.
        /// </summary>
        public DtsDbProtocolParameters DbProtocolParameters
        {
            get
            {
                ObjectInfo_Struct info = new ObjectInfo_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbProtocolParameters(this.Handle, out info);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return (DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsDbProtocolParameters);
            }
        }
        
        public MCDDbEcuStateTransitions GetDbEcuStateTransitionsByDbObject(MCDDbEcuStateChart chart)
        {
            ObjectInfo_Struct info = new ObjectInfo_Struct();
            // The chart is turned into its native handle by DTS_ObjectMapper.getHandle. Because of
            // the as cast, an argument that is not a MappedObject reaches getHandle as null.
            IntPtr error = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbEcuStateTransitionsByDbObject(this.Handle, DTS_ObjectMapper.getHandle((chart as MappedObject)), out info);
            if ((error != System.IntPtr.Zero))
            {
                throw DTS_ObjectMapper.createException(error);
            }
            return (DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsDbEcuStateTransitions);
        }
        
        /// <summary>
        /// Does the same lookup as the chart overload, but keyed by a semantic string passed
        /// straight to the native call.
        /// </summary>
        public MCDDbEcuStateTransitions GetDbEcuStateTransitionsBySemantic(string semantic)
        {
            ObjectInfo_Struct info = new ObjectInfo_Struct();
            IntPtr error = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbEcuStateTransitionsBySemantic(this.Handle, semantic, out info);
            if ((error != System.IntPtr.Zero))
            {
                throw DTS_ObjectMapper.createException(error);
            }
            return (DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsDbEcuStateTransitions);
        }
        
        /// <summary>
        /// Precondition states offer the same two lookups as the transitions: by chart handle here,
        /// or by semantic string below.
        /// </summary>
        public MCDDbEcuStates GetDbPreConditionStatesByDbObject(MCDDbEcuStateChart chart)
        {
            ObjectInfo_Struct info = new ObjectInfo_Struct();
            IntPtr error = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbPreConditionStatesByDbObject(this.Handle, DTS_ObjectMapper.getHandle((chart as MappedObject)), out info);
            if ((error != System.IntPtr.Zero))
            {
                throw DTS_ObjectMapper.createException(error);
            }
            return (DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsDbEcuStates);
        }
        
        public MCDDbEcuStates GetDbPreConditionStatesBySemantic(string semantic)
        {
            ObjectInfo_Struct info = new ObjectInfo_Struct();
            IntPtr error = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbPreConditionStatesBySemantic(this.Handle, semantic, out info);
            if ((error != System.IntPtr.Zero))
            {
                throw DTS_ObjectMapper.createException(error);
            }
            return (DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsDbEcuStates);
        }
        
        public MCDValue DID
        {
            get
            {
                ObjectInfo_Struct info = new ObjectInfo_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDID(this.Handle, out info);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return (DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsValue);
            }
        }
        
        /// <summary>
        /// HasDID is its own native query. Reading DID does not consult it first, so the two can be
        /// read independently.
        /// </summary>
        public bool HasDID
        {
            get
            {
                bool value;
                IntPtr error = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_hasDID(this.Handle, out value);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return value;
            }
        }
        
        /// <summary>
        /// InternalShortName comes from the DtsDbDiagComPrimitive family, while ShortName below
        /// comes from DtsNamedObject; they are separate native reads.
        /// </summary>
        public string InternalShortName
        {
            get
            {
                String_Struct text = new String_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getInternalShortName(this.Handle, out text);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return text.makeString();
            }
        }
        
        /// <summary>
        /// LongNameID through DatabaseFile use the DtsDbObject family, and Description through
        /// StringID use DtsNamedObject, with the same string handling as above.
        /// </summary>
        public string LongNameID
        {
            get
            {
                String_Struct text = new String_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDbObject_getLongNameID(this.Handle, out text);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return text.makeString();
            }
        }
        
        public string DescriptionID
        {
            get
            {
                String_Struct text = new String_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDbObject_getDescriptionID(this.Handle, out text);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return text.makeString();
            }
        }
        
        public string UniqueObjectIdentifier
        {
            get
            {
                String_Struct text = new String_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(this.Handle, out text);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return text.makeString();
            }
        }
        
        public string DatabaseFile
        {
            get
            {
                String_Struct text = new String_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile(this.Handle, out text);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return text.makeString();
            }
        }
        
        public string Description
        {
            get
            {
                String_Struct text = new String_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsNamedObject_getDescription(this.Handle, out text);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return text.makeString();
            }
        }
        
        public string ShortName
        {
            get
            {
                String_Struct text = new String_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsNamedObject_getShortName(this.Handle, out text);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return text.makeString();
            }
        }
        
        public string LongName
        {
            get
            {
                String_Struct text = new String_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsNamedObject_getLongName(this.Handle, out text);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return text.makeString();
            }
        }
        
        /// <summary>
        /// StringID is an unsigned number from the DtsNamedObject family, returned with no
        /// conversion.
        /// </summary>
        public uint StringID
        {
            get
            {
                uint value;
                IntPtr error = CSWrap.CSNIDTS_DtsNamedObject_getStringID(this.Handle, out value);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return value;
            }
        }
        
        /// <summary>
        /// ObjectType and ObjectID use the base DtsObject calls that the ODX file and collection
        /// wrappers also make.
        /// </summary>
        public MCDObjectType ObjectType
        {
            get
            {
                MCDObjectType value;
                IntPtr error = CSWrap.CSNIDTS_DtsObject_getObjectType(this.Handle, out value);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return value;
            }
        }
        
        /// <summary>
        /// Nothing is cached, so two reads of the same member make two native calls and may each
        /// throw separately.
        /// </summary>
        public uint ObjectID
        {
            get
            {
                uint value;
                IntPtr error = CSWrap.CSNIDTS_DtsObject_getObjectID(this.Handle, out value);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return value;
            }
        }
    }
}
