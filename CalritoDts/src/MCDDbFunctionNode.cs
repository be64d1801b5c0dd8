namespace Calrito.Dts
{
	/// <summary>
	///	This interface describes a function node.
	/// </summary>
	public interface MCDDbFunctionNode : MCDDbBaseFunctionNode, MCDDbObject, MCDNamedObject, MCDObject, System.IDisposable
	{
		#region properties
		/// <summary>
		///	Returns a list of function nodes with the 
		///	same parent.
		/// </summary>
		MCDDbFunctionNodes DbFunctionNodes { get; }
		
		/// <summary>
		///	Returns special data.
		/// </summary>
		MCDDbSpecialDataGroups DbSDGs { get; }
		
		/// <summary>
		///	Returns the additional audiences which can access this function node.
		/// </summary>
		MCDDbAdditionalAudiences DbEnabledAdditionalAudiences { get; }

		/// <summary>
		///	Returns the disabled additional audiences.
		/// </summary>
		MCDDbAdditionalAudiences DbDisabledAdditionalAudiences { get; }
		#endregion
	}
}
