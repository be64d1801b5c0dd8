namespace Calrito.Dts
{
	/// <summary>
	///  This interface describes a vehicle link.
	/// </summary>
	public interface MCDDbPhysicalVehicleLink : MCDDbObject, MCDNamedObject, MCDObject, System.IDisposable
	{
		#region properties
		/// <summary>
		///  Returns the vehicle connector pins.
		/// </summary>
		MCDDbVehicleConnectorPins DbVehicleConnectorPins { get; }

		/// <summary>
		///  Returns the type.
		/// </summary>
		string Type { get; }
		#endregion
	}
}
