/*
 * Wraps one native diagnostic database object behind the DtsDbSystemComPrimitive interface,
 * holding only the native handle it was built with. The constructor registers the wrapper in
 * DTS_ObjectMapper under that handle, and disposal removes that entry once and zeroes the handle.
 * Every property and method forwards to one CSWrap function, passing the handle and an out
 * parameter. A non-zero return is turned into an exception by DTS_ObjectMapper.createException and
 * thrown. Otherwise the out value is returned as is, converted to a string, or turned into a
 * wrapper by DTS_ObjectMapper.createObject; nothing is cached, so each read is a fresh native
 * call.
 */
using System;

namespace Calrito.Dts
{
	internal partial class DtsDbSystemComPrimitiveImpl : MappedObject, DtsDbSystemComPrimitive
	{
		/// <summary>
		/// Backing store for Handle; IntPtr.Zero marks a wrapper that has no handle or has already
		/// been disposed, which is the state Dispose(bool) tests for.
		/// </summary>
		protected IntPtr m_dtsHandle = IntPtr.Zero;
		public DtsDbSystemComPrimitiveImpl( IntPtr handle)
		{			
			Handle = handle;					
			// Registration must follow the assignment because the mapper entry is keyed on Handle;
			// Dispose(bool) removes the same entry.
			DTS_ObjectMapper.registerObject(Handle, this);
		}
		
		public void Dispose()
		{
			Dispose(true);
			// Dispose(true) has already released the mapper entry and zeroed Handle, so the
			// finalizer is suppressed; if it did run it would find Handle zero and do nothing.
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			// This guard makes disposal idempotent: the first call unregisters and zeroes Handle,
			// so later calls from Dispose or the finalizer skip the body. The disposing flag does
			// not change what is done.
			if (Handle != IntPtr.Zero)
			{
				DTS_ObjectMapper.unregisterObject(Handle); 				
				// After this, any native call made through the wrapper passes IntPtr.Zero as its
				// handle.
				Handle= IntPtr.Zero;
			}
		}
				
		~DtsDbSystemComPrimitiveImpl()
		{
			// Reached only when Dispose was never called, since Dispose suppresses finalization.
			Dispose(false);
		}

	#region ctor&dtor
		#region Properties
        /// <summary>
        /// access to the handle
        /// </summary>
        public IntPtr Handle
        {
            get
            {
                return m_dtsHandle;
            }
            set
            {
                // The setter only stores the value; it neither registers the new handle nor
                // unregisters the old one, so changing it after construction leaves the mapper
                // entry keyed on the old handle.
                m_dtsHandle = value;
            }
        }
        #endregion
    #endregion

    #region Methods
        public MCDDbRequest DbRequest{ get{
			// ObjectInfo_Struct receives the result's native handle and type code; createObject
			// turns them into a wrapper, and the as cast yields null if that wrapper is not a
			// DtsDbRequest.
			ObjectInfo_Struct outValue = new ObjectInfo_Struct();
			IntPtr handle;
			handle = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbRequest(Handle,out outValue);
			if (handle != IntPtr.Zero)
			{
				// A non-zero return is an error handle, not a result; the out value is not read on
				// this path.
				throw DTS_ObjectMapper.createException(handle);
			}
			return DTS_ObjectMapper.createObject(outValue.m_handle, outValue.m_type) as DtsDbRequest;
		}}

		public MCDDbResponses DbResponses{ get{
			ObjectInfo_Struct outValue = new ObjectInfo_Struct();
			IntPtr handle;
			handle = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbResponses(Handle,out outValue);
			if (handle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(handle);
			}
			return DTS_ObjectMapper.createObject(outValue.m_handle, outValue.m_type) as DtsDbResponses;
		}}

		public MCDDbFunctionalClasses DbFunctionalClasses{ get{
			ObjectInfo_Struct outValue = new ObjectInfo_Struct();
			IntPtr handle;
			handle = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbFunctionalClasses(Handle,out outValue);
			if (handle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(handle);
			}
			return DTS_ObjectMapper.createObject(outValue.m_handle, outValue.m_type) as DtsDbFunctionalClasses;
		}}

		public string Semantic{ get{
			String_Struct outValue = new String_Struct();
			IntPtr handle;
			handle = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getSemantic(Handle,out outValue);
			if (handle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(handle);
			}
			// makeString converts the native string structure filled by the call into a .NET
			// string.
			return outValue.makeString();
		}}

