/*
 * Plain data holders for filtered diagnostic metadata, with public fields only and no
 * constructors, methods or checks. Request, service and primitive classes derive from
 * CDiagComPrimitive through CRequest and CService, while CDbResponse and CSubComponent form a
 * separate hierarchy; CPhysicalLink gathers CLogicalLink objects, which gather primitives and
 * parameters. Every List field starts null, so code filling an object must create its lists first,
 * and readers must expect null.
 */
using System.Collections.Generic;

namespace ODXFilter
{
    /// <summary>
    /// Base of the request and primitive classes and of CResponse, CDefaultResponseBehavior and
    /// CResponseWithPriority, so a primitive can hold responses that are themselves primitives.
    /// </summary>
    public class CDiagComPrimitive
    {
        public string m_strShortName;
        public int m_nIndex;        // gebraucht, um die request in der ursprünglichen Reihenfolge zu sortieren
        public List<CDbProtocolParameter> m_listProtocolParameter;
        public List<CResponse> m_listResponse;
        public List<CDefaultResponseBehavior> m_listDefaultResponseBehaviors;
        public List<CResponseWithPriority> m_listResponsesWithPriority;
    }

    /// <summary>
    /// Its m_listMatchingParameter is its own field; CResponse declares an unrelated one of the
    /// same name, and neither is reachable through a CDiagComPrimitive reference.
    /// </summary>
    public class CRequest : CDiagComPrimitive
    {
        public bool m_bIsPhysicalUsed = false;
        public bool m_bSimpleMultiecu;
        public int m_nInstanceHash;
        public int m_nLLHash;

        public string m_strSID;
        public string m_strSendID;
        public string m_strSubFuncSID;

        public List<CMatchingParameter> m_listMatchingParameter;
    }

    /// <summary>
    /// Adds nothing; the classes below that derive from it differ only by type, so code tells them
    /// apart with is or a type check.
    /// </summary>
    public class CService : CRequest
    {
    }


    public class VariantIdentificationAndSelection : CRequest
    {

    }


    public class VariantIdentification : CRequest
    {

    }

    public class StartBusComm : CService
    {
    }

    public class StopBusComm : CService
    {
    }

    public class GotoOffline : CService
    {
    }

    public class GotoOnline : CService
    {
    }


    public class CHexService : CService
    {
    }


    public class CRawService : CService
    {
    }


    public class SetVariant : CService
    {
    }

    public class CDbODXFile
    {
        public string m_strFileName;
    }

    public class CDbDataPrimitive : CDiagComPrimitive
    {

    }

    /// <summary>
    /// Not a CDiagComPrimitive, so it cannot go into lists such as m_listResponse, which hold
    /// CResponse.
    /// </summary>
    public class CDbResponse
    {
        public string m_strShortName;
        public string m_strSendId;
        public bool m_bIsNegativeResponse = false;
        public List<CMatchingParameter> m_listMatchingParameter;
        public List<CDRBResponse>      m_listDRBResponses;
        public List<CSubComponent>      m_listSubComponents;

        public List<CDbProtocolParameter> m_listLocalProtocolParameters; // not ODX Standard
    }

    public class CSubComponent : CDbResponse
    {
    }

    public class CRR
    {

    }

    public class CDefaultResponseBehavior : CDiagComPrimitive
    {
    }

    /// <summary>
    /// CDRBResponse and CResponseWithPriority each wrap one CResponse reference, null until
    /// assigned.
    /// </summary>
    public class CDRBResponse
    {
        public CResponse m_rResponse;
    }


    public class CResponseWithPriority : CDiagComPrimitive
    {
        public CResponse m_rResponse;
    }


    public class CResponse : CDiagComPrimitive
    {
        public List<CMatchingParameter> m_listMatchingParameter;
    }

    public class CSystemComPrimitive : CRequest
    {
    }

    public class CLogicalLink
    {
        public string m_strShortName;
        public int m_handle;
        public bool m_bReleased;
        public int m_hashPhy;
        public List<CDiagComPrimitive> DiagComPrimitives;
        public List<CDbProtocolParameter> DbProtocolParameters;
        public List<int> references;

        /// <summary>
        /// Kept apart from DiagComPrimitives, although CSystemComPrimitive derives from
        /// CDiagComPrimitive and would also fit that list.
        /// </summary>
        public List<CSystemComPrimitive> SystemComPrimitives;

        public List<CCommParamValue> m_listCommParams;
    }

    public class CPhysicalLink
    {
        public string m_strShortName;
        public List<CLogicalLink> m_listLL;
    }

    public class CGoldenRefRuleDef  // CGoldenRefRule
    {
        public int m_nRef;
        public int m_nHashInstance;
        public string m_strShortName;
    }

    public class CGoldenRef // CGoldenRef
    {
        public int m_nHashInstance;
        public string m_strShortName;
    }

    public class CDbProtocolParameter
    {
        public string m_strShortName;
        public string m_strResponseCodingRef;
        public string m_strValue;
        public string m_strType;
        public string m_strID;

        public int m_nOffset;
        public int m_nValue;
    }

    public class CMatchingParameter
    {
        public string m_strShortNameMatchingPCSnd;
        public string m_strShortNameMatchingPCRtr;
        public string m_strShortNameDopSnd;
        public string m_strShortNameDopRtr;
    }

    public class SetDynid : CService
    {

    }

    public class ClearDynid : CService
    {

    }

    public class ReadDynid : CService
    {

    }

    public class Delay : CService
    {

    }

    public class MultipleECUJob : CService
    {

    }

    public class SingleECUJob : CService
    {

    }

    /// <summary>
    /// Positions are kept as uint and ulong and segment numbers as string and uint; nothing keeps
    /// the pairs in step.
    /// </summary>
    public class FlashJobParameter
    {
        public string m_strShortName;
        public uint m_uiFlashDataIndex;
        public uint m_uiPosition;
        public ulong m_ullPosition;
        public string m_strType;
        public string m_strID;
        public string m_strMemType;
        public bool m_isGood = false;
        public string m_strSegmentNumber;
        public uint m_uiSegNum;
    }

    public class FlashJobStatusParameter
    {
        public string m_strShortName;
        public uint m_uiFlashDataIndex;
        public uint m_uiPosition;
        public ulong m_ullPosition;
        public string m_strMemType;
        public bool m_isGood = false;
        public string m_strSegmentNumber;
        public uint m_uiSegNum;
    }


    public class JobParameter
    {
        public string m_strShortName;
        public uint m_uiPosition;
        public ulong m_ullPosition;
        public string m_strType;
        public string m_strID;
        public string m_strCodingRef;
        public bool m_isGood = false;
    }
}
