using System;

namespace Calrito.Dts
{
    // implementation of class DtsDbSingleEcuJobImpl
    class DtsDbSingleEcuJobImpl : MappedObject, Calrito.Dts.DtsDbSingleEcuJob
    {
        /// <summary>
        /// Native handle of this job. IntPtr.Zero marks a wrapper that was never given a handle or
        /// has been disposed. Every getter below passes this value straight to the native side.
        /// </summary>
        protected System.IntPtr m_dtsHandle = System.IntPtr.Zero;

        /// <summary>
        /// The handle is stored before registerObject, so the mapper records the handle all later
        /// calls use. A zero handle is accepted and registered as given.
        /// </summary>
        public DtsDbSingleEcuJobImpl(System.IntPtr handle)
        {
            // set handle
            Handle = handle;

            // register object
            Calrito.Dts.DTS_ObjectMapper.registerObject(Handle, this);
        }

        public void Dispose()
        {
            // Dispose(true) runs before SuppressFinalize, so once this returns the finalizer will
            // not run for this object.
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The zero check makes Dispose idempotent. Releasing consists of removing the mapper
            // entry and clearing the field. After that, every getter passes IntPtr.Zero to the
            // native call.
            if (Handle != System.IntPtr.Zero)
            {
                // unregister object
                Calrito.Dts.DTS_ObjectMapper.unregisterObject(Handle);

                // reset handle
                Handle = System.IntPtr.Zero;
            }
        }

        /// <summary>
        /// Reached only when Dispose was never called. It runs on the finalizer thread and
        /// unregisters the handle there.
        /// </summary>
        ~DtsDbSingleEcuJobImpl()
        {
            Dispose(false);
        }

        #region Methods for handle management

        public System.IntPtr Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }

        #endregion

        /// <summary>
        /// Every getter in this class follows one pattern. A non-zero IntPtr from the wrapper call
        /// is turned into an exception and thrown, and the out value is used only when the code is
        /// zero. Nothing is cached, so each read is a new native call.
        /// </summary>
        public Calrito.Dts.MCDVersion Version
        {
            get
            {
                // declare output parameter(s)
                Calrito.Dts.ObjectInfo_Struct tmpOut = new ObjectInfo_Struct();

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbJob_getVersion(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    // The property is typed MCDVersion but the cast targets DtsVersion. 'as' gives
                    // null instead of throwing when createObject returns a different type.
                    return Calrito.Dts.DTS_ObjectMapper.createObject(tmpOut.m_handle, tmpOut.m_type) as Calrito.Dts.DtsVersion;
                }
            }
        }

        /// <summary>
        /// Strings reach managed code only through makeString on the returned struct. The struct is
        /// not read when an error code was returned.
        /// </summary>
        public string ParentName
        {
            get
            {
                // declare output parameter(s)
                Calrito.Dts.String_Struct tmpOut = new String_Struct();

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbJob_getParentName(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return tmpOut.makeString();
                }
            }
        }

        /// <summary>
        /// The bool is written by the native call through the out parameter. It is meaningful only
        /// when errCode is zero.
        /// </summary>
        public bool IsReducedResultEnabled
        {
            get
            {
                // declare output parameter(s)
                bool tmpOut;

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbJob_isReducedResultEnabled(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return tmpOut;
                }
            }
        }

        public string SourceFilePath
        {
            get
            {
                // declare output parameter(s)
                Calrito.Dts.String_Struct tmpOut = new String_Struct();

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbJob_getSourceFilePath(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return tmpOut.makeString();
                }
            }
        }

        /// <summary>
        /// Job-level data uses the DtsDbJob entry points. Access level, repetition, audiences,
        /// special data groups and related primitives use the DtsDbDataPrimitive ones, all with
        /// this same handle.
        /// </summary>
        public Calrito.Dts.MCDDbCodeInformations DbCodeInformations
        {
            get
            {
                // declare output parameter(s)
                Calrito.Dts.ObjectInfo_Struct tmpOut = new ObjectInfo_Struct();

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbJob_getDbCodeInformations(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return Calrito.Dts.DTS_ObjectMapper.createObject(tmpOut.m_handle, tmpOut.m_type) as Calrito.Dts.DtsDbCodeInformations;
                }
            }
        }

