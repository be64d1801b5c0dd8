using System.Runtime.InteropServices;

namespace Calrito.Dts
{
    /// <summary>
    /// The data type of a value or parameter. The codes run from 0x4C00 (no type) upwards.
    /// </summary>
    [ComVisible(true)]
    public enum MCDDataType : uint
    {
        eNO_TYPE = 19456u, // 0x00004C00
        eA_ASCIISTRING = 19457u, // 0x00004C01
        eA_BITFIELD = 19458u, // 0x00004C02
        eA_BOOLEAN = 19459u, // 0x00004C03
        eA_BYTEFIELD = 19460u, // 0x00004C04
        eA_FLOAT32 = 19461u, // 0x00004C05
        eA_FLOAT64 = 19462u, // 0x00004C06
        eA_INT8 = 19463u, // 0x00004C07
        eA_INT16 = 19464u, // 0x00004C08
        eA_INT32 = 19465u, // 0x00004C09
        eA_INT64 = 19466u, // 0x00004C0A
        eA_UINT8 = 19467u, // 0x00004C0B
        eA_UINT16 = 19468u, // 0x00004C0C
        eA_UINT32 = 19469u, // 0x00004C0D
        eA_UINT64 = 19470u, // 0x00004C0E
        eA_UNICODE2STRING = 19471u, // 0x00004C0F
        eSTRUCTURE = 19472u, // 0x00004C10
        eFIELD = 19473u, // 0x00004C11
        eTABLE = 19474u, // 0x00004C12
        eTEXTTABLE = 19475u, // 0x00004C13
    }

    /// <summary>
    /// Where the value of a protocol parameter in a set comes from, from the most general level to
    /// the most specific.
    /// </summary>
    [ComVisible(true)]
    public enum DtsProtocolParameterLevel : uint
    {
        ePROTOCOLPARAMETERLEVEL_UNDEF = 19712u, // 0x00004D00
        ePROTOCOLPARAMETERLEVEL_DEFAULT = 19713u, // 0x00004D01
        ePROTOCOLPARAMETERLEVEL_PROTOCOL = 19714u, // 0x00004D02
        ePROTOCOLPARAMETERLEVEL_LOGICALLINK = 19715u, // 0x00004D03
        ePROTOCOLPARAMETERLEVEL_SET = 19716u, // 0x00004D04
    }

    /// <summary>
    /// The kind of a physical vehicle link or interface (CAN type, PIL type).
    /// </summary>
    [ComVisible(true)]
    public enum DtsPhysicalLinkOrInterfaceType : uint
    {
        ePILTYPE_UNDEF = 19968u, // 0x00004E00
        ePILTYPE_CAN = 19969u, // 0x00004E01
        ePILTYPE_CAN_HIGHSPEED = 19970u, // 0x00004E02
        ePILTYPE_CAN_LOWSPEED = 19971u, // 0x00004E03
        ePILTYPE_K_LINE = 19972u, // 0x00004E04
        ePILTYPE_ETHERNET = 19973u, // 0x00004E05
        ePILTYPE_FLEXRAY = 19974u, // 0x00004E06
        ePILTYPE_LIN = 19975u, // 0x00004E07
    }
}
