using System.Collections.Generic;

namespace Calrito.Dts
{
	/// <internal />
	/// <summary>
	///  This interface describes a collection of matching parameters.
	/// </summary>
	public interface MCDDbMatchingParameters : MCDCollection, MCDObject, System.IDisposable, System.Collections.IEnumerable
	{
		#region methods
		/// <summary>
		///  Returns the list with all matching parameters.
		/// </summary>
		/// <returns>List of MCDDbMatchingParameter instances</returns>
		List<MCDDbMatchingParameter> ToList();

		/// <summary>
		///  Returns the array with all matching parameters.
		/// </summary>
		/// <returns>Array of MCDDbMatchingParameter instances</returns>
		MCDDbMatchingParameter[] ToArray();

		/// <summary>
		///  Returns a matching parameter by index.
		/// </summary>
		/// <returns>MCDDbMatchingParameter instance</returns>
		MCDDbMatchingParameter GetItemByIndex(uint index);
		#endregion
	}
}
