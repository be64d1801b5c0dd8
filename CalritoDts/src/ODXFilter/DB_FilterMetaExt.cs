/*
 * More plain field holders: CPInfo aggregates a list of CMuxCaseBase entries and a CCondDef
 * reference, both null until set.
 */
using System.Collections.Generic;

namespace ODXFilter
{
    public class CPInfo
    {
        public string m_strTmpWhole;
        public int m_hash;
        public string m_strID;
        public string m_strPar;
        public string m_strTU;
        public List<CMuxCaseBase> m_listMx;
        public CCondDef m_nCondDef;
        public int m_nCondRef;
        public int m_nLength;
        public int m_MuxHash;
    }

    public class CCondDef
    {
        public int m_value;
        public int m_nInstance;
    }


    /// <summary>
    /// Same fields as CMuxCaseBase but not derived from it, so a CMuxCase cannot be added to
    /// CPInfo.m_listMx without copying into a CMuxCaseBase.
    /// </summary>
    public class CMuxCase
    {
        public int m_hash;
        public string m_casename;
        public string m_ts;      // type	of switch key
        public string m_sid;
        public string m_value;
        public int m_nLength;
        public int m_nOffset;

        public int m_nPCRef;
        public string m_strPCRef;      // Physical Constraint
    }

    public class CMuxCaseBase
    {
        public int m_hash;
        public string m_casename;
        public string m_ts;      // type	of switch key
        public string m_sid;
        public string m_value;

        public int m_nLength;
        public int m_nOffset;

        public int m_nPCRef;
        public string m_strPCRef;      // Physical Constraint
    }
}
