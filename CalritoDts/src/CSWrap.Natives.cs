/*
 * Declares the native entry points of cswrap.dll as static extern methods on the partial class
 * CSWrap, each with the marshalling its C signature needs. Most calls take an object handle first,
 * then inputs, then at most one out parameter: an ObjectInfo_Struct for objects, a String_Struct,
 * StringArray_Struct or ByteField_Struct for runtime-owned data, or a plain number, enum or
 * one-byte Boolean. Object handles read from one result's m_handle become the first argument of
 * the next call, which is how the wrapper walks from the system object down to parameters and
 * values. Nothing here checks the returned IntPtr, so every caller must test it for zero before
 * using an out value.
 */
using System;
using System.Runtime.InteropServices;

namespace Calrito.Dts
{
    /// <summary>
    /// The native entry points of the diagnostic runtime, one per function (cdecl).
    /// Native layout and ownership, which the runtime is written against:
    /// - A handle is a pointer-sized opaque value (void*); zero is no object.
    /// - Every function returns an error handle (void*): zero is success, otherwise it names an
    ///   error object whose object type is the exception to throw (DTS_ObjectMapper.createException).
    ///   Only CSNIDTS_getSystem and CSNIDTS_createValue return an object handle, and
    ///   CSNIDTS_releaseObject returns nothing.
    /// - ObjectInfo_Struct  { void* m_handle; uint32_t m_type; }  (m_type: an MCDObjectType code)
    /// - String_Struct      { const char* m_string; }  (UTF-8, NUL-terminated)
    /// - StringArray_Struct { const char** m_strings; uint32_t m_count; }
    /// - ByteField_Struct   { const uint8_t* m_data; uint32_t m_length; }
    /// - Strings passed in are NUL-terminated UTF-8; a Boolean is one byte (0 or 1) in and out;
    ///   every enum is a uint32_t; the other numbers are their fixed-size C types.
    /// - Strings, string arrays and byte fields handed out belong to the runtime and stay valid
    ///   until the next call on the same thread, so each is copied at once (makeString,
    ///   ToStringArray, ToByteArray).
    /// </summary>
    partial class CSWrap
    {
        /// <summary>
        /// Every DllImport below names this constant, so the library file name changes in one
        /// place. The runtime resolves the library and each entry point lazily, on the first call
        /// of that method: a missing library surfaces as DllNotFoundException and a misspelt
        /// function name as EntryPointNotFoundException at that moment, not when the class loads.
        /// </summary>
        private const string Dll = "cswrap.dll";

