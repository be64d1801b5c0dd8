/*
 * Wraps a native diagnostic-primitive handle behind the MCD and Dts interfaces. Each property read
 * and method call goes to a CSWrap native function, and any nonzero error pointer it returns
 * becomes an exception through DTS_ObjectMapper. The constructor registers the instance with
 * DTS_ObjectMapper under its handle, and Dispose or the finalizer unregisters it and zeroes
 * Handle. Ten events share one native event listener: the first handler added to any of them sets
 * it, handler_count counts handlers across all ten, and the last real removal releases it. The
 * internal _on methods raise the matching event under the same lock that guards subscription.
 */
using System;

namespace Calrito.Dts
{
    internal class DtsGotoOnlineImpl : MappedObject, DtsGotoOnline, DtsControlPrimitive, MCDControlPrimitive, MCDDiagComPrimitive, MCDObject, IDisposable, DtsDiagComPrimitive, DtsObject
    {
        /// <summary>
        /// Number of handlers attached across all ten events combined, not per event. It moves from
        /// 0 to 1 only when a native listener is set and back to 0 only when that listener is
        /// handed off for release, so it is read and changed only under lock (this).
        /// </summary>
        private uint handler_count;
        /// <summary>
        /// Native listener id filled in by CSNIDTS_setEventListener. Zero means no listener is
        /// held, and Dispose relies on that to decide whether a release call is needed.
        /// </summary>
        private uint listener_handle;

        #region CallBackListeners
        /// <summary>
        /// Raises PrimitiveBufferOverflow with this object as sender. Returns true if at least one
        /// handler was attached and false when none was, so the caller can tell whether the
        /// notification reached anyone.
        /// </summary>
        internal bool _onPrimitiveBufferOverflow(MCDDiagComPrimitive primitive, MCDLogicalLink link)
        {
            // The delegate is read and invoked under the same lock as add and remove, so the
            // handler list cannot change during dispatch. Handlers run while the lock is held: one
            // that subscribes from the same thread re-enters the lock, but one that blocks on
            // another thread trying to subscribe or unsubscribe here waits forever.
            lock (this) {
                if (__PrimitiveBufferOverflow != null) {
                    __PrimitiveBufferOverflow(this, new PrimitiveBufferOverflowArgs(primitive, link));
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Backing delegate for the public event. The custom accessors below keep it in step with
        /// handler_count, so changing this field directly skips the listener bookkeeping.
        /// </summary>
        internal event OnPrimitiveBufferOverflow __PrimitiveBufferOverflow = null;
        public event OnPrimitiveBufferOverflow PrimitiveBufferOverflow {
            add
            {
                lock (this)
                {
                    __PrimitiveBufferOverflow += value;

                    // Only the first handler across all ten events sets the native listener. For
                    // example, adding a PrimitiveError handler at count 0 sets the listener and
                    // makes the count 1, while a later PrimitiveHasResult handler only raises the
                    // count to 2.
                    if (handler_count == 0)
                    {
                        // listener_handle is written through the out parameter while the lock is
                        // held, so a concurrent remove never reads it mid-update.
                        IntPtr error = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
                        if (error != IntPtr.Zero)
                        {
                            // Throwing here skips the increment below, so handler_count stays 0
                            // and the next add tries to set the listener again.
                            throw DTS_ObjectMapper.createException(error);
                        }
                    }
                    handler_count++;
                }
            }
            remove
            {
                // Holds the listener id to release after the lock is left. It stays null unless
                // this removal brings the count to zero.
                uint? stop_listener_handle = null;

                lock (this)
                {
                    // Removing a delegate that is not subscribed returns the same instance.
                    // Comparing references before and after therefore shows whether anything was
                    // actually removed.
                    OnPrimitiveBufferOverflow before_remove = __PrimitiveBufferOverflow;
                    __PrimitiveBufferOverflow -= value;
                    
                    // The count falls only when a handler really left, and the > 0 test keeps the
                    // unsigned count from wrapping. For example, with A and B attached: removing A
                    // gives 1, removing A again leaves 1, and removing B gives 0 and releases the
                    // listener.
                    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveBufferOverflow))
                    {
                        handler_count--;
                        if (handler_count == 0)
                        {
                            stop_listener_handle = listener_handle;
                            // Zeroing the field inside the lock means a concurrent add that now
                            // sees count 0 sets a fresh listener instead of reusing the one being
                            // released. It also stops Dispose from releasing that listener a
                            // second time.
                            listener_handle = 0;
                        }
                    }
                }

                // The native release runs outside the lock, so other threads do not wait on it.
                // Any error is thrown after the count and listener_handle are already zero.
                if (stop_listener_handle != null)
                {
                    IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, (uint)stop_listener_handle);
                    if (error != IntPtr.Zero)
                    {
                        throw DTS_ObjectMapper.createException(error);
                    }
                }
            }
        }

