/*
 * Wraps a native dictionary object that hands out four child collections: function node groups,
 * function nodes, additional audiences and special data groups. It also exposes the dictionary's
 * own name, description and identifier strings. The constructor registers the wrapper with
 * DTS_ObjectMapper under its handle, and Dispose removes that registration. Every getter calls one
 * CSWrap function with the stored handle and throws the exception built from a non-zero error
 * handle; otherwise it converts the out value into the return value. Child collections are built
 * by DTS_ObjectMapper.createObject from the returned handle and type code.
 */
using System;

namespace Calrito.Dts
{
internal class DtsDbFunctionDictionaryImpl : MappedObject, DtsDbFunctionDictionary
{
	/// <summary>
	/// Native object handle shared by every getter; it is zero after Dispose.
	/// </summary>
	protected IntPtr m_dtsHandle = IntPtr.Zero;

	public  DtsDbFunctionDictionaryImpl(IntPtr handle)
	{
		this.Handle = handle;
		// Pairs with unregisterObject in Dispose. The mapper entry is keyed by the handle given
		// here.
		DTS_ObjectMapper.registerObject(this.Handle, this);
	}

	public void Dispose()
	{
		this.Dispose(true);
		// Dispose has already run the unregister step, so the finalizer is suppressed.
		GC.SuppressFinalize(this);
	}

	protected virtual void Dispose(bool disposing)
	{
		// Guards against a second unregister. The first pass zeroes Handle, so later Dispose or
		// finalizer runs do nothing.
		if (this.Handle != IntPtr.Zero)
		{
			DTS_ObjectMapper.unregisterObject(this.Handle);
			this.Handle = IntPtr.Zero;
		}
	}

	~ DtsDbFunctionDictionaryImpl()
	{
		this.Dispose(false);
	}

	public IntPtr Handle
	{
			get { return this.m_dtsHandle; }
			set { this.m_dtsHandle = value; }
	}

	public MCDDbFunctionNodeGroups DbFunctionNodeGroups
	{
		get {
			ObjectInfo_Struct result_ = new ObjectInfo_Struct();
			IntPtr errorHandle;
			// Each read makes a new native call and a new createObject call; the result is not
			// stored in this object.
			errorHandle = CSWrap.CSNIDTS_DtsDbFunctionDictionary_getDbFunctionNodeGroups(this.Handle, out result_);

			if (errorHandle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(errorHandle);
			}
			// If the wrapper built from the handle and type code is not a DtsDbFunctionNodeGroups,
			// the as cast returns null rather than throwing.
			return DTS_ObjectMapper.createObject(result_.m_handle, result_.m_type) as DtsDbFunctionNodeGroups;
		}
	}

	public MCDDbFunctionNodes DbFunctionNodes
	{
		get {
			ObjectInfo_Struct result_ = new ObjectInfo_Struct();
			IntPtr errorHandle;
			errorHandle = CSWrap.CSNIDTS_DtsDbFunctionDictionary_getDbFunctionNodes(this.Handle, out result_);

			if (errorHandle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(errorHandle);
			}
			return DTS_ObjectMapper.createObject(result_.m_handle, result_.m_type) as DtsDbFunctionNodes;
		}
	}

	public MCDDbAdditionalAudiences DbAdditionalAudiences
	{
		get {
			ObjectInfo_Struct result_ = new ObjectInfo_Struct();
			IntPtr errorHandle;
			errorHandle = CSWrap.CSNIDTS_DtsDbFunctionDictionary_getDbAdditionalAudiences(this.Handle, out result_);

			if (errorHandle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(errorHandle);
			}
			return DTS_ObjectMapper.createObject(result_.m_handle, result_.m_type) as DtsDbAdditionalAudiences;
		}
	}

	public MCDDbSpecialDataGroups DbSDGs
	{
		get {
			ObjectInfo_Struct result_ = new ObjectInfo_Struct();
			IntPtr errorHandle;
			// The as cast below targets DtsDbSpecialDataGroups; a wrapper of any other type yields
			// null.
			errorHandle = CSWrap.CSNIDTS_DtsDbFunctionDictionary_getDbSDGs(this.Handle, out result_);

			if (errorHandle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(errorHandle);
			}
			return DTS_ObjectMapper.createObject(result_.m_handle, result_.m_type) as DtsDbSpecialDataGroups;
		}
	}

	public string LongNameID
	{
		get {
			String_Struct result_ = new String_Struct();
			IntPtr errorHandle;
			// The ID strings come from the DtsDbObject-level native functions. The plain names and
			// descriptions below come from the DtsNamedObject-level ones, all called with this
			// same handle.
			errorHandle = CSWrap.CSNIDTS_DtsDbObject_getLongNameID(this.Handle, out result_);

			if (errorHandle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(errorHandle);
			}
			// makeString turns the native string struct into a managed string. When an error
			// occurs, the exception is thrown first and this line is never reached.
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
			// StringID is returned as the raw uint written by the native call, with no conversion.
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
			// ObjectType and ObjectID use the DtsObject-level native functions, which are shared
			// with the other wrappers.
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
