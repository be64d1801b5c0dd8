namespace Calrito.Dts
{
	/// <summary>
	/// This interface describes an ecu variant fault memory.
	/// </summary>
	/// <memberof cref="MCDDbObject"/>
	public interface MCDDbFaultMemory : MCDDbObject, MCDNamedObject, MCDObject, System.IDisposable
	{
		#region methods		
		/// <summary>
		/// Returns DiagTroubleCode which has assigned the specified troublecode.
		/// </summary>
		/// <param name="troublecode">Trouble code.</param>
		/// <returns>DiagTroubleCode</returns>
		MCDDbDiagTroubleCode GetDbDiagTroubleCodeByTroubleCode(uint troublecode);
		
		/// <summary>
		/// Returns the list of DiagTroubleCodes.
		/// </summary>
		/// <param name="levelLowerLimit">Lower limit of levels.
		/// DiagTroubleCodes must have a value for level not lower than levelLowerLimit to be returned.</param>
		/// <param name="levelUpperLimit">Upper limit of levels.
		/// DiagTroubleCodes must have a value for level not higher than levelUpperLimit to be returned.</param>
		/// <returns>List with DiagTroubleCodes</returns>
		MCDDbDiagTroubleCodes GetDbDiagTroubleCodes(ushort levelLowerLimit, ushort levelUpperLimit);
		#endregion
	}
}
