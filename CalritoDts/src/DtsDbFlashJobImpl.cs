/*
 * Wraps one native flash job database object behind the DtsDbJob interface. It holds only its
 * native handle and forwards each query to CSWrap. Its members call several native families
 * (DtsDbJob, DtsDbDataPrimitive, DtsDbDiagComPrimitive, DtsDbObject, DtsNamedObject and
 * DtsObject), all with the same Handle. The constructor registers the wrapper with
 * DTS_ObjectMapper, and Dispose or the finalizer unregisters it once. Each member checks the
 * native return pointer and throws the exception createException builds from a nonzero one.
 * Otherwise it returns the out value as is, as a string through makeString, or as a mapped wrapper
 * from createObject.
 */
using System;

namespace Calrito.Dts
{
    // The db flash job (eMCDDBFLASHJOB): a db job with the members of DtsDbJob, as DtsDbSingleEcuJobImpl.
    internal class DtsDbFlashJobImpl : MappedObject, Calrito.Dts.DtsDbJob
    {
        /// <summary>
        /// Native handle of the wrapped object. It starts as IntPtr.Zero and is set back to zero by
        /// Dispose, which is how cleanup knows it has already run.
        /// </summary>
        protected System.IntPtr m_dtsHandle = System.IntPtr.Zero;

        public DtsDbFlashJobImpl(System.IntPtr handle)
        {
            // Handle is assigned before registerObject reads it; swapping the two statements would
            // register IntPtr.Zero.
            Handle = handle;

            // Ties this native handle to this wrapper in DTS_ObjectMapper, the same mapper that
            // createObject and getHandle use in the members below.
            Calrito.Dts.DTS_ObjectMapper.registerObject(Handle, this);
        }

        public void Dispose()
        {
            // Cleanup is done here, so the SuppressFinalize that follows keeps the finalizer from
            // repeating it.
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The zero check lets Dispose run more than once, and lets the finalizer run after
            // Dispose, without a second unregister; the disposing flag is not consulted.
            if (Handle != System.IntPtr.Zero)
            {
                // Unregistering uses the current handle as its key, so it must come before the
                // handle is cleared.
                Calrito.Dts.DTS_ObjectMapper.unregisterObject(Handle);

                Handle = System.IntPtr.Zero;
            }
        }

        ~DtsDbFlashJobImpl()
        {
            // Fallback for a wrapper never disposed explicitly; it runs the same cleanup with
            // disposing set to false.
            Dispose(false);
        }

        #region Methods for handle management

        /// <summary>
        /// Every member reads Handle on each call, so after Dispose they pass IntPtr.Zero to the
        /// native layer.
        /// </summary>
        public System.IntPtr Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }

        #endregion

        public Calrito.Dts.MCDVersion Version
        {
            get
            {
                // Version is resolved on every read. The native call fills the struct with a
                // handle and type, createObject builds the wrapper, and the cast to DtsVersion
                // gives null if the wrapper has another type.
                Calrito.Dts.ObjectInfo_Struct tmpOut = new ObjectInfo_Struct();

                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbJob_getVersion(Handle, out tmpOut);

                // Native functions report success as IntPtr.Zero; a nonzero value is an error
                // handle, and the else branch is reached only without one.
                if (errCode != System.IntPtr.Zero)
                {
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return Calrito.Dts.DTS_ObjectMapper.createObject(tmpOut.m_handle, tmpOut.m_type) as Calrito.Dts.DtsVersion;
                }
            }
        }

        public string ParentName
        {
            get
            {
                // The string arrives in a String_Struct that makeString converts once the error
                // check passes; ParentName and the other string members share this path.
                Calrito.Dts.String_Struct tmpOut = new String_Struct();

                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbJob_getParentName(Handle, out tmpOut);

                if (errCode != System.IntPtr.Zero)
                {
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return tmpOut.makeString();
                }
            }
        }

