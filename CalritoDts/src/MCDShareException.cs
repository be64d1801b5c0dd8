/// <summary>
/// An abstract base class representing an exception raised in sharing service-operations with other applications.
/// </summary>
public abstract class MCDShareException : MCDException
{
    /// <summary>
    /// Constructs a new instance of type MCDShareException.
    /// </summary>
    protected MCDShareException()
        : base()
    {
    }
}
