namespace Calrito.Dts
{
	/// <summary>
	///  This interface describes a multiple ecu job.
	/// </summary>
	/// <memberof cref="MCDDbDataPrimitive" />
	/// <memberof cref="MCDDbJob" />
	public interface MCDDbMultipleEcuJob : MCDDbJob, MCDDbDataPrimitive, MCDDbDiagComPrimitive, MCDDbObject, MCDNamedObject, MCDObject, System.IDisposable
	{
		#region properties
		/// <summary>
		///  Returns the supported ecu's.
		/// </summary>
		MCDDbLocations DbLocations { get; }
		#endregion
	}
}
