/*
 * Wraps a native stop-communication object behind a managed class and forwards every property and
 * method to a CSWrap native call using the stored handle. Each call returns an error pointer; when
 * it is non-zero, DTS_ObjectMapper.createException turns it into a thrown exception. When a call
 * returns an object handle, DTS_ObjectMapper.createObject wraps it. The constructor registers the
 * instance with DTS_ObjectMapper under its handle, and Dispose unregisters it and zeroes the
 * handle. All ten events share one native event listener: handler_count counts subscriptions
 * across all of them, the first add acquires listener_handle, and the removal that brings the
 * count back to zero releases it.
 */
using System;

namespace Calrito.Dts
{
	/// <summary>
	///     implementation for the stopcommunication interface
	/// </summary>
	internal class DtsStopCommunicationImpl : MappedObject, DtsStopCommunication
	{
		/// <summary>standard constructor</summary>
		/// <param name="handle"> a native handle, must never be NULL </param>
		public DtsStopCommunicationImpl(IntPtr handle)
		{
			// The handle is assigned before registration because registerObject is keyed by the
			// Handle value read on the next line.
			Handle = handle;
			// Maps the native handle to this managed instance; Dispose(bool) reverses this with
			// unregisterObject on the same handle value.
			DTS_ObjectMapper.registerObject(Handle, this);
		}

		/// <summary>
		///     dispose call, used to delete any instance data
		/// </summary>
		public void Dispose()
		{
			// Runs the shared cleanup with disposing set to true, then suppresses finalization so
			// the finalizer does not run Dispose(false) a second time.
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		///     dispose call, used to delete any instance data
		/// </summary>
		/// <param name="disposing"> </param>
		protected virtual void Dispose(bool disposing)
		{
			// A zero Handle marks an instance that has already been cleaned up, so a repeated
			// Dispose call does nothing. The disposing flag is not consulted, so the explicit path
			// and the finalizer path do the same work.
			if (Handle != IntPtr.Zero)
			{
				// A non-zero listener_handle means some event subscription still holds the native
				// listener. It is released here even if handlers were never removed.
				if (listener_handle != 0)
				{
					// An error from the release is freed with releaseObject instead of being
					// thrown, so the cleanup path never raises on a failed release.
					IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, listener_handle);
					if (error != IntPtr.Zero)
						CSWrap.CSNIDTS_releaseObject(error);

					// Zeroing both fields together keeps the listener bookkeeping consistent: a
					// zero listener_handle with a zero handler_count means no native listener is
					// held.
					listener_handle = 0;
					handler_count = 0;
				}

				// Unregistering must come before the handle is zeroed, because the mapping is
				// looked up by the current handle value.
				DTS_ObjectMapper.unregisterObject(Handle);
				Handle = IntPtr.Zero;
			}
		}

		/// <summary>
		///     dispose call, used to delete any instance data
		/// </summary>
		~DtsStopCommunicationImpl()
		{
			Dispose(false);
		}

		/// <summary>
		/// Backed by m_dtsHandle; it is non-zero while the instance is live and zero after
		/// Dispose(bool) has run.
		/// </summary>
		public IntPtr Handle
		{
			get { return m_dtsHandle; }
			set { m_dtsHandle = value; }
		}

		/// <summary>
		///     method getHasSuppressPositiveResponseCapability
		/// </summary>
		/// <returns> System.Boolean </returns>
		public bool HasSuppressPositiveResponseCapability
		{
			get
			{
				bool retValue;
				// The native call fills retValue through the out parameter and returns an error
				// pointer. retValue is only returned when that pointer is zero, which is the same
				// pattern every member below uses.
				IntPtr cs_error = CSWrap.CSNIDTS_DtsStopCommunication_hasSuppressPositiveResponseCapability(Handle,
				                                                                                            out retValue);
				if (cs_error != IntPtr.Zero)
				{
					// createException builds the managed exception from the native error pointer,
					// so a failed call never returns a partly filled value.
					throw DTS_ObjectMapper.createException(cs_error);
				}
				return retValue;
			}
		}

