/*
 * Declares the COM-visible database-side contracts: enums for protocol-parameter kinds,
 * communication-primitive kinds and coded length kinds, then interfaces that extend MCD
 * counterparts with Dts members for parameters, requests, responses, links, length descriptions,
 * flash segments, variant coding and projects. Most element interfaces derive from DtsDbObject,
 * which adds DatabaseFile. Many collections add typed ToList, ToArray and item lookups; where such
 * a lookup is declared with new it hides the inherited one, so a caller holding the Dts collection
 * gets the Dts item type without a cast. Ancestors repeated in a base list change nothing, since
 * interface inheritance is transitive.
 */
using System;
using System.Runtime.InteropServices;


/// <summary>
/// Declared before the namespace, so it lives in the global namespace rather than Calrito.Dts. None
/// of its four values is zero, so default(DtsDiagVarType) matches no member.
/// </summary>
[ComVisible(true)]
public enum DtsDiagVarType : uint
{
    eCURRENT = 27649u, // 0x00006C01
    eSTORED = 27650u, // 0x00006C02
    eSTATIC = 27651u, // 0x00006C03
    eSUBSTITUTE = 27652u, // 0x00006C04
}

namespace Calrito.Dts
{
    /// <summary>
    /// 0x6903 has no member, so casting that number yields an unnamed value;
    /// DtsDbProtocolParameter.ValueType returns this type.
    /// </summary>
    [ComVisible(true)]
    public enum DtsDbProtocolParameterType : uint
    {
        PPVALUE_UNDEF = 26880u, // 0x00006900
        PPVALUE_RAW = 26881u, // 0x00006901
        PPVALUE_SYSTEM_PARAMETER = 26882u, // 0x00006902
        PPVALUE_CALC = 26884u, // 0x00006904
        PPVALUE_PHYS = 26885u, // 0x00006905
        PPVALUE_CALC_2_RAW = 26886u, // 0x00006906
        PPVALUE_CALC_2_PHYS = 26887u, // 0x00006907
        PPVALUE_PHYS_2_RAW = 26888u, // 0x00006908
        PPVALUE_PHYS_2_CODED = 26889u, // 0x00006909
    }

    /// <summary>
    /// Nineteen consecutive values, 0x7F01 through 0x7F13; DtsDbDiagComPrimitive.ComPrimitiveType
    /// returns this type. Zero is not a member, so an uninitialized field holds no named kind.
    /// Several names resemble DtsDb interfaces below, such as DtsDbStartBusComm or DtsDbDelay, but
    /// nothing here links them.
    /// </summary>
    [ComVisible(true)]
    public enum DtsComPrimitiveType : uint
    {
        START_BUS_COMMUNICATION = 32513u, // 0x00007F01
        STOP_BUS_COMMUNICATION = 32514u, // 0x00007F02
        GOTO_ONLINE = 32515u, // 0x00007F03
        GOTO_OFFLINE = 32516u, // 0x00007F04
        VARIANT_IDENTIFICATION = 32517u, // 0x00007F05
        VARIANT_IDENTIFICATION_AND_SELECTION = 32518u, // 0x00007F06
        HEX_SERVICE = 32519u, // 0x00007F07
        RAW_SERVICE = 32520u, // 0x00007F08
        PROTOCOL_PARAMETER_SET = 32521u, // 0x00007F09
        _DELAY = 32522u, // 0x00007F0A
        SERVICE = 32523u, // 0x00007F0B
        SINGLE_ECU_JOB = 32524u, // 0x00007F0C
        MULTIPLE_ECU_JOB = 32525u, // 0x00007F0D
        SET_VARIANT = 32526u, // 0x00007F0E
        SYSTEM_COMPRIMITIVE = 32527u, // 0x00007F0F
        DYNID_DEFINE_COMPRIMITIVE = 32528u, // 0x00007F10
        DYNID_READ_COMPRIMITIVE = 32529u, // 0x00007F11
        FLASH_JOB = 32530u, // 0x00007F12
        DYNID_CLEAR_COMPRIMITIVE = 32531u, // 0x00007F13
    }

    /// <summary>
    /// Apart from the undefined first member, the four names parallel DtsDbStandardLengthType,
    /// DtsDbMinMaxLengthType, DtsDbLeadingLengthInfoType and DtsDbParamLengthInfoType below.
    /// </summary>
    [ComVisible(true)]
    public enum DtsDiagCodedLengthType : uint
    {
        eMCDUNDEFLENGTHTYPE = 29184u, // 0x00007200
        eMCDSTANDARDLENGTHTYPE = 29185u, // 0x00007201
        eMCDMINMAXLENGTHTYPE = 29186u, // 0x00007202
        eMCDLEADINGLENGTHINFOTYPE = 29187u, // 0x00007203
        eMCDPARAMLENGTHINFOTYPE = 29188u, // 0x00007204
    }


