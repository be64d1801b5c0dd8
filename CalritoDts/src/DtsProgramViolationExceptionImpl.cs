/*
 * Wraps a native exception handle as a managed exception. The constructor stores the handle and
 * registers this object with DTS_ObjectMapper. Each property getter passes the handle to a CSWrap
 * native call and rethrows any returned native exception through the mapper. Message goes through
 * ToString, which reads Error, SourceFile and SourceLine, so building a message makes several
 * native calls, any of which can throw.
 */
using System;
using System.Text;

namespace Calrito.Dts
{
	internal class DtsProgramViolationExceptionImpl : DtsProgramViolationException
	{
		protected IntPtr m_dtsHandle = IntPtr.Zero;

		public DtsProgramViolationExceptionImpl(IntPtr handle)
		{
			this.Handle = handle;
			// The mapper entry links the handle back to this instance until Dispose unregisters
			// it.
			DTS_ObjectMapper.registerObject(this.Handle, this);
		}


		protected override void Dispose(bool disposing)
		{
			// The mapper entry is removed and the stored handle cleared; afterwards the getters pass
			// IntPtr.Zero to the native calls.
			if (this.Handle != IntPtr.Zero)
			{
				DTS_ObjectMapper.unregisterObject(this.Handle);
				this.Handle = IntPtr.Zero;
			}
		}
		/// <summary>
		/// Dispose ignores the disposing flag, so a finalized instance still unregisters its
		/// handle.
		/// </summary>
		~DtsProgramViolationExceptionImpl()
		{
			this.Dispose(false);
		}
		public override String Message
		{
			get
			{
				return this.ToString();
			}
		}
		public override String ToString()
		{
			MCDError error = this.Error;
			StringBuilder buf = new StringBuilder();
			// The code is cast to int so its number appears beside the description.
			buf.AppendLine(error.CodeDescription.ToString() + " (code = " + ((int)error.Code) + ")");
			buf.Append("Severity = ");
			buf.AppendLine(error.Severity.ToString());
			buf.Append("VendorCodeDescription = ");
			buf.AppendLine(error.VendorCodeDescription + " (code = " + (error.VendorCode) + ")");
			buf.AppendLine("");

			buf.Append("SourceFile = ");
			buf.AppendLine((SourceFile) + "(" + SourceLine+ ")");
			return buf.ToString();
		}
		public IntPtr Handle
		{
			get
			{
				return this.m_dtsHandle;
			}
			set
			{
				this.m_dtsHandle = value;
			}
		}
		public override MCDError Error
		{
			get
			{
				ObjectInfo_Struct struct_value = new ObjectInfo_Struct();
				// A non-zero return is a native exception handle, and the out value is then never
				// used.
				IntPtr ex = CSWrap.CSNIDTS_DtsException_getError(this.Handle, out struct_value);
				if (ex != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(ex);
				}
				// The "as" cast gives null when the mapper's object is not a DtsError.
				return DTS_ObjectMapper.createObject(struct_value.m_handle, struct_value.m_type) as DtsError;
			}
		}
		public override String SourceFile
		{
			get
			{
				String_Struct struct_value = new String_Struct();
				IntPtr ex = CSWrap.CSNIDTS_DtsException_getSourceFile(this.Handle, out struct_value);
				if (ex != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(ex);
				}
				return struct_value.makeString();
			}
		}

		public override UInt32 SourceLine
		{
			get
			{
				UInt32 ret = 0;
				IntPtr ex = CSWrap.CSNIDTS_DtsException_getSourceLine(this.Handle, out ret);
				if (ex != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(ex);
				}
				return ret;
			}
		}

		public override MCDObjectType ObjectType
		{
			get
			{
				MCDObjectType objectType;
				IntPtr ex = CSWrap.CSNIDTS_DtsObject_getObjectType(this.Handle, out objectType);
				if (ex != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(ex);
				}
				return objectType;
			}
		}
	}
}