		/// <summary>
		///     method getIsSuppressPositiveResponse
		/// </summary>
		/// <returns> System.Boolean </returns>
		public bool IsSuppressPositiveResponse
		{
			get
			{
				bool retValue;
				// This is the read side of the suppress-positive-response flag; the
				// SuppressPositiveResponse property below only has a setter.
				IntPtr cs_error = CSWrap.CSNIDTS_DtsStopCommunication_isSuppressPositiveResponse(Handle, out retValue);
				if (cs_error != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(cs_error);
				}
				return retValue;
			}
		}

		/// <summary>
		///     method setSuppressPositiveResponse
		/// </summary>
		/// <param name="value"> Boolean </param>
		public bool SuppressPositiveResponse
		{
			set
			{
				// The property is write-only, so callers read the current value back through
				// IsSuppressPositiveResponse. A rejected value surfaces as an exception, not a
				// silent no-op.
				IntPtr cs_error = CSWrap.CSNIDTS_DtsStopCommunication_setSuppressPositiveResponse(Handle, value);
				if (cs_error != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(cs_error);
				}
			}
		}

		/// <summary>
		///     method cancel
		/// </summary>
		public void Cancel()
		{
			// Cancel and most of the following members call the DtsDiagComPrimitive native entry
			// points with this object's handle. Only the three suppress members above are specific
			// to stop-communication.
			IntPtr cs_error = CSWrap.CSNIDTS_DtsDiagComPrimitive_cancel(Handle);
			if (cs_error != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(cs_error);
			}
		}

		/// <summary>
		///     method executeSync
		/// </summary>
		/// <returns> MCDResult </returns>
		public MCDResult ExecuteSync()
		{
			ObjectInfo_Struct retValue = new ObjectInfo_Struct();
			// The native side reports the result as an ObjectInfo_Struct holding a handle and a
			// type code, and retValue is only used once the error check passes.
			IntPtr cs_error = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSync(Handle, out retValue);
			if (cs_error != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(cs_error);
			}
			// createObject builds a wrapper from the handle and type code. The as-cast yields null
			// instead of throwing if that wrapper is not a DtsResult.
			return DTS_ObjectMapper.createObject(retValue.m_handle, retValue.m_type) as DtsResult;
		}

		public MCDDbDiagComPrimitive DbObject
		{
			get
			{
				var retValue = new ObjectInfo_Struct();
				// Same out-struct pattern as ExecuteSync. The returned wrapper is cast to
				// DtsDbDiagComPrimitive, giving null on a type mismatch.
				IntPtr cs_error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getDbObject(Handle, out retValue);
				if (cs_error != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(cs_error);
				}
				return DTS_ObjectMapper.createObject(retValue.m_handle, retValue.m_type) as DtsDbDiagComPrimitive;
			}
		}

		/// <summary>
		///     method getErrors
		/// </summary>
		/// <returns> MCDErrors </returns>
		public MCDErrors Errors
		{
			get
			{
				ObjectInfo_Struct retValue = new ObjectInfo_Struct();
				// Fetches the error collection as an object handle and wraps it; the as-cast to
				// DtsErrors gives null if the created wrapper has another type.
				IntPtr cs_error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getErrors(Handle, out retValue);
				if (cs_error != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(cs_error);
				}
				return DTS_ObjectMapper.createObject(retValue.m_handle, retValue.m_type) as DtsErrors;
			}
		}

		/// <summary>
		///     method getRequest
		/// </summary>
		/// <returns> MCDRequest </returns>
		public MCDRequest Request
		{
			get
			{
				ObjectInfo_Struct retValue = new ObjectInfo_Struct();
				// Fetches the request object. The returned wrapper is cast to DtsRequest, so a
				// mismatched type code produces null, not an exception.
				IntPtr cs_error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getRequest(Handle, out retValue);
				if (cs_error != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(cs_error);
				}
				return DTS_ObjectMapper.createObject(retValue.m_handle, retValue.m_type) as DtsRequest;
			}
		}

		/// <summary>
		///     method resetToDefaultValue
		/// </summary>
		/// <param name="parameterName"> System.String </param>
		public void ResetToDefaultValue(String parameterName)
		{
			// The parameter name is passed unchanged to the native call, and any error the native
			// side reports for it surfaces as an exception.
			IntPtr cs_error = CSWrap.CSNIDTS_DtsDiagComPrimitive_resetToDefaultValue(Handle, parameterName);
			if (cs_error != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(cs_error);
			}
		}

