/*
 * Wraps one native multiple-ECU job handle and forwards every property and method to a matching
 * CSWrap native function, passing Handle as the first argument. Each call follows one pattern: a
 * non-zero returned error handle is turned into a thrown exception by
 * DTS_ObjectMapper.createException, and any returned object info is turned into a managed wrapper
 * by DTS_ObjectMapper.createObject. The constructor registers the wrapper with DTS_ObjectMapper,
 * and Dispose undoes that registration and releases the native event listener. All events in the
 * event region share that single native listener, which is counted by handler_count: the first
 * subscription to any event creates it and the last removal releases it. The internal _on methods
 * raise the events and report whether any handler was attached.
 */
using System;

namespace Calrito.Dts {
	/// <summary>
	/// Description of DtsMultipleEcuJobImpl. Implements MCDMultipleEcuJob based on Calrito DTS implementation.
	/// </summary>
	internal class DtsMultipleEcuJobImpl : MappedObject, DtsMultipleEcuJob
	{
		/// <summary>
		/// Native handle of the job. IntPtr.Zero means no handle is held, and Dispose(bool) uses
		/// that value as its guard against repeated cleanup.
		/// </summary>
		protected IntPtr m_dtsHandle = IntPtr.Zero;
		public IntPtr Handle { get {return m_dtsHandle;} set {m_dtsHandle = value;} }
		/// <summary>
		/// Registers this wrapper with DTS_ObjectMapper under its handle. Dispose(bool) undoes this
		/// registration, so each instance should reach Dispose or the finalizer.
		/// </summary>
		public DtsMultipleEcuJobImpl(IntPtr handle)
		{
			Handle = handle;
			DTS_ObjectMapper.registerObject(Handle, this);
		}
		/// <summary>
		/// Runs the cleanup and then suppresses the finalizer, so Dispose(false) does not run again
		/// on the finalizer thread for an already released handle.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		/// <summary>
		/// The disposing flag is not consulted, so explicit disposal and finalization do the same
		/// cleanup. Because Handle is zeroed at the end, a second call finds IntPtr.Zero and does
		/// nothing. The listener is released first because CSNIDTS_releaseEventListener still needs
		/// the valid Handle, then the mapper entry is removed, then the handle is cleared.
		/// </summary>
		protected virtual void Dispose( bool disposing )
		{
			if (Handle != IntPtr.Zero)
			{
				if (listener_handle != 0)
				{
					// An error from releasing the listener is only released with
					// CSNIDTS_releaseObject and not thrown, so this step cannot raise an exception
					// from Dispose or from the finalizer.
					IntPtr error_handle =  CSWrap.CSNIDTS_releaseEventListener(Handle, listener_handle);
					if (error_handle != IntPtr.Zero)
						CSWrap.CSNIDTS_releaseObject(error_handle);
					// Both counters are reset together so that they keep stating that no native
					// listener exists. Delegates already attached to the backing event fields are
					// not cleared here.
					listener_handle = 0;
					handler_count = 0;
				}
				DTS_ObjectMapper.unregisterObject(Handle);
				Handle = IntPtr.Zero;
			}
		}
		/// <summary>
		/// Runs Dispose(false) on the finalizer thread when Dispose() was never called.
		/// </summary>
		~DtsMultipleEcuJobImpl() {
			Dispose(false);
		}

		#region MCDJob


