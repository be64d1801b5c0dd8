namespace Calrito.Dts
{
	/// <summary>
	/// This interface describes the base class for all database objects.
	/// </summary>
	public interface MCDDbObject : MCDNamedObject, MCDObject, System.IDisposable
	{
		#region properties
		/// <summary>
		/// Returns the ID for the long name attribute of the object.
		/// </summary>
		string LongNameID { get; }

		/// <summary>
		/// Returns the ID for the descripion attribute of the object.
		/// </summary>
		string DescriptionID { get; }

		/// <summary>
		/// Returns the unique identifier of the object.
		/// </summary>
		string UniqueObjectIdentifier { get; }
		#endregion
	}
}