		/// <summary>
		///     method resetToDefaultValues
		/// </summary>
		public void ResetToDefaultValues()
		{
			// The all-parameters counterpart of ResetToDefaultValue; it takes no name and follows
			// the same error-to-exception handling.
			IntPtr cs_error = CSWrap.CSNIDTS_DtsDiagComPrimitive_resetToDefaultValues(Handle);
			if (cs_error != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(cs_error);
			}
		}

		/// <summary>
		///     method executeSyncWithResultState
		/// </summary>
		/// <returns> MCDResultState </returns>
		public MCDResultState ExecuteSyncWithResultState()
		{
			ObjectInfo_Struct retValue = new ObjectInfo_Struct();
			// Like ExecuteSync, but the wrapped object is cast to DtsResultState instead of
			// DtsResult.
			IntPtr cs_error = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSyncWithResultState(Handle, out retValue);
			if (cs_error != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(cs_error);
			}
			return DTS_ObjectMapper.createObject(retValue.m_handle, retValue.m_type) as DtsResultState;
		}

		/// <summary>
		///     method executeSyncWithResults
		/// </summary>
		/// <returns> MCDResults </returns>
		public MCDResults ExecuteSyncWithResults()
		{
			ObjectInfo_Struct retValue = new ObjectInfo_Struct();
			// Like ExecuteSync, but the wrapper is cast to DtsResults, the same type FetchResults
			// returns.
			IntPtr cs_error = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSyncWithResults(Handle, out retValue);
			if (cs_error != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(cs_error);
			}
			return DTS_ObjectMapper.createObject(retValue.m_handle, retValue.m_type) as DtsResults;
		}

		/// <summary>
		///     method getParent
		/// </summary>
		/// <returns> MCDObject </returns>
		public MCDObject Parent
		{
			get
			{
				ObjectInfo_Struct retValue = new ObjectInfo_Struct();
				// The parent comes back as a handle plus type code; the wrapper is cast to
				// DtsObject, so any type that is not a DtsObject yields null.
				IntPtr cs_error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getParent(Handle, out retValue);
				if (cs_error != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(cs_error);
				}
				return DTS_ObjectMapper.createObject(retValue.m_handle, retValue.m_type) as DtsObject;
			}
		}

		/// <summary>
		///     method getUniqueRuntimeID
		/// </summary>
		/// <returns> uint </returns>
		public uint UniqueRuntimeID
		{
			get
			{
				uint retValue;
				// A plain uint is filled directly through the out parameter; no wrapper object is
				// created.
				IntPtr cs_error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getUniqueRuntimeID(Handle, out retValue);
				if (cs_error != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(cs_error);
				}
				return retValue;
			}
		}

		/// <summary>
		///     method getState
		/// </summary>
		/// <returns> MCDDiagComPrimitiveState </returns>
		public MCDDiagComPrimitiveState State
		{
			get
			{
				MCDDiagComPrimitiveState retValue;
				// The state enum value is written straight into retValue by the native call, with
				// no conversion in managed code.
				IntPtr cs_error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getState(Handle, out retValue);
				if (cs_error != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(cs_error);
				}
				return retValue;
			}
		}

		/// <summary>
		///     method executeAsync
		/// </summary>
		public void ExecuteAsync()
		{
			// Unlike the ExecuteSync variants, nothing is returned or wrapped here; only the error
			// pointer is checked.
			IntPtr cs_error = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeAsync(Handle);
			if (cs_error != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(cs_error);
			}
		}

		/// <summary>
		///     method fetchResults
		/// </summary>
		/// <param name="numReq"> System.Int32 </param>
		/// <returns> MCDResults </returns>
		public MCDResults FetchResults(int numReq)
		{
			ObjectInfo_Struct retValue = new ObjectInfo_Struct();
			// numReq is passed to the native call unchanged, so its range and meaning are decided
			// entirely on the native side. The returned wrapper is cast to DtsResults.
			IntPtr cs_error = CSWrap.CSNIDTS_DtsDiagComPrimitive_fetchResults(Handle, numReq, out retValue);
			if (cs_error != IntPtr.Zero)
			{
				throw DTS_ObjectMapper.createException(cs_error);
			}
			return DTS_ObjectMapper.createObject(retValue.m_handle, retValue.m_type) as DtsResults;
		}

