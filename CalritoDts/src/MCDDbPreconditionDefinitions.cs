using System.Collections.Generic;

namespace Calrito.Dts
{
	/// <internal />
	/// <summary>
	///  This interface describes a collection of preconditon definitions.
	/// </summary>
	public interface MCDDbPreconditionDefinitions : MCDCollection, MCDObject, System.IDisposable, System.Collections.IEnumerable
	{
		#region methods
		/// <summary>
		///  Returns the list with all preconditon definitions.
		/// </summary>
		/// <returns>List of MCDDbPreconditionDefinition instances</returns>
		List<MCDDbPreconditionDefinition> ToList();

		/// <summary>
		///  Returns the array with all preconditon definitions.
		/// </summary>
		/// <returns>Array of MCDDbPreconditionDefinition instances</returns>
		MCDDbPreconditionDefinition[] ToArray();

		/// <summary>
		///  Returns a preconditon definition by index.
		/// </summary>
		/// <returns>MCDDbPreconditionDefinition instance</returns>
		MCDDbPreconditionDefinition GetItemByIndex(uint index);
		#endregion
	}
}
