namespace Calrito.Dts
{
	/// <internal />
	///	Functional classes tag e.g. communication services, with the aid of which services can be logically grouped.
	public interface MCDDbFunctionalClass : MCDDbObject, MCDNamedObject, MCDObject, System.IDisposable
	{
		#region properties
		/// <summary>
		///	Returns the location specified for the class.
		/// </summary>
		MCDDbLocation DbLocation { get; }

		/// <summary>
		///	Returns all dataprimitives specified for the class.
		/// </summary>
		MCDDbDataPrimitives DbDataPrimitives { get; }
		#endregion
	}
}