		/// <summary>
		///     method getResultState
		/// </summary>
		/// <returns> MCDResultState </returns>
		public MCDResultState ResultState
		{
			get
			{
				ObjectInfo_Struct retValue = new ObjectInfo_Struct();
				// Reads the current result state as an object handle and wraps it; the as-cast to
				// DtsResultState gives null on a type mismatch.
				IntPtr cs_error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getResultState(Handle, out retValue);
				if (cs_error != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(cs_error);
				}
				return DTS_ObjectMapper.createObject(retValue.m_handle, retValue.m_type) as DtsResultState;
			}
		}

		/// <summary>
		///     method getInternalShortName
		/// </summary>
		/// <returns> System.String </returns>
		public String InternalShortName
		{
			get
			{
				String_Struct retValue = new String_Struct();
				// The native call fills a String_Struct, and makeString converts it to a managed
				// string only after the error check has passed.
				IntPtr cs_error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getInternalShortName(Handle, out retValue);
				if (cs_error != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(cs_error);
				}
				return retValue.makeString();
			}
		}

		/// <summary>
		///     method getObjectType
		/// </summary>
		/// <returns> MCDObjectType </returns>
		public MCDObjectType ObjectType
		{
			get
			{
				MCDObjectType retValue;
				// ObjectType and ObjectID use the generic DtsObject native entry points, not the
				// DtsDiagComPrimitive ones.
				IntPtr cs_error = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out retValue);
				if (cs_error != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(cs_error);
				}
				return retValue;
			}
		}

