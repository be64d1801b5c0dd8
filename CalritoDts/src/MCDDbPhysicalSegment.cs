namespace Calrito.Dts
{
	/// <summary>
	///  This interface describes a physical segment.
	/// </summary>
	public interface MCDDbPhysicalSegment : MCDDbObject, MCDNamedObject, MCDObject, System.IDisposable
	{
		#region properties
		/// <summary>
		///  Returns the block size.
		/// </summary>
		uint BlockSize { get; }

		/// <summary>
		///  Returns the end address.
		/// </summary>
		uint EndAddress { get; }

		/// <summary>
		///  Returns the fill byte.
		/// </summary>
		byte[] FillByte { get; }

		/// <summary>
		///  Returns the start address.
		/// </summary>
		uint StartAddress { get; }
		#endregion
	}
}
