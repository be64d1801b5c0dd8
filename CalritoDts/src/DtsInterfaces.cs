/*
 * Declares the public Dts interface family, each type marked ComVisible(true) so COM clients can
 * see it, plus two uint enums with no named values. Most interfaces add no members and only join
 * an MCD interface to DtsObject, DtsNamedObject, DtsDbObject or a Dts collection base, so an
 * implementer owes the union of those contracts. The rest add typed getters, a few setters and
 * some methods. The collections mostly repeat one shape: GetItemByIndex, often GetItemByName, then
 * ToList and ToArray typed to an element interface. Wrapper classes such as DtsInterfaceImpl
 * implement these by forwarding a native handle to CSWrap.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Calrito.Dts
{
    // The Dts interfaces that the code names and that were declared nowhere. One that a *Impl wrapper
    // names declares the public members that wrapper writes beyond what its bases declare; the others
    // declare what the code calls on them.

    [ComVisible(true)]
    public interface DtsAccessKey : MCDAccessKey, MCDObject, IDisposable, DtsObject
    {
    }

    /// <summary>
    /// Joins DtsCollection rather than DtsNamedCollection, so no name lookup is declared at this
    /// level. MCDObject and IDisposable are already reached through DtsObject, so listing them
    /// again adds nothing to the contract.
    /// </summary>
    [ComVisible(true)]
    public interface DtsAccessKeys : MCDAccessKeys, DtsCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsObject
    {
    }

    /// <summary>
    /// Declares no members of its own; an implementer owes what MCDAudience declares plus ObjectID
    /// from DtsObject.
    /// </summary>
    [ComVisible(true)]
    public interface DtsAudience : MCDAudience, MCDObject, IDisposable, DtsObject
    {
    }

    /// <summary>
    /// Editable named collection. Besides the lookups it declares CreateItem, which takes the new
    /// item's name, and RemoveItem, which takes the item itself. Unlike most collections here, its
    /// members are typed to the Dts element DtsCanFilter rather than to an MCD interface.
    /// </summary>
    [ComVisible(true)]
    public interface DtsCanFilters : DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
        /// <summary>
        /// For COM clients that bind to an interface's vtable, the order of members in a ComVisible
        /// declaration fixes their slots. Inserting or reordering members changes what those
        /// clients call.
        /// </summary>
        DtsCanFilter GetItemByIndex(uint index);
        DtsCanFilter GetItemByName(string name);
        DtsCanFilter CreateItem(string name);
        void RemoveItem(DtsCanFilter item);
        /// <summary>
        /// List&lt;T&gt; is a generic type, and COM interop does not expose generic types, so COM
        /// callers reach the items through ToArray or GetItemByIndex; .NET callers may use either.
        /// </summary>
        List<DtsCanFilter> ToList();
        DtsCanFilter[] ToArray();
    }

    /// <summary>
    /// Read-only event record with seventeen getters, the same names and types as
    /// DtsLogicalLinkEvent. They cover the event type and ID, any error, progress and job text, and
    /// the states of result, lock, link, clamp and interface.
    /// </summary>
    [ComVisible(true)]
    public interface DtsComPrimitiveEvent : MCDObject, IDisposable, DtsObject
    {
        DtsEventType EventType { get; }
        DtsEventId EventId { get; }
        MCDError Error { get; }
        MCDDiagComPrimitive DiagComPrimitive { get; }
        string JobInfo { get; }
        /// <summary>
        /// Byte here and byte in DtsLogicalLinkEvent are the same type, so Progress holds a value
        /// from 0 to 255.
        /// </summary>
        Byte Progress { get; }
        MCDResultState ResultState { get; }
        MCDLockState LockState { get; }
        MCDLogicalLink LogicalLink { get; }
        MCDLogicalLinkState LogicalLinkState { get; }
        string Clamp { get; }
        MCDClampState ClampState { get; }
        MCDMonitoringLink MonitoringLink { get; }
        MCDInterface Interface { get; }
        MCDInterfaceStatus InterfaceStatus { get; }
        MCDConfigurationRecord ConfigurationRecord { get; }
        MCDValues DynIdList { get; }
    }

    /// <summary>
    /// Ties an item to its database definition through DbObject. The same four members, DbObject,
    /// ItemValue, HasError and Error, appear again in DtsDataIdItem and DtsSystemItem.
    /// </summary>
    [ComVisible(true)]
    public interface DtsConfigurationIdItem : MCDNamedObject, MCDObject, IDisposable, DtsNamedObject, DtsObject
    {
        /// <summary>
        /// Typed MCDDbConfigurationItem, the interface that the Db id, option and system items
        /// below all reach, not a Dts type.
        /// </summary>
        MCDDbConfigurationItem DbObject { get; }
        MCDValue ItemValue { get; }
        bool HasError { get; }
        MCDError Error { get; }
    }

    /// <summary>
    /// No members of its own; joining MCDConfigurationRecord with DtsObject means implementers must
    /// also provide ObjectID.
    /// </summary>
    [ComVisible(true)]
    public interface DtsConfigurationRecord : MCDConfigurationRecord, MCDObject, IDisposable, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsConstraint : MCDConstraint, MCDObject, IDisposable, DtsObject
    {
    }

    /// <summary>
    /// Base for the control primitives below, such as DtsGotoOnline, DtsGotoOffline,
    /// DtsStartCommunication and the variant identification pair; it declares nothing itself.
    /// </summary>
    [ComVisible(true)]
    public interface DtsControlPrimitive : MCDControlPrimitive, MCDDiagComPrimitive, MCDObject, IDisposable, DtsDiagComPrimitive
    {
    }

    /// <summary>
    /// Same member set as DtsConfigurationIdItem; through DtsNamedObject it also carries StringID.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDataIdItem : MCDNamedObject, MCDObject, IDisposable, DtsNamedObject, DtsObject
    {
        MCDDbConfigurationItem DbObject { get; }
        MCDValue ItemValue { get; }
        bool HasError { get; }
        MCDError Error { get; }
    }

    /// <summary>
    /// Database-side types follow one pattern: the MCD Db interface, then DtsDbObject and
    /// DtsNamedObject, which bring ObjectID and StringID into the contract.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbAccessLevel : MCDDbAccessLevel, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsDbAdditionalAudience : MCDDbAdditionalAudience, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    /// <summary>
    /// Named collection with no typed accessors of its own, so everything callable on it comes from
    /// MCDDbAdditionalAudiences and the collection bases.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbAdditionalAudiences : MCDDbAdditionalAudiences, DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
    }

    [ComVisible(true)]
    public interface DtsDbCodeInformation : MCDDbCodeInformation, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    /// <summary>
    /// A plain DtsCollection, not a named one. DtsDbSingleEcuJob.DbCodeInformations returns its MCD
    /// base, MCDDbCodeInformations, so reaching this interface needs a cast.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbCodeInformations : MCDDbCodeInformations, DtsCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsDbCodingData : MCDDbCodingData, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    /// <summary>
    /// DtsDbFunctionNode.DbComponentConnectors hands out this collection's MCD base,
    /// MCDDbComponentConnectors.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbComponentConnectors : MCDDbComponentConnectors, DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
    }

    /// <summary>
    /// Lists no MCD-specific base, unlike most Db types. It adds two DtsDbComputation getters, one
    /// for each direction between internal and physical values as their names read.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbCompuMethod : MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
        DtsDbComputation CompuInternalToPhys { get; }

        DtsDbComputation CompuPhysToInternal { get; }
    }

    /// <summary>
    /// Declares nothing and has no MCD-specific base, so its contract is just the shared Db,
    /// named-object and DtsObject members.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbCompuScale : MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    /// <summary>
    /// Adds six getters that reach the configuration records, base variants, variants, version,
    /// additional audiences and special data groups, each typed to an MCD interface.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbConfigurationData : MCDDbConfigurationData, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
        MCDDbConfigurationRecords DbConfigurationRecords { get; }
        MCDDbEcuBaseVariants DbEcuBaseVariants { get; }
        MCDDbEcuVariants DbEcuVariants { get; }
        MCDVersion Version { get; }
        MCDDbAdditionalAudiences DbAdditionalAudiences { get; }
        MCDDbSpecialDataGroups DbSDGs { get; }
    }

    /// <summary>
    /// Empty body. Its base list puts MCDDbConfigurationDatas last, and base order in C# has no
    /// effect on the contract.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbConfigurationDatas : DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection, MCDDbConfigurationDatas
    {
            }

    /// <summary>
    /// Carries eleven getters shared with DtsDbDataIdItem, DtsDbOptionItem and DtsDbSystemItem: bit
    /// and byte position, bit length, data type, unit, internal constraint, interval, semantic
    /// text, text table, IsComplex and DbSDGs.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbConfigurationIdItem : MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject, MCDDbConfigurationIdItem, MCDDbConfigurationItem, DtsDbConfigurationItem
    {
        /// <summary>
        /// BitLength and BytePos are uint and BitPos is UInt16 here, while DtsDbResponseParameter
        /// declares BitPos as byte. An implementing class must match each interface's type exactly.
        /// </summary>
        uint BitLength { get; }
        UInt16 BitPos { get; }
        uint BytePos { get; }
        MCDDataType DataType { get; }
        MCDDbUnit DbUnit { get; }
        MCDConstraint InternalConstraint { get; }
        MCDInterval Interval { get; }
        string Semantic { get; }
        MCDTextTableElements TextTableElements { get; }
        bool IsComplex { get; }
        MCDDbSpecialDataGroups DbSDGs { get; }
            }

    /// <summary>
    /// Empty shared base that DtsDbConfigurationIdItem, DtsDbDataIdItem, DtsDbOptionItem and
    /// DtsDbSystemItem list, so they can be held together as DtsDbConfigurationItem. Held this way,
    /// none of their eleven layout getters is visible, since this base declares none.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbConfigurationItem : MCDDbConfigurationItem, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    /// <summary>
    /// DtsDbConfigurationRecords.GetItemByConfigurationID returns records typed as this interface's
    /// MCD base.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbConfigurationRecord : MCDDbConfigurationRecord, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    /// <summary>
    /// Adds a lookup by configuration ID, passed as an MCDValue rather than as a name or an index.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbConfigurationRecords : MCDDbConfigurationRecords, DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
        MCDDbConfigurationRecord GetItemByConfigurationID(MCDValue configurationID);
    }

    /// <summary>
    /// Lists neither DtsNamedObject nor any Db base, only MCDObject, IDisposable and DtsObject.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbConnectorObject : MCDObject, IDisposable, DtsObject
    {
    }

    /// <summary>
    /// Empty Db base for the protocol parameter set and the start and stop communication types,
    /// none of which lists MCDDbControlPrimitive itself.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbControlPrimitive : MCDDbControlPrimitive, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    /// <summary>
    /// Besides index and name lookups, it can select an item by MCDObjectType, the same enum that
    /// the wrappers' ObjectType getter returns.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbControlPrimitives : DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection, MCDDbControlPrimitives
    {
        MCDDbControlPrimitive GetItemByIndex(UInt32 index);
        MCDDbControlPrimitive GetItemByName(string name);
        MCDDbControlPrimitive GetItemByType(MCDObjectType type);
        List<MCDDbControlPrimitive> ToList();
        MCDDbControlPrimitive[] ToArray();
            }

    /// <summary>
    /// UInt32 and uint are one type, so this list matches DtsDbConfigurationIdItem member for
    /// member.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbDataIdItem : MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject, MCDDbDataIdItem, MCDDbConfigurationItem, DtsDbConfigurationItem
    {
        UInt32 BitLength { get; }
        UInt16 BitPos { get; }
        UInt32 BytePos { get; }
        MCDDataType DataType { get; }
        MCDDbUnit DbUnit { get; }
        MCDConstraint InternalConstraint { get; }
        MCDInterval Interval { get; }
        string Semantic { get; }
        MCDTextTableElements TextTableElements { get; }
        bool IsComplex { get; }
        MCDDbSpecialDataGroups DbSDGs { get; }
            }

    /// <summary>
    /// Each value getter has a bool beside it named for its validity. CodedType pairs with
    /// IsDiagCodedTypeValid, and PhysicalType, CompuMethod and DiagCodedLengthType each pair with
    /// their own Is...Valid flag.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbDataObjectProp : MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
        MCDDataType CodedType { get; }
        /// <summary>
        /// Returns the Dts type DtsDbCompuMethod directly, whose two computation getters are the
        /// only members it adds.
        /// </summary>
        DtsDbCompuMethod CompuMethod { get; }
        MCDDataType PhysicalType { get; }
        bool IsDiagCodedTypeValid { get; }
        bool IsPhysicalTypeValid { get; }
        bool IsCompuMethodValid { get; }
        DtsDiagCodedLengthType DiagCodedLengthType { get; }
        bool IsDiagCodedLengthTypeValid { get; }
    }

    [ComVisible(true)]
    public interface DtsDbDataPrimitives : MCDDbDataPrimitives, DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
    }

    /// <summary>
    /// Both lookups on DtsDbDataRecords return this interface's MCD base, MCDDbDataRecord.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbDataRecord : MCDDbDataRecord, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    /// <summary>
    /// Adds two lookups: one by data ID given as an MCDValue, and one by a string key.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbDataRecords : DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection, MCDDbDataRecords
    {
        MCDDbDataRecord GetItemByDataID( MCDValue dataID);
        MCDDbDataRecord GetItemByKey( string key);
            }

    /// <summary>
    /// Same five-member shape as DtsDbControlPrimitives, typed to MCDDbDiagComPrimitive;
    /// GetItemByType picks an item by MCDObjectType.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbDiagComPrimitives : MCDDbDiagComPrimitives, DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
        MCDDbDiagComPrimitive GetItemByIndex( uint index);
        MCDDbDiagComPrimitive GetItemByName( string name);
        MCDDbDiagComPrimitive GetItemByType( MCDObjectType type);
        List<MCDDbDiagComPrimitive> ToList();
        MCDDbDiagComPrimitive[] ToArray();
    }

    [ComVisible(true)]
    public interface DtsDbDiagObjectConnector : MCDDbDiagObjectConnector, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    /// <summary>
    /// Also a base of the three DynId Db primitives, so they carry whatever MCDDbDiagService
    /// declares.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbDiagService : MCDDbDiagService, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    /// <summary>
    /// Index, name and whole-collection access typed to MCDDbDiagService. A caller needing
    /// DtsDbDiagService members casts each item, which succeeds only if the object also implements
    /// that interface.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbDiagServices : DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection, MCDDbDiagServices
    {
        MCDDbDiagService GetItemByIndex(uint index);
        MCDDbDiagService GetItemByName(string name);
        List<MCDDbDiagService> ToList();
        MCDDbDiagService[] ToArray();
            }

    [ComVisible(true)]
    public interface DtsDbDiagTroubleCode : MCDDbDiagTroubleCode, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsDbDiagTroubleCodeConnector : MCDDbDiagTroubleCodeConnector, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsDbDiagTroubleCodeConnectors : MCDDbDiagTroubleCodeConnectors, DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
    }

    /// <summary>
    /// DbDTCs on DtsDbResponseParameter and DtsDbTableParameter returns the MCD base of this
    /// collection.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbDiagTroubleCodes : MCDDbDiagTroubleCodes, DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
    }

    /// <summary>
    /// The three DynId Db primitives share one base list, including DtsDbDiagService, and each
    /// declares DbRequest and DbResponses again.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbDynIdClearComPrimitive : MCDDbDynIdClearComPrimitive, DtsDbDiagService, MCDDbDataPrimitive, MCDDbDiagComPrimitive, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbDataPrimitive, DtsDbDiagComPrimitive, DtsDbObject, DtsNamedObject, DtsObject
    {
        /// <summary>
        /// DbRequest gives a single request while DbResponses gives a collection. The same pair
        /// appears on the job, protocol parameter set and communication primitives below.
        /// </summary>
        MCDDbRequest DbRequest { get; }
        MCDDbResponses DbResponses { get; }
    }

    /// <summary>
    /// Second of the DynId trio, with the same base list apart from its own MCD interface.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbDynIdDefineComPrimitive : MCDDbDynIdDefineComPrimitive, DtsDbDiagService, MCDDbDataPrimitive, MCDDbDiagComPrimitive, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbDataPrimitive, DtsDbDiagComPrimitive, DtsDbObject, DtsNamedObject, DtsObject
    {
        MCDDbRequest DbRequest { get; }
        MCDDbResponses DbResponses { get; }
    }

    [ComVisible(true)]
    public interface DtsDbDynIdReadComPrimitive : MCDDbDynIdReadComPrimitive, DtsDbDiagService, MCDDbDataPrimitive, MCDDbDiagComPrimitive, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbDataPrimitive, DtsDbDiagComPrimitive, DtsDbObject, DtsNamedObject, DtsObject
    {
        MCDDbRequest DbRequest { get; }
        MCDDbResponses DbResponses { get; }
    }

    [ComVisible(true)]
    public interface DtsDbEcu : MCDDbEcu, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    /// <summary>
    /// Element type MCDDbEcuBaseVariant. The getters that hand out base-variant collections here
    /// return the MCD interface MCDDbEcuBaseVariants, so these typed members need a cast to
    /// DtsDbEcuBaseVariants.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbEcuBaseVariants : MCDDbEcuBaseVariants, DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
        MCDDbEcuBaseVariant GetItemByIndex(uint index);
        MCDDbEcuBaseVariant GetItemByName(string name);
        List<MCDDbEcuBaseVariant> ToList();
        MCDDbEcuBaseVariant[] ToArray();
    }

    /// <summary>
    /// Five getters: base variants, variants and flash sessions come back as MCD collections, and
    /// DbSDGs as MCDDbSpecialDataGroups.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbEcuMem : MCDDbEcuMem, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
        MCDDbEcuBaseVariants BaseVariants { get; }
        MCDDbFlashSessions FlashSessions { get; }
        MCDDbEcuVariants Variants { get; }
        MCDDbAdditionalAudiences DbAdditionalAudiences { get; }
        MCDDbSpecialDataGroups DbSDGs { get; }
    }

    /// <summary>
    /// Typed access to MCDDbEcuMem items; the five extra getters of DtsDbEcuMem need a cast.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbEcuMems : DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection, MCDDbEcuMems
    {
        MCDDbEcuMem GetItemByIndex(uint index);
        MCDDbEcuMem GetItemByName(string name);
        List<MCDDbEcuMem> ToList();
        MCDDbEcuMem[] ToArray();
            }

    /// <summary>
    /// DtsDbEcuStateChart.DbStartState returns a state as MCDDbEcuState, this interface's MCD base.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbEcuState : MCDDbEcuState, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    /// <summary>
    /// Describes a state chart through its states, transitions, start state and semantic string,
    /// plus two DiagComPrimitive collections named for preconditions and for transitions.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbEcuStateChart : MCDDbEcuStateChart, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
        MCDDbEcuStates DbEcuStates { get; }
        MCDDbEcuStateTransitions DbEcuStateTransitions { get; }
        MCDDbDiagComPrimitives DbPreConditionStateDiagComPrimitives { get; }
        MCDDbEcuState DbStartState { get; }
        MCDDbDiagComPrimitives DbStateTransitionDiagComPrimitives { get; }
        string Semantic { get; }
    }

    /// <summary>
    /// Adds GetItemBySemanticAttribute and Semantics, a string array, beside the usual index and
    /// name lookups.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbEcuStateCharts : DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection, MCDDbEcuStateCharts
    {
        MCDDbEcuStateChart GetItemByIndex(uint index);
        MCDDbEcuStateChart GetItemByName(string name);
        MCDDbEcuStateChart GetItemBySemanticAttribute(string semantic);
        string[] Semantics { get; }
        List<MCDDbEcuStateChart> ToList();
        MCDDbEcuStateChart[] ToArray();
            }

    [ComVisible(true)]
    public interface DtsDbEcuStateTransition : MCDDbEcuStateTransition, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsDbEcuStateTransitionAction : MCDDbEcuStateTransitionAction, MCDObject, IDisposable, DtsObject
    {
    }

    /// <summary>
    /// A plain DtsCollection without name lookup, unlike the named transitions collection below it.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbEcuStateTransitionActions : MCDDbEcuStateTransitionActions, DtsCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsDbEcuStateTransitions : MCDDbEcuStateTransitions, DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
        /// <summary>
        /// UInt32 and uint are the same type, so this index parameter matches GetItemByIndex on the
        /// other collections.
        /// </summary>
        MCDDbEcuStateTransition GetItemByIndex(UInt32 index);
        MCDDbEcuStateTransition GetItemByName(string name);
        List<MCDDbEcuStateTransition> ToList();
        MCDDbEcuStateTransition[] ToArray();
    }

    /// <summary>
    /// Declares nothing beyond its bases; DtsDbEcuStateChart.DbEcuStates returns it as
    /// MCDDbEcuStates.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbEcuStates : MCDDbEcuStates, DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
    }

    [ComVisible(true)]
    public interface DtsDbEcuVariant : MCDDbEcuVariant, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsDbEnvDataConnector : MCDDbEnvDataConnector, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsDbEnvDataConnectors : MCDDbEnvDataConnectors, DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
    }

    [ComVisible(true)]
    public interface DtsDbEnvDataDesc : MCDDbEnvDataDesc, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    /// <summary>
    /// String and string are aliases, so writing String name changes nothing in the signature.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbEnvDataDescs : DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection, MCDDbEnvDataDescs
    {
        MCDDbEnvDataDesc GetItemByIndex(UInt32 index);
        MCDDbEnvDataDesc GetItemByName(String name);
        List<MCDDbEnvDataDesc> ToList();
        MCDDbEnvDataDesc[] ToArray();
            }

    [ComVisible(true)]
    public interface DtsDbExternalAccessMethod : MCDDbExternalAccessMethod, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    /// <summary>
    /// The fully qualified System.Collections.Generic.List is the same type that the unqualified
    /// List&lt;T&gt; names elsewhere here.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbFaultMemories : DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection, MCDDbFaultMemories
    {
        MCDDbFaultMemory GetItemByIndex( UInt32 index );
        MCDDbFaultMemory GetItemByName( String name );
        System.Collections.Generic.List<MCDDbFaultMemory> ToList();
        MCDDbFaultMemory[] ToArray();
            }

    [ComVisible(true)]
    public interface DtsDbFaultMemory : MCDDbFaultMemory, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsDbFlashChecksum : MCDDbFlashChecksum, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    /// <summary>
    /// Typed access to MCDDbFlashChecksum items; the item interface DtsDbFlashChecksum adds no
    /// members.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbFlashChecksums : DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection, MCDDbFlashChecksums
    {
        MCDDbFlashChecksum GetItemByIndex( UInt32 index );
        MCDDbFlashChecksum GetItemByName( String name );
        System.Collections.Generic.List<MCDDbFlashChecksum> ToList();
        MCDDbFlashChecksum[] ToArray();
            }

    [ComVisible(true)]
    public interface DtsDbFlashFilters : DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection, MCDDbFlashFilters
    {
        MCDDbFlashFilter GetItemByIndex(uint index);
        MCDDbFlashFilter GetItemByName(string name);
        System.Collections.Generic.List<MCDDbFlashFilter> ToList();
        MCDDbFlashFilter[] ToArray();
            }

    [ComVisible(true)]
    public interface DtsDbFlashIdent : MCDDbFlashIdent, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsDbFlashIdents : DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection, MCDDbFlashIdents
    {
        MCDDbFlashIdent GetItemByIndex(uint index);
        MCDDbFlashIdent GetItemByName(string name);
        System.Collections.Generic.List<MCDDbFlashIdent> ToList();
        MCDDbFlashIdent[] ToArray();
            }

    [ComVisible(true)]
    public interface DtsDbFlashSecurities : MCDDbFlashSecurities, DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
    }

    [ComVisible(true)]
    public interface DtsDbFlashSegment : MCDDbFlashSegment, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    /// <summary>
    /// GetDbFlashSessionByFlashKey on DtsDbFlashSessions returns this type's MCD base.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbFlashSession : MCDDbFlashSession, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsDbFlashSessionClass : MCDDbFlashSessionClass, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsDbFlashSessionClasses : DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection, MCDDbFlashSessionClasses
    {
            }

    /// <summary>
    /// Adds flash-key operations: GetDbFlashSessionByFlashKey finds a session, and
    /// GetFlashKeyPriority returns a uint priority for the same key string.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbFlashSessions : MCDDbFlashSessions, DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
        MCDDbFlashSession GetDbFlashSessionByFlashKey(string flashkey);
        uint GetFlashKeyPriority(string flashkey);
    }

    [ComVisible(true)]
    public interface DtsDbFunctionDiagComConnector : MCDDbFunctionDiagComConnector, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsDbFunctionDiagComConnectors : MCDDbFunctionDiagComConnectors, DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
    }

    [ComVisible(true)]
    public interface DtsDbFunctionDictionary : MCDDbFunctionDictionary, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsDbFunctionInParameter : MCDDbFunctionInParameter, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    /// <summary>
    /// Instead of typed item getters, this adds location lookups. For the item at an index or with
    /// a given name, it returns an MCDDbLocations collection rather than the parameter itself.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbFunctionInParameters : MCDDbFunctionInParameters, DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
        MCDDbLocations GetDbLocationsForItemByIndex( UInt32 index);
        MCDDbLocations GetDbLocationsForItemByName( String name);
    }

    /// <summary>
    /// Six getters for the node's component connectors, input and output parameters, version,
    /// audience state and multiple-ECU jobs; AudienceState is typed MCDAudience.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbFunctionNode : MCDDbFunctionNode, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
        MCDDbComponentConnectors DbComponentConnectors { get; }
        MCDDbFunctionInParameters DbFunctionInParams { get; }
        MCDDbFunctionOutParameters DbFunctionOutParams { get; }
        MCDVersion Version { get; }
        MCDAudience AudienceState { get; }
        MCDDbJobs DbMultipleEcuJobs { get; }
    }

    [ComVisible(true)]
    public interface DtsDbFunctionNodeGroup : MCDDbFunctionNodeGroup, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    /// <summary>
    /// Typed index, name and list access for MCDDbFunctionNodeGroup items.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbFunctionNodeGroups : MCDDbFunctionNodeGroups, DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
        MCDDbFunctionNodeGroup GetItemByIndex( UInt32 index);
        MCDDbFunctionNodeGroup GetItemByName( String name);
        System.Collections.Generic.List<MCDDbFunctionNodeGroup> ToList();
        MCDDbFunctionNodeGroup[] ToArray();
    }

    [ComVisible(true)]
    public interface DtsDbFunctionNodes : MCDDbFunctionNodes, DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
    }

    [ComVisible(true)]
    public interface DtsDbFunctionOutParameter : MCDDbFunctionOutParameter, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    /// <summary>
    /// Unlike the input-parameter collection, this one declares typed item access instead of
    /// location lookups.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbFunctionOutParameters : MCDDbFunctionOutParameters, DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
        MCDDbFunctionOutParameter GetItemByIndex(UInt32 index);

        MCDDbFunctionOutParameter GetItemByName(String name);

        List<MCDDbFunctionOutParameter> ToList();

        MCDDbFunctionOutParameter[] ToArray();
    }

    [ComVisible(true)]
    public interface DtsDbFunctionalClass : MCDDbFunctionalClass, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsDbFunctionalClasses : MCDDbFunctionalClasses, DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
    }

    [ComVisible(true)]
    public interface DtsDbFunctionalGroup : MCDDbFunctionalGroup, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsDbFunctionalGroups : DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection, MCDDbFunctionalGroups
    {
        MCDDbFunctionalGroup GetItemByIndex(uint index);
        MCDDbFunctionalGroup GetItemByName(string name);
        List<MCDDbFunctionalGroup> ToList();
        MCDDbFunctionalGroup[] ToArray();
            }

    [ComVisible(true)]
    public interface DtsDbIdentDescription : MCDDbIdentDescription, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsDbInterfaceCable : MCDDbInterfaceCable, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsDbInterfaceCables : DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection, MCDDbInterfaceCables
    {
        MCDDbInterfaceCable GetItemByIndex(uint index);
        MCDDbInterfaceCable GetItemByName(string name);
        List<MCDDbInterfaceCable> ToList();
        MCDDbInterfaceCable[] ToArray();
            }

    [ComVisible(true)]
    public interface DtsDbInterfaceConnectorPin : MCDDbInterfaceConnectorPin, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsDbInterfaceConnectorPins : MCDDbInterfaceConnectorPins, DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
    }

    /// <summary>
    /// The key and physical-value lookups on DtsDbItemValues return this interface's MCD base.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbItemValue : MCDDbItemValue, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    /// <summary>
    /// An unnamed collection that still adds two lookups: one by a string key and one by a physical
    /// constant value given as MCDValue.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbItemValues : DtsCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsObject, MCDDbItemValues
    {
        MCDDbItemValue GetItemByKey(String key);
        MCDDbItemValue GetItemByPhysicalConstantValue(MCDValue physicalConstantValue);
            }

    /// <summary>
    /// Element type that DtsDbLocations returns as MCDDbLocation.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbLocation : MCDDbLocation, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    /// <summary>
    /// DtsDbFunctionInParameters hands out MCDDbLocations, so these typed members need a cast to
    /// DtsDbLocations.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbLocations : MCDDbLocations, DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
        MCDDbLocation GetItemByIndex( uint index );
        MCDDbLocation GetItemByName( string name );
        List<MCDDbLocation> ToList();
        MCDDbLocation[] ToArray();
    }

    /// <summary>
    /// Typed to MCDDbLogicalLink. Its base list starts with the MCD collection and then the Dts
    /// named-collection base.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbLogicalLinks : MCDDbLogicalLinks, DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
        MCDDbLogicalLink GetItemByIndex(uint index);
        MCDDbLogicalLink GetItemByName(string name);
        List<MCDDbLogicalLink> ToList();
        MCDDbLogicalLink[] ToArray();
    }

    [ComVisible(true)]
    public interface DtsDbMatchingParameter : MCDDbMatchingParameter, MCDObject, IDisposable, DtsObject
    {
    }

    /// <summary>
    /// The matching parameter and pattern collections are plain DtsCollection types without name
    /// lookup.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbMatchingParameters : MCDDbMatchingParameters, DtsCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsDbMatchingPattern : MCDDbMatchingPattern, MCDObject, IDisposable, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsDbMatchingPatterns : MCDDbMatchingPatterns, DtsCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsObject
    {
    }

    /// <summary>
    /// Combines the Db data primitive, DiagCom primitive and DtsDbJob bases with
    /// MCDDbMultipleEcuJob. It adds the parent name, the source file path and the request and
    /// response pair.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbMultipleEcuJob : MCDDbMultipleEcuJob, MCDDbDataPrimitive, MCDDbDiagComPrimitive, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbDataPrimitive, DtsDbDiagComPrimitive, DtsDbObject, DtsNamedObject, DtsObject, DtsDbJob
    {
        string ParentName { get; }
        string SourceFilePath { get; }
        MCDDbRequest DbRequest { get; }
        MCDDbResponses DbResponses { get; }
    }

    /// <summary>
    /// Does not list MCDDbConfigurationItem itself; it reaches it through DtsDbConfigurationItem.
    /// It repeats the same eleven getters as the other Db configuration items.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbOptionItem : MCDDbOptionItem, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject, DtsDbConfigurationItem
    {
        UInt32 BitLength { get; }

        UInt16 BitPos { get; }

        UInt32 BytePos { get; }

        MCDDataType DataType { get; }

        MCDDbUnit DbUnit { get; }

        MCDConstraint InternalConstraint { get; }

        MCDInterval Interval { get; }

        string Semantic { get; }

        MCDTextTableElements TextTableElements { get; }

        bool IsComplex { get; }

        MCDDbSpecialDataGroups DbSDGs { get; }
    }

    [ComVisible(true)]
    public interface DtsDbOptionItems : DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection, MCDDbOptionItems
    {
            }

    /// <summary>
    /// Base of DtsDbRequestParameter and DtsDbResponseParameter; it declares nothing of its own.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbParameter : MCDDbParameter, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    /// <summary>
    /// System.String in GetItemByName is just string under another spelling.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbParameters : MCDDbParameters, DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
        MCDDbParameter GetItemByIndex(UInt32 index);
        MCDDbParameter GetItemByName(System.String name);
        List<MCDDbParameter> ToList();
        MCDDbParameter[] ToArray();
    }

    /// <summary>
    /// DtsDbUnit.DbPhysicalDimension returns this type's MCD base.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbPhysicalDimension : MCDDbPhysicalDimension, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsDbPhysicalMemories : DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection, MCDDbPhysicalMemories
    {
        MCDDbPhysicalMemory GetItemByIndex(UInt32 index);
        MCDDbPhysicalMemory GetItemByName(String name);
        List<MCDDbPhysicalMemory> ToList();
        MCDDbPhysicalMemory[] ToArray();
            }

    [ComVisible(true)]
    public interface DtsDbPhysicalMemory : MCDDbPhysicalMemory, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsDbPhysicalSegment : MCDDbPhysicalSegment, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsDbPhysicalSegments : MCDDbPhysicalSegments, DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
    }

    [ComVisible(true)]
    public interface DtsDbPhysicalVehicleLink : MCDDbPhysicalVehicleLink, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsDbPhysicalVehicleLinkOrInterfaces : MCDDbPhysicalVehicleLinkOrInterfaces, DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
    }

    [ComVisible(true)]
    public interface DtsDbPreconditionDefinition : MCDDbPreconditionDefinition, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsDbPreconditionDefinitions : MCDDbPreconditionDefinitions, DtsCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsDbProjectDescription : MCDDbProjectDescription, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsDbProjectDescriptions : DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection, MCDDbProjectDescriptions
    {
        MCDDbProjectDescription GetItemByIndex(UInt32 index);
        MCDDbProjectDescription GetItemByName(String name);
        List<MCDDbProjectDescription> ToList();
        MCDDbProjectDescription[] ToArray();
            }

    /// <summary>
    /// Reaches the control-primitive contract through DtsDbControlPrimitive. Like
    /// DtsDbStartCommunication and DtsDbStopCommunication, it names no MCD-specific base of its own
    /// and adds only DbRequest and DbResponses.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbProtocolParameterSet : MCDDbDiagComPrimitive, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbDiagComPrimitive, DtsDbObject, DtsNamedObject, DtsObject, DtsDbControlPrimitive
    {
        MCDDbRequest DbRequest { get; }
        MCDDbResponses DbResponses { get; }
    }

    /// <summary>
    /// Empty: everything comes from MCDDbRequestParameter and DtsDbParameter, whereas
    /// DtsDbResponseParameter declares forty-eight members.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbRequestParameter : MCDDbRequestParameter, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject, DtsDbParameter
    {
            }

    [ComVisible(true)]
    public interface DtsDbRequestParameters : MCDDbRequestParameters, DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
        MCDDbRequestParameter GetItemByIndex(UInt32 index);
        MCDDbRequestParameter GetItemByName(String name);
        List<MCDDbRequestParameter> ToList();
        MCDDbRequestParameter[] ToArray();
    }

    /// <summary>
    /// Declares forty-eight members covering position and length, value ranges, units, table access
    /// and four value conversions. The list from BytePos down matches DtsDbTableParameter name for
    /// name, since UInt16 and ushort are one type.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbResponseParameter : MCDDbResponseParameter, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject, DtsDbParameter
    {
        /// <summary>
        /// BytePos and ODXBytePos are separate uint getters. BitPos is a byte here, narrower than
        /// the UInt16 BitPos of the Db configuration items.
        /// </summary>
        uint BytePos { get; }
        byte BitPos { get; }
        uint ByteLength { get; }
        UInt16 DecimalPlaces { get; }
        MCDValue DefaultValue { get; }
        ushort MaxLength { get; }
        ushort MinLength { get; }
        MCDDataType ParameterType { get; }
        UInt16 Radix { get; }
        string Unit { get; }
        uint DisplayLevel { get; }
        string Semantic { get; }
        MCDInterval Interval { get; }
        MCDDbParameters DbParameters { get; }
        DtsParameterMetaInfo ParameterMetaInformation { get; }
        bool IsConstant { get; }
        MCDConstraint InternalConstraint { get; }
        string UnitTextID { get; }
        uint BitLength { get; }
        MCDDbTable DbTable { get; }
        MCDDbParameter DbTableKeyParam { get; }
        MCDDbParameters DbTableStructParams { get; }
        MCDValues Keys { get; }
        MCDDbParameters GetStructureByKey(MCDValue key);
        MCDTextTableElements TextTableElements { get; }
        /// <summary>
        /// A property may share its type's name, so MCDParameterType of type MCDParameterType
        /// compiles; in an implementing class, the name resolves to the property or the type by
        /// context.
        /// </summary>
        MCDParameterType MCDParameterType { get; }
        MCDDataType DataType { get; }
        /// <summary>
        /// These four methods each take and return MCDValue, converting between physical, internal
        /// and PDU-fragment forms as their names say; the same four appear on DtsDbTableParameter.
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
        uint ODXBytePos { get; }
        MCDDbUnit DbUnit { get; }
        MCDDbParameter LengthKey { get; }
        /// <summary>
        /// HasPhysicalConstraint, HasDbUnit and HasDefaultValue each sit beside the value they
        /// name: PhysicalConstraint, DbUnit and DefaultValue.
        /// </summary>
        bool IsVariableLength { get; }
        bool HasPhysicalConstraint { get; }
        bool HasDbUnit { get; }
        MCDDataType CodedParameterType { get; }
        DtsDbDataObjectProp DbDataObjectProp { get; }
        uint DtsMaxNumberOfItems { get; }
        string TableRowShortName { get; }
        MCDDbDiagTroubleCodes DbDTCs { get; }
        bool HasDefaultValue { get; }
            }

    /// <summary>
    /// Typed to MCDDbResponseParameter, so the Dts members listed above need a cast to
    /// DtsDbResponseParameter.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbResponseParameters : MCDDbResponseParameters, DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
        MCDDbResponseParameter GetItemByIndex(uint index);
        MCDDbResponseParameter GetItemByName(String name);
        List<MCDDbResponseParameter> ToList();
        MCDDbResponseParameter[] ToArray();
    }

    /// <summary>
    /// MCDDbResponses, the MCD base here, is also the type that every DbResponses getter in these
    /// declarations returns.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbResponses : MCDDbResponses, DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
        MCDDbResponse GetItemByIndex(uint index);
        MCDDbResponse GetItemByName(String name);
        List<MCDDbResponse> ToList();
        MCDDbResponse[] ToArray();
    }

    [ComVisible(true)]
    public interface DtsDbServices : DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection, MCDDbServices
    {
        MCDDbService GetItemByIndex(uint index);
        MCDDbService GetItemByName(string name);
        List<MCDDbService> ToList();
        MCDDbService[] ToArray();
            }

    /// <summary>
    /// Unlike DtsDbMultipleEcuJob, it lists no MCDDbSingleEcuJob. Beyond the four members the two
    /// jobs share, it adds Version, IsReducedResultEnabled and DbCodeInformations.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbSingleEcuJob : MCDDbDataPrimitive, MCDDbDiagComPrimitive, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbDataPrimitive, DtsDbDiagComPrimitive, DtsDbObject, DtsNamedObject, DtsObject, DtsDbJob
    {
        MCDVersion Version { get; }
        string ParentName { get; }
        bool IsReducedResultEnabled { get; }
        string SourceFilePath { get; }
        MCDDbCodeInformations DbCodeInformations { get; }
        MCDDbRequest DbRequest { get; }
        MCDDbResponses DbResponses { get; }
    }

    /// <summary>
    /// Each DbSDGs getter here returns MCDDbSpecialDataGroups, the MCD base of the unnamed group
    /// collection below.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbSpecialDataGroup : MCDDbSpecialDataGroup, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsDbSpecialDataGroupCaption : MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject, MCDDbSpecialDataGroupCaption
    {
            }

    [ComVisible(true)]
    public interface DtsDbSpecialDataGroups : MCDDbSpecialDataGroups, DtsCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsDbStartCommunication : MCDDbDiagComPrimitive, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbDiagComPrimitive, DtsDbObject, DtsNamedObject, DtsObject, DtsDbControlPrimitive
    {
        MCDDbRequest DbRequest { get; }
        MCDDbResponses DbResponses { get; }
    }

    [ComVisible(true)]
    public interface DtsDbStopCommunication : MCDDbDiagComPrimitive, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbDiagComPrimitive, DtsDbObject, DtsNamedObject, DtsObject, DtsDbControlPrimitive
    {
        MCDDbRequest DbRequest { get; }
        MCDDbResponses DbResponses { get; }
    }

    [ComVisible(true)]
    public interface DtsDbSubComponentParamConnector : MCDDbSubComponentParamConnector, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsDbSubComponentParamConnectors : MCDDbSubComponentParamConnectors, DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
    }

    /// <summary>
    /// String and Boolean are the System spellings of string and bool, so its eleven getters match
    /// the other Db configuration items exactly.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbSystemItem : MCDDbSystemItem, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject, DtsDbConfigurationItem
    {
        UInt32 BitLength { get; }
        UInt16 BitPos { get; }
        UInt32 BytePos { get; }
        MCDDataType DataType { get; }
        MCDDbUnit DbUnit { get; }
        MCDConstraint InternalConstraint { get; }
        MCDInterval Interval { get; }
        String Semantic { get; }
        MCDTextTableElements TextTableElements { get; }
        Boolean IsComplex { get; }
        MCDDbSpecialDataGroups DbSDGs { get; }
            }

    [ComVisible(true)]
    public interface DtsDbSystemItems : DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection, MCDDbSystemItems
    {
            }

    /// <summary>
    /// DbTable on the Db response and table parameters returns this interface's MCD base.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbTable : MCDDbTable, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    /// <summary>
    /// Five members lead the list: Key, AudienceState, the disabled and enabled additional-audience
    /// collections, and IsApiExecutable. The remaining forty-eight repeat DtsDbResponseParameter.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbTableParameter : MCDDbTableParameter, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
        MCDValue Key { get; }
        MCDAudience AudienceState { get; }
        MCDDbAdditionalAudiences DbDisabledAdditionalAudiences { get; }
        MCDDbAdditionalAudiences DbEnabledAdditionalAudiences { get; }
        bool IsApiExecutable { get; }
        uint BytePos { get; }
        byte BitPos { get; }
        uint ByteLength { get; }
        ushort DecimalPlaces { get; }
        MCDValue DefaultValue { get; }
        ushort MaxLength { get; }
        ushort MinLength { get; }
        MCDDataType ParameterType { get; }
        ushort Radix { get; }
        string Unit { get; }
        uint DisplayLevel { get; }
        string Semantic { get; }
        MCDInterval Interval { get; }
        MCDDbParameters DbParameters { get; }
        DtsParameterMetaInfo ParameterMetaInformation { get; }
        bool IsConstant { get; }
        MCDConstraint InternalConstraint { get; }
        string UnitTextID { get; }
        uint BitLength { get; }
        MCDDbTable DbTable { get; }
        MCDDbParameter DbTableKeyParam { get; }
        MCDDbParameters DbTableStructParams { get; }
        MCDValues Keys { get; }
        /// <summary>
        /// GetStructureByKey takes an MCDValue key and returns an MCDDbParameters collection, while
        /// Keys lists the key values as MCDValues.
        /// </summary>
        MCDDbParameters GetStructureByKey(MCDValue key);
        MCDTextTableElements TextTableElements { get; }
        MCDParameterType MCDParameterType { get; }
        MCDDataType DataType { get; }
        MCDValue GetInternalFromPhysicalValue(MCDValue pValue);
        MCDValue GetInternalValueFromPDUFragment(MCDValue pValue);
        MCDValue GetPDUFragmentFromInternalValue(MCDValue pValue);
        MCDValue GetPhysicalFromInternalValue(MCDValue pValue);
        MCDValue CodedDefaultValue { get; }
        MCDIntervals ValidInternalIntervals { get; }
        MCDIntervals ValidPhysicalIntervals { get; }
        MCDConstraint PhysicalConstraint { get; }
        MCDDbSpecialDataGroups DbSDGs { get; }
        uint ODXBytePos { get; }
        MCDDbUnit DbUnit { get; }
        MCDDbParameter LengthKey { get; }
        bool IsVariableLength { get; }
        bool HasPhysicalConstraint { get; }
        bool HasDbUnit { get; }
        MCDDataType CodedParameterType { get; }
        DtsDbDataObjectProp DbDataObjectProp { get; }
        uint DtsMaxNumberOfItems { get; }
        string TableRowShortName { get; }
        MCDDbDiagTroubleCodes DbDTCs { get; }
        bool HasDefaultValue { get; }
    }

    /// <summary>
    /// Adds GetItemByKey, which takes an MCDValue, beside the index and name lookups.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbTableParameters : DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection, MCDDbTableParameters
    {
        MCDDbTableParameter GetItemByIndex(uint index);
        MCDDbTableParameter GetItemByKey(MCDValue key);
        MCDDbTableParameter GetItemByName(string name);
        List<MCDDbTableParameter> ToList();
        MCDDbTableParameter[] ToArray();
            }

    [ComVisible(true)]
    public interface DtsDbTableRowConnector : MCDDbTableRowConnector, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsDbTableRowConnectors : MCDDbTableRowConnectors, DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
        MCDDbTableRowConnector GetItemByIndex(uint index);
        MCDDbTableRowConnector GetItemByName(string name);
        System.Collections.Generic.List<MCDDbTableRowConnector> ToList();
        MCDDbTableRowConnector[] ToArray();
    }

    [ComVisible(true)]
    public interface DtsDbTables : DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection, MCDDbTables
    {
        MCDDbTable GetItemByIndex(uint index);
        MCDDbTable GetItemByName(string name);
        System.Collections.Generic.List<MCDDbTable> ToList();
        MCDDbTable[] ToArray();
            }

    /// <summary>
    /// Adds the physical dimension, the unit groups, a display name, and two doubles named as a
    /// factor and an offset from SI to this unit.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbUnit : MCDDbUnit, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
        MCDDbPhysicalDimension DbPhysicalDimension { get; }
        MCDDbUnitGroups DbUnitGroups { get; }
        string DisplayName { get; }
        double FactorSItoUnit { get; }
        double OffsetSItoUnit { get; }
    }

    /// <summary>
    /// DtsDbUnit.DbUnitGroups returns the MCD collection of these.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbUnitGroup : MCDDbUnitGroup, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsDbUnitGroups : MCDDbUnitGroups, DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
        MCDDbUnitGroup GetItemByIndex(uint index);
        MCDDbUnitGroup GetItemByName(string name);
        System.Collections.Generic.List<MCDDbUnitGroup> ToList();
        MCDDbUnitGroup[] ToArray();
    }

    [ComVisible(true)]
    public interface DtsDbUnits : MCDDbUnits, DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
        MCDDbUnit GetItemByIndex(System.UInt32 index);
        MCDDbUnit GetItemByName(System.String name);
        List<MCDDbUnit> ToList();
        MCDDbUnit[] ToArray();
    }

    [ComVisible(true)]
    public interface DtsDbVehicleConnector : MCDDbVehicleConnector, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsDbVehicleConnectorPin : MCDDbVehicleConnectorPin, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsDbVehicleConnectorPins : MCDDbVehicleConnectorPins, DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
    }

    [ComVisible(true)]
    public interface DtsDbVehicleConnectors : MCDDbVehicleConnectors, DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
        MCDDbVehicleConnector GetItemByIndex(uint index);
        MCDDbVehicleConnector GetItemByName(string name);
        System.Collections.Generic.List<MCDDbVehicleConnector> ToList();
        MCDDbVehicleConnector[] ToArray();
    }

    [ComVisible(true)]
    public interface DtsDbVehicleInformation : MCDDbVehicleInformation, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsDbVehicleInformations : DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection, MCDDbVehicleInformations
    {
        MCDDbVehicleInformation GetItemByIndex(uint index);
        MCDDbVehicleInformation GetItemByName(string name);
        System.Collections.Generic.List<MCDDbVehicleInformation> ToList();
        MCDDbVehicleInformation[] ToArray();
            }

    /// <summary>
    /// An unnamed DtsCollection over the MCDDiagComPrimitives contract.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDiagComPrimitives : MCDDiagComPrimitives, DtsCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsObject
    {
    }

    /// <summary>
    /// The non-Db DynId clear and read primitives reach the data-primitive contract through
    /// DtsDataPrimitive and add nothing of their own.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDynIdClearComPrimitive : MCDDynIdClearComPrimitive, DtsDataPrimitive, MCDDataPrimitive, MCDDiagComPrimitive, MCDObject, IDisposable, DtsDiagComPrimitive, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsDynIdReadComPrimitive : MCDDynIdReadComPrimitive, DtsDataPrimitive, MCDDataPrimitive, MCDDiagComPrimitive, MCDObject, IDisposable, DtsDiagComPrimitive, DtsObject
    {
    }

    /// <summary>
    /// The two event types and the configuration items expose errors as MCDError, this interface's
    /// MCD base.
    /// </summary>
    [ComVisible(true)]
    public interface DtsError : MCDError, MCDObject, IDisposable, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsErrors : MCDErrors, DtsCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsObject
    {
    }

    /// <summary>
    /// FilePath, ShortName and Version are all read-write strings, unlike the get-only members on
    /// most types here.
    /// </summary>
    [ComVisible(true)]
    public interface DtsFileLocation : MCDObject, IDisposable, DtsObject
    {
        string FilePath { get; set; }
        string ShortName { get; set; }
        string Version { get; set; }
    }

    /// <summary>
    /// Unnamed collection: items by index or as a whole, with no lookup by name.
    /// </summary>
    [ComVisible(true)]
    public interface DtsFileLocations : DtsCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsObject
    {
        DtsFileLocation GetItemByIndex(uint index);
        List<DtsFileLocation> ToList();
        DtsFileLocation[] ToArray();
    }

    /// <summary>
    /// A data primitive with the MCDFlashJob contract and no members of its own.
    /// </summary>
    [ComVisible(true)]
    public interface DtsFlashJob : MCDFlashJob, DtsDataPrimitive, MCDDataPrimitive, MCDDiagComPrimitive, MCDObject, IDisposable, DtsDiagComPrimitive, DtsObject
    {
    }

    /// <summary>
    /// Has no MCD counterpart and no members, so it carries only ObjectID and the MCDObject
    /// contract.
    /// </summary>
    [ComVisible(true)]
    public interface DtsGlobalProtocolParameter : MCDObject, IDisposable, DtsObject
    {
    }

    /// <summary>
    /// A named set whose Parameters getter returns the typed DtsGlobalProtocolParameters
    /// collection, plus an Update method that takes no arguments.
    /// </summary>
    [ComVisible(true)]
    public interface DtsGlobalProtocolParameterSet : MCDNamedObject, MCDObject, IDisposable, DtsNamedObject, DtsObject
    {
        void Update();
        DtsGlobalProtocolParameters Parameters { get; }
    }

    /// <summary>
    /// Declares GetItemByName before GetItemByIndex, the reverse of most collections here. Order
    /// carries no meaning in C#, only in the COM layout.
    /// </summary>
    [ComVisible(true)]
    public interface DtsGlobalProtocolParameterSets : DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
        DtsGlobalProtocolParameterSet GetItemByName(string name);
        DtsGlobalProtocolParameterSet GetItemByIndex(UInt32 index);
        List<DtsGlobalProtocolParameterSet> ToList();
        DtsGlobalProtocolParameterSet [] ToArray();
    }

    /// <summary>
    /// The element DtsGlobalProtocolParameter declares no members, so items expose just DtsObject's
    /// ObjectID and the MCDObject contract.
    /// </summary>
    [ComVisible(true)]
    public interface DtsGlobalProtocolParameters : DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
        DtsGlobalProtocolParameter GetItemByName(string name);
        DtsGlobalProtocolParameter GetItemByIndex(UInt32 index);
        List<DtsGlobalProtocolParameter> ToList();
        DtsGlobalProtocolParameter [] ToArray();
    }

    /// <summary>
    /// DtsGotoOffline, DtsGotoOnline and the variant identification pair add nothing to
    /// DtsControlPrimitive and list no MCD-specific base.
    /// </summary>
    [ComVisible(true)]
    public interface DtsGotoOffline : DtsControlPrimitive, MCDControlPrimitive, MCDDiagComPrimitive, MCDObject, IDisposable, DtsDiagComPrimitive, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsGotoOnline : DtsControlPrimitive, MCDControlPrimitive, MCDDiagComPrimitive, MCDObject, IDisposable, DtsDiagComPrimitive, DtsObject
    {
    }

    /// <summary>
    /// ServiceID is a read-write UInt32 on top of the data-primitive contract.
    /// </summary>
    [ComVisible(true)]
    public interface DtsHexService : DtsDataPrimitive, MCDDataPrimitive, MCDDiagComPrimitive, MCDObject, IDisposable, DtsDiagComPrimitive, DtsObject
    {
        UInt32 ServiceID { get; set; }
    }

    /// <summary>
    /// Implemented by DtsInterfaceImpl, whose InterfaceResources and PhysicalInterfaceLinks getters
    /// return DtsInterfaceResources and DtsPhysicalInterfaceLinks built by DTS_ObjectMapper from a
    /// native handle.
    /// </summary>
    [ComVisible(true)]
    public interface DtsInterface : MCDInterface, MCDObject, IDisposable, DtsObject
    {
    }

    /// <summary>
    /// DtsInterfaceInformationImpl implements its single member by fetching a handle natively and
    /// letting DTS_ObjectMapper build the returned collection.
    /// </summary>
    [ComVisible(true)]
    public interface DtsInterfaceInformation : MCDObject, IDisposable, DtsObject
    {
        DtsInterfaceLinkInformations InterfaceLinkInformations { get; }
    }

    /// <summary>
    /// Index or whole-list access typed to DtsInterfaceInformation, so each item yields its
    /// InterfaceLinkInformations without a cast.
    /// </summary>
    [ComVisible(true)]
    public interface DtsInterfaceInformations : DtsCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsObject
    {
        DtsInterfaceInformation GetItemByIndex(UInt32 index);
        List<DtsInterfaceInformation> ToList();
        DtsInterfaceInformation[] ToArray();
    }

    /// <summary>
    /// DtsInterfaceLinkInformationImpl implements it by forwarding its handle for ObjectType and
    /// ObjectID.
    /// </summary>
    [ComVisible(true)]
    public interface DtsInterfaceLinkInformation : MCDObject, IDisposable, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsInterfaceLinkInformations : DtsCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsObject
    {
        DtsInterfaceLinkInformation GetItemByIndex(UInt32 index);
        List<DtsInterfaceLinkInformation> ToList();
        DtsInterfaceLinkInformation[] ToArray();
    }

    /// <summary>
    /// Read-only view of a resource: its physical interface link, its interface, a protocol type
    /// string, and availability and in-use flags.
    /// </summary>
    [ComVisible(true)]
    public interface DtsInterfaceResource : MCDInterfaceResource, MCDNamedObject, MCDObject, IDisposable, DtsNamedObject, DtsObject
    {
        MCDDbPhysicalVehicleLinkOrInterface DbPhysicalInterfaceLink { get; }
        MCDInterface Interface { get; }
        String ProtocolType { get; }
        Boolean IsAvailable { get; }
        Boolean IsInUse { get; }
    }

    /// <summary>
    /// Returned by DtsInterfaceImpl.InterfaceResources. Items come back as MCDInterfaceResource, so
    /// the DtsInterfaceResource members need a cast.
    /// </summary>
    [ComVisible(true)]
    public interface DtsInterfaceResources : DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
        MCDInterfaceResource GetItemByIndex(UInt32 index);
        MCDInterfaceResource GetItemByName(String name);
        List<MCDInterfaceResource> ToList();
        MCDInterfaceResource[] ToArray();
    }

    /// <summary>
    /// Items are MCDInterface; casting an item to DtsInterface works where the object implements
    /// it.
    /// </summary>
    [ComVisible(true)]
    public interface DtsInterfaces : DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
        MCDInterface GetItemByIndex(UInt32 index);
        MCDInterface GetItemByName(String name);
        List<MCDInterface> ToList();
        MCDInterface[] ToArray();
    }

    /// <summary>
    /// The Interval getters here are typed MCDInterval, and the Valid...Intervals getters are typed
    /// MCDIntervals.
    /// </summary>
    [ComVisible(true)]
    public interface DtsInterval : MCDInterval, MCDObject, IDisposable, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsIntervals : MCDIntervals, DtsCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsObject
    {
    }

    /// <summary>
    /// No members beyond DtsObject; DtsLicenseInfos hands these out by index, as a list or as an
    /// array.
    /// </summary>
    [ComVisible(true)]
    public interface DtsLicenseInfo : MCDObject, IDisposable, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsLicenseInfos : DtsCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsObject
    {
        DtsLicenseInfo GetItemByIndex(uint index);
        System.Collections.Generic.List<DtsLicenseInfo> ToList();
        DtsLicenseInfo[] ToArray();
    }

    /// <summary>
    /// Has no members beyond DtsObject; DtsLinkMappings creates and removes them.
    /// </summary>
    [ComVisible(true)]
    public interface DtsLinkMapping : MCDObject, IDisposable, DtsObject
    {
    }

    /// <summary>
    /// Editable unnamed collection: CreateItem takes no argument and returns a DtsLinkMapping, and
    /// RemoveItem takes the item to remove.
    /// </summary>
    [ComVisible(true)]
    public interface DtsLinkMappings : DtsCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsObject
    {
        DtsLinkMapping GetItemByIndex(uint index);
        void RemoveItem(DtsLinkMapping item);
        DtsLinkMapping CreateItem();
        System.Collections.Generic.List<DtsLinkMapping> ToList();
        DtsLinkMapping[] ToArray();
    }

    /// <summary>
    /// The LogicalLink getter on both event types returns MCDLogicalLink, this interface's MCD
    /// base.
    /// </summary>
    [ComVisible(true)]
    public interface DtsLogicalLink : MCDLogicalLink, MCDObject, IDisposable, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsLogicalLinkConfig : MCDObject, IDisposable, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsLogicalLinkConfigs : DtsCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsObject
    {
        DtsLogicalLinkConfig GetItemByIndex(UInt32 index);
        List<DtsLogicalLinkConfig> ToList();
        DtsLogicalLinkConfig[] ToArray();
    }

    /// <summary>
    /// Lists no MCD-specific base; its seventeen getters mirror DtsComPrimitiveEvent in name and
    /// type.
    /// </summary>
    [ComVisible(true)]
    public interface DtsLogicalLinkEvent : MCDObject, IDisposable, DtsObject
    {
        DtsEventType EventType { get; }
        DtsEventId EventId { get; }
        MCDError Error { get; }
        MCDDiagComPrimitive DiagComPrimitive { get; }
        string JobInfo { get; }
        byte Progress { get; }
        MCDResultState ResultState { get; }
        MCDLockState LockState { get; }
        MCDLogicalLink LogicalLink { get; }
        MCDLogicalLinkState LogicalLinkState { get; }
        string Clamp { get; }
        MCDClampState ClampState { get; }
        MCDMonitoringLink MonitoringLink { get; }
        MCDInterface Interface { get; }
        MCDInterfaceStatus InterfaceStatus { get; }
        MCDConfigurationRecord ConfigurationRecord { get; }
        MCDValues DynIdList { get; }
    }

    /// <summary>
    /// Items that DtsLogicalLinkFilterConfigs creates by filter name and looks up by name, although
    /// this type is not a DtsNamedObject.
    /// </summary>
    [ComVisible(true)]
    public interface DtsLogicalLinkFilterConfig : MCDObject, IDisposable, DtsObject
    {
    }

    /// <summary>
    /// A DtsCollection rather than a named one, yet it declares GetItemByName itself, together with
    /// CreateItem by filter name and RemoveItem.
    /// </summary>
    [ComVisible(true)]
    public interface DtsLogicalLinkFilterConfigs : DtsCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsObject
    {
        DtsLogicalLinkFilterConfig GetItemByIndex(UInt32 index);
        DtsLogicalLinkFilterConfig CreateItem(string filterName);
        void RemoveItem(DtsLogicalLinkFilterConfig filterConfig);
        DtsLogicalLinkFilterConfig GetItemByName(string name);
        List<DtsLogicalLinkFilterConfig> ToList();
        DtsLogicalLinkFilterConfig[] ToArray();
    }

    [ComVisible(true)]
    public interface DtsMessageFilterValues : MCDMessageFilterValues, DtsCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsObject
    {
    }

    /// <summary>
    /// DtsMonitoringLink.MessageFilters returns the MCD base of this collection.
    /// </summary>
    [ComVisible(true)]
    public interface DtsMessageFilters : MCDMessageFilters, DtsCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsObject
    {
    }

    /// <summary>
    /// Controls monitoring through Start and Stop, a file trace with open, start, stop and close
    /// calls, and two fetch methods that return frames either as strings or as bytes.
    /// </summary>
    [ComVisible(true)]
    public interface DtsMonitoringLink : MCDMonitoringLink, MCDNamedObject, MCDObject, IDisposable, DtsNamedObject, DtsObject
    {
        /// <summary>
        /// FetchMonitoringFrames returns String[] and FetchDtsMonitorFrames returns Byte[]; both
        /// take a uint count named numReq.
        /// </summary>
        String[] FetchMonitoringFrames(uint numReq);
        MCDInterfaceResource InterfaceResource { get; }
        MCDMessageFilters MessageFilters { get; }
        /// <summary>
        /// These two are write-only, so a caller cannot read back the sample count or time it has
        /// set.
        /// </summary>
        ushort NoOfSampleToFireEvent { set; }
        ushort TimeToFireEvent { set; }
        void Start();
        void Stop();
        void StartFileTrace();
        void StopFileTrace();
        void OpenFileTrace(string FileName);
        void CloseFileTrace();
        Byte[] FetchDtsMonitorFrames(uint numReq);
    }

    /// <summary>
    /// Job interface with result helpers. CreateResult takes a result type, an error code, two
    /// descriptions, a ushort vendor code and a severity, and ReleaseResult and
    /// CreateResultCollection sit beside it. DtsSingleEcuJob declares the same five members.
    /// </summary>
    [ComVisible(true)]
    public interface DtsMultipleEcuJob : DtsDataPrimitive, MCDDataPrimitive, MCDDiagComPrimitive, MCDObject, IDisposable, DtsDiagComPrimitive, DtsObject
    {
        MCDResult CreateResult(MCDResultType resultType, MCDErrorCodes code, string codeDescription, ushort vendorCode, string vendorCodeDescription, MCDSeverity severity);
        void ReleaseResult(MCDResult result);
        byte Progress { get; }
        string JobInfo { get; }
        MCDResults CreateResultCollection();
    }

    /// <summary>
    /// Common base of the named collections; it declares nothing itself and combines
    /// MCDNamedCollection with DtsCollection.
    /// </summary>
    [ComVisible(true)]
    public interface DtsNamedCollection : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
    }

    /// <summary>
    /// Adds StringID to DtsObject, so every interface listing DtsNamedObject must supply it along
    /// with ObjectID.
    /// </summary>
    [ComVisible(true)]
    public interface DtsNamedObject : MCDNamedObject, MCDObject, IDisposable, DtsObject
    {
        uint StringID { get; }
    }

    /// <summary>
    /// Does not derive from DtsNamedObject, so it carries no StringID; DtsProjectConfig builds on
    /// it.
    /// </summary>
    [ComVisible(true)]
    public interface DtsNamedObjectConfig : MCDObject, IDisposable, DtsObject
    {
    }

    /// <summary>
    /// Root of the Dts family over MCDObject and IDisposable. The wrapper classes implement its
    /// ObjectID through CSNIDTS_DtsObject_getObjectID and throw on a non-zero native return.
    /// </summary>
    [ComVisible(true)]
    public interface DtsObject : MCDObject, IDisposable
    {
        uint ObjectID { get; }
    }

    /// <summary>
    /// Adds ItemValueDts, a read-write MCDValue under a Dts-specific name.
    /// </summary>
    [ComVisible(true)]
    public interface DtsOptionItem : MCDOptionItem, MCDNamedObject, MCDObject, IDisposable, DtsNamedObject, DtsObject
    {
        MCDValue ItemValueDts { get; set; }
    }

    [ComVisible(true)]
    public interface DtsOptionItems : DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
        MCDOptionItem GetItemByIndex(UInt32 index);
        MCDOptionItem GetItemByName(String name);
        List<MCDOptionItem> ToList();
        MCDOptionItem[] ToArray();
    }

    /// <summary>
    /// Base of DtsRequestParameter and DtsResponseParameter; it declares nothing itself.
    /// </summary>
    [ComVisible(true)]
    public interface DtsParameter : MCDParameter, MCDObject, IDisposable, DtsObject
    {
    }

    /// <summary>
    /// ParameterMetaInformation on the Db response and table parameters returns this Dts type
    /// directly, not an MCD interface.
    /// </summary>
    [ComVisible(true)]
    public interface DtsParameterMetaInfo : MCDObject, IDisposable, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsPduApiInformation : MCDObject, IDisposable, DtsObject
    {
    }

    /// <summary>
    /// Index or whole-collection access to DtsPduApiInformation items, which declare nothing beyond
    /// DtsObject.
    /// </summary>
    [ComVisible(true)]
    public interface DtsPduApiInformations : DtsCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsObject
    {
        DtsPduApiInformation GetItemByIndex(UInt32 index);
        List<DtsPduApiInformation> ToList();
        DtsPduApiInformation[] ToArray();
    }

    /// <summary>
    /// The items of DtsPhysicalInterfaceLinks, which DtsInterfaceImpl.PhysicalInterfaceLinks
    /// returns; each exposes an Interface getter typed MCDInterface.
    /// </summary>
    [ComVisible(true)]
    public interface DtsPhysicalInterfaceLink : MCDObject, IDisposable, DtsObject
    {
        MCDInterface Interface { get; }
    }

    /// <summary>
    /// No members; as a DtsRequestParameter it carries that interface's full list.
    /// </summary>
    [ComVisible(true)]
    public interface DtsProtocolParameter : DtsRequestParameter, MCDRequestParameter, MCDNamedObject, MCDObject, IDisposable, DtsNamedObject, DtsObject
    {
    }

    /// <summary>
    /// Adds GetParameterLevel, which returns a DtsProtocolParameterLevel for a parameter short
    /// name.
    /// </summary>
    [ComVisible(true)]
    public interface DtsProtocolParameterSet : MCDProtocolParameterSet, DtsControlPrimitive, MCDControlPrimitive, MCDDiagComPrimitive, MCDObject, IDisposable, DtsDiagComPrimitive, DtsObject
    {
        DtsProtocolParameterLevel GetParameterLevel(String shortName);
    }

    [ComVisible(true)]
    public interface DtsReadDiagComPrimitives : MCDReadDiagComPrimitives, DtsCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsRequest : MCDRequest, MCDObject, IDisposable, DtsObject
    {
    }

    /// <summary>
    /// Declares thirty members, many in pairs of an MCD-typed member and a Dts-prefixed twin:
    /// CreateValue and CreateDtsValue, AddParameters and AddDtsParameters, LengthKey and
    /// DtsLengthKey, IsVariableLength and IsDtsVariableLength, and Parameters and DtsParameters.
    /// </summary>
    [ComVisible(true)]
    public interface DtsRequestParameter : MCDRequestParameter, MCDNamedObject, MCDObject, IDisposable, DtsNamedObject, DtsObject, DtsParameter
    {
        MCDRequestParameters Parameters { get; }
        MCDValue CreateValue();
        void AddParameters(uint count);
        /// <summary>
        /// ValueUnchecked and ValuePDUConform are write-only, while CodedValue can be both read and
        /// written.
        /// </summary>
        MCDValue ValueUnchecked { set; }
        MCDRequestParameter LengthKey { get; }
        bool IsVariableLength { get; }
        MCDValue ValuePDUConform { set; }
        UInt16 DecimalPlaces { get; }
        String Unit { get; }
        UInt16 Radix { get; }
        MCDRangeInfo ValueRangeInfo { get; }
        /// <summary>
        /// Type, CodedType and DataType are three separate MCDDataType getters, with
        /// MCDParameterType as a fourth type-related member.
        /// </summary>
        MCDDataType Type { get; }
        MCDDbParameter DbObject { get; }
        MCDDataType CodedType { get; }
        MCDValue CodedValue { get; set; }
        String ValueTextID { get; }
        String LongNameID { get; }
        String UnitTextID { get; }
        MCDParameterType MCDParameterType { get; }
        MCDDataType DataType { get; }
        MCDScaleConstraint PhysicalScaleConstraint { get; }
        MCDScaleConstraint InternalScaleConstraint { get; }
        Byte BitPos { get; }
        uint ByteLength { get; }
        uint BytePos { get; }
        MCDValue CreateDtsValue();
        void AddDtsParameters(uint count);
        /// <summary>
        /// DtsLengthKey returns MCDParameter and DtsParameters returns an MCDNamedCollection, types
        /// different from LengthKey's MCDRequestParameter and Parameters' MCDRequestParameters.
        /// </summary>
        MCDParameter DtsLengthKey { get; }
        bool IsDtsVariableLength { get; }
        MCDNamedCollection DtsParameters { get; }
    }

    /// <summary>
    /// DtsRequestParameter.Parameters returns MCDRequestParameters, the MCD base of this
    /// collection.
    /// </summary>
    [ComVisible(true)]
    public interface DtsRequestParameters : MCDRequestParameters, DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
    }

    /// <summary>
    /// DtsService.GetResponse returns MCDResponse, this interface's MCD base, for a given
    /// MCDDbResponse.
    /// </summary>
    [ComVisible(true)]
    public interface DtsResponse : MCDResponse, MCDObject, IDisposable, DtsObject
    {
    }

    /// <summary>
    /// DtsResults.Add, AddWithContent and the jobs' CreateResult methods return its MCD base,
    /// MCDResult.
    /// </summary>
    [ComVisible(true)]
    public interface DtsResult : MCDResult, MCDObject, IDisposable, DtsObject
    {
    }

    /// <summary>
    /// ExecuteSyncWithResultState and the ResultState getters return MCDResultState, this
    /// interface's MCD base.
    /// </summary>
    [ComVisible(true)]
    public interface DtsResultState : MCDResultState, MCDObject, IDisposable, DtsObject
    {
    }

    /// <summary>
    /// Adds Add, which takes an MCDError and an MCDResultType, and AddWithContent, which takes an
    /// existing MCDResult; both return an MCDResult.
    /// </summary>
    [ComVisible(true)]
    public interface DtsResults : MCDResults, DtsCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsObject
    {
        MCDResult Add(MCDError pError, MCDResultType type);
        MCDResult AddWithContent(MCDResult pResult);
        System.Collections.Generic.List<MCDResult> ToList();
        MCDResult[] ToArray();
    }

    /// <summary>
    /// DtsRequestParameter's physical and internal scale constraints are typed to this interface's
    /// MCD base.
    /// </summary>
    [ComVisible(true)]
    public interface DtsScaleConstraint : MCDScaleConstraint, MCDObject, IDisposable, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsScaleConstraints : MCDScaleConstraints, DtsCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsObject
    {
    }

    /// <summary>
    /// Adds range-info access keyed by parameter short name, the transmission mode,
    /// positive-response suppression, and a lookup of the response for a database response.
    /// </summary>
    [ComVisible(true)]
    public interface DtsService : DtsDataPrimitive, MCDDataPrimitive, MCDDiagComPrimitive, MCDObject, IDisposable, DtsDiagComPrimitive, DtsObject
    {
        /// <summary>
        /// Both methods identify the parameter by short name and work through an MCDRangeInfo.
        /// </summary>
        MCDRangeInfo GetParameterValueRangeInfo(string shortName);
        void SetParameterValueByRangeInfo(string shortName, MCDRangeInfo rangeInfo);
        MCDTransmissionMode RuntimeTransmissionMode { get; set; }
        ushort DefaultResultBufferSize { get; }
        /// <summary>
        /// IsSuppressPositiveResponse is get-only and SuppressPositiveResponse is set-only;
        /// HasSuppressPositiveResponseCapability is a third, separate getter.
        /// </summary>
        bool IsSuppressPositiveResponse { get; }
        bool SuppressPositiveResponse { set; }
        bool HasSuppressPositiveResponseCapability { get; }
        MCDResponse GetResponse(MCDDbResponse pDbResponse);
    }

    /// <summary>
    /// Same five members as DtsMultipleEcuJob; UInt16, Byte and String are ushort, byte and string,
    /// so the signatures are identical.
    /// </summary>
    [ComVisible(true)]
    public interface DtsSingleEcuJob : DtsDataPrimitive, MCDDataPrimitive, MCDDiagComPrimitive, MCDObject, IDisposable, DtsDiagComPrimitive, DtsObject
    {
        MCDResult CreateResult(MCDResultType resultType, MCDErrorCodes code, string codeDescription, UInt16 vendorCode, string vendorCodeDescription, MCDSeverity severity);
        void ReleaseResult(MCDResult result);
        Byte Progress { get; }
        String JobInfo { get; }
        MCDResults CreateResultCollection();
    }

    /// <summary>
    /// Unlike DtsGotoOnline and DtsGotoOffline, the start and stop primitives also list their MCD
    /// counterparts.
    /// </summary>
    [ComVisible(true)]
    public interface DtsStartCommunication : MCDStartCommunication, DtsControlPrimitive, MCDControlPrimitive, MCDDiagComPrimitive, MCDObject, IDisposable, DtsDiagComPrimitive, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsStopCommunication : MCDStopCommunication, DtsControlPrimitive, MCDControlPrimitive, MCDDiagComPrimitive, MCDObject, IDisposable, DtsDiagComPrimitive, DtsObject
    {
    }

    /// <summary>
    /// Offers two synchronous runs, one returning an MCDResultState and one returning MCDResults,
    /// plus an asynchronous ExecuteAsync and FetchResults for a count of results.
    /// </summary>
    [ComVisible(true)]
    public interface DtsSystemComPrimitive : MCDObject, IDisposable, DtsObject, DtsDiagComPrimitive, MCDDiagComPrimitive
    {
        MCDResultState ExecuteSyncWithResultState();
        MCDResults ExecuteSyncWithResults();
        void ExecuteAsync();
        /// <summary>
        /// numReq is an int here, while DtsMonitoringLink's fetch methods take a uint count.
        /// </summary>
        MCDResults FetchResults(int numReq);
        MCDResultState ResultState { get; }
        string InternalShortName { get; }
            }

    /// <summary>
    /// Same four members as DtsConfigurationIdItem and DtsDataIdItem, but this one also lists
    /// MCDSystemItem.
    /// </summary>
    [ComVisible(true)]
    public interface DtsSystemItem : MCDSystemItem, MCDNamedObject, MCDObject, IDisposable, DtsNamedObject, DtsObject
    {
        MCDDbConfigurationItem DbObject { get; }
        MCDValue ItemValue { get; }
        bool HasError { get; }
        MCDError Error { get; }
    }

    /// <summary>
    /// Items are MCDSystemItem, so the members DtsSystemItem declares need a cast.
    /// </summary>
    [ComVisible(true)]
    public interface DtsSystemItems : DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
        MCDSystemItem GetItemByIndex(UInt32 index);
        MCDSystemItem GetItemByName(string name);
        List<MCDSystemItem> ToList();
        MCDSystemItem[] ToArray();
    }

    /// <summary>
    /// The TextTableElements getters on the Db items and parameters return this interface's MCD
    /// base.
    /// </summary>
    [ComVisible(true)]
    public interface DtsTextTableElements : MCDTextTableElements, DtsCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsObject
    {
    }

    /// <summary>
    /// MCDValue, this interface's base, is the value type that most conversions and lookups here
    /// take and return.
    /// </summary>
    [ComVisible(true)]
    public interface DtsValue : MCDValue, MCDObject, IDisposable, DtsObject
    {
    }

    /// <summary>
    /// DynIdList on the two event types and Keys on the Db parameters return MCDValues, the base
    /// here.
    /// </summary>
    [ComVisible(true)]
    public interface DtsValues : MCDValues, DtsCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsVariantIdentification : DtsControlPrimitive, MCDControlPrimitive, MCDDiagComPrimitive, MCDObject, IDisposable, DtsDiagComPrimitive, DtsObject
    {
    }

    [ComVisible(true)]
    public interface DtsVariantIdentificationAndSelection : DtsControlPrimitive, MCDControlPrimitive, MCDDiagComPrimitive, MCDObject, IDisposable, DtsDiagComPrimitive, DtsObject
    {
    }

    /// <summary>
    /// The Version getters on DtsDbConfigurationData, DtsDbFunctionNode and DtsDbSingleEcuJob
    /// return this interface's MCD base.
    /// </summary>
    [ComVisible(true)]
    public interface DtsVersion : MCDVersion, MCDObject, IDisposable, DtsObject
    {
    }

    /// <summary>How a response selection is chosen. No value is named yet.</summary>
    [ComVisible(true)]
    public enum DtsSelectionType : uint
    {
    }

    /// <summary>How the matching parameters of a response are compared. No value is named yet.</summary>
    [ComVisible(true)]
    public enum DtsMatchingCriteria : uint
    {
    }

    
    /// <summary>
    /// Return type of DtsInterfaceImpl.PhysicalInterfaceLinks, which casts the mapper's object with
    /// as, so that getter gives null if the object does not implement this interface.
    /// </summary>
    [ComVisible(true)]
    public interface DtsPhysicalInterfaceLinks : DtsCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsObject
    {
        DtsPhysicalInterfaceLink GetItemByIndex(UInt32 index);
        List<DtsPhysicalInterfaceLink> ToList();
        DtsPhysicalInterfaceLink[] ToArray();
    }

    
    [ComVisible(true)]
    public interface DtsMessageFilter : MCDMessageFilter, MCDObject, IDisposable, DtsObject
    {
    }

    
    /// <summary>
    /// Unnamed collection of DtsProjectConfig items, by index or as a whole.
    /// </summary>
    [ComVisible(true)]
    public interface DtsProjectConfigs : DtsCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsObject
    {
        DtsProjectConfig GetItemByIndex(UInt32 index);
        List<DtsProjectConfig> ToList();
        DtsProjectConfig[] ToArray();
    }

    
    /// <summary>
    /// Reaches DtsObject through DtsNamedObjectConfig as well as by listing it, and adds a
    /// VehicleInformationConfigs getter.
    /// </summary>
    [ComVisible(true)]
    public interface DtsProjectConfig : DtsNamedObjectConfig, DtsObject, MCDObject, IDisposable
    {
        DtsVehicleInformationConfigs VehicleInformationConfigs { get; }
    }

    
    /// <summary>
    /// A named collection over MCDConfigurationRecords; the event getters return a single
    /// MCDConfigurationRecord.
    /// </summary>
    [ComVisible(true)]
    public interface DtsConfigurationRecords : MCDConfigurationRecords, DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
    }

    
    /// <summary>
    /// Unlike most Db types, it lists only DtsObject, without DtsDbObject or DtsNamedObject.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDbComponentConnector : MCDDbComponentConnector, MCDObject, IDisposable, DtsObject
    {
    }

    
    [ComVisible(true)]
    public interface DtsSystem : MCDSystem, MCDObject, IDisposable, DtsObject
    {
    }

    
    [ComVisible(true)]
    public interface DtsProject : MCDProject, MCDObject, IDisposable, DtsObject
    {
    }

    
    /// <summary>
    /// Names DtsObject directly beside the collection bases, making ObjectID part of its contract.
    /// </summary>
    [ComVisible(true)]
    public interface DtsResponses : MCDResponses, DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection, DtsObject
    {
    }

    
    /// <summary>
    /// Also names DtsObject directly, like DtsResponses.
    /// </summary>
    [ComVisible(true)]
    public interface DtsResponseParameters : MCDResponseParameters, DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection, DtsObject
    {
    }

    
    /// <summary>
    /// Adds no members, unlike the forty-eight on DtsDbResponseParameter; it combines
    /// MCDResponseParameter with DtsNamedObject and DtsParameter.
    /// </summary>
    [ComVisible(true)]
    public interface DtsResponseParameter : MCDResponseParameter, MCDParameter, MCDNamedObject, MCDObject, IDisposable, DtsNamedObject, DtsObject, DtsParameter
    {
    }
}
