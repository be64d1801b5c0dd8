/*
 * Wraps a native DTS delay primitive handle behind the DtsDelay interface. Each property and
 * method forwards to a matching CSWrap call and turns a non-zero returned error pointer into a
 * thrown exception. Object results come back as a handle plus type in ObjectInfo_Struct, and
 * DTS_ObjectMapper turns them into managed wrappers; each instance registers itself with that
 * mapper on construction and unregisters on dispose. Ten public events share one native event
 * listener: the first handler added to any of them creates it, and removing the last one releases
 * it. A handler count shared across the events tracks this under a lock on the instance. Internal
 * raise methods fire each event and report whether a handler was attached.
 */
using System;

namespace Calrito.Dts
{
    /// <summary>
    /// Wrapper for the DtsDelay COM object.
    /// </summary>
    internal class DtsDelayImpl : MappedObject, DtsDelay
    {
        #region Members

        /// <summary>
        /// The DTS handle wrapped by this object.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        /// <summary>
        /// Count of active event handlers.
        /// </summary>
        private uint handler_count = 0;

        /// <summary>
        /// The event listener handle for this object.
        /// </summary>
        private uint listener_handle = 0;

        #endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="handle">The DTS handle to wrap.</param>
        public DtsDelayImpl(IntPtr handle)
        {
            // Storing the handle first lets registration read it back through the property. From
            // here on every native call in this class passes this value, and Dispose sets it to
            // IntPtr.Zero.
            Handle = handle;
            // Registers this wrapper in DTS_ObjectMapper under its handle. Dispose removes the
            // entry with unregisterObject using the same handle, which is why Handle is cleared
            // only after that call.
            DTS_ObjectMapper.registerObject(Handle, this);
        }

        #region Dispose pattern methods

        /// <summary>
        /// Implementation of IDisposable.
        /// Do not make this method virtual.
        /// A derived class should not be able to override this method.
        /// </summary>
        public void Dispose()
        {
            // Runs the shared cleanup. That cleanup is guarded by a non-zero handle, so calling
            // Dispose more than once releases the listener and unregisters only once.
            Dispose(true);
            // After an explicit dispose the handle is already zero, so a finalizer pass would do
            // nothing and is suppressed.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose(bool disposing) executes in two distinct scenarios.
        /// If disposing equals true, the method has been called directly
        /// or indirectly by a user's code. Managed and unmanaged resources
        /// can be disposed.
        /// If disposing equals false, the method has been called by the 
        /// runtime from inside the finalizer and you should not reference 
        /// other objects. Only unmanaged resources can be disposed.
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            // the handle might have been released by DTS_ObjectMapper.cleanup()
            // in this case don't dispose this object
            if (Handle != IntPtr.Zero)
            {
                // A non-zero value means an add accessor created a native listener that no remove
                // accessor has released yet, so it is released here instead.
                if (listener_handle != 0)
                {
                    // Unlike the remove accessors, this path does not throw on failure. The
                    // returned error object is released and disposal goes on, which keeps
                    // Dispose(false) from throwing on the finalizer thread.
                    IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, listener_handle);
                    // A zero pointer means success, as with every other native call in this class.
                    if (error != IntPtr.Zero)
                    {
                        // No exception is created from this error pointer on this path, so the
                        // native error object it refers to is released directly.
                        CSWrap.CSNIDTS_releaseObject(error);
                    }
                    // Resetting both fields together keeps the counter consistent with the
                    // released listener. The backing delegates themselves are not cleared.
                    listener_handle = 0;
                    handler_count = 0;
                }
                
                // First, unregister DtsDelayImpl.
                DTS_ObjectMapper.unregisterObject(Handle);

                
                // Next, dispose the object.

                // DtsDelayImpl doesn't own the handle
            
                  
                // Finally, cleanup the handle.
                Handle = IntPtr.Zero;
            }
        }
        /// <summary>
        /// Runs only when Dispose was not called, since Dispose suppresses finalization. The
        /// cleanup does not branch on the disposing flag, so this pass does the same work as an
        /// explicit dispose.
        /// </summary>
        ~DtsDelayImpl()
        {
            // Simply call Dispose(false).
            Dispose(false);
        }

        #endregion

        /// <summary>
        /// Returns the DTS handle which is wrapped by this instance.
        /// </summary>
        public IntPtr Handle
        {
            // Plain accessors over m_dtsHandle. In this class the constructor and Dispose are what
            // write it.
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }

        #region Properties

