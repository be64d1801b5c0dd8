using System;

namespace Calrito.Dts
{
    /// <summary>
    /// Wraps one native hex diagnostic service. Every member forwards to a native call on the same
    /// handle. A non-zero pointer returned from that call is a native error, which is turned into a
    /// thrown exception, so out values are only used when the call succeeds.
    /// </summary>
    partial class DtsDbHexServiceImpl : MappedObject,
        DtsDbHexService
    {
        /// <summary>
        /// Zero means no native object is attached, either before construction or after Dispose.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="handle">Reference to native database object</param>
        public DtsDbHexServiceImpl(IntPtr handle)
        {
            // The handle must be stored before registering, because registration uses Handle.
            Handle = handle;
            // Registers this wrapper with the object mapper under its native handle, so the mapper
            // can associate that handle with this instance until Dispose unregisters it.
            DTS_ObjectMapper.registerObject(Handle, this);
        }
        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // After an explicit Dispose the finalizer has nothing left to do, because the handle
            // is already unregistered and zeroed.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing">true = dispose all managed
        ///						    false = only dispose unmanaged</param>
        protected virtual void Dispose(bool disposing)
        {
            // Free all unmanaged resources
            if (Handle != IntPtr.Zero)
            {
                // Unregistering and then zeroing the handle makes a repeated Dispose and the later
                // finalizer run skip this block.
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~DtsDbHexServiceImpl()
        {
            // The finalizer path passes false and runs the same handle release as the explicit
            // path.
            Dispose(false);
        }
        /// <summary>
        /// Referenced DTS object
        /// </summary>
        public IntPtr Handle
        {
            // No value is cached in this wrapper. Every getter below makes a fresh native call and
            // builds its result again on each read.
            get { return m_dtsHandle; }
            // Dispose unregisters whichever handle is stored here at that moment.
            set { m_dtsHandle = value; }
        }

        /// <summary>
        /// Returns the runtime mode of the related object.
        /// </summary>
        public MCDRuntimeMode RuntimeMode
        {
            get
            {
                MCDRuntimeMode retVal;
                // Runtime mode is read through the diag-service entry point. The other members use
                // the data primitive, diag-com primitive, db object, named object and object entry
                // points on this same handle, so the native object must support all of them.
                IntPtr ptr = CSWrap.CSNIDTS_DtsDbDiagService_getRuntimeMode(Handle, out retVal);
                if (ptr != IntPtr.Zero)
                {
                    // The returned pointer is the native error. It is converted and thrown here,
                    // so retVal is never returned after a failed call.
                    throw DTS_ObjectMapper.createException(ptr);
                }
                return retVal;
            }
        }

        /// <summary>
        /// Returns the access level for the database object.
        /// </summary>
        /// <returns>Returns access level object</returns>
        public MCDDbAccessLevel AccessLevel
        {
            get
            {
                ObjectInfo_Struct objInfo = new ObjectInfo_Struct();
                IntPtr ptr = CSWrap.CSNIDTS_DtsDbDataPrimitive_getAccessLevel(Handle, out objInfo);

                if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }

                // The wrapper is built from the handle and type that native code reports. The as
                // cast yields null, rather than throwing, when that wrapper is not a
                // DtsDbAccessLevel. The same holds for every as cast below.
                return DTS_ObjectMapper.createObject(objInfo.m_handle, objInfo.m_type) as DtsDbAccessLevel;
            }
        }

        /// <summary>
        /// Returns a repetition mode.
        /// </summary>
        public MCDRepetitionMode RepetitionMode
        {
            get
            {
                MCDRepetitionMode retVal;
                IntPtr ptr = CSWrap.CSNIDTS_DtsDbDataPrimitive_getRepetitionMode(Handle, out retVal);
                if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }
                return retVal;
            }
        }

        /// <summary>
        /// Gets special data group objects from the database.
        /// </summary>
        /// <returns>the special data groups object.</returns>
        public MCDDbSpecialDataGroups DbSDGs
        {
            get
            {
                ObjectInfo_Struct objInfo = new ObjectInfo_Struct();
                IntPtr ptr = CSWrap.CSNIDTS_DtsDbDataPrimitive_getDbSDGs(Handle, out objInfo);

                if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }

                return DTS_ObjectMapper.createObject(objInfo.m_handle, objInfo.m_type) as DtsDbSpecialDataGroups;
            }
        }

