/*
 * Declares contracts only: uint-backed enums and interfaces with no bodies, so all behaviour comes
 * from the classes that implement them. Most interfaces restate their full base list, and the
 * collection interfaces share one shape: Count comes from MCDCollection, and each adds typed
 * ToList, ToArray and GetItemByIndex taking a uint index. Objects are reached through chains of
 * properties. For example, a diag object connector yields env data connectors, each of which
 * exposes a response parameter and an env data description, and that description returns response
 * parameters for a given trouble code.
 */
namespace Calrito.Dts
{
    using System;

    /// <summary>
    /// Values run in declaration order from 0xd01 to 0xd09. Because the enum is uint-backed, a cast
    /// from any other uint still compiles and gives an unnamed value, so a switch over it should
    /// keep a default branch.
    /// </summary>
    public enum DtsSystemParameter : uint
    {
        eTIMEZONE = 0xd01,
        eYEAR = 0xd02,
        eMONTH = 0xd03,
        eDAY = 0xd04,
        eHOUR = 0xd05,
        eMINUTE = 0xd06,
        eSECOND = 0xd07,
        eTESTERID = 0xd08,
        eUSERID = 0xd09
    }

    /// <summary>
    /// Unlike the other collections here, this one adds CreateItem, so it can grow, but it declares
    /// no removal. DtsVehicleInformationConfigs below is the reverse, with RemoveItem but no
    /// creation.
    /// </summary>
    public interface DtsSystemProperties : DtsCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsObject
    {
        System.Collections.Generic.List<DtsSystemProperty> ToList();
        DtsSystemProperty[] ToArray();
        DtsSystemProperty CreateItem();
        DtsSystemProperty GetItemByIndex(uint index);
    }

    public interface DtsSystemProperty : DtsObject, MCDObject, IDisposable
    {
        MCDValue Value { get; set; }

        string Name { get; set; }

        /// <summary>
        /// StringValue is write-only, with no getter, so reading the value back goes through Value,
        /// which is typed MCDValue rather than string.
        /// </summary>
        string StringValue { set; }
    }

    public interface DtsTextTableElement : MCDTextTableElement, MCDObject, IDisposable, DtsObject
    {
        string Description { get; }
    }

    public interface DtsVehicleInformationConfig : DtsNamedObjectConfig, DtsObject, MCDObject, IDisposable
    {
        DtsLinkMappings LinkMappings { get; }
        DtsLogicalLinkConfigs LogicalLinkConfigs { get; }
    }

    public interface DtsVehicleInformationConfigs : DtsCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsObject
    {
        System.Collections.Generic.List<DtsVehicleInformationConfig> ToList();
        DtsVehicleInformationConfig[] ToArray();
        DtsVehicleInformationConfig GetItemByIndex(uint index);
        /// <summary>
        /// RemoveItem takes the item itself rather than an index, so a caller holding only an index
        /// must first fetch the item with GetItemByIndex.
        /// </summary>
        void RemoveItem(DtsVehicleInformationConfig vehicleInfoConfig);
    }

