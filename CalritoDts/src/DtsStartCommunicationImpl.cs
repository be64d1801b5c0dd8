/*
 * Wraps a native DTS start-communication primitive in a managed object: the constructor stores the
 * native handle and registers it with DTS_ObjectMapper, and every property and method passes that
 * handle to a CSWrap call. Each native call returns an error pointer. A non-zero pointer is turned
 * into an exception by DTS_ObjectMapper.createException, and object results come back as a handle
 * and type pair that DTS_ObjectMapper.createObject turns into a managed wrapper. Nine events share
 * one native event listener, which is created when the first handler of any event is added and
 * released when the last one is removed or the object is disposed. The internal _on* methods raise
 * those events under the same lock that guards subscription.
 */
using System;

namespace Calrito.Dts
{
    /// <summary>
    /// Implements DtsStartCommunication on top of MappedObject. Its state is the native handle plus
    /// the shared listener bookkeeping below, and Dispose clears all of it.
    /// </summary>
    class DtsStartCommunicationImpl : MappedObject, DtsStartCommunication
    {
        /// <summary>
        /// Native handle of the wrapped object. IntPtr.Zero means no object or an object already
        /// disposed, and Dispose uses that value as its guard.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;
        /// <summary>
        /// Number of current subscriptions summed over all nine events, not counted per event. It
        /// goes from 0 to 1 when the native listener is set and back to 0 when the listener is
        /// released. Example: one PrimitiveError handler and one PrimitiveHasResult handler give 2.
        /// </summary>
        uint handler_count = 0;
        /// <summary>
        /// Id of the native event listener filled in by CSNIDTS_setEventListener. 0 means no
        /// listener is held, and Dispose checks for that before releasing.
        /// </summary>
        uint listener_handle = 0;

        /// <summary>
        /// Registering under the handle lets DTS_ObjectMapper map the native handle back to this
        /// instance. Dispose undoes the registration with unregisterObject, keyed by the same
        /// handle value.
        /// </summary>
        public DtsStartCommunicationImpl(IntPtr handle)
	    {
		    this.Handle = handle;
		    DTS_ObjectMapper.registerObject(this.Handle, this);
	    }
	    /// <summary>
	    /// Public disposal. SuppressFinalize stops the finalizer from running Dispose(false) again
	    /// after cleanup has already happened here.
	    /// </summary>
	    public void Dispose()
	    {
		    this.Dispose(true);
		    System.GC.SuppressFinalize(this);
	    }

	    /// <summary>
	    /// Shared cleanup for Dispose and the finalizer. The disposing flag is never read, so both
	    /// paths do the same native release. Handle is set to IntPtr.Zero at the end, so a second
	    /// call finds the guard false and does nothing.
	    /// </summary>
	    protected virtual void Dispose(bool disposing)
	    {
		    if (this.Handle != IntPtr.Zero)
		    {
			    // Only a held listener is released. An error from that release is freed with
			    // CSNIDTS_releaseObject instead of thrown, so disposal still goes on to unregister
			    // the handle.
			    if (listener_handle != 0)
			    {
                    IntPtr L_error = CSWrap.CSNIDTS_releaseEventListener(this.Handle, listener_handle);
                    if (L_error != IntPtr.Zero)
				    {
					    CSWrap.CSNIDTS_releaseObject(L_error);
				    }

				    // Resetting both fields together keeps them consistent with holding no
				    // listener. The event delegates are left as they are.
				    listener_handle = 0;
				    handler_count = 0;
			    }
			    // Unregistration has to come before Handle is zeroed, because the mapper entry is
			    // keyed by the handle value.
			    DTS_ObjectMapper.unregisterObject(this.Handle);
			    this.Handle = IntPtr.Zero;
		    }
	    }
	    /// <summary>
	    /// Runs only if Dispose was never called, and releases the listener and the mapper
	    /// registration through the same path.
	    /// </summary>
	    ~DtsStartCommunicationImpl()
	    {
		    this.Dispose(false);
	    }


	    
	    /// <summary>
	    /// Every native call below reads this value. Because the setter is public, each CSWrap call
	    /// receives whatever handle was last assigned, including IntPtr.Zero after Dispose.
	    /// </summary>
	    public IntPtr Handle
	    {
		    get { return m_dtsHandle; }
		    set { m_dtsHandle = value; }
	    }



