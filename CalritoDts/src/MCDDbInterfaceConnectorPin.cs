namespace Calrito.Dts
{
	/// <summary>
	///  This interface describes a connector pin.
	/// </summary>
	public interface MCDDbInterfaceConnectorPin : MCDDbObject, MCDNamedObject, MCDObject, System.IDisposable
	{
		#region properties
		/// <summary>
		///  Returns the pin number.
		/// </summary>
		uint PinNumber { get; }

		/// <summary>
		///  Returns the pin number of the VCI.
		/// </summary>
		uint PinNumberOnVCI { get; }

		/// <summary>
		///  Returns the pin type.
		/// </summary>
		MCDConnectorPinType PinType { get; }
		#endregion
	}
}
