/*
 * Exposes one native table-parameter object to managed code as a set of read-only properties and a
 * few lookup and conversion methods. The constructor binds the wrapper to a native handle and
 * registers it with DTS_ObjectMapper under that handle; Dispose or the finalizer later unregisters
 * it and zeroes the handle. Every member follows one path: pass the handle, plus any argument
 * handles, to a CSWrap entry point. If the returned error pointer is non-zero, it throws the
 * exception DTS_ObjectMapper builds; otherwise it turns the out value into a primitive, a string
 * or a mapped wrapper. Members are grouped by the interface level whose native functions they
 * call, and no result is cached, so every read is a fresh native call.
 */
using System;

namespace Calrito.Dts
{
    /// <summary>
    /// Implements DtsDbTableParameter on top of MappedObject; beyond the handle it keeps no managed
    /// state, so all data is read from the native side on demand.
    /// </summary>
    internal class DtsDbTableParameterImpl :
        MappedObject,
        DtsDbTableParameter
    {
        /// <summary>
        /// Native handle of the wrapped object; IntPtr.Zero marks an instance that has been
        /// disposed, and Dispose(bool) relies on that value to skip a second unregistration.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        /// <summary>
        /// The setter only stores the value: it neither unregisters the old handle nor registers
        /// the new one, so changing it after construction leaves the mapper entry keyed by the
        /// previous handle.
        /// </summary>
        public IntPtr Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }

        /// <summary>
        /// Handle must be assigned before registerObject runs, because the registration call reads
        /// Handle rather than the parameter; reversing the two lines would register under
        /// IntPtr.Zero.
        /// </summary>
        public DtsDbTableParameterImpl(IntPtr handle)
        {
            Handle = handle;
            DTS_ObjectMapper.registerObject(Handle, this);
        }

        #region IDispose-Impl
        
        /// <summary>
        /// Deterministic cleanup runs the shared release path and then suppresses finalization,
        /// because the mapper registration is already gone and the finalizer would have nothing
        /// left to do.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Shared by Dispose and the finalizer; the disposing flag is not consulted, so both paths
        /// unregister the handle the same way. Zeroing Handle afterwards makes repeated calls
        /// return immediately, for example a second Dispose.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }
        
        /// <summary>
        /// Runs only when Dispose was never called, since Dispose suppresses finalization, so an
        /// abandoned wrapper still removes its mapper registration when it is collected.
        /// </summary>
        ~DtsDbTableParameterImpl()
        {
            Dispose(false);
        }
        
        #endregion
        #region DtsDbTableParameter Members

        /// <summary>
        /// Object-valued members use ObjectInfo_Struct: the native call fills in a handle and a
        /// type code, and createObject turns that pair into a managed wrapper. The as-cast yields
        /// null if the created object is not a DtsValue.
        /// </summary>
        public MCDValue Key
        {
            get {
                ObjectInfo_Struct retVal__ = new ObjectInfo_Struct();
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbTableParameter_getKey(Handle, out retVal__);
                // Failure is signalled through the returned pointer, not the out value: zero means
                // success, and anything else goes to createException and is thrown before retVal__
                // is read, so a half-filled struct never reaches the caller. Every member below
                // repeats this check.
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return DTS_ObjectMapper.createObject(retVal__.m_handle, retVal__.m_type) as DtsValue;
            }
        }