        /// <summary>
        /// Raises PrimitiveCanceledDuringExecution with the primitive and link and reports whether
        /// a handler was attached.
        /// </summary>
        internal bool _onPrimitiveCanceledDuringExecution(MCDDiagComPrimitive primitive, MCDLogicalLink link)
        {
            lock (this) {
                if (__PrimitiveCanceledDuringExecution != null) {
                    __PrimitiveCanceledDuringExecution(this, new PrimitiveCanceledDuringExecutionArgs(primitive, link));
                    return true;
                }
            }
            return false;
        }

        internal event OnPrimitiveCanceledDuringExecution __PrimitiveCanceledDuringExecution = null;
        /// <summary>
        /// These accessors use the same shared counting as PrimitiveBufferOverflow. A handler
        /// attached here keeps the one native listener alive for all ten events.
        /// </summary>
        public event OnPrimitiveCanceledDuringExecution PrimitiveCanceledDuringExecution {
            add
            {
                lock (this)
                {
                    __PrimitiveCanceledDuringExecution += value;

                    if (handler_count == 0)
                    {
                        IntPtr error = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
                        if (error != IntPtr.Zero)
                        {
                            throw DTS_ObjectMapper.createException(error);
                        }
                    }
                    handler_count++;
                }
            }
            remove
            {
                uint? stop_listener_handle = null;

                lock (this)
                {
                    OnPrimitiveCanceledDuringExecution before_remove = __PrimitiveCanceledDuringExecution;
                    __PrimitiveCanceledDuringExecution -= value;
                    
                    // The reference comparison again keeps a duplicate or unknown removal from
                    // lowering the shared count.
                    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveCanceledDuringExecution))
                    {
                        handler_count--;
                        if (handler_count == 0)
                        {
                            stop_listener_handle = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }

                if (stop_listener_handle != null)
                {
                    IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, (uint)stop_listener_handle);
                    if (error != IntPtr.Zero)
                    {
                        throw DTS_ObjectMapper.createException(error);
                    }
                }
            }
        }

        /// <summary>
        /// Raises PrimitiveCanceledFromQueue. It carries the same primitive and link pair as the
        /// execution-cancel notification but goes to a separate delegate.
        /// </summary>
        internal bool _onPrimitiveCanceledFromQueue(MCDDiagComPrimitive primitive, MCDLogicalLink link)
        {
            lock (this) {
                if (__PrimitiveCanceledFromQueue != null) {
                    __PrimitiveCanceledFromQueue(this, new PrimitiveCanceledFromQueueArgs(primitive, link));
                    return true;
                }
            }
            return false;
        }

