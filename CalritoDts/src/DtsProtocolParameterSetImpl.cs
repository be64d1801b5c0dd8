/*
 * Wraps a native protocol parameter set that is reached through an IntPtr handle, and forwards
 * each property and method to a CSWrap native call. A non-zero returned pointer is turned into a
 * thrown exception by DTS_ObjectMapper. Native objects come back as handle-and-type structs, which
 * the mapper turns into managed wrappers. The ten events share one native event listener: the
 * first subscription to any of them creates it, one counter tracks subscriptions across all ten,
 * and the last removal or Dispose releases it. Each _on method raises its event under the same
 * lock that guards subscription.
 */
using System;

namespace Calrito.Dts
{
	/// <summary cref="DtsProtocolParameterSet">
	///     <para id="detail">Represents a protocol parameter set of a service, which serves as the facade to the communication protocol stack.</para>
	/// </summary>

	internal class DtsProtocolParameterSetImpl : MappedObject, DtsProtocolParameterSet
	{
		/// <summary>
		/// Native handle of the wrapped object. It becomes zero after Dispose, and every forwarding
		/// member passes it to CSWrap without checking it.
		/// </summary>
		protected IntPtr m_dtsHandle = System.IntPtr.Zero;
		/// <summary>
		/// Live subscriptions summed over all ten events, not kept per event. Going from 0 to 1
		/// creates the single native listener, and going from 1 to 0 releases it. For example, two
		/// PrimitiveError handlers and one PrimitiveHasResult handler give a count of 3.
		/// </summary>
		private uint handler_count= 0;
		/// <summary>
		/// Identifier written by CSNIDTS_setEventListener. Zero means no native listener is held,
		/// and Dispose and every remove accessor test or set it on that basis.
		/// </summary>
		private uint listener_handle = 0;

		public DtsProtocolParameterSetImpl(IntPtr handle)
			:base()
		{
			// Handle is stored before registration because registerObject is keyed by it.
			Handle = handle;
			DTS_ObjectMapper.registerObject(Handle, this);
		}

		public void Dispose() {
			// Suppressing finalization after an explicit dispose keeps the finalizer from running
			// Dispose(false) again. That second run would do nothing anyway, because of the
			// zero-handle check.
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing) {
			// A zero handle marks an object that is already disposed, so repeated calls have no
			// effect.
			if(Handle != System.IntPtr.Zero) {
				if(this.listener_handle != 0) {
					// A release failure is not thrown here because this path also runs from the
					// finalizer. The returned native exception object is released instead.
					IntPtr exception = CSWrap.CSNIDTS_releaseEventListener(Handle, this.listener_handle);
					if(exception != System.IntPtr.Zero) {
						CSWrap.CSNIDTS_releaseObject(exception);
					}
					// Resetting both values means a later remove finds a count of 0 and attempts
					// no second native release.
					this.listener_handle = 0;
					this.handler_count = 0;
				}
				// Unregistering happens before the handle is zeroed, because unregisterObject is
				// keyed by the current handle value.
				DTS_ObjectMapper.unregisterObject(Handle);
				Handle = System.IntPtr.Zero;
			}
		}

		~DtsProtocolParameterSetImpl() {
			// The disposing flag is not examined, so the finalizer runs the same cleanup as an
			// explicit Dispose.
			Dispose(false);
		}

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

