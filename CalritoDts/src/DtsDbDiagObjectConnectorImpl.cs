using merror = System.IntPtr;
namespace Calrito.Dts
{
	internal class DtsDbDiagObjectConnectorImpl : MappedObject
	, DtsDbDiagObjectConnector
	{
		#region constructor, destructor, disposable
		
		/// <summary>
		/// Native handle of this connector. Zero means disposed or never bound, and the Dispose
		/// check on zero keeps unregistering to a single call.
		/// </summary>
		protected System.IntPtr m_dtsHandle = System.IntPtr.Zero;

		/// <summary>
		/// Registers this wrapper under its handle in DTS_ObjectMapper. Dispose or the finalizer
		/// must later remove it.
		/// </summary>
		public DtsDbDiagObjectConnectorImpl( System.IntPtr handle )
		{
			Handle = handle;
			DTS_ObjectMapper.registerObject( Handle , this );
		}
		/// <summary>
		/// Declared with new, so it hides the base member. A call through a MappedObject reference
		/// does not come here.
		/// </summary>
		public new void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		/// <summary>
		/// Both Dispose and the finalizer end up here and do the same work. Clearing Handle makes
		/// every later call a no-op.
		/// </summary>
		protected virtual void Dispose( bool disposing)
		{
			if (Handle != System.IntPtr.Zero)
			{
				DTS_ObjectMapper.unregisterObject( Handle );
				Handle = System.IntPtr.Zero;
			}
		}
		/// <summary>
		/// Runs only if Dispose was skipped, since Dispose suppresses finalization.
		/// </summary>
		~DtsDbDiagObjectConnectorImpl()
		{
			Dispose(false); 
		}
		
		/// <summary>
		/// Handle that connects the Managed class with its native correspondence in the native dll
		/// </summary>
		public System.IntPtr Handle
		{
			get { return m_dtsHandle; }
			set { m_dtsHandle = value; }
		}
		#endregion
		#region DtsDbDiagObjectConnector Members
		/// <summary>
		/// Properties is defined here, to avoid .NET overloading problems (of the method and property Count in the N Libcom Interface)
		/// </summary>
		public MCDDbDiagTroubleCodeConnectors DbDiagTroubleCodeConnectors
		{
			get
			{
				 ObjectInfo_Struct str_Obj = new ObjectInfo_Struct();
				 // Each connector collection is fetched from native on every read; the wrapper
				 // keeps no reference. A non-zero result is raised before str_Obj is used.
				 merror mret = CSWrap.CSNIDTS_DtsDbDiagObjectConnector_getDbDiagTroubleCodeConnectors( this.Handle, out str_Obj );
				 if (mret != System.IntPtr.Zero) throw DTS_ObjectMapper.createException(mret);


				// The as cast yields null instead of throwing when the mapped object is not a
				// DtsDbDiagTroubleCodeConnectors.
				return DTS_ObjectMapper.createObject(str_Obj.m_handle, str_Obj.m_type) as Calrito.Dts.DtsDbDiagTroubleCodeConnectors;
			}
		}
		/// <summary>
		/// Properties is defined here, to avoid .NET overloading problems (of the method and property Count in the N Libcom Interface)
		/// </summary>
		public MCDDbEnvDataConnectors DbEnvDataConnectors
		{
			get
			{
				 ObjectInfo_Struct str_Obj = new ObjectInfo_Struct();
				 merror mret = CSWrap.CSNIDTS_DtsDbDiagObjectConnector_getDbEnvDataConnectors( this.Handle, out str_Obj );
				 if (mret != System.IntPtr.Zero) throw DTS_ObjectMapper.createException(mret);


				// Same pattern as the other connector getters: a type other than
				// DtsDbEnvDataConnectors gives null, not an exception.
				return DTS_ObjectMapper.createObject(str_Obj.m_handle, str_Obj.m_type) as Calrito.Dts.DtsDbEnvDataConnectors;
			}
		}
		/// <summary>
		/// Properties is defined here, to avoid .NET overloading problems (of the method and property Count in the N Libcom Interface)
		/// </summary>
		public MCDDbFunctionDiagComConnectors DbFunctionDiagComConnectors
		{
			get
			{
				 ObjectInfo_Struct str_Obj = new ObjectInfo_Struct();
				 merror mret = CSWrap.CSNIDTS_DtsDbDiagObjectConnector_getDbFunctionDiagComConnectors( this.Handle, out str_Obj );
				 if (mret != System.IntPtr.Zero) throw DTS_ObjectMapper.createException(mret);


				return DTS_ObjectMapper.createObject(str_Obj.m_handle, str_Obj.m_type) as Calrito.Dts.DtsDbFunctionDiagComConnectors;
			}
		}
		/// <summary>
		/// Properties is defined here, to avoid .NET overloading problems (of the method and property Count in the N Libcom Interface)
		/// </summary>
		public MCDDbTableRowConnectors DbTableRowConnectors
		{
			get
			{
				 ObjectInfo_Struct str_Obj = new ObjectInfo_Struct();
				 merror mret = CSWrap.CSNIDTS_DtsDbDiagObjectConnector_getDbTableRowConnectors( this.Handle, out str_Obj );
				 if (mret != System.IntPtr.Zero) throw DTS_ObjectMapper.createException(mret);


				return DTS_ObjectMapper.createObject(str_Obj.m_handle, str_Obj.m_type) as Calrito.Dts.DtsDbTableRowConnectors;
			}
		}
		
		#endregion
		#region DtsDbObject Members
		/// <summary>
		/// Properties is defined here, to avoid .NET overloading problems (of the method and property Count in the N Libcom Interface)
		/// </summary>
		public string LongNameID
		{
			get
			{
				 // The out parameter is always assigned by the call, and it is only converted to a
				 // string after a zero result.
				 String_Struct  str;
				 // The DtsDbObject and DtsNamedObject members call those interfaces' own native
				 // entries with the same handle.
				 merror         mret = CSWrap.CSNIDTS_DtsDbObject_getLongNameID( this.Handle, out str );
				 if (mret != System.IntPtr.Zero) throw DTS_ObjectMapper.createException(mret);

				return str.makeString();
			}
		}
		/// <summary>
		/// Properties is defined here, to avoid .NET overloading problems (of the method and property Count in the N Libcom Interface)
		/// </summary>
		public string DescriptionID
		{
			get
			{
				 String_Struct  str;
				 merror         mret = CSWrap.CSNIDTS_DtsDbObject_getDescriptionID( this.Handle, out str );
				 if (mret != System.IntPtr.Zero) throw DTS_ObjectMapper.createException(mret);

				return str.makeString();
			}
		}
		/// <summary>
		/// Properties is defined here, to avoid .NET overloading problems (of the method and property Count in the N Libcom Interface)
		/// </summary>
		public string UniqueObjectIdentifier
		{
			get
			{
				 String_Struct  str;
				 merror         mret = CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier( this.Handle, out str );
				 if (mret != System.IntPtr.Zero) throw DTS_ObjectMapper.createException(mret);

				return str.makeString();
			}
		}
		/// <summary>
		/// Properties is defined here, to avoid .NET overloading problems (of the method and property Count in the N Libcom Interface)
		/// </summary>
		public string DatabaseFile
		{
			get
			{
				 String_Struct  str;
				 merror         mret = CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile( this.Handle, out str );
				 if (mret != System.IntPtr.Zero) throw DTS_ObjectMapper.createException(mret);

				return str.makeString();
			}
		}
		
		#endregion
		#region DtsNamedObject Members
		/// <summary>
		/// Properties is defined here, to avoid .NET overloading problems (of the method and property Count in the N Libcom Interface)
		/// </summary>
		public string Description
		{
			get
			{
				 String_Struct  str;
				 merror         mret = CSWrap.CSNIDTS_DtsNamedObject_getDescription( this.Handle, out str );
				 if (mret != System.IntPtr.Zero) throw DTS_ObjectMapper.createException(mret);

				return str.makeString();
			}
		}
		/// <summary>
		/// Properties is defined here, to avoid .NET overloading problems (of the method and property Count in the N Libcom Interface)
		/// </summary>
		public string ShortName
		{
			get
			{
				 String_Struct  str;
				 merror         mret = CSWrap.CSNIDTS_DtsNamedObject_getShortName( this.Handle, out str );
				 if (mret != System.IntPtr.Zero) throw DTS_ObjectMapper.createException(mret);

				return str.makeString();
			}
		}
		/// <summary>
		/// Properties is defined here, to avoid .NET overloading problems (of the method and property Count in the N Libcom Interface)
		/// </summary>
		public string LongName
		{
			get
			{
				 String_Struct  str;
				 merror         mret = CSWrap.CSNIDTS_DtsNamedObject_getLongName( this.Handle, out str );
				 if (mret != System.IntPtr.Zero) throw DTS_ObjectMapper.createException(mret);

				return str.makeString();
			}
		}
		/// <summary>
		/// Properties is defined here, to avoid .NET overloading problems (of the method and property Count in the N Libcom Interface)
		/// </summary>
		public uint StringID
		{
			get
			{
				 uint ret;
				 // Value types come back directly, with no mapper lookup. A failure is raised
				 // before the value is returned.
				 merror     mret = CSWrap.CSNIDTS_DtsNamedObject_getStringID(Handle, out ret);
				 if (mret != System.IntPtr.Zero) throw DTS_ObjectMapper.createException(mret);

				return ret;
			}
		}
		
		#endregion
		#region DtsObject Members
		/// <summary>
		/// Properties is defined here, to avoid .NET overloading problems (of the method and property Count in the N Libcom Interface)
		/// </summary>
		public MCDObjectType ObjectType
		{
			get
			{
				 MCDObjectType ret;
				 // Read from native on every access instead of being taken from the managed class.
				 merror     mret = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out ret);
				 if (mret != System.IntPtr.Zero) throw DTS_ObjectMapper.createException(mret);

				return ret;
			}
		}
		/// <summary>
		/// Properties is defined here, to avoid .NET overloading problems (of the method and property Count in the N Libcom Interface)
		/// </summary>
		public uint ObjectID
		{
			get
			{
				 uint ret;
				 merror     mret = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out ret);
				 if (mret != System.IntPtr.Zero) throw DTS_ObjectMapper.createException(mret);

				return ret;
			}
		}
		
		#endregion
	}

}
