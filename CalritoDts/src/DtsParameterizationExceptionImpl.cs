/*
 * Wraps a native exception handle as a .NET parameterization exception. The constructor registers
 * the wrapper with DTS_ObjectMapper under its handle, and Dispose, called directly or from the
 * finalizer, unregisters it and zeroes the handle. Each property getter passes the handle to a
 * CSWrap function; a nonzero return is an error handle that the mapper turns into an exception,
 * which the getter throws. Message is built from Error, SourceFile and SourceLine, so reading it
 * makes several native calls.
 */
using System;
using System.Text;

namespace Calrito.Dts
{
    /// <summary>
    /// Parameterization exception backed by a native error handle, built like
    /// DtsDatabaseExceptionImpl.
    /// </summary>
    internal class DtsParameterizationExceptionImpl : DtsParameterizationException
    {
        /// <summary>
        /// Zero until the constructor sets it and again after Dispose; every native getter passes
        /// this value.
        /// </summary>
        protected System.IntPtr m_dtsHandle = System.IntPtr.Zero;

        public DtsParameterizationExceptionImpl(System.IntPtr handle)
        {
            Handle = handle;
            // Registration lets the mapper find this wrapper by its handle until Dispose
            // unregisters it.
            DTS_ObjectMapper.registerObject(Handle, this);
        }
               
        protected override void Dispose(bool disposing)
        {
            // The zero check makes a second Dispose, such as the finalizer after an explicit call,
            // do nothing, so the handle is unregistered only once.
            if (Handle != System.IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = System.IntPtr.Zero;
            }
        }

        ~DtsParameterizationExceptionImpl()
        {
            Dispose(false);
        }

        public override string Message
        {
            // Message and ToString give the same text, so a failing native read behind ToString
            // surfaces when Message is read.
            get { return ToString(); }
        }

        public override string ToString()
        {
            Calrito.Dts.MCDError error = this.Error;
            System.Text.StringBuilder str = new System.Text.StringBuilder();
            // First line: the code's description, then the enum value cast to int in parentheses.
            str.AppendLine(error.CodeDescription.ToString() + " (code = " + (int)error.Code + ")");
            str.Append("Severity = ");
            str.AppendLine(error.Severity.ToString());
            str.Append("VendorCodeDescription = ");
            str.AppendLine(error.VendorCodeDescription + " (code = " + error.VendorCode + ")");
            // A blank line separates the error fields from the source location, which is written
            // as file(line).
            str.AppendLine("");
            str.Append("SourceFile = ");
            str.AppendLine(this.SourceFile + "(" + this.SourceLine + ")");
            return str.ToString();
        }

        public System.IntPtr Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }

        public override Calrito.Dts.MCDError Error   /// <- CSNIDTS_DtsException_getError
        {
            get
            {
                Calrito.Dts.ObjectInfo_Struct result = new Calrito.Dts.ObjectInfo_Struct();
                System.IntPtr tmp = CSWrap.CSNIDTS_DtsException_getError(Handle, out result);
                if (tmp != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(tmp);
                // The cast uses as, so a handle that maps to another type gives null instead of
                // throwing.
                return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as Calrito.Dts.DtsError;
            }
        }
        public override string SourceFile   /// <- CSNIDTS_DtsException_getSourceFile
        {
            get
            {
                Calrito.Dts.String_Struct result = new Calrito.Dts.String_Struct();
                System.IntPtr tmp = CSWrap.CSNIDTS_DtsException_getSourceFile(Handle, out result);
                if (tmp != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(tmp);
                return result.makeString();
            }
        }
        public override uint SourceLine   /// <- CSNIDTS_DtsException_getSourceLine
        {
            get
            {
                uint result = 0;
                System.IntPtr tmp = CSWrap.CSNIDTS_DtsException_getSourceLine(Handle, out result);
                if (tmp != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(tmp);
                return result;
            }
        }
        public override Calrito.Dts.MCDObjectType ObjectType   /// <- CSNIDTS_DtsObject_getObjectType
        {
            get
            {
                Calrito.Dts.MCDObjectType result = default(Calrito.Dts.MCDObjectType);
                System.IntPtr tmp = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out result);
                if (tmp != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(tmp);
                return result;
            }
        }
    }
}