        public Calrito.Dts.MCDDbAccessLevel AccessLevel
        {
            get
            {
                // declare output parameter(s)
                Calrito.Dts.ObjectInfo_Struct tmpOut = new ObjectInfo_Struct();

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDataPrimitive_getAccessLevel(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    // Each object-returning getter asks createObject for a wrapper on every read.
                    // The interface type is cast to the matching Dts type, and the getter returns
                    // null if the types do not match.
                    return Calrito.Dts.DTS_ObjectMapper.createObject(tmpOut.m_handle, tmpOut.m_type) as Calrito.Dts.DtsDbAccessLevel;
                }
            }
        }

        /// <summary>
        /// Enum values are copied directly from the out parameter. No range check is made, so a
        /// value outside the enum's defined members passes through unchanged.
        /// </summary>
        public Calrito.Dts.MCDRepetitionMode RepetitionMode
        {
            get
            {
                // declare output parameter(s)
                Calrito.Dts.MCDRepetitionMode tmpOut;

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDataPrimitive_getRepetitionMode(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return tmpOut;
                }
            }
        }

        public Calrito.Dts.MCDDbSpecialDataGroups DbSDGs
        {
            get
            {
                // declare output parameter(s)
                Calrito.Dts.ObjectInfo_Struct tmpOut = new ObjectInfo_Struct();

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDataPrimitive_getDbSDGs(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return Calrito.Dts.DTS_ObjectMapper.createObject(tmpOut.m_handle, tmpOut.m_type) as Calrito.Dts.DtsDbSpecialDataGroups;
                }
            }
        }

        /// <summary>
        /// relationType is forwarded as given. Empty or unknown relation names are judged only by
        /// the native side, and failures come back as the thrown exception.
        /// </summary>
        public Calrito.Dts.MCDDbDataPrimitives GetRelatedDataPrimitives(string relationType)
        {
            // declare output parameter(s)
            Calrito.Dts.ObjectInfo_Struct tmpOut = new ObjectInfo_Struct();

            // invoke API function through wrapper            
            System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDataPrimitive_getRelatedDataPrimitives(Handle, relationType, out tmpOut);

            // check for error code
            if (errCode != System.IntPtr.Zero)
            {
                // retrieve and throw corresponding exception
                throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
            }
            else
            {
                return Calrito.Dts.DTS_ObjectMapper.createObject(tmpOut.m_handle, tmpOut.m_type) as Calrito.Dts.DtsDbDataPrimitives;
            }
        }

        /// <summary>
        /// The raw uint from the native side is returned without conversion.
        /// </summary>
        public uint RepetitionTime
        {
            get
            {
                // declare output parameter(s)
                uint tmpOut;

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDataPrimitive_getRepetitionTime(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return tmpOut;
                }
            }
        }

        public Calrito.Dts.MCDAudience AudienceState
        {
            get
            {
                // declare output parameter(s)
                Calrito.Dts.ObjectInfo_Struct tmpOut = new ObjectInfo_Struct();

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDataPrimitive_getAudienceState(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return Calrito.Dts.DTS_ObjectMapper.createObject(tmpOut.m_handle, tmpOut.m_type) as Calrito.Dts.DtsAudience;
                }
            }
        }

        /// <summary>
        /// Disabled and enabled audiences come from two separate native calls. They can be read at
        /// different moments and are not one consistent snapshot.
        /// </summary>
        public Calrito.Dts.MCDDbAdditionalAudiences DbDisabledAdditionalAudiences
        {
            get
            {
                // declare output parameter(s)
                Calrito.Dts.ObjectInfo_Struct tmpOut = new ObjectInfo_Struct();

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDataPrimitive_getDbDisabledAdditionalAudiences(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return Calrito.Dts.DTS_ObjectMapper.createObject(tmpOut.m_handle, tmpOut.m_type) as Calrito.Dts.DtsDbAdditionalAudiences;
                }
            }
        }

        public Calrito.Dts.MCDDbAdditionalAudiences DbEnabledAdditionalAudiences
        {
            get
            {
                // declare output parameter(s)
                Calrito.Dts.ObjectInfo_Struct tmpOut = new ObjectInfo_Struct();

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDataPrimitive_getDbEnabledAdditionalAudiences(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return Calrito.Dts.DTS_ObjectMapper.createObject(tmpOut.m_handle, tmpOut.m_type) as Calrito.Dts.DtsDbAdditionalAudiences;
                }
            }
        }

