/*
 * Wraps one native diagnostic job object, identified by an IntPtr handle, and answers the job,
 * data-primitive, diag-com-primitive and base-object calls for it. Each member forwards to a
 * CSWrap entry point with the stored handle. A nonzero returned pointer is a native error, which
 * DTS_ObjectMapper turns into a thrown exception, and returned object infos become managed
 * wrappers through the same mapper. The constructor registers the instance with the mapper under
 * its handle, and Dispose or the finalizer releases the native event listener and unregisters it.
 * Ten events share one native listener: the first subscription to any of them registers it and the
 * last removal releases it, with handler_count and listener_handle guarded by a lock on the
 * instance.
 */
using System;

namespace Calrito.Dts
{
	/// <summary>
	/// Implements DtsSingleEcuJob on top of MappedObject. The object is meant for use only while
	/// Handle is nonzero, because Dispose sets Handle to zero and any later call would pass
	/// IntPtr.Zero to the native layer.
	/// </summary>
	internal class DtsSingleEcuJobImpl : MappedObject, DtsSingleEcuJob
	{
		/// <summary>
		/// Native handle of the job. Zero means the handle was never set or has been disposed, and
		/// Dispose tests for zero so its release steps run only once.
		/// </summary>
		protected IntPtr m_dtsHandle = IntPtr.Zero;

		public DtsSingleEcuJobImpl(IntPtr handle)
		{
			// The handle is stored before registration, so the mapper records this instance under
			// the same handle that Dispose later unregisters.
			Handle = handle;
			DTS_ObjectMapper.registerObject(Handle, this);
		}

		/// <summary>
		/// Runs the release path and suppresses the finalizer, so the listener and the mapper entry
		/// are not released a second time at collection.
		/// </summary>
		public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }

		/// <summary>
		/// The disposing flag is never read: Dispose and the finalizer run the same native release
		/// and unregistration. A second call finds Handle zero and does nothing.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (Handle != IntPtr.Zero)
			{
				#region event listener
				// A native listener exists only while at least one event handler is subscribed. It
				// is released before Handle is cleared because the release call needs the job
				// handle.
				if (listener_handle != 0)
				{
					// An error returned here is released instead of thrown, so neither disposal
					// nor finalization raises an exception. The listener id and the shared count
					// are reset whether or not the release succeeded.
					IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, listener_handle);
					if (error != IntPtr.Zero) CSWrap.CSNIDTS_releaseObject(error);
					listener_handle = 0;
					handler_count = 0;
				}
				#endregion
				// Unregisters while Handle still holds the value that the constructor registered.
				DTS_ObjectMapper.unregisterObject(Handle);
				Handle = IntPtr.Zero;
			}
		}
		~DtsSingleEcuJobImpl() { Dispose(false); }

		public IntPtr Handle
		{
			get { return m_dtsHandle; }
			set { m_dtsHandle = value; }
		}
		/// <summary>
		/// Asks the native job to build a result from the given type, codes, descriptions and
		/// severity. The returned handle and type go to the mapper, and the as-cast yields null if
		/// the mapped object is not a DtsResult.
		/// </summary>
		public MCDResult CreateResult(MCDResultType resultType, MCDErrorCodes code, string codeDescription, UInt16 vendorCode, string vendorCodeDescription, MCDSeverity severity)
		{
			ObjectInfo_Struct result;
			IntPtr error = CSWrap.CSNIDTS_DtsJob_createResult(Handle, resultType, code, codeDescription, vendorCode, vendorCodeDescription, severity, out result);
			// Every member below uses this pattern: a nonzero return is a native error object that
			// the mapper converts into an exception, so out values are read only on success.
			if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
			return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as DtsResult;
		}
		public void ReleaseResult(MCDResult result)
		{
			// The result is cast to MappedObject because getHandle takes that base type. A result
			// of any other type reaches getHandle as null.
			IntPtr error = CSWrap.CSNIDTS_DtsJob_releaseResult(Handle, DTS_ObjectMapper.getHandle(result as MappedObject));
			if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
		}
		/// <summary>
		/// Read from the native job on every access; nothing is cached on this side.
		/// </summary>
		public Byte Progress
		{
			get
			{
				byte result;
				IntPtr error = CSWrap.CSNIDTS_DtsJob_getProgress(Handle, out result);
				if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
				return result;
			}
		}
		public String JobInfo
		{
			get
			{
				String_Struct result;
				IntPtr error = CSWrap.CSNIDTS_DtsJob_getJobInfo(Handle, out result);
				if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
				// The native text arrives in a String_Struct, and makeString converts it into a
				// managed string.
				return result.makeString();
			}
		}
		public MCDResults CreateResultCollection()
		{
			ObjectInfo_Struct result;
			IntPtr error = CSWrap.CSNIDTS_DtsJob_createResultCollection(Handle, out result);
			if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
			// Wraps the native collection through the mapper. The value is null if the mapper's
			// object is not a DtsResults.
			return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as DtsResults;
		}
		/// <summary>
		/// From here on, the same job handle goes to DtsDataPrimitive entry points, and further
		/// down to DtsDiagComPrimitive and DtsObject ones. Both getter and setter call the native
		/// side, so a value that was set is read back from there and not from a field.
		/// </summary>
		public UInt16 ResultBufferSize
		{
			get
			{
				UInt16 result;
				IntPtr error = CSWrap.CSNIDTS_DtsDataPrimitive_getResultBufferSize(Handle, out result);
				if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
				return result;
			}
			set
			{
				IntPtr error = CSWrap.CSNIDTS_DtsDataPrimitive_setResultBufferSize(Handle, value);
				if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
			}
		}
		/// <summary>
		/// Read-only here. Each access queries the native side again.
		/// </summary>
		public MCDRepetitionState RepetitionState
		{
			get
			{
				MCDRepetitionState result;
				IntPtr error = CSWrap.CSNIDTS_DtsDataPrimitive_getRepetitionState(Handle, out result);
				if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
				return result;
			}
		}
		/// <summary>
		/// The 16-bit value is passed through in both directions with no range check on this side.
		/// </summary>
		public UInt16 RepetitionTime
		{
			get
			{
				UInt16 result;
				IntPtr error = CSWrap.CSNIDTS_DtsDataPrimitive_getRepetitionTime(Handle, out result);
				if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
				return result;
			}
			set
			{
				IntPtr error = CSWrap.CSNIDTS_DtsDataPrimitive_setRepetitionTime(Handle, value);
				if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
			}
		}
		/// <summary>
		/// This method and the three that follow pass only the handle and return nothing. Success
		/// shows only as the absence of an exception.
		/// </summary>
		public void StartRepetition()
		{
			IntPtr error = CSWrap.CSNIDTS_DtsDataPrimitive_startRepetition(Handle);
			if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
		}
		public void StopRepetition()
		{
			IntPtr error = CSWrap.CSNIDTS_DtsDataPrimitive_stopRepetition(Handle);
			if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
		}
		public void UpdateRepetitionParameters()
		{
			IntPtr error = CSWrap.CSNIDTS_DtsDataPrimitive_updateRepetitionParameters(Handle);
			if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
		}
		public void ExecuteAsync()
		{
			IntPtr error = CSWrap.CSNIDTS_DtsDataPrimitive_executeAsync(Handle);
			if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
		}
		public MCDResults FetchResults(int numReq)
		{
			ObjectInfo_Struct result;
			// numReq goes to the native side unchecked. The returned collection is mapped as
			// DtsResults, or null if the mapped object is of another type.
			IntPtr error = CSWrap.CSNIDTS_DtsDataPrimitive_fetchResults(Handle, numReq, out result);
			if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
			return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as DtsResults;
		}
		/// <summary>
		/// Unlike the plain value getters, this property yields a mapped object. Each access asks
		/// the native side again and maps the handle and type it returns.
		/// </summary>
		public MCDResultState ResultState
		{
			get
			{
				ObjectInfo_Struct result;
				IntPtr error = CSWrap.CSNIDTS_DtsDataPrimitive_getResultState(Handle, out result);
				if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
				return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as DtsResultState;
			}
		}
		/// <summary>
		/// cyclicTime is unsigned 32-bit and numSendCycles is signed 32-bit. Both reach the native
		/// call unchanged.
		/// </summary>
		public void StartCyclicSend(UInt32 cyclicTime, Int32 numSendCycles)
		{
			IntPtr error = CSWrap.CSNIDTS_DtsDataPrimitive_startCyclicSend(Handle, cyclicTime, numSendCycles);
			if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
		}
		/// <summary>
		/// Uses the DtsDiagComPrimitive entry point with the same job handle.
		/// </summary>
		public void Cancel()
		{
			IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_cancel(Handle);
			if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
		}
		/// <summary>
		/// Returns a single result mapped as DtsResult. ExecuteSyncWithResultState and
		/// ExecuteSyncWithResults below call other native variants that yield a result state or a
		/// result collection instead.
		/// </summary>
		public MCDResult ExecuteSync()
		{
			ObjectInfo_Struct result;
			IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSync(Handle, out result);
			if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
			return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as DtsResult;
		}
		/// <summary>
		/// Mapped as DtsDbDiagComPrimitive and exposed through the MCDDbDiagComPrimitive interface
		/// type.
		/// </summary>
		public MCDDbDiagComPrimitive DbObject
		{
			get
			{
				ObjectInfo_Struct result;
				IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getDbObject(Handle, out result);
				if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
				return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as DtsDbDiagComPrimitive;
			}
		}
		/// <summary>
		/// Mapped as DtsErrors. Null comes back if the mapper produces another type.
		/// </summary>
		public MCDErrors Errors
		{
			get
			{
				ObjectInfo_Struct result;
				IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getErrors(Handle, out result);
				if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
				return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as DtsErrors;
			}
		}
		public MCDRequest Request
		{
			get
			{
				ObjectInfo_Struct result;
				IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getRequest(Handle, out result);
				if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
				return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as DtsRequest;
			}
		}
		public void ResetToDefaultValue(string parameterName)
		{
			// parameterName is passed to the native call as given. ResetToDefaultValues below
			// resets all parameters without a name.
			IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_resetToDefaultValue(Handle, parameterName);
			if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
		}
		public void ResetToDefaultValues()
		{
			IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_resetToDefaultValues(Handle);
			if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
		}
		public MCDResultState ExecuteSyncWithResultState()
		{
			ObjectInfo_Struct result;
			IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSyncWithResultState(Handle, out result);
			if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
			return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as DtsResultState;
		}
		public MCDResults ExecuteSyncWithResults()
		{
			ObjectInfo_Struct result;
			IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSyncWithResults(Handle, out result);
			if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
			return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as DtsResults;
		}
		/// <summary>
		/// Mapped only as the general DtsObject, whatever concrete wrapper the mapper creates.
		/// </summary>
		public MCDObject Parent
		{
			get
			{
				ObjectInfo_Struct result;
				IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getParent(Handle, out result);
				if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
				return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as DtsObject;
			}
		}
		public UInt32 UniqueRuntimeID
		{
			get
			{
				UInt32 result;
				// A 32-bit id read from the native side on every access.
				IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getUniqueRuntimeID(Handle, out result);
				if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
				return result;
			}
		}
		public MCDDiagComPrimitiveState State
		{
			get
			{
				// The state enum value is written directly by the native call.
				MCDDiagComPrimitiveState result;
				IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getState(Handle, out result);
				if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
				return result;
			}
		}
		public String InternalShortName
		{
			get
			{
				String_Struct result;
				IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitive_getInternalShortName(Handle, out result);
				if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
				return result.makeString();
			}
		}
		/// <summary>
		/// ObjectType and ObjectID use the DtsObject entry points, the base layer behind the same
		/// handle.
		/// </summary>
		public MCDObjectType ObjectType
		{
			get
			{
				MCDObjectType result;
				IntPtr error = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out result);
				if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
				return result;
			}
		}
		public UInt32 ObjectID
		{
			get
			{
				UInt32 result;
				IntPtr error = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out result);
				if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
				return result;
			}
		}

		/// <summary>
		/// Total number of subscriptions across all ten events below, not per event. For example,
		/// two PrimitiveError handlers and one PrimitiveHasResult handler give 3. Zero means no
		/// native listener is held.
		/// </summary>
		uint handler_count = 0;
		/// <summary>
		/// Native listener id written by setEventListener. It is zero when none is held, and
		/// Dispose checks for that value.
		/// </summary>
		uint listener_handle = 0;

		#region PrimitiveBufferOverflow
		/// <summary>
		/// Backing delegate for the public event. Only the custom accessors below change it, and
		/// the raise method invokes it; all three work under lock(this).
		/// </summary>
		internal event OnPrimitiveBufferOverflow __PrimitiveBufferOverflow;

		/// <summary>
		/// Raises the event with this object as sender and returns whether any handler was
		/// subscribed, so a caller can tell that a notification went unheard. Handlers run while
		/// the lock is held, so an add or remove from another thread waits until they return. The
		/// monitor is reentrant, so the same thread can subscribe from inside a handler.
		/// </summary>
		internal bool _onPrimitiveBufferOverflow(MCDDiagComPrimitive primitive, MCDLogicalLink link
		)
		{
			lock (this)
			{
				if (__PrimitiveBufferOverflow != null)
				{
					__PrimitiveBufferOverflow(this, new PrimitiveBufferOverflowArgs(primitive, link
					));
					return true;
				}
				else return false;
			}
		}

		public event OnPrimitiveBufferOverflow PrimitiveBufferOverflow
		{
			// Adds the delegate and registers the native listener only when the shared count is
			// zero, which means on the first subscription to any of the ten events. The count then
			// rises for every add, including a delegate that is already subscribed, since +=
			// appends it a second time.
			add
			{
				lock (this)
				{
					__PrimitiveBufferOverflow += value;
					if (handler_count == 0)
					{
						IntPtr error = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
						if (error != IntPtr.Zero) throw DTS_ObjectMapper.createException(error);
					}
					++handler_count;
				}
			}
			// Delegates are immutable, so a change of reference across -= shows that a handler was
			// actually removed. Removing one that was never added leaves the same instance and
			// keeps the count. For example, with a count of 3, an unknown handler keeps it at 3,
			// and removing the three subscribed ones brings it to 0 and releases the listener.
			remove
			{
				uint? deregister_handle = null;
				lock (this)
				{
					OnPrimitiveBufferOverflow before_remove = __PrimitiveBufferOverflow;
					__PrimitiveBufferOverflow -= value;
					if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveBufferOverflow))
					{
						--handler_count;
						if (handler_count == 0)
						{
							// The id is copied and the field zeroed under the lock. A concurrent
							// add therefore sees a count of 0 and registers a new listener instead
							// of reusing the one being released.
							deregister_handle = listener_handle;
							listener_handle = 0;
						}
					}
				}
				// The native release runs outside the lock with the copied id. An error from it is
				// thrown only after the count has already dropped to zero.
				if (deregister_handle != null)
				{
					IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, deregister_handle.Value);
					if (error != IntPtr.Zero) throw DTS_ObjectMapper.createException(error);
				}
			}
		}
		#endregion

		#region PrimitiveCanceledDuringExecution
		internal event OnPrimitiveCanceledDuringExecution __PrimitiveCanceledDuringExecution;

		/// <summary>
		/// Same raising scheme as the buffer overflow event. The payload is the primitive and the
		/// link, and the sender is this job.
		/// </summary>
		internal bool _onPrimitiveCanceledDuringExecution(MCDDiagComPrimitive primitive, MCDLogicalLink link
		)
		{
			lock (this)
			{
				if (__PrimitiveCanceledDuringExecution != null)
				{
					__PrimitiveCanceledDuringExecution(this, new PrimitiveCanceledDuringExecutionArgs(primitive, link
					));
					return true;
				}
				else return false;
			}
		}

		public event OnPrimitiveCanceledDuringExecution PrimitiveCanceledDuringExecution
		{
			// A handler added here counts toward the same shared listener as handlers of every
			// other event.
			add
			{
				lock (this)
				{
					__PrimitiveCanceledDuringExecution += value;
					if (handler_count == 0)
					{
						IntPtr error = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
						if (error != IntPtr.Zero) throw DTS_ObjectMapper.createException(error);
					}
					++handler_count;
				}
			}
			remove
			{
				// Same removal logic as above: only a removal that changes the delegate reference
				// lowers the shared count, and only the drop to zero releases the listener.
				uint? deregister_handle = null;
				lock (this)
				{
					OnPrimitiveCanceledDuringExecution before_remove = __PrimitiveCanceledDuringExecution;
					__PrimitiveCanceledDuringExecution -= value;
					if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveCanceledDuringExecution))
					{
						--handler_count;
						if (handler_count == 0)
						{
							deregister_handle = listener_handle;
							listener_handle = 0;
						}
					}
				}
				if (deregister_handle != null)
				{
					IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, deregister_handle.Value);
					if (error != IntPtr.Zero) throw DTS_ObjectMapper.createException(error);
				}
			}
		}
		#endregion

		#region PrimitiveCanceledFromQueue
		internal event OnPrimitiveCanceledFromQueue __PrimitiveCanceledFromQueue;

		/// <summary>
		/// Raises the queue cancellation event under the lock. It returns false when nobody is
		/// subscribed.
		/// </summary>
		internal bool _onPrimitiveCanceledFromQueue(MCDDiagComPrimitive primitive, MCDLogicalLink link
		)
		{
			lock (this)
			{
				if (__PrimitiveCanceledFromQueue != null)
				{
					__PrimitiveCanceledFromQueue(this, new PrimitiveCanceledFromQueueArgs(primitive, link
					));
					return true;
				}
				else return false;
			}
		}

		public event OnPrimitiveCanceledFromQueue PrimitiveCanceledFromQueue
		{
			add
			{
				// The listener is registered only if no handler of any event exists yet.
				lock (this)
				{
					__PrimitiveCanceledFromQueue += value;
					if (handler_count == 0)
					{
						IntPtr error = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
						if (error != IntPtr.Zero) throw DTS_ObjectMapper.createException(error);
					}
					++handler_count;
				}
			}
			remove
			{
				uint? deregister_handle = null;
				lock (this)
				{
					OnPrimitiveCanceledFromQueue before_remove = __PrimitiveCanceledFromQueue;
					__PrimitiveCanceledFromQueue -= value;
					// An unsubscribed handler leaves the delegate unchanged and is ignored here.
					if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveCanceledFromQueue))
					{
						--handler_count;
						if (handler_count == 0)
						{
							deregister_handle = listener_handle;
							listener_handle = 0;
						}
					}
				}
				if (deregister_handle != null)
				{
					IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, deregister_handle.Value);
					if (error != IntPtr.Zero) throw DTS_ObjectMapper.createException(error);
				}
			}
		}
		#endregion

		#region PrimitiveError
		internal event OnPrimitiveError __PrimitiveError;

		/// <summary>
		/// The extra argument is the MCDError passed in, carried in PrimitiveErrorArgs. It is
		/// distinct from the IntPtr error locals in the accessors.
		/// </summary>
		internal bool _onPrimitiveError(MCDDiagComPrimitive primitive, MCDLogicalLink link
			, MCDError error)
		{
			lock (this)
			{
				if (__PrimitiveError != null)
				{
					__PrimitiveError(this, new PrimitiveErrorArgs(primitive, link
						, error));
					return true;
				}
				else return false;
			}
		}

		public event OnPrimitiveError PrimitiveError
		{
			add
			{
				lock (this)
				{
					// Same shared-count registration as the other events.
					__PrimitiveError += value;
					if (handler_count == 0)
					{
						IntPtr error = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
						if (error != IntPtr.Zero) throw DTS_ObjectMapper.createException(error);
					}
					++handler_count;
				}
			}
			remove
			{
				uint? deregister_handle = null;
				lock (this)
				{
					OnPrimitiveError before_remove = __PrimitiveError;
					__PrimitiveError -= value;
					if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveError))
					{
						--handler_count;
						if (handler_count == 0)
						{
							// Clearing the field under the lock keeps Dispose from releasing a
							// listener id that is already being released here.
							deregister_handle = listener_handle;
							listener_handle = 0;
						}
					}
				}
				if (deregister_handle != null)
				{
					IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, deregister_handle.Value);
					if (error != IntPtr.Zero) throw DTS_ObjectMapper.createException(error);
				}
			}
		}
		#endregion

		#region PrimitiveHasIntermediateResult
		internal event OnPrimitiveHasIntermediateResult __PrimitiveHasIntermediateResult;

		/// <summary>
		/// The payload adds the intermediate result state to the primitive and the link.
		/// </summary>
		internal bool _onPrimitiveHasIntermediateResult(MCDDiagComPrimitive primitive, MCDLogicalLink link
			, MCDResultState resultstate)
		{
			lock (this)
			{
				if (__PrimitiveHasIntermediateResult != null)
				{
					__PrimitiveHasIntermediateResult(this, new PrimitiveHasIntermediateResultArgs(primitive, link
						, resultstate));
					return true;
				}
				else return false;
			}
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
						if (error != IntPtr.Zero) throw DTS_ObjectMapper.createException(error);
					}
					++handler_count;
				}
			}
			remove
			{
				uint? deregister_handle = null;
				lock (this)
				{
					OnPrimitiveHasIntermediateResult before_remove = __PrimitiveHasIntermediateResult;
					__PrimitiveHasIntermediateResult -= value;
					// Follows the same reference comparison as every other remove accessor.
					if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveHasIntermediateResult))
					{
						--handler_count;
						if (handler_count == 0)
						{
							deregister_handle = listener_handle;
							listener_handle = 0;
						}
					}
				}
				if (deregister_handle != null)
				{
					IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, deregister_handle.Value);
					if (error != IntPtr.Zero) throw DTS_ObjectMapper.createException(error);
				}
			}
		}
		#endregion

		#region PrimitiveHasResult
		internal event OnPrimitiveHasResult __PrimitiveHasResult;

		/// <summary>
		/// The payload carries the final result state next to the primitive and the link.
		/// </summary>
		internal bool _onPrimitiveHasResult(MCDDiagComPrimitive primitive, MCDLogicalLink link
			, MCDResultState resultstate)
		{
			lock (this)
			{
				if (__PrimitiveHasResult != null)
				{
					__PrimitiveHasResult(this, new PrimitiveHasResultArgs(primitive, link
						, resultstate));
					return true;
				}
				else return false;
			}
		}

		public event OnPrimitiveHasResult PrimitiveHasResult
		{
			add
			{
				lock (this)
				{
					// The first add to any event registers the listener, so subscribing here after
					// another event already holds it only raises the count.
					__PrimitiveHasResult += value;
					if (handler_count == 0)
					{
						IntPtr error = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
						if (error != IntPtr.Zero) throw DTS_ObjectMapper.createException(error);
					}
					++handler_count;
				}
			}
			remove
			{
				uint? deregister_handle = null;
				lock (this)
				{
					OnPrimitiveHasResult before_remove = __PrimitiveHasResult;
					__PrimitiveHasResult -= value;
					if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveHasResult))
					{
						--handler_count;
						if (handler_count == 0)
						{
							deregister_handle = listener_handle;
							listener_handle = 0;
						}
					}
				}
				if (deregister_handle != null)
				{
					IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, deregister_handle.Value);
					if (error != IntPtr.Zero) throw DTS_ObjectMapper.createException(error);
				}
			}
		}
		#endregion

		#region PrimitiveJobInfo
		internal event OnPrimitiveJobInfo __PrimitiveJobInfo;

		/// <summary>
		/// The payload adds the info string, passed through unchanged.
		/// </summary>
		internal bool _onPrimitiveJobInfo(MCDDiagComPrimitive primitive, MCDLogicalLink link
			, string info)
		{
			lock (this)
			{
				if (__PrimitiveJobInfo != null)
				{
					__PrimitiveJobInfo(this, new PrimitiveJobInfoArgs(primitive, link
						, info));
					return true;
				}
				else return false;
			}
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
						if (error != IntPtr.Zero) throw DTS_ObjectMapper.createException(error);
					}
					++handler_count;
				}
			}
			remove
			{
				uint? deregister_handle = null;
				lock (this)
				{
					OnPrimitiveJobInfo before_remove = __PrimitiveJobInfo;
					__PrimitiveJobInfo -= value;
					if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveJobInfo))
					{
						--handler_count;
						if (handler_count == 0)
						{
							deregister_handle = listener_handle;
							listener_handle = 0;
						}
					}
				}
				if (deregister_handle != null)
				{
					IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, deregister_handle.Value);
					if (error != IntPtr.Zero) throw DTS_ObjectMapper.createException(error);
				}
			}
		}
		#endregion

		#region PrimitiveProgressInfo
		internal event OnPrimitiveProgressInfo __PrimitiveProgressInfo;

		/// <summary>
		/// The progress payload is a single byte, the same type the Progress property returns.
		/// </summary>
		internal bool _onPrimitiveProgressInfo(MCDDiagComPrimitive primitive, MCDLogicalLink link
			, byte progress)
		{
			lock (this)
			{
				if (__PrimitiveProgressInfo != null)
				{
					__PrimitiveProgressInfo(this, new PrimitiveProgressInfoArgs(primitive, link
						, progress));
					return true;
				}
				else return false;
			}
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
						if (error != IntPtr.Zero) throw DTS_ObjectMapper.createException(error);
					}
					++handler_count;
				}
			}
			remove
			{
				uint? deregister_handle = null;
				lock (this)
				{
					OnPrimitiveProgressInfo before_remove = __PrimitiveProgressInfo;
					__PrimitiveProgressInfo -= value;
					// Lowers the shared count only when a handler was really removed.
					if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveProgressInfo))
					{
						--handler_count;
						if (handler_count == 0)
						{
							deregister_handle = listener_handle;
							listener_handle = 0;
						}
					}
				}
				if (deregister_handle != null)
				{
					IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, deregister_handle.Value);
					if (error != IntPtr.Zero) throw DTS_ObjectMapper.createException(error);
				}
			}
		}
		#endregion

		#region PrimitiveRepetitionStopped
		internal event OnPrimitiveRepetitionStopped __PrimitiveRepetitionStopped;

		/// <summary>
		/// Carries only the primitive and the link, like the cancellation events.
		/// </summary>
		internal bool _onPrimitiveRepetitionStopped(MCDDiagComPrimitive primitive, MCDLogicalLink link
		)
		{
			lock (this)
			{
				if (__PrimitiveRepetitionStopped != null)
				{
					__PrimitiveRepetitionStopped(this, new PrimitiveRepetitionStoppedArgs(primitive, link
					));
					return true;
				}
				else return false;
			}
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
						if (error != IntPtr.Zero) throw DTS_ObjectMapper.createException(error);
					}
					++handler_count;
				}
			}
			remove
			{
				uint? deregister_handle = null;
				lock (this)
				{
					OnPrimitiveRepetitionStopped before_remove = __PrimitiveRepetitionStopped;
					__PrimitiveRepetitionStopped -= value;
					// The same rule applies: the count falls only on a real removal, and the
					// listener is released only when the count reaches zero.
					if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveRepetitionStopped))
					{
						--handler_count;
						if (handler_count == 0)
						{
							deregister_handle = listener_handle;
							listener_handle = 0;
						}
					}
				}
				if (deregister_handle != null)
				{
					IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, deregister_handle.Value);
					if (error != IntPtr.Zero) throw DTS_ObjectMapper.createException(error);
				}
			}
		}
		#endregion

		#region PrimitiveTerminated
		internal event OnPrimitiveTerminated __PrimitiveTerminated;

		/// <summary>
		/// The payload carries the result state. The return value reports whether any handler
		/// received it.
		/// </summary>
		internal bool _onPrimitiveTerminated(MCDDiagComPrimitive primitive, MCDLogicalLink link
			, MCDResultState resultstate)
		{
			lock (this)
			{
				if (__PrimitiveTerminated != null)
				{
					__PrimitiveTerminated(this, new PrimitiveTerminatedArgs(primitive, link
						, resultstate));
					return true;
				}
				else return false;
			}
		}

		public event OnPrimitiveTerminated PrimitiveTerminated
		{
			add
			{
				lock (this)
				{
					// Same shared-listener scheme as the other nine events.
					__PrimitiveTerminated += value;
					if (handler_count == 0)
					{
						IntPtr error = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
						if (error != IntPtr.Zero) throw DTS_ObjectMapper.createException(error);
					}
					++handler_count;
				}
			}
			remove
			{
				uint? deregister_handle = null;
				lock (this)
				{
					OnPrimitiveTerminated before_remove = __PrimitiveTerminated;
					__PrimitiveTerminated -= value;
					// Each real removal lowers the single shared count. The drop to zero by any
					// event releases the listener for all of them.
					if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveTerminated))
					{
						--handler_count;
						if (handler_count == 0)
						{
							deregister_handle = listener_handle;
							listener_handle = 0;
						}
					}
				}
				if (deregister_handle != null)
				{
					IntPtr error = CSWrap.CSNIDTS_releaseEventListener(Handle, deregister_handle.Value);
					if (error != IntPtr.Zero) throw DTS_ObjectMapper.createException(error);
				}
			}
		}
		#endregion

	} // class DtsSingleEcuJobImpl

} // namespace Calrito.Dts
