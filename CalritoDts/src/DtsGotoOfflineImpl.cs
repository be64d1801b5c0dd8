/*
 * Wraps one native diagnostic-communication primitive, reached through an IntPtr handle, behind
 * the DtsGotoOffline interface. Each member passes that handle to a CSWrap native function and
 * checks the returned exception pointer; a non-zero pointer becomes a managed exception through
 * DTS_ObjectMapper. Object results come back as a handle-and-type pair, and DTS_ObjectMapper turns
 * that pair into a managed wrapper. All ten events share one native listener and one handler
 * counter: the first handler added to any of them registers the listener, and removing the last
 * handler across all of them releases it.
 */
namespace Calrito.Dts
{
  using System;

  internal class DtsGotoOfflineImpl : MappedObject, DtsGotoOffline
  {
 /// <summary>
 /// Counts handlers added across all ten events together, not per event. The change from 0 to 1
 /// registers the shared native listener, and the change from 1 to 0 releases it.
 /// </summary>
 private uint handler_count = 0;
 /// <summary>
 /// Id that CSNIDTS_setEventListener writes for the shared listener. A value of 0 means no listener
 /// is registered; Dispose and every remove accessor test or set it on that basis.
 /// </summary>
 private uint listener_handle = 0;
 /// <summary>
 /// Native pointer behind the Handle property. It is IntPtr.Zero after Dispose, so a second Dispose
 /// finds nothing to do.
 /// </summary>
 protected IntPtr m_dtsHandle = IntPtr.Zero;
 /// <summary>
 /// Stores the native handle and registers this instance with DTS_ObjectMapper under it. Dispose
 /// undoes that registration with unregisterObject.
 /// </summary>
 public DtsGotoOfflineImpl(IntPtr handle)
 {
            this.Handle = handle;
            DTS_ObjectMapper.registerObject(this.Handle, this);
 }
 /// <summary>
 /// Runs the shared cleanup, then suppresses finalization so the finalizer will not repeat it for
 /// this instance.
 /// </summary>
 public void Dispose()
 {
      Dispose(true);
      GC.SuppressFinalize(this);
 }
 /// <summary>
 /// Cleanup runs only while Handle is non-zero, so a second call, or the finalizer after an
 /// explicit Dispose, does nothing. The code takes the same path whether disposing is true or
 /// false.
 /// </summary>
 protected virtual void Dispose(bool disposing)
 {
      if (this.Handle != IntPtr.Zero)
      {
        // A registered listener is released before the handle is cleared, because the release call
        // takes this.Handle as its first argument.
        if (listener_handle != 0)
        {
          IntPtr exception = CSWrap.CSNIDTS_releaseEventListener(this.Handle, listener_handle);
          // Unlike in the event accessors, a failed release is not thrown here. The native
          // exception object is released and cleanup continues with unregistering.
          if (exception != IntPtr.Zero)
          {
            CSWrap.CSNIDTS_releaseObject(exception);
          }
          listener_handle = 0;
          // Resets the shared count together with the listener id, so that a later add, if one
          // came, would register a fresh listener.
          handler_count = 0;
        }
        // Unregisters the instance and then zeroes Handle. After this, the guard above skips every
        // later call.
        DTS_ObjectMapper.unregisterObject(this.Handle);
        this.Handle = IntPtr.Zero;
      }
 }
 /// <summary>
 /// Finalizer fallback for instances never disposed explicitly; it runs the same cleanup path as
 /// Dispose.
 /// </summary>
 ~DtsGotoOfflineImpl()
 {
            this.Dispose(false);
 }
 public IntPtr Handle { get { return m_dtsHandle; } set { m_dtsHandle = value; } }
        /// <summary>
        /// Forwards the cancel request for this handle. A non-zero exception pointer is turned into
        /// a thrown managed exception by DTS_ObjectMapper.createException, the same check that
        /// every native call below performs.
        /// </summary>
        public void
   Cancel ()
  {
   IntPtr
    exception = CSWrap.CSNIDTS_DtsDiagComPrimitive_cancel (Handle);
   if (exception != System.IntPtr.Zero)
    throw DTS_ObjectMapper.createException (exception);
  }
        /// <summary>
        /// Blocks until the native call returns. The returned object comes from the handle and type
        /// the native side wrote into result.
        /// </summary>
        public MCDResult
        ExecuteSync ()
  {
   // The native call fills result with a handle and a type code. createObject builds the wrapper
   // from both, and the as cast returns null, rather than throwing, if that object is not a
   // DtsResult.
   Calrito.Dts.ObjectInfo_Struct
    result;
   result = new Calrito.Dts.ObjectInfo_Struct ();
   IntPtr
    exception = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSync (Handle, out result);
   if (exception != System.IntPtr.Zero)
    throw DTS_ObjectMapper.createException (exception);
   
   return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as DtsResult;
  }
        /// <summary>
        /// Reads through the same handle-and-type pattern as ExecuteSync. The as cast yields null
        /// when the mapped object is not a DtsDbDiagComPrimitive.
        /// </summary>
        public MCDDbDiagComPrimitive
   DbObject
  {
   get
   {
    Calrito.Dts.ObjectInfo_Struct
     result;
    result = new Calrito.Dts.ObjectInfo_Struct ();
    IntPtr
     exception = CSWrap.CSNIDTS_DtsDiagComPrimitive_getDbObject (Handle, out result);
    if (exception != System.IntPtr.Zero)
     throw DTS_ObjectMapper.createException (exception);
    
    return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as DtsDbDiagComPrimitive;
   }
  }
        /// <summary>
        /// Fetches the native error collection as a handle-and-type pair; the result is null if the
        /// mapped object is not a DtsErrors.
        /// </summary>
        public MCDErrors
   Errors
  {
   get
   {
    Calrito.Dts.ObjectInfo_Struct
     result;
    result = new Calrito.Dts.ObjectInfo_Struct ();
    IntPtr
     exception = CSWrap.CSNIDTS_DtsDiagComPrimitive_getErrors (Handle, out result);
    if (exception != System.IntPtr.Zero)
     throw DTS_ObjectMapper.createException (exception);
    
    return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as DtsErrors;
   }
  }
        /// <summary>
        /// Returns the request object mapped from the native handle and type, or null if it is not
        /// a DtsRequest.
        /// </summary>
        public MCDRequest
   Request
  {
   get
   {
    Calrito.Dts.ObjectInfo_Struct
     result;
    result = new Calrito.Dts.ObjectInfo_Struct ();
    IntPtr
     exception = CSWrap.CSNIDTS_DtsDiagComPrimitive_getRequest (Handle, out result);
    if (exception != System.IntPtr.Zero)
     throw DTS_ObjectMapper.createException (exception);
    
    return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as DtsRequest;
   }
  }
        /// <summary>
        /// Passes parameterName unchanged to the native side. Any native failure, for example a
        /// name the native side rejects, arrives as an exception pointer and is thrown.
        /// </summary>
        public void
   ResetToDefaultValue (String parameterName)
  {
   IntPtr
    exception = CSWrap.CSNIDTS_DtsDiagComPrimitive_resetToDefaultValue (Handle, parameterName);
   if (exception != System.IntPtr.Zero)
    throw DTS_ObjectMapper.createException (exception);
  }
        /// <summary>
        /// Same as ResetToDefaultValue, but takes no name. Only the handle is passed to the native
        /// call.
        /// </summary>
        public void
   ResetToDefaultValues ()
  {
   IntPtr
    exception = CSWrap.CSNIDTS_DtsDiagComPrimitive_resetToDefaultValues (Handle);
   if (exception != System.IntPtr.Zero)
    throw DTS_ObjectMapper.createException (exception);
  }
        /// <summary>
        /// Blocks on the native call like ExecuteSync. It maps the handle and type it gets back,
        /// giving null if the mapped object is not a DtsResultState.
        /// </summary>
        public MCDResultState
        ExecuteSyncWithResultState ()
  {
   Calrito.Dts.ObjectInfo_Struct
    result;
   result = new Calrito.Dts.ObjectInfo_Struct ();
   IntPtr
    exception = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSyncWithResultState (Handle, out result);
   if (exception != System.IntPtr.Zero)
    throw DTS_ObjectMapper.createException (exception);
   
   return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as DtsResultState;
  }
        /// <summary>
        /// Synchronous variant that maps the native result to DtsResults, or to null when the
        /// mapped type differs.
        /// </summary>
        public MCDResults
        ExecuteSyncWithResults ()
  {
   Calrito.Dts.ObjectInfo_Struct
    result;
   result = new Calrito.Dts.ObjectInfo_Struct ();
   IntPtr
    exception = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSyncWithResults (Handle, out result);
   if (exception != System.IntPtr.Zero)
    throw DTS_ObjectMapper.createException (exception);
   
   return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as DtsResults;
  }
        /// <summary>
        /// The parent is mapped as a plain DtsObject, so any wrapper type derived from it passes
        /// the cast.
        /// </summary>
        public MCDObject
   Parent
  {
   get
   {
    Calrito.Dts.ObjectInfo_Struct
     result;
    result = new Calrito.Dts.ObjectInfo_Struct ();
    IntPtr
     exception = CSWrap.CSNIDTS_DtsDiagComPrimitive_getParent (Handle, out result);
    if (exception != System.IntPtr.Zero)
     throw DTS_ObjectMapper.createException (exception);
    
    return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as DtsObject;
   }
  }
        /// <summary>
        /// The native side writes the id straight into a uint out parameter. No ObjectInfo_Struct
        /// or mapping step is involved.
        /// </summary>
        public uint
   UniqueRuntimeID
  {
   get
   {
    uint
     result;
    IntPtr
     exception = CSWrap.CSNIDTS_DtsDiagComPrimitive_getUniqueRuntimeID (Handle, out result);
    if (exception != System.IntPtr.Zero)
     throw DTS_ObjectMapper.createException (exception);
    
    return result;
   }
  }
        /// <summary>
        /// The state enum is filled directly by the native call, with no wrapper object created.
        /// </summary>
        public MCDDiagComPrimitiveState
   State
  {
   get
   {
    MCDDiagComPrimitiveState
     result;
    IntPtr
     exception = CSWrap.CSNIDTS_DtsDiagComPrimitive_getState (Handle, out result);
    if (exception != System.IntPtr.Zero)
     throw DTS_ObjectMapper.createException (exception);
    
    return result;
   }
  }
        /// <summary>
        /// Returns nothing on success, and no result object is created here, unlike the ExecuteSync
        /// variants.
        /// </summary>
        public void
   ExecuteAsync ()
  {
   IntPtr
    exception = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeAsync (Handle);
   if (exception != System.IntPtr.Zero)
    throw DTS_ObjectMapper.createException (exception);
  }
        /// <summary>
        /// numReq goes to the native call unchanged, without a range check on this side. The
        /// returned pair is mapped to DtsResults, or to null on a type mismatch.
        /// </summary>
        public MCDResults
        FetchResults (int numReq)
  {
   Calrito.Dts.ObjectInfo_Struct
    result;
   result = new Calrito.Dts.ObjectInfo_Struct ();
   IntPtr
    exception = CSWrap.CSNIDTS_DtsDiagComPrimitive_fetchResults (Handle, numReq, out result);
   if (exception != System.IntPtr.Zero)
    throw DTS_ObjectMapper.createException (exception);
   
   return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as DtsResults;
  }
        /// <summary>
        /// Property form of the result-state read. It maps the native handle and type into a
        /// DtsResultState, or null.
        /// </summary>
        public MCDResultState
   ResultState
  {
   get
   {
    Calrito.Dts.ObjectInfo_Struct
     result;
    result = new Calrito.Dts.ObjectInfo_Struct ();
    IntPtr
     exception = CSWrap.CSNIDTS_DtsDiagComPrimitive_getResultState (Handle, out result);
    if (exception != System.IntPtr.Zero)
     throw DTS_ObjectMapper.createException (exception);
    
    return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as DtsResultState;
   }
  }
        /// <summary>
        /// The native call fills a String_Struct. makeString turns it into the managed String that
        /// is returned.
        /// </summary>
        public String
   InternalShortName
  {
   get
   {
    Calrito.Dts.String_Struct
     result;
    result = new Calrito.Dts.String_Struct ();
    IntPtr
     exception = CSWrap.CSNIDTS_DtsDiagComPrimitive_getInternalShortName (Handle, out result);
    if (exception != System.IntPtr.Zero)
     throw DTS_ObjectMapper.createException (exception);
    
    return result.makeString ();
   }
  }
        /// <summary>
        /// Unlike the members above, this calls the generic DtsObject_getObjectType function, with
        /// the enum written straight into the out parameter.
        /// </summary>
        public MCDObjectType
   ObjectType
  {
   get
   {
    MCDObjectType
     result;
    IntPtr
     exception = CSWrap.CSNIDTS_DtsObject_getObjectType (Handle, out result);
    if (exception != System.IntPtr.Zero)
     throw DTS_ObjectMapper.createException (exception);
    
    return result;
   }
  }
        /// <summary>
        /// Also uses the generic DtsObject_ entry point rather than a DtsDiagComPrimitive one, and
        /// returns the uint as written.
        /// </summary>
        public uint
   ObjectID
  {
   get
   {
    uint
     result;
    IntPtr
     exception = CSWrap.CSNIDTS_DtsObject_getObjectID (Handle, out result);
    if (exception != System.IntPtr.Zero)
     throw DTS_ObjectMapper.createException (exception);
    
    return result;
   }
  }
        /// <summary>
        /// Backing delegate for the public PrimitiveBufferOverflow event. Handlers are stored here,
        /// and the public accessors also manage the shared native listener.
        /// </summary>
        internal event
   OnPrimitiveBufferOverflow
   __PrimitiveBufferOverflow;
        /// <summary>
        /// Invokes every attached handler with this instance as sender and returns true. It returns
        /// false when there is no handler. Handlers run inside lock(this), so another thread adding
        /// or removing a handler of any event waits until they finish.
        /// </summary>
        internal Boolean
   _onPrimitiveBufferOverflow (MCDDiagComPrimitive primitive, MCDLogicalLink link)
  {
   lock (this)
   {
    if (__PrimitiveBufferOverflow != null)
    {
     // An exception from a handler propagates out of this method. The lock statement still
     // releases the monitor on the way out.
     __PrimitiveBufferOverflow(this, new PrimitiveBufferOverflowArgs(primitive, link));
     return true;
    }
   }
   return false;
  }
        /// <summary>
        /// Public accessors keep the delegate list and the shared handler_count in step. The native
        /// listener exists only while at least one handler of any of the ten events is attached.
        /// </summary>
        public event OnPrimitiveBufferOverflow PrimitiveBufferOverflow
  {
   add
   {
    lock (this)
    {
     this.__PrimitiveBufferOverflow
      += value;
     // Only the first handler across all events registers the native listener. The out parameter
     // writes the new id straight into listener_handle.
     if (this.handler_count == 0)
     {
      IntPtr
       exception = CSWrap.CSNIDTS_setEventListener (this.Handle, out listener_handle);
      if (exception != System.IntPtr.Zero)
       throw DTS_ObjectMapper.createException (exception);
     }
     // Counted once per add. Adding to a second event while the count is already 1 only raises it
     // to 2, with no second native registration.
     this.handler_count ++;
    }
   }
   remove
   {
    // Holds the id to release once the lock is left. It stays null unless this removal drops the
    // shared count to zero.
    System.Nullable<uint>
     release_id = null;
    lock (this)
    {
     OnPrimitiveBufferOverflow before_remove = this.__PrimitiveBufferOverflow;
     this.__PrimitiveBufferOverflow
      -= value;
     // The count drops only if the delegate reference actually changed. Removing a handler that
     // was never added leaves the reference the same and the count untouched. Example: add to
     // PrimitiveError (0 to 1, listener registered), add to PrimitiveHasResult (1 to 2), remove
     // the first (2 to 1), remove the second (1 to 0, listener released).
     if (this.handler_count > 0 && !ReferenceEquals(before_remove, this.__PrimitiveBufferOverflow))
     {
      this.handler_count --;
      if (this.handler_count == 0)
      {
       // Copies the id and clears the field under the lock. Because of this, a concurrent add sees
       // a count of 0 and registers a new listener instead of reusing the released one.
       release_id = listener_handle;
       listener_handle = 0;
      }
     }
    }
    // The native release runs after the lock is released. Handlers fired under lock(this)
    // therefore do not wait on this native call.
    if (release_id != null)
    {
    IntPtr
     exception = CSWrap.CSNIDTS_releaseEventListener (this.Handle, release_id.Value);
     if (exception != System.IntPtr.Zero)
      throw DTS_ObjectMapper.createException (exception);
    }
   }
  }
        internal event
   OnPrimitiveCanceledDuringExecution
   __PrimitiveCanceledDuringExecution;
        /// <summary>
        /// Same dispatch as _onPrimitiveBufferOverflow. It returns true only when at least one
        /// PrimitiveCanceledDuringExecution handler was invoked.
        /// </summary>
        internal Boolean
   _onPrimitiveCanceledDuringExecution (MCDDiagComPrimitive primitive, MCDLogicalLink link)
  {
   lock (this)
   {
    if (__PrimitiveCanceledDuringExecution != null)
    {
     __PrimitiveCanceledDuringExecution(this, new PrimitiveCanceledDuringExecutionArgs(primitive, link));
     return true;
    }
   }
   return false;
  }
        public event OnPrimitiveCanceledDuringExecution PrimitiveCanceledDuringExecution
  {
   add
   {
    lock (this)
    {
     this.__PrimitiveCanceledDuringExecution
      += value;
     // Registers the shared listener only when no handler of any of the ten events is attached
     // yet.
     if (this.handler_count == 0)
     {
      IntPtr
       exception = CSWrap.CSNIDTS_setEventListener (this.Handle, out listener_handle);
      if (exception != System.IntPtr.Zero)
       throw DTS_ObjectMapper.createException (exception);
     }
     this.handler_count ++;
    }
   }
   remove
   {
    System.Nullable<uint>
     release_id = null;
    lock (this)
    {
     OnPrimitiveCanceledDuringExecution before_remove = this.__PrimitiveCanceledDuringExecution;
     this.__PrimitiveCanceledDuringExecution
      -= value;
     // Same reference check as in PrimitiveBufferOverflow. A no-op removal does not reduce the
     // shared count.
     if (this.handler_count > 0 && !ReferenceEquals(before_remove, this.__PrimitiveCanceledDuringExecution))
     {
      this.handler_count --;
      if (this.handler_count == 0)
      {
       release_id = listener_handle;
       listener_handle = 0;
      }
     }
    }
    if (release_id != null)
    {
    IntPtr
     exception = CSWrap.CSNIDTS_releaseEventListener (this.Handle, release_id.Value);
     if (exception != System.IntPtr.Zero)
      throw DTS_ObjectMapper.createException (exception);
    }
   }
  }
        internal event
   OnPrimitiveCanceledFromQueue
   __PrimitiveCanceledFromQueue;
        /// <summary>
        /// Invokes the PrimitiveCanceledFromQueue handlers under lock(this). It reports false when
        /// none are attached.
        /// </summary>
        internal Boolean
   _onPrimitiveCanceledFromQueue (MCDDiagComPrimitive primitive, MCDLogicalLink link)
  {
   lock (this)
   {
    if (__PrimitiveCanceledFromQueue != null)
    {
     __PrimitiveCanceledFromQueue(this, new PrimitiveCanceledFromQueueArgs(primitive, link));
     return true;
    }
   }
   return false;
  }
        public event OnPrimitiveCanceledFromQueue PrimitiveCanceledFromQueue
  {
   add
   {
    lock (this)
    {
     this.__PrimitiveCanceledFromQueue
      += value;
     if (this.handler_count == 0)
     {
      IntPtr
       exception = CSWrap.CSNIDTS_setEventListener (this.Handle, out listener_handle);
      if (exception != System.IntPtr.Zero)
       throw DTS_ObjectMapper.createException (exception);
     }
     this.handler_count ++;
    }
   }
   remove
   {
    System.Nullable<uint>
     release_id = null;
    lock (this)
    {
     OnPrimitiveCanceledFromQueue before_remove = this.__PrimitiveCanceledFromQueue;
     this.__PrimitiveCanceledFromQueue
      -= value;
     // The decrement and the possible release affect the listener used by all events, not only
     // this one.
     if (this.handler_count > 0 && !ReferenceEquals(before_remove, this.__PrimitiveCanceledFromQueue))
     {
      this.handler_count --;
      if (this.handler_count == 0)
      {
       release_id = listener_handle;
       listener_handle = 0;
      }
     }
    }
    if (release_id != null)
    {
    IntPtr
     exception = CSWrap.CSNIDTS_releaseEventListener (this.Handle, release_id.Value);
     if (exception != System.IntPtr.Zero)
      throw DTS_ObjectMapper.createException (exception);
    }
   }
  }
        internal event
   OnPrimitiveError
   __PrimitiveError;
        /// <summary>
        /// Also carries the error object into PrimitiveErrorArgs, next to the primitive and link.
        /// The return value shows whether any handler received it.
        /// </summary>
        internal Boolean
   _onPrimitiveError (MCDDiagComPrimitive primitive, MCDLogicalLink link, MCDError error)
  {
   lock (this)
   {
    if (__PrimitiveError != null)
    {
     __PrimitiveError(this, new PrimitiveErrorArgs(primitive, link, error));
     return true;
    }
   }
   return false;
  }
        public event OnPrimitiveError PrimitiveError
  {
   add
   {
    lock (this)
    {
     this.__PrimitiveError
      += value;
     // First add across all events creates the native listener. Later adds only raise the shared
     // count.
     if (this.handler_count == 0)
     {
      IntPtr
       exception = CSWrap.CSNIDTS_setEventListener (this.Handle, out listener_handle);
      if (exception != System.IntPtr.Zero)
       throw DTS_ObjectMapper.createException (exception);
     }
     this.handler_count ++;
    }
   }
   remove
   {
    System.Nullable<uint>
     release_id = null;
    lock (this)
    {
     OnPrimitiveError before_remove = this.__PrimitiveError;
     this.__PrimitiveError
      -= value;
     // Releases the shared listener only when this removal takes the combined count from 1 to 0.
     if (this.handler_count > 0 && !ReferenceEquals(before_remove, this.__PrimitiveError))
     {
      this.handler_count --;
      if (this.handler_count == 0)
      {
       release_id = listener_handle;
       listener_handle = 0;
      }
     }
    }
    if (release_id != null)
    {
    IntPtr
     exception = CSWrap.CSNIDTS_releaseEventListener (this.Handle, release_id.Value);
     if (exception != System.IntPtr.Zero)
      throw DTS_ObjectMapper.createException (exception);
    }
   }
  }
        internal event
   OnPrimitiveHasIntermediateResult
   __PrimitiveHasIntermediateResult;
        /// <summary>
        /// Passes the intermediate result state through to the handlers in
        /// PrimitiveHasIntermediateResultArgs. It returns false when no handler is attached.
        /// </summary>
        internal Boolean
   _onPrimitiveHasIntermediateResult (MCDDiagComPrimitive primitive, MCDLogicalLink link, MCDResultState resultstate)
  {
   lock (this)
   {
    if (__PrimitiveHasIntermediateResult != null)
    {
     __PrimitiveHasIntermediateResult(this, new PrimitiveHasIntermediateResultArgs(primitive, link, resultstate));
     return true;
    }
   }
   return false;
  }
        public event OnPrimitiveHasIntermediateResult PrimitiveHasIntermediateResult
  {
   add
   {
    lock (this)
    {
     this.__PrimitiveHasIntermediateResult
      += value;
     if (this.handler_count == 0)
     {
      IntPtr
       exception = CSWrap.CSNIDTS_setEventListener (this.Handle, out listener_handle);
      if (exception != System.IntPtr.Zero)
       throw DTS_ObjectMapper.createException (exception);
     }
     this.handler_count ++;
    }
   }
   remove
   {
    System.Nullable<uint>
     release_id = null;
    lock (this)
    {
     OnPrimitiveHasIntermediateResult before_remove = this.__PrimitiveHasIntermediateResult;
     this.__PrimitiveHasIntermediateResult
      -= value;
     // A removal that left the delegate unchanged keeps both the count and the native listener as
     // they are.
     if (this.handler_count > 0 && !ReferenceEquals(before_remove, this.__PrimitiveHasIntermediateResult))
     {
      this.handler_count --;
      if (this.handler_count == 0)
      {
       release_id = listener_handle;
       listener_handle = 0;
      }
     }
    }
    if (release_id != null)
    {
    IntPtr
     exception = CSWrap.CSNIDTS_releaseEventListener (this.Handle, release_id.Value);
     if (exception != System.IntPtr.Zero)
      throw DTS_ObjectMapper.createException (exception);
    }
   }
  }
        internal event
   OnPrimitiveHasResult
   __PrimitiveHasResult;
        /// <summary>
        /// Delivers the result state to PrimitiveHasResult handlers under lock(this). The return
        /// value tells whether any handler ran.
        /// </summary>
        internal Boolean
   _onPrimitiveHasResult (MCDDiagComPrimitive primitive, MCDLogicalLink link, MCDResultState resultstate)
  {
   lock (this)
   {
    if (__PrimitiveHasResult != null)
    {
     __PrimitiveHasResult(this, new PrimitiveHasResultArgs(primitive, link, resultstate));
     return true;
    }
   }
   return false;
  }
        public event OnPrimitiveHasResult PrimitiveHasResult
  {
   add
   {
    lock (this)
    {
     this.__PrimitiveHasResult
      += value;
     if (this.handler_count == 0)
     {
      IntPtr
       exception = CSWrap.CSNIDTS_setEventListener (this.Handle, out listener_handle);
      if (exception != System.IntPtr.Zero)
       throw DTS_ObjectMapper.createException (exception);
     }
     this.handler_count ++;
    }
   }
   remove
   {
    System.Nullable<uint>
     release_id = null;
    lock (this)
    {
     OnPrimitiveHasResult before_remove = this.__PrimitiveHasResult;
     this.__PrimitiveHasResult
      -= value;
     if (this.handler_count > 0 && !ReferenceEquals(before_remove, this.__PrimitiveHasResult))
     {
      this.handler_count --;
      // Reaching zero here means no event of this object has a handler left, so the shared
      // listener id is taken for release.
      if (this.handler_count == 0)
      {
       release_id = listener_handle;
       listener_handle = 0;
      }
     }
    }
    if (release_id != null)
    {
    IntPtr
     exception = CSWrap.CSNIDTS_releaseEventListener (this.Handle, release_id.Value);
     if (exception != System.IntPtr.Zero)
      throw DTS_ObjectMapper.createException (exception);
    }
   }
  }
        internal event
   OnPrimitiveJobInfo
   __PrimitiveJobInfo;
        /// <summary>
        /// The info string is passed unchanged into PrimitiveJobInfoArgs for the handlers.
        /// </summary>
        internal Boolean
   _onPrimitiveJobInfo (MCDDiagComPrimitive primitive, MCDLogicalLink link, String info)
  {
   lock (this)
   {
    if (__PrimitiveJobInfo != null)
    {
     __PrimitiveJobInfo(this, new PrimitiveJobInfoArgs(primitive, link, info));
     return true;
    }
   }
   return false;
  }
        public event OnPrimitiveJobInfo PrimitiveJobInfo
  {
   add
   {
    lock (this)
    {
     this.__PrimitiveJobInfo
      += value;
     if (this.handler_count == 0)
     {
      // Shared registration path. A throw here leaves handler_count unchanged, because the
      // increment comes after this call.
      IntPtr
       exception = CSWrap.CSNIDTS_setEventListener (this.Handle, out listener_handle);
      if (exception != System.IntPtr.Zero)
       throw DTS_ObjectMapper.createException (exception);
     }
     this.handler_count ++;
    }
   }
   remove
   {
    System.Nullable<uint>
     release_id = null;
    lock (this)
    {
     OnPrimitiveJobInfo before_remove = this.__PrimitiveJobInfo;
     this.__PrimitiveJobInfo
      -= value;
     if (this.handler_count > 0 && !ReferenceEquals(before_remove, this.__PrimitiveJobInfo))
     {
      this.handler_count --;
      if (this.handler_count == 0)
      {
       release_id = listener_handle;
       listener_handle = 0;
      }
     }
    }
    if (release_id != null)
    {
    IntPtr
     exception = CSWrap.CSNIDTS_releaseEventListener (this.Handle, release_id.Value);
     if (exception != System.IntPtr.Zero)
      throw DTS_ObjectMapper.createException (exception);
    }
   }
  }
        internal event
   OnPrimitiveProgressInfo
   __PrimitiveProgressInfo;
        /// <summary>
        /// The progress byte is passed unchanged into PrimitiveProgressInfoArgs for the handlers;
        /// its range is not checked here.
        /// </summary>
        internal Boolean
   _onPrimitiveProgressInfo (MCDDiagComPrimitive primitive, MCDLogicalLink link, byte progress)
  {
   lock (this)
   {
    if (__PrimitiveProgressInfo != null)
    {
     __PrimitiveProgressInfo(this, new PrimitiveProgressInfoArgs(primitive, link, progress));
     return true;
    }
   }
   return false;
  }
        public event OnPrimitiveProgressInfo PrimitiveProgressInfo
  {
   add
   {
    lock (this)
    {
     this.__PrimitiveProgressInfo
      += value;
     if (this.handler_count == 0)
     {
      IntPtr
       exception = CSWrap.CSNIDTS_setEventListener (this.Handle, out listener_handle);
      if (exception != System.IntPtr.Zero)
       throw DTS_ObjectMapper.createException (exception);
     }
     this.handler_count ++;
    }
   }
   remove
   {
    System.Nullable<uint>
     release_id = null;
    lock (this)
    {
     OnPrimitiveProgressInfo before_remove = this.__PrimitiveProgressInfo;
     this.__PrimitiveProgressInfo
      -= value;
     // Same shared-count rule as the other remove accessors. Only a removal that changes the
     // delegate lowers the count.
     if (this.handler_count > 0 && !ReferenceEquals(before_remove, this.__PrimitiveProgressInfo))
     {
      this.handler_count --;
      if (this.handler_count == 0)
      {
       release_id = listener_handle;
       listener_handle = 0;
      }
     }
    }
    if (release_id != null)
    {
    IntPtr
     exception = CSWrap.CSNIDTS_releaseEventListener (this.Handle, release_id.Value);
     if (exception != System.IntPtr.Zero)
      throw DTS_ObjectMapper.createException (exception);
    }
   }
  }
        internal event
   OnPrimitiveRepetitionStopped
   __PrimitiveRepetitionStopped;
        /// <summary>
        /// Invokes PrimitiveRepetitionStopped handlers with this instance as sender, or returns
        /// false if there are none.
        /// </summary>
        internal Boolean
   _onPrimitiveRepetitionStopped (MCDDiagComPrimitive primitive, MCDLogicalLink link)
  {
   lock (this)
   {
    if (__PrimitiveRepetitionStopped != null)
    {
     __PrimitiveRepetitionStopped(this, new PrimitiveRepetitionStoppedArgs(primitive, link));
     return true;
    }
   }
   return false;
  }
        public event OnPrimitiveRepetitionStopped PrimitiveRepetitionStopped
  {
   add
   {
    lock (this)
    {
     this.__PrimitiveRepetitionStopped
      += value;
     if (this.handler_count == 0)
     {
      IntPtr
       exception = CSWrap.CSNIDTS_setEventListener (this.Handle, out listener_handle);
      if (exception != System.IntPtr.Zero)
       throw DTS_ObjectMapper.createException (exception);
     }
     this.handler_count ++;
    }
   }
   remove
   {
    System.Nullable<uint>
     release_id = null;
    lock (this)
    {
     OnPrimitiveRepetitionStopped before_remove = this.__PrimitiveRepetitionStopped;
     this.__PrimitiveRepetitionStopped
      -= value;
     if (this.handler_count > 0 && !ReferenceEquals(before_remove, this.__PrimitiveRepetitionStopped))
     {
      this.handler_count --;
      if (this.handler_count == 0)
      {
       release_id = listener_handle;
       listener_handle = 0;
      }
     }
    }
    if (release_id != null)
    {
    IntPtr
     exception = CSWrap.CSNIDTS_releaseEventListener (this.Handle, release_id.Value);
     if (exception != System.IntPtr.Zero)
      throw DTS_ObjectMapper.createException (exception);
    }
   }
  }
        internal event
   OnPrimitiveTerminated
   __PrimitiveTerminated;
        /// <summary>
        /// Last of the ten dispatch methods. It forwards the final result state in
        /// PrimitiveTerminatedArgs and returns whether any handler ran.
        /// </summary>
        internal Boolean
   _onPrimitiveTerminated (MCDDiagComPrimitive primitive, MCDLogicalLink link, MCDResultState resultstate)
  {
   lock (this)
   {
    if (__PrimitiveTerminated != null)
    {
     __PrimitiveTerminated(this, new PrimitiveTerminatedArgs(primitive, link, resultstate));
     return true;
    }
   }
   return false;
  }
        public event OnPrimitiveTerminated PrimitiveTerminated
  {
   add
   {
    lock (this)
    {
     this.__PrimitiveTerminated
      += value;
     if (this.handler_count == 0)
     {
      IntPtr
       exception = CSWrap.CSNIDTS_setEventListener (this.Handle, out listener_handle);
      if (exception != System.IntPtr.Zero)
       throw DTS_ObjectMapper.createException (exception);
     }
     this.handler_count ++;
    }
   }
   remove
   {
    System.Nullable<uint>
     release_id = null;
    lock (this)
    {
     OnPrimitiveTerminated before_remove = this.__PrimitiveTerminated;
     this.__PrimitiveTerminated
      -= value;
     if (this.handler_count > 0 && !ReferenceEquals(before_remove, this.__PrimitiveTerminated))
     {
      this.handler_count --;
      if (this.handler_count == 0)
      {
       release_id = listener_handle;
       listener_handle = 0;
      }
     }
    }
    // As in every remove accessor, the native release happens outside the lock. A failure is
    // thrown after listener_handle has already been cleared.
    if (release_id != null)
    {
    IntPtr
     exception = CSWrap.CSNIDTS_releaseEventListener (this.Handle, release_id.Value);
     if (exception != System.IntPtr.Zero)
      throw DTS_ObjectMapper.createException (exception);
    }
   }
  }
  }
}
