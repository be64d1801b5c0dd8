using System;
using System.Text;

namespace Calrito.Dts
{
	/// <summary>
	/// This class represents a problem that was caused by the MCD API.
	/// </summary>
	public abstract class DtsSystemException : MCDSystemException
	{
		/// <summary>
		/// base constructor
		/// </summary>
		protected DtsSystemException()
			: base()
		{
		}
	}

	/// <summary>
	/// Implementation of MCDSystemException.
	/// </summary>
	internal class DtsSystemExceptionImpl
		: DtsSystemException
	{
		/// <summary>
		/// mapping to native class
		/// </summary>
		protected IntPtr m_dtsHandle = IntPtr.Zero;

		/// <summary>
		/// Base constructor.
		/// The constructor of DtsSystemException cannot be called, because DtsSystemException
		/// is abstract. But, it can call its parent class (Exception) constructor. The object
		/// is registered also in the mapping table.
		/// </summary>
		/// <param name="handle">native handle</param>
		public DtsSystemExceptionImpl(IntPtr handle)
		{
			Handle = handle;
			DTS_ObjectMapper.registerObject(Handle, this);
		}

		/// <summary>
		/// Destructors for the class.
		/// Clean up variables from memory.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (Handle != IntPtr.Zero)
			{
				DTS_ObjectMapper.unregisterObject(Handle);
				Handle = IntPtr.Zero;
			}
		}

		~DtsSystemExceptionImpl()
		{
			Dispose(false);
		}

		/// <summary>
		/// A message that describes the current exception.
		/// </summary>
		public override string Message
		{
			get
			{
				// Message is built by ToString, so reading it calls into the native layer several
				// times, and any of those calls can throw its own exception.
				return ToString();
			}
		}

		/// <summary>
		/// Overridden ToString method of Exception. Creates a more detailed description
		/// of the exception.
		/// </summary>
		/// <returns>Detailed information about the caused exception.</returns>
		public override String ToString()
		{
			// Error is read once so that all error fields come from the same object and cost a
			// single native call.
			MCDError error = Error;

			StringBuilder msg = new StringBuilder();
			// Code is reinterpreted as a signed 32-bit value through UInt32, so a code of
			// 4294967295 prints as -1 rather than as the unsigned number.
			msg.AppendLine(error.CodeDescription.ToString() + " (code = " + ((Int32)(UInt32)error.Code).ToString() + ")");
			msg.Append("Severity = ");
			msg.AppendLine(error.Severity.ToString());
			msg.Append("VendorCodeDescription = ");
			msg.AppendLine(error.VendorCodeDescription + " (code = " + error.VendorCode.ToString() + ")");
			msg.AppendLine("");
			msg.Append("SourceFile = ");
			// When the location is unknown, SourceFile is empty and SourceLine holds whatever the
			// native layer reports for that case.
			msg.AppendLine(SourceFile + "(" + SourceLine.ToString() + ")");

			return msg.ToString();
		}
		
		#region IDtsObject Implementation
		
		public IntPtr Handle
		{
			get { return m_dtsHandle; }
			set { m_dtsHandle = value; }
		}
		
		#endregion


		#region IMCDSystemException

		/// <summary>
		/// The error information from the MCD system as an instance of MCDError.
		/// </summary>
		public override MCDError Error
		{
			get
			{
				ObjectInfo_Struct newObject;
				IntPtr ret = CSWrap.CSNIDTS_DtsException_getError(Handle, out newObject);
				// A non-zero result is a native exception handle, which is mapped to a managed
				// exception and thrown in place of a value.
				if (ret != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(ret);
				}
				// The result is null if the mapped object is not a DtsError.
				return DTS_ObjectMapper.createObject(newObject.m_handle, newObject.m_type) as DtsError;
			}
		}


		/// <summary>
		/// The source file of the location where this exception was thrown, or String.Empty if the source location is not known.
		/// </summary>
		public override string SourceFile
		{
			get
			{
				String_Struct value;
				IntPtr ret = CSWrap.CSNIDTS_DtsException_getSourceFile(Handle, out value);
				if (ret != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(ret);
				}
				return value.makeString();
			}

		}


		/// <summary>
		/// The line number in the source file of the location where this exception was thrown, 
		/// or an UnknownSourceLine if the source location is not known.
		/// </summary>
		public override uint SourceLine
		{
			get
			{
				uint value;
				IntPtr ret = CSWrap.CSNIDTS_DtsException_getSourceLine(Handle, out value);
				if (ret != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(ret);
				}
				return value;
			}
		}

		/// <summary>
		/// The object type of this object
		/// </summary>
		public override MCDObjectType ObjectType
		{
			get
			{
				MCDObjectType newObjectType;
				IntPtr ret = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out newObjectType);
				if (ret != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(ret);
				}
				return newObjectType;
			}
		}

		#endregion

	} // class DtsSystemExceptionImpl



}
