namespace ODXFilter
{
    /// <summary>
    /// A communication parameter value of a logical link (CLogicalLink.m_listCommParams). Nothing
    /// reads its content yet.
    /// </summary>
    public class CCommParamValue
    {
    }
}
