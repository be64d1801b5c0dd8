using System;
using System.Runtime.Serialization;

namespace CalveVan
{
    /// <summary>
    /// global background task exception.
    /// </summary>
    [Serializable]
    public class BackgroundOperationException : Exception
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the BackgroundOperationException class.
        /// </summary>
        public BackgroundOperationException()
            : base()
        {
        }


        /// <summary>
        /// Initializes a new instance of the BackgroundOperationException class.
        /// </summary>
        /// <param name="message">error message.</param>
        public BackgroundOperationException(string message)
            : base(message)
        {
        }


        /// <summary>
        /// Initializes a new instance of the BackgroundOperationException class.
        /// </summary>
        /// <param name="message">error message.</param>
        /// <param name="inner">inner exception.</param>
        public BackgroundOperationException(string message, Exception inner)
            : base(message, inner)
        {
        }


        /// <summary>
        /// Initializes a new instance of the BackgroundOperationException class.
        /// </summary>
        /// <param name="info">The <see cref="SerializationInfo"/> that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The <see cref="StreamingContext"/> that contains contextual information about the source or destination.</param>
        protected BackgroundOperationException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion
    }
}