        /// <summary>
        /// From here on, the getters use the DtsDbDiagComPrimitive entry points with the same
        /// handle.
        /// </summary>
        public Calrito.Dts.MCDDbRequest DbRequest
        {
            get
            {
                // declare output parameter(s)
                Calrito.Dts.ObjectInfo_Struct tmpOut = new ObjectInfo_Struct();

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbRequest(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return Calrito.Dts.DTS_ObjectMapper.createObject(tmpOut.m_handle, tmpOut.m_type) as Calrito.Dts.DtsDbRequest;
                }
            }
        }

        /// <summary>
        /// All responses, with no filtering. GetDbResponsesByType below passes a response type to
        /// narrow the set on the native side.
        /// </summary>
        public Calrito.Dts.MCDDbResponses DbResponses
        {
            get
            {
                // declare output parameter(s)
                Calrito.Dts.ObjectInfo_Struct tmpOut = new ObjectInfo_Struct();

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbResponses(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return Calrito.Dts.DTS_ObjectMapper.createObject(tmpOut.m_handle, tmpOut.m_type) as Calrito.Dts.DtsDbResponses;
                }
            }
        }

        public Calrito.Dts.MCDDbFunctionalClasses DbFunctionalClasses
        {
            get
            {
                // declare output parameter(s)
                Calrito.Dts.ObjectInfo_Struct tmpOut = new ObjectInfo_Struct();

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbFunctionalClasses(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return Calrito.Dts.DTS_ObjectMapper.createObject(tmpOut.m_handle, tmpOut.m_type) as Calrito.Dts.DtsDbFunctionalClasses;
                }
            }
        }

        public string Semantic
        {
            get
            {
                // declare output parameter(s)
                Calrito.Dts.String_Struct tmpOut = new String_Struct();

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getSemantic(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return tmpOut.makeString();
                }
            }
        }

        /// <summary>
        /// TransmissionMode, IsApiExecutable, IsNoOperation and ComPrimitiveType are plain values
        /// copied from the out parameter after a zero error code.
        /// </summary>
        public Calrito.Dts.MCDTransmissionMode TransmissionMode
        {
            get
            {
                // declare output parameter(s)
                Calrito.Dts.MCDTransmissionMode tmpOut;

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getTransmissionMode(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return tmpOut;
                }
            }
        }

        public bool IsApiExecutable
        {
            get
            {
                // declare output parameter(s)
                bool tmpOut;

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_isApiExecutable(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return tmpOut;
                }
            }
        }

        public bool IsNoOperation
        {
            get
            {
                // declare output parameter(s)
                bool tmpOut;

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_isNoOperation(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return tmpOut;
                }
            }
        }

        public Calrito.Dts.DtsComPrimitiveType ComPrimitiveType
        {
            get
            {
                // declare output parameter(s)
                Calrito.Dts.DtsComPrimitiveType tmpOut;

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getComPrimitiveType(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return tmpOut;
                }
            }
        }

        /// <summary>
        /// ID and DID are both wrapped as DtsValue objects. Read HasDID before relying on DID for a
        /// primitive that may not carry one.
        /// </summary>
        public Calrito.Dts.MCDValue ID
        {
            get
            {
                // declare output parameter(s)
                Calrito.Dts.ObjectInfo_Struct tmpOut = new ObjectInfo_Struct();

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getID(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return Calrito.Dts.DTS_ObjectMapper.createObject(tmpOut.m_handle, tmpOut.m_type) as Calrito.Dts.DtsValue;
                }
            }
        }

        /// <summary>
        /// A method rather than a property, but it follows the same error pattern: a non-zero code
        /// throws and otherwise the bool is returned.
        /// </summary>
        public bool SupportsPDUInformation()
        {
            // declare output parameter(s)
            bool tmpOut;

            // invoke API function through wrapper            
            System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_supportsPDUInformation(Handle, out tmpOut);

            // check for error code
            if (errCode != System.IntPtr.Zero)
            {
                // retrieve and throw corresponding exception
                throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
            }
            else
            {
                return tmpOut;
            }
        }

