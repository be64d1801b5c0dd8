namespace Calrito.Dts
{
	/// <summary>
	///	This interface describes a function in parameter.
	/// </summary>
	public interface MCDDbFunctionInParameter : MCDDbObject, MCDNamedObject, MCDObject, System.IDisposable
	{
		#region properties
		/// <summary>
		///	Returns the data type.
		/// </summary>
		MCDDataType DataType { get; }

		/// <summary>
		///	Returns the function diag com connector.
		/// </summary>
		MCDDbFunctionDiagComConnector DbFunctionDiagComConnector { get; }

		/// <summary>
		///	Returns the request parameter.
		/// </summary>
		MCDDbRequestParameter DbRequestParameter { get; }

		/// <summary>
		///	Returns the unit.
		/// </summary>
		MCDDbUnit DbUnit { get; }
		#endregion
	}
}
