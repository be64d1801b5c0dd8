/*
 * Wraps a native object, identified by an IntPtr handle, in a managed read-only facade whose
 * lifetime is tied to an entry in DTS_ObjectMapper. That entry is added in the constructor and
 * removed by Dispose or the finalizer, which also clear the handle. Every member forwards Handle
 * to a CSWrap function that returns an exception pointer and fills an out value. A non-zero
 * pointer is rethrown as the managed exception built by DTS_ObjectMapper.createException. On
 * success, object results are a handle and type code passed to DTS_ObjectMapper.createObject,
 * strings are read from a String_Struct with makeString, and plain values are returned directly.
 * No result is stored between calls.
 */
using System;

namespace Calrito.Dts
{
    /// <summary>
    /// internal implementation of the MCD_DTS_DBCONTROLPRIMITIVE_GOTO_ONLINE interface
    /// </summary>
    internal partial class DtsDbGotoOnlineImpl : MappedObject, DtsDbGotoOnline
    {
        /// <summary>
        /// the DTS handle
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="handle"></param>
        public DtsDbGotoOnlineImpl(IntPtr handle)
        {
            // Handle has to hold the new value before the next line, which reads it through the
            // property when registering.
            Handle = handle;
            // The mapper entry created here stays until Dispose(bool) removes it; no other member
            // of this class touches it.
            DTS_ObjectMapper.registerObject(Handle, this);
        }
        #region IDisposable implementation
        /// <summary>
        /// Releases the unmanaged resources used by the <b>DtsDbGotoOnlineImpl</b> and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            // Both the disposing and finalizing paths run this same check; once the handle is
            // zero, later calls skip the unregister step, so calling Dispose twice is harmless.
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                // After this, Handle reads IntPtr.Zero, and every member below would pass that
                // zero handle to its CSWrap call.
                Handle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Releases the unmanaged resources used by the <b>DtsDbGotoOnlineImpl</b>.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // The finalizer would only repeat the work just done, so it is taken off the
            // finalization queue.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Reached only if the object is collected without an explicit Dispose; the false argument
        /// does not change what the body does.
        /// </summary>
        ~DtsDbGotoOnlineImpl()
        {
            Dispose(false);
        }
        #endregion
        /// <summary>
        /// the handle from the base dts class
        /// </summary>
        public IntPtr Handle
        {
            get
            {
                return m_dtsHandle;
            }
            // Writing Handle leaves DTS_ObjectMapper untouched, so the mapper keeps whatever
            // handle was registered in the constructor.
            set
            {
                m_dtsHandle = value;
            }
        }
	public MCDDbRequest DbRequest
	{
		get 
		{
			// The struct receives a native handle and a type code, and the pair is handed to
			// createObject once the error check has passed.
			ObjectInfo_Struct ret = new ObjectInfo_Struct();
			IntPtr exception = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbRequest(Handle, out ret);
			// Errors come back as a non-zero pointer rather than a thrown exception, so this check
			// must come before ret is used.
			if (exception != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(exception);
			// The as cast yields null instead of throwing when createObject returns null or an
			// object that is not a DtsDbRequest.
			return DTS_ObjectMapper.createObject(ret.m_handle, ret.m_type) as DtsDbRequest;
		}
	}
	public MCDDbResponses DbResponses
	{
		get 
		{
			ObjectInfo_Struct ret = new ObjectInfo_Struct();
			IntPtr exception = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbResponses(Handle, out ret);
			if (exception != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(exception);
			return DTS_ObjectMapper.createObject(ret.m_handle, ret.m_type) as DtsDbResponses;
		}
	}
	public MCDDbFunctionalClasses DbFunctionalClasses
	{
		get 
		{
			ObjectInfo_Struct ret = new ObjectInfo_Struct();
			IntPtr exception = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbFunctionalClasses(Handle, out ret);
			if (exception != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(exception);
			return DTS_ObjectMapper.createObject(ret.m_handle, ret.m_type) as DtsDbFunctionalClasses;
		}
	}
	public string Semantic
	{
		get 
		{
			String_Struct ret = new String_Struct();
			IntPtr exception = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getSemantic(Handle, out ret);
			if (exception != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(exception);
			// makeString produces the managed string from the String_Struct filled by the native
			// call.
			return ret.makeString();
		}
	}
	public MCDTransmissionMode TransmissionMode
	{
		get 
		{
			// Left unassigned on purpose: the out parameter of the CSWrap call guarantees
			// assignment before the value is returned.
			MCDTransmissionMode ret;
			IntPtr exception = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getTransmissionMode(Handle, out ret);
			if (exception != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(exception);
			return ret;
		}
	}
	public bool IsApiExecutable
	{
		get 
		{
			bool ret;
			IntPtr exception = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_isApiExecutable(Handle, out ret);
			if (exception != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(exception);
			return ret;
		}
	}
	public bool IsNoOperation
	{
		get 
		{
			bool ret;
			IntPtr exception = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_isNoOperation(Handle, out ret);
			if (exception != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(exception);
			return ret;
		}
	}
	public DtsComPrimitiveType ComPrimitiveType
	{
		get 
		{
			DtsComPrimitiveType ret;
			IntPtr exception = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getComPrimitiveType(Handle, out ret);
			if (exception != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(exception);
			return ret;
		}
	}
	public MCDValue ID
	{
		get 
		{
			ObjectInfo_Struct ret = new ObjectInfo_Struct();
			IntPtr exception = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getID(Handle, out ret);
			if (exception != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(exception);
			// ID is wrapped as a DtsValue object, not returned as a number, and a new createObject
			// call happens on every read.
			return DTS_ObjectMapper.createObject(ret.m_handle, ret.m_type) as DtsValue;
		}
	}
	public bool SupportsPDUInformation()
	{
	    bool ret;
	    // A plain bool out value, returned as is when no exception pointer is set.
	    IntPtr exception = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_supportsPDUInformation(Handle, out ret);
	    if (exception != IntPtr.Zero)
	        throw DTS_ObjectMapper.createException(exception);
	    return ret;
	}
	public MCDDbResponses GetDbResponsesByType(MCDResponseType type)
	{
		ObjectInfo_Struct ret = new ObjectInfo_Struct();
		// The response type is passed through untouched, and the native function decides which
		// responses belong to it.
		IntPtr exception = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbResponsesByType(Handle, type, out ret);
		if (exception != IntPtr.Zero)
			throw DTS_ObjectMapper.createException(exception);
		return DTS_ObjectMapper.createObject(ret.m_handle, ret.m_type) as DtsDbResponses;
	}
	public DtsDbProtocolParameters DbProtocolParameters
	{
		get 
		{
			ObjectInfo_Struct ret = new ObjectInfo_Struct();
			IntPtr exception = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbProtocolParameters(Handle, out ret);
			if (exception != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(exception);
			return DTS_ObjectMapper.createObject(ret.m_handle, ret.m_type) as DtsDbProtocolParameters;
		}
	}
	public MCDDbEcuStateTransitions GetDbEcuStateTransitionsByDbObject(MCDDbEcuStateChart chart)
	{
		ObjectInfo_Struct ret = new ObjectInfo_Struct();
		// getHandle receives the chart after an as cast to MappedObject, so a null chart or one
		// that is not a MappedObject reaches getHandle as null.
		IntPtr exception = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbEcuStateTransitionsByDbObject(Handle, DTS_ObjectMapper.getHandle(chart as MappedObject), out ret);
		if (exception != IntPtr.Zero)
			throw DTS_ObjectMapper.createException(exception);
		return DTS_ObjectMapper.createObject(ret.m_handle, ret.m_type) as DtsDbEcuStateTransitions;
	}
	public MCDDbEcuStateTransitions GetDbEcuStateTransitionsBySemantic(string semantic)
	{
		ObjectInfo_Struct ret = new ObjectInfo_Struct();
		// The semantic text is handed to CSWrap as is, with no checks in managed code.
		IntPtr exception = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbEcuStateTransitionsBySemantic(Handle, semantic, out ret);
		if (exception != IntPtr.Zero)
			throw DTS_ObjectMapper.createException(exception);
		return DTS_ObjectMapper.createObject(ret.m_handle, ret.m_type) as DtsDbEcuStateTransitions;
	}
	public MCDDbEcuStates GetDbPreConditionStatesByDbObject(MCDDbEcuStateChart chart)
	{
		ObjectInfo_Struct ret = new ObjectInfo_Struct();
		// The chart's native handle is looked up exactly as in GetDbEcuStateTransitionsByDbObject,
		// and the result comes back as DtsDbEcuStates.
		IntPtr exception = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbPreConditionStatesByDbObject(Handle, DTS_ObjectMapper.getHandle(chart as MappedObject), out ret);
		if (exception != IntPtr.Zero)
			throw DTS_ObjectMapper.createException(exception);
		return DTS_ObjectMapper.createObject(ret.m_handle, ret.m_type) as DtsDbEcuStates;
	}
	public MCDDbEcuStates GetDbPreConditionStatesBySemantic(string semantic)
	{
		ObjectInfo_Struct ret = new ObjectInfo_Struct();
		IntPtr exception = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbPreConditionStatesBySemantic(Handle, semantic, out ret);
		if (exception != IntPtr.Zero)
			throw DTS_ObjectMapper.createException(exception);
		return DTS_ObjectMapper.createObject(ret.m_handle, ret.m_type) as DtsDbEcuStates;
	}
	public MCDValue DID
	{
		get 
		{
			ObjectInfo_Struct ret = new ObjectInfo_Struct();
			IntPtr exception = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDID(Handle, out ret);
			if (exception != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(exception);
			return DTS_ObjectMapper.createObject(ret.m_handle, ret.m_type) as DtsValue;
		}
	}
	public bool HasDID
	{
		get 
		{
			bool ret;
			// This flag and the DID property query the native side separately, so there is no
			// shared snapshot between the two reads.
			IntPtr exception = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_hasDID(Handle, out ret);
			if (exception != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(exception);
			return ret;
		}
	}
	public string InternalShortName
	{
		get 
		{
			String_Struct ret = new String_Struct();
			IntPtr exception = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getInternalShortName(Handle, out ret);
			if (exception != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(exception);
			return ret.makeString();
		}
	}
	public string LongNameID
	{
		get 
		{
			String_Struct ret = new String_Struct();
			// The same Handle is also passed to the CSNIDTS_DtsDbObject_, DtsNamedObject_ and
			// DtsObject_ functions that follow, not only to the DtsDbDiagComPrimitive_ ones.
			IntPtr exception = CSWrap.CSNIDTS_DtsDbObject_getLongNameID(Handle, out ret);
			if (exception != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(exception);
			return ret.makeString();
		}
	}
	public string DescriptionID
	{
		get 
		{
			String_Struct ret = new String_Struct();
			IntPtr exception = CSWrap.CSNIDTS_DtsDbObject_getDescriptionID(Handle, out ret);
			if (exception != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(exception);
			return ret.makeString();
		}
	}
	public string UniqueObjectIdentifier
	{
		get 
		{
			String_Struct ret = new String_Struct();
			IntPtr exception = CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(Handle, out ret);
			if (exception != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(exception);
			return ret.makeString();
		}
	}
	public string DatabaseFile
	{
		get 
		{
			String_Struct ret = new String_Struct();
			IntPtr exception = CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile(Handle, out ret);
			if (exception != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(exception);
			return ret.makeString();
		}
	}
	public string Description
	{
		get 
		{
			String_Struct ret = new String_Struct();
			IntPtr exception = CSWrap.CSNIDTS_DtsNamedObject_getDescription(Handle, out ret);
			if (exception != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(exception);
			return ret.makeString();
		}
	}
	public string ShortName
	{
		get 
		{
			String_Struct ret = new String_Struct();
			IntPtr exception = CSWrap.CSNIDTS_DtsNamedObject_getShortName(Handle, out ret);
			if (exception != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(exception);
			return ret.makeString();
		}
	}
	public string LongName
	{
		get 
		{
			String_Struct ret = new String_Struct();
			IntPtr exception = CSWrap.CSNIDTS_DtsNamedObject_getLongName(Handle, out ret);
			if (exception != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(exception);
			return ret.makeString();
		}
	}
	public uint StringID
	{
		get 
		{
			uint ret;
			// These numeric and enum results, like ObjectType and ObjectID below, need no
			// conversion and are returned straight from the out parameter.
			IntPtr exception = CSWrap.CSNIDTS_DtsNamedObject_getStringID(Handle, out ret);
			if (exception != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(exception);
			return ret;
		}
	}
	public MCDObjectType ObjectType
	{
		get 
		{
			MCDObjectType ret;
			IntPtr exception = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out ret);
			if (exception != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(exception);
			return ret;
		}
	}
	public uint ObjectID
	{
		get 
		{
			uint ret;
			IntPtr exception = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out ret);
			if (exception != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(exception);
			return ret;
		}
	}
    }
}