    	/// <summary>
    	/// The getters here share one shape: call native code with an out parameter, throw if the
    	/// returned error pointer is non-zero, and otherwise return the out value.
    	/// </summary>
    	public bool HasSuppressPositiveResponseCapability
    	{
    		get 
    		{
    			bool L_result;
    			IntPtr L_error = CSWrap.CSNIDTS_DtsStartCommunication_hasSuppressPositiveResponseCapability(Handle, out L_result) ;
    			if (L_error != IntPtr.Zero)
    				throw DTS_ObjectMapper.createException(L_error);
    			return L_result;
    		}
    	}

    	/// <summary>
    	/// Reads the current suppress flag that the SuppressPositiveResponse setter writes. The two
    	/// are separate members because that property has no getter.
    	/// </summary>
    	public bool IsSuppressPositiveResponse
    	{
    		get 
    		{
    			bool L_result;
    			IntPtr L_error = CSWrap.CSNIDTS_DtsStartCommunication_isSuppressPositiveResponse(Handle, out L_result) ;
    			if (L_error != IntPtr.Zero)
    				throw DTS_ObjectMapper.createException(L_error);
    			return L_result;
    		}
    	}

    	/// <summary>
    	/// Write-only. It sends the value straight to the native object, and
    	/// IsSuppressPositiveResponse reads it back.
    	/// </summary>
    	public bool SuppressPositiveResponse
    	{
    		set
    		{
    			IntPtr L_error = CSWrap.CSNIDTS_DtsStartCommunication_setSuppressPositiveResponse(Handle, value) ;
    			if (L_error != IntPtr.Zero)
    				throw DTS_ObjectMapper.createException(L_error);
            }
    	}
    	
    	


    	/// <summary>
    	/// Uses the generic diag-com-primitive entry points rather than start-communication ones,
    	/// passing this object's handle. The same holds for every member down to InternalShortName.
    	/// </summary>
    	public void Cancel()
    	{
    		IntPtr L_error = CSWrap.CSNIDTS_DtsDiagComPrimitive_cancel(Handle) ;
    		if (L_error != IntPtr.Zero)
    			throw DTS_ObjectMapper.createException(L_error);
    	}

    	/// <summary>
    	/// Runs the primitive synchronously and wraps the returned handle and type with
    	/// createObject. The 'as' cast yields null rather than throwing if the created object is
    	/// not a DtsResult.
    	/// </summary>
    	public MCDResult ExecuteSync()
    	{
    		ObjectInfo_Struct L_result = new ObjectInfo_Struct();
    		IntPtr L_error = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSync(Handle, out L_result) ;
    		if (L_error != IntPtr.Zero)
    			throw DTS_ObjectMapper.createException(L_error);
    		return DTS_ObjectMapper.createObject(L_result.m_handle, L_result.m_type) as DtsResult;
    	}

    	/// <summary>
    	/// Uses the same handle-and-type wrapping as ExecuteSync, with DtsDbDiagComPrimitive as the
    	/// cast target, so a mismatched type gives null.
    	/// </summary>
    	public MCDDbDiagComPrimitive DbObject
    	{
    		get 
    		{
    			ObjectInfo_Struct L_result = new ObjectInfo_Struct();
    			IntPtr L_error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getDbObject(Handle, out L_result) ;
    			if (L_error != IntPtr.Zero)
    				throw DTS_ObjectMapper.createException(L_error);
    			return DTS_ObjectMapper.createObject(L_result.m_handle, L_result.m_type) as DtsDbDiagComPrimitive;
    		}
    	}

    	/// <summary>
    	/// Returns the errors collection wrapped as DtsErrors, or null if the created object is of
    	/// another type.
    	/// </summary>
    	public MCDErrors Errors
    	{
    		get 
    		{
    			ObjectInfo_Struct L_result = new ObjectInfo_Struct();
    			IntPtr L_error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getErrors(Handle, out L_result) ;
    			if (L_error != IntPtr.Zero)
    				throw DTS_ObjectMapper.createException(L_error);
    			return DTS_ObjectMapper.createObject(L_result.m_handle, L_result.m_type) as DtsErrors;
    		}
    	}

    	/// <summary>
    	/// Returns the request object wrapped as DtsRequest, with the same null-on-mismatch cast.
    	/// </summary>
    	public MCDRequest Request
    	{
    		get 
    		{
    			ObjectInfo_Struct L_result = new ObjectInfo_Struct();
    			IntPtr L_error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getRequest(Handle, out L_result) ;
    			if (L_error != IntPtr.Zero)
    				throw DTS_ObjectMapper.createException(L_error);
    			return DTS_ObjectMapper.createObject(L_result.m_handle, L_result.m_type) as DtsRequest;
    		}
    	}