        /// <summary>
        /// Read/write access to the time delay.
        /// </summary>
        public uint TimeDelay
        {
            get
            {
                uint val;
                // The native call fills val through an out parameter and returns an error pointer.
                // val is meaningful only when that pointer is zero, which is why the check comes
                // before the return.
                IntPtr error = CSWrap.CSNIDTS_DtsDelay_getTimeDelay(Handle, out val);
                // Every native call in this file uses this shape: DTS_ObjectMapper.createException
                // turns a non-zero error pointer into an exception, which is thrown, so no partial
                // result is ever returned. The delay is read from the native object on each call
                // and not cached here.
                if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                return val;
            }
            set
            {
                // No range check is made here. The value goes to the native setter unchanged, and
                // any error it reports is thrown.
                IntPtr error = CSWrap.CSNIDTS_DtsDelay_setTimeDelay(Handle, value);
                if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Cancel the execution of the diagnostic communication primitive.
        /// </summary>
        public void Cancel()
        {
            // Cancel, the execute methods and most accessors below call the DtsDiagComPrimitive
            // entry points with this delay's handle, so one handle serves the primitive, delay and
            // object functions alike.
            IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_cancel(Handle);
            if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
        }

        /// <summary>
        /// Executes the diagnostic communication primitive synchronous.
        /// </summary>
        public MCDResult ExecuteSync()
        {
            // The value is overwritten through the out parameter of the native call. Only m_handle
            // and m_type are read from it afterwards.
            ObjectInfo_Struct val = new ObjectInfo_Struct();
            IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSync(Handle, out val);
            if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
            // createObject maps the returned handle and type to a managed wrapper. The as cast
            // yields null instead of throwing when that wrapper is not a DtsResult, so callers can
            // receive null.
            return DTS_ObjectMapper.createObject(val.m_handle, val.m_type) as DtsResult;
        }

        /// <summary>
        /// Access to the PDU data base object this diagnostic communication primitive is based on (or null if it is based on the network layer configuration).
        /// </summary>
        public MCDDbDiagComPrimitive DbObject
        {
            get
            {
                ObjectInfo_Struct val = new ObjectInfo_Struct();
                // This call writes the handle and type of the database object into val, which the
                // mapper then resolves.
                IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getDbObject(Handle, out val);
                if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                // The summary allows a null result. The as cast also yields null when the mapped
                // wrapper is not a DtsDbDiagComPrimitive.
                return DTS_ObjectMapper.createObject(val.m_handle, val.m_type) as DtsDbDiagComPrimitive;
            }
        }

        /// <summary>
        /// Access to the collection of error objects for the diagnostic communication primitive because of wrong parameters or errors in the communication with the diagnostic device under test.
        /// </summary>
        public MCDErrors Errors
        {
            get
            {
                ObjectInfo_Struct val = new ObjectInfo_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getErrors(Handle, out val);
                if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                // Each read asks the native side again and goes through the mapper again; nothing
                // is stored in this instance.
                return DTS_ObjectMapper.createObject(val.m_handle, val.m_type) as DtsErrors;
            }
        }

        /// <summary>
        /// Access to the request object for request response and request only diagnostic communication primitives respectively (null for service needs and database queries).
        /// </summary>
        public MCDRequest Request
        {
            get
            {
                ObjectInfo_Struct val = new ObjectInfo_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getRequest(Handle, out val);
                if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                // The summary names primitive kinds with no request. In those cases, and whenever
                // the cast does not match, the caller receives null.
                return DTS_ObjectMapper.createObject(val.m_handle, val.m_type) as DtsRequest;
            }
        }

        /// <summary>
        /// Resets the input parameters to an individual specified default value.
        /// </summary>
        /// <param name="parameterName">#(Unique) name of the input parameter to be resetted.</param>
        public void ResetToDefaultValue(string parameterName)
        {
            // No null or empty check is made here. The name goes to the native call unchanged, and
            // any error it returns is thrown.
            IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_resetToDefaultValue(Handle, parameterName);
            if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
        }

        /// <summary>
        /// Resets all input parameters to their specified default values.
        /// </summary>
        public void ResetToDefaultValues()
        {
            // Resets every input parameter in one native call instead of looping over names in
            // managed code.
            IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_resetToDefaultValues(Handle);
            if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
        }

        /// <summary>
        /// Executes the diagnostic communication primitive synchronous and returns the result state.
        /// </summary>
        public MCDResultState ExecuteSyncWithResultState()
        {
            ObjectInfo_Struct val = new ObjectInfo_Struct();
            // Executes like ExecuteSync, but the object asked for is the result state, cast to
            // DtsResultState.
            IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSyncWithResultState(Handle, out val);
            if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
            return DTS_ObjectMapper.createObject(val.m_handle, val.m_type) as DtsResultState;
        }

        /// <summary>
        /// Executes the diagnostic communication primitive synchronous and returns the results.
        /// </summary>
        public MCDResults ExecuteSyncWithResults()
        {
            ObjectInfo_Struct val = new ObjectInfo_Struct();
            // Returns the results collection. The as cast gives null if the mapped object is not a
            // DtsResults.
            IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSyncWithResults(Handle, out val);
            if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
            return DTS_ObjectMapper.createObject(val.m_handle, val.m_type) as DtsResults;
        }

        /// <summary>
        /// Access to the owner object.
        /// </summary>
        public MCDObject Parent
        {
            get
            {
                ObjectInfo_Struct val = new ObjectInfo_Struct();
                // The owner is looked up natively on each read. The cast to DtsObject leaves null
                // if the mapped wrapper is not one.
                IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getParent(Handle, out val);
                if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                return DTS_ObjectMapper.createObject(val.m_handle, val.m_type) as DtsObject;
            }
        }

        /// <summary>
        /// Returns the unique runtime ID of the diagnostic communication primitive (either the runtime counter if no unique ID if defined, or the unique ID otherwise).
        /// </summary>
        public uint UniqueRuntimeID
        {
            get
            {
                uint val;
                // Read as an unsigned 32-bit value. Which of the two sources named in the summary
                // supplies it is not decided in this class.
                IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getUniqueRuntimeID(Handle, out val);
                if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                return val;
            }
        }

        /// <summary>
        /// Access to the current state of the diagnostic communication primitive.
        /// </summary>
        public MCDDiagComPrimitiveState State
        {
            get
            {
                MCDDiagComPrimitiveState state;
                // The state enum is filled directly by the native call, with no mapper step,
                // because it is a value rather than an object handle.
                IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getState(Handle, out state);
                if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                return state;
            }
        }

        /// <summary>
        /// Executes the diagnostic communication primitive asynchronous.
        /// </summary>
        public void ExecuteAsync()
        {
            // No result is returned here. The result-related events below, and the State and
            // ResultState getters, are how this class exposes what happens next.
            IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeAsync(Handle);
            if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
        }

        /// <summary>
        /// Fetch results (m_Results) until time or result limit hit and return collection of fetched results.
        /// </summary>
        /// <param name="numReq">#Number of requested results.</param>
        public MCDResults FetchResults(int numReq)
        {
            ObjectInfo_Struct val = new ObjectInfo_Struct();
            // numReq is passed as a signed int without checking. Zero or negative counts reach the
            // native side unchanged, and any error it reports is thrown.
            IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_fetchResults(Handle, numReq, out val);
            if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
            return DTS_ObjectMapper.createObject(val.m_handle, val.m_type) as DtsResults;
        }

        /// <summary>
        /// Access to the result state of the diagnostic communication primitive.
        /// </summary>
        public MCDResultState ResultState
        {
            get
            {
                ObjectInfo_Struct val = new ObjectInfo_Struct();
                // Like ExecuteSyncWithResultState, this yields a DtsResultState wrapper or null,
                // but it only reads the current state and does not execute anything.
                IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getResultState(Handle, out val);
                if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                return DTS_ObjectMapper.createObject(val.m_handle, val.m_type) as DtsResultState;
            }
        }

        /// <summary>
        /// Gets the internal short name.
        /// </summary>
        public string InternalShortName
        {
            get
            {
                String_Struct strct = new String_Struct();
                // The native side fills a String_Struct. makeString converts it to a managed
                // string only after the error check, so a failed call never reaches the
                // conversion.
                IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getInternalShortName(Handle, out strct);
                if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                return strct.makeString();
            }
        }

        /// <summary>
        /// Object's type.
        /// </summary>
        public MCDObjectType ObjectType
        {
            get
            {
                MCDObjectType val;
                // Uses the generic DtsObject entry point, the same one the collection wrapper
                // calls, rather than a delay-specific function.
                IntPtr error = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out val);
                if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                return val;
            }
        }

        /// <summary>
        /// Unique ID for the object. 0xFFFFFFFF if the object does not support an unique ID.
        /// </summary>
        public uint ObjectID
        {
            get
            {
                uint val;
                // Same DtsObject entry point family as ObjectType. The 0xFFFFFFFF case in the
                // summary is returned as is, not turned into an exception.
                IntPtr error = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out val);
                if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                return val;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Backing delegate for PrimitiveBufferOverflow. The public event's accessors add to and
        /// remove from it, and the raise method invokes it.
        /// </summary>
        internal event OnPrimitiveBufferOverflow __PrimitiveBufferOverflow;
        /// <summary>
        /// Invokes the handlers under the same lock the accessors take, so no handler can be added
        /// or removed on another thread while they run. Returns true when at least one handler
        /// received the call and false when none is attached.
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
            }
            return false;
        }
        /// <summary>
        /// All ten public events share handler_count and listener_handle, so the native listener
        /// follows the total number of handlers across events. Example: adding to
        /// PrimitiveHasResult moves the count from 0 to 1 and creates the listener, and adding to
        /// PrimitiveError makes it 2. Removing both brings it back to 0 and releases the listener.
        /// </summary>
        public event OnPrimitiveBufferOverflow PrimitiveBufferOverflow
        {
            add
            {
                lock (this)
                {
                    __PrimitiveBufferOverflow += value;
                    // Only the first handler across all events creates the native listener. Its
                    // handle is written straight into listener_handle through the out parameter.
                    if (handler_count == 0)
                    {
                        IntPtr error = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
                        // If creation fails, the exception leaves the lock before the increment,
                        // so the count stays at zero and the next add tries to create the listener
                        // again.
                        if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                    }
                    // Every add counts, including a second add of the same handler. That handler
                    // then appears twice in the delegate and needs two removes to bring the count
                    // back down.
                    ++handler_count;
                }
            }
            remove
            {
                // Holds the listener handle to release. It is set only when this remove takes the
                // count to zero; an empty nullable means there is nothing to release.
                uint? cleanup_handle = new uint?();
                lock (this)
                {
                    // Delegates are immutable, so keeping the old reference lets the check below
                    // see whether the removal produced a new delegate.
                    OnPrimitiveBufferOverflow before_remove = __PrimitiveBufferOverflow;
                    __PrimitiveBufferOverflow -= value;
                    // The count drops only if value was attached, since removing an unknown
                    // delegate changes nothing. The check keeps the unsigned count from
                    // wrapping, since 0 - 1 would give 4294967295.
                    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveBufferOverflow))
                    {
                        --handler_count;
                        if (handler_count == 0)
                        {
                            // The handle is copied and zeroed under the lock. A concurrent add
                            // then sees a count of zero and creates a fresh listener instead of
                            // relying on the one about to be released.
                            cleanup_handle = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }
                // The native release runs after the lock is left, so the raise methods and other
                // accessors are not held up by it. A failure is thrown after the count and field
                // have already been cleared.
                if (cleanup_handle.HasValue)
                {
                    IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, cleanup_handle.Value);
                    if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                }
            }
        }

        /// <summary>
        /// Backing delegate for PrimitiveCanceledDuringExecution. Its accessors follow the
        /// PrimitiveBufferOverflow scheme and share that event's counter and listener handle.
        /// </summary>
        internal event OnPrimitiveCanceledDuringExecution __PrimitiveCanceledDuringExecution;
        /// <summary>
        /// Same lock and return rule as _onPrimitiveBufferOverflow. The args carry the primitive
        /// and the link.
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
            }
            return false;
        }
        public event OnPrimitiveCanceledDuringExecution PrimitiveCanceledDuringExecution
        {
            add
            {
                lock (this)
                {
                    __PrimitiveCanceledDuringExecution += value;
                    // A count of zero means no handler is attached to any of the ten events, not
                    // only to this one.
                    if (handler_count == 0)
                    {
                        IntPtr error = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
                        if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                    }
                    ++handler_count;
                }
            }
            remove
            {
                uint? cleanup_handle = new uint?();
                lock (this)
                {
                    OnPrimitiveCanceledDuringExecution before_remove = __PrimitiveCanceledDuringExecution;
                    __PrimitiveCanceledDuringExecution -= value;
                    // Same guard as in PrimitiveBufferOverflow's remove. If the handler was
                    // attached only to a different event, this delegate is unchanged and the
                    // shared count is left alone.
                    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveCanceledDuringExecution))
                    {
                        --handler_count;
                        if (handler_count == 0)
                        {
                            cleanup_handle = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }
                if (cleanup_handle.HasValue)
                {
                    IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, cleanup_handle.Value);
                    if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                }
            }
        }

        /// <summary>
        /// Backing delegate for PrimitiveCanceledFromQueue, counted against the same shared
        /// handler_count.
        /// </summary>
        internal event OnPrimitiveCanceledFromQueue __PrimitiveCanceledFromQueue;
        /// <summary>
        /// Returns false without building an args object when no handler is attached.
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
            }
            return false;
        }
        public event OnPrimitiveCanceledFromQueue PrimitiveCanceledFromQueue
        {
            add
            {
                lock (this)
                {
                    __PrimitiveCanceledFromQueue += value;
                    if (handler_count == 0)
                    {
                        // Reached only when the shared count is zero, so a second event's first
                        // handler reuses the listener already created.
                        IntPtr error = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
                        if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                    }
                    ++handler_count;
                }
            }
            remove
            {
                uint? cleanup_handle = new uint?();
                lock (this)
                {
                    OnPrimitiveCanceledFromQueue before_remove = __PrimitiveCanceledFromQueue;
                    __PrimitiveCanceledFromQueue -= value;
                    // An unchanged reference, including removal from an already empty event,
                    // leaves the shared count as it was.
                    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveCanceledFromQueue))
                    {
                        --handler_count;
                        if (handler_count == 0)
                        {
                            cleanup_handle = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }
                if (cleanup_handle.HasValue)
                {
                    IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, cleanup_handle.Value);
                    if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                }
            }
        }

        /// <summary>
        /// Backing delegate for PrimitiveError; its accessors use the shared listener scheme.
        /// </summary>
        internal event OnPrimitiveError __PrimitiveError;
        /// <summary>
        /// The error argument reaches the handlers as given, inside PrimitiveErrorArgs along with
        /// the primitive and link.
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
            }
            return false;
        }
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
                        if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                    }
                    ++handler_count;
                }
            }
            remove
            {
                uint? cleanup_handle = new uint?();
                lock (this)
                {
                    OnPrimitiveError before_remove = __PrimitiveError;
                    __PrimitiveError -= value;
                    // The handler_count > 0 half of the check keeps the unsigned count from
                    // wrapping if the delegate changed while the count was already zero.
                    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveError))
                    {
                        --handler_count;
                        if (handler_count == 0)
                        {
                            cleanup_handle = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }
                if (cleanup_handle.HasValue)
                {
                    IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, cleanup_handle.Value);
                    if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                }
            }
        }

        /// <summary>
        /// Backing delegate for PrimitiveHasIntermediateResult, sharing the listener with the other
        /// events.
        /// </summary>
        internal event OnPrimitiveHasIntermediateResult __PrimitiveHasIntermediateResult;
        /// <summary>
        /// The result state is handed to the handlers unchanged in
        /// PrimitiveHasIntermediateResultArgs.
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
            }
            return false;
        }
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
                        if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                    }
                    ++handler_count;
                }
            }
            remove
            {
                uint? cleanup_handle = new uint?();
                lock (this)
                {
                    OnPrimitiveHasIntermediateResult before_remove = __PrimitiveHasIntermediateResult;
                    __PrimitiveHasIntermediateResult -= value;
                    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveHasIntermediateResult))
                    {
                        --handler_count;
                        if (handler_count == 0)
                        {
                            cleanup_handle = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }
                if (cleanup_handle.HasValue)
                {
                    IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, cleanup_handle.Value);
                    if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                }
            }
        }

        /// <summary>
        /// Backing delegate for PrimitiveHasResult; counted and listened for like the others.
        /// </summary>
        internal event OnPrimitiveHasResult __PrimitiveHasResult;
        /// <summary>
        /// Same shape as the intermediate result raise method, but it fires PrimitiveHasResult with
        /// PrimitiveHasResultArgs.
        /// </summary>
        internal bool _onPrimitiveHasResult(MCDDiagComPrimitive primitive, MCDLogicalLink link, MCDResultState resultstate)
        {
            lock(this)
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
                    __PrimitiveHasResult += value;
                    if (handler_count == 0)
                    {
                        IntPtr error = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
                        if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                    }
                    ++handler_count;
                }
            }
            remove
            {
                uint? cleanup_handle = new uint?();
                lock (this)
                {
                    OnPrimitiveHasResult before_remove = __PrimitiveHasResult;
                    __PrimitiveHasResult -= value;
                    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveHasResult))
                    {
                        --handler_count;
                        if (handler_count == 0)
                        {
                            cleanup_handle = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }
                // Skipped when cleanup_handle is empty, which covers unknown handlers and removes
                // that leave other handlers attached.
                if (cleanup_handle.HasValue)
                {
                    IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, cleanup_handle.Value);
                    if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                }
            }
        }

        /// <summary>
        /// Backing delegate for PrimitiveJobInfo, sharing the listener scheme.
        /// </summary>
        internal event OnPrimitiveJobInfo __PrimitiveJobInfo;
        /// <summary>
        /// The info string is passed through as received, with no null check, inside
        /// PrimitiveJobInfoArgs.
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
            }
            return false;
        }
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
                        if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                    }
                    ++handler_count;
                }
            }
            remove
            {
                uint? cleanup_handle = new uint?();
                lock (this)
                {
                    OnPrimitiveJobInfo before_remove = __PrimitiveJobInfo;
                    __PrimitiveJobInfo -= value;
                    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveJobInfo))
                    {
                        --handler_count;
                        if (handler_count == 0)
                        {
                            cleanup_handle = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }
                if (cleanup_handle.HasValue)
                {
                    IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, cleanup_handle.Value);
                    if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                }
            }
        }

        /// <summary>
        /// Backing delegate for PrimitiveProgressInfo, sharing the listener scheme.
        /// </summary>
        internal event OnPrimitiveProgressInfo __PrimitiveProgressInfo;
        /// <summary>
        /// The progress byte is passed to the handlers unchanged. This class does not check or
        /// scale its range.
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
            }
            return false;
        }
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
                        if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                    }
                    ++handler_count;
                }
            }
            remove
            {
                uint? cleanup_handle = new uint?();
                lock (this)
                {
                    OnPrimitiveProgressInfo before_remove = __PrimitiveProgressInfo;
                    __PrimitiveProgressInfo -= value;
                    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveProgressInfo))
                    {
                        --handler_count;
                        if (handler_count == 0)
                        {
                            cleanup_handle = listener_handle;
                            // Zeroing here, inside the lock, means Dispose will not try to release
                            // this listener a second time.
                            listener_handle = 0;
                        }
                    }
                }
                if (cleanup_handle.HasValue)
                {
                    IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, cleanup_handle.Value);
                    if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                }
            }
        }

        /// <summary>
        /// Backing delegate for PrimitiveRepetitionStopped, sharing the listener scheme.
        /// </summary>
        internal event OnPrimitiveRepetitionStopped __PrimitiveRepetitionStopped;
        /// <summary>
        /// Like the buffer overflow raise method, this carries only the primitive and the link.
        /// </summary>
        internal bool _onPrimitiveRepetitionStopped(MCDDiagComPrimitive primitive, MCDLogicalLink link)
        {
            lock(this)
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
                    __PrimitiveRepetitionStopped += value;
                    if (handler_count == 0)
                    {
                        IntPtr error = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
                        if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                    }
                    ++handler_count;
                }
            }
            remove
            {
                uint? cleanup_handle = new uint?();
                lock (this)
                {
                    OnPrimitiveRepetitionStopped before_remove = __PrimitiveRepetitionStopped;
                    __PrimitiveRepetitionStopped -= value;
                    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveRepetitionStopped))
                    {
                        --handler_count;
                        if (handler_count == 0)
                        {
                            cleanup_handle = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }
                if (cleanup_handle.HasValue)
                {
                    IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, cleanup_handle.Value);
                    if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                }
            }
        }

        /// <summary>
        /// Backing delegate for PrimitiveTerminated, the last of the ten events sharing the
        /// listener.
        /// </summary>
        internal event OnPrimitiveTerminated __PrimitiveTerminated;
        /// <summary>
        /// The result state is passed unchanged in PrimitiveTerminatedArgs. Returns true only when
        /// a handler was attached at the moment of the call.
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
            }
            return false;
        }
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
                        if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                    }
                    ++handler_count;
                }
            }
            remove
            {
                uint? cleanup_handle = new uint?();
                lock (this)
                {
                    OnPrimitiveTerminated before_remove = __PrimitiveTerminated;
                    __PrimitiveTerminated -= value;
                    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveTerminated))
                    {
                        --handler_count;
                        if (handler_count == 0)
                        {
                            cleanup_handle = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }
                if (cleanup_handle.HasValue)
                {
                    IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, cleanup_handle.Value);
                    // As in the other remove accessors, the exception is raised outside the lock
                    // after the shared state has been reset.
                    if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                }
            }
        }
        #endregion
    }
}
