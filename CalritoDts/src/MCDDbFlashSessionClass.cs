namespace Calrito.Dts
{
	/// <summary>
	///  This interface describes a flash session class.
	/// </summary>
	public interface MCDDbFlashSessionClass : MCDDbObject, MCDNamedObject, MCDObject, System.IDisposable
	{
		#region properties
		/// <summary>
		///  Returns the flash sessions contained in the class.
		/// </summary>
		MCDDbFlashSessions DbFlashSessions { get; }
		#endregion
	}
}
