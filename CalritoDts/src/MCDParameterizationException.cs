/// <summary>
/// An abstract base class representing an exception that was raised due to an error condition in an implementation of one of its sub-interfaces(e.g. an
/// error in an ODX-C document or an invalid/inconsistent session database contents), or when a method is invoked
/// with invalid arguments.
/// </summary>
public abstract class MCDParameterizationException : MCDException
{
    /// <summary>
    /// Constructs a new instance of type MCDParameterizationException.
    /// </summary>
    protected MCDParameterizationException()
        : base()
    {
    }
}
