namespace Calrito.Dts
{
	/// <summary>
	///  This interface describes a flash security.
	/// </summary>
	public interface MCDDbFlashSecurity : MCDDbObject, MCDNamedObject, MCDObject, System.IDisposable
	{
		#region properties
		/// <summary>
		///  Returns the security method.
		///  If the return type is null and the object does not exist, 
		///  the ODX file is corrupted, not conform to the database specification.
		/// </summary>
		MCDValue SecurityMethod { get; }
		/// <summary>
		///  Returns the validity of the flashware.
		///  If the return type is null and the object does not exist, 
		///  the ODX file is corrupted, not conform to the database specification.
		/// </summary>
		MCDValue Validity { get; }
		/// <summary>
		///  Returns the flashware signature.
		///  If the return type is null and the object does not exist, 
		///  the ODX file is corrupted, not conform to the database specification.
		/// </summary>
		MCDValue FlashwareSignature { get; }
		/// <summary>
		///  Returns the flashware checksum.
		///  If the return type is null and the object does not exist, 
		///  the ODX file is corrupted, not conform to the database specification.
		/// </summary>
		MCDValue FlashwareChecksum { get; }
		#endregion
	}
}
