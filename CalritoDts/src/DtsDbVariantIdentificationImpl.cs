using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace Calrito.Dts
{
    /// <summary>
    /// This class implements the interface MCDDbVariantIdentification (release 2.0.4).
    /// </summary>
    ///
    /// <description>
    /// DB-Object VariantIdentification class.
    /// 
    /// </description>
    internal partial class DtsDbVariantIdentificationImpl : MappedObject, DtsDbVariantIdentification
    {
        /// <summary>
        /// Protected attribute for property Handle.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        /// <summary>
        /// Constructor for class DtsDbVariantIdentification.
        /// </summary>
        /// <param name="handle">the handle of the C++ object</param>
        public DtsDbVariantIdentificationImpl(IntPtr handle)
        {
            // The handle is stored before registration so the mapper gets the same value that
            // Dispose later unregisters.
            this.Handle = handle;
            // Registers this wrapper with the object mapper under its native handle. Dispose is
            // the only place in this class that removes the entry.
            DTS_ObjectMapper.registerObject(this.Handle, this);
        }

        /// <summary>
        /// Calls Dispose(true).
        /// </summary>
        public void Dispose()
        {
            // Runs the same cleanup the finalizer would. The zero check in Dispose(Boolean) makes
            // a second call do nothing.
            Dispose(true);
            // Once Dispose has run explicitly, the finalizer has nothing left to do, so it is
            // suppressed.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases the C++ object.
        /// </summary>
        /// <param name="disposing">indicates whether Dispose was called manually or by the GC</param>
        protected virtual void Dispose(Boolean disposing)
        {
            // A zero handle means the object was never bound or was already disposed. Skipping in
            // that case keeps Dispose repeatable from both Dispose() and the finalizer.
            if (this.Handle != IntPtr.Zero)
            {
                // Unregistering must come before the handle is cleared, because the mapper entry
                // is keyed by the current handle value.
                DTS_ObjectMapper.unregisterObject(this.Handle);
                // After this runs, every later native call in this class passes IntPtr.Zero.
                this.Handle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Destructor.
        /// </summary>
        ~DtsDbVariantIdentificationImpl()
        {
            // Dispose(Boolean) never reads the disposing flag, so the finalizer and an explicit
            // Dispose run exactly the same steps.
            Dispose(false);
        }

        #region Properties (MCDObject)

        /// <summary>
        /// Getter for Handle.
        /// </summary>
        /// <remarks>
        /// Handle to the internal C++ object.
        /// 
        /// </remarks>
        public IntPtr Handle
        {
            get { return this.m_dtsHandle; }
            // The setter is public, so any caller can rebind the wrapper. The mapper registration
            // made in the constructor still uses the original handle.
            set { this.m_dtsHandle = value; }
        }

        #endregion Properties (MCDObject)

        #region Properties (MCDDbDiagComPrimitive)

        /// <summary>
        /// Getter for DbRequest.
        /// </summary>
        /// <returns>a reference to the request</returns>
        public MCDDbRequest DbRequest
        {
            get
            {
                // Zero-initialised so the struct has defined content before it goes out to native
                // code.
                ObjectInfo_Struct result = new ObjectInfo_Struct();
                // Every accessor in this class follows one pattern: the native call returns a
                // non-zero error handle on failure and writes the result through the out
                // parameter.
                IntPtr error_handle = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbRequest(this.Handle, out result);
                // On failure the out value is ignored and the error handle becomes a managed
                // exception, so a partially filled result is never returned.
                if (IntPtr.Zero != error_handle)
                {
                    throw DTS_ObjectMapper.createException(error_handle);
                }

                // The mapper produces the managed wrapper from handle and type. The as cast yields
                // null instead of throwing when that wrapper is not a DtsDbRequest.
                return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as DtsDbRequest;
            }
        }

        /// <summary>
        /// Getter for DbResponses.
        /// </summary>
        /// <returns>a reference to the responses</returns>
        public MCDDbResponses DbResponses
        {
            get
            {
                ObjectInfo_Struct result = new ObjectInfo_Struct();
                IntPtr error_handle = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbResponses(this.Handle, out result);
                if (IntPtr.Zero != error_handle)
                {
                    throw DTS_ObjectMapper.createException(error_handle);
                }

                // Yields null, not an exception, if the wrapper built for the returned type is not
                // a DtsDbResponses.
                return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as DtsDbResponses;
            }
        }

        /// <summary>
        /// Getter for DbFunctionalClasses.
        /// </summary>
        /// <returns>the functional classes referencing the diagnosis communication primitive object&lt;/td&gt;</returns>
        public MCDDbFunctionalClasses DbFunctionalClasses
        {
            get
            {
                ObjectInfo_Struct result = new ObjectInfo_Struct();
                IntPtr error_handle = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbFunctionalClasses(this.Handle, out result);
                if (IntPtr.Zero != error_handle)
                {
                    throw DTS_ObjectMapper.createException(error_handle);
                }

                // Same null-on-mismatch rule as the other object getters, here for
                // DtsDbFunctionalClasses.
                return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as DtsDbFunctionalClasses;
            }
        }

        /// <summary>
        /// Getter for Semantic.
        /// </summary>
        /// <returns>the semantic as string (will be empty if the semantic is not set) </returns>
        public String Semantic
        {
            get
            {
                String_Struct result = new String_Struct();
                IntPtr error_handle = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getSemantic(this.Handle, out result);
                if (IntPtr.Zero != error_handle)
                {
                    throw DTS_ObjectMapper.createException(error_handle);
                }

                return result.makeString();
            }
        }

        /// <summary>
        /// Getter for TransmissionMode.
        /// </summary>
        /// <returns>the diagnosis communication primitive transmission mode </returns>
        public MCDTransmissionMode TransmissionMode
        {
            get
            {
                MCDTransmissionMode result;
                // No conversion happens here, so the managed enum must use the same underlying
                // values as the native enumeration.
                IntPtr error_handle = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getTransmissionMode(this.Handle, out result);
                if (IntPtr.Zero != error_handle)
                {
                    throw DTS_ObjectMapper.createException(error_handle);
                }

                return result;
            }
        }

        /// <summary>
        /// Getter for IsApiExecutable.
        /// </summary>
        /// <returns>if true it provides no information about a request or a response message.E.g. the diagnosis communication primitive containstimings, shall be sent via functional request etc.</returns>
        public Boolean IsApiExecutable
        {
            get
            {
                Boolean result;
                // The Boolean is written straight through the out parameter. Its marshalled size
                // is fixed by the CSWrap declaration, not here.
                IntPtr error_handle = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_isApiExecutable(this.Handle, out result);
                if (IntPtr.Zero != error_handle)
                {
                    throw DTS_ObjectMapper.createException(error_handle);
                }

                return result;
            }
        }

        /// <summary>
        /// Getter for IsNoOperation.
        /// </summary>
        /// <returns>if true it provides no information about a request or a response message.E.g. the diagnosis communication primitive containstimings, shall be sent via functional request etc.</returns>
        public Boolean IsNoOperation
        {
            get
            {
                Boolean result;
                IntPtr error_handle = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_isNoOperation(this.Handle, out result);
                if (IntPtr.Zero != error_handle)
                {
                    throw DTS_ObjectMapper.createException(error_handle);
                }

                return result;
            }
        }

        /// <summary>
        /// Getter for ComPrimitiveType.
        /// </summary>
        /// <returns>the communication primitive type DtsComPrimitiveType</returns>
        public DtsComPrimitiveType ComPrimitiveType
        {
            get
            {
                DtsComPrimitiveType result;
                IntPtr error_handle = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getComPrimitiveType(this.Handle, out result);
                if (IntPtr.Zero != error_handle)
                {
                    throw DTS_ObjectMapper.createException(error_handle);
                }

                return result;
            }
        }

        /// <summary>
        /// Getter for ID.
        /// </summary>
        /// <returns>identifier of the object within the request/response(0...n). -1 if no identifier is defined. </returns>
        public MCDValue ID
        {
            get
            {
                ObjectInfo_Struct result = new ObjectInfo_Struct();
                IntPtr error_handle = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getID(this.Handle, out result);
                if (IntPtr.Zero != error_handle)
                {
                    throw DTS_ObjectMapper.createException(error_handle);
                }

                // The identifier comes back as a value wrapper rather than a number. A result
                // whose wrapper is not a DtsValue becomes null.
                return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as DtsValue;
            }
        }

        /// <summary>
        /// This method checks if the object supports PDU information. Thecommunication primitives getProtocolparameters()and getPDUInformation()can throw an exception isNotImplementedErrorif the method supportsPDUInformation() returnsfalse.
        /// </summary>
        /// <returns>boolean true: all pdu information are available false: pdu information are not available</returns>
        /// <remarks>
        /// boolean true: all pdu information are available false: pdu information are not available
        /// 
        /// The method supportsPDUInformation()is not compatible with the functional
        /// region declaration. In the functional region specification functions shall
        /// be always implemented. To guarantee compatibility with the specification regions
        /// the method supportsPDUInformation()returns alwaystrue.
        /// 
        /// </remarks>
        public Boolean SupportsPDUInformation()
        {
            Boolean result;
            // This is a method rather than a property, but it uses the same error-to-exception
            // pattern.
            IntPtr error_handle = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_supportsPDUInformation(this.Handle, out result);
            if (IntPtr.Zero != error_handle)
            {
                throw DTS_ObjectMapper.createException(error_handle);
            }

            return result;
        }

        /// <summary>
        /// Getter for DbResponsesByType.
        /// </summary>
        /// <param name="type">the type of all responses to be returned</param>
        /// <returns>a list of requested responses or null in case of no responses </returns>
        /// <remarks>
        /// Get the set of responses by ResponseType.
        /// 
        /// </remarks>
        public MCDDbResponses GetDbResponsesByType(MCDResponseType type)
        {
            ObjectInfo_Struct result = new ObjectInfo_Struct();
            // The response type is passed to native code unchecked, so an unknown value is left to
            // the native side to reject.
            IntPtr error_handle = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbResponsesByType(this.Handle, type, out result);
            if (IntPtr.Zero != error_handle)
            {
                throw DTS_ObjectMapper.createException(error_handle);
            }

            // Per the return note, null stands for no responses, so callers must check before use.
            return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as DtsDbResponses;
        }

        /// <summary>
        /// Getter for DbProtocolParameters.
        /// </summary>
        /// <returns>Diagnosis communication protocol parameters of the diagnosis communication primitive, null if protocol does not support protocol parameters.</returns>
        public DtsDbProtocolParameters DbProtocolParameters
        {
            get
            {
                ObjectInfo_Struct result = new ObjectInfo_Struct();
                IntPtr error_handle = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbProtocolParameters(this.Handle, out result);
                if (IntPtr.Zero != error_handle)
                {
                    throw DTS_ObjectMapper.createException(error_handle);
                }

                // Null is a normal result when the protocol has no protocol parameters.
                return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as DtsDbProtocolParameters;
            }
        }

        /// <summary>
        /// Getter for DbEcuStateTransitionsByDbObject.
        /// </summary>
        /// <param name="chart">the chart</param>
        /// <returns>list of transition references from the communication primitive referenced by the service, in the given state transition chart. No observerable entry found.</returns>
        public MCDDbEcuStateTransitions GetDbEcuStateTransitionsByDbObject(MCDDbEcuStateChart chart)
        {
            ObjectInfo_Struct result = new ObjectInfo_Struct();
            // The chart is reduced to its native handle. The as cast gives null for any chart that
            // is not a MappedObject, and that null is what getHandle receives.
            IntPtr error_handle = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbEcuStateTransitionsByDbObject(this.Handle, DTS_ObjectMapper.getHandle(chart as MappedObject), out result);
            if (IntPtr.Zero != error_handle)
            {
                throw DTS_ObjectMapper.createException(error_handle);
            }

            return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as DtsDbEcuStateTransitions;
        }

        /// <summary>
        /// Getter for DbEcuStateTransitionsBySemantic.
        /// </summary>
        /// <param name="semantic">the semantic string</param>
        /// <returns>list  of transition references from the communication primitive referenced by the service, with the semantic  No observerable entry found.</returns>
        public MCDDbEcuStateTransitions GetDbEcuStateTransitionsBySemantic(String semantic)
        {
            ObjectInfo_Struct result = new ObjectInfo_Struct();
            // The semantic string is passed on as given; null is not checked here.
            IntPtr error_handle = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbEcuStateTransitionsBySemantic(this.Handle, semantic, out result);
            if (IntPtr.Zero != error_handle)
            {
                throw DTS_ObjectMapper.createException(error_handle);
            }

            return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as DtsDbEcuStateTransitions;
        }

        /// <summary>
        /// Getter for DbPreConditionStatesByDbObject.
        /// </summary>
        /// <param name="chart">the chart</param>
        /// <returns>list of state transition references from the communication primitive referenced by the service, in the given state transition chart. No observerable entry found.</returns>
        public MCDDbEcuStates GetDbPreConditionStatesByDbObject(MCDDbEcuStateChart chart)
        {
            ObjectInfo_Struct result = new ObjectInfo_Struct();
            // Uses the same chart-to-handle conversion as the transition lookup above.
            IntPtr error_handle = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbPreConditionStatesByDbObject(this.Handle, DTS_ObjectMapper.getHandle(chart as MappedObject), out result);
            if (IntPtr.Zero != error_handle)
            {
                throw DTS_ObjectMapper.createException(error_handle);
            }

            return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as DtsDbEcuStates;
        }

        /// <summary>
        /// Getter for DbPreConditionStatesBySemantic.
        /// </summary>
        /// <param name="semantic">the semantic string</param>
        /// <returns>list of state transition references from the communication primitive referenced by the service, with the semantic No observerable entry found.</returns>
        public MCDDbEcuStates GetDbPreConditionStatesBySemantic(String semantic)
        {
            ObjectInfo_Struct result = new ObjectInfo_Struct();
            // Same string pass-through as the transition lookup by semantic.
            IntPtr error_handle = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbPreConditionStatesBySemantic(this.Handle, semantic, out result);
            if (IntPtr.Zero != error_handle)
            {
                throw DTS_ObjectMapper.createException(error_handle);
            }

            return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as DtsDbEcuStates;
        }

        /// <summary>
        /// Getter for DID.
        /// </summary>
        /// <returns>the DID or null if there is no DID, e.g. in data transfer case</returns>
        public MCDValue DID
        {
            get
            {
                ObjectInfo_Struct result = new ObjectInfo_Struct();
                IntPtr error_handle = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDID(this.Handle, out result);
                if (IntPtr.Zero != error_handle)
                {
                    throw DTS_ObjectMapper.createException(error_handle);
                }

                // Null is the documented result when there is no DID. HasDID can be read first
                // instead of relying on that.
                return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as DtsValue;
            }
        }

        /// <summary>
        /// Getter for HasDID.
        /// </summary>
        /// <returns>true if this request has a DID, false if not</returns>
        public Boolean HasDID
        {
            get
            {
                Boolean result;
                // Reading HasDID and then DID makes two separate native calls. Nothing here holds
                // state between them.
                IntPtr error_handle = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_hasDID(this.Handle, out result);
                if (IntPtr.Zero != error_handle)
                {
                    throw DTS_ObjectMapper.createException(error_handle);
                }

                return result;
            }
        }

        #endregion Properties (MCDDbDiagComPrimitive)

        #region Properties (MCDDbObject)

        /// <summary>
        /// Getter for InternalShortName.
        /// </summary>
        /// <returns>internal short name string, empty if short name does not exist</returns>
        public String InternalShortName
        {
            get
            {
                String_Struct result = new String_Struct();
                // Unlike the neighbouring name getters, this one is read through the
                // DtsDbDiagComPrimitive function.
                IntPtr error_handle = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getInternalShortName(this.Handle, out result);
                if (IntPtr.Zero != error_handle)
                {
                    throw DTS_ObjectMapper.createException(error_handle);
                }

                return result.makeString();
            }
        }

        /// <summary>
        /// Getter for LongNameID.
        /// </summary>
        /// <returns>StringID for the long name, empty string if long name id does not esists</returns>
        public String LongNameID
        {
            get
            {
                String_Struct result = new String_Struct();
                // From here on the functions of the DtsDbObject level are called with the same
                // handle.
                IntPtr error_handle = CSWrap.CSNIDTS_DtsDbObject_getLongNameID(this.Handle, out result);
                if (IntPtr.Zero != error_handle)
                {
                    throw DTS_ObjectMapper.createException(error_handle);
                }

                return result.makeString();
            }
        }

        /// <summary>
        /// Getter for DescriptionID.
        /// </summary>
        /// <returns>StringID for the description attribute, empty string if description id does not esists</returns>
        public String DescriptionID
        {
            get
            {
                String_Struct result = new String_Struct();
                IntPtr error_handle = CSWrap.CSNIDTS_DtsDbObject_getDescriptionID(this.Handle, out result);
                if (IntPtr.Zero != error_handle)
                {
                    throw DTS_ObjectMapper.createException(error_handle);
                }

                return result.makeString();
            }
        }

        /// <summary>
        /// Getter for UniqueObjectIdentifier.
        /// </summary>
        /// <returns>identifier as string, empty string if identifier does not esists</returns>
        public String UniqueObjectIdentifier
        {
            get
            {
                String_Struct result = new String_Struct();
                IntPtr error_handle = CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(this.Handle, out result);
                if (IntPtr.Zero != error_handle)
                {
                    throw DTS_ObjectMapper.createException(error_handle);
                }

                return result.makeString();
            }
        }

        /// <summary>
        /// Getter for DatabaseFile.
        /// </summary>
        /// <returns>physical database file name of the database variables</returns>
        public String DatabaseFile
        {
            get
            {
                String_Struct result = new String_Struct();
                IntPtr error_handle = CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile(this.Handle, out result);
                if (IntPtr.Zero != error_handle)
                {
                    throw DTS_ObjectMapper.createException(error_handle);
                }

                return result.makeString();
            }
        }

        #endregion Properties (MCDDbObject)

        #region Properties (MCDNamedObject)

        /// <summary>
        /// Getter for Description.
        /// </summary>
        /// <returns>the xml description of the object</returns>
        public String Description
        {
            get
            {
                String_Struct result = new String_Struct();
                // Returns the description text as native code supplies it; nothing here parses it.
                IntPtr error_handle = CSWrap.CSNIDTS_DtsNamedObject_getDescription(this.Handle, out result);
                if (IntPtr.Zero != error_handle)
                {
                    throw DTS_ObjectMapper.createException(error_handle);
                }

                return result.makeString();
            }
        }

        /// <summary>
        /// Getter for ShortName.
        /// </summary>
        /// <returns>the object's short name (0-1 available)</returns>
        public String ShortName
        {
            get
            {
                String_Struct result = new String_Struct();
                // Each read of a name property is a fresh native call and yields a new managed
                // string.
                IntPtr error_handle = CSWrap.CSNIDTS_DtsNamedObject_getShortName(this.Handle, out result);
                if (IntPtr.Zero != error_handle)
                {
                    throw DTS_ObjectMapper.createException(error_handle);
                }

                return result.makeString();
            }
        }

        /// <summary>
        /// Getter for LongName.
        /// </summary>
        /// <returns>the object's long name (0-1 available)</returns>
        public String LongName
        {
            get
            {
                String_Struct result = new String_Struct();
                IntPtr error_handle = CSWrap.CSNIDTS_DtsNamedObject_getLongName(this.Handle, out result);
                if (IntPtr.Zero != error_handle)
                {
                    throw DTS_ObjectMapper.createException(error_handle);
                }

                return result.makeString();
            }
        }

        /// <summary>
        /// Getter for StringID.
        /// </summary>
        /// <returns>string ID connected to the short name attribute 0-1</returns>
        public UInt32 StringID
        {
            get
            {
                UInt32 result;
                // StringID is a number, whereas LongNameID and DescriptionID come back as strings.
                IntPtr error_handle = CSWrap.CSNIDTS_DtsNamedObject_getStringID(this.Handle, out result);
                if (IntPtr.Zero != error_handle)
                {
                    throw DTS_ObjectMapper.createException(error_handle);
                }

                return result;
            }
        }

        #endregion Properties (MCDNamedObject)

        #region Properties (MCDObject)

        /// <summary>
        /// Getter for ObjectType.
        /// </summary>
        /// <returns>the objects DTS type</returns>
        public MCDObjectType ObjectType
        {
            get
            {
                MCDObjectType result;
                // The object type is read from native code on every access and is not cached.
                IntPtr error_handle = CSWrap.CSNIDTS_DtsObject_getObjectType(this.Handle, out result);
                if (IntPtr.Zero != error_handle)
                {
                    throw DTS_ObjectMapper.createException(error_handle);
                }

                return result;
            }
        }

        /// <summary>
        /// Getter for ObjectID.
        /// </summary>
        /// <returns>the objects ID</returns>
        public UInt32 ObjectID
        {
            get
            {
                UInt32 result;
                // ObjectID and ObjectType come from the DtsObject level, read through the same
                // handle.
                IntPtr error_handle = CSWrap.CSNIDTS_DtsObject_getObjectID(this.Handle, out result);
                if (IntPtr.Zero != error_handle)
                {
                    throw DTS_ObjectMapper.createException(error_handle);
                }

                return result;
            }
        }

        #endregion Properties (MCDObject)
    }
}
