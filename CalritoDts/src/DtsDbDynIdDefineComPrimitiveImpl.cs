using System;

namespace Calrito.Dts
{
    /// <summary>
    /// The database description of a "dyn ID define" com primitive.
    /// </summary>
    internal class DtsDbDynIdDefineComPrimitiveImpl : MappedObject,
        DtsDbDynIdDefineComPrimitive
    {
        /// <summary>
        /// IntPtr.Zero is the released state that Dispose tests; every native call in this class
        /// passes the value held here as its first argument.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        /// <summary>
        /// Initializes a new instance of the <see cref="DtsDbDynIdDefineComPrimitive"/> class.
        /// </summary>
        /// <param name="handle">DTS_DbDynIdDefineComPrimitive handle</param>
        ///
        public DtsDbDynIdDefineComPrimitiveImpl(IntPtr handle)
        {
            // Handle is assigned first because registerObject reads it; registering before this
            // line would record IntPtr.Zero instead of the native handle for this wrapper.
            Handle = handle;
            // From here on the wrapper stays registered under this handle until Dispose or the
            // finalizer unregisters it.
            DTS_ObjectMapper.registerObject(Handle, this);
        }

        /// <summary>
        /// Dispose the object if it is not deleted yet.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // After Dispose(true) the handle is already zero, so the finalizer would have nothing
            // left to do; suppressing it spares the object a finalization pass.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose method called by the destructor and Dispose() method.
        /// </summary>
        /// <param name="disposing">set to <c>true</c>
        /// if called by Dispose()</param>
        protected virtual void Dispose(bool disposing)
        {
            // A zero handle marks a wrapper that is already released, so a second Dispose call, or
            // a finalizer run after Dispose, does nothing here.
            if (Handle != IntPtr.Zero)
            {
                // Unregistering must come before the handle is cleared, since unregisterObject is
                // called with the current Handle; reversed, it would receive IntPtr.Zero rather
                // than the handle registered in the constructor.
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Ensure delete of DTS object when C#
        /// object is destroyed by garbage collection.
        /// </summary>
        ~DtsDbDynIdDefineComPrimitiveImpl()
        {
            // Runs only when Dispose() was never called, on the finalizer thread, and goes through
            // the same unregistering path as Dispose().
            Dispose(false);
        }

        /// <summary>
        /// Gets or sets the handle of the native DTS object.
        /// </summary>
        public IntPtr Handle
        {
            get
            {
                return m_dtsHandle;
            }
            set
            {
                // Assigning here neither registers nor unregisters anything: the constructor's
                // registration stays under the old value, and a later Dispose unregisters whatever
                // value is stored at that time.
                m_dtsHandle = value;
            }
        }

        /// <summary>
        /// Returns the runtime mode of the
        /// <see cref="DtsDbDynIdDefineComPrimitiveImpl"/>.
        /// </summary>
        /// 
        /// <value>
        /// <see cref="MCDRuntimeMode"/> that defines the run-time mode of
        /// the <see cref="DtsDbDynIdDefineComPrimitiveImpl"/>,
        /// RuntimeAbsolute mode if no RuntimeMode is defined at all.
        /// </value>
        ///
        /// <remarks>
        /// RuntimeMode provides the information, when the object will be available
        /// in a MCD session
        /// </remarks>
        /// 
        public MCDRuntimeMode RuntimeMode
        {
            // Nothing is cached in this class: every read of this or any other property makes a
            // fresh native call with the current handle.
            get
            {
                MCDRuntimeMode result;
                // This getter uses the DtsDbDiagService native entry point with the same handle,
                // while the other getters here use DataPrimitive, DiagComPrimitive, DbObject,
                // NamedObject or Object entry points.
                IntPtr pException = CSWrap.CSNIDTS_DtsDbDiagService_getRuntimeMode
                    (Handle, out result);
                // Each native call returns IntPtr.Zero on success or a pointer to a native
                // exception on failure; the out value is read only after this check, so a failed
                // call always surfaces as a thrown exception and never as a returned result.
                if (pException != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(pException);
                }

                return result;
            }
        }

        /// <summary>
        /// Returns the access level of the
        /// <see cref="DtsDbDynIdDefineComPrimitiveImpl"/>.
        /// </summary>
        /// 
        /// <value>
        /// <see cref="MCDDbAccessLevel"/> of
        /// the <see cref="DtsDbDynIdDefineComPrimitiveImpl"/>.
        /// </value>
        /// 
        public MCDDbAccessLevel AccessLevel
        {
            get
            {
                ObjectInfo_Struct pResult;
                IntPtr pException = CSWrap.CSNIDTS_DtsDbDataPrimitive_getAccessLevel
                    (Handle, out pResult);
                if (pException != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(pException);
                }

                // The result struct carries a native handle and a type, and createObject uses both
                // to build the managed wrapper; the as cast turns any wrapper that is not a
                // DtsDbAccessLevel into null instead of throwing, so callers can receive null.
                return DTS_ObjectMapper.createObject(pResult.m_handle, pResult.m_type)
                    as DtsDbAccessLevel;
            }
        }

        /// <summary>
        /// Returns the repetition mode of the
        /// <see cref="DtsDbDynIdDefineComPrimitiveImpl"/>.
        /// </summary>
        /// 
        /// <value>
        /// <see cref="MCDRepetitionMode"/> that defines the run-time repetition mode of
        /// the data.
        /// </value>
        /// 
        public MCDRepetitionMode RepetitionMode
        {
            get
            {
                MCDRepetitionMode result;
                IntPtr pException = CSWrap.CSNIDTS_DtsDbDataPrimitive_getRepetitionMode
                    (Handle, out result);
                if (pException != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(pException);
                }

                return result;
            }
        }

        /// <summary>
        /// Returns the special data groups of the
        /// <see cref="DtsDbDynIdDefineComPrimitiveImpl"/>.
        /// </summary>
        /// 
        /// <value>
        /// <see cref="MCDDbSpecialDataGroups"/> of the data primitive.
        /// </value>
        /// 
        public MCDDbSpecialDataGroups DbSDGs
        {
            get
            {
                ObjectInfo_Struct pResult;
                IntPtr pException = CSWrap.CSNIDTS_DtsDbDataPrimitive_getDbSDGs
                    (Handle, out pResult);
                if (pException != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(pException);
                }

                // A wrapper of any type other than DtsDbSpecialDataGroups is returned as null by
                // the as cast.
                return DTS_ObjectMapper.createObject(pResult.m_handle, pResult.m_type)
                    as DtsDbSpecialDataGroups;
            }
        }

        /// <summary>
        /// Returns the <see cref="MCDDbDataPrimitives"/> related to this <see cref="MCDDbDataPrimitive"/>.
        /// </summary>
        /// <param name="relationType">the relation type</param>
        /// <returns>
        /// <see cref="MCDDbDataPrimitives"/> that are related to this <see cref="MCDDbDataPrimitive"/>.
        /// </returns>
        public MCDDbDataPrimitives GetRelatedDataPrimitives(string relationType)
        {
            ObjectInfo_Struct pResult;
            IntPtr pException = CSWrap.
                CSNIDTS_DtsDbDataPrimitive_getRelatedDataPrimitives(
                    Handle, relationType, out pResult);
            if (pException != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(pException);
            }

            // The wrapper is returned only if it is a DtsDbDataPrimitives; any other type becomes
            // null.
            return DTS_ObjectMapper.createObject(pResult.m_handle, pResult.m_type)
                as DtsDbDataPrimitives;
        }

        /// <summary>
        /// Returns the DbRepetitionTime.
        /// </summary>
        /// <returns>Returns the DbRepetitionTime.</returns>
        /// <remarks>
        /// RepetitionTime indicates how often the specific data primitive
        /// has to be sent out to the ECU.
        /// </remarks>
        public uint RepetitionTime
        {
            get
            {
                uint result;
                IntPtr pException = CSWrap.CSNIDTS_DtsDbDataPrimitive_getRepetitionTime
                    (Handle, out result);
                if (pException != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(pException);
                }

                return result;
            }
        }

        /// <summary>
        /// Returns the audience associated with this data primitive.
        /// </summary>
        /// <value>the audience associated with this data primitive</value>
        /// 
        public MCDAudience AudienceState
        {
            get
            {
                ObjectInfo_Struct pResult;
                IntPtr pException = CSWrap.CSNIDTS_DtsDbDataPrimitive_getAudienceState
                    (Handle, out pResult);
                if (pException != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(pException);
                }

                // The audience wrapper must be a DtsAudience, otherwise the as cast returns null.
                return DTS_ObjectMapper.createObject(pResult.m_handle, pResult.m_type)
                    as DtsAudience;
            }
        }

        /// <summary>
        /// The disabled additional audiences of this data primitive.
        /// </summary>
        /// <value>The disabled additional audiences that are associated with this data primitive</value>
        public MCDDbAdditionalAudiences DbDisabledAdditionalAudiences
        {
            get
            {
                ObjectInfo_Struct pResult;
                IntPtr pException = CSWrap.CSNIDTS_DtsDbDataPrimitive_getDbDisabledAdditionalAudiences
                    (Handle, out pResult);
                if (pException != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(pException);
                }

                // Disabled and enabled audiences come from separate native calls; each result must
                // be a DtsDbAdditionalAudiences or null is returned.
                return DTS_ObjectMapper.createObject(pResult.m_handle, pResult.m_type)
                    as DtsDbAdditionalAudiences;
            }
        }

        /// <summary>
        /// The enabled additional audiences of this data primitive.
        /// </summary>
        /// <value>The enabled additional audiences that are associated with this data primitive</value>
        public MCDDbAdditionalAudiences DbEnabledAdditionalAudiences
        {
            get
            {
                ObjectInfo_Struct pResult;
                IntPtr pException = CSWrap.CSNIDTS_DtsDbDataPrimitive_getDbEnabledAdditionalAudiences
                    (Handle, out pResult);
                if (pException != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(pException);
                }

                return DTS_ObjectMapper.createObject(pResult.m_handle, pResult.m_type)
                    as DtsDbAdditionalAudiences;
            }
        }

        /// <summary>
        /// Returns the definition modes of this com primitive.
        /// </summary>
        public string[] DefinitionModes
        {
            get
            {
                StringArray_Struct pResult = new StringArray_Struct();
                IntPtr pException = CSWrap.CSNIDTS_DtsDbDynIdDefineComPrimitive_getDefinitionModes
                    (Handle, out pResult);
                if (pException != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(pException);
                }

                return pResult.ToStringArray();
            }
        }

        /// <summary>
        /// Returns the related request.
        /// </summary>
        /// <value>
        /// The related request.
        /// </value>
        public MCDDbRequest DbRequest
        {
            get
            {
                ObjectInfo_Struct pResult;
                IntPtr pException = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbRequest
                    (Handle, out pResult);
                if (pException != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(pException);
                }

                // The result is cast to DtsDbRequest; a wrapper of another type is returned as
                // null.
                return DTS_ObjectMapper.createObject(pResult.m_handle, pResult.m_type)
                    as DtsDbRequest;
            }
        }

        /// <summary>
        /// Returns the <see cref="MCDDbResponses"/> related to this com primitive.
        /// </summary>
        /// <value>the related responses</value>
        /// 
        public MCDDbResponses DbResponses
        {
            get
            {
                ObjectInfo_Struct pResult;
                IntPtr pException = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbResponses
                    (Handle, out pResult);
                if (pException != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(pException);
                }

                return DTS_ObjectMapper.createObject(pResult.m_handle, pResult.m_type)
                    as DtsDbResponses;
            }
        }

        /// <summary>
        /// Returns the <see cref="MCDDbFunctionalClasses"/> this diagnostic object belongs to.
        /// </summary>
        /// <value>The functional class the object belongs to.</value>
        /// 
        public MCDDbFunctionalClasses DbFunctionalClasses
        {
            get
            {
                ObjectInfo_Struct pResult;
                IntPtr pException = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbFunctionalClasses
                    (Handle, out pResult);
                if (pException != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(pException);
                }

                return DTS_ObjectMapper.createObject(pResult.m_handle, pResult.m_type)
                    as DtsDbFunctionalClasses;
            }
        }

        /// <summary>
        /// Returns the semantic information.
        /// </summary>
        /// <value>Returns a string containing semantic information.</value>
        /// 
        public string Semantic
        {
            get
            {
                String_Struct pResult = new String_Struct();
                IntPtr pException = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getSemantic
                    (Handle, out pResult);
                if (pException != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(pException);
                }

                return pResult.makeString();
            }
        }

        /// <summary>
        /// Returns the transmission mode.
        /// </summary>
        /// <value>the transmission mode</value>
        /// 
        public MCDTransmissionMode TransmissionMode
        {
            get
            {
                MCDTransmissionMode result;
                IntPtr pException = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getTransmissionMode
                    (Handle, out result);
                if (pException != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(pException);
                }

                return result;
            }
        }

        /// <summary>
        /// Returns if the com primitive can be executed via API or not.
        /// </summary>
        /// <value>True, if the com primitive can be executed via API</value>
        /// 
        public bool IsApiExecutable
        {
            get
            {
                bool result;
                IntPtr pException = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_isApiExecutable
                    (Handle, out result);
                if (pException != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(pException);
                }

                return result;
            }
        }

        /// <summary>
        /// Returns if the com primitive is a no operation com primitive.
        /// </summary>
        /// <value>True, if the com primitive is a No operation com primitive</value>
        /// 
        public bool IsNoOperation
        {
            get
            {
                bool result;
                IntPtr pException = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_isNoOperation
                    (Handle, out result);
                if (pException != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(pException);
                }

                return result;
            }
        }

        /// <summary>
        /// Returns the type of the com primitive.
        /// </summary>
        /// <value>the type of the com primitive</value>
        /// 
        public DtsComPrimitiveType ComPrimitiveType
        {
            get
            {
                DtsComPrimitiveType result;
                IntPtr pException = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getComPrimitiveType
                    (Handle, out result);
                if (pException != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(pException);
                }

                return result;
            }
        }

        /// <summary>
        /// Returns the ID <see cref="MCDValue"/> of this com primitive.
        /// </summary>
        /// <value>the ID as <see cref="MCDValue"/></value>
        public MCDValue ID
        {
            get
            {
                ObjectInfo_Struct pResult;
                IntPtr pException = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getID
                    (Handle, out pResult);
                if (pException != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(pException);
                }

                // ID and DID are read through separate native calls, getID and getDID, and each
                // must map to a DtsValue or null is returned.
                return DTS_ObjectMapper.createObject(pResult.m_handle, pResult.m_type)
                    as DtsValue;
            }
        }

        /// <summary>
        /// Checks if the PDU information is available.
        /// </summary>
        /// <returns>
        /// True if the PDU information is available.
        /// </returns>
        /// 
        public bool SupportsPDUInformation()
        {
            bool result;
            IntPtr pException = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_supportsPDUInformation
                (Handle, out result);
            if (pException != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(pException);
            }

            return result;
        }

        /// <summary>
        /// Looks up the responses of a given response type.
        /// </summary>
        /// <param name="type">The response type you want to get.</param>
        /// <returns>responses based on the type</returns>
        /// 
        /// <remarks>
        /// See <see cref="MCDResponseType"/> for the possible response types.
        /// </remarks>
        /// 
        public MCDDbResponses GetDbResponsesByType(MCDResponseType type)
        {
            ObjectInfo_Struct pResult;
            IntPtr pException = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbResponsesByType
                (Handle, type, out pResult);
            if (pException != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(pException);
            }

            // Filtered counterpart of DbResponses; the same null rule for a mismatched wrapper
            // type applies.
            return DTS_ObjectMapper.createObject(pResult.m_handle, pResult.m_type)
                as DtsDbResponses;
        }

        /// <summary>
        /// Returns the related protocol parameters.
        /// </summary>
        /// <value>
        /// The protocol parameters related to the diagnostic object
        /// </value>
        public DtsDbProtocolParameters DbProtocolParameters
        {
            get
            {
                ObjectInfo_Struct pResult;
                IntPtr pException = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbProtocolParameters
                    (Handle, out pResult);
                if (pException != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(pException);
                }

                // This property is typed as DtsDbProtocolParameters rather than an MCD interface,
                // and a wrapper of another type comes back as null.
                return DTS_ObjectMapper.createObject(pResult.m_handle, pResult.m_type)
                    as DtsDbProtocolParameters;
            }
        }

        /// <summary>
        /// Returns the <see cref="MCDDbEcuStateTransitions"/> that are assigned to a
        /// <see cref="MCDDbEcuStateChart"/> attribute.
        /// See GetDbEcuStateTransitionsBySemantic for further details.
        /// </summary>
        /// <param name="chart"> specifies the MCDDBEcuStateChart attribute</param>
        /// <returns>
        /// <see cref="DtsDbEcuStateTransitions"/> filtered by the MCDDbObject.
        /// </returns>
        public MCDDbEcuStateTransitions GetDbEcuStateTransitionsByDbObject(MCDDbEcuStateChart chart)
        {
            ObjectInfo_Struct pResult;
            IntPtr pException = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbEcuStateTransitionsByDbObject
                (Handle, DTS_ObjectMapper.getHandle(chart as MappedObject), out pResult);
            if (pException != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(pException);
            }

            return DTS_ObjectMapper.createObject(pResult.m_handle, pResult.m_type)
                as DtsDbEcuStateTransitions;
        }

        /// <summary>
        /// Returns the <see cref="MCDDbEcuStateTransitions"/> that are assigned to a DbObject with the
        /// matching semantic attribute.
        /// </summary>
        ///<param name="semantic"> specifies the semantic attribute</param>
        ///<returns> <see cref="MCDDbEcuStateTransitions"/> filtered by the semantic attribute.
        /// </returns>
        public MCDDbEcuStateTransitions GetDbEcuStateTransitionsBySemantic(string semantic)
        {
            ObjectInfo_Struct pResult;
            IntPtr pException = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbEcuStateTransitionsBySemantic
                (Handle, semantic, out pResult);
            if (pException != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(pException);
            }

            return DTS_ObjectMapper.createObject(pResult.m_handle, pResult.m_type)
                as DtsDbEcuStateTransitions;
        }

        /// <summary>
        /// Returns the <see cref="MCDDbEcuStates"/> that are assigned to a
        /// <see cref="MCDDbEcuStateChart"/> attribute.
        /// <seealso cref="GetDbPreConditionStatesBySemantic(string)"/> for further details.
        /// </summary>
        /// <param name="chart">specifies the <see cref="MCDDbEcuStateChart"/> ECU state chart.</param>
        /// <returns><see cref="MCDDbEcuStates"/> filtered by the ECU state chart.</returns>
        public MCDDbEcuStates GetDbPreConditionStatesByDbObject(MCDDbEcuStateChart chart)
        {
            ObjectInfo_Struct pResult;
            // As in GetDbEcuStateTransitionsByDbObject, a chart that is null or not a MappedObject
            // is passed to getHandle as null.
            IntPtr pException = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbPreConditionStatesByDbObject
                (Handle, DTS_ObjectMapper.getHandle(chart as MappedObject), out pResult);
            if (pException != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(pException);
            }

            return DTS_ObjectMapper.createObject(pResult.m_handle, pResult.m_type)
                as DtsDbEcuStates;
        }

        /// <summary>
        /// Returns the <see cref="DtsDbEcuStates"/> that are assigned to a DbObject with the
        /// matching semantic attribute.
        /// </summary>
        /// <param name="semantic">specifies the semantic attribute</param>
        /// <returns><see cref="MCDDbEcuStates"/> filtered by the semantic attribute.</returns>
        public MCDDbEcuStates GetDbPreConditionStatesBySemantic(string semantic)
        {
            ObjectInfo_Struct pResult;
            IntPtr pException = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbPreConditionStatesBySemantic
                (Handle, semantic, out pResult);
            if (pException != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(pException);
            }

            return DTS_ObjectMapper.createObject(pResult.m_handle, pResult.m_type)
                as DtsDbEcuStates;
        }

        /// <summary>
        /// Returns the DID of the diagnostic object (<see cref="MCDValue"/>).
        /// </summary>
        /// <value>the DID as <see cref="MCDValue"/></value>
        /// 
        public MCDValue DID
        {
            get
            {
                ObjectInfo_Struct pResult;
                IntPtr pException = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDID
                    (Handle, out pResult);
                if (pException != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(pException);
                }

                return DTS_ObjectMapper.createObject(pResult.m_handle, pResult.m_type)
                    as DtsValue;
            }
        }

        /// <summary>
        /// Returns if the DID of the diagnostic object (<see cref="MCDValue"/>) exists.
        /// </summary>
        /// <value>true: if the DID of the diagnostic object exists, else: false</value>
        public bool HasDID
        {
            get
            {
                bool result;
                // HasDID is a separate native call from DID and creates no DtsValue wrapper, so it
                // can be read without building one.
                IntPtr pException = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_hasDID(Handle, out result);
                if (pException != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(pException);
                }

                return result;
            }
        }

        /// <summary>
        /// Returns the internalShortName of the Object.
        /// </summary>
        /// <value>The internal shortname of the Object</value>
        public string InternalShortName
        {
            get
            {
                String_Struct pResult = new String_Struct();
                IntPtr pException = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getInternalShortName(Handle, out pResult);
                if (pException != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(pException);
                }

                return pResult.makeString();
            }
        }

        /// <summary>
        /// Returns the longName StringID.
        /// The longName StringID is used to retrieve multilanguage information
        /// of the long name of an object.
        /// </summary>
        /// <value>the StringID of the long Name</value>
        public string LongNameID
        {
            get
            {
                String_Struct pResult = new String_Struct();
                IntPtr pException = CSWrap.CSNIDTS_DtsDbObject_getLongNameID(Handle, out pResult);
                if (pException != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(pException);
                }

                return pResult.makeString();
            }
        }

        /// <summary>
        /// Returns the description StringID.
        /// The description StringID is used to retrieve multilanguage information
        /// of the description of an object.
        /// </summary>
        /// <value>the StringID of the description.</value>
        public string DescriptionID
        {
            get
            {
                String_Struct pResult = new String_Struct();
                IntPtr pException =
                    CSWrap.CSNIDTS_DtsDbObject_getDescriptionID(Handle, out pResult);
                if (pException != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(pException);
                }

                return pResult.makeString();
            }
        }

        /// <summary>
        /// Returns the Unique object identifier of the <see cref="DtsDbObject"/>.
        /// </summary>
        /// <value>
        /// the Unique object identifier of the <see cref="DtsDbObject"/>.
        /// </value>
        /// 
        public string UniqueObjectIdentifier
        {
            get
            {
                String_Struct pResult = new String_Struct();
                IntPtr pException = CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(Handle, out pResult);
                if (pException != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(pException);
                }

                return pResult.makeString();
            }
        }

        /// <summary>
        /// Returns the database path of the <see cref="DtsDbObject"/>.
        /// </summary>
        /// <value>the database path of the <see cref="DtsDbObject"/>.</value>
        ///
        public string DatabaseFile
        {
            get
            {
                String_Struct pResult = new String_Struct();
                IntPtr pException = CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile(Handle, out pResult);
                if (pException != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(pException);
                }

                return pResult.makeString();
            }
        }

        /// <summary>
        /// Returns the description of the <see cref="MCDNamedObject"/>.
        /// </summary>
        /// <value>the description of the <see cref="MCDNamedObject"/>.</value>
        public string Description
        {
            get
            {
                String_Struct pResult = new String_Struct();
                IntPtr pException = CSWrap.CSNIDTS_DtsNamedObject_getDescription(Handle, out pResult);
                if (pException != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(pException);
                }

                return pResult.makeString();
            }
        }

        /// <summary>
        /// Returns the short name of the <see cref="MCDNamedObject"/>.
        /// </summary>
        /// <value>the short name of the <see cref="MCDNamedObject"/></value>
        public string ShortName
        {
            get
            {
                String_Struct pResult = new String_Struct();
                IntPtr pException = CSWrap.CSNIDTS_DtsNamedObject_getShortName(Handle, out pResult);
                if (pException != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(pException);
                }

                return pResult.makeString();
            }
        }

        /// <summary>
        /// Returns the long name of the <see cref="MCDNamedObject"/>.
        /// </summary>
        /// <value>the long name of the <see cref="MCDNamedObject"/></value>
        public string LongName
        {
            get
            {
                String_Struct pResult = new String_Struct();
                IntPtr pException = CSWrap.CSNIDTS_DtsNamedObject_getLongName(Handle, out pResult);
                if (pException != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(pException);
                }

                return pResult.makeString();
            }
        }

        /// <summary>
        /// Returns the string ID of the <see cref="MCDNamedObject"/>.
        /// </summary>
        /// <value>the string ID of the <see cref="MCDNamedObject"/></value>
        public uint StringID
        {
            get
            {
                uint result;
                // Unlike the string-valued LongNameID and DescriptionID, this ID is an unsigned
                // number read from a NamedObject call.
                IntPtr pException = CSWrap.CSNIDTS_DtsNamedObject_getStringID(Handle, out result);
                if (pException != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(pException);
                }

                return result;
            }
        }

        /// <summary>
        /// Returns the <see cref="MCDObjectType"/> of a <see cref="MCDObject"/>
        /// </summary>
        /// <value><see cref="MCDObjectType"/> of the MCD object</value>
        public MCDObjectType ObjectType
        {
            get
            {
                MCDObjectType result;
                IntPtr pException = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out result);
                if (pException != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(pException);
                }

                return result;
            }
        }

        /// <summary>
        /// Returns the ID of an object.
        /// </summary>
        /// <value>
        /// the ID of an object.
        /// </value>
        public uint ObjectID
        {
            get
            {
                uint result;
                IntPtr pException = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out result);
                if (pException != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(pException);
                }

                return result;
            }
        }
    }
}
