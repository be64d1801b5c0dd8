using System;

namespace Calrito.Dts
{
	/// <summary>
	/// Wraps one native configuration-data entry. Collection properties return mapped wrappers, and
	/// string properties convert the native result to a managed string on every read.
	/// </summary>
	internal class DtsDbConfigurationDataImpl : MappedObject, DtsDbConfigurationData
	{
		#region private fields 
		protected IntPtr m_dtsHandle = IntPtr.Zero;
		#endregion 


		#region public methods

		// Initializing and destroying the C#-wrapper object
		//==============================
		public DtsDbConfigurationDataImpl(IntPtr handle)
		{
			Handle = handle;
			// Registration is undone only in Dispose, so the wrapper stays in the mapper until it
			// is disposed or finalized.
			DTS_ObjectMapper.registerObject(Handle, this);
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		/// <summary>
		/// Both paths run the same code. The zero check and reset make a second call, or the
		/// finalizer after Dispose, a no-op.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{

			if (Handle != IntPtr.Zero)
			{
				DTS_ObjectMapper.unregisterObject(Handle);
				Handle = IntPtr.Zero;
			}
		}
		~DtsDbConfigurationDataImpl()
		{
			Dispose(false);
		}

		// Settings/Gettings the DTS-internal object handle
		//========================
		public IntPtr Handle
		{
			get { return m_dtsHandle; }
			set { m_dtsHandle = value; }
		}
		#endregion 

		#region MCDDbConfigurationData properties implementation 

		// DbConfigurationRecords property read accessor 
		//=====================
		public MCDDbConfigurationRecords DbConfigurationRecords
		{
			get
			{
				ObjectInfo_Struct retVal = new ObjectInfo_Struct();
				IntPtr errorHandle = CSWrap.CSNIDTS_DtsDbConfigurationData_getDbConfigurationRecords(Handle, out retVal);

		
				// throw if the DTS reported an error
				if (errorHandle != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(errorHandle);
				}

				// Each collection getter returns null through the as-cast if the mapped object has
				// an unexpected type, rather than throwing.
				return DTS_ObjectMapper.createObject(retVal.m_handle, retVal.m_type) as DtsDbConfigurationRecords;
			}
		}

		// DbEcuBaseVariants property read accessor 
		//=====================
		public MCDDbEcuBaseVariants DbEcuBaseVariants
		{
			get
			{
				ObjectInfo_Struct retVal = new ObjectInfo_Struct();
				IntPtr errorHandle = CSWrap.CSNIDTS_DtsDbConfigurationData_getDbEcuBaseVariants(Handle, out retVal);

		
				// throw if the DTS reported an error
				if (errorHandle != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(errorHandle);
				}

				return DTS_ObjectMapper.createObject(retVal.m_handle, retVal.m_type) as DtsDbEcuBaseVariants;
			}
		}

		// DbEcuVariants property read accessor 
		//=====================
		public MCDDbEcuVariants DbEcuVariants
		{
			get
			{
				ObjectInfo_Struct retVal = new ObjectInfo_Struct();
				IntPtr errorHandle = CSWrap.CSNIDTS_DtsDbConfigurationData_getDbEcuVariants(Handle, out retVal);

		
				// throw if the DTS reported an error
				if (errorHandle != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(errorHandle);
				}

				return DTS_ObjectMapper.createObject(retVal.m_handle, retVal.m_type) as DtsDbEcuVariants;
			}
		}

		// Version property read accessor 
		//=====================
		public MCDVersion Version
		{
			get
			{
				ObjectInfo_Struct retVal = new ObjectInfo_Struct();
				IntPtr errorHandle = CSWrap.CSNIDTS_DtsDbConfigurationData_getVersion(Handle, out retVal);

		
				// throw if the DTS reported an error
				if (errorHandle != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(errorHandle);
				}

				// The version is a mapped object, not a string, so it goes through createObject
				// like the collections.
				return DTS_ObjectMapper.createObject(retVal.m_handle, retVal.m_type) as DtsVersion;
			}
		}

		// DbAdditionalAudiences property read accessor 
		//=====================
		public MCDDbAdditionalAudiences DbAdditionalAudiences
		{
			get
			{
				ObjectInfo_Struct retVal = new ObjectInfo_Struct();
				IntPtr errorHandle = CSWrap.CSNIDTS_DtsDbConfigurationData_getDbAdditionalAudiences(Handle, out retVal);

		
				// throw if the DTS reported an error
				if (errorHandle != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(errorHandle);
				}

				return DTS_ObjectMapper.createObject(retVal.m_handle, retVal.m_type) as DtsDbAdditionalAudiences;
			}
		}