        /// <summary>
        /// The enum value goes to the native side unchecked, so values outside the defined members
        /// are passed on as they are.
        /// </summary>
        public Calrito.Dts.MCDDbResponses GetDbResponsesByType(Calrito.Dts.MCDResponseType type)
        {
            // declare output parameter(s)
            Calrito.Dts.ObjectInfo_Struct tmpOut = new ObjectInfo_Struct();

            // invoke API function through wrapper            
            System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbResponsesByType(Handle, type, out tmpOut);

            // check for error code
            if (errCode != System.IntPtr.Zero)
            {
                // retrieve and throw corresponding exception
                throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
            }
            else
            {
                return Calrito.Dts.DTS_ObjectMapper.createObject(tmpOut.m_handle, tmpOut.m_type) as Calrito.Dts.DtsDbResponses;
            }
        }

        /// <summary>
        /// The property type is already the Dts interface, so the cast changes only the static type
        /// and gives null on a type mismatch.
        /// </summary>
        public Calrito.Dts.DtsDbProtocolParameters DbProtocolParameters
        {
            get
            {
                // declare output parameter(s)
                Calrito.Dts.ObjectInfo_Struct tmpOut = new ObjectInfo_Struct();

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbProtocolParameters(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return Calrito.Dts.DTS_ObjectMapper.createObject(tmpOut.m_handle, tmpOut.m_type) as Calrito.Dts.DtsDbProtocolParameters;
                }
            }
        }

        /// <summary>
        /// The chart is converted to its native handle through getHandle. A chart that is not a
        /// MappedObject, or is null, reaches getHandle as null because of the 'as' cast.
        /// </summary>
        public Calrito.Dts.MCDDbEcuStateTransitions GetDbEcuStateTransitionsByDbObject(Calrito.Dts.MCDDbEcuStateChart chart)
        {
            // declare output parameter(s)
            Calrito.Dts.ObjectInfo_Struct tmpOut = new ObjectInfo_Struct();

            // invoke API function through wrapper            
            System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbEcuStateTransitionsByDbObject(Handle, Calrito.Dts.DTS_ObjectMapper.getHandle(chart as Calrito.Dts.MappedObject), out tmpOut);

            // check for error code
            if (errCode != System.IntPtr.Zero)
            {
                // retrieve and throw corresponding exception
                throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
            }
            else
            {
                return Calrito.Dts.DTS_ObjectMapper.createObject(tmpOut.m_handle, tmpOut.m_type) as Calrito.Dts.DtsDbEcuStateTransitions;
            }
        }

        /// <summary>
        /// Lookup by semantic string instead of by chart object. The string is forwarded without
        /// validation.
        /// </summary>
        public Calrito.Dts.MCDDbEcuStateTransitions GetDbEcuStateTransitionsBySemantic(string semantic)
        {
            // declare output parameter(s)
            Calrito.Dts.ObjectInfo_Struct tmpOut = new ObjectInfo_Struct();

            // invoke API function through wrapper            
            System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbEcuStateTransitionsBySemantic(Handle, semantic, out tmpOut);

            // check for error code
            if (errCode != System.IntPtr.Zero)
            {
                // retrieve and throw corresponding exception
                throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
            }
            else
            {
                return Calrito.Dts.DTS_ObjectMapper.createObject(tmpOut.m_handle, tmpOut.m_type) as Calrito.Dts.DtsDbEcuStateTransitions;
            }
        }

        /// <summary>
        /// Same handle conversion as GetDbEcuStateTransitionsByDbObject. A non-MappedObject chart
        /// reaches getHandle as null.
        /// </summary>
        public Calrito.Dts.MCDDbEcuStates GetDbPreConditionStatesByDbObject(Calrito.Dts.MCDDbEcuStateChart chart)
        {
            // declare output parameter(s)
            Calrito.Dts.ObjectInfo_Struct tmpOut = new ObjectInfo_Struct();

            // invoke API function through wrapper            
            System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbPreConditionStatesByDbObject(Handle, Calrito.Dts.DTS_ObjectMapper.getHandle(chart as Calrito.Dts.MappedObject), out tmpOut);

            // check for error code
            if (errCode != System.IntPtr.Zero)
            {
                // retrieve and throw corresponding exception
                throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
            }
            else
            {
                return Calrito.Dts.DTS_ObjectMapper.createObject(tmpOut.m_handle, tmpOut.m_type) as Calrito.Dts.DtsDbEcuStates;
            }
        }

