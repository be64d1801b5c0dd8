/*
 * Wraps a native DTS system communication primitive, addressed by an IntPtr handle, so managed
 * callers can execute it, cancel it, read its state and results, and subscribe to its events. The
 * operations and properties forward to CSWrap calls. Each call treats a non-zero returned IntPtr
 * as an error object and turns it into an exception through DTS_ObjectMapper, and the same mapper
 * converts returned object descriptors into managed wrappers. The constructor registers the
 * instance with the mapper under its handle, and Dispose or the finalizer unregisters it and
 * zeroes the handle. The ten events share one native event listener: the first subscription across
 * any of them creates it, and the last removal or Dispose releases it. The internal _on methods
 * raise the stored delegates under the same lock that guards the shared counters.
 */
using System;

namespace Calrito.Dts
{
    /// <summary>
    /// DTS implementation for MCD SystemComPrimitive object
    /// </summary>
    internal class DtsSystemComPrimitiveImpl : MappedObject, DtsSystemComPrimitive
    {
        /// <summary>
        /// Number of handler subscriptions counted across all ten events together, not per event.
        /// It decides when the shared native listener is created (count 0 to 1) and released (count
        /// 1 to 0).
        /// </summary>
        private uint handler_count = 0;
        /// <summary>
        /// Id of the shared native event listener returned by CSNIDTS_setEventListener. 0 means
        /// none is registered, and Dispose and the remove accessors rely on that to decide whether
        /// a release call is needed.
        /// </summary>
        private uint listener_handle = 0;

        /// <summary>
        /// Backing field for Handle. IntPtr.Zero marks a disposed or unset wrapper and makes any
        /// later Dispose a no-op.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        /// <summary>
        /// Takes an existing native handle rather than creating one. Registering it with
        /// DTS_ObjectMapper associates this handle with this wrapper until Dispose unregisters it.
        /// </summary>
        public DtsSystemComPrimitiveImpl(IntPtr handle)
        {
            Handle = handle;
            DTS_ObjectMapper.registerObject(Handle, this);
        }
    #region IDisposable

        /// <summary>
        /// Standard dispose pattern: runs the cleanup explicitly and suppresses the finalizer so it
        /// does not repeat the work.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The disposing flag is not consulted, so explicit disposal and finalization perform the
        /// same native release and unregistration.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // Handle is zeroed at the end of this block, so any later call skips the whole block.
            if (Handle != IntPtr.Zero)
            {
                // A listener exists only while at least one event handler is counted. Releasing it
                // here covers subscribers that never unsubscribed.
                if(listener_handle!=0)
                {
                    IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, listener_handle);

                    // An error from this release is freed with CSNIDTS_releaseObject instead of
                    // being turned into an exception as everywhere else in the class.
                    if(error != IntPtr.Zero)
                    {
                        CSWrap.CSNIDTS_releaseObject(error);
                    }

                    // Resetting both keeps the rule that a zero listener_handle goes with a zero
                    // handler_count, which the add accessors rely on to decide when to register
                    // again.
                    listener_handle = 0;
                    handler_count = 0;
                }

                // Unregistration uses the handle value before it is zeroed on the next line.
                // Swapping the two lines would unregister IntPtr.Zero instead.
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }
    #endregion

        /// <summary>
        /// Runs the same cleanup if the wrapper is collected without Dispose having been called.
        /// </summary>
        ~DtsSystemComPrimitiveImpl()
        {
            Dispose(false);
        }

    #region DtsObject
        /// <summary>
        /// Raw native handle passed to every CSWrap call. The public setter writes the backing
        /// field directly, without any registration with DTS_ObjectMapper.
        /// </summary>
        public IntPtr Handle
        {
            get { return this.m_dtsHandle; }
            set { this.m_dtsHandle = value; }
        }

    #endregion

