/*
 * Wraps a native connector handle so managed code can read the connector's properties. The
 * constructor registers the wrapper with DTS_ObjectMapper under its handle, each getter calls one
 * CSWrap function with that handle, and Dispose removes the registration. Every getter follows the
 * same sequence. The native call fills an out value and returns an error handle. A non-zero error
 * handle is turned into an exception by DTS_ObjectMapper.createException and thrown; otherwise the
 * out value is converted and returned. Object-valued results come back as a handle plus a type
 * code, which DTS_ObjectMapper.createObject turns into a managed wrapper.
 */
using System;

namespace Calrito.Dts
{
internal class DtsDbFunctionDiagComConnectorImpl : MappedObject, DtsDbFunctionDiagComConnector
{
	/// <summary>
	/// Zero means no native object is attached. Dispose resets it to zero, which is what turns a
	/// second Dispose call into a no-op.
	/// </summary>
	protected IntPtr m_dtsHandle = IntPtr.Zero;

	public  DtsDbFunctionDiagComConnectorImpl(IntPtr handle)
	{
		this.Handle = handle;
		// Registration uses the handle just stored, so the mapper entry is keyed by the
		// constructor argument, and Dispose must undo it with that same handle.
		DTS_ObjectMapper.registerObject(this.Handle, this);
	}

	public void Dispose()
	{
		this.Dispose(true);
		// The finalizer would only repeat the same unregister step, so it is suppressed once
		// Dispose has run.
		GC.SuppressFinalize(this);
	}

	protected virtual void Dispose(bool disposing)
	{
		// After the first pass Handle is zero, so later calls from Dispose or the finalizer skip
		// the unregister. Only the mapper entry is removed here; this class makes no native
		// release call. After disposal the getters pass the zero handle to CSWrap.
		if (this.Handle != IntPtr.Zero)
		{
			DTS_ObjectMapper.unregisterObject(this.Handle);
			this.Handle = IntPtr.Zero;
		}
	}

	~ DtsDbFunctionDiagComConnectorImpl()
	{
		this.Dispose(false);
	}

	public IntPtr Handle
	{
			get { return this.m_dtsHandle; }
			set { this.m_dtsHandle = value; }
	}

	public MCDDbDiagComPrimitive DbDiagComPrimitive
	{
		get {
			ObjectInfo_Struct result_ = new ObjectInfo_Struct();
			IntPtr errorHandle;
			// On success the call fills result_ with the primitive's handle and type code; result_
			// is only read when errorHandle is zero.
			errorHandle = CSWrap.CSNIDTS_DtsDbFunctionDiagComConnector_getDbDiagComPrimitive(this.Handle, out result_);

			if (errorHandle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(errorHandle);
			}
			// createObject builds a wrapper from the handle and type code. The as cast yields null
			// instead of throwing if that wrapper is not a DtsDbDiagComPrimitive.
			return DTS_ObjectMapper.createObject(result_.m_handle, result_.m_type) as DtsDbDiagComPrimitive;
		}
	}

	public MCDDbLogicalLink DbLogicalLink
	{
		get {
			ObjectInfo_Struct result_ = new ObjectInfo_Struct();
			IntPtr errorHandle;
			errorHandle = CSWrap.CSNIDTS_DtsDbFunctionDiagComConnector_getDbLogicalLink(this.Handle, out result_);

			if (errorHandle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(errorHandle);
			}
			// The same null-on-mismatch rule applies, here for a DtsDbLogicalLink.
			return DTS_ObjectMapper.createObject(result_.m_handle, result_.m_type) as DtsDbLogicalLink;
		}
	}

	public string LongNameID
	{
		get {
			String_Struct result_ = new String_Struct();
			IntPtr errorHandle;
			// The ID, file and identifier strings come from the DtsDbObject-level native
			// functions. The names and description further down come from the DtsNamedObject-level
			// ones, all called with this same handle.
			errorHandle = CSWrap.CSNIDTS_DtsDbObject_getLongNameID(this.Handle, out result_);

			if (errorHandle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(errorHandle);
			}
			// makeString converts the native string struct filled by the call into a managed
			// string. When an error occurs, the exception is thrown before this line.
			return result_.makeString();
		}
	}

	public string DescriptionID
	{
		get {
			String_Struct result_ = new String_Struct();
			IntPtr errorHandle;
			errorHandle = CSWrap.CSNIDTS_DtsDbObject_getDescriptionID(this.Handle, out result_);

			if (errorHandle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(errorHandle);
			}
			return result_.makeString();
		}
	}

	public string UniqueObjectIdentifier
	{
		get {
			String_Struct result_ = new String_Struct();
			IntPtr errorHandle;
			errorHandle = CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(this.Handle, out result_);

			if (errorHandle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(errorHandle);
			}
			return result_.makeString();
		}
	}

	public string DatabaseFile
	{
		get {
			String_Struct result_ = new String_Struct();
			IntPtr errorHandle;
			errorHandle = CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile(this.Handle, out result_);

			if (errorHandle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(errorHandle);
			}
			return result_.makeString();
		}
	}

	public string Description
	{
		get {
			String_Struct result_ = new String_Struct();
			IntPtr errorHandle;
			errorHandle = CSWrap.CSNIDTS_DtsNamedObject_getDescription(this.Handle, out result_);

			if (errorHandle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(errorHandle);
			}
			return result_.makeString();
		}
	}

	public string ShortName
	{
		get {
			String_Struct result_ = new String_Struct();
			IntPtr errorHandle;
			errorHandle = CSWrap.CSNIDTS_DtsNamedObject_getShortName(this.Handle, out result_);

			if (errorHandle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(errorHandle);
			}
			return result_.makeString();
		}
	}

	public string LongName
	{
		get {
			String_Struct result_ = new String_Struct();
			IntPtr errorHandle;
			errorHandle = CSWrap.CSNIDTS_DtsNamedObject_getLongName(this.Handle, out result_);

			if (errorHandle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(errorHandle);
			}
			return result_.makeString();
		}
	}

	public uint StringID
	{
		get {
			uint result_ = new uint();
			IntPtr errorHandle;
			errorHandle = CSWrap.CSNIDTS_DtsNamedObject_getStringID(this.Handle, out result_);

			if (errorHandle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(errorHandle);
			}
			return result_;
		}
	}

	public MCDObjectType ObjectType
	{
		get {
			MCDObjectType result_ = new MCDObjectType();
			IntPtr errorHandle;
			errorHandle = CSWrap.CSNIDTS_DtsObject_getObjectType(this.Handle, out result_);

			if (errorHandle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(errorHandle);
			}
			return result_;
		}
	}

	public uint ObjectID
	{
		get {
			uint result_ = new uint();
			IntPtr errorHandle;
			errorHandle = CSWrap.CSNIDTS_DtsObject_getObjectID(this.Handle, out result_);

			if (errorHandle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(errorHandle);
			}
			return result_;
		}
	}
}
}//end Calrito.Dts