		public MCDTransmissionMode TransmissionMode{ get{
			// Enum, bool and uint results are written directly by the native call into the out
			// variable and returned without conversion.
			MCDTransmissionMode outValue;
			IntPtr handle;
			handle = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getTransmissionMode(Handle,out outValue);
			if (handle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(handle);
			}
			return outValue;
		}}

		public bool IsApiExecutable{ get{
			bool outValue;
			IntPtr handle;
			handle = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_isApiExecutable(Handle,out outValue);
			if (handle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(handle);
			}
			return outValue;
		}}

		public bool IsNoOperation{ get{
			bool outValue;
			IntPtr handle;
			handle = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_isNoOperation(Handle,out outValue);
			if (handle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(handle);
			}
			return outValue;
		}}

		public DtsComPrimitiveType ComPrimitiveType{ get{
			DtsComPrimitiveType outValue;
			IntPtr handle;
			handle = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getComPrimitiveType(Handle,out outValue);
			if (handle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(handle);
			}
			return outValue;
		}}

		/// <summary>
		/// The identifier comes back as an object, not a number, and is wrapped as a DtsValue.
		/// </summary>
		public MCDValue ID{ get{
			ObjectInfo_Struct outValue = new ObjectInfo_Struct();
			IntPtr handle;
			handle = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getID(Handle,out outValue);
			if (handle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(handle);
			}
			return DTS_ObjectMapper.createObject(outValue.m_handle, outValue.m_type) as DtsValue;
		}}

		public bool SupportsPDUInformation()
		{
			bool outValue;
			IntPtr handle;
			handle = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_supportsPDUInformation(Handle,out outValue);
			if (handle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(handle);
			}
			return outValue;
		}

		public MCDDbResponses GetDbResponsesByType(MCDResponseType type)
		{
			ObjectInfo_Struct outValue = new ObjectInfo_Struct();
			IntPtr handle;
			// The response type is passed straight to the native call, which selects the matching
			// responses; the result is wrapped the same way as DbResponses.
			handle = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbResponsesByType(Handle,type, out outValue);
			if (handle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(handle);
			}
			return DTS_ObjectMapper.createObject(outValue.m_handle, outValue.m_type) as DtsDbResponses;
		}

		public DtsDbProtocolParameters DbProtocolParameters{ get{
			ObjectInfo_Struct outValue = new ObjectInfo_Struct();
			IntPtr handle;
			handle = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbProtocolParameters(Handle,out outValue);
			if (handle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(handle);
			}
			return DTS_ObjectMapper.createObject(outValue.m_handle, outValue.m_type) as DtsDbProtocolParameters;
		}}

		public MCDDbEcuStateTransitions GetDbEcuStateTransitionsByDbObject(MCDDbEcuStateChart chart)
		{
			ObjectInfo_Struct outValue = new ObjectInfo_Struct();
			IntPtr handle;
			// The chart is cast to MappedObject so DTS_ObjectMapper.getHandle can supply its
			// native handle; a chart that is not a MappedObject reaches getHandle as null.
			handle = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbEcuStateTransitionsByDbObject(Handle,DTS_ObjectMapper.getHandle(chart as MappedObject), out outValue);
			if (handle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(handle);
			}
			return DTS_ObjectMapper.createObject(outValue.m_handle, outValue.m_type) as DtsDbEcuStateTransitions;
		}

		public MCDDbEcuStateTransitions GetDbEcuStateTransitionsBySemantic(string semantic)
		{
			ObjectInfo_Struct outValue = new ObjectInfo_Struct();
			IntPtr handle;
			// The semantic string is passed unchanged; any matching or lookup happens in the
			// native call.
			handle = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbEcuStateTransitionsBySemantic(Handle,semantic, out outValue);
			if (handle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(handle);
			}
			return DTS_ObjectMapper.createObject(outValue.m_handle, outValue.m_type) as DtsDbEcuStateTransitions;
		}

		public MCDDbEcuStates GetDbPreConditionStatesByDbObject(MCDDbEcuStateChart chart)
		{
			ObjectInfo_Struct outValue = new ObjectInfo_Struct();
			IntPtr handle;
			// Same handle lookup as GetDbEcuStateTransitionsByDbObject, but the native call
			// returns precondition states rather than transitions.
			handle = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbPreConditionStatesByDbObject(Handle,DTS_ObjectMapper.getHandle(chart as MappedObject), out outValue);
			if (handle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(handle);
			}
			return DTS_ObjectMapper.createObject(outValue.m_handle, outValue.m_type) as DtsDbEcuStates;
		}

