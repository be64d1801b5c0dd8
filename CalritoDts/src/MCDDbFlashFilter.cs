namespace Calrito.Dts
{
	/// <summary>
	///  This interface describes a flash filter
	/// </summary>
	public interface MCDDbFlashFilter : MCDDbObject, MCDNamedObject, MCDObject, System.IDisposable
	{
		#region properties
		/// <summary>
		///  Filter start address.
		/// </summary>
		uint FilterStart { get; }
		/// <summary>
		///  Filter end address.
		/// </summary>
		uint FilterEnd { get; }
		/// <summary>
		///  Filter size.
		/// </summary>
		uint FilterSize { get; }
		#endregion
	}
}