        /// <summary>
        /// The semantic string is passed as given, and an empty string is not rejected here.
        /// </summary>
        public Calrito.Dts.MCDDbEcuStates GetDbPreConditionStatesBySemantic(string semantic)
        {
            // declare output parameter(s)
            Calrito.Dts.ObjectInfo_Struct tmpOut = new ObjectInfo_Struct();

            // invoke API function through wrapper            
            System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbPreConditionStatesBySemantic(Handle, semantic, out tmpOut);

            // check for error code
            if (errCode != System.IntPtr.Zero)
            {
                // retrieve and throw corresponding exception
                throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
            }
            else
            {
                return Calrito.Dts.DTS_ObjectMapper.createObject(tmpOut.m_handle, tmpOut.m_type) as Calrito.Dts.DtsDbEcuStates;
            }
        }

        public Calrito.Dts.MCDValue DID
        {
            get
            {
                // declare output parameter(s)
                Calrito.Dts.ObjectInfo_Struct tmpOut = new ObjectInfo_Struct();

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDID(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return Calrito.Dts.DTS_ObjectMapper.createObject(tmpOut.m_handle, tmpOut.m_type) as Calrito.Dts.DtsValue;
                }
            }
        }

        public bool HasDID
        {
            get
            {
                // declare output parameter(s)
                bool tmpOut;

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_hasDID(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return tmpOut;
                }
            }
        }

        /// <summary>
        /// From the internal short name onward, the getters return strings built by makeString from
        /// the native struct on each read.
        /// </summary>
        public string InternalShortName
        {
            get
            {
                // declare output parameter(s)
                Calrito.Dts.String_Struct tmpOut = new String_Struct();

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getInternalShortName(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return tmpOut.makeString();
                }
            }
        }

        /// <summary>
        /// LongNameID, DescriptionID, UniqueObjectIdentifier and DatabaseFile use the DtsDbObject
        /// entry points. The names and StringID below use DtsNamedObject.
        /// </summary>
        public string LongNameID
        {
            get
            {
                // declare output parameter(s)
                Calrito.Dts.String_Struct tmpOut = new String_Struct();

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbObject_getLongNameID(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return tmpOut.makeString();
                }
            }
        }

        public string DescriptionID
        {
            get
            {
                // declare output parameter(s)
                Calrito.Dts.String_Struct tmpOut = new String_Struct();

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbObject_getDescriptionID(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return tmpOut.makeString();
                }
            }
        }

        public string UniqueObjectIdentifier
        {
            get
            {
                // declare output parameter(s)
                Calrito.Dts.String_Struct tmpOut = new String_Struct();

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return tmpOut.makeString();
                }
            }
        }

        public string DatabaseFile
        {
            get
            {
                // declare output parameter(s)
                Calrito.Dts.String_Struct tmpOut = new String_Struct();

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return tmpOut.makeString();
                }
            }
        }

        public string Description
        {
            get
            {
                // declare output parameter(s)
                Calrito.Dts.String_Struct tmpOut = new String_Struct();

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsNamedObject_getDescription(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return tmpOut.makeString();
                }
            }
        }

        public string ShortName
        {
            get
            {
                // declare output parameter(s)
                Calrito.Dts.String_Struct tmpOut = new String_Struct();

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsNamedObject_getShortName(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return tmpOut.makeString();
                }
            }
        }

        public string LongName
        {
            get
            {
                // declare output parameter(s)
                Calrito.Dts.String_Struct tmpOut = new String_Struct();

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsNamedObject_getLongName(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return tmpOut.makeString();
                }
            }
        }

        /// <summary>
        /// The numeric string id is returned as delivered by the native call.
        /// </summary>
        public uint StringID
        {
            get
            {
                // declare output parameter(s)
                uint tmpOut;

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsNamedObject_getStringID(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return tmpOut;
                }
            }
        }

        /// <summary>
        /// ObjectType and ObjectID use the DtsObject entry points shared by every wrapper type,
        /// with this same handle.
        /// </summary>
        public Calrito.Dts.MCDObjectType ObjectType
        {
            get
            {
                // declare output parameter(s)
                Calrito.Dts.MCDObjectType tmpOut;

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return tmpOut;
                }
            }
        }

        public uint ObjectID
        {
            get
            {
                // declare output parameter(s)
                uint tmpOut;

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return tmpOut;
                }
            }
        }
    }  // class DtsDbSingleEcuJobImpl
}  // namespace Calrito.Dts
