namespace Calrito.Dts
{
    /// <summary>
    /// Encapsulates an <see cref="System.Collections.IEnumerable"/> collection of detailed diagnosis named objects.
    /// </summary>
    public interface MCDNamedCollection : MCDCollection, System.Collections.IEnumerable
    {

        /// <summary>
        /// Returns a new array on every read, so changing its elements leaves the collection
        /// untouched.
        /// </summary>
        string[] Names { get; }

    }
}
