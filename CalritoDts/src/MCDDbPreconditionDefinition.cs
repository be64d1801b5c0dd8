namespace Calrito.Dts
{
	/// <summary>
	///  This interface describes a precondition definiton.
	/// </summary>
	public interface MCDDbPreconditionDefinition : MCDObject, System.IDisposable
	{
		#region properties
		/// <summary>
		///  Returns the referenced diag com primitive.
		/// </summary>
		MCDDbDiagComPrimitive DbDiagComPrimitive { get; }

		/// <summary>
		///  Returns the referenced request parameter.
		/// </summary>
		MCDDbRequestParameter DbRequestParameter { get; }

		/// <summary>
		///  Returns the referenced value.
		/// </summary>
		MCDValue Value { get; }
		#endregion
	}
}
