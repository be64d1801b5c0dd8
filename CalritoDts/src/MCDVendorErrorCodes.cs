using System;
using System.Linq;

namespace Calrito.Dts
{
    /// <summary>
    /// Every member sets its value by hand, so new members must also set theirs; one left out would
    /// take the previous member's value plus one. The values are not in ascending order everywhere,
    /// for example 0xE806 comes after 0xE820 and 0xD345 comes after 0xF11A. Members fall into value
    /// blocks by their high byte: 0xC1, 0xD1, 0xD3, 0xE1, 0xE6 to 0xE8, 0xEB and 0xF1. The uint
    /// base type takes every value up to 0xFFFFFFFF, so a number cast in from outside may match no
    /// member; Enum.IsDefined then returns false and ToString gives the bare number. The trailing
    /// comment on each line is the same value in decimal, such as 0xC100 = 12 * 4096 + 256 = 49408.
    /// Keep it in step if a value changes, because nothing checks it.
    /// </summary>
    public enum MCDVendorErrorCodes : uint
    {
        /// <summary>
        /// MCD vendor specific error code: Unsigned parameter uIndex is out of range. [%s, %u, %u]
        /// </summary>
        eVC_GETOBJECTITEMBYINDEX_UNSIGNED_PARAMETER_IS_OUT_OF_RANGE_S_U_U = 0xC100,//49408
        /// <summary>
        /// MCD vendor specific error code: The provided index is out of range. in %u. [%u, %u, %s]
        /// </summary>
        eVC_THE_PROVIDED_INDEX_IS_OUT_OF_RANGE_IN_U_U_S = 0xC101,//49409
        /// <summary>
        /// MCD vendor specific error code: no file has been selected with LoadCodingData().
        /// </summary>
        eVC_NO_FILE_HAS_BEEN_SELECTED_WITH_LOADCODINGDATA = 0xC102,//49410
        /// <summary>
        /// MCD vendor specific error code: error occured during interpretation.
        /// </summary>
        eVC_ERROR_OCCURED_DURING_INTERPRETATION = 0xC103,//49411
        /// <summary>
        /// MCD vendor specific error code: configRecordValue is not of ByteField type.
        /// </summary>
        eVC_CONFIGRECORDVALUE_IS_NOT_BYTEFIELD = 0xC104,//49412
        /// <summary>
        /// MCD vendor specific error code: MCDDbDataRecord is invalid for the MCDConfigurationRecord.
        /// </summary>
        eVC_MCDDBDATARECORD_IS_INVALID_FOR_THE_MCDCONFIGURATIONRECORD = 0xC105,//49413
        /// <summary>
        /// MCD vendor specific error code: The collection does not contain an object with the
        /// </summary>
        eVC_THE_COLLECTION_DOES_NOT_CONTAIN_AN_OBJECT_WITH = 0xC106,//49414
        /// <summary>
        /// MCD vendor specific error code: The index is out of range
        /// </summary>
        eVC_THE_INDEX_IS_OUT_OF_RANGE = 0xC107,//49415
        /// <summary>
        /// MCD vendor specific error code: It exists no MCDDbConfigurationRecord for this configurationID: [%s]
        /// </summary>
        eVC_IT_EXISTS_NO_MCDDBCONFIGURATIONRECORD_FOR_THIS_CONFIGURATIONID_S = 0xC108,//49416
        /// <summary>
        /// MCD vendor specific error code: could not find the shortname: %s
        /// </summary>
        eVC_COULD_NOT_FIND_THE_SHORTNAME_S = 0xC109,//49417
        /// <summary>
        /// MCD vendor specific error code: The object type is not supported in this implementation: %s
        /// </summary>
        eVC_THE_OBJECT_TYPE_IS_NOT_SUPPORTED_IN_THIS = 0xC10A,//49418
        /// <summary>
        /// MCD vendor specific error code: It exists no MCDDbDataRecord for this dataId: [%s]
        /// </summary>
        eVC_IT_EXISTS_NO_MCDDBDATARECORD_FOR_THIS_DATAID_S = 0xC10B,//49419
        /// <summary>
        /// MCD vendor specific error code: It exists no MCDDbDataRecord for this key: [%s]
        /// </summary>
        eVC_IT_EXISTS_NO_MCDDBDATARECORD_FOR_THIS_KEY_S = 0xC10C,//49420
        /// <summary>
        /// MCD vendor specific error code: Can't find the DbDiagCompPrimitive object by shortname [%s].
        /// </summary>
        eVC_CANNOT_FIND_THE_DBDIAGCOMPRIMITIVE_OBJECT_BY_SHORTNAME_S = 0xC10E,//49422
        /// <summary>
        /// MCD vendor specific error code: Can't find the DbDiagTroubleCode object by shortname [%s].
        /// </summary>
        eVC_CANNOT_FIND_THE_DBDIAGTROUBLECODE_OBJECT_BY_SHORTNAME_S = 0xC10F,//49423
        /// <summary>
        /// MCD vendor specific error code: Can't find the DbDiagVariable object by shortname [%s].
        /// </summary>
        eVC_CANNOT_FIND_THE_DBDIAGVARIABLE_OBJECT_BY_SHORTNAME_S = 0xC110,//49424
        /// <summary>
        /// MCD vendor specific error code: Can't find the DbEcuMem object by shortname [%s].
        /// </summary>
        eVC_CANNOT_FIND_THE_DBECUMEM_OBJECT_BY_SHORTNAME_S = 0xC111,//49425
        /// <summary>
        /// MCD vendor specific error code: Database Content changed. Please retry.
        /// </summary>
        eVC_DATABASE_CONTENT_CHANGED = 0xC112,//49426
        /// <summary>
        /// MCD vendor specific error code: The provided index is out of range: %u 
        /// </summary>
        eVC_THE_PROVIDED_INDEX_IS_OUT_OF_RANGE_U = 0xC113,//49427
        /// <summary>
        /// MCD vendor specific error code: Can't find the DbEcuVariant object by shortname [%s].
        /// </summary>
        eVC_CANNOT_FIND_THE_DTSDBECUVARIANT_OBJECT_BY_SHORTNAME_S = 0xC114,//49428
        /// <summary>
        /// MCD vendor specific error code: Value of parameter levelLowerLimit (%i) must be greater or equal to the value of parameter levelUpperLimit (%i).
        /// </summary>
        eVC_VALUE_OF_PARAMETER_LEVELLOWERLIMIT_AND_LEVELUPPERLIMIT_LEVELLOWERLIMIT = 0xC115,//49429
        /// <summary>
        /// MCD vendor specific error code: Value levelLowerLimit (%i) oder levelUpperLimit (%i) greater than 255 supported in this implementation.
        /// </summary>
        eVC_VALUE_LEVELLOWERLIMIT_OR_LEVELUPPERLIMIT_GREATER_THAN = 0xC116,//49430
        /// <summary>
        /// MCD vendor specific error code: Can't find the DbFlashChecksum object by shortname [%s].
        /// </summary>
        eVC_CANNOT_FIND_THE_DBFLASHCHECKSUM_OBJECT_BY_SHORTNAME_S = 0xC117,//49431
        /// <summary>
        /// MCD vendor specific error code: Source path does not exist: [%s]
        /// </summary>
        eVC_SOURCE_PATH_DOES_NOT_EXIST_S = 0xC118,//49432
        /// <summary>
        /// MCD vendor specific error code: ParallelReprogramming is not supported for %s files
        /// </summary>
        eVC_PARALLELREPROGRAMMING_AND_CUSTOMERSPECIFIC_ARE_NOT_SUPPORTED_FOR_S = 0xC119,//49433
        /// <summary>
        /// MCD vendor specific error code: ParallelReprogramming and CustomerSpecific are not supported together
        /// </summary>
        eVC_PARALLELREPROGRAMMING_AND_CUSTOMERSPECIFIC_ARE_NOT_SUPPORTED_TOGETHER = 0xC11A,//49434
        /// <summary>
        /// MCD vendor specific error code: ParallelReprogramming and CustomerSpecific are not supported together with %s Segments
        /// </summary>
        eVC_PARALLELREPROGRAMMING_AND_CUSTOMERSPECIFIC_ARE_NOT_SUPPORTED_TOGETHER_WITH = 0xC11B,//49435
        /// <summary>
        /// MCD vendor specific error code: The given flash data format is not supported [%s].
        /// </summary>
        eVC_THE_GIVEN_FLASH_DATA_FORMAT_IS_NOT_SUPPORTED_S = 0xC11C,//49436
        /// <summary>
        /// MCD vendor specific error code: FlashContainer with name <%s> already exists
        /// </summary>
        eVC_FLASHCONTAINER_WITH_NAME_ALREADY_EXISTS_S = 0xC11D,//49437
        /// <summary>
        /// MCD vendor specific error code: FlashContainer with name <%s> has wrong file extension
        /// </summary>
        eVC_FLASHCONTAINER_WITH_NAME_HAS_WRONG_FILE_EXTENSION_S = 0xC11E,//49438
        /// <summary>
        /// MCD vendor specific error code: FlashContainer with name [%s] not found
        /// </summary>
        eVC_FLASHCONTAINER_WITH_NAME_NOT_FOUND_S = 0xC11F,//49439
        /// <summary>
        /// MCD vendor specific error code: Can't find the DbFlashDataBlock object by shortname [%s] in path [%s].
        /// </summary>
        eVC_CANNOT_FIND_THE_DBFLASHDATABLOCK_OBJECT_BY_SHORTNAME_IN_S_S = 0xC120,//49440
        /// <summary>
        /// MCD vendor specific error code: Can't find the DbFlashFilterSimple object by shortname [%s].
        /// </summary>
        eVC_CANNOT_FIND_THE_DTSDBFLASHFILTERSIMPL_OBJECT_BY_SHORTNAME_S = 0xC121,//49441
        /// <summary>
        /// MCD vendor specific error code: Can't find the DbFlashIdent object by shortname [%s].
        /// </summary>
        eVC_CANNOT_FIND_THE_DBFLASHIDENT_OBJECT_BY_SHORTNAME_S = 0xC122,//49442
        /// <summary>
        /// MCD vendor specific error code: Can't find the DbFlashSecurity object by shortname [%s].
        /// </summary>
        eVC_CANNOT_FIND_THE_DBFLASHSECURITY_OBJECT_BY_SHORTNAME_S = 0xC123,//49443
        /// <summary>
        /// MCD vendor specific error code: Can't find the DbFlashSegment object by shortname [%s].
        /// </summary>
        eVC_CANNOT_FIND_THE_DBFLASHSEGMENT_OBJECT_BY_SHORTNAME_S = 0xC124,//49444
        /// <summary>
        /// MCD vendor specific error code: Can't find the DbFlashSessionClasses object by shortname [%s].
        /// </summary>
        eVC_CANNOT_FIND_THE_DBFLASHSESSIONCLASSES_OBJECT_BY_SHORTNAME_S = 0xC125,//49445
        /// <summary>
        /// MCD vendor specific error code: Can't find a session in the class DbFlashSessionsImpl.GetDbFlashSessionByFlashKey by name [%s]
        /// </summary>
        eVC_COULD_NOT_FIND_SESSION_IN_DTSDBFLASHSESSIONSIMPL_GETDBFLASHSESSIONBYFLASHKEY_S = 0xC126,//49446
        /// <summary>
        /// MCD vendor specific error code: Can't find a session in the class DbFlashSessionImpl.GetItemByIndex by id [%u]
        /// </summary>
        eVC_COULD_NOT_FIND_SESSION_IN_DTSDBFLASHSESSIONSIMPL_GETITEMBYINDEX_U = 0xC127,//49447
        /// <summary>
        /// MCD vendor specific error code: Can't find a session in the class DbFlashSessionsImpl.GetDbFlashSessionByName by name [%s]
        /// </summary>
        eVC_COULD_NOT_FIND_SESSION_IN_DTSDBFLASHSESSIONSIMPL_GETDBFLASHSESSIONBYNAME_S = 0xC128,//49448
        /// <summary>
        /// MCD vendor specific error code: Can't find a session in the class DbFlashSessionsImpl.GetItemByName by name [%s]
        /// </summary>
        eVC_COULD_NOT_FIND_SESSION_IN_DTSDBFLASHSESSIONSIMPL_GETITEMBYNAME_S = 0xC129,//49449
        /// <summary>
        /// MCD vendor specific error code: DbFunctionalGroupsImpl::GetItemByIndex() The provided index is out of range: %u 
        /// </summary>
        eVC_DTSDBFUNCTIONALGROUPSIMPL_GETITEMBYINDEX_THE_PROVIDED_INDEX_IS_OUT_OF_U = 0xC12A,//49450
        /// <summary>
        /// MCD vendor specific error code: The item with the requested name has not been found.
        /// </summary>
        eVC_THE_ITEM_WITH_THE_REQUESTED_NAME_HAS_NOT = 0xC12B,//49451
        /// <summary>
        /// MCD vendor specific error code: The key was not found.
        /// </summary>
        eVC_THE_KEY_WAS_NOT_FOUND = 0xC12C,//49452
        /// <summary>
        /// MCD vendor specific error code: Can't find DbDataPrimitive by shortname [%s].
        /// </summary>
        eVC_CANNOT_FIND_DBDATAPRIMITVE_BY_SHORTNAME_S = 0xC12D,//49453
        /// <summary>
        /// MCD vendor specific error code: Can't find DbService by shortname [%s].
        /// </summary>
        eVC_CANNOT_FIND_DBSERVICE_BY_SHORTNAME_S = 0xC12E,//49454
        /// <summary>
        /// MCD vendor specific error code: The data primitive with shortname [%s] in job [%s] is not of a supported type.
        /// </summary>
        eVC_THE_DATAPRIMITIVE_WITH_SHORTNAME_IN_NOT_JOB_S = 0xC12F,//49455
        /// <summary>
        /// MCD vendor specific error code: The requested object type is invalid.
        /// </summary>
        eVC_THE_REQUESTED_OBJECT_TYPE_IS_INVALID = 0xC130,//49456
        /// <summary>
        /// MCD vendor specific error code: DbLocation::GetDbDtcs: unsigned short uLevelLowLimit: %u - unsigned short uLevelUpLimit: %u
        /// </summary>
        eVC_DTSLOCATION_GETDBDTCS_UNSIGNED_SHORT_LEVELLOWLIMIT_UNSIGNED_SHORT_LEVELUPLIMIT_U_U = 0xC131,//49457
        /// <summary>
        /// MCD vendor specific error code: DbLocation::GetDbDtcs: unsigned short uLevelLowLimit: %u is larger than unsigned short uLevelUpLimit: %u
        /// </summary>
        eVC_DTSLOCATION_GETDBDTCS_UNSIGNED_SHORT_LEVELLOWLIMIT_UNSIGNED_SHORT_LEVELUPLIMIT_LEVELLOWLIMIT_U_U = 0xC132,//49458
        /// <summary>
        /// MCD vendor specific error code: DbLocation::GetDbDtcs: unsigned short uLevelLowLimit: %u is larger than 255: %u
        /// </summary>
        eVC_DTSLOCATION_GETDBDTCS_UNSIGNED_SHORT_LEVELLOWLIMIT_UNSIGNED_SHORT_LEVELUPLIMIT_LEVELUPLIMIT_U_U = 0xC133,//49459
        /// <summary>
        /// MCD vendor specific error code: The given troublecode is invalid. [%d]
        /// </summary>
        eVC_THE_GIVEN_TROUBLECODE_IS_INVALID_D = 0xC134,//49460
        /// <summary>
        /// MCD vendor specific error code: Could not find accesskey in DbLocationsimpl::GetItemByName LPCTSTR sName. [%s]
        /// </summary>
        eVC_COULD_NOT_FIND_ACCESSKEY_IN_DTSDBLOCATIONSIMPL_GETITEMBYNAME_LPCTSTR_S = 0xC135,//49461
        /// <summary>
        /// MCD vendor specific error code: Can't find the DbLocation object by shortname [%s].
        /// </summary>
        eVC_CANNOT_FIND_THE_DBLOCATION_OBJECT_BY_SHORTNAME_S = 0xC136,//49462
        /// <summary>
        /// MCD vendor specific error code: Parameter is not of type float32 or float64.
        /// </summary>
        eVC_PARAMETER_IS_NOT_OF_TYPE_FLOAT32_OR_FLOAT64 = 0xC137,//49463
        /// <summary>
        /// MCD vendor specific error code: Parameter is not of type int or uint.
        /// </summary>
        eVC_PARAMETER_IS_NOT_OF_TYPE_UINT_OR_INT = 0xC138,//49464
        /// <summary>
        /// MCD vendor specific error code: Can't find the DbPhysicalMemory object by shortname [%s].
        /// </summary>
        eVC_CANNOT_FIND_THE_DBPHYSICALMEMORY_OBJECT_BY_SHORTNAME_S = 0xC139,//49465
        /// <summary>
        /// MCD vendor specific error code: Can't find the DbPhysicalSegment object by shortname [%s].
        /// </summary>
        eVC_CANNOT_FIND_THE_DBPHYSICALSEGMENT_OBJECT_BY_SHORTNAME_S = 0xC13A,//49466
        /// <summary>
        /// MCD vendor specific error code: The index in DbPhysicalVehicleLinkImpl::GetVehicleConnectorPinByIndex(unsigned) is out of bounds. Index:%u. NumberOfItems:%u
        /// </summary>
        eVC_THE_INDEX_IN_DTSDBPHYSICALVEHICLELINKIMPL_GETVEHICLECONNECTORPINBYINDEX_UNSIGNED_IS_OUT_U_U = 0xC13B,//49467
        /// <summary>
        /// MCD vendor specific error code: The pinnumner is not available.
        /// </summary>
        eVC_THE_PINNUMNER_IS_NOT_AVAILABLE = 0xC13C,//49468
        /// <summary>
        /// MCD vendor specific error code: Could not find link table with shortname (mostly ECU name[%s])
        /// </summary>
        eVC_COULD_NOT_FIND_LINK_TABLE_WITH_SHORTNAME_MOST_S = 0xC13D,//49469
        /// <summary>
        /// MCD vendor specific error code: Can't find DbParameter by shortname [%s].
        /// </summary>
        eVC_CANNOT_FIND_DBPARAMETER_BY_SHORTNAME_S = 0xC13E,//49470
        /// <summary>
        /// MCD vendor specific error code: Cannot find DiagTroubleCode.
        /// </summary>
        eVC_CANNOT_FIND_DIAGTROUBLECODE = 0xC13F,//49471
        /// <summary>
        /// MCD vendor specific error code: Cannot find mux parameter by value.
        /// </summary>
        eVC_CANNOT_FIND_MUX_PARAMETER_BY_VALUE = 0xC140,//49472
        /// <summary>
        /// MCD vendor specific error code: The item with the index was not found %i.
        /// </summary>
        eVC_THE_ITEM_WITH_THE_INDEX_WAS_NOT_FOUND_I = 0xC141,//49473
        /// <summary>
        /// MCD vendor specific error code: The item with the name was not found %s.
        /// </summary>
        eVC_THE_ITEM_WITH_THE_NAME_WAS_NOT_FOUND_S = 0xC142,//49474
        /// <summary>
        /// MCD vendor specific error code: Invalid responsetype in DbResponses::GetItemByIndex().
        /// </summary>
        eVC_INVALID_RESPONSE_TYPE_FOR_DBRESPONSES = 0xC143,//49475
        /// <summary>
        /// MCD vendor specific error code: The provided name is not found in DtsDbTableParameterImpl.GetItemByName(). [%s]
        /// </summary>
        eVC_THE_PROVIDED_NAME_IS_NOT_FOUND_S = 0xC144,//49476
        /// <summary>
        /// MCD vendor specific error code: Can't find the DbTableParameter object with key value=[%s].
        /// </summary>
        eVC_CANNOT_FIND_THE_DBTABLEPARAMETER_OBJECT_WITH_KEY_VALUE_S = 0xC145,//49477
        /// <summary>
        /// MCD vendor specific error code: Can't find the DbUnitGroup object by shortname [%s].
        /// </summary>
        eVC_CANNOT_FIND_THE_DBUNITGROUP_OBJECT_BY_SHORTNAME_S = 0xC146,//49478
        /// <summary>
        /// MCD vendor specific error code: Can't find DbVariantCodingFragment by shortname [%s].
        /// </summary>
        eVC_CANNOT_FIND_DBVARIANTCODINGFRAGMENT_BY_SHORTNAME_S = 0xC147,//49479
        /// <summary>
        /// MCD vendor specific error code: Can't find DbVariantCodingString by shortname [%s].
        /// </summary>
        eVC_CANNOT_FIND_DBVARIANTCODINGSTRING_BY_SHORTNAME_S = 0xC148,//49480
        /// <summary>
        /// MCD vendor specific error code: Can't find the DbVehicleConnectorPin object by shortname [%s].
        /// </summary>
        eVC_CANNOT_FIND_THE_DBVEHICLECONNECTORPIN_OBJECT_BY_SHORTNAME_S = 0xC149,//49481
        /// <summary>
        /// MCD vendor specific error code: Can't find ComPrimitive by shortname [%s].
        /// </summary>
        eVC_CANNOT_FIND_COMPRIMITIVE_BY_SHORTNAME_S = 0xC14A,//49482
        /// <summary>
        /// MCD vendor specific error code: Event Handler with ID [%u] has not been found.
        /// </summary>
        eVC_EVENTHANDLER_WITH_GIVEN_ID_NOT_FOUND = 0xC14B,//49483
        /// <summary>
        /// MCD vendor specific error code: Invalid index given to the MCDErrors collection.
        /// </summary>
        eVC_INVALID_INDEX_FOR_THE_MCDERRORS_COLLECTION = 0xC14C,//49484
        /// <summary>
        /// MCD vendor specific error code: GetPhysicalVehicleLink( const unsigned uIndex ): Unsigned parameter uIndex is out of range. [%s, %u, %u]
        /// </summary>
        eVC_GETPHYSICALVEHICLELINK_UNSIGNED_PARAMETER_IS_OUT_OF_RANGE_S_U_S = 0xC14D,//49485
        /// <summary>
        /// MCD vendor specific error code: The physicalVehicleLink could not be found in the map. [%s]
        /// </summary>
        eVC_PHYSICALVEHICLELINK_NOT_FOUND_IN_THE_MAP_S = 0xC14E,//49486
        /// <summary>
        /// MCD vendor specific error code: RemovePhysicalVehicleLink( const unsigned uIndex ): Unsigned parameter uIndex is out of range. [%s, %u, %u]
        /// </summary>
        eVC_REMOVEPHYSICALVEHICLELINK_UNSIGNED_PARAMETER_IS_OUT_OF_RANGE_S_U_S = 0xC14F,//49487
        /// <summary>
        /// MCD vendor specific error code: The physicalInterfaceLink could not be found in the map. [%s]
        /// </summary>
        eVC_PHYSICALINTERFACELINK_NOT_FOUND_IN_THE_MAP_S = 0xC150,//49488
        /// <summary>
        /// MCD vendor specific error code: GetMappingFromInterfaceLink( const unsigned uIndex ): Unsigned parameter uIndex is out of range. [%s, %u, %u]
        /// </summary>
        eVC_GETMAPPINGFROMINTERFACELINK_UNSIGNED_PARAMETER_IS_OUT_OF_RANGE_S_U_S = 0xC151,//49489
        /// <summary>
        /// MCD vendor specific error code: RemoveMappingByIndex( const unsigned uIndex ): Unsigned parameter uIndex is out of range. [%s, %u, %u]
        /// </summary>
        eVC_REMOVEMAPPINGBYINDEX_UNSIGNED_PARAMETER_IS_OUT_OF_RANGE_S_U_S = 0xC152,//49490
        /// <summary>
        /// MCD vendor specific error code: Error: ShortName not found in result structure. [%s]
        /// </summary>
        eVC_SHORTNAME_NOT_FOUND_IN_RESULT_STRUCTURE_S = 0xC153,//49491
        /// <summary>
        /// MCD vendor specific error code: Parameter has LengthKey but its length must be %s: %i - should be: %i - calculated value %i
        /// </summary>
        eVC_PARAMETER_HAS_LENGTH_BUT_ITS_LENGTH_MUST_BE_S_I_I_I = 0xC154,//49492
        /// <summary>
        /// MCD vendor specific error code: Parameter with Type EField has only elements|it %s: %i - should be: %i - calculated value %i
        /// </summary>
        eVC_PARAMETER_WITH_TYPE_EFIELD_HAS_ONLY_ELEMENTS_IT_S_I_I = 0xC156,//49494
        /// <summary>
        /// MCD vendor specific error code: Parameter with Type EField has %s elements|it may %s: %i - should be: %i - calculated value %i
        /// </summary>
        eVC_PARAMETER_WITH_TYPE_EFIELD_HAS_ELEMENTS_IT_MAY_S_I_I = 0xC157,//49495
        /// <summary>
        /// MCD vendor specific error code: ShortName not found allowed in result structure. [%s]
        /// </summary>
        eVC_SHORTNAME_NOT_ALLOWED_IN_RESULT_STRUCTURE_S = 0xC158,//49496
        /// <summary>
        /// MCD vendor specific error code: Exactly one MUX branch has to be inserted. [%s]
        /// </summary>
        eVC_EXACTLY_ONE_MUX_BRANCH_HAS_TO_BE_INSERTED_S = 0xC159,//49497
        /// <summary>
        /// MCD vendor specific error code: The TextTableElement %s has not been not found in TextTable: %s.
        /// </summary>
        eVC_TEXTTABLEELEMENT_NOT_FOUND_IN_TEXTTABLE_S = 0xC15A,//49498
        /// <summary>
        /// MCD vendor specific error code: The parameter (MCDResultType resultType [result=%4x]) is out of the enumeration range. [%s]
        /// </summary>
        eVC_THE_PARAMETER_MCDRESULTTYPE_RESULTTYPE_4X_IS_OUT_OF__S = 0xC15B,//49499
        /// <summary>
        /// MCD vendor specific error code: Cancel of ComPrimitive is in state eIdle. [%s]
        /// </summary>
        eVC_CANCEL_OF_COMPRIMITIVE_IS_IN_STATE_EIDLE_S = 0xC15C,//49500
        /// <summary>
        /// MCD vendor specific error code: The Job has the Flag 'IS-REDUCED-RESULT'. [%s]
        /// </summary>
        eVC_THE_JOB_HAS_THE_FLAG_IS_REDUCED_RESULT_S = 0xC15D,//49501
        /// <summary>
        /// MCD vendor specific error code: The service is not marked as API-executable. [%s]
        /// </summary>
        eVC_THE_SERVICE_IS_NOT_MARKED_AS_API_EXECUTABLE_S = 0xC15E,//49502
        /// <summary>
        /// MCD vendor specific error code: Unknown diagComPrimitiveType given for MCDLogicalLink::CreateDiagComPrimitiveByType().
        /// </summary>
        eVC_UNKNOWN_DIAGCOMPRIMITIVETYPE_GIVEN_FOR_MCDLOGICALLINK_CREATEDIAGCOMPRIMITIVEBYTYPE = 0xC15F,//49503
        /// <summary>
        /// MCD vendor specific error code: Invalid combination of parameter given when using MCDLogicalLink::CreateDiagComPrimitiveByType(). Comprimitive not supported with [%s/%s]
        /// </summary>
        eVC_INVALID_PARAMETER_IN_CREATEDIAGCOMPRIMITIVEBYTYPE_COMPRIMITIVE_NOT_SUPPORTED_WITH_S_S = 0xC162,//49506
        /// <summary>
        /// MCD vendor specific error code: Invalid parameter given when using MCDLogicalLink::CreateDiagComPrimitiveByType(). Check parameter [%s]
        /// </summary>
        eVC_INVALID_PARAMETER_IN_CREATEDIAGCOMPRIMITIVEBYTYPE_CHECK_PARAMETER_S = 0xC163,//49507
        /// <summary>
        /// MCD vendor specific error code: The passed diagComPrimitiveType passed to DtsLogicalLinkImpl::CreateDiagComPrimitiveByType is not supported by The Job [%s]
        /// </summary>
        eVC_THE_DIAGCOMPRIMITIVE_IN_CREATEDIAGCOMPRIMITIVEBYTYPE_IS_NOT_SUPPORTED_BY_S = 0xC164,//49508
        /// <summary>
        /// MCD vendor specific error code: The unitgroup with shortname [%s] has not been found.
        /// </summary>
        eVC_THE_UNITGROUP_WITH_SHORTNAME_NOT_FOUND_S = 0xC165,//49509
        /// <summary>
        /// MCD vendor specific error code: The unitgroup with shortname [%s] is not from type eServicePhysicalUnitGroup.
        /// </summary>
        eVC_THE_UNITGROUP_WITH_SHORTNAME_IS_NOT_FROM_TYPE_S = 0xC166,//49510
        /// <summary>
        /// MCD vendor specific error code: DtsLogicalLinksImpl::GetItemByIndex(). Index not in range. index: %u max: %u
        /// </summary>
        eVC_DTSLOGICALLINKSIMPL_GETITEMBYINDEX_NOT_IN_RANGE_U_U = 0xC167,//49511
        /// <summary>
        /// MCD vendor specific error code: MCDMessageFilter is invalid.
        /// </summary>
        eVC_MCDMESSAGEFILTER_IS_INVALID = 0xC168,//49512
        /// <summary>
        /// MCD vendor specific error code: The item has not been found.
        /// </summary>
        eVC_THE_ITEM_HAS_NOT_BEEN_FOUND = 0xC169,//49513
        /// <summary>
        /// MCD vendor specific error code: Value is not of type ByteField.
        /// </summary>
        eVC_VALUE_IS_NOT_OF_TYPE_BYTEFIELD = 0xC16A,//49514
        /// <summary>
        /// MCD vendor specific error code: GetItemByName (const LPCTSTR name) Parameter not found: %s %s
        /// </summary>
        eVC_GETITEMBYNAME_CONST_TCHAR_NAME_PARAMETER_NOT_FOUND_S_S = 0xC16B,//49515
        /// <summary>
        /// MCD vendor specific error code: The provided index is out of range in GetShortnameByIndex.( const unsigned uIndex ): [%X, %u, %u, %s]
        /// </summary>
        eVC_THE_PROVIDED_INDEX_IS_OUT_OF_RANGE_IN_GETSHORTNAMEBYINDEX_U_U_S = 0xC16C,//49516
        /// <summary>
        /// MCD vendor specific error code: The provided shortname is not in the collection. Request via (%s),  with contents [%u, %s]
        /// </summary>
        eVC_THE_PROVIDED_SHORTNAME_IS_NOT_IN_THE_COLLECTION_S_U_S = 0xC16D,//49517
        /// <summary>
        /// MCD vendor specific error code: The provided index is out of range in GetObjectItemByIndex(). [%s, , %u, %u, %s]
        /// </summary>
        eVC_THE_PROVIDED_INDEX_IS_OUT_OF_RANGE_IN_GETOBJECTITEMBYINDEX_U_U_S = 0xC16E,//49518
        /// <summary>
        /// MCD vendor specific error code: The provided shortname is not in the collection in %s( const LPCTSTR lpcszName ): %s, %u, %s
        /// </summary>
        eVC_THE_PROVIDED_SHORTNAME_IS_NOT_IN_THE_COLLECTION_IN_S_U_S = 0xC16F,//49519
        /// <summary>
        /// MCD vendor specific error code: The collection does not contain an object with this ::MCDParamRef in GetObjectRefByParamRef
        /// </summary>
        eVC_THE_COLLECTION_DOES_NOT_CONTAIN_OBJECT_WITH_THIS = 0xC170,//49520
        /// <summary>
        /// MCD vendor specific error code: The parameter has no value and the PhysicalScaleConstraint is available for this Parameter only.
        /// </summary>
        eVC_THE_PARAMETER_HAS_NO_VALUE_AND_THE_PHYSICALSCALECONSTRAINT = 0xC171,//49521
        /// <summary>
        /// MCD vendor specific error code: The parameter has no value and the InternalScaleConstraint is available for this Parameter only.
        /// </summary>
        eVC_THE_PARAMETER_HAS_NO_VALUE_AND_THE_INTERNALSCALECONSTRAINT = 0xC172,//49522
        /// <summary>
        /// MCD vendor specific error code: No location with accesskey [%s] found
        /// </summary>
        eVC_NO_LOCATION_WITH_ACCESSKEY_S = 0xC173,//49523
        /// <summary>
        /// MCD vendor specific error code: PhysicalVehicleLink with shortname [%s] not found.
        /// </summary>
        eVC_PHYSICALVEHICLELINK_WITH_SHORTNAME_NOT_FOUND_S = 0xC174,//49524
        /// <summary>
        /// MCD vendor specific error code: Could not CreateLogicalLinkByName (shortname not known [%s])
        /// </summary>
        eVC_COULD_NOT_CREATELOGICALLINKBYNAME_SHORTNAME_NOT_KNOWN_S = 0xC175,//49525
        /// <summary>
        /// MCD vendor specific error code: Could not CreateLogicalLinkByVariant (logicallinkAccessKey = %s, shortname not known [%s])
        /// </summary>
        eVC_COULD_NOT_CREATELOGICALLINKBYVARIANT_SHORTNAME_NOT_KNOWN_S_S = 0xC176,//49526
        /// <summary>
        /// MCD vendor specific error code: Invalid index for RequestParameter.
        /// </summary>
        eVC_INVALID_INDEX_FOR_REQUESTPARAMETER = 0xC177,//49527
        /// <summary>
        /// MCD vendor specific error code: Can't find RequestParameter by ShortName [%s].
        /// </summary>
        eVC_CANNOT_FIND_REQUESTPARAMETER_WITH_SHORTNAME_S = 0xC178,//49528
        /// <summary>
        /// MCD vendor specific error code: The provided shortname is unknown: [%s].
        /// </summary>
        eVC_THE_PROVIDED_SHORTNAME_IS_UNKNOWN_S = 0xC179,//49529
        /// <summary>
        /// MCD vendor specific error code: This parameterType does not support PhysicalScaleConstraint: [%s]
        /// </summary>
        eVC_THIS_PARAMETERTYPE_DOES_NOT_SUPPORT_PHYSICALSCALECONSTRAINT_S = 0xC17A,//49530
        /// <summary>
        /// MCD vendor specific error code: This parameterType does not support InternalScaleConstraint: [%s]
        /// </summary>
        eVC_THIS_PARAMETERTYPE_DOES_NOT_SUPPORT_INTERNALSCALECONSTRAINT_S = 0xC17B,//49531
        /// <summary>
        /// MCD vendor specific error code: Can't find ResponseParameter by ShortName [%s]
        /// </summary>
        eVC_CANNOT_FIND_RESPONSEPARAMETER_WITH_SHORTNAME_S = 0xC17C,//49532
        /// <summary>
        /// MCD vendor specific error code: MUX branch is already inserted, inserting cannot performed
        /// </summary>
        eVC_MUX_BRANCH_IS_ALREADY_INSERTED = 0xC17D,//49533
        /// <summary>
        /// MCD vendor specific error code: No Mux branch with index [%d] has been inserted
        /// </summary>
        eVC_NO_MUX_BRANCH_WITH_INDEX_D = 0xC17E,//49534
        /// <summary>
        /// MCD vendor specific error code: DtsResponsesImpl:GetItemByIndex( const uint32_t uIndex ): unsigned index [%u] is out of range [%u].
        /// </summary>
        eVC_DTSRESPONSESIMPL_GETITEMBYINDEX_UNSIGNED_INDEX_INDEX_OUT_OF_RANGE_U_U = 0xC17F,//49535
        /// <summary>
        /// MCD vendor specific error code: Can't find response with name = [%s].
        /// </summary>
        eVC_CANNOT_FIND_RESPONSE_WITH_NAME_BY_SHORTNAME_S = 0xC180,//49536
        /// <summary>
        /// MCD vendor specific error code: ResultType(4x) not in range in call %s.
        /// </summary>
        eVC_RESULTTYPE_4X_IS_NOT_IN_RANGE_IN_CALL_ = 0xC181,//49537
        /// <summary>
        /// MCD vendor specific error code: The provided shortname is not in the collection in GetItemByShortname( const LPCTSTR lpcszShortName ): %s, %u, %s
        /// </summary>
        eVC_THE_PROVIDED_SHORTNAME_IS_NOT_IN_THE_COLLECTION_IN_GETITEMBYSHORTNAME_S_U_S = 0xC182,//49538
        /// <summary>
        /// MCD vendor specific error code: Project: [%s] 
        /// </summary>
        eVC_PROJECT_S = 0xC183,//49539
        /// <summary>
        /// MCD vendor specific error code: The provided path does not exist: [%s] 
        /// </summary>
        eVC_THE_PROVIDED_PATH_DOES_NOT_EXIST_S = 0xC184,//49540
        /// <summary>
        /// MCD vendor specific error code: The provided path cannot be accessed: [%s] 
        /// </summary>
        eVC_THE_PROVIDED_PATH_CANNOT_BE_ACCESSED_S = 0xC185,//49541
        /// <summary>
        /// MCD vendor specific error code: The parameter with name %s doesn't exists.
        /// </summary>
        eVC_THE_PARAMETER_WITH_NAME_DOES_NOT_EXIST_S = 0xC186,//49542
        /// <summary>
        /// MCD vendor specific error code: The provided shortname already exists: [%s] 
        /// </summary>
        eVC_THE_PROVIDED_SHORTNAME_ALREADY_EXISTS_S = 0xC187,//49543
        /// <summary>
        /// MCD vendor specific error code: The provided property is unknown: [%s] 
        /// </summary>
        eVC_THE_PROVIDED_PROPERTY_IS_UNKNOWN_S = 0xC188,//49544
        /// <summary>
        /// MCD vendor specific error code: The provided property must be of type %s, but %s: [%s]
        /// </summary>
        eVC_THE_PROVIDED_PROPERTY_MUST_BE_OF_TYPE_BUT_S_S_S = 0xC189,//49545
        /// <summary>
        /// MCD vendor specific error code: Error: GetItemByIndex. Invalid index [%d] for locations [%d]
        /// </summary>
        eVC_INVALID_INDEX_FOR_LOCATIONS = 0xC18A,//49546
        /// <summary>
        /// MCD vendor specific error code: ERROR: INTERNAL GetDbPhysicalInterface: Invalid parameter [%d] for DbPhysicalInterfaces [%d]
        /// </summary>
        eVC_INVALID_INDEX_FOR_INTERNAL_GETPHYSICALINTERFACE = 0xC18B,//49547
        /// <summary>
        /// MCD vendor specific error code: ERROR: INTERNAL GetDbPhysicalInterfaceLink: Invalid parameter [%d] for DbPhysicalInterfaceLinks [%d]
        /// </summary>
        eVC_INVALID_INDEX_FOR_INTERNAL_GETPHYSICALINTERFACELINK = 0xC18C,//49548
        /// <summary>
        /// MCD vendor specific error code: The interface with the name [%s] could not be found.
        /// </summary>
        eVC_NO_INTERFACE_FOUND_WITH_NAME_S = 0xC18D,//49549
        /// <summary>
        /// MCD vendor specific error code: Internal Error: Illegal function call: [%s]
        /// </summary>
        eVC_INTERNAL_ERROR_ILLEGAL_FUNCTION_CALL = 0xC18E,//49550
        /// <summary>
        /// MCD vendor specific error code: Access to DbParameter with invalid index [%d]
        /// </summary>
        eVC_ACCESS_TO_DBPARAMETER_WITH_INVALID_INDEX = 0xC18F,//49551
        /// <summary>
        /// MCD vendor specific error code: CmRtResult::GetResponseByIndex(const unsigned index): Index not in range: [%u] [%u]
        /// </summary>
        eVC_CMRTRESULT_GETRESPONSEBYINDEX_UNSIGNED_INDEX_NOT_IN_RANGE_U_U = 0xC190,//49552
        /// <summary>
        /// MCD vendor specific error code: Error accessing safearray data.
        /// </summary>
        eVC_ERROR_ACCESSING_SAFEARRAY_DATA = 0xC191,//49553
        /// <summary>
        /// MCD vendor specific error code: Safearray contains an unknwon variant type.
        /// </summary>
        eVC_SAFEARRAY_CONTAINS_AN_UNKNWON_VARIANT_TYPE = 0xC192,//49554
        /// <summary>
        /// MCD vendor specific error code: Safearray has wrong type.
        /// </summary>
        eVC_SAFEARRAY_HAS_WRONG_TYPE = 0xC193,//49555
        /// <summary>
        /// MCD vendor specific error code: Unsupported Interface type for dValue conversion in function ConstructInterface.
        /// </summary>
        eVC_UNSUPPORTED_INTERFACE_TYPE_FOR_DVALUE_CONVERSION = 0xC194,//49556
        /// <summary>
        /// MCD vendor specific error code: Access to DbLocation with invalid index [%d]
        /// </summary>
        eVC_ACCESS_TO_DBLOCATION_WITH_INVALID_INDEX = 0xC195,//49557
        /// <summary>
        /// MCD vendor specific error code: Access to SystemComPrimitive with invalid index [%d]
        /// </summary>
        eVC_ACCESS_TO_SYSTEMCOMPRIMITIVE_WITH_INVALID_INDEX = 0xC196,//49558
        /// <summary>
        /// MCD vendor specific error code: PDU-Rejected. No service request defined.
        /// </summary>
        eVC_NO_REQUEST_DEFINED_S = 0xC197,//49559
        /// <summary>
        /// MCD vendor specific error code: PDU-Changes Service ID. PDU-Rejected.
        /// </summary>
        eVC_PDU_CHANGES_SERVICE_ID_PDU_REJECTED = 0xC198,//49560
        /// <summary>
        /// MCD vendor specific error code: The index is out of range [%u, %u]
        /// </summary>
        eVC_THE_INDEX_IS_OUT_OF_RANGE_U_U = 0xC199,//49561
        /// <summary>
        /// MCD vendor specific error code: GetObjectItemByIndex( const unsigned uIndex ): Unsigned parameter uIndex is out of range. [%s, %u, %u, %s]
        /// </summary>
        eVC_GETOBJECTITEMBYINDEX_UNSIGNED_PARAMETER_IS_OUT_OF_RANGE_S_U_S = 0xC19A,//49562
        /// <summary>
        /// MCD vendor specific error code: The parameter is unknown [%s]
        /// </summary>
        eVC_PARAMETER_IS_UNKNOWN_S = 0xC19B,//49563
        /// <summary>
        /// MCD vendor specific error code: The passed shortname parameter is invalid
        /// </summary>
        eVC_THE_PASSED_SHORTNAME_PARAMETER_IS_INVALID = 0xC19C,//49564
        /// <summary>
        /// MCD vendor specific error code: Protocol-Parameter not found [%s]
        /// </summary>
        eVC_PROTOCOL_PARAMETER_NOT_FOUND_S = 0xC19D,//49565
        /// <summary>
        /// MCD vendor specific error code: The passed shortname is invalid
        /// </summary>
        eVC_THE_PASSED_SHORTNAME_IS_INVALID = 0xC19E,//49566
        /// <summary>
        /// MCD vendor specific error code: The passed value pointer is invalid
        /// </summary>
        eVC_THE_PASSED_VALUE_POINTER_IS_INVALID = 0xC19F,//49567
        /// <summary>
        /// MCD vendor specific error code: The passed database location pointer is invalid
        /// </summary>
        eVC_THE_PASSED_DATABASE_LOCATION_POINTER_IS_INVALID = 0xC1A0,//49568
        /// <summary>
        /// MCD vendor specific error code: The passed database physicalInterfaceLink pointer is invalid
        /// </summary>
        eVC_THE_PASSED_DATABASE_PHYSICALINTERFACELINK_POINTER_IS_INVALID = 0xC1A1,//49569
        /// <summary>
        /// MCD vendor specific error code: No Protocol parameter available for the passed index [%u]
        /// </summary>
        eVC_NO_PROTOCOL_PARAMETER_AVAILABLE_FOR_THE_PASSED_INDEX_U = 0xC1A2,//49570
        /// <summary>
        /// MCD vendor specific error code: The passed service ID is greater that 0xFF (%x)
        /// </summary>
        eVC_THE_PASSED_SERVICE_ID_IS_GREATER_THAN_XFF_X = 0xC1A3,//49571
        /// <summary>
        /// MCD vendor specific error code: The passed PDU-parameter is invalid
        /// </summary>
        eVC_THE_PASSED_PDU_PARAMETER_IS_INVALID = 0xC1A4,//49572
        /// <summary>
        /// MCD vendor specific error code: The length of the passed PDU (%u byte) is greater than the maximum request size (4096 byte)
        /// </summary>
        eVC_THE_LENGTH_OF_THE_PASSED_PDU_IS_GREATER = 0xC1A5,//49573
        /// <summary>
        /// MCD vendor specific error code: No service parameter available for the passed index [%u]
        /// </summary>
        eVC_NO_SERVICE_PARAMETER_AVAILABLE_FOR_THE_PASSED_INDEX_U = 0xC1A6,//49574
        /// <summary>
        /// MCD vendor specific error code: No service response available for the passed index [%u]
        /// </summary>
        eVC_NO_SERVICE_RESPONSE_AVAILABLE_FOR_THE_PASSED_INDEX_U = 0xC1A7,//49575
        /// <summary>
        /// MCD vendor specific error code: The passed codingstring parameter is invalid
        /// </summary>
        eVC_THE_PASSED_CODINGSTRING_PARAMETER_IS_INVALID = 0xC1A8,//49576
        /// <summary>
        /// MCD vendor specific error code: The data type of the codingstring must be eString, current type: [%d]
        /// </summary>
        eVC_THE_DATA_TYPE_OF_THE_CODINGSTRING_MUST_BE = 0xC1A9,//49577
        /// <summary>
        /// MCD vendor specific error code: The length of the codingstring must be %d Bit.
        /// </summary>
        eVC_THE_LENGTH_OF_THE_CODINGSTRING_MUST_BE_D = 0xC1AA,//49578
        /// <summary>
        /// MCD vendor specific error code: Meaning not found [%s]
        /// </summary>
        eVC_MEANING_NOT_FOUND_S = 0xC1AB,//49579
        /// <summary>
        /// MCD vendor specific error code: Texttable-Element not found [%s]
        /// </summary>
        eVC_TEXTTABLE_ELEMENT_NOT_FOUND_S = 0xC1AC,//49580
        /// <summary>
        /// MCD vendor specific error code: Parameter has no texttable-element with value [%s|%u]
        /// </summary>
        eVC_PARAMETER_HAS_NO_TEXTTABLE_ELEMENT_WITH_VALUE_S_U = 0xC1AD,//49581
        /// <summary>
        /// MCD vendor specific error code: Variant coding handle is invalid
        /// </summary>
        eVC_VARIANT_CODING_HANDLE_IS_INVALID = 0xC1AE,//49582
        /// <summary>
        /// MCD vendor specific error code: Fragment handle is invalid
        /// </summary>
        eVC_FRAGMENT_HANDLE_IS_INVALID = 0xC1AF,//49583
        /// <summary>
        /// MCD vendor specific error code: Response not found [%s]
        /// </summary>
        eVC_RESPONSE_NOT_FOUND_S = 0xC1B0,//49584
        /// <summary>
        /// MCD vendor specific error code: No response available for the passed index [%u]
        /// </summary>
        eVC_NO_RESPONSE_AVAILABLE_FOR_THE_PASSED_INDEX_U = 0xC1B1,//49585
        /// <summary>
        /// MCD vendor specific error code: The passed configuration pointer is invalid
        /// </summary>
        eVC_THE_PASSED_CONFIGURATION_POINTER_IS_INVALID = 0xC1B2,//49586
        /// <summary>
        /// MCD vendor specific error code: The passed value for the protocol parameter is [%s]
        /// </summary>
        eVC_THE_PASSED_VALUE_FOR_THE_PROTOCOL_PARAMETER_IS_S = 0xC1B3,//49587
        /// <summary>
        /// MCD vendor specific error code: The passed value for the protocol parameter is empty [%s]
        /// </summary>
        eVC_THE_PASSED_VALUE_FOR_THE_PROTOCOL_PARAMETER_IS_EMPTY_S = 0xC1B4,//49588
        /// <summary>
        /// MCD vendor specific error code: The passed level for the protocol parameter is [%s]
        /// </summary>
        eVC_THE_PASSED_LEVEL_FOR_THE_PROTOCOL_PARAMETER_IS_S = 0xC1B5,//49589
        /// <summary>
        /// MCD vendor specific error code: Name of globale parameter not found in the protocol [%s, %s]
        /// </summary>
        eVC_NAME_OF_GLOBAL_PARAMETER_NOT_FOUND_IN_PROTOCOL_S_S = 0xC1B6,//49590
        /// <summary>
        /// MCD vendor specific error code: The first character of the comfort error number must be 0 [%s, %u]
        /// </summary>
        eVC_THE_FIRST_CHARACTER_OF_THE_COMFORT_ERROR_NUMBER = 0xC1B7,//49591
        /// <summary>
        /// MCD vendor specific error code: The entry for the dtc number must be between %u and %u [%s, %u, %u]
        /// </summary>
        eVC_THE_ENTRY_FOR_THE_DTC_NUMBER_MUST_BE_U_U = 0xC1B8,//49592
        /// <summary>
        /// MCD vendor specific error code: The entry for the comfort error number contains invalid characters [%s, %s]
        /// </summary>
        eVC_THE_ENTRY_FOR_THE_COMFORT_ERROR_NUMBER_CONTAINS = 0xC1B9,//49593
        /// <summary>
        /// MCD vendor specific error code: The passed value parameter is invalid
        /// </summary>
        eVC_THE_PASSED_VALUE_PARAMETER_IS_INVALID = 0xC1BA,//49594
        /// <summary>
        /// MCD vendor specific error code: Service parameter not found [%s]
        /// </summary>
        eVC_SERVICE_PARAMETER_NOT_FOUND_S = 0xC1BB,//49595
        /// <summary>
        /// MCD vendor specific error code: The passed database logicallink pointer is invalid
        /// </summary>
        eVC_THE_PASSED_DATABASE_LOGICALLINK_POINTER_IS_INVALID = 0xC1BC,//49596
        /// <summary>
        /// MCD vendor specific error code: The passed database location is not from type DCDI
        /// </summary>
        eVC_THE_PASSED_DATABASE_LOCATION_IS_NOT_DCDI_LOCATION = 0xC1BD,//49597
        /// <summary>
        /// MCD vendor specific error code: The passed comPrimitive is not from type DCDI
        /// </summary>
        eVC_THE_PASSED_COMPRIMITIVE_IS_NOT_DCDI_COMPRIMITIVE = 0xC1BE,//49598
        /// <summary>
        /// MCD vendor specific error code: The passed comPrimitive is not from type DCDI-ProtocolparameterSet
        /// </summary>
        eVC_THE_PASSED_COMPRIMITIVE_IS_NOT_DCDI_PROTOCOLPARAMETERSET = 0xC1BF,//49599
        /// <summary>
        /// MCD vendor specific error code: The methode GetDbPhysicalInterfaceLink of DtsDbLinkImpl has returned an invalid diagnostic interface
        /// </summary>
        eVC_DATABASE_PHYSICALINTERFACELINK_HAS_RETURNED_AN_INVALID_DIAGNOSTIC_INTERFACE = 0xC1C1,//49601
        /// <summary>
        /// MCD vendor specific error code: The methode GetDbPhysicalInterfaceLink of DtsDbLinkImpl has returned an invalid interface pointer
        /// </summary>
        eVC_DATABASE_PHYSICALINTERFACELINK_HAS_RETURNED_AN_INVALID_INTERFACE_POINTER = 0xC1C2,//49602
        /// <summary>
        /// MCD vendor specific error code: IP-address is not valid [%s]
        /// </summary>
        eVC_IP_ADDRESS_IS_NOT_VALID_S = 0xC1C3,//49603
        /// <summary>
        /// MCD vendor specific error code: Number of bytes used out of each of the value pointer does not match the number of bytes needed for the response string [%u, %u]
        /// </summary>
        eVC_NUMBER_OF_BYTES_USED_OUT_OF_EACH_OF = 0xC1C4,//49604
        /// <summary>
        /// MCD vendor specific error code: Type of dtsMessageFilterValue must be eByteField [%X %X]
        /// </summary>
        eVC_TYPE_OF_DTSMESSAGEFILTERVALUE_MUST_BE_EA_BYTEFIELD = 0xC1C5,//49605
        /// <summary>
        /// MCD vendor specific error code: The passed diagnostic interface has an invalid Pintype [%s]
        /// </summary>
        eVC_INVALID_PIN_TYPE_S = 0xC1C6,//49606
        /// <summary>
        /// MCD vendor specific error code: INCA - PODXDiagServer_ServerIF 3F:D22D:2C_BCF_2AEDFBDDCA
        /// </summary>
        eVC_INCA_PODXDIAGSERVER_SERVERIF_3F_D22D_2C_BCF_2AEDFBDDCA = 0xC1C7,//49607
        /// <summary>
        /// MCD vendor specific error code: INCA: TgtSvrMain::GetClientChannel(BSTR) INCA failed.
        /// </summary>
        eVC_INCA_TGTSVRMAIN_GETCLIENTCHANNEL_BSTR_INCA_FAILED = 0xC1C8,//49608
        /// <summary>
        /// MCD vendor specific error code: INCA: PODXSERVERIF::GetDeviceNameForLogicalLink failed, can not create the %s
        /// </summary>
        eVC_INCA_PODXSERVERIF_GETDEVICENAMEFORLOGICALLINK_FAILED_CAN_NOT_CREATE_THE_S = 0xC1C9,//49609
        /// <summary>
        /// MCD vendor specific error code: INCA: ClientChannel::GetHardware failed for LogicalLink, INCADevice [%s]; %s
        /// </summary>
        eVC_INCA_CLIENTCHANNEL_GETHARDWARE_FAILED_FOR_LOGICALLINK_INCADEVICE_S_S = 0xC1CA,//49610
        /// <summary>
        /// MCD vendor specific error code: The PDU of this comPrimitive has %u bytes. Maximum of 4096 bytes are allowed. Please check Job: [%s]
        /// </summary>
        eVC_INCA_THE_PDU_OF_THIS_COMPRIMITIVE_HAS_BYTES_U = 0xC1CB,//49611
        /// <summary>
        /// MCD vendor specific error code: Invalid index for Response.
        /// </summary>
        eVC_INVALID_INDEX_FOR_RESPONSE = 0xC1CC,//49612
        /// <summary>
        /// MCD vendor specific error code: Can't find Protocol-Parameter by ShortName [%s].
        /// </summary>
        eVC_PARAMETER_NOT_FOUND_S = 0xC1CD,//49613
        /// <summary>
        /// MCD vendor specific error code: Could not create SafeArray VT_UI1 vor %u: bytes [%s].
        /// </summary>
        eVC_COULD_NOT_CREATE_SAFEARRAY_VT_UI_FOR_U_S = 0xC1D0,//49616
        /// <summary>
        /// MCD vendor specific error code: Could not convert (%4x) in com VARIANT. Checks collektion....
        /// </summary>
        eVC_COULD_NOT_CONVERT_4X_IN_COM_VARIANT_CHECK_ = 0xC1D1,//49617
        /// <summary>
        /// MCD vendor specific error code: Unknown DTSValueType (%4x...)
        /// </summary>
        eVC_UNKNOWN_DTSVALUE_TYPE_4X_ = 0xC1D2,//49618
        /// <summary>
        /// MCD vendor specific error code: No value was specified if an optional argument (%s)
        /// </summary>
        eVC_NO_VALUE_WAS_SPECIFIED_IF_AN_OPTIONAL_ARGUMENT = 0xC1D3,//49619
        /// <summary>
        /// MCD vendor specific error code: VT_LF_FLAG flag currency value is not supported.
        /// </summary>
        eVC_VT_CY_FLAG_CURRENCY_VALUE_IS_NOT_SUPPORTED = 0xC1D4,//49620
        /// <summary>
        /// MCD vendor specific error code: VT_DECIMAL_FLAG decimal variables is not supported.
        /// </summary>
        eVC_VT_DECIMAL_FLAG_DECIMAL_VARIABLES_IS_NOT_SUPPORTED = 0xC1D5,//49621
        /// <summary>
        /// MCD vendor specific error code: VT_NULL_FLAG propagating null value is not supported.
        /// </summary>
        eVC_VT_NULL_FLAG_PROPAGATING_NULL_VALUE_IS_NOT = 0xC1D6,//49622
        /// <summary>
        /// MCD vendor specific error code: VT_DATE_FLAG denoting date and time value is not supported.
        /// </summary>
        eVC_VT_DATE_FLAG_DENOTING_DATE_AND_TIME_VALUE = 0xC1D7,//49623
        /// <summary>
        /// MCD vendor specific error code: VT_DISPATCH_FLAG pointer to an object is not supported.
        /// </summary>
        eVC_VT_DISPATCH_FLAG_POINTER_TO_AN_OBJECT_IS = 0xC1D8,//49624
        /// <summary>
        /// MCD vendor specific error code: Invalid vt_variant flag. VariantArgs must be passed always.
        /// </summary>
        eVC_INVALID_VT_VARIANT_FLAG_VARIANTARGS_MUST_BE_PASSED = 0xC1D9,//49625
        /// <summary>
        /// MCD vendor specific error code: VT_UNKNOWN_FLAG pointer to an object is not supported.
        /// </summary>
        eVC_VT_UNKNOWN_FLAG_POINTER_TO_AN_OBJECT_IS = 0xC1DA,//49626
        /// <summary>
        /// MCD vendor specific error code: Can not get SafeArray from variant. Check Variant and its checksum.
        /// </summary>
        eVC_CAN_NOT_GET_SAFEARRAY_FROM_VARIANT = 0xC1DB,//49627
        /// <summary>
        /// MCD vendor specific error code: Can not get %s from safeArray. %s
        /// </summary>
        eVC_CAN_NOT_GET_FROM_SAFEARRAY_S_S = 0xC1DC,//49628
        /// <summary>
        /// MCD vendor specific error code: %s from safeArray must be zero. %s
        /// </summary>
        eVC_FROM_SAFEARRAY_MUST_BE_ZERO_S_S = 0xC1DD,//49629
        /// <summary>
        /// MCD vendor specific error code: %s from safeArray must be greather or same as %s
        /// </summary>
        eVC_FROM_SAFEARRAY_MUST_BE_GREATHER_S_S = 0xC1DE,//49630
        /// <summary>
        /// MCD vendor specific error code: Could not get index %d %d upper and lower bounds %d %s.
        /// </summary>
        eVC_COULD_NOT_GET_INDEX_FROM_SAFEARRAY_VARIANT_D_D_D_S = 0xC1DF,//49631
        /// <summary>
        /// MCD vendor specific error code: %s from safeArray must be two. %s
        /// </summary>
        eVC_FROM_SAFEARRAY_MUST_BE_TWO_S_S = 0xC1E0,//49632
        /// <summary>
        /// MCD vendor specific error code: Invalid dimension of safe array %d
        /// </summary>
        eVC_INVALID_DIMENSION_OF_SAFEARRAY_D = 0xC1E1,//49633
        /// <summary>
        /// MCD vendor specific error code: Access to safeArray data failed. Variant has undefined value...
        /// </summary>
        eVC_ACCESS_TO_SAFEARRAY_DATA_FAILED = 0xC1E2,//49634
        /// <summary>
        /// MCD vendor specific error code: Value(%d) not in range 0-255(0xFF) at index of %d [ %d ].
        /// </summary>
        eVC_PARAMETER_NOT_IN_RANGE_XFF_AT_INDEX_OF_D_U = 0xC1E3,//49635
        /// <summary>
        /// MCD vendor specific error code: Can not get safeArray from variant. Check parameters %s
        /// </summary>
        eVC_CAN_NOT_GET_SAFEARRAY_FROM_VARIANT_CHECK_PARAMETERS_S = 0xC1E4,//49636
        /// <summary>
        /// MCD vendor specific error code: Can not get %s from safeArray. %s [%u ]
        /// </summary>
        eVC_CAN_NOT_GET_FROM_SAFEARRAY_S_S_U = 0xC1E5,//49637
        /// <summary>
        /// MCD vendor specific error code: Lower bound [%ld] is greater than upper bound[%ld].[%s, %u]
        /// </summary>
        eVC_LOWERBOUND_LD_IS_GREATER_THAN_UPERBOUND_LD_LD_S_U = 0xC1E6,//49638
        /// <summary>
        /// MCD vendor specific error code: Could not get index [%d, %d, %d] from safearray variant. %s
        /// </summary>
        eVC_COULD_NOT_GET_INDEX_FROM_SAFEARRAY_VARIANT_CHECK_D_D_D_S_ = 0xC1E7,//49639
        /// <summary>
        /// MCD vendor specific error code: VT_4X_VARIANT_FLAG IN is not implemented!!
        /// </summary>
        eVC_4X_VARIANT_FLAG_INS_NOT_IMPLEMENTED_ = 0xC1E8,//49640
        /// <summary>
        /// MCD vendor specific error code: Can't convert to exact typed value from empty.
        /// </summary>
        eVC_CANNOT_CONVERT_TO_EXACT_TYPED_VALUE_FROM_EMPTY = 0xC1E9,//49641
        /// <summary>
        /// MCD vendor specific error code: The value's type %s = [%d][%d] is invalid
        /// </summary>
        eVC_CLASS_VALUE_TYPE_IS_S_D_D = 0xC1EA,//49642
        /// <summary>
        /// MCD vendor specific error code: The provided index is out of range.
        /// </summary>
        eVC_THE_PROVIDED_INDEX_IS_OUT_OF_RANGE = 0xC1EB,//49643
        /// <summary>
        /// MCD vendor specific error code: Invalid value received as parameter: Maximum length exceeded. %s
        /// </summary>
        eVC_INVALID_VALUE_RECEIVED_AS_PARAMETER_MAX_LENGTH_EXCEEDED = 0xC1EC,//49644
        /// <summary>
        /// MCD vendor specific error code: Invalid value received as parameter: Length is smaller. %s
        /// </summary>
        eVC_INVALID_VALUE_RECEIVED_AS_PARAMETER_LENGTH_IS_SMALLER = 0xC1ED,//49645
        /// <summary>
        /// MCD vendor specific error code: No connection to logical link available. Interface: [%s]
        /// </summary>
        eVC_NO_CONNECTION_TO_LOGICALLINK_AVAILABLE = 0xD100,//53504
        /// <summary>
        /// MCD vendor specific error code: No flash-containers with more than one session are supported.
        /// </summary>
        eVC_NO_FLASH_CONTAINERS_WITH_MORE_THAN_ONE_SESSION = 0xD101,//53505
        /// <summary>
        /// MCD vendor specific error code: The requested flashSegment is not available in this datablock: [%s]
        /// </summary>
        eVC_THE_REQUESTED_FLASHSEGMENT_IS_NOT_AVAILABLE_IN_THIS_S = 0xD102,//53506
        /// <summary>
        /// MCD vendor specific error code: sSourceAdressStart is greater than sSourceAdressEnd ! [%s]
        /// </summary>
        eVC_SOURCEADDRESSSTART_IS_GREATER_THAN_SOURCEADDRESSEND__ = 0xD103,//53507
        /// <summary>
        /// MCD vendor specific error code: The impout mcdByteField has the wrong length: [%s]
        /// </summary>
        eVC_THE_IMPUT_MCDBYTEFIELD_HAS_THE_WRONG_LENGTH = 0xD104,//53508
        /// <summary>
        /// MCD vendor specific error code: Input field has wrong offset and/or length: [%s]
        /// </summary>
        eVC_INPUT_FIELD_HAS_WRONG_OFFSET_OR_LENGTH = 0xD105,//53509
        /// <summary>
        /// MCD vendor specific error code: 'CloseDbConfiguration()' is not allowed in this SystemState: [%d]
        /// </summary>
        eVC_CLOSE_DBCONFIGURATION_IS_NOT_ALLOWED_IN_THIS_SYSTEMSTATE = 0xD106,//53510
        /// <summary>
        /// MCD vendor specific error code: 'getDbVehicleInformations()' is not allowed in this SystemState: [%d]
        /// </summary>
        eVC_GETDBVEHICLEINFORMATIONS_IS_NOT_ALLOWED_IN_THIS_SYSTEMSTATE = 0xD107,//53511
        /// <summary>
        /// MCD vendor specific error code: The accesskey is invalid: [%s]
        /// </summary>
        eVC_THE_ACCESSKEY_IS_INVALID = 0xD108,//53512
        /// <summary>
        /// MCD vendor specific error code: No DbElement found for this acesskey [%s]
        /// </summary>
        eVC_NO_DBELEMENT_FOUND_FOR_THIS_ACESSKEY_S = 0xD109,//53513
        /// <summary>
        /// MCD vendor specific error code: 'getDbPhysicalVehicleLinkOrInterfaces()' is not allowed in this SystemState: [%d]
        /// </summary>
        eVC_GETDBPHYSICALVEHICLELINKORINTERFACES_IS_NOT_ALLOWED_IN_THIS_SYSTEMSTATE = 0xD10A,//53514
        /// <summary>
        /// MCD vendor specific error code: 'loadNewEcuMem()' is not allowed in this SystemState: [%d]
        /// </summary>
        eVC_LOAD_NEW_ECUMEM_IS_NOT_ALLOWED_IN_THIS = 0xD10B,//53515
        /// <summary>
        /// MCD vendor specific error code: Asynchronous execution of protocolParameterSets is not allowed in this SystemState: [%d]
        /// </summary>
        eVC_ASYNCHRONOUS_EXECUTION_OF_PROTOCOLPARAMETERSETS_IS_NOT_ALLOWED_NFOR = 0xD10C,//53516
        /// <summary>
        /// MCD vendor specific error code: The type of the parameter is not 'eEnd|%s'
        /// </summary>
        eVC_THE_TYPE_OF_THE_PARAMETER_IS_NOT_EEND_S = 0xD10D,//53517
        /// <summary>
        /// MCD vendor specific error code: The method DtsRequestParameterImpl::AddParameters wants to add parameters but index is out of bounds. Index: %u. FieldSize: %u
        /// </summary>
        eVC_THE_METHOD_DTSREQUESTPARAMETERIMPL_ADDPARAMETERS_WANTS_TO_ADD_PARAMETERS_I_I = 0xD10E,//53518
        /// <summary>
        /// MCD vendor specific error code: The method DtsRequestParameterImpl::AddParameters wants to add parameters but index is out of bounds. Index: %u. NoOfObjects: %u, FieldSize: %u
        /// </summary>
        eVC_THE_METHOD_DTSREQUESTPARAMETERIMPL_ADDPARAMETERS_WANTS_TO_ADD_PARAMETERS_I_I_I = 0xD10F,//53519
        /// <summary>
        /// MCD vendor specific error code: Type of texttable-parameters must be 'eAsciiString' [%s]
        /// </summary>
        eVC_TYPE_OF_TEXTTABLE_PARAMETERS_MUST_BE_EA_ASCIISTRING = 0xD110,//53520
        /// <summary>
        /// MCD vendor specific error code: No matching texttableElement found for [%s]
        /// </summary>
        eVC_NO_MATCHING_TEXTTABLEELEMENT_FOUND_FOR_S = 0xD111,//53521
        /// <summary>
        /// MCD vendor specific error code: ECU-Variant: %s
        /// </summary>
        eVC_ECU_VARIANT_S = 0xD112,//53522
        /// <summary>
        /// MCD vendor specific error code: Index size: i first: %d last: %d
        /// </summary>
        eVC_INDEX_SIZE_D_D = 0xD113,//53523
        /// <summary>
        /// MCD vendor specific error code: The import from database failed. The Fault is: %s
        /// </summary>
        eVC_THE_IMPORT_FROM_DATABASE_FAILED_NTHE_FAULT_IS_S_ = 0xD114,//53524
        /// <summary>
        /// MCD vendor specific error code: The input mcdByteField has not the correct length. %s
        /// </summary>
        eVC_THE_INPUT_MCDBYTEFIELD_HAS_THE_WRONG_LENGTH = 0xD115,//53525
        /// <summary>
        /// MCD vendor specific error code: No lengthkey can be determined [%s]
        /// </summary>
        eVC_NO_LENGTHKEY_CAN_BE_DETERMINED = 0xD116,//53526
        /// <summary>
        /// MCD vendor specific error code: Invalid Job or no ProgCode available
        /// </summary>
        eVC_INVALID_JOB_OR_NO_PROGCODE_AVAILABLE = 0xD117,//53527
        /// <summary>
        /// MCD vendor specific error code: Cannot find source file of JOB
        /// </summary>
        eVC_CANNOT_FIND_SOURCE_FILE_OF_JOB = 0xD118,//53528
        /// <summary>
        /// MCD vendor specific error code: HALDPDUAPI is not in the state activated
        /// </summary>
        eVC_HALDPDUAPI_IS_NOT_IN_THE_STATE_ACTIVATED = 0xD119,//53529
        /// <summary>
        /// MCD vendor specific error code: HALDPDUAPI is not in the state interfaces activated
        /// </summary>
        eVC_HALDPDUAPI_IS_NOT_IN_THE_STATE_INTERFACES_ACTIVATED = 0xD11A,//53530
        /// <summary>
        /// MCD vendor specific error code: HALSIM: Instance already exists
        /// </summary>
        eVC_HALSIM_INSTANCE_ALREADY_EXISTS = 0xD11B,//53531
        /// <summary>
        /// MCD vendor specific error code: HAL is not in the state
        /// </summary>
        eVC_HAL_IS_NOT_IN_THE_STATE = 0xD11C,//53532
        /// <summary>
        /// MCD vendor specific error code: HAL is not in the state eInitialized
        /// </summary>
        eVC_HAL_IS_NOT_IN_THE_STATE_EINITIALIZED = 0xD11D,//53533
        /// <summary>
        /// MCD vendor specific error code: HAL is not in the state eActivated
        /// </summary>
        eVC_HAL_IS_NOT_IN_THE_STATE_ACTIVATED = 0xD11E,//53534
        /// <summary>
        /// MCD vendor specific error code: HAL is not in the state eInterfacesActivated
        /// </summary>
        eVC_HAL_IS_NOT_IN_THE_STATE_INTERFACES_ACTIVATED = 0xD11F,//53535
        /// <summary>
        /// MCD vendor specific error code: HAL is in an unknown state
        /// </summary>
        eVC_HAL_IN_IN_AN_UNKNOWN_STATE = 0xD120,//53536
        /// <summary>
        /// MCD vendor specific error code: ComIf object is not valid
        /// </summary>
        eVC_COMIF_OBJECT_IS_NOT_VALID = 0xD121,//53537
        /// <summary>
        /// MCD vendor specific error code: accesskey not available [%s]
        /// </summary>
        eVC_ACCESSKEY_NOT_AVAILABLE = 0xD122,//53538
        /// <summary>
        /// MCD vendor specific error code: comPrimitive has no assigned logicalLink [%s]
        /// </summary>
        eVC_COMPRIMITIVE_HAS_NO_ASSIGNED_LOGICALLINK = 0xD123,//53539
        /// <summary>
        /// MCD vendor specific error code: ComPrimitive was already started [%s]
        /// </summary>
        eVC_COMPRIMITIVE_WAS_ALREADY_STARTED = 0xD124,//53540
        /// <summary>
        /// MCD vendor specific error code: simulation file not found [%s]
        /// </summary>
        eVC_SIMULATION_FILE_NOT_FOUND_S = 0xD125,//53541
        /// <summary>
        /// MCD vendor specific error code: simulation file can not be opened [%s]
        /// </summary>
        eVC_SIMULATION_FILE_CAN_NOT_BE_OPENED_S = 0xD126,//53542
        /// <summary>
        /// MCD vendor specific error code: File is not valid simulation file [%s]
        /// </summary>
        eVC_FILE_IS_NOT_VALID_SIMULATION_FILE_S = 0xD127,//53543
        /// <summary>
        /// MCD vendor specific error code: Simultation file error. Unsupported operation in response string: %s
        /// </summary>
        eVC_SIMULTATION_FILE_ERROR_UNSUPPORTED_OPERATION_IN_RESPONSE_STRING = 0xD128,//53544
        /// <summary>
        /// No member has 0xD129, so the value here jumps from 0xD128 to 0xD12A (53546 = 13 * 4096 +
        /// 0x12A, and 0x12A = 298). A 0xD129 cast to this type would name no member.
        /// </summary>
        eVC_SIM_FILE_ERROR_NO_DATA_AVAILABLE_FOR_PDU = 0xD12A,//53546
        /// <summary>
        /// MCD vendor specific error code: Simulation file error. Invalid expression in response string: %s
        /// </summary>
        eVC_SIM_FILE_ERROR_INVALID_EXPRESSION_IN_RESPONSE_STRING = 0xD12B,//53547
        /// <summary>
        /// MCD vendor specific error code: Ilegal parameter passed for HalDpduApi invocation
        /// </summary>
        eVC_ILEGAL_PARAMETER_PASSED = 0xD12C,//53548
        /// <summary>
        /// From here to 0xD14A the values run one after another with no gaps, so inserting a member
        /// between two of them means changing the values of those that follow.
        /// </summary>
        eVC_INPUT_QUEUE_IS_NOT_EMPTY = 0xD12D,//53549
        eVC_UNSUPPORTED_COMPRIMITIVE_TYPE = 0xD12E,//53550
        eVC_INVALID_QUEUE_SIZE = 0xD12F,//53551
        eVC_SIMULATION_PROTOCOL_IS_NOT_AVAILABLE = 0xD130,//53552
        /// <summary>
        /// This name has no context words in it. Elsewhere the codes carry the subsystem in the
        /// name, so look at the value block (0xD1xx) to place it.
        /// </summary>
        eVC_TIMEOUT = 0xD131,//53553
        eVC_HALSIM_LOGICALLINK_IS_NOT_IN_THE_STATE_ECREATED = 0xD132,//53554
        eVC_LOGICALLINK_IS_NOT_IN_THE_STATE_OPEN = 0xD133,//53555
        /// <summary>
        /// The trailing U follows the naming pattern in which _S, _U, _D and _X suffixes match %s,
        /// %u, %d and %x slots in the message text of the described members. By that pattern this
        /// code's message holds one unsigned number.
        /// </summary>
        eVC_HALSIM_LOGICALLINK_IS_IN_STATE_U = 0xD134,//53556
        eVC_SERVICE_ID_HAS_WRONG_DATA_TYPE = 0xD135,//53557
        eVC_PDU_MISSING = 0xD136,//53558
        eVC_CYCLIC_EXECUTION_IS_NOT_SUPPORTED_IN_SIMUATION_MODE = 0xD137,//53559
        eVC_PARAMETERIZATION_OF_THE_COMPRIMITIVE_IS_NOT_ALLOWED_DURING = 0xD138,//53560
        eVC_COMIF_OF_HALVECOM_IS_NOT_VALID = 0xD139,//53561
        eVC_UNKNOWN_EXCEPTION_IN_VECOM = 0xD13A,//53562
        eVC_HALVECOM_ERROR_FRAME_CANONBOARD_COMPRIMITIVE = 0xD13B,//53563
        eVC_COMPRIMITIVE_TYPE_NOT_SUPPORTED = 0xD13C,//53564
        eVC_UNSUPPORTED_DATATYPE_FOR_BYTEFIELD_VALUES = 0xD13D,//53565
        eVC_UNSUPPORTED_DATATYPES_FOR_NUMERIC_VALUES = 0xD13E,//53566
        eVC_UNSUPPORTED_DATATYPES_FOR_BYTEFIELD_VALUES = 0xD13F,//53567
        eVC_HALVECOM_PDU_WITH_SIZE_DETECTED = 0xD140,//53568
        eVC_HALVECOM_INSTANCE_ALREADY_EXISTS = 0xD141,//53569
        eVC_VECOM_INSTANCE_CAN_NOT_BE_CREATED = 0xD142,//53570
        eVC_HALVECOM_IS_NOT_IN_THE_STATE_CO_ENTRY = 0xD143,//53571
        eVC_HALVECOM_IS_NOT_IN_THE_STATE_EINITIALIZED = 0xD144,//53572
        eVC_HALVECOM_IS_NOT_IN_THE_STATE_ACTIVATED = 0xD145,//53573
        eVC_INVALID_HALCONFIGURATION_POINTER = 0xD146,//53574
        eVC_HALVECOM_IS_NOT_IN_THE_STATE_INTERFACES_ACTIVATED = 0xD147,//53575
        eVC_VECOM_HAS_RETURNED_AN_UNKNOWN_INTERFACETYPE = 0xD148,//53576
        eVC_VECOM_HAS_RETURNED_AN_UNKNOWN_DATATYPE = 0xD149,//53577
        /// <summary>
        /// The last value of the 0xD1xx block. The next member starts a new block at 0xD300, so
        /// 0xD14B up to 0xD2FF match no member.
        /// </summary>
        eVC_VECOM_HAS_RETURNED_AN_UNKNOWN_COMPRIMITIVE_STATE = 0xD14A,//53578
        /// <summary>
        /// eVC: It exists no ItemValue ..
        /// </summary>
        eVC_IT_EXISTS_NO_ITEMVALUE = 0xD300,//54016
        /// <summary>
        /// eVC: It does not exist DtsConfigurationIDItem ...
        /// </summary>
        eVC_IT_DOES_NOT_EXIST_DTSCONFIGURATIONIDITEM = 0xD301,//54017
        /// <summary>
        /// eVC_THE_COLLECTION_CONTAINS_ALREADY_THIS_OBJECT
        /// </summary>
        eVC_THE_COLLECTION_CONTAINS_ALREADY_THIS_OBJECT = 0xD302,//54018
        /// <summary>
        /// eVC_THE_SERVICE_HAS_NO_FILTER_MODE
        /// </summary>
        eVC_THE_SERVICE_HAS_NO_FILTER_MODE = 0xD303,//54019
        /// <summary>
        /// eVC_THE_SERVICE_IS_NOT_IN_FILTER_MODE
        /// </summary>
        eVC_THE_SERVICE_IS_NOT_IN_FILTER_MODE_S = 0xD304,//54020
        /// <summary>
        /// eVC_THE_FILTER_CANNOT_BE_SET_BECAUSE_THE_SERVICE
        /// </summary>
        eVC_THE_FILTER_CANNOT_BE_SET_BECAUSE_THE_SERVICE = 0xD305,//54021
        /// <summary>
        /// eVC_LOGICALLINK_IS_NOT_OPEN_CANCEL_OF_COMMUNICATION_PRIMITIVE. [%s].
        /// </summary>
        eVC_LOGICALLINK_IS_NOT_OPEN_CANCEL_OF_COMMUNICATION_PRIMITIVE = 0xD306,//54022
        /// <summary>
        /// From here on, most members have no summary text. The name is then the only description,
        /// and the _S/_U/_D/_X suffixes are the only clue to the message slots.
        /// </summary>
        eVC_THE_FLASH_DATA_IS_NOT_LATEBOUND = 0xD307,//54023
        eVC_FILENAME_IS_EMPTY = 0xD308,//54024
        eVC_FILE_NOT_FOUND_S = 0xD309,//54025
        eVC_FILE_EXISTS_BUT_IT_DOESN_MATCH_AGAINTS_WILDCARDS = 0xD30A,//54026
        eVC_FOR_PROTOCOL_LOCATION_THERE_IS_NO_ECU_S = 0xD30B,//54027
        eVC_FUNCTION_NOT_SUPPORTED_FOR_OBJECTS_OF_TYPE_ENRC = 0xD30C,//54028
        eVC_FUNCTION_NOT_SUPPORTED_FOR_PARAMETERS_OF_TYPE_ENRC = 0xD30D,//54029
        eVC_THE_PARAMETER_IS_NOT_OF_PARAMETER_TYPE_ETABLE = 0xD30E,//54030
        eVC_THE_PARAMETER_IS_NOT_OF_PARAMETER_TYPE_ETABLE_KEY = 0xD30F,//54031
        eVC_FUNCTION_NOT_SUPPORTED_AT_THIS_OBJECT = 0xD310,//54032
        eVC_THIS_FUNCTION_NOT_SUPPORTED_FOR_PARAMETER_OF_TYPE_S = 0xD311,//54033
        eVC_THE_PARAMETER_IS_OF_NO_SIMPLE_DATA_TYPE = 0xD312,//54034
        eVC_THE_PARAMETER_IS_NOT_OF_PARAMETER_TYPE_ENRC = 0xD313,//54035
        eVC_PARAMETER_IS_NOT_SUPPORTED_FOR_THIS_PARAMETERTYPE = 0xD314,//54036
        eVC_THE_LOGICALLINK_IS_NOT_IN_THE_REQUIRED_STATE = 0xD315,//54037
        eVC_THE_DIAGCOMPRIMITIVE_IS_NOT_IN_THE_REQUIRED_STATE_S = 0xD316,//54038
        /// <summary>
        /// The __2 suffix keeps this name distinct from the 0xD315 member above with the same
        /// wording. The two are separate values, so code that compares against one does not catch
        /// the other.
        /// </summary>
        eVC_THE_LOGICALLINK_IS_NOT_IN_THE_REQUIRED_STATE__2 = 0xD317,//54039
        eVC_NO_PDU_REFERENCE_AVAILABLE_IN_THIS_COMPRIMITIVE = 0xD318,//54040
        eVC_ERT_ONLY_ALLOWED_IN_STATE_READY = 0xD319,//54041
        eVC_THERE_IS_NO_INTERFACE_CONNECTED = 0xD31A,//54042
        eVC_MCDERRORS_HAS_NO_MCDERROR = 0xD31B,//54043
        eVC_THE_FLASHJOB_DOES_NOT_SUPPORT_REPETITION = 0xD31C,//54044
        /// <summary>
        /// This member and the next one differ only by _BE in the name and by one in value (0xD31D
        /// against 0xD31E), so take care to pick the intended one by its value.
        /// </summary>
        eVC_THE_LOGICAL_LINK_IS_IN_STATE_BUT_MUST_S_S_S = 0xD31D,//54045
        eVC_THE_LOGICAL_LINK_IS_IN_STATE_BUT_MUST_BE_S_S_S = 0xD31E,//54046
        eVC_THE_LOGICAL_LINK_OBJECT_IS_NOT_OPENED = 0xD31F,//54047
        eVC_THE_OPERATION_IS_NOT_ALLOWED_IN_STATE_ECREATED = 0xD320,//54048
        eVC_THE_DIAGCOMPRIMIVE_TO_REMOVE_MUST_BE_IN_STATE = 0xD321,//54049
        eVC_THE_DATAPRIMITIVE_TO_REMOVE_MUST_BE_IN_STATE = 0xD322,//54050
        eVC_MCDLOGICALLINK_SETEVENTHANDLER_OPERATION_IS_ALLOWED_IN_LOGICALLINK_STATE_S_S_S = 0xD323,//54051
        eVC_MCDLOGICALLINK_WAS_NOT_CREATED_BY_MCDINTERFACERESOURCE = 0xD324,//54052
        eVC_THE_LOGICALLINK_TO_REMOVE_MUST_BE_IN_STATE = 0xD325,//54053
        eVC_OPERATION_FETCHVALUEFROMINTERFACE_NOT_ALLOWED_ON_LOGICAL_LINK_IN = 0xD326,//54054
        eVC_OPERATION_FETCHVALUESFROMINTERFACE_NOT_ALLOWED_ON_LOGICAL_LINK_IN = 0xD327,//54055
        eVC_NO_PDU_REFERENCE_AVAILABLE_IN_THIS_MCDRESPONSE = 0xD328,//54056
        eVC_CALL_OF_ADDELEMENT_IS_ONLY_ALLOWED_FOR_FIELD = 0xD329,//54057
        eVC_CALL_OF_ADDELEMENT_IS_ONLY_ALLOWED_FOR_FIELD_TYPE = 0xD32A,//54058
        eVC_THE_VCI_ACCESS_LAYER_IS_NOT_PREPARED = 0xD32B,//54059
        eVC_THE_VCIS_ARE_PREPARED_WITH_MCDSYSTEM_PREPAREINTERFACE = 0xD32C,//54060
        eVC_THE_VCIS_ARE_PREPARED_WITH_MCDSYSTEM_PREPAREVCIACCESSLAYER = 0xD32D,//54061
        eVC_THE_INTERFACE_IS_ALREADY_PREPARED = 0xD32E,//54062
        eVC_MCDSYSTEM_PREPAREVCIACCESSLAYER_HAS_BEEN_CALLED_BY_THE_CLIENT = 0xD32F,//54063
        eVC_NO_ACTIVE_PROJECT_AVAILABLE = 0xD330,//54064
        eVC_MCDSYSTEM_PREPAREINTERFACE_HAS_BEEN_CALLED_BY_THE_CLIENT = 0xD331,//54065
        eVC_UNPREPAREVCIACCESSLAYER_NOT_ALLOWED_BECAUSE_THERE_IS_ARE_STILL_I = 0xD332,//54066
        eVC_THE_CONFIGURATION_RECORD_IS_NOT_LATEBOUND = 0xD333,//54067
        /// <summary>
        /// 0xD334 is skipped; the value goes from 0xD333 straight to 0xD335.
        /// </summary>
        eVC_FILENAME_CONTAINS_WHITESPACES = 0xD335,//54069
        eVC_CLOSE_OF_LOGICALLINK_IS_NOT_POSSIBLE = 0xD336,//54070
        eVC_PRIMITIVE_IS_RUNNING_CLOSE_OF_LOGICALLINK_IS_NOT = 0xD337,//54071
        eVC_FEATURE_IS_NOT_AVAILABLE_FOR_THIS_OBJECT = 0xD338,//54072
        eVC_SERVICE_EXECUTION_NOT_ALLOWED_ON_LOGICAL_LINK_IN = 0xD339,//54073
        eVC_HAL_OPERATION_FETCHVALUESFROMINTERFACE_NOT_ALLOWED_ON_LOGICAL_LINK = 0xD33A,//54074
        /// <summary>
        /// The name ends in an underscore; use it exactly as written when matching by name, for
        /// example through Enum.Parse.
        /// </summary>
        eVC_INCA_FAILED_ = 0xD33B,//54075
        /// <summary>
        /// VC: COM interface method call returns in unexpected return value of: [%s/%u]
        /// </summary>
        eVC_INCA_CALLING_RETURNS_IN_UNEXPECTED_RETURN_VALUE_OF_S_U = 0xD33C,//54076
        /// <summary>
        /// In this name 4X follows the hex placeholder pattern of the summary texts (a %4x slot),
        /// not a count of four.
        /// </summary>
        eVC_TYPE_4X_IS_NOT_ALLOWED_FOR_VALUE_OBJECTS_ = 0xD33D,//54077
        eVC_THE_VALUES_DATATYPE_IS_INVALID_THE_DATATYPE_MUST_BE_S_S = 0xD33E,//54078
        eVC_THE_VALUE_IS_INVALID_FOR_ASSIGNMENT_U_S_S = 0xD33F,//54079
        eVC_COULD_NOT_ACCESS_DATA_WITH_TYPE_AND_INDEX_S_U_U_U = 0xD340,//54080
        /// <summary>
        /// ASSIGMENT is spelled differently from ASSIGNMENT at 0xD33F. The two are separate members
        /// with separate values (54081 against 54079).
        /// </summary>
        eVC_THE_VALUE_IS_INVALID_FOR_ASSIGMENT_U_S_S = 0xD341,//54081
        eVC_THE_VALUE_IS_INVALID_U_S = 0xD342,//54082
        eVC_THE_VALUE_IS_INVALID_FOR_CONVERSION_TO_BYTEFIELD_U_S = 0xD343,//54083
        /// <summary>
        /// 0xD344 ends the run that starts at 0xD300 in this part of the list. Later members from
        /// 0xD345 to 0xD3A8 appear further down, after the 0xF1xx block.
        /// </summary>
        eVC_DISCONNECT_NOT_ALLOWED_LL_STILL_RUNNING = 0xD344,//54084
        /// <summary>
        /// Start of the 0xE1xx block (0xE100 = 57600). Values before it stop at 0xD344 in this
        /// stretch, so the order here is by value block and not by a single count.
        /// </summary>
        eVC_IT_EXISTS_NO_MCDDBCONFIGURATIONITEM_OBJECT = 0xE100,//57600
        eVC_THE_DATABASE_IS_NOT_CONSISTENT_THE_INTERVAL_OF = 0xE101,//57601
        eVC_THE_ELEMENT_IS_NOT_AVAILABLE = 0xE102,//57602
        eVC_THE_DATABASE_IS_INCONSISTENT = 0xE103,//57603
        /// <summary>
        /// This name is not unique by wording alone: 0xE104, 0xE112 (DATABASE_IS_INCONSISTENT) and
        /// 0xE6A8 (DATABASE_IS_NOT_CONSISTENT) carry near-identical names, and each is its own
        /// value.
        /// </summary>
        eVC_THE_DATABASE_IS_NOT_CONSISTENT = 0xE104,//57604
        eVC_INFORMATION_NOT_AVAILABLE_IN_THE_DATABASE = 0xE105,//57605
        eVC_THE_DATABASE_IS_NOT_CONSISTENT_THE_INTERNALCONSTRAINT_CANNOT = 0xE106,//57606
        eVC_THE_PARAMETER_MUST_BE_OF_NUMERICAL_DATATYPE = 0xE107,//57607
        eVC_THE_DATABASE_IS_NOT_CONSISTENT_THE_PARAMETER_DATATYPE = 0xE108,//57608
        eVC_THE_CONFIGURATION_ID_IS_NOT_AVAILABLE = 0xE109,//57609
        eVC_THE_CONFIGURATIONIDITEM_IS_NOT_AVAILABLE = 0xE10A,//57610
        eVC_THE_DATAIDITEM_IS_NOT_AVAILABLE = 0xE10B,//57611
        eVC_THE_DEFAULTDATARECORD_IS_NOT_AVAILABLE = 0xE10C,//57612
        eVC_THE_DATABASE_IS_NOT_CONSISTENT_THIS_DATAPRIMITIVE_IS_S = 0xE10D,//57613
        eVC_THE_DATA_FORMAT_IS_INVALID = 0xE10E,//57614
        eVC_NO_EXTERNAL_DATA_FILE = 0xE10F,//57615
        eVC_THE_FLASHDATAFORMAT_IS_NOT_OF_TYPE_EUSER_DEFINED = 0xE110,//57616
        eVC_LEVEL_OF_DTC_IN_NOT_IN_THE_RANGE_U = 0xE111,//57617
        eVC_DATABASE_IS_INCONSISTENT = 0xE112,//57618
        eVC_THERE_IS_NOT_SUCH_ERROR_CODE_IN_THIS = 0xE113,//57619
        eVC_DUPLICATE_SHORT_NAME_IN_DTC_OF_FAULT_MEMORY = 0xE114,//57620
        eVC_NO_ACTIVE_FILENAME_SET = 0xE115,//57621
        eVC_INTERNAL_FLASHDATAS_HAVE_NO_FILE_NAME = 0xE116,//57622
        eVC_THERE_ARE_NO_MORE_DATA_CHUNKS_TO_RETURN = 0xE117,//57623
        /// <summary>
        /// 0xE118 is skipped; the value goes from 0xE117 to 0xE119.
        /// </summary>
        eVC_THE_DESCRIPTION_IS_NOT_AVAILABLE = 0xE119,//57625
        eVC_THE_PHYSICALCONSTANTVALUE_IS_NOT_DEFINED_AS_IT_IS = 0xE11A,//57626
        eVC_REQUESTING_VERSION_FROM_DATABASE_FAILED = 0xE11B,//57627
        eVC_VERSION_NOT_IN_FORMAT = 0xE11C,//57628
        eVC_CREATION_OF_OFFLINEVARIANTCODING_FAILED = 0xE11D,//57629
        eVC_FAULTMEMORY_OBJECT_HAS_NOT_BEEN_CORRECTLY_INITIALIZED = 0xE11E,//57630
        eVC_DBLOCATION_OBJECT_IS_NOT_AVAILABLE = 0xE11F,//57631
        eVC_ENVDATADESCS_OBJECT_HAS_NOT_BEEN_CORRECTLY_INITIALIZED = 0xE120,//57632
        eVC_GATEWAY_LINK_IS_NOT_AVAILABLE_IN_RUNTIME_GENERATED_S = 0xE121,//57633
        eVC_NO_GATEWAY_LOGICALLINK_AVAILABLE_FOR_S = 0xE122,//57634
        eVC_NO_DBLOCATION_AVAILABLE_FOR_S = 0xE123,//57635
        eVC_INTERNAL_DB_LINK_NOT_AVAILABLE = 0xE124,//57636
        eVC_PHYSICALVEHICLEINFORMATION_NOT_AVAILABLE = 0xE125,//57637
        eVC_PHYSICAL_VEHICLE_LINK_NOT_AVAILABLE = 0xE126,//57638
        eVC_THE_LOGICALLINK_WITH_SHORTNAME_HAS_NO_ACCESSKEY_S = 0xE127,//57639
        eVC_THE_FILE_NAME_IS_NOT_AVAILABLE = 0xE128,//57640
        eVC_THE_FILE_VERSION_IS_NOT_AVAILABLE = 0xE129,//57641
        eVC_THE_ODX_VERSION_IS_NOT_AVAILABLE = 0xE12A,//57642
        eVC_THE_OPTION_ITEM_DATA_TYPE_IS_NOT_FLOAT = 0xE12B,//57643
        eVC_THE_DECIMALPLACES_IS_NOT_AVAILABLE = 0xE12C,//57644
        eVC_THERE_IS_NO_DEFAULT_VALUE_AVAILABLE = 0xE12D,//57645
        eVC_THE_PARAMETER_HAS_NO_SIMPLE_DATA_TYPE = 0xE12E,//57646
        eVC_THE_DATABASE_IS_NOT_CONSISTENT_THE_PHYSICALCONSTRAINT_CANNOT = 0xE12F,//57647
        eVC_THE_ODX_BYTE_POSITION_IS_NOT_SPECIFIED_IN = 0xE130,//57648
        eVC_NO_MCDDBUNIT_AVAILABLE_FOR_THIS_PARAMETER = 0xE131,//57649
        eVC_INCONSISTENT_DATABASE_ODXFILES_REVISION_INFORMATION_IS_NOT_CONSISTENT = 0xE132,//57650
        eVC_NRCCONST_CANNOT_BE_READ_FROM_DATABASE = 0xE133,//57651
        eVC_DB_OBJECT_IS_NOT_AVAILABLE = 0xE134,//57652
        eVC_THIS_SDG_HAS_NO_CAPTION = 0xE135,//57653
        eVC_THERE_IS_NO_MINIMUM_VALUE_AVAILABLE = 0xE136,//57654
        eVC_THERE_IS_NO_MAXIMUM_VALUE_AVAILABLE = 0xE137,//57655
        eVC_WRONG_COMPRIMITIVE_PARAMETER_S = 0xE138,//57656
        eVC_UNKNOWN_COMPRIMITIVE_TYPE_U = 0xE139,//57657
        eVC_CREATION_OF_COMPRIMITIVE_FAILED_BECAUSE_INTERNAL_DBOBJECT_COULD_S = 0xE13A,//57658
        eVC_CREATION_OF_COMPRIMITIVE_FAILED_BECAUSE_INTERNAL_RTCOMPRIMITVE_COULD_S = 0xE13B,//57659
        eVC_MISSING_RUNTIME_PARAMETER = 0xE13C,//57660
        eVC_THERE_IS_NO_VALUE_AVAILABLE = 0xE13D,//57661
        eVC_THE_PHYSICAL_SCALE_CONSTRAINT_IS_NOT_SUPPORTED_BY = 0xE13E,//57662
        eVC_THE_PHYSICAL_OR_INTERNAL_CORRESPONDING_SCALE_CONSTRAINT_CANNOT = 0xE13F,//57663
        eVC_THE_INTERNAL_SCALE_CONSTRAINT_IS_NOT_SUPPORTED_BY = 0xE140,//57664
        eVC_THERE_IS_NO_DEFAULTVALUE_DEFINED_FOR_THIS_PARAMETERMETAINFO = 0xE141,//57665
        eVC_NOT_ALLOWED_FOR_COMPLEX_DATATYPES = 0xE142,//57666
        eVC_MISSING_DATABASE_PARAMETER = 0xE143,//57667
        eVC_THE_PROVIDED_SHORTNAME_IS_IS_NOT_UNIQUE_FOR_S = 0xE144,//57668
        eVC_THE_NEEDED_PARENT_OF_THE_TYPE_MCDRESPONSES_IS = 0xE145,//57669
        eVC_THE_NEEDED_PARENT_OF_THE_TYPE_DTSRESPONSESIMPL_IS = 0xE146,//57670
        /// <summary>
        /// This differs from 0xE101 only by the trailing _THE. Both exist, with values 57671 and
        /// 57601.
        /// </summary>
        eVC_THE_DATABASE_IS_NOT_CONSISTENT_THE_INTERVAL_OF_THE = 0xE147,//57671
        eVC_THE_DATABASE_IS_NOT_CONSISTENT_THE_SCALE_CONSTRAINT = 0xE148,//57672
        eVC_THE_PROJECT_COULD_NOT_BE_SELECTED_NTHERE_ARE_S = 0xE149,//57673
        eVC_THE_PROJECT_WAS_ALREADY_SELECTED_COULD_NOT_SELECT_S_S = 0xE14A,//57674
        eVC_THE_COMPU_DEFAULT_VALUE_OF_TEXTTABLEELEMENT_HAS_NO = 0xE14B,//57675
        eVC_THE_INDEX_IS_NOT_IN_THE_RANGE_U_U = 0xE14C,//57676
        eVC_THE_PROVIDED_LOCATION_ACCESSKEY_IS_UNKNOWN_S = 0xE14D,//57677
        eVC_INVALID_DATABASE_TYPE = 0xE14E,//57678
        eVC_CAN_NOT_FIND_LOGICAL_LINK_WITH_ACCESSKEY_FOR_S_S = 0xE14F,//57679
        eVC_THE_VARIANT_OF_THE_LOGICALLINK_IS_ALREADY_SET_S_S_S = 0xE150,//57680
        eVC_THE_PROVIDED_ACCESSKEY_FOR_THE_LOGICALLINK_IS_INVALID_S_S = 0xE151,//57681
        eVC_INVALID_SIZE_POSITION_ARGUMENT_IN_FLASH_DATA_ACCESS = 0xE152,//57682
        eVC_FILE_NAME_WILDCARD_IS_NOT_VALID = 0xE153,//57683
        eVC_INFORMATION_NOT_AVAILABLE_IN_ODX = 0xE154,//57684
        eVC_ADMINDATA_IS_NOT_AVAILABLE_IN_CURRENT_ECU_CONFIG = 0xE155,//57685
        eVC_INVALID_INDEX_FOR_THE_SCALECONSTRAINT_IN_DXDBCONSTRAINT = 0xE156,//57686
        eVC_THE_BINARY_DATA_RULE_IS_NOT_AVAILABLE = 0xE157,//57687
        eVC_DUPLICATE_FOR_COMMONENVDATA = 0xE158,//57688
        eVC_DUPLICATE_ENVDATADESC_CONTAINING_ENVDATAS_HAVE_THE_SAME_TROUBLE = 0xE159,//57689
        /// <summary>
        /// 0xE15A is skipped; the value goes from 0xE159 to 0xE15B.
        /// </summary>
        eVC_UNKNOWN_DATATYPE_IN_CHECKSUM_RESULT = 0xE15B,//57691
        eVC_NO_END_SOURCE_ADDRESS_IN_DATABASE_FOR_CHECKSUM = 0xE15C,//57692
        eVC_NO_UNCOMPRESSED_SIZE_DEFINED_FOR_CHECKSUM = 0xE15D,//57693
        eVC_INVALID_TARGET_ADDRESS_OFFSET_IN_DATABLOCK = 0xE15E,//57694
        eVC_THIS_OPERATION_IS_ONLY_ALLOWED_FOR_LATE_BOUND = 0xE15F,//57695
        eVC_ACCESS_TO_DATABASE_ELEMENT_FAILED_COMPRESSED_SIZE_NOT = 0xE160,//57696
        eVC_INVALID_INDEX_DURING_FLASHSESSIONCLASS_ACCESS_IN_DXDBFLASHSESSION = 0xE161,//57697
        eVC_INVALID_INDEX_DURING_FLASHSESSION_ACCESS_IN_DXDBFLASHSESSIONCLASS = 0xE162,//57698
        eVC_INVALID_INDEX_DURING_ACCESS_SERVICE_ACCESS_IN_VARIANTIDENTIFICATION = 0xE163,//57699
        eVC_REFERENCE_TO_PHYSICALVEHICLELINK_IS_NULL = 0xE164,//57700
        eVC_CAN_NOT_FIND_SERVICE_DURING_MATCHING_PATTERN_INTITIALIZATION_S = 0xE165,//57701
        eVC_INVALID_INDEX_DURING_TEXTTABLE_ACCESS_IN_DXDBPARAMETER = 0xE166,//57702
        eVC_ERROR_DURING_CONVERSION_OF_PARAMETER_S_S = 0xE167,//57703
        eVC_BYTE_LENGTH_IS_NOT_AVAILABLE = 0xE168,//57704
        eVC_BIT_LENGTH_IS_NOT_AVAILABLE = 0xE169,//57705
        eVC_INVALID_OR_DATATYPE_FOR_CASE_SELECTION_IN_MUX = 0xE16A,//57706
        eVC_INVALID_DATATYPE_FOR_RANGE_INFO = 0xE16B,//57707
        eVC_FOR_THE_KEY_VALUE_NO_TABLEROW_WITH_IDENTICAL_S = 0xE16C,//57708
        eVC_TABLEROW_NOT_FOUND = 0xE16D,//57709
        eVC_INVALID_DATATYPE_FOR_KEY_DOP = 0xE16E,//57710
        eVC_INVALID_OR_UNKNOWN_PHYSICALVEHICLELINKTYPE = 0xE16F,//57711
        eVC_INVALID_INDEX_DURING_PIN_ACCESS_IN_PHYSICALVEHICLELINK = 0xE170,//57712
        eVC_THE_DATABASE_IS_INVALID = 0xE171,//57713
        eVC_INVALID_INDEX_DURING_RESPONSE_ACCESS_IN_DXDBSERVICE = 0xE172,//57714
        eVC_CHECKSUMS_OF_JAR_FILE_DO_NOT_MATCH = 0xE173,//57715
        eVC_LIMIT_FOR_TEXTTABLEELEMENT_NOT_AVAILABLE_IN_ODX = 0xE174,//57716
        eVC_INVALID_INDEX_DURING_LOGICALLINK_ACCESS_IN_DXDBVEHICLEINFORMATION = 0xE175,//57717
        eVC_NOT_DEFINED_MOTOROLA_LINETYPE = 0xE176,//57718
        eVC_COMPRIMITIVE_CAN_NOT_BE_LOADED_FOR_SELECTED_VARIANT = 0xE177,//57719
        eVC_INVALID_INDEX_DURING_GETECUMEMBYINDEX_ACCESS_IN_DCDB = 0xE178,//57720
        eVC_INVALID_INDEX_DURING_FLASHSESSIONCLASS_ACCESS_IN_DCDBFLASHSESSION = 0xE179,//57721
        eVC_PARAMETER_OF_TYPE_ETEXTTABLE_HAS_AN_EMPTY_LIST = 0xE17A,//57722
        eVC_THE_BYTEPOS_OF_DCDI_PAL_FUNCTION_PARAMETER_CAN = 0xE17B,//57723
        eVC_THE_BITPOS_OF_DCDI_PAL_FUNCTION_PARAMETER_CAN = 0xE17C,//57724
        eVC_THE_BYTELENGTH_OF_DCDI_PAL_FUNCTION_PARAMETER_CAN = 0xE17D,//57725
        eVC_THE_FUNCTION_INITMEANINGS_FAILED_WITHOUT_FURTHER_ERROR_INFORMATION = 0xE17E,//57726
        eVC_THE_FUNCTION_VCGETNUMBEROFMEANINGS_FAILED_WITHOUT_FURTHER_ERROR_INFORMATION = 0xE17F,//57727
        eVC_THE_VARIANT_CODING_SERVICE_PARAMETER_COULD_NOT_BE_S = 0xE180,//57728
        eVC_THE_FUNCTION_VCGETNUMBEROFDEFAULTSTRINGS_FAILED_WITHOUT_FURTHER_ERROR_INFORMATION = 0xE181,//57729
        eVC_THE_VALUE_OF_THE_PROTOCOL_PARAMETER_CP_BAUDRATE = 0xE182,//57730
        eVC_PARAMETER_OF_TYPE_ETEXTTABLE_HAS_AN_EMPTY_LIST_OF = 0xE183,//57731
        eVC_INVALID_NUMBER_OF_PARAMETER_VALUES = 0xE184,//57732
        eVC_PARAMETER_OF_TYPE_ETEXTTABLE_HAS_AN_EMPTY_LIST_OF_TEXTTABLE = 0xE185,//57733
        eVC_CORRUPT_DATABASE_FILE_S = 0xE186,//57734
        eVC_NO_IDENTIFICATION_SERVICES_FOUND = 0xE187,//57735
        eVC_THE_VALUE_MYTYPE_IS_INVALID_THE_MYTYPE_MUST_U_U_U = 0xE188,//57736
        eVC_THE_VALUE_MYTYPE_IS_INVALID_THE_DATATYPE_MUST_U_U_U = 0xE189,//57737
        eVC_COULD_NOT_ALLOCATE_DTSVALUE_ARRAY_ENTRIES_OF_TYPE_U_S = 0xE18A,//57738
        eVC_COULD_NOT_GET_META_INFORMATION_FOR_TYPE_U = 0xE18B,//57739
        eVC_THE_INPUT_VALUE_DATATYPE_IS_INVALID_THE_DATATYPE_U_U_U = 0xE18C,//57740
        eVC_NO_DATA_FROM_TYPE_WAS_ASSIGNED_TO_THIS_S = 0xE18D,//57741
        eVC_THE_MEMBER_VALUE_MYTYPE_IS_INVALID_THE_MYTYPE_U_U_U = 0xE18E,//57742
        eVC_NO_DATA_FROM_TYPE_WAS_ASSIGNED_TO_INDEX_S_U_U = 0xE18F,//57743
        eVC_THE_VALUE_MYTYPE_IS_INVALID_THE_DATATYPE_MUST_BE_U_U_U = 0xE190,//57744
        eVC_THE_VALUE_MYTYPE_IS_INVALID_THE_DATATYPE_MUST_BE_IN_U_U_U = 0xE191,//57745
        eVC_CANNOT_CONVERT_WIDE_CHAR_STRING_TO_MULTIBYTE_CHARACTERS_S = 0xE192,//57746
        eVC_ALLOCA_FAILED_STACK_MEMORY_EMPTY_U = 0xE193,//57747
        eVC_THE_VALUE_DATATYPE_IS_INVALID_THE_DATATYPE_MUST_BE_U_U_U = 0xE194,//57748
        eVC_INDEX_OUT_OF_RANGE_LIMIT_IN_GETBYTE_U_U = 0xE195,//57749
        eVC_THE_VALUE_IS_NOT_POSITIV_CAN_NOT_CONVERT_S_F = 0xE196,//57750
        eVC_THE_VALUE_IS_NOT_IN_THE_RANGE_I64U_S_F_I64U = 0xE197,//57751
        eVC_THE_VALUE_IS_NOT_POSITIV_CAN_NOT_CONVERT_S_D = 0xE198,//57752
        eVC_THE_VALUE_IS_NOT_IN_THE_RANGE_I64U_S_D_I64U = 0xE199,//57753
        eVC_THE_VALUE_LD_IS_NOT_IN_THE_RANGE_S_LD_I64U = 0xE19A,//57754
        eVC_THE_VALUE_I64D_IS_NOT_POSITIV_CAN_NOT_S_I64D = 0xE19B,//57755
        eVC_THE_VALUE_I64D_IS_NOT_IN_THE_RANGE_S_I64D_I64U = 0xE19C,//57756
        eVC_THE_VALUE_IS_NOT_IN_THE_RANGE_I64U_S_U_I64U = 0xE19D,//57757
        eVC_THE_VALUE_LU_IS_NOT_IN_THE_RANGE_S_LU_I64U = 0xE19E,//57758
        eVC_THE_VALUE_I64U_IS_NOT_IN_THE_RANGE_S_I64U_I64U = 0xE19F,//57759
        eVC_THE_VALUE_IS_NOT_IN_THE_RANGE_I64D_S_F_I64D_I64D = 0xE1A0,//57760
        eVC_THE_VALUE_IS_NOT_IN_THE_RANGE_I64D_S_D_I64D_I64D = 0xE1A1,//57761
        eVC_THE_VALUE_LD_IS_NOT_IN_THE_RANGE_S_LD_I64D_I64D = 0xE1A2,//57762
        eVC_THE_VALUE_I64D_IS_NOT_IN_THE_RANGE_S_I64D_I64D_I64D = 0xE1A3,//57763
        eVC_THE_VALUE_IS_NOT_IN_THE_RANGE_I64D_S_U_I64D_I64D = 0xE1A4,//57764
        eVC_THE_VALUE_LU_IS_NOT_IN_THE_RANGE_S_LU_I64D_I64D = 0xE1A5,//57765
        eVC_THE_VALUE_I64U_IS_NOT_IN_THE_RANGE_S_I64U_I64D_I64D = 0xE1A6,//57766
        eVC_INDEX_OUT_OF_RANGE_LIMIT_IN_GETBYTEFIELDVALUE_U_U = 0xE1A7,//57767
        eVC_COULD_NOT_CONVERT_THE_PARAMETER_OF_TYPE_UNICODE2STRING_S = 0xE1A8,//57768
        eVC_COULD_NOT_CONVERT_THE_PARAMETER_FROM_UNICODE2STRING = 0xE1A9,//57769
        /// <summary>
        /// The last value of the 0xE1xx block (0xE1AA = 57770). The next member jumps to 0xE600, so
        /// 0xE1AB up to 0xE5FF match no member.
        /// </summary>
        eVC_THE_NEEDED_PARENT_FOR_MCDERROR_IS_NOT_AVAILABLE = 0xE1AA,//57770
        /// <summary>
        /// Start of the 0xE6xx block, 0xE600 = 14 * 4096 + 6 * 256 = 58880.
        /// </summary>
        eVC_NO_CLIENTS_AVAILABLE = 0xE600,//58880
        eVC_FAILED_TO_CREATE_PROJECT_DIRECTORY_S = 0xE601,//58881
        eVC_NUMBER_OF_POSSIBLE_CLIENTS_REACHED_LIMIT_MAX_ALLOWED_U_U_U = 0xE602,//58882
        eVC_OBJECT_OF_HS_WAS_DESTROYED_P_HS = 0xE603,//58883
        eVC_OBJECT_OF_HS_IS_NOT_CONNECTED_TO_CLIENT_P_HS = 0xE604,//58884
        eVC_THE_RESULT_BUFFER_SIZE_CAN_NOT_BE_GET = 0xE605,//58885
        eVC_THE_RESULT_BUFFER_SIZE_CAN_NOT_BE_SET = 0xE606,//58886
        eVC_THE_FLASHJOB_DOES_NOT_SUPPORT_REPETITION_STATE = 0xE607,//58887
        eVC_INVALID_RUNTIMEMODE_OF_THE_SERVICE_RUNTIMEMODE_IS_S = 0xE608,//58888
        eVC_INVALID_REPETITIONMODE_OF_THE_SERVICE_REPETITIONMODE_IS_S = 0xE609,//58889
        eVC_NO_LOGICALLINK_REFERENCE_IN_COMPRIMITIVE_S = 0xE60A,//58890
        /// <summary>
        /// The name gives no description, so its meaning has to come from the code that raises it.
        /// </summary>
        eVC_XXX = 0xE60B,//58891
        eVC_THE_SOURCESTARTADRESS_OF_DTSDBFLASHCHECKSUM_IS_GREATER_THAN_SOURCEENDADRESS_U_S_U = 0xE60C,//58892
        eVC_NO_READDBIDENTDESCRIPTION_WAS_FOUND_IN_THE_DATABASE = 0xE60D,//58893
        eVC_THE_SOURCESTARTADRESS_OF_DTSDBFLASHSEGMENT_IS_GREATER_THAN_SOURCEENDADRESS_S = 0xE60E,//58894
        eVC_THE_SIZE_FOR_THE_FIRST_CHUNK_HAS_TO = 0xE60F,//58895
        eVC_THE_OBJECT_MCDDBFLASHIDENTS_CAN_NOT_BE_CREATED_BECAUSE = 0xE610,//58896
        eVC_THE_OBJECT_MCDDATAPRIMITIVE_CAN_NOT_BE_CREATED_BECAUSE = 0xE611,//58897
        eVC_INDEX_OUT_OF_RANGE = 0xE612,//58898
        eVC_FOR_THE_LOCATION_THERE_IS_NO_ECU = 0xE613,//58899
        eVC_AN_INTERNAL_ERROR_OCCURRED_DURING_THE_FLASH_PROCESS = 0xE614,//58900
        eVC_COMPRIMITIVE_IS_NOT_SUPPORTED_S = 0xE615,//58901
        eVC_REQUEST_FOR_JOBS_OR_SERVICES_BY_COMPRIMITIVETYPE_IS = 0xE616,//58902
        eVC_CREATION_OF_COMPRIMITIVE_BY_TYPE_SHALL_USE_RUNTIME_S = 0xE617,//58903
        eVC_CREATION_OF_COMPRIMITIVE_WITH_INVALID_OBJECT_ID_4X__S = 0xE618,//58904
        eVC_CANNOT_FIND_DBVARIANTCODINGDOMAIN_BY_SHORTNAME_S = 0xE619,//58905
        /// <summary>
        /// 0xE61A is skipped; the value goes from 0xE619 to 0xE61B.
        /// </summary>
        eVC_CANNOT_FIND_THE_DTSDBLOGICALLINK_OBJECT_BY_KEY_S = 0xE61B,//58907
        eVC_INITIALIZATION_ERROR = 0xE61C,//58908
        eVC_NO_PROJECT_FILE_AVAILABLE_FOR_PROJECT_S = 0xE61D,//58909
        eVC_SYSTEM_MUST_BE_IN_STATE_BUT_IS_IN_S_S = 0xE61E,//58910
        eVC_NULL_OR_EMPTY_STRING_AS_PARAMETER = 0xE61F,//58911
        eVC_UNKNOWN_SOURCE_FILE_TYPE_S = 0xE620,//58912
        eVC_THE_PARAMETER_HAS_NO_VARIABLE_LENGTH_INFO = 0xE621,//58913
        eVC_THE_PARAMETER_IS_NOT_FROM_TYPE_ELENGTHKEY = 0xE622,//58914
        eVC_THE_PARAMETER_TYPE_MUST_BE_FROM_TYPE_EFIELD = 0xE623,//58915
        eVC_DATABASE_IMPLEMENTATION_HAS_RETURNED_NULL_POINTER_FOR_OBJECT = 0xE624,//58916
        eVC_NO_INTERNAL_LINK_REFERENCE_AVAILABLE_FOR_LOGICALLINK = 0xE625,//58917
        eVC_NO_LOGICALLINK_REFERENCE_AVAILABLE_IN_COMPRIMITIVE = 0xE626,//58918
        /// <summary>
        /// The _2 suffix keeps this name apart from the other COMPRIMITIVE_STATE member at 0xE628.
        /// They are different values.
        /// </summary>
        eVC_INVALID_COMPRIMITIVE_STATE_IN_S_2 = 0xE627,//58919
        eVC_COMPRIMITIVE_STATE_U = 0xE628,//58920
        eVC_NO_INTERNAL_RUNTIME_COMPRIMITIVE_REFERENCE_AVAILABLE = 0xE629,//58921
        eVC_NO_DBCOMPRIMITIVE_REFERENCE_IN_THIS_COMPRIMITIVE = 0xE62A,//58922
        eVC_THE_PARENT_OF_THE_TYPE_MCDLOGICALLINK_IS_NOT = 0xE62B,//58923
        eVC_FEATURE_PROTPAR_FOR_COP_IS_NOT_SUPPORTED = 0xE62C,//58924
        eVC_CURRENT_INTERFACE_IS_NOT_VALID = 0xE62D,//58925
        eVC_CURRENT_INTERFACE_ISN_PDU_API_INTERFACE = 0xE62E,//58926
        eVC_INVALID_VALUE_RECEIVED_AS_PARAMETER_OF_FUNCTION_GETENUMFROMSTRING = 0xE62F,//58927
        eVC_INVALID_VALUE_RECEIVED_AS_PARAMETER_OF_FUNCTION_GETSTRINGFROMENUM = 0xE630,//58928
        eVC_THE_FCT_CONTAINER_IS_NOT_VALID = 0xE631,//58929
        eVC_THE_DOWNLOAD_FCT_CONTAINER_IS_EMPTY = 0xE632,//58930
        eVC_THE_FLASHJOB_CANNOT_SET_FLASHSESSION_THE_FLASHSESSION_IS_S_S = 0xE633,//58931
        eVC_THE_COMPRIMITIVE_IS_IN_AN_INVALID_STATE_GETPDU = 0xE634,//58932
        eVC_CONFIGAPI_ERROR = 0xE635,//58933
        eVC_DTS_INTERNAL_ERROR_OPERATION_CANNOT_BE_EXECUTED = 0xE636,//58934
        eVC_THE_PHYSICALINTERFACELINKINDEX_IS_ALREADY_ASSIGNED_D = 0xE637,//58935
        eVC_THE_SELECTED_PHYSICALINTERFACELINK_IS_ALREADY_ASSIGNED = 0xE638,//58936
        eVC_THE_SELECTED_PHYSICALINTERFACELINK_IS_ALREADY_UNASSINGED = 0xE639,//58937
        eVC_CANNOT_FIND_THE_HWINTERFACE_OBJECT_BY_SHORTNAME_S = 0xE63A,//58938
        eVC_THE_PROVIDED_INTERFACE_TYPE_IS_NOT_SUPPORTED_BY_S = 0xE63B,//58939
        eVC_AN_INCA_INTERFACE_ALREADY_EXISTS_NONLY_ONE_INCA = 0xE63C,//58940
        eVC_DTS_COULD_NOT_CREATE_THE_REQUESTED_INTERFACE_WITH_S_S = 0xE63D,//58941
        eVC_THE_INTERFACE_IS_NOT_CONNECTED = 0xE63E,//58942
        /// <summary>
        /// UNKNOW is spelled as it stands. Matching by name must use this exact spelling.
        /// </summary>
        eVC_UNKNOW_INTERNAL_ERROR = 0xE63F,//58943
        eVC_THE_SUPPLIED_NAME_OF_THE_CLAMP_STATE_IS = 0xE640,//58944
        eVC_FINAL_RESULT_IS_ALREADY_SENT_BY_THE_JOB = 0xE641,//58945
        eVC_PARAMETER_DTSRESULT_IS_NULL = 0xE642,//58946
        eVC_PARAMETER_DTSLOGICALLINK_LINK_OF_METHOD_DTSJOBAPI_STARTDOWNLOADDATABLOCK_IS = 0xE643,//58947
        eVC_PARAMETER_DTSDBFLASHDATABLOCK_DATABLOCK_OF_METHOD_DTSJOBAPI_STARTDOWNLOADDATABLOCK_IS = 0xE644,//58948
        eVC_INVALID_PROGRESS = 0xE645,//58949
        eVC_INVALID_TYPE_FOR_FUNCTION_CALL_FLASHJOB_REQUIRED = 0xE646,//58950
        eVC_METHOD_NOT_SUPPORTED = 0xE647,//58951
        eVC_CLASSPATH_FOR_JAVA_VM_CAN_NOT_BE_DETERMINED = 0xE648,//58952
        eVC_THE_JAVA_VIRTUAL_MACHINE_COULD_NOT_BE_STARTED = 0xE649,//58953
        eVC_THE_JAVA_VIRTUAL_MACHINE_COULD_NOT_BE_STARTED_NPLEASE = 0xE64A,//58954
        eVC_THE_JAVA_VIRTUAL_MACHINE_COULD_NOT_BE_STARTED_COULD = 0xE64B,//58955
        eVC_THE_JAVA_VIRTUAL_MACHINE_COULD_NOT_BE_STARTED_JNI = 0xE64C,//58956
        eVC_THE_JAVA_VIRTUAL_MACHINE_COULD_NOT_BE_STARTED_NOT = 0xE64D,//58957
        eVC_THE_JAVA_VIRTUAL_MACHINE_COULD_NOT_BE_STARTED_VM = 0xE64E,//58958
        eVC_THE_JAVA_VIRTUAL_MACHINE_COULD_NOT_BE_STARTED_INVALID = 0xE64F,//58959
        eVC_THE_JAVA_VIRTUAL_MACHINE_COULD_NOT_BE_STARTED_UNKNOWN = 0xE650,//58960
        eVC_JAPI_JAR_AND_JWRAP_DLL_DO_NOT_MATCH = 0xE651,//58961
        eVC_THE_JAVA_VIRTUAL_MACHINE_COULD_NOT_FIND_CLASS = 0xE652,//58962
        eVC_THE_JAVA_VIRTUAL_MACHINE_COULD_INITIALIZE_THE_JOBPROCESSOR = 0xE653,//58963
        eVC_THE_JAVA_VIRTUAL_MACHINE_COULD_NOT_START_THE = 0xE654,//58964
        eVC_THE_JAVA_JOBPROCESSOR_COULD_NOT_BE_STARTED = 0xE655,//58965
        eVC_THE_JAVA_VIRTUAL_MACHINE_COULD_NOT_LOAD_CLASS = 0xE656,//58966
        eVC_THE_JAVA_VIRTUAL_MACHINE_COULD_NOT_FIND_METHOD = 0xE657,//58967
        /// <summary>
        /// eVC_FAILED_IN_S_S carries two %s-style slots by the suffix pattern, and 0xE813
        /// (FAILED_IN_MS_S_S_U) is a different code with different slots.
        /// </summary>
        eVC_FAILED_IN_S_S = 0xE658,//58968
        eVC_NO_INTERNAL_LINK_REFERENCE_AVAILABLE_FOR_LOGICALLINK_WITH_S = 0xE659,//58969
        eVC_THIS_JOB_WAS_CANCELED_BY_THE_CLIENT = 0xE65A,//58970
        eVC_THE_NUMBER_OF_ELEMENTS_HAS_REACHED_THE_LIMIT_U_S = 0xE65B,//58971
        eVC_THE_LOGICAL_LINK_OBJECT_IS_NOT_SUSPENDED = 0xE65C,//58972
        eVC_CANNOT_CREATE_COMPRIMITIVE_NO_DATABASE_OBJECT_AVAILABLE_FOR = 0xE65D,//58973
        eVC_THIS_COMPRIMITIVE_TYPE_IS_NOT_SUPPORTED_BY_THE = 0xE65E,//58974
        eVC_OBJECT_IS_ALREADY_LOCKED = 0xE65F,//58975
        eVC_NO_INTERNAL_ACCESS_KEY_AVAILABLE_FOR_LOGICAL_LINK_S = 0xE660,//58976
        eVC_THE_PASSED_PROTOCOL_PARAMETER_SET_IS_INVALID = 0xE661,//58977
        eVC_CANNOT_CREATE_COMPRIMITIVE_NO_DATABASE_OBJECT_AVAILABLE_WITH = 0xE662,//58978
        eVC_NO_UNIQUE_SEMANTIC_ATTRIBUTE_PROVIDED = 0xE663,//58979
        eVC_CANNOT_CREATE_COMPRIMITIVE_NO_DATABASE_OBJECT_AVAILABLE_FOR_THIS = 0xE664,//58980
        eVC_THE_MONITORLINK_IS_NOT_AVAILABLE = 0xE665,//58981
        eVC_NO_INTERNAL_LINK_REFERENCE_AVAILABLE_FOR_OFFLINEVARIANTCODING = 0xE666,//58982
        eVC_PLEASE_SET_THE_PHYSICALINTERFACELINKINDEX_FIRST_VALUES = 0xE667,//58983
        eVC_NO_PROJECT_SELECTED = 0xE668,//58984
        /// <summary>
        /// 0xE669 is skipped before this member, and 0xE66B after it, so 0xE668, 0xE66A and 0xE66C
        /// are each followed by a gap.
        /// </summary>
        eVC_NO_VEHICLEINFORMATION_SELECTED = 0xE66A,//58986
        eVC_COULD_NOT_CREATELOGICALLINKMONITOR_SHORTNAME_NOT_KNOWN_S_S = 0xE66C,//58988
        eVC_THE_FILE_IS_ALREADY_LOADED_S = 0xE66D,//58989
        eVC_THE_FILE_IS_NOT_SMR_OR_CFF_FILE_S = 0xE66E,//58990
        eVC_FILE_IS_NOT_LOADED_S = 0xE66F,//58991
        eVC_THE_DIRECTORY_TO_SEARCH_FOR_FLASH_FILES_IS_S = 0xE670,//58992
        eVC_THE_EXPECTED_IDENT_STRING_IS_NOT_WELL_FORMED_S = 0xE671,//58993
        eVC_BASEVARIANT_WAS_NOT_GIVEN = 0xE672,//58994
        eVC_SYSTEM_MUST_BE_NOT_IN_STATE_S = 0xE673,//58995
        eVC_PARENT_COMPRIMITIVE_HAS_BEEN_ALREADY_DESTROYED = 0xE674,//58996
        eVC_DBOBJECT_HAS_BEEN_ALREADY_DESTROYED = 0xE675,//58997
        eVC_THE_PARAMETER_IS_NOT_OF_VARIABLE_LENGTH = 0xE676,//58998
        eVC_NO_LENGTHKEY_PARAMETER_CAN_BE_DETERMINED = 0xE677,//58999
        eVC_INITIALIZATION_ERROR_INTERNAL_REFERENCE_MISSING = 0xE678,//59000
        eVC_NO_DBOBJECT_FOR_PARAMETER_TYPE_S = 0xE679,//59001
        eVC_RESPONSE_PARAMETER_TYPE_IS_NOT_EDTC = 0xE67A,//59002
        eVC_DBDIAGTROUBLECODE_IS_NOT_FOUND = 0xE67B,//59003
        eVC_RECURSION_DETECTED_DURING_RESULT_CREATE = 0xE67C,//59004
        eVC_CANNOT_CREATE_MUX_BRANCH_ON_RESPONSE_LEVEL = 0xE67D,//59005
        eVC_NO_PARAMETER_OBJECT_FOUND = 0xE67E,//59006
        eVC_NO_PARENT_OBJECT_FOUND = 0xE67F,//59007
        eVC_PARENT_RESPONSEPARAMETER_IS_NOT_OF_TYPE_EENVDATADESC = 0xE680,//59008
        eVC_CANNOT_FIND_PARENT_RESULT = 0xE681,//59009
        eVC_CANNOT_FIND_DIAGCOMPRIMITIVE = 0xE682,//59010
        eVC_ZERO_OR_MORE_THAN_ONE_ENVDATAS_ARE_AVAILABLE = 0xE683,//59011
        eVC_SYSTEM_IS_NOT_IN_INITIALIZED = 0xE684,//59012
        eVC_SYSTEM_SHALL_NOT_BE_INITIALIZED_BUT_IS_IN_S = 0xE685,//59013
        eVC_SYSTEM_MUST_BE_IN_STATE_FROM_TO_BUT_S_S_S = 0xE686,//59014
        eVC_SYSTEM_MUST_BE_IN_STATE_OR_BUT_IS_S_S_S = 0xE687,//59015
        eVC_SYSTEM_MUST_BE_IN_STATE_FROM_BUT_IS_S_S = 0xE688,//59016
        eVC_INVALID_INPUT_PARAMETER_FOR_FUNCTION_SELECTPROJECT = 0xE689,//59017
        eVC_CANNOT_LOAD_PROJECT_S = 0xE68A,//59018
        /// <summary>
        /// 0xE68B is skipped; the value goes from 0xE68A to 0xE68C.
        /// </summary>
        eVC_DESELECTION_OF_THE_PROJECT_NOT_ALLOWED_THE_VEHICLEINFORMATION = 0xE68C,//59020
        eVC_SYSTEM_MUST_BE_IN_STATE_TO_LOCK_BUT_S_S = 0xE68D,//59021
        eVC_INVALID_VALUE_RECEIVED_AS_PARAMETER_OF_FUNCTION_GETSTRINGFROMERRORCODE = 0xE68E,//59022
        eVC_CANNOT_LOAD_DATABASE_FOR_PROTOCOL_S = 0xE68F,//59023
        eVC_INITIALIZATION_FAILURE = 0xE690,//59024
        eVC_PHYSICALINTERFACELINK_S = 0xE691,//59025
        eVC_CREATE_OF_MONITORLINK_FAILED_S = 0xE692,//59026
        eVC_MONITORLINK_IS_UNKNOWN_S = 0xE693,//59027
        eVC_UNKNOWN_APPLICATION = 0xE694,//59028
        eVC_APPLICATION_ALREADY_REGISTERED = 0xE695,//59029
        eVC_REGISTRATION_FAILED = 0xE696,//59030
        eVC_APPLICATION_IS_NOT_REGISTERED = 0xE697,//59031
        eVC_MISSING_SETUP_SECTION_IN_PROTOCOL_INF = 0xE698,//59032
        eVC_MISSING_VERSION_INFORMATION_IN_PROTOCOL_INF = 0xE699,//59033
        eVC_PROTOCOL_INF_VERSION_IS_SHOULD_BE_S_S = 0xE69A,//59034
        eVC_INVALID_OR_MISSING_PROTOCOL_NAME = 0xE69B,//59035
        eVC_MISSING_DAT_FILE_IN_ADDON_LOCATION = 0xE69C,//59036
        /// <summary>
        /// eVC_S_S is named only by its slot suffixes, so it tells nothing about its cause by name
        /// alone. The same holds for eVC_S at 0xE70D and eVC_FILE_S at 0xE711.
        /// </summary>
        eVC_S_S = 0xE69D,//59037
        eVC_ERROR_CREATING_DIRECTORY_TEMPLATES_SOT = 0xE69E,//59038
        eVC_MISSING_SECTION_PROTOCOLS = 0xE69F,//59039
        eVC_ONLY_TESTERID_OR_USERID_IS_SUPPORTED_IN_SETSYSTEMPARAMETER = 0xE6A0,//59040
        eVC_REMOVE_OF_DATABASE_DIRECTORY_FAILED = 0xE6A1,//59041
        eVC_UNZIP_OF_DATABASE_PACKAGE_FAILED = 0xE6A2,//59042
        eVC_JOBSUITE_NO_VALID_LIC_63_VENICE_JOB_SUITE = 0xE6A3,//59043
        eVC_HWLICENSECHECK_NO_VALID_LIC_BASE_SYSTEM_CODE_LICENSE = 0xE6A4,//59044
        eVC_CANNOT_ACCESS_SOURCE_PATH_S = 0xE6A5,//59045
        eVC_PROJECT_IS_INCONSISTENT_S_S = 0xE6A6,//59046
        eVC_IMPORT_OF_THE_PROJECT_FAILED = 0xE6A7,//59047
        eVC_DATABASE_IS_NOT_CONSISTENT = 0xE6A8,//59048
        eVC_IMPORTODX_PROJECTNAME_IS_EMPTY = 0xE6A9,//59049
        eVC_IMPORTODX_SOURCEPATH_IS_EMPTY = 0xE6AA,//59050
        eVC_IMPORTODX_INVALID_SOURCEPATH = 0xE6AB,//59051
        eVC_IMPORTODX_NO_SOURCE_FILES_AVAILABLE = 0xE6AC,//59052
        eVC_IMPORTODX_INVALID_DISTRIBUTION_PATH = 0xE6AD,//59053
        eVC_IMPORTODX_CREATION_OF_LOG_FILE_FAILED = 0xE6AE,//59054
        eVC_IMPORTODX_CREATION_OF_VENICE_DATABASE_FAILED = 0xE6AF,//59055
        eVC_IMPORTODX_IMPORT_FAILED_PREVIOUS_STATE_IS_RESTORED = 0xE6B0,//59056
        eVC_IMPORTODX_DATABASE_NOT_CONSISTENT = 0xE6B1,//59057
        eVC_SYSTEM_MUST_BE_AT_LEAST_IN_STATE_BUT_S_S = 0xE6B2,//59058
        /// <summary>
        /// 0xE6B3 is skipped; the value goes from 0xE6B2 to 0xE6B4.
        /// </summary>
        eVC_THE_FLASHJOB_DOES_NOT_SUPPORT_REPETITION_TIME = 0xE6B4,//59060
        eVC_THE_JOB_DOES_NOT_SUPPORT_CYCLIC_OPERATIOS = 0xE6B5,//59061
        eVC_NO_UPLOAD_FLASHCONTAINER_SELECTED = 0xE6B6,//59062
        eVC_NO_DOWNLOAD_FLASHCONTAINER_SELECTED = 0xE6B7,//59063
        eVC_ERROR_WHILE_CREATING_DTS_VENICE_APPLICATION = 0xE6B8,//59064
        eVC_TIMEOUT_OCCURRED_WHILE_CALLING_DTS_VENICE = 0xE6B9,//59065
        eVC_INTERNAL_ERROR_OCCURRED_WHILE_CALLING_DTS_VENICE = 0xE6BA,//59066
        eVC_NO_INTERFACE_IS_ACTIVATED_PLEASE_USE_THE_CONFIGURATOR = 0xE6BB,//59067
        eVC_INVALID_CONFIGURATION_ONLY_UP_TO_INTERFACES_ARE_ALLOWED = 0xE6BC,//59068
        eVC_LOGICALLINK_PHYSICALVEHICLELINK_S_S = 0xE6BD,//59069
        eVC_LOGICALLINK_S = 0xE6BE,//59070
        /// <summary>
        /// 0xE6BF is skipped; the value goes from 0xE6BE to 0xE6C0.
        /// </summary>
        eVC_LICENSE_FOR_PROTOCOL_NOT_FOUND_S = 0xE6C0,//59072
        eVC_INTERFACE_NAME_INTERFACE_TYPE_S_S = 0xE6C1,//59073
        eVC_ABSTRACTION_LAYER_FOR_INTERFACE_TYPE_NOT_AVAILABLE_S = 0xE6C2,//59074
        eVC_NO_BASESYSTEM_LICENSE_WAS_FOUND_ADD_LICENSE_IN = 0xE6C3,//59075
        eVC_ABSTRACTION_LAYER_FOR_DCDI_NOT_AVAILABLE = 0xE6C4,//59076
        eVC_DCDI_DATABASE_BASED_LINKS_CAN_ONLY_RUN_ON = 0xE6C5,//59077
        eVC_RUNTIME_INTERFACE_OF_DCDI_LAYER_IS_NOT_AVAILABLE = 0xE6C6,//59078
        eVC_PROTOCOL_NOT_IMPLEMENTED = 0xE6C7,//59079
        /// <summary>
        /// This member and the next share the wording, but one takes %s slots and the other %u
        /// slots by their suffixes, and they have separate values (59080 and 59081).
        /// </summary>
        eVC_COCO_IS_IN_STATE_BUT_MUST_BE_AT_S_S = 0xE6C8,//59080
        eVC_COCO_IS_IN_STATE_BUT_MUST_BE_AT_U_U = 0xE6C9,//59081
        eVC_CREATE_OF_INTERFACE_FAILED_DURING_HAL_CONFIGURATION = 0xE6CA,//59082
        /// <summary>
        /// The run of members from 0xE6CB to 0xE6D1 are named after interface kinds rather than
        /// failures. They are still distinct numeric codes and do not group by any bit pattern in
        /// the shown values.
        /// </summary>
        eVC_INTERFACE_DCDI = 0xE6CB,//59083
        eVC_INTERFACE_EDIC_VECOM = 0xE6CC,//59084
        eVC_INTERFACE_EDIC_EIDBSS = 0xE6CD,//59085
        eVC_INTERFACE_PDU_API = 0xE6CE,//59086
        eVC_INTERFACE_SIMULATION = 0xE6CF,//59087
        eVC_INTERFACE_TCPIP = 0xE6D0,//59088
        eVC_INTERFACE_ETAS = 0xE6D1,//59089
        eVC_LICENSE_INIT_FAILED = 0xE6D2,//59090
        eVC_UNKNOWN_PHYSICALINTERFACELINK_S = 0xE6D3,//59091
        eVC_UNABLE_TO_RESOLVE_INTERFACE_FROM_PHYSICALINTERFACELINK_S = 0xE6D4,//59092
        eVC_ERROR_GETTING_HAL_INSTANCE_FROM_INTERFACE_TYPE_S = 0xE6D5,//59093
        eVC_LICENSE_ITEM_DTS_BS_BAT = 0xE6D6,//59094
        eVC_HARDWARE_INTERFACE_DOES_NOT_SUPPORT_MONITORING = 0xE6D7,//59095
        eVC_CREATE_OF_MONITORLINK_FOR_FAILED_S = 0xE6D8,//59096
        eVC_NO_PHYSICAL_INERFACE_LINK_FOR_RESOURCE_S = 0xE6D9,//59097
        eVC_INTERFACE_WAS_NOT_VALID_FOR_THE_RESOURCE_S = 0xE6DA,//59098
        eVC_ERROR_GETTING_HAL_INSTANCE_FOR_THE_INTERFACE_S = 0xE6DB,//59099
        eVC_UNKNOWN_DATABASE_SOURCE = 0xE6DC,//59100
        eVC_THE_DATABASE_IS_NOT_CONSISTENT_OR_NOT_LOADED = 0xE6DD,//59101
        eVC_NO_RUNTIME_LINK_AVAILABLE = 0xE6DE,//59102
        eVC_LOGICAL_LINK_HAS_NO_ACCESS_KEY_S = 0xE6DF,//59103
        eVC_ACCESS_KEY_OF_LOGICALLINK_IS_INVALID_S_S = 0xE6E0,//59104
        eVC_INTERNAL_ERROR_IN_METHOD_THE_ACCESSKEY_IS_INVALID_S_S = 0xE6E1,//59105
        eVC_INTERNAL_ERROR_IN_METHOD_S = 0xE6E2,//59106
        eVC_THE_LOGICALLINKMONITOR_IS_IN_RUNNING_MODE = 0xE6E3,//59107
        eVC_OPEN_THE_SYMBOLIC_TRACE_FAILD = 0xE6E4,//59108
        eVC_START_THE_SYMBOLIC_TRACE_FAILD = 0xE6E5,//59109
        eVC_STOP_THE_SYMBOLIC_TRACE_FAILED = 0xE6E6,//59110
        eVC_CLOSE_THE_SYMBOLIC_TRACE_FAILED = 0xE6E7,//59111
        eVC_CANNOT_FIND_LOCATION_IN_LOADED_DATABASES_S = 0xE6E8,//59112
        eVC_VEHICLEINFORMATION_HAS_BEEN_ALREADY_SELECTED = 0xE6E9,//59113
        eVC_CANNOT_LOAD_DCDI_INTERFACE_DLL = 0xE6EA,//59114
        eVC_WITH_IS_NOT_IMPLEMENTED_S_S = 0xE6EB,//59115
        eVC_WITH_IS_NOT_POSSIBLE_S_S = 0xE6EC,//59116
        eVC_MAKES_NO_SENSE_THE_LOCATION_IS_NOT_VALID_S_S_S = 0xE6ED,//59117
        eVC_IST_WRONG_TYPE_OF_LOCATION_IS_UNKNOWN_S_S_U = 0xE6EE,//59118
        /// <summary>
        /// 0xE6EF is skipped; the value goes from 0xE6EE to 0xE6F0.
        /// </summary>
        eVC_BACKUP_OLD_DATABASE_FAILED = 0xE6F0,//59120
        eVC_CAN_LOAD_VODB = 0xE6F1,//59121
        eVC_INVALID_DATABASE = 0xE6F2,//59122
        eVC_DATABASE_FILE_IS_MISSING_S = 0xE6F3,//59123
        /// <summary>
        /// 0xE6F4 is skipped; the value goes from 0xE6F3 to 0xE6F5.
        /// </summary>
        eVC_DATABASE_VERSION_IS_NOT_SUPPORTED_BY_THIS_DTS = 0xE6F5,//59125
        eVC_DATABASE_HAS_AN_INVALID_VERSION_PLEASE_START_DTS = 0xE6F6,//59126
        eVC_DATABASE_IS_NOT_CONSISTENT_PLEASE_START_DTS_VENICE = 0xE6F7,//59127
        eVC_DUPLICATE_FLASH_ENTRY_IN_DATABASE_FOUND_S = 0xE6F8,//59128
        eVC_DUPLICATE_DIAG_LAYER_CONTAINER_ENTRY_IN_DATABASE_FOUND_S_S = 0xE6F9,//59129
        eVC_DUPLICATE_PROTOCOL_ENTRY_IN_DATABASE_FOUND_S_S = 0xE6FA,//59130
        eVC_DUPLICATE_FUNCTIONAL_GROUP_ENTRY_IN_DATABASE_FOUND_S_S = 0xE6FB,//59131
        eVC_DUPLICATE_BASE_VARIANT_ENTRY_IN_DATABASE_FOUND_S_S = 0xE6FC,//59132
        eVC_DUPLICATE_ECU_VARIANT_ENTRY_IN_DATABASE_FOUND_S_S = 0xE6FD,//59133
        eVC_FIBEX_COMPARAMSPEC_DATABASE_NOT_FOUND_OR_INVALID = 0xE6FE,//59134
        eVC_FIBEX_COMPARAMSPEC_DATABASE_IS_NOT_CONSISTENT = 0xE6FF,//59135
        /// <summary>
        /// The 0xE6xx block runs on into 0xE7xx here (0xE700 = 59136) with no break in the count,
        /// so values 0xE6FF and 0xE700 are neighbours.
        /// </summary>
        eVC_FIBEX_COMPARAMSPEC_DATABASE_IS_NOT_CONSISTENT_DIAGLAYERCONTAINER_FOR = 0xE700,//59136
        eVC_FIBEX_COMPARAMSPEC_DATABASE_IS_NOT_CONSISTENT_DIAGLAYER_FOR = 0xE701,//59137
        eVC_FIBEX_COMPARAMSPEC_DATABASE_IS_NOT_CONSISTENT_PROTOCOL_CANONBOARD = 0xE702,//59138
        eVC_FIBEX_COMPARAMSPEC_DATABASE_IS_NOT_CONSISTENT_DIAGLAYERCONTAINER_FOR_LINONBOARD = 0xE703,//59139
        eVC_FIBEX_COMPARAMSPEC_DATABASE_IS_NOT_CONSISTENT_DIAGLAYER_FOR_LINONBOARD = 0xE704,//59140
        eVC_FIBEX_COMPARAMSPEC_DATABASE_IS_NOT_CONSISTENT_PROTOCOL_LINONBOARD = 0xE705,//59141
        eVC_INVALID_DATABASE_OR_MISSING_FILE_S = 0xE706,//59142
        eVC_INVALID_DATABASE_S = 0xE707,//59143
        eVC_THE_WILDCARD_FILE_DOES_NOT_MATCH_WITH_THE_S_S = 0xE708,//59144
        eVC_THE_SOURCESTARTADRESS_OF_DTSDBFLASHSEGMENT_IS_GREATER_THAN_SOURCEENDADRESS = 0xE709,//59145
        eVC_UNABLE_TO_RESOLVE_PARENT_LAYER_AT_ECU_S = 0xE70A,//59146
        eVC_CANNOT_FIND_PARAMETER_BY_SHORTNAME_S = 0xE70B,//59147
        eVC_NEITHER_ENDADDRESS_NOR_SIZE_ARE_PROVIDED_IN_DB = 0xE70C,//59148
        eVC_S = 0xE70D,//59149
        eVC_INVALID_MOTOROLA_FLASHFILE_STARTCHAR_AT_POSITION_C_C_U = 0xE70E,//59150
        eVC_FLASHCONTAINER_FILE_MISSING_S = 0xE70F,//59151
        eVC_FLASHCONTAINER_FILE_OPEN_FAILED_S = 0xE710,//59152
        eVC_FILE_S = 0xE711,//59153
        eVC_CORRUPTED_FLASHCONTAINER_FILE_S = 0xE712,//59154
        /// <summary>
        /// 0xE713 is skipped; the value goes from 0xE712 to 0xE714.
        /// </summary>
        eVC_OVERLAPPING_WITH_ALREADY_EXISTING_SEGMENT_START_ADDRESS_SIZE_X_X = 0xE714,//59156
        eVC_FLASH_CONTAINER_FILE_IS_OPEN_IN_READ_MODE = 0xE715,//59157
        eVC_IMPORT_FAILED_CAUSED_BY_AN_UNKNOWN_IMPORT_FILE = 0xE716,//59158
        eVC_IMPORT_FAILED = 0xE717,//59159
        eVC_EXPORT_FLASH_FILE_OPENIMEXPORTFILE_FAILED = 0xE718,//59160
        eVC_EXPORT_FLASH_FILE_GETCONTAINERINFOGENERAL_FAILED = 0xE719,//59161
        eVC_FAILED_TO_READ_CONTAINER_DESCRIPTION_FROM_S = 0xE71A,//59162
        eVC_FAILED_TO_WRITE_CONTAINER_DESCRIPTION = 0xE71B,//59163
        eVC_FAILED_TO_READ_CONTAINER_DESCRIPTION = 0xE71C,//59164
        eVC_FLASH_CONTAINER_FILE_IS_INVALID = 0xE71D,//59165
        eVC_FLASH_CONTAINER_FILE_IS_OPEN_IN_WRITE_MODE = 0xE71E,//59166
        eVC_FLASH_CONTAINER_MUST_BE_IN_WRITE_ACCESS_MODE = 0xE71F,//59167
        eVC_NO_ACCESS_TO_SECTION_DESCRIPTION = 0xE720,//59168
        eVC_NO_ACCESS_TO_SECTION_CONFIGURATION = 0xE721,//59169
        eVC_NO_ACCESS_TO_SECTION_S = 0xE722,//59170
        eVC_CANNOT_READ_FROM_FILE_S = 0xE723,//59171
        eVC_INVALID_INDEX_DURING_ACCESS_TO_PHYSICALMEMORYBLOCK = 0xE724,//59172
        eVC_UNKNOWN_PHYSICALMEMORYBLOCK_S = 0xE725,//59173
        eVC_FILE_LINE_MSG_S_I_S = 0xE726,//59174
        /// <summary>
        /// Named only by one %d-style slot, eVC_CODE_D says nothing of its cause by name.
        /// </summary>
        eVC_CODE_D = 0xE727,//59175
        eVC_PARSE_ERROR_IN_XML_HEADER = 0xE728,//59176
        eVC_PARSE_ERROR_IN_XML_HEADER_SEGMENT_WITHOUT_SEGMENT = 0xE729,//59177
        eVC_PARSE_ERROR_IN_XML_HEADER_NO_COMPRESSION_STATE = 0xE72A,//59178
        eVC_PARSE_ERROR_IN_XML_HEADER_SEGMENT_INFORMATION_WITHOUT = 0xE72B,//59179
        eVC_ERROR_ACCESSING_THE_PROJECT_FLASHFILES = 0xE72C,//59180
        eVC_UNKNOWN_PROTOCOL_S = 0xE72D,//59181
        eVC_INTERFACE_IS_NOT_AVAILABLE_S = 0xE72E,//59182
        eVC_INVALID_OR_MISSING_VEHICLE_INTERFACE_TABLE_NAME = 0xE72F,//59183
        eVC_INVALID_OR_MISSING_PHYSICAL_INTERFACE_LINK_NAME = 0xE730,//59184
        eVC_FLASHCONTAINER_CAN_NOT_BE_FOUND_S = 0xE731,//59185
        eVC_COPY_OF_FILE_TO_FAILED_S_S = 0xE732,//59186
        eVC_FLASHCONTAINER_WITH_WRONG_FILE_EXTENSION_S = 0xE733,//59187
        eVC_FLASHCONTAINER_ALREADY_EXISTS_S = 0xE734,//59188
        eVC_NO_FLASHCONTAINER_FILE_FOUND_IN_DIRECTORY_S_S = 0xE735,//59189
        eVC_SYMBOLIC_TRACE_HAS_ALREADY_BEEN_STARTED = 0xE736,//59190
        eVC_SYMBOLIC_TRACE_HAS_NOT_BEEN_STARTED = 0xE737,//59191
        eVC_UNKNOWN_ERROR_DURING_OPEN_OF_LOGICALLINK = 0xE738,//59192
        eVC_THE_PROTOCOLPARAMETER_IS_UNKNOWN_S = 0xE739,//59193
        eVC_THERE_IS_NO_PARAMETER_WITH_NAME_S = 0xE73A,//59194
        eVC_USER_PDU_IS_NOT_ALLOWED_FOR_OVERLOADED_COMPRIMITIVES = 0xE73B,//59195
        eVC_COMPRIMITIVE_IS_NOT_ASSIGNED_TO_LOGICALLINK = 0xE73C,//59196
        eVC_EXECUTION_OF_COMPRIMITIVE_IS_NOT_COMPLETED = 0xE73D,//59197
        eVC_EMPTY_RESPONSE_MESSAGE_RECEIVED = 0xE73E,//59198
        eVC_RESPONSE_MESSAGE_RECEIVED_WHERE_THE_CONTEXT_START_IS = 0xE73F,//59199
        eVC_RESPONSE_MESSAGE_RECEIVED_WHERE_THE_CONTEXT_IS_GREATER = 0xE740,//59200
        eVC_GOTOOFFLINE_NOT_SUPPORTED_FOR_DCDI_PROTOCOL_S = 0xE741,//59201
        eVC_GOTOONLINE_NOT_SUPPORTED_FOR_DCDI_PROTOCOL_S = 0xE742,//59202
        eVC_HEXSERVICE_COMPRIMITIVE_IS_NOT_IMPLEMENTED_FOR_DCDI_INTERFACES = 0xE743,//59203
        eVC_THE_REQUESTED_COMPRIMITIVE_IS_NOT_SUPPORTED_USING_DCDI = 0xE744,//59204
        eVC_DATABASE_LOCATION_HAS_RETURNED_AN_INVALID_ACCESSKEY_POINTER = 0xE745,//59205
        eVC_THE_PROTOCOL_IS_NOT_SUPPORTED_ON_DCDI_INTERFACES_S = 0xE746,//59206
        eVC_THE_PROTOCOL_IS_NOT_SUPPORTED_BY_THE_TLSLAVE_S = 0xE747,//59207
        eVC_THE_PHYSICALINTERFACELINK_IS_NOT_AVAILABLE_FOR_THE_INTERFACE_S_S = 0xE748,//59208
        eVC_CMOPENCHANNELBYTELEVEL_HAS_RETURNED_AN_INVALID_NULL_CHANNELHANDLE = 0xE749,//59209
        eVC_THE_PHYSICALINTERFACELINK_IS_NOT_AVAILABLE_FOR_THE_INTERFACE_S_S_S = 0xE74A,//59210
        eVC_THE_FUNCTION_CCCACHEDSENDCOLLECTIONMESSAGE_FAILED_WITHOUT_FURTHER_ERROR_INFORMATION = 0xE74B,//59211
        eVC_THE_FUNCTION_CCCOLLECTMESSAGE_FAILED_WITHOUT_FURTHER_ERROR_INFORMATION = 0xE74C,//59212
        eVC_RESPONSE_WITH_UNKNOWN_TYPE_RECEIVED = 0xE74D,//59213
        eVC_RESPONSE_WITH_UNSUPPORTED_TYPE_RECEIVED_S = 0xE74E,//59214
        eVC_PROTOCOL_PARAMETER_FOR_THE_PASSED_INDEX_NOT_FOUND_U = 0xE74F,//59215
        eVC_CYCLIC_EXECUTION_IS_NOT_SUPPORTED = 0xE750,//59216
        eVC_PROTOCOL_PARAMETER_HAS_AN_UNSUPPORTED_SIZE_S_D = 0xE751,//59217
        eVC_DIRECT_ACCESS_TO_THE_PDU_IS_NOT_SUPPORTED = 0xE752,//59218
        eVC_CREATION_OF_THE_RUNTIME_OBJECT_IS_NOT_IMPLEMENTED = 0xE753,//59219
        eVC_SERVICE_PARAMETER_FOR_THE_PASSED_INDEX_NOT_FOUND_U = 0xE754,//59220
        eVC_SERVICE_RESPONSE_FOR_THE_PASSED_INDEX_NOT_FOUND_U = 0xE755,//59221
        eVC_DCDI_HAS_RETURNED_COMPARAMETERSPEC_NULL_POINTER = 0xE756,//59222
        eVC_VARIANT_SERVICE_NOT_FOUND_S = 0xE757,//59223
        eVC_TARGETIDENTIFIER_NOT_SUPPORTED_FOR_ECU_S = 0xE758,//59224
        eVC_THE_PHYSICALINTERFACELINK_IS_NOT_OF_TYPE_ECAN = 0xE759,//59225
        eVC_DATATYPE_OF_THE_PARAMETER_IS_NOT_SUPPORTED_S = 0xE75A,//59226
        eVC_DATATYPE_OF_THE_PARAMETER_IS_UNDEFINED_S = 0xE75B,//59227
        eVC_ERROR_ACCESSING_PARAMETER_METAINFO_FROM_DATABASE = 0xE75C,//59228
        eVC_PDU_IS_NOT_SUPPORTED_FOR_THIS_COMPRIMITIVE = 0xE75D,//59229
        eVC_REFERENCE_TO_THE_PROTOCOL_EXTENSION_OBJECT_IS_NULL = 0xE75E,//59230
        eVC_THE_DATATYPES_OF_THE_PROTOCOL_PARAMETER_IS_UNDEFINED_S = 0xE75F,//59231
        eVC_NO_CORRESPONDING_DCDI_PARAMETER_FOUND_FOR_PROTOCOL_PARAMETER_U_S = 0xE760,//59232
        eVC_PROTOCOL_PARAMETER_WITH_INDEX_NOT_DEFINED_U = 0xE761,//59233
        eVC_ERROR_ACCESSING_REPETITIONMODE_FROM_DB = 0xE762,//59234
        eVC_THE_FUNCTION_VCGETBYTEANDBITPOSBYFRAGMENTHANDLE_FAILED_WITHOUT_FURTHER_ERROR_INFORMATION = 0xE763,//59235
        eVC_THE_FUNCTION_VCGETFRAGMENTACCESSLEVEL_FAILED_WITHOUT_FURTHER_ERROR_INFORMATION = 0xE764,//59236
        eVC_DIRECT_ACCESS_TO_THE_PDU_IS_NOT_SUPPORTED_FOR = 0xE765,//59237
        eVC_UNKNOWN_EXCEPTION_THROWN_BY_THE_DCDI_API_FUNCTION_S = 0xE766,//59238
        eVC_THE_PHYSICALINTERFACELINK_IS_EITHER_NOT_SUPPORTED_BY_THE_S_S_SAVAILABLE_S = 0xE767,//59239
        eVC_LOGICALLINK_OBJECT_IS_INVALID = 0xE768,//59240
        eVC_MONITORLINK_IS_ALREADY_OPEN = 0xE769,//59241
        eVC_TYPE_OF_THE_PHYSICALINTERFACELINK_NOT_SUPPORTED_S = 0xE76A,//59242
        eVC_MONITORLINK_IS_ALREADY_INITIALIZED = 0xE76B,//59243
        eVC_MONOPENMONITORING_MONOPENMONITORINGADVANCED_HAS_RETURNED_AN_INVALID_NULL_MONITORINGHANDLE = 0xE76C,//59244
        eVC_MONSTARTCANMONITORING_COULD_NOT_START_CANMONITORING = 0xE76D,//59245
        /// <summary>
        /// The names at 0xE76E and 0xE768 differ only by MONITORLINK against LOGICALLINK, and they
        /// stand for different objects.
        /// </summary>
        eVC_MONITORLINK_OBJECT_IS_INVALID = 0xE76E,//59246
        eVC_THE_PHYSICALINTERFACELINK_IS_CURRENTLY_NOT_AVAILABLE_FOR_THE_S_S = 0xE76F,//59247
        eVC_DRIVERTYPECODE_NOT_SUPPORTED = 0xE770,//59248
        /// <summary>
        /// This name is close to 0xE759 (IS_NOT_OF_TYPE_ECAN), but it is a separate member with a
        /// separate value.
        /// </summary>
        eVC_THE_PHYSICALINTERFACELINK_IS_NOT_FROM_TYPE_ECAN = 0xE771,//59249
        eVC_PROTOCOL_PARAMETER_HAS_AN_UNDEFINED_LEVEL_S = 0xE772,//59250
        eVC_PROTOCOL_PARAMETER_WITH_INDEX_NOT_FOUND_U = 0xE773,//59251
        eVC_DCDI_HAS_RETURNED_COMPARAMETERSPEC_WITH_AN_UNSUPPORTED_DIMENSION_U = 0xE774,//59252
        eVC_THE_PROTOCOL_PARAMETER_HAS_AN_UNKNOWN_TYPE_2X_S_ = 0xE775,//59253
        eVC_VALUE_OF_THE_SERVICE_PARAMETER_FOR_THE_PASSED_U = 0xE776,//59254
        eVC_SERVICE_PARAMETER_FOR_THE_PASSED_INDEX_IS_NOT_U = 0xE777,//59255
        eVC_RUNTIME_CALLBACK_IS_INVALID = 0xE778,//59256
        eVC_DATABASE_OBJECT_IS_INVALID = 0xE779,//59257
        eVC_DCDI_CHANNEL_IS_ALREADY_OPEN = 0xE77A,//59258
        eVC_LOGICALLINK_TO_AN_ECU_VARIANT_CAN_NOT_BE = 0xE77B,//59259
        eVC_BUSCOMMUNICATION_IS_ALREADY_ACTIVE = 0xE77C,//59260
        eVC_BUSCOMMUNICATION_OF_BUSMEMBER_LOGICALLINKS_IS_STILL_ACTIVE = 0xE77D,//59261
        eVC_CMOPENCHANNEL_HAS_RETURNED_AN_INVALID_NULL_CHANNELHANDLE = 0xE77E,//59262
        eVC_DCDI_API_FUNCTION_ID_NOT_DEFINED = 0xE77F,//59263
        eVC_GOTOOFFLINE_FOR_GATEWAY_MEMBERS_NOT_SUPPORTED_BY_DCDI = 0xE780,//59264
        eVC_REFERENCE_TO_RUNTIME_LOGICALLINK_IS_NULL = 0xE781,//59265
        eVC_GOTOONLINE_NOT_SUPPORTED_BY_DCDI = 0xE782,//59266
        eVC_RUNTIME_OBJECT_OF_THE_DCDI_HARDWARE_ABSTRACTION_LAYER = 0xE783,//59267
        eVC_RTLOGICALLINK_INIT_COLOGICALLINK_DBLOCATION_PROTOCOL_IS_NOT_SUPPORTED = 0xE784,//59268
        eVC_RTLOGICALLINK_INIT_DBLOCATION_PROTOCOL_DBPHYSICALLINK_DBLOGICALLINK_IS_NOT = 0xE785,//59269
        eVC_RTLOGICALLINK_SETCOLINK_COLOGICALLINK_IS_NOT_SUPPORTED = 0xE786,//59270
        eVC_RTLOGICALLINK_GETDBPHYSICALINTERFACELINK_IS_NOT_SUPPORTED = 0xE787,//59271
        eVC_RTLOGICALLINK_GETDBLOGICALLINK_IS_NOT_SUPPORTED = 0xE788,//59272
        eVC_RTLOGICALLINK_GETCOMIF_IS_NOT_SUPPORTED = 0xE789,//59273
        eVC_GATEWAY_LOGICALLINK_IS_NOT_OPEN_S = 0xE78A,//59274
        eVC_BUSCOMMUNICATION_IS_STILL_RUNNING = 0xE78B,//59275
        eVC_BUSCOMMUNICATION_WAS_ALREADY_STARTED = 0xE78C,//59276
        eVC_BUSCOMMUNICATION_WAS_NOT_STARTED = 0xE78D,//59277
        eVC_DCDI_API_FUNCTION_HAS_NO_RESPONSE_PARAMETERS = 0xE78E,//59278
        eVC_DMGETFLASHIDECUORIGIN_FAILED = 0xE78F,//59279
        eVC_DMGETFLASHIDINFOBYINDEX_FAILED = 0xE790,//59280
        eVC_DTSDATATYPE_CAN_NOT_BE_INTERPRETED = 0xE791,//59281
        eVC_UNKNOWN_TYPE_OF_DMIRETURNTYPE = 0xE792,//59282
        eVC_DIRECT_PDU_ACCESS_IS_NOT_SUPPORTED_FOR_DCDI = 0xE793,//59283
        eVC_THE_SERVICE_PARAMETER_OF_TYPE_DSP_TYPE_SPECIAL = 0xE794,//59284
        eVC_THE_SERVICE_PARAMETER_OF_TYPE_DSP_TYPE_CONSTANT = 0xE795,//59285
        eVC_THE_SERVICE_PARAMETER_HAS_AN_UNDEFINED_DATATYPE = 0xE796,//59286
        eVC_THE_RESPONSE_PARAMETER_HAS_AN_UNDEFINED_DATATYPE = 0xE797,//59287
        eVC_DIRECT_ACCESS_TO_THE_PDU_IS_NOT_SUPPORTED_FOR_DCDI = 0xE798,//59288
        eVC_VARIANTCODING_PARAMETER_OF_TYPE_DSP_TYPE_UBYTEP_IS = 0xE799,//59289
        eVC_VARIANTCODING_PARAMETER_OF_TYPE_DSP_TYPE_SPECIAL_IS = 0xE79A,//59290
        eVC_VARIANTCODING_PARAMETER_HAS_UNDEFINED_DATATYPE = 0xE79B,//59291
        eVC_HARDWARE_ABSTRACTION_LAYER_FOR_DCDI_IS_NOT_IN = 0xE79C,//59292
        eVC_HARDWARE_ABSTRACTION_LAYER_FOR_DCDI_IS_NOT_IN_THE = 0xE79D,//59293
        eVC_HARDWARE_ABSTRACTION_LAYER_FOR_DCDI_IS_NOT_IN_THE_STATE = 0xE79E,//59294
        eVC_RUNTIME_INTERFACE_OF_HALDC3_IS_NOT_NULL = 0xE79F,//59295
        eVC_COMMUNICATION_INTERFACE_OF_HALDC3_IS_NOT_NULL = 0xE7A0,//59296
        eVC_NO_DCDI_INTERFACE_CONFIGURED = 0xE7A1,//59297
        eVC_DRIVER_HANDLE_FOR_DCDI_INTERFACE_NOT_AVAILABLE_S = 0xE7A2,//59298
        eVC_HARDWARE_ABSTRACTION_LAYER_FOR_DCDI_IS_NOT_IN_THE_STATE_INTERFACES = 0xE7A3,//59299
        eVC_RUNTIME_INTERFACE_OF_THE_DCDI_HARDWARE_ABSTRACTION_LAYER = 0xE7A4,//59300
        eVC_COMMUNICATION_INTERFACE_OF_THE_DCDI_HARDWARE_ABSTRACTION_LAYER = 0xE7A5,//59301
        eVC_HARDWARE_ABSTRACTION_LAYER_FOR_DCDI_WAS_NOT_INITIALIZED = 0xE7A6,//59302
        eVC_DATABASE_INTERFACE_OF_THE_DCDI_HARDWARE_ABSTRACTION_LAYER = 0xE7A7,//59303
        eVC_ONLY_ONE_INSTANCE_OF_THE_DCDI_HARDWARE_ABSTRACTION = 0xE7A8,//59304
        eVC_PARALLEL_USAGE_OF_MORE_THAN_ONE_DCDI_DIAGNOSTIC = 0xE7A9,//59305
        eVC_CONFIGURED_DIAGNOSTIC_INTERFACE_IS_NOT_DCDI_INTERFACE = 0xE7AA,//59306
        eVC_UNABLE_TO_SET_THE_SPECIFIED_CONFIGURATION_OPTION_VALUE = 0xE7AB,//59307
        eVC_UNABLE_TO_SET_THE_SPECIFIED_CONFIGURATION_OPTION_OPTION = 0xE7AC,//59308
        eVC_UNABLE_TO_ACCESS_THE_CONFIGURATION_OPTION_POINTER_WAS = 0xE7AD,//59309
        eVC_CONFIGURED_DCDI_DIAGNOSTIC_INTERFACE_WAS_NOT_FOUND = 0xE7AE,//59310
        eVC_DIAGNOSTIC_INTERFACE_IS_NOT_SUPPORTED_S = 0xE7AF,//59311
        eVC_DCDI_INTERFACE_IS_NOT_AVAILABLE_S = 0xE7B0,//59312
        eVC_CONFIGURATION_OF_THE_DCDI_HARDWARE_ABSTRACTION_LAYER_WAS = 0xE7B1,//59313
        eVC_DIAGNOSTIC_INTERFACES_OF_THE_DCDI_HARDWARE_ABSTRACTION_LAYER = 0xE7B2,//59314
        eVC_NO_ACCESS_TO_THE_DIAGNOSTIC_INTERFACE_S = 0xE7B3,//59315
        eVC_THE_CONFIGURED_SERIAL_NUMBER_OF_THE_DIAGNOSTIC_INTERFACE_S_S_S = 0xE7B4,//59316
        eVC_TYPE_OF_THE_PHYSICALINTERFACELINK_IS_NOT_VALID = 0xE7B5,//59317
        eVC_PHYSICALINTERFACELINK_WITH_PINS_NOT_SUPPORTED_U = 0xE7B6,//59318
        eVC_DIAGNOSTIC_INTERFACE_IS_ALREADY_ACTIVATED_S = 0xE7B7,//59319
        eVC_DCDI_DIAGNOSTIC_INTERFACE_NOT_SUPPORTED = 0xE7B8,//59320
        eVC_NO_CONNECTED_INTERFACE_WITH_THE_SPECIFIED_INTERFACE_ID = 0xE7B9,//59321
        eVC_PDU_API_LICENSE_NOT_FOUND = 0xE7BA,//59322
        eVC_UNSUPPORTED_IO_COMMAND_S = 0xE7BB,//59323
        eVC_THE_PARAMETER_HAS_DIFFERENT_DATA_TYPES_IN_DATABASE_S = 0xE7BC,//59324
        eVC_NO_MONITOR_LINK_SUPPORTED_FOR_THE_PHYSICALLINKTYPE_S = 0xE7BD,//59325
        eVC_PDU_API_INTERFACE_NOT_LOADED_S = 0xE7BE,//59326
        eVC_NO_CONFIGURED_INTERFACE_WITH_THE_SPECIFIED_INTERFACE_ID = 0xE7BF,//59327
        eVC_COULD_NOT_FIND_THE_SPECIFIED_INTERFACE = 0xE7C0,//59328
        eVC_MORE_THAN_ONE_INTERFACE_OF_SAME_TYPE_ARE = 0xE7C1,//59329
        eVC_UNSUPPORTED_IO_COMMAND_PDU_IOCTL_READ_VBATT = 0xE7C2,//59330
        eVC_PDU_API_CONSTRUCT_NEEDS_TO_BE_CALLED_BEFORE = 0xE7C3,//59331
        eVC_INVALID_MVCI_PROTOCOL_MODULE_HANDLE = 0xE7C4,//59332
        eVC_COMMUNICATION_BETWEEN_HOST_AND_MVCI_PROTOCOL_MODULE_FAILED = 0xE7C5,//59333
        eVC_AT_LEAST_ONE_OF_THE_PARAMETERS_IS_INVALID = 0xE7C6,//59334
        eVC_COMMAND_FAILED = 0xE7C7,//59335
        eVC_INVALID_BUS_TYPE_S = 0xE7C8,//59336
        eVC_INVALID_PROTOCOL_NAME = 0xE7C9,//59337
        eVC_NO_RESOURCE_WITH_THE_SPECIFIED_BUSTYPE_PINS_PROTOCOL = 0xE7CA,//59338
        eVC_THERE_ARE_NO_RESOURCES_WITH_SPECIFIED_BUSTYPE_PINS = 0xE7CB,//59339
        eVC_THERE_ARE_NO_AVAILABLE_RESOURCES_WITH_SPECIFIED_BUSTYPE = 0xE7CC,//59340
        eVC_THERE_IS_NO_FREE_RESOURCE_WITH_SPECIFIED_BUSTYPE = 0xE7CD,//59341
        eVC_UNSUPPORTED_IO_COMMAND_PDU_IOCTL_SET_PROG_VOLTAGE = 0xE7CE,//59342
        eVC_UNSUPPORTED_IO_COMMAND_PDU_IOCTL_READ_PROG_VOLTAGE = 0xE7CF,//59343
        eVC_UNSUPPORTED_IO_COMMAND_PDU_IOCTL_READ_IGNITION_SENSE = 0xE7D0,//59344
        eVC_CALL_OF_PDU_API_FUNCTION_PDUGETVERSION_FAILED = 0xE7D1,//59345
        eVC_INCA_TGTSVRMAIN_CREATEINSTANCE_UUIDOF_CTSDTARGETSERVERMAIN_NULL_CLSCTX_LOCAL = 0xE7D2,//59346
        eVC_INCA_COULD_NOT_GET_DEVICE_COLLECTION_FAILED_IN_S = 0xE7D3,//59347
        eVC_INCA_COULD_NOT_GET_DEVICE_FAILED_IN_LOGICALLINK_S_S = 0xE7D4,//59348
        eVC_INCA_WAITING_MORE_THAN_FIVE_SECOND_FOR_VALIDATECHILD_S = 0xE7D5,//59349
        eVC_INCA_ROLEMODULEA_BPASSTHROUGH_IA_BPASSTHROUGHROLEPTR_TSDDEVICE_GETROLE_FAILED_S_S = 0xE7D6,//59350
        eVC_INCA_CATCHED_COM_EXCEPTION_IN_LOGICALLINK_FOR_DEVICE_X_S = 0xE7D7,//59351
        eVC_INCA_INTERNAL_FAILED_WITH_C_EXCEPTION_IN_LOGICALLINK_S = 0xE7D8,//59352
        eVC_UNSUPPORTED_COMPRIMITIVE = 0xE7D9,//59353
        eVC_CAN_NOT_START_COMPRIMITIVE_BECAUSE_LOGICALLINK_FOR_DEVICE_S_D = 0xE7DA,//59354
        eVC_LOGICALLINK_IS_NOT_OPEN = 0xE7DB,//59355
        eVC_VECOM_MONITORLINK_IS_NULL = 0xE7DC,//59356
        eVC_THE_VECOM_MONITORLINK_IS_NOT_AVAILABLE = 0xE7DD,//59357
        eVC_VECOM_HAS_RETURNED_AN_UNDEFINED_RESULT_STATUS_ = 0xE7DE,//59358
        eVC_COULD_NOT_GET_PROCADDRESS_IN_DLL_S_S = 0xE7DF,//59359
        /// <summary>
        /// 0xE7E0 is skipped; the value goes from 0xE7DF to 0xE7E1.
        /// </summary>
        eVC_COULD_NOT_OPEN_THE_INIFILE_S = 0xE7E1,//59361
        eVC_COULD_NOT_OPEN_THE_SECTION_IN_INIFILE_S_S = 0xE7E2,//59362
        /// <summary>
        /// 0xE7E3 and 0xE7E4 are skipped; the value goes from 0xE7E2 to 0xE7E5.
        /// </summary>
        eVC_COULD_NOT_OPEN_THE_FILE_FOR_WRITTING_S = 0xE7E5,//59365
        eVC_THE_FILE_IS_NOT_OPEN_FOR_OUTPUT_S = 0xE7E6,//59366
        /// <summary>
        /// 0xE7E7 and 0xE7E8 are skipped; the value goes from 0xE7E6 to 0xE7E9.
        /// </summary>
        eVC_EMPTY_FLASHCONTAINER_NO_SECTIONS_OR_SECTIONS_WITHOUT_DATA = 0xE7E9,//59369
        eVC_INVALID_PARAMETER_TYPE_OF_DATAFORMATID = 0xE7EA,//59370
        eVC_LOADING_OF_THE_FLASHCONTAINER_FAILED = 0xE7EB,//59371
        eVC_INVALID_RESPONSE_RECEIVED = 0xE7EC,//59372
        eVC_NEGATIVE_RESPONSE_ID_RECEIVED = 0xE7ED,//59373
        /// <summary>
        /// The _2 suffix and the _3 at 0xE808 keep three near-identical response-length names
        /// apart. Each has its own value: 59374, 59400, and 0xE7EF for the one without the
        /// INSTEAD_OF wording.
        /// </summary>
        eVC_WRONG_RESPONSE_LENGTH_OF_INSTEAD_OF_D_2 = 0xE7EE,//59374
        eVC_WRONG_RESPONSE_LENGTH_OF_D = 0xE7EF,//59375
        eVC_PARAMETER_VALUE_OF_ALGORITHMNUMBER_IS_EMPTY = 0xE7F0,//59376
        /// <summary>
        /// 0xE7F1 is skipped; the value goes from 0xE7F0 to 0xE7F2.
        /// </summary>
        eVC_SEQUENCE_IS_NOT_IMPLEMENTED_YET = 0xE7F2,//59378
        eVC_ZERO_LENGTH_SEED_RECEIVED_SEQUENCE_ABORTED = 0xE7F3,//59379
        eVC_RETURNED_SEED_EXCEEDS_BYTES_SEQUENCE_ABORTED_D = 0xE7F4,//59380
        eVC_NEGATIVE_RESPONSE_ID_RECEIVED_FOR_THE_SERVICE_S = 0xE7F5,//59381
        eVC_UNEXPECTED_RESPONSE_ID_RECEIVED_FROM_ECU_FOR_THE_X_S = 0xE7F6,//59382
        eVC_INVALID_SEEDKEY_LIBRARY_ENTRY_POINT_NOT_FOUND = 0xE7F7,//59383
        eVC_CANNOT_LOAD_SEEDKEY_LIBRARY = 0xE7F8,//59384
        eVC_INVALID_PARAMETER_TYPE_OF_ALGORITHMNUMBER = 0xE7F9,//59385
        /// <summary>
        /// 0xE7FA is skipped; the value goes from 0xE7F9 to 0xE7FB.
        /// </summary>
        eVC_PARAMETER_VALUE_OF_SIZEOFMEMORYSECTION_IS_EMPTY = 0xE7FB,//59387
        eVC_PARAMETER_VALUE_OF_MAXDATABYTES_IS_EMPTY = 0xE7FC,//59388
        eVC_PARAMETER_VALUE_OF_MEMORYADDRESS_IS_EMPTY = 0xE7FD,//59389
        eVC_INVALID_PARAMETER_TYPE_OF_MAXDATABYTES = 0xE7FE,//59390
        eVC_INVALID_PARAMETER_TYPE_OF_MEMORYADDRESS = 0xE7FF,//59391
        /// <summary>
        /// The value jumps from 0xE7FF to 0xE817 here, then goes on 0xE818, 0xE819, 0xE820, and
        /// only then drops back to 0xE806. Do not assume the list is sorted when looking for a free
        /// value.
        /// </summary>
        eVC_INVALID_PARAMETER_TYPE_OF_SIZEOFMEMORYSECTION = 0xE817,//59415
        eVC_PARAMETER_MAXDATABYTES_MUST_NOT_BE = 0xE818,//59416
        /// <summary>
        /// LOAD_OF_FLASHCONTAINER_FAILED here, LOADING_OF_THE_FLASHCONTAINER_FAILED at 0xE7EB and
        /// LOADING_OF_FLASHCONTAINER_FAILED at 0xE806 are three separate values with close names.
        /// </summary>
        eVC_LOAD_OF_FLASHCONTAINER_FAILED = 0xE819,//59417
        /// <summary>
        /// 0xE820 is out of step with its neighbours: the members before it end at 0xE819, and
        /// 0xE81A to 0xE81F match no member.
        /// </summary>
        eVC_INVALID_FLASH_CONTAINER_CONTAINS_MULTIPLE_SECTIONS = 0xE820,//59424
        /// <summary>
        /// The value drops back to 0xE806 after 0xE820. The members from here to 0xE816 fill the
        /// range left out above, so 0xE800 to 0xE805 remain without a member.
        /// </summary>
        eVC_LOADING_OF_FLASHCONTAINER_FAILED = 0xE806,//59398
        eVC_PARAMETER_VALUE_OF_STARTADDRESS_NOT_FOUND_IN_FLASHCONTAINER = 0xE807,//59399
        eVC_WRONG_RESPONSE_LENGTH_OF_INSTEAD_OF_D_3 = 0xE808,//59400
        eVC_THE_FILE_CAN_NOT_BE_READ_S = 0xE809,//59401
        eVC_THE_ODX_FILE_IS_NOT_FLASH_FILE_S = 0xE80A,//59402
        eVC_THE_FRF_FILE_CAN_NOT_BE_DECODED_S = 0xE80B,//59403
        eVC_THE_SOX_FILE_CANNOT_BE_WRITTEN_S = 0xE80C,//59404
        eVC_THE_TEMP_DIRECTORY_CANNOT_BE_CREATED_S = 0xE80D,//59405
        eVC_THE_FILE_IS_NOT_AN_ODX_FILE_S = 0xE80E,//59406
        eVC_INVALID_INDEX_ACCESSING_DTSBYTEFIELDIMPL = 0xE80F,//59407
        eVC_ALLOCATION_MEMORY_ON_STACK_FAILED_IN_FUNCTION_S = 0xE810,//59408
        eVC_ALLOCATION_MEMORY_ON_HEAP_FAILED_IN_FUNCTION_S = 0xE811,//59409
        eVC_VALUE_MODIFIED_DURING_EXECUTION = 0xE812,//59410
        eVC_FAILED_IN_MS_S_S_U = 0xE813,//59411
        eVC_TRACE_IS_ALREADY_RUNNING = 0xE814,//59412
        eVC_TRACE_IS_NOT_RUNNING = 0xE815,//59413
        /// <summary>
        /// 0xE816 ends this run. 0xE817 is used above, so the range 0xE800 to 0xE821 is covered
        /// only in part and out of order.
        /// </summary>
        eVC_THE_FILE_IS_NOT_AVAILABLE_S_S = 0xE816,//59414
        /// <summary>
        /// Start of a short 0xEBxx run (0xEB00 = 60160) of six members.
        /// </summary>
        eVC_OPEN_OF_LOGICALLINK_IS_NOT_POSSIBLE = 0xEB00,//60160
        eVC_INTERNAL_LOGICALLINK_IS_NOT_VALID = 0xEB01,//60161
        eVC_DCDI_CHANNEL_IS_NOT_OPEN = 0xEB02,//60162
        eVC_BUSCOMMUNICATION_OF_BUSMEMBER_LOGICALLINK_IS_STILL_ACTIVE__S = 0xEB03,//60163
        eVC_BUSCOMMUNICATION_IS_NOT_ACTIVE = 0xEB04,//60164
        eVC_THIS_LOGICALLINK_IS_CONNECTED_WITH_THE_LOGICALLINK_THE_S_S = 0xEB05,//60165
        /// <summary>
        /// Start of the 0xF1xx block, 0xF100 = 15 * 4096 + 256 = 61696.
        /// </summary>
        eVC_THE_VALUE_OBJECT_WAS_DESTROYED_ON_THE_SERVER = 0xF100,//61696
        eVC_LOAD_DBCONFIGURATION_IS_NOT_ALLOWED_IN_THIS_SYSTEMSTATE = 0xF101,//61697
        eVC_DBCONFIGURATION_GETADDITIONALECUMEMNAMES_IS_NOT_ALLOWED_IN_THIS_SYSTEMSTATE = 0xF102,//61698
        eVC_THE_COMPRIMITIVE_IS_IN_STATE_COULD_NOT_PERFORM_S_S = 0xF103,//61699
        eVC_THE_LOGICALLINK_IS_ALREADY_SUSPENDED_S = 0xF104,//61700
        eVC_COULD_NOT_CLOSE_THE_LOGICAL_LINK_BECAUSE_ITEMS_S_U = 0xF105,//61701
        eVC_THE_LOGICAL_LINK_WAS_NOT_SUSPENDED_S = 0xF106,//61702
        eVC_DTSSYSTEM_IS_LOCKED_BY_THE_CLIENT_METHOD_CALL_U_U = 0xF107,//61703
        eVC_THE_BASESYSTEM_MUST_BE_LOCKED_BY_THIS_CLIENT_U = 0xF108,//61704
        eVC_THE_BASESYSTEM_IS_LOCKED_BY_ANOTHER_CLIENT_MUST_U_U = 0xF109,//61705
        eVC_ALL_CLIENTS_MUST_BE_IN_STATE_TO_LOCK_S = 0xF10A,//61706
        eVC_ALL_CLIENTS_MUST_BE_IN_STATE_OR_TO_S_S = 0xF10B,//61707
        eVC_ALL_CLIENTS_MUST_BE_IN_STATE_OR_TO_S_S_U_S = 0xF10C,//61708
        eVC_DTSSYSTEMIMPL_LOCK_FROM_THIS_CLIENT_REJECTED_BECAUSE_IT_U_U = 0xF10D,//61709
        eVC_DTSSYSTEMIMPL_UNLOCK_FROM_FAILED_BECAUSE_OBJECT_IS_LOCKED_S_U = 0xF10E,//61710
        eVC_ALL_CLIENTS_MUST_NOT_BE_IN_STATE_TO_S = 0xF10F,//61711
        /// <summary>
        /// The _3_4 suffix keeps this name apart from 0xF10F with the same wording. It does not
        /// follow the %s/%u slot pattern of the other suffixes.
        /// </summary>
        eVC_ALL_CLIENTS_MUST_NOT_BE_IN_STATE_TO_S_3_4 = 0xF110,//61712
        eVC_DTSSYSTEMIMPL_LOCK_ON_CLIENT_WAS_ALREADY_LOCKED_TIMES_U_U = 0xF111,//61713
        /// <summary>
        /// WAS_WAS is spelled as it stands in the name; match it exactly.
        /// </summary>
        eVC_DTSSYSTEMIMPL_UNLOCK_WAS_WAS_NOT_LOCKED_S = 0xF112,//61714
        eVC_THE_LOGICALLINK_WAS_ALREADY_CREATED_WITH_THE_VARIANT_S_S_S = 0xF113,//61715
        eVC_LOGICALLINK_ON_IS_ALREADY_LOCKED_BY_S_S = 0xF114,//61716
        eVC_LOCK_FAILURE_PROBABLY_CAUSED_BY_NON_EMPTY_QUEUE = 0xF115,//61717
        eVC_LOGICALLINK_ON_IS_LOCKED_BY_OTHER_CLIENT_S_S = 0xF116,//61718
        eVC_LOGICALLINK_ON_IS_NOT_LOCKED_S = 0xF117,//61719
        eVC_IS_LOCKED_BY_CLIENT_S_S = 0xF118,//61720
        eVC_VEHICLEINFORMATION_WITH_SHORTNAME_IS_UNKNOWN_S = 0xF119,//61721
        eVC_THE_VARIANT_OF_THE_LOGICALLINK_IS_ALREADY_SET_TO_S_S_S = 0xF11A,//61722
        /// <summary>
        /// The value drops back to 0xD345 here, so this run continues the 0xD300 block that stopped
        /// at 0xD344 above, even though it follows the 0xF1xx members in the file.
        /// </summary>
        eVC_DISCONNECT_NOT_ALLOWED_NOT_ALL_LL_REMOVED = 0xD345,//54085
        eVC_CABLE_ID_COULD_NOT_BE_FOUND = 0xD346,//54086
        eVC_INVALID_PHYSICAL_VALUE_TYPE_S_S = 0xD347,//54087
        eVC_INTERNAL_LOWER_CONSTRAINT_VIOLATION = 0xD348,//54088
        eVC_INTERNAL_UPPER_CONSTRAINT_VIOLATION = 0xD349,//54089
        eVC_WRITE_TO_CONST_PARAMETER_NOT_ALLOWED = 0xD34A,//54090
        eVC_INVALID_BIT_POSITION = 0xD34B,//54091
        eVC_INVALID_BYTE_POSITION = 0xD34C,//54092
        eVC_INVALID_POSITION_FOR_COMPLEX_PARAM = 0xD34D,//54093
        eVC_DUPLICATE_ECU_MEM_IN_DATABASE_FOUND_S_S = 0xD34E,//54094
        eVC_THE_OPTION_IS_INVALID_S = 0xD34F,//54095
        eVC_DATABASE_ACCESS_DENIED_S = 0xD350,//54096
        eVC_VALUE_NOT_IN_VALID_PHYSICAL_INTERVALS_S = 0xD351,//54097
        /// <summary>
        /// 0xD352 is skipped; the value goes from 0xD351 to 0xD353.
        /// </summary>
        eVC_INVALID_DIAGCOMPRIMITIVETYPE_GIVEN_FOR_MCDLOGICALLINK_CREATEDIAGCOMPRIMITIVEBYTYPE_S = 0xD353,//54099
        eVC_FILETYPE_CAN_NOT_BE_PROCESSED_S = 0xD354,//54100
        eVC_FILETYPE_MISMATCH = 0xD355,//54101
        eVC_FAILED_TO_ENCODE = 0xD356,//54102
        eVC_PARAMETER_NEEDS_DATAOBJECTPROP_S = 0xD357,//54103
        eVC_PDU_MIN_BYTE_LENGTH_VIOLATED_U_U = 0xD358,//54104
        eVC_MISSING_STRUCT_FOR_FIELD_PARAMETER = 0xD359,//54105
        eVC_MINIMUM_NUMBER_OF_ELEMENTS_VIOLATED_FOR_FIELD_U_U = 0xD35A,//54106
        eVC_ENDLESS_LOOP_IN_INTERPRETATION = 0xD35B,//54107
        eVC_PDU_MIN_BIT_LENGTH_VIOLATED_U_U = 0xD35C,//54108
        eVC_UNKNOWN_TERMINATION_TYPE = 0xD35D,//54109
        /// <summary>
        /// BCDP_X takes one hex slot by the suffix pattern. The wording is kept as it stands.
        /// </summary>
        eVC_FAILED_TO_ENCODE_TO_BCDP_X = 0xD35E,//54110
        eVC_INVALID_ENCODING_FOR_DATATYPE_S_S = 0xD35F,//54111
        eVC_INVALID_BIT_SIZE_FOR_CODED_TYPE_U_S = 0xD360,//54112
        eVC_FIELD_EXCEEDS_MAX_LENGTH_D_D = 0xD361,//54113
        eVC_BYTES_MUST_BE_MULTIPLE_OF_2_FOR_UNICODE = 0xD362,//54114
        eVC_NO_MATCHING_COMPU_SCALE_FOUND = 0xD363,//54115
        eVC_INTERPRETATION_FAILED_NO_REQUEST_PDU_S = 0xD364,//54116
        eVC_INTERPRETATION_FAILED_BYTELENGTH_IS_ZERO_S = 0xD365,//54117
        eVC_INTERPRETATION_FAILED_REQUEST_PDU_TOO_SHORT_S = 0xD366,//54118
        eVC_INTERPRETATION_FAILED_RESPONSE_PDU_TOO_SHORT_S = 0xD367,//54119
        eVC_RESPONSE_PDU_DOES_NOT_MATCH_REQUEST_PDU_S_D = 0xD368,//54120
        eVC_INTERPRETATION_FAILED_WRONG_VALUE_FOR_CODED_CONST_S = 0xD369,//54121
        eVC_INTERPRETATION_FAILED_NO_TABLE_KEY_FOUND_S = 0xD36A,//54122
        eVC_INTERPRETATION_FAILED_WRONG_TYPE_FOR_ROW_SEARCH = 0xD36B,//54123
        eVC_INTERPRETATION_FAILED_VALUE_SMALLER_THAN_SMALLEST_SCALE = 0xD36C,//54124
        /// <summary>
        /// LERGEST is spelled as it stands in the name; match it exactly.
        /// </summary>
        eVC_INTERPRETATION_FAILED_VALUE_LARGER_THAN_LERGEST_SCALE = 0xD36D,//54125
        eVC_INTERPRETATION_FAILED_ZERO_DENOMINATOR = 0xD36E,//54126
        eVC_INTERPRETATION_FAILED_NO_SCALE_NO_TEXTTABLE = 0xD36F,//54127
        eVC_ERROR_IN_INTERPRETATION_OF_DTC_X = 0xD370,//54128
        eVC_INTERPRETATION_FAILED_TERMINATION_CHAR_NOT_FOUND = 0xD371,//54129
        eVC_NO_MATCHING_TEXTTABLE_ENTRY_FOUND_FOR_VALUE_S = 0xD372,//54130
        eVC_ADD_ELEMENT_EXCEEDS_MAXIMUM_ALLOWED = 0xD373,//54131
        eVC_DB_WRONG_DATA_TYPE = 0xD374,//54132
        eVC_INVALID_PARAMETER_TYPE = 0xD375,//54133
        eVC_ITEM_VALUE_NOT_FOUND = 0xD376,//54134
        eVC_CONFIGURATION_RECORD_NOT_FOUND = 0xD377,//54135
        eVC_CONFIGURATION_DATA_NOT_FOUND = 0xD378,//54136
        eVC_NO_DATA_ID_IN_DATA_RECORD = 0xD379,//54137
        eVC_DDLID_NO_DEFINITION_MODE = 0xD37A,//54138
        eVC_DDLID_NO_DYNID = 0xD37B,//54139
        eVC_DDLID_DYNID_NOT_SUPPORTED_FOR_DEFINITION_MODE_X_S = 0xD37C,//54140
        eVC_DDLID_DEFINITION_MODE_NOT_SUPPORTED_S = 0xD37D,//54141
        eVC_DDLID_DYNAMIC_PARAMETERS_FOR_STATIC_CASE_NOT_ALLOWED = 0xD37E,//54142
        eVC_DDLID_NO_STATIC_NO_DYNAMIC_PART = 0xD37F,//54143
        eVC_DDLID_DYNAMIC_DB_PARAMETER_NOT_FOUND = 0xD380,//54144
        eVC_DDLID_DYNAMIC_RESPONSE_PARAMETER_FOR_DYNID_NOT_FOUND_X = 0xD381,//54145
        eVC_DDLID_DYNID_ALREADY_USED_X = 0xD382,//54146
        /// <summary>
        /// DUBLICATE is spelled as it stands in the name; match it exactly.
        /// </summary>
        eVC_DDLID_DUBLICATE_PARAMETER_STRING_S = 0xD383,//54147
        eVC_DDLID_DYNAMIC_PARAMETERS_NOT_SET = 0xD384,//54148
        eVC_DDLID_PARAMETER_NOT_FOUND_S_S = 0xD385,//54149
        eVC_DDLID_TABLEROWPARAMETER_NOT_FOUND_S = 0xD386,//54150
        eVC_DDLID_DYNAMIC_PARAMETERS_ALREADY_DEFINED = 0xD387,//54151
        eVC_DDLID_INCOMPLETE_PARAMETER_STRING_S = 0xD388,//54152
        eVC_DDLID_TABLEROW_WITH_NAME_NOT_FOUND_S = 0xD389,//54153
        eVC_DDLID_TABLEROWPARAMETER_WITH_NAME_NOT_FOUND_S = 0xD38A,//54154
        eVC_DDLID_REQPAR_DYNAMIC_PART_NOT_FOUND = 0xD38B,//54155
        eVC_NO_IDENTIFICATION_PATTERN_AVAILABLE = 0xD38C,//54156
        eVC_NO_LENGTH_INFORMATION = 0xD38D,//54157
        eVC_SET_CODED_VALUE_NOT_ALLOWED_FOR_PARAM_TYPES_WITHOUT_PDU = 0xD38E,//54158
        eVC_GETBINARYDATA_CALL_FORBIDDEN_FOR_LARGE_FLASH_SEGMENT_S = 0xD38F,//54159
        eVC_DUPLICATE_DATABASE_FILE_S_S = 0xD390,//54160
        eVC_THE_FLASHJOB_DOES_NOT_SUPPORT_CYCLIC = 0xD391,//54161
        eVC_PROJECT_CANNOT_BE_LOADED_WITH_DTS_COS_LITE_LICENSE = 0xD392,//54162
        eVC_GET_NEXT_BINARY_CHUNK_NOT_ALLOWED_WITHOUT_GET_FIRST_BINARY_CHUNK = 0xD393,//54163
        eVC_FILE_REMOVE_FAILED_S = 0xD394,//54164
        eVC_REFERENCED_DOP_NOT_FOUND_S = 0xD395,//54165
        eVC_NO_MATCHING_ENTRY_FOUND_IN_COMPUMETHOD_FOR_VALUE_S_S = 0xD396,//54166
        /// <summary>
        /// UINT16 refers to a 16-bit unsigned range, 0 to 65535. The message, by its _D suffix,
        /// carries the length that did not fit.
        /// </summary>
        eVC_LENGTH_DOES_NOT_FIT_INTO_UINT16_D = 0xD397,//54167
        eVC_DATABASE_IS_NOT_CHECKED_PLEASE_START_DTS_VENICE = 0xD398,//54168
        eVC_METHOD_NOT_ALLOWED_FOR_COMPUCODE = 0xD399,//54169
        eVC_LICENSE_ENVIRONMENT_CHANGED = 0xD39A,//54170
        eVC_LICENSE_NOT_COMPATIBLE_WITH_SELECTED_CHARACTERISTIC = 0xD39B,//54171
        eVC_PIN_NOT_CONNECTED = 0xD39C,//54172
        eVC_MODULAR_DATABASE_HANDLER_NOT_AVAILABLE = 0xD39D,//54173
        eVC_REFERENCE_FILE_COULD_NOT_BE_FOUND_S = 0xD39E,//54174
        eVC_ENVIRONMENT_VARIABLE_NOT_DEFINED_S = 0xD39F,//54175
        eVC_DEFAULT_POOL_NOT_DEFINED = 0xD3A0,//54176
        eVC_WRONG_TYPE_SET_IN_ODX_FOR_A_SYSTEM_PARAMETER = 0xD3A1,//54177
        eVC_THERE_IS_NO_ECU_FOR_FLASH_FILE_S = 0xD3A2,//54178
        eVC_PDU_MAX_BYTE_LENGTH_VIOLATED_U_U = 0xD3A3,//54179
        /// <summary>
        /// 0xD3A4 (54180) is followed by 0xF11B, then the 0xD3xx count goes on at 0xD3A5. The two
        /// ranges are mixed in the file, so check both before picking a new value.
        /// </summary>
        eVC_THE_REQUESTED_FLASHSEGMENT_CONTAINS_DATA_GAPS_S_X = 0xD3A4,//54180
        /// <summary>
        /// This member belongs to the 0xF1xx range (0xF11B = 61723) and continues the count after
        /// 0xF11A, although it sits among 0xD3xx members.
        /// </summary>
        eVC_DATA_EXCEEDS_32BIT_RANGE = 0xF11B,//61723
        /// <summary>
        /// The 0xD3xx count resumes at 0xD3A5 right after 0xD3A4 above, with the 0xF11B member
        /// placed between them.
        /// </summary>
        eVC_NO_MATCHING_CASE_FOUND_DURING_INTERPRETATION_OF_MUX_S = 0xD3A5,//54181
        eVC_NO_DEFAULT_VALUE_AVAILABLE_FOR_S = 0xD3A6,//54182
        eVC_DOIP_MONITORLINK_NO_INTERFACERESOURCE = 0xD3A7,//54183
        eVC_REF_FROM_FILE_CAN_NOT_BE_RESOLVED_S_S = 0xD3A8,//54184
        /// <summary>
        /// The 0xF1xx count resumes at 0xF11C and runs without gaps to 0xF123.
        /// </summary>
        eVC_INVALID_STRING_EXPRESSION_S_S = 0xF11C,//61724
        eVC_NON_UNIQUE_SHORTNAMES_IN_COLLECTION_S_S = 0xF11D,//61725
        eVC_INVALID_SHORTNAME_S_S = 0xF11E,//61726
        eVC_PDU_API_INTERFACE_INFORMATION_NOT_FOUND_S = 0xF11F,//61727
        /// <summary>
        /// The _S_U_U suffix gives the message one text slot and two unsigned numbers.
        /// </summary>
        eVC_BUFFER_OVERFLOW_S_U_U = 0xF120,//61728
        eVC_ONLY_ONE_CHARACTERISTIC_SUPPORTED = 0xF121,//61729
        /// <summary>
        /// AVAL is shortened as it stands in the name; match it exactly.
        /// </summary>
        eVC_THE_NEEDED_PARENT_IS_NOT_AVAL = 0xF122,//61730
        eVC_MONITORLINK_UNKNOWN_MONITORLINK_LIST_S_S = 0xF123,//61731
        /// <summary>
        /// This last member has the value 0xE821 (59425), which continues the 0xE8xx run that stops
        /// at 0xE820 above. It is not a member of the 0xF1xx range it follows in the file.
        /// </summary>
        eVC_METHOD_NOT_SUPPORTED_EX_S_S = 0xE821,//59425
    }
}
