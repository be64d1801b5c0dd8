/*
 * Presents a native object, reached through an IntPtr handle, as a managed read-only wrapper. The
 * constructor stores the handle and registers this instance with DTS_ObjectMapper, and Dispose or
 * the finalizer removes that entry and zeroes the handle. Each property and method passes Handle
 * to a CSWrap function that returns an exception pointer and writes its result to an out
 * parameter. A non-zero pointer is turned into a managed exception by
 * DTS_ObjectMapper.createException and thrown. Otherwise, object results come back as
 * handle-and-type pairs that DTS_ObjectMapper.createObject turns into wrappers, strings come back
 * as String_Struct values read with makeString, and enums, bools and uints are returned as they
 * are. Nothing is cached, so every read is a fresh native call.
 */
using System;

namespace Calrito.Dts
{
    /// <summary>
    /// internal implementation of the MCD_DTS_DBCONTROLPRIMITIVE_GOTO_OFFLINE interface
    /// </summary>
    internal partial class DtsDbGotoOfflineImpl : MappedObject, DtsDbGotoOffline
    {
        /// <summary>
        /// the DTS handle
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="handle"></param>
        public DtsDbGotoOfflineImpl(IntPtr handle)
        {
            // The handle is stored before registering because registerObject reads it back through
            // the Handle property; with these two lines swapped, IntPtr.Zero would be registered
            // instead.
            Handle = handle;
            // This adds an entry to DTS_ObjectMapper keyed by the handle; Dispose(bool) is the
            // only place in this class that removes it again.
            DTS_ObjectMapper.registerObject(Handle, this);
        }
        #region IDisposable implementation
        /// <summary>
        /// Releases the unmanaged resources used by the <b>DtsDbGotoOfflineImpl</b> and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            // The body ignores the disposing flag, so the explicit path and the finalizer do the
            // same work; the zero check makes a second call do nothing, because the first one
            // leaves Handle at IntPtr.Zero.
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                // Zeroing after unregistering marks the wrapper as released; any getter called
                // later passes IntPtr.Zero to CSWrap.
                Handle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Releases the unmanaged resources used by the <b>DtsDbGotoOfflineImpl</b>.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // After an explicit Dispose the map entry is already gone, so the finalizer is
            // suppressed and has nothing left to undo.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Runs only when Dispose was never called; it passes false, which the body above treats
        /// the same as true.
        /// </summary>
        ~DtsDbGotoOfflineImpl()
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
            // The setter only writes the field and never touches DTS_ObjectMapper, so assigning a
            // new value neither registers it nor unregisters the old one.
            set
            {
                m_dtsHandle = value;
            }
        }
	public MCDDbRequest DbRequest
	{
		get 
		{
			// Object-valued members share one pattern: CSWrap fills this struct with a native
			// handle and a type code, and createObject turns that pair into a managed object.
			ObjectInfo_Struct ret = new ObjectInfo_Struct();
			IntPtr exception = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbRequest(Handle, out ret);
			// The native side reports failure through the return value rather than by throwing;
			// the check runs before ret is read.
			if (exception != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(exception);
			// If createObject yields null or an object of another type, the as cast returns null
			// instead of throwing, so callers can receive null here.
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
			// Strings arrive in a String_Struct, and makeString converts it only after the error
			// check has passed.
			IntPtr exception = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getSemantic(Handle, out ret);
			if (exception != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(exception);
			return ret.makeString();
		}
	}
	public MCDTransmissionMode TransmissionMode
	{
		get 
		{
			// No initializer is needed, because the value is written through an out parameter,
			// which the compiler treats as assigned after the call.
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
			// The ID is returned as a DtsValue wrapper rather than a number, so each read costs a
			// native call plus a createObject call.
			return DTS_ObjectMapper.createObject(ret.m_handle, ret.m_type) as DtsValue;
		}
	}
	public bool SupportsPDUInformation()
	{
	    bool ret;
	    IntPtr exception = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_supportsPDUInformation(Handle, out ret);
	    if (exception != IntPtr.Zero)
	        throw DTS_ObjectMapper.createException(exception);
	    return ret;
	}
	public MCDDbResponses GetDbResponsesByType(MCDResponseType type)
	{
		ObjectInfo_Struct ret = new ObjectInfo_Struct();
		// The requested MCDResponseType goes straight to the native function; this class does no
		// filtering of its own.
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
		// The chart is passed by its native handle: it is cast to MappedObject and resolved with
		// DTS_ObjectMapper.getHandle, and if chart is null or not a MappedObject, the as cast
		// gives getHandle a null.
		IntPtr exception = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbEcuStateTransitionsByDbObject(Handle, DTS_ObjectMapper.getHandle(chart as MappedObject), out ret);
		if (exception != IntPtr.Zero)
			throw DTS_ObjectMapper.createException(exception);
		return DTS_ObjectMapper.createObject(ret.m_handle, ret.m_type) as DtsDbEcuStateTransitions;
	}
	public MCDDbEcuStateTransitions GetDbEcuStateTransitionsBySemantic(string semantic)
	{
		ObjectInfo_Struct ret = new ObjectInfo_Struct();
		// The semantic string is forwarded unchanged; how it is matched is left to the native
		// function.
		IntPtr exception = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbEcuStateTransitionsBySemantic(Handle, semantic, out ret);
		if (exception != IntPtr.Zero)
			throw DTS_ObjectMapper.createException(exception);
		return DTS_ObjectMapper.createObject(ret.m_handle, ret.m_type) as DtsDbEcuStateTransitions;
	}
	public MCDDbEcuStates GetDbPreConditionStatesByDbObject(MCDDbEcuStateChart chart)
	{
		ObjectInfo_Struct ret = new ObjectInfo_Struct();
		// The chart is resolved to a handle the same way as in GetDbEcuStateTransitionsByDbObject,
		// and the result is cast to DtsDbEcuStates.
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
			// HasDID and DID are separate native calls on the same handle, so reading both costs
			// two round trips.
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
			// From here the calls move to the CSNIDTS_DtsDbObject_ family, then to DtsNamedObject_
			// and DtsObject_, yet each one receives the same Handle used by the
			// DtsDbDiagComPrimitive_ calls above.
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
			// StringID, ObjectType and ObjectID are returned straight from the out parameter with
			// no conversion.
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
