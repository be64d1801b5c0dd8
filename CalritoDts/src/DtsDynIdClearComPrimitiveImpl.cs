/*
 * Wraps one native DTS object, held as a handle, as a managed primitive. Each property and method
 * passes that handle to a CSWrap entry point. A non-zero return is turned into an exception by
 * DTS_ObjectMapper, and returned object info is turned into managed wrappers by the same mapper.
 * The constructor registers the wrapper with the mapper and Dispose unregisters it. Ten events
 * share one native event listener: the first subscription to any of them creates it, a shared
 * counter tracks subscriptions, and the last removal releases it. The internal _on methods raise
 * each event and report whether a handler was attached.
 */
using System;
namespace Calrito.Dts
{
	/// <summary>
	/// Members of a data primitive, a diag com primitive and a plain object all run on the same
	/// handle; the CSWrap function family each member calls shows which of those layers it belongs
	/// to.
	/// </summary>
	internal class DtsDynIdClearComPrimitiveImpl : MappedObject, DtsDynIdClearComPrimitive
	{
		/// <summary>
		/// Number of subscriptions summed over all ten events, not kept per event; the listener is
		/// created when it is 0 on an add and released when a remove brings it back to 0.
		/// </summary>
		private uint handler_count = ((uint)0);
		/// <summary>
		/// Id of the native event listener, written by CSNIDTS_setEventListener; 0 means no
		/// listener is held, which Dispose and the remove accessors test before releasing.
		/// </summary>
		private uint listener_handle = ((uint)0);
		/// <summary>
		/// Native handle behind every call; it is IntPtr.Zero after Dispose, which is how Dispose
		/// recognises that the wrapper has already been released.
		/// </summary>
		protected IntPtr m_dtsHandle = System.IntPtr.Zero;
		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="handle">the native DTS handle</param>
		public DtsDynIdClearComPrimitiveImpl(IntPtr handle)
		{
			// Setting Handle does not touch the mapper, so the registration on the next line is
			// needed to pair this handle with this wrapper; Dispose undoes it with
			// unregisterObject.
			Handle = handle;
			DTS_ObjectMapper.registerObject(Handle, this);
		}
		/// <summary>
		/// Dispose(true) already does everything the finalizer would do, so finalization is
		/// suppressed afterwards.
		/// </summary>
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Used by both Dispose and the finalizer; the disposing flag is not read, so both paths do
		/// the same work, and a zero Handle makes any repeat call do nothing.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (Handle != IntPtr.Zero)
			{
				// A non-zero listener id means some event still has subscribers, so the native
				// listener is released here.
				if (this.listener_handle != 0)
				{
					IntPtr retval = CSWrap.CSNIDTS_releaseEventListener(Handle,this.listener_handle);
					// A non-zero return is a native error object; here it is handed to
					// releaseObject instead of being raised through createException.
					if (retval != IntPtr.Zero)
					{
						CSWrap.CSNIDTS_releaseObject(retval);
					}
					// Both fields are reset together, keeping the count at 0 whenever no listener
					// is held; the event delegates themselves are not cleared.
					this.listener_handle = 0;
					this.handler_count = 0;
				}
				// Unregistering has to use the handle before the next line zeroes it; reversing
				// the two would unregister IntPtr.Zero instead.
				DTS_ObjectMapper.unregisterObject(Handle);
				Handle = IntPtr.Zero;
			}
		}
		/// <summary>
		/// Runs only when Dispose was never called, because Dispose suppresses finalization.
		/// </summary>
		~DtsDynIdClearComPrimitiveImpl()
		{
			this.Dispose(false);
		}
		public IntPtr Handle
		{
			get
			{
				return this.m_dtsHandle;
			}
			set
			{
				this.m_dtsHandle = value;
			}
		}
		public MCDValue DynId
		{
			get
			{
				// The native call fills this struct with a handle and a type, and createObject
				// builds the matching managed wrapper from them.
				ObjectInfo_Struct outValue = new ObjectInfo_Struct();
				IntPtr retval = CSWrap.CSNIDTS_DtsDynIdClearComPrimitive_getDynId(Handle, out outValue);
				if (retval != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(retval);
				}
				else
				{
					// The as cast to DtsValue yields null instead of throwing if the mapper
					// returns some other type; the other object getters below follow the same rule
					// for their own types.
					return DTS_ObjectMapper.createObject(outValue.m_handle, outValue.m_type) as DtsValue;
				}
			}
			set
			{
				// The setter passes the native handle of the given wrapper as found by the mapper;
				// a value that is not a MappedObject reaches getHandle as null.
				IntPtr retval = CSWrap.CSNIDTS_DtsDynIdClearComPrimitive_setDynId(Handle, DTS_ObjectMapper.getHandle(value as MappedObject));
				if (retval != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(retval);
				}
			}
		}
		public string DefinitionMode
		{
			get
			{
				// The native string comes back in a String_Struct, and makeString converts it to a
				// managed string.
				String_Struct outValue = new String_Struct();
				IntPtr retval = CSWrap.CSNIDTS_DtsDynIdClearComPrimitive_getDefinitionMode(Handle, out outValue);
				if (retval != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(retval);
				}
				else
				{
					return outValue.makeString();
				}
			}
			set
			{
				// The managed string goes straight to the native setter; how it is marshalled is
				// left to the CSWrap declaration.
				IntPtr retval = CSWrap.CSNIDTS_DtsDynIdClearComPrimitive_setDefinitionMode(Handle, value);
				if (retval != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(retval);
				}
			}
		}
		public UInt16 ResultBufferSize
		{
			get
			{
				UInt16 outValue = ((UInt16)0);
				// This property and the repetition members below pass this handle to the
				// DtsDataPrimitive family of functions rather than a DtsDynIdClearComPrimitive
				// one.
				IntPtr retval = CSWrap.CSNIDTS_DtsDataPrimitive_getResultBufferSize(Handle, out outValue);
				if (retval != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(retval);
				}
				else
				{
					return outValue;
				}
			}
			set
			{
				IntPtr retval = CSWrap.CSNIDTS_DtsDataPrimitive_setResultBufferSize(Handle, value);
				if (retval != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(retval);
				}
			}
		}
		public MCDRepetitionState RepetitionState
		{
			get
			{
				// No initial value is needed here because C# requires the callee to assign an out
				// argument.
				MCDRepetitionState outValue;
				IntPtr retval = CSWrap.CSNIDTS_DtsDataPrimitive_getRepetitionState(Handle, out outValue);
				if (retval != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(retval);
				}
				else
				{
					return outValue;
				}
			}
		}
		public UInt16 RepetitionTime
		{
			get
			{
				UInt16 outValue = ((UInt16)0);
				IntPtr retval = CSWrap.CSNIDTS_DtsDataPrimitive_getRepetitionTime(Handle, out outValue);
				if (retval != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(retval);
				}
				else
				{
					return outValue;
				}
			}
			set
			{
				IntPtr retval = CSWrap.CSNIDTS_DtsDataPrimitive_setRepetitionTime(Handle, value);
				if (retval != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(retval);
				}
			}
		}
		public void StartRepetition()
		{
			// Start, stop and update return nothing; success is the absence of an exception, and
			// no managed state changes with them.
			IntPtr retval = CSWrap.CSNIDTS_DtsDataPrimitive_startRepetition(Handle);
			if (retval != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(retval);
			}
		}
		public void StopRepetition()
		{
			IntPtr retval = CSWrap.CSNIDTS_DtsDataPrimitive_stopRepetition(Handle);
			if (retval != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(retval);
			}
		}
		public void UpdateRepetitionParameters()
		{
			IntPtr retval = CSWrap.CSNIDTS_DtsDataPrimitive_updateRepetitionParameters(Handle);
			if (retval != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(retval);
			}
		}
		public void ExecuteAsync()
		{
			// Only whether the call itself failed is reported here; nothing is returned.
			IntPtr retval = CSWrap.CSNIDTS_DtsDataPrimitive_executeAsync(Handle);
			if (retval != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(retval);
			}
		}
		public MCDResults FetchResults(Int32 numReq)
		{
			ObjectInfo_Struct outValue = new ObjectInfo_Struct();
			// numReq is forwarded unchanged, so any range check on it happens on the native side.
			IntPtr retval = CSWrap.CSNIDTS_DtsDataPrimitive_fetchResults(Handle, numReq, out outValue);
			if (retval != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(retval);
			}
			else
			{
				return DTS_ObjectMapper.createObject(outValue.m_handle, outValue.m_type) as DtsResults;
			}
		}
		public MCDResultState ResultState
		{
			get
			{
				ObjectInfo_Struct outValue = new ObjectInfo_Struct();
				IntPtr retval = CSWrap.CSNIDTS_DtsDataPrimitive_getResultState(Handle, out outValue);
				if (retval != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(retval);
				}
				else
				{
					return DTS_ObjectMapper.createObject(outValue.m_handle, outValue.m_type) as DtsResultState;
				}
			}
		}
		public void StartCyclicSend(UInt32 cyclicTime, Int32 numSendCycles)
		{
			// cyclicTime and numSendCycles are forwarded unchanged; their units and limits are
			// decided natively.
			IntPtr retval = CSWrap.CSNIDTS_DtsDataPrimitive_startCyclicSend(Handle, cyclicTime,numSendCycles);
			if (retval != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(retval);
			}
		}
		public void Cancel()
		{
			// From here on the members call the DtsDiagComPrimitive functions with this same
			// handle.
			IntPtr retval = CSWrap.CSNIDTS_DtsDiagComPrimitive_cancel(Handle);
			if (retval != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(retval);
			}
		}
		public MCDResult ExecuteSync()
		{
			ObjectInfo_Struct outValue = new ObjectInfo_Struct();
			// The single result is wrapped by the mapper and cast to DtsResult.
			IntPtr retval = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSync(Handle, out outValue);
			if (retval != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(retval);
			}
			else
			{
				return DTS_ObjectMapper.createObject(outValue.m_handle, outValue.m_type) as DtsResult;
			}
		}
		public MCDDbDiagComPrimitive DbObject
		{
			get
			{
				ObjectInfo_Struct outValue = new ObjectInfo_Struct();
				IntPtr retval = CSWrap.CSNIDTS_DtsDiagComPrimitive_getDbObject(Handle, out outValue);
				if (retval != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(retval);
				}
				else
				{
					// The database description is wrapped by the mapper and cast to
					// DtsDbDiagComPrimitive.
					return DTS_ObjectMapper.createObject(outValue.m_handle, outValue.m_type) as DtsDbDiagComPrimitive;
				}
			}
		}
		public MCDErrors Errors
		{
			get
			{
				ObjectInfo_Struct outValue = new ObjectInfo_Struct();
				IntPtr retval = CSWrap.CSNIDTS_DtsDiagComPrimitive_getErrors(Handle, out outValue);
				if (retval != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(retval);
				}
				else
				{
					return DTS_ObjectMapper.createObject(outValue.m_handle, outValue.m_type) as DtsErrors;
				}
			}
		}
		public MCDRequest Request
		{
			get
			{
				ObjectInfo_Struct outValue = new ObjectInfo_Struct();
				IntPtr retval = CSWrap.CSNIDTS_DtsDiagComPrimitive_getRequest(Handle, out outValue);
				if (retval != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(retval);
				}
				else
				{
					return DTS_ObjectMapper.createObject(outValue.m_handle, outValue.m_type) as DtsRequest;
				}
			}
		}
		public void ResetToDefaultValue(string parameterName)
		{
			// parameterName is passed as given; whether the name exists is checked natively, and a
			// failure arrives as an exception.
			IntPtr retval = CSWrap.CSNIDTS_DtsDiagComPrimitive_resetToDefaultValue(Handle, parameterName);
			if (retval != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(retval);
			}
		}
		public void ResetToDefaultValues()
		{
			IntPtr retval = CSWrap.CSNIDTS_DtsDiagComPrimitive_resetToDefaultValues(Handle);
			if (retval != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(retval);
			}
		}
		public MCDResultState ExecuteSyncWithResultState()
		{
			ObjectInfo_Struct outValue = new ObjectInfo_Struct();
			// Two more execution variants follow; they differ only in the native call used and the
			// type the mapper's object is cast to.
			IntPtr retval = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSyncWithResultState(Handle, out outValue);
			if (retval != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(retval);
			}
			else
			{
				return DTS_ObjectMapper.createObject(outValue.m_handle, outValue.m_type) as DtsResultState;
			}
		}
		public MCDResults ExecuteSyncWithResults()
		{
			ObjectInfo_Struct outValue = new ObjectInfo_Struct();
			IntPtr retval = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSyncWithResults(Handle, out outValue);
			if (retval != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(retval);
			}
			else
			{
				return DTS_ObjectMapper.createObject(outValue.m_handle, outValue.m_type) as DtsResults;
			}
		}
		public MCDObject Parent
		{
			get
			{
				ObjectInfo_Struct outValue = new ObjectInfo_Struct();
				IntPtr retval = CSWrap.CSNIDTS_DtsDiagComPrimitive_getParent(Handle, out outValue);
				if (retval != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(retval);
				}
				else
				{
					// Cast to the base DtsObject type, so any mapped object type passes through
					// the cast.
					return DTS_ObjectMapper.createObject(outValue.m_handle, outValue.m_type) as DtsObject;
				}
			}
		}
		public UInt32 UniqueRuntimeID
		{
			get
			{
				UInt32 outValue = 0;
				IntPtr retval = CSWrap.CSNIDTS_DtsDiagComPrimitive_getUniqueRuntimeID(Handle, out outValue);
				if (retval != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(retval);
				}
				else
				{
					return outValue;
				}
			}
		}
		public MCDDiagComPrimitiveState State
		{
			get
			{
				MCDDiagComPrimitiveState outValue;
				IntPtr retval = CSWrap.CSNIDTS_DtsDiagComPrimitive_getState(Handle, out outValue);
				if (retval != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(retval);
				}
				else
				{
					return outValue;
				}
			}
		}
		public string InternalShortName
		{
			get
			{
				String_Struct outValue = new String_Struct();
				// Converted from the native string struct in the same way as DefinitionMode.
				IntPtr retval = CSWrap.CSNIDTS_DtsDiagComPrimitive_getInternalShortName(Handle, out outValue);
				if (retval != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(retval);
				}
				else
				{
					return outValue.makeString();
				}
			}
		}
		public MCDObjectType ObjectType
		{
			get
			{
				MCDObjectType outValue;
				// ObjectType and ObjectID use the DtsObject function family, shared by all mapped
				// objects.
				IntPtr retval = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out outValue);
				if (retval != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(retval);
				}
				else
				{
					return outValue;
				}
			}
		}
		public UInt32 ObjectID
		{
			get
			{
				UInt32 outValue = 0;
				IntPtr retval = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out outValue);
				if (retval != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(retval);
				}
				else
				{
					return outValue;
				}
			}
		}
		
		/// <summary>
		/// Backing delegate for the public event below; subscribers outside this assembly must use
		/// the public accessors, which keep the native listener in step.
		/// </summary>
		internal event OnPrimitiveBufferOverflow __PrimitiveBufferOverflow;
		
		/// <summary>
		/// Handlers run inside lock(this), so add and remove calls from other threads wait until
		/// every handler returns; the result is true only when at least one handler was attached.
		/// </summary>
		internal bool _onPrimitiveBufferOverflow(MCDDiagComPrimitive primitive, MCDLogicalLink link)
		{
			lock (this) {
				if (__PrimitiveBufferOverflow != null) {
					__PrimitiveBufferOverflow(this, new PrimitiveBufferOverflowArgs(primitive, link));
					return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// The delegate is combined before the listener check. For example, subscribing to
		/// PrimitiveError and then to this event creates one listener and leaves the count at 2.
		/// </summary>
		public event OnPrimitiveBufferOverflow PrimitiveBufferOverflow {
			add {
				lock (this) {
					__PrimitiveBufferOverflow += value;
					if (this.handler_count == 0) {
						// The native call writes listener_handle directly through the out
						// argument.
						IntPtr retVal = CSWrap.CSNIDTS_setEventListener(Handle, out this.listener_handle);
						if (retVal != IntPtr.Zero){
							throw DTS_ObjectMapper.createException(retVal);
						}
					}
					this.handler_count++;
				}
			}
			remove {
				uint? releaseListenerHandle = null;
				lock (this) {
					// Comparing the delegate before and after removal shows whether the handler
					// was actually subscribed. Removing an unknown handler leaves the delegate
					// unchanged, so the count stays the same, and the > 0 test keeps the unsigned
					// count from wrapping below zero.
					OnPrimitiveBufferOverflow previousHandlers = __PrimitiveBufferOverflow;
					__PrimitiveBufferOverflow -= value;
					if (!object.ReferenceEquals(previousHandlers, __PrimitiveBufferOverflow) && this.handler_count > 0) {
						this.handler_count--;
						if (this.handler_count == 0) {
							// The id is copied out and zeroed inside the lock so that no other
							// thread, and no later Dispose, releases it again.
							releaseListenerHandle = this.listener_handle;
							this.listener_handle = 0;
						}
					}
				}
				// The native release happens after the lock is left, so raising events is not
				// blocked while it runs.
				if (releaseListenerHandle.HasValue) {
					IntPtr retVal = CSWrap.CSNIDTS_releaseEventListener(Handle, releaseListenerHandle.Value);
					if (retVal != IntPtr.Zero){
						throw DTS_ObjectMapper.createException(retVal);
					}
				}
			}
		}
		/// <summary>
		/// Same pattern as the buffer overflow event. handler_count and listener_handle are shared,
		/// so a subscription here may reuse a listener created for another event.
		/// </summary>
		internal event OnPrimitiveCanceledDuringExecution __PrimitiveCanceledDuringExecution;
		
		internal bool _onPrimitiveCanceledDuringExecution(MCDDiagComPrimitive primitive, MCDLogicalLink link)
		{
			lock (this) {
				if (__PrimitiveCanceledDuringExecution != null) {
					// The sender passed to handlers is this wrapper; the primitive argument
					// travels separately inside the args object.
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
					// The listener is not created again when another event already has a
					// subscriber, because the count is shared.
					if (this.handler_count == 0) {
						IntPtr retVal = CSWrap.CSNIDTS_setEventListener(Handle, out this.listener_handle);
						if (retVal != IntPtr.Zero){
							throw DTS_ObjectMapper.createException(retVal);
						}
					}
					this.handler_count++;
				}
			}
			remove {
				uint? releaseListenerHandle = null;
				lock (this) {
					OnPrimitiveCanceledDuringExecution previousHandlers = __PrimitiveCanceledDuringExecution;
					__PrimitiveCanceledDuringExecution -= value;
					// With one PrimitiveError handler and one handler here, the count is 2;
					// removing this one drops it to 1 and keeps the listener for PrimitiveError.
					if (!object.ReferenceEquals(previousHandlers, __PrimitiveCanceledDuringExecution) && this.handler_count > 0) {
						this.handler_count--;
						if (this.handler_count == 0) {
							releaseListenerHandle = this.listener_handle;
							this.listener_handle = 0;
						}
					}
				}
				if (releaseListenerHandle.HasValue) {
					IntPtr retVal = CSWrap.CSNIDTS_releaseEventListener(Handle, releaseListenerHandle.Value);
					if (retVal != IntPtr.Zero){
						throw DTS_ObjectMapper.createException(retVal);
					}
				}
			}
		}
		internal event OnPrimitiveCanceledFromQueue __PrimitiveCanceledFromQueue;
		
		internal bool _onPrimitiveCanceledFromQueue(MCDDiagComPrimitive primitive, MCDLogicalLink link)
		{
			lock (this) {
				if (__PrimitiveCanceledFromQueue != null) {
					// Only primitive and link are packed into the args for this event.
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
					// A first subscription here, with no other events subscribed, creates the
					// listener and moves the count from 0 to 1.
					if (this.handler_count == 0) {
						IntPtr retVal = CSWrap.CSNIDTS_setEventListener(Handle, out this.listener_handle);
						if (retVal != IntPtr.Zero){
							throw DTS_ObjectMapper.createException(retVal);
						}
					}
					this.handler_count++;
				}
			}
			remove {
				uint? releaseListenerHandle = null;
				lock (this) {
					OnPrimitiveCanceledFromQueue previousHandlers = __PrimitiveCanceledFromQueue;
					__PrimitiveCanceledFromQueue -= value;
					if (!object.ReferenceEquals(previousHandlers, __PrimitiveCanceledFromQueue) && this.handler_count > 0) {
						this.handler_count--;
						if (this.handler_count == 0) {
							releaseListenerHandle = this.listener_handle;
							this.listener_handle = 0;
						}
					}
				}
				if (releaseListenerHandle.HasValue) {
					IntPtr retVal = CSWrap.CSNIDTS_releaseEventListener(Handle, releaseListenerHandle.Value);
					if (retVal != IntPtr.Zero){
						throw DTS_ObjectMapper.createException(retVal);
					}
				}
			}
		}
		internal event OnPrimitiveError __PrimitiveError;
		
		/// <summary>
		/// The error is carried with primitive and link in PrimitiveErrorArgs.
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
		
		public event OnPrimitiveError PrimitiveError {
			add {
				lock (this) {
					__PrimitiveError += value;
					if (this.handler_count == 0) {
						IntPtr retVal = CSWrap.CSNIDTS_setEventListener(Handle, out this.listener_handle);
						if (retVal != IntPtr.Zero){
							throw DTS_ObjectMapper.createException(retVal);
						}
					}
					this.handler_count++;
				}
			}
			remove {
				uint? releaseListenerHandle = null;
				lock (this) {
					OnPrimitiveError previousHandlers = __PrimitiveError;
					__PrimitiveError -= value;
					// Removing the same handler twice decrements only once, because the second
					// removal leaves the delegate unchanged.
					if (!object.ReferenceEquals(previousHandlers, __PrimitiveError) && this.handler_count > 0) {
						this.handler_count--;
						if (this.handler_count == 0) {
							releaseListenerHandle = this.listener_handle;
							this.listener_handle = 0;
						}
					}
				}
				if (releaseListenerHandle.HasValue) {
					IntPtr retVal = CSWrap.CSNIDTS_releaseEventListener(Handle, releaseListenerHandle.Value);
					if (retVal != IntPtr.Zero){
						throw DTS_ObjectMapper.createException(retVal);
					}
				}
			}
		}
		internal event OnPrimitiveHasIntermediateResult __PrimitiveHasIntermediateResult;
		
		/// <summary>
		/// The result state is forwarded into the args without being read here.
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
		
		public event OnPrimitiveHasIntermediateResult PrimitiveHasIntermediateResult {
			add {
				lock (this) {
					__PrimitiveHasIntermediateResult += value;
					if (this.handler_count == 0) {
						IntPtr retVal = CSWrap.CSNIDTS_setEventListener(Handle, out this.listener_handle);
						if (retVal != IntPtr.Zero){
							throw DTS_ObjectMapper.createException(retVal);
						}
					}
					this.handler_count++;
				}
			}
			remove {
				uint? releaseListenerHandle = null;
				lock (this) {
					OnPrimitiveHasIntermediateResult previousHandlers = __PrimitiveHasIntermediateResult;
					__PrimitiveHasIntermediateResult -= value;
					if (!object.ReferenceEquals(previousHandlers, __PrimitiveHasIntermediateResult) && this.handler_count > 0) {
						this.handler_count--;
						if (this.handler_count == 0) {
							releaseListenerHandle = this.listener_handle;
							this.listener_handle = 0;
						}
					}
				}
				if (releaseListenerHandle.HasValue) {
					IntPtr retVal = CSWrap.CSNIDTS_releaseEventListener(Handle, releaseListenerHandle.Value);
					if (retVal != IntPtr.Zero){
						throw DTS_ObjectMapper.createException(retVal);
					}
				}
			}
		}
		internal event OnPrimitiveHasResult __PrimitiveHasResult;
		
		/// <summary>
		/// Same as the intermediate result raiser, but it builds PrimitiveHasResultArgs.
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
		
		public event OnPrimitiveHasResult PrimitiveHasResult {
			add {
				lock (this) {
					__PrimitiveHasResult += value;
					if (this.handler_count == 0) {
						IntPtr retVal = CSWrap.CSNIDTS_setEventListener(Handle, out this.listener_handle);
						if (retVal != IntPtr.Zero){
							throw DTS_ObjectMapper.createException(retVal);
						}
					}
					this.handler_count++;
				}
			}
			remove {
				uint? releaseListenerHandle = null;
				lock (this) {
					OnPrimitiveHasResult previousHandlers = __PrimitiveHasResult;
					__PrimitiveHasResult -= value;
					// When this is the last subscription across all ten events, the count reaches
					// 0 and the listener id is queued for release.
					if (!object.ReferenceEquals(previousHandlers, __PrimitiveHasResult) && this.handler_count > 0) {
						this.handler_count--;
						if (this.handler_count == 0) {
							releaseListenerHandle = this.listener_handle;
							this.listener_handle = 0;
						}
					}
				}
				if (releaseListenerHandle.HasValue) {
					IntPtr retVal = CSWrap.CSNIDTS_releaseEventListener(Handle, releaseListenerHandle.Value);
					if (retVal != IntPtr.Zero){
						throw DTS_ObjectMapper.createException(retVal);
					}
				}
			}
		}
		internal event OnPrimitiveJobInfo __PrimitiveJobInfo;
		
		/// <summary>
		/// The info string is passed through to the args without any change or check.
		/// </summary>
		internal bool _onPrimitiveJobInfo(MCDDiagComPrimitive primitive, MCDLogicalLink link, string info)
		{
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
					if (this.handler_count == 0) {
						IntPtr retVal = CSWrap.CSNIDTS_setEventListener(Handle, out this.listener_handle);
						if (retVal != IntPtr.Zero){
							throw DTS_ObjectMapper.createException(retVal);
						}
					}
					this.handler_count++;
				}
			}
			remove {
				uint? releaseListenerHandle = null;
				lock (this) {
					OnPrimitiveJobInfo previousHandlers = __PrimitiveJobInfo;
					__PrimitiveJobInfo -= value;
					if (!object.ReferenceEquals(previousHandlers, __PrimitiveJobInfo) && this.handler_count > 0) {
						this.handler_count--;
						if (this.handler_count == 0) {
							releaseListenerHandle = this.listener_handle;
							this.listener_handle = 0;
						}
					}
				}
				if (releaseListenerHandle.HasValue) {
					IntPtr retVal = CSWrap.CSNIDTS_releaseEventListener(Handle, releaseListenerHandle.Value);
					if (retVal != IntPtr.Zero){
						throw DTS_ObjectMapper.createException(retVal);
					}
				}
			}
		}
		internal event OnPrimitiveProgressInfo __PrimitiveProgressInfo;
		
		/// <summary>
		/// The progress byte is forwarded as is; no range is enforced here.
		/// </summary>
		internal bool _onPrimitiveProgressInfo(MCDDiagComPrimitive primitive, MCDLogicalLink link, Byte progress)
		{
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
					if (this.handler_count == 0) {
						IntPtr retVal = CSWrap.CSNIDTS_setEventListener(Handle, out this.listener_handle);
						if (retVal != IntPtr.Zero){
							throw DTS_ObjectMapper.createException(retVal);
						}
					}
					this.handler_count++;
				}
			}
			remove {
				uint? releaseListenerHandle = null;
				lock (this) {
					OnPrimitiveProgressInfo previousHandlers = __PrimitiveProgressInfo;
					__PrimitiveProgressInfo -= value;
					if (!object.ReferenceEquals(previousHandlers, __PrimitiveProgressInfo) && this.handler_count > 0) {
						this.handler_count--;
						if (this.handler_count == 0) {
							releaseListenerHandle = this.listener_handle;
							this.listener_handle = 0;
						}
					}
				}
				if (releaseListenerHandle.HasValue) {
					IntPtr retVal = CSWrap.CSNIDTS_releaseEventListener(Handle, releaseListenerHandle.Value);
					if (retVal != IntPtr.Zero){
						throw DTS_ObjectMapper.createException(retVal);
					}
				}
			}
		}
		internal event OnPrimitiveRepetitionStopped __PrimitiveRepetitionStopped;
		
		/// <summary>
		/// Raised with only primitive and link, like the cancel events.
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
		
		public event OnPrimitiveRepetitionStopped PrimitiveRepetitionStopped {
			add {
				lock (this) {
					__PrimitiveRepetitionStopped += value;
					if (this.handler_count == 0) {
						IntPtr retVal = CSWrap.CSNIDTS_setEventListener(Handle, out this.listener_handle);
						if (retVal != IntPtr.Zero){
							throw DTS_ObjectMapper.createException(retVal);
						}
					}
					this.handler_count++;
				}
			}
			remove {
				uint? releaseListenerHandle = null;
				lock (this) {
					OnPrimitiveRepetitionStopped previousHandlers = __PrimitiveRepetitionStopped;
					__PrimitiveRepetitionStopped -= value;
					// If a subscription was added while the native setup failed, that handler is
					// in the delegate but not in the count; the reference check still lets its
					// removal go through.
					if (!object.ReferenceEquals(previousHandlers, __PrimitiveRepetitionStopped) && this.handler_count > 0) {
						this.handler_count--;
						if (this.handler_count == 0) {
							releaseListenerHandle = this.listener_handle;
							this.listener_handle = 0;
						}
					}
				}
				if (releaseListenerHandle.HasValue) {
					IntPtr retVal = CSWrap.CSNIDTS_releaseEventListener(Handle, releaseListenerHandle.Value);
					if (retVal != IntPtr.Zero){
						throw DTS_ObjectMapper.createException(retVal);
					}
				}
			}
		}
		internal event OnPrimitiveTerminated __PrimitiveTerminated;
		
		/// <summary>
		/// The result state travels in PrimitiveTerminatedArgs together with primitive and link.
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
		
		public event OnPrimitiveTerminated PrimitiveTerminated {
			add {
				lock (this) {
					__PrimitiveTerminated += value;
					if (this.handler_count == 0) {
						IntPtr retVal = CSWrap.CSNIDTS_setEventListener(Handle, out this.listener_handle);
						if (retVal != IntPtr.Zero){
							throw DTS_ObjectMapper.createException(retVal);
						}
					}
					this.handler_count++;
				}
			}
			remove {
				uint? releaseListenerHandle = null;
				lock (this) {
					OnPrimitiveTerminated previousHandlers = __PrimitiveTerminated;
					__PrimitiveTerminated -= value;
					if (!object.ReferenceEquals(previousHandlers, __PrimitiveTerminated) && this.handler_count > 0) {
						this.handler_count--;
						if (this.handler_count == 0) {
							releaseListenerHandle = this.listener_handle;
							this.listener_handle = 0;
						}
					}
				}
				// A failed release throws after listener_handle has already been set to 0, so
				// Dispose will not try to release that id again.
				if (releaseListenerHandle.HasValue) {
					IntPtr retVal = CSWrap.CSNIDTS_releaseEventListener(Handle, releaseListenerHandle.Value);
					if (retVal != IntPtr.Zero){
						throw DTS_ObjectMapper.createException(retVal);
					}
				}
			}
		}

	}
}
