/*
 * Abstract exception type under MCDParameterizationException; only subclasses can construct it.
 */
namespace Calrito.Dts
{
	public abstract class DtsParameterizationException : MCDParameterizationException
	{
		protected DtsParameterizationException()
			: base()
		{
		}

	}
}
