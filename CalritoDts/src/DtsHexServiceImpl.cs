/*
 * Wraps one native diagnostic primitive, identified by an nint handle, and forwards each property
 * and method to a matching CSWrap function that takes that handle. Each wrapped call returns an
 * nint status: zero means success, and any other value is passed to
 * DTS_ObjectMapper.createException and thrown, while plain values and child objects come back
 * through out parameters. Child objects arrive as a handle plus a type code, which
 * DTS_ObjectMapper.createObject turns into wrapper instances. The ten events share one native
 * event listener. It is registered when the first handler of any event is added, and released when
 * the last handler is removed or the object is disposed.
 */
using System;

namespace Calrito.Dts {
    /// <summary>
    /// Instances are built from a handle that already refers to a native object. The shown code
    /// never creates the native object itself: it registers the handle with the mapper, uses it for
    /// every call, and unregisters it on disposal.
    /// </summary>
    internal class DtsHexServiceImpl : MappedObject, DtsHexService {

        /// <summary>
        /// IntPtr.Zero marks a wrapper that has no native object, either before a handle is
        /// assigned or after Dispose. Dispose checks this value to decide whether anything is left
        /// to release.
        /// </summary>
        protected nint m_dtsHandle = IntPtr.Zero;

        #region properties

        /// <summary>
        /// Reads and writes go straight to m_dtsHandle with no checks. Dispose unregisters whatever
        /// handle is current when it runs, which is not necessarily the one registered in the
        /// constructor if the setter was used in between.
        /// </summary>
        public nint Handle {
            get {
                return m_dtsHandle;
            }
            set {
                m_dtsHandle = value;   
            }
        }

        #endregion

        #region DtsHexServiceImpl methods

        /// <summary>
        /// The handle is stored before registerObject is called, and registerObject is given
        /// Handle. The mapper therefore records this wrapper under the same value that Dispose
        /// later passes to unregisterObject.
        /// </summary>
        public DtsHexServiceImpl(nint handle)  {
            Handle = handle;
            DTS_ObjectMapper.registerObject(Handle, this);
        }    
        
        #endregion

        #region IDisposable methods

        /// <summary>
        /// Runs the shared cleanup with disposing set to true and then suppresses finalization,
        /// because the finalizer would only repeat the same cleanup. A second call does nothing
        /// more, because Dispose(bool) finds Handle already zero.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Cleanup is guarded by a non-zero handle, so it runs at most once per handle. The
        /// disposing flag is not consulted, so the finalizer path performs the same native calls as
        /// an explicit Dispose.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if (Handle != IntPtr.Zero) {
                if (listener_handle != 0) {
                    // If any event handler is still attached, the shared native listener is
                    // released first, while Handle is still valid. A non-zero result here is
                    // passed to releaseObject instead of being thrown, so Dispose raises no
                    // exception for a failed release. Both counters are reset either way.
                    nint res = CSWrap.CSNIDTS_releaseEventListener(Handle, listener_handle);
                    if (res != IntPtr.Zero)
                        CSWrap.CSNIDTS_releaseObject(res);
                    listener_handle = 0;
                    handler_count = 0;
                }
                // Unregistering happens before the handle is cleared, because unregisterObject is
                // keyed by the current handle value. Once Handle is zero, the wrapper no longer
                // refers to the native object.
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Reached only when Dispose was not called, since Dispose suppresses finalization for this
        /// instance.
        /// </summary>
        ~DtsHexServiceImpl() {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(false);
        }
        
        #endregion IDisposable methods

        #region interface DtsHexService