        /// <summary>
        /// Same handle-and-type round trip as Key, read through the table-parameter-specific native
        /// function and cast to DtsAudience.
        /// </summary>
        public MCDAudience AudienceState
        {
            get {
                ObjectInfo_Struct retVal__ = new ObjectInfo_Struct();
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbTableParameter_getAudienceState(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return DTS_ObjectMapper.createObject(retVal__.m_handle, retVal__.m_type) as DtsAudience;
            }
        }

        /// <summary>
        /// Disabled and enabled additional audiences come from two separate native functions but
        /// share one wrapper type, so only the entry point that filled the handle distinguishes the
        /// two results.
        /// </summary>
        public MCDDbAdditionalAudiences DbDisabledAdditionalAudiences
        {
            get {
                ObjectInfo_Struct retVal__ = new ObjectInfo_Struct();
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbTableParameter_getDbDisabledAdditionalAudiences(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return DTS_ObjectMapper.createObject(retVal__.m_handle, retVal__.m_type) as DtsDbAdditionalAudiences;
            }
        }

        public MCDDbAdditionalAudiences DbEnabledAdditionalAudiences
        {
            get {
                ObjectInfo_Struct retVal__ = new ObjectInfo_Struct();
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbTableParameter_getDbEnabledAdditionalAudiences(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return DTS_ObjectMapper.createObject(retVal__.m_handle, retVal__.m_type) as DtsDbAdditionalAudiences;
            }
        }

        /// <summary>
        /// Primitive-valued members pass the out variable straight through with no struct or mapper
        /// lookup, so the value is exactly what the native layer wrote.
        /// </summary>
        public bool IsApiExecutable
        {
            get {
                bool retVal__;
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbTableParameter_isApiExecutable(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return retVal__;
            }
        }

        #endregion
        #region DtsDbParameter Members

        /// <summary>
        /// From here the members implement the inherited DtsDbParameter interface: they call
        /// CSNIDTS_DtsDbParameter_* functions with this same table-parameter handle, so one handle
        /// serves both levels of entry points.
        /// </summary>
        public uint BytePos
        {
            get {
                uint retVal__;
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbParameter_getBytePos(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return retVal__;
            }
        }

        /// <summary>
        /// Typed as byte, unlike the uint BytePos and BitLength, so the value the native layer
        /// returns is limited to 0 through 255 by the out parameter type.
        /// </summary>
        public byte BitPos
        {
            get {
                byte retVal__;
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbParameter_getBitPos(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return retVal__;
            }
        }

        /// <summary>
        /// ByteLength and BitLength are separate native reads; neither is computed from the other
        /// here, so the wrapper does not check that they agree.
        /// </summary>
        public uint ByteLength
        {
            get {
                uint retVal__;
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbParameter_getByteLength(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return retVal__;
            }
        }

        public ushort DecimalPlaces
        {
            get {
                ushort retVal__;
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbParameter_getDecimalPlaces(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return retVal__;
            }
        }

        /// <summary>
        /// Read without consulting HasDefaultValue; what comes back when no default exists is
        /// decided by the native layer and createObject, not by this getter.
        /// </summary>
        public MCDValue DefaultValue
        {
            get {
                ObjectInfo_Struct retVal__ = new ObjectInfo_Struct();
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbParameter_getDefaultValue(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return DTS_ObjectMapper.createObject(retVal__.m_handle, retVal__.m_type) as DtsValue;
            }
        }

        /// <summary>
        /// MaxLength and MinLength are independent ushort reads; the wrapper does not check that
        /// the minimum is no larger than the maximum.
        /// </summary>
        public ushort MaxLength
        {
            get {
                ushort retVal__;
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbParameter_getMaxLength(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return retVal__;
            }
        }

        public ushort MinLength
        {
            get {
                ushort retVal__;
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbParameter_getMinLength(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return retVal__;
            }
        }

        /// <summary>
        /// This is one of three MCDDataType reads, with DataType and CodedParameterType, each from
        /// its own native function; the wrapper neither compares nor reconciles them.
        /// </summary>
        public MCDDataType ParameterType
        {
            get {
                MCDDataType retVal__;
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbParameter_getParameterType(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return retVal__;
            }
        }

        public ushort Radix
        {
            get {
                ushort retVal__;
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbParameter_getRadix(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return retVal__;
            }
        }

        /// <summary>
        /// String members receive a String_Struct filled by the native call, and makeString builds
        /// the managed string only after the error check has passed.
        /// </summary>
        public string Unit
        {
            get {
                String_Struct retVal__ = new String_Struct();
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbParameter_getUnit(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return retVal__.makeString();
            }
        }

        public uint DisplayLevel
        {
            get {
                uint retVal__;
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbParameter_getDisplayLevel(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return retVal__;
            }
        }

        public string Semantic
        {
            get {
                String_Struct retVal__ = new String_Struct();
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbParameter_getSemantic(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return retVal__.makeString();
            }
        }

        /// <summary>
        /// Interval, DbParameters and the other object getters below differ only in the native
        /// function called and the Dts wrapper type used in the as-cast.
        /// </summary>
        public MCDInterval Interval
        {
            get {
                ObjectInfo_Struct retVal__ = new ObjectInfo_Struct();
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbParameter_getInterval(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return DTS_ObjectMapper.createObject(retVal__.m_handle, retVal__.m_type) as DtsInterval;
            }
        }

        public MCDDbParameters DbParameters
        {
            get {
                ObjectInfo_Struct retVal__ = new ObjectInfo_Struct();
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbParameter_getDbParameters(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return DTS_ObjectMapper.createObject(retVal__.m_handle, retVal__.m_type) as DtsDbParameters;
            }
        }

        /// <summary>
        /// Declared with the Dts type itself rather than an MCD interface, so callers get the
        /// extended type directly; the as-cast still yields null if createObject produces something
        /// else.
        /// </summary>
        public DtsParameterMetaInfo ParameterMetaInformation
        {
            get {
                ObjectInfo_Struct retVal__ = new ObjectInfo_Struct();
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbParameter_getParameterMetaInformation(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return DTS_ObjectMapper.createObject(retVal__.m_handle, retVal__.m_type) as DtsParameterMetaInfo;
            }
        }

        /// <summary>
        /// IsConstant is a plain boolean read from the native parameter.
        /// </summary>
        public bool IsConstant
        {
            get {
                bool retVal__;
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbParameter_isConstant(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return retVal__;
            }
        }

        /// <summary>
        /// InternalConstraint is read unconditionally, with no has-check in front of it.
        /// </summary>
        public MCDConstraint InternalConstraint
        {
            get {
                ObjectInfo_Struct retVal__ = new ObjectInfo_Struct();
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbParameter_getInternalConstraint(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return DTS_ObjectMapper.createObject(retVal__.m_handle, retVal__.m_type) as DtsConstraint;
            }
        }

        public string UnitTextID
        {
            get {
                String_Struct retVal__ = new String_Struct();
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbParameter_getUnitTextID(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return retVal__.makeString();
            }
        }

        public uint BitLength
        {
            get {
                uint retVal__;
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbParameter_getBitLength(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return retVal__;
            }
        }

        public MCDDbTable DbTable
        {
            get {
                ObjectInfo_Struct retVal__ = new ObjectInfo_Struct();
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbParameter_getDbTable(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return DTS_ObjectMapper.createObject(retVal__.m_handle, retVal__.m_type) as DtsDbTable;
            }
        }

        /// <summary>
        /// Cast to DtsDbParameter, the general parameter wrapper, so any object createObject
        /// produces that is a DtsDbParameter comes back typed only at that level.
        /// </summary>
        public MCDDbParameter DbTableKeyParam
        {
            get {
                ObjectInfo_Struct retVal__ = new ObjectInfo_Struct();
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbParameter_getDbTableKeyParam(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return DTS_ObjectMapper.createObject(retVal__.m_handle, retVal__.m_type) as DtsDbParameter;
            }
        }

        public MCDDbParameters DbTableStructParams
        {
            get {
                ObjectInfo_Struct retVal__ = new ObjectInfo_Struct();
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbParameter_getDbTableStructParams(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return DTS_ObjectMapper.createObject(retVal__.m_handle, retVal__.m_type) as DtsDbParameters;
            }
        }

        /// <summary>
        /// Keys returns the collection wrapper DtsValues through its own native call; it is
        /// separate from the single Key read at the table-parameter level.
        /// </summary>
        public MCDValues Keys
        {
            get {
                ObjectInfo_Struct retVal__ = new ObjectInfo_Struct();
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbParameter_getKeys(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return DTS_ObjectMapper.createObject(retVal__.m_handle, retVal__.m_type) as DtsValues;
            }
        }

        /// <summary>
        /// Arguments cross by native handle: key is cast to MappedObject and getHandle extracts its
        /// handle. A key not built on MappedObject therefore reaches getHandle as null. The result
        /// wraps whatever parameter collection the native lookup returns.
        /// </summary>
        public MCDDbParameters GetStructureByKey(MCDValue key)
        {
            ObjectInfo_Struct retVal__ = new ObjectInfo_Struct();
            IntPtr error__ = CSWrap.CSNIDTS_DtsDbParameter_getStructureByKey(Handle, DTS_ObjectMapper.getHandle(key as MappedObject), out retVal__);
            if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
            return DTS_ObjectMapper.createObject(retVal__.m_handle, retVal__.m_type) as DtsDbParameters;
        }

        public MCDTextTableElements TextTableElements
        {
            get {
                ObjectInfo_Struct retVal__ = new ObjectInfo_Struct();
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbParameter_getTextTableElements(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return DTS_ObjectMapper.createObject(retVal__.m_handle, retVal__.m_type) as DtsTextTableElements;
            }
        }

        /// <summary>
        /// The property shares its name with its enum type; by the C# rule for a member named like
        /// its type, MCDParameterType in a type position, as in retVal__'s declaration, still means
        /// the enum.
        /// </summary>
        public MCDParameterType MCDParameterType
        {
            get {
                MCDParameterType retVal__;
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbParameter_getMCDParameterType(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return retVal__;
            }
        }

        public MCDDataType DataType
        {
            get {
                MCDDataType retVal__;
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbParameter_getDataType(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return retVal__;
            }
        }

        /// <summary>
        /// Each value conversion is its own native call: the input crosses by handle the same way
        /// as in GetStructureByKey, and the result comes back as a separately created DtsValue
        /// wrapper.
        /// </summary>
        public MCDValue GetInternalFromPhysicalValue(MCDValue pValue)
        {
            ObjectInfo_Struct retVal__ = new ObjectInfo_Struct();
            IntPtr error__ = CSWrap.CSNIDTS_DtsDbParameter_getInternalFromPhysicalValue(Handle, DTS_ObjectMapper.getHandle(pValue as MappedObject), out retVal__);
            if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
            return DTS_ObjectMapper.createObject(retVal__.m_handle, retVal__.m_type) as DtsValue;
        }

        /// <summary>
        /// The PDU-fragment pair follows the same pattern, with distinct native functions for each
        /// direction.
        /// </summary>
        public MCDValue GetInternalValueFromPDUFragment(MCDValue pValue)
        {
            ObjectInfo_Struct retVal__ = new ObjectInfo_Struct();
            IntPtr error__ = CSWrap.CSNIDTS_DtsDbParameter_getInternalValueFromPDUFragment(Handle, DTS_ObjectMapper.getHandle(pValue as MappedObject), out retVal__);
            if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
            return DTS_ObjectMapper.createObject(retVal__.m_handle, retVal__.m_type) as DtsValue;
        }

        public MCDValue GetPDUFragmentFromInternalValue(MCDValue pValue)
        {
            ObjectInfo_Struct retVal__ = new ObjectInfo_Struct();
            IntPtr error__ = CSWrap.CSNIDTS_DtsDbParameter_getPDUFragmentFromInternalValue(Handle, DTS_ObjectMapper.getHandle(pValue as MappedObject), out retVal__);
            if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
            return DTS_ObjectMapper.createObject(retVal__.m_handle, retVal__.m_type) as DtsValue;
        }

        public MCDValue GetPhysicalFromInternalValue(MCDValue pValue)
        {
            ObjectInfo_Struct retVal__ = new ObjectInfo_Struct();
            IntPtr error__ = CSWrap.CSNIDTS_DtsDbParameter_getPhysicalFromInternalValue(Handle, DTS_ObjectMapper.getHandle(pValue as MappedObject), out retVal__);
            if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
            return DTS_ObjectMapper.createObject(retVal__.m_handle, retVal__.m_type) as DtsValue;
        }

        /// <summary>
        /// CodedDefaultValue is a separate native read from DefaultValue, although both come back
        /// as DtsValue wrappers.
        /// </summary>
        public MCDValue CodedDefaultValue
        {
            get {
                ObjectInfo_Struct retVal__ = new ObjectInfo_Struct();
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbParameter_getCodedDefaultValue(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return DTS_ObjectMapper.createObject(retVal__.m_handle, retVal__.m_type) as DtsValue;
            }
        }

        /// <summary>
        /// Internal and physical valid intervals are two independent native reads returning
        /// DtsIntervals collections.
        /// </summary>
        public MCDIntervals ValidInternalIntervals
        {
            get {
                ObjectInfo_Struct retVal__ = new ObjectInfo_Struct();
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbParameter_getValidInternalIntervals(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return DTS_ObjectMapper.createObject(retVal__.m_handle, retVal__.m_type) as DtsIntervals;
            }
        }

        public MCDIntervals ValidPhysicalIntervals
        {
            get {
                ObjectInfo_Struct retVal__ = new ObjectInfo_Struct();
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbParameter_getValidPhysicalIntervals(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return DTS_ObjectMapper.createObject(retVal__.m_handle, retVal__.m_type) as DtsIntervals;
            }
        }

        /// <summary>
        /// Read unconditionally; HasPhysicalConstraint is a separate native query that a caller can
        /// check first.
        /// </summary>
        public MCDConstraint PhysicalConstraint
        {
            get {
                ObjectInfo_Struct retVal__ = new ObjectInfo_Struct();
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbParameter_getPhysicalConstraint(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return DTS_ObjectMapper.createObject(retVal__.m_handle, retVal__.m_type) as DtsConstraint;
            }
        }

        public MCDDbSpecialDataGroups DbSDGs
        {
            get {
                ObjectInfo_Struct retVal__ = new ObjectInfo_Struct();
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbParameter_getDbSDGs(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return DTS_ObjectMapper.createObject(retVal__.m_handle, retVal__.m_type) as DtsDbSpecialDataGroups;
            }
        }

        /// <summary>
        /// ODXBytePos has its own native function and is independent of BytePos; the wrapper
        /// performs no conversion between the two.
        /// </summary>
        public uint ODXBytePos
        {
            get {
                uint retVal__;
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbParameter_getODXBytePos(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return retVal__;
            }
        }

        public MCDDbUnit DbUnit
        {
            get {
                ObjectInfo_Struct retVal__ = new ObjectInfo_Struct();
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbParameter_getDbUnit(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return DTS_ObjectMapper.createObject(retVal__.m_handle, retVal__.m_type) as DtsDbUnit;
            }
        }

        /// <summary>
        /// Typed as DtsDbParameter, like DbTableKeyParam, so the returned parameter is exposed only
        /// through the general parameter interface.
        /// </summary>
        public MCDDbParameter LengthKey
        {
            get {
                ObjectInfo_Struct retVal__ = new ObjectInfo_Struct();
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbParameter_getLengthKey(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return DTS_ObjectMapper.createObject(retVal__.m_handle, retVal__.m_type) as DtsDbParameter;
            }
        }

        public bool IsVariableLength
        {
            get {
                bool retVal__;
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbParameter_isVariableLength(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return retVal__;
            }
        }

        public bool HasPhysicalConstraint
        {
            get {
                bool retVal__;
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbParameter_hasPhysicalConstraint(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return retVal__;
            }
        }

        /// <summary>
        /// HasDbUnit pairs with DbUnit above; the getter for DbUnit does not consult this flag.
        /// </summary>
        public bool HasDbUnit
        {
            get {
                bool retVal__;
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbParameter_hasDbUnit(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return retVal__;
            }
        }

        public MCDDataType CodedParameterType
        {
            get {
                MCDDataType retVal__;
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbParameter_getCodedParameterType(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return retVal__;
            }
        }

        /// <summary>
        /// As with ParameterMetaInformation, this exposes the Dts-specific type directly instead of
        /// an MCD interface.
        /// </summary>
        public DtsDbDataObjectProp DbDataObjectProp
        {
            get {
                ObjectInfo_Struct retVal__ = new ObjectInfo_Struct();
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbParameter_getDbDataObjectProp(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return DTS_ObjectMapper.createObject(retVal__.m_handle, retVal__.m_type) as DtsDbDataObjectProp;
            }
        }

        /// <summary>
        /// DtsMaxNumberOfItems is a plain uint read passed straight through from the native layer.
        /// </summary>
        public uint DtsMaxNumberOfItems
        {
            get {
                uint retVal__;
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbParameter_getDtsMaxNumberOfItems(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return retVal__;
            }
        }

        public string TableRowShortName
        {
            get {
                String_Struct retVal__ = new String_Struct();
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbParameter_getTableRowShortName(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return retVal__.makeString();
            }
        }

        public MCDDbDiagTroubleCodes DbDTCs
        {
            get {
                ObjectInfo_Struct retVal__ = new ObjectInfo_Struct();
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbParameter_getDbDTCs(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return DTS_ObjectMapper.createObject(retVal__.m_handle, retVal__.m_type) as DtsDbDiagTroubleCodes;
            }
        }

        /// <summary>
        /// HasDefaultValue is independent of DefaultValue and CodedDefaultValue; reading it does
        /// not fetch the value.
        /// </summary>
        public bool HasDefaultValue
        {
            get {
                bool retVal__;
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbParameter_hasDefaultValue(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return retVal__;
            }
        }

        #endregion
        #region DtsDbObject Members

        /// <summary>
        /// DtsDbObject level: these identifier strings and the database file name come from the
        /// CSNIDTS_DtsDbObject_* functions, again called with this handle.
        /// </summary>
        public string LongNameID
        {
            get {
                String_Struct retVal__ = new String_Struct();
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbObject_getLongNameID(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return retVal__.makeString();
            }
        }    

        public string DescriptionID
        {
            get {
                String_Struct retVal__ = new String_Struct();
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbObject_getDescriptionID(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return retVal__.makeString();
            }
        }   

        public string UniqueObjectIdentifier
        {
            get {
                String_Struct retVal__ = new String_Struct();
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return retVal__.makeString();
            }
        }            

        /// <summary>
        /// The file name comes back as whatever string the native layer stores; no path handling
        /// happens here.
        /// </summary>
        public string DatabaseFile
        {
            get {
                String_Struct retVal__ = new String_Struct();
                IntPtr error__ = CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return retVal__.makeString();
            }
        }     
        #endregion

        #region DtsNamedObject Members
        
        /// <summary>
        /// DtsNamedObject level: the description and name strings are read through
        /// CSNIDTS_DtsNamedObject_* functions.
        /// </summary>
        public string Description
        {
            get {
                String_Struct retVal__ = new String_Struct();
                IntPtr error__ = CSWrap.CSNIDTS_DtsNamedObject_getDescription(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return retVal__.makeString();
            }
        }
        
        public string ShortName
        {
            get {
                String_Struct retVal__ = new String_Struct();
                IntPtr error__ = CSWrap.CSNIDTS_DtsNamedObject_getShortName(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return retVal__.makeString();
            }
        }

        public string LongName
        {
            get {
                String_Struct retVal__ = new String_Struct();
                IntPtr error__ = CSWrap.CSNIDTS_DtsNamedObject_getLongName(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return retVal__.makeString();
            }
        }

        /// <summary>
        /// StringID is a numeric read, unlike the string members around it, so it needs no
        /// makeString conversion.
        /// </summary>
        public uint StringID
        {
            get {
                uint retVal__;
                IntPtr error__ = CSWrap.CSNIDTS_DtsNamedObject_getStringID(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return retVal__;
            }
        }
        #endregion

        #region DtsObject Members
        
        /// <summary>
        /// DtsObject level: the object type comes back as the MCDObjectType enum value the native
        /// layer writes.
        /// </summary>
        public MCDObjectType ObjectType
        {
            get {
                MCDObjectType retVal__;
                IntPtr error__ = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return retVal__;
            }
        }
        
        /// <summary>
        /// ObjectID is a plain uint read from the native DtsObject entry point.
        /// </summary>
        public uint ObjectID
        {
            get {
                uint retVal__;
                IntPtr error__ = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out retVal__);
                if (error__ != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error__); }
                return retVal__;
            }
        }
        #endregion
    }
}
