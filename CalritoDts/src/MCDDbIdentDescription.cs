namespace Calrito.Dts
{
	/// <summary>
	///  This interface describes an ident description.
	/// </summary>
	public interface MCDDbIdentDescription : MCDObject, System.IDisposable
	{
		#region properties
		/// <summary>
		///  Returns the data primitive e.g. the data reader.
		/// </summary>
		MCDDbDataPrimitive DbDataPrimitive { get; }

		/// <summary>
		///  Returns the refering response parameter.
		/// </summary>
		MCDDbResponseParameter DbResponseParameter { get; }
		#endregion

		#region methods
		/// <summary>
		///  Returns the db data primitive for the specified location.
		/// </summary>
		/// <param name="pDtsDbLocation">location</param>
		/// <returns>MCDDbDataPrimitive</returns>
		MCDDbDataPrimitive GetDbDataPrimitiveByLocation(MCDDbLocation pDtsDbLocation);
		#endregion
	}
}
