namespace Calrito.Dts
{
	/// <summary>
	///  This interface describes a flash ident.
	/// </summary>
	public interface MCDDbFlashIdent : MCDDbObject, MCDNamedObject, MCDObject, System.IDisposable
	{
		#region properties
		/// <summary>
		///  Returns the ident values.
		/// </summary>
		MCDValues IdentValues { get; }

		/// <summary>
		/// Flash ident description to read.
		/// </summary>
		MCDDbIdentDescription ReadDbIdentDescription { get; }
		#endregion
	}
}
