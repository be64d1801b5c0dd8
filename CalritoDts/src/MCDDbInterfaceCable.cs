namespace Calrito.Dts
{
	/// <summary>
	///  This interface describes an interface cable.
	/// </summary>
	public interface MCDDbInterfaceCable : MCDDbObject, MCDNamedObject, MCDObject, System.IDisposable
	{
		#region properties
		/// <summary>
		///  Returns the connector pins.
		/// </summary>
		MCDDbInterfaceConnectorPins DbInterfaceConnectorPins { get; }

		/// <summary>
		///  Returns the connector type.
		/// </summary>
		string InterfaceConnectorType { get; }
		#endregion
	}
}
