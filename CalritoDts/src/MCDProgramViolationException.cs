/// <summary>
/// An abstract base class representing an exception that was raised due to an error condition in the application program, or when a
/// method is invoked with invalid arguments.
/// </summary>
public abstract class MCDProgramViolationException : MCDException
{
    /// <summary>
    /// Constructs a new instance of type MCDProgramViolationException.
    /// </summary>
    protected MCDProgramViolationException()
        : base()
    {
    }
}
