namespace Calrito.Dts
{
	/// <summary>
	///	This interface describes a function diag com connector.
	/// </summary>
	public interface MCDDbFunctionDiagComConnector : MCDDbObject, MCDNamedObject, MCDObject, System.IDisposable
	{
		#region properties
		/// <summary>
		///	Returns the referenced diagnostic service.
		/// </summary>
		MCDDbDiagComPrimitive DbDiagComPrimitive { get; }

		/// <summary>
		///	Returns the referenced logical link.
		/// </summary>
		MCDDbLogicalLink DbLogicalLink { get; }
		#endregion
	}
}
