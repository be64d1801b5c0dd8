/// <summary>
/// An abstract base class representing an exception raised when an internal error of the software or hardware implementing the
/// MCD API occurred, e.g. software service unavailable, insufficient system resources, or system internal error.
/// </summary>
public abstract class MCDSystemException : MCDException
{
    /// <summary>
    /// Constructs a new instance of type MCDSystemException.
    /// </summary>
    protected MCDSystemException()
        : base()
    {
    }
}
