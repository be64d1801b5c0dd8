namespace Calrito.Dts
{
    /// <summary>
    /// Specifies whether the request is send once or repeated, and whether execution has been started or completed.
    /// </summary>
    /// <remarks>
    /// The MCDRepetitionMode will be reset to kNotRepeating after execution of a job has been requested and the request has been 
    /// sent once only (if necessary trial are repeated internally).
    /// </remarks>
    public enum MCDRepetitionState : uint
    {
        /// <summary>
        /// Execution not started or completed.
        /// </summary>
        eNOT_REPEATING = 0x6701,

        /// <summary>
        /// Execution ongoing.
        /// </summary>
        eREPEATING = 0x6702
    }

    /// <summary>
    /// Specifies whether the transmission of the request is repeated.
    /// </summary>
    /// <remarks>
    /// The MCDRepetitionMode will be reset to kNotRepeating after execution of a job has been requested and the request has be sent once 
    /// only (if necessary trial are repeated internally).
    /// </remarks>
    public enum MCDRepetitionMode : uint
    {
        /// <summary>
        /// Execute once.
        /// </summary>
        eSINGLE = 0x6601,

        /// <summary>
        /// Execute repeated.
        /// </summary>
        eREPEATED = 0x6602
    }

    /// <summary>
    /// Specifies the range check state of the result.
    /// </summary>
    public enum MCDRangeInfo : uint
    {
        /// <summary>
        /// The parameter value is in the range of the defined limits.
        /// </summary>
        eVALUE_VALID = 0x602,

        /// <summary>
        /// No limits have been defined for this parameter.
        /// </summary>
        eVALUE_NOT_DEFINED = 0x603,

        /// <summary>
        /// The range check cannot be performed because the parameter value is not available.
        /// </summary>
        eVALUE_NOT_AVAILABLE = 0x604,

        /// <summary>
        /// The parameter value is outside the limits.
        /// </summary>
        eVALUE_NOT_VALID = 0x605,

        /// <summary>
        /// The range check cannot be performed because the parameter value in the MCDValue object was not initialized.
        /// </summary>
        eVALUE_NOT_INITIALIZED = 0x606,

        /// <summary>
        /// The range check cannot be performed because the value of the response parameter could not be converted into physical.
        /// </summary>
        eVALUE_CODED_TO_PHYSICAL_FAILED = 0x607
    }

    /// <summary>
    /// Specifies the error mode of job queue.
    /// </summary>
    public enum MCDQueueErrorMode : uint
    {
        /// <summary>
        /// Break job execution on job error.
        /// </summary>
        eQUEUE_BREAK_ON_ERROR = 0x6401,

        /// <summary>
        /// Continue job execution on error.
        /// </summary>
        eQUEUE_IGNORE_ERRORS = 0x6402
    }

    /// <summary>
    /// Specifies the type of a parameter.
    /// </summary>
    public enum MCDParameterType : uint
    {
        /// <summary>
        /// Constant Value.
        /// </summary>
        eCODED_CONST = 0x7003,

        /// <summary>
        /// Dynamic Value.
        /// </summary>
        eDYNAMIC = 0x7008,

        /// <summary>
        /// Value generated during runtime.
        /// </summary>
        eGENERATED = 0x7012,

        /// <summary>
        /// Length Key.
        /// </summary>
        eLENGTH_KEY = 0x7005,

        /// <summary>
        /// Matching Request Parameter.
        /// </summary>
        eMATCHING_REQUEST_PARAM = 0x7006,

        /// <summary>
        /// Negative response code.
        /// </summary>
        eNRC_CONST = 0x7013,

        /// <summary>
        /// Physical Constant.
        /// </summary>
        ePHYS_CONST = 0x7004,

        /// <summary>
        /// Reserved.
        /// </summary>
        eRESERVED = 0x7002,

        /// <summary>
        /// System Value.
        /// </summary>
        eSYSTEM = 0x7007,

        /// <summary>
        /// Table Entry.
        /// </summary>
        eTABLE_ENTRY = 0x7011,

        /// <summary>
        /// Table Key.
        /// </summary>
        eTABLE_KEY = 0x7009,

        /// <summary>
        /// Table Structure.
        /// </summary>
        eTABLE_STRUCT = 0x7010,

        /// <summary>
        /// Value.
        /// </summary>
        eVALUE = 0x7001
    }

    /// <summary>
    /// Specifies the type of a project.
    /// </summary>
    public enum MCDProjectType : uint
    {
        /// <summary>
        /// Project type is not defined.
        /// </summary>
        eUndefinedProjectType = 0x8000,

        /// <summary>
        /// The project has only data that belongs to an ODX working group.
        /// </summary>
        eODX = 0x8001,

        /// <summary>
        /// The project has only data which belongs to an CxF working group.
        /// </summary>
        eCxF = 0x8002,

        /// <summary>
        /// The project has data from different working groups.
        /// </summary>
        eMixed = 0x8003,

        /// <summary>
        /// The project has only data that belongs to an ODX working group and is modularly structured.
        /// </summary>
        eModularODX = 0x8004
    }

    /// <summary>
    /// Specifies the type of an MCD object.
    /// </summary>
    public enum MCDObjectType : uint
    {
        /// <summary>
        /// These values are fixed identifiers, so changing one breaks any code or data that
        /// compares against the number. They are not sequential: most sit in 1025 to 1231, 3200 to
        /// 3586 and 32000 to 32079, with gaps between.
        /// </summary>
        eMCDCOLLECTION = 1027,
        eMCDCOMMUNICATIONEXCEPTION = 1028,
        eMCDDATABASEEXCEPTION = 1029,
        eMCDDBLOCATION = 1030,
        eMCDDBLOCATIONS = 1031,
        eMCDDBLOGICALLINK = 1032,
        eMCDDBLOGICALLINKS = 1033,
        /// <summary>
        /// Listed next to its related links, but numbered 3563, far from the 1030s around it; keep
        /// the number rather than renumbering by position.
        /// </summary>
        eMCDDBPHYSICALVEHICLELINK = 3563,
        eMCDDBPHYSICALVEHICLELINKORINTERFACE = 1034,
        eMCDDBPHYSICALVEHICLELINKORINTERFACES = 1035,
        eMCDDBPROJECT = 1036,
        eMCDDBPROJECTDESCRIPTION = 1037,
        eMCDDBPROJECTDESCRIPTIONS = 1038,
        eMCDDBVEHICLEINFORMATION = 1040,
        eMCDDBVEHICLEINFORMATIONS = 1041,
        eMCDERROR = 1042,
        eMCDEXCEPTION = 1043,
        eMCDLOGICALLINK = 1044,
        /// <summary>
        /// The message-filter entries are 3564, 3565 and 3567; nothing in this enum uses 3566.
        /// </summary>
        eMCDMESSAGEFILTER = 3564,
        eMCDMESSAGEFILTERS = 3565,
        eMCDMESSAGEFILTERVALUES = 3567,
        eMCDMONITORINGLINK = 3553,
        eMCDNAMEDCOLLECTION = 1047,
        eMCDNAMEDOBJECT = 1048,
        eMCDPARAMETERIZATIONEXCEPTION = 1051,
        eMCDPROGRAMVIOLATIONEXCEPTION = 1052,
        eMCDPROJECT = 1053,
        eMCDRESPONSE = 1054,
        eMCDRESPONSEPARAMETER = 1055,
        eMCDRESPONSEPARAMETERS = 1056,
        eMCDRESPONSES = 1057,
        eMCDRESULT = 1058,
        eMCDRESULTS = 1059,
        eMCDSHAREEXCEPTION = 1060,
        eMCDSYSTEM = 1061,
        eMCDSYSTEMEXCEPTION = 1063,
        eMCDVALUE = 1064,
        eMCDVALUES = 1065,
        eMCDVERSION = 1066,
        eMCDDBPROJECTCONFIGURATION = 1067,
        eMCDOBJECT = 1068,
        eMCDDBOBJECT = 1069,
        eMCDPARAMETER = 1070,
        /// <summary>
        /// Related entries need not have neighbouring numbers: the single parameter below is 3246
        /// and the request parameters are 3214.
        /// </summary>
        eMCDDBPARAMETERS = 1152,
        eMCDDBODXFILE = 1153,
        eMCDDBDIAGCOMPRIMITIVES = 1154,
        eMCDDBODXFILES = 1155,
        eMCDDBECUBASEVARIANT = 1156,
        eMCDDBECUBASEVARIANTS = 1157,
        eMCDDBECUVARIANT = 1158,
        eMCDDBECUVARIANTS = 1159,
        eMCDDBFUNCTIONALCLASS = 1160,
        eMCDDBFUNCTIONALCLASSES = 1161,
        eMCDDBFUNCTIONALGROUP = 1162,
        eMCDDBFUNCTIONALGROUPS = 1163,
        eMCDDBDLOGICALLINK = 1164,
        eMCDDBENVDATADESC = 1165,
        eMCDDBENVDATADESCS = 1166,
        eMCDDBHEXSERVICE = 1167,
        eMCDDBMULTIPLEECUJOB = 1168,
        eMCDDBPROTOCOLPARAMETER = 1170,
        eMCDDBPROTOCOLPARAMETERSET = 1171,
        eMCDDBREQUESTPARAMETER = 1172,
        eMCDDBRESPONSE = 1173,
        eMCDDBRESPONSEPARAMETER = 1174,
        eMCDDBRESPONSEPARAMETERS = 1175,
        eMCDDBRESPONSES = 1176,
        eMCDDBSERVICE = 1177,
        eMCDDBSERVICES = 1178,
        eMCDDBSINGLEECUJOB = 1179,
        eMCDDBSTARTCOMMUNICATION = 1180,
        eMCDDBSTOPCOMMUNICATION = 1181,
        eMCDDBVARIANTIDENTIFICATION = 1182,
        eMCDDBVARIANTIDENTIFICATIONANDSELECTION = 1183,
        eMCDDBVEHICLECONNECTOR = 1184,
        eMCDDBVEHICLECONNECTORPIN = 1185,
        eMCDDBVEHICLECONNECTORPINS = 1186,
        eMCDHEXSERVICE = 1190,
        eMCDJOBAPI = 1191,
        eMCDMULTIPLEECUJOB = 1192,
        eMCDPROTOCOLPARAMETERSET = 1193,
        eMCDREQUESTPARAMETER = 1194,
        eMCDREQUESTPARAMETERS = 1195,
        eMCDRESULTSTATE = 1196,
        eMCDFLASHJOB = 1197,
        eMCDSERVICE = 1198,
        eMCDSINGLEECUJOB = 1200,
        eMCDSTARTCOMMUNICATION = 1201,
        eMCDSTOPCOMMUNICATION = 1202,
        eMCDTEXTTABLEELEMENT = 1203,
        eMCDTEXTTABLEELEMENTS = 1204,
        eMCDVARIANTIDENTIFICATION = 1205,
        eMCDVARIANTIDENTIFICATIONANDSELECTION = 1206,
        eMCDDBFLASHCHECKSUM = 1207,
        eMCDDBFLASHCHECKSUMS = 1208,
        eMCDDBFLASHDATA = 1209,
        eMCDDBFLASHDATABLOCK = 1210,
        eMCDDBFLASHDATABLOCKS = 1211,
        eMCDDBFLASHFILTER = 1212,
        eMCDDBFLASHFILTERS = 1213,
        eMCDDBFLASHIDENT = 1214,
        eMCDDBFLASHIDENTS = 1215,
        eMCDDBFLASHJOB = 1216,
        eMCDDBFLASHSECURITIES = 1217,
        eMCDDBFLASHSECURITY = 1218,
        eMCDDBFLASHSEGMENT = 1219,
        eMCDDBFLASHSEGMENTS = 1220,
        eMCDDBFLASHSESSION = 1221,
        eMCDDBFLASHSESSIONCLASS = 1222,
        eMCDDBFLASHSESSIONCLASSES = 1223,
        eMCDDBFLASHSESSIONS = 1224,
        eMCDDBVEHICLECONNECTORS = 1225,
        eMCDACCESSKEY = 1226,
        eMCDACCESSKEYS = 1227,
        eMCDDBDIAGTROUBLECODE = 1228,
        eMCDDBDIAGTROUBLECODES = 1229,
        eMCDERRORS = 1230,
        eMCDDBUNIT = 1231,
        /// <summary>
        /// 1071 is lower than the singular unit above it (1231), so the plural here does not simply
        /// follow its singular.
        /// </summary>
        eMCDDBUNITS = 1071,
        eMCDDATAPRIMITIVE = 3200,
        eMCDDIAGSERVICE = 3201,
        eMCDDBDATAPRIMITIVE = 3202,
        eMCDDBDIAGSERVICE = 3203,
        eMCDCONTROLPRIMITIVE = 3204,
        eMCDDBCONTROLPRIMITIVE = 3205,
        eMCDDBDIAGVARIABLE = 3206,
        eMCDDBDIAGVARIABLES = 3207,
        eMCDDBREQUEST = 3209,
        eMCDREQUEST = 3210,
        eMCDDBECUMEM = 3211,
        eMCDDBECUMEMS = 3212,
        eMCDDBACCESSLEVEL = 3213,
        eMCDDBREQUESTPARAMETERS = 3214,
        eMCDDBDYNIDDEFINECOMPRIMITIVE = 3215,
        eMCDDBDYNIDREADCOMPRIMITIVE = 3216,
        eMCDDYNIDDEFINECOMPRIMITIVE = 3217,
        eMCDDYNIDREADCOMPRIMITIVE = 3218,
        eMCDDBDIAGSERVICES = 3220,
        eMCDDBCONTROLPRIMITIVES = 3221,
        eMCDDIAGCOMPRIMITIVES = 3222,
        eMCDINTERVAL = 3223,
        eMCDDBIDENTDESCRIPTION = 3224,
        eMCDDBPHYSICALMEMORY = 3225,
        eMCDDBPHYSICALMEMORIES = 3226,
        eMCDDBPHYSICALSEGMENT = 3227,
        eMCDDBPHYSICALSEGMENTS = 3228,
        eMCDDBJOBS = 3229,
        eMCDDBJOB = 3230,
        eMCDDBUNITGROUPS = 3231,
        eMCDDBUNITGROUP = 3232,
        eMCDJOB = 3233,
        eMCDDBDATAPRIMITIVES = 3234,
        eMCDDBECU = 3235,
        /// <summary>
        /// This value, 1025, is the lowest in the enum even though it appears in the middle of the
        /// list.
        /// </summary>
        eA_ASCIISTRINGS = 1025,
        eMCDDBDYNIDCLEARCOMPRIMITIVE = 3237,
        eMCDDYNIDCLEARCOMPRIMITIVE = 3238,
        eMCDDBSPECIALDATAGROUPS = 3239,
        eMCDDBSPECIALDATAGROUP = 3240,
        eMCDDBSPECIALDATA = 3241,
        eMCDDBSPECIALDATAELEMENT = 3242,
        eMCDDBSPECIALDATAGROUPCAPTION = 3243,
        eMCDDIAGCOMPRIMITIVE = 3244,
        eMCDDBDIAGCOMPRIMITIVE = 3245,
        eMCDDBPARAMETER = 3246,
        /// <summary>
        /// The plural fault memories is 3254 while the singular is 3252, so the plural is not
        /// always the singular plus one.
        /// </summary>
        eMCDDBFAULTMEMORIES = 3254,
        eMCDDBFAULTMEMORY = 3252,
        eMCDDBPHYSICALINTERFACELINK = 3272,
        eMCDDBPHYSICALINTERFACELINKS = 3274,
        eMCDDBINTERFACECONNECTORPIN = 3561,
        eMCDDBINTERFACECONNECTORPINS = 3562,
        eMCDPHYSICALINTERFACELINK = 3277,
        eMCDPHYSICALINTERFACELINKS = 3278,
        eMCDINTERFACE = 3557,
        eMCDGLOBAL = 3280,
        eMCDCOMPRIMITIVE = 3296,
        eMCDDATATYPEASCIISTRINGS = 3297,
        eMCDDBCOMPRIMITIVE = 3298,
        eMCDIDENTDESCRIPTION = 3299,
        eMCDCLASSFACTORY = 3300,
        eMCDMONITORLINK = 3301,
        eMCDLOGICALLINKMONITOR = 3302,
        eMCDCOMPRIMITIVEEVENT = 3303,
        eMCDLOGICALLINKEVENT = 3304,
        eMCDSYSTEMEVENT = 3305,
        eMCDLOGICALLINKS = 3306,
        eMCDDBSYSTEMCOMPRIMITIVES = 3307,
        eMCDDBVARIANTCODINGDOMAIN = 3308,
        eMCDDBVARIANTCODINGDOMAINS = 3309,
        eMCDDBVARIANTCODINGFRAGMENT = 3310,
        eMCDDBVARIANTCODINGFRAGMENTS = 3311,
        eMCDOFFLINEVARIANTCODING = 3312,
        eMCDPARAMETERMETAINFO = 3313,
        eMCDSMARTCOMPRIMITIVE = 3314,
        eMCDSYSTEMCOMPRIMITIVE = 3315,
        eMCDDBSYSTEMCOMPRIMITIVE = 3316,
        eMCDCOMPRIMITIVES = 3317,
        eMCDDBCOMPRIMITIVES = 3318,
        eMCDRAWSERVICE = 3319,
        eMCDDBRAWSERVICE = 3320,
        eMCDDELAY = 3321,
        eMCDDBDELAY = 3322,
        eMCDGOTOOFFLINE = 3323,
        eMCDDBGOTOOFFLINE = 3324,
        eMCDGOTOONLINE = 3325,
        eMCDDBGOTOONLINE = 3326,
        eMCDNOKNOWNOBJECT = 3327,
        eMCDINTERFACERESOURCE = 3554,
        eMCDINTERFACERESOURCES = 3556,
        eMCDDBTABLEPARAMETER = 3253,
        /// <summary>
        /// The table entries run downward here: the plurals take the lower numbers (3251, 3247) and
        /// the singulars the higher (3253, 3248).
        /// </summary>
        eMCDDBTABLEPARAMETERS = 3251,
        eMCDDBTABLE = 3248,
        eMCDDBTABLES = 3247,
        eMCDDBMATCHINGPATTERNS = 3465,
        eMCDDBMATCHINGPATTERN = 3466,
        eMCDDBMATCHINGPARAMETERS = 3467,
        eMCDDBMATCHINGPARAMETER = 3468,
        eMCDCONSTRAINT = 3469,
        eMCDSCALECONSTRAINT = 3470,
        eMCDSCALECONSTRAINTS = 3471,
        eMCDDBCODEINFORMATION = 3573,
        eMCDDBCODEINFORMATIONS = 3578,
        eMCDDBCONFIGURATIONDATA = 3568,
        eMCDDBCONFIGURATIONDATAS = 3569,
        /// <summary>
        /// The single configuration record is 3474 but its collection is 3570, more than ninety
        /// apart.
        /// </summary>
        eMCDDBCONFIGURATIONRECORD = 3474,
        eMCDDBCONFIGURATIONRECORDS = 3570,
        eMCDDBDATARECORDS = 3476,
        eMCDDBDATARECORD = 3477,
        eMCDDBCODINGDATA = 3478,
        eMCDDBCONFIGURATIONITEM = 3479,
        eMCDDBSYSTEMITEM = 3480,
        eMCDDBCONFIGURATIONIDITEM = 3481,
        eMCDDBDATAIDITEM = 3482,
        eMCDDBOPTIONITEM = 3483,
        eMCDDBSYSTEMITEMS = 3484,
        eMCDDBOPTIONITEMS = 3485,
        eMCDDBITEMVALUE = 3486,
        eMCDDBITEMVALUES = 3487,
        eMCDCONFIGURATIONRECORDS = 3488,
        eMCDCONFIGURATIONRECORD = 3489,
        eMCDCONFIGURATIONITEM = 3490,
        eMCDOPTIONITEM = 3491,
        eMCDCONFIGURATIONIDITEM = 3492,
        eMCDDATAIDITEM = 3493,
        eMCDSYSTEMITEM = 3494,
        eMCDWRITEDIAGCOMPRIMITIVES = 3495,
        eMCDREADDIAGCOMPRIMITIVES = 3496,
        /// <summary>
        /// The option-items collection is 3577 even though the system items just below it are 3498.
        /// </summary>
        eMCDOPTIONITEMS = 3577,
        eMCDSYSTEMITEMS = 3498,
        eMCDDBPHYSICALDIMENSION = 3499,
        eMCDAUDIENCE = 3500,
        eMCDDBADDITIONALAUDIENCE = 3501,
        eMCDDBADDITIONALAUDIENCES = 3502,
        eMCDINTERVALS = 3503,
        eMCDDBINTERFACECABLES = 3560,
        eMCDDBECUSTATE = 3571,
        /// <summary>
        /// The ECU state and state-chart entries are numbered out of order: ECU state is 3571, its
        /// plural 3584, and the chart plural 3582 is lower than the chart itself at 3583.
        /// </summary>
        eMCDDBECUSTATES = 3584,
        eMCDDBECUSTATECHART = 3583,
        eMCDDBECUSTATECHARTS = 3582,
        eMCDDBECUSTATETRANSITIONACTION = 3579,
        eMCDDBPRECONDITIONDEFINITION = 3580,
        eMCDDBECUSTATETRANSITIONACTIONS = 3576,
        eMCDDBPRECONDITIONDEFINITIONS = 3574,
        eMCDDBECUSTATETRANSITION = 3581,
        eMCDDBECUSTATETRANSITIONS = 3575,
        eMCDDBFUNCTIONDICTIONARIES = 3516,
        eMCDDBFUNCTIONDICTIONARY = 3517,
        eMCDDBBASEFUNCTIONNODE = 3586,
        eMCDDBFUNCTIONINPARAMETERS = 3522,
        eMCDDBFUNCTIONINPARAMETER = 3523,
        eMCDDBFUNCTIONOUTPARAMETERS = 3524,
        eMCDDBFUNCTIONOUTPARAMETER = 3525,
        eMCDDBDIAGOBJECTCONNECTOR = 3527,
        eMCDDBDIAGTROUBLECODECONNECTORS = 3528,
        eMCDDBDIAGTROUBLECODECONNECTOR = 3529,
        eMCDDBENVDATACONNECTORS = 3530,
        eMCDDBENVDATACONNECTOR = 3531,
        /// <summary>
        /// These two table-row entries use 3249 and 3250, inside the table block above and not
        /// among the connectors around them.
        /// </summary>
        eMCDDBTABLEROWCONNECTOR = 3249,
        eMCDDBTABLEROWCONNECTORS = 3250,
        eMCDDBFUNCTIONDIAGCOMCONNECTORS = 3534,
        eMCDDBFUNCTIONDIAGCOMCONNECTOR = 3535,
        eMCDDBMULTIPLEECUJOBS = 3536,
        eMCDDBFUNCTIONNODE = 3537,
        eMCDDBFUNCTIONNODEGROUP = 3538,
        eMCDDBCOMPONENTCONNECTORS = 3539,
        eMCDDBCOMPONENTCONNECTOR = 3540,
        eMCDDBSUBCOMPONENTS = 3541,
        eMCDDBSUBCOMPONENTPARAMCONNECTOR = 3542,
        eMCDDBFUNCTIONNODES = 3543,
        eMCDDBFUNCTIONNODEGROUPS = 3544,
        eMCDDBSUBCOMPONENTPARAMCONNECTORS = 3545,
        eMCDDBEXTERNALACCESSMETHOD = 3572,
        eMCDDBSUBCOMPONENT = 3555,
        /// <summary>
        /// This entry starts the 32000 block; 32002 to 32005 are not used before the flash
        /// containers.
        /// </summary>
        eMCDDBVARIANTCODINGSTRING = 32000,
        eMCDDBVARIANTCODINGSTRINGS = 32001,
        /// <summary>
        /// These protocol-parameter values lie in the 3200s, not with the global protocol
        /// parameters at 32028 and higher.
        /// </summary>
        eMCDDBPROTOCOLPARAMETERS = 3257,
        eMCDPROTOCOLPARAMETERS = 3267,
        eMCDPROTOCOLPARAMETER = 3268,
        eMCDDBFLASHCONTAINER = 32006,
        eMCDDBFLASHCONTAINERS = 32007,
        /// <summary>
        /// The names start with a digit after the MCD prefix; keep the spelling, since the
        /// identifier is used exactly as it is written.
        /// </summary>
        eMCD6TESTBATCH = 32008,
        eMCD6TESTBATCHES = 32009,
        eMCD6TESTBATCHRESULT = 32010,
        eMCD6TESTBATCHRESULTS = 32011,
        eMCDINTERFACES = 3558,
        eMCDPHYSICALINTERFACELINKINFORMATION = 32015,
        eMCDPHYSICALINTERFACELINKINFORMATIONS = 32016,
        eMCDENUMVALUE = 32017,
        /// <summary>
        /// 3585 sits in the 3500s even though it is listed among the 32000-range entries.
        /// </summary>
        eMCDFLASHSEGMENTITERATOR = 3585,
        eMCDDBINTERFACECABLE = 3559,
        /// <summary>
        /// 32018 is not used; the next gaps are 32020, 32025 to 32027 and 32029.
        /// </summary>
        eMCDEVENT = 32019,
        eMCDDATATYPECOLLECTION = 32021,
        eMCDBYTEFIELD = 32022,
        eMCDBITFIELD = 32023,
        eMCDSTRINGARRAY = 32024,
        eMCDGLOBALPROTOCOLPARAMETER = 32028,
        eMCDGLOBALPROTOCOLPARAMETERS = 32030,
        eMCDGLOBALPROTOCOLPARAMETERSET = 32031,
        eMCDGLOBALPROTOCOLPARAMETERSETS = 32032,
        eMCDVEHICLEINFORMATIONCONFIGS = 32033,
        eMCDVEHICLEINFORMATIONCONFIG = 32034,
        eMCDSYSTEMPROPERTY = 32035,
        eMCDSYSTEMPROPERTIES = 32036,
        eMCDSYSTEMCONFIG = 32037,
        eMCDPROJECTCONFIGS = 32038,
        eMCDPROJECTCONFIG = 32039,
        eMCDLOGICALLINKCONFIGS = 32040,
        eMCDLOGICALLINKCONFIG = 32041,
        eMCDLINKMAPPINGS = 32042,
        eMCDLINKMAPPING = 32043,
        eMCDLICENSEINFOS = 32044,
        eMCDLICENSEINFO = 32045,
        eMCDINTERFACECONFIG = 32046,
        eMCDNAMEDOBJECTCONFIG = 32047,
        eMCDINTERFACELINKCONFIG = 32048,
        eMCDINTERFACELINKCONFIGS = 32049,
        eMCDINTERFACECONFIGS = 32050,
        eMCDTRACECONFIG = 32051,
        eMCDJAVACONFIG = 32052,
        eMCDFILELOCATION = 32053,
        eMCDFILELOCATIONS = 32054,
        eMCDINTERFACEINFORMATION = 32055,
        eMCDINTERFACEINFORMATIONS = 32056,
        eMCDINTERFACELINKINFORMATION = 32057,
        eMCDINTERFACELINKINFORMATIONS = 32058,
        eMCDDBDATAOBJECTPROP = 32059,
        eMCDDBCOMPUMETHOD = 32060,
        eMCDDBCOMPUTATION = 32061,
        eMCDDBCOMPUSCALES = 32062,
        eMCDDBCOMPUSCALE = 32063,
        eMCDDBLIMIT = 32064,
        eMCDJAVAPROGCODEINFO = 32065,
        eMCDIDENTIFIERINFO = 32066,
        eMCDIDENTIFIERINFOS = 32067,
        eMCDLOGICALLINKFILTERCONFIG = 32068,
        eMCDLOGICALLINKFILTERCONFIGS = 32069,
        eMCDCANFILTERS = 32070,
        eMCDCANFILTER = 32071,
        eMCDCANFILTERENTRY = 32072,
        eMCDCANFILTERENTRIES = 32073,
        eMCDXPVTRACEITEM = 32074,
        /// <summary>
        /// 32075 and 32076 are not used; this entry follows 32074 directly.
        /// </summary>
        eMCDDOIPMONITORLINK = 32077,
        eMCDPDUAPIINFORMATION = 32078,
        eMCDPDUAPIINFORMATIONS = 32079
    }

}
