/*
 * Wraps a native raw-service primitive. Each member forwards the handle to a CSWrap call, throws
 * the exception createException builds from a non-zero returned pointer, and maps any returned
 * object handle and type to a managed wrapper. The ten events share one native listener, counted
 * by handler_count. The first handler added to any of them calls setEventListener, and removing
 * the last one releases the listener. The internal _on methods raise the matching event under
 * lock(this). Dispose releases a still-registered listener before unregistering the handle from
 * DTS_ObjectMapper.
 */
using System;

namespace Calrito.Dts {
    // The runtime raw service (eMCDRAWSERVICE), sent by the PDU entered in its request: the pattern
    // of DtsHexServiceImpl without its ServiceID.
    internal class DtsRawServiceImpl : MappedObject, DtsDataPrimitive {

        /// <summary>
        /// nint and IntPtr are the same runtime type, so the comparisons with IntPtr.Zero in this
        /// class compare like with like. The handle is zero before construction and after Dispose.
        /// </summary>
        protected nint m_dtsHandle = IntPtr.Zero;

        #region properties

        public nint Handle {
            get {
                return m_dtsHandle;
            }
            set {
                m_dtsHandle = value;
            }
        }

        #endregion

        #region DtsRawServiceImpl methods

        public DtsRawServiceImpl(nint handle)  {
            // The mapper registers this wrapper under Handle, so the handle is stored before
            // registerObject.
            Handle = handle;
            DTS_ObjectMapper.registerObject(Handle, this);
        }

        #endregion

