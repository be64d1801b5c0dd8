using System;
using System.Text;


namespace Calrito.Dts
{
    /// <summary>
    /// Interface represents the base class for all MCD-API defined exceptions.
    /// Using class is thrown when an error condition arises.
    /// </summary>
    public abstract class DtsShareException : MCDShareException
    {
        /// <summary>
        /// The protected constructor means instances come only from derived types such as
        /// DtsShareExceptionImpl.
        /// </summary>
        protected DtsShareException()
        {
        }
    }

    /// <summary>
    /// Wraps a native exception handle. Every property reads through that handle, so the handle
    /// must stay valid until the message has been built.
    /// </summary>
    class DtsShareExceptionImpl : DtsShareException
    {
        /// <summary>
        /// The handle to the native object
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        public DtsShareExceptionImpl(IntPtr handle)
        {
            Handle = handle;
            // Registered under the same handle that all getters read through.
            DTS_ObjectMapper.registerObject(Handle, this);
        }

        #region Dispose
        /// <summary>
        /// Removes the DTS_ObjectMapper entry and clears Handle. Unlike DtsServiceImpl, it makes no
        /// native call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }
        ~DtsShareExceptionImpl()
        {
            Dispose(false);
        }
        #endregion

        #region public members
        /// <summary>
        /// Returns the description of the exception.
        /// </summary>
        public override String Message
        {
            get
            {
                // Message is rebuilt on each read, so reading it makes several native calls and
                // can itself throw.
                return ToString();
            }
        }
        #region ToString
        /// <summary>
        /// Builds a description of the error, its severity, vendor code and source location.
        /// </summary>
        /// <returns>the description</returns>
        public override String ToString()
        {
            // Error is read once and reused, because each read calls the native layer and creates
            // a new mapped object.
            MCDError err = Error;
            StringBuilder sBuild = new StringBuilder();
            // Example layout: "<CodeDescription> (code = 3)", then "Severity = ...", then
            // "VendorCodeDescription = ... (code = 17)", a blank line, and "SourceFile =
            // file.cpp(120)".
            sBuild.AppendLine(err.CodeDescription.ToString() + " (code = " + ((int)err.Code).ToString() + ")");
            sBuild.Append("Severity = ");
            sBuild.AppendLine(err.Severity.ToString());
            sBuild.Append("VendorCodeDescription = ");
            sBuild.AppendLine(err.VendorCodeDescription + " (code = " + err.VendorCode.ToString() + ")");
            sBuild.AppendLine("");
            sBuild.Append("SourceFile = ");
            sBuild.AppendLine(SourceFile + "(" + SourceLine.ToString() + ")");
            return sBuild.ToString();
        }
        #endregion

        /// <summary>
        /// Gets or sets the native handle
        /// </summary>
        public IntPtr Handle {
            get {
                return m_dtsHandle;
            }
            set {
                m_dtsHandle = value;
            }
        }

        /// <summary>
        /// Returns the error object of the exception.
        /// </summary>
        public override MCDError Error {
            get {
                ObjectInfo_Struct error_get = new ObjectInfo_Struct();
                IntPtr exception = CSWrap.CSNIDTS_DtsException_getError(m_dtsHandle, out error_get);

                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }

                return DTS_ObjectMapper.createObject(error_get.m_handle, error_get.m_type) as DtsError;
            }
        }
        /// <summary>
        /// Returns the name of the source file containing the error.
        /// </summary>
        /// <returns>file name</returns>
        public override string SourceFile
        {
            get
            {
                String_Struct source_file = new String_Struct();
                IntPtr exception = CSWrap.CSNIDTS_DtsException_getSourceFile(m_dtsHandle, out source_file);

                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }

                return source_file.makeString();
            }
        }
        /// <summary>
        /// Returns the source code line number of the source file containing the error.
        /// </summary>
        /// <returns>source code line number</returns>
        public override uint SourceLine
        {
            get
            {
                uint sourceline;
                IntPtr exception = CSWrap.CSNIDTS_DtsException_getSourceLine(m_dtsHandle, out sourceline);

                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }

                return sourceline;
            }
        }

        /// <summary>
        /// Returns the type of the associated object.
        /// </summary>
        /// <returns>Returns the type.</returns>
        public override MCDObjectType ObjectType
        {
            get
            {
                MCDObjectType type;
                IntPtr exception = CSWrap.CSNIDTS_DtsObject_getObjectType(m_dtsHandle, out type);
                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }
                return type;
            }
        }
        #endregion
    }
}
