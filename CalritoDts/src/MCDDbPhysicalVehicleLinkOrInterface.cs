namespace Calrito.Dts
{
	/// <summary>
	///  This interface describes a vehicle link or an interface cable.
	/// </summary>
	public interface MCDDbPhysicalVehicleLinkOrInterface : MCDDbObject, MCDNamedObject, MCDObject, System.IDisposable
	{
		#region properties
		/// <summary>
		///  Returns the type.
		/// </summary>
		string Type { get; }

		/// <summary>
		///  Returns the vehicle connector pins.
		/// </summary>
		MCDDbVehicleConnectorPins DbVehicleConnectorPins { get; }

		/// <summary>
		///  Returns the interface connector pins.
		/// </summary>
		MCDDbInterfaceConnectorPins DbInterfaceConnectorPins { get; }
		#endregion
	}
}