        #region IDisposable methods

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            // Only a live handle is cleaned up, so repeated Dispose calls and a finalizer run
            // after Dispose do nothing more.
            if (Handle != IntPtr.Zero) {
                // A non-zero listener_handle means some event still has a handler. A failed
                // release is not thrown here: the returned error object is freed with
                // releaseObject, so Dispose and the finalizer raise no exception from this step.
                if (listener_handle != 0) {
                    nint res = CSWrap.CSNIDTS_releaseEventListener(Handle, listener_handle);
                    if (res != IntPtr.Zero)
                        CSWrap.CSNIDTS_releaseObject(res);
                    // Both values are reset to match the released listener. The event delegates
                    // themselves are not cleared.
                    listener_handle = 0;
                    handler_count = 0;
                }
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Runs the same cleanup as Dispose when Dispose was never called. The disposing flag does
        /// not skip any step.
        /// </summary>
        ~DtsRawServiceImpl() {
            Dispose(false);
        }

        #endregion IDisposable methods

        #region interface DtsDataPrimitive

        /// <summary>
        /// A 16-bit value, so it ranges from 0 to 65535. The setter sends the value unchanged and
        /// throws on a non-zero result.
        /// </summary>
        public UInt16 ResultBufferSize {
            get {
                UInt16 val;
                nint res = CSWrap.CSNIDTS_DtsDataPrimitive_getResultBufferSize(Handle, out val);
                if (res != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(res);

                return val;
            }
            set {
                nint res = CSWrap.CSNIDTS_DtsDataPrimitive_setResultBufferSize(Handle, value);
                if (res != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(res);
            }
        }

        /// <summary>
        /// Read-only. The state is always taken from the native side rather than tracked in this
        /// wrapper.
        /// </summary>
        public MCDRepetitionState RepetitionState {
            get {
                MCDRepetitionState val;
                nint res = CSWrap.CSNIDTS_DtsDataPrimitive_getRepetitionState(Handle, out val);
                if (res != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(res);

                return val;
            }
        }

        /// <summary>
        /// Also 16-bit, from 0 to 65535. It is passed to the native side as is, with no range check
        /// in this class.
        /// </summary>
        public UInt16 RepetitionTime {
            get {
                UInt16 val;
                nint res = CSWrap.CSNIDTS_DtsDataPrimitive_getRepetitionTime(Handle, out val);
                if (res != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(res);

                return val;
            }
            set {
                nint res = CSWrap.CSNIDTS_DtsDataPrimitive_setRepetitionTime(Handle, value);
                if (res != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(res);
            }
        }

        /// <summary>
        /// StartRepetition, StopRepetition and UpdateRepetitionParameters each make one native call
        /// with only the handle. No ordering between them, such as setting RepetitionTime before
        /// starting, is checked here.
        /// </summary>
        public void StartRepetition() {
            nint res = CSWrap.CSNIDTS_DtsDataPrimitive_startRepetition(Handle);
            if (res != IntPtr.Zero)
                throw DTS_ObjectMapper.createException(res);
        }

        public void StopRepetition() {
            nint res = CSWrap.CSNIDTS_DtsDataPrimitive_stopRepetition(Handle);
            if (res != IntPtr.Zero)
                throw DTS_ObjectMapper.createException(res);
        }

        /// <summary>
        /// Takes no arguments, so whatever values ResultBufferSize and RepetitionTime were last
        /// given are what the native side has to work with.
        /// </summary>
        public void UpdateRepetitionParameters() {
            nint res = CSWrap.CSNIDTS_DtsDataPrimitive_updateRepetitionParameters(Handle);
            if (res != IntPtr.Zero)
                throw DTS_ObjectMapper.createException(res);
        }
        #endregion interface DtsDataPrimitive

        #region interface DtsDiagComPrimitive

        public void ExecuteAsync() {
            // Returns no result object; the only wait is for this native call to return.
            nint res = CSWrap.CSNIDTS_DtsDataPrimitive_executeAsync(Handle);
            if (res != IntPtr.Zero)
                throw DTS_ObjectMapper.createException(res);
        }

        public MCDResults FetchResults(int numReq) {
            ObjectInfo_Struct structObj = new ObjectInfo_Struct();
            // numReq is a signed int passed through unchanged.
            nint res = CSWrap.CSNIDTS_DtsDataPrimitive_fetchResults(Handle, numReq, out structObj);
            if (res != IntPtr.Zero)
                throw DTS_ObjectMapper.createException(res);

            // The returned collection handle is mapped to its wrapper. The as-cast gives null if
            // that wrapper is not a DtsResults.
            return (DTS_ObjectMapper.createObject(structObj.m_handle, structObj.m_type)) as DtsResults;
        }

        public void Cancel() {
            nint res = CSWrap.CSNIDTS_DtsDiagComPrimitive_cancel(Handle);
            if (res != IntPtr.Zero)
                throw DTS_ObjectMapper.createException(res);
        }

        /// <summary>
        /// ExecuteSync, ExecuteSyncWithResultState and ExecuteSyncWithResults differ only in the
        /// native call made and the wrapper type the returned handle is cast to.
        /// </summary>
        public MCDResult ExecuteSync() {
            ObjectInfo_Struct structObj = new ObjectInfo_Struct();
            nint res = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSync(Handle, out structObj);
            if (res != IntPtr.Zero)
                throw DTS_ObjectMapper.createException(res);

            return (DTS_ObjectMapper.createObject(structObj.m_handle, structObj.m_type)) as DtsResult;
        }

        public MCDResultState ExecuteSyncWithResultState() {
            ObjectInfo_Struct structObj = new ObjectInfo_Struct();
            nint res = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSyncWithResultState(Handle, out structObj);
            if (res != IntPtr.Zero)
                throw DTS_ObjectMapper.createException(res);

            // A mismatch between the mapped object and DtsResultState yields null here, not an
            // exception.
            return (DTS_ObjectMapper.createObject(structObj.m_handle, structObj.m_type)) as DtsResultState;
        }

        public MCDResults ExecuteSyncWithResults() {
            ObjectInfo_Struct structObj = new ObjectInfo_Struct();
            nint res = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSyncWithResults(Handle, out structObj);
            if (res != IntPtr.Zero)
                throw DTS_ObjectMapper.createException(res);

            return (DTS_ObjectMapper.createObject(structObj.m_handle, structObj.m_type)) as DtsResults;
        }

        /// <summary>
        /// Each read maps the returned handle again. Whether the same managed instance comes back
        /// every time is up to DTS_ObjectMapper.
        /// </summary>
        public MCDDbDiagComPrimitive DbObject {
            get {
                ObjectInfo_Struct structObj = new ObjectInfo_Struct();
                nint res = CSWrap.CSNIDTS_DtsDiagComPrimitive_getDbObject(Handle, out structObj);
                if (res != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(res);

                return (DTS_ObjectMapper.createObject(structObj.m_handle, structObj.m_type)) as DtsDbDiagComPrimitive;
            }
        }

        public MCDErrors Errors {
            get {
                ObjectInfo_Struct structObj = new ObjectInfo_Struct();
                nint res = CSWrap.CSNIDTS_DtsDiagComPrimitive_getErrors(Handle, out structObj);
                if (res != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(res);

                return (DTS_ObjectMapper.createObject(structObj.m_handle, structObj.m_type)) as DtsErrors;
            }
        }

        public MCDRequest Request {
            get {
                ObjectInfo_Struct structObj = new ObjectInfo_Struct();
                nint res = CSWrap.CSNIDTS_DtsDiagComPrimitive_getRequest(Handle, out structObj);
                if (res != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(res);

                return (DTS_ObjectMapper.createObject(structObj.m_handle, structObj.m_type)) as DtsRequest;
            }
        }

        public MCDResultState ResultState {
            get {
                ObjectInfo_Struct structObj = new ObjectInfo_Struct();
                // Reads the result state through the DtsDataPrimitive entry point, as the
                // repetition and cyclic-send members do. Errors and Request use
                // DtsDiagComPrimitive ones.
                nint res = CSWrap.CSNIDTS_DtsDataPrimitive_getResultState(Handle, out structObj);
                if (res != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(res);

                return (DTS_ObjectMapper.createObject(structObj.m_handle, structObj.m_type)) as DtsResultState;
            }
        }

        public void ResetToDefaultValue(String parameterName) {
            // The name is passed with no null check here. Any error the native side reports for it
            // is thrown.
            nint res = CSWrap.CSNIDTS_DtsDiagComPrimitive_resetToDefaultValue(Handle, parameterName);
            if (res != IntPtr.Zero)
                throw DTS_ObjectMapper.createException(res);
        }

        public void ResetToDefaultValues() {
            // Resets every parameter in a single native call rather than looping over names on the
            // managed side.
            nint res = CSWrap.CSNIDTS_DtsDiagComPrimitive_resetToDefaultValues(Handle);
            if (res != IntPtr.Zero)
                throw DTS_ObjectMapper.createException(res);
        }

        public void StartCyclicSend(UInt32 cyclicTime, int numSendCycles) {
            // cyclicTime is unsigned 32-bit and numSendCycles a signed int. Both go to the native
            // call unchanged, with no range check in this method.
            nint res = CSWrap.CSNIDTS_DtsDataPrimitive_startCyclicSend(Handle, cyclicTime, numSendCycles);
            if (res != IntPtr.Zero)
                throw DTS_ObjectMapper.createException(res);
        }
        #endregion interface DtsDiagComPrimitive

        #region interface DtsObject

        public MCDObject Parent {
            get {
                ObjectInfo_Struct structObj = new ObjectInfo_Struct();
                nint res = CSWrap.CSNIDTS_DtsDiagComPrimitive_getParent(Handle, out structObj);
                if (res != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(res);

                // Typed as the base DtsObject, so callers cast to reach a more specific wrapper. A
                // mismatch there gives null.
                return (DTS_ObjectMapper.createObject(structObj.m_handle, structObj.m_type)) as DtsObject;
            }
        }

        public UInt32 UniqueRuntimeID {
            get {
                UInt32 val;
                nint res = CSWrap.CSNIDTS_DtsDiagComPrimitive_getUniqueRuntimeID(Handle, out val);
                if (res != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(res);

                return val;
            }
        }

        public MCDDiagComPrimitiveState State {
            get {
                MCDDiagComPrimitiveState val;
                nint res = CSWrap.CSNIDTS_DtsDiagComPrimitive_getState(Handle, out val);
                if (res != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(res);

                return val;
            }
        }

        public String InternalShortName {
            get {
                String_Struct val = new String_Struct();
                nint res = CSWrap.CSNIDTS_DtsDiagComPrimitive_getInternalShortName(Handle, out val);
                if (res != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(res);

                // The native string arrives in a String_Struct, and makeString converts it to a
                // managed string.
                return val.makeString();
            }
        }

        public MCDObjectType ObjectType {
            get {
                MCDObjectType val;
                nint res = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out val);
                if (res != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(res);

                return val;
            }
        }

        public UInt32 ObjectID {
            get {
                UInt32 val;
                nint res = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out val);
                if (res != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(res);

                return val;
            }
        }
        #endregion interface DtsObject
        #region Events

        /// <summary>
        /// Counts successful subscriptions across all ten events, not per event. For example, one
        /// handler on PrimitiveError and one on PrimitiveHasResult give 2 with a single listener.
        /// Removing the first gives 1, and removing the second gives 0 and releases the listener.
        /// </summary>
        private UInt32 handler_count = 0;
        /// <summary>
        /// Listener id written by setEventListener. 0 means none is registered, which is the test
        /// Dispose uses before releasing.
        /// </summary>
        private UInt32 listener_handle = 0;

        /// <summary>
        /// Backing delegate that the public PrimitiveBufferOverflow accessors change and
        /// _onPrimitiveBufferOverflow invokes.
        /// </summary>
        internal event OnPrimitiveBufferOverflow __PrimitiveBufferOverflow;
        /// <summary>
        /// Raises the event with this object as sender while holding lock(this), so the handler
        /// list cannot change mid-raise; handlers therefore run inside the lock. Returns true if
        /// any handler was attached and false otherwise.
        /// </summary>
        internal Boolean _onPrimitiveBufferOverflow(MCDDiagComPrimitive primitive, MCDLogicalLink link) {
            lock (this) {
                if (__PrimitiveBufferOverflow != null) {
                    __PrimitiveBufferOverflow(this, new PrimitiveBufferOverflowArgs(primitive, link));
                    return true;
                }
            }
            return false;
        }
        public event OnPrimitiveBufferOverflow PrimitiveBufferOverflow {
            add {
                lock (this) {
                    // The handler is added before the check, so the listener is registered only on
                    // the first add across all events.
                    __PrimitiveBufferOverflow += value;
                    if (handler_count == 0) {
                        // The first subscription to any of the ten events registers the single
                        // native listener and stores its id.
                        nint res = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
                        if (res != IntPtr.Zero)
                            throw DTS_ObjectMapper.createException(res);
                    }
                    // Counted per add, so the same handler added twice counts 2 and needs two
                    // removals to reach 0.
                    handler_count++;
                }
            }
            remove {
                UInt32? toRelease = null;
                lock (this) {
                    // Removing a handler that is not attached leaves the delegate reference
                    // unchanged. Comparing before and after therefore shows whether anything was
                    // removed, and an unknown handler leaves the count as it was.
                    OnPrimitiveBufferOverflow before_remove = __PrimitiveBufferOverflow;
                    __PrimitiveBufferOverflow -= value;
                    // The handler_count > 0 test keeps the unsigned counter from wrapping to
                    // 4294967295. That can otherwise happen after Dispose has reset it to 0 while
                    // delegates are still attached.
                    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveBufferOverflow)) {
                        handler_count--;
                        if (handler_count == 0) {
                            // The id is taken and cleared inside the lock, so a concurrent add
                            // that sees handler_count 0 registers a fresh listener rather than
                            // reusing this one.
                            toRelease = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }
                // The native release runs after the lock is left, so it does not hold lock(this),
                // which the _on raise methods also take. A failure here is thrown, unlike in
                // Dispose.
                if (toRelease != null) {
                    nint res = CSWrap.CSNIDTS_releaseEventListener(Handle, toRelease.Value);
                    if (res != IntPtr.Zero)
                        throw DTS_ObjectMapper.createException(res);
                }
            }
        }
        /// <summary>
        /// Backing delegate for PrimitiveCanceledDuringExecution. It is raised with the primitive
        /// and link by _onPrimitiveCanceledDuringExecution.
        /// </summary>
        internal event OnPrimitiveCanceledDuringExecution __PrimitiveCanceledDuringExecution;
        internal Boolean _onPrimitiveCanceledDuringExecution(MCDDiagComPrimitive primitive, MCDLogicalLink link) {
            lock (this) {
                if (__PrimitiveCanceledDuringExecution != null) {
                    __PrimitiveCanceledDuringExecution(this, new PrimitiveCanceledDuringExecutionArgs(primitive, link));
                    return true;
                }
            }
            return false;
        }
        public event OnPrimitiveCanceledDuringExecution PrimitiveCanceledDuringExecution {
            add {
                lock (this) {
                    __PrimitiveCanceledDuringExecution += value;
                    // Shares handler_count and listener_handle with the other events. A listener
                    // is registered only if no event of this object has a handler yet.
                    if (handler_count == 0) {
                        nint res = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
                        if (res != IntPtr.Zero)
                            throw DTS_ObjectMapper.createException(res);
                    }
                    handler_count++;
                }
            }
            remove {
                UInt32? toRelease = null;
                lock (this) {
                    OnPrimitiveCanceledDuringExecution before_remove = __PrimitiveCanceledDuringExecution;
                    __PrimitiveCanceledDuringExecution -= value;
                    // Same test as for the other events: only a removal that really changed the
                    // delegate lowers the shared count.
                    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveCanceledDuringExecution)) {
                        handler_count--;
                        if (handler_count == 0) {
                            toRelease = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }
                if (toRelease != null) {
                    nint res = CSWrap.CSNIDTS_releaseEventListener(Handle, toRelease.Value);
                    if (res != IntPtr.Zero)
                        throw DTS_ObjectMapper.createException(res);
                }
            }
        }
        /// <summary>
        /// Backing delegate for PrimitiveCanceledFromQueue, raised with the primitive and link
        /// only.
        /// </summary>
        internal event OnPrimitiveCanceledFromQueue __PrimitiveCanceledFromQueue;
        internal Boolean _onPrimitiveCanceledFromQueue(MCDDiagComPrimitive primitive, MCDLogicalLink link) {
            lock (this) {
                if (__PrimitiveCanceledFromQueue != null) {
                    __PrimitiveCanceledFromQueue(this, new PrimitiveCanceledFromQueueArgs(primitive, link));
                    return true;
                }
            }
            return false;
        }
        public event OnPrimitiveCanceledFromQueue PrimitiveCanceledFromQueue {
            add {
                lock (this) {
                    __PrimitiveCanceledFromQueue += value;
                    if (handler_count == 0) {
                        nint res = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
                        if (res != IntPtr.Zero)
                            throw DTS_ObjectMapper.createException(res);
                    }
                    handler_count++;
                }
            }
            remove {
                UInt32? toRelease = null;
                lock (this) {
                    OnPrimitiveCanceledFromQueue before_remove = __PrimitiveCanceledFromQueue;
                    __PrimitiveCanceledFromQueue -= value;
                    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveCanceledFromQueue)) {
                        handler_count--;
                        if (handler_count == 0) {
                            toRelease = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }
                // Only the removal that brought the shared count to 0 gets here, and it releases
                // the listener outside the lock.
                if (toRelease != null) {
                    nint res = CSWrap.CSNIDTS_releaseEventListener(Handle, toRelease.Value);
                    if (res != IntPtr.Zero)
                        throw DTS_ObjectMapper.createException(res);
                }
            }
        }
        /// <summary>
        /// PrimitiveError carries the MCDError as well as the primitive and link, all handed
        /// unchanged to PrimitiveErrorArgs.
        /// </summary>
        internal event OnPrimitiveError __PrimitiveError;
        internal Boolean _onPrimitiveError(MCDDiagComPrimitive primitive, MCDLogicalLink link, MCDError error) {
            lock (this) {
                if (__PrimitiveError != null) {
                    __PrimitiveError(this, new PrimitiveErrorArgs(primitive, link, error));
                    return true;
                }
            }
            return false;
        }
        public event OnPrimitiveError PrimitiveError {
            add {
                lock (this) {
                    __PrimitiveError += value;
                    // Adding an error handler after handlers on other events already exist only
                    // raises the shared count; no second listener is created.
                    if (handler_count == 0) {
                        nint res = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
                        if (res != IntPtr.Zero)
                            throw DTS_ObjectMapper.createException(res);
                    }
                    handler_count++;
                }
            }
            remove {
                UInt32? toRelease = null;
                lock (this) {
                    OnPrimitiveError before_remove = __PrimitiveError;
                    __PrimitiveError -= value;
                    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveError)) {
                        handler_count--;
                        if (handler_count == 0) {
                            toRelease = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }
                if (toRelease != null) {
                    nint res = CSWrap.CSNIDTS_releaseEventListener(Handle, toRelease.Value);
                    if (res != IntPtr.Zero)
                        throw DTS_ObjectMapper.createException(res);
                }
            }
        }
        /// <summary>
        /// The intermediate-result event passes the result state it receives straight into its
        /// args, without reading anything from the native side.
        /// </summary>
        internal event OnPrimitiveHasIntermediateResult __PrimitiveHasIntermediateResult;
        internal Boolean _onPrimitiveHasIntermediateResult(MCDDiagComPrimitive primitive, MCDLogicalLink link, MCDResultState resultstate) {
            lock (this) {
                if (__PrimitiveHasIntermediateResult != null) {
                    __PrimitiveHasIntermediateResult(this, new PrimitiveHasIntermediateResultArgs(primitive, link, resultstate));
                    return true;
                }
            }
            return false;
        }
        public event OnPrimitiveHasIntermediateResult PrimitiveHasIntermediateResult {
            add {
                lock (this) {
                    __PrimitiveHasIntermediateResult += value;
                    if (handler_count == 0) {
                        nint res = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
                        if (res != IntPtr.Zero)
                            throw DTS_ObjectMapper.createException(res);
                    }
                    handler_count++;
                }
            }
            remove {
                UInt32? toRelease = null;
                lock (this) {
                    OnPrimitiveHasIntermediateResult before_remove = __PrimitiveHasIntermediateResult;
                    __PrimitiveHasIntermediateResult -= value;
                    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveHasIntermediateResult)) {
                        handler_count--;
                        if (handler_count == 0) {
                            toRelease = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }
                if (toRelease != null) {
                    nint res = CSWrap.CSNIDTS_releaseEventListener(Handle, toRelease.Value);
                    if (res != IntPtr.Zero)
                        throw DTS_ObjectMapper.createException(res);
                }
            }
        }
        /// <summary>
        /// PrimitiveHasResult follows the same pattern and passes primitive, link and result state
        /// through to its args.
        /// </summary>
        internal event OnPrimitiveHasResult __PrimitiveHasResult;
        internal Boolean _onPrimitiveHasResult(MCDDiagComPrimitive primitive, MCDLogicalLink link, MCDResultState resultstate) {
            lock (this) {
                if (__PrimitiveHasResult != null) {
                    __PrimitiveHasResult(this, new PrimitiveHasResultArgs(primitive, link, resultstate));
                    return true;
                }
            }
            return false;
        }
        public event OnPrimitiveHasResult PrimitiveHasResult {
            add {
                lock (this) {
                    __PrimitiveHasResult += value;
                    if (handler_count == 0) {
                        nint res = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
                        if (res != IntPtr.Zero)
                            throw DTS_ObjectMapper.createException(res);
                    }
                    handler_count++;
                }
            }
            remove {
                UInt32? toRelease = null;
                lock (this) {
                    OnPrimitiveHasResult before_remove = __PrimitiveHasResult;
                    __PrimitiveHasResult -= value;
                    // If another event still has handlers, this removal only lowers the count and
                    // the listener stays registered.
                    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveHasResult)) {
                        handler_count--;
                        if (handler_count == 0) {
                            toRelease = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }
                if (toRelease != null) {
                    nint res = CSWrap.CSNIDTS_releaseEventListener(Handle, toRelease.Value);
                    if (res != IntPtr.Zero)
                        throw DTS_ObjectMapper.createException(res);
                }
            }
        }
        /// <summary>
        /// The job-info text is passed to the args exactly as received, with no null check here.
        /// </summary>
        internal event OnPrimitiveJobInfo __PrimitiveJobInfo;
        internal Boolean _onPrimitiveJobInfo(MCDDiagComPrimitive primitive, MCDLogicalLink link, string info) {
            lock (this) {
                if (__PrimitiveJobInfo != null) {
                    __PrimitiveJobInfo(this, new PrimitiveJobInfoArgs(primitive, link, info));
                    return true;
                }
            }
            return false;
        }
        public event OnPrimitiveJobInfo PrimitiveJobInfo {
            add {
                lock (this) {
                    __PrimitiveJobInfo += value;
                    if (handler_count == 0) {
                        nint res = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
                        if (res != IntPtr.Zero)
                            throw DTS_ObjectMapper.createException(res);
                    }
                    handler_count++;
                }
            }
            remove {
                UInt32? toRelease = null;
                lock (this) {
                    OnPrimitiveJobInfo before_remove = __PrimitiveJobInfo;
                    __PrimitiveJobInfo -= value;
                    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveJobInfo)) {
                        handler_count--;
                        if (handler_count == 0) {
                            toRelease = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }
                if (toRelease != null) {
                    nint res = CSWrap.CSNIDTS_releaseEventListener(Handle, toRelease.Value);
                    if (res != IntPtr.Zero)
                        throw DTS_ObjectMapper.createException(res);
                }
            }
        }
        /// <summary>
        /// Progress is a byte, so values range from 0 to 255. It is forwarded unchanged, with no
        /// scaling or range check here.
        /// </summary>
        internal event OnPrimitiveProgressInfo __PrimitiveProgressInfo;
        internal Boolean _onPrimitiveProgressInfo(MCDDiagComPrimitive primitive, MCDLogicalLink link, byte progress) {
            lock (this) {
                if (__PrimitiveProgressInfo != null) {
                    __PrimitiveProgressInfo(this, new PrimitiveProgressInfoArgs(primitive, link, progress));
                    return true;
                }
            }
            return false;
        }
        public event OnPrimitiveProgressInfo PrimitiveProgressInfo {
            add {
                lock (this) {
                    __PrimitiveProgressInfo += value;
                    if (handler_count == 0) {
                        nint res = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
                        if (res != IntPtr.Zero)
                            throw DTS_ObjectMapper.createException(res);
                    }
                    handler_count++;
                }
            }
            remove {
                UInt32? toRelease = null;
                lock (this) {
                    OnPrimitiveProgressInfo before_remove = __PrimitiveProgressInfo;
                    __PrimitiveProgressInfo -= value;
                    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveProgressInfo)) {
                        handler_count--;
                        if (handler_count == 0) {
                            toRelease = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }
                if (toRelease != null) {
                    nint res = CSWrap.CSNIDTS_releaseEventListener(Handle, toRelease.Value);
                    if (res != IntPtr.Zero)
                        throw DTS_ObjectMapper.createException(res);
                }
            }
        }
        /// <summary>
        /// Backing delegate for PrimitiveRepetitionStopped, raised with only the primitive and
        /// link.
        /// </summary>
        internal event OnPrimitiveRepetitionStopped __PrimitiveRepetitionStopped;
        internal Boolean _onPrimitiveRepetitionStopped(MCDDiagComPrimitive primitive, MCDLogicalLink link) {
            lock (this) {
                if (__PrimitiveRepetitionStopped != null) {
                    __PrimitiveRepetitionStopped(this, new PrimitiveRepetitionStoppedArgs(primitive, link));
                    return true;
                }
            }
            return false;
        }
        public event OnPrimitiveRepetitionStopped PrimitiveRepetitionStopped {
            add {
                lock (this) {
                    __PrimitiveRepetitionStopped += value;
                    if (handler_count == 0) {
                        nint res = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
                        if (res != IntPtr.Zero)
                            throw DTS_ObjectMapper.createException(res);
                    }
                    handler_count++;
                }
            }
            remove {
                UInt32? toRelease = null;
                lock (this) {
                    OnPrimitiveRepetitionStopped before_remove = __PrimitiveRepetitionStopped;
                    __PrimitiveRepetitionStopped -= value;
                    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveRepetitionStopped)) {
                        handler_count--;
                        if (handler_count == 0) {
                            toRelease = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }
                if (toRelease != null) {
                    nint res = CSWrap.CSNIDTS_releaseEventListener(Handle, toRelease.Value);
                    if (res != IntPtr.Zero)
                        throw DTS_ObjectMapper.createException(res);
                }
            }
        }
        /// <summary>
        /// PrimitiveTerminated carries the result state as well and is the last of the ten events
        /// that share the listener.
        /// </summary>
        internal event OnPrimitiveTerminated __PrimitiveTerminated;
        internal Boolean _onPrimitiveTerminated(MCDDiagComPrimitive primitive, MCDLogicalLink link, MCDResultState resultstate) {
            lock (this) {
                if (__PrimitiveTerminated != null) {
                    __PrimitiveTerminated(this, new PrimitiveTerminatedArgs(primitive, link, resultstate));
                    return true;
                }
            }
            return false;
        }
        public event OnPrimitiveTerminated PrimitiveTerminated {
            add {
                lock (this) {
                    __PrimitiveTerminated += value;
                    if (handler_count == 0) {
                        nint res = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
                        if (res != IntPtr.Zero)
                            throw DTS_ObjectMapper.createException(res);
                    }
                    handler_count++;
                }
            }
            remove {
                UInt32? toRelease = null;
                lock (this) {
                    OnPrimitiveTerminated before_remove = __PrimitiveTerminated;
                    __PrimitiveTerminated -= value;
                    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveTerminated)) {
                        handler_count--;
                        if (handler_count == 0) {
                            toRelease = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }
                // As with the other events, only the removal that drops the shared count to 0
                // reaches this release. It runs outside lock(this).
                if (toRelease != null) {
                    nint res = CSWrap.CSNIDTS_releaseEventListener(Handle, toRelease.Value);
                    if (res != IntPtr.Zero)
                        throw DTS_ObjectMapper.createException(res);
                }
            }
        }
        #endregion Events
    }
}