        /// <summary>
        /// Index lookups take the index as UInt32, so a managed int must be cast first; an
        /// unchecked cast of -1 arrives as 4294967295 instead of failing on the managed side. The
        /// item comes back as an ObjectInfo_Struct, so the caller gets the MCDObjectType code with
        /// the handle and can choose the managed class from it.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsAccessKeys_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        /// <summary>
        /// createItem takes only the collection handle, with no initial values. The new entry comes
        /// back in result, and result.m_handle is the handle that the DtsCanFilterEntry getters and
        /// setters below expect as their first argument.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsCanFilterEntries_createItem(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// Same lookup shape as the other index calls. The caller can use m_type from the result to
        /// check that the item really is a filter entry before handing its handle to the
        /// entry-level calls.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsCanFilterEntries_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        /// <summary>
        /// The entry to drop is named by its object handle, not by index or name, so the caller
        /// passes the m_handle it got from createItem or getItemByIndex. Apart from the returned
        /// error handle, nothing comes back to say whether the entry was present.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsCanFilterEntries_removeItem(IntPtr handle, IntPtr entryHandle);
        /// <summary>
        /// UnmanagedType.U1 makes the out Boolean a single byte, as the runtime writes it. Without
        /// the attribute the default marshalling would treat it as a four-byte Win32 BOOL and read
        /// three bytes the runtime never wrote. Any nonzero byte reads back as true.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsCanFilterEntry_getExtended(IntPtr handle, [MarshalAs(UnmanagedType.U1)] out Boolean result);
        /// <summary>
        /// The identifier travels as a full unsigned 32-bit value, which is wide enough for a
        /// 29-bit identifier such as 0x1FFFFFFF. Whether it counts as extended is a separate
        /// property, read through getExtended.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsCanFilterEntry_getIdentifier(IntPtr handle, out UInt32 result);
        /// <summary>
        /// true is sent as the byte 1 and false as 0. The U1 attribute matters on inputs too:
        /// without it the Boolean would go out as a four-byte value.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsCanFilterEntry_setExtended(IntPtr handle, [MarshalAs(UnmanagedType.U1)] Boolean value);
        /// <summary>
        /// Any UInt32 reaches the runtime unchanged. This declaration does no range check against
        /// the extended flag, so any such check can only happen natively.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsCanFilterEntry_setIdentifier(IntPtr handle, UInt32 value);
        /// <summary>
        /// The name is marshalled into a temporary NUL-terminated UTF-8 buffer that lives only for
        /// the length of the call, so the runtime cannot keep the pointer afterwards. A null
        /// managed string arrives as a null pointer, and a character such as "Ä" becomes the two
        /// bytes C3 84.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsCanFilters_createItem(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// Index lookup on the filter collection itself. The items it returns are filters, whose
        /// entries are reached through the DtsCanFilterEntries calls above.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsCanFilters_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        /// <summary>
        /// The name is sent exactly as given, with no trimming or case change on the managed side,
        /// so whether a spelling matches is decided entirely by the runtime.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsCanFilters_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// Removal again goes by object handle, so a filter found by name has to be looked up first
        /// to get its m_handle.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsCanFilters_removeItem(IntPtr handle, IntPtr itemHandle);
        /// <summary>
        /// A generic count that needs only a collection handle. It is the usual bound for the many
        /// getItemByIndex calls, and it shares their UInt32 range of 0 to 4294967295.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsCollection_getCount(IntPtr handle, out UInt32 result);
        /// <summary>
        /// Generic counterpart of the type-specific index lookups. Because result.m_type reports
        /// the item's actual type, it can serve any collection handle without knowing its element
        /// type in advance.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsCollection_getObjectItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        /// <summary>
        /// Returns the database-side description of the configuration item as an object. Its type
        /// code tells the caller which Db wrapper to build.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsConfigurationItem_getDbObject(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// The item's error comes back as an ordinary object in result, not through the returned
        /// error handle. A failed item is therefore read as data and does not raise an exception,
        /// unless the call itself fails.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsConfigurationItem_getError(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// The current value is itself an object; its contents are read through calls on the
        /// returned handle, not from this struct.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsConfigurationItem_getItemValue(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// Lets a caller check for an error before calling getError. The Boolean arrives as one
        /// byte because of the U1 attribute.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsConfigurationItem_hasError(IntPtr handle, [MarshalAs(UnmanagedType.U1)] out Boolean result);
        /// <summary>
        /// Both the interval and the scale constraints come back as objects, so a constraint is
        /// walked through further handle calls and is never copied as one structure.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsConstraint_getInterval(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsConstraint_getScaleConstraints(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// One-byte Boolean query on the constraint handle.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsConstraint_isComputed(IntPtr handle, [MarshalAs(UnmanagedType.U1)] out Boolean result);
        /// <summary>
        /// Returns only the error handle: the call starts execution and produces no result object
        /// itself. Results are read afterwards through fetchResults or getResultState on the same
        /// handle.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDataPrimitive_executeAsync(IntPtr handle);
        /// <summary>
        /// numReq is a signed Int32, unlike the UInt32 request counts of the monitoring-link fetch
        /// calls, so a negative value passes through unchanged. Its meaning is decided natively.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDataPrimitive_fetchResults(IntPtr handle, Int32 numReq, out ObjectInfo_Struct result);
        /// <summary>
        /// The state arrives as an enum written directly into the out variable. The managed
        /// MCDRepetitionState must keep a four-byte underlying type, or the native write would
        /// spill past it.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDataPrimitive_getRepetitionState(IntPtr handle, out MCDRepetitionState result);
        /// <summary>
        /// The runtime primitive reports its repetition time as a UInt16 (0 to 65535), while
        /// CSNIDTS_DtsDbDataPrimitive_getRepetitionTime returns a UInt32. Each declaration has to
        /// keep its own width: a mismatched out type reads or overwrites the wrong number of bytes.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDataPrimitive_getRepetitionTime(IntPtr handle, out UInt16 result);
        /// <summary>
        /// The result buffer size is also UInt16, so it can never report more than 65535.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDataPrimitive_getResultBufferSize(IntPtr handle, out UInt16 result);
        /// <summary>
        /// The result state is an object, not an enum, so its details come from further calls on
        /// result.m_handle.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDataPrimitive_getResultState(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// Values above 65535 must be narrowed before the call. With an unchecked cast, 70000
        /// becomes 70000 - 65536 = 4464, which is the value the runtime would then receive.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDataPrimitive_setRepetitionTime(IntPtr handle, UInt16 value);
        /// <summary>
        /// Same UInt16 limit as the repetition time: a buffer size of 65536 wraps to 0 under an
        /// unchecked cast.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDataPrimitive_setResultBufferSize(IntPtr handle, UInt16 value);
        /// <summary>
        /// cyclicTime is unsigned and numSendCycles is signed. Since a non-negative int literal
        /// converts to either type, swapping two literal arguments still compiles, so the order has
        /// to be checked by eye.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDataPrimitive_startCyclicSend(IntPtr handle, UInt32 cyclicTime, Int32 numSendCycles);
        /// <summary>
        /// startRepetition and stopRepetition take only the handle and report only through the
        /// error handle. The resulting state can be read back with getRepetitionState.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDataPrimitive_startRepetition(IntPtr handle);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDataPrimitive_stopRepetition(IntPtr handle);
        /// <summary>
        /// Carries no values of its own. The only repetition settings this primitive exposes are
        /// the time and buffer size set through their own setters.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDataPrimitive_updateRepetitionParameters(IntPtr handle);
        /// <summary>
        /// Counts a datatype collection. It sits alongside removeByIndex and removeAll, the two
        /// calls that shrink such a collection.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDatatypeCollection_getCount(IntPtr handle, out UInt32 result);
        /// <summary>
        /// Empties the collection in one call. Nothing comes back but the error handle.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDatatypeCollection_removeAll(IntPtr handle);
        /// <summary>
        /// The index is a UInt32 like every other index. After a removal, counts read earlier with
        /// getCount may no longer hold.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDatatypeCollection_removeByIndex(IntPtr handle, UInt32 index);
        /// <summary>
        /// Returns the primitive used for access at this level, as an object that is wrapped like
        /// any other.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbAccessLevel_getAccessDiagComPrimitive(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// The access level is a plain UInt32 number, not an object.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbAccessLevel_getAccessLevelValue(IntPtr handle, out UInt32 result);
        /// <summary>
        /// The text comes back as a String_Struct holding a raw pointer, not as a marshalled
        /// string. A string out parameter would make the marshaller free the native buffer, which
        /// here belongs to the runtime.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbAccessLevel_getExternalAccessMethod(IntPtr handle, out String_Struct result);
        /// <summary>
        /// Pairs with getExternalAccessMethod. It reports whether there is a method string to read.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbAccessLevel_hasExternalAccessMethod(IntPtr handle, [MarshalAs(UnmanagedType.U1)] out Boolean result);
        /// <summary>
        /// Audience lookups follow the same index-and-name pattern as the other Db collections.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbAdditionalAudiences_getItemByIndex(IntPtr handle, UInt32 uIndex, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbAdditionalAudiences_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// Each function-node getter returns a collection or object through ObjectInfo_Struct. The
        /// caller inspects m_type before wrapping, since that one struct shape carries every kind
        /// of object.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbBaseFunctionNode_getAudienceState(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbBaseFunctionNode_getDbComponentConnectors(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// Input and output parameters of a function node come from two separate calls, each
        /// returning its own collection handle.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbBaseFunctionNode_getDbFunctionInParams(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbBaseFunctionNode_getDbFunctionOutParams(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbBaseFunctionNode_getDbMultipleEcuJobs(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// The version is returned as an object, not as text, while
        /// CSNIDTS_DtsFileLocation_getVersion returns a String_Struct; the two must not be wrapped
        /// the same way.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbBaseFunctionNode_getVersion(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// Code information entries are reached by index or by UTF-8 name, like the other named Db
        /// collections.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbCodeInformations_getItemByIndex(IntPtr handle, UInt32 uIndex, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbCodeInformations_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// The file name is runtime-owned text read through a String_Struct.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbCodingData_getFileName(IntPtr handle, out String_Struct result);
        /// <summary>
        /// A one-byte Boolean flag on the coding data handle.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbCodingData_isLateBound(IntPtr handle, [MarshalAs(UnmanagedType.U1)] out Boolean result);
        /// <summary>
        /// Scales are only reached by index, since no by-name form is declared for this collection.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbCompuScales_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        /// <summary>
        /// The default value comes back as an object, whether or not it is valid.
        /// isCompuDefaultValueValid is the separate check for that.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbComputation_getCompuDefaultValue(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbComputation_getDbCompuScales(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// Validity is its own Boolean call. The value getter above has no way of its own to say
        /// that there is no usable default.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbComputation_isCompuDefaultValueValid(IntPtr handle, [MarshalAs(UnmanagedType.U1)] out Boolean result);
        /// <summary>
        /// Configuration-data getters each return a child collection or object, which is the path
        /// from configuration data to records, variants, audiences and SDGs.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbConfigurationData_getDbAdditionalAudiences(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbConfigurationData_getDbConfigurationRecords(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbConfigurationData_getDbEcuBaseVariants(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbConfigurationData_getDbEcuVariants(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbConfigurationData_getDbSDGs(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbConfigurationData_getVersion(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// Configuration-data entries are found by UInt32 index or UTF-8 name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbConfigurationDatas_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbConfigurationDatas_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// Bit length and byte position are UInt32, but the bit position below is only UInt16.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbConfigurationItem_getBitLength(IntPtr handle, out UInt32 result);
        /// <summary>
        /// This bit position is a UInt16, whereas CSNIDTS_DtsDbParameter_getBitPos and
        /// CSNIDTS_DtsParameter_getBitPos return a single Byte. Each out type follows its own
        /// native function and cannot be unified without breaking the layout.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbConfigurationItem_getBitPos(IntPtr handle, out UInt16 result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbConfigurationItem_getBytePos(IntPtr handle, out UInt32 result);
        /// <summary>
        /// The data type arrives as an MCDDataType enum written directly into the out variable.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbConfigurationItem_getDataType(IntPtr handle, out MCDDataType result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbConfigurationItem_getDbSDGs(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// The unit is an object here; a unit name as text comes only from the getUnit calls that
        /// return a String_Struct.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbConfigurationItem_getDbUnit(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbConfigurationItem_getInternalConstraint(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbConfigurationItem_getInterval(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// The semantic is runtime-owned UTF-8 text returned through a String_Struct.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbConfigurationItem_getSemantic(IntPtr handle, out String_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbConfigurationItem_getTextTableElements(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// One-byte Boolean on the configuration item.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbConfigurationItem_isComplex(IntPtr handle, [MarshalAs(UnmanagedType.U1)] out Boolean result);
        /// <summary>
        /// The configuration ID goes in as an object handle, not as a number or string, so the
        /// caller first needs a handle to an ID object. IntPtr.Zero would pass the no-object value.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbConfigurationRecords_getItemByConfigurationID(IntPtr handle, IntPtr configurationIDHandle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbConfigurationRecords_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbConfigurationRecords_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// Control primitives can be found by index, by name, or by object type.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbControlPrimitives_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbControlPrimitives_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// The type code goes in by value and comes from the same MCDObjectType set as
        /// ObjectInfo_Struct.m_type, so a type read from an earlier result can be passed back
        /// unchanged.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbControlPrimitives_getItemByType(IntPtr handle, MCDObjectType type, out ObjectInfo_Struct result);
        /// <summary>
        /// Coded type, physical type, compu method and coded length type each have their own
        /// is...Valid query on this handle. The enum getters cannot signal "none" by themselves,
        /// because an enum out value always holds some number.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDataObjectProp_getCodedType(IntPtr handle, out MCDDataType result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDataObjectProp_getCompuMethod(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// The coded length type uses its own enum, DtsDiagCodedLengthType, read back the same way
        /// as the MCD enums.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDataObjectProp_getDiagCodedLengthType(IntPtr handle, out DtsDiagCodedLengthType result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDataObjectProp_getPhysicalType(IntPtr handle, out MCDDataType result);
        /// <summary>
        /// Check this before relying on getCompuMethod's result.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDataObjectProp_isCompuMethodValid(IntPtr handle, [MarshalAs(UnmanagedType.U1)] out Boolean result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDataObjectProp_isDiagCodedLengthTypeValid(IntPtr handle, [MarshalAs(UnmanagedType.U1)] out Boolean result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDataObjectProp_isDiagCodedTypeValid(IntPtr handle, [MarshalAs(UnmanagedType.U1)] out Boolean result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDataObjectProp_isPhysicalTypeValid(IntPtr handle, [MarshalAs(UnmanagedType.U1)] out Boolean result);
        /// <summary>
        /// Each data-primitive getter returns an object or collection handle. Audience state and
        /// the enabled and disabled audience lists come from separate calls.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDataPrimitive_getAccessLevel(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDataPrimitive_getAudienceState(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDataPrimitive_getDbDisabledAdditionalAudiences(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDataPrimitive_getDbEnabledAdditionalAudiences(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDataPrimitive_getDbSDGs(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// The relation type is passed as a UTF-8 string. The matching primitives come back as one
        /// collection object.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDataPrimitive_getRelatedDataPrimitives(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String relationType, out ObjectInfo_Struct result);
        /// <summary>
        /// The repetition mode is an enum written directly into the out variable.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDataPrimitive_getRepetitionMode(IntPtr handle, out MCDRepetitionMode result);
        /// <summary>
        /// The database-side repetition time is a UInt32. A value above 65535 cannot be written
        /// back through the UInt16 CSNIDTS_DtsDataPrimitive_setRepetitionTime without narrowing:
        /// 100000 would become 100000 - 65536 = 34464.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDataPrimitive_getRepetitionTime(IntPtr handle, out UInt32 result);
        /// <summary>
        /// Index and name lookups on the data-primitive collection.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDataPrimitives_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDataPrimitives_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// Data records can be found four ways: by index, by name, by a key string, or by a data-ID
        /// object handle. Only the name and key forms marshal a string.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDataRecords_getItemByDataID(IntPtr handle, IntPtr dataIDHandle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDataRecords_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        /// <summary>
        /// The key is sent as UTF-8 text, not as a handle, unlike getItemByDataID just above.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDataRecords_getItemByKey(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String key, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDataRecords_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// The com-primitive type arrives as the DtsComPrimitiveType enum.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDiagComPrimitive_getComPrimitiveType(IntPtr handle, out DtsComPrimitiveType result);
        /// <summary>
        /// The DID comes back as an object. hasDID is the separate Boolean check for whether there
        /// is one.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDiagComPrimitive_getDID(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// State transitions can be selected by a chart object handle or, in the next call, by a
        /// semantic string. Both forms return one collection object.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDiagComPrimitive_getDbEcuStateTransitionsByDbObject(IntPtr handle, IntPtr chartHandle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDiagComPrimitive_getDbEcuStateTransitionsBySemantic(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String semantic, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDiagComPrimitive_getDbFunctionalClasses(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// Precondition states use the same two selectors as the transitions: a chart handle or a
        /// semantic string.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDiagComPrimitive_getDbPreConditionStatesByDbObject(IntPtr handle, IntPtr chartHandle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDiagComPrimitive_getDbPreConditionStatesBySemantic(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String semantic, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDiagComPrimitive_getDbProtocolParameters(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// The request is one object, while responses come back as a collection, either all of them
        /// or filtered by MCDResponseType.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDiagComPrimitive_getDbRequest(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDiagComPrimitive_getDbResponses(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// The response type goes in by value as an enum.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDiagComPrimitive_getDbResponsesByType(IntPtr handle, MCDResponseType type, out ObjectInfo_Struct result);
        /// <summary>
        /// The ID is an object, not a number.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDiagComPrimitive_getID(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// The internal short name is runtime-owned text read through a String_Struct.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDiagComPrimitive_getInternalShortName(IntPtr handle, out String_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDiagComPrimitive_getSemantic(IntPtr handle, out String_Struct result);
        /// <summary>
        /// The transmission mode is read as an enum. The runtime-side value is read and set
        /// separately through the DtsService calls.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDiagComPrimitive_getTransmissionMode(IntPtr handle, out MCDTransmissionMode result);
        /// <summary>
        /// One-byte Boolean check that goes with getDID.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDiagComPrimitive_hasDID(IntPtr handle, [MarshalAs(UnmanagedType.U1)] out Boolean result);
        /// <summary>
        /// isApiExecutable, isNoOperation and supportsPDUInformation are three independent one-byte
        /// flags on the same handle.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDiagComPrimitive_isApiExecutable(IntPtr handle, [MarshalAs(UnmanagedType.U1)] out Boolean result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDiagComPrimitive_isNoOperation(IntPtr handle, [MarshalAs(UnmanagedType.U1)] out Boolean result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDiagComPrimitive_supportsPDUInformation(IntPtr handle, [MarshalAs(UnmanagedType.U1)] out Boolean result);
        /// <summary>
        /// Primitive collections offer index, name and type lookups, matching the control-primitive
        /// collection.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDiagComPrimitives_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDiagComPrimitives_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// As with control primitives, the type is an MCDObjectType passed by value.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDiagComPrimitives_getItemByType(IntPtr handle, MCDObjectType type, out ObjectInfo_Struct result);
        /// <summary>
        /// Each connector getter returns a separate collection, one per kind of connection: trouble
        /// codes, environment data, function connectors and table rows.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDiagObjectConnector_getDbDiagTroubleCodeConnectors(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDiagObjectConnector_getDbEnvDataConnectors(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDiagObjectConnector_getDbFunctionDiagComConnectors(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDiagObjectConnector_getDbTableRowConnectors(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// The runtime mode is an enum read straight into the out variable.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDiagService_getRuntimeMode(IntPtr handle, out MCDRuntimeMode result);
        /// <summary>
        /// Service lookups by UInt32 index or UTF-8 name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDiagServices_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDiagServices_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// A trouble-code connector yields both the trouble code and the fault memory it belongs
        /// to, through two calls.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDiagTroubleCodeConnector_getDbDiagTroubleCode(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDiagTroubleCodeConnector_getDbFaultMemory(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// Connector collections follow the common index-and-name pattern.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDiagTroubleCodeConnectors_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDiagTroubleCodeConnectors_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// Trouble codes in a collection are found by index or by name. Lookup by numeric code is
        /// on the fault memory instead.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDiagTroubleCodes_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDiagTroubleCodes_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// Relation types come back as a StringArray_Struct holding m_count pointers, each to a
        /// NUL-terminated UTF-8 string. A count of 0 means an empty list.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDiagVariable_getDbRelationTypes(IntPtr handle, out StringArray_Struct result);
        /// <summary>
        /// The value type is the MCDDiagVarType enum.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDiagVariable_getValueType(IntPtr handle, out MCDDiagVarType result);
        /// <summary>
        /// One-byte Boolean flag on the diagnostic variable.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDiagVariable_isReadBeforeWrite(IntPtr handle, [MarshalAs(UnmanagedType.U1)] out Boolean result);
        /// <summary>
        /// Variables are found by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDiagVariables_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDiagVariables_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// Three Db primitive kinds expose their definition modes as string arrays. The runtime
        /// primitives take a single mode back as a UTF-8 string through their setDefinitionMode
        /// calls.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDynIdClearComPrimitive_getDefinitionModes(IntPtr handle, out StringArray_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDynIdDefineComPrimitive_getDefinitionModes(IntPtr handle, out StringArray_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDynIdReadComPrimitive_getDefinitionModes(IntPtr handle, out StringArray_Struct result);
        /// <summary>
        /// A base variant leads to its patterns and to its variants, each as a collection object.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbEcuBaseVariant_getDbBaseVariantPatterns(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbEcuBaseVariant_getDbEcuVariants(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// Base variants by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbEcuBaseVariants_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbEcuBaseVariants_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// The EcuMem getters each return a collection, one each for base variants, audiences,
        /// SDGs, flash sessions and variants.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbEcuMem_getBaseVariants(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbEcuMem_getDbAdditionalAudiences(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbEcuMem_getDbSDGs(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbEcuMem_getFlashSessions(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbEcuMem_getVariants(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// EcuMem entries by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbEcuMems_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbEcuMems_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// A state chart yields its transitions, its states, its start state and the primitives
        /// tied to preconditions and transitions, each through its own handle.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbEcuStateChart_getDbEcuStateTransitions(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbEcuStateChart_getDbEcuStates(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbEcuStateChart_getDbPreConditionStateDiagComPrimitives(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// The start state is a single object, not a collection.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbEcuStateChart_getDbStartState(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbEcuStateChart_getDbStateTransitionDiagComPrimitives(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// The chart's semantic is text. It is the same kind of string that
        /// getItemBySemanticAttribute takes to find a chart.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbEcuStateChart_getSemantic(IntPtr handle, out String_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbEcuStateCharts_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbEcuStateCharts_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// The semantic is sent as UTF-8. The list of semantics available comes from getSemantics
        /// as a string array.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbEcuStateCharts_getItemBySemanticAttribute(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String semantic, out ObjectInfo_Struct result);
        /// <summary>
        /// Like other string arrays, this holds m_count entries, and a count of 0 yields an empty
        /// list.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbEcuStateCharts_getSemantics(IntPtr handle, out StringArray_Struct result);
        /// <summary>
        /// A transition action yields the primitive, the request parameter and the value it sets,
        /// as three objects.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbEcuStateTransitionAction_getDbDiagComPrimitive(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbEcuStateTransitionAction_getDbRequestParameter(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbEcuStateTransitionAction_getValue(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// Actions are only indexable, since no by-name form is declared.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbEcuStateTransitionActions_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        /// <summary>
        /// Transitions by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbEcuStateTransitions_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbEcuStateTransitions_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// A state leads to its transitions and to the primitives restricted in it.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbEcuState_getDbEcuStateTransitions(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbEcuState_getDbRestrictedDiagComPrimitives(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// States by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbEcuStates_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbEcuStates_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// Walks from a variant back up to its base variant.
        /// CSNIDTS_DtsDbEcuBaseVariant_getDbEcuVariants goes the other way.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbEcuVariant_getDbEcuBaseVariant(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// Variants by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbEcuVariants_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbEcuVariants_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// Returns the ECU's locations as a collection.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbEcu_getDbLocations(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// An environment-data connector yields the environment data and its description as two
        /// objects.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbEnvDataConnector_getDbEnvData(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbEnvDataConnector_getDbEnvDataDesc(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// Connectors by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbEnvDataConnectors_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbEnvDataConnectors_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// Common environment data needs no trouble code, while the two calls after it take one.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbEnvDataDesc_getCommonDbEnvDatas(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// The trouble code is a plain UInt32 passed by value, not an object handle, so any 32-bit
        /// code can be given directly.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbEnvDataDesc_getCompleteDbEnvDatasByDiagTroubleCode(IntPtr handle, UInt32 troublecode, out ObjectInfo_Struct result);
        /// <summary>
        /// Same UInt32 trouble-code input as the previous call; only the selection the runtime
        /// applies differs.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbEnvDataDesc_getSpecificDbEnvDatasForDiagTroubleCode(IntPtr handle, UInt32 troublecode, out ObjectInfo_Struct result);
        /// <summary>
        /// Descriptions by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbEnvDataDescs_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbEnvDataDescs_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// The method is text read through a String_Struct.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbExternalAccessMethod_getMethod(IntPtr handle, out String_Struct result);
        /// <summary>
        /// Fault memories by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFaultMemories_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFaultMemories_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// Looks a trouble code up by its UInt32 number within one fault memory.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFaultMemory_getDbDiagTroubleCodeByTroubleCode(IntPtr handle, UInt32 troublecode, out ObjectInfo_Struct result);
        /// <summary>
        /// Both level limits are UInt16, so the widest range is 0 to 65535. They go in
        /// lower-then-upper order, and because they share one type, a swapped pair still compiles.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFaultMemory_getDbDiagTroubleCodes(IntPtr handle, UInt16 levelLowerLimit, UInt16 levelUpperLimit, out ObjectInfo_Struct result);
        /// <summary>
        /// Checksums by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFlashChecksums_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFlashChecksums_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// The destination path is marshalled as UTF-8 for the call only, and the format goes in by
        /// value as an enum.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFlashContainer_exportContent(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String destPath, MCDFlashDataFormat format);
        /// <summary>
        /// The three trailing Booleans, parallelReprogramming, customerSpecific and
        /// combineSubsequentSegments, are each one byte (U1). Since all three share one type,
        /// passing them in the wrong order compiles without warning and changes what the runtime
        /// receives.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFlashContainer_importContent(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String sourcePath, MCDFlashDataFormat format, [MarshalAs(UnmanagedType.U1)] Boolean parallelReprogramming, [MarshalAs(UnmanagedType.U1)] Boolean customerSpecific, [MarshalAs(UnmanagedType.U1)] Boolean combineSubsequentSegments);
        /// <summary>
        /// Containers can be added by name or by path. Either way the new container comes back in
        /// result.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFlashContainers_addItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFlashContainers_addItemByPath(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String path, out ObjectInfo_Struct result);
        /// <summary>
        /// Containers by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFlashContainers_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFlashContainers_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// Removal here goes by name, unlike the handle-based removeItem calls on other
        /// collections.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFlashContainers_removeItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name);
        /// <summary>
        /// Data blocks by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFlashDataBlocks_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFlashDataBlocks_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// The filter bounds come in 32-bit and 64-bit forms. Any value above 4294967295 can only
        /// be read correctly through the 64 variants: an end of 0x1_0000_0000 does not fit a
        /// UInt32.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFlashFilter_getFilterEnd(IntPtr handle, out UInt32 result);
        /// <summary>
        /// 64-bit counterpart of getFilterEnd. It is written into an eight-byte out variable.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFlashFilter_getFilterEnd64(IntPtr handle, out UInt64 result);
        /// <summary>
        /// Size is also offered in both widths. Which one is accurate for a given filter depends on
        /// whether its values exceed 32 bits.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFlashFilter_getFilterSize(IntPtr handle, out UInt32 result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFlashFilter_getFilterSize64(IntPtr handle, out UInt64 result);
        /// <summary>
        /// 32-bit start address. Use getFilterStart64 when the start may lie above 4 GiB.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFlashFilter_getFilterStart(IntPtr handle, out UInt32 result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFlashFilter_getFilterStart64(IntPtr handle, out UInt64 result);
        /// <summary>
        /// Filters by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFlashFilters_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFlashFilters_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// An ident yields its ident values and a read description as two objects.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFlashIdent_getIdentValues(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFlashIdent_getReadDbIdentDescription(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// Idents by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFlashIdents_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFlashIdents_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// Securities by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFlashSecurities_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFlashSecurities_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// The checksum, signature, security method and validity each come back as objects, not raw
        /// bytes or numbers.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFlashSecurity_getFlashwareChecksum(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFlashSecurity_getFlashwareSignature(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFlashSecurity_getSecurityMethod(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFlashSecurity_getValidity(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// Start address and size are both UInt32, so a segment is limited to 32-bit addresses. For
        /// example, a start of 0xFFFF0000 leaves room for at most 0x10000 bytes before the address
        /// range ends.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFlashSegments_addItem(IntPtr handle, UInt32 uStartAddress, UInt32 uSize, out ObjectInfo_Struct result);
        /// <summary>
        /// Segments by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFlashSegments_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFlashSegments_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// Takes only the collection handle and returns nothing but the error handle.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFlashSegments_releaseFCT(IntPtr handle);
        /// <summary>
        /// A session class leads to its sessions as a collection.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFlashSessionClass_getDbFlashSessions(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// Session classes by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFlashSessionClasses_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFlashSessionClasses_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// A flash key, sent as UTF-8, selects one session. getFlashKeyPriority reads a UInt32
        /// priority for the same kind of key.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFlashSessions_getDbFlashSessionByFlashKey(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String flashkey, out ObjectInfo_Struct result);
        /// <summary>
        /// The priority is a plain UInt32 written into the out variable.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFlashSessions_getFlashKeyPriority(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String flashkey, out UInt32 result);
        /// <summary>
        /// Sessions by index or by name, besides the flash-key lookup.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFlashSessions_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFlashSessions_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// A function connector yields the primitive and its logical link as two objects.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFunctionDiagComConnector_getDbDiagComPrimitive(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFunctionDiagComConnector_getDbLogicalLink(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// Connectors by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFunctionDiagComConnectors_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFunctionDiagComConnectors_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// Each dictionary getter returns one collection: audiences, node groups, nodes or SDGs.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFunctionDictionary_getDbAdditionalAudiences(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFunctionDictionary_getDbFunctionNodeGroups(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFunctionDictionary_getDbFunctionNodes(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFunctionDictionary_getDbSDGs(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// The input parameter's data type is an MCDDataType enum.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFunctionInParameter_getDataType(IntPtr handle, out MCDDataType result);
        /// <summary>
        /// Each input parameter leads to its connector, its request parameter and its unit through
        /// separate calls.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFunctionInParameter_getDbFunctionDiagComConnector(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFunctionInParameter_getDbRequestParameter(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFunctionInParameter_getDbUnit(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// Returns the locations for one input parameter, chosen by index or by name. These are the
        /// only lookups here that return locations per item.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFunctionInParameters_getDbLocationsForItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFunctionInParameters_getDbLocationsForItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// Unlike other index lookups, this one takes a location-context handle between the index
        /// and the result. That handle is an object handle, and IntPtr.Zero passes the no-object
        /// value.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFunctionInParameters_getItemByIndex(IntPtr handle, UInt32 index, IntPtr locationContextHandle, out ObjectInfo_Struct result);
        /// <summary>
        /// The name form takes the same location-context handle after the UTF-8 name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFunctionInParameters_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, IntPtr locationContextHandle, out ObjectInfo_Struct result);
        /// <summary>
        /// Node groups by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFunctionNodeGroups_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFunctionNodeGroups_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// A function node yields disabled and enabled audiences, child nodes and SDGs.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFunctionNode_getDbDisabledAdditionalAudiences(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFunctionNode_getDbEnabledAdditionalAudiences(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// Nodes can hold nodes, so walking a tree means calling this on each child handle in turn.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFunctionNode_getDbFunctionNodes(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFunctionNode_getDbSDGs(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// Nodes by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFunctionNodes_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFunctionNodes_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// Output parameters mirror the input-parameter getters, but lead to a response parameter
        /// instead of a request parameter.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFunctionOutParameter_getDataType(IntPtr handle, out MCDDataType result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFunctionOutParameter_getDbFunctionDiagComConnector(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFunctionOutParameter_getDbResponseParameter(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFunctionOutParameter_getDbUnit(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// A functional class leads to its data primitives and its location.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFunctionalClass_getDbDataPrimitives(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFunctionalClass_getDbLocation(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// Functional classes by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFunctionalClasses_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFunctionalClasses_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// Group members come back as one collection object.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFunctionalGroup_getGroupMembers(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// Groups by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFunctionalGroups_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbFunctionalGroups_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// A cable yields its connector pins as a collection and its connector type as text.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbInterfaceCable_getDbInterfaceConnectorPins(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbInterfaceCable_getInterfaceConnectorType(IntPtr handle, out String_Struct result);
        /// <summary>
        /// Cables by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbInterfaceCables_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbInterfaceCables_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// Interface pin numbers are UInt32, while CSNIDTS_DtsDbVehicleConnectorPin_getPinNumber
        /// returns a UInt16. Each keeps its own width.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbInterfaceConnectorPin_getPinNumber(IntPtr handle, out UInt32 result);
        /// <summary>
        /// A second pin number, also UInt32, read from the same pin handle.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbInterfaceConnectorPin_getPinNumberOnVCI(IntPtr handle, out UInt32 result);
        /// <summary>
        /// The pin type is the MCDConnectorPinType enum.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbInterfaceConnectorPin_getPinType(IntPtr handle, out MCDConnectorPinType result);
        /// <summary>
        /// Pins by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbInterfaceConnectorPins_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbInterfaceConnectorPins_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// Item values can be found by index, by a UTF-8 key, or by a physical-constant value
        /// object handle.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbItemValues_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbItemValues_getItemByKey(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String key, out ObjectInfo_Struct result);
        /// <summary>
        /// The value is given as an object handle, so it has to be built as a value object before
        /// the lookup.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbItemValues_getItemByPhysicalConstantValue(IntPtr handle, IntPtr physicalConstantValueHandle, out ObjectInfo_Struct result);
        /// <summary>
        /// A Db job yields code information, parent name, source file path and version. Only the
        /// version is an object; the name and path are text.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbJob_getDbCodeInformations(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbJob_getParentName(IntPtr handle, out String_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbJob_getSourceFilePath(IntPtr handle, out String_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbJob_getVersion(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// One-byte Boolean flag on the job.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbJob_isReducedResultEnabled(IntPtr handle, [MarshalAs(UnmanagedType.U1)] out Boolean result);
        /// <summary>
        /// Jobs by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbJobs_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbJobs_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// Locations by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbLocations_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbLocations_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// Logical links by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbLogicalLinks_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbLogicalLinks_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// Matching parameters are indexable only and are reached from a pattern through
        /// getDbMatchingParameters.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbMatchingParameters_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbMatchingPattern_getDbMatchingParameters(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// Patterns by index only.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbMatchingPatterns_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        /// <summary>
        /// A multi-ECU job yields its locations as a collection.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbMultipleEcuJob_getDbLocations(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// The file name and file version are text, but the ODX version comes back as an object
        /// from getODXVersion.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbODXFile_getFileName(IntPtr handle, out String_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbODXFile_getFileVersion(IntPtr handle, out String_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbODXFile_getODXVersion(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// ODX files by index only.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbODXFiles_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        /// <summary>
        /// The four Db object identifiers, database file, description ID, long-name ID and unique
        /// identifier, are all runtime-owned text.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbObject_getDatabaseFile(IntPtr handle, out String_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbObject_getDescriptionID(IntPtr handle, out String_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbObject_getLongNameID(IntPtr handle, out String_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(IntPtr handle, out String_Struct result);
        /// <summary>
        /// Option items by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbOptionItems_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbOptionItems_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// Bit length is UInt32; the bit position below is a single Byte (0 to 255).
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameter_getBitLength(IntPtr handle, out UInt32 result);
        /// <summary>
        /// One-byte out value: a managed type any wider would make the marshaller read past what
        /// the runtime writes.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameter_getBitPos(IntPtr handle, out Byte result);
        /// <summary>
        /// Byte length and byte position are both UInt32.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameter_getByteLength(IntPtr handle, out UInt32 result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameter_getBytePos(IntPtr handle, out UInt32 result);
        /// <summary>
        /// There are two default getters, coded and physical. hasDefaultValue is the Boolean check
        /// that goes with them.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameter_getCodedDefaultValue(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// Coded parameter type, data type and parameter type all come back as MCDDataType. They
        /// are three different properties that share one enum.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameter_getCodedParameterType(IntPtr handle, out MCDDataType result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameter_getDataType(IntPtr handle, out MCDDataType result);
        /// <summary>
        /// Each of these getters returns a related collection or object: DTCs, data-object
        /// properties, child parameters, SDGs, and table data.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameter_getDbDTCs(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameter_getDbDataObjectProp(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameter_getDbParameters(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameter_getDbSDGs(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameter_getDbTable(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameter_getDbTableKeyParam(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameter_getDbTableStructParams(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameter_getDbUnit(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// Decimal places and radix are both UInt16 values.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameter_getDecimalPlaces(IntPtr handle, out UInt16 result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameter_getDefaultValue(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// The display level is a plain UInt32.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameter_getDisplayLevel(IntPtr handle, out UInt32 result);
        /// <summary>
        /// The maximum number of items is a UInt32, so it cannot be negative.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameter_getDtsMaxNumberOfItems(IntPtr handle, out UInt32 result);
        /// <summary>
        /// The internal and physical constraints are separate objects, and hasPhysicalConstraint
        /// tells whether the physical one exists.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameter_getInternalConstraint(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// Four conversion calls each take a value object handle and return the converted value as
        /// an object: physical to internal, internal to physical, PDU fragment to internal, and
        /// internal to PDU fragment. The input has to be a value object, such as one from
        /// CSNIDTS_createValue.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameter_getInternalFromPhysicalValue(IntPtr handle, IntPtr pValueHandle, out ObjectInfo_Struct result);
        /// <summary>
        /// Converts a PDU-fragment value object into an internal value.
        /// CSNIDTS_DtsDbParameter_getPDUFragmentFromInternalValue is the reverse.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameter_getInternalValueFromPDUFragment(IntPtr handle, IntPtr pValueHandle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameter_getInterval(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// The keys come back as one collection, and the length key as a separate object.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameter_getKeys(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameter_getLengthKey(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// The MCD parameter type is its own enum, MCDParameterType, unlike the MCDDataType
        /// getters.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameter_getMCDParameterType(IntPtr handle, out MCDParameterType result);
        /// <summary>
        /// Maximum and minimum lengths are each UInt16, capped at 65535.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameter_getMaxLength(IntPtr handle, out UInt16 result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameter_getMinLength(IntPtr handle, out UInt16 result);
        /// <summary>
        /// The ODX byte position is reported apart from getBytePos; both are UInt32.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameter_getODXBytePos(IntPtr handle, out UInt32 result);
        /// <summary>
        /// The reverse of getInternalValueFromPDUFragment: it takes an internal value handle and
        /// yields a fragment object.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameter_getPDUFragmentFromInternalValue(IntPtr handle, IntPtr pValueHandle, out ObjectInfo_Struct result);
        /// <summary>
        /// The meta information is an object; its details come from further calls.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameter_getParameterMetaInformation(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameter_getParameterType(IntPtr handle, out MCDDataType result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameter_getPhysicalConstraint(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// The reverse of getInternalFromPhysicalValue. The input handle must hold an internal
        /// value.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameter_getPhysicalFromInternalValue(IntPtr handle, IntPtr pValueHandle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameter_getRadix(IntPtr handle, out UInt16 result);
        /// <summary>
        /// The semantic is runtime-owned text.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameter_getSemantic(IntPtr handle, out String_Struct result);
        /// <summary>
        /// The key is an object handle, not text, so the key value has to exist as an object first.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameter_getStructureByKey(IntPtr handle, IntPtr keyHandle, out ObjectInfo_Struct result);
        /// <summary>
        /// The table row short name is text read through a String_Struct.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameter_getTableRowShortName(IntPtr handle, out String_Struct result);
        /// <summary>
        /// Text table elements come back as one collection.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameter_getTextTableElements(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// getUnit and getUnitTextID return text, while getDbUnit returns the unit object.
        /// hasDbUnit tells whether that object exists.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameter_getUnit(IntPtr handle, out String_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameter_getUnitTextID(IntPtr handle, out String_Struct result);
        /// <summary>
        /// Valid intervals come in internal and physical forms, each returned as a collection.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameter_getValidInternalIntervals(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameter_getValidPhysicalIntervals(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// One-byte Boolean that goes with getDbUnit.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameter_hasDbUnit(IntPtr handle, [MarshalAs(UnmanagedType.U1)] out Boolean result);
        /// <summary>
        /// One-byte Boolean that goes with the default-value getters.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameter_hasDefaultValue(IntPtr handle, [MarshalAs(UnmanagedType.U1)] out Boolean result);
        /// <summary>
        /// One-byte Boolean that goes with getPhysicalConstraint.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameter_hasPhysicalConstraint(IntPtr handle, [MarshalAs(UnmanagedType.U1)] out Boolean result);
        /// <summary>
        /// isConstant and isVariableLength are independent one-byte flags.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameter_isConstant(IntPtr handle, [MarshalAs(UnmanagedType.U1)] out Boolean result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameter_isVariableLength(IntPtr handle, [MarshalAs(UnmanagedType.U1)] out Boolean result);
        /// <summary>
        /// Parameters by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameters_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbParameters_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// Physical memories by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbPhysicalMemories_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbPhysicalMemories_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// A memory leads to its segments as one collection.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbPhysicalMemory_getPhysicalSegments(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// Block size, end address and start address are UInt32 values, so a segment is limited to
        /// 32-bit addresses.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbPhysicalSegment_getBlockSize(IntPtr handle, out UInt32 result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbPhysicalSegment_getEndAddress(IntPtr handle, out UInt32 result);
        /// <summary>
        /// The fill value arrives as a ByteField_Struct, a pointer plus m_length, not as one Byte.
        /// It can therefore span any number of bytes, including none; a length of 0 means an empty
        /// array.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbPhysicalSegment_getFillByte(IntPtr handle, out ByteField_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbPhysicalSegment_getStartAddress(IntPtr handle, out UInt32 result);
        /// <summary>
        /// Segments by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbPhysicalSegments_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbPhysicalSegments_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// A link or interface yields its communication parameters and its interface and vehicle
        /// connector pins through separate calls.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbPhysicalVehicleLinkOrInterface_getCommunicationParameters(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbPhysicalVehicleLinkOrInterface_getDbInterfaceConnectorPins(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbPhysicalVehicleLinkOrInterface_getDbVehicleConnectorPins(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// The link-or-interface kind is the DtsPhysicalLinkOrInterfaceType enum. The getType call
        /// that follows returns the type as text.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbPhysicalVehicleLinkOrInterface_getPILType(IntPtr handle, out DtsPhysicalLinkOrInterfaceType result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbPhysicalVehicleLinkOrInterface_getType(IntPtr handle, out String_Struct result);
        /// <summary>
        /// Links or interfaces by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbPhysicalVehicleLinkOrInterfaces_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbPhysicalVehicleLinkOrInterfaces_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// A plain vehicle link offers its own vehicle pins and type text.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbPhysicalVehicleLink_getDbVehicleConnectorPins(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbPhysicalVehicleLink_getType(IntPtr handle, out String_Struct result);
        /// <summary>
        /// Precondition definitions are indexable only.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbPreconditionDefinitions_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        /// <summary>
        /// Project descriptions by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbProjectDescriptions_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbProjectDescriptions_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// Protocol parameters by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbProtocolParameters_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbProtocolParameters_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// A plain UInt32 count limit on the request parameter.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbRequestParameter_getMaxNumberOfItems(IntPtr handle, out UInt32 result);
        /// <summary>
        /// Request parameters by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbRequestParameters_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbRequestParameters_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// A request yields its parameters, its SDGs and a default PDU, each as an object.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbRequest_getDbRequestParameters(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbRequest_getDbSDGs(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbRequest_getDefaultPDU(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// The PDU length bounds are UInt16, capped at 65535 bytes.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbRequest_getPDUMaxLength(IntPtr handle, out UInt16 result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbRequest_getPDUMinLength(IntPtr handle, out UInt16 result);
        /// <summary>
        /// The NRC constant values come back as one object.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbResponseParameter_getNrcConstValues(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// The request byte position is a UInt32.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbResponseParameter_getRequestBytePos(IntPtr handle, out UInt32 result);
        /// <summary>
        /// Response parameters by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbResponseParameters_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbResponseParameters_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// Responses by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbResponses_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbResponses_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// Db services by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbServices_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbServices_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// Special data groups are indexable only.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbSpecialDataGroups_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        /// <summary>
        /// A parameter connector yields its primitive and its input and output parameter
        /// collections.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbSubComponentParamConnector_getDbDiagComPrimitive(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbSubComponentParamConnector_getDbSubComponentInParams(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbSubComponentParamConnector_getDbSubComponentOutParams(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// Connectors by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbSubComponentParamConnectors_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbSubComponentParamConnectors_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// A subcomponent yields five collections and a semantic string.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbSubComponent_getDbDiagTroubleCodeConnectors(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbSubComponent_getDbEnvDataConnectors(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbSubComponent_getDbSubComponentParamConnectors(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbSubComponent_getDbSubComponentPatterns(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbSubComponent_getDbTableRowConnectors(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbSubComponent_getSemantic(IntPtr handle, out String_Struct result);
        /// <summary>
        /// System primitives by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbSystemComPrimitives_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbSystemComPrimitives_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// The system parameter name is runtime-owned text.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbSystemItem_getSystemParameterName(IntPtr handle, out String_Struct result);
        /// <summary>
        /// System items by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbSystemItems_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbSystemItems_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// Table parameters have their own audience getters and their own isApiExecutable flag.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbTableParameter_getAudienceState(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbTableParameter_getDbDisabledAdditionalAudiences(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbTableParameter_getDbEnabledAdditionalAudiences(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// The key is returned as an object.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbTableParameter_getKey(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbTableParameter_isApiExecutable(IntPtr handle, [MarshalAs(UnmanagedType.U1)] out Boolean result);
        /// <summary>
        /// Table parameters can be found by index, by a key object handle, or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbTableParameters_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbTableParameters_getItemByKey(IntPtr handle, IntPtr keyHandle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbTableParameters_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// A row connector yields the table and the row as two objects.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbTableRowConnector_getDbTable(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbTableRowConnector_getDbTableRow(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// Row connectors by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbTableRowConnectors_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbTableRowConnectors_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// Tables by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbTables_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbTables_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// Unit groups by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbUnitGroups_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbUnitGroups_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// A unit yields its physical dimension and unit groups as objects, and its display name as
        /// text.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbUnit_getDbPhysicalDimension(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbUnit_getDbUnitGroups(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbUnit_getDisplayName(IntPtr handle, out String_Struct result);
        /// <summary>
        /// Factor and offset are each written straight into an eight-byte Double out variable. No
        /// conversion is applied on the managed side.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbUnit_getFactorSItoUnit(IntPtr handle, out Double result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbUnit_getOffsetSItoUnit(IntPtr handle, out Double result);
        /// <summary>
        /// Units by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbUnits_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbUnits_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// A coding domain yields default strings, external default strings and fragments, each as
        /// a collection.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbVariantCodingDomain_getDefaultStrings(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbVariantCodingDomain_getExternalDefaultStrings(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbVariantCodingDomain_getFragments(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// The segment number is a UInt16, found either by UInt32 index or by UTF-8 name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbVariantCodingDomain_getSegmentNumberOfDomainByIndex(IntPtr handle, UInt32 index, out UInt16 result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbVariantCodingDomain_getSegmentNumberOfDomainByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out UInt16 result);
        /// <summary>
        /// Domains by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbVariantCodingDomains_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbVariantCodingDomains_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// Bit length, bit position and byte position of a fragment are each UInt32. hasBitPosition
        /// tells whether the bit position applies.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbVariantCodingFragment_getBitLength(IntPtr handle, out UInt32 result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbVariantCodingFragment_getBitPosition(IntPtr handle, out UInt32 result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbVariantCodingFragment_getBytePosition(IntPtr handle, out UInt32 result);
        /// <summary>
        /// bIsInternal goes in as one byte and chooses between two sets of meanings on the same
        /// fragment.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbVariantCodingFragment_getFragmentMeanings(IntPtr handle, [MarshalAs(UnmanagedType.U1)] Boolean bIsInternal, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbVariantCodingFragment_getParameterMetaInformation(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// Read and write security levels are separate UInt32 values.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbVariantCodingFragment_getReadSecurityLevel(IntPtr handle, out UInt32 result);
        /// <summary>
        /// Takes a UInt32 index as input and returns text, unlike the index lookups that return
        /// objects.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbVariantCodingFragment_getTextTableSupplementKey(IntPtr handle, UInt32 index, out String_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbVariantCodingFragment_getWriteSecurityLevel(IntPtr handle, out UInt32 result);
        /// <summary>
        /// One-byte Boolean that goes with getBitPosition.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbVariantCodingFragment_hasBitPosition(IntPtr handle, [MarshalAs(UnmanagedType.U1)] out Boolean result);
        /// <summary>
        /// Fragments by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbVariantCodingFragments_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbVariantCodingFragments_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// Coding strings by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbVariantCodingStrings_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbVariantCodingStrings_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// A vehicle pin leads back to its connector as an object.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbVehicleConnectorPin_getDbVehicleConnector(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// Vehicle pin numbers are UInt16, narrower than the UInt32 interface pin numbers.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbVehicleConnectorPin_getPinNumber(IntPtr handle, out UInt16 result);
        /// <summary>
        /// Vehicle pins by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbVehicleConnectorPins_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbVehicleConnectorPins_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// A connector leads to its pins as one collection.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbVehicleConnector_getDbVehicleConnectorPins(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// Vehicle connectors by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbVehicleConnectors_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbVehicleConnectors_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// Vehicle information yields logical links, physical links or interfaces, and connectors,
        /// each as a collection.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbVehicleInformation_getDbLogicalLinks(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbVehicleInformation_getDbPhysicalVehicleLinkOrInterfaces(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbVehicleInformation_getDbVehicleConnectors(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// Vehicle informations by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbVehicleInformations_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbVehicleInformations_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// The delay is read and written as a UInt32.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDelay_getTimeDelay(IntPtr handle, out UInt32 result);
        /// <summary>
        /// Any UInt32 passes through unchanged, since no range is checked here.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDelay_setTimeDelay(IntPtr handle, UInt32 value);
        /// <summary>
        /// Cancel takes only the handle and reports through the error handle alone.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDiagComPrimitive_cancel(IntPtr handle);
        /// <summary>
        /// Starts execution without returning a result object. The results are collected afterwards
        /// through fetchResults or getResultState.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDiagComPrimitive_executeAsync(IntPtr handle);
        /// <summary>
        /// The three synchronous forms each return one object in result. Which object (plain, with
        /// result state, or with results) depends on the variant called.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDiagComPrimitive_executeSync(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDiagComPrimitive_executeSyncWithResultState(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDiagComPrimitive_executeSyncWithResults(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// numReq is a signed Int32 here too, matching the data-primitive fetchResults.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDiagComPrimitive_fetchResults(IntPtr handle, Int32 numReq, out ObjectInfo_Struct result);
        /// <summary>
        /// Leads from a runtime primitive to its database description.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDiagComPrimitive_getDbObject(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// Errors come back as a collection object, separate from the returned error handle of this
        /// call.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDiagComPrimitive_getErrors(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDiagComPrimitive_getInternalShortName(IntPtr handle, out String_Struct result);
        /// <summary>
        /// Parent and request are each returned as an object.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDiagComPrimitive_getParent(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDiagComPrimitive_getRequest(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// The result state is an object; the primitive's own state is the MCDDiagComPrimitiveState
        /// enum from getState.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDiagComPrimitive_getResultState(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDiagComPrimitive_getState(IntPtr handle, out MCDDiagComPrimitiveState result);
        /// <summary>
        /// The runtime ID is a plain UInt32.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDiagComPrimitive_getUniqueRuntimeID(IntPtr handle, out UInt32 result);
        /// <summary>
        /// The parameter is named by a UTF-8 short name. resetToDefaultValues resets every
        /// parameter with no name needed.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDiagComPrimitive_resetToDefaultValue(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String parameterName);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDiagComPrimitive_resetToDefaultValues(IntPtr handle);
        /// <summary>
        /// Indexable only.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDiagComPrimitives_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        /// <summary>
        /// The definition mode is read as text and set as a UTF-8 string. The dynamic ID is read as
        /// an object and set by handle.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDynIdClearComPrimitive_getDefinitionMode(IntPtr handle, out String_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDynIdClearComPrimitive_getDynId(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDynIdClearComPrimitive_setDefinitionMode(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String value);
        /// <summary>
        /// The dynamic ID is set from an object handle, so the value object must exist before the
        /// call.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDynIdClearComPrimitive_setDynId(IntPtr handle, IntPtr valueHandle);
        /// <summary>
        /// The read primitive has the same get and set pairs as the clear primitive.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDynIdReadComPrimitive_getDefinitionMode(IntPtr handle, out String_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDynIdReadComPrimitive_getDynId(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDynIdReadComPrimitive_setDefinitionMode(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String value);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDynIdReadComPrimitive_setDynId(IntPtr handle, IntPtr valueHandle);
        /// <summary>
        /// An event exposes many independent getters. Which of them carry meaning for a given event
        /// is up to the runtime, and the event ID and type can be read first to decide.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsEvent_getClamp(IntPtr handle, out String_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsEvent_getClampState(IntPtr handle, out MCDClampState result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsEvent_getConfigurationRecord(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsEvent_getDiagComPrimitive(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsEvent_getDynIdList(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// The event's error comes back as an object, not through the returned error handle.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsEvent_getError(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// Event ID and event type are two separate enums, DtsEventId and DtsEventType.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsEvent_getEventId(IntPtr handle, out DtsEventId result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsEvent_getEventType(IntPtr handle, out DtsEventType result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsEvent_getInterface(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// Interface status, lock state and logical-link state are each read as their own enum.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsEvent_getInterfaceStatus(IntPtr handle, out MCDInterfaceStatus result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsEvent_getJobInfo(IntPtr handle, out String_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsEvent_getLockState(IntPtr handle, out MCDLockState result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsEvent_getLogicalLink(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsEvent_getLogicalLinkState(IntPtr handle, out MCDLogicalLinkState result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsEvent_getMonitoringLink(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// Progress is a single Byte, so it ranges from 0 to 255.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsEvent_getProgress(IntPtr handle, out Byte result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsEvent_getResultState(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// An exception object yields its error as an object, plus a source file as text and a
        /// source line as a UInt32.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsException_getError(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsException_getSourceFile(IntPtr handle, out String_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsException_getSourceLine(IntPtr handle, out UInt32 result);
        /// <summary>
        /// The file path, short name and version are each read as text and written as UTF-8
        /// strings.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsFileLocation_getFilePath(IntPtr handle, out String_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsFileLocation_getShortName(IntPtr handle, out String_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsFileLocation_getVersion(IntPtr handle, out String_Struct result);
        /// <summary>
        /// Each setter's string is copied to a temporary UTF-8 buffer for the call only, so the
        /// runtime has to copy it to keep it.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsFileLocation_setFilePath(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String value);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsFileLocation_setShortName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String value);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsFileLocation_setVersion(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String value);
        /// <summary>
        /// Indexable only.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsFileLocations_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        /// <summary>
        /// A session can be set in three ways: by object handle, by flash key string, or by name
        /// string.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsFlashJob_setSession(IntPtr handle, IntPtr valueHandle);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsFlashJob_setSessionByFlashKey(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String value);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsFlashJob_setSessionByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String value);
        /// <summary>
        /// The parameters of a global set come back as one collection. update takes only the set
        /// handle.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsGlobalProtocolParameterSet_getParameters(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsGlobalProtocolParameterSet_update(IntPtr handle);
        /// <summary>
        /// Sets by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsGlobalProtocolParameterSets_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsGlobalProtocolParameterSets_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// Global parameters by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsGlobalProtocolParameters_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsGlobalProtocolParameters_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// The service ID is read and written as a UInt32.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsHexService_getServiceID(IntPtr handle, out UInt32 result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsHexService_setServiceID(IntPtr handle, UInt32 value);
        /// <summary>
        /// Interface informations and link informations are indexable only.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsInterfaceInformations_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsInterfaceLinkInformations_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        /// <summary>
        /// A resource yields its physical interface link and its interface as objects, and its
        /// protocol type as text.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsInterfaceResource_getDbPhysicalInterfaceLink(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsInterfaceResource_getInterface(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsInterfaceResource_getProtocolType(IntPtr handle, out String_Struct result);
        /// <summary>
        /// isAvailable and isInUse are independent one-byte flags.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsInterfaceResource_isAvailable(IntPtr handle, [MarshalAs(UnmanagedType.U1)] out Boolean result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsInterfaceResource_isInUse(IntPtr handle, [MarshalAs(UnmanagedType.U1)] out Boolean result);
        /// <summary>
        /// Resources by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsInterfaceResources_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsInterfaceResources_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// Interfaces by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsInterfaces_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsInterfaces_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// Intervals are indexable only.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsIntervals_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        /// <summary>
        /// The arguments must keep their order: result type, code, code description, vendor code
        /// (UInt16, capped at 65535), vendor description, and severity. The two descriptions are
        /// both strings, so swapping them compiles without warning.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsJob_createResult(IntPtr handle, MCDResultType resultType, MCDErrorCodes code, [MarshalAs(UnmanagedType.LPUTF8Str)] String codeDescription, UInt16 vendorCode, [MarshalAs(UnmanagedType.LPUTF8Str)] String vendorCodeDescription, MCDSeverity severity, out ObjectInfo_Struct result);
        /// <summary>
        /// Creates an empty result collection for the job and returns it as an object.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsJob_createResultCollection(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// The job info is text, and progress is a single Byte from 0 to 255.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsJob_getJobInfo(IntPtr handle, out String_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsJob_getProgress(IntPtr handle, out Byte result);
        /// <summary>
        /// Takes the result's handle. It pairs with createResult, which handed that handle out.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsJob_releaseResult(IntPtr handle, IntPtr resultHandle);
        /// <summary>
        /// Indexable only.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsLicenseInfos_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        /// <summary>
        /// Mappings are created with no arguments and removed by handle.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsLinkMappings_createItem(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsLinkMappings_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsLinkMappings_removeItem(IntPtr handle, IntPtr itemHandle);
        /// <summary>
        /// Indexable only.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsLogicalLinkConfigs_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        /// <summary>
        /// The filter name is sent as UTF-8. Removal takes the config's handle, not its name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsLogicalLinkFilterConfigs_createItem(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String filterName, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsLogicalLinkFilterConfigs_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsLogicalLinkFilterConfigs_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsLogicalLinkFilterConfigs_removeItem(IntPtr handle, IntPtr filterConfigHandle);
        /// <summary>
        /// Filter values are added and removed by object handle; removeByIndex and removeAll are
        /// the other two ways to shrink the set.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsMessageFilterValues_add(IntPtr handle, IntPtr filterValueHandle);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsMessageFilterValues_remove(IntPtr handle, IntPtr filterValueHandle);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsMessageFilterValues_removeAll(IntPtr handle);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsMessageFilterValues_removeByIndex(IntPtr handle, UInt32 index);
        /// <summary>
        /// The trace file is opened, started, stopped and closed through four separate calls, each
        /// taking only the handle apart from the file name on open.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsMonitoringLink_closeFileTrace(IntPtr handle);
        /// <summary>
        /// Frames can be fetched in two forms: raw bytes in a ByteField_Struct, or the next call's
        /// string array. Both take a UInt32 request count.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsMonitoringLink_fetchDtsMonitorFrames(IntPtr handle, UInt32 numReq, out ByteField_Struct result);
        /// <summary>
        /// Same UInt32 count as the byte form, with each frame returned as one string of the
        /// StringArray_Struct.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsMonitoringLink_fetchMonitoringFrames(IntPtr handle, UInt32 numReq, out StringArray_Struct result);
        /// <summary>
        /// The resource and the message filters are each returned as objects.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsMonitoringLink_getInterfaceResource(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsMonitoringLink_getMessageFilters(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// The file name is a UTF-8 string, marshalled for the length of the call only.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsMonitoringLink_openFileTrace(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String FileName);
        /// <summary>
        /// The sample count and the time that fire an event are each UInt16, capped at 65535.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsMonitoringLink_setNoOfSampleToFireEvent(IntPtr handle, UInt16 value);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsMonitoringLink_setTimeToFireEvent(IntPtr handle, UInt16 value);
        /// <summary>
        /// start and stop take only the handle.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsMonitoringLink_start(IntPtr handle);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsMonitoringLink_startFileTrace(IntPtr handle);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsMonitoringLink_stop(IntPtr handle);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsMonitoringLink_stopFileTrace(IntPtr handle);
        /// <summary>
        /// Names come back together as a StringArray_Struct with m_count entries.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsNamedCollection_getNames(IntPtr handle, out StringArray_Struct result);
        /// <summary>
        /// Description, long name and short name are runtime-owned text. The string ID is a UInt32.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsNamedObject_getDescription(IntPtr handle, out String_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsNamedObject_getLongName(IntPtr handle, out String_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsNamedObject_getShortName(IntPtr handle, out String_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsNamedObject_getStringID(IntPtr handle, out UInt32 result);
        /// <summary>
        /// Object ID and object type can be read from any object handle. getObjectType gives the
        /// type for handles that arrive without one, such as those from CSNIDTS_getSystem and
        /// CSNIDTS_createValue.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsObject_getObjectID(IntPtr handle, out UInt32 result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsObject_getObjectType(IntPtr handle, out MCDObjectType result);
        /// <summary>
        /// Decimal places are a UInt16.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsOptionItem_getDecimalPlaces(IntPtr handle, out UInt16 result);
        /// <summary>
        /// The value comes back as an object. getMatchingDbItemValue returns the database item that
        /// matches it, also as an object.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsOptionItem_getItemValueDts(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsOptionItem_getMatchingDbItemValue(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// A value can be set from a database object or from a value object; both go in as handles.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsOptionItem_setItemValueByDbObject(IntPtr handle, IntPtr valueHandle);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsOptionItem_setItemValueDts(IntPtr handle, IntPtr valueHandle);
        /// <summary>
        /// Option items by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsOptionItems_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsOptionItems_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// The count is a UInt32, and the new parameters are read back through getDtsParameters.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsParameter_addDtsParameters(IntPtr handle, UInt32 count);
        /// <summary>
        /// Creates a value object for this parameter and returns it in result.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsParameter_createDtsValue(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// Bit position is a Byte, while byte length and byte position are UInt32, as on the Db
        /// parameter.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsParameter_getBitPos(IntPtr handle, out Byte result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsParameter_getByteLength(IntPtr handle, out UInt32 result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsParameter_getBytePos(IntPtr handle, out UInt32 result);
        /// <summary>
        /// The coded type and the data type are each MCDDataType.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsParameter_getCodedType(IntPtr handle, out MCDDataType result);
        /// <summary>
        /// The coded value and the value are objects read with getCodedValue and getValue and
        /// written by handle with setCodedValue and setValue.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsParameter_getCodedValue(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsParameter_getDataType(IntPtr handle, out MCDDataType result);
        /// <summary>
        /// Leads from the runtime parameter to its database description.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsParameter_getDbObject(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsParameter_getDecimalPlaces(IntPtr handle, out UInt16 result);
        /// <summary>
        /// The length key, child parameters and the two scale constraints are each returned as
        /// objects.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsParameter_getDtsLengthKey(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsParameter_getDtsParameters(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsParameter_getInternalScaleConstraint(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// The long-name ID, unit, unit text ID and value text ID are all runtime-owned text.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsParameter_getLongNameID(IntPtr handle, out String_Struct result);
        /// <summary>
        /// The MCD parameter type is its own enum, MCDParameterType.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsParameter_getMCDParameterType(IntPtr handle, out MCDParameterType result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsParameter_getPhysicalScaleConstraint(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// The radix and decimal places are UInt16.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsParameter_getRadix(IntPtr handle, out UInt16 result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsParameter_getType(IntPtr handle, out MCDDataType result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsParameter_getUnit(IntPtr handle, out String_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsParameter_getUnitTextID(IntPtr handle, out String_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsParameter_getValue(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// MCDRangeInfo is written straight into the out variable, so its managed layout must match
        /// the runtime's.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsParameter_getValueRangeInfo(IntPtr handle, out MCDRangeInfo result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsParameter_getValueTextID(IntPtr handle, out String_Struct result);
        /// <summary>
        /// One-byte Boolean flag on the parameter.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsParameter_isDtsVariableLength(IntPtr handle, [MarshalAs(UnmanagedType.U1)] out Boolean result);
        /// <summary>
        /// The new value goes in as a handle, so a value object has to exist first, for example one
        /// from createDtsValue.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsParameter_setCodedValue(IntPtr handle, IntPtr valueHandle);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsParameter_setValue(IntPtr handle, IntPtr valueHandle);
        /// <summary>
        /// Indexable only.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsPduApiInformations_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        /// <summary>
        /// Leads from a physical interface link to its interface object.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsPhysicalInterfaceLink_getInterface(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// One parameter is fetched by UTF-8 short name, or every parameter with
        /// fetchValuesFromInterface. Both return only the error handle.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsProtocolParameterSet_fetchValueFromInterface(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String shortName);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsProtocolParameterSet_fetchValuesFromInterface(IntPtr handle);
        /// <summary>
        /// The level is the DtsProtocolParameterLevel enum for the parameter named by shortName.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsProtocolParameterSet_getParameterLevel(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String shortName, out DtsProtocolParameterLevel result);
        /// <summary>
        /// Indexable only.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsReadDiagComPrimitives_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        /// <summary>
        /// The count is a UInt32. The added parameters are reached through getParameters.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsRequestParameter_addParameters(IntPtr handle, UInt32 count);
        /// <summary>
        /// Creates a value object for this request parameter.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsRequestParameter_createValue(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsRequestParameter_getLengthKey(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsRequestParameter_getParameters(IntPtr handle, out ObjectInfo_Struct result);
        /// <summary>
        /// One-byte Boolean flag on the request parameter.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsRequestParameter_isVariableLength(IntPtr handle, [MarshalAs(UnmanagedType.U1)] out Boolean result);
        /// <summary>
        /// Two setters take the same value handle, setValuePDUConform and setValueUnchecked. They
        /// differ only in which native function receives it, so picking one is a real choice.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsRequestParameter_setValuePDUConform(IntPtr handle, IntPtr valueHandle);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsRequestParameter_setValueUnchecked(IntPtr handle, IntPtr valueHandle);
        /// <summary>
        /// Request parameters by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsRequestParameters_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsRequestParameters_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// add takes an error object handle and a result type. addWithContent takes an existing
        /// result's handle. Both return the added item.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsResults_add(IntPtr handle, IntPtr pErrorHandle, MCDResultType type, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsResults_addWithContent(IntPtr handle, IntPtr pResultHandle, out ObjectInfo_Struct result);
        /// <summary>
        /// Indexable only.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsResults_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        /// <summary>
        /// Indexable only.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsScaleConstraints_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        /// <summary>
        /// The default result buffer size is a UInt16, matching the data-primitive setter's range.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsService_getDefaultResultBufferSize(IntPtr handle, out UInt16 result);
        /// <summary>
        /// The range info for one parameter is chosen by UTF-8 short name and written into an
        /// MCDRangeInfo out variable.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsService_getParameterValueRangeInfo(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String shortName, out MCDRangeInfo result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsService_getResponse(IntPtr handle, IntPtr pDbResponseHandle, out ObjectInfo_Struct result);
        /// <summary>
        /// The runtime transmission mode is read and written as the MCDTransmissionMode enum.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsService_getRuntimeTransmissionMode(IntPtr handle, out MCDTransmissionMode result);
        /// <summary>
        /// Capability, current flag and setter for suppressing positive responses are three
        /// separate one-byte Boolean calls. The start- and stop-communication primitives declare
        /// the same three.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsService_hasSuppressPositiveResponseCapability(IntPtr handle, [MarshalAs(UnmanagedType.U1)] out Boolean result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsService_isSuppressPositiveResponse(IntPtr handle, [MarshalAs(UnmanagedType.U1)] out Boolean result);
        /// <summary>
        /// rangeInfo is passed by value, so the runtime receives a copy laid out by the marshaller,
        /// and the managed definition has to match the native layout.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsService_setParameterValueByRangeInfo(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String shortName, MCDRangeInfo rangeInfo);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsService_setRuntimeTransmissionMode(IntPtr handle, MCDTransmissionMode value);
        /// <summary>
        /// true goes out as 1 and false as 0.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsService_setSuppressPositiveResponse(IntPtr handle, [MarshalAs(UnmanagedType.U1)] Boolean value);
        /// <summary>
        /// Same three suppress-positive-response calls, on a start-communication handle.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsStartCommunication_hasSuppressPositiveResponseCapability(IntPtr handle, [MarshalAs(UnmanagedType.U1)] out Boolean result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsStartCommunication_isSuppressPositiveResponse(IntPtr handle, [MarshalAs(UnmanagedType.U1)] out Boolean result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsStartCommunication_setSuppressPositiveResponse(IntPtr handle, [MarshalAs(UnmanagedType.U1)] Boolean value);
        /// <summary>
        /// Same three calls again, on a stop-communication handle.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsStopCommunication_hasSuppressPositiveResponseCapability(IntPtr handle, [MarshalAs(UnmanagedType.U1)] out Boolean result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsStopCommunication_isSuppressPositiveResponse(IntPtr handle, [MarshalAs(UnmanagedType.U1)] out Boolean result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsStopCommunication_setSuppressPositiveResponse(IntPtr handle, [MarshalAs(UnmanagedType.U1)] Boolean value);
        /// <summary>
        /// System items by index or by name.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsSystemItems_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsSystemItems_getItemByName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, out ObjectInfo_Struct result);
        /// <summary>
        /// Properties are created with no arguments and then named and given a value through the
        /// DtsSystemProperty setters.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsSystemProperties_createItem(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsSystemProperties_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        /// <summary>
        /// The name is read as text, and the value as an object.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsSystemProperty_getName(IntPtr handle, out String_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsSystemProperty_getValue(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsSystemProperty_setName(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String value);
        /// <summary>
        /// A value can be set either as a UTF-8 string or from a value object handle.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsSystemProperty_setStringValue(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] String value);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsSystemProperty_setValue(IntPtr handle, IntPtr valueHandle);
        /// <summary>
        /// An element's description, long name and long-name ID are text, and its interval is an
        /// object.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsTextTableElement_getDescription(IntPtr handle, out String_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsTextTableElement_getInterval(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsTextTableElement_getLongName(IntPtr handle, out String_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsTextTableElement_getLongNameID(IntPtr handle, out String_Struct result);
        /// <summary>
        /// Indexable only.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsTextTableElements_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        /// <summary>
        /// Indexable only.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsValues_getItemByIndex(IntPtr handle, UInt32 index, out ObjectInfo_Struct result);
        /// <summary>
        /// Takes no arguments and returns a bare handle with no type code, so the caller cannot
        /// learn the type from this call alone. The returned value is the kind of handle the
        /// conversion and set calls take.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_createValue();
        /// <summary>
        /// Also returns a bare handle with no type code. It is the starting point from which the
        /// other handles are reached.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_getSystem();
        /// <summary>
        /// The listener is named by the UInt32 value that CSNIDTS_setEventListener wrote, not by a
        /// pointer, so that value has to be kept until release.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_releaseEventListener(IntPtr handle, UInt32 listenerHandle);
        /// <summary>
        /// Returns void, so a failed release cannot be reported to the managed side.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void CSNIDTS_releaseObject(IntPtr obj);
        /// <summary>
        /// The listener handle is a UInt32 written into the out variable. It is the value
        /// CSNIDTS_releaseEventListener later takes.
        /// </summary>
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_setEventListener(IntPtr handle, out UInt32 listenerHandle);
    }
}