        public bool IsReducedResultEnabled
        {
            get
            {
                bool tmpOut;

                // The flag is written straight into tmpOut by the native call and returned without
                // conversion.
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbJob_isReducedResultEnabled(Handle, out tmpOut);

                if (errCode != System.IntPtr.Zero)
                {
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
                Calrito.Dts.String_Struct tmpOut = new String_Struct();

                // SourceFilePath is a string read through the DtsDbJob family, like ParentName,
                // and is not derived from DatabaseFile.
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbJob_getSourceFilePath(Handle, out tmpOut);

                if (errCode != System.IntPtr.Zero)
                {
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return tmpOut.makeString();
                }
            }
        }

        public Calrito.Dts.MCDDbCodeInformations DbCodeInformations
        {
            get
            {
                Calrito.Dts.ObjectInfo_Struct tmpOut = new ObjectInfo_Struct();

                // Each read creates or looks up the code information collection through
                // createObject; nothing is cached in this class.
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbJob_getDbCodeInformations(Handle, out tmpOut);

                if (errCode != System.IntPtr.Zero)
                {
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
                Calrito.Dts.ObjectInfo_Struct tmpOut = new ObjectInfo_Struct();

                // AccessLevel and the members down to the audience lists call DtsDbDataPrimitive
                // functions, yet pass this job's Handle like every other member.
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDataPrimitive_getAccessLevel(Handle, out tmpOut);

                if (errCode != System.IntPtr.Zero)
                {
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return Calrito.Dts.DTS_ObjectMapper.createObject(tmpOut.m_handle, tmpOut.m_type) as Calrito.Dts.DtsDbAccessLevel;
                }
            }
        }

        public Calrito.Dts.MCDRepetitionMode RepetitionMode
        {
            get
            {
                Calrito.Dts.MCDRepetitionMode tmpOut;

                // RepetitionMode is an enum written directly by the native call, so no mapper
                // lookup is involved.
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDataPrimitive_getRepetitionMode(Handle, out tmpOut);

                if (errCode != System.IntPtr.Zero)
                {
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
                Calrito.Dts.ObjectInfo_Struct tmpOut = new ObjectInfo_Struct();

                // The special data groups come back as one collection wrapper, cast to
                // DtsDbSpecialDataGroups.
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDataPrimitive_getDbSDGs(Handle, out tmpOut);

                if (errCode != System.IntPtr.Zero)
                {
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return Calrito.Dts.DTS_ObjectMapper.createObject(tmpOut.m_handle, tmpOut.m_type) as Calrito.Dts.DtsDbSpecialDataGroups;
                }
            }
        }

        /// <summary>
        /// relationType reaches the native layer unchanged. The matching primitives come back as
        /// one collection wrapper, or as null from the cast if createObject returns another type.
        /// </summary>
        public Calrito.Dts.MCDDbDataPrimitives GetRelatedDataPrimitives(string relationType)
        {
            Calrito.Dts.ObjectInfo_Struct tmpOut = new ObjectInfo_Struct();

            System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDataPrimitive_getRelatedDataPrimitives(Handle, relationType, out tmpOut);

            if (errCode != System.IntPtr.Zero)
            {
                throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
            }
            else
            {
                return Calrito.Dts.DTS_ObjectMapper.createObject(tmpOut.m_handle, tmpOut.m_type) as Calrito.Dts.DtsDbDataPrimitives;
            }
        }

        public uint RepetitionTime
        {
            get
            {
                uint tmpOut;

                // RepetitionTime is the raw uint the native layer writes; no unit conversion
                // happens here.
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDataPrimitive_getRepetitionTime(Handle, out tmpOut);

                if (errCode != System.IntPtr.Zero)
                {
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
                Calrito.Dts.ObjectInfo_Struct tmpOut = new ObjectInfo_Struct();

                // The audience state is returned as a mapped DtsAudience wrapper rather than a
                // plain value.
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDataPrimitive_getAudienceState(Handle, out tmpOut);

                if (errCode != System.IntPtr.Zero)
                {
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return Calrito.Dts.DTS_ObjectMapper.createObject(tmpOut.m_handle, tmpOut.m_type) as Calrito.Dts.DtsAudience;
                }
            }
        }

        public Calrito.Dts.MCDDbAdditionalAudiences DbDisabledAdditionalAudiences
        {
            get
            {
                Calrito.Dts.ObjectInfo_Struct tmpOut = new ObjectInfo_Struct();

                // The disabled and enabled audience lists use separate native functions but return
                // the same DtsDbAdditionalAudiences wrapper type.
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDataPrimitive_getDbDisabledAdditionalAudiences(Handle, out tmpOut);

                if (errCode != System.IntPtr.Zero)
                {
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
                Calrito.Dts.ObjectInfo_Struct tmpOut = new ObjectInfo_Struct();

                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDataPrimitive_getDbEnabledAdditionalAudiences(Handle, out tmpOut);

                if (errCode != System.IntPtr.Zero)
                {
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return Calrito.Dts.DTS_ObjectMapper.createObject(tmpOut.m_handle, tmpOut.m_type) as Calrito.Dts.DtsDbAdditionalAudiences;
                }
            }
        }

        public Calrito.Dts.MCDDbRequest DbRequest
        {
            get
            {
                Calrito.Dts.ObjectInfo_Struct tmpOut = new ObjectInfo_Struct();

                // From DbRequest onward, up to InternalShortName, the calls go to
                // DtsDbDiagComPrimitive functions.
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbRequest(Handle, out tmpOut);

                if (errCode != System.IntPtr.Zero)
                {
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return Calrito.Dts.DTS_ObjectMapper.createObject(tmpOut.m_handle, tmpOut.m_type) as Calrito.Dts.DtsDbRequest;
                }
            }
        }

        public Calrito.Dts.MCDDbResponses DbResponses
        {
            get
            {
                Calrito.Dts.ObjectInfo_Struct tmpOut = new ObjectInfo_Struct();

                // Returns every response collection without filtering; GetDbResponsesByType below
                // narrows the same kind of collection by response type.
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbResponses(Handle, out tmpOut);

                if (errCode != System.IntPtr.Zero)
                {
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
                Calrito.Dts.ObjectInfo_Struct tmpOut = new ObjectInfo_Struct();

                // The functional classes collection is built fresh through createObject on each
                // read.
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbFunctionalClasses(Handle, out tmpOut);

                if (errCode != System.IntPtr.Zero)
                {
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
                Calrito.Dts.String_Struct tmpOut = new String_Struct();

                // Semantic is a plain string, converted by makeString like the other string
                // members.
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getSemantic(Handle, out tmpOut);

                if (errCode != System.IntPtr.Zero)
                {
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return tmpOut.makeString();
                }
            }
        }

        public Calrito.Dts.MCDTransmissionMode TransmissionMode
        {
            get
            {
                Calrito.Dts.MCDTransmissionMode tmpOut;

                // TransmissionMode is an MCDTransmissionMode enum filled in directly by the native
                // call.
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getTransmissionMode(Handle, out tmpOut);

                if (errCode != System.IntPtr.Zero)
                {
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
                bool tmpOut;

                // IsApiExecutable and IsNoOperation are each separate native queries, and their
                // flags are returned as written.
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_isApiExecutable(Handle, out tmpOut);

                if (errCode != System.IntPtr.Zero)
                {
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
                bool tmpOut;

                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_isNoOperation(Handle, out tmpOut);

                if (errCode != System.IntPtr.Zero)
                {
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
                Calrito.Dts.DtsComPrimitiveType tmpOut;

                // The primitive type is a DtsComPrimitiveType enum written straight into tmpOut.
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getComPrimitiveType(Handle, out tmpOut);

                if (errCode != System.IntPtr.Zero)
                {
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return tmpOut;
                }
            }
        }

        public Calrito.Dts.MCDValue ID
        {
            get
            {
                Calrito.Dts.ObjectInfo_Struct tmpOut = new ObjectInfo_Struct();

                // ID is returned as a DtsValue wrapper, so callers get a mapped object rather than
                // a raw number.
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getID(Handle, out tmpOut);

                if (errCode != System.IntPtr.Zero)
                {
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return Calrito.Dts.DTS_ObjectMapper.createObject(tmpOut.m_handle, tmpOut.m_type) as Calrito.Dts.DtsValue;
                }
            }
        }

        /// <summary>
        /// Although declared as a method, it works like the bool properties: one native call, the
        /// error check, then the returned flag.
        /// </summary>
        public bool SupportsPDUInformation()
        {
            bool tmpOut;

            System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_supportsPDUInformation(Handle, out tmpOut);

            if (errCode != System.IntPtr.Zero)
            {
                throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
            }
            else
            {
                return tmpOut;
            }
        }

        public Calrito.Dts.MCDDbResponses GetDbResponsesByType(Calrito.Dts.MCDResponseType type)
        {
            Calrito.Dts.ObjectInfo_Struct tmpOut = new ObjectInfo_Struct();

            // type is passed through to the native filter unchanged, and the result is cast to
            // DtsDbResponses as in DbResponses.
            System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbResponsesByType(Handle, type, out tmpOut);

            if (errCode != System.IntPtr.Zero)
            {
                throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
            }
            else
            {
                return Calrito.Dts.DTS_ObjectMapper.createObject(tmpOut.m_handle, tmpOut.m_type) as Calrito.Dts.DtsDbResponses;
            }
        }

        /// <summary>
        /// Declared as the concrete DtsDbProtocolParameters rather than an MCD interface, and the
        /// cast matches the declared type.
        /// </summary>
        public Calrito.Dts.DtsDbProtocolParameters DbProtocolParameters
        {
            get
            {
                Calrito.Dts.ObjectInfo_Struct tmpOut = new ObjectInfo_Struct();

                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbProtocolParameters(Handle, out tmpOut);

                if (errCode != System.IntPtr.Zero)
                {
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return Calrito.Dts.DTS_ObjectMapper.createObject(tmpOut.m_handle, tmpOut.m_type) as Calrito.Dts.DtsDbProtocolParameters;
                }
            }
        }

        public Calrito.Dts.MCDDbEcuStateTransitions GetDbEcuStateTransitionsByDbObject(Calrito.Dts.MCDDbEcuStateChart chart)
        {
            Calrito.Dts.ObjectInfo_Struct tmpOut = new ObjectInfo_Struct();

            // chart is cast with as before getHandle, so a chart that is not a MappedObject
            // reaches getHandle as null. A mapped chart supplies its native handle as the second
            // argument.
            System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbEcuStateTransitionsByDbObject(Handle, Calrito.Dts.DTS_ObjectMapper.getHandle(chart as Calrito.Dts.MappedObject), out tmpOut);

            if (errCode != System.IntPtr.Zero)
            {
                throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
            }
            else
            {
                return Calrito.Dts.DTS_ObjectMapper.createObject(tmpOut.m_handle, tmpOut.m_type) as Calrito.Dts.DtsDbEcuStateTransitions;
            }
        }

        public Calrito.Dts.MCDDbEcuStateTransitions GetDbEcuStateTransitionsBySemantic(string semantic)
        {
            Calrito.Dts.ObjectInfo_Struct tmpOut = new ObjectInfo_Struct();

            // The semantic string is passed straight through, and the result is the same
            // transitions wrapper type the chart-based lookup returns.
            System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbEcuStateTransitionsBySemantic(Handle, semantic, out tmpOut);

            if (errCode != System.IntPtr.Zero)
            {
                throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
            }
            else
            {
                return Calrito.Dts.DTS_ObjectMapper.createObject(tmpOut.m_handle, tmpOut.m_type) as Calrito.Dts.DtsDbEcuStateTransitions;
            }
        }

        public Calrito.Dts.MCDDbEcuStates GetDbPreConditionStatesByDbObject(Calrito.Dts.MCDDbEcuStateChart chart)
        {
            Calrito.Dts.ObjectInfo_Struct tmpOut = new ObjectInfo_Struct();

            // Converts the chart handle the same way as GetDbEcuStateTransitionsByDbObject, but
            // the result is a DtsDbEcuStates collection.
            System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbPreConditionStatesByDbObject(Handle, Calrito.Dts.DTS_ObjectMapper.getHandle(chart as Calrito.Dts.MappedObject), out tmpOut);

            if (errCode != System.IntPtr.Zero)
            {
                throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
            }
            else
            {
                return Calrito.Dts.DTS_ObjectMapper.createObject(tmpOut.m_handle, tmpOut.m_type) as Calrito.Dts.DtsDbEcuStates;
            }
        }

        public Calrito.Dts.MCDDbEcuStates GetDbPreConditionStatesBySemantic(string semantic)
        {
            Calrito.Dts.ObjectInfo_Struct tmpOut = new ObjectInfo_Struct();

            // Semantic-based counterpart of the chart lookup above; the string goes to the native
            // layer unchanged.
            System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbPreConditionStatesBySemantic(Handle, semantic, out tmpOut);

            if (errCode != System.IntPtr.Zero)
            {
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
                Calrito.Dts.ObjectInfo_Struct tmpOut = new ObjectInfo_Struct();

                // DID is built as a DtsValue wrapper, the same wrapper type that ID uses.
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDID(Handle, out tmpOut);

                if (errCode != System.IntPtr.Zero)
                {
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
                bool tmpOut;

                // HasDID is its own native query; this class does not derive it from DID.
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_hasDID(Handle, out tmpOut);

                if (errCode != System.IntPtr.Zero)
                {
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return tmpOut;
                }
            }
        }

        public string InternalShortName
        {
            get
            {
                Calrito.Dts.String_Struct tmpOut = new String_Struct();

                // InternalShortName uses a DtsDbDiagComPrimitive function, separate from the
                // ShortName member further down.
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getInternalShortName(Handle, out tmpOut);

                if (errCode != System.IntPtr.Zero)
                {
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return tmpOut.makeString();
                }
            }
        }

        public string LongNameID
        {
            get
            {
                Calrito.Dts.String_Struct tmpOut = new String_Struct();

                // The remaining string members call DtsDbObject and DtsNamedObject functions, the
                // same ones the other wrapper classes in this document call with their own
                // handles.
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbObject_getLongNameID(Handle, out tmpOut);

                if (errCode != System.IntPtr.Zero)
                {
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
                Calrito.Dts.String_Struct tmpOut = new String_Struct();

                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbObject_getDescriptionID(Handle, out tmpOut);

                if (errCode != System.IntPtr.Zero)
                {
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
                Calrito.Dts.String_Struct tmpOut = new String_Struct();

                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(Handle, out tmpOut);

                if (errCode != System.IntPtr.Zero)
                {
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
                Calrito.Dts.String_Struct tmpOut = new String_Struct();

                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile(Handle, out tmpOut);

                if (errCode != System.IntPtr.Zero)
                {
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
                Calrito.Dts.String_Struct tmpOut = new String_Struct();

                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsNamedObject_getDescription(Handle, out tmpOut);

                if (errCode != System.IntPtr.Zero)
                {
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
                Calrito.Dts.String_Struct tmpOut = new String_Struct();

                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsNamedObject_getShortName(Handle, out tmpOut);

                if (errCode != System.IntPtr.Zero)
                {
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
                Calrito.Dts.String_Struct tmpOut = new String_Struct();

                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsNamedObject_getLongName(Handle, out tmpOut);

                if (errCode != System.IntPtr.Zero)
                {
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return tmpOut.makeString();
                }
            }
        }

        public uint StringID
        {
            get
            {
                uint tmpOut;

                // StringID is returned as the uint the native layer writes.
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsNamedObject_getStringID(Handle, out tmpOut);

                if (errCode != System.IntPtr.Zero)
                {
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return tmpOut;
                }
            }
        }

        public Calrito.Dts.MCDObjectType ObjectType
        {
            get
            {
                Calrito.Dts.MCDObjectType tmpOut;

                // ObjectType is an enum filled in by the native call and needs no mapper step.
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out tmpOut);

                if (errCode != System.IntPtr.Zero)
                {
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
                uint tmpOut;

                // ObjectID, like StringID, is a plain uint passed through after the error check.
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out tmpOut);

                if (errCode != System.IntPtr.Zero)
                {
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return tmpOut;
                }
            }
        }
    }  // class DtsDbFlashJobImpl
}  // namespace Calrito.Dts