    	/// <summary>
    	/// Passes parameterName to native code unchanged. No null or empty check is made in managed
    	/// code, so only a non-zero error pointer from the native call turns such input into an
    	/// exception.
    	/// </summary>
    	public void ResetToDefaultValue(string parameterName)
    	{
    		IntPtr L_error = CSWrap.CSNIDTS_DtsDiagComPrimitive_resetToDefaultValue(Handle, parameterName) ;
    		if (L_error != IntPtr.Zero)
    			throw DTS_ObjectMapper.createException(L_error);
    	}

    	/// <summary>
    	/// Resets every parameter in one native call instead of one call per name.
    	/// </summary>
    	public void ResetToDefaultValues()
    	{
    		IntPtr L_error = CSWrap.CSNIDTS_DtsDiagComPrimitive_resetToDefaultValues(Handle) ;
    		if (L_error != IntPtr.Zero)
    			throw DTS_ObjectMapper.createException(L_error);
    	}

    	/// <summary>
    	/// Like ExecuteSync, but the native call returns a result-state object, which is wrapped as
    	/// DtsResultState.
    	/// </summary>
    	public MCDResultState ExecuteSyncWithResultState()
    	{
    		ObjectInfo_Struct L_result = new ObjectInfo_Struct();
    		IntPtr L_error = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSyncWithResultState(Handle, out L_result) ;
    		if (L_error != IntPtr.Zero)
    			throw DTS_ObjectMapper.createException(L_error);
    		return DTS_ObjectMapper.createObject(L_result.m_handle, L_result.m_type) as DtsResultState;
    	}

    	/// <summary>
    	/// Like ExecuteSync, but the returned collection is wrapped as DtsResults.
    	/// </summary>
    	public MCDResults ExecuteSyncWithResults()
    	{
    		ObjectInfo_Struct L_result = new ObjectInfo_Struct();
    		IntPtr L_error = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSyncWithResults(Handle, out L_result) ;
    		if (L_error != IntPtr.Zero)
    			throw DTS_ObjectMapper.createException(L_error);
    		return DTS_ObjectMapper.createObject(L_result.m_handle, L_result.m_type) as DtsResults;
    	}

    	/// <summary>
    	/// The parent is cast to DtsObject, so the property returns null if the created object is
    	/// not one.
    	/// </summary>
    	public MCDObject Parent
    	{
    		get 
    		{
    			ObjectInfo_Struct L_result = new ObjectInfo_Struct();
    			IntPtr L_error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getParent(Handle, out L_result) ;
    			if (L_error != IntPtr.Zero)
    				throw DTS_ObjectMapper.createException(L_error);
    			return DTS_ObjectMapper.createObject(L_result.m_handle, L_result.m_type) as DtsObject;
    		}
    	}

    	/// <summary>
    	/// Plain value getter: the native call fills the out parameter and it is returned as is.
    	/// </summary>
    	public UInt32 UniqueRuntimeID
    	{
    		get 
    		{
    			UInt32 L_result;
    			IntPtr L_error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getUniqueRuntimeID(Handle, out L_result) ;
    			if (L_error != IntPtr.Zero)
    				throw DTS_ObjectMapper.createException(L_error);
    			return L_result;
    		}
    	}

    	/// <summary>
    	/// Native code fills the enum value directly through the out parameter, with no conversion
    	/// or range check in managed code.
    	/// </summary>
    	public MCDDiagComPrimitiveState State
    	{
    		get 
    		{
    			MCDDiagComPrimitiveState L_result;
    			IntPtr L_error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getState(Handle, out L_result) ;
    			if (L_error != IntPtr.Zero)
    				throw DTS_ObjectMapper.createException(L_error);
    			return L_result;
    		}
    	}

    	/// <summary>
    	/// Returns as soon as the native call does. Nothing here waits for the primitive to finish.
    	/// </summary>
    	public void ExecuteAsync()
    	{
    		IntPtr L_error = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeAsync(Handle) ;
    		if (L_error != IntPtr.Zero)
    			throw DTS_ObjectMapper.createException(L_error);
    	}

