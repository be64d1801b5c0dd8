/*
 * Wraps one native variant coding domain. It exposes the domain's fragments, default strings,
 * external default strings and segment numbers, plus the naming and identity data shared with
 * other database objects. The instance registers with DTS_ObjectMapper under its native handle
 * when built and unregisters when disposed or finalized. Every getter passes the handle to a
 * CSWrap function and throws the exception from DTS_ObjectMapper.createException when the returned
 * pointer is non-zero. Otherwise it converts the out value: objects go through
 * DTS_ObjectMapper.createObject and strings through makeString. No value is cached, so each read
 * repeats the native call.
 */
using System;

#pragma warning disable 1591
namespace Calrito.Dts
{
internal partial class DtsDbVariantCodingDomainImpl : MappedObject, Calrito.Dts.DtsDbVariantCodingDomain
{
	public DtsDbVariantCodingDomainImpl(IntPtr handle)
	{
		this.Handle = handle;
		// Registering maps the handle back to this wrapper in DTS_ObjectMapper, and Dispose
		// removes that entry.
		DTS_ObjectMapper.registerObject(this.Handle, this);
	}
	public void Dispose()
	{
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}
	protected virtual void Dispose(bool disposing)
	{
		// The zero-handle guard means repeated Dispose calls, or a finalizer run after one,
		// unregister nothing further.
		if (this.Handle != System.IntPtr.Zero)
		{
			DTS_ObjectMapper.unregisterObject(this.Handle);
			this.Handle = System.IntPtr.Zero;
		}
	}
	~DtsDbVariantCodingDomainImpl()
	{
		this.Dispose(false);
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
		}
	}
	protected System.IntPtr m_dtsHandle = System.IntPtr.Zero;

	public Calrito.Dts.DtsDbVariantCodingFragments Fragments
	{
		get
		{
			ObjectInfo_Struct Fragments_t;
			Fragments_t = new ObjectInfo_Struct();
			// Each read asks native code for the fragments collection again and wraps the returned
			// handle and type. The as cast gives null instead of an exception if the result is not
			// a DtsDbVariantCodingFragments.
			IntPtr resultPtr = CSWrap.CSNIDTS_DtsDbVariantCodingDomain_getFragments(this.Handle, out Fragments_t);
			if (resultPtr != System.IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException( resultPtr );
			}

			return DTS_ObjectMapper.createObject(Fragments_t.m_handle, Fragments_t.m_type) as Calrito.Dts.DtsDbVariantCodingFragments;
		}
	}

	public Calrito.Dts.DtsDbVariantCodingStrings DefaultStrings
	{
		get
		{
			ObjectInfo_Struct DefaultStrings_t;
			DefaultStrings_t = new ObjectInfo_Struct();
			// This follows the same pattern as Fragments, with the result cast to
			// DtsDbVariantCodingStrings.
			IntPtr resultPtr = CSWrap.CSNIDTS_DtsDbVariantCodingDomain_getDefaultStrings(this.Handle, out DefaultStrings_t);
			if (resultPtr != System.IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException( resultPtr );
			}

			return DTS_ObjectMapper.createObject(DefaultStrings_t.m_handle, DefaultStrings_t.m_type) as Calrito.Dts.DtsDbVariantCodingStrings;
		}
	}

	public System.UInt16 GetSegmentNumberOfDomainByIndex(System.UInt32 index)
	{
		System.UInt16 numberOut;
		// No range check is made here. The index goes to native code unchanged, and only a
		// non-zero result pointer produces an exception.
		IntPtr resultPtr = CSWrap.CSNIDTS_DtsDbVariantCodingDomain_getSegmentNumberOfDomainByIndex(this.Handle, index, out numberOut);
		if (resultPtr != System.IntPtr.Zero)
		{
			throw DTS_ObjectMapper.createException( resultPtr );
		}

		return numberOut;
	}

	public System.UInt16 GetSegmentNumberOfDomainByName(System.String name)
	{
		System.UInt16 numberOut;
		// The name is handed to the native call as is, with no null or empty check on this side.
		// The segment number comes back as a 16-bit value.
		IntPtr resultPtr = CSWrap.CSNIDTS_DtsDbVariantCodingDomain_getSegmentNumberOfDomainByName(this.Handle, name, out numberOut);
		if (resultPtr != System.IntPtr.Zero)
		{
			throw DTS_ObjectMapper.createException( resultPtr );
		}

		return numberOut;
	}