    public interface MCDAccessKeys : MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        System.Collections.Generic.List<MCDAccessKey> ToList();
        MCDAccessKey[] ToArray();
        MCDAccessKey GetItemByIndex(uint index);
    }

    public enum MCDActivityState : uint
    {
        eACTIVITY_IDLE = 0x6501,
        eACTIVITY_RUNNING = 0x6502,
        eACTIVITY_SUSPENDED = 0x6503
    }

    /// <summary>
    /// eFUNCTIONAL_OR_PHYSICAL is a value of its own, not a bitwise OR of the other two: 0x6002 |
    /// 0x6003 gives 0x6003, which is eFUNCTIONAL. The enum has no Flags attribute, so test it by
    /// equality.
    /// </summary>
    public enum MCDAddressingMode : uint
    {
        eUNDEFINED = 0x6001,
        ePHYSICAL = 0x6002,
        eFUNCTIONAL = 0x6003,
        eFUNCTIONAL_OR_PHYSICAL = 0x6004
    }

    public enum MCDClampState : uint
    {
        eCLAMP_ON = 0x6101,
        eCLAMP_OFF = 0x6102
    }

    public interface MCDCollection : MCDObject, IDisposable, System.Collections.IEnumerable
    {
        /// <summary>
        /// Count is a uint, matching the uint index that every GetItemByIndex in this namespace
        /// takes, so loops can compare the two without casts.
        /// </summary>
        uint Count { get; }
    }

    public interface MCDConfigurationItem : MCDNamedObject, MCDObject, IDisposable
    {
        MCDDbConfigurationItem DbObject { get; }
        MCDValue ItemValue { get; }
        /// <summary>
        /// HasError sits beside Error, so a caller can check the flag without reading Error first.
        /// </summary>
        bool HasError { get; }
        MCDError Error { get; }
    }

    /// <summary>
    /// Declaration order does not follow numeric order: eLOW is 0x7401 yet is declared after eL at
    /// 0x7403, and 0x740d to 0x740e are unused before 0x740f. Code must therefore rely on the
    /// values, never on declaration position.
    /// </summary>
    public enum MCDConnectorPinType : uint
    {
        eHI = 0x7400,
        eK = 0x7402,
        eL = 0x7403,
        eLOW = 0x7401,
        eMINUS = 0x7407,
        ePLUS = 0x7406,
        eRX = 0x7405,
        eSINGLEWIRE = 0x7408,
        eTX = 0x7404,
        eTX_MINUS = 0x7409,
        eTX_PLUS = 0x740a,
        eRX_MINUS = 0x740b,
        eRX_PLUS = 0x740c,
        eUndefined_ConnectorPinType = 0x740f
    }

    public interface MCDConstraint : MCDObject, IDisposable
    {
        MCDInterval Interval { get; }
        MCDScaleConstraints ScaleConstraints { get; }
        bool IsComputed { get; }
    }

    public interface MCDDataPrimitive : MCDDiagComPrimitive, MCDObject, IDisposable
    {
        /// <summary>
        /// ResultBufferSize and RepetitionTime are ushort, so larger numbers need an explicit cast,
        /// which wraps in an unchecked context: 70000 becomes 4464.
        /// </summary>
        ushort ResultBufferSize { get; set; }
        MCDRepetitionState RepetitionState { get; }
        ushort RepetitionTime { get; set; }

        void StartRepetition();
        void StopRepetition();
        void UpdateRepetitionParameters();
        void ExecuteAsync();
        /// <summary>
        /// numReq is a signed int, unlike the uint indexes used by the collections, so a negative
        /// argument compiles.
        /// </summary>
        MCDResults FetchResults(int numReq);

        MCDResultState ResultState { get; }
    }

    public interface MCDDbAccessLevel : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
        MCDDbDiagComPrimitive AccessDiagComPrimitive { get; }
        uint AccessLevelValue { get; }
        string ExternalAccessMethod { get; }
        bool HasExternalAccessMethod { get; }
        MCDDbExternalAccessMethod DbExternalAccessMethod { get; }
    }

    public interface MCDDbCodeInformation : MCDObject, IDisposable
    {
        string CodeFile { get; }
        string EntryPoint { get; }
        string Syntax { get; }
    }

    public interface MCDDbCodingData : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
        string FileName { get; }
        bool IsLateBound { get; }
    }

    public interface MCDDbComponentConnector : MCDObject, IDisposable
    {
        MCDDbEcuBaseVariant DbEcuBaseVariant { get; }
        MCDDbEcuVariants DbEcuVariants { get; }
        /// <summary>
        /// The connector returned depends on the location passed in, so one component connector can
        /// give different diag object connectors for different locations.
        /// </summary>
        MCDDbDiagObjectConnector GetDbDiagObjectConnector(MCDDbLocation locationContext);
        MCDDbLocations DbLocationsForDiagObjectConnector { get; }
    }

    public interface MCDDbComponentConnectors : MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        System.Collections.Generic.List<MCDDbComponentConnector> ToList();
        MCDDbComponentConnector[] ToArray();
        MCDDbComponentConnector GetItemByIndex(uint index);
    }

    public interface MCDDbDataPrimitive : MCDDbDiagComPrimitive, MCDDbObject, MCDNamedObject, MCDObject, IDisposable

    {
        MCDDbAccessLevel AccessLevel { get; }
        MCDRepetitionMode RepetitionMode { get; }
        MCDDbSpecialDataGroups DbSDGs { get; }
        /// <summary>
        /// The relation type is a plain string rather than an enum, so the compiler cannot check
        /// its spelling.
        /// </summary>
        MCDDbDataPrimitives GetRelatedDataPrimitives(string relationType);
        MCDAudience AudienceState { get; }  
        MCDDbAdditionalAudiences DbDisabledAdditionalAudiences { get; }
        /// <summary>
        /// Enabled and disabled additional audiences come back as two separate collections of the
        /// same type, alongside the single AudienceState value.
        /// </summary>
        MCDDbAdditionalAudiences DbEnabledAdditionalAudiences { get; }
    }

    public interface MCDDbDiagObjectConnector : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
        MCDDbDiagTroubleCodeConnectors DbDiagTroubleCodeConnectors { get; }
        MCDDbEnvDataConnectors DbEnvDataConnectors { get; }
        MCDDbFunctionDiagComConnectors DbFunctionDiagComConnectors { get; }
        MCDDbTableRowConnectors DbTableRowConnectors { get; }
    }

    public interface MCDDbDiagService : MCDDbDataPrimitive, MCDDbDiagComPrimitive, MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
        MCDRuntimeMode RuntimeMode { get; }
    }

    public interface MCDDbDiagTroubleCodeConnector : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
        MCDDbDiagTroubleCode DbDiagTroubleCode { get; }
        MCDDbFaultMemory DbFaultMemory { get; }
    }

    public interface MCDDbDynIdClearComPrimitive : MCDDbDiagService, MCDDbDataPrimitive, MCDDbDiagComPrimitive, MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
        /// <summary>
        /// The three DynId interfaces each declare an identical DefinitionModes array, but no
        /// shared interface carries it. Code that needs it from any of them must test and cast to
        /// each type in turn.
        /// </summary>
        string[] DefinitionModes { get; }
    }

    public interface MCDDbDynIdDefineComPrimitive : MCDDbDiagService, MCDDbDataPrimitive, MCDDbDiagComPrimitive, MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
        string[] DefinitionModes { get; }
    }

    public interface MCDDbDynIdReadComPrimitive : MCDDbDiagService, MCDDbDataPrimitive, MCDDbDiagComPrimitive, MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
        string[] DefinitionModes { get; }
    }

    public interface MCDDbEcu : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
        MCDDbLocations DbLocations { get; }
    }

    /// <summary>
    /// Base variant and variant reference each other through DbEcuVariants and DbEcuBaseVariant, so
    /// a recursive walk over both properties needs its own stopping rule.
    /// </summary>
    public interface MCDDbEcuBaseVariant : MCDDbEcu, MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
        MCDDbEcuVariants DbEcuVariants { get; }
    }

    public interface MCDDbEcuState : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
        MCDDbEcuStateTransitions DbEcuStateTransitions { get; }
        /// <summary>
        /// This property is typed as MCDDbPreconditionDefinitions rather than as a collection of
        /// primitives, even though its name refers to primitives.
        /// </summary>
        MCDDbPreconditionDefinitions DbRestrictedDiagComPrimitives { get; }
    }

    public interface MCDDbEcuStateTransitionAction : MCDObject, IDisposable
    {
        MCDDbDiagComPrimitive DbDiagComPrimitive { get; }
        MCDDbRequestParameter DbRequestParameter { get; }
        MCDValue Value { get; }
    }

    public interface MCDDbEcuStateTransitionActions : MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        System.Collections.Generic.List<MCDDbEcuStateTransitionAction> ToList();
        MCDDbEcuStateTransitionAction[] ToArray();
        MCDDbEcuStateTransitionAction GetItemByIndex(uint index);
    }

    public interface MCDDbEcuVariant : MCDDbEcu, MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
        MCDDbEcuBaseVariant DbEcuBaseVariant { get; }
    }

    public interface MCDDbEnvDataConnector : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
        /// <summary>
        /// DbEnvData is one response parameter, whereas the description below groups several.
        /// </summary>
        MCDDbResponseParameter DbEnvData { get; }
        MCDDbEnvDataDesc DbEnvDataDesc { get; }
    }

    public interface MCDDbEnvDataDesc : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
        MCDDbResponseParameters CommonDbEnvDatas { get; }
        /// <summary>
        /// Both lookups take the trouble code as a uint. CommonDbEnvDatas takes no code, so its
        /// result cannot vary with the code.
        /// </summary>
        MCDDbResponseParameters GetCompleteDbEnvDatasByDiagTroubleCode(uint troublecode);
        MCDDbResponseParameters GetSpecificDbEnvDatasForDiagTroubleCode(uint troublecode);

    }
}