		// DbSDGs property read accessor 
		//=====================
		public MCDDbSpecialDataGroups DbSDGs
		{
			get
			{
				ObjectInfo_Struct retVal = new ObjectInfo_Struct();
				IntPtr errorHandle = CSWrap.CSNIDTS_DtsDbConfigurationData_getDbSDGs(Handle, out retVal);

		
				// throw if the DTS reported an error
				if (errorHandle != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(errorHandle);
				}

				return DTS_ObjectMapper.createObject(retVal.m_handle, retVal.m_type) as DtsDbSpecialDataGroups;
			}
		}

		#endregion 

		#region MCDDbConfigurationData methods implementation 
		#endregion 

		#region MCDDbObject properties implementation 

		// LongNameID property read accessor 
		//=====================
		public string LongNameID
		{
			get
			{
				String_Struct retVal = new String_Struct();
				// The string struct is converted only after the error check, so a failed call
				// never has its out value read.
				IntPtr errorHandle = CSWrap.CSNIDTS_DtsDbObject_getLongNameID(Handle, out retVal);

		
				// throw if the DTS reported an error
				if (errorHandle != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(errorHandle);
				}

				return retVal.makeString(); 
			}
		}

		// DescriptionID property read accessor 
		//=====================
		public string DescriptionID
		{
			get
			{
				String_Struct retVal = new String_Struct();
				IntPtr errorHandle = CSWrap.CSNIDTS_DtsDbObject_getDescriptionID(Handle, out retVal);

		
				// throw if the DTS reported an error
				if (errorHandle != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(errorHandle);
				}

				return retVal.makeString(); 
			}
		}

		// UniqueObjectIdentifier property read accessor 
		//=====================
		public string UniqueObjectIdentifier
		{
			get
			{
				String_Struct retVal = new String_Struct();
				IntPtr errorHandle = CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(Handle, out retVal);

		
				// throw if the DTS reported an error
				if (errorHandle != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(errorHandle);
				}

				return retVal.makeString(); 
			}
		}

		// DatabaseFile property read accessor 
		//=====================
		public string DatabaseFile
		{
			get
			{
				String_Struct retVal = new String_Struct();
				IntPtr errorHandle = CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile(Handle, out retVal);

		
				// throw if the DTS reported an error
				if (errorHandle != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(errorHandle);
				}

				return retVal.makeString(); 
			}
		}

		#endregion 

		#region MCDDbObject methods implementation 
		#endregion 

		#region MCDNamedObject properties implementation 

		// Description property read accessor 
		//=====================
		public string Description
		{
			get
			{
				String_Struct retVal = new String_Struct();
				IntPtr errorHandle = CSWrap.CSNIDTS_DtsNamedObject_getDescription(Handle, out retVal);

		
				// throw if the DTS reported an error
				if (errorHandle != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(errorHandle);
				}

				return retVal.makeString(); 
			}
		}

		// ShortName property read accessor 
		//=====================
		public string ShortName
		{
			get
			{
				String_Struct retVal = new String_Struct();
				IntPtr errorHandle = CSWrap.CSNIDTS_DtsNamedObject_getShortName(Handle, out retVal);

		
				// throw if the DTS reported an error
				if (errorHandle != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(errorHandle);
				}

				return retVal.makeString(); 
			}
		}

		// LongName property read accessor 
		//=====================
		public string LongName
		{
			get
			{
				String_Struct retVal = new String_Struct();
				IntPtr errorHandle = CSWrap.CSNIDTS_DtsNamedObject_getLongName(Handle, out retVal);

		
				// throw if the DTS reported an error
				if (errorHandle != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(errorHandle);
				}

				return retVal.makeString(); 
			}
		}

		// StringID property read accessor 
		//=====================
		public uint StringID
		{
			get
			{
				uint retVal;
				// StringID is returned as the raw uint from native, with no conversion.
				IntPtr errorHandle = CSWrap.CSNIDTS_DtsNamedObject_getStringID(Handle, out retVal);

		
				// throw if the DTS reported an error
				if (errorHandle != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(errorHandle);
				}

				return retVal; 
			}
		}

		#endregion 

		#region MCDNamedObject methods implementation 
		#endregion 

		#region DtsObject properties implementation 

		// ObjectType property read accessor 
		//=====================
		public MCDObjectType ObjectType
		{
			get
			{
				MCDObjectType retVal;
				// ObjectType and ObjectID repeat the same native calls used by every wrapper here;
				// only the handle differs.
				IntPtr errorHandle = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out retVal);

		
				// throw if the DTS reported an error
				if (errorHandle != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(errorHandle);
				}

				return retVal; 
			}
		}

		// ObjectID property read accessor 
		//=====================
		public uint ObjectID
		{
			get
			{
				uint retVal;
				IntPtr errorHandle = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out retVal);

		
				// throw if the DTS reported an error
				if (errorHandle != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(errorHandle);
				}

				return retVal; 
			}
		}

		#endregion 
	}
}
