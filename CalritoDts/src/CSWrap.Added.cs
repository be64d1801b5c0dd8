/*
 * Declares the native entry points that the managed wrappers call to read and change objects held
 * by the native diagnostic runtime, plus one call that registers an event callback. Each static
 * extern method binds by its own name to a function exported from the library named by Dll, using
 * the cdecl calling convention. Apart from the callback registration, every function takes the
 * handle of the native object it acts on as its first argument and returns an IntPtr. Getters hand
 * their data back through a single out parameter, while setters and actions pass their input as
 * ordinary arguments. Strings go in as UTF-8 and booleans cross as one byte, so the native exports
 * must use the same encodings and sizes.
 */
using System;
using System.Runtime.InteropServices;

namespace Calrito.Dts
{
    /// <summary>
    /// The runtime functions that members added beside the first wrappers call, in the same form
    /// as CSWrap.Natives.cs (see its top comment for the layout).
    /// </summary>
    partial class CSWrap
    {
        /// <summary>
        /// The text arrives as a String_Struct rather than a marshaled System.String, so building a
        /// managed string from it is left to the caller. The struct's layout has to match its
        /// native counterpart field for field, or every string getter in this class reads wrong
        /// data.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsCanFilter_getDescription(IntPtr handle, out String_Struct result);
        /// <summary>
        /// No EntryPoint is given, so the runtime looks for an export whose name equals this
        /// method's name; renaming a method here breaks that lookup. A missing library or export
        /// only shows up on the first call, as DllNotFoundException or EntryPointNotFoundException,
        /// not when the class loads.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsCanFilter_getFile(IntPtr handle, out String_Struct result);
        /// <summary>
        /// Returns one entry for the given index, so callers walk the entries with one call per
        /// index. The index is a UInt32, so a negative Int32 must not be cast into it: -1 would
        /// wrap to 4294967295.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsCanFilter_getFilterEntries(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsCanFilter_getShortName(IntPtr handle, out String_Struct result);
        /// <summary>
        /// An enum out parameter is marshaled as the enum's underlying integer, so DtsFilterType
        /// must have the same width as the native value; otherwise the native write spills past the
        /// managed field or leaves part of it unset.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsCanFilter_getType(IntPtr handle, out DtsFilterType result);
        /// <summary>
        /// MarshalAs U1 makes the marshaller treat the result as a single byte. Without it a
        /// Boolean defaults to the four-byte Win32 BOOL, and a one-byte native bool would be read
        /// together with three stray bytes.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsCanFilter_isChanged(IntPtr handle, [MarshalAs(UnmanagedType.U1)] out Boolean result);
        /// <summary>
        /// Takes nothing but the handle, so the returned IntPtr is the only thing the call reports
        /// back; the same holds for save below.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsCanFilter_reloadFromFile(IntPtr handle);
        /// <summary>
        /// Cdecl means the caller removes the arguments from the stack after the call. On 32-bit
        /// x86 a mismatch with the export's real convention corrupts the stack, while on x64 there
        /// is only one convention and the setting has no effect.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsCanFilter_save(IntPtr handle);
        /// <summary>
        /// LPUTF8Str makes a null-terminated UTF-8 copy of the string that lives only for the
        /// length of the call, so the native side must copy it before returning. A null string goes
        /// over as a null pointer. Without the attribute the default ANSI marshaling would mangle
        /// non-ASCII characters.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsCanFilter_setDescription(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String value);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsCanFilter_setShortName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String value);
        /// <summary>
        /// Object-valued results come back as an ObjectInfo_Struct, the shape shared by most
        /// getters below. It is filled entirely by the native side, so its layout must track the
        /// native definition exactly.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsConfigurationRecord_getConfigurationIdItem(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsConfigurationRecord_getDataIdItem(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsConfigurationRecord_getOptionItems(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsConfigurationRecord_getReadDiagComPrimitives(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsConfigurationRecord_getSystemItems(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// Collection lookups here come in pairs, one by UInt32 index and one by UTF-8 name. Both
        /// return the item in the same ObjectInfo_Struct shape, so a caller can switch between them
        /// without changing how the result is read.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsConfigurationRecords_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsConfigurationRecords_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbAccessLevel_getDbExternalAccessMethod(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// File, entry point and syntax are three separate string exports, so reading all of them
        /// takes three native calls and three String_Struct conversions.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbCodeInformation_getCodeFile(IntPtr handle, out String_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbCodeInformation_getEntryPoint(IntPtr handle, out String_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbCodeInformation_getSyntax(IntPtr handle, out String_Struct result);
        /// <summary>
        /// locationContext is a second native handle passed through unchanged. Only the pointer
        /// value is copied, so it must be a handle from the same library that is still valid during
        /// the call.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbComponentConnector_getDbDiagObjectConnector(IntPtr handle, IntPtr locationContext, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbComponentConnector_getDbEcuBaseVariant(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbComponentConnector_getDbEcuVariants(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbComponentConnector_getDbLocationsForDiagObjectConnector(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// This collection is declared with an index lookup only; there is no by-name counterpart
        /// in this class.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbComponentConnectors_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        /// <summary>
        /// The internal-to-physical and physical-to-internal conversions are fetched as two
        /// independent objects, one call each.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbCompuMethod_getCompuInternalToPhys(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbCompuMethod_getCompuPhysToInternal(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// These Db-prefixed getters parallel the ConfigurationRecord getters above but take a
        /// different kind of native object. IntPtr carries no type, so nothing on the managed side
        /// catches a handle of the wrong kind; the caller must pass the matching one.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbConfigurationRecord_getDbConfigurationIdItem(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbConfigurationRecord_getDbDataIdItem(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbConfigurationRecord_getDbDataRecords(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbConfigurationRecord_getDbOptionItems(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbConfigurationRecord_getDbSystemItems(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDataRecord_getDbCodingData(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// The delay arrives as a raw UInt32. The signature carries no unit, so any scaling belongs
        /// to the caller.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDelay_getTimeDelay(IntPtr handle, out UInt32 result);
        /// <summary>
        /// A trouble code can be read three ways, as a display string, a number and a text, each
        /// through its own call.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDiagTroubleCode_getDisplayTroubleCode(IntPtr handle, out String_Struct result);
        /// <summary>
        /// uint is the C# alias of UInt32, so this out parameter has the same four-byte layout as
        /// the other UInt32 results despite the different spelling.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDiagTroubleCode_getTroubleCode(IntPtr handle, out uint result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDiagTroubleCode_getTroubleText(IntPtr handle, out String_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbEcuStateTransition_getDbEcuStateTransitionActions(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFlashDataBlock_getDbFilters(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFlashDataBlock_getDbSecuritiesAsSecurities(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFlashDataBlock_getDbSegments(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// The file name goes over as a UTF-8 copy, so non-ASCII path characters reach the native
        /// loader as UTF-8. No path checking happens on the managed side before the call.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFlashDataBlock_loadSegments(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String filename);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFlashSession_getDbChecksums(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFlashSession_getDbDataBlocks(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFlashSession_getDbExpectedIdents(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// Disabled and enabled additional audiences are separate collections, each read through
        /// its own export.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFunctionNodeGroup_getDbDisabledAdditionalAudiences(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFunctionNodeGroup_getDbEnabledAdditionalAudiences(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFunctionNodeGroup_getDbFunctionNodeGroups(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFunctionNodeGroup_getDbFunctionNodes(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFunctionOutParameters_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFunctionOutParameters_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbIdentDescription_getDbDataPrimitive(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// pDtsDbLocation is the handle of a native location object and passes through unchanged.
        /// IntPtr.Zero is forwarded as is, leaving its meaning to the native function.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbIdentDescription_getDbDataPrimitiveByLocation(IntPtr handle, IntPtr pDtsDbLocation, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbIdentDescription_getDbResponseParameter(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbLocation_getDbControlPrimitives(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbLocation_getDbDiagComPrimitives(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbLocation_getDbDiagServices(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbLocation_getDbDiagVariables(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbLocation_getDbEcuMems(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbLocation_getDbEcuStateCharts(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbLocation_getDbEnvDataDescs(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbLocation_getDbFaultMemories(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbLocation_getDbFlashSessionClasses(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbLocation_getDbPhysicalMemories(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// getDbSDGs is declared both here and for DtsDbResponse below. They are distinct exports,
        /// and each must be given its own kind of handle.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbLocation_getDbSDGs(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbLocation_getDbServices(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbLocation_getDbSubComponents(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbLocation_getDbTables(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbLocation_getDbUnitGroups(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbLocation_getDbVariantCodingDomains(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// The CAN type is reported as a DtsPhysicalLinkOrInterfaceType, under the same width rule
        /// as the other enum results.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbLogicalLink_getCANType(IntPtr handle, out DtsPhysicalLinkOrInterfaceType result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbLogicalLink_getCommunicationParameters(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbLogicalLink_getDbLocation(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbLogicalLink_getDbPhysicalVehicleLink(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbLogicalLink_getDbSystemComPrimitives(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbLogicalLink_getGatewayDbLogicalLink(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// Source and target identifiers are read into UInt32, so a value with the top bit set
        /// stays positive here. Casting it to Int32 would turn 0x80000000 into -2147483648.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbLogicalLink_getSourceIdentifier(IntPtr handle, out UInt32 result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbLogicalLink_getTargetIdentifier(IntPtr handle, out UInt32 result);
        /// <summary>
        /// isGateway and viaGateway are two distinct flags, each read with the one-byte boolean
        /// marshaling.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbLogicalLink_isGateway(IntPtr handle, [MarshalAs(UnmanagedType.U1)] out Boolean result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbLogicalLink_viaGateway(IntPtr handle, [MarshalAs(UnmanagedType.U1)] out Boolean result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbMatchingParameter_getDbDiagComPrimitive(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbMatchingParameter_getDbResponseParameter(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// The expected value comes back as an object, not as a number or string, so reading it
        /// takes the value getters near the end of this class.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbMatchingParameter_getExpectedValue(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbOptionItem_getDbItemValues(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbPreconditionDefinition_getDbDiagComPrimitive(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbPreconditionDefinition_getDbRequestParameter(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbPreconditionDefinition_getValue(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// Author, organization and version of a database project each come back as a
        /// String_Struct. Even the version is text, so comparing versions needs parsing first.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbProject_getAuthor(IntPtr handle, out String_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbProject_getDbConfigurationDatas(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbProject_getDbEcuBaseVariants(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbProject_getDbFlashContainers(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbProject_getDbFunctionalGroups(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbProject_getDbFunctionDictionary(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbProject_getDbInterfaceCables(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbProject_getDbODXFiles(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbProject_getDbVehicleInformations(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbProject_getOrganization(IntPtr handle, out String_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbProject_getVersion(IntPtr handle, out String_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbProtocolParameter_getDbDiagVarSource(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbProtocolParameter_getDbProtocolParameters(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbProtocolParameter_getDbRequestParameters(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbProtocolParameter_getDiagCodingRefName(IntPtr handle, out String_Struct result);
        /// <summary>
        /// Unlike the reference names beside it, which are returned as strings, the ID is returned
        /// as an object in an ObjectInfo_Struct.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbProtocolParameter_getID(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbProtocolParameter_getSensorRefName(IntPtr handle, out String_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbProtocolParameter_getSIPRef(IntPtr handle, out String_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbProtocolParameter_getValue(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// The value type is a separate query from getValue, so a caller can learn which kind of
        /// value to expect before reading it.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbProtocolParameter_getValueType(IntPtr handle, out DtsDbProtocolParameterType result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbResponse_getDbResponseParameters(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbResponse_getDbSDGs(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbResponse_getID(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// getResponseType and isNegativeResponse are separate queries, one returning an
        /// MCDResponseType enum and the other a one-byte flag.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbResponse_getResponseType(IntPtr handle, out MCDResponseType result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbResponse_isNegativeResponse(IntPtr handle, [MarshalAs(UnmanagedType.U1)] out Boolean result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbService_getAddressingMode(IntPtr handle, out MCDAddressingMode result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbSpecialDataGroup_getCaption(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbSubComponents_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbSubComponents_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// getSemantics returns all semantic strings at once in a StringArray_Struct rather than
        /// one per index. Its layout must match the native side exactly, like the other structs.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbSubComponents_getSemantics(IntPtr handle, out StringArray_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbTable_getDbTableParameters(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// The category is an MCDUnitGroupCategory enum, and the units come back separately as an
        /// object.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbUnitGroup_getCategory(IntPtr handle, out MCDUnitGroupCategory result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbUnitGroup_getUnits(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// The coded constant comes back as raw bytes in a ByteField_Struct, not as a string or
        /// number, so interpreting it is left to the caller.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbVariantCodingFragment_getCodedConst(IntPtr handle, out ByteField_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbVariantCodingString_getAccessLevel(IntPtr handle, out UInt32 result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbVariantCodingString_getDefaultStringValue(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbVariantCodingString_getPartNumber(IntPtr handle, out String_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbVariantCodingString_getPartVersion(IntPtr handle, out UInt32 result);
        /// <summary>
        /// Like getFilterEntries, getSupplementKey reads one key per index, so collecting all keys
        /// takes one call per index.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbVariantCodingString_getSupplementKey(IntPtr handle, UInt32 index, out String_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbVariantCodingString_hasPartVersion(IntPtr handle, [MarshalAs(UnmanagedType.U1)] out Boolean result);
        /// <summary>
        /// The definition mode is read and written as text through the getter and setter pair that
        /// follows.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDynIdDefineComPrimitive_getDefinitionMode(IntPtr handle, out String_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDynIdDefineComPrimitive_getDynId(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDynIdDefineComPrimitive_setDefinitionMode(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String value);
        /// <summary>
        /// setDynId passes another native object's handle, not a copy of its value. That handle
        /// must be valid when the call is made.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDynIdDefineComPrimitive_setDynId(IntPtr handle, IntPtr valueHandle);
        /// <summary>
        /// An IntPtr array is blittable, so it is pinned and passed as a pointer to its first
        /// element for the duration of the call. The native side cannot see the managed array's
        /// Length, so count must equal the number of handles it may read; for a three-element
        /// array, count is 3.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDynIdDefineComPrimitive_setDynIdParams(IntPtr handle, IntPtr[] dynIdParams, UInt32 count);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsError_getCode(IntPtr handle, out MCDErrorCodes result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsError_getCodeDescription(IntPtr handle, out String_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsError_getSeverity(IntPtr handle, out MCDSeverity result);
        /// <summary>
        /// The vendor code fills a UInt16 of two bytes, so the native value must be a 16-bit
        /// unsigned integer, and nothing above 65535 fits.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsError_getVendorCode(IntPtr handle, out UInt16 result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsError_getVendorCodeDescription(IntPtr handle, out String_Struct result);
        /// <summary>
        /// Errors are reachable by index only, each returned as an object whose code, severity and
        /// descriptions are read with the getters above.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsErrors_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsInterface_getInterfaceResources(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsInterface_getPhysicalInterfaceLinks(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsInterfaceInformation_getInterfaceLinkInformations(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// Lower and upper limits are objects, and each limit's interval type is a separate
        /// MCDLimitType query, so reading a complete interval takes four calls.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsInterval_getLowerLimit(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsInterval_getLowerLimitIntervalType(IntPtr handle, out MCDLimitType result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsInterval_getUpperLimit(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsInterval_getUpperLimitIntervalType(IntPtr handle, out MCDLimitType result);
        /// <summary>
        /// Like open below, close takes only the handle and returns only the IntPtr, so that IntPtr
        /// is where any failure must show.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsLogicalLink_close(IntPtr handle);
        /// <summary>
        /// The primitive's name goes over as UTF-8, and the newly created object returns in an
        /// ObjectInfo_Struct.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsLogicalLink_createDiagComPrimitiveByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsLogicalLink_createMonitoringLink(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsLogicalLink_getAccessKeys(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsLogicalLink_getConfigurationRecords(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsLogicalLink_getDbObject(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsLogicalLink_getDiagComPrimitives(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsLogicalLink_getLogicalLinkFilterConfigs(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// The link state is an MCDLogicalLinkState enum, read under the same width rule as the
        /// other enum results.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsLogicalLink_getState(IntPtr handle, out MCDLogicalLinkState result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsLogicalLink_open(IntPtr handle);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsMessageFilter_getMessageFilterValues(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsMessageFilters_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsPhysicalInterfaceLinks_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        /// <summary>
        /// createLogicalLinkByName here and selectProjectByName further down both take a UTF-8 name
        /// and return the created or selected object in an ObjectInfo_Struct.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsProject_createLogicalLinkByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsProject_getDbProject(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsProjectConfig_getVehicleInformationConfigs(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsProjectConfigs_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsRequest_createValue(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// enterPDU hands over the PDU as the handle of another native object rather than as bytes,
        /// so that object must already exist natively before this call.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsRequest_enterPDU(IntPtr handle, IntPtr pduHandle);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsRequest_getDbObject(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsRequest_getPDU(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsRequest_getRequestParameters(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsResponse_getResponseParameters(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// Response parameters can be looked up by UInt32 index or by UTF-8 name, following the
        /// paired pattern of the other collections.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsResponseParameters_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsResponseParameters_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsResponses_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsResponses_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsResult_getResponses(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// The execution state is an MCDExecutionState enum, and the results come back separately
        /// as an object.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsResultState_getExecutionState(IntPtr handle, out MCDExecutionState result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsResultState_getResults(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// deselectProject takes only the system handle. Selection by name is a separate export
        /// further down that also returns the selected project.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsSystem_deselectProject(IntPtr handle);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsSystem_getActiveProject(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// Each system-wide collection has its own export taking only the system handle.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsSystem_getCanFilters(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsSystem_getCurrentInterfaces(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsSystem_getDbProjectDescriptions(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsSystem_getFileLocations(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsSystem_getGlobalProtocolParameterSets(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsSystem_getInterfaceInformations(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsSystem_getLicenseInfos(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsSystem_getPduApiInformations(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsSystem_getProjectConfigs(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsSystem_getSystemProperties(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsSystem_selectProjectByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// The value getters each fix a width and sign in their signature: Double is eight bytes,
        /// Int32 and UInt32 are four. Picking the getter that matches getDataType is the caller's
        /// job.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsValue_getAsciistring(IntPtr handle, out String_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsValue_getBoolean(IntPtr handle, [MarshalAs(UnmanagedType.U1)] out Boolean result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsValue_getDataType(IntPtr handle, out MCDDataType result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsValue_getFloat64(IntPtr handle, out Double result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsValue_getInt32(IntPtr handle, out Int32 result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsValue_getUint32(IntPtr handle, out UInt32 result);
        /// <summary>
        /// getValueAsString gives a text form of the value regardless of the type-specific getters,
        /// returned as a String_Struct.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsValue_getValueAsString(IntPtr handle, out String_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsValue_setAsciistring(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String value);
        /// <summary>
        /// setBoolean sends one byte through U1, matching the marshaling used by getBoolean.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsValue_setBoolean(IntPtr handle, [MarshalAs(UnmanagedType.U1)] Boolean value);
        /// <summary>
        /// setDataType passes MCDDataType by value as its underlying integer, so the enum's width
        /// must match the native parameter.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsValue_setDataType(IntPtr handle, MCDDataType value);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsValue_setFloat64(IntPtr handle, Double value);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsValue_setInt32(IntPtr handle, Int32 value);
        /// <summary>
        /// setUint32 takes the full unsigned range from 0 to 4294967295. setInt32 above is the
        /// signed counterpart, with the same four-byte width.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsValue_setUint32(IntPtr handle, UInt32 value);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsVehicleInformationConfig_getLinkMappings(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsVehicleInformationConfig_getLogicalLinkConfigs(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsVehicleInformationConfigs_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        /// <summary>
        /// removeItem identifies the entry by its own handle, not by index or name, so the caller
        /// must already hold that item's handle, for example from getItemByIndex.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsVehicleInformationConfigs_removeItem(IntPtr handle, IntPtr itemHandle);
        /// <summary>
        /// The delegate is turned into a native function pointer, but the marshaller does not keep
        /// the delegate alive. The caller must hold a reference to it for as long as the native
        /// side may call back; otherwise the garbage collector can reclaim it and a later callback
        /// crashes. This is the only function here without a handle, so the registration is not
        /// tied to any one object.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_setEventCallback(DTS_ObjectMapper.EventCallback callback);
    }
}
