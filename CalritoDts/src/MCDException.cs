using System;
using Calrito.Dts;

/// <summary>
/// An abstract base class representing an MCD exception.
/// </summary>
/// <remarks>
/// Exceptions are used when an error condition cannot be signaled by the return value of a function, e.g. when the
/// return value of a function is used for other purpose, or when the error condition explicitly demands handling.
/// Whenever a function raises an exception, it is implied that it does not return a value, i.e. a function shall
/// not raise an exception if the function returns a value (e.g. enumeration type value, flag value) or no value at all.
/// </remarks>
public abstract class MCDException : Exception, MCDObject, IDisposable
{
    /// <summary>
    /// Returns the error value, specifying the reason for raising this exception.
    /// </summary>
    public abstract MCDError Error { get; }
    /// <summary>
    /// Returns the name of the source file in which the code threw this exception in, i.e. the file in which this
    /// exception originated from. It is useful when debugging MCD API itself.
    /// </summary>
    public abstract string SourceFile { get; }
    /// <summary>
    /// Returns the line number of the source file in which the code threw this exception, i.e. the line on which
    /// this exception originated. It is useful when debugging MCD API itself.
    /// </summary>
    public abstract uint SourceLine { get; }
    /// <summary>
    /// Returns the object type of this exception instance. 
    /// </summary>
    public abstract MCDObjectType ObjectType { get; }

    /// <summary>
    /// Releases the unmanaged resources used (the methods of the interface - whose invokation would impose an exception to be
    /// thrown. The methods throw an exception, if it is tried to use it afterward!) - and optionally releases the managed resources.
    /// </summary>
    public void Dispose()
    {
        // Forwards to the virtual overload with disposing set to true. The base overload is empty,
        // so any release work belongs in the derived exception types that override it. This class
        // declares no finalizer, so nothing here ever passes false, and it does not call
        // GC.SuppressFinalize. Error, SourceFile, SourceLine and ObjectType are abstract, so every
        // concrete exception must supply them.
        Dispose(true);
    }

    /// <summary>
    /// Releases the unmanaged resources used (the methods of the interface - whose invokation would impose an exception to be
    /// thrown. The methods throw an exception, if it is tried to use it afterward!) - and optionally releases the managed resources.
    /// </summary>
    /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
    protected virtual void Dispose(bool disposing)
    {
    }

    /// <summary>
    /// Constructs a new instance of type MCDException.
    /// </summary>
    protected MCDException()
    {
    }
}