    	/// <summary>
    	/// numReq is passed through unchanged, with no range check in managed code.
    	/// </summary>
    	public MCDResults FetchResults(int numReq)
    	{
    		ObjectInfo_Struct L_result = new ObjectInfo_Struct();
    		IntPtr L_error = CSWrap.CSNIDTS_DtsDiagComPrimitive_fetchResults(Handle, numReq, out L_result) ;
    		if (L_error != IntPtr.Zero)
    			throw DTS_ObjectMapper.createException(L_error);
    		return DTS_ObjectMapper.createObject(L_result.m_handle, L_result.m_type) as DtsResults;
    	}

    	/// <summary>
    	/// Reads the current result state without executing anything, wrapped as DtsResultState.
    	/// </summary>
    	public MCDResultState ResultState
    	{
    		get 
    		{
    			ObjectInfo_Struct L_result = new ObjectInfo_Struct();
    			IntPtr L_error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getResultState(Handle, out L_result) ;
    			if (L_error != IntPtr.Zero)
    				throw DTS_ObjectMapper.createException(L_error);
    			return DTS_ObjectMapper.createObject(L_result.m_handle, L_result.m_type) as DtsResultState;
    		}
    	}
    	
		/// <summary>
		/// The native call fills a String_Struct, and makeString builds the managed string that is
		/// returned.
		/// </summary>
		public string InternalShortName
		{
    		get 
    		{
    			String_Struct L_result = new String_Struct();
    			IntPtr L_error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getInternalShortName(Handle, out L_result) ;
    			if (L_error != IntPtr.Zero)
    				throw DTS_ObjectMapper.createException(L_error);
    			return L_result.makeString();
    		}
    	}

    	/// <summary>
    	/// This getter and ObjectID use the generic DtsObject entry points rather than the
    	/// diag-com-primitive ones.
    	/// </summary>
    	public MCDObjectType ObjectType
    	{
    		get 
    		{
    			MCDObjectType L_result;
    			IntPtr L_error = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out L_result) ;
    			if (L_error != IntPtr.Zero)
    				throw DTS_ObjectMapper.createException(L_error);
    			return L_result;
    		}
    	}

