namespace Calrito.Dts
{
	/// <summary>
	///	This interface describes a function node group.
	/// </summary>
	public interface MCDDbFunctionNodeGroup : MCDDbBaseFunctionNode, MCDDbObject, MCDNamedObject, MCDObject, System.IDisposable
	{
		#region properties
		/// <summary>
		///	Returns a list of function node groups with same parent. 
		/// </summary>
		MCDDbFunctionNodeGroups DbFunctionNodeGroups { get; }

		/// <summary>
		///	Returns a list of function node with the same parent.
		/// </summary>
		MCDDbFunctionNodes DbFunctionNodes { get; }
		
		/// <summary>
		///	Returns the additional audiences which can access this function node group.
		/// </summary>
		MCDDbAdditionalAudiences DbEnabledAdditionalAudiences { get; }
		
		/// <summary>
		///	Returns the disabled additional audiences.
		/// </summary>
		MCDDbAdditionalAudiences DbDisabledAdditionalAudiences { get; }
		#endregion
	}
}
