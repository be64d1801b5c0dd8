/*
 * Turns a native exception handle into a managed communication exception whose details are read
 * from native code on demand. The constructor registers the wrapper with DTS_ObjectMapper, and the
 * finalizer or a Dispose call inherited from the base unregisters it and clears the handle.
 * Message delegates to ToString, which reads Error, SourceFile and SourceLine, so each of those
 * makes its own CSWrap call. Any of those calls can itself throw an exception built by
 * DTS_ObjectMapper.createException.
 */
using System;
using System.Text;

namespace Calrito.Dts
{
	internal class DtsCommunicationExceptionImpl  : DtsCommunicationException 
    {
        /// <summary>
        /// Native exception handle; zero once disposed, after which the getters pass zero to the
        /// native calls.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;
        public DtsCommunicationExceptionImpl(IntPtr handle)
        {
           Handle = handle; 
           // Registering lets the mapper find this wrapper again from the native handle.
           DTS_ObjectMapper.registerObject(Handle, this);
        }



        /// <summary>
        /// Overrides the base disposal; the zero check makes repeated calls do nothing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }//end if 
        }

        ~DtsCommunicationExceptionImpl()
        {
            // finalizer calls Dispose(false)
            Dispose(false);
        }

		/// <summary>
		/// Not stored: every read of Message rebuilds the text through ToString and makes new
		/// native calls.
		/// </summary>
		public override string Message
        {
            get
            {
                return ToString();
            }
        }

        public override string ToString()
        {
            // Error is read once into a local so the four error fields below share one wrapper
            // instead of making four Error calls.
            MCDError error = Error;

            StringBuilder sb = new StringBuilder();
            // Code is cast to Int32 so the text shows its number next to the description.
            sb.AppendLine(error.CodeDescription.ToString() + " (code = " + ((Int32)error.Code).ToString() + ")");
            sb.Append("Severity = ");
            sb.AppendLine(error.Severity.ToString());
            sb.Append("VendorCodeDescription = ");
            sb.AppendLine(error.VendorCodeDescription + " (code = " + error.VendorCode.ToString() + ")");
            // A blank line separates the error details from the source location.
            sb.AppendLine("");
            sb.Append("SourceFile = ");
            // SourceFile and SourceLine each make their own native call, so building the text
            // takes several native calls in all.
            sb.AppendLine(SourceFile + "(" + SourceLine.ToString() + ")");
            return sb.ToString();
        }

        public System.IntPtr Handle
        {
            get
            {
                return m_dtsHandle;
            }
            set
            {
                m_dtsHandle = value;
            }//end set {...
        }//end


        /*****************************************************************************************
         * ATTRIBUTE: getError
         *****************************************************************************************/
        public override MCDError Error
        {
            get
            {
                Calrito.Dts.ObjectInfo_Struct retVal = new Calrito.Dts.ObjectInfo_Struct();
                // Uses the exception-specific entry point, unlike ObjectType below, which calls
                // the shared DtsObject function.
                IntPtr exHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsException_getError(Handle, out retVal);
                if (exHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exHandle);
                }
                return DTS_ObjectMapper.createObject(retVal.m_handle, retVal.m_type) as DtsError;
            }
        }//end 

        /*****************************************************************************************
         * ATTRIBUTE: getSourceFile
         *****************************************************************************************/
        public override string SourceFile
        {
            get
            {
                Calrito.Dts.String_Struct retVal = new Calrito.Dts.String_Struct();
                IntPtr exHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsException_getSourceFile(Handle, out retVal);
                if (exHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exHandle);
                }
                return retVal.makeString();
            }
        }//end 

        /*****************************************************************************************
         * ATTRIBUTE: getSourceLine
         *****************************************************************************************/
        public override UInt32 SourceLine
        {
            get
            {
                UInt32 retVal;
                IntPtr exHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsException_getSourceLine(Handle, out retVal);
                if (exHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exHandle);
                }
                return retVal;
            }
        }//end 

        public override MCDObjectType ObjectType
        {
            get
            {
                MCDObjectType retVal;
                IntPtr exHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out retVal);
                if (exHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exHandle);
                }
                return retVal;
            }
        }

    }//end   

}//end namespace
