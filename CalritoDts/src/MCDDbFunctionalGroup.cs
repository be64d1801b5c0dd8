namespace Calrito.Dts
{
	/// <summary>
	///	Ecu functional group. A functional group contains one or more ECU variants.
	/// </summary>
	public interface MCDDbFunctionalGroup : MCDDbEcu, MCDDbObject, MCDNamedObject, MCDObject, System.IDisposable
	{
		#region properties
		/// <summary>
		///	Returns all ecu base variants specified for the functional group.
		/// </summary>
		MCDDbEcuBaseVariants GroupMembers { get; }
		#endregion
	}
}
