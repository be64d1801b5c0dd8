namespace Calrito.Dts
{
	/// <summary>
	///  This interface describes a physical memory.
	/// </summary>
	public interface MCDDbPhysicalMemory : MCDDbObject, MCDNamedObject, MCDObject, System.IDisposable
	{
		#region properties
		/// <summary>
		///  Returns the physical segments.
		/// </summary>
		MCDDbPhysicalSegments PhysicalSegments { get; }
		#endregion
	}
}