		public MCDDbEcuStates GetDbPreConditionStatesBySemantic(string semantic)
		{
			ObjectInfo_Struct outValue = new ObjectInfo_Struct();
			IntPtr handle;
			handle = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbPreConditionStatesBySemantic(Handle,semantic, out outValue);
			if (handle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(handle);
			}
			return DTS_ObjectMapper.createObject(outValue.m_handle, outValue.m_type) as DtsDbEcuStates;
		}

		public MCDValue DID{ get{
			ObjectInfo_Struct outValue = new ObjectInfo_Struct();
			IntPtr handle;
			// DID and HasDID are separate native calls; reading one does not fetch or cache the
			// other.
			handle = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDID(Handle,out outValue);
			if (handle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(handle);
			}
			return DTS_ObjectMapper.createObject(outValue.m_handle, outValue.m_type) as DtsValue;
		}}

		public bool HasDID{ get{
			bool outValue;
			IntPtr handle;
			handle = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_hasDID(Handle,out outValue);
			if (handle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(handle);
			}
			return outValue;
		}}

		public string InternalShortName{ get{
			String_Struct outValue = new String_Struct();
			IntPtr handle;
			handle = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getInternalShortName(Handle,out outValue);
			if (handle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(handle);
			}
			return outValue.makeString();
		}}

		public string LongNameID{ get{
			String_Struct outValue = new String_Struct();
			IntPtr handle;
			// From here on, the calls use the DtsDbObject, DtsNamedObject and DtsObject native
			// functions, still with this object's handle, for the name, description and identity
			// members.
			handle = CSWrap.CSNIDTS_DtsDbObject_getLongNameID(Handle,out outValue);
			if (handle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(handle);
			}
			return outValue.makeString();
		}}

		public string DescriptionID{ get{
			String_Struct outValue = new String_Struct();
			IntPtr handle;
			handle = CSWrap.CSNIDTS_DtsDbObject_getDescriptionID(Handle,out outValue);
			if (handle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(handle);
			}
			return outValue.makeString();
		}}

		public string UniqueObjectIdentifier{ get{
			String_Struct outValue = new String_Struct();
			IntPtr handle;
			handle = CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(Handle,out outValue);
			if (handle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(handle);
			}
			return outValue.makeString();
		}}

		public string DatabaseFile{ get{
			String_Struct outValue = new String_Struct();
			IntPtr handle;
			handle = CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile(Handle,out outValue);
			if (handle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(handle);
			}
			return outValue.makeString();
		}}

		public string Description{ get{
			String_Struct outValue = new String_Struct();
			IntPtr handle;
			handle = CSWrap.CSNIDTS_DtsNamedObject_getDescription(Handle,out outValue);
			if (handle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(handle);
			}
			return outValue.makeString();
		}}

		public string ShortName{ get{
			String_Struct outValue = new String_Struct();
			IntPtr handle;
			handle = CSWrap.CSNIDTS_DtsNamedObject_getShortName(Handle,out outValue);
			if (handle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(handle);
			}
			return outValue.makeString();
		}}

		public string LongName{ get{
			String_Struct outValue = new String_Struct();
			IntPtr handle;
			handle = CSWrap.CSNIDTS_DtsNamedObject_getLongName(Handle,out outValue);
			if (handle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(handle);
			}
			return outValue.makeString();
		}}

		public uint StringID{ get{
			uint outValue;
			IntPtr handle;
			// StringID is a numeric value returned by the native call, separate from the
			// string-valued name properties above.
			handle = CSWrap.CSNIDTS_DtsNamedObject_getStringID(Handle,out outValue);
			if (handle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(handle);
			}
			return outValue;
		}}

		public MCDObjectType ObjectType{ get{
			MCDObjectType outValue;
			IntPtr handle;
			// ObjectType and ObjectID use the same DtsObject functions as the collection wrapper,
			// so both kinds of wrapper report type and id the same way.
			handle = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle,out outValue);
			if (handle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(handle);
			}
			return outValue;
		}}

		public uint ObjectID{ get{
			uint outValue;
			IntPtr handle;
			handle = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle,out outValue);
			if (handle != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(handle);
			}
			return outValue;
		}}
	#endregion
	}
}