        /// <summary>
        /// The getter fills val through an out parameter and returns it only after the status check
        /// passes. The setter sends the value unchanged, so any range rule is enforced on the
        /// native side.
        /// </summary>
        public UInt32 ServiceID {
            get {
                UInt32 val;
                nint res = CSWrap.CSNIDTS_DtsHexService_getServiceID(Handle, out val);
                if (res != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(res);

                return val;
            }
            set {
                nint res = CSWrap.CSNIDTS_DtsHexService_setServiceID(Handle, value);
                if (res != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(res);
            }
        }

        #endregion interface DtsHexService

        #region interface DtsDataPrimitive

        /// <summary>
        /// An unsigned 16-bit value, so the managed range is 0 to 65535. The getter and setter
        /// follow the same status-check pattern as ServiceID.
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
        /// Read-only, with no setter. The enum value is returned exactly as the native call wrote
        /// it, with no mapping in managed code.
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
        /// Also an unsigned 16-bit value, passed through unchanged in both directions.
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
        /// StartRepetition, StopRepetition and UpdateRepetitionParameters take only the handle and
        /// return no data. Their only observable managed effect is an exception when the status is
        /// non-zero.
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

        public void UpdateRepetitionParameters() {
            nint res = CSWrap.CSNIDTS_DtsDataPrimitive_updateRepetitionParameters(Handle);
            if (res != IntPtr.Zero)
                throw DTS_ObjectMapper.createException(res);
        }
        #endregion interface DtsDataPrimitive

        #region interface DtsDiagComPrimitive

        /// <summary>
        /// Returns as soon as the native call reports success. Unlike the ExecuteSync variants
        /// below, it returns no result object.
        /// </summary>
        public void ExecuteAsync() {
            nint res = CSWrap.CSNIDTS_DtsDataPrimitive_executeAsync(Handle);
            if (res != IntPtr.Zero)
                throw DTS_ObjectMapper.createException(res);
        }

        /// <summary>
        /// numReq is passed through as an int without validation. The native call fills an
        /// ObjectInfo_Struct with a handle and a type code, and createObject builds the matching
        /// wrapper from that pair.
        /// </summary>
        public MCDResults FetchResults(int numReq) {
            ObjectInfo_Struct structObj = new ObjectInfo_Struct();
            nint res = CSWrap.CSNIDTS_DtsDataPrimitive_fetchResults(Handle, numReq, out structObj);
            if (res != IntPtr.Zero)
                throw DTS_ObjectMapper.createException(res);

            // The as cast yields null instead of throwing when createObject returns something that
            // is not a DtsResults. A caller can therefore receive null even though the native call
            // succeeded.
            return (DTS_ObjectMapper.createObject(structObj.m_handle, structObj.m_type)) as DtsResults;
        }

        public void Cancel() {
            nint res = CSWrap.CSNIDTS_DtsDiagComPrimitive_cancel(Handle);
            if (res != IntPtr.Zero)
                throw DTS_ObjectMapper.createException(res);
        }

        /// <summary>
        /// Same shape as FetchResults but without a count: one native call, a status check, then a
        /// wrapper for the single returned result, or null if the created object is not a
        /// DtsResult.
        /// </summary>
        public MCDResult ExecuteSync() {
            ObjectInfo_Struct structObj = new ObjectInfo_Struct();
            nint res = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSync(Handle, out structObj);
            if (res != IntPtr.Zero)
                throw DTS_ObjectMapper.createException(res);

            return (DTS_ObjectMapper.createObject(structObj.m_handle, structObj.m_type)) as DtsResult;
        }

        /// <summary>
        /// The three synchronous variants differ only in which native function runs and which
        /// wrapper type the returned handle is cast to: a single result, a result state, or a
        /// result collection.
        /// </summary>
        public MCDResultState ExecuteSyncWithResultState() {
            ObjectInfo_Struct structObj = new ObjectInfo_Struct();
            nint res = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSyncWithResultState(Handle, out structObj);
            if (res != IntPtr.Zero)
                throw DTS_ObjectMapper.createException(res);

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
        /// Each object-valued getter makes a fresh native call and asks createObject for a wrapper
        /// on every read. Nothing is cached in this class, so two reads cost two native calls.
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

        /// <summary>
        /// Returns null rather than throwing when the created object is not a DtsErrors. An empty
        /// or missing error set is whatever the native side returns.
        /// </summary>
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
                nint res = CSWrap.CSNIDTS_DtsDataPrimitive_getResultState(Handle, out structObj);
                if (res != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(res);

                return (DTS_ObjectMapper.createObject(structObj.m_handle, structObj.m_type)) as DtsResultState;
            }
        }

        /// <summary>
        /// parameterName is handed to the native call as a managed string. A name the native side
        /// rejects surfaces as an exception from createException.
        /// </summary>
        public void ResetToDefaultValue(String parameterName) {
            nint res = CSWrap.CSNIDTS_DtsDiagComPrimitive_resetToDefaultValue(Handle, parameterName);
            if (res != IntPtr.Zero)
                throw DTS_ObjectMapper.createException(res);
        }

        /// <summary>
        /// Same pattern as ResetToDefaultValue, but without a name, so no specific parameter is
        /// selected here.
        /// </summary>
        public void ResetToDefaultValues() {
            nint res = CSWrap.CSNIDTS_DtsDiagComPrimitive_resetToDefaultValues(Handle);
            if (res != IntPtr.Zero)
                throw DTS_ObjectMapper.createException(res);
        }

        /// <summary>
        /// cyclicTime is an unsigned 32-bit value and numSendCycles a signed int. Both are
        /// forwarded unchanged, so what zero or negative values mean is decided natively.
        /// </summary>
        public void StartCyclicSend(UInt32 cyclicTime, int numSendCycles) {
            nint res = CSWrap.CSNIDTS_DtsDataPrimitive_startCyclicSend(Handle, cyclicTime, numSendCycles);
            if (res != IntPtr.Zero)
                throw DTS_ObjectMapper.createException(res);
        }
        #endregion interface DtsDiagComPrimitive

        #region interface DtsObject

        /// <summary>
        /// Returns null rather than throwing when the created parent wrapper is not a DtsObject.
        /// </summary>
        public MCDObject Parent {
            get {
                ObjectInfo_Struct structObj = new ObjectInfo_Struct();
                nint res = CSWrap.CSNIDTS_DtsDiagComPrimitive_getParent(Handle, out structObj);
                if (res != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(res);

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

        /// <summary>
        /// The native call fills a String_Struct, and makeString converts it to a managed string
        /// only after the status check has passed.
        /// </summary>
        public String InternalShortName {
            get {
                String_Struct val = new String_Struct();
                nint res = CSWrap.CSNIDTS_DtsDiagComPrimitive_getInternalShortName(Handle, out val);
                if (res != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(res);

                return val.makeString();
            }
        }

        /// <summary>
        /// ObjectType and ObjectID call DtsObject functions, while the other members of this region
        /// call DtsDiagComPrimitive functions. All of them take the same handle.
        /// </summary>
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
        /// Counts handler subscriptions across all ten events together, not per event. For example,
        /// adding a PrimitiveError handler moves it from 0 to 1 and registers the listener. Adding
        /// a PrimitiveHasResult handler moves it to 2 with no native call. Only when both are
        /// removed does it return to 0 and release the listener.
        /// </summary>
        private UInt32 handler_count = 0;
        /// <summary>
        /// Identifier of the single native listener shared by all events. Zero means none is
        /// registered, which Dispose checks before releasing. setEventListener writes it through an
        /// out parameter, and it is cleared when the count drops to zero.
        /// </summary>
        private UInt32 listener_handle = 0;

        internal event OnPrimitiveBufferOverflow __PrimitiveBufferOverflow;
        /// <summary>
        /// Raises the event under lock(this), passing this as sender, and reports whether a handler
        /// was attached. False means the notification reached no managed code. Handlers run while
        /// the lock is held, so another thread adding or removing handlers waits until they return.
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
        /// <summary>
        /// Add and remove both run under lock(this), the same lock the raiser holds. Subscription
        /// changes therefore cannot interleave with a notification on another thread.
        /// </summary>
        public event OnPrimitiveBufferOverflow PrimitiveBufferOverflow {
            add {
                lock (this) {
                    __PrimitiveBufferOverflow += value;
                    // Only the transition from zero subscriptions registers the native listener.
                    // Later adds, for this event or any other, just increase the count.
                    if (handler_count == 0) {
                        nint res = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
                        if (res != IntPtr.Zero)
                            throw DTS_ObjectMapper.createException(res);
                    }
                    handler_count++;
                }
            }
            remove {
                // toRelease is captured inside the lock and used after it, so the native release
                // call runs without holding the lock.
                UInt32? toRelease = null;
                lock (this) {
                    OnPrimitiveBufferOverflow before_remove = __PrimitiveBufferOverflow;
                    __PrimitiveBufferOverflow -= value;
                    // Removing a handler that was not attached leaves the same delegate instance,
                    // so an unchanged reference means nothing was removed and the count must stay
                    // as it is. The handler_count > 0 test keeps the unsigned counter from
                    // wrapping below zero.
                    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveBufferOverflow)) {
                        handler_count--;
                        if (handler_count == 0) {
                            // listener_handle is zeroed inside the lock. A later add then sees a
                            // count of zero and registers a fresh listener, and Dispose will not
                            // release this one a second time.
                            toRelease = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }
                // A failed release throws after the managed state has already been updated, so the
                // count stays at zero and listener_handle stays cleared.
                if (toRelease != null) {
                    nint res = CSWrap.CSNIDTS_releaseEventListener(Handle, toRelease.Value);
                    if (res != IntPtr.Zero)
                        throw DTS_ObjectMapper.createException(res);
                }
            }
        }
        internal event OnPrimitiveCanceledDuringExecution __PrimitiveCanceledDuringExecution;
        /// <summary>
        /// Same pattern as _onPrimitiveBufferOverflow. It returns true only when a handler was
        /// invoked, with primitive and link wrapped in the event arguments.
        /// </summary>
        internal Boolean _onPrimitiveCanceledDuringExecution(MCDDiagComPrimitive primitive, MCDLogicalLink link) {
            lock (this) {
                if (__PrimitiveCanceledDuringExecution != null) {
                    __PrimitiveCanceledDuringExecution(this, new PrimitiveCanceledDuringExecutionArgs(primitive, link));
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Add and remove share handler_count and listener_handle with the other nine events.
        /// Whether subscribing here triggers a native registration depends on handlers already
        /// attached to other events.
        /// </summary>
        public event OnPrimitiveCanceledDuringExecution PrimitiveCanceledDuringExecution {
            add {
                lock (this) {
                    __PrimitiveCanceledDuringExecution += value;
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
        internal event OnPrimitiveCanceledFromQueue __PrimitiveCanceledFromQueue;
        /// <summary>
        /// A false return means no handler was attached for this particular event, even if other
        /// events have handlers and the shared listener is active.
        /// </summary>
        internal Boolean _onPrimitiveCanceledFromQueue(MCDDiagComPrimitive primitive, MCDLogicalLink link) {
            lock (this) {
                if (__PrimitiveCanceledFromQueue != null) {
                    __PrimitiveCanceledFromQueue(this, new PrimitiveCanceledFromQueueArgs(primitive, link));
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Same add and remove logic as the other events. Removing the last handler here releases
        /// the listener only if every other event is also empty.
        /// </summary>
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
                if (toRelease != null) {
                    nint res = CSWrap.CSNIDTS_releaseEventListener(Handle, toRelease.Value);
                    if (res != IntPtr.Zero)
                        throw DTS_ObjectMapper.createException(res);
                }
            }
        }
        internal event OnPrimitiveError __PrimitiveError;
        /// <summary>
        /// The extra error argument is forwarded into PrimitiveErrorArgs alongside primitive and
        /// link.
        /// </summary>
        internal Boolean _onPrimitiveError(MCDDiagComPrimitive primitive, MCDLogicalLink link, MCDError error) {
            lock (this) {
                if (__PrimitiveError != null) {
                    __PrimitiveError(this, new PrimitiveErrorArgs(primitive, link, error));
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Removing the last handler of this event releases the native listener only if no handler
        /// of any other event remains attached.
        /// </summary>
        public event OnPrimitiveError PrimitiveError {
            add {
                lock (this) {
                    __PrimitiveError += value;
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
        internal event OnPrimitiveHasIntermediateResult __PrimitiveHasIntermediateResult;
        /// <summary>
        /// Carries a result state in addition to primitive and link. The bool tells the caller
        /// whether a handler received it.
        /// </summary>
        internal Boolean _onPrimitiveHasIntermediateResult(MCDDiagComPrimitive primitive, MCDLogicalLink link, MCDResultState resultstate) {
            lock (this) {
                if (__PrimitiveHasIntermediateResult != null) {
                    __PrimitiveHasIntermediateResult(this, new PrimitiveHasIntermediateResultArgs(primitive, link, resultstate));
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Registration follows the shared count, so the first handler attached to any event, not
        /// necessarily this one, is the one that registers the listener.
        /// </summary>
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
        internal event OnPrimitiveHasResult __PrimitiveHasResult;
        /// <summary>
        /// Identical to the intermediate-result raiser except for the event and argument types.
        /// </summary>
        internal Boolean _onPrimitiveHasResult(MCDDiagComPrimitive primitive, MCDLogicalLink link, MCDResultState resultstate) {
            lock (this) {
                if (__PrimitiveHasResult != null) {
                    __PrimitiveHasResult(this, new PrimitiveHasResultArgs(primitive, link, resultstate));
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Subscribing here while another event already has handlers only increments the shared
        /// count.
        /// </summary>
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
        internal event OnPrimitiveJobInfo __PrimitiveJobInfo;
        /// <summary>
        /// info is forwarded as received, including null or empty strings, since no check is made
        /// before building PrimitiveJobInfoArgs.
        /// </summary>
        internal Boolean _onPrimitiveJobInfo(MCDDiagComPrimitive primitive, MCDLogicalLink link, string info) {
            lock (this) {
                if (__PrimitiveJobInfo != null) {
                    __PrimitiveJobInfo(this, new PrimitiveJobInfoArgs(primitive, link, info));
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// The add path registers the listener only at a count of zero. The remove path releases it
        /// only when the count returns to zero.
        /// </summary>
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
        internal event OnPrimitiveProgressInfo __PrimitiveProgressInfo;
        /// <summary>
        /// progress is a byte, so values run from 0 to 255 as far as this code is concerned. No
        /// scaling or clamping happens here.
        /// </summary>
        internal Boolean _onPrimitiveProgressInfo(MCDDiagComPrimitive primitive, MCDLogicalLink link, byte progress) {
            lock (this) {
                if (__PrimitiveProgressInfo != null) {
                    __PrimitiveProgressInfo(this, new PrimitiveProgressInfoArgs(primitive, link, progress));
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Same shared-count subscription logic as every other event in this region.
        /// </summary>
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
        internal event OnPrimitiveRepetitionStopped __PrimitiveRepetitionStopped;
        /// <summary>
        /// Takes only primitive and link, like the buffer-overflow and cancellation raisers.
        /// </summary>
        internal Boolean _onPrimitiveRepetitionStopped(MCDDiagComPrimitive primitive, MCDLogicalLink link) {
            lock (this) {
                if (__PrimitiveRepetitionStopped != null) {
                    __PrimitiveRepetitionStopped(this, new PrimitiveRepetitionStoppedArgs(primitive, link));
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// A remove that does not match an attached handler leaves the shared count unchanged, so
        /// unrelated removals cannot release the listener.
        /// </summary>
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
        internal event OnPrimitiveTerminated __PrimitiveTerminated;
        /// <summary>
        /// The result state is forwarded the same way as by the two result raisers. Raising never
        /// adds or removes subscriptions, so the handler set is unchanged afterwards.
        /// </summary>
        internal Boolean _onPrimitiveTerminated(MCDDiagComPrimitive primitive, MCDLogicalLink link, MCDResultState resultstate) {
            lock (this) {
                if (__PrimitiveTerminated != null) {
                    __PrimitiveTerminated(this, new PrimitiveTerminatedArgs(primitive, link, resultstate));
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Because the counter is shared, removing the final handler here can release the listener
        /// that every other event relies on, once no other handlers remain.
        /// </summary>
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