        /// <summary>
        /// Returns the list of links to related primitives.
        /// </summary>
        /// <param name="relationType">Relationtype for which related primitives should be returned.</param>
        /// <returns>Database data primitives collection.</returns>
        public MCDDbDataPrimitives GetRelatedDataPrimitives(string relationType)
        {
            ObjectInfo_Struct objInfo = new ObjectInfo_Struct();
            IntPtr ptr = CSWrap.CSNIDTS_DtsDbDataPrimitive_getRelatedDataPrimitives(Handle, relationType, out objInfo);

            if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }

            return DTS_ObjectMapper.createObject(objInfo.m_handle, objInfo.m_type) as DtsDbDataPrimitives;
        }


        /// <summary>
        /// Returns a repetition time.
        /// </summary>
        public uint RepetitionTime
        {
            get
            {
                uint retVal;
                // The raw native value is returned; no unit conversion happens here.
                IntPtr ptr = CSWrap.CSNIDTS_DtsDbDataPrimitive_getRepetitionTime(Handle, out retVal);
                if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }
                return retVal;
            }
        }

        /// <summary>
        /// Gets the state of the audience object.
        /// </summary>
        /// <returns>The state of the audience object.</returns>
        public MCDAudience AudienceState
        {
            get
            {
                ObjectInfo_Struct objInfo = new ObjectInfo_Struct();
                IntPtr ptr = CSWrap.CSNIDTS_DtsDbDataPrimitive_getAudienceState(Handle, out objInfo);

                if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }

                return DTS_ObjectMapper.createObject(objInfo.m_handle, objInfo.m_type) as DtsAudience;
            }
        }

        /// <summary>
        /// Gets the disabled additional audiences object.
        /// </summary>
        /// <returns>The disabled additional audiences object.</returns>
        public MCDDbAdditionalAudiences DbDisabledAdditionalAudiences
        {
            get
            {
                ObjectInfo_Struct objInfo = new ObjectInfo_Struct();
                IntPtr ptr = CSWrap.CSNIDTS_DtsDbDataPrimitive_getDbDisabledAdditionalAudiences(Handle, out objInfo);

                if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }

                return DTS_ObjectMapper.createObject(objInfo.m_handle, objInfo.m_type) as DtsDbAdditionalAudiences;
            }
        }

        /// <summary>
        /// Gets the enabled additional audiences object.
        /// </summary>
        /// <returns>The enabled additional audiences object.</returns>
        public MCDDbAdditionalAudiences DbEnabledAdditionalAudiences
        {
            get
            {
                ObjectInfo_Struct objInfo = new ObjectInfo_Struct();
                IntPtr ptr = CSWrap.CSNIDTS_DtsDbDataPrimitive_getDbEnabledAdditionalAudiences(Handle, out objInfo);

                if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }

                return DTS_ObjectMapper.createObject(objInfo.m_handle, objInfo.m_type) as DtsDbAdditionalAudiences;
            }
        }

        /// <summary>
        /// Returns the request object.
        /// </summary>
        /// <returns>The request object.</returns>
        public MCDDbRequest DbRequest
        {
            get
            {
                ObjectInfo_Struct objInfo = new ObjectInfo_Struct();
                IntPtr ptr = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbRequest(Handle, out objInfo);

                if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }

                return DTS_ObjectMapper.createObject(objInfo.m_handle, objInfo.m_type) as DtsDbRequest;
            }
        }

        /// <summary>
        /// Returns the list of Responses objects.
        /// </summary>
        /// <returns>The responses ojects.</returns>
        public MCDDbResponses DbResponses
        {
            get
            {
                ObjectInfo_Struct objInfo = new ObjectInfo_Struct();
                IntPtr ptr = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbResponses(Handle, out objInfo);

                if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }

                return DTS_ObjectMapper.createObject(objInfo.m_handle, objInfo.m_type) as DtsDbResponses;
            }
        }

        /// <summary>
        /// Returns the functional class object.
        /// </summary>
        /// <returns>The functional class object.</returns>
        public MCDDbFunctionalClasses DbFunctionalClasses
        {
            get
            {
                ObjectInfo_Struct objInfo = new ObjectInfo_Struct();
                IntPtr ptr = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbFunctionalClasses(Handle, out objInfo);

                if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }

                return DTS_ObjectMapper.createObject(objInfo.m_handle, objInfo.m_type) as DtsDbFunctionalClasses;
            }
        }

        /// <summary>
        /// Returns the semantic.
        /// </summary>
        /// <returns>The semantic.</returns>
        public string Semantic
        {
            get
            {
                String_Struct str = new String_Struct();
                IntPtr ptr = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getSemantic(Handle, out str);
                if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }
                // makeString runs only after the error check, so a failed call never reaches the
                // string conversion.
                return str.makeString();
            }
        }

        /// <summary>
        /// Gets the transmission mode.
        /// </summary>
        /// <returns>The transmission mode.</returns>
        public MCDTransmissionMode TransmissionMode
        {
            get
            {
                MCDTransmissionMode val;
                IntPtr ptr = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getTransmissionMode(Handle, out val);
                if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }
                return val;
            }
        }

        /// <summary>
        /// Returns whether the diag-com primitive is allowed to be used in an API call.
        /// </summary>
        public bool IsApiExecutable
        {
            get
            {
                bool retVal;
                IntPtr ptr = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_isApiExecutable(Handle, out retVal);
                if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }
                return retVal;
            }
        }

        /// <summary>
        /// Returns whether the diag-com primitive is a NoOperation primitive.
        /// </summary>
        /// <returns>true, if a the diag-com primitive is a NoOperation primitive;
        /// false otherwise.</returns>
        public bool IsNoOperation
        {
            get
            {
                bool retVal;
                IntPtr ptr = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_isNoOperation(Handle, out retVal);
                if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }
                return retVal;
            }
        }

        /// <summary>
        /// Returns the com primitive type.
        /// </summary>
        /// <returns>Type of com primitive</returns>
        public DtsComPrimitiveType ComPrimitiveType
        {
            get
            {
                DtsComPrimitiveType type;
                IntPtr ptr = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getComPrimitiveType(Handle, out type);

                if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }

                return type;
            }
        }

        /// <summary>
        /// Value containing the service ID which is a tester request ID.
        /// </summary>
        public MCDValue ID
        {
            get
            {
                ObjectInfo_Struct objInfo = new ObjectInfo_Struct();
                IntPtr ptr = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getID(Handle, out objInfo);

                if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }

                // ID and DID are both returned as DtsValue wrappers; a wrapper of any other type
                // gives null.
                return DTS_ObjectMapper.createObject(objInfo.m_handle, objInfo.m_type) as DtsValue;
            }
        }

        /// <summary>
        /// Specifies if the request supports PDU information.
        /// </summary>
        public bool SupportsPDUInformation()
        {
            bool pduInfoAvailable;
            IntPtr ptr = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_supportsPDUInformation(Handle, out pduInfoAvailable);
            if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }
            return pduInfoAvailable;
        }

        /// <summary>
        /// Returns the collection of database responses with a given response type.
        /// </summary>
        /// <param name="type">Requested response type</param>
        /// <returns>Collection of database responses</returns>
        public MCDDbResponses GetDbResponsesByType(MCDResponseType type)
        {
            ObjectInfo_Struct objInfo = new ObjectInfo_Struct();
            // type is passed through unchanged, and the returned collection holds only responses
            // of that type.
            IntPtr ptr = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbResponsesByType(Handle, type, out objInfo);

            if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }

            return DTS_ObjectMapper.createObject(objInfo.m_handle, objInfo.m_type) as DtsDbResponses;
        }

        /// <summary>
        /// Gets the database protocol parameters.
        /// </summary>
        /// <returns>The database protocol parameters.</returns>
        public DtsDbProtocolParameters DbProtocolParameters
        {
            get
            {
                ObjectInfo_Struct objInfo = new ObjectInfo_Struct();
                IntPtr ptr = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbProtocolParameters(Handle, out objInfo);

                if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }

                return DTS_ObjectMapper.createObject(objInfo.m_handle, objInfo.m_type) as DtsDbProtocolParameters;
            }
        }

        /// <summary>
        /// Returns the related database ECU transitions for the given ECU state chart.
        /// </summary>
        /// <param name="chart">database ECU state chart for which related database ECU transitions should be returned.</param>
        /// <returns>Database ECU transitions</returns>
        public MCDDbEcuStateTransitions GetDbEcuStateTransitionsByDbObject(MCDDbEcuStateChart chart)
        {
            ObjectInfo_Struct objInfo = new ObjectInfo_Struct();
            // chart is converted to its native handle through MappedObject, so it must be one of
            // the mapped wrappers. The lookup uses that handle, not the chart's semantic.
            IntPtr ptr = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbEcuStateTransitionsByDbObject(Handle, DTS_ObjectMapper.getHandle(chart as MappedObject), out objInfo);

            if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }

            return DTS_ObjectMapper.createObject(objInfo.m_handle, objInfo.m_type) as DtsDbEcuStateTransitions;
        }

        /// <summary>
        /// Returns the related database ECU transitions for the given ECU state chart semantic.
        /// </summary>
        /// <param name="semantic">ECU state chart semantic for which related database ECU transitions should be returned.</param>
        /// <returns>Database ECU transitions</returns>
        public MCDDbEcuStateTransitions GetDbEcuStateTransitionsBySemantic(string semantic)
        {
            ObjectInfo_Struct objInfo = new ObjectInfo_Struct();
            // This is the semantic-keyed variant of the lookup above. The string is passed as is,
            // with no local check for null or empty.
            IntPtr ptr = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbEcuStateTransitionsBySemantic(Handle, semantic, out objInfo);

            if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }

            return DTS_ObjectMapper.createObject(objInfo.m_handle, objInfo.m_type) as DtsDbEcuStateTransitions;
        }

        /// <summary>
        /// Returns the related database ECU states for the given ECU states chart.
        /// </summary>
        /// <param name="chart">ECU state chart for which related database ECU states should be returned.</param>
        /// <returns>Database ECU states</returns>
        public MCDDbEcuStates GetDbPreConditionStatesByDbObject(MCDDbEcuStateChart chart)
        {
            ObjectInfo_Struct objInfo = new ObjectInfo_Struct();
            IntPtr ptr = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbPreConditionStatesByDbObject(Handle, DTS_ObjectMapper.getHandle(chart as MappedObject),out objInfo);

            if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }

            return DTS_ObjectMapper.createObject(objInfo.m_handle, objInfo.m_type) as DtsDbEcuStates;
        }

        /// <summary>
        /// Returns the related database ECU states for the given ECU states chart semantic.
        /// </summary>
        /// <param name="semantic">ECU state chart semantic for which related database ECU states should be returned.</param>
        /// <returns>Database ECU states</returns>
        public MCDDbEcuStates GetDbPreConditionStatesBySemantic(string semantic)
        {
            ObjectInfo_Struct objInfo = new ObjectInfo_Struct();
            IntPtr ptr = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbPreConditionStatesBySemantic(Handle, semantic, out objInfo);

            if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }

            return DTS_ObjectMapper.createObject(objInfo.m_handle, objInfo.m_type) as DtsDbEcuStates;
        }

        /// <summary>
        /// Returns the DID of a data transfer service identifier.
        /// </summary>
        /// <returns>
        /// the DID of a data transfer service identifier</returns>
        public MCDValue DID
        {
            get
            {
                ObjectInfo_Struct objInfo = new ObjectInfo_Struct();
                // HasDID reports whether the DID parameter is set; reading DID here does not
                // consult it.
                IntPtr ptr = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDID(Handle, out objInfo);

                if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }

                return DTS_ObjectMapper.createObject(objInfo.m_handle, objInfo.m_type) as DtsValue;
            }
        }

        /// <summary>
        /// Indicates whether the DID-parameter is set for a data transfer service identifier.
        /// </summary>
        /// <returns>
        /// true, if the DID-parameter is set, false otherwise</returns>
        public bool HasDID
        {
            get
            {
                bool hasDID;
                IntPtr ptr = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_hasDID(Handle, out hasDID);
                if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }
                return hasDID;
            }
        }

        /// <summary>
        /// Returns the technical name of the database object.
        /// </summary>
        public string InternalShortName
        {
            get
            {
                String_Struct str = new String_Struct();
                // The internal short name comes from the diag-com primitive entry point, while
                // ShortName comes from the named object entry point. The two are separate native
                // calls.
                IntPtr ptr = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getInternalShortName(Handle, out str);
                if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }
                return str.makeString();

            }
        }

        /// <summary>
        /// Gets the long name ID of the database object.
        /// </summary>
        public string LongNameID
        {
            get
            {
                String_Struct str = new String_Struct();
                IntPtr ptr = CSWrap.CSNIDTS_DtsDbObject_getLongNameID(Handle, out str);
                if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }
                return str.makeString();
            }
        }

        /// <summary>
        /// Returns the description ID of the database object.
        /// </summary>
        public string DescriptionID
        {
            get
            {
                String_Struct str = new String_Struct();
                IntPtr ptr = CSWrap.CSNIDTS_DtsDbObject_getDescriptionID(Handle, out str);
                if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }
                return str.makeString();
            }
        }

        /// <summary>
        /// Returns the unique object identifier of the database object.
        /// </summary>
        public string UniqueObjectIdentifier
        {
            get
            {
                String_Struct str = new String_Struct();
                IntPtr ptr = CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(Handle, out str);
                if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }
                return str.makeString();
            }
        }

        /// <summary>
        /// Returns the name of the database file.
        /// </summary>
        public string DatabaseFile
        {
            get
            {
                String_Struct str = new String_Struct();
                IntPtr ptr = CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile(Handle, out str);
                if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }
                return str.makeString();
            }
        }

        /// <summary>
        /// Returns description of the object
        /// </summary>
        public string Description
        {
            get
            {
                String_Struct str = new String_Struct();
                IntPtr ptr = CSWrap.CSNIDTS_DtsNamedObject_getDescription(Handle, out str);
                if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }
                return str.makeString();
            }
        }

        /// <summary>
        /// Returns short name of the object.
        /// </summary>
        public string ShortName
        {
            get
            {
                String_Struct str = new String_Struct();
                IntPtr ptr = CSWrap.CSNIDTS_DtsNamedObject_getShortName(Handle, out str);
                if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }
                return str.makeString();
            }
        }

        /// <summary>
        /// Gets the long name of the object. 
        /// </summary>
        public string LongName
        {
            get
            {
                String_Struct retVal = new String_Struct();

                IntPtr ptr = CSWrap.CSNIDTS_DtsNamedObject_getLongName(Handle, out retVal);

                if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }

                return retVal.makeString();
            }
        }

        /// <summary>
        /// Returns the string ID of the named object.
        /// A valid string id is always greater 0.
        /// A string ID with value 0 means that the table id is
        /// not valid.</summary>
        public uint StringID
        {
            get
            {
                uint retVal;

                // A 0 result is returned unchanged; the caller decides how to treat it.
                IntPtr ptr = CSWrap.CSNIDTS_DtsNamedObject_getStringID(Handle, out retVal);

                if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }

                return retVal;
            }
        }

        /// <summary>
        /// Returns the ObjectType of the object.
        /// </summary>
        public MCDObjectType ObjectType
        {
            get
            {
                MCDObjectType objectType;
                IntPtr ptr = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out objectType);

                if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }

                return objectType;
            }
        }

        /// <summary>
        /// Returns the unique object id of the object.
        /// </summary>
        public uint ObjectID
        {
            get
            {
                uint retVal;

                IntPtr ptr = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out retVal);

                if (ptr != IntPtr.Zero) { throw DTS_ObjectMapper.createException(ptr); }

                return retVal;
            }
        }

    }
}
