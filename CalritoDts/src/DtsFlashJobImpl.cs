/*
 * Wraps a native job object, reached through the IntPtr in Handle, as a managed object that serves
 * job, data-primitive and diag-com-primitive operations by forwarding each one to a CSWrap
 * function. The property and method wrappers pass Handle in, treat a non-zero returned pointer as
 * an error object, and throw the exception DTS_ObjectMapper.createException builds from it. Native
 * objects that come back as ObjectInfo_Struct are turned into wrappers by
 * DTS_ObjectMapper.createObject. Ten events share one native event listener, tracked by
 * handler_count and listener_handle: the first handler added to any event registers it, and
 * removing the last handler releases it. The constructor registers this wrapper with
 * DTS_ObjectMapper, and Dispose undoes that, leaving Handle zero.
 */
using System;

namespace Calrito.Dts
{
    /// <summary>
    /// Derives from MappedObject, which is what lets other wrappers hand this object to
    /// DTS_ObjectMapper.getHandle, and implements the DtsFlashJob interface by delegating to native
    /// calls.
    /// </summary>
    internal class DtsFlashJobImpl : MappedObject, DtsFlashJob
    {
        /// <summary>
        /// Counts handlers across all ten events together, not one event at a time. For example,
        /// one handler on PrimitiveError and two on PrimitiveHasResult give 3, and all three share
        /// one listener. It is read and changed under lock(this) in the event accessors, but
        /// Dispose sets it to 0 without taking the lock.
        /// </summary>
        private uint handler_count = 0;
        /// <summary>
        /// Handle of the single native event listener, filled in by CSNIDTS_setEventListener. Zero
        /// means no listener is registered, and Dispose checks it to decide whether anything has to
        /// be released.
        /// </summary>
        private uint listener_handle = 0;
        /// <summary>
        /// Backing field for Handle. It holds whatever pointer the constructor received, and
        /// Dispose sets it to IntPtr.Zero.
        /// </summary>
        protected IntPtr m_dtsHandle = System.IntPtr.Zero;
        /// <summary>
        /// Stores the native handle first, because registerObject receives it through the Handle
        /// property.
        /// </summary>
        public DtsFlashJobImpl(IntPtr handle)
        {
            Handle = handle;
            // Pairs the handle with this wrapper in DTS_ObjectMapper. Dispose removes the same
            // entry through unregisterObject, so the two calls must see the same Handle value.
            DTS_ObjectMapper.registerObject(Handle, this);
        }
        /// <summary>
        /// Explicit disposal: releases any event listener and unregisters the handle by running the
        /// shared Dispose(bool) path.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Once explicit disposal has run, the finalizer has nothing left to do, so it is taken
            // off the finalization queue.
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// The disposing flag is not consulted: calls from Dispose and from the finalizer run the
        /// same steps. Nothing in this method takes lock(this).
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // A zero Handle means this object was already disposed or never had a handle, so a
            // second Dispose call does nothing.
            if (Handle != IntPtr.Zero)
            {
                if (listener_handle != 0)
                {
                    // Drops the shared native listener that the event accessors registered, using
                    // the stored listener handle.
                    IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, listener_handle);
                    if (error != IntPtr.Zero)
                    {
                        // A failure here is not thrown. The error object is released and disposal
                        // goes on to unregister the handle, so the finalizer path raises no
                        // exception from this call.
                        CSWrap.CSNIDTS_releaseObject(error);
                    }
                 // Zeroing both counters keeps the state consistent with a released listener: no
                 // native listener and no counted handlers.
                 listener_handle = 0;
                 handler_count = 0;
                }
                // Removes the mapping made in the constructor, before Handle is cleared, so the
                // same key is used.
                DTS_ObjectMapper.unregisterObject(Handle);
                // From here on Handle is zero, and later calls into CSWrap receive IntPtr.Zero.
                Handle = IntPtr.Zero;
            }
        }
        /// <summary>
        /// Runs only when Dispose was never called, because Dispose suppresses finalization.
        /// </summary>
        ~DtsFlashJobImpl()
        {
            Dispose(false);
        }
        /// <summary>
        /// Native pointer that every CSWrap call in this class receives. It is public and settable,
        /// so code outside this class can replace it. The mapper entry made in the constructor
        /// still refers to the old value.
        /// </summary>
        public IntPtr Handle
        {
            get
            {
                return m_dtsHandle;
            }
            set
            {
                m_dtsHandle = value;
            }
        }
        /// <summary>
        /// Write-only: there is no getter. The string goes unchanged to the native
        /// setSessionByFlashKey call, and a native error becomes a thrown exception.
        /// </summary>
        public string SessionByFlashKey
        {
            set
            {
	            IntPtr error = CSWrap.CSNIDTS_DtsFlashJob_setSessionByFlashKey(Handle , value );
                if (error != System.IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(error);
                }
            }
        }
        /// <summary>
        /// Write-only like SessionByFlashKey, but it selects the session through the native
        /// setSessionByName call.
        /// </summary>
        public string SessionByName
        {
            set
            {
	            IntPtr error = CSWrap.CSNIDTS_DtsFlashJob_setSessionByName(Handle , value );
                if (error != System.IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(error);
                }
            }
        }
        /// <summary>
        /// Write-only. The session wrapper is turned back into its native handle through
        /// DTS_ObjectMapper.getHandle before the native setSession call.
        /// </summary>
        public MCDDbFlashSession Session
        {
            set
            {
	            // The as-cast yields null for a value that does not derive from MappedObject, and
	            // that null is what getHandle receives.
	            IntPtr error = CSWrap.CSNIDTS_DtsFlashJob_setSession(Handle , DTS_ObjectMapper.getHandle( value  as MappedObject ) );
                if (error != System.IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(error);
                }
            }
        }
        /// <summary>
        /// Asks the native job to build a result object from the given type, codes, descriptions
        /// and severity, then wraps the returned object info.
        /// </summary>
        public MCDResult CreateResult( MCDResultType resultType,
            MCDErrorCodes code,
            string codeDescription,
            ushort vendorCode,
            string vendorCodeDescription,
            MCDSeverity severity )
        {
            // Filled in by the native call through the out parameter. Its m_handle and m_type feed
            // createObject.
            ObjectInfo_Struct _result = new ObjectInfo_Struct();
            IntPtr error = CSWrap.CSNIDTS_DtsJob_createResult(Handle , resultType , code , codeDescription , vendorCode , vendorCodeDescription , severity , out _result );
            if (error != System.IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(error);
            }
            // The as-cast returns null if createObject produces something that is not a DtsResult.
            // No exception is raised for that case.
            return DTS_ObjectMapper.createObject(_result.m_handle , _result.m_type ) as DtsResult;
        }
        /// <summary>
        /// Hands a result back to the native job, converting the wrapper to its handle the same way
        /// the Session setter does.
        /// </summary>
        public void ReleaseResult( MCDResult result  )
        {
            IntPtr error = CSWrap.CSNIDTS_DtsJob_releaseResult(Handle , DTS_ObjectMapper.getHandle( result  as MappedObject ) );
            if (error != System.IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(error);
            }
        }
        /// <summary>
        /// Reads the job's progress from native code as one byte on each access. Nothing is cached
        /// here.
        /// </summary>
        public byte Progress
        {
            get
            {
                byte _progress;
                IntPtr error = CSWrap.CSNIDTS_DtsJob_getProgress(Handle , out _progress );
                if (error != System.IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return _progress;
            }
        }
        /// <summary>
        /// The native call fills a String_Struct, and makeString converts it to a managed string.
        /// </summary>
        public string JobInfo
        {
            get
            {
                String_Struct _jobInfo = new String_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsJob_getJobInfo(Handle , out _jobInfo );
                if (error != System.IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return _jobInfo.makeString();
            }
        }
        /// <summary>
        /// Creates an empty-or-native-defined result collection and wraps it as DtsResults. The
        /// result is null if the wrapper produced is of another type.
        /// </summary>
        public MCDResults CreateResultCollection()
        {
            ObjectInfo_Struct _results = new ObjectInfo_Struct();
            IntPtr error = CSWrap.CSNIDTS_DtsJob_createResultCollection(Handle , out _results );
            if (error != System.IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(error);
            }
            return DTS_ObjectMapper.createObject(_results.m_handle , _results.m_type ) as DtsResults;
        }
        /// <summary>
        /// Forwards both get and set to the native data-primitive functions. The ushort range (0 to
        /// 65535) is the only limit this code applies.
        /// </summary>
        public ushort ResultBufferSize {
        get {
                ushort _resultBufferSize;
                IntPtr error = CSWrap.CSNIDTS_DtsDataPrimitive_getResultBufferSize(Handle , out _resultBufferSize );
                if (error != System.IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return _resultBufferSize;
            }
            set
            {
	            IntPtr error = CSWrap.CSNIDTS_DtsDataPrimitive_setResultBufferSize(Handle , value );
                if (error != System.IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(error);
                }
            }
        }
        /// <summary>
        /// Read-only repetition state, returned as the MCDRepetitionState enum the native call
        /// writes.
        /// </summary>
        public MCDRepetitionState RepetitionState {
        get {
                MCDRepetitionState _repetitionState;
                IntPtr error = CSWrap.CSNIDTS_DtsDataPrimitive_getRepetitionState(Handle , out _repetitionState );
                if (error != System.IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return _repetitionState;
            }
        }
        /// <summary>
        /// Get and set go straight to native code. The value is a ushort with no range check here.
        /// </summary>
        public ushort RepetitionTime {
        get {
                ushort _repetitionTime;
                IntPtr error = CSWrap.CSNIDTS_DtsDataPrimitive_getRepetitionTime(Handle , out _repetitionTime );
                if (error != System.IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return _repetitionTime;
            }
            set
            {
	            IntPtr error = CSWrap.CSNIDTS_DtsDataPrimitive_setRepetitionTime(Handle , value );
                if (error != System.IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(error);
                }
            }
        }
        /// <summary>
        /// Starts native repetition of this primitive. Errors surface as thrown exceptions, with no
        /// state kept on the managed side.
        /// </summary>
        public void StartRepetition()
        {
            IntPtr error = CSWrap.CSNIDTS_DtsDataPrimitive_startRepetition(Handle );
            if (error != System.IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(error);
            }
        }
        /// <summary>
        /// Stops native repetition started by StartRepetition.
        /// </summary>
        public void StopRepetition()
        {
            IntPtr error = CSWrap.CSNIDTS_DtsDataPrimitive_stopRepetition(Handle );
            if (error != System.IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(error);
            }
        }
        /// <summary>
        /// Forwards to the native updateRepetitionParameters call with only the handle. Any
        /// settings it applies must already have been passed through the properties above.
        /// </summary>
        public void UpdateRepetitionParameters()
        {
            IntPtr error = CSWrap.CSNIDTS_DtsDataPrimitive_updateRepetitionParameters(Handle );
            if (error != System.IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(error);
            }
        }
        /// <summary>
        /// Starts native asynchronous execution and returns without a result. Outcomes of the run
        /// reach managed code only through later calls, such as FetchResults or ResultState, or
        /// through the events below.
        /// </summary>
        public void ExecuteAsync()
        {
            IntPtr error = CSWrap.CSNIDTS_DtsDataPrimitive_executeAsync(Handle );
            if (error != System.IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(error);
            }
        }
        /// <summary>
        /// numReq is passed to native code unchanged, with no check on its value, and the returned
        /// collection is wrapped as DtsResults.
        /// </summary>
        public MCDResults FetchResults( int numReq )
        {
            ObjectInfo_Struct _result = new ObjectInfo_Struct();
            IntPtr error = CSWrap.CSNIDTS_DtsDataPrimitive_fetchResults(Handle , numReq , out _result );
            if (error != System.IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(error);
            }
            return DTS_ObjectMapper.createObject(_result.m_handle , _result.m_type ) as DtsResults;
        }
        /// <summary>
        /// Builds a new wrapper from the native result-state object on each read, so two reads may
        /// return different wrapper objects.
        /// </summary>
        public MCDResultState ResultState {
        get {
                ObjectInfo_Struct _resultState = new ObjectInfo_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDataPrimitive_getResultState(Handle , out _resultState );
                if (error != System.IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return DTS_ObjectMapper.createObject(_resultState.m_handle , _resultState.m_type ) as DtsResultState;
            }
        }
        /// <summary>
        /// Both arguments go to the native startCyclicSend call unchanged. No validation happens
        /// here.
        /// </summary>
        public void StartCyclicSend( uint cyclicTime,
            int numSendCycles )
        {
            IntPtr error = CSWrap.CSNIDTS_DtsDataPrimitive_startCyclicSend(Handle , cyclicTime , numSendCycles );
            if (error != System.IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(error);
            }
        }
        /// <summary>
        /// Asks native code to cancel this primitive. A native refusal comes back as a thrown
        /// exception.
        /// </summary>
        public void Cancel()
        {
            IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_cancel(Handle );
            if (error != System.IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(error);
            }
        }
        /// <summary>
        /// Blocks in native code until the single result is ready, then wraps it as DtsResult.
        /// </summary>
        public MCDResult ExecuteSync()
        {
            ObjectInfo_Struct _returnValue = new ObjectInfo_Struct();
            IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSync(Handle , out _returnValue );
            if (error != System.IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(error);
            }
            return DTS_ObjectMapper.createObject(_returnValue.m_handle , _returnValue.m_type ) as DtsResult;
        }
        /// <summary>
        /// Wraps the native database object that describes this primitive as DtsDbDiagComPrimitive.
        /// </summary>
        public MCDDbDiagComPrimitive DbObject {
        get {
                ObjectInfo_Struct _dbObject = new ObjectInfo_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getDbObject(Handle , out _dbObject );
                if (error != System.IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return DTS_ObjectMapper.createObject(_dbObject.m_handle , _dbObject.m_type ) as DtsDbDiagComPrimitive;
            }
        }
        /// <summary>
        /// Wraps the native error collection. The error objects are not inspected here.
        /// </summary>
        public MCDErrors Errors {
        get {
                ObjectInfo_Struct _errors = new ObjectInfo_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getErrors(Handle , out _errors );
                if (error != System.IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return DTS_ObjectMapper.createObject(_errors.m_handle , _errors.m_type ) as DtsErrors;
            }
        }
        /// <summary>
        /// Wraps the native request object. As with the other object getters, each read calls
        /// native code again.
        /// </summary>
        public MCDRequest Request {
        get {
                ObjectInfo_Struct _request = new ObjectInfo_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getRequest(Handle , out _request );
                if (error != System.IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return DTS_ObjectMapper.createObject(_request.m_handle , _request.m_type ) as DtsRequest;
            }
        }
        /// <summary>
        /// Passes the parameter name as given to native code, which decides what happens with an
        /// unknown name and reports it through the error pointer.
        /// </summary>
        public void ResetToDefaultValue( string parameterName )
        {
            IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_resetToDefaultValue(Handle , parameterName );
            if (error != System.IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(error);
            }
        }
        /// <summary>
        /// Resets all parameters through a single native call. It differs from ResetToDefaultValue
        /// only in taking no name.
        /// </summary>
        public void ResetToDefaultValues()
        {
            IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_resetToDefaultValues(Handle );
            if (error != System.IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(error);
            }
        }
        /// <summary>
        /// Synchronous execution that hands back the result state instead of a single result.
        /// </summary>
        public MCDResultState ExecuteSyncWithResultState()
        {
            ObjectInfo_Struct _resultState = new ObjectInfo_Struct();
            IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSyncWithResultState(Handle , out _resultState );
            if (error != System.IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(error);
            }
            return DTS_ObjectMapper.createObject(_resultState.m_handle , _resultState.m_type ) as DtsResultState;
        }
        /// <summary>
        /// Synchronous execution that hands back the whole result collection.
        /// </summary>
        public MCDResults ExecuteSyncWithResults()
        {
            ObjectInfo_Struct _results = new ObjectInfo_Struct();
            IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSyncWithResults(Handle , out _results );
            if (error != System.IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(error);
            }
            return DTS_ObjectMapper.createObject(_results.m_handle , _results.m_type ) as DtsResults;
        }
        /// <summary>
        /// The parent can be of any object type, so it is cast only to the general DtsObject.
        /// </summary>
        public MCDObject Parent {
        get {
                ObjectInfo_Struct _parent = new ObjectInfo_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getParent(Handle , out _parent );
                if (error != System.IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return DTS_ObjectMapper.createObject(_parent.m_handle , _parent.m_type ) as DtsObject;
            }
        }
        /// <summary>
        /// Plain uint read from native code on each access.
        /// </summary>
        public uint UniqueRuntimeID {
        get {
                uint _uniqueRuntimeID;
                IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getUniqueRuntimeID(Handle , out _uniqueRuntimeID );
                if (error != System.IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return _uniqueRuntimeID;
            }
        }
        /// <summary>
        /// Current primitive state as reported by native code at the moment of the call.
        /// </summary>
        public MCDDiagComPrimitiveState State {
        get {
                MCDDiagComPrimitiveState _state;
                IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getState(Handle , out _state );
                if (error != System.IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return _state;
            }
        }
        /// <summary>
        /// String read through String_Struct and makeString, like JobInfo.
        /// </summary>
        public string InternalShortName {
        get {
                String_Struct _internalShortName = new String_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getInternalShortName(Handle , out _internalShortName );
                if (error != System.IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return _internalShortName.makeString();
            }
        }
        /// <summary>
        /// Reads the object type through the generic DtsObject native function rather than a
        /// primitive-specific one.
        /// </summary>
        public MCDObjectType ObjectType {
        get {
                MCDObjectType _objectType;
                IntPtr error = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle , out _objectType );
                if (error != System.IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return _objectType;
            }
        }
        /// <summary>
        /// Object identifier read through the generic DtsObject native function.
        /// </summary>
        public uint ObjectID {
        get {
                uint _objectID;
                IntPtr error = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle , out _objectID );
                if (error != System.IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return _objectID;
            }
        }
        /// <summary>
        /// Backing delegate for PrimitiveBufferOverflow. It stays null while no handler is
        /// attached, and the accessors below change it only under lock(this).
        /// </summary>
        internal event OnPrimitiveBufferOverflow __PrimitiveBufferOverflow;
        /// <summary>
        /// Raises PrimitiveBufferOverflow with this job as sender. Returns true when at least one
        /// handler was attached and invoked, and false when none was, so the caller can tell
        /// whether anyone received the event.
        /// </summary>
        internal bool _onPrimitiveBufferOverflow(MCDDiagComPrimitive primitive, MCDLogicalLink link)
        {
            // The handlers run while the lock on this is held. Add and remove calls from other
            // threads wait until they return, while a handler on the same thread may re-enter the
            // lock.
            lock (this)
            {
                if (__PrimitiveBufferOverflow != null)
                {
                    __PrimitiveBufferOverflow(this , new PrimitiveBufferOverflowArgs(primitive, link));
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Public accessors that change the backing delegate and keep the shared native listener in
        /// step with handler_count.
        /// </summary>
        public event OnPrimitiveBufferOverflow PrimitiveBufferOverflow
        {
            add
            {
                // The same lock guards the delegate field, handler_count and listener_handle, so
                // the three change together.
                lock(this)
                {
                    __PrimitiveBufferOverflow += value;
                    // A count of zero means no listener exists yet. Only the first handler on any
                    // of the ten events registers one.
                    if (handler_count == 0)
                    {
                        // The native call writes the new listener straight into listener_handle.
                        // If it fails, the exception leaves this accessor before the count is
                        // raised.
                        IntPtr error = CSWrap.CSNIDTS_setEventListener(
                         Handle, out listener_handle);
                        if (error != IntPtr.Zero)
                        {
                            throw DTS_ObjectMapper.createException(error);
                        }
                    }
                    // Adding the same delegate twice appends it twice and raises the count by 2,
                    // so two removals are needed before the listener is released.
                    handler_count++;
                }
            }
            remove 
            {
                // Stays null unless this removal takes the count to zero. A non-null value means a
                // listener must be released after the lock is left.
                uint? _listener_handle = null;
                lock(this)
                {
                    // Kept so the delegate before removal can be compared by reference with the
                    // one after.
                    OnPrimitiveBufferOverflow before_remove = __PrimitiveBufferOverflow;
                    __PrimitiveBufferOverflow -= value;
                    // Removing a delegate that is not in the list leaves the field as the same
                    // object. For example, with a count of 2, removing an unknown handler keeps
                    // the count at 2.
                    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveBufferOverflow))
                    {
                        handler_count--;
                        // Only the step to zero hands the listener over for release. Removals at
                        // higher counts leave it registered.
                        if (handler_count == 0)
                        {
                            // The listener handle is copied and the field is cleared while still
                            // locked, so a concurrent add that finds a count of zero registers a
                            // fresh listener instead of reusing this one.
                            _listener_handle = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }
                // The native release runs outside the lock, so a slow or failing release does not
                // block event delivery or other subscribers.
                if (_listener_handle != null)
                {
                    // Releases the handle copied under the lock, not the field, which may already
                    // hold a newer listener registered by another thread.
                    IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, (uint)_listener_handle);
                    if (error != IntPtr.Zero)
                    {
                        throw DTS_ObjectMapper.createException(error);
                    }
                }
            }
        }
        /// <summary>
        /// Backing delegate for PrimitiveCanceledDuringExecution, guarded by the same lock and
        /// counted in the same handler_count as the other events.
        /// </summary>
        internal event OnPrimitiveCanceledDuringExecution __PrimitiveCanceledDuringExecution;
        /// <summary>
        /// Delivers a cancellation that happened during execution, with the primitive and link.
        /// Returns false when no handler is attached.
        /// </summary>
        internal bool _onPrimitiveCanceledDuringExecution(MCDDiagComPrimitive primitive, MCDLogicalLink link)
        {
            lock (this)
            {
                if (__PrimitiveCanceledDuringExecution != null)
                {
                    __PrimitiveCanceledDuringExecution(this , new PrimitiveCanceledDuringExecutionArgs(primitive, link));
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Same shared-listener scheme as PrimitiveBufferOverflow: subscribing here counts toward,
        /// and can trigger, the single native listener.
        /// </summary>
        public event OnPrimitiveCanceledDuringExecution PrimitiveCanceledDuringExecution
        {
            add
            {
                lock(this)
                {
                    __PrimitiveCanceledDuringExecution += value;
                    // Is zero only if no handler is attached to any event, so a handler already on
                    // another event means no new registration here.
                    if (handler_count == 0)
                    {
                        IntPtr error = CSWrap.CSNIDTS_setEventListener(
                         Handle, out listener_handle);
                        if (error != IntPtr.Zero)
                        {
                            throw DTS_ObjectMapper.createException(error);
                        }
                    }
                    // The count is raised after a successful registration, or at once when a
                    // listener already exists.
                    handler_count++;
                }
            }
            // Removal mirrors the other events. The listener is released only when this removal
            // empties the count for all ten events together.
            remove 
            {
                uint? _listener_handle = null;
                lock(this)
                {
                    OnPrimitiveCanceledDuringExecution before_remove = __PrimitiveCanceledDuringExecution;
                    // Removing from a null delegate leaves it null, so the reference check below
                    // sees no change and the count is kept.
                    __PrimitiveCanceledDuringExecution -= value;
                    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveCanceledDuringExecution))
                    {
                        handler_count--;
                        if (handler_count == 0)
                        {
                            _listener_handle = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }
                if (_listener_handle != null)
                {
                    // A failed release is thrown to the unsubscriber. By then the count is zero
                    // and listener_handle is already cleared.
                    IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, (uint)_listener_handle);
                    if (error != IntPtr.Zero)
                    {
                        throw DTS_ObjectMapper.createException(error);
                    }
                }
            }
        }
        /// <summary>
        /// Backing delegate for PrimitiveCanceledFromQueue, set only through the public accessors
        /// under lock(this).
        /// </summary>
        internal event OnPrimitiveCanceledFromQueue __PrimitiveCanceledFromQueue;
        /// <summary>
        /// Delivers a cancellation of a queued primitive. Returns true only when handlers were
        /// present and invoked.
        /// </summary>
        internal bool _onPrimitiveCanceledFromQueue(MCDDiagComPrimitive primitive, MCDLogicalLink link)
        {
            lock (this)
            {
                if (__PrimitiveCanceledFromQueue != null)
                {
                    __PrimitiveCanceledFromQueue(this , new PrimitiveCanceledFromQueueArgs(primitive, link));
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Subscription accessors sharing handler_count and listener_handle with the other nine
        /// events.
        /// </summary>
        public event OnPrimitiveCanceledFromQueue PrimitiveCanceledFromQueue
        {
            add
            {
                lock(this)
                {
                    __PrimitiveCanceledFromQueue += value;
                    // If this is the first handler across all events, a native listener is
                    // registered before the count is raised.
                    if (handler_count == 0)
                    {
                        IntPtr error = CSWrap.CSNIDTS_setEventListener(
                         Handle, out listener_handle);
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
                uint? _listener_handle = null;
                // Decides under the lock whether this removal was the last one. The native release
                // itself waits until the lock is left.
                lock(this)
                {
                    OnPrimitiveCanceledFromQueue before_remove = __PrimitiveCanceledFromQueue;
                    __PrimitiveCanceledFromQueue -= value;
                    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveCanceledFromQueue))
                    {
                        handler_count--;
                        if (handler_count == 0)
                        {
                            // Handing the handle over and clearing the field together ensures only
                            // one remover releases a given listener.
                            _listener_handle = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }
                if (_listener_handle != null)
                {
                    IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, (uint)_listener_handle);
                    if (error != IntPtr.Zero)
                    {
                        throw DTS_ObjectMapper.createException(error);
                    }
                }
            }
        }
        /// <summary>
        /// Backing delegate for PrimitiveError. Its handlers receive the error object together with
        /// the primitive and link.
        /// </summary>
        internal event OnPrimitiveError __PrimitiveError;
        /// <summary>
        /// Raises PrimitiveError with the error passed in. The return value says whether any
        /// handler received it.
        /// </summary>
        internal bool _onPrimitiveError(MCDDiagComPrimitive primitive, MCDLogicalLink link, MCDError error)
        {
            lock (this)
            {
                if (__PrimitiveError != null)
                {
                    __PrimitiveError(this , new PrimitiveErrorArgs(primitive, link, error));
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Same add and remove scheme as the other events, with one native listener shared by all
        /// of them.
        /// </summary>
        public event OnPrimitiveError PrimitiveError
        {
            add
            {
                lock(this)
                {
                    __PrimitiveError += value;
                    if (handler_count == 0)
                    {
                        // Registration failures surface as the exception built from the returned
                        // error, thrown from the += of the subscriber.
                        IntPtr error = CSWrap.CSNIDTS_setEventListener(
                         Handle, out listener_handle);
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
                uint? _listener_handle = null;
                lock(this)
                {
                    // Only unsubscribing a handler that was added lowers the shared count.
                    OnPrimitiveError before_remove = __PrimitiveError;
                    __PrimitiveError -= value;
                    // A count of zero with an unchanged delegate skips the decrement, so the count
                    // never goes below zero.
                    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveError))
                    {
                        handler_count--;
                        if (handler_count == 0)
                        {
                            _listener_handle = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }
                // Null here means other handlers still use the listener, or this removal matched
                // nothing.
                if (_listener_handle != null)
                {
                    IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, (uint)_listener_handle);
                    if (error != IntPtr.Zero)
                    {
                        throw DTS_ObjectMapper.createException(error);
                    }
                }
            }
        }
        /// <summary>
        /// Backing delegate for PrimitiveHasIntermediateResult, which carries the result state
        /// reported so far.
        /// </summary>
        internal event OnPrimitiveHasIntermediateResult __PrimitiveHasIntermediateResult;
        /// <summary>
        /// Delivers an intermediate result state with the primitive and link. Returns false if
        /// nobody has subscribed.
        /// </summary>
        internal bool _onPrimitiveHasIntermediateResult(MCDDiagComPrimitive primitive, MCDLogicalLink link, MCDResultState resultstate)
        {
            lock (this)
            {
                if (__PrimitiveHasIntermediateResult != null)
                {
                    __PrimitiveHasIntermediateResult(this , new PrimitiveHasIntermediateResultArgs(primitive, link, resultstate));
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Accessors for the intermediate-result event. They follow the shared-listener counting
        /// used throughout this class.
        /// </summary>
        public event OnPrimitiveHasIntermediateResult PrimitiveHasIntermediateResult
        {
            add
            {
                lock(this)
                {
                    __PrimitiveHasIntermediateResult += value;
                    if (handler_count == 0)
                    {
                        // Only reached when the count across all events is zero, so this call and
                        // the ones in the other add accessors never overlap under the lock.
                        IntPtr error = CSWrap.CSNIDTS_setEventListener(
                         Handle, out listener_handle);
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
                uint? _listener_handle = null;
                lock(this)
                {
                    OnPrimitiveHasIntermediateResult before_remove = __PrimitiveHasIntermediateResult;
                    __PrimitiveHasIntermediateResult -= value;
                    // The reference comparison detects whether the -= actually removed a handler
                    // before the shared count is touched.
                    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveHasIntermediateResult))
                    {
                        handler_count--;
                        if (handler_count == 0)
                        {
                            _listener_handle = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }
                if (_listener_handle != null)
                {
                    // The copied handle is cast back from uint? to uint. It is non-null here
                    // because the check above passed.
                    IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, (uint)_listener_handle);
                    if (error != IntPtr.Zero)
                    {
                        throw DTS_ObjectMapper.createException(error);
                    }
                }
            }
        }
        /// <summary>
        /// Backing delegate for PrimitiveHasResult. Its handlers get the final result state with
        /// the primitive and link.
        /// </summary>
        internal event OnPrimitiveHasResult __PrimitiveHasResult;
        /// <summary>
        /// Raises PrimitiveHasResult. Returns true only if at least one handler was invoked under
        /// the lock.
        /// </summary>
        internal bool _onPrimitiveHasResult(MCDDiagComPrimitive primitive, MCDLogicalLink link, MCDResultState resultstate)
        {
            lock (this)
            {
                if (__PrimitiveHasResult != null)
                {
                    __PrimitiveHasResult(this , new PrimitiveHasResultArgs(primitive, link, resultstate));
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Subscription to the result event, counted in handler_count like every other event here.
        /// </summary>
        public event OnPrimitiveHasResult PrimitiveHasResult
        {
            add
            {
                lock(this)
                {
                    __PrimitiveHasResult += value;
                    if (handler_count == 0)
                    {
                        IntPtr error = CSWrap.CSNIDTS_setEventListener(
                         Handle, out listener_handle);
                        if (error != IntPtr.Zero)
                        {
                            throw DTS_ObjectMapper.createException(error);
                        }
                    }
                    // For example, the third handler across all events takes the count from 2 to 3
                    // without another native call.
                    handler_count++;
                }
            }
            remove 
            {
                uint? _listener_handle = null;
                lock(this)
                {
                    OnPrimitiveHasResult before_remove = __PrimitiveHasResult;
                    __PrimitiveHasResult -= value;
                    // A matched removal lowers the shared count by one, whichever event the
                    // handler was attached to.
                    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveHasResult))
                    {
                        handler_count--;
                        if (handler_count == 0)
                        {
                            _listener_handle = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }
                if (_listener_handle != null)
                {
                    // Releasing can fail. The exception is thrown only after the managed
                    // bookkeeping has already dropped the listener.
                    IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, (uint)_listener_handle);
                    if (error != IntPtr.Zero)
                    {
                        throw DTS_ObjectMapper.createException(error);
                    }
                }
            }
        }
        /// <summary>
        /// Backing delegate for PrimitiveJobInfo, whose handlers receive an informational string.
        /// </summary>
        internal event OnPrimitiveJobInfo __PrimitiveJobInfo;
        /// <summary>
        /// Passes the info string unchanged inside PrimitiveJobInfoArgs. Returns false when no
        /// handler is attached.
        /// </summary>
        internal bool _onPrimitiveJobInfo(MCDDiagComPrimitive primitive, MCDLogicalLink link, string info)
        {
            lock (this)
            {
                if (__PrimitiveJobInfo != null)
                {
                    __PrimitiveJobInfo(this , new PrimitiveJobInfoArgs(primitive, link, info));
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Accessors for the job-info event, using the same shared native listener as the rest.
        /// </summary>
        public event OnPrimitiveJobInfo PrimitiveJobInfo
        {
            add
            {
                lock(this)
                {
                    __PrimitiveJobInfo += value;
                    if (handler_count == 0)
                    {
                        // Writes the new listener handle into the field while the lock is held, so
                        // removers see it.
                        IntPtr error = CSWrap.CSNIDTS_setEventListener(
                         Handle, out listener_handle);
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
                uint? _listener_handle = null;
                lock(this)
                {
                    OnPrimitiveJobInfo before_remove = __PrimitiveJobInfo;
                    __PrimitiveJobInfo -= value;
                    // Only a removal that changed the delegate counts, so duplicate or stray
                    // removals leave the listener in place.
                    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveJobInfo))
                    {
                        handler_count--;
                        if (handler_count == 0)
                        {
                            _listener_handle = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }
                if (_listener_handle != null)
                {
                    // Runs after the lock is released, using the local copy taken when the count
                    // reached zero.
                    IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, (uint)_listener_handle);
                    if (error != IntPtr.Zero)
                    {
                        throw DTS_ObjectMapper.createException(error);
                    }
                }
            }
        }
        /// <summary>
        /// Backing delegate for PrimitiveProgressInfo, whose handlers receive a progress byte.
        /// </summary>
        internal event OnPrimitiveProgressInfo __PrimitiveProgressInfo;
        /// <summary>
        /// Hands the progress byte to the subscribers inside PrimitiveProgressInfoArgs. Returns
        /// true if any handler was invoked.
        /// </summary>
        internal bool _onPrimitiveProgressInfo(MCDDiagComPrimitive primitive, MCDLogicalLink link, byte progress)
        {
            lock (this)
            {
                if (__PrimitiveProgressInfo != null)
                {
                    __PrimitiveProgressInfo(this , new PrimitiveProgressInfoArgs(primitive, link, progress));
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Progress subscription accessors sharing the counted native listener.
        /// </summary>
        public event OnPrimitiveProgressInfo PrimitiveProgressInfo
        {
            add
            {
                lock(this)
                {
                    __PrimitiveProgressInfo += value;
                    if (handler_count == 0)
                    {
                        // Registration happens only for the first handler across all ten events.
                        // Later subscribers just raise the count.
                        IntPtr error = CSWrap.CSNIDTS_setEventListener(
                         Handle, out listener_handle);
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
                uint? _listener_handle = null;
                lock(this)
                {
                    OnPrimitiveProgressInfo before_remove = __PrimitiveProgressInfo;
                    __PrimitiveProgressInfo -= value;
                    // handler_count > 0 guards the unsigned counter, so a decrement from 0 is
                    // impossible.
                    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveProgressInfo))
                    {
                        handler_count--;
                        if (handler_count == 0)
                        {
                            _listener_handle = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }
                if (_listener_handle != null)
                {
                    // Only the remover that took the count to zero reaches this call, with the
                    // handle it captured.
                    IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, (uint)_listener_handle);
                    if (error != IntPtr.Zero)
                    {
                        throw DTS_ObjectMapper.createException(error);
                    }
                }
            }
        }
        /// <summary>
        /// Backing delegate for PrimitiveRepetitionStopped, which carries only the primitive and
        /// link.
        /// </summary>
        internal event OnPrimitiveRepetitionStopped __PrimitiveRepetitionStopped;
        /// <summary>
        /// Notifies subscribers that repetition stopped. Returns false when the delegate is null.
        /// </summary>
        internal bool _onPrimitiveRepetitionStopped(MCDDiagComPrimitive primitive, MCDLogicalLink link)
        {
            lock (this)
            {
                if (__PrimitiveRepetitionStopped != null)
                {
                    __PrimitiveRepetitionStopped(this , new PrimitiveRepetitionStoppedArgs(primitive, link));
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Accessors for the repetition-stopped event, counted with every other event in
        /// handler_count.
        /// </summary>
        public event OnPrimitiveRepetitionStopped PrimitiveRepetitionStopped
        {
            add
            {
                lock(this)
                {
                    __PrimitiveRepetitionStopped += value;
                    if (handler_count == 0)
                    {
                        // Failure here leaves the count unchanged, because the throw comes before
                        // the increment.
                        IntPtr error = CSWrap.CSNIDTS_setEventListener(
                         Handle, out listener_handle);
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
                uint? _listener_handle = null;
                lock(this)
                {
                    OnPrimitiveRepetitionStopped before_remove = __PrimitiveRepetitionStopped;
                    __PrimitiveRepetitionStopped -= value;
                    // The count drops only when the delegate reference changed, so removal from
                    // this event matches an earlier add to it.
                    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveRepetitionStopped))
                    {
                        handler_count--;
                        if (handler_count == 0)
                        {
                            _listener_handle = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }
                if (_listener_handle != null)
                {
                    // A release failure becomes an exception to the caller of -=. The listener
                    // field has already been cleared.
                    IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, (uint)_listener_handle);
                    if (error != IntPtr.Zero)
                    {
                        throw DTS_ObjectMapper.createException(error);
                    }
                }
            }
        }
        /// <summary>
        /// Backing delegate for PrimitiveTerminated. Its handlers receive the final result state
        /// when the primitive ends.
        /// </summary>
        internal event OnPrimitiveTerminated __PrimitiveTerminated;
        /// <summary>
        /// Raises PrimitiveTerminated with the primitive, link and result state. The return value
        /// reports whether a handler ran.
        /// </summary>
        internal bool _onPrimitiveTerminated(MCDDiagComPrimitive primitive, MCDLogicalLink link, MCDResultState resultstate)
        {
            lock (this)
            {
                if (__PrimitiveTerminated != null)
                {
                    __PrimitiveTerminated(this , new PrimitiveTerminatedArgs(primitive, link, resultstate));
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Last of the ten events, with the same counted registration and release of the shared
        /// native listener.
        /// </summary>
        public event OnPrimitiveTerminated PrimitiveTerminated
        {
            add
            {
                lock(this)
                {
                    __PrimitiveTerminated += value;
                    if (handler_count == 0)
                    {
                        // Registers the shared listener if no event currently has a handler.
                        IntPtr error = CSWrap.CSNIDTS_setEventListener(
                         Handle, out listener_handle);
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
                uint? _listener_handle = null;
                lock(this)
                {
                    OnPrimitiveTerminated before_remove = __PrimitiveTerminated;
                    __PrimitiveTerminated -= value;
                    // Compares the delegate before and after removal, so a count of 1 reaches 0
                    // only when the last attached handler is really removed.
                    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveTerminated))
                    {
                        handler_count--;
                        if (handler_count == 0)
                        {
                            // Hands the listener to the release step below and clears the field,
                            // so Dispose finds nothing left to release.
                            _listener_handle = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }
                if (_listener_handle != null)
                {
                    // Releases the shared listener outside the lock, with the handle copied when
                    // the count reached zero.
                    IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, (uint)_listener_handle);
                    if (error != IntPtr.Zero)
                    {
                        throw DTS_ObjectMapper.createException(error);
                    }
                }
            }
        }
    }
}