    /// <summary>
    /// Database view of one parameter, extending MCDDbParameter with position, length, unit,
    /// constraint, table and value-conversion members; every property is get-only. ValueType
    /// returns the DtsDbProtocolParameterType above, and DbRequestParameters and
    /// DbProtocolParameters give the parameter nested parameter collections of its own.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbProtocolParameter : DtsDbObject, MCDDbParameter
    {
        UInt32 MaxNumberOfItems { get; }
        /// <summary>
        /// Widths differ: BytePos, ByteLength and BitLength are UInt32, BitPos is a Byte, and
        /// MinLength, MaxLength, DecimalPlaces and Radix are UInt16, so a length of 70000 fits
        /// ByteLength but not MinLength or MaxLength.
        /// </summary>
        UInt32 BytePos { get; }
        Byte BitPos { get; }
        UInt32 ByteLength { get; }
        UInt16 DecimalPlaces { get; }
        UInt16 MaxLength { get; }
        UInt16 MinLength { get; }
        MCDDataType ParameterType { get; }
        UInt16 Radix { get; }
        String Unit { get; }
        UInt32 DisplayLevel { get; }
        MCDInterval Interval { get; }
        DtsParameterMetaInfo ParameterMetaInformation { get; }
        Boolean IsConstant { get; }
        MCDConstraint InternalConstraint { get; }
        String UnitTextID { get; }
        UInt32 BitLength { get; }
        MCDDbParameter DbTableKeyParam { get; }
        MCDDbParameters DbTableStructParams { get; }
        MCDValues Keys { get; }
        /// <summary>
        /// Takes an MCDValue, the element type Keys holds, and returns an MCDDbParameters
        /// collection.
        /// </summary>
        MCDDbParameters GetStructureByKey(MCDValue key);
        MCDTextTableElements TextTableElements { get; }
        MCDParameterType MCDParameterType { get; }
        /// <summary>
        /// Each conversion maps one MCDValue to another: physical to internal and back, and PDU
        /// fragment to internal and back. No member converts directly between physical and PDU
        /// fragment, so that path takes two calls through the internal value.
        /// </summary>
        MCDValue GetInternalFromPhysicalValue(MCDValue pValue);
        MCDValue GetInternalValueFromPDUFragment(MCDValue pValue);
        MCDValue GetPDUFragmentFromInternalValue(MCDValue pValue);
        MCDValue GetPhysicalFromInternalValue(MCDValue pValue);
        MCDValue CodedDefaultValue { get; }
        MCDIntervals ValidInternalIntervals { get; }
        MCDIntervals ValidPhysicalIntervals { get; }
        MCDConstraint PhysicalConstraint { get; }
        MCDDbSpecialDataGroups DbSDGs { get; }
        /// <summary>
        /// A second UInt32 byte position next to BytePos; the interface does not relate the two.
        /// </summary>
        UInt32 ODXBytePos { get; }
        MCDDbParameter LengthKey { get; }
        Boolean IsVariableLength { get; }
        Boolean HasPhysicalConstraint { get; }
        Boolean HasDbUnit { get; }
        MCDDataType CodedParameterType { get; }
        DtsDbDataObjectProp DbDataObjectProp { get; }
        /// <summary>
        /// Declared separately from MaxNumberOfItems with the same type; nothing here ties them
        /// together.
        /// </summary>
        UInt32 DtsMaxNumberOfItems { get; }
        String TableRowShortName { get; }
        MCDDbDiagTroubleCodes DbDTCs { get; }
        Boolean HasDefaultValue { get; }
        MCDDbDiagVarSource DbDiagVarSource
        {
            get;
        }

        MCDValue Value
        {
            get;
        }

        String DiagCodingRefName
        {
            get;
        }

        DtsDbProtocolParameterType ValueType
        {
            get;
        }

        MCDValue ID
        {
            get;
        }

        DtsDbRequestParameters DbRequestParameters
        {
            get;
        }

        /// <summary>
        /// Returns the DtsDbProtocolParameters collection below, whose lookups hand back
        /// DtsDbProtocolParameter, so nested parameters can be walked without casts.
        /// </summary>
        DtsDbProtocolParameters DbProtocolParameters
        {
            get;
        }

        String SensorRefName
        {
            get;
        }

        String SIPRef
        {
            get;
        }
    }