		/// <summary>
		///     method getObjectID
		/// </summary>
		/// <returns> uint </returns>
		public uint ObjectID
		{
			get
			{
				uint retValue;
				// Same out-parameter pattern as UniqueRuntimeID, but read through the DtsObject
				// entry point.
				IntPtr cs_error = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out retValue);
				if (cs_error != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(cs_error);
				}
				return retValue;
			}
		}

		/// <summary>
		/// Backing delegate for the public PrimitiveBufferOverflow event. The public event has
		/// custom add and remove accessors, so this internal field holds the actual invocation
		/// list. The other nine events below follow the same field, raiser and accessor pattern.
		/// </summary>
		internal event OnPrimitiveBufferOverflow __PrimitiveBufferOverflow;

		/// <summary>
		/// Raises the event while holding the lock on this, which serializes it with add, remove
		/// and the other raisers. Handlers run synchronously inside the lock, and the sender passed
		/// to them is this instance, not the primitive argument. Returns true if at least one
		/// handler was attached.
		/// </summary>
		internal bool _onPrimitiveBufferOverflow(MCDDiagComPrimitive primitive, MCDLogicalLink link)
		{
			lock (this)
			{
				if (__PrimitiveBufferOverflow != null)
				{
					__PrimitiveBufferOverflow(this, new PrimitiveBufferOverflowArgs(primitive, link));
					return true;
				}
			}
			// A false return tells the caller that no handler was subscribed when the notification
			// arrived.
			return false;
		}

		/// <summary> This event is triggered if a new response message is available, but the buffer is already filled up. The new response is rejected. </summary>
		public event OnPrimitiveBufferOverflow PrimitiveBufferOverflow
		{
			// Combines the delegate first. If handler_count is zero, no event holds the native
			// listener yet, so one is acquired into listener_handle. Example: subscribing to
			// PrimitiveError and then PrimitiveHasResult moves the count 0→1 with a
			// setEventListener call, then 1→2 with no native call.
			add
			{
				lock (this)
				{
					__PrimitiveBufferOverflow += value;
					if (handler_count == 0)
					{
						IntPtr cs_error = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
						if (cs_error != IntPtr.Zero)
						{
							// Throwing here skips the handler_count increment, so the count stays
							// zero and the next add will try to acquire the listener again.
							throw DTS_ObjectMapper.createException(cs_error);
						}
					}
					handler_count++;
				}
			}
			remove
			{
				// The listener id to release is captured inside the lock, but the native release
				// is called after the lock is left, so that native call never runs while holding
				// it.
				uint? listener_handle_temp = null;
				lock (this)
				{
					// Delegate removal returns the same instance when the handler is not in the
					// list. Comparing references before and after therefore detects a removal that
					// changed nothing, and the count is left alone in that case.
					var handlers_before = __PrimitiveBufferOverflow;
					__PrimitiveBufferOverflow -= value;
					// The handler_count > 0 test keeps the unsigned counter from wrapping below
					// zero.
					if (handler_count > 0 && !ReferenceEquals(handlers_before, __PrimitiveBufferOverflow))
					{
						handler_count--;
						// This removal dropped the last subscription across all events. The id
						// moves to the temporary and the field is zeroed inside the lock, so a
						// concurrent add sees zero and acquires a fresh listener.
						if (handler_count == 0)
						{
							listener_handle_temp = listener_handle;
							listener_handle = 0;
						}
					}
				}
				if (listener_handle_temp != null)
				{
					// The release happens outside the lock, so a failure is thrown after
					// handler_count and listener_handle have already been updated.
					IntPtr cs_error = CSWrap.CSNIDTS_releaseEventListener(Handle, (uint) listener_handle_temp);
					if (cs_error != IntPtr.Zero)
					{
						throw DTS_ObjectMapper.createException(cs_error);
					}
				}
			}
		}

		/// <summary>
		/// Invocation list for PrimitiveCanceledDuringExecution, managed by the custom accessors
		/// below.
		/// </summary>
		internal event OnPrimitiveCanceledDuringExecution __PrimitiveCanceledDuringExecution;

		/// <summary>
		/// Raises the cancel-during-execution event under the lock and returns whether any handler
		/// was attached.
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
			}
			return false;
		}

		/// <summary> Is called if a runnning primitive is canceled. The running DiagComPrimitive is canceled by calling </summary>
		public event OnPrimitiveCanceledDuringExecution PrimitiveCanceledDuringExecution
		{
			add
			{
				lock (this)
				{
					__PrimitiveCanceledDuringExecution += value;
					if (handler_count == 0)
					{
						// A first subscription to this event also counts as the first overall when
						// no other event has handlers, because handler_count is shared by all ten
						// events.
						IntPtr cs_error = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
						if (cs_error != IntPtr.Zero)
						{
							throw DTS_ObjectMapper.createException(cs_error);
						}
					}
					handler_count++;
				}
			}
			remove
			{
				uint? listener_handle_temp = null;
				lock (this)
				{
					// Same no-op detection as the other remove accessors: the count only drops if
					// the delegate list actually changed.
					var handlers_before = __PrimitiveCanceledDuringExecution;
					__PrimitiveCanceledDuringExecution -= value;
					if (handler_count > 0 && !ReferenceEquals(handlers_before, __PrimitiveCanceledDuringExecution))
					{
						handler_count--;
						if (handler_count == 0)
						{
							listener_handle_temp = listener_handle;
							listener_handle = 0;
						}
					}
				}
				if (listener_handle_temp != null)
				{
					IntPtr cs_error = CSWrap.CSNIDTS_releaseEventListener(Handle, (uint) listener_handle_temp);
					if (cs_error != IntPtr.Zero)
					{
						throw DTS_ObjectMapper.createException(cs_error);
					}
				}
			}
		}

		/// <summary>
		/// Invocation list for PrimitiveCanceledFromQueue, managed by its custom accessors.
		/// </summary>
		internal event OnPrimitiveCanceledFromQueue __PrimitiveCanceledFromQueue;

		/// <summary>
		/// Raises the cancel-from-queue event under the lock with the primitive and link arguments,
		/// and returns whether anyone was subscribed.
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
			}
			return false;
		}

		/// <summary> Is called if a primitive waiting in the queue is canceled before its execution. </summary>
		public event OnPrimitiveCanceledFromQueue PrimitiveCanceledFromQueue
		{
			add
			{
				lock (this)
				{
					__PrimitiveCanceledFromQueue += value;
					if (handler_count == 0)
					{
						IntPtr cs_error = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
						if (cs_error != IntPtr.Zero)
						{
							throw DTS_ObjectMapper.createException(cs_error);
						}
					}
					handler_count++;
				}
			}
			remove
			{
				uint? listener_handle_temp = null;
				lock (this)
				{
					var handlers_before = __PrimitiveCanceledFromQueue;
					__PrimitiveCanceledFromQueue -= value;
					if (handler_count > 0 && !ReferenceEquals(handlers_before, __PrimitiveCanceledFromQueue))
					{
						handler_count--;
						if (handler_count == 0)
						{
							listener_handle_temp = listener_handle;
							listener_handle = 0;
						}
					}
				}
				if (listener_handle_temp != null)
				{
					IntPtr cs_error = CSWrap.CSNIDTS_releaseEventListener(Handle, (uint) listener_handle_temp);
					if (cs_error != IntPtr.Zero)
					{
						throw DTS_ObjectMapper.createException(cs_error);
					}
				}
			}
		}

		/// <summary>
		/// Invocation list for PrimitiveError.
		/// </summary>
		internal event OnPrimitiveError __PrimitiveError;

		/// <summary>
		/// Same raise pattern as the others, but the argument object also carries the MCDError
		/// passed in.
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
			}
			return false;
		}

		/// <summary> This event is triggered if an asynchronous primitive is terminated with an error e.g. 3-times timeout occurred. </summary>
		public event OnPrimitiveError PrimitiveError
		{
			add
			{
				lock (this)
				{
					__PrimitiveError += value;
					if (handler_count == 0)
					{
						IntPtr cs_error = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
						if (cs_error != IntPtr.Zero)
						{
							throw DTS_ObjectMapper.createException(cs_error);
						}
					}
					handler_count++;
				}
			}
			remove
			{
				uint? listener_handle_temp = null;
				lock (this)
				{
					var handlers_before = __PrimitiveError;
					__PrimitiveError -= value;
					if (handler_count > 0 && !ReferenceEquals(handlers_before, __PrimitiveError))
					{
						handler_count--;
						if (handler_count == 0)
						{
							listener_handle_temp = listener_handle;
							listener_handle = 0;
						}
					}
				}
				if (listener_handle_temp != null)
				{
					IntPtr cs_error = CSWrap.CSNIDTS_releaseEventListener(Handle, (uint) listener_handle_temp);
					if (cs_error != IntPtr.Zero)
					{
						throw DTS_ObjectMapper.createException(cs_error);
					}
				}
			}
		}

		/// <summary>
		/// Invocation list for PrimitiveHasIntermediateResult.
		/// </summary>
		internal event OnPrimitiveHasIntermediateResult __PrimitiveHasIntermediateResult;

		/// <summary>
		/// Forwards the result state along with the primitive and link into the argument object,
		/// then raises under the lock.
		/// </summary>
		internal bool _onPrimitiveHasIntermediateResult(MCDDiagComPrimitive primitive, MCDLogicalLink link,
		                                                MCDResultState resultstate)
		{
			lock (this)
			{
				if (__PrimitiveHasIntermediateResult != null)
				{
					__PrimitiveHasIntermediateResult(this,
					                                 new PrimitiveHasIntermediateResultArgs(primitive, link, resultstate));
					return true;
				}
			}
			return false;
		}

		/// <summary> This event is triggered if a new intermediate response message is available and the primitive is not yet finished. </summary>
		public event OnPrimitiveHasIntermediateResult PrimitiveHasIntermediateResult
		{
			add
			{
				lock (this)
				{
					__PrimitiveHasIntermediateResult += value;
					if (handler_count == 0)
					{
						IntPtr cs_error = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
						if (cs_error != IntPtr.Zero)
						{
							throw DTS_ObjectMapper.createException(cs_error);
						}
					}
					handler_count++;
				}
			}
			remove
			{
				uint? listener_handle_temp = null;
				lock (this)
				{
					var handlers_before = __PrimitiveHasIntermediateResult;
					__PrimitiveHasIntermediateResult -= value;
					if (handler_count > 0 && !ReferenceEquals(handlers_before, __PrimitiveHasIntermediateResult))
					{
						handler_count--;
						if (handler_count == 0)
						{
							listener_handle_temp = listener_handle;
							listener_handle = 0;
						}
					}
				}
				if (listener_handle_temp != null)
				{
					IntPtr cs_error = CSWrap.CSNIDTS_releaseEventListener(Handle, (uint) listener_handle_temp);
					if (cs_error != IntPtr.Zero)
					{
						throw DTS_ObjectMapper.createException(cs_error);
					}
				}
			}
		}

		/// <summary>
		/// Invocation list for PrimitiveHasResult.
		/// </summary>
		internal event OnPrimitiveHasResult __PrimitiveHasResult;

		/// <summary>
		/// Raises with the final result state under the lock, returning false when no handler is
		/// attached.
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
			}
			return false;
		}

		/// <summary> Is called if a primitive returned the final result. This event is also called in synchronous execution mode if no intermediate results were received,  This event is never called, if a filter does not match. </summary>
		public event OnPrimitiveHasResult PrimitiveHasResult
		{
			add
			{
				lock (this)
				{
					__PrimitiveHasResult += value;
					if (handler_count == 0)
					{
						IntPtr cs_error = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
						if (cs_error != IntPtr.Zero)
						{
							throw DTS_ObjectMapper.createException(cs_error);
						}
					}
					handler_count++;
				}
			}
			remove
			{
				uint? listener_handle_temp = null;
				lock (this)
				{
					var handlers_before = __PrimitiveHasResult;
					__PrimitiveHasResult -= value;
					if (handler_count > 0 && !ReferenceEquals(handlers_before, __PrimitiveHasResult))
					{
						handler_count--;
						if (handler_count == 0)
						{
							listener_handle_temp = listener_handle;
							listener_handle = 0;
						}
					}
				}
				if (listener_handle_temp != null)
				{
					IntPtr cs_error = CSWrap.CSNIDTS_releaseEventListener(Handle, (uint) listener_handle_temp);
					if (cs_error != IntPtr.Zero)
					{
						throw DTS_ObjectMapper.createException(cs_error);
					}
				}
			}
		}

		/// <summary>
		/// Invocation list for PrimitiveJobInfo.
		/// </summary>
		internal event OnPrimitiveJobInfo __PrimitiveJobInfo;

		/// <summary>
		/// The info string is passed through to the argument object unchanged.
		/// </summary>
		internal bool _onPrimitiveJobInfo(MCDDiagComPrimitive primitive, MCDLogicalLink link, String info)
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

		/// <summary> Is called during DiagComPrimitive execution. The finish of a single job is signaled with a call of the event handler. </summary>
		public event OnPrimitiveJobInfo PrimitiveJobInfo
		{
			add
			{
				lock (this)
				{
					__PrimitiveJobInfo += value;
					if (handler_count == 0)
					{
						IntPtr cs_error = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
						if (cs_error != IntPtr.Zero)
						{
							throw DTS_ObjectMapper.createException(cs_error);
						}
					}
					handler_count++;
				}
			}
			remove
			{
				uint? listener_handle_temp = null;
				lock (this)
				{
					var handlers_before = __PrimitiveJobInfo;
					__PrimitiveJobInfo -= value;
					if (handler_count > 0 && !ReferenceEquals(handlers_before, __PrimitiveJobInfo))
					{
						handler_count--;
						if (handler_count == 0)
						{
							listener_handle_temp = listener_handle;
							listener_handle = 0;
						}
					}
				}
				if (listener_handle_temp != null)
				{
					IntPtr cs_error = CSWrap.CSNIDTS_releaseEventListener(Handle, (uint) listener_handle_temp);
					if (cs_error != IntPtr.Zero)
					{
						throw DTS_ObjectMapper.createException(cs_error);
					}
				}
			}
		}

		/// <summary>
		/// Invocation list for PrimitiveProgressInfo.
		/// </summary>
		internal event OnPrimitiveProgressInfo __PrimitiveProgressInfo;

		/// <summary>
		/// The progress byte is passed through unchanged; no scaling or range check is applied
		/// here.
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
			}
			return false;
		}

		/// <summary> Is called during DiagComPrimitive execution. The current progress of the primitive should be shown at the graphical user interface. </summary>
		public event OnPrimitiveProgressInfo PrimitiveProgressInfo
		{
			add
			{
				lock (this)
				{
					__PrimitiveProgressInfo += value;
					if (handler_count == 0)
					{
						IntPtr cs_error = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
						if (cs_error != IntPtr.Zero)
						{
							throw DTS_ObjectMapper.createException(cs_error);
						}
					}
					handler_count++;
				}
			}
			remove
			{
				uint? listener_handle_temp = null;
				lock (this)
				{
					var handlers_before = __PrimitiveProgressInfo;
					__PrimitiveProgressInfo -= value;
					if (handler_count > 0 && !ReferenceEquals(handlers_before, __PrimitiveProgressInfo))
					{
						handler_count--;
						if (handler_count == 0)
						{
							listener_handle_temp = listener_handle;
							listener_handle = 0;
						}
					}
				}
				if (listener_handle_temp != null)
				{
					IntPtr cs_error = CSWrap.CSNIDTS_releaseEventListener(Handle, (uint) listener_handle_temp);
					if (cs_error != IntPtr.Zero)
					{
						throw DTS_ObjectMapper.createException(cs_error);
					}
				}
			}
		}

		/// <summary>
		/// Invocation list for PrimitiveRepetitionStopped.
		/// </summary>
		internal event OnPrimitiveRepetitionStopped __PrimitiveRepetitionStopped;

		internal bool _onPrimitiveRepetitionStopped(MCDDiagComPrimitive primitive, MCDLogicalLink link)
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

		/// <summary> This event is triggered if a repetition is stopped. </summary>
		public event OnPrimitiveRepetitionStopped PrimitiveRepetitionStopped
		{
			add
			{
				lock (this)
				{
					__PrimitiveRepetitionStopped += value;
					if (handler_count == 0)
					{
						IntPtr cs_error = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
						if (cs_error != IntPtr.Zero)
						{
							throw DTS_ObjectMapper.createException(cs_error);
						}
					}
					handler_count++;
				}
			}
			remove
			{
				uint? listener_handle_temp = null;
				lock (this)
				{
					var handlers_before = __PrimitiveRepetitionStopped;
					__PrimitiveRepetitionStopped -= value;
					if (handler_count > 0 && !ReferenceEquals(handlers_before, __PrimitiveRepetitionStopped))
					{
						handler_count--;
						if (handler_count == 0)
						{
							listener_handle_temp = listener_handle;
							listener_handle = 0;
						}
					}
				}
				if (listener_handle_temp != null)
				{
					IntPtr cs_error = CSWrap.CSNIDTS_releaseEventListener(Handle, (uint) listener_handle_temp);
					if (cs_error != IntPtr.Zero)
					{
						throw DTS_ObjectMapper.createException(cs_error);
					}
				}
			}
		}

		/// <summary>
		/// Invocation list for PrimitiveTerminated.
		/// </summary>
		internal event OnPrimitiveTerminated __PrimitiveTerminated;

		/// <summary>
		/// Raises the terminated event with the result state under the lock and reports whether any
		/// handler ran.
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
			}
			return false;
		}

		/// <summary> Is called if an asynchronous primitive has finished execution, is canceled or terminated with an error (3-times timeout occurred). All asynchronous send primitives call this event, see chapter Execution of DiagComPrimitive The listener DiagComPrimitive is terminated with this event. This event is never called, if a filter fails or if a DiagComPrimitive is in repetition mode and a non-cyclic resultstate is terminated. </summary>
		public event OnPrimitiveTerminated PrimitiveTerminated
		{
			add
			{
				lock (this)
				{
					__PrimitiveTerminated += value;
					if (handler_count == 0)
					{
						IntPtr cs_error = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
						if (cs_error != IntPtr.Zero)
						{
							throw DTS_ObjectMapper.createException(cs_error);
						}
					}
					handler_count++;
				}
			}
			remove
			{
				uint? listener_handle_temp = null;
				lock (this)
				{
					var handlers_before = __PrimitiveTerminated;
					__PrimitiveTerminated -= value;
					if (handler_count > 0 && !ReferenceEquals(handlers_before, __PrimitiveTerminated))
					{
						handler_count--;
						if (handler_count == 0)
						{
							listener_handle_temp = listener_handle;
							listener_handle = 0;
						}
					}
				}
				if (listener_handle_temp != null)
				{
					IntPtr cs_error = CSWrap.CSNIDTS_releaseEventListener(Handle, (uint) listener_handle_temp);
					if (cs_error != IntPtr.Zero)
					{
						throw DTS_ObjectMapper.createException(cs_error);
					}
				}
			}
		}
		/// <summary>
		/// Total number of subscriptions across all ten events, not per event. Example: two
		/// PrimitiveError handlers and one PrimitiveJobInfo handler give 3, and the native listener
		/// is only released once all three are removed.
		/// </summary>
		private uint handler_count = 0;
		/// <summary>
		/// Id returned by setEventListener; zero means no native listener is held. Dispose(bool)
		/// checks this field to release a listener left behind by subscriptions that were never
		/// removed.
		/// </summary>
		private uint listener_handle = 0;

		/// <summary>
		///     direct access to internal handle
		/// </summary>
		protected IntPtr m_dtsHandle = IntPtr.Zero;
	}
}
