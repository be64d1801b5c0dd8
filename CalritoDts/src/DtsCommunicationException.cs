/*
 * Abstract base for communication exceptions that only derived classes can construct.
 */
namespace Calrito.Dts
{
	public abstract class DtsCommunicationException  : MCDCommunicationException 
    {
        protected DtsCommunicationException()
        {
        }

    }//end   

}//end namespace
