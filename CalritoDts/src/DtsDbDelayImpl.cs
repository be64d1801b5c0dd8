using merror = System.IntPtr;
namespace Calrito.Dts
{
	internal partial class DtsDbDelayImpl : MappedObject
	, DtsDbDelay
	{
		#region constructor, destructor, disposable
		
		/// <summary>
		/// Native handle of this delay primitive. Zero means unbound or disposed, and Dispose
		/// relies on that to unregister only once.
		/// </summary>
		protected System.IntPtr m_dtsHandle = System.IntPtr.Zero;

		/// <summary>
		/// Registers this instance with DTS_ObjectMapper under its handle. The registration stays
		/// until Dispose or the finalizer removes it.
		/// </summary>
		public DtsDbDelayImpl( System.IntPtr handle )
		{
			Handle = handle;
			DTS_ObjectMapper.registerObject( Handle , this );
		}
		/// <summary>
		/// Hides the MappedObject member because it is declared with new. Only a call through this
		/// class's own type runs this body.
		/// </summary>
		public new void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		/// <summary>
		/// Idempotent: the first call clears Handle, so later calls and the finalizer skip
		/// unregisterObject. The disposing flag does not change the work.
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
		/// Reached only when Dispose was not called, since Dispose suppresses finalization.
		/// </summary>
		~DtsDbDelayImpl()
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
		#region DtsDbDiagComPrimitive Members
		/// <summary>
		/// Properties is defined here, to avoid .NET overloading problems (of the method and property Count in the N Libcom Interface)
		/// </summary>
		public MCDDbRequest DbRequest
		{
			get
			{
				 ObjectInfo_Struct str_Obj = new ObjectInfo_Struct();
				 // The delay exposes the diag-com-primitive members through the same
				 // CSNIDTS_DtsDbDiagComPrimitive entries, passing its own handle. A non-zero
				 // result is an error handle and is raised before str_Obj is used.
				 merror mret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbRequest( this.Handle, out str_Obj );
				 if (mret != System.IntPtr.Zero) throw DTS_ObjectMapper.createException(mret);


				// The as cast yields null instead of an exception when the mapped object is not a
				// DtsDbRequest.
				return DTS_ObjectMapper.createObject(str_Obj.m_handle, str_Obj.m_type) as Calrito.Dts.DtsDbRequest;
			}
		}
		/// <summary>
		/// Properties is defined here, to avoid .NET overloading problems (of the method and property Count in the N Libcom Interface)
		/// </summary>
		public MCDDbResponses DbResponses
		{
			get
			{
				 ObjectInfo_Struct str_Obj = new ObjectInfo_Struct();
				 merror mret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbResponses( this.Handle, out str_Obj );
				 if (mret != System.IntPtr.Zero) throw DTS_ObjectMapper.createException(mret);


				return DTS_ObjectMapper.createObject(str_Obj.m_handle, str_Obj.m_type) as Calrito.Dts.DtsDbResponses;
			}
		}
		/// <summary>
		/// Properties is defined here, to avoid .NET overloading problems (of the method and property Count in the N Libcom Interface)
		/// </summary>
		public MCDDbFunctionalClasses DbFunctionalClasses
		{
			get
			{
				 ObjectInfo_Struct str_Obj = new ObjectInfo_Struct();
				 merror mret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbFunctionalClasses( this.Handle, out str_Obj );
				 if (mret != System.IntPtr.Zero) throw DTS_ObjectMapper.createException(mret);


				return DTS_ObjectMapper.createObject(str_Obj.m_handle, str_Obj.m_type) as Calrito.Dts.DtsDbFunctionalClasses;
			}
		}
		/// <summary>
		/// Properties is defined here, to avoid .NET overloading problems (of the method and property Count in the N Libcom Interface)
		/// </summary>
		public string Semantic
		{
			get
			{
				 // Not initialised here: the out parameter is always assigned by the call, and it
				 // is only converted after a zero result.
				 String_Struct  str;
				 merror         mret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getSemantic( this.Handle, out str );
				 if (mret != System.IntPtr.Zero) throw DTS_ObjectMapper.createException(mret);

				return str.makeString();
			}
		}
		/// <summary>
		/// Properties is defined here, to avoid .NET overloading problems (of the method and property Count in the N Libcom Interface)
		/// </summary>
		public MCDTransmissionMode TransmissionMode
		{
			get
			{
				 MCDTransmissionMode ret;
				 // Enum and bool values come back by value, so no mapper lookup or cast is
				 // involved.
				 merror     mret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getTransmissionMode(Handle, out ret);
				 if (mret != System.IntPtr.Zero) throw DTS_ObjectMapper.createException(mret);

				return ret;
			}
		}
		/// <summary>
		/// Properties is defined here, to avoid .NET overloading problems (of the method and property Count in the N Libcom Interface)
		/// </summary>
		public bool IsApiExecutable
		{
			get
			{
				 bool ret;
				 merror     mret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_isApiExecutable(Handle, out ret);
				 if (mret != System.IntPtr.Zero) throw DTS_ObjectMapper.createException(mret);

				return ret;
			}
		}
		/// <summary>
		/// Properties is defined here, to avoid .NET overloading problems (of the method and property Count in the N Libcom Interface)
		/// </summary>
		public bool IsNoOperation
		{
			get
			{
				 bool ret;
				 merror     mret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_isNoOperation(Handle, out ret);
				 if (mret != System.IntPtr.Zero) throw DTS_ObjectMapper.createException(mret);

				return ret;
			}
		}
		/// <summary>
		/// Properties is defined here, to avoid .NET overloading problems (of the method and property Count in the N Libcom Interface)
		/// </summary>
		public DtsComPrimitiveType ComPrimitiveType
		{
			get
			{
				 DtsComPrimitiveType ret;
				 merror     mret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getComPrimitiveType(Handle, out ret);
				 if (mret != System.IntPtr.Zero) throw DTS_ObjectMapper.createException(mret);

				return ret;
			}
		}
		/// <summary>
		/// Properties is defined here, to avoid .NET overloading problems (of the method and property Count in the N Libcom Interface)
		/// </summary>
		public MCDValue ID
		{
			get
			{
				 ObjectInfo_Struct str_Obj = new ObjectInfo_Struct();
				 merror mret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getID( this.Handle, out str_Obj );
				 if (mret != System.IntPtr.Zero) throw DTS_ObjectMapper.createException(mret);


				// ID and DID both map their result to DtsValue. A different object type yields
				// null through the as cast.
				return DTS_ObjectMapper.createObject(str_Obj.m_handle, str_Obj.m_type) as Calrito.Dts.DtsValue;
			}
		}
		/// <summary>
		/// A method, not a property, although it takes no argument. The answer still comes from a
		/// native call each time.
		/// </summary>
		public bool SupportsPDUInformation()
		{
			 bool ret;
			 merror mret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_supportsPDUInformation( this.Handle, out ret );
			 if (mret != System.IntPtr.Zero) throw DTS_ObjectMapper.createException(mret);


			return ret;
		}
		public MCDDbResponses GetDbResponsesByType( MCDResponseType type)
		{
			 ObjectInfo_Struct str_Obj = new ObjectInfo_Struct();
			 // The response type goes to native as the enum itself. The returned collection's type
			 // is read from str_Obj, not from the argument.
			 merror mret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbResponsesByType( this.Handle, type, out str_Obj );
			 if (mret != System.IntPtr.Zero) throw DTS_ObjectMapper.createException(mret);


			return DTS_ObjectMapper.createObject(str_Obj.m_handle, str_Obj.m_type) as Calrito.Dts.DtsDbResponses;
		}
		/// <summary>
		/// Properties is defined here, to avoid .NET overloading problems (of the method and property Count in the N Libcom Interface)
		/// </summary>
		public DtsDbProtocolParameters DbProtocolParameters
		{
			get
			{
				 ObjectInfo_Struct str_Obj = new ObjectInfo_Struct();
				 merror mret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbProtocolParameters( this.Handle, out str_Obj );
				 if (mret != System.IntPtr.Zero) throw DTS_ObjectMapper.createException(mret);


				return DTS_ObjectMapper.createObject(str_Obj.m_handle, str_Obj.m_type) as Calrito.Dts.DtsDbProtocolParameters;
			}
		}
		public MCDDbEcuStateTransitions GetDbEcuStateTransitionsByDbObject( MCDDbEcuStateChart chart)
		{
			 ObjectInfo_Struct str_Obj = new ObjectInfo_Struct();
			 // A chart that does not derive from MappedObject becomes null through the as cast,
			 // and that null is what getHandle receives.
			 merror mret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbEcuStateTransitionsByDbObject( this.Handle, DTS_ObjectMapper.getHandle(chart as MappedObject), out str_Obj );
			 if (mret != System.IntPtr.Zero) throw DTS_ObjectMapper.createException(mret);


			return DTS_ObjectMapper.createObject(str_Obj.m_handle, str_Obj.m_type) as Calrito.Dts.DtsDbEcuStateTransitions;
		}
		public MCDDbEcuStateTransitions GetDbEcuStateTransitionsBySemantic( string semantic)
		{
			 ObjectInfo_Struct str_Obj = new ObjectInfo_Struct();
			 // The semantic string is passed through unchanged, with no check for null or empty in
			 // this wrapper.
			 merror mret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbEcuStateTransitionsBySemantic( this.Handle, semantic, out str_Obj );
			 if (mret != System.IntPtr.Zero) throw DTS_ObjectMapper.createException(mret);


			return DTS_ObjectMapper.createObject(str_Obj.m_handle, str_Obj.m_type) as Calrito.Dts.DtsDbEcuStateTransitions;
		}
		public MCDDbEcuStates GetDbPreConditionStatesByDbObject( MCDDbEcuStateChart chart)
		{
			 ObjectInfo_Struct str_Obj = new ObjectInfo_Struct();
			 // Same handle conversion as the transitions lookup: the as cast gives null for a
			 // chart outside MappedObject.
			 merror mret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbPreConditionStatesByDbObject( this.Handle, DTS_ObjectMapper.getHandle(chart as MappedObject), out str_Obj );
			 if (mret != System.IntPtr.Zero) throw DTS_ObjectMapper.createException(mret);


			return DTS_ObjectMapper.createObject(str_Obj.m_handle, str_Obj.m_type) as Calrito.Dts.DtsDbEcuStates;
		}
		public MCDDbEcuStates GetDbPreConditionStatesBySemantic( string semantic)
		{
			 ObjectInfo_Struct str_Obj = new ObjectInfo_Struct();
			 merror mret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbPreConditionStatesBySemantic( this.Handle, semantic, out str_Obj );
			 if (mret != System.IntPtr.Zero) throw DTS_ObjectMapper.createException(mret);


			return DTS_ObjectMapper.createObject(str_Obj.m_handle, str_Obj.m_type) as Calrito.Dts.DtsDbEcuStates;
		}
		/// <summary>
		/// Properties is defined here, to avoid .NET overloading problems (of the method and property Count in the N Libcom Interface)
		/// </summary>
		public MCDValue DID
		{
			get
			{
				 ObjectInfo_Struct str_Obj = new ObjectInfo_Struct();
				 // HasDID is a separate native query. This getter does not consult it before
				 // asking for the DID.
				 merror mret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDID( this.Handle, out str_Obj );
				 if (mret != System.IntPtr.Zero) throw DTS_ObjectMapper.createException(mret);


				return DTS_ObjectMapper.createObject(str_Obj.m_handle, str_Obj.m_type) as Calrito.Dts.DtsValue;
			}
		}
		/// <summary>
		/// Properties is defined here, to avoid .NET overloading problems (of the method and property Count in the N Libcom Interface)
		/// </summary>
		public bool HasDID
		{
			get
			{
				 bool ret;
				 merror     mret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_hasDID(Handle, out ret);
				 if (mret != System.IntPtr.Zero) throw DTS_ObjectMapper.createException(mret);

				return ret;
			}
		}
		/// <summary>
		/// Properties is defined here, to avoid .NET overloading problems (of the method and property Count in the N Libcom Interface)
		/// </summary>
		public string InternalShortName
		{
			get
			{
				 String_Struct  str;
				 merror         mret = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getInternalShortName( this.Handle, out str );
				 if (mret != System.IntPtr.Zero) throw DTS_ObjectMapper.createException(mret);

				return str.makeString();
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
				 String_Struct  str;
				 // The DtsDbObject members use the CSNIDTS_DtsDbObject entries with the same
				 // handle, so the one native object answers under each interface.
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
				 // Each read is a native call; the value is not cached in the wrapper.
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
				 // ObjectType is fetched from native on every read and is not derived from the
				 // managed class.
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