		/// <summary>
		/// All arguments go unchanged to the native call. On success the native side fills
		/// stcObjectInfo with the new object's handle and type, and createObject builds the
		/// matching wrapper. Because of the "as" cast, the method returns null instead of throwing
		/// if that wrapper is not a DtsResult.
		/// </summary>
		public MCDResult CreateResult(MCDResultType resultType, MCDErrorCodes code, string codeDescription, ushort vendorCode, string vendorCodeDescription, MCDSeverity severity)
		{
			// dts echo: CreateResult: 
			ObjectInfo_Struct stcObjectInfo = new ObjectInfo_Struct();
			// stcObjectInfo is only read when error_handle is zero. On failure its contents are
			// ignored and the exception is thrown instead.
			IntPtr error_handle = CSWrap.CSNIDTS_DtsJob_createResult(Handle, resultType, code, codeDescription, vendorCode, vendorCodeDescription, severity, out stcObjectInfo);
			if (error_handle != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(error_handle);
			else
				return DTS_ObjectMapper.createObject(stcObjectInfo.m_handle, stcObjectInfo.m_type) as DtsResult;
		}

		/// <summary>
		/// Looks up the native handle of the given result through DTS_ObjectMapper.getHandle, after
		/// casting it to MappedObject, and passes that handle to the native release.
		/// </summary>
		public void ReleaseResult(MCDResult result)
		{
			// dts echo: ReleaseResult: 
			IntPtr error_handle = CSWrap.CSNIDTS_DtsJob_releaseResult(Handle, DTS_ObjectMapper.getHandle(result as MappedObject));
			if (error_handle != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(error_handle);
		}

		/// <summary>
		/// Reads the job progress as a byte straight from the native call. No range check is
		/// applied on this side.
		/// </summary>
		public byte Progress
		{
			get
			{
				// dts echo: get_Progress: 
				byte cResult;
				IntPtr error_handle = CSWrap.CSNIDTS_DtsJob_getProgress(Handle, out cResult);
				if (error_handle != IntPtr.Zero)
					throw DTS_ObjectMapper.createException(error_handle);
				else
					return cResult;
			}
		}

		/// <summary>
		/// The native side fills a String_Struct, and makeString converts it to a managed string.
		/// That conversion happens only when the call succeeded.
		/// </summary>
		public string JobInfo
		{
			get
			{
				// dts echo: get_JobInfo: 
				String_Struct cResult = new String_Struct();
				IntPtr error_handle = CSWrap.CSNIDTS_DtsJob_getJobInfo(Handle, out cResult);
				if (error_handle != IntPtr.Zero)
					throw DTS_ObjectMapper.createException(error_handle);
				else
					return cResult.makeString();
			}
		}

		/// <summary>
		/// Asks the native job for a new result collection and wraps it. The method yields null if
		/// the wrapper built from the returned type is not a DtsResults.
		/// </summary>
		public MCDResults CreateResultCollection()
		{
			// dts echo: CreateResultCollection: 
			ObjectInfo_Struct stcObjectInfo = new ObjectInfo_Struct();
			IntPtr error_handle = CSWrap.CSNIDTS_DtsJob_createResultCollection(Handle, out stcObjectInfo);
			if (error_handle != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(error_handle);
			else
				return DTS_ObjectMapper.createObject(stcObjectInfo.m_handle, stcObjectInfo.m_type) as DtsResults;
		}


		#endregion MCDJob

		#region MCDDataPrimitive

		/// <summary>
		/// Both accessors go to the native data-primitive functions. The setter passes the ushort
		/// unchanged, so the range 0 to 65535 is enforced by the type alone, and any rejection
		/// comes back as a thrown exception.
		/// </summary>
		public ushort ResultBufferSize
		{
			get
			{
				// dts echo: get_ResultBufferSize: 
				ushort cResult;
				IntPtr error_handle = CSWrap.CSNIDTS_DtsDataPrimitive_getResultBufferSize(Handle, out cResult);
				if (error_handle != IntPtr.Zero)
					throw DTS_ObjectMapper.createException(error_handle);
				else
					return cResult;
			}
			set
			{
				// dts echo: set_ResultBufferSize: 
				IntPtr error_handle = CSWrap.CSNIDTS_DtsDataPrimitive_setResultBufferSize(Handle, value);
				if (error_handle != IntPtr.Zero)
					throw DTS_ObjectMapper.createException(error_handle);
			}
		}

		/// <summary>
		/// Returns the native repetition state enum value as received, with no translation on this
		/// side.
		/// </summary>
		public MCDRepetitionState RepetitionState
		{
			get
			{
				// dts echo: get_RepetitionState: 
				MCDRepetitionState cResult;
				IntPtr error_handle = CSWrap.CSNIDTS_DtsDataPrimitive_getRepetitionState(Handle, out cResult);
				if (error_handle != IntPtr.Zero)
					throw DTS_ObjectMapper.createException(error_handle);
				else
					return cResult;
			}
		}

		/// <summary>
		/// The getter and setter forward the ushort value unchanged. Any unit or limit is applied
		/// by the native side.
		/// </summary>
		public ushort RepetitionTime
		{
			get
			{
				// dts echo: get_RepetitionTime: 
				ushort cResult;
				IntPtr error_handle = CSWrap.CSNIDTS_DtsDataPrimitive_getRepetitionTime(Handle, out cResult);
				if (error_handle != IntPtr.Zero)
					throw DTS_ObjectMapper.createException(error_handle);
				else
					return cResult;
			}
			set
			{
				// dts echo: set_RepetitionTime: 
				IntPtr error_handle = CSWrap.CSNIDTS_DtsDataPrimitive_setRepetitionTime(Handle, value);
				if (error_handle != IntPtr.Zero)
					throw DTS_ObjectMapper.createException(error_handle);
			}
		}

		/// <summary>
		/// Starts native repetition of this job. Errors surface as exceptions, and
		/// PrimitiveRepetitionStopped is the event that reports a repetition being stopped.
		/// </summary>
		public void StartRepetition()
		{
			// dts echo: StartRepetition: 
			IntPtr error_handle = CSWrap.CSNIDTS_DtsDataPrimitive_startRepetition(Handle);
			if (error_handle != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(error_handle);
		}

		/// <summary>
		/// Stops the native repetition. A failure from the native side, for example when no
		/// repetition is running, is thrown as an exception.
		/// </summary>
		public void StopRepetition()
		{
			// dts echo: StopRepetition: 
			IntPtr error_handle = CSWrap.CSNIDTS_DtsDataPrimitive_stopRepetition(Handle);
			if (error_handle != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(error_handle);
		}

		/// <summary>
		/// Asks the native side to take up the current repetition parameter values. This makes
		/// sense after changing RepetitionTime while a repetition is running.
		/// </summary>
		public void UpdateRepetitionParameters()
		{
			// dts echo: UpdateRepetitionParameters: 
			IntPtr error_handle = CSWrap.CSNIDTS_DtsDataPrimitive_updateRepetitionParameters(Handle);
			if (error_handle != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(error_handle);
		}

		/// <summary>
		/// Unlike ExecuteSync, this call returns no result object. Results are read afterwards
		/// through FetchResults or ResultState, or delivered through the events in the event region
		/// when handlers are attached.
		/// </summary>
		public void ExecuteAsync()
		{
			// dts echo: ExecuteAsync: 
			IntPtr error_handle = CSWrap.CSNIDTS_DtsDataPrimitive_executeAsync(Handle);
			if (error_handle != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(error_handle);
		}

		/// <summary>
		/// numReq is passed unchanged to the native fetch. The returned object info is wrapped as
		/// DtsResults, or null if the wrapper is of another type.
		/// </summary>
		public MCDResults FetchResults(int numReq)
		{
			// dts echo: FetchResults: 
			ObjectInfo_Struct stcObjectInfo = new ObjectInfo_Struct();
			IntPtr error_handle = CSWrap.CSNIDTS_DtsDataPrimitive_fetchResults(Handle, numReq, out stcObjectInfo);
			if (error_handle != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(error_handle);
			else
				return DTS_ObjectMapper.createObject(stcObjectInfo.m_handle, stcObjectInfo.m_type) as DtsResults;
		}

		/// <summary>
		/// Each read asks the native side again and builds a wrapper from the returned object info,
		/// cast to DtsResultState.
		/// </summary>
		public MCDResultState ResultState
		{
			get
			{
				// dts echo: get_ResultState: 
				ObjectInfo_Struct stcObjectInfo = new ObjectInfo_Struct();
				IntPtr error_handle = CSWrap.CSNIDTS_DtsDataPrimitive_getResultState(Handle, out stcObjectInfo);
				if (error_handle != IntPtr.Zero)
					throw DTS_ObjectMapper.createException(error_handle);
				else
					return DTS_ObjectMapper.createObject(stcObjectInfo.m_handle, stcObjectInfo.m_type) as DtsResultState;
			}
		}

		#endregion MCDDataPrimitive

		#region MCDDiagComPrimitive

		/// <summary>
		/// cyclicTime and numSendCycles are forwarded as given. Their meaning and limits are
		/// decided by the native call.
		/// </summary>
		public void StartCyclicSend(uint cyclicTime, int numSendCycles)
		{
			// dts echo: StartCyclicSend: 
			IntPtr error_handle = CSWrap.CSNIDTS_DtsDataPrimitive_startCyclicSend(Handle, cyclicTime, numSendCycles);
			if (error_handle != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(error_handle);
		}

		/// <summary>
		/// Cancels through the native diag-com primitive call. Depending on the execution state,
		/// the cancellation is reported through PrimitiveCanceledDuringExecution or
		/// PrimitiveCanceledFromQueue.
		/// </summary>
		public void Cancel()
		{
			// dts echo: Cancel: 
			IntPtr error_handle = CSWrap.CSNIDTS_DtsDiagComPrimitive_cancel(Handle);
			if (error_handle != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(error_handle);
		}

		/// <summary>
		/// Blocks in the native call until it returns, then wraps the returned object as a
		/// DtsResult, or null if the wrapper is of another type.
		/// </summary>
		public MCDResult ExecuteSync()
		{
			// dts echo: ExecuteSync: 
			ObjectInfo_Struct stcObjectInfo = new ObjectInfo_Struct();
			IntPtr error_handle = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSync(Handle, out stcObjectInfo);
			if (error_handle != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(error_handle);
			else
				return DTS_ObjectMapper.createObject(stcObjectInfo.m_handle, stcObjectInfo.m_type) as DtsResult;
		}

		/// <summary>
		/// Returns the database description object of this job, built through the mapper from the
		/// returned handle and type.
		/// </summary>
		public MCDDbDiagComPrimitive DbObject
		{
			get
			{
				// dts echo: get_DbObject: 
				ObjectInfo_Struct stcObjectInfo = new ObjectInfo_Struct();
				IntPtr error_handle = CSWrap.CSNIDTS_DtsDiagComPrimitive_getDbObject(Handle, out stcObjectInfo);
				if (error_handle != IntPtr.Zero)
					throw DTS_ObjectMapper.createException(error_handle);
				else
					return DTS_ObjectMapper.createObject(stcObjectInfo.m_handle, stcObjectInfo.m_type) as DtsDbDiagComPrimitive;
			}
		}

		/// <summary>
		/// Wraps the native error collection of this job as DtsErrors. The collection is fetched
		/// again on every read.
		/// </summary>
		public MCDErrors Errors
		{
			get
			{
				// dts echo: get_Errors: 
				ObjectInfo_Struct stcObjectInfo = new ObjectInfo_Struct();
				IntPtr error_handle = CSWrap.CSNIDTS_DtsDiagComPrimitive_getErrors(Handle, out stcObjectInfo);
				if (error_handle != IntPtr.Zero)
					throw DTS_ObjectMapper.createException(error_handle);
				else
					return DTS_ObjectMapper.createObject(stcObjectInfo.m_handle, stcObjectInfo.m_type) as DtsErrors;
			}
		}

		/// <summary>
		/// Wraps the native request object of this job, cast to DtsRequest.
		/// </summary>
		public MCDRequest Request
		{
			get
			{
				// dts echo: get_Request: 
				ObjectInfo_Struct stcObjectInfo = new ObjectInfo_Struct();
				IntPtr error_handle = CSWrap.CSNIDTS_DtsDiagComPrimitive_getRequest(Handle, out stcObjectInfo);
				if (error_handle != IntPtr.Zero)
					throw DTS_ObjectMapper.createException(error_handle);
				else
					return DTS_ObjectMapper.createObject(stcObjectInfo.m_handle, stcObjectInfo.m_type) as DtsRequest;
			}
		}

		/// <summary>
		/// parameterName is handed unchanged to the native call, so an unknown name is reported by
		/// the native side as an error handle and thrown here.
		/// </summary>
		public void ResetToDefaultValue(string parameterName)
		{
			// dts echo: ResetToDefaultValue: 
			IntPtr error_handle = CSWrap.CSNIDTS_DtsDiagComPrimitive_resetToDefaultValue(Handle, parameterName);
			if (error_handle != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(error_handle);
		}

		/// <summary>
		/// Resets all request parameters at once through a single native call.
		/// </summary>
		public void ResetToDefaultValues()
		{
			// dts echo: ResetToDefaultValues: 
			IntPtr error_handle = CSWrap.CSNIDTS_DtsDiagComPrimitive_resetToDefaultValues(Handle);
			if (error_handle != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(error_handle);
		}

		/// <summary>
		/// Synchronous execution that returns only the result state, wrapped as DtsResultState.
		/// </summary>
		public MCDResultState ExecuteSyncWithResultState()
		{
			// dts echo: ExecuteSyncWithResultState: 
			ObjectInfo_Struct stcObjectInfo = new ObjectInfo_Struct();
			IntPtr error_handle = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSyncWithResultState(Handle, out stcObjectInfo);
			if (error_handle != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(error_handle);
			else
				return DTS_ObjectMapper.createObject(stcObjectInfo.m_handle, stcObjectInfo.m_type) as DtsResultState;
		}

		/// <summary>
		/// Synchronous execution that returns the result collection, wrapped as DtsResults.
		/// </summary>
		public MCDResults ExecuteSyncWithResults()
		{
			// dts echo: ExecuteSyncWithResults: 
			ObjectInfo_Struct stcObjectInfo = new ObjectInfo_Struct();
			IntPtr error_handle = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSyncWithResults(Handle, out stcObjectInfo);
			if (error_handle != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(error_handle);
			else
				return DTS_ObjectMapper.createObject(stcObjectInfo.m_handle, stcObjectInfo.m_type) as DtsResults;
		}

		/// <summary>
		/// The parent is built from whatever type the native side reports, then cast to DtsObject.
		/// It is null if that wrapper is not a DtsObject.
		/// </summary>
		public MCDObject Parent
		{
			get
			{
				// dts echo: get_Parent: 
				ObjectInfo_Struct stcObjectInfo = new ObjectInfo_Struct();
				IntPtr error_handle = CSWrap.CSNIDTS_DtsDiagComPrimitive_getParent(Handle, out stcObjectInfo);
				if (error_handle != IntPtr.Zero)
					throw DTS_ObjectMapper.createException(error_handle);
				else
					return DTS_ObjectMapper.createObject(stcObjectInfo.m_handle, stcObjectInfo.m_type) as DtsObject;
			}
		}

		/// <summary>
		/// Runtime ID read from the native primitive as a uint, with no caching on this side.
		/// </summary>
		public uint UniqueRuntimeID
		{
			get
			{
				// dts echo: get_UniqueRuntimeID: 
				uint cResult;
				IntPtr error_handle = CSWrap.CSNIDTS_DtsDiagComPrimitive_getUniqueRuntimeID(Handle, out cResult);
				if (error_handle != IntPtr.Zero)
					throw DTS_ObjectMapper.createException(error_handle);
				else
					return cResult;
			}
		}

		/// <summary>
		/// Current execution state as reported by the native side at the moment of the call.
		/// </summary>
		public MCDDiagComPrimitiveState State
		{
			get
			{
				// dts echo: get_State: 
				MCDDiagComPrimitiveState cResult;
				IntPtr error_handle = CSWrap.CSNIDTS_DtsDiagComPrimitive_getState(Handle, out cResult);
				if (error_handle != IntPtr.Zero)
					throw DTS_ObjectMapper.createException(error_handle);
				else
					return cResult;
			}
		}

		/// <summary>
		/// Converted from a String_Struct with makeString, just like JobInfo.
		/// </summary>
		public string InternalShortName
		{
			get
			{
				// dts echo: get_InternalShortName: 
				String_Struct cResult = new String_Struct();
				IntPtr error_handle = CSWrap.CSNIDTS_DtsDiagComPrimitive_getInternalShortName(Handle, out cResult);
				if (error_handle != IntPtr.Zero)
					throw DTS_ObjectMapper.createException(error_handle);
				else
					return cResult.makeString();
			}
		}

		#endregion MCDDiagComPrimitive

		#region MCDObject

		/// <summary>
		/// Native object type enum of this job, read through the generic DtsObject entry point.
		/// </summary>
		public MCDObjectType ObjectType
		{
			get
			{
				// dts echo: get_ObjectType: 
				MCDObjectType cResult;
				IntPtr error_handle = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out cResult);
				if (error_handle != IntPtr.Zero)
					throw DTS_ObjectMapper.createException(error_handle);
				else
					return cResult;
			}
		}

		/// <summary>
		/// Native object ID, read through the generic DtsObject entry point with no caching.
		/// </summary>
		public uint ObjectID
		{
			get
			{
				// dts echo: get_ObjectID: 
				uint cResult;
				IntPtr error_handle = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out cResult);
				if (error_handle != IntPtr.Zero)
					throw DTS_ObjectMapper.createException(error_handle);
				else
					return cResult;
			}
		}

		#endregion MCDObject

		#region event handling
		
		/// <summary>
		/// Total number of subscriptions across all events in this region, not per event. It goes
		/// from 0 to 1 when the native listener is created and from 1 to 0 when it is released. All
		/// changes happen under lock(this), except the reset in Dispose(bool).
		/// </summary>
		uint handler_count = 0;
		/// <summary>
		/// Identifier of the native listener returned by CSNIDTS_setEventListener. Zero means no
		/// listener is held, and Dispose(bool) checks that value.
		/// </summary>
		uint listener_handle = 0;
		
		#pragma warning disable 0067 // event is never used
		/// <summary>
		/// Backing delegate for the public event. The custom add and remove accessors change it
		/// only while holding lock(this).
		/// </summary>
		internal event OnPrimitiveBufferOverflow __PrimitiveBufferOverflow;
		/// <summary>
		/// Raises the event with this job as sender. Handlers run while lock(this) is held, so
		/// another thread that subscribes or unsubscribes waits until they finish. The return value
		/// is false when no handler was attached.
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
		/// Indicates that since the last successfully executed primitive at least one primitive result was not stored because the result buffer was full.
		/// </summary>
		public event OnPrimitiveBufferOverflow PrimitiveBufferOverflow {
			// The delegate is attached first. Only when handler_count is 0 is the native listener
			// created. Example: the first add to any event finds count 0, creates the listener and
			// sets count to 1, and a later add to another event only raises count to 2. If the
			// native call throws, the delegate stays attached and the count stays 0, so the next
			// add tries again to create the listener.
			add {
				lock (this) {
					__PrimitiveBufferOverflow += value;
					if (handler_count == 0) {
						IntPtr error_handle = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
						if (error_handle != IntPtr.Zero)
							throw DTS_ObjectMapper.createException(error_handle);
					}
					++handler_count;
				}
			}
			remove {
				// Holds the listener to release, so that the native release can run after the lock
				// is left.
				uint? release_handle = new uint?();
				lock (this) {
					// A delegate -= that removes nothing leaves the same instance in place.
					// Comparing references therefore decrements the count only when a handler was
					// really removed. Example: removing a handler that was never added leaves
					// count 2 at 2, while a real removal at count 1 drops it to 0 and schedules
					// the release.
					OnPrimitiveBufferOverflow before_remove = __PrimitiveBufferOverflow;
					__PrimitiveBufferOverflow-= value;
					if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveBufferOverflow)) {
						--handler_count;
						if (handler_count == 0) {
							release_handle = listener_handle;
							listener_handle = 0;
						}
					}
				}
				// The release runs outside the lock. listener_handle is already zero at this
				// point, so even if the native call fails and throws, Dispose(bool) will not try
				// to release it again.
				if (release_handle.HasValue) {
					IntPtr error_handle = CSWrap.CSNIDTS_releaseEventListener(Handle, release_handle.Value);
					if (error_handle != IntPtr.Zero)
						throw DTS_ObjectMapper.createException(error_handle);
				}
			}
		}

		internal event OnPrimitiveCanceledDuringExecution __PrimitiveCanceledDuringExecution;
		/// <summary>
		/// Raises the event with the canceled primitive and link. Like the other raise methods, it
		/// runs the handlers under lock(this) and returns false when none is attached.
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
		/// <summary>
		/// Indicates that the execution of the primitive has been canceled.
		/// </summary>
		public event OnPrimitiveCanceledDuringExecution PrimitiveCanceledDuringExecution {
			// Shares handler_count and listener_handle with every other event here. Subscribing to
			// this event therefore creates the native listener only when no other event already
			// has a handler.
			add {
				lock (this) {
					__PrimitiveCanceledDuringExecution += value;
					if (handler_count == 0) {
						IntPtr error_handle = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
						if (error_handle != IntPtr.Zero)
							throw DTS_ObjectMapper.createException(error_handle);
					}
					++handler_count;
				}
			}
			remove {
				// Same counting as the other remove accessors. The last removal across all events
				// releases the listener, outside the lock.
				uint? release_handle = new uint?();
				lock (this) {
					OnPrimitiveCanceledDuringExecution before_remove = __PrimitiveCanceledDuringExecution;
					__PrimitiveCanceledDuringExecution-= value;
					if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveCanceledDuringExecution)) {
						--handler_count;
						if (handler_count == 0) {
							release_handle = listener_handle;
							listener_handle = 0;
						}
					}
				}
				if (release_handle.HasValue) {
					IntPtr error_handle = CSWrap.CSNIDTS_releaseEventListener(Handle, release_handle.Value);
					if (error_handle != IntPtr.Zero)
						throw DTS_ObjectMapper.createException(error_handle);
				}
			}
		}

		internal event OnPrimitiveCanceledFromQueue __PrimitiveCanceledFromQueue;
		/// <summary>
		/// Passes the primitive and link that were removed from the queue before running. It
		/// returns true only when a handler was attached.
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
		/// <summary>
		/// Indicates that the primitive has been canceled since the execution was still queued.
		/// </summary>
		public event OnPrimitiveCanceledFromQueue PrimitiveCanceledFromQueue {
			// Counts toward the shared handler_count. No second native listener is created while
			// another event already holds one.
			add {
				lock (this) {
					__PrimitiveCanceledFromQueue += value;
					if (handler_count == 0) {
						IntPtr error_handle = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
						if (error_handle != IntPtr.Zero)
							throw DTS_ObjectMapper.createException(error_handle);
					}
					++handler_count;
				}
			}
			remove {
				// A removal that detaches nothing leaves the shared count unchanged, so a stray
				// unsubscribe cannot release a listener that other events still use.
				uint? release_handle = new uint?();
				lock (this) {
					OnPrimitiveCanceledFromQueue before_remove = __PrimitiveCanceledFromQueue;
					__PrimitiveCanceledFromQueue-= value;
					if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveCanceledFromQueue)) {
						--handler_count;
						if (handler_count == 0) {
							release_handle = listener_handle;
							listener_handle = 0;
						}
					}
				}
				if (release_handle.HasValue) {
					IntPtr error_handle = CSWrap.CSNIDTS_releaseEventListener(Handle, release_handle.Value);
					if (error_handle != IntPtr.Zero)
						throw DTS_ObjectMapper.createException(error_handle);
				}
			}
		}

		internal event OnPrimitiveError __PrimitiveError;
		/// <summary>
		/// Passes the MCDError along with the primitive and link to the handlers, wrapped in
		/// PrimitiveErrorArgs.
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
		/// <summary>
		/// Indicates that a protocol independent error has occured.
		/// </summary>
		public event OnPrimitiveError PrimitiveError {
			// Follows the shared pattern: add the delegate, create the listener only at count 0,
			// then increment the count.
			add {
				lock (this) {
					__PrimitiveError += value;
					if (handler_count == 0) {
						IntPtr error_handle = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
						if (error_handle != IntPtr.Zero)
							throw DTS_ObjectMapper.createException(error_handle);
					}
					++handler_count;
				}
			}
			remove {
				// The release is taken out of the lock so that the native call does not run while
				// lock(this) is held.
				uint? release_handle = new uint?();
				lock (this) {
					OnPrimitiveError before_remove = __PrimitiveError;
					__PrimitiveError-= value;
					if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveError)) {
						--handler_count;
						if (handler_count == 0) {
							release_handle = listener_handle;
							listener_handle = 0;
						}
					}
				}
				if (release_handle.HasValue) {
					IntPtr error_handle = CSWrap.CSNIDTS_releaseEventListener(Handle, release_handle.Value);
					if (error_handle != IntPtr.Zero)
						throw DTS_ObjectMapper.createException(error_handle);
				}
			}
		}

		internal event OnPrimitiveHasIntermediateResult __PrimitiveHasIntermediateResult;
		/// <summary>
		/// Passes the result state of the intermediate result to the handlers. Handlers run under
		/// lock(this).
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
		/// <summary>
		/// Indicates that there is a new intermediate result within the result buffer.
		/// </summary>
		public event OnPrimitiveHasIntermediateResult PrimitiveHasIntermediateResult {
			// The first subscription to any event creates the listener, so adding here may trigger
			// the native call or only raise the count.
			add {
				lock (this) {
					__PrimitiveHasIntermediateResult += value;
					if (handler_count == 0) {
						IntPtr error_handle = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
						if (error_handle != IntPtr.Zero)
							throw DTS_ObjectMapper.createException(error_handle);
					}
					++handler_count;
				}
			}
			remove {
				// Only a real removal lowers the shared count. Reaching zero schedules the release
				// of the single listener.
				uint? release_handle = new uint?();
				lock (this) {
					OnPrimitiveHasIntermediateResult before_remove = __PrimitiveHasIntermediateResult;
					__PrimitiveHasIntermediateResult-= value;
					if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveHasIntermediateResult)) {
						--handler_count;
						if (handler_count == 0) {
							release_handle = listener_handle;
							listener_handle = 0;
						}
					}
				}
				if (release_handle.HasValue) {
					IntPtr error_handle = CSWrap.CSNIDTS_releaseEventListener(Handle, release_handle.Value);
					if (error_handle != IntPtr.Zero)
						throw DTS_ObjectMapper.createException(error_handle);
				}
			}
		}

		internal event OnPrimitiveHasResult __PrimitiveHasResult;
		/// <summary>
		/// Delivers the final result state with the primitive and link. It returns false when
		/// nobody is subscribed.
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
		/// <summary>
		/// Indicates that the primitive has terminated and that there is a result
		/// </summary>
		public event OnPrimitiveHasResult PrimitiveHasResult {
			// Increments the shared count even if the listener already exists, so each
			// subscription must be matched by exactly one removal before the listener is released.
			add {
				lock (this) {
					__PrimitiveHasResult += value;
					if (handler_count == 0) {
						IntPtr error_handle = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
						if (error_handle != IntPtr.Zero)
							throw DTS_ObjectMapper.createException(error_handle);
					}
					++handler_count;
				}
			}
			remove {
				// When this removal brings the count to zero, listener_handle is cleared inside
				// the lock before the native release runs.
				uint? release_handle = new uint?();
				lock (this) {
					OnPrimitiveHasResult before_remove = __PrimitiveHasResult;
					__PrimitiveHasResult-= value;
					if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveHasResult)) {
						--handler_count;
						if (handler_count == 0) {
							release_handle = listener_handle;
							listener_handle = 0;
						}
					}
				}
				if (release_handle.HasValue) {
					IntPtr error_handle = CSWrap.CSNIDTS_releaseEventListener(Handle, release_handle.Value);
					if (error_handle != IntPtr.Zero)
						throw DTS_ObjectMapper.createException(error_handle);
				}
			}
		}

		internal event OnPrimitiveJobInfo __PrimitiveJobInfo;
		/// <summary>
		/// Passes the info string unchanged to the handlers, wrapped in PrimitiveJobInfoArgs.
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
		/// <summary>
		/// Indicates a new job information
		/// </summary>
		public event OnPrimitiveJobInfo PrimitiveJobInfo {
			// Subscribing here shares the listener with all other events of this job.
			add {
				lock (this) {
					__PrimitiveJobInfo += value;
					if (handler_count == 0) {
						IntPtr error_handle = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
						if (error_handle != IntPtr.Zero)
							throw DTS_ObjectMapper.createException(error_handle);
					}
					++handler_count;
				}
			}
			remove {
				// Same reference comparison as the other accessors, so removing an unknown handler
				// has no effect on the listener.
				uint? release_handle = new uint?();
				lock (this) {
					OnPrimitiveJobInfo before_remove = __PrimitiveJobInfo;
					__PrimitiveJobInfo-= value;
					if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveJobInfo)) {
						--handler_count;
						if (handler_count == 0) {
							release_handle = listener_handle;
							listener_handle = 0;
						}
					}
				}
				if (release_handle.HasValue) {
					IntPtr error_handle = CSWrap.CSNIDTS_releaseEventListener(Handle, release_handle.Value);
					if (error_handle != IntPtr.Zero)
						throw DTS_ObjectMapper.createException(error_handle);
				}
			}
		}