		/// <seealso cref="DtsProtocolParameterSet.GetParameterLevel(String)"/>
		public DtsProtocolParameterLevel GetParameterLevel(String shortName)
		{
			DtsProtocolParameterLevel value;
			// Every forwarding member follows this shape. The native call writes its result
			// through an out parameter and returns a pointer that is zero on success. A non-zero
			// pointer is converted by DTS_ObjectMapper.createException and thrown, so a value is
			// returned only after a successful call.
			IntPtr exception = CSWrap.CSNIDTS_DtsProtocolParameterSet_getParameterLevel(Handle, shortName, out value);
			if(exception != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(exception);
			return value;
		}

		/// <seealso cref="DtsProtocolParameterSet.FetchValueFromInterface(String)"/>
		public void FetchValueFromInterface(String shortName)
		{
			// shortName goes to the native side as given, with no null or empty check in managed
			// code.
			IntPtr exception = CSWrap.CSNIDTS_DtsProtocolParameterSet_fetchValueFromInterface(Handle, shortName);
			if(exception != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(exception);
		}

		/// <seealso cref="DtsProtocolParameterSet.FetchValuesFromInterface()"/>
		public void FetchValuesFromInterface()
		{
			// Acts on every parameter of the set in one native call rather than looping over names
			// here.
			IntPtr exception = CSWrap.CSNIDTS_DtsProtocolParameterSet_fetchValuesFromInterface(Handle);
			if(exception != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(exception);
		}

		/// <seealso cref="DtsDiagComPrimitive.Cancel()"/>
		public void Cancel()
		{
			// The DiagComPrimitive members use the same handle as the parameter-set members. One
			// native object serves both interface families.
			IntPtr exception = CSWrap.CSNIDTS_DtsDiagComPrimitive_cancel(Handle);
			if(exception != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(exception);
		}

		/// <seealso cref="DtsDiagComPrimitive.ExecuteSync()"/>
		public MCDResult ExecuteSync()
		{
			// ObjectInfo_Struct carries a native handle plus a type tag, and createObject uses
			// both to produce the managed wrapper.
			ObjectInfo_Struct resultStruct = new ObjectInfo_Struct();
			IntPtr exception = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSync(Handle, out resultStruct);
			if(exception != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(exception);
			// The as cast yields null, rather than throwing, if the created wrapper is not a
			// DtsResult.
			return DTS_ObjectMapper.createObject(resultStruct.m_handle, resultStruct.m_type) as DtsResult;
		}

		/// <seealso cref="DtsDiagComPrimitive.DbObject"/>
		public MCDDbDiagComPrimitive DbObject
		{
			get
			{
				ObjectInfo_Struct resultStruct = new ObjectInfo_Struct();
				IntPtr exception = CSWrap.CSNIDTS_DtsDiagComPrimitive_getDbObject(Handle, out resultStruct);
				if(exception != IntPtr.Zero)
					throw DTS_ObjectMapper.createException(exception);
				// The result is null if the mapped object is not a DtsDbDiagComPrimitive.
				return DTS_ObjectMapper.createObject(resultStruct.m_handle, resultStruct.m_type) as DtsDbDiagComPrimitive;
			}
		}

		/// <seealso cref="DtsDiagComPrimitive.Errors"/>
		public MCDErrors Errors
		{
			get
			{
				ObjectInfo_Struct resultStruct = new ObjectInfo_Struct();
				IntPtr exception = CSWrap.CSNIDTS_DtsDiagComPrimitive_getErrors(Handle, out resultStruct);
				if(exception != IntPtr.Zero)
					throw DTS_ObjectMapper.createException(exception);
				// The result is null if the mapped object is not a DtsErrors.
				return DTS_ObjectMapper.createObject(resultStruct.m_handle, resultStruct.m_type) as DtsErrors;
			}
		}

		/// <seealso cref="DtsDiagComPrimitive.Request"/>
		public MCDRequest Request
		{
			get
			{
				ObjectInfo_Struct resultStruct = new ObjectInfo_Struct();
				IntPtr exception = CSWrap.CSNIDTS_DtsDiagComPrimitive_getRequest(Handle, out resultStruct);
				if(exception != IntPtr.Zero)
					throw DTS_ObjectMapper.createException(exception);
				// The result is null if the mapped object is not a DtsRequest.
				return DTS_ObjectMapper.createObject(resultStruct.m_handle, resultStruct.m_type) as DtsRequest;
			}
		}

		/// <seealso cref="DtsDiagComPrimitive.ResetToDefaultValue(String)"/>
		public void ResetToDefaultValue(String parameterName)
		{
			// parameterName is passed through unchecked, and errors for unknown names surface only
			// as a thrown mapped exception.
			IntPtr exception = CSWrap.CSNIDTS_DtsDiagComPrimitive_resetToDefaultValue(Handle, parameterName);
			if(exception != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(exception);
		}

		/// <seealso cref="DtsDiagComPrimitive.ResetToDefaultValues()"/>
		public void ResetToDefaultValues()
		{
			IntPtr exception = CSWrap.CSNIDTS_DtsDiagComPrimitive_resetToDefaultValues(Handle);
			if(exception != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(exception);
		}

		/// <seealso cref="DtsDiagComPrimitive.ExecuteSyncWithResultState()"/>
		public MCDResultState ExecuteSyncWithResultState()
		{
			ObjectInfo_Struct resultStruct = new ObjectInfo_Struct();
			// Same flow as ExecuteSync, but the struct is cast to DtsResultState, so a mismatched
			// type gives null.
			IntPtr exception = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSyncWithResultState(Handle, out resultStruct);
			if(exception != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(exception);
			return DTS_ObjectMapper.createObject(resultStruct.m_handle, resultStruct.m_type) as DtsResultState;
		}

		/// <seealso cref="DtsDiagComPrimitive.ExecuteSyncWithResults()"/>
		public MCDResults ExecuteSyncWithResults()
		{
			ObjectInfo_Struct resultStruct = new ObjectInfo_Struct();
			// The result is null if the mapped object is not a DtsResults.
			IntPtr exception = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSyncWithResults(Handle, out resultStruct);
			if(exception != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(exception);
			return DTS_ObjectMapper.createObject(resultStruct.m_handle, resultStruct.m_type) as DtsResults;
		}

		/// <seealso cref="DtsDiagComPrimitive.Parent"/>
		public MCDObject Parent
		{
			get
			{
				ObjectInfo_Struct resultStruct = new ObjectInfo_Struct();
				IntPtr exception = CSWrap.CSNIDTS_DtsDiagComPrimitive_getParent(Handle, out resultStruct);
				if(exception != IntPtr.Zero)
					throw DTS_ObjectMapper.createException(exception);
				// The parent is returned as the general DtsObject type, so callers must cast to
				// use anything more specific.
				return DTS_ObjectMapper.createObject(resultStruct.m_handle, resultStruct.m_type) as DtsObject;
			}
		}

		/// <seealso cref="DtsDiagComPrimitive.UniqueRuntimeID"/>
		public uint UniqueRuntimeID
		{
			get
			{
				uint result;
				// A plain uint comes back through the out parameter, so no object mapping is
				// involved.
				IntPtr exception = CSWrap.CSNIDTS_DtsDiagComPrimitive_getUniqueRuntimeID( Handle, out result );
				if(exception != IntPtr.Zero)
					throw DTS_ObjectMapper.createException(exception);
				return result;
			}
		}

		/// <seealso cref="DtsDiagComPrimitive.State"/>
		public MCDDiagComPrimitiveState State
		{
			get
			{
				MCDDiagComPrimitiveState result;
				// The enum value is written straight into result. No wrapper object is created.
				IntPtr exception = CSWrap.CSNIDTS_DtsDiagComPrimitive_getState(Handle, out result);
				if(exception != IntPtr.Zero)
					throw DTS_ObjectMapper.createException(exception);
				return result;
			}
		}

		/// <seealso cref="DtsDiagComPrimitive.ExecuteAsync()"/>
		public void ExecuteAsync()
		{
			// Unlike ExecuteSync, this call yields no result object.
			IntPtr exception = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeAsync(Handle);
			if(exception != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(exception);
		}

		/// <seealso cref="DtsDiagComPrimitive.FetchResults(int)"/>
		public MCDResults FetchResults(int numReq)
		{
			ObjectInfo_Struct resultStruct = new ObjectInfo_Struct();
			// numReq is forwarded unchanged, and no range is checked in managed code.
			IntPtr exception = CSWrap.CSNIDTS_DtsDiagComPrimitive_fetchResults(Handle,numReq, out resultStruct);
			if(exception != IntPtr.Zero)
				throw DTS_ObjectMapper.createException(exception);
			return DTS_ObjectMapper.createObject(resultStruct.m_handle, resultStruct.m_type) as DtsResults;
		}

		/// <seealso cref="DtsDiagComPrimitive.ResultState"/>
		public MCDResultState ResultState
		{
			get
			{
				ObjectInfo_Struct resultStruct = new ObjectInfo_Struct();
				IntPtr exception = CSWrap.CSNIDTS_DtsDiagComPrimitive_getResultState(Handle, out resultStruct);
				if(exception != IntPtr.Zero)
					throw DTS_ObjectMapper.createException(exception);
				return DTS_ObjectMapper.createObject(resultStruct.m_handle, resultStruct.m_type) as DtsResultState;
			}
		}

		/// <seealso cref="DtsDiagComPrimitive.InternalShortName"/>
		public String InternalShortName
		{
			get
			{
				String_Struct resultStruct = new String_Struct();
				// String_Struct holds the native string data, and makeString builds the managed
				// String from it after a successful call.
				IntPtr exception = CSWrap.CSNIDTS_DtsDiagComPrimitive_getInternalShortName(Handle, out resultStruct);
				if(exception != IntPtr.Zero)
					throw DTS_ObjectMapper.createException(exception);
				return resultStruct.makeString();
			}
		}

		/// <seealso cref="DtsObject.ObjectType"/>
		public MCDObjectType ObjectType
		{
			get
			{
				MCDObjectType result;
				// The enum is read directly through the out parameter.
				IntPtr exception = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out result);
				if(exception != IntPtr.Zero)
					throw DTS_ObjectMapper.createException(exception);
				return result;
			}
		}

		/// <seealso cref="DtsObject.ObjectID"/>
		public uint ObjectID
		{
			get
			{
				uint result;
				// The uint is read directly, as with UniqueRuntimeID.
				IntPtr exception = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out result);
				if(exception != IntPtr.Zero)
					throw DTS_ObjectMapper.createException(exception);
				return result;
			}
		}

		///<seealso cref="DtsDiagComPrimitive.PrimitiveBufferOverflow"/>
		internal event OnPrimitiveBufferOverflow __PrimitiveBufferOverflow;
		/// <summary>
		/// Raises PrimitiveBufferOverflow with this wrapper as sender. It returns true when at
		/// least one handler was attached, and false otherwise.
		/// </summary>
		internal bool _onPrimitiveBufferOverflow(MCDDiagComPrimitive primitive, MCDLogicalLink link)
		{
			// lock(this) is the same lock the add and remove accessors take, so the handler list
			// cannot change during dispatch. Handlers run while the lock is held. Monitor locks
			// are reentrant, so a handler may subscribe or unsubscribe on the same thread, but
			// other threads wait until it returns.
			lock(this) {
				if(__PrimitiveBufferOverflow != null) {
					// The sender is this parameter-set wrapper, while primitive and link travel in
					// the args object.
					__PrimitiveBufferOverflow(this, new PrimitiveBufferOverflowArgs(primitive, link));
					return true;
				}
			}
			return false;
		}
		public event OnPrimitiveBufferOverflow PrimitiveBufferOverflow {
			// The delegate is combined first, and only a zero count triggers the native listener
			// call. If setEventListener throws, the increment below is skipped.
			add {
				lock(this) {
					__PrimitiveBufferOverflow += value;
					if(this.handler_count == 0) {
						// The out parameter writes listener_handle directly while the lock is
						// held.
						IntPtr exception = CSWrap.CSNIDTS_setEventListener(Handle, out this.listener_handle);
						if(exception != IntPtr.Zero)
							throw DTS_ObjectMapper.createException(exception);
					}
					// The shared count is incremented on every add. For example, adding one
					// handler here after two PrimitiveError handlers moves it from 2 to 3.
					++this.handler_count;
				}
			}
			remove {
				// A non-null value means this removal dropped the count to zero, so the listener
				// must be released after the lock is left.
				uint? release_handle = null;
				lock(this) {
					// This snapshot detects whether -= removed anything. Delegate.Remove returns
					// the original instance when the handler is not in the list, so an unknown
					// handler leaves the reference equal and the count unchanged.
					OnPrimitiveBufferOverflow before_remove = __PrimitiveBufferOverflow;
					__PrimitiveBufferOverflow -= value;
					// The handler_count > 0 guard keeps the uint from wrapping to uint.MaxValue,
					// for instance after Dispose has reset the count to 0.
					if(this.handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveBufferOverflow)) {
						--this.handler_count;
						if(this.handler_count == 0) {
							// listener_handle is cleared inside the lock, so Dispose or another
							// remove will not release the same listener a second time.
							release_handle = this.listener_handle;
							this.listener_handle = 0;
						}
					}
				}
				if(release_handle.HasValue) {
					// The native release runs without the lock held. Because the count is already
					// zero, a concurrent add creates a new listener rather than reusing this one.
					IntPtr exception = CSWrap.CSNIDTS_releaseEventListener(Handle, release_handle.Value);
					if(exception != IntPtr.Zero)
						throw DTS_ObjectMapper.createException(exception);
				}
			}
		}

		///<seealso cref="DtsDiagComPrimitive.PrimitiveCanceledDuringExecution"/>
		internal event OnPrimitiveCanceledDuringExecution __PrimitiveCanceledDuringExecution;
		/// <summary>
		/// Raises PrimitiveCanceledDuringExecution under the shared lock, and returns whether any
		/// handler was present.
		/// </summary>
		internal bool _onPrimitiveCanceledDuringExecution(MCDDiagComPrimitive primitive, MCDLogicalLink link)
		{
			lock(this) {
				if(__PrimitiveCanceledDuringExecution != null) {
					__PrimitiveCanceledDuringExecution(this, new PrimitiveCanceledDuringExecutionArgs(primitive, link));
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// The add and remove accessors share handler_count and listener_handle with the other nine
		/// events. A subscription here alone keeps the native listener alive for all of them.
		/// </summary>
		public event OnPrimitiveCanceledDuringExecution PrimitiveCanceledDuringExecution {
			add {
				lock(this) {
					__PrimitiveCanceledDuringExecution += value;
					if(this.handler_count == 0) {
						IntPtr exception = CSWrap.CSNIDTS_setEventListener(Handle, out this.listener_handle);
						if(exception != IntPtr.Zero)
							throw DTS_ObjectMapper.createException(exception);
					}
					++this.handler_count;
				}
			}
			remove {
				uint? release_handle = null;
				lock(this) {
					OnPrimitiveCanceledDuringExecution before_remove = __PrimitiveCanceledDuringExecution;
					__PrimitiveCanceledDuringExecution -= value;
					// The count decreases only if -= actually removed a handler and the count is
					// above zero.
					if(this.handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveCanceledDuringExecution)) {
						--this.handler_count;
						if(this.handler_count == 0) {
							release_handle = this.listener_handle;
							this.listener_handle = 0;
						}
					}
				}
				if(release_handle.HasValue) {
					IntPtr exception = CSWrap.CSNIDTS_releaseEventListener(Handle, release_handle.Value);
					if(exception != IntPtr.Zero)
						throw DTS_ObjectMapper.createException(exception);
				}
			}
		}

		///<seealso cref="DtsDiagComPrimitive.PrimitiveCanceledFromQueue"/>
		internal event OnPrimitiveCanceledFromQueue __PrimitiveCanceledFromQueue;
		/// <summary>
		/// Raises PrimitiveCanceledFromQueue in the same way. False means no handler was attached.
		/// </summary>
		internal bool _onPrimitiveCanceledFromQueue(MCDDiagComPrimitive primitive, MCDLogicalLink link)
		{
			lock(this) {
				if(__PrimitiveCanceledFromQueue != null) {
					__PrimitiveCanceledFromQueue(this, new PrimitiveCanceledFromQueueArgs(primitive, link));
					return true;
				}
			}
			return false;
		}
		public event OnPrimitiveCanceledFromQueue PrimitiveCanceledFromQueue {
			add {
				lock(this) {
					__PrimitiveCanceledFromQueue += value;
					// A zero count here means no event on this object currently holds the native
					// listener.
					if(this.handler_count == 0) {
						IntPtr exception = CSWrap.CSNIDTS_setEventListener(Handle, out this.listener_handle);
						if(exception != IntPtr.Zero)
							throw DTS_ObjectMapper.createException(exception);
					}
					++this.handler_count;
				}
			}
			remove {
				uint? release_handle = null;
				lock(this) {
					OnPrimitiveCanceledFromQueue before_remove = __PrimitiveCanceledFromQueue;
					__PrimitiveCanceledFromQueue -= value;
					if(this.handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveCanceledFromQueue)) {
						--this.handler_count;
						if(this.handler_count == 0) {
							release_handle = this.listener_handle;
							this.listener_handle = 0;
						}
					}
				}
				if(release_handle.HasValue) {
					IntPtr exception = CSWrap.CSNIDTS_releaseEventListener(Handle, release_handle.Value);
					if(exception != IntPtr.Zero)
						throw DTS_ObjectMapper.createException(exception);
				}
			}
		}

		///<seealso cref="DtsDiagComPrimitive.PrimitiveError"/>
		internal event OnPrimitiveError __PrimitiveError;
		/// <summary>
		/// Raises PrimitiveError and passes the error object through to the args together with
		/// primitive and link.
		/// </summary>
		internal bool _onPrimitiveError(MCDDiagComPrimitive primitive, MCDLogicalLink link, MCDError error)
		{
			lock(this) {
				if(__PrimitiveError != null) {
					__PrimitiveError(this, new PrimitiveErrorArgs(primitive, link, error));
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Follows the same counted subscribe pattern. The first subscription across all events
		/// creates the listener.
		/// </summary>
		public event OnPrimitiveError PrimitiveError {
			add {
				lock(this) {
					__PrimitiveError += value;
					if(this.handler_count == 0) {
						IntPtr exception = CSWrap.CSNIDTS_setEventListener(Handle, out this.listener_handle);
						if(exception != IntPtr.Zero)
							throw DTS_ObjectMapper.createException(exception);
					}
					++this.handler_count;
				}
			}
			remove {
				uint? release_handle = null;
				lock(this) {
					OnPrimitiveError before_remove = __PrimitiveError;
					__PrimitiveError -= value;
					if(this.handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveError)) {
						--this.handler_count;
						if(this.handler_count == 0) {
							release_handle = this.listener_handle;
							this.listener_handle = 0;
						}
					}
				}
				if(release_handle.HasValue) {
					IntPtr exception = CSWrap.CSNIDTS_releaseEventListener(Handle, release_handle.Value);
					if(exception != IntPtr.Zero)
						throw DTS_ObjectMapper.createException(exception);
				}
			}
		}

		///<seealso cref="DtsDiagComPrimitive.PrimitiveHasIntermediateResult"/>
		internal event OnPrimitiveHasIntermediateResult __PrimitiveHasIntermediateResult;
		/// <summary>
		/// Raises PrimitiveHasIntermediateResult with the result state passed into the args.
		/// </summary>
		internal bool _onPrimitiveHasIntermediateResult(MCDDiagComPrimitive primitive, MCDLogicalLink link, MCDResultState resultstate)
		{
			lock(this) {
				if(__PrimitiveHasIntermediateResult != null) {
					__PrimitiveHasIntermediateResult(this, new PrimitiveHasIntermediateResultArgs(primitive, link, resultstate));
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Uses the same shared-listener bookkeeping as the other events.
		/// </summary>
		public event OnPrimitiveHasIntermediateResult PrimitiveHasIntermediateResult {
			add {
				lock(this) {
					__PrimitiveHasIntermediateResult += value;
					if(this.handler_count == 0) {
						IntPtr exception = CSWrap.CSNIDTS_setEventListener(Handle, out this.listener_handle);
						if(exception != IntPtr.Zero)
							throw DTS_ObjectMapper.createException(exception);
					}
					++this.handler_count;
				}
			}
			remove {
				uint? release_handle = null;
				lock(this) {
					OnPrimitiveHasIntermediateResult before_remove = __PrimitiveHasIntermediateResult;
					__PrimitiveHasIntermediateResult -= value;
					if(this.handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveHasIntermediateResult)) {
						--this.handler_count;
						if(this.handler_count == 0) {
							release_handle = this.listener_handle;
							this.listener_handle = 0;
						}
					}
				}
				if(release_handle.HasValue) {
					IntPtr exception = CSWrap.CSNIDTS_releaseEventListener(Handle, release_handle.Value);
					if(exception != IntPtr.Zero)
						throw DTS_ObjectMapper.createException(exception);
				}
			}
		}

		///<seealso cref="DtsDiagComPrimitive.PrimitiveHasResult"/>
		internal event OnPrimitiveHasResult __PrimitiveHasResult;
		/// <summary>
		/// Raises PrimitiveHasResult with the result state passed into the args, and returns false
		/// when no handler is attached.
		/// </summary>
		internal bool _onPrimitiveHasResult(MCDDiagComPrimitive primitive, MCDLogicalLink link, MCDResultState resultstate)
		{
			lock(this) {
				if(__PrimitiveHasResult != null) {
					__PrimitiveHasResult(this, new PrimitiveHasResultArgs(primitive, link, resultstate));
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Subscribing here also keeps the native listener for the other nine events, since the
		/// count is shared.
		/// </summary>
		public event OnPrimitiveHasResult PrimitiveHasResult {
			add {
				lock(this) {
					__PrimitiveHasResult += value;
					if(this.handler_count == 0) {
						IntPtr exception = CSWrap.CSNIDTS_setEventListener(Handle, out this.listener_handle);
						if(exception != IntPtr.Zero)
							throw DTS_ObjectMapper.createException(exception);
					}
					++this.handler_count;
				}
			}
			remove {
				uint? release_handle = null;
				lock(this) {
					OnPrimitiveHasResult before_remove = __PrimitiveHasResult;
					// Removing a handler that was never added leaves the delegate reference
					// unchanged, so the count is not decremented.
					__PrimitiveHasResult -= value;
					if(this.handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveHasResult)) {
						--this.handler_count;
						if(this.handler_count == 0) {
							release_handle = this.listener_handle;
							this.listener_handle = 0;
						}
					}
				}
				if(release_handle.HasValue) {
					IntPtr exception = CSWrap.CSNIDTS_releaseEventListener(Handle, release_handle.Value);
					if(exception != IntPtr.Zero)
						throw DTS_ObjectMapper.createException(exception);
				}
			}
		}

		///<seealso cref="DtsDiagComPrimitive.PrimitiveJobInfo"/>
		internal event OnPrimitiveJobInfo __PrimitiveJobInfo;
		/// <summary>
		/// Raises PrimitiveJobInfo, and the info string is passed into the args unchanged.
		/// </summary>
		internal bool _onPrimitiveJobInfo(MCDDiagComPrimitive primitive, MCDLogicalLink link, String info)
		{
			lock(this) {
				if(__PrimitiveJobInfo != null) {
					__PrimitiveJobInfo(this, new PrimitiveJobInfoArgs(primitive, link, info));
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Uses the same counted add and remove pair as the other events.
		/// </summary>
		public event OnPrimitiveJobInfo PrimitiveJobInfo {
			add {
				lock(this) {
					__PrimitiveJobInfo += value;
					if(this.handler_count == 0) {
						IntPtr exception = CSWrap.CSNIDTS_setEventListener(Handle, out this.listener_handle);
						if(exception != IntPtr.Zero)
							throw DTS_ObjectMapper.createException(exception);
					}
					++this.handler_count;
				}
			}
			remove {
				uint? release_handle = null;
				lock(this) {
					OnPrimitiveJobInfo before_remove = __PrimitiveJobInfo;
					__PrimitiveJobInfo -= value;
					if(this.handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveJobInfo)) {
						--this.handler_count;
						if(this.handler_count == 0) {
							release_handle = this.listener_handle;
							this.listener_handle = 0;
						}
					}
				}
				if(release_handle.HasValue) {
					IntPtr exception = CSWrap.CSNIDTS_releaseEventListener(Handle, release_handle.Value);
					if(exception != IntPtr.Zero)
						throw DTS_ObjectMapper.createException(exception);
				}
			}
		}

		///<seealso cref="DtsDiagComPrimitive.PrimitiveProgressInfo"/>
		internal event OnPrimitiveProgressInfo __PrimitiveProgressInfo;
		/// <summary>
		/// Raises PrimitiveProgressInfo with the progress byte, so values range from 0 to 255 as
		/// received.
		/// </summary>
		internal bool _onPrimitiveProgressInfo(MCDDiagComPrimitive primitive, MCDLogicalLink link, byte progress)
		{
			lock(this) {
				if(__PrimitiveProgressInfo != null) {
					__PrimitiveProgressInfo(this, new PrimitiveProgressInfoArgs(primitive, link, progress));
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// The first subscription across all events creates the listener here as well.
		/// </summary>
		public event OnPrimitiveProgressInfo PrimitiveProgressInfo {
			add {
				lock(this) {
					__PrimitiveProgressInfo += value;
					if(this.handler_count == 0) {
						IntPtr exception = CSWrap.CSNIDTS_setEventListener(Handle, out this.listener_handle);
						if(exception != IntPtr.Zero)
							throw DTS_ObjectMapper.createException(exception);
					}
					++this.handler_count;
				}
			}
			remove {
				uint? release_handle = null;
				lock(this) {
					OnPrimitiveProgressInfo before_remove = __PrimitiveProgressInfo;
					__PrimitiveProgressInfo -= value;
					// The count decreases only when this removal changed the delegate list.
					if(this.handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveProgressInfo)) {
						--this.handler_count;
						if(this.handler_count == 0) {
							release_handle = this.listener_handle;
							this.listener_handle = 0;
						}
					}
				}
				if(release_handle.HasValue) {
					IntPtr exception = CSWrap.CSNIDTS_releaseEventListener(Handle, release_handle.Value);
					if(exception != IntPtr.Zero)
						throw DTS_ObjectMapper.createException(exception);
				}
			}
		}

		///<seealso cref="DtsDiagComPrimitive.PrimitiveRepetitionStopped"/>
		internal event OnPrimitiveRepetitionStopped __PrimitiveRepetitionStopped;
		/// <summary>
		/// Raises PrimitiveRepetitionStopped with only primitive and link in the args.
		/// </summary>
		internal bool _onPrimitiveRepetitionStopped(MCDDiagComPrimitive primitive, MCDLogicalLink link)
		{
			lock(this) {
				if(__PrimitiveRepetitionStopped != null) {
					__PrimitiveRepetitionStopped(this, new PrimitiveRepetitionStoppedArgs(primitive, link));
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Uses the same shared-listener subscription pattern.
		/// </summary>
		public event OnPrimitiveRepetitionStopped PrimitiveRepetitionStopped {
			add {
				lock(this) {
					__PrimitiveRepetitionStopped += value;
					if(this.handler_count == 0) {
						IntPtr exception = CSWrap.CSNIDTS_setEventListener(Handle, out this.listener_handle);
						if(exception != IntPtr.Zero)
							throw DTS_ObjectMapper.createException(exception);
					}
					++this.handler_count;
				}
			}
			remove {
				uint? release_handle = null;
				lock(this) {
					OnPrimitiveRepetitionStopped before_remove = __PrimitiveRepetitionStopped;
					__PrimitiveRepetitionStopped -= value;
					if(this.handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveRepetitionStopped)) {
						--this.handler_count;
						if(this.handler_count == 0) {
							release_handle = this.listener_handle;
							this.listener_handle = 0;
						}
					}
				}
				if(release_handle.HasValue) {
					IntPtr exception = CSWrap.CSNIDTS_releaseEventListener(Handle, release_handle.Value);
					if(exception != IntPtr.Zero)
						throw DTS_ObjectMapper.createException(exception);
				}
			}
		}

		///<seealso cref="DtsDiagComPrimitive.PrimitiveTerminated"/>
		internal event OnPrimitiveTerminated __PrimitiveTerminated;
		/// <summary>
		/// Raises PrimitiveTerminated with the final result state, and returns false when no
		/// handler is attached.
		/// </summary>
		internal bool _onPrimitiveTerminated(MCDDiagComPrimitive primitive, MCDLogicalLink link, MCDResultState resultstate)
		{
			lock(this) {
				if(__PrimitiveTerminated != null) {
					__PrimitiveTerminated(this, new PrimitiveTerminatedArgs(primitive, link, resultstate));
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// This is the last event using the shared counter, so handler_count sums subscriptions
		/// over all ten events.
		/// </summary>
		public event OnPrimitiveTerminated PrimitiveTerminated {
			add {
				lock(this) {
					__PrimitiveTerminated += value;
					if(this.handler_count == 0) {
						IntPtr exception = CSWrap.CSNIDTS_setEventListener(Handle, out this.listener_handle);
						if(exception != IntPtr.Zero)
							throw DTS_ObjectMapper.createException(exception);
					}
					++this.handler_count;
				}
			}
			remove {
				uint? release_handle = null;
				lock(this) {
					OnPrimitiveTerminated before_remove = __PrimitiveTerminated;
					__PrimitiveTerminated -= value;
					if(this.handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveTerminated)) {
						--this.handler_count;
						// Reaching zero here releases the one listener that every event depends
						// on.
						if(this.handler_count == 0) {
							release_handle = this.listener_handle;
							this.listener_handle = 0;
						}
					}
				}
				// The release runs outside the lock, and a failure surfaces as a thrown mapped
				// exception after the count and handle have already been cleared.
				if(release_handle.HasValue) {
					IntPtr exception = CSWrap.CSNIDTS_releaseEventListener(Handle, release_handle.Value);
					if(exception != IntPtr.Zero)
						throw DTS_ObjectMapper.createException(exception);
				}
			}
		}
	}
}
