namespace Calrito.Dts
{
	/// <summary>
	///  This interface describes a job.
	/// </summary>
	/// <memberof cref="MCDDbDataPrimitive" />
	/// <memberof cref="MCDDbJob" />
	public interface MCDDbJob : MCDDbDataPrimitive, MCDDbDiagComPrimitive, MCDDbObject, MCDNamedObject, MCDObject, System.IDisposable
	{
		#region properties
		/// <summary>
		///  Version of the Job.
		/// </summary>
		/// <value>MCDVersion value.</value>
		/// <memberof cref="MCDVersion" />
		MCDVersion Version { get; }

		/// <summary>
		///  Returns a boolean value indicationg wether the reduced result is enabled or not.
		/// </summary>
		bool IsReducedResultEnabled { get; }

		/// <summary>
		///  Code file infos.
		/// </summary>
		/// <value>MCDDbCodeInformations value.</value>
		/// <memberof cref="MCDDbCodeInformations" />
		MCDDbCodeInformations DbCodeInformations { get; }
		#endregion

	}
}
