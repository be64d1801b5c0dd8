namespace Calrito.Dts
{
	/// <summary>
	/// This interface describes a NamedObject with external access method.
	/// </summary>
	/// <pubternal />
	public interface MCDDbExternalAccessMethod : MCDDbObject, MCDNamedObject, MCDObject, System.IDisposable
	{
		#region properties
		/// <summary>
		/// Attribute describing the Method.
		/// </summary>
		string Method { get; }
		#endregion
	}
}
