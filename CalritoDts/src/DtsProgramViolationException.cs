/*
 * Abstract exception base derived from MCDProgramViolationException; instances exist only through
 * subclasses.
 */
namespace Calrito.Dts
{
	public abstract class DtsProgramViolationException : MCDProgramViolationException

	{
		#region Constructor, Destructor

		protected DtsProgramViolationException()
			: base()
		{
		}
		#endregion // Constructor, Destructor

	}





}
