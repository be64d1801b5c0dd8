/*
 * Declares the COM-visible interface contracts that the wrappers implement or return: plain
 * run-time objects, named database objects, and collections. The collections add typed
 * GetItemByIndex, often GetItemByName, and sometimes ToList and ToArray on top of MCDCollection
 * and the non-generic IEnumerable. Database navigation runs from MCDSystem through MCDProject and
 * MCDDbProject down to locations, services, parameters and units. At run time the chain runs from
 * a project to an MCDLogicalLink, its MCDDiagComPrimitive, the MCDResult, and its responses and
 * parameter values. Several members return Dts types, so MCD and Dts interfaces form one graph.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Calrito.Dts
{
    // The MCD interfaces that the code uses and that no wrapper names itself: each declares the
    // members the code calls on it.

    [ComVisible(true)]
    public interface MCDAccessKey : MCDObject, IDisposable
    {
    }

    /// <summary>
    /// ComVisible(true) exposes each interface to COM clients whatever the assembly default is.
    /// Like MCDAccessKey above, this one declares no members of its own; it only places the type in
    /// the MCDObject and IDisposable hierarchy so it can be returned and disposed like the rest.
    /// </summary>
    [ComVisible(true)]
    public interface MCDAudience : MCDObject, IDisposable
    {
    }

    /// <summary>
    /// The run-time configuration record mixes Dts items (configuration id, data id, option and
    /// system items) with an MCD collection of read primitives, so walking it needs both the Dts
    /// and the MCD types.
    /// </summary>
    [ComVisible(true)]
    public interface MCDConfigurationRecord : MCDObject, IDisposable
    {
        DtsConfigurationIdItem ConfigurationIdItem { get; }

        DtsDataIdItem DataIdItem { get; }

        DtsOptionItems OptionItems { get; }

        DtsSystemItems SystemItems { get; }

        MCDReadDiagComPrimitives ReadDiagComPrimitives { get; }
    }

    /// <summary>
    /// Inherits ExecuteSync, Cancel, Request, State and all ten primitive events from
    /// MCDDiagComPrimitive. Naming MCDObject and IDisposable again in the base list adds nothing,
    /// since MCDDiagComPrimitive already carries them.
    /// </summary>
    [ComVisible(true)]
    public interface MCDControlPrimitive : MCDDiagComPrimitive, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbAdditionalAudience : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    /// <summary>
    /// GetItemByIndex and GetItemByName return the typed audience, while the members inherited from
    /// MCDCollection return only MCDObject. ToList and ToArray give typed copies, whereas the
    /// non-generic enumerator yields plain objects that need a cast.
    /// </summary>
    [ComVisible(true)]
    public interface MCDDbAdditionalAudiences : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        MCDDbAdditionalAudience GetItemByIndex(uint uIndex);
        MCDDbAdditionalAudience GetItemByName(String name);
        List<MCDDbAdditionalAudience> ToList();
        MCDDbAdditionalAudience[] ToArray();
    }

    [ComVisible(true)]
    public interface MCDDbBaseFunctionNode : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbBaseVariants : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbBehaviorExtensions : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    /// <summary>
    /// Lists MCDCollection but not MCDNamedCollection, yet declares its own GetItemByName, so name
    /// lookup comes from this interface alone.
    /// </summary>
    [ComVisible(true)]
    public interface MCDDbCodeInformations : MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        MCDDbCodeInformation GetItemByIndex(uint uIndex);
        MCDDbCodeInformation GetItemByName(String name);
        List<MCDDbCodeInformation> ToList();
        MCDDbCodeInformation[] ToArray();
    }

    [ComVisible(true)]
    public interface MCDDbConfigurationData : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbConfigurationItem : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    /// <summary>
    /// The database side of a configuration record: data records, option items, system items and
    /// the two id items, each returned through its own MCD type.
    /// </summary>
    [ComVisible(true)]
    public interface MCDDbConfigurationRecord : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
        MCDDbDataRecords DbDataRecords { get; }

        MCDDbOptionItems DbOptionItems { get; }

        MCDDbSystemItems DbSystemItems { get; }

        MCDDbConfigurationIdItem DbConfigurationIdItem { get; }

        MCDDbDataIdItem DbDataIdItem { get; }
    }

    [ComVisible(true)]
    public interface MCDDbConfigurationRecords : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        /// <summary>
        /// uint and UInt32 name the same type, and String and string likewise, so the differing
        /// spellings across these collections do not change any signature.
        /// </summary>
        MCDDbConfigurationRecord GetItemByIndex(UInt32 index);
        MCDDbConfigurationRecord GetItemByName(string name);
        List<MCDDbConfigurationRecord> ToList();
        MCDDbConfigurationRecord[] ToArray();
    }

    [ComVisible(true)]
    public interface MCDDbConnectors : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbControlPrimitive : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbDataPrimitives : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        MCDDbDataPrimitive GetItemByIndex(UInt32 index);
        MCDDbDataPrimitive GetItemByName(string name);
        List<MCDDbDataPrimitive> ToList();
        MCDDbDataPrimitive[] ToArray();
    }

    [ComVisible(true)]
    public interface MCDDbDataRecord : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
        /// <summary>
        /// Each database data record leads to its coding data; the records themselves come from
        /// MCDDbConfigurationRecord.DbDataRecords.
        /// </summary>
        MCDDbCodingData DbCodingData { get; }
    }

    [ComVisible(true)]
    public interface MCDDbDefaultVariants : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    /// <summary>
    /// DbRequest leads on to DbRequestParameters, and DbResponses to MCDDbResponse items. Both are
    /// database descriptions, reached through getters without executing anything.
    /// </summary>
    [ComVisible(true)]
    public interface MCDDbDiagComPrimitive : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
        MCDDbRequest DbRequest { get; }

        MCDDbResponses DbResponses { get; }
    }

    /// <summary>
    /// Offers only the two typed lookups with no ToList or ToArray, so a typed copy needs a loop
    /// from 0 to Count with GetItemByIndex.
    /// </summary>
    [ComVisible(true)]
    public interface MCDDbDiagComPrimitives : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        MCDDbDiagComPrimitive GetItemByIndex(UInt32 index);

        MCDDbDiagComPrimitive GetItemByName(String name);
    }

    /// <summary>
    /// TroubleCode carries the code as a uint, while DisplayTroubleCode and TroubleText carry text
    /// separately. None of the three is settable.
    /// </summary>
    [ComVisible(true)]
    public interface MCDDbDiagTroubleCode : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
        uint TroubleCode { get; }
        string DisplayTroubleCode { get; }
        string TroubleText { get; }
    }

    [ComVisible(true)]
    public interface MCDDbDiagTroubleCodeConnectors : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        MCDDbDiagTroubleCodeConnector GetItemByIndex(uint index);
        MCDDbDiagTroubleCodeConnector GetItemByName(string name);
        List<MCDDbDiagTroubleCodeConnector> ToList();
        MCDDbDiagTroubleCodeConnector[] ToArray();
    }

    [ComVisible(true)]
    public interface MCDDbDiagTroubleCodes : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        MCDDbDiagTroubleCode GetItemByIndex(uint index);
        MCDDbDiagTroubleCode GetItemByName(string name);
        List<MCDDbDiagTroubleCode> ToList();
        MCDDbDiagTroubleCode[] ToArray();
    }

    [ComVisible(true)]
    public interface MCDDbDiagVarSource : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbEcuBaseVariants : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        MCDDbEcuBaseVariant GetItemByIndex(UInt32 index);

        MCDDbEcuBaseVariant GetItemByName(String name);
    }

    [ComVisible(true)]
    public interface MCDDbEcuMem : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbEcuStateChart : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbEcuStateTransition : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
        /// <summary>
        /// A transition exposes its actions as a separate collection rather than as members of its
        /// own.
        /// </summary>
        MCDDbEcuStateTransitionActions DbEcuStateTransitionActions { get; }
    }

    [ComVisible(true)]
    public interface MCDDbEcuStateTransitions : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        MCDDbEcuStateTransition GetItemByIndex(UInt32 index);

        MCDDbEcuStateTransition GetItemByName(String name);
    }

    [ComVisible(true)]
    public interface MCDDbEcuStates : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        /// <summary>
        /// Both lookups return MCDDbEcuState directly, so no cast is needed as it would be for an
        /// item taken from the inherited collection members.
        /// </summary>
        MCDDbEcuState GetItemByIndex(UInt32 index);
        MCDDbEcuState GetItemByName(string name);
        List<MCDDbEcuState> ToList();
        MCDDbEcuState[] ToArray();
    }

    [ComVisible(true)]
    public interface MCDDbEcuVariants : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        MCDDbEcuVariant GetItemByIndex(UInt32 index);
        MCDDbEcuVariant GetItemByName(String name);
    }

    [ComVisible(true)]
    public interface MCDDbEcus : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbEmissions : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbEnvDataConnectors : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        MCDDbEnvDataConnector GetItemByIndex(UInt32 index);
        MCDDbEnvDataConnector GetItemByName(String name);
        List<MCDDbEnvDataConnector> ToList();
        MCDDbEnvDataConnector[] ToArray();
    }

    [ComVisible(true)]
    public interface MCDDbFlashChecksum : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbFlashData : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    /// <summary>
    /// A data block leads on to its segments and filters. Both are named collections that declare
    /// no typed lookup, so their items come back only through the inherited collection members.
    /// </summary>
    [ComVisible(true)]
    public interface MCDDbFlashDataBlock : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
        MCDDbFlashSegments DbSegments { get; }

        MCDDbFlashFilters DbFilters { get; }
    }

    [ComVisible(true)]
    public interface MCDDbFlashSecurities : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        MCDDbFlashSecurity GetItemByIndex(uint index);
        MCDDbFlashSecurity GetItemByName(string name);
        List<MCDDbFlashSecurity> ToList();
        MCDDbFlashSecurity[] ToArray();
    }

    [ComVisible(true)]
    public interface MCDDbFlashSegment : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbFlashSegments : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    /// <summary>
    /// A flash session groups its data blocks, expected idents and checksums. Each of these is a
    /// named collection with no typed lookup declared.
    /// </summary>
    [ComVisible(true)]
    public interface MCDDbFlashSession : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
        MCDDbFlashDataBlocks DbDataBlocks { get; }

        MCDDbFlashIdents DbExpectedIdents { get; }

        MCDDbFlashChecksums DbChecksums { get; }
    }

    [ComVisible(true)]
    public interface MCDDbFlashSessions : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        MCDDbFlashSession GetItemByIndex(uint index);
        MCDDbFlashSession GetItemByName(string name);
        List<MCDDbFlashSession> ToList();
        MCDDbFlashSession[] ToArray();
    }

    [ComVisible(true)]
    public interface MCDDbFunctionDiagComConnectors : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        MCDDbFunctionDiagComConnector GetItemByIndex(uint index);
        MCDDbFunctionDiagComConnector GetItemByName(string name);
        List<MCDDbFunctionDiagComConnector> ToList();
        MCDDbFunctionDiagComConnector[] ToArray();
    }

    [ComVisible(true)]
    public interface MCDDbFunctionInParameters : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        /// <summary>
        /// Unlike the other collections, both lookups take an MCDDbLocation, so the same index or
        /// name is resolved in the context of a given location, and callers must have one at hand.
        /// </summary>
        MCDDbFunctionInParameter GetItemByIndex(UInt32 index, MCDDbLocation locationContext);
        MCDDbFunctionInParameter GetItemByName(String name, MCDDbLocation locationContext);
    }

    [ComVisible(true)]
    public interface MCDDbFunctionNodeGroups : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbFunctionNodes : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        MCDDbFunctionNode GetItemByIndex(UInt32 index);
        MCDDbFunctionNode GetItemByName(string name);
        List<MCDDbFunctionNode> ToList();
        MCDDbFunctionNode[] ToArray();
    }

    /// <summary>
    /// An unnamed collection that declares only index lookup; with no MCDNamedCollection base there
    /// is no GetItemByName.
    /// </summary>
    [ComVisible(true)]
    public interface MCDDbFunctionOutParameters : MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        MCDDbFunctionOutParameter GetItemByIndex(UInt32 index);
    }

    [ComVisible(true)]
    public interface MCDDbFunctionalClasses : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        MCDDbFunctionalClass GetItemByIndex(uint index);
        MCDDbFunctionalClass GetItemByName(string name);
        List<MCDDbFunctionalClass> ToList();
        MCDDbFunctionalClass[] ToArray();
    }

    [ComVisible(true)]
    public interface MCDDbInterfaceConnectorPins : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        MCDDbInterfaceConnectorPin GetItemByIndex(UInt32 index);
        MCDDbInterfaceConnectorPin GetItemByName(String name);
        List<MCDDbInterfaceConnectorPin> ToList();
        MCDDbInterfaceConnectorPin[] ToArray();
    }

    [ComVisible(true)]
    public interface MCDDbItemValue : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbJobs : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        MCDDbJob GetItemByIndex(UInt32 index);
        MCDDbJob GetItemByName(String name);
        List<MCDDbJob> ToList();
        MCDDbJob[] ToArray();
    }

    [ComVisible(true)]
    public interface MCDDbLink : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    /// <summary>
    /// The hub of the database model for one location. From it come services, diag services,
    /// primitives, tables, unit groups, fault memories, memories, state charts, environment data,
    /// physical memories, sub-components and special data groups, plus the vendor collections.
    /// </summary>
    [ComVisible(true)]
    public interface MCDDbLocation : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
        MCDDbServices DbServices { get; }

        MCDDbDiagServices DbDiagServices { get; }

        MCDDbDiagComPrimitives DbDiagComPrimitives { get; }

        MCDDbControlPrimitives DbControlPrimitives { get; }

        MCDDbTables DbTables { get; }

        MCDDbUnitGroups DbUnitGroups { get; }

        MCDDbFaultMemories DbFaultMemories { get; }

        MCDDbEcuMems DbEcuMems { get; }

        MCDDbEcuStateCharts DbEcuStateCharts { get; }

        MCDDbEnvDataDescs DbEnvDataDescs { get; }

        MCDDbPhysicalMemories DbPhysicalMemories { get; }

        MCDDbSubComponents DbSubComponents { get; }

        MCDDbSpecialDataGroups DbSDGs { get; }

        // Vendor extensions: there are no MCD interfaces for these two collections.
        DtsDbDiagVariables DbDiagVariables { get; }

        DtsDbVariantCodingDomains DbVariantCodingDomains { get; }

        /// <summary>
        /// Typed with an MCD interface, so the vendor-extension comment above covers only the two
        /// Dts members before it.
        /// </summary>
        MCDDbFlashSessionClasses DbFlashSessionClasses { get; }
    }

    [ComVisible(true)]
    public interface MCDDbLocations : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        MCDDbLocation GetItemByIndex(UInt32 index);

        MCDDbLocation GetItemByName(String name);
    }

    /// <summary>
    /// Connects the logical view to a location and a physical vehicle link. DbLocation is the way
    /// from a logical link into the services and primitives of MCDDbLocation.
    /// </summary>
    [ComVisible(true)]
    public interface MCDDbLogicalLink : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
        MCDDbLocation DbLocation { get; }

        MCDDbPhysicalVehicleLink DbPhysicalVehicleLink { get; }
    }

    [ComVisible(true)]
    public interface MCDDbLogicalLinkVariant : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbLogicalLinks : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        MCDDbLogicalLink GetItemByIndex(UInt32 index);

        MCDDbLogicalLink GetItemByName(String name);
    }

    /// <summary>
    /// Extends both MCDDbDataPrimitive and MCDDbDiagComPrimitive, so a job can be passed wherever
    /// either is expected and carries DbRequest and DbResponses.
    /// </summary>
    [ComVisible(true)]
    public interface MCDDbMultipleECUJob : MCDDbDataPrimitive, MCDDbDiagComPrimitive, MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    /// <summary>
    /// Also an MCDDbConfigurationItem, so an option item fits wherever a configuration item is
    /// taken. DbItemValues returns its item values as an unnamed, index-only collection.
    /// </summary>
    [ComVisible(true)]
    public interface MCDDbOptionItem : MCDDbObject, MCDNamedObject, MCDObject, IDisposable, MCDDbConfigurationItem
    {
        MCDDbItemValues DbItemValues { get; }
    }

    /// <summary>
    /// DbParameters returns another parameter collection, so parameters can nest and a walker over
    /// them has to recurse. DefaultValue is an MCDValue whose DataType shows which typed getter
    /// applies.
    /// </summary>
    [ComVisible(true)]
    public interface MCDDbParameter : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
        MCDDataType DataType { get; }

        MCDValue DefaultValue { get; }

        string Semantic { get; }

        MCDDbUnit DbUnit { get; }

        MCDDbTable DbTable { get; }

        MCDDbParameters DbParameters { get; }
    }

    [ComVisible(true)]
    public interface MCDDbParameterValue : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbParameters : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        MCDDbParameter GetItemByIndex(UInt32 index);

        MCDDbParameter GetItemByName(String name);
    }

    /// <summary>
    /// Declares no typed lookup at all, so items are reached only as MCDObject, through the
    /// inherited collection members or by enumeration.
    /// </summary>
    [ComVisible(true)]
    public interface MCDDbParentRefs : MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbPhysicalDimension : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbPhysicalLink : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbPhysicalSegments : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        MCDDbPhysicalSegment GetItemByIndex(UInt32 index);
        MCDDbPhysicalSegment GetItemByName(String name);
        List<MCDDbPhysicalSegment> ToList();
        MCDDbPhysicalSegment[] ToArray();
    }

    [ComVisible(true)]
    public interface MCDDbPhysicalVehicleLinkOrInterfaces : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        MCDDbPhysicalVehicleLinkOrInterface GetItemByIndex(uint index);
        MCDDbPhysicalVehicleLinkOrInterface GetItemByName(string name);
        List<MCDDbPhysicalVehicleLinkOrInterface> ToList();
        MCDDbPhysicalVehicleLinkOrInterface[] ToArray();
    }

    [ComVisible(true)]
    public interface MCDDbPhysicalVehicleLinksOrInterfaces : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    /// <summary>
    /// Root of a project's database content: vehicle informations, ECU base variants, functional
    /// groups, interface cables, the function dictionary and configuration datas, plus the two Dts
    /// collections.
    /// </summary>
    [ComVisible(true)]
    public interface MCDDbProject : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
        MCDDbVehicleInformations DbVehicleInformations { get; }

        MCDDbEcuBaseVariants DbEcuBaseVariants { get; }

        MCDDbFunctionalGroups DbFunctionalGroups { get; }

        MCDDbInterfaceCables DbInterfaceCables { get; }

        MCDDbFunctionDictionary DbFunctionDictionary { get; }

        // A vendor extension: there is no MCD interface for the ODX files.
        DtsDbODXFiles DbODXFiles { get; }

        MCDDbConfigurationDatas DbConfigurationDatas { get; }

        // A vendor extension: there is no MCD interface for flash containers.
        DtsDbFlashContainers DbFlashContainers { get; }
    }

    [ComVisible(true)]
    public interface MCDDbProjectDescription : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbRequest : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
        /// <summary>
        /// These are database descriptions. The run-time parameters with settable values come
        /// through MCDRequestParameters instead.
        /// </summary>
        MCDDbRequestParameters DbRequestParameters { get; }
    }

    [ComVisible(true)]
    public interface MCDDbRequestParameters : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        MCDDbRequestParameter GetItemByIndex(UInt32 index);

        MCDDbRequestParameter GetItemByName(String name);
    }

    [ComVisible(true)]
    public interface MCDDbResponseParameters : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        MCDDbResponseParameter GetItemByIndex(UInt32 index);

        MCDDbResponseParameter GetItemByName(String name);
    }

    [ComVisible(true)]
    public interface MCDDbResponses : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        MCDDbResponse GetItemByIndex(UInt32 index);

        MCDDbResponse GetItemByName(String name);
    }

    /// <summary>
    /// Same double base as MCDDbMultipleECUJob, so it too is both a data primitive and a diag com
    /// primitive.
    /// </summary>
    [ComVisible(true)]
    public interface MCDDbSingleECUJob : MCDDbDataPrimitive, MCDDbDiagComPrimitive, MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbSpecialDataGroup : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
        /// <summary>
        /// The caption is returned as a database object of its own type rather than as a string.
        /// </summary>
        MCDDbSpecialDataGroupCaption Caption { get; }
    }

    [ComVisible(true)]
    public interface MCDDbSubComponentParamConnectors : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        MCDDbSubComponentParamConnector GetItemByIndex(UInt32 index);
        MCDDbSubComponentParamConnector GetItemByName(string name);
        List<MCDDbSubComponentParamConnector> ToList();
        MCDDbSubComponentParamConnector[] ToArray();
    }

    [ComVisible(true)]
    public interface MCDDbSubComponents : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbTable : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
        /// <summary>
        /// A table leads on to its table parameters, a named collection with typed lookups by index
        /// and name.
        /// </summary>
        MCDDbTableParameters DbTableParameters { get; }
    }

    [ComVisible(true)]
    public interface MCDDbTableParameter : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbTableRowConnectors : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbUnit : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbUnitGroups : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        MCDDbUnitGroup GetItemByIndex(UInt32 index);

        MCDDbUnitGroup GetItemByName(String name);
    }

    [ComVisible(true)]
    public interface MCDDbUnits : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        MCDDbUnit GetItemByIndex(UInt32 index);

        MCDDbUnit GetItemByName(String name);
    }

    [ComVisible(true)]
    public interface MCDDbVehicleConnectorPins : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        MCDDbVehicleConnectorPin GetItemByIndex(UInt32 index);
        MCDDbVehicleConnectorPin GetItemByName(String name);
        List<MCDDbVehicleConnectorPin> ToList();
        MCDDbVehicleConnectorPin[] ToArray();
    }

    [ComVisible(true)]
    public interface MCDDbVehicleConnectors : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    /// <summary>
    /// The run-time primitive offers two ways to get outcomes: ExecuteSync returns an MCDResult
    /// directly, and ten events are declared for notifications. Request gives the request whose
    /// parameters are filled before execution.
    /// </summary>
    [ComVisible(true)]
    public interface MCDDiagComPrimitive : MCDObject, IDisposable
    {
        MCDResult ExecuteSync();
        void Cancel();
        MCDRequest Request { get; }
        MCDErrors Errors { get; }
        MCDDiagComPrimitiveState State { get; }
        /// <summary>
        /// DbObject links back to the database description. Parent is typed only as MCDObject, so
        /// callers must cast it to use anything beyond ObjectType and ObjectID.
        /// </summary>
        MCDDbDiagComPrimitive DbObject { get; }
        MCDObject Parent { get; }
        uint UniqueRuntimeID { get; }
        void ResetToDefaultValue(string parameterName);
        void ResetToDefaultValues();
        event OnPrimitiveBufferOverflow PrimitiveBufferOverflow;
        event OnPrimitiveCanceledDuringExecution PrimitiveCanceledDuringExecution;
        event OnPrimitiveCanceledFromQueue PrimitiveCanceledFromQueue;
        event OnPrimitiveError PrimitiveError;
        event OnPrimitiveHasIntermediateResult PrimitiveHasIntermediateResult;
        event OnPrimitiveHasResult PrimitiveHasResult;
        event OnPrimitiveJobInfo PrimitiveJobInfo;
        event OnPrimitiveProgressInfo PrimitiveProgressInfo;
        event OnPrimitiveRepetitionStopped PrimitiveRepetitionStopped;
        event OnPrimitiveTerminated PrimitiveTerminated;
    }

    [ComVisible(true)]
    public interface MCDDiagService : MCDObject, IDisposable
    {
    }

    /// <summary>
    /// Read-only error description: Code and Severity are enums, and VendorCode is a ushort (0 to
    /// 65535) with its own text in VendorCodeDescription.
    /// </summary>
    [ComVisible(true)]
    public interface MCDError : MCDObject, IDisposable
    {
        MCDErrorCodes Code { get; }
        string CodeDescription { get; }
        MCDSeverity Severity { get; }
        ushort VendorCode { get; }
        string VendorCodeDescription { get; }
    }

    [ComVisible(true)]
    public interface MCDInterface : MCDObject, IDisposable
    {
        /// <summary>
        /// Both members return Dts collections, so from an interface object the navigation
        /// continues only into vendor types.
        /// </summary>
        DtsInterfaceResources InterfaceResources { get; }

        DtsPhysicalInterfaceLinks PhysicalInterfaceLinks { get; }
    }

    [ComVisible(true)]
    public interface MCDInterfaceResource : MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDLink : MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDLogicalLink : MCDObject, IDisposable
    {
        /// <summary>
        /// Besides configuration records, filter configs and access keys, a link creates monitoring
        /// links and primitives. A primitive created here runs only between Open and Close, and
        /// State exposes the link state as an MCDLogicalLinkState.
        /// </summary>
        MCDConfigurationRecords ConfigurationRecords { get; }

        DtsLogicalLinkFilterConfigs LogicalLinkFilterConfigs { get; }

        MCDAccessKeys AccessKeys { get; }

        MCDMonitoringLink CreateMonitoringLink();

        /// <summary>
        /// A primitive executes only while the link is open.
        /// </summary>
        void Open();

        void Close();

        MCDLogicalLinkState State { get; }

        MCDDbLogicalLink DbObject { get; }

        MCDDiagComPrimitive CreateDiagComPrimitiveByName(string name);

        MCDDiagComPrimitives DiagComPrimitives { get; }
    }

    [ComVisible(true)]
    public interface MCDMessageFilters : MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        /// <summary>
        /// An unnamed collection with index lookup and typed copies only; each filter exposes its
        /// values through MessageFilterValues.
        /// </summary>
        MCDMessageFilter GetItemByIndex(UInt32 index);

        List<MCDMessageFilter> ToList();

        MCDMessageFilter[] ToArray();
    }

    [ComVisible(true)]
    public interface MCDMonitoringLink : MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDParameter : MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDPhysicalType : MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDRequestParameter : MCDNamedObject, MCDObject, IDisposable
    {
        /// <summary>
        /// Value has a setter here, whereas MCDResponseParameter.Value is read-only, so request
        /// parameters are the only parameters whose values can be changed through these interfaces.
        /// </summary>
        MCDValue Value { get; set; }
    }

    [ComVisible(true)]
    public interface MCDRequestParameters : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        MCDRequestParameter GetItemByIndex(uint index);
        MCDRequestParameter GetItemByName(string name);
        List<MCDRequestParameter> ToList();
        MCDRequestParameter[] ToArray();
    }

    [ComVisible(true)]
    public interface MCDResponse : MCDObject, IDisposable
    {
        MCDResponseParameters ResponseParameters { get; }
    }

    [ComVisible(true)]
    public interface MCDResult : MCDObject, IDisposable
    {
        /// <summary>
        /// A result leads to its responses, each response to its parameters, and each parameter to
        /// an MCDValue, which ends the run-time chain.
        /// </summary>
        MCDResponses Responses { get; }
    }

    [ComVisible(true)]
    public interface MCDResultState : MCDObject, IDisposable
    {
        /// <summary>
        /// Pairs an MCDExecutionState with a results collection that offers only index lookup.
        /// </summary>
        MCDExecutionState ExecutionState { get; }

        MCDResults Results { get; }
    }

    [ComVisible(true)]
    public interface MCDResults : MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        MCDResult GetItemByIndex(uint index);
    }

    [ComVisible(true)]
    public interface MCDScaleConstraint : MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDSystem : MCDObject, IDisposable
    {
        /// <summary>
        /// Entry point of the run-time model. Besides the Dts configuration collections and project
        /// descriptions, it selects and deselects the project, and ActiveProject returns the one in
        /// use.
        /// </summary>
        DtsSystemProperties SystemProperties { get; }

        DtsInterfaces CurrentInterfaces { get; }

        DtsInterfaceInformations InterfaceInformations { get; }

        DtsLicenseInfos LicenseInfos { get; }

        DtsPduApiInformations PduApiInformations { get; }

        DtsFileLocations FileLocations { get; }

        DtsProjectConfigs ProjectConfigs { get; }

        DtsGlobalProtocolParameterSets GlobalProtocolParameterSets { get; }

        DtsCanFilters CanFilters { get; }

        MCDDbProjectDescriptions DbProjectDescriptions { get; }

        /// <summary>
        /// Only one project is active at a time; DeselectProject must come before selecting
        /// another.
        /// </summary>
        MCDProject SelectProjectByName(string name);

        void DeselectProject();

        MCDProject ActiveProject { get; }
    }

    [ComVisible(true)]
    public interface MCDSystemItem : MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDValue : MCDObject, IDisposable
    {
        /// <summary>
        /// Each typed setter also sets DataType; a typed getter fails when the content is not of
        /// that type.
        /// </summary>
        MCDDataType DataType { get; set; }

        /// <summary>
        /// DtsValueImpl backs each typed property with one native getter and setter of its own, so
        /// no managed conversion happens between, for example, Int32 and Float64.
        /// </summary>
        string Asciistring { get; set; }

        uint Uint32 { get; set; }

        int Int32 { get; set; }

        double Float64 { get; set; }

        bool Boolean { get; set; }

        string ValueAsString { get; }
    }

    [ComVisible(true)]
    public interface MCDVersion : MCDObject, IDisposable
    {
    }

    
    [ComVisible(true)]
    public interface MCDMessageFilter : MCDObject, IDisposable
    {
        /// <summary>
        /// Each filter keeps its values in a separate collection, returned through
        /// MessageFilterValues.
        /// </summary>
        MCDMessageFilterValues MessageFilterValues { get; }
    }

    
    [ComVisible(true)]
    public interface MCDConfigurationRecords : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        /// <summary>
        /// Reached through MCDLogicalLink.ConfigurationRecords; it gives typed lookup by index and
        /// name plus typed list and array copies.
        /// </summary>
        MCDConfigurationRecord GetItemByIndex(UInt32 index);
        MCDConfigurationRecord GetItemByName(String name);
        List<MCDConfigurationRecord> ToList();
        MCDConfigurationRecord[] ToArray();
    }

    
    /// <summary>
    /// Declares nothing beyond its bases; it is the type returned by MCDDbSpecialDataGroup.Caption.
    /// </summary>
    [ComVisible(true)]
    public interface MCDDbSpecialDataGroupCaption : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    
    // The MCD collections that the navigation members return; each Dts collection extends its
    // MCD collection.

    [ComVisible(true)]
    public interface MCDDbVehicleInformations : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        /// <summary>
        /// Reached from MCDDbProject.DbVehicleInformations. Like most collections in this group, it
        /// declares only the two typed lookups, with no ToList or ToArray.
        /// </summary>
        MCDDbVehicleInformation GetItemByIndex(UInt32 index);
        MCDDbVehicleInformation GetItemByName(String name);
    }

    
    [ComVisible(true)]
    public interface MCDDbFunctionalGroups : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        MCDDbFunctionalGroup GetItemByIndex(UInt32 index);
        MCDDbFunctionalGroup GetItemByName(String name);
    }

    
    [ComVisible(true)]
    public interface MCDDbInterfaceCables : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        MCDDbInterfaceCable GetItemByIndex(UInt32 index);
        MCDDbInterfaceCable GetItemByName(String name);
    }

    
    [ComVisible(true)]
    public interface MCDDbServices : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        /// <summary>
        /// The service collections come from MCDDbLocation.DbServices and DbDiagServices; both
        /// resolve items by index or by name.
        /// </summary>
        MCDDbService GetItemByIndex(UInt32 index);
        MCDDbService GetItemByName(String name);
    }

    
    [ComVisible(true)]
    public interface MCDDbDiagServices : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        MCDDbDiagService GetItemByIndex(UInt32 index);
        MCDDbDiagService GetItemByName(String name);
    }

    
    [ComVisible(true)]
    public interface MCDDbControlPrimitives : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        /// <summary>
        /// Reached from MCDDbLocation.DbControlPrimitives; its items are database control
        /// primitives, not the run-time MCDControlPrimitive.
        /// </summary>
        MCDDbControlPrimitive GetItemByIndex(UInt32 index);
        MCDDbControlPrimitive GetItemByName(String name);
    }

    
    [ComVisible(true)]
    public interface MCDDbTables : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        /// <summary>
        /// Returned by MCDDbLocation.DbTables; each table then gives its own table parameters
        /// collection.
        /// </summary>
        MCDDbTable GetItemByIndex(UInt32 index);
        MCDDbTable GetItemByName(String name);
    }

    
    [ComVisible(true)]
    public interface MCDDbTableParameters : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        MCDDbTableParameter GetItemByIndex(UInt32 index);
        MCDDbTableParameter GetItemByName(String name);
    }

    
    [ComVisible(true)]
    public interface MCDDbFaultMemories : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        /// <summary>
        /// Fault memories, ECU memories, state charts, environment data descriptions and physical
        /// memories are all location collections of the same shape.
        /// </summary>
        MCDDbFaultMemory GetItemByIndex(UInt32 index);
        MCDDbFaultMemory GetItemByName(String name);
    }

    
    [ComVisible(true)]
    public interface MCDDbEcuMems : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        MCDDbEcuMem GetItemByIndex(UInt32 index);
        MCDDbEcuMem GetItemByName(String name);
    }

    
    [ComVisible(true)]
    public interface MCDDbEcuStateCharts : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        MCDDbEcuStateChart GetItemByIndex(UInt32 index);
        MCDDbEcuStateChart GetItemByName(String name);
    }

    
    [ComVisible(true)]
    public interface MCDDbEnvDataDescs : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        MCDDbEnvDataDesc GetItemByIndex(UInt32 index);
        MCDDbEnvDataDesc GetItemByName(String name);
    }

    
    [ComVisible(true)]
    public interface MCDDbPhysicalMemories : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        MCDDbPhysicalMemory GetItemByIndex(UInt32 index);
        MCDDbPhysicalMemory GetItemByName(String name);
    }

    
    [ComVisible(true)]
    public interface MCDDbConfigurationDatas : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        /// <summary>
        /// Reached from MCDDbProject.DbConfigurationDatas; unlike the location collections above,
        /// it also offers ToList and ToArray.
        /// </summary>
        MCDDbConfigurationData GetItemByIndex(uint index);
        MCDDbConfigurationData GetItemByName(string name);
        List<MCDDbConfigurationData> ToList();
        MCDDbConfigurationData[] ToArray();
    }

    
    /// <summary>
    /// This interface, MCDDbDataIdItem and MCDDbOptionItem are all configuration items, so code
    /// that takes MCDDbConfigurationItem accepts any of the three.
    /// </summary>
    [ComVisible(true)]
    public interface MCDDbConfigurationIdItem : MCDDbConfigurationItem, MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    
    [ComVisible(true)]
    public interface MCDDbDataIdItem : MCDDbConfigurationItem, MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    
    [ComVisible(true)]
    public interface MCDDbDataRecords : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        /// <summary>
        /// Returned by MCDDbConfigurationRecord.DbDataRecords; each record then leads to its coding
        /// data.
        /// </summary>
        MCDDbDataRecord GetItemByIndex(uint index);
        MCDDbDataRecord GetItemByName(string name);
        List<MCDDbDataRecord> ToList();
        MCDDbDataRecord[] ToArray();
    }

    
    [ComVisible(true)]
    public interface MCDDbFlashChecksums : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    
    [ComVisible(true)]
    public interface MCDDbFlashDataBlocks : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    
    [ComVisible(true)]
    public interface MCDDbFlashFilters : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    
    [ComVisible(true)]
    public interface MCDDbFlashIdents : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    
    [ComVisible(true)]
    public interface MCDDbFlashSessionClasses : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        /// <summary>
        /// Returned by MCDDbLocation.DbFlashSessionClasses, the MCD-typed member listed after the
        /// vendor collections.
        /// </summary>
        MCDDbFlashSessionClass GetItemByIndex(UInt32 index);
        MCDDbFlashSessionClass GetItemByName(String name);
        List<MCDDbFlashSessionClass> ToList();
        MCDDbFlashSessionClass[] ToArray();
    }

    
    [ComVisible(true)]
    public interface MCDDbItemValues : MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        /// <summary>
        /// Index-only, reached through MCDDbOptionItem.DbItemValues; there is no lookup by name.
        /// </summary>
        MCDDbItemValue GetItemByIndex(UInt32 index);
        List<MCDDbItemValue> ToList();
        MCDDbItemValue[] ToArray();
    }

    
    [ComVisible(true)]
    public interface MCDDbOptionItems : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        /// <summary>
        /// Option items and the system items below come from MCDDbConfigurationRecord, and both
        /// offer typed lookup and typed copies.
        /// </summary>
        MCDDbOptionItem GetItemByIndex(UInt32 index);
        MCDDbOptionItem GetItemByName(string name);
        List<MCDDbOptionItem> ToList();
        MCDDbOptionItem[] ToArray();
    }

    
    [ComVisible(true)]
    public interface MCDDbSystemItems : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        MCDDbSystemItem GetItemByIndex(UInt32 index);
        MCDDbSystemItem GetItemByName(String name);
        List<MCDDbSystemItem> ToList();
        MCDDbSystemItem[] ToArray();
    }

    
    [ComVisible(true)]
    public interface MCDProject : MCDObject, IDisposable
    {
        /// <summary>
        /// DbProject gives the database view of this project, and CreateLogicalLinkByName creates
        /// the run-time link from which primitives are made.
        /// </summary>
        MCDDbProject DbProject { get; }
        MCDLogicalLink CreateLogicalLinkByName(string name);
    }

    
    [ComVisible(true)]
    public interface MCDDbProjectDescriptions : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        /// <summary>
        /// Returned by MCDSystem.DbProjectDescriptions, with typed lookups and copies like the
        /// other full collections.
        /// </summary>
        MCDDbProjectDescription GetItemByIndex(uint index);
        MCDDbProjectDescription GetItemByName(string name);
        List<MCDDbProjectDescription> ToList();
        MCDDbProjectDescription[] ToArray();
    }

    
    [ComVisible(true)]
    public interface MCDResponses : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        /// <summary>
        /// Returned by MCDResult.Responses; each response then gives its ResponseParameters.
        /// </summary>
        MCDResponse GetItemByIndex(uint index);
        MCDResponse GetItemByName(string name);
        List<MCDResponse> ToList();
        MCDResponse[] ToArray();
    }

    
    [ComVisible(true)]
    public interface MCDResponseParameters : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
        /// <summary>
        /// Items here are MCDResponseParameter, whose Value can only be read.
        /// </summary>
        MCDResponseParameter GetItemByIndex(uint index);
        MCDResponseParameter GetItemByName(string name);
        List<MCDResponseParameter> ToList();
        MCDResponseParameter[] ToArray();
    }

    
    [ComVisible(true)]
    public interface MCDResponseParameter : MCDParameter, MCDNamedObject, MCDObject, IDisposable
    {
        /// <summary>
        /// Read-only, unlike MCDRequestParameter.Value; the MCDValue obtained still offers the
        /// typed getters, each for its own data type.
        /// </summary>
        MCDValue Value { get; }
    }
}
