/// <summary>
/// An abstract base class representing an exception raised on physical communication level or in communication between MCD implementations.
/// </summary>
public abstract class MCDCommunicationException : MCDException
{
    /// <summary>
    /// Constructs a new instance of type MCDCommunicationException.
    /// </summary>
    protected MCDCommunicationException()
        : base()
    {
    }
}