    #region DtsDiagComPrimitive
        /// <summary>
        /// Forwards the cancel request to the native primitive. As in every wrapper here, a
        /// non-zero return is an error object and is converted to an exception by
        /// DTS_ObjectMapper.createException.
        /// </summary>
        public void Cancel()
        {
            IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_cancel(Handle);
            if (error != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(error);
            }
        }
        /// <summary>
        /// Executes the primitive synchronously and wraps the native result descriptor.
        /// </summary>
        public MCDResult ExecuteSync()
        {
            ObjectInfo_Struct ret;
            ret = new ObjectInfo_Struct();
            // The native call fills ret with a handle and a type code describing the result
            // object.
            IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSync(Handle, out ret);
            if (error != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(error);
            }
            // createObject builds a managed wrapper from the handle and type. The as cast yields
            // null instead of throwing if that wrapper is not a DtsResult.
            return DTS_ObjectMapper.createObject(ret.m_handle, ret.m_type) as DtsResult;
        }

        /// <summary>
        /// Each read queries the native side again and goes through createObject, so this class
        /// caches no wrapper.
        /// </summary>
        public MCDDbDiagComPrimitive DbObject
        {
            get
            {

                ObjectInfo_Struct ret;
                ret = new ObjectInfo_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getDbObject(Handle, out ret);
                if (error != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                // Same null-on-mismatch cast as ExecuteSync, here against DtsDbDiagComPrimitive.
                return DTS_ObjectMapper.createObject(ret.m_handle, ret.m_type) as DtsDbDiagComPrimitive;
            }
        }

        /// <summary>
        /// Error collection of the primitive. It is fetched fresh on every read and cast to
        /// DtsErrors, or null if the mapper yields another type.
        /// </summary>
        public MCDErrors Errors
        {
            get
            {

                ObjectInfo_Struct ret;
                ret = new ObjectInfo_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getErrors(Handle, out ret);
                if (error != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return DTS_ObjectMapper.createObject(ret.m_handle, ret.m_type) as DtsErrors;
            }
        }

        /// <summary>
        /// Request object of the primitive, returned as a DtsRequest wrapper, or null if the mapper
        /// produces another type.
        /// </summary>
        public MCDRequest Request
        {
            get
            {

                ObjectInfo_Struct ret;
                ret = new ObjectInfo_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getRequest(Handle, out ret);
                if (error != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return DTS_ObjectMapper.createObject(ret.m_handle, ret.m_type) as DtsRequest;
            }
        }

        /// <summary>
        /// parameterName is passed straight to the native call. An unknown or null name is reported
        /// only through the returned error, which becomes an exception.
        /// </summary>
        public void ResetToDefaultValue(string parameterName)
        {
            IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_resetToDefaultValue(Handle, parameterName);
            if (error != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(error);
            }
        }

        /// <summary>
        /// Same pattern as ResetToDefaultValue but with no parameter name: one native call covers
        /// the whole set.
        /// </summary>
        public void ResetToDefaultValues()
        {
            IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_resetToDefaultValues(Handle);
            if (error != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(error);
            }
        }
        /// <summary>
        /// Synchronous execution variant whose descriptor is wrapped as a DtsResultState rather
        /// than a DtsResult.
        /// </summary>
        public MCDResultState ExecuteSyncWithResultState()
        {
            ObjectInfo_Struct ret;
            ret = new ObjectInfo_Struct();
            IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSyncWithResultState(Handle, out ret);
            if (error != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(error);
            }
            return DTS_ObjectMapper.createObject(ret.m_handle, ret.m_type) as DtsResultState;
        }

        /// <summary>
        /// Synchronous execution variant whose descriptor is wrapped as a DtsResults collection.
        /// </summary>
        public MCDResults ExecuteSyncWithResults()
        {
            ObjectInfo_Struct ret;
            ret = new ObjectInfo_Struct();
            IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSyncWithResults(Handle, out ret);
            if (error != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(error);
            }
            return DTS_ObjectMapper.createObject(ret.m_handle, ret.m_type) as DtsResults;
        }
    #endregion

    #region DtsDiagComPrimitive
        /// <summary>
        /// Parent object of the primitive. The cast targets the general DtsObject type, so any
        /// mapped wrapper type passes it.
        /// </summary>
        public MCDObject Parent
        {
            get
            {
                ObjectInfo_Struct ret;
                ret = new ObjectInfo_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getParent(Handle, out ret);
                if (error != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return DTS_ObjectMapper.createObject(ret.m_handle, ret.m_type) as DtsObject;
            }
        }
        /// <summary>
        /// Plain uint read straight from the native out parameter, with no mapper conversion.
        /// </summary>
        public uint UniqueRuntimeID
        {
            get
            {
                uint value;
                IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getUniqueRuntimeID(Handle, out value);
                if (error != IntPtr.Zero)
                {
               throw DTS_ObjectMapper.createException(error);
                }
                return value;
            }
        }

        /// <summary>
        /// The native call writes the MCDDiagComPrimitiveState enum value directly, so no object
        /// wrapper is created.
        /// </summary>
        public MCDDiagComPrimitiveState State
        {
            get
            {

                MCDDiagComPrimitiveState ret;
                IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getState(Handle, out ret);
                if (error != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return ret;
            }
        }
        /// <summary>
        /// Starts execution and returns without a result object. Only an error from the start call
        /// itself is reported here as an exception.
        /// </summary>
        public void ExecuteAsync()
        {
            IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeAsync(Handle);
            if (error != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(error);
            }
        }
        
        /// <summary>
        /// numReq is forwarded unchanged to the native call, which decides what it returns. The
        /// collection comes back as DtsResults, or null on a type mismatch.
        /// </summary>
        public MCDResults FetchResults(int numReq)
        {
            ObjectInfo_Struct ret;
            ret = new ObjectInfo_Struct();
            IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_fetchResults(Handle, numReq, out ret);
            if (error != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(error);
            }    
            return DTS_ObjectMapper.createObject(ret.m_handle, ret.m_type) as DtsResults;
        }
        /// <summary>
        /// Current result state, read from the native side as a new DtsResultState wrapper on each
        /// access.
        /// </summary>
        public MCDResultState ResultState
        {
            get
            {
                ObjectInfo_Struct ret;
                ret = new ObjectInfo_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getResultState(Handle, out ret);
                if (error != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return DTS_ObjectMapper.createObject(ret.m_handle, ret.m_type) as DtsResultState;
            }
        }
    #endregion

    #region DtsObject
        /// <summary>
        /// Reads a native string descriptor and converts it to a managed string.
        /// </summary>
        public string InternalShortName
        {
            get
            {
                String_Struct ret;
                ret = new String_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getInternalShortName(Handle, out ret);
                if (error != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                // The conversion runs only after the error check, so a failed call never reaches
                // makeString.
                return ret.makeString();
            }
        }

        /// <summary>
        /// Uses the generic DtsObject native accessor rather than a DtsDiagComPrimitive one. The
        /// enum is returned exactly as the native call wrote it.
        /// </summary>
        public MCDObjectType ObjectType
        {
            get
            {

                MCDObjectType ret;
                IntPtr error = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out ret);
                if (error != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return ret;
            }
        }

        /// <summary>
        /// Generic DtsObject accessor returning the native object id as a uint. It is a separate
        /// native call from UniqueRuntimeID above.
        /// </summary>
        public uint ObjectID
        {
            get
            {
                uint value;
                IntPtr error = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out value);
                if (error != IntPtr.Zero)
                {
               throw DTS_ObjectMapper.createException(error);
                }
                return value;
            }
        }
    #endregion

        /// <summary>
        /// Backing delegate for PrimitiveBufferOverflow. The public event's accessors edit it under
        /// lock(this), and _onPrimitiveBufferOverflow invokes it.
        /// </summary>
        internal event OnPrimitiveBufferOverflow __PrimitiveBufferOverflow;

        /// <summary>
        /// Raises the event with this wrapper as sender and packs the passed primitive and link
        /// into the args. The return value tells the caller whether any handler was attached.
        /// </summary>
        internal bool _onPrimitiveBufferOverflow(MCDDiagComPrimitive primitive, MCDLogicalLink link)
        {
            // The lock is held while handlers run, so add and remove from other threads wait until
            // the handlers return. Monitor locks are reentrant, so a handler on the same thread
            // can still subscribe or unsubscribe.
            lock (this)
            {
                if (__PrimitiveBufferOverflow != null)
                {
                    __PrimitiveBufferOverflow(this, new PrimitiveBufferOverflowArgs(primitive, link));

                    // True only when the delegate was non-null and has been invoked.
                    return true;
                }

                // False means nothing was subscribed and no handler ran.
                return false;
            }
        }

        /// <summary>
        /// Custom accessors keep the shared handler_count and listener_handle in step with
        /// subscriptions. Every other event below repeats this logic against the same two fields.
        /// </summary>
        public event OnPrimitiveBufferOverflow PrimitiveBufferOverflow
        {
            add
            {
                lock (this)
                {
                    // The handler is combined into the delegate before the native listener is
                    // requested.
                    __PrimitiveBufferOverflow += value;

                    // Only the first subscription across all ten events registers a native
                    // listener. Example: adding a PrimitiveHasResult handler at count 0 calls
                    // CSNIDTS_setEventListener and makes the count 1; adding a PrimitiveError
                    // handler next only raises it to 2.
                    if (handler_count == 0)
                    {
                        // The returned id is stored in listener_handle so the last counted remove,
                        // or Dispose, can release it.
                        IntPtr error = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
                        
                        if (error != IntPtr.Zero)
                        {
                            throw DTS_ObjectMapper.createException(error);
                        }
                    }

                    // Reached only if the listener call succeeded or was not needed. A thrown
                    // exception leaves the count unchanged.
                    ++handler_count;
                }
            }
            remove
            {
                // Holds the listener id to release once the lock is left. Null means no native
                // release is needed.
                uint? release_id = null;

                lock (this)
                {
                    // Snapshot taken so the guard below can tell whether -= removed anything.
                    // Delegate.Remove returns the original instance when the handler is not found.
                    OnPrimitiveBufferOverflow before_remove = __PrimitiveBufferOverflow;
                    __PrimitiveBufferOverflow -= value;

                    // The guard keeps the unsigned count from wrapping to uint.MaxValue when a
                    // remove arrives with no subscriptions counted, and only counts a remove
                    // that actually detached a handler.
                    if(handler_count>0 && !ReferenceEquals(before_remove, __PrimitiveBufferOverflow))
                    {
                        --handler_count;

                        if(handler_count==0)
                        {
                            //keep id
                            release_id = listener_handle;
                            // Zeroed under the lock so Dispose never releases this id a second
                            // time. Continuing the example: removing PrimitiveError takes the
                            // count from 2 to 1, and removing PrimitiveHasResult from 1 to 0,
                            // which lands here.
                            listener_handle = 0;
                        }
                    }
                }

                // The native release runs outside the lock, so raising events through the _on
                // methods is not held up by it.
                if(release_id.HasValue)
                {
                    // A failure is reported as an exception after the handler has already been
                    // removed and the count decremented.
                    IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, release_id.Value);

                    if(error!=IntPtr.Zero)
                    {
                        throw DTS_ObjectMapper.createException(error);
                    }
                }
            }
        }
        /// <summary>
        /// Backing delegate for PrimitiveCanceledDuringExecution, raised by the method below and
        /// edited by the event accessors.
        /// </summary>
        internal event OnPrimitiveCanceledDuringExecution __PrimitiveCanceledDuringExecution;

        /// <summary>
        /// Same raise pattern as _onPrimitiveBufferOverflow: invoked under lock(this), and returns
        /// whether a handler was attached.
        /// </summary>
        internal bool _onPrimitiveCanceledDuringExecution(MCDDiagComPrimitive primitive, MCDLogicalLink link)
        {
            lock (this)
            {
                if (__PrimitiveCanceledDuringExecution != null)
                {
                    __PrimitiveCanceledDuringExecution(this, new PrimitiveCanceledDuringExecutionArgs(primitive, link));

                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Shares handler_count and listener_handle with the other events, so a subscription here
        /// can keep alive a listener created for another event.
        /// </summary>
        public event OnPrimitiveCanceledDuringExecution PrimitiveCanceledDuringExecution
        {
            add
            {
                lock (this)
                {
                    __PrimitiveCanceledDuringExecution += value;

                    // Registers the native listener only if no handler of any of the ten events is
                    // counted yet.
                    if (handler_count == 0)
                    {
                        IntPtr error = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
                        
                        if (error != IntPtr.Zero)
                        {
                            throw DTS_ObjectMapper.createException(error);
                        }
                    }

                    ++handler_count;
                }
            }
            // Decrements the shared count only when the delegate changed, and releases the
            // listener when the count reaches 0.
            remove
            {
                uint? release_id = null;

                lock (this)
                {
                    OnPrimitiveCanceledDuringExecution before_remove = __PrimitiveCanceledDuringExecution;
                    __PrimitiveCanceledDuringExecution -= value;

                    if(handler_count>0 && !ReferenceEquals(before_remove, __PrimitiveCanceledDuringExecution))
                    {
                        --handler_count;

                        if(handler_count==0)
                        {
                            //keep id
                            release_id = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }

                // Native release outside the lock, as in PrimitiveBufferOverflow.
                if(release_id.HasValue)
                {
                    IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, release_id.Value);

                    if(error!=IntPtr.Zero)
                    {
                        throw DTS_ObjectMapper.createException(error);
                    }
                }
            }
        }
        /// <summary>
        /// Backing delegate for PrimitiveCanceledFromQueue.
        /// </summary>
        internal event OnPrimitiveCanceledFromQueue __PrimitiveCanceledFromQueue;

        /// <summary>
        /// Raises PrimitiveCanceledFromQueue under lock(this). Returns false when no handler is
        /// attached.
        /// </summary>
        internal bool _onPrimitiveCanceledFromQueue(MCDDiagComPrimitive primitive, MCDLogicalLink link)
        {
            lock (this)
            {
                if (__PrimitiveCanceledFromQueue != null)
                {
                    __PrimitiveCanceledFromQueue(this, new PrimitiveCanceledFromQueueArgs(primitive, link));

                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Add and remove follow the shared-listener scheme of PrimitiveBufferOverflow.
        /// </summary>
        public event OnPrimitiveCanceledFromQueue PrimitiveCanceledFromQueue
        {
            add
            {
                lock (this)
                {
                    __PrimitiveCanceledFromQueue += value;

                    if (handler_count == 0)
                    {
                        IntPtr error = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
                        
                        if (error != IntPtr.Zero)
                        {
                            throw DTS_ObjectMapper.createException(error);
                        }
                    }

                    ++handler_count;
                }
            }
            // Example across events: with one PrimitiveCanceledFromQueue handler and one
            // PrimitiveTerminated handler counted (2), removing this one drops the count to 1 and
            // leaves the listener in place.
            remove
            {
                uint? release_id = null;

                lock (this)
                {
                    OnPrimitiveCanceledFromQueue before_remove = __PrimitiveCanceledFromQueue;
                    __PrimitiveCanceledFromQueue -= value;

                    if(handler_count>0 && !ReferenceEquals(before_remove, __PrimitiveCanceledFromQueue))
                    {
                        --handler_count;

                        if(handler_count==0)
                        {
                            //keep id
                            release_id = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }

                if(release_id.HasValue)
                {
                    IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, release_id.Value);

                    if(error!=IntPtr.Zero)
                    {
                        throw DTS_ObjectMapper.createException(error);
                    }
                }
            }
        }
        /// <summary>
        /// Backing delegate for PrimitiveError.
        /// </summary>
        internal event OnPrimitiveError __PrimitiveError;

        /// <summary>
        /// Unlike the two-argument raisers, this one also forwards an MCDError into
        /// PrimitiveErrorArgs. The parameter named error here is that payload, not a native error
        /// pointer.
        /// </summary>
        internal bool _onPrimitiveError(MCDDiagComPrimitive primitive, MCDLogicalLink link, MCDError error)
        {
            lock (this)
            {
                if (__PrimitiveError != null)
                {
                    __PrimitiveError(this, new PrimitiveErrorArgs(primitive, link, error));

                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Same shared-listener accessors. Inside add, the local named error is the native error
        /// pointer, unrelated to the MCDError event payload.
        /// </summary>
        public event OnPrimitiveError PrimitiveError
        {
            add
            {
                lock (this)
                {
                    __PrimitiveError += value;

                    if (handler_count == 0)
                    {
                        IntPtr error = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
                        
                        if (error != IntPtr.Zero)
                        {
                            throw DTS_ObjectMapper.createException(error);
                        }
                    }

                    ++handler_count;
                }
            }
            // Removing a handler that was never added leaves the delegate instance unchanged, so
            // the count and the listener are untouched.
            remove
            {
                uint? release_id = null;

                lock (this)
                {
                    OnPrimitiveError before_remove = __PrimitiveError;
                    __PrimitiveError -= value;

                    if(handler_count>0 && !ReferenceEquals(before_remove, __PrimitiveError))
                    {
                        --handler_count;

                        if(handler_count==0)
                        {
                            //keep id
                            release_id = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }

                if(release_id.HasValue)
                {
                    IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, release_id.Value);

                    if(error!=IntPtr.Zero)
                    {
                        throw DTS_ObjectMapper.createException(error);
                    }
                }
            }
        }
        /// <summary>
        /// Backing delegate for PrimitiveHasIntermediateResult.
        /// </summary>
        internal event OnPrimitiveHasIntermediateResult __PrimitiveHasIntermediateResult;

        /// <summary>
        /// Forwards the intermediate MCDResultState into the args along with primitive and link.
        /// </summary>
        internal bool _onPrimitiveHasIntermediateResult(MCDDiagComPrimitive primitive, MCDLogicalLink link, MCDResultState resultstate)
        {
            lock (this)
            {
                if (__PrimitiveHasIntermediateResult != null)
                {
                    __PrimitiveHasIntermediateResult(this, new PrimitiveHasIntermediateResultArgs(primitive, link, resultstate));

                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Subscribing here counts toward the same handler_count as every other event.
        /// </summary>
        public event OnPrimitiveHasIntermediateResult PrimitiveHasIntermediateResult
        {
            add
            {
                lock (this)
                {
                    __PrimitiveHasIntermediateResult += value;

                    if (handler_count == 0)
                    {
                        IntPtr error = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
                        
                        if (error != IntPtr.Zero)
                        {
                            throw DTS_ObjectMapper.createException(error);
                        }
                    }

                    ++handler_count;
                }
            }
            // Releases the shared listener only if this removal takes the combined count to 0.
            remove
            {
                uint? release_id = null;

                lock (this)
                {
                    OnPrimitiveHasIntermediateResult before_remove = __PrimitiveHasIntermediateResult;
                    __PrimitiveHasIntermediateResult -= value;

                    if(handler_count>0 && !ReferenceEquals(before_remove, __PrimitiveHasIntermediateResult))
                    {
                        --handler_count;

                        if(handler_count==0)
                        {
                            //keep id
                            release_id = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }

                if(release_id.HasValue)
                {
                    IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, release_id.Value);

                    if(error!=IntPtr.Zero)
                    {
                        throw DTS_ObjectMapper.createException(error);
                    }
                }
            }
        }
        /// <summary>
        /// Backing delegate for PrimitiveHasResult.
        /// </summary>
        internal event OnPrimitiveHasResult __PrimitiveHasResult;

        /// <summary>
        /// Carries the MCDResultState in PrimitiveHasResultArgs. Returns true only if a handler
        /// ran.
        /// </summary>
        internal bool _onPrimitiveHasResult(MCDDiagComPrimitive primitive, MCDLogicalLink link, MCDResultState resultstate)
        {
            lock (this)
            {
                if (__PrimitiveHasResult != null)
                {
                    __PrimitiveHasResult(this, new PrimitiveHasResultArgs(primitive, link, resultstate));

                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Shared-listener add and remove, identical to the others apart from the delegate field.
        /// </summary>
        public event OnPrimitiveHasResult PrimitiveHasResult
        {
            add
            {
                lock (this)
                {
                    __PrimitiveHasResult += value;

                    if (handler_count == 0)
                    {
                        IntPtr error = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
                        
                        if (error != IntPtr.Zero)
                        {
                            throw DTS_ObjectMapper.createException(error);
                        }
                    }

                    ++handler_count;
                }
            }
            // Adding the same handler twice counts twice, and each remove detaches one copy and
            // changes the delegate instance. So it must be removed twice before the count falls by
            // two.
            remove
            {
                uint? release_id = null;

                lock (this)
                {
                    OnPrimitiveHasResult before_remove = __PrimitiveHasResult;
                    __PrimitiveHasResult -= value;

                    if(handler_count>0 && !ReferenceEquals(before_remove, __PrimitiveHasResult))
                    {
                        --handler_count;

                        if(handler_count==0)
                        {
                            //keep id
                            release_id = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }

                if(release_id.HasValue)
                {
                    IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, release_id.Value);

                    if(error!=IntPtr.Zero)
                    {
                        throw DTS_ObjectMapper.createException(error);
                    }
                }
            }
        }
        /// <summary>
        /// Backing delegate for PrimitiveJobInfo.
        /// </summary>
        internal event OnPrimitiveJobInfo __PrimitiveJobInfo;

        /// <summary>
        /// Passes the info string unchanged into PrimitiveJobInfoArgs.
        /// </summary>
        internal bool _onPrimitiveJobInfo(MCDDiagComPrimitive primitive, MCDLogicalLink link, string info)
        {
            lock (this)
            {
                if (__PrimitiveJobInfo != null)
                {
                    __PrimitiveJobInfo(this, new PrimitiveJobInfoArgs(primitive, link, info));

                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Shared-listener add and remove against the common handler_count.
        /// </summary>
        public event OnPrimitiveJobInfo PrimitiveJobInfo
        {
            add
            {
                lock (this)
                {
                    __PrimitiveJobInfo += value;

                    if (handler_count == 0)
                    {
                        IntPtr error = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
                        
                        if (error != IntPtr.Zero)
                        {
                            throw DTS_ObjectMapper.createException(error);
                        }
                    }

                    ++handler_count;
                }
            }
            remove
            {
                uint? release_id = null;

                lock (this)
                {
                    OnPrimitiveJobInfo before_remove = __PrimitiveJobInfo;
                    __PrimitiveJobInfo -= value;

                    if(handler_count>0 && !ReferenceEquals(before_remove, __PrimitiveJobInfo))
                    {
                        --handler_count;

                        if(handler_count==0)
                        {
                            //keep id
                            release_id = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }

                if(release_id.HasValue)
                {
                    IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, release_id.Value);

                    if(error!=IntPtr.Zero)
                    {
                        throw DTS_ObjectMapper.createException(error);
                    }
                }
            }
        }
        /// <summary>
        /// Backing delegate for PrimitiveProgressInfo.
        /// </summary>
        internal event OnPrimitiveProgressInfo __PrimitiveProgressInfo;

        /// <summary>
        /// progress is a byte, so only 0 to 255 can reach the handlers. It is forwarded as is,
        /// without scaling.
        /// </summary>
        internal bool _onPrimitiveProgressInfo(MCDDiagComPrimitive primitive, MCDLogicalLink link, byte progress)
        {
            lock (this)
            {
                if (__PrimitiveProgressInfo != null)
                {
                    __PrimitiveProgressInfo(this, new PrimitiveProgressInfoArgs(primitive, link, progress));

                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Shared-listener accessors, same as the events above.
        /// </summary>
        public event OnPrimitiveProgressInfo PrimitiveProgressInfo
        {
            add
            {
                lock (this)
                {
                    __PrimitiveProgressInfo += value;

                    if (handler_count == 0)
                    {
                        IntPtr error = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
                        
                        if (error != IntPtr.Zero)
                        {
                            throw DTS_ObjectMapper.createException(error);
                        }
                    }

                    ++handler_count;
                }
            }
            remove
            {
                uint? release_id = null;

                lock (this)
                {
                    OnPrimitiveProgressInfo before_remove = __PrimitiveProgressInfo;
                    __PrimitiveProgressInfo -= value;

                    if(handler_count>0 && !ReferenceEquals(before_remove, __PrimitiveProgressInfo))
                    {
                        --handler_count;

                        if(handler_count==0)
                        {
                            //keep id
                            release_id = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }

                if(release_id.HasValue)
                {
                    IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, release_id.Value);

                    if(error!=IntPtr.Zero)
                    {
                        throw DTS_ObjectMapper.createException(error);
                    }
                }
            }
        }
        /// <summary>
        /// Backing delegate for PrimitiveRepetitionStopped.
        /// </summary>
        internal event OnPrimitiveRepetitionStopped __PrimitiveRepetitionStopped;

        /// <summary>
        /// Two-argument raiser like _onPrimitiveBufferOverflow.
        /// </summary>
        internal bool _onPrimitiveRepetitionStopped(MCDDiagComPrimitive primitive, MCDLogicalLink link)
        {
            lock (this)
            {
                if (__PrimitiveRepetitionStopped != null)
                {
                    __PrimitiveRepetitionStopped(this, new PrimitiveRepetitionStoppedArgs(primitive, link));

                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Shared-listener accessors. The first counted add across all events creates the listener.
        /// </summary>
        public event OnPrimitiveRepetitionStopped PrimitiveRepetitionStopped
        {
            add
            {
                lock (this)
                {
                    __PrimitiveRepetitionStopped += value;

                    if (handler_count == 0)
                    {
                        IntPtr error = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
                        
                        if (error != IntPtr.Zero)
                        {
                            throw DTS_ObjectMapper.createException(error);
                        }
                    }

                    ++handler_count;
                }
            }
            remove
            {
                uint? release_id = null;

                lock (this)
                {
                    OnPrimitiveRepetitionStopped before_remove = __PrimitiveRepetitionStopped;
                    __PrimitiveRepetitionStopped -= value;

                    if(handler_count>0 && !ReferenceEquals(before_remove, __PrimitiveRepetitionStopped))
                    {
                        --handler_count;

                        if(handler_count==0)
                        {
                            //keep id
                            release_id = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }

                if(release_id.HasValue)
                {
                    IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, release_id.Value);

                    if(error!=IntPtr.Zero)
                    {
                        throw DTS_ObjectMapper.createException(error);
                    }
                }
            }
        }
        /// <summary>
        /// Backing delegate for PrimitiveTerminated.
        /// </summary>
        internal event OnPrimitiveTerminated __PrimitiveTerminated;

        /// <summary>
        /// Forwards the terminating MCDResultState into PrimitiveTerminatedArgs.
        /// </summary>
        internal bool _onPrimitiveTerminated(MCDDiagComPrimitive primitive, MCDLogicalLink link, MCDResultState resultstate)
        {
            lock (this)
            {
                if (__PrimitiveTerminated != null)
                {
                    __PrimitiveTerminated(this, new PrimitiveTerminatedArgs(primitive, link, resultstate));

                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Last of the ten events sharing the single native listener.
        /// </summary>
        public event OnPrimitiveTerminated PrimitiveTerminated
        {
            add
            {
                lock (this)
                {
                    __PrimitiveTerminated += value;

                    if (handler_count == 0)
                    {
                        IntPtr error = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
                        
                        if (error != IntPtr.Zero)
                        {
                            throw DTS_ObjectMapper.createException(error);
                        }
                    }

                    ++handler_count;
                }
            }
            // Removal mirrors the other events and releases only on the combined count reaching 0.
            remove
            {
                uint? release_id = null;

                lock (this)
                {
                    OnPrimitiveTerminated before_remove = __PrimitiveTerminated;
                    __PrimitiveTerminated -= value;

                    if(handler_count>0 && !ReferenceEquals(before_remove, __PrimitiveTerminated))
                    {
                        --handler_count;

                        if(handler_count==0)
                        {
                            //keep id
                            release_id = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }

                // release_id is set only by the removal that takes the combined count across all
                // events to 0.
                if(release_id.HasValue)
                {
                    // An error here is thrown after listener_handle was already zeroed, so Dispose
                    // will not attempt this release again.
                    IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, release_id.Value);

                    if(error!=IntPtr.Zero)
                    {
                        throw DTS_ObjectMapper.createException(error);
                    }
                }
            }
        }
    }
}