        internal event OnPrimitiveCanceledFromQueue __PrimitiveCanceledFromQueue = null;
        /// <summary>
        /// The count changed here is shared, so removing the last PrimitiveCanceledFromQueue
        /// handler does not release the listener while any other event still has one.
        /// </summary>
        public event OnPrimitiveCanceledFromQueue PrimitiveCanceledFromQueue {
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
                    handler_count++;
                }
            }
            remove
            {
                uint? stop_listener_handle = null;

                lock (this)
                {
                    OnPrimitiveCanceledFromQueue before_remove = __PrimitiveCanceledFromQueue;
                    __PrimitiveCanceledFromQueue -= value;
                    
                    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveCanceledFromQueue))
                    {
                        handler_count--;
                        if (handler_count == 0)
                        {
                            stop_listener_handle = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }

                if (stop_listener_handle != null)
                {
                    IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, (uint)stop_listener_handle);
                    if (error != IntPtr.Zero)
                    {
                        throw DTS_ObjectMapper.createException(error);
                    }
                }
            }
        }

        /// <summary>
        /// Raises PrimitiveError. The MCDError passed in is handed to handlers inside
        /// PrimitiveErrorArgs, not thrown, and the return value only says whether a handler saw it.
        /// </summary>
        internal bool _onPrimitiveError(MCDDiagComPrimitive primitive, MCDLogicalLink link, MCDError error)
        {
            lock (this) {
                if (__PrimitiveError != null) {
                    __PrimitiveError(this, new PrimitiveErrorArgs(primitive, link, error));
                    return true;
                }
            }
            return false;
        }

        internal event OnPrimitiveError __PrimitiveError = null;
        public event OnPrimitiveError PrimitiveError {
            add
            {
                lock (this)
                {
                    __PrimitiveError += value;

                    if (handler_count == 0)
                    {
                        // The local named error here is the native setup result, unrelated to the
                        // MCDError that PrimitiveError handlers receive.
                        IntPtr error = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
                        if (error != IntPtr.Zero)
                        {
                            throw DTS_ObjectMapper.createException(error);
                        }
                    }
                    handler_count++;
                }
            }
            remove
            {
                uint? stop_listener_handle = null;

                lock (this)
                {
                    OnPrimitiveError before_remove = __PrimitiveError;
                    __PrimitiveError -= value;
                    
                    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveError))
                    {
                        handler_count--;
                        if (handler_count == 0)
                        {
                            stop_listener_handle = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }

                if (stop_listener_handle != null)
                {
                    IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, (uint)stop_listener_handle);
                    if (error != IntPtr.Zero)
                    {
                        throw DTS_ObjectMapper.createException(error);
                    }
                }
            }
        }

        /// <summary>
        /// Raises PrimitiveHasIntermediateResult with the result state supplied by the caller;
        /// false means no handler was attached to receive it.
        /// </summary>
        internal bool _onPrimitiveHasIntermediateResult(MCDDiagComPrimitive primitive, MCDLogicalLink link, MCDResultState resultstate)
        {
            lock (this) {
                if (__PrimitiveHasIntermediateResult != null) {
                    __PrimitiveHasIntermediateResult(this, new PrimitiveHasIntermediateResultArgs(primitive, link, resultstate));
                    return true;
                }
            }
            return false;
        }

        internal event OnPrimitiveHasIntermediateResult __PrimitiveHasIntermediateResult = null;
        public event OnPrimitiveHasIntermediateResult PrimitiveHasIntermediateResult {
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
                    handler_count++;
                }
            }
            remove
            {
                uint? stop_listener_handle = null;

                lock (this)
                {
                    OnPrimitiveHasIntermediateResult before_remove = __PrimitiveHasIntermediateResult;
                    __PrimitiveHasIntermediateResult -= value;
                    
                    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveHasIntermediateResult))
                    {
                        handler_count--;
                        if (handler_count == 0)
                        {
                            stop_listener_handle = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }

                if (stop_listener_handle != null)
                {
                    IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, (uint)stop_listener_handle);
                    if (error != IntPtr.Zero)
                    {
                        throw DTS_ObjectMapper.createException(error);
                    }
                }
            }
        }

        /// <summary>
        /// Raises PrimitiveHasResult, passing the caller's result state through
        /// PrimitiveHasResultArgs unchanged.
        /// </summary>
        internal bool _onPrimitiveHasResult(MCDDiagComPrimitive primitive, MCDLogicalLink link, MCDResultState resultstate)
        {
            lock (this) {
                if (__PrimitiveHasResult != null) {
                    __PrimitiveHasResult(this, new PrimitiveHasResultArgs(primitive, link, resultstate));
                    return true;
                }
            }
            return false;
        }

        internal event OnPrimitiveHasResult __PrimitiveHasResult = null;
        public event OnPrimitiveHasResult PrimitiveHasResult {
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
                    handler_count++;
                }
            }
            remove
            {
                uint? stop_listener_handle = null;

                lock (this)
                {
                    OnPrimitiveHasResult before_remove = __PrimitiveHasResult;
                    __PrimitiveHasResult -= value;
                    
                    // As in the other remove accessors, only a removal that changed the delegate
                    // counts toward releasing the shared listener.
                    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveHasResult))
                    {
                        handler_count--;
                        if (handler_count == 0)
                        {
                            stop_listener_handle = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }

                if (stop_listener_handle != null)
                {
                    IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, (uint)stop_listener_handle);
                    if (error != IntPtr.Zero)
                    {
                        throw DTS_ObjectMapper.createException(error);
                    }
                }
            }
        }

        /// <summary>
        /// Raises PrimitiveJobInfo, forwarding the info string unchanged inside
        /// PrimitiveJobInfoArgs.
        /// </summary>
        internal bool _onPrimitiveJobInfo(MCDDiagComPrimitive primitive, MCDLogicalLink link, String info)
        {
            lock (this) {
                if (__PrimitiveJobInfo != null) {
                    __PrimitiveJobInfo(this, new PrimitiveJobInfoArgs(primitive, link, info));
                    return true;
                }
            }
            return false;
        }

        internal event OnPrimitiveJobInfo __PrimitiveJobInfo = null;
        public event OnPrimitiveJobInfo PrimitiveJobInfo {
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
                    handler_count++;
                }
            }
            remove
            {
                uint? stop_listener_handle = null;

                lock (this)
                {
                    OnPrimitiveJobInfo before_remove = __PrimitiveJobInfo;
                    __PrimitiveJobInfo -= value;
                    
                    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveJobInfo))
                    {
                        handler_count--;
                        if (handler_count == 0)
                        {
                            stop_listener_handle = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }

                if (stop_listener_handle != null)
                {
                    IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, (uint)stop_listener_handle);
                    if (error != IntPtr.Zero)
                    {
                        throw DTS_ObjectMapper.createException(error);
                    }
                }
            }
        }

        /// <summary>
        /// Raises PrimitiveProgressInfo. The progress byte is passed to handlers as given, with no
        /// range check here.
        /// </summary>
        internal bool _onPrimitiveProgressInfo(MCDDiagComPrimitive primitive, MCDLogicalLink link, byte progress)
        {
            lock (this) {
                if (__PrimitiveProgressInfo != null) {
                    __PrimitiveProgressInfo(this, new PrimitiveProgressInfoArgs(primitive, link, progress));
                    return true;
                }
            }
            return false;
        }

        internal event OnPrimitiveProgressInfo __PrimitiveProgressInfo = null;
        public event OnPrimitiveProgressInfo PrimitiveProgressInfo {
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
                    handler_count++;
                }
            }
            remove
            {
                uint? stop_listener_handle = null;

                lock (this)
                {
                    OnPrimitiveProgressInfo before_remove = __PrimitiveProgressInfo;
                    __PrimitiveProgressInfo -= value;
                    
                    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveProgressInfo))
                    {
                        handler_count--;
                        if (handler_count == 0)
                        {
                            stop_listener_handle = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }

                if (stop_listener_handle != null)
                {
                    IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, (uint)stop_listener_handle);
                    if (error != IntPtr.Zero)
                    {
                        throw DTS_ObjectMapper.createException(error);
                    }
                }
            }
        }

        /// <summary>
        /// Raises PrimitiveRepetitionStopped with the primitive and link and reports whether any
        /// handler was attached.
        /// </summary>
        internal bool _onPrimitiveRepetitionStopped(MCDDiagComPrimitive primitive, MCDLogicalLink link)
        {
            lock (this) {
                if (__PrimitiveRepetitionStopped != null) {
                    __PrimitiveRepetitionStopped(this, new PrimitiveRepetitionStoppedArgs(primitive, link));
                    return true;
                }
            }
            return false;
        }

        internal event OnPrimitiveRepetitionStopped __PrimitiveRepetitionStopped = null;
        public event OnPrimitiveRepetitionStopped PrimitiveRepetitionStopped {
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
                    handler_count++;
                }
            }
            remove
            {
                uint? stop_listener_handle = null;

                lock (this)
                {
                    OnPrimitiveRepetitionStopped before_remove = __PrimitiveRepetitionStopped;
                    __PrimitiveRepetitionStopped -= value;
                    
                    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveRepetitionStopped))
                    {
                        handler_count--;
                        if (handler_count == 0)
                        {
                            stop_listener_handle = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }

                if (stop_listener_handle != null)
                {
                    IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, (uint)stop_listener_handle);
                    if (error != IntPtr.Zero)
                    {
                        throw DTS_ObjectMapper.createException(error);
                    }
                }
            }
        }

        /// <summary>
        /// Raises PrimitiveTerminated with the caller's result state; false tells the caller nobody
        /// was subscribed.
        /// </summary>
        internal bool _onPrimitiveTerminated(MCDDiagComPrimitive primitive, MCDLogicalLink link, MCDResultState resultstate)
        {
            lock (this) {
                if (__PrimitiveTerminated != null) {
                    __PrimitiveTerminated(this, new PrimitiveTerminatedArgs(primitive, link, resultstate));
                    return true;
                }
            }
            return false;
        }

        internal event OnPrimitiveTerminated __PrimitiveTerminated = null;
        public event OnPrimitiveTerminated PrimitiveTerminated {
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
                    handler_count++;
                }
            }
            remove
            {
                uint? stop_listener_handle = null;

                lock (this)
                {
                    OnPrimitiveTerminated before_remove = __PrimitiveTerminated;
                    __PrimitiveTerminated -= value;
                    
                    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveTerminated))
                    {
                        handler_count--;
                        if (handler_count == 0)
                        {
                            stop_listener_handle = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }

                if (stop_listener_handle != null)
                {
                    // When this removal dropped the shared count to zero, the listener id saved
                    // under the lock is released here.
                    IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, (uint)stop_listener_handle);
                    if (error != IntPtr.Zero)
                    {
                        throw DTS_ObjectMapper.createException(error);
                    }
                }
            }
        }
        #endregion

        #region interface DtsGotoOnline

        /// <summary>
        /// Storage behind Handle. IntPtr.Zero marks a disposed or unassigned wrapper, and Dispose
        /// checks it so a repeat call does nothing.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;
        /// <summary>
        /// Stores the native handle and registers this instance with DTS_ObjectMapper under it.
        /// This pairs with the unregisterObject call in Dispose.
        /// </summary>
        public DtsGotoOnlineImpl(IntPtr handle)
        {
            this.Handle = handle;
            DTS_ObjectMapper.registerObject(handle, this);
        }

        // Public implementation of Dispose pattern callable by consumers. 
        public void Dispose()
        {
            Dispose(true);
            // With finalization suppressed after an explicit Dispose, the finalizer never runs
            // Dispose(false) for this object.
            GC.SuppressFinalize(this);
        }

        // Protected implementation of Dispose pattern. 
        protected virtual void Dispose(bool disposing)
        {
            // The zero-handle check makes a second Dispose, or a finalizer run after an explicit
            // Dispose, do nothing. The disposing flag does not change what is released.
            if (Handle != IntPtr.Zero) {
                //release event listener
                if (listener_handle != 0) {
                    // Releases the listener still held because handlers remained attached when
                    // disposal began.
                    IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, listener_handle);
                    if (error != IntPtr.Zero) {
                        // A failed release is not thrown here; its native error object is freed
                        // instead, so neither Dispose nor the finalizer throws from this step.
                        CSWrap.CSNIDTS_releaseObject(error);
                    }
                    listener_handle = 0;
                    // Resetting the count together with listener_handle keeps the rule that a zero
                    // count means no listener is held. The event delegates themselves are not
                    // cleared.
                    handler_count = 0;
                }

                //Release Handle
                DTS_ObjectMapper.unregisterObject(Handle);
                // Zeroing the handle after unregistering marks this wrapper as disposed for the
                // check at the top of Dispose.
                Handle = IntPtr.Zero;
            }
        }
 
        /// <summary>
        /// Runs Dispose(false) when the object is collected without an explicit Dispose, so the
        /// mapper entry and any listener are still released.
        /// </summary>
        ~DtsGotoOnlineImpl() 
        {
            Dispose(false);
        }

        /// <summary>
        /// Every native call in this class passes this value as its first argument.
        /// </summary>
        public IntPtr Handle
        {
           get { return m_dtsHandle; }
           set { m_dtsHandle = value; }
        }

        /// <summary>
        /// Cancels the primitive in native code. A nonzero result is a native error object that
        /// createException turns into the thrown exception; success returns nothing.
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
        /// Runs the primitive synchronously, then builds a wrapper from the returned handle and
        /// type through createObject. The as cast yields null, rather than throwing, if that
        /// wrapper is not a DtsResult.
        /// </summary>
        public MCDResult ExecuteSync()
        {
            // The struct serves only as an out target. Its m_handle and m_type are read only after
            // the error check passes.
            ObjectInfo_Struct object_info = new ObjectInfo_Struct();
            IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSync(Handle, out object_info);
            if (error != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(error);
            }

            return DTS_ObjectMapper.createObject(object_info.m_handle, object_info.m_type) as DtsResult;
        }

        /// <summary>
        /// Each read makes a new native call and a new createObject call. Whether the same wrapper
        /// comes back for the same handle depends on DTS_ObjectMapper.
        /// </summary>
        public MCDDbDiagComPrimitive DbObject
        {
            get {
                ObjectInfo_Struct object_info = new ObjectInfo_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getDbObject(Handle, out object_info);
                if (error != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(error);
                }

                return DTS_ObjectMapper.createObject(object_info.m_handle, object_info.m_type) as DtsDbDiagComPrimitive;
            }
        }

        /// <summary>
        /// Returns the error collection through the same handle-and-type lookup; a wrapper that is
        /// not a DtsErrors comes back as null.
        /// </summary>
        public MCDErrors Errors
        {
            get {
                ObjectInfo_Struct object_info = new ObjectInfo_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getErrors(Handle, out object_info);
                if (error != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(error);
                }

                return DTS_ObjectMapper.createObject(object_info.m_handle, object_info.m_type) as DtsErrors;
            }
        }

        /// <summary>
        /// Fetches the request object natively and returns it cast to DtsRequest, or null if the
        /// mapped wrapper has another type.
        /// </summary>
        public MCDRequest Request
        {
            get {
                ObjectInfo_Struct object_info = new ObjectInfo_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getRequest(Handle, out object_info);
                if (error != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(error);
                }

                return DTS_ObjectMapper.createObject(object_info.m_handle, object_info.m_type) as DtsRequest;
            }
        }

        /// <summary>
        /// The parent is cast to DtsObject, so any wrapper that createObject produces is returned
        /// as long as it implements that interface.
        /// </summary>
        public MCDObject Parent
        {
            get {
                ObjectInfo_Struct object_info = new ObjectInfo_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getParent(Handle, out object_info);
                if (error != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(error);
                }

                return DTS_ObjectMapper.createObject(object_info.m_handle, object_info.m_type) as DtsObject;
            }
        }

        /// <summary>
        /// The parameter name is passed to native code unchanged, and any error returned for it is
        /// thrown.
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
        /// Resets every parameter in one native call rather than looping over names on this side.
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
        /// Executes synchronously and returns only the result state wrapper, cast to
        /// DtsResultState.
        /// </summary>
        public MCDResultState ExecuteSyncWithResultState()
        {
            ObjectInfo_Struct object_info = new ObjectInfo_Struct();
            IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSyncWithResultState(Handle, out object_info);
            if (error != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(error);
            }

            return DTS_ObjectMapper.createObject(object_info.m_handle, object_info.m_type) as DtsResultState;
        }

        /// <summary>
        /// Executes synchronously and returns the result collection, cast to DtsResults; null if
        /// the mapped type differs.
        /// </summary>
        public MCDResults ExecuteSyncWithResults()
        {
            ObjectInfo_Struct object_info = new ObjectInfo_Struct();
            IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSyncWithResults(Handle, out object_info);
            if (error != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(error);
            }

            return DTS_ObjectMapper.createObject(object_info.m_handle, object_info.m_type) as DtsResults;
        }

        /// <summary>
        /// A plain value copied out of native code, with no wrapper object created.
        /// </summary>
        public uint UniqueRuntimeID
        {
            get {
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
        /// The state enum is written directly by the native call through the out parameter.
        /// </summary>
        public MCDDiagComPrimitiveState State
        {
            get {
                MCDDiagComPrimitiveState value;
                IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getState(Handle, out value);
                if (error != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(error);
                }

                return value;
            }
        }

        /// <summary>
        /// Starts execution and returns without a result object; nothing in this method waits for
        /// completion.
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
        /// numReq is passed through without any range check here, and the collection that comes
        /// back is cast to DtsResults.
        /// </summary>
        public MCDResults FetchResults(int numReq)
        {
            ObjectInfo_Struct object_info = new ObjectInfo_Struct();
            IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_fetchResults(Handle, numReq, out object_info);
            if (error != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(error);
            }

            return DTS_ObjectMapper.createObject(object_info.m_handle, object_info.m_type) as DtsResults;
        }

        /// <summary>
        /// Reads the current result state through createObject on each access, not from a cached
        /// value.
        /// </summary>
        public MCDResultState ResultState
        {
            get {
                ObjectInfo_Struct object_info = new ObjectInfo_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getResultState(Handle, out object_info);
                if (error != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(error);
                }

                return DTS_ObjectMapper.createObject(object_info.m_handle, object_info.m_type) as DtsResultState;
            }
        }

        /// <summary>
        /// The native string comes back in a String_Struct, and makeString turns it into a managed
        /// String.
        /// </summary>
        public String InternalShortName
        {
            get {
                String_Struct value = new String_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getInternalShortName(Handle, out value);
                if (error != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(error);
                }

                return value.makeString();
            }
        }

        /// <summary>
        /// Uses the DtsObject-level native function rather than a DtsDiagComPrimitive one; the enum
        /// value is copied out directly.
        /// </summary>
        public MCDObjectType ObjectType
        {
            get {
                MCDObjectType value;
                IntPtr error = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out value);
                if (error != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(error);
                }

                return value;
            }
        }

        /// <summary>
        /// Reads the object id through the DtsObject-level native call; an error from it is thrown
        /// like everywhere else.
        /// </summary>
        public uint ObjectID
        {
            get {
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
    }
}
