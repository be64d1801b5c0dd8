/*
 * Wraps one native diagnostic-variable handle as a managed object. The constructor stores the
 * handle and registers the wrapper with DTS_ObjectMapper. Every property getter passes that handle
 * to a CSWrap function that fills an out value and returns an IntPtr status. A non-zero status is
 * turned into an exception by DTS_ObjectMapper.createException and thrown, so a getter either
 * returns the filled value or throws. Dispose, or the finalizer, unregisters the handle and zeroes
 * it, after which the getters pass IntPtr.Zero to the native calls.
 */
using System;

namespace Calrito.Dts {
	internal class
	DtsDbDiagVariableImpl
		: MappedObject, DtsDbDiagVariable
	{
		/// <summary>
		/// Native handle read by every getter; IntPtr.Zero means no handle is held, which
		/// Dispose(bool) uses to skip a second unregister.
		/// </summary>
		protected IntPtr  m_dtsHandle = IntPtr.Zero;

		public DtsDbDiagVariableImpl (IntPtr handle) {
            // Handle is set first because registerObject is called with Handle, and Dispose(bool)
            // later unregisters under that same value.
            Handle = handle;
            DTS_ObjectMapper.registerObject(Handle, this);
		}

		// -------------------- dispose support -------------------- 
		public void Dispose() {
			// Runs the shared release path; GC.SuppressFinalize then keeps the finalizer from
			// running it again for this object.
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		protected virtual void Dispose(bool disposing){
			// The zero check makes release happen once: after the first call Handle is
			// IntPtr.Zero, so a repeated Dispose or a later finalizer skips unregisterObject.
			if (Handle != IntPtr.Zero) {
				DTS_ObjectMapper.unregisterObject (Handle);
				Handle = IntPtr.Zero;
			}
		}

		~DtsDbDiagVariableImpl (){
			// Reached only when Dispose() was not called, because Dispose() suppresses
			// finalization; it takes the same release path.
			Dispose (false);
		}


		
		/// <summary>
		/// get/set the internal handle
		/// </summary>
		public IntPtr Handle {
			get { return m_dtsHandle; }
			set { m_dtsHandle = value; }
		}


		public MCDDiagVarType ValueType {
			get {
				MCDDiagVarType t_ValueType;
				// The enum is filled through the out parameter and is returned only when the
				// status pointer is zero.
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsDbDiagVariable_getValueType(Handle,out t_ValueType);
			
				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return t_ValueType;			
			}
		}

		public bool IsReadBeforeWrite {
			get {
				bool t_IsReadBeforeWrite;
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsDbDiagVariable_isReadBeforeWrite(Handle,out t_IsReadBeforeWrite);
			
				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return t_IsReadBeforeWrite;			
			}
		}

		public string[] DbRelationTypes {
			get {
				StringArray_Struct t_DbRelationTypes = new StringArray_Struct();
				// The native side fills a StringArray_Struct, which ToStringArray turns into a
				// managed string array once the status check has passed.
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsDbDiagVariable_getDbRelationTypes(Handle,out t_DbRelationTypes);
			
				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return t_DbRelationTypes.ToStringArray();			
			}
		}




		#region Implementation of DtsDbObject

		public string LongNameID {
			get {
				String_Struct t_LongNameID = new String_Struct ();
				// The DtsDbObject and DtsNamedObject getters below follow the same pattern,
				// returning text through String_Struct.makeString once the status pointer is zero.
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsDbObject_getLongNameID (
					Handle, out t_LongNameID);
	
				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return t_LongNameID.makeString();
			}
		}

		public string DescriptionID {
			get {
				String_Struct t_DescriptionID = new String_Struct ();
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsDbObject_getDescriptionID (
					Handle, out t_DescriptionID);
	
				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return t_DescriptionID.makeString();
			}
		}

		public string UniqueObjectIdentifier {
			get {
				String_Struct t_UniqueObjectIdentifier = new String_Struct ();
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier (
					Handle, out t_UniqueObjectIdentifier);
	
				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return t_UniqueObjectIdentifier.makeString();
			}
		}

		public string DatabaseFile {
			get {
				String_Struct t_DatabaseFile = new String_Struct ();
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile (
					Handle, out t_DatabaseFile);
	
				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return t_DatabaseFile.makeString();
			}
		}

		#endregion

		#region Implementation of DtsNamedObject

		public string Description {
			get {
				String_Struct t_Description = new String_Struct ();
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsNamedObject_getDescription (
					Handle, out t_Description);
	
				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return t_Description.makeString();
			}
		}

		public string ShortName {
			get {
				String_Struct t_ShortName = new String_Struct ();
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsNamedObject_getShortName (
					Handle, out t_ShortName);
	
				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return t_ShortName.makeString();
			}
		}

		public string LongName {
			get {
				String_Struct t_LongName = new String_Struct ();
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsNamedObject_getLongName (
					Handle, out t_LongName);
	
				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return t_LongName.makeString();
			}
		}

		public uint StringID {
			get {
				uint t_ID;
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsNamedObject_getStringID (
					Handle, out t_ID);
	
				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return t_ID;
			}
		}


		
		#endregion

		#region Implementation of DtsObject

		/// <summary>
		/// ObjectType and ObjectID use the generic DtsObject entry points, passing this wrapper's
		/// handle just as the type-specific getters above do.
		/// </summary>
		public Calrito.Dts.MCDObjectType ObjectType {
			get {
				Calrito.Dts.MCDObjectType t_type;
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsObject_getObjectType (
					Handle, out t_type);
	
				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return t_type;
			}
		}

		public uint ObjectID {
			get {
				uint t_ID;
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsObject_getObjectID (
					Handle, out t_ID);
	
				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return t_ID;
			}
		}

		#endregion
	}
}
