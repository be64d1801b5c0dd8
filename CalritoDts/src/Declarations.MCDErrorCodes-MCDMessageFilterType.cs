using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Calrito.Dts
{
	/// <summary>
	/// Enumeration MCDErrorCodes
	/// </summary>
	/// 		
	public enum MCDErrorCodes : uint 
	{
		/// <summary>
		/// no error occurred, the function was executed successfully
		/// </summary>		
		eNO_ERROR										= 0,
		
		/// <summary>
		/// This starts the 0xC0xx parameter block. The decimal value is the authoritative one, and
		/// the hex comment beside each member should stay in step with it; for example, 49168 =
		/// 0xC000 + 0x10.
		/// </summary>
		ePAR_INVALID_TYPE                   			= 49168, //HEX: 0xC010
		/// <summary>
		/// the access key did not match an object of the database (MdbAccess)
		/// </summary>
		ePAR_INVALID_OBJECTTYPE             			= 49169, //HEX: 0xC011
		/// <summary>
		/// the linked object cannot be used for diagnostic communication primitives
		/// </summary>
		ePAR_INVALID_OBJECTTYPE_FOR_DIAGCOMPRIMITIVES		= 49170, //HEX: 0xC012
		
		/// <summary>
		/// 0xC013 continues the contiguous 0xC010 to 0xC029 parameter run.
		/// </summary>
		ePAR_INVALID_DB_OBJECT              				= 49171, //HEX: 0xC013
		
		ePAR_VALUE_OUT_OF_RANGE             				= 49172, //HEX: 0xC014
		
		ePAR_COL_WRONG_BUFFER_ID            				= 49173, //HEX: 0xC015
		
		ePAR_COL_WRONG_FORMAT_IDENTIFIER    				= 49174, //HEX: 0xC016
		
		ePAR_COL_WRONG_STORAGE_TYPE         				= 49175, //HEX: 0xC017
		
		/// <summary>
		/// 0xC018 continues the contiguous parameter block.
		/// </summary>
		ePAR_COL_WRONG_TIMER_RESOLUTION     				= 49176, //HEX: 0xC018
		
		ePAR_SHORTNAME_INVALID              				= 49177, //HEX: 0xC019
		
		ePAR_DIAGCOMPRIMITIVE_TYPE_INVALID  				= 49178, //HEX: 0xC01A
		
		ePAR_WRONG_MEM_PAGE                 				= 49179, //HEX: 0xC01B
		
		ePAR_REP_TYPE_ECU_NOT_SUPPORTED     				= 49180, //HEX: 0xC01C
		
		/// <summary>
		/// 0xC01D continues the contiguous parameter block.
		/// </summary>
		ePAR_CHAR_INDEX_OUT_OF_RANGE        				= 49181, //HEX: 0xC01D
		
		ePAR_INCONSISTENT_VALUE_LIST        				= 49182, //HEX: 0xC01E
		
		ePAR_INDEX_OUT_OF_RANGE             				= 49183, //HEX: 0xC01F
		
		ePAR_ITEM_NOT_FOUND                 				= 49184, //HEX: 0xC020
		
		ePAR_DB_INVALID_ACCESSKEY           				= 49185, //HEX: 0xC021
		
		ePAR_INVALID_PROTOCOL_IN_ACCESSKEY  				= 49186, //HEX: 0xC022
		
		ePAR_INVALID_FUNCTIONAL_GROUP_IN_ACCESSKEY  		= 49187, //HEX: 0xC023
		
		ePAR_INVALID_BASE_VARIANT_IN_ACCESSKEY      		= 49188, //HEX: 0xC024
		
		ePAR_INVALID_VARIANT_IN_ACCESSKEY      				= 49189, //HEX: 0xC025
		
		ePAR_INVALID_MULTIPLE_ECU_JOB_IN_ACCESSKEY  		= 49190, //HEX: 0xC026
		
		ePAR_INCONSISTENT_PARAMETERS        				= 49191, //HEX: 0xC027
		
		/// <summary>
		/// 0xC028 is followed by 0xC029, after which the block jumps to 0xC030.
		/// </summary>
		ePAR_INTERPRETATION_FAILED          				= 49192, //HEX: 0xC028
		
		ePAR_ACCESS_KEY_NOT_AVAILABLE       				= 49193, //HEX: 0xC029
		/// <summary>
		/// HD: Fields with dynamic length used outside of MCDRequestBuilder or MCDResponseAnalyser. 
		/// </summary>
		ePAR_MCD_NO_DYNAMIC_FIELD							= 49200, //HEX: 0xC030
		/// <summary>
		/// HD: Could not convert data.
		/// </summary>		
		ePAR_STRING_CONVERSION_ERROR						= 49201, //HEX: 0xC031
		/// <summary>
		/// HD: Building of diagnostic request is not possible caused by lack of data.
		/// </summary>		
        ePAR_INCOMPLETE_PARAMETERIZATION					= 49202, //HEX: 0xC032
		/// <summary>
		/// HD: getInterpretedValue: Value is out of range or does not exist.
		/// </summary>		
        ePAR_INVALID_VALUE									= 49203, //HEX: 0xC033
		/// <summary>
		/// HD: setLowerLimit/setUpperLimit/setLowerLimitType/setUpperLimitType/getLowerLimit/getUpperLimit: Limit, Length or LimitType is invalid or out of range.
		/// </summary>		
        ePAR_INVALID_BOUNDERIES								= 49205, //HEX: 0xC035
		
		/// <summary>
		/// 49206 is 0xC036, and 0xC034 (49204) is skipped between the two members above. Casting
		/// that raw value to this enum gives a value with no named member.
		/// </summary>
		ePAR_LL_NOT_IN_VEHICLEINFORMATION					= 49206, //HEX: 0xC036
		
		/// <summary>
		/// This is 0xD060, far above the 0xD010-based state codes that follow. It sits here by
		/// meaning, not by value, so code must compare against the member and never assume
		/// declaration order.
		/// </summary>
		eRT_NOT_ALLOWED_IN_STATE_UNINITIALIZED             	= 53344, //HEX: 0xD060
		
		eRT_NOT_ALLOWED_IN_STATE_INITIALIZED               	= 53264, //HEX: 0xD010
		
		/// <summary>
		/// This is 0xD011, one above eRT_NOT_ALLOWED_IN_STATE_INITIALIZED (0xD010).
		/// </summary>
		eRT_NOT_ALLOWED_IN_STATE_PROJECT_SELECTED          	= 53265, //HEX: 0xD011
		
		eRT_NOT_ALLOWED_IN_STATE_LOGICALLY_CONNECTED       	= 53266, //HEX: 0xD012

		eRT_NOT_ALLOWED_IN_STATE_DBPROJECT_CONFIGURATION   	= 53267, //HEX: 0xD013
		
		/// <summary>
		/// This is 0xD014, following the state codes at 0xD010 to 0xD013.
		/// </summary>
		eRT_PRJ_CREATION_FAILED            					= 53268, //HEX: 0xD014
		
		eRT_LL_CREATION_FAILED             					= 53269, //HEX: 0xD015
		
		eRT_LL_QUEUE_FULL                  					= 53270, //HEX: 0xD016
		
		eRT_DELETION_NOT_POSSIBLE_SUBOBJECTS_IN_USE 			= 53271, //HEX: 0xD017
		
		/// <summary>
		/// 0xD018 to 0xD01B map one to one onto the four MCDLogicalLinkState members, in the same
		/// order.
		/// </summary>
		eRT_NOT_ALLOWED_IN_LL_STATE_CREATED                  = 53272, //HEX: 0xD018
		
		eRT_NOT_ALLOWED_IN_LL_STATE_OFFLINE                  = 53273, //HEX: 0xD019
		
		eRT_NOT_ALLOWED_IN_LL_STATE_ONLINE                   = 53274, //HEX: 0xD01A
		
		eRT_NOT_ALLOWED_IN_LL_STATE_COMMUNICATION            = 53275, //HEX: 0xD01B
		
		/// <summary>
		/// 0xD01C is skipped here, so 0xD01D follows 0xD01B.
		/// </summary>
		eRT_NOT_ALLOWED_IN_SERVICE_STATE_IDLE                = 53277, //HEX: 0xD01D
		
		eRT_NOT_ALLOWED_IN_SERVICE_STATE_PENDING        		= 53278, //HEX: 0xD01E
		
		eRT_NOT_ALLOWED_IN_SERVICE_STATE_NOT_REPEATING  		= 53279, //HEX: 0xD01F
		
		eRT_NOT_ALLOWED_IN_SERVICE_STATE_REPEATING      		= 53280, //HEX: 0xD020
		
		/// <summary>
		/// 0xD0C1 and 0xD0C2 are declared among the 0xD02x collection codes but numerically belong
		/// near 0xD0C3. Every member has an explicit value, so moving a line changes nothing;
		/// changing a number breaks any client that stored or compares the raw code.
		/// </summary>
		eRT_COL_CREATION_FAILED             					= 53441, //HEX: 0xD0C1
		
		eRT_COL_COLLECTED_OBJECT_CREATION_FAILED    		= 53442, //HEX: 0xD0C2
		
		/// <summary>
		/// 0xD023 comes after eRT_INVALID_CONTEXT_FOR_API_CALL (0xD022) and
		/// eRT_NOT_ALLOWED_IN_THIS_OBJECT_STATE (0xD021), both of which are declared much later.
		/// </summary>
		eRT_COL_BUFFER_OVERFLOW             					= 53283, //HEX: 0xD023
		
		/// <summary>
		/// 0xD050 is declared among the 0xD02x codes.
		/// </summary>
		eRT_RESULT_INCOMPLETE              					= 53328, //HEX: 0xD050
		
		eRT_COL_CHECK_FAILED               					= 53284, //HEX: 0xD024
		
		eRT_COL_ACTIVATE_FAILED            					= 53285, //HEX: 0xD025
		
		eRT_COL_START_FAILED               					= 53286, //HEX: 0xD026
		
		eRT_COL_STOP_FAILED                					= 53287, //HEX: 0xD027
		
		eRT_COL_DEACTIVATE_FAILED          					= 53288, //HEX: 0xD028
		
		eRT_COL_CHANGE_FAILED              					= 53289, //HEX: 0xD029
		
		eRT_COL_DELETE_FAILED              					= 53290, //HEX: 0xD02A
		
		eRT_COL_CHAR_NOT_SUPPORTED         					= 53291, //HEX: 0xD02B
		
		eRT_COL_CURVE_MAP_NOT_SUPPORTED    					= 53292, //HEX: 0xD02C
		
		/// <summary>
		/// 0xD02D continues the run that started at eRT_COL_BUFFER_OVERFLOW (0xD023).
		/// </summary>
		eRT_OBJECT_IS_MEMBER               					= 53293, //HEX: 0xD02D
		
		eRT_ONLY_ALLOWED_IN_COL_STATE_ACTIVATED    			= 53294, //HEX: 0xD02E
		
		eRT_ONLY_ALLOWED_IN_COL_STATE_CONFIGURED    			= 53295, //HEX: 0xD02F
		
		eRT_ONLY_ALLOWED_IN_COL_STATE_STARTED      			= 53296, //HEX: 0xD030
		
		eRT_NOT_ALLOWED_IN_COL_STATE_ACTIVATED     			= 53297, //HEX: 0xD031
		
		eRT_NOT_ALLOWED_IN_COL_STATE_CONFIGURED    			= 53298, //HEX: 0xD032
		
		eRT_NOT_ALLOWED_IN_COL_STATE_STARTED       			= 53299, //HEX: 0xD033
		
		eRT_CHAR_CREATION_FAILED           					= 53300, //HEX: 0xD034
		
		eRT_CHAR_NOT_SUPPORTED             					= 53301, //HEX: 0xD035
		
		eRT_CHAR_READ_FAILED               					= 53302, //HEX: 0xD036
		
		eRT_CHAR_WRITE_FAILED              					= 53303, //HEX: 0xD037
		
		/// <summary>
		/// 0xD038 to 0xD03B cover the sync, async and repeated execution modes.
		/// </summary>
		eRT_SERVICE_SYNC_NOT_ALLOWED          				= 53304, //HEX: 0xD038
		
		eRT_SERVICE_ASYNC_NOT_ALLOWED         				= 53305, //HEX: 0xD039
		
		eRT_SERVICE_REPEATED_NOT_ALLOWED       				= 53306, //HEX: 0xD03A
		
		eRT_SERVICE_REPEATED_NOT_STOPPED      				= 53307, //HEX: 0xD03B
		
		eRT_SERVICE_NOT_CANCELED              				= 53308, //HEX: 0xD03C
		
		eRT_NO_RESPONSE_PARAMETER_AVAILABLE   				= 53309, //HEX: 0xD03D
		
		eRT_NO_REQUEST_PARAMETER_AVAILABLE    				= 53310, //HEX: 0xD03E
		
		eRT_MODULE_IS_OFFLINE              					= 53311, //HEX: 0xD03F
		
		eRT_INVALID_PARENT                 					= 53312, //HEX: 0xD040
		
		eRT_NO_ACTIVE_OBJECT               					= 53313, //HEX: 0xD041
		
		/// <summary>
		/// 0xD042 lies in the contiguous 0xD03x to 0xD04x runtime run.
		/// </summary>
		eRT_OBJECT_DISCONNECTED            					= 53314, //HEX: 0xD042
		
		eRT_INTERNAL_ERROR                 					= 53315, //HEX: 0xD043
		/// <summary>
		/// Interface to service engineer used while in state: eSETBYSERVICELIBRARY; (clients are not allowed to access this interface without setting the transmission mode to eSETBYSERVICELIBRARY) 
		/// </summary>
		eRT_NO_DYNAMIC_MODE                					= 53316, //HEX: 0xD044	
		
		/// <summary>
		/// 0xD045 directly follows eRT_NO_DYNAMIC_MODE (0xD044).
		/// </summary>
		eRT_NO_FILTER_MODE                    				= 53317, //HEX: 0xD045
		/// <summary>
		/// Another element than exactly one expected
		/// </summary>
		eRT_NO_UNIQUE_SEMANTIC_ATTRIBUTE      				= 53318, //HEX: 0xD046
		
		/// <summary>
		/// 0xD047 comes just before eRT_NO_DATA_COM_PRIMITIVE (0xD048).
		/// </summary>
		eRT_NO_EXTERNAL_ACCESS_METHOD         				= 53319, //HEX: 0xD047
		/// <summary>
		/// no DataComPrimitive is running
		/// </summary>
        eRT_NO_DATA_COM_PRIMITIVE         					= 53320, //HEX: 0xD048
		
		/// <summary>
		/// 0xD049 is skipped before this value (0xD04A), so that raw code has no named member.
		/// </summary>
		eRT_NOT_ALLOWED_IN_ACTIVITY_STATE_IDLE 				= 53322, //HEX: 0xD04A
		
		eRT_NOT_ALLOWED_IN_ACTIVITY_STATE_RUNNING 			= 53323, //HEX: 0xD04B
		
		eRT_NOT_ALLOWED_IN_ACTIVITY_STATE_SUSPENDED 			= 53324, //HEX: 0xD04C
		
		/// <summary>
		/// 0xD04D and 0xD04E cover the transmission and runtime modes.
		/// </summary>
		eRT_INVALID_TRANSMISSION_MODE 						= 53325, //HEX: 0xD04D
		
		eRT_INVALID_RUNTIME_MODE 							= 53326, //HEX: 0xD04E

		/// <summary>
		/// 0xD04F is the last code before eRT_RESULT_INCOMPLETE (0xD050).
		/// </summary>
		eRT_SERVICE_EXECUTION_FAILED 						= 53327, //HEX: 0xD04F
		
		/// <summary>
		/// 0xD051 is skipped. eRT_RESULT_INCOMPLETE, which is declared far above, holds 0xD050.
		/// </summary>
		eRT_NO_UNIQUE_ELEMENT								= 53330, //HEX: 0xD052
		
		/// <summary>
		/// 0xD053 continues after eRT_NO_UNIQUE_ELEMENT (0xD052).
		/// </summary>
		eRT_SERVICE_RUNNING									= 53331, //HEX: 0xD053
		
		eRT_PROTOCOLPARAMETERSET_FAILED						= 53332, //HEX: 0xD054
		
		/// <summary>
		/// 0xD055 and eRT_FLASHJOB_REPEATED_NOT_ALLOWED (0xD056) concern sequencing.
		/// </summary>
		eRT_WRONG_SEQUENCE									= 53333, //HEX: 0xD055
		
		eRT_FLASHJOB_REPEATED_NOT_ALLOWED					= 53334, //HEX: 0xD056
		
		/// <summary>
		/// 0xD057 is the runtime counterpart of ePAR_VALUE_OUT_OF_RANGE (0xC014) and
		/// eSYSTEM_VALUE_OUT_OF_RANGE (0xE515). The three are distinct values.
		/// </summary>
		eRT_VALUE_OUT_OF_RANGE								= 53335, //HEX: 0xD057
		
		eRT_INVALID_RESPONSE								= 53336, //HEX: 0xD058
		
		eRT_ELEMENT_NOT_AVAILABLE							= 53337, //HEX: 0xD059
		
		eRT_INVALID_OPERATION								= 53338, //HEX: 0xD05A
		
		eRT_DYNID_ALREADY_USED								= 53339, //HEX: 0xD05B
		
		/// <summary>
		/// 0xD05C is skipped, and 0xD05D has no neighbour until eRT_FEATURE_NOT_AVAILABLE (0xD05F),
		/// which is declared later.
		/// </summary>
		eRT_PDU_NOT_AVAILABLE								= 53341, //HEX: 0xD05D
		
		/// <summary>
		/// 0xD073 lies outside the surrounding 0xD05x run.
		/// </summary>
		eRT_METHOD_NOT_SUPPORTED_FOR_PARAMETER_TYPE			= 53363, //HEX: 0xD073
		
		/// <summary>
		/// 0xD089 stands alone. eRT_PDU_API_CALL_FAILED (0xD090) comes next in value.
		/// </summary>
		eRT_INTERFACE_NOT_CONNECTED							= 53385, //HEX: 0xD089
		
		/// <summary>
		/// 0xD090 and 0xD091 are adjacent PDU API codes.
		/// </summary>
		eRT_PDU_API_CALL_FAILED								= 53392, //HEX: 0xD090
		
		eRT_PDU_API_NOT_SUPPORTED							= 53393, //HEX: 0xD091
		
		/// <summary>
		/// 0xD092 is skipped before this value.
		/// </summary>
		eRT_VALUE_NOT_AVAILABLE								= 53395, //HEX: 0xD093
		
		/// <summary>
		/// eRT_VCI_ACCESS_LAYER_NOT_PREPARED (0xD0B2) is declared before ALREADY_PREPARED (0xD0B1),
		/// which is the reverse of their numeric order.
		/// </summary>
		eRT_VCI_ACCESS_LAYER_NOT_PREPARED					= 53426, //HEX: 0xD0B2
		
		/// <summary>
		/// 0xD0B1 is one below the member above.
		/// </summary>
		eRT_VCI_ACCESS_LAYER_ALREADY_PREPARED				= 53425, //HEX: 0xD0B1
		
		/// <summary>
		/// This starts the 0xE0xx database block.
		/// </summary>
		eDB_MCD2_DATA_ACCESS_IMPOSSIBLE						= 57360, //HEX: 0xE010
		
		eDB_PARSE_ERROR										= 57361, //HEX: 0xE011
		
		eDB_ELEMENT_NOT_AVAILABLE							= 57362, //HEX: 0xE012
		
		eDB_OBJECT_NOT_FOUND								= 57363, //HEX: 0xE013
		
		eDB_NO_LENGTH_INFORMATION							= 57364, //HEX: 0xE014
		
		eDB_NO_MIN_OR_MAX_VALUE								= 57365, //HEX: 0xE015
		
		eDB_NO_DEFAULT_VALUE								= 57366, //HEX: 0xE016
		
		eDB_INCONSISTENT_DATABASE							= 57367, //HEX: 0xE017
		
		eDB_END_OF_FLASH_FILE								= 57368, //HEX: 0xE018
		
		/// <summary>
		/// The database codes jump from 0xE018 to 0xE020, so 0xE019 to 0xE01F have no members.
		/// </summary>
		eDB_MALFORMED_BINARY_DATA							= 57376, //HEX: 0xE020
		
		eDB_DATAFORMAT_INVALID								= 57377, //HEX: 0xE021
		
		eDB_WRONG_DATATYPE									= 57378, //HEX: 0xE022
		
		/// <summary>
		/// This starts the 0xE51x system block.
		/// </summary>
		eSYSTEM_RESOURCE_OVERLOAD							= 58640, //HEX: 0xE510
		
		eSYSTEM_MONITORING_NOT_SUPPORTED					= 58641, //HEX: 0xE511
		
		/// <summary>
		/// 0xE51C is declared before 0xE512, so declaration order here is not numeric order.
		/// </summary>
		eSYSTEM_NO_MULTI_CLIENT								= 58652, //HEX: 0xE51C
		
		/// <summary>
		/// 0xE512 follows eSYSTEM_MONITORING_NOT_SUPPORTED (0xE511) in value.
		/// </summary>
		eSYSTEM_INTERFACE_NOT_SUPPORTED						= 58642, //HEX: 0xE512
		
		eSYSTEM_METHOD_NOT_SUPPORTED						= 58643, //HEX: 0xE513
		
		eSYSTEM_TIMEOUT										= 58644, //HEX: 0xE514
		
		eSYSTEM_VALUE_OUT_OF_RANGE							= 58645, //HEX: 0xE515
		
		eSYSTEM_OVERFLOW									= 58646, //HEX: 0xE516
		
		eSYSTEM_DIVISION_BY_ZERO							= 58647, //HEX: 0xE517
		
		eSYSTEM_INTERNAL_VALUE_OUT_OF_RANGE					= 58648, //HEX: 0xE518
		
		eSYSTEM_COMPU_METHOD_FAILED							= 58649, //HEX: 0xE519
		
		/// <summary>
		/// 0xE51A is skipped, and 0xE51B follows 0xE519 directly.
		/// </summary>
		eSYSTEM_SUBSYSTEM_FUNCTION_CALL_FAILED				= 58651, //HEX: 0xE51B
		
		/// <summary>
		/// This group (0xD0B3 to 0xD0C3) comes after the 0xE5xx system codes and is out of numeric
		/// order. A switch or lookup over these codes must not rely on ranges built from
		/// declaration order.
		/// </summary>
		eRT_ONLY_ALLOWED_IN_STATE_READY                     = 53429, //HEX: 0xD0B5
		
		eRT_NO_VEHICLEINFORMATION_SELECTED					= 53428, //HEX: 0xD0B4
		
		eRT_NO_PHYSICALVEHICLELINK							= 53427, //HEX: 0xD0B3
		
		eRT_SELECT_VEHICLE_INFORMATION_FAILED				= 53432, //HEX: 0xD0B8
		
		eRT_PROTOCOL_NOT_SUPPORTED							= 53430, //HEX: 0xD0B6
		
		eRT_SELECT_PROJECT_FAILED							= 53443, //HEX: 0xD0C3
		/// <summary>
		/// Error variant detection. Related to: getLocationType();
		/// </summary>
		eRT_INVALID_CONTEXT_FOR_API_CALL    				= 53282, //HEX: 0xD022
		/// <summary>
		/// Required interface is not present.
		/// </summary>
		eRT_FEATURE_NOT_AVAILABLE    						= 53343, //HEX: 0xD05F
		/// <summary>
		/// Required late bound data file doesn't exist.
		/// </summary>		
		eRT_NO_LATE_BOUND_DATA_FILE    						= 53350, //HEX: 0xD066
		/// <summary>
		/// Required late bound data was not found.
		/// </summary>			
		eRT_FILENAME_MISMATCH    							= 53351, //HEX: 0xD067
		/// <summary>
		/// no TextTable available. Related to: MCDText (getTextID);
		/// </summary>
		eRT_NO_TEXTTABLE                    				= 53409, //HEX: 0xD0A1
		/// <summary>
		/// audience attribute filter is prohibiting the operation
		/// </summary>
		eRT_PROHIBITED_BY_AUDIENCE_FILTER                	= 53411, //HEX: 0xD0A3
		/// <summary>
		/// COM: Config Record invalid; needed for BUSDATA
		/// </summary>
		eRT_CONFIGRECORD_INVALID			               	= 53420, //HEX: 0xD0AC
		/// <summary>
		/// No timestamp available in PDU access result; needed for BUSDATA
		/// </summary>
		eRT_NO_PDU_TIMESTAMP_AVAILABLE			           	= 53421, //HEX: 0xD0AD
		/// <summary>
		/// COM: Config Record incomplete; needed for BUSDATA
		/// </summary>
		eRT_CONFIGRECORD_INCOMPLETE			               	= 53422, //HEX: 0xD0AE
		/// <summary>
		/// The selected Variant (Ecu) doesn't support the execution of Services in the selected order. E.g. Service STARTROUTINE can be executed in TESTER PROGRAM; PROGRAM or in PRODUCTION; but STOPROUTINE can only be exsecuted in TESTER PROGRAM; PROGRAM
		/// </summary>
		eRT_WRONG_SERVICE_EXECUTION_ORDER			        = 53423, //HEX: 0xD0AF
		
		/// <summary>
		/// This is 0xF408, the only member from that prefix apart from SYSTEM_EVENT_LISTENER
		/// (0xF405). It has no "e" prefix, unlike most members, so searches by prefix will miss it.
		/// </summary>
		SYSTEM_NO_POLLING_WITH_EVENTLISTENER				= 62472, //HEX: 0xF408
		
		eRT_NOT_ALLOWED_IN_THIS_OBJECT_STATE				= 53281, //HEX: 0xD021
		/// <summary>
		/// The requested filename does not exist.
		/// </summary>
		eRT_FILE_NOT_FOUND									= 53431, //HEX: 0xD0B7

		/// <summary>
		/// No variant is selected.
		/// </summary>
		eRT_NO_VARIANT_SELECTED								= 59927, //HEX: 0xEA17
		/// <summary>
		/// Invalid location type.
		/// </summary>
		eRT_INVALID_LOCATION_TYPE							= 59928, //HEX: 0xEA18

		/// <summary>
		/// Service executed in CYCLIC manner.
		/// </summary>
		eRT_SERVICE_CYCLIC_NOT_ALLOWED						= 53444, //HEX: 0xD0C4
		/// <summary>
		/// Flashjob executed in CYCLIC manner.
		/// </summary>
		eRT_FLASHJOB_CYCLIC_NOT_ALLOWED						= 53445, //HEX: 0xD0C5
		/// <summary>
		/// Attempt to create a LINK or ETHERNET monitor channel before interface preparation.
		/// </summary>
		eRT_NOT_ALLOWED_IN_STATE_INTERFACE_PREPARED 		= 53446, //HEX: 0xD0C6

		/// <summary>
		///  COM: error for error details consisting of error number and error string returned by the PDU API
		/// </summary>
		eCOM_COMMUNICATION_SERVICE_REJECTED 				= 59930, //HEX: 0xEA1A
		/// <summary>	  
		///  COM: error for error details consisting of error number and error string returned by the PDU API
		/// </summary>	 
		eCOM_COMMUNICATION_UNEXPECTED_RESPONSE 				= 59931, //HEX: 0xEA1B
		/// <summary>
		///  COM: error for error details consisting of error number and error string returned by the PDU API
		/// </summary>
		eCOM_COMMUNICATION_NO_RESPONSE 						= 59937, //HEX: 0xEA21
		/// <summary>
		/// COM: not connected to VCI (only when using VCI Runtime LL)
		/// </summary>
		eCOM_NO_CONNECTION                  				= 59920, //HEX: 0xEA10
		/// <summary>
		/// COM: connection interrupted
		/// </summary>
		eCOM_CONNECTION_INTERRUPTED         				= 59921, //HEX: 0xEA11
		/// <summary>
		/// COMapi: LogicalLink.connect() failed
		/// </summary>
		eCOM_CONNECTION_FAILED              				= 59922, //HEX: 0xEA12
		/// <summary>
		/// COMapi: LogicalLink.disconnect() failed
		/// </summary>
		eCOM_DISCONNECTION_FAILED           				= 59923, //HEX: 0xEA13
		/// <summary>
		///  COM: BUS Error occurred
		/// </summary>
		eCOM_BUS_ERROR                      				= 59924, //HEX: 0xEA14
		/// <summary>
		/// COMapi: Invalid parameters for logical link access.
		/// </summary>
		eCOM_INVALID_PARAMETERS             				= 59938, //HEX: 0xEA22

		/// <summary>
		/// 0xEA15 and 0xEA16 fill the gap between eCOM_BUS_ERROR (0xEA14) and
		/// eRT_NO_VARIANT_SELECTED (0xEA17). That means the 0xEA1x range mixes eCOM and eRT codes,
		/// and a prefix test on the value cannot tell the two families apart.
		/// </summary>
		eCOM_LOST_COMM_TO_VCI		                 		= 59925, //HEX: 0xEA15
		
		/// <summary>
		/// 0xEA16 is adjacent to eRT_NO_VARIANT_SELECTED (0xEA17). Do not reuse either value for a
		/// new code.
		/// </summary>
		eCOM_VCI_HARDWARE_FAULT		                 		= 59926, //HEX: 0xEA16
		/// <summary>
		///  Locking: system already locked by another object
		/// </summary>
		eSHARE_SYSTEM_LOCKED_BY_ANOTHER_OBJECT              = 61456, //HEX: 0xF010
		/// <summary>
		///  Locking: runtime linklayer already locked by another object
		/// </summary>
		eSHARE_LL_LOCKED_BY_ANOTHER_OBJECT                  = 61457, //HEX: 0xF011
		/// <summary>
		///  Locking: runtime linklayer already locked by this object
		/// </summary>
		eSHARE_LL_LOCKED_BY_THIS_OBJECT                     = 61458, //HEX: 0xF012
		/// <summary>
		///  Locking: runtime linklayer not locked
		/// </summary>
		eSHARE_LL_UNLOCKED                                  = 61459, //HEX: 0xF013
		/// <summary>
		///  Locking: system already locked by this object
		/// </summary>
		eSHARE_SYSTEM_LOCKED_BY_THIS_OBJECT                 = 61460, //HEX: 0xF014
		/// <summary>
		/// System not locked.
		/// </summary>
		eSHARE_SYSTEM_UNLOCKED                              = 61461, //HEX: 0xF015
		/// <summary>
		/// open failed
		/// </summary>		
	    eSYSTEM_TRACE_FILE_OPEN_FAILED                      = 58661, //HEX: 0xE525
		/// <summary>
		/// mkdir
		/// </summary>		
	    eSYSTEM_TRACE_FILE_START_FAILED                     = 58662, //HEX: 0xE526
		/// <summary>
		/// rmdir
		/// </summary>		
	    eSYSTEM_TRACE_FILE_STOP_FAILED                      = 58663, //HEX: 0xE527
		/// <summary>
		/// close
		/// </summary>		
	    eSYSTEM_TRACE_FILE_CLOSE_FAILED                     = 58664, //HEX: 0xE528
		/// <summary>
		/// access  
		/// </summary>		
	    eSYSTEM_CONFIG_FILE_ACCESS_FAILED                   = 58665, //HEX: 0xE529
		/// <summary>
		/// Access to file failed  
		/// </summary>		
	    eSYSTEM_FILE_ACCESS_FAILED                          = 58666, //HEX: 0xE52A
		/// <summary>
		/// General OS error occurred. 
		/// </summary>		
	    eSYSTEM_OS_ERROR_CODE                               = 58667, //HEX: 0xE52B 
		/// <summary>
		///  container access failed
		///  flash-specific: file could not be loaded from the flash container
		/// </summary>
	    eSYSTEM_FLASH_CONTAINER_ACCESS_FAILED               = 58668, //HEX: 0xE52C
		/// <summary>
		/// detailed error
		/// </summary>		
	    eSYSTEM_NO_RUNTIME_LL_AVAILABLE                     = 58669, //HEX: 0xE52D
		/// <summary>
		/// detailed error
		/// </summary>		
	    eSYSTEM_INVALID_SWITCH_TYPE                         = 58670, //HEX: 0xE52E
		/// <summary>
		/// object couldn't be created
		/// DTS: MAX_NO_OF_DB_PROJECTS  
		/// </summary>
	    eSYSTEM_OBJECT_CREATE_FAILED                        = 58671, //HEX: 0xE52F 
		/// <summary>
		/// no object found
		/// DTS: INVALID_DB_PROJECT    
		/// </summary>
	    eSYSTEM_OBJECT_NOT_AVAILABLE                        = 58672, //HEX: 0xE530 
		/// <summary>
		/// requested feature not available DTS: IntVCIProtosAv
		/// </summary>
	    eSYSTEM_FEATURE_NOT_AVAILABLE                       = 58673, //HEX: 0xE531 
		/// <summary>
		/// detailed error
		/// </summary>		
	    mSYSTEM_MESSAGE                                     = 58674, //HEX: 0xE532
		/// <summary>
		/// detailed error
		/// </summary>		
	    eSYSTEM_QUEUE_ITEM_IN_WRONG_QUEUE                   = 58675, //HEX: 0xE533 
		/// <summary>
		/// internal dt server or library error
		/// </summary>
	    eSYSTEM_INTERNAL_STATE_ERROR                        = 58676, //HEX: 0xE534
		/// <summary>
		/// internal error in JAVA
		/// </summary>
	    eSYSTEM_JAVA_INTERNAL_ERROR                         = 58677, //HEX: 0xE535
		/// <summary>
		/// specification of 
		/// fullqualifier not unique ("Name" and "Project")
		/// </summary>
	    eSYSTEM_JAVA_HANDLE_ERROR                           = 58678, //HEX: 0xE536
		/// <summary>
		/// communication layer failure
		/// </summary>
	    eSYSTEM_LICENSE_ERROR                               = 58679, //HEX: 0xE537
		
		/// <summary>
		/// Downcast of interface pointer failed.
		/// </summary>
		eSYSTEM_DOWNCAST_FAILED                             = 58744, //HEX: 0xE578      
		
		/// <summary>
		/// Object already exists.
		/// </summary>
		eSYSTEM_OBJECT_ALREADY_EXISTS                       = 58745, //HEX: 0xE579      
		/// <summary>
		/// Hardware interface could not accessed.
		/// </summary>
		eSYSTEM_HARDWARE_INTERFACE_ACCESS_FAILED            = 58746, //HEX: 0xE57A      
		/// <summary>
		/// Releasing of object not possible because object wasn't created.
		/// </summary>
		eSYSTEM_UNRELEASED_OBJECT                           = 58747, //HEX: 0xE57B   
		/// <summary>
		/// Only one monitor link is supported
		/// </summary>
		eSYSTEM_MONITOR_LINK_ALREADY_CREATED				= 58748, //HEX: 0xE57C
		/// <summary>
		/// Interface is disabled.
		/// </summary>
		eSYSTEM_INTERFACE_DISABLED							= 58749, //HEX: 0xE57D
		/// <summary>
		/// No interfaceLink exists.
		/// </summary>
		eSYSTEM_INTERFACELINK_NOT_FOUND						= 58750, //HEX: 0xE57E
		/// <summary>
		/// No interface not active.
		/// </summary>
		eSYSTEM_NO_ACTIVE_INTERFACE							= 58751, //HEX: 0xE57F
		/// <summary>
		/// To many clients.
		/// </summary>
		eSYSTEM_TO_MANY_CLIENTS								= 58752, //HEX: 0xE580
		/// <summary>
		/// In the meantime another project was loaded. The selected project was deselected.
		/// </summary>
		eSYSTEM_PROJECT_WAS_DESELECTED						= 58753, //HEX: 0xE581
		/// <summary>
		/// CoInitialize not called.
		/// </summary>
		eSYSTEM_COINITIALIZE_NOT_CALLED						= 58754, //HEX: 0xE582
		/// <summary>
		/// Variant already set.
		/// </summary>
		eSYSTEM_VARIANT_ALREADY_SET							= 58755, //HEX: 0xE583
		/// <summary>
		/// No variant available to set
		/// </summary>
		eSYSTEM_NO_VARIANT_AVAILABLE						= 58756, //HEX: 0xE584
		/// <summary>
		/// Variant couldn't be set because of inconsistent attributes
		/// </summary>
		eSYSTEM_VARIANT_HANDLING							= 58757, //HEX: 0xE585

		/// <summary>
		/// 0xE586 continues the 0xE578 to 0xE585 run of system codes declared above it.
		/// </summary>
		eSYSTEM_LOGICALLINK_QUEUE_NOT_EMPTY					= 58758, //HEX: 0xE586
		
		/// <summary>
		/// 0xFF01 pairs with JOB_WAS_CANCELED (0xFF02) further down. The two are numerically
		/// adjacent even though they are declared far apart.
		/// </summary>
		MCD_API_GENERATOR									= 65281, //HEX: 0xFF01

		SYSTEM_COM_PROXY									= 59801, //HEX: 0xE999

		/// <summary>
		/// 0xE800 is the base of the HALDC block. The HALDC_SUP members run from 0xE801 to 0xE805
		/// directly after it.
		/// </summary>
		DCDI_ERROR                              			= 59392, //HEX: 0xE800
		/// <summary>
		/// HALDC: info returned by api in extended information in case of eHALDC_DCDI_INVALID_DATA
		/// Specifies from result record originated error (temperature fault; low battery voltage; ...). Specify ERROR for details. 
		/// </summary>
		HALDC_SUP_INVALID_DATA_FROM_DCDI        			= 59393, //HEX: 0xE801
		/// <summary>
		/// HALDC: info returned by api in extended information in case of eHALDC_DCDI_NOT_SUPPORTED
		/// Specifies from result record originated error (and reason for execution not possible). Specify ERROR for details	   
		/// </summary>
		HALDC_SUP_NOT_SUPPORTED_DATA_FROM_DCDI  			= 59394, //HEX: 0xE802
		/// <summary>
		/// HALDC: info returned by api in extended information in case of eHALDC_DCDI_FAILED
		/// Only generated by other diagLayer	   
		/// </summary>
		HALDC_SUP_DCDI_FUNCTION_FAILED          			= 59395, //HEX: 0xE803
		/// <summary>
		/// HALDC: info returned by api in case of eHALDC_SYSTEM
		/// Response of ECU contained unhandled exception. Response was rejected.
		/// </summary>
		HALDC_SUP_DCDI_UNHANDLED_EXCEPTION      			= 59396, //HEX: 0xE804
		/// <summary>
		/// HALDC: info returned by api in case of eHALDC_SYSTEM
		/// Response of ECU contained an ASSERTION failure  Response was rejected.
		/// </summary>
		HALDC_SUP_DCDI_ASSERTION_FAILED      				= 59397, //HEX: 0xE805

		/// <summary>
		/// 0xE830 stands alone, with no other members in the 0xE83x range.
		/// </summary>
		VECOM_ERROR                             			= 59440, //HEX: 0xE830
		
		/// <summary>
		/// This starts the 0xEF01 to 0xEF13 HAL block, which is numbered contiguously with no gaps.
		/// </summary>
		HAL_ERROR_INVALID_NO_OF_VALUES     	               	= 61185, //HEX: 0xEF01
		
		HAL_ERROR_USED_LOGICALLINK_CLOSED                   = 61186, //HEX: 0xEF02
		/// <summary>
		/// desired protocol not supported by PDU-API implementation
		/// </summary>		
		HAL_ERROR_PROTOCOL_NOT_SUPPORTED                    = 61187, //HEX: 0xEF03		
		/// <summary>
		/// required interface not available on VCI or Runtime LL
		/// </summary>		
		HAL_ERROR_INTERFACE_NOT_AVAILABLE                   = 61188, //HEX: 0xEF04
		/// <summary>
		/// required interface link not available on VCI or Runtime LL
		/// </summary>		
		HAL_ERROR_INTERFACELINK_NOT_AVAILABLE               = 61189, //HEX: 0xEF05
		/// <summary>
		/// required feature, e.g. reconnect, is not supported on current interface
		/// </summary>		
		HAL_ERROR_FEATURE_NOT_SUPPORTED                     = 61190, //HEX: 0xEF06
		/// <summary>
		/// missing interface configuration
		/// </summary>
		HAL_ERROR_NO_INTERFACE_CONFIGURED                   = 61191, //HEX: 0xEF07
		/// <summary>
		/// interface not properly initialized
		/// </summary>
		HAL_ERROR_INVALID_INTERFACE_CONFIGURATION           = 61192, //HEX: 0xEF08
		/// <summary>
		/// reserved
		/// </summary>
		HAL_ERROR_NOT_SUPPORTED                             = 61193, //HEX: 0xEF09
		/// <summary>
		/// invalid ECU reference
		/// </summary>
		HAL_ERROR_INVALID_LOGICALLINK_CONFIG                = 61194, //HEX: 0xEF0A
		/// <summary>
		/// ECU parameter not unique 
		/// </summary>
		HAL_ERROR_VARIANT_CANNOT_BE_SELECTED                = 61195, //HEX: 0xEF0B
		/// <summary>
		/// midstream; needs HALDC error
		/// </summary>
		HAL_ERROR_WRONG_MONITORLINK_STATE                   = 61196, //HEX: 0xEF0C
		/// <summary>
		/// midstream: attempt to use unsupported state for monitoring
		/// </summary>
		HAL_ERROR_COMPRIMTIVE_STATE                   		= 61197, //HEX: 0xEF0D
		/// <summary>
		/// midstream; needs HALDC error
		/// </summary>
		HAL_ERROR_NO_ACCESS_TO_INTERFACE                    = 61198, //HEX: 0xEF0E
		/// <summary>
		/// midstream; needs HALDC error and StatusNotification
		/// </summary>
		HAL_ERROR_WRONG_LOGICALLINK_STATE                   = 61199, //HEX: 0xEF0F
		/// <summary>
		/// midstream; needs HALDC error
		/// </summary>
		HAL_ERROR_WRONG_STATE                               = 61200, //HEX: 0xEF10
		
		/// <summary>
		/// 0xEF11 follows HAL_ERROR_WRONG_STATE (0xEF10), continuing the contiguous HAL run.
		/// </summary>
		HAL_ERROR_WRONG_COMPRIMITIVE_STATE                  = 61201, //HEX: 0xEF11
		
		HAL_ERROR_INVALID_VALUE                             = 61202, //HEX: 0xEF12
		
		HAL_ERROR_TPLAYER_ERROR                             = 61203, //HEX: 0xEF13

		/// <summary>
		/// 0xFF02 immediately follows MCD_API_GENERATOR (0xFF01).
		/// </summary>
		JOB_WAS_CANCELED                        			= 65282, //HEX: 0xFF02

		/// <summary>
		/// 0xFFF0 is the highest value in the enum. The underlying type is uint, so any value above
		/// 0xFFFF would still fit, but every code defined here stays within 16 bits.
		/// </summary>
		JOB_CREATED_ERROR                       			= 65520, //HEX: 0xFFF0

		/// <summary>
		/// The names follow the standard C signal names (SIGABRT, SIGFPE, SIGILL, SIGINT, SIGSEGV,
		/// SIGTERM), numbered 0xF000 to 0xF005. SIGNAL_UNKNOWN (0xF006) covers any other signal.
		/// </summary>
		SIGNAL_SIGABRT                          			= 61440, //HEX: 0xF000
		
		SIGNAL_SIGFPE                           			= 61441, //HEX: 0xF001
		
		SIGNAL_SIGILL                           			= 61442, //HEX: 0xF002
		
		SIGNAL_SIGINT                           			= 61443, //HEX: 0xF003
		
		/// <summary>
		/// 0xF004 keeps the signal run contiguous, so the order here matches the values.
		/// </summary>
		SIGNAL_SIGSEGV                         				= 61444, //HEX: 0xF004
		
		SIGNAL_SIGTERM                          			= 61445, //HEX: 0xF005
		
		/// <summary>
		/// This is the last signal code, 0xF006. The 0xF010 locking codes that follow are a
		/// separate block.
		/// </summary>
		SIGNAL_UNKNOWN                          			= 61446, //HEX: 0xF006

		/// <summary>
		/// 0xF405 sits three below SYSTEM_NO_POLLING_WITH_EVENTLISTENER (0xF408).
		/// </summary>
		SYSTEM_EVENT_LISTENER                  				= 62469, //HEX: 0xF405
		
		/// <summary>
		/// This starts the contiguous 0xFD01 to 0xFD0B block of project and setup codes.
		/// </summary>
		PROJECT_NAME_EMPTY                      			= 64769, //HEX: 0xFD01
		
		SOURCE_PATH_EMPTY                       			= 64770, //HEX: 0xFD02
		
		NO_SOURCE_FILES                         			= 64771, //HEX: 0xFD03
		
		WRONG_SOURCE_PATH_STRUCT                			= 64772, //HEX: 0xFD04
		
		ODX_IMPORT_FAILD                        			= 64773, //HEX: 0xFD05
		
		CREATION_DB_FAILED                      			= 64774, //HEX: 0xFD06
		
		WRONG_DIST_PATH_STRUCT                  			= 64775, //HEX: 0xFD07
		
		CREATION_LOGFILE_FAILED                 			= 64776, //HEX: 0xFD08
		
		/// <summary>
		/// From 0xFD09 onward the names carry a DTS_ prefix, but the values continue the same
		/// block.
		/// </summary>
		DTS_WRONG_PARAM_VALUE                 				= 64777, //HEX: 0xFD09
		
		DTS_OPERATION_NOT_ALLOWED			     			= 64778, //HEX: 0xFD0A
		
		/// <summary>
		/// 0xFD0B is the last value of the 0xFDxx block.
		/// </summary>
		DTS_VALUE_CANNOT_BE_DETERMINED			     		= 64779, //HEX: 0xFD0B
	}
	
	/// <summary>
	/// Error objects are required for passing error information
	/// </summary>
	public interface MCDErrors : MCDCollection	
	{
		/// <summary>
		/// Returns a list containing the collected objects.
		/// </summary>
		/// <returns>List of collected objects</returns>		
		System.Collections.Generic.List<MCDError> ToList();

		/// <summary>
		/// Returns an array containing the collected objects.
		/// </summary>
		/// <returns>List of collected objects</returns>		
		MCDError[] ToArray();
			
		/// <summary>
		/// Returns a collected object in a given position.
		/// </summary>
		/// <param name="index">index of collected object</param>
		/// <returns> Collected object in a given position.</returns>		
		MCDError GetItemByIndex(uint index);
	}

	
	/// <summary>
	/// Enumeration MCDExecutionState
	/// </summary>
	/// 
	public enum MCDExecutionState : uint 
	{
		/// <summary>
		/// The execution states start at 0x6302. 0x6305 has no member, so a raw value of 25349 does
		/// not map to a name.
		/// </summary>
		eCANCELED_FROM_QUEUE   				    = 25346, //HEX: 0x6302
		
		eCANCELED_DURING_EXECUTION   				= 25347, //HEX: 0x6303
		
		eFAILED                                 	= 25348, //HEX: 0x6304
		
		/// <summary>
		/// 0x6306 follows eFAILED (0x6304), skipping 0x6305.
		/// </summary>
		eALL_FAILED                             	= 25350, //HEX: 0x6306
		
		eINVALID_RESPONSE                       	= 25351, //HEX: 0x6307
		
		eALL_INVALID_RESPONSE                   	= 25352, //HEX: 0x6308
	
		/// <summary>
		/// 0x6309 sits between eALL_INVALID_RESPONSE (0x6308) and eNEGATIVE (0x630A).
		/// </summary>
		eALL_POSITIVE                           	= 25353, //HEX: 0x6309

		/// <summary>
		/// eNEGATIVE and eALL_NEGATIVE are consecutive values (0x630A and 0x630B).
		/// </summary>
		eNEGATIVE                               	= 25354, //HEX: 0x630A
		/// <summary>
		/// in conjunction with MCDDiagComPrimitive::start
		/// </summary>
		eALL_NEGATIVE                           	= 25355, //HEX: 0x630B

	}
	
	/// <summary>
	/// Enumeration MCDFlashDataFormat
	/// </summary>
	/// 
	public enum MCDFlashDataFormat : uint 
	{
		/// <summary>
		/// Binary representation of the flash data.
		/// </summary>
		eBINARY 								    = 27393, //HEX: 0x6B01
		
		/// <summary>
		/// The flash data formats are numbered consecutively from 0x6B01 to 0x6B04.
		/// </summary>
		eINTEL_HEX 								    = 27394, //HEX: 0x6B02
		
		/// <summary>
		/// 0x6B03 sits between eINTEL_HEX and eUSER_DEFINED.
		/// </summary>
		eMOTOROLA_S 							    = 27395, //HEX: 0x6B03
		/// <summary>
		/// Flashdata has a user defined format. In this case we use the delegates.
		/// </summary>
		eUSER_DEFINED 							    = 27396, //HEX: 0x6B04

	}
	
	/// <summary>
	/// This interface inherits the functionality of MCDJob and provides methods for cancelling the flashing process. Line conditions can also be checked. After the flashing has started, the obtaining of events is possible. In addition, this element also allows for the repeating execution of the flashing.		
	/// </summary>
	/// 
	public interface MCDFlashJob : MCDJob, MCDDataPrimitive, MCDDiagComPrimitive, MCDObject
	{
		/// <summary>
		/// Use this attribute to set the flash session we want to use by specifying its access key.
		/// </summary>
		string SessionByFlashKey {set;}
        /// <summary>
        /// Use this attribute to set the flash session we want to use by specifying its name.
        /// </summary>
		string SessionByName {set;}

		/// <summary>
		/// Use this attribute to set the flash session we want to use by providing its reference.
		/// </summary>
		Calrito.Dts.MCDDbFlashSession Session {set;}
		
	}	
	
	/// <summary>
	/// Enumeration MCDGatewayMode
	/// </summary>
	/// 
	public enum MCDGatewayMode : uint 
	{
		/// <summary>
		/// The gateway modes run from 0x6E01 to 0x6E03. eNO_GATEWAY has the highest value.
		/// </summary>
		eTRANSPARENT_GATEWAY                  = 28161, //HEX: 0x6E01
		
		/// <summary>
		/// 0x6E02 lies between the transparent gateway mode and eNO_GATEWAY.
		/// </summary>
		eVISIBLE_GATEWAY                      = 28162, //HEX: 0x6E02
		/// <summary>
		/// The device is not a diagnosis gateway
		/// </summary>
		eNO_GATEWAY                           = 28163, //HEX: 0x6E03

	}
	
	/// <summary>
	/// Enumeration MCDInterfaceStatus
	/// </summary>
	/// 
	public enum MCDInterfaceStatus : uint 
	{
		/// <summary>
		/// A specific communication interface is available.
		/// </summary>
		eAVAILABLE                    = 29442, //HEX: 0x7302
		/// <summary>
		/// A specific communication interface is not available.
		/// </summary>
		eNOT_AVAILABLE                = 29443, //HEX: 0x7303
		/// <summary>
		/// A specific communication interface is not loaded, but it can be loaded.
		/// </summary>
		eNOT_READY                    = 29441, //HEX: 0x7301
		/// <summary>
		/// A specific communication interface is loaded.
		/// </summary>
		eREADY                        = 29440, //HEX: 0x7300

	}
	
	/// <summary>
	/// This interface is required for setting and using boundaries.
	/// </summary>
	public interface MCDInterval : MCDObject
	{
		/// <summary>
		/// Use this attribute to retrieve the lower limit of an interval.
		/// </summary>
		Calrito.Dts.MCDValue LowerLimit {get;}
		
		/// <summary>
		/// Use this attribute to retrieve the lower limit type of an interval.
		/// </summary>
		Calrito.Dts.MCDLimitType LowerLimitIntervalType {get;}
		
		/// <summary>
		/// Use this attribute to retrieve the upper limit of an interval.
		/// </summary>
		Calrito.Dts.MCDValue UpperLimit {get;}
		
		/// <summary>
		/// Use this attribute to retrieve the upper limit type of an interval.
		/// </summary>
		Calrito.Dts.MCDLimitType UpperLimitIntervalType {get;}
		
	}
	
	/// <summary>
	/// This interface is used for collecting all interval objects.
	/// </summary>
	public interface MCDIntervals : MCDCollection
	{		
		/// <summary>
		/// Returns a list containing the collected objects.
		/// </summary>
		/// <returns>List of collected objects</returns>		
		System.Collections.Generic.List<MCDInterval> ToList();

		/// <summary>
		/// Returns an array containing the collected objects.
		/// </summary>
		/// <returns>List of collected objects</returns>		
		MCDInterval[] ToArray();
			
		/// <summary>
		/// Returns a collected object in a given position.
		/// </summary>
		/// <param name="index">index of collected object</param>
		/// <returns> Collected object in a given position.</returns>		
		MCDInterval GetItemByIndex(uint index);
	}
	
	
	/// <summary>
	/// This is the base contract that MCDFlashJob extends. It redeclares MCDDataPrimitive,
	/// MCDDiagComPrimitive and MCDObject as bases, which C# allows even though MCDFlashJob already
	/// inherits them through MCDJob.
	/// </summary>
	public interface MCDJob : MCDDataPrimitive, MCDDiagComPrimitive, MCDObject
	{	
		/// <summary>
		/// create a API result of type MCDResultType and return result info 
		/// </summary>
		/// <returns>MCDResult</returns>
		/// <param name="resultType">result type</param>
		/// <param name="code">addtional code which provides details about the error</param>
		/// <param name="codeDescription">description of the additional code which provides details about the error</param>
		/// <param name="vendorCode">defined by the manufactures (tool smith). It is an additional code which provides details about the error</param>
		/// <param name="vendorCodeDescription">description of the vendor code</param>
		Calrito.Dts.MCDResult CreateResult(Calrito.Dts.MCDResultType resultType, Calrito.Dts.MCDErrorCodes code, string codeDescription, ushort vendorCode, string vendorCodeDescription,
			Calrito.Dts.MCDSeverity severity );
		
		/// <summary>
		/// release a API result
		/// </summary>
		/// <returns>void</returns>
		/// <param name="result">result object</param>
		void ReleaseResult(Calrito.Dts.MCDResult result);
		
		
		/// <summary>
		/// The type is byte, so reported values always lie within 0 to 255.
		/// </summary>
		byte Progress {get;}
		
		/// <summary>
		/// A string property on a job, with only a getter declared.
		/// </summary>
		string JobInfo {get;}
		
		/// <summary>
		/// create and return a results collection in order to store MCDResult instances
		/// (e.g. in case that a job with MCDResultType::eCJOB is started)
		/// </summary>
		/// <returns>MCDResults</returns>
		Calrito.Dts.MCDResults CreateResultCollection();
	
	};	
	
	/// <summary>
	/// Enumeration MCDLimitType
	/// </summary>
	/// 
	public enum MCDLimitType : uint 
	{
		/// <summary>
		/// The limit types run from 0x6D01 to 0x6D03. In the usual interval sense, an open limit
		/// excludes the bound value and a closed limit includes it.
		/// </summary>
		eLIMIT_OPEN           = 27905, //HEX: 0x6D01
		
		/// <summary>
		/// 0x6D02 is the middle value of the three limit types.
		/// </summary>
		eLIMIT_CLOSED         = 27906, //HEX: 0x6D02
		
		/// <summary>
		/// 0x6D03 is used for an unbounded side of the interval.
		/// </summary>
		eLIMIT_INFINITE       = 27907, //HEX: 0x6D03

	}
	
	/// <summary>
	/// Enumeration MCDLocationType
	/// </summary>
	/// 
	public enum MCDLocationType : uint 
	{
		/// <summary>
		/// The location types are numbered consecutively from 0x101 to 0x105.
		/// </summary>
		eECU_BASE_VARIANT     = 257, //HEX: 0x101
		/// <summary>
		/// The diagnostic layer contains ECU variant level objects (e.g. global services, service parameters, comparams,...)
		/// </summary>
		eECU_VARIANT          = 258, //HEX: 0x102
		/// <summary>
		/// The diagnostic layer contains functional group level objects (e.g. functional group service, service parameters, comparams,...)
		/// </summary>
		eFUNCTIONAL_GROUP     = 259, //HEX: 0x103
		/// <summary>
		/// The diagnostic layer contains multi ECU jobs.
		/// </summary>
		eMULTIPLE_ECU_JOB     = 260, //HEX: 0x104
		/// <summary>
		/// The diagnostic layer contains protocol objects (e.g. ComParams,...).
		/// </summary>
		ePROTOCOL             = 261, //HEX: 0x105

	}

	/// <summary>
	/// Enumeration MCDLockState
	/// </summary>
	/// 
	public enum MCDLockState : uint 
	{
		/// <summary>
		/// The lock states run from 0x201 to 0x203. They mirror the eSHARE codes for system and
		/// link locking, but use different values.
		/// </summary>
		eUNLOCKED                     = 513, //HEX: 0x201
		
		/// <summary>
		/// 0x202 lies between the unlocked and locked-by-another states.
		/// </summary>
		eLOCKED_BY_THIS_OBJECT        = 514, //HEX: 0x202
		
		/// <summary>
		/// 0x203 is the highest lock state.
		/// </summary>
		eLOCKED_BY_ANOTHER_OBJECT     = 515, //HEX: 0x203

	}
	
	/// <summary>
	/// Enumeration MCDLogicalLinkState
	/// </summary>
	/// 
	public enum MCDLogicalLinkState : uint 
	{
		/// <summary>
		/// The link states are consecutive, from 0x301 to 0x304.
		/// </summary>
		eCREATED          = 769, //HEX: 0x301
		/// <summary>
		/// The logical link object for transmitting diagnostic messages is connected to an ECU. In this state, it is not possible to issue diagnostic messages.
		/// </summary>
		eOFFLINE          = 770, //HEX: 0x302
		/// <summary>
		/// The logical link object is physically disconnected. The communication settings can still be modified.
		/// </summary>
		eONLINE           = 771, //HEX: 0x303
		/// <summary>
		/// All communication parameters can be read and changed (except physical communication parameters).
		/// </summary>
		eCOMMUNICATION    = 772, //HEX: 0x304

	}
	
	/// <summary>
	/// Enumeration MCDLogicalLinkType
	/// </summary>
	/// 
	public enum MCDLogicalLinkType : uint 
	{
		/// <summary>
		/// This is the only link type, so the enum holds a single value, 0xB02.
		/// </summary>
		eLLTYPE_CLIENT_CONTROLLED 			= 2818, //HEX: 0xB02
	}
	
	/// <summary>
	/// Enumeration MCDMessageFilterType
	/// </summary>
	/// 
	public enum MCDMessageFilterType : uint 
	{
		/// <summary>
		/// If the 'blocking' proposal is used, all the data in the response has to match the corresponding filter pattern. In this case, the response is accepted.
		/// </summary>
		eBLOCK                    = 26368, //HEX: 0x6700
		/// <summary>
		/// If the 'passing' proposal is used, at least one byte has to match the corresponding filter pattern. in this case, the response is accepted.
		/// </summary>
		ePASS                     = 26367, //HEX: 0x66FF

	}	
}
