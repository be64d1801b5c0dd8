using System;
using System.Collections.Generic;

namespace Calrito.Dts
{
	/// <internal />
	/// <summary>
	///  This interface describes a list of matching patterns.
	/// </summary>
	public interface MCDDbMatchingPatterns : MCDCollection, MCDObject, System.IDisposable, System.Collections.IEnumerable
	{
		#region methods
		/// <summary>
		///  Returns the list with all matching patterns.
		/// </summary>
		/// <returns>List of MCDDbMatchingPattern instances</returns>
		List<MCDDbMatchingPattern> ToList();

		/// <summary>
		///  Returns the array with all matching patterns.
		/// </summary>
		/// <returns>Array of MCDDbMatchingPattern instances</returns>
		MCDDbMatchingPattern[] ToArray();

		/// <summary>
		///  Returns a matching patterns by index.
		/// </summary>
		/// <returns>MCDDbMatchingPattern instance</returns>
		MCDDbMatchingPattern GetItemByIndex(uint index);
		#endregion
	}
}