    /// <summary>
    /// Typed protocol-parameter collection: ToList and ToArray return the items as
    /// DtsDbProtocolParameter, and the new lookups hide the inherited ones with that element type.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbProtocolParameters : DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
        System.Collections.Generic.List<DtsDbProtocolParameter> ToList();
        DtsDbProtocolParameter[] ToArray();
        new DtsDbProtocolParameter GetItemByIndex(UInt32 index);
        new DtsDbProtocolParameter GetItemByName(String name);
    }

    /// <summary>
    /// Request description: through DtsDbDiagComPrimitive it has ComPrimitiveType, ID and
    /// DbProtocolParameters, and it adds a default PDU with UInt16 minimum and maximum lengths, so
    /// a length above 65535 cannot be stated through these members.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbRequest : MCDDbRequest, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbDiagComPrimitive, DtsDbConnectorObject, DtsDbObject, DtsNamedObject, DtsObject
    {
        MCDValue DefaultPDU { get; }
        UInt16 PDUMinLength { get; }
        UInt16 PDUMaxLength { get; }
        MCDDbSpecialDataGroups DbSDGs { get; }
    }

    /// <summary>
    /// Adds no members; it joins MCDDbMultipleECUJob to DtsDbDataPrimitive, which brings
    /// RepetitionTime and the DtsDbDiagComPrimitive members.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbMultipleECUJob : MCDDbMultipleECUJob, MCDDbDataPrimitive, MCDDbDiagComPrimitive, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbDataPrimitive
    {
    }

    /// <summary>
    /// Adds ParentName and SourceFilePath; neither ECU job interface derives from DtsDbJob, so
    /// these two members are reachable only on objects that implement it.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbJob : MCDDbJob, MCDDbDataPrimitive, MCDDbDiagComPrimitive, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbDataPrimitive, DtsDbDiagComPrimitive, DtsDbObject, DtsNamedObject, DtsObject
    {
        String ParentName
        {
            get;
        }

        String SourceFilePath
        {
            get;
        }
    }

    /// <summary>
    /// RepetitionTime is a UInt32 whose unit the interface does not state; DtsDbService,
    /// DtsDbHexService, DtsDbRawService and both ECU job interfaces derive from this one.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbDataPrimitive : MCDDbDataPrimitive, MCDDbDiagComPrimitive, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbDiagComPrimitive, DtsDbObject, DtsNamedObject, DtsObject
    {
        UInt32 RepetitionTime
        {
            get;
        }
    }

    /// <summary>
    /// DtsDbSubComponent and DtsDbMultipleResponse derive from this interface, so either can be
    /// passed where a DtsDbResponse is expected.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbResponse : MCDDbResponse, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
        MCDValue ID
        {
            get;
        }

        Boolean IsNegativeResponse
        {
            get;
        }
    }

    /// <summary>
    /// Adds connector collections for trouble codes, environment data, table rows and sub-component
    /// parameters, plus matching patterns and a Semantic string.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbSubComponent : MCDDbResponse, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbResponse, DtsNamedObject, DtsObject
    {
        MCDDbDiagTroubleCodeConnectors DbDiagTroubleCodeConnectors { get; }
        MCDDbEnvDataConnectors DbEnvDataConnectors { get; }
        MCDDbMatchingPatterns DbSubComponentPatterns { get; }
        MCDDbTableRowConnectors DbTableRowConnectors { get; }
        String Semantic { get; }
        MCDDbSubComponentParamConnectors DbSubComponentParamConnectors { get; }
    }

    [ComVisible(true)]
    public interface DtsDbSubComponents : MCDDbSubComponents, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsNamedCollection, DtsCollection
    {
        System.Collections.Generic.List<DtsDbSubComponent> ToList();
        DtsDbSubComponent[] ToArray();
        DtsDbSubComponent GetItemByIndex(UInt32 index);
        DtsDbSubComponent GetItemByName(String name);

        /// <summary>
        /// A plain String array rather than a collection, so it offers Length and indexing but no
        /// name lookup.
        /// </summary>
        String[] Semantics
        {
            get;
        }
    }

    /// <summary>
    /// Common base of the database communication primitives: ComPrimitiveType returns a
    /// DtsComPrimitiveType, ID and DID are MCDValues, and DbProtocolParameters lists the
    /// primitive's protocol parameters. Responses can be filtered by MCDResponseType, and state
    /// transitions and precondition states fetched either with an MCDDbEcuStateChart or with a
    /// semantic string.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbDiagComPrimitive : MCDDbDiagComPrimitive, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
        DtsComPrimitiveType ComPrimitiveType
        {
            get;
        }

        MCDValue ID
        {
            get;
        }

        Boolean SupportsPDUInformation();

        DtsDbProtocolParameters DbProtocolParameters
        {
            get;
        }

        MCDValue DID
        {
           get;
        }

        /// <summary>
        /// The contract does not say what DID returns when HasDID is false, so read the flag first.
        /// </summary>
        Boolean HasDID
        {
           get;
        }

        /// <summary>
        /// The runtime DtsDiagComPrimitive declares a member of the same name and type.
        /// </summary>
        String InternalShortName
        {
           get;
        }

        MCDDbFunctionalClasses DbFunctionalClasses { get; }
        String Semantic { get; }
        MCDTransmissionMode TransmissionMode { get; }
        Boolean IsApiExecutable { get; }
        Boolean IsNoOperation { get; }
        MCDDbResponses GetDbResponsesByType(MCDResponseType type);
        MCDDbEcuStateTransitions GetDbEcuStateTransitionsByDbObject(MCDDbEcuStateChart chart);
        MCDDbEcuStateTransitions GetDbEcuStateTransitionsBySemantic(String semantic);
        MCDDbEcuStates GetDbPreConditionStatesByDbObject(MCDDbEcuStateChart chart);
        MCDDbEcuStates GetDbPreConditionStatesBySemantic(String semantic);
    }

    /// <summary>
    /// Empty base that derives from DtsDbRequest; DtsDbStartBusComm, DtsDbStopBusComm,
    /// DtsDbGotoOnline, DtsDbGotoOffline, DtsDbSetDynid, DtsDbClearDynid, DtsDbReadDynid and
    /// DtsDbDelay derive from it.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbSystemComPrimitive : DtsDbRequest, MCDDbRequest, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbConnectorObject
    {
    }

    /// <summary>
    /// Typed collection returned by DtsDbLogicalLink.DbSystemComPrimitives.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbSystemComPrimitives : DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
        System.Collections.Generic.List<DtsDbSystemComPrimitive> ToList();
        DtsDbSystemComPrimitive[] ToArray();
        new DtsDbSystemComPrimitive GetItemByIndex(UInt32 index);
        new DtsDbSystemComPrimitive GetItemByName(String name);
    }

    /// <summary>
    /// Pairs a signed Int32 Priority with a selection type, matching criteria and a coding value;
    /// DbResponseSelections lists the individual selections, each with its own SelectionType.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbResponsesWithPriority : DtsDbObject, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsNamedObject
    {
        Int32 Priority
        {
            get;
        }

        DtsSelectionType SelectionType
        {
            get;
        }

        DtsMatchingCriteria MatchingCriteria
        {
            get;
        }

        MCDValue Coding
        {
            get;
        }

        DtsDbResponseSelections DbResponseSelections
        {
            get;
        }
    }

    /// <summary>
    /// One selection entry that can reference a diag variable, a matching parameter and a multiple
    /// response, with its own value and selection type.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbResponseSelection : DtsDbObject
    {
        DtsDbDiagVariable DbDiagVariable
        {
            get;
        }

        DtsSelectionType SelectionType
        {
            get;
        }

        MCDValue Value
        {
            get;
        }

        DtsDbMatchingParameter DbMatchingParameter
        {
            get;
        }

        DtsDbMultipleResponse DbMultipleResponse
        {
            get;
        }
    }

    /// <summary>
    /// Indexed only: it derives from DtsCollection without DtsNamedCollection and declares no name
    /// lookup.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbResponseSelections : DtsCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        DtsDbResponseSelection GetItemByIndex(UInt32 index);
    }

    [ComVisible(true)]
    public interface DtsDbMultipleResponse : MCDDbResponse, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbResponse, DtsNamedObject, DtsObject
    {
    }

    /// <summary>
    /// Declares no members; items are reached through the base collections, for example with
    /// GetObjectItemByIndex.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbResponseFragments : DtsCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface DtsDbResponseDataInstance : DtsDbObject
    {
        DtsDbResponseFragments DbResponseDataFragments
        {
            get;
        }
    }

    /// <summary>
    /// Derives from DtsDbRequest directly, not from DtsDbSystemComPrimitive, and exposes the
    /// DtsDbSingleECUJob it refers to.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbSetVariant : DtsDbRequest, MCDDbRequest, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbConnectorObject
    {
        DtsDbSingleECUJob DbSingleEcuJob
        {
            get;
        }
    }

    /// <summary>
    /// Marker interface with no members; it names the kind only through the type system, so code
    /// tests for it with is or as, like the other empty system primitive interfaces below.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbStartBusComm : DtsDbSystemComPrimitive, DtsDbRequest, MCDDbRequest, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbConnectorObject
    {
    }

    [ComVisible(true)]
    public interface DtsDbStopBusComm : DtsDbSystemComPrimitive, DtsDbRequest, MCDDbRequest, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbConnectorObject
    {
    }

    /// <summary>
    /// Combines MCDDbService with DtsDbDiagService, DtsDbDataPrimitive and DtsDbRequest;
    /// DtsDbHexService and DtsDbRawService list the same Dts bases, but their lists do not name
    /// MCDDbService.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbService : MCDDbService, DtsDbDiagService, DtsDbDataPrimitive, DtsDbRequest, MCDDbRequest, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbConnectorObject
    {
    }

    /// <summary>
    /// Derives from DtsDbControlPrimitive as well as DtsDbRequest. The identification-and-selection
    /// interface below does the same and gets DtsDbConnectorObject through DtsDbRequest without
    /// listing it.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbVariantIdentification : DtsDbRequest, MCDDbRequest, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbConnectorObject, DtsDbControlPrimitive
    {
    }

    [ComVisible(true)]
    public interface DtsDbGotoOffline : DtsDbSystemComPrimitive, DtsDbRequest, MCDDbRequest, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbConnectorObject
    {
    }

    [ComVisible(true)]
    public interface DtsDbGotoOnline : DtsDbSystemComPrimitive, DtsDbRequest, MCDDbRequest, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbConnectorObject
    {
    }

    [ComVisible(true)]
    public interface DtsDbHexService : DtsDbDiagService, DtsDbDataPrimitive, DtsDbRequest, MCDDbRequest, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbConnectorObject
    {
    }

    [ComVisible(true)]
    public interface DtsDbRawService : DtsDbDiagService, DtsDbDataPrimitive, DtsDbRequest, MCDDbRequest, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbConnectorObject
    {
    }

    /// <summary>
    /// Built like DtsDbMultipleECUJob, with no members of its own and no DtsDbJob base;
    /// DtsDbSetVariant.DbSingleEcuJob returns this type.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbSingleECUJob : MCDDbSingleECUJob, MCDDbDataPrimitive, MCDDbDiagComPrimitive, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbDataPrimitive
    {
    }

    [ComVisible(true)]
    public interface DtsDbVariantIdentificationAndSelection : DtsDbRequest, MCDDbRequest, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbControlPrimitive
    {
    }

    [ComVisible(true)]
    public interface DtsDbSetDynid : DtsDbSystemComPrimitive, DtsDbRequest, MCDDbRequest, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbConnectorObject
    {
    }

    [ComVisible(true)]
    public interface DtsDbClearDynid : DtsDbSystemComPrimitive, DtsDbRequest, MCDDbRequest, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbConnectorObject
    {
    }

    [ComVisible(true)]
    public interface DtsDbReadDynid : DtsDbSystemComPrimitive, DtsDbRequest, MCDDbRequest, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbConnectorObject
    {
    }

    [ComVisible(true)]
    public interface DtsDbEcuResource : DtsDbObject, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsNamedObject, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsDbLink : MCDDbLink, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    /// <summary>
    /// GatewayDbLogicalLink returns the base MCDDbLogicalLink type, so reaching the Dts members of
    /// a gateway link needs a cast. IsGateway is a property and ViaGateway a method, and the
    /// interface does not relate them. Source and target identifiers are UInt32.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbLogicalLink : MCDDbLogicalLink, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
        MCDDbLogicalLink GatewayDbLogicalLink
        {
            get;
        }

        Boolean IsGateway
        {
            get;
        }

        Boolean ViaGateway();

        DtsDbSystemComPrimitives DbSystemComPrimitives
        {
            get;
        }

        UInt32 SourceIdentifier
        {
            get;
        }

        UInt32 TargetIdentifier
        {
            get;
        }

        DtsPhysicalLinkOrInterfaceType CANType
        {
            get;
        }

        MCDDbRequestParameters CommunicationParameters
        {
            get;
        }
    }

    /// <summary>
    /// Adds nothing to DtsDbLogicalLink, so every member above applies to it.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbLocalLink : DtsDbLogicalLink, MCDDbLogicalLink, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsDbPhysicalLinkOrInterfaceType : DtsDbObject, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsNamedObject, DtsObject
    {
    }

    /// <summary>
    /// LengthKeyValue returns an MCDValue, while LengthKeyValue64 is a Nullable UInt64, so callers
    /// of the 64-bit form must handle null. The interface does not say what GetFileValue returns
    /// when IsFileValueRef is false.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbParamLengthInfoType : DtsDbObject, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsNamedObject, DtsObject
    {
        MCDValue LengthKeyValue
        {
            get;
        }

        Nullable<UInt64> LengthKeyValue64
        {
            get;
        }

        Boolean IsFileValueRef();

        String GetFileValue();
    }

    [ComVisible(true)]
    public interface DtsDbLeadingLengthInfoType : DtsDbObject, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsNamedObject, DtsObject
    {
        MCDDbParameterValue DbLeadingLength
        {
            get;
        }
    }

    /// <summary>
    /// These bounds are UInt32, wider than the UInt16 MinLength and MaxLength on
    /// DtsDbProtocolParameter; a bound of 70000 fits here but not there.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbMinMaxLengthType : DtsDbObject, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsNamedObject, DtsObject
    {
        UInt32 MinLength
        {
            get;
        }

        UInt32 MaxLength
        {
            get;
        }
    }

    /// <summary>
    /// GetByteMask returns a Byte array of any length, while DtsDbStandardLengthType.BitMask is a
    /// single UInt32 and so covers at most 32 bits.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbLengthKeyRefType : DtsDbObject, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsNamedObject, DtsObject
    {
        String IDRef
        {
            get;
        }

        UInt32 ByteLength
        {
            get;
        }

        UInt32 BitLength
        {
            get;
        }

        Byte[] GetByteMask();
    }

    [ComVisible(true)]
    public interface DtsDbStandardLengthType : DtsDbObject, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsNamedObject, DtsObject
    {
        UInt32 BitMask
        {
            get;
        }

        UInt32 BitLength
        {
            get;
        }

        /// <summary>
        /// Returns the DtsDbWhiteSpace below with its bit alignment and white-space character.
        /// </summary>
        DtsDbWhiteSpace DbWhiteSpace
        {
            get;
        }
    }

    [ComVisible(true)]
    public interface DtsDbWhiteSpace : DtsDbObject, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsNamedObject, DtsObject
    {
        UInt32 BitAlignment
        {
            get;
        }

        MCDValue WhiteSpaceCharacter
        {
            get;
        }
    }

    [ComVisible(true)]
    public interface DtsDbPhysicalLink : MCDDbPhysicalLink, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
        String ConnectorName
        {
            get;
        }
    }

    /// <summary>
    /// This and DtsDbPhysicalLinkOrInterface below declare the same PILType and
    /// CommunicationParameters members but are unrelated by inheritance; only this one derives from
    /// MCDDbPhysicalVehicleLinkOrInterface, so code reading PILType must handle the two types
    /// separately.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbPhysicalVehicleLinkOrInterface : MCDDbPhysicalVehicleLinkOrInterface, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
        DtsPhysicalLinkOrInterfaceType PILType
        {
            get;
        }

        MCDDbRequestParameters CommunicationParameters
        {
            get;
        }
    }

    /// <summary>
    /// AddItem takes a UInt32 start address and size and returns the new segment as the base
    /// MCDDbFlashSegment, whereas DtsDbFlashFilter below offers 64-bit start, end and size.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbFlashSegments : MCDDbFlashSegments, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsNamedCollection, DtsCollection
    {
        MCDDbFlashSegment GetItemByIndex(UInt32 index);
        MCDDbFlashSegment GetItemByName(String name);
        System.Collections.Generic.List<MCDDbFlashSegment> ToList();
        MCDDbFlashSegment[] ToArray();
        MCDDbFlashSegment AddItem(UInt32 uStartAddress, UInt32 uSize);

        void ReleaseFCT();
    }

    [ComVisible(true)]
    public interface DtsDbFlashSecurity : MCDDbFlashSecurity, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsDbLogicalLinkVariant : MCDDbLogicalLinkVariant, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsDbPhysicalLinkOrInterface : DtsDbObject, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsNamedObject, DtsObject
    {
        DtsPhysicalLinkOrInterfaceType PILType
        {
            get;
        }

        MCDDbRequestParameters CommunicationParameters
        {
            get;
        }
    }

    /// <summary>
    /// TimeDelay here is read-only, while the runtime DtsDelay lets it be set as well; neither
    /// states a unit.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbDelay : DtsDbSystemComPrimitive, DtsDbRequest, MCDDbRequest, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbConnectorObject
    {
        UInt32 TimeDelay
        {
            get;
        }
    }

    /// <summary>
    /// Carries a physical type and a database parameter value; DtsDbJobStatusParameter below has
    /// only the physical type.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbJobParameter : DtsDbObject, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsNamedObject, DtsObject
    {
        MCDPhysicalType PhysicalType
        {
            get;
        }

        MCDDbParameterValue DbParameterValue
        {
            get;
        }
    }

    [ComVisible(true)]
    public interface DtsDbJobStatusParameter : DtsDbObject, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsNamedObject, DtsObject
    {
        MCDPhysicalType PhysicalType
        {
            get;
        }
    }

    [ComVisible(true)]
    public interface DtsDbProject : MCDDbProject, DtsDbObject, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsNamedObject, DtsObject
    {
        String Version
        {
            get;
        }

        String Author
        {
            get;
        }

        String Organization
        {
            get;
        }

        String LongName
        {
            get;
        }
    }

    [ComVisible(true)]
    public interface DtsDbODXFile : DtsDbObject, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsNamedObject, DtsObject
    {
        String FileName
        {
            get;
        }

        String FileVersion
        {
            get;
        }

        MCDVersion ODXVersion
        {
            get;
        }
    }

    /// <summary>
    /// Only GetItemByIndex is redeclared with the typed element, so any name lookup from the named
    /// bases returns their type and needs a cast.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbODXFiles : DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
        System.Collections.Generic.List<DtsDbODXFile> ToList();
        DtsDbODXFile[] ToArray();
        new DtsDbODXFile GetItemByIndex(UInt32 index);
    }

    /// <summary>
    /// A fragment derives from DtsDbVariantCodingString, so it also has the access level, part
    /// number and default string members. It adds bit and byte position, bit length, separate read
    /// and write security levels and a coded constant byte array; the interface does not state
    /// BitPosition when HasBitPosition is false.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbVariantCodingFragment : DtsDbVariantCodingString, DtsDbObject, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsNamedObject
    {
        DtsParameterMetaInfo ParameterMetaInformation { get; }
        Boolean HasBitPosition { get; }
        UInt32 BitPosition { get; }
        UInt32 BytePosition { get; }
        UInt32 BitLength { get; }
        UInt32 ReadSecurityLevel { get; }
        UInt32 WriteSecurityLevel { get; }
        String GetTextTableSupplementKey(UInt32 index);
        DtsDbVariantCodingStrings GetFragmentMeanings(Boolean bIsInternal);
        Byte[] CodedConst
        {
            get;
        }
    }

    [ComVisible(true)]
    public interface DtsDbVariantCodingFragments : DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
        System.Collections.Generic.List<DtsDbVariantCodingFragment> ToList();
        DtsDbVariantCodingFragment[] ToArray();
        new DtsDbVariantCodingFragment GetItemByIndex(UInt32 index);

        new DtsDbVariantCodingFragment GetItemByName(String name);
    }

    /// <summary>
    /// Base for coding fragments and domains; PartVersion is a property but HasPartVersion a
    /// method, and supplement keys are fetched one index at a time.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbVariantCodingString : DtsDbObject, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsNamedObject, DtsObject
    {
        UInt32 AccessLevel
        {
            get;
        }

        String GetSupplementKey(UInt32 index);

        UInt32 PartVersion
        {
            get;
        }

        Boolean HasPartVersion();

        String PartNumber
        {
            get;
        }

        MCDValue DefaultStringValue
        {
            get;
        }
    }

    [ComVisible(true)]
    public interface DtsDbVariantCodingStrings : DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
        System.Collections.Generic.List<DtsDbVariantCodingString> ToList();
        DtsDbVariantCodingString[] ToArray();
        new DtsDbVariantCodingString GetItemByIndex(UInt32 index);

        new DtsDbVariantCodingString GetItemByName(String name);
    }

    /// <summary>
    /// Fragments and DbVariantCodingFragments both return DtsDbVariantCodingFragments, and
    /// ExternalDefaultStrings and DefaultStrings both return DtsDbVariantCodingStrings, with no
    /// relation stated within either pair. Segment numbers come back as UInt16, looked up by index
    /// or by name.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbVariantCodingDomain : DtsDbVariantCodingString, DtsDbObject, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsNamedObject
    {
        DtsDbVariantCodingFragments Fragments { get; }
        UInt16 GetSegmentNumberOfDomainByIndex(UInt32 index);
        UInt16 GetSegmentNumberOfDomainByName(String name);
        DtsDbVariantCodingStrings ExternalDefaultStrings { get; }
        DtsDbVariantCodingFragments DbVariantCodingFragments
        {
            get;
        }

        DtsDbVariantCodingStrings DefaultStrings
        {
            get;
        }
    }

    [ComVisible(true)]
    public interface DtsDbVariantCodingDomains : DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
        System.Collections.Generic.List<DtsDbVariantCodingDomain> ToList();
        DtsDbVariantCodingDomain[] ToArray();
        new DtsDbVariantCodingDomain GetItemByIndex(UInt32 index);

        new DtsDbVariantCodingDomain GetItemByName(String name);
    }

    /// <summary>
    /// This and the next four interfaces name only MCD bases and add no members; unlike DtsDbJobs
    /// below, DtsCollection is not in their lists.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbBaseVariants : MCDDbBaseVariants, MCDDbEcus, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface DtsDbBehaviorExtensions : MCDDbBehaviorExtensions, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface DtsDbConnectors : MCDDbConnectors, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface DtsDbDefaultVariants : MCDDbDefaultVariants, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface DtsDbEcus : MCDDbEcus, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface DtsDbEmissions : MCDDbEmissions, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    /// <summary>
    /// UInt64 start, end and size allow addresses above 0xFFFFFFFF, which
    /// DtsDbFlashSegments.AddItem cannot take.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbFlashFilter : MCDDbFlashFilter, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
        UInt64 FilterEnd64
        {
            get;
        }

        UInt64 FilterSize64
        {
            get;
        }

        UInt64 FilterStart64
        {
            get;
        }
    }

    [ComVisible(true)]
    public interface DtsDbJobs : MCDDbJobs, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsNamedCollection, DtsCollection
    {
    }

    [ComVisible(true)]
    public interface DtsDbParentRefs : MCDDbParentRefs, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface DtsDbPhysicalVehicleLinksOrInterfaces : MCDDbPhysicalVehicleLinksOrInterfaces, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface DtsDbProjects : DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
        new DtsDbProject GetItemByIndex(UInt32 index);
    }

    /// <summary>
    /// ToList and ToArray return the base MCDDbEcuVariant, not a Dts variant type.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbEcuVariants : MCDDbEcuVariants, DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
        System.Collections.Generic.List<MCDDbEcuVariant> ToList();
        MCDDbEcuVariant[] ToArray();
    }

    /// <summary>
    /// This and the following five collections declare no members of their own, so typed access
    /// means casting what the base lookups return.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbEcuJobParameters : DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
    }

    [ComVisible(true)]
    public interface DtsDbParamLengthInfoTypes : DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
    }

    [ComVisible(true)]
    public interface DtsDbPhysicalLinkOrInterfaceTypes : DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
    }

    [ComVisible(true)]
    public interface DtsDbPhysicalVehicleLinkOrInterfaceTypes : DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
    }

    [ComVisible(true)]
    public interface DtsDbProtocolParametersTypes : DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
    }

    [ComVisible(true)]
    public interface DtsDbResponsesWithPriortities : DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
    }

    /// <summary>
    /// Common base of most database interfaces here; DatabaseFile is its only own member.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbObject : MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsNamedObject, DtsObject
    {
        String DatabaseFile
        {
            get;
        }
    }

    /// <summary>
    /// ValueType returns MCDDiagVarType, not the global DtsDiagVarType at the top of this file;
    /// DbRelationTypes is a plain String array.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbDiagVariable : DtsDbObject, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsNamedObject, DtsObject
    {
        MCDDiagVarType ValueType
        {
            get;
        }

        Boolean IsReadBeforeWrite
        {
            get;
        }

        String[] DbRelationTypes
        {
            get;
        }
    }

    [ComVisible(true)]
    public interface DtsDbDiagVariables : DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
        System.Collections.Generic.List<DtsDbDiagVariable> ToList();
        DtsDbDiagVariable[] ToArray();
        DtsDbDiagVariable GetItemByIndex(UInt32 index);
        DtsDbDiagVariable GetItemByName(String name);
    }

    [ComVisible(true)]
    public interface DtsDbCompuScales : DtsCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        System.Collections.Generic.List<DtsDbCompuScale> ToList();
        DtsDbCompuScale[] ToArray();
        DtsDbCompuScale GetItemByIndex(UInt32 index);
    }

    /// <summary>
    /// Derives from DtsObject only, not DtsDbObject, so it has no DatabaseFile;
    /// IsCompuDefaultValueValid is a flag separate from CompuDefaultValue.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbComputation : DtsObject, MCDObject, IDisposable
    {
        Boolean IsCompuDefaultValueValid
        {
            get;
        }

        MCDValue CompuDefaultValue
        {
            get;
        }

        DtsDbCompuScales DbCompuScales
        {
            get;
        }
    }

    [ComVisible(true)]
    public interface DtsDbLimit : DtsObject, MCDObject, IDisposable
    {
        Boolean HasIntervalType
        {
            get;
        }

        MCDValue Value
        {
            get;
        }

        MCDLimitType Type
        {
            get;
        }
    }

    [ComVisible(true)]
    public interface DtsDbEcuBaseVariant : MCDDbEcuBaseVariant, MCDDbEcu, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbEcu, DtsDbObject, DtsNamedObject, DtsObject
    {
        MCDDbMatchingPatterns DbBaseVariantPatterns
        {
            get;
        }
    }

    [ComVisible(true)]
    public interface DtsDbProjectConfiguration : MCDDbProjectConfiguration, MCDObject, IDisposable, DtsObject
    {
        void UnloadConfigurationProject();
    }
}
