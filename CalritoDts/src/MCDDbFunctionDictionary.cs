namespace Calrito.Dts
{
	/// <summary>
	///	This interface describes a function dictionary.
	/// </summary>
	public interface MCDDbFunctionDictionary : MCDDbObject, MCDNamedObject, MCDObject, System.IDisposable
	{
		#region properties
		/// <summary>
		///	Returns a list of function node groups.
		/// </summary>
		MCDDbFunctionNodeGroups DbFunctionNodeGroups { get; }

		/// <summary>
		///	Returns a list of function nodes.
		/// </summary>
		MCDDbFunctionNodes DbFunctionNodes { get; }

		/// <summary>
		///	Returns a list of audiences.
		/// </summary>
		MCDDbAdditionalAudiences DbAdditionalAudiences { get; }

		/// <summary>
		///	Returns special data.
		/// </summary>
		MCDDbSpecialDataGroups DbSDGs { get; }
		#endregion
	}
}
