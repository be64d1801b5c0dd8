/*
 * Wraps one native variant coding fragment. It exposes the fragment's parameter meta information,
 * byte position, optional bit position and bit length, read and write security levels, indexed
 * text table supplement keys and meanings, plus the naming and identity data of database objects.
 * The constructor registers it with DTS_ObjectMapper, and disposal or finalization undoes that
 * registration. Every member calls a CSWrap function with the handle and throws the exception
 * built by DTS_ObjectMapper.createException for a non-zero result pointer. Otherwise it converts
 * the out value, through createObject for objects or makeString for strings. Values are fetched
 * again on every read.
 */
using System;

#pragma warning disable 1591
namespace Calrito.Dts
{
internal partial class DtsDbVariantCodingFragmentImpl : MappedObject, Calrito.Dts.DtsDbVariantCodingFragment
{
	public DtsDbVariantCodingFragmentImpl(IntPtr handle)
	{
		this.Handle = handle;
		// The stored handle is the key under which the mapper finds this wrapper until Dispose
		// removes it.
		DTS_ObjectMapper.registerObject(this.Handle, this);
	}
	public void Dispose()
	{
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}
	protected virtual void Dispose(bool disposing)
	{
		// Clearing the handle after unregistering keeps repeated Dispose calls from unregistering
		// again.
		if (this.Handle != System.IntPtr.Zero)
		{
			DTS_ObjectMapper.unregisterObject(this.Handle);
			this.Handle = System.IntPtr.Zero;
		}
	}
	~DtsDbVariantCodingFragmentImpl()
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

	public Calrito.Dts.DtsParameterMetaInfo ParameterMetaInformation
	{
		get
		{
			ObjectInfo_Struct ParameterMetaInformation_t;
			ParameterMetaInformation_t = new ObjectInfo_Struct();
			// The returned handle and type are wrapped by createObject. The as cast gives null if
			// the result is not a DtsParameterMetaInfo.
			IntPtr resultPtr = CSWrap.CSNIDTS_DtsDbVariantCodingFragment_getParameterMetaInformation(this.Handle, out ParameterMetaInformation_t);
			if (resultPtr != System.IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException( resultPtr );
			}

			return DTS_ObjectMapper.createObject(ParameterMetaInformation_t.m_handle, ParameterMetaInformation_t.m_type) as Calrito.Dts.DtsParameterMetaInfo;
		}
	}

	public System.Boolean HasBitPosition
	{
		get
		{
			System.Boolean HasBitPosition;
			// This is its own native query. BitPosition below makes a separate call and does not
			// consult this flag.
			IntPtr resultPtr = CSWrap.CSNIDTS_DtsDbVariantCodingFragment_hasBitPosition(this.Handle, out HasBitPosition);
			if (resultPtr != System.IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException( resultPtr );
			}

			return HasBitPosition;
		}
	}

	public System.UInt32 BitPosition
	{
		get
		{
			System.UInt32 BitPosition;
			// The value is returned exactly as native code reports it; this class does not check
			// it against HasBitPosition.
			IntPtr resultPtr = CSWrap.CSNIDTS_DtsDbVariantCodingFragment_getBitPosition(this.Handle, out BitPosition);
			if (resultPtr != System.IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException( resultPtr );
			}

			return BitPosition;
		}
	}

	public System.UInt32 BytePosition
	{
		get
		{
			System.UInt32 BytePosition;
			// Byte position, bit position and bit length are three separate native calls. Reading
			// all three costs three round trips, and the values are not taken as one snapshot.
			IntPtr resultPtr = CSWrap.CSNIDTS_DtsDbVariantCodingFragment_getBytePosition(this.Handle, out BytePosition);
			if (resultPtr != System.IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException( resultPtr );
			}

			return BytePosition;
		}
	}

	public System.UInt32 BitLength
	{
		get
		{
			System.UInt32 BitLength;
			IntPtr resultPtr = CSWrap.CSNIDTS_DtsDbVariantCodingFragment_getBitLength(this.Handle, out BitLength);
			if (resultPtr != System.IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException( resultPtr );
			}

			return BitLength;
		}
	}

	public System.UInt32 ReadSecurityLevel
	{
		get
		{
			System.UInt32 ReadSecurityLevel;
			// Read and write security levels are two independent UInt32 queries, and this wrapper
			// gives no meaning to their values.
			IntPtr resultPtr = CSWrap.CSNIDTS_DtsDbVariantCodingFragment_getReadSecurityLevel(this.Handle, out ReadSecurityLevel);
			if (resultPtr != System.IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException( resultPtr );
			}

			return ReadSecurityLevel;
		}
	}

	public System.UInt32 WriteSecurityLevel
	{
		get
		{
			System.UInt32 WriteSecurityLevel;
			IntPtr resultPtr = CSWrap.CSNIDTS_DtsDbVariantCodingFragment_getWriteSecurityLevel(this.Handle, out WriteSecurityLevel);
			if (resultPtr != System.IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException( resultPtr );
			}

			return WriteSecurityLevel;
		}
	}

	public System.String GetTextTableSupplementKey(System.UInt32 index)
	{
		String_Struct TextTableSupplementKey_t;
			TextTableSupplementKey_t = new String_Struct();
			// The index goes to native code unchanged. This class exposes no count of keys, and an
			// error result becomes the thrown exception.
			IntPtr resultPtr = CSWrap.CSNIDTS_DtsDbVariantCodingFragment_getTextTableSupplementKey(this.Handle, index, out TextTableSupplementKey_t);
			if (resultPtr != System.IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException( resultPtr );
			}

			return TextTableSupplementKey_t.makeString();
	}

	public Calrito.Dts.DtsDbVariantCodingStrings GetFragmentMeanings(System.Boolean bIsInternal)
	{
		ObjectInfo_Struct FragmentMeaning_t;
			FragmentMeaning_t = new ObjectInfo_Struct();
			// bIsInternal is passed unchanged to the native call as its only input besides the
			// handle. The result is wrapped as DtsDbVariantCodingStrings, or becomes null through
			// the as cast if it is another type.
			IntPtr resultPtr = CSWrap.CSNIDTS_DtsDbVariantCodingFragment_getFragmentMeanings(this.Handle, bIsInternal, out FragmentMeaning_t);
			if (resultPtr != System.IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException( resultPtr );
			}

			return DTS_ObjectMapper.createObject(FragmentMeaning_t.m_handle, FragmentMeaning_t.m_type) as Calrito.Dts.DtsDbVariantCodingStrings;
	}

	public System.String LongNameID
	{
		get
		{
			String_Struct LongNameID_t;
			LongNameID_t = new String_Struct();
			// This getter and the next three use the generic database-object calls with this
			// handle, returning strings through makeString.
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
			// The named-object calls supply the description, short and long names and string ID
			// from the same handle.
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
			// Type and ID come from the base object native calls shared by every wrapper in this
			// namespace.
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
