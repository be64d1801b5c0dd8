namespace Calrito.Dts
{
	/// <summary>
	///  This interface describes a matching parameter.
	/// </summary>
	public interface MCDDbMatchingParameter : MCDObject, System.IDisposable
	{
		#region properties
		/// <summary>
		///  Returns the diag com primitive.
		/// </summary>
		MCDDbDiagComPrimitive DbDiagComPrimitive { get; }

		/// <summary>
		///  Returns the response parameter.
		/// </summary>
		MCDDbResponseParameter DbResponseParameter { get; }

		/// <summary>
		///  Returns the expected value.
		/// </summary>
		MCDValue ExpectedValue { get; }
		#endregion
	}
}
