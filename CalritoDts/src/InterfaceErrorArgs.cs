namespace Calrito.Dts
{
    using System;

    /// <summary>
    /// Provides event data for event
    /// <see cref="MCDStaticInterface.Error"/>.
    /// </summary>
    public class InterfaceErrorArgs : EventArgs
    {
        /// <summary>
        /// Same keyword workaround as the status arguments; the field is readonly, so the pair is
        /// fixed once the constructor returns.
        /// </summary>
        readonly MCDInterface   m_interface;
        readonly MCDError       m_error;


        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="interface_">
        /// <see cref="Interface_"/>
        /// </param>
        /// <param name="error">
        /// <see cref="Error"/>
        /// </param>
        public InterfaceErrorArgs(MCDInterface interface_, MCDError error) 
        {
            // No null check on either argument; a handler receives exactly what the raiser passed,
            // including null.
            m_interface = interface_;
            m_error = error;
        }


        /// <summary>
        /// Returns the interface object.
        /// </summary>
        public MCDInterface Interface_
        {
            // Returns the stored reference on every call without rebuilding it, so repeated reads
            // within one handler see the same value.
            get 
            { 
                return m_interface; 
            }
        }


        /// <summary>
        /// Returns the error object.
        /// </summary>
        public MCDError Error
        {
            get 
            { 
                return m_error; 
            }
        }
    }
}
