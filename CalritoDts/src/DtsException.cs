using System;
using System.Text;

namespace Calrito.Dts
{
    /// <summary>
    /// Representation of Data Test Server (DTS) exception.
    /// </summary>
    public abstract class DtsException : MCDException
    {
        /// <summary>
        /// Basic constructor.
        /// Creates an instance of DtsException.
        /// </summary>
        protected DtsException()
            : base()
        {
        }
    }

    /// <summary>
    /// Internal implementation representation of Data Test Server (DTS) exception.
    /// </summary>
    internal class DtsExceptionImpl : DtsException
    {
        /// <summary>
        /// Internal DTS exception pointer with DTS interface.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        /// <summary>
        /// Constructor that creates an DTS exception object.
        /// </summary>
        /// <param name="handle">Handle.</param>
        public DtsExceptionImpl(IntPtr handle) : base()
        {
            // The handle is stored before registering, because registration uses the stored
            // handle.
            this.Handle = handle;
            DTS_ObjectMapper.registerObject(this.Handle, this);
        }

        /// <summary>
        /// Dispose method that releases all resources used by this instance.
        /// </summary>
        /// <param name="disposing">Perform also destruction steps on instance variables.</param>
        protected override void Dispose(bool disposing)
        {
            // The mapper entry is removed and the stored handle cleared here. Once it is zero, a
            // repeated call does nothing.
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Finalize method.
        /// </summary>
        ~DtsExceptionImpl()
        {
            // The finalizer runs the same cleanup with disposing set to false.
            Dispose(false);
        }

        /// <summary>
        /// Gets the long exception message.
        /// </summary>
        public override string Message
        {
            get
            {
                // Message is built from ToString, so reading it makes several native calls and can
                // itself throw a mapped exception.
                return this.ToString();
            }
        }

        /// <summary>
        /// Gets the long exception text that includes all information (message, error, error source).
        /// </summary>
        /// <returns>Exception message.</returns>
        public override string ToString()
        {
            // Error is read once and reused, because each read of that property is a native call.
            MCDError err = this.Error;
            StringBuilder sb = new StringBuilder();

            // The code is cast to uint so it prints as a number, for example "(code = 12)", next
            // to the description text.
            sb.AppendLine(err.CodeDescription.ToString()+" (code = "+((uint)err.Code).ToString()+")");
            sb.Append("Severity = ");
            sb.AppendLine(err.Severity.ToString());
            sb.Append("VendorCodeDescription = ");
            sb.AppendLine(err.VendorCodeDescription + " (code = " + (err.VendorCode).ToString() + ")");

            // The empty line separates the error block from the source location block.
            sb.AppendLine("");
            sb.Append("SourceFile = ");
            // This produces text such as "SourceFile = main.cpp(42)". It needs two more native
            // calls.
            sb.AppendLine(SourceFile+"("+SourceLine.ToString()+")");

            return sb.ToString();
        }

        /// <summary>
        /// Gets and sets the Data Test Server (DTS) low level handle of this representation of DTS exception.
        /// </summary>
        public IntPtr Handle
        {
            get
            {
                return m_dtsHandle;
            }
            set
            {
                m_dtsHandle = value;
            }
        }

        /// <summary>
        /// Gets the embeded MDF error object.
        /// </summary>
        public override MCDError Error
        {
            get
            {
                ObjectInfo_Struct handle = new ObjectInfo_Struct();
                // The out struct carries the native handle and type of the error. The mapper turns
                // these into a wrapper, and the as-cast yields null if that wrapper is not a
                // DtsError.
                IntPtr err = CSWrap.CSNIDTS_DtsException_getError(this.Handle, out handle);
                // A non-zero return is a native exception handle. It is converted by the mapper
                // and thrown instead of returning a value.
                if ((err != IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(err);
                }

                // return existing object
                return DTS_ObjectMapper.createObject(handle.m_handle, handle.m_type) as DtsError;
            }
        }

        /// <summary>
        /// Gets the exception source file on underlying low level DTS object.
        /// </summary>
        public override string SourceFile
        {
            get
            {
                String_Struct str = new String_Struct();
                IntPtr err = CSWrap.CSNIDTS_DtsException_getSourceFile(this.Handle, out str);
                if ((err != IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(err);
                }
                return str.makeString();
            }
        }

        /// <summary>
        /// Gets the exception source line on underlying low level DTS object.
        /// </summary>
        public override uint SourceLine
        {
            get
            {
                uint line;
                IntPtr err = CSWrap.CSNIDTS_DtsException_getSourceLine(this.Handle, out line);
                if ((err != IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(err);
                }
                return line;
            }
        }

        /// <summary>
        /// Gets the object id of the low level DTS object.
        /// </summary>
        public uint ObjectID
        {
            get
            {
                uint objectid;
                // ObjectID and ObjectType use the generic DtsObject calls on the exception handle.
                IntPtr err = CSWrap.CSNIDTS_DtsObject_getObjectID(this.Handle, out objectid);
                if ((err != IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(err);
                }
                return objectid;
            }
        }

        /// <summary>
        /// Gets the underlying MDF object type.
        /// </summary>
        public override MCDObjectType ObjectType
        {
            get
            {
                MCDObjectType type;
                IntPtr err = CSWrap.CSNIDTS_DtsObject_getObjectType(this.Handle, out type);
                if ((err != IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(err);
                }
                return type;
            }
        }
    }
}
