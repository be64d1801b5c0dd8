namespace Calrito.Dts
{
	/// <summary>
	///	This interface describes a function out parameter.
	/// </summary>
	public interface MCDDbFunctionOutParameter : MCDDbObject, MCDNamedObject, MCDObject, System.IDisposable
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
		///	Returns the response parameter.
		/// </summary>
		MCDDbResponseParameter DbResponseParameter { get; }

		/// <summary>
		///	Returns the unit.
		/// </summary>
		MCDDbUnit DbUnit { get; }
		#endregion
	}
}
