using System;
namespace Calrito.Dts
{
	/// <summary>
	///  This interface describes a matching pattern.
	/// </summary>
	public interface MCDDbMatchingPattern : MCDObject, System.IDisposable
	{
		#region properties
		/// <summary>
		///  Returns the matching parameters.
		/// </summary>
		MCDDbMatchingParameters DbMatchingParameters { get; }
		#endregion
	}
}