    	public UInt32 ObjectID
    	{
    		get 
    		{
    			UInt32 L_result;
    			IntPtr L_error = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out L_result) ;
    			if (L_error != IntPtr.Zero)
    				throw DTS_ObjectMapper.createException(L_error);
    			return L_result;
    		}
    	}
    	


        /// <summary>
        /// Backing delegate for the public PrimitiveBufferOverflow event. The custom accessors
        /// below update it and the shared listener count together under lock(this).
        /// </summary>
        internal event OnPrimitiveBufferOverflow __PrimitiveBufferOverflow;

        /// <summary>
        /// Raises the event with this object as sender and new args built from the parameters. It
        /// returns true if any handler was subscribed and false otherwise. Handlers run while
        /// lock(this) is held, so add and remove calls from other threads wait until they return.
        /// The same thread can still subscribe from inside a handler, because Monitor locks are
        /// reentrant.
        /// </summary>
        internal bool _onPrimitiveBufferOverflow(MCDDiagComPrimitive primitive, MCDLogicalLink link)
        {
            lock(this)
            {
                if (__PrimitiveBufferOverflow != null)
                {
                    __PrimitiveBufferOverflow(this, new PrimitiveBufferOverflowArgs(primitive, link));
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Custom accessors keep the delegate list, handler_count and the native listener in step.
        /// All nine events below repeat this exact pattern against the same two fields.
        /// </summary>
        public event OnPrimitiveBufferOverflow PrimitiveBufferOverflow
        {
            add
            {
                lock(this)
                {
                    __PrimitiveBufferOverflow += value;
		            // Only the first subscription across all events creates the native listener,
		            // whose id is written straight into listener_handle. Example: at count 0 a
		            // handler is added, setEventListener runs, and the count becomes 1. A second
		            // handler on any event only raises the count to 2.
		            if (handler_count == 0)
		            {
                        IntPtr L_error = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
                        if (L_error != IntPtr.Zero)
				            throw DTS_ObjectMapper.createException(L_error);
		            }
		            handler_count++;
                }
            }
            remove
            {
                // The id to release is captured inside the lock, but the native release runs after
                // the lock is left, so that call never holds lock(this).
                uint? toRemove = null;
                lock(this)
                {
                    // Delegate removal returns the same instance when value was not subscribed, so
                    // comparing references before and after shows whether anything was removed,
                    // and only then is the count lowered. Example: removing the same single
                    // handler twice lowers the count once.
                    OnPrimitiveBufferOverflow before_remove = __PrimitiveBufferOverflow;
                    __PrimitiveBufferOverflow -= value;
		            // The handler_count > 0 test keeps the unsigned counter from wrapping.
		            // Decrementing 0 would give 4294967295.
		            if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveBufferOverflow))
		            {
			            handler_count--;
			            if (handler_count == 0)
			            {
				            // Clearing listener_handle inside the lock means a concurrent add on
				            // another thread sees count 0 and creates a fresh listener instead of
				            // reusing the one being released.
				            toRemove = listener_handle;
				            listener_handle = 0;
			            }
		            }
                }
                // An error from the release is thrown to the caller after the count and handle
                // have already been reset.
                if (toRemove != null)
                {
                    IntPtr L_error = CSWrap.CSNIDTS_releaseEventListener(Handle, (uint)toRemove);
                    if (L_error != IntPtr.Zero)
                        throw DTS_ObjectMapper.createException(L_error);
                }
            }
        }

        /// <summary>
        /// Backing delegate for PrimitiveCanceledDuringExecution, sharing handler_count and
        /// listener_handle with every other event.
        /// </summary>
        internal event OnPrimitiveCanceledDuringExecution __PrimitiveCanceledDuringExecution;

        /// <summary>
        /// The args carry only the primitive and the link, and the method returns false when no
        /// handler is attached.
        /// </summary>
        internal bool _onPrimitiveCanceledDuringExecution(MCDDiagComPrimitive primitive, MCDLogicalLink link)
        {
            lock(this)
            {
                if (__PrimitiveCanceledDuringExecution != null)
                {
                    __PrimitiveCanceledDuringExecution(this, new PrimitiveCanceledDuringExecutionArgs(primitive, link));
                    return true;
                }
                return false;
            }
        }

        public event OnPrimitiveCanceledDuringExecution PrimitiveCanceledDuringExecution
        {
            add
            {
                lock(this)
                {
                    __PrimitiveCanceledDuringExecution += value;
		            // Subscribing here while any other event already has handlers reuses the
		            // existing listener without a native call.
		            if (handler_count == 0)
		            {
                        IntPtr L_error = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
                        if (L_error != IntPtr.Zero)
				            throw DTS_ObjectMapper.createException(L_error);
		            }
		            handler_count++;
                }
            }
            remove
            {
                uint? toRemove = null;
                lock(this)
                {
                    OnPrimitiveCanceledDuringExecution before_remove = __PrimitiveCanceledDuringExecution;
                    __PrimitiveCanceledDuringExecution -= value;
		            // Removing the last handler of this event releases the listener only if no
		            // handler remains on any of the nine events, because the count is shared.
		            if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveCanceledDuringExecution))
		            {
			            handler_count--;
			            if (handler_count == 0)
			            {
				            toRemove = listener_handle;
				            listener_handle = 0;
			            }
		            }
                }
                if (toRemove != null)
                {
                    IntPtr L_error = CSWrap.CSNIDTS_releaseEventListener(Handle, (uint)toRemove);
                    if (L_error != IntPtr.Zero)
                        throw DTS_ObjectMapper.createException(L_error);
                }
            }
        }

        /// <summary>
        /// Backing delegate for PrimitiveCanceledFromQueue. The subscription rules are the same as
        /// for the events above.
        /// </summary>
        internal event OnPrimitiveCanceledFromQueue __PrimitiveCanceledFromQueue;

        /// <summary>
        /// The false result tells the caller that no handler received the notification.
        /// </summary>
        internal bool _onPrimitiveCanceledFromQueue(MCDDiagComPrimitive primitive, MCDLogicalLink link)
        {
            lock(this)
            {
                if (__PrimitiveCanceledFromQueue != null)
                {
                    __PrimitiveCanceledFromQueue(this, new PrimitiveCanceledFromQueueArgs(primitive, link));
                    return true;
                }
                return false;
            }
        }

        public event OnPrimitiveCanceledFromQueue PrimitiveCanceledFromQueue
        {
            add
            {
                lock(this)
                {
                    __PrimitiveCanceledFromQueue += value;
		            if (handler_count == 0)
		            {
                        IntPtr L_error = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
                        if (L_error != IntPtr.Zero)
				            throw DTS_ObjectMapper.createException(L_error);
		            }
		            handler_count++;
                }
            }
            remove
            {
                uint? toRemove = null;
                lock(this)
                {
                    OnPrimitiveCanceledFromQueue before_remove = __PrimitiveCanceledFromQueue;
                    __PrimitiveCanceledFromQueue -= value;
		            // Example with the shared count: if this event holds the only handler, count 1
		            // drops to 0 and the listener id is captured for release. If a PrimitiveError
		            // handler also exists, count 2 drops to 1 and the listener stays.
		            if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveCanceledFromQueue))
		            {
			            handler_count--;
			            if (handler_count == 0)
			            {
				            toRemove = listener_handle;
				            listener_handle = 0;
			            }
		            }
                }
                if (toRemove != null)
                {
                    IntPtr L_error = CSWrap.CSNIDTS_releaseEventListener(Handle, (uint)toRemove);
                    if (L_error != IntPtr.Zero)
                        throw DTS_ObjectMapper.createException(L_error);
                }
            }
        }

        /// <summary>
        /// Backing delegate for PrimitiveError.
        /// </summary>
        internal event OnPrimitiveError __PrimitiveError;

        /// <summary>
        /// Unlike the two cancel events, the args also carry the MCDError passed in by the caller.
        /// </summary>
        internal bool _onPrimitiveError(MCDDiagComPrimitive primitive, MCDLogicalLink link, MCDError error)
        {
            lock(this)
            {
                if (__PrimitiveError != null)
                {
                    __PrimitiveError(this, new PrimitiveErrorArgs(primitive, link, error));
                    return true;
                }
                return false;
            }
        }

        public event OnPrimitiveError PrimitiveError
        {
            add
            {
                lock(this)
                {
                    __PrimitiveError += value;
		            // Adding the same handler twice raises the count twice, and each matching
		            // remove takes away one occurrence and one count.
		            if (handler_count == 0)
		            {
                        IntPtr L_error = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
                        if (L_error != IntPtr.Zero)
				            throw DTS_ObjectMapper.createException(L_error);
		            }
		            handler_count++;
                }
            }
            remove
            {
                uint? toRemove = null;
                lock(this)
                {
                    OnPrimitiveError before_remove = __PrimitiveError;
                    __PrimitiveError -= value;
		            if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveError))
		            {
			            handler_count--;
			            if (handler_count == 0)
			            {
				            toRemove = listener_handle;
				            listener_handle = 0;
			            }
		            }
                }
                if (toRemove != null)
                {
                    IntPtr L_error = CSWrap.CSNIDTS_releaseEventListener(Handle, (uint)toRemove);
                    if (L_error != IntPtr.Zero)
                        throw DTS_ObjectMapper.createException(L_error);
                }
            }
        }

        /// <summary>
        /// Backing delegate for PrimitiveHasIntermediateResult.
        /// </summary>
        internal event OnPrimitiveHasIntermediateResult __PrimitiveHasIntermediateResult;

        /// <summary>
        /// The args carry the result state alongside the primitive and the link.
        /// </summary>
        internal bool _onPrimitiveHasIntermediateResult(MCDDiagComPrimitive primitive, MCDLogicalLink link, MCDResultState resultstate)
        {
            lock(this)
            {
                if (__PrimitiveHasIntermediateResult != null)
                {
                    __PrimitiveHasIntermediateResult(this, new PrimitiveHasIntermediateResultArgs(primitive, link, resultstate));
                    return true;
                }
                return false;
            }
        }

        public event OnPrimitiveHasIntermediateResult PrimitiveHasIntermediateResult
        {
            add
            {
                lock(this)
                {
                    __PrimitiveHasIntermediateResult += value;
		            if (handler_count == 0)
		            {
                        IntPtr L_error = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
                        if (L_error != IntPtr.Zero)
				            throw DTS_ObjectMapper.createException(L_error);
		            }
		            handler_count++;
                }
            }
            remove
            {
                uint? toRemove = null;
                lock(this)
                {
                    OnPrimitiveHasIntermediateResult before_remove = __PrimitiveHasIntermediateResult;
                    __PrimitiveHasIntermediateResult -= value;
		            // An unchanged delegate reference, meaning the handler was not subscribed
		            // here, leaves the shared count untouched.
		            if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveHasIntermediateResult))
		            {
			            handler_count--;
			            if (handler_count == 0)
			            {
				            toRemove = listener_handle;
				            listener_handle = 0;
			            }
		            }
                }
                if (toRemove != null)
                {
                    IntPtr L_error = CSWrap.CSNIDTS_releaseEventListener(Handle, (uint)toRemove);
                    if (L_error != IntPtr.Zero)
                        throw DTS_ObjectMapper.createException(L_error);
                }
            }
        }

        /// <summary>
        /// Backing delegate for PrimitiveHasResult, using the same three-argument shape as the
        /// intermediate-result event.
        /// </summary>
        internal event OnPrimitiveHasResult __PrimitiveHasResult;

        internal bool _onPrimitiveHasResult(MCDDiagComPrimitive primitive, MCDLogicalLink link, MCDResultState resultstate)
        {
            lock(this)
            {
                if (__PrimitiveHasResult != null)
                {
                    __PrimitiveHasResult(this, new PrimitiveHasResultArgs(primitive, link, resultstate));
                    return true;
                }
                return false;
            }
        }

        public event OnPrimitiveHasResult PrimitiveHasResult
        {
            add
            {
                lock(this)
                {
                    __PrimitiveHasResult += value;
		            if (handler_count == 0)
		            {
                        // If setEventListener fails, the add accessor throws before the increment,
                        // so handler_count keeps its previous value.
                        IntPtr L_error = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
                        if (L_error != IntPtr.Zero)
				            throw DTS_ObjectMapper.createException(L_error);
		            }
		            handler_count++;
                }
            }
            remove
            {
                uint? toRemove = null;
                lock(this)
                {
                    OnPrimitiveHasResult before_remove = __PrimitiveHasResult;
                    __PrimitiveHasResult -= value;
		            if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveHasResult))
		            {
			            handler_count--;
			            if (handler_count == 0)
			            {
				            toRemove = listener_handle;
				            listener_handle = 0;
			            }
		            }
                }
                if (toRemove != null)
                {
                    IntPtr L_error = CSWrap.CSNIDTS_releaseEventListener(Handle, (uint)toRemove);
                    if (L_error != IntPtr.Zero)
                        throw DTS_ObjectMapper.createException(L_error);
                }
            }
        }

        /// <summary>
        /// Backing delegate for PrimitiveJobInfo.
        /// </summary>
        internal event OnPrimitiveJobInfo __PrimitiveJobInfo;

        /// <summary>
        /// info is handed to PrimitiveJobInfoArgs unchanged, with no null check here.
        /// </summary>
        internal bool _onPrimitiveJobInfo(MCDDiagComPrimitive primitive, MCDLogicalLink link, string info)
        {
            lock(this)
            {
                if (__PrimitiveJobInfo != null)
                {
                    __PrimitiveJobInfo(this, new PrimitiveJobInfoArgs(primitive, link, info));
                    return true;
                }
                return false;
            }
        }

        public event OnPrimitiveJobInfo PrimitiveJobInfo
        {
            add
            {
                lock(this)
                {
                    __PrimitiveJobInfo += value;
		            if (handler_count == 0)
		            {
                        IntPtr L_error = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
                        if (L_error != IntPtr.Zero)
				            throw DTS_ObjectMapper.createException(L_error);
		            }
		            handler_count++;
                }
            }
            remove
            {
                uint? toRemove = null;
                lock(this)
                {
                    OnPrimitiveJobInfo before_remove = __PrimitiveJobInfo;
                    __PrimitiveJobInfo -= value;
		            if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveJobInfo))
		            {
			            handler_count--;
			            if (handler_count == 0)
			            {
				            toRemove = listener_handle;
				            listener_handle = 0;
			            }
		            }
                }
                if (toRemove != null)
                {
                    IntPtr L_error = CSWrap.CSNIDTS_releaseEventListener(Handle, (uint)toRemove);
                    if (L_error != IntPtr.Zero)
                        throw DTS_ObjectMapper.createException(L_error);
                }
            }
        }

        /// <summary>
        /// Backing delegate for PrimitiveProgressInfo.
        /// </summary>
        internal event OnPrimitiveProgressInfo __PrimitiveProgressInfo;

        /// <summary>
        /// progress is a byte, so it always lies between 0 and 255. No further range check is made
        /// here.
        /// </summary>
        internal bool _onPrimitiveProgressInfo(MCDDiagComPrimitive primitive, MCDLogicalLink link, byte progress)
        {
            lock(this)
            {
                if (__PrimitiveProgressInfo != null)
                {
                    __PrimitiveProgressInfo(this, new PrimitiveProgressInfoArgs(primitive, link, progress));
                    return true;
                }
                return false;
            }
        }

        public event OnPrimitiveProgressInfo PrimitiveProgressInfo
        {
            add
            {
                lock(this)
                {
                    __PrimitiveProgressInfo += value;
		            if (handler_count == 0)
		            {
                        IntPtr L_error = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
                        if (L_error != IntPtr.Zero)
				            throw DTS_ObjectMapper.createException(L_error);
		            }
		            handler_count++;
                }
            }
            remove
            {
                uint? toRemove = null;
                lock(this)
                {
                    OnPrimitiveProgressInfo before_remove = __PrimitiveProgressInfo;
                    __PrimitiveProgressInfo -= value;
		            if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveProgressInfo))
		            {
			            handler_count--;
			            if (handler_count == 0)
			            {
				            toRemove = listener_handle;
				            listener_handle = 0;
			            }
		            }
                }
                if (toRemove != null)
                {
                    IntPtr L_error = CSWrap.CSNIDTS_releaseEventListener(Handle, (uint)toRemove);
                    if (L_error != IntPtr.Zero)
                        throw DTS_ObjectMapper.createException(L_error);
                }
            }
        }

        /// <summary>
        /// Backing delegate for PrimitiveRepetitionStopped. Its args carry only the primitive and
        /// the link.
        /// </summary>
        internal event OnPrimitiveRepetitionStopped __PrimitiveRepetitionStopped;

        internal bool _onPrimitiveRepetitionStopped(MCDDiagComPrimitive primitive, MCDLogicalLink link)
        {
            lock(this)
            {
                if (__PrimitiveRepetitionStopped != null)
                {
                    __PrimitiveRepetitionStopped(this, new PrimitiveRepetitionStoppedArgs(primitive, link));
                    return true;
                }
                return false;
            }
        }

        public event OnPrimitiveRepetitionStopped PrimitiveRepetitionStopped
        {
            add
            {
                lock(this)
                {
                    __PrimitiveRepetitionStopped += value;
		            if (handler_count == 0)
		            {
                        // As with every add accessor, the listener is created against Handle as it
                        // is at that moment.
                        IntPtr L_error = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
                        if (L_error != IntPtr.Zero)
				            throw DTS_ObjectMapper.createException(L_error);
		            }
		            handler_count++;
                }
            }
            remove
            {
                uint? toRemove = null;
                lock(this)
                {
                    OnPrimitiveRepetitionStopped before_remove = __PrimitiveRepetitionStopped;
                    __PrimitiveRepetitionStopped -= value;
		            if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveRepetitionStopped))
		            {
			            handler_count--;
			            if (handler_count == 0)
			            {
				            toRemove = listener_handle;
				            listener_handle = 0;
			            }
		            }
                }
                if (toRemove != null)
                {
                    IntPtr L_error = CSWrap.CSNIDTS_releaseEventListener(Handle, (uint)toRemove);
                    if (L_error != IntPtr.Zero)
                        throw DTS_ObjectMapper.createException(L_error);
                }
            }
        }

        /// <summary>
        /// Backing delegate for PrimitiveTerminated, the last of the nine events.
        /// </summary>
        internal event OnPrimitiveTerminated __PrimitiveTerminated;

        /// <summary>
        /// The args carry the result state together with the primitive and the link.
        /// </summary>
        internal bool _onPrimitiveTerminated(MCDDiagComPrimitive primitive, MCDLogicalLink link, MCDResultState resultstate)
        {
            lock(this)
            {
                if (__PrimitiveTerminated != null)
                {
                    __PrimitiveTerminated(this, new PrimitiveTerminatedArgs(primitive, link, resultstate));
                    return true;
                }
                return false;
            }
        }

        public event OnPrimitiveTerminated PrimitiveTerminated
        {
            add
            {
                lock(this)
                {
                    __PrimitiveTerminated += value;
		            if (handler_count == 0)
		            {
                        IntPtr L_error = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
                        if (L_error != IntPtr.Zero)
				            throw DTS_ObjectMapper.createException(L_error);
		            }
		            handler_count++;
                }
            }
            remove
            {
                uint? toRemove = null;
                lock(this)
                {
                    OnPrimitiveTerminated before_remove = __PrimitiveTerminated;
                    __PrimitiveTerminated -= value;
		            if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveTerminated))
		            {
			            handler_count--;
			            if (handler_count == 0)
			            {
				            toRemove = listener_handle;
				            listener_handle = 0;
			            }
		            }
                }
                if (toRemove != null)
                {
                    // As in every remove accessor, the native release uses the current Handle
                    // together with the id captured under the lock.
                    IntPtr L_error = CSWrap.CSNIDTS_releaseEventListener(Handle, (uint)toRemove);
                    if (L_error != IntPtr.Zero)
                        throw DTS_ObjectMapper.createException(L_error);
                }
            }
        }
    }
}
