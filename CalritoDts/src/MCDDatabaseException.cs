/// <summary>
/// An abstract base class representing an exception raised by a fault in access to the session database.
/// </summary>
public abstract class MCDDatabaseException : MCDException
{
    /// <summary>
    /// Constructs a new instance of type MCDDatabaseException.
    /// </summary>
    protected MCDDatabaseException()
        : base()
    {
    }
}