	public Calrito.Dts.DtsDbVariantCodingStrings ExternalDefaultStrings
	{
		get
		{
			ObjectInfo_Struct ExternalDefaultStrings_t;
			ExternalDefaultStrings_t = new ObjectInfo_Struct();
			// This is a separate native query from DefaultStrings, although both return a
			// DtsDbVariantCodingStrings wrapper.
			IntPtr resultPtr = CSWrap.CSNIDTS_DtsDbVariantCodingDomain_getExternalDefaultStrings(this.Handle, out ExternalDefaultStrings_t);
			if (resultPtr != System.IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException( resultPtr );
			}

			return DTS_ObjectMapper.createObject(ExternalDefaultStrings_t.m_handle, ExternalDefaultStrings_t.m_type) as Calrito.Dts.DtsDbVariantCodingStrings;
		}
	}

	public System.String LongNameID
	{
		get
		{
			String_Struct LongNameID_t;
			LongNameID_t = new String_Struct();
			// This getter and the next three use the generic database-object native calls with
			// this same handle. Each turns the returned String_Struct into a managed string with
			// makeString.
			IntPtr resultPtr = CSWrap.CSNIDTS_DtsDbObject_getLongNameID(this.Handle, out LongNameID_t);
			if (resultPtr != System.IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException( resultPtr );
			}

			return LongNameID_t.makeString();
		}
	}

	public System.String DescriptionID
	{
		get
		{
			String_Struct DescriptionID_t;
			DescriptionID_t = new String_Struct();
			IntPtr resultPtr = CSWrap.CSNIDTS_DtsDbObject_getDescriptionID(this.Handle, out DescriptionID_t);
			if (resultPtr != System.IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException( resultPtr );
			}

			return DescriptionID_t.makeString();
		}
	}

	public System.String UniqueObjectIdentifier
	{
		get
		{
			String_Struct UniqueObjectIdentifier_t;
			UniqueObjectIdentifier_t = new String_Struct();
			IntPtr resultPtr = CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(this.Handle, out UniqueObjectIdentifier_t);
			if (resultPtr != System.IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException( resultPtr );
			}

			return UniqueObjectIdentifier_t.makeString();
		}
	}

	public System.String DatabaseFile
	{
		get
		{
			String_Struct DatabaseFile_t;
			DatabaseFile_t = new String_Struct();
			IntPtr resultPtr = CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile(this.Handle, out DatabaseFile_t);
			if (resultPtr != System.IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException( resultPtr );
			}

			return DatabaseFile_t.makeString();
		}
	}

	public System.String Description
	{
		get
		{
			String_Struct Description_t;
			Description_t = new String_Struct();
			// Description, ShortName, LongName and StringID use the named-object native calls,
			// again with the same handle.
			IntPtr resultPtr = CSWrap.CSNIDTS_DtsNamedObject_getDescription(this.Handle, out Description_t);
			if (resultPtr != System.IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException( resultPtr );
			}

			return Description_t.makeString();
		}
	}

	public System.String ShortName
	{
		get
		{
			String_Struct ShortName_t;
			ShortName_t = new String_Struct();
			IntPtr resultPtr = CSWrap.CSNIDTS_DtsNamedObject_getShortName(this.Handle, out ShortName_t);
			if (resultPtr != System.IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException( resultPtr );
			}

			return ShortName_t.makeString();
		}
	}

	public System.String LongName
	{
		get
		{
			String_Struct LongName_t;
			LongName_t = new String_Struct();
			IntPtr resultPtr = CSWrap.CSNIDTS_DtsNamedObject_getLongName(this.Handle, out LongName_t);
			if (resultPtr != System.IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException( resultPtr );
			}

			return LongName_t.makeString();
		}
	}

	public System.UInt32 StringID
	{
		get
		{
			System.UInt32 StringID;
			IntPtr resultPtr = CSWrap.CSNIDTS_DtsNamedObject_getStringID(this.Handle, out StringID);
			if (resultPtr != System.IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException( resultPtr );
			}

			return StringID;
		}
	}

	public Calrito.Dts.MCDObjectType ObjectType
	{
		get
		{
			Calrito.Dts.MCDObjectType ObjectType;
			// Type and ID come from the base object calls, which the collection wrappers use in
			// the same way.
			IntPtr resultPtr = CSWrap.CSNIDTS_DtsObject_getObjectType(this.Handle, out ObjectType);
			if (resultPtr != System.IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException( resultPtr );
			}

			return ObjectType;
		}
	}

	public System.UInt32 ObjectID
	{
		get
		{
			System.UInt32 ObjectID;
			IntPtr resultPtr = CSWrap.CSNIDTS_DtsObject_getObjectID(this.Handle, out ObjectID);
			if (resultPtr != System.IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException( resultPtr );
			}

			return ObjectID;
		}
	}




}
}
#pragma warning restore 1591