		internal event OnPrimitiveProgressInfo __PrimitiveProgressInfo;
		/// <summary>
		/// Passes the progress byte as received, inside PrimitiveProgressInfoArgs.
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
		/// <summary>
		/// Indicates a progress information
		/// </summary>
		public event OnPrimitiveProgressInfo PrimitiveProgressInfo {
			// Counts toward the shared handler_count, so the native listener stays alive while any
			// event has a handler.
			add {
				lock (this) {
					__PrimitiveProgressInfo += value;
					if (handler_count == 0) {
						IntPtr error_handle = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
						if (error_handle != IntPtr.Zero)
							throw DTS_ObjectMapper.createException(error_handle);
					}
					++handler_count;
				}
			}
			remove {
				// The listener is released only when this removal takes the shared count from 1 to
				// 0.
				uint? release_handle = new uint?();
				lock (this) {
					OnPrimitiveProgressInfo before_remove = __PrimitiveProgressInfo;
					__PrimitiveProgressInfo-= value;
					if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveProgressInfo)) {
						--handler_count;
						if (handler_count == 0) {
							release_handle = listener_handle;
							listener_handle = 0;
						}
					}
				}
				if (release_handle.HasValue) {
					IntPtr error_handle = CSWrap.CSNIDTS_releaseEventListener(Handle, release_handle.Value);
					if (error_handle != IntPtr.Zero)
						throw DTS_ObjectMapper.createException(error_handle);
				}
			}
		}

		internal event OnPrimitiveRepetitionStopped __PrimitiveRepetitionStopped;
		/// <summary>
		/// Raises the event with the primitive and link. The return value says whether any handler
		/// received it.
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
		/// <summary>
		/// Indicates that a cyclic repetition has been stopped since the repetition time failed
		/// </summary>
		public event OnPrimitiveRepetitionStopped PrimitiveRepetitionStopped {
			// Shares one native listener with all other events here, created only at count 0.
			add {
				lock (this) {
					__PrimitiveRepetitionStopped += value;
					if (handler_count == 0) {
						IntPtr error_handle = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
						if (error_handle != IntPtr.Zero)
							throw DTS_ObjectMapper.createException(error_handle);
					}
					++handler_count;
				}
			}
			remove {
				// Releases the shared listener outside the lock once the last handler across all
				// events is gone.
				uint? release_handle = new uint?();
				lock (this) {
					OnPrimitiveRepetitionStopped before_remove = __PrimitiveRepetitionStopped;
					__PrimitiveRepetitionStopped-= value;
					if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveRepetitionStopped)) {
						--handler_count;
						if (handler_count == 0) {
							release_handle = listener_handle;
							listener_handle = 0;
						}
					}
				}
				if (release_handle.HasValue) {
					IntPtr error_handle = CSWrap.CSNIDTS_releaseEventListener(Handle, release_handle.Value);
					if (error_handle != IntPtr.Zero)
						throw DTS_ObjectMapper.createException(error_handle);
				}
			}
		}

		internal event OnPrimitiveTerminated __PrimitiveTerminated;
		/// <summary>
		/// Passes the result state at termination to the handlers. Like the other raise methods, it
		/// returns false when no handler is attached.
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
		/// <summary>
		/// Indicates that the execution of the primitive has been terminated
		/// </summary>
		public event OnPrimitiveTerminated PrimitiveTerminated {
			// The first subscription across all events creates the listener. Later ones only raise
			// the shared count.
			add {
				lock (this) {
					__PrimitiveTerminated += value;
					if (handler_count == 0) {
						IntPtr error_handle = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
						if (error_handle != IntPtr.Zero)
							throw DTS_ObjectMapper.createException(error_handle);
					}
					++handler_count;
				}
			}
			remove {
				// Matches the other remove accessors. Only a real removal decrements the count,
				// and the native release happens after the lock is left.
				uint? release_handle = new uint?();
				lock (this) {
					OnPrimitiveTerminated before_remove = __PrimitiveTerminated;
					__PrimitiveTerminated-= value;
					if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveTerminated)) {
						--handler_count;
						if (handler_count == 0) {
							release_handle = listener_handle;
							listener_handle = 0;
						}
					}
				}
				if (release_handle.HasValue) {
					IntPtr error_handle = CSWrap.CSNIDTS_releaseEventListener(Handle, release_handle.Value);
					if (error_handle != IntPtr.Zero)
						throw DTS_ObjectMapper.createException(error_handle);
				}
			}
		}
		#pragma warning restore 0067

		#endregion event handling
	}
}
