/*
 * Wraps one native diagnostic-primitive object, identified by an IntPtr handle, behind the MCD/Dts
 * interfaces. Each property or method passes Handle to a matching CSWrap function. A non-zero
 * status pointer is turned into an exception by DTS_ObjectMapper.createException, and any returned
 * handle/type pair becomes a managed wrapper through DTS_ObjectMapper.createObject. The
 * constructor registers the instance with DTS_ObjectMapper and Dispose unregisters it. The ten
 * events share one native event listener, kept alive by a single subscription count: the first
 * subscription to any event sets the listener and the last removal releases it.
 */
using System;

namespace Calrito.Dts
{

	class DtsVariantIdentificationImpl : MappedObject, DtsVariantIdentification
	{
		/// <summary>
		/// Total number of handlers subscribed across all ten events together, not per event; for
		/// example, one PrimitiveError handler plus one PrimitiveHasResult handler gives 2. It is
		/// only incremented or decremented while holding lock(this).
		/// </summary>
		private uint handler_count=0;
		/// <summary>
		/// Id returned by CSNIDTS_setEventListener for this handle; 0 means no listener is
		/// currently registered, which Dispose and the remove accessors rely on.
		/// </summary>
		private uint	listener_handle=0;
		protected IntPtr m_dtsHandle = IntPtr.Zero;
		
		#region various opertations

		public DtsVariantIdentificationImpl(IntPtr handle)
		{
			// The handle must be stored before registration, because registerObject reads it back
			// through the Handle property.
			m_dtsHandle = handle;
			DTS_ObjectMapper.registerObject(Handle, this);
		}
		
		/// <summary>
		/// Standard dispose pattern: explicit disposal runs the shared cleanup, then suppresses the
		/// finalizer so cleanup is not repeated during garbage collection.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
				
		/// <summary>
		/// Does nothing once Handle is zero, so repeated Dispose calls, or Dispose followed by the
		/// finalizer, run the cleanup only once. The disposing flag does not change what is
		/// released.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if(Handle!=IntPtr.Zero)
			{
				if (listener_handle!=0)
				{
					// A failing status from releasing the listener is freed with
					// CSNIDTS_releaseObject rather than thrown, so disposal (including from the
					// finalizer thread) does not raise.
					IntPtr status = CSWrap.CSNIDTS_releaseEventListener(Handle,listener_handle);
					if(status!=IntPtr.Zero)
						CSWrap.CSNIDTS_releaseObject(status);
					// Clearing both counters means a later remove on any event finds handler_count
					// at 0, skips its decrement and does not release the listener a second time.
					listener_handle=0;
					handler_count=0;
				}				
				DTS_ObjectMapper.unregisterObject(Handle);
				// Zeroing the handle is what marks the wrapper as disposed for the check above;
				// later calls pass a zero handle to the native functions.
				Handle = IntPtr.Zero;
			}
		}	
		
		/// <summary>
		/// Finalizer path for wrappers never disposed explicitly; it still releases the listener
		/// and unregisters from the mapper.
		/// </summary>
		~DtsVariantIdentificationImpl()
		{
			Dispose(false);
		}	
		#endregion		
		#region implementation of MCDObject interface

		/// <summary>
		/// The setter exists so Dispose can clear the handle; the constructor writes the field
		/// directly.
		/// </summary>
		public IntPtr Handle
		{
			get { return this.m_dtsHandle; }
			set { this.m_dtsHandle=value; }
		}
		#endregion
		#region implementation of MCDDiagComPrimitive interface
		
		public void Cancel()
		{
			// Status is a native object pointer; IntPtr.Zero means success, anything else is
			// converted to a managed exception and thrown.
			IntPtr status = CSWrap.CSNIDTS_DtsDiagComPrimitive_cancel(Handle);
			if (status!=IntPtr.Zero)
				throw DTS_ObjectMapper.createException(status);
		}
			
		public MCDResult ExecuteSync()
		{
			// The native call fills objectinfo with the handle and object type of the result;
			// createObject uses both to build the matching wrapper. Because of the "as" cast, the
			// method returns null if the created wrapper is not a DtsResult.
			ObjectInfo_Struct objectinfo=new ObjectInfo_Struct();
			IntPtr status = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSync(Handle,out objectinfo);
			if (status!=IntPtr.Zero) throw DTS_ObjectMapper.createException(status);
			return (DTS_ObjectMapper.createObject(objectinfo.m_handle, objectinfo.m_type)) as DtsResult;
		}
		
		public MCDDbDiagComPrimitive DbObject 
		{ 		
			get 
			{ 
				ObjectInfo_Struct objectinfo=new ObjectInfo_Struct();
				// Same handle-and-type pattern as ExecuteSync; the wrapper is cast to
				// DtsDbDiagComPrimitive, and a different type yields null.
				IntPtr status = CSWrap.CSNIDTS_DtsDiagComPrimitive_getDbObject(Handle,out objectinfo);
				if (status!=IntPtr.Zero) throw DTS_ObjectMapper.createException(status);
				return (DTS_ObjectMapper.createObject(objectinfo.m_handle, objectinfo.m_type)) as DtsDbDiagComPrimitive;
			} 
		}
		
		public MCDErrors Errors 
		{ 		
			get 
			{ 
				ObjectInfo_Struct objectinfo=new ObjectInfo_Struct();
				// A new wrapper is produced on each read through createObject; the result is cast
				// to DtsErrors.
				IntPtr status = CSWrap.CSNIDTS_DtsDiagComPrimitive_getErrors(Handle,out objectinfo);
				if (status!=IntPtr.Zero) throw DTS_ObjectMapper.createException(status);
				return (DTS_ObjectMapper.createObject(objectinfo.m_handle, objectinfo.m_type)) as DtsErrors;
			} 
		}
		
		public MCDRequest Request 
		{ 		
			get 
			{ 
				ObjectInfo_Struct objectinfo=new ObjectInfo_Struct();
				// The result is cast to DtsRequest, so a wrapper of any other type comes back as
				// null.
				IntPtr status = CSWrap.CSNIDTS_DtsDiagComPrimitive_getRequest(Handle,out objectinfo);
				if (status!=IntPtr.Zero) throw DTS_ObjectMapper.createException(status);
				return (DTS_ObjectMapper.createObject(objectinfo.m_handle, objectinfo.m_type)) as DtsRequest;
			} 
		}
	
		public void ResetToDefaultValue(String parameterName)
		{
			// The parameter name is passed straight to the native call; an unknown name is
			// reported only through the returned status.
			IntPtr status = CSWrap.CSNIDTS_DtsDiagComPrimitive_resetToDefaultValue(Handle,parameterName);
			if (status!=IntPtr.Zero)
				throw DTS_ObjectMapper.createException(status);
		}
			
		public void ResetToDefaultValues()
		{
			// Resets all parameters in one native call rather than looping over
			// ResetToDefaultValue.
			IntPtr status = CSWrap.CSNIDTS_DtsDiagComPrimitive_resetToDefaultValues(Handle);
			if (status!=IntPtr.Zero)
				throw DTS_ObjectMapper.createException(status);
		}
			
		public MCDResultState ExecuteSyncWithResultState()
		{
			ObjectInfo_Struct objectinfo=new ObjectInfo_Struct();
			// Same flow as ExecuteSync, but the returned wrapper is expected to be a
			// DtsResultState.
			IntPtr status = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSyncWithResultState(Handle,out objectinfo);
			if (status!=IntPtr.Zero) throw DTS_ObjectMapper.createException(status);
			return (DTS_ObjectMapper.createObject(objectinfo.m_handle, objectinfo.m_type)) as DtsResultState;
		}
		
		public MCDResults ExecuteSyncWithResults()
		{
			ObjectInfo_Struct objectinfo=new ObjectInfo_Struct();
			// Same flow as ExecuteSync, but the returned wrapper is expected to be a DtsResults
			// collection.
			IntPtr status = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSyncWithResults(Handle,out objectinfo);
			if (status!=IntPtr.Zero) throw DTS_ObjectMapper.createException(status);
			return (DTS_ObjectMapper.createObject(objectinfo.m_handle, objectinfo.m_type)) as DtsResults;
		}
		
		public MCDObject Parent 
		{ 		
			get 
			{ 
				ObjectInfo_Struct objectinfo=new ObjectInfo_Struct();
				// The parent is cast only to the general DtsObject, so any Dts wrapper type is
				// accepted here.
				IntPtr status = CSWrap.CSNIDTS_DtsDiagComPrimitive_getParent(Handle,out objectinfo);
				if (status!=IntPtr.Zero) throw DTS_ObjectMapper.createException(status);
				return (DTS_ObjectMapper.createObject(objectinfo.m_handle, objectinfo.m_type)) as DtsObject;
			} 
		}
		
		public uint UniqueRuntimeID 
		{ 		
			get 
			{ 
				uint uniqueRuntimeId;
				// A plain value property: the native call writes the id into the out variable,
				// with no wrapper creation involved.
				IntPtr status = CSWrap.CSNIDTS_DtsDiagComPrimitive_getUniqueRuntimeID(Handle,out uniqueRuntimeId);
				if (status!=IntPtr.Zero) throw DTS_ObjectMapper.createException(status);
				return uniqueRuntimeId;
			} 
		}
		
		public MCDDiagComPrimitiveState State 
		{ 		
			get 
			{ 
				MCDDiagComPrimitiveState state;
				// The state enum is written directly by the native call, so its numeric values
				// must match the native side.
				IntPtr status = CSWrap.CSNIDTS_DtsDiagComPrimitive_getState(Handle,out state);
				if (status!=IntPtr.Zero) throw DTS_ObjectMapper.createException(status);
				return state;
			} 
		}
		
		public void ExecuteAsync()
		{
			// Unlike the ExecuteSync variants, this produces no object info; only the status is
			// checked.
			IntPtr status = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeAsync(Handle);
			if (status!=IntPtr.Zero)
				throw DTS_ObjectMapper.createException(status);
		}
			
		public MCDResults FetchResults(int numReq)
		{
			ObjectInfo_Struct objectinfo=new ObjectInfo_Struct();
			// numReq is forwarded unchanged; the returned collection is cast to DtsResults.
			IntPtr status = CSWrap.CSNIDTS_DtsDiagComPrimitive_fetchResults(Handle,numReq,out objectinfo);
			if (status!=IntPtr.Zero) throw DTS_ObjectMapper.createException(status);
			return (DTS_ObjectMapper.createObject(objectinfo.m_handle, objectinfo.m_type)) as DtsResults;
		}
		
		public MCDResultState ResultState 
		{ 		
			get 
			{ 
				ObjectInfo_Struct objectinfo=new ObjectInfo_Struct();
				// Reads the current result state as a new wrapper each time; it is null if the
				// created object is not a DtsResultState.
				IntPtr status = CSWrap.CSNIDTS_DtsDiagComPrimitive_getResultState(Handle,out objectinfo);
				if (status!=IntPtr.Zero) throw DTS_ObjectMapper.createException(status);
				return (DTS_ObjectMapper.createObject(objectinfo.m_handle, objectinfo.m_type)) as DtsResultState;
			} 
		}
	
		public String InternalShortName
		{ 		
			get 
			{ 
				// The native call fills a String_Struct, and makeString converts it into a managed
				// string.
				String_Struct str=new String_Struct();
				IntPtr status = CSWrap.CSNIDTS_DtsDiagComPrimitive_getInternalShortName(Handle,out str);
				if (status!=IntPtr.Zero) throw DTS_ObjectMapper.createException(status);
				return str.makeString();
			} 
		}
		#endregion
		#region interface DtsObject
		
		public MCDObjectType ObjectType 
		{ 		
			get 
			{ 
				MCDObjectType objectType;
				// Implements DtsObject through the generic CSNIDTS_DtsObject functions rather than
				// the DiagComPrimitive ones.
				IntPtr status = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle,out objectType);
				if (status!=IntPtr.Zero) throw DTS_ObjectMapper.createException(status);
				return objectType;
			} 
		}
		
		public uint ObjectID 
		{ 		
			get 
			{ 
				uint objectId;
				// The id is returned by value through the out parameter, with no wrapper creation.
				IntPtr status = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle,out objectId);
				if (status!=IntPtr.Zero) throw DTS_ObjectMapper.createException(status);
				return objectId;
			} 
		}
			
		#endregion

		#region Event functions
		#region PrimitiveBufferOverflow
	
		/// <summary>
		/// Backing delegate for the public event; it is read and changed only under lock(this).
		/// </summary>
		internal event OnPrimitiveBufferOverflow __PrimitiveBufferOverflow = null;

		/// <summary>
		/// Raises the event if any handler is attached and returns true, otherwise returns false.
		/// Handlers run while lock(this) is held, so add/remove on other threads wait until they
		/// return; the same thread can re-enter because Monitor locks are reentrant.
		/// </summary>
		internal bool _onPrimitiveBufferOverflow(MCDDiagComPrimitive primitive, MCDLogicalLink link)
		{
			lock(this)
			{
				if (__PrimitiveBufferOverflow!=null)
				{
					__PrimitiveBufferOverflow(this, new PrimitiveBufferOverflowArgs(primitive, link));
					return true;
				}
			}
			return false;
		}

		public event OnPrimitiveBufferOverflow PrimitiveBufferOverflow
		{
			// Combines the handler and, only when no handler exists on any of the ten events,
			// registers the native listener. The out argument writes the id directly into the
			// listener_handle field.
			add
			{
				lock(this)
				{
					this.__PrimitiveBufferOverflow += value;
					if (handler_count==0)
					{
						IntPtr status = CSWrap.CSNIDTS_setEventListener(Handle,out listener_handle);
						if(status!=IntPtr.Zero) throw DTS_ObjectMapper.createException(status);
					}
					// The count is raised for every add, including a second add of the same
					// delegate, which the delegate list also holds twice.
					this.handler_count++;
				}
			}
			remove
			{
				// This local shadows the listener_handle field, so the field is reached as
				// this.listener_handle. It stays null unless this removal drops the shared count
				// to zero.
				System.Nullable<uint> listener_handle=null;
				lock(this)
				{
					// Delegate removal returns the same instance when the handler was not
					// attached. Comparing the before and after references therefore detects
					// whether anything was actually removed, and the count is lowered only in that
					// case.
					OnPrimitiveBufferOverflow before_remove = this.__PrimitiveBufferOverflow;
					this.__PrimitiveBufferOverflow -= value;
					if (handler_count>0 && !ReferenceEquals(before_remove, this.__PrimitiveBufferOverflow))
					{
						handler_count--;
						if(handler_count==0)
						{
							// The id is taken and the field cleared inside the lock, so a
							// concurrent add sees 0 subscribers and registers a fresh listener.
							listener_handle=this.listener_handle;
							this.listener_handle=0;
						}
					}

				}
				// The native release runs after the lock is released, using the captured id; a
				// failing status is thrown here, after the count and field have already been
				// updated.
				if (listener_handle!=null)
				{
					IntPtr status = CSWrap.CSNIDTS_releaseEventListener(Handle, listener_handle.Value);
					if(status!=IntPtr.Zero) throw DTS_ObjectMapper.createException(status);
				}
			}
		}
		#endregion
		#region PrimitiveCanceledDuringExecution
	
		/// <summary>
		/// Backing delegate for the cancel-during-execution event; it shares handler_count and
		/// listener_handle with the other nine events.
		/// </summary>
		internal event OnPrimitiveCanceledDuringExecution __PrimitiveCanceledDuringExecution = null;

		/// <summary>
		/// Returns true only when a handler was invoked with the primitive and link wrapped in
		/// PrimitiveCanceledDuringExecutionArgs.
		/// </summary>
		internal bool _onPrimitiveCanceledDuringExecution(MCDDiagComPrimitive primitive, MCDLogicalLink link)
		{
			lock(this)
			{
				if (__PrimitiveCanceledDuringExecution!=null)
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
				lock(this)
				{
					this.__PrimitiveCanceledDuringExecution += value;
					// If a PrimitiveBufferOverflow handler is already attached (count 1), adding
					// here only raises the count to 2 and no second listener is set.
					if (handler_count==0)
					{
						IntPtr status = CSWrap.CSNIDTS_setEventListener(Handle,out listener_handle);
						if(status!=IntPtr.Zero) throw DTS_ObjectMapper.createException(status);
					}
					this.handler_count++;
				}
			}
			remove
			{
				System.Nullable<uint> listener_handle=null;
				lock(this)
				{
					OnPrimitiveCanceledDuringExecution before_remove = this.__PrimitiveCanceledDuringExecution;
					this.__PrimitiveCanceledDuringExecution -= value;
					// The count drops only if this event's delegate list actually changed, so
					// removing a handler that was never added cannot release a listener another
					// event still needs.
					if (handler_count>0 && !ReferenceEquals(before_remove, this.__PrimitiveCanceledDuringExecution))
					{
						handler_count--;
						if(handler_count==0)
						{
							listener_handle=this.listener_handle;
							this.listener_handle=0;
						}
					}

				}
				if (listener_handle!=null)
				{
					IntPtr status = CSWrap.CSNIDTS_releaseEventListener(Handle, listener_handle.Value);
					if(status!=IntPtr.Zero) throw DTS_ObjectMapper.createException(status);
				}
			}
		}
		#endregion
		#region PrimitiveCanceledFromQueue
	
		/// <summary>
		/// Backing delegate for the removed-from-queue cancellation event; it follows the same
		/// shared-listener rules.
		/// </summary>
		internal event OnPrimitiveCanceledFromQueue __PrimitiveCanceledFromQueue = null;

		internal bool _onPrimitiveCanceledFromQueue(MCDDiagComPrimitive primitive, MCDLogicalLink link)
		{
			lock(this)
			{
				if (__PrimitiveCanceledFromQueue!=null)
				{
					// Handlers receive this wrapper as sender and the primitive and link in
					// PrimitiveCanceledFromQueueArgs.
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
				lock(this)
				{
					this.__PrimitiveCanceledFromQueue += value;
					if (handler_count==0)
					{
						IntPtr status = CSWrap.CSNIDTS_setEventListener(Handle,out listener_handle);
						if(status!=IntPtr.Zero) throw DTS_ObjectMapper.createException(status);
					}
					this.handler_count++;
				}
			}
			remove
			{
				System.Nullable<uint> listener_handle=null;
				lock(this)
				{
					OnPrimitiveCanceledFromQueue before_remove = this.__PrimitiveCanceledFromQueue;
					this.__PrimitiveCanceledFromQueue -= value;
					// Same guarded decrement as the other events: it needs a positive count and a
					// changed delegate reference.
					if (handler_count>0 && !ReferenceEquals(before_remove, this.__PrimitiveCanceledFromQueue))
					{
						handler_count--;
						if(handler_count==0)
						{
							listener_handle=this.listener_handle;
							this.listener_handle=0;
						}
					}

				}
				if (listener_handle!=null)
				{
					IntPtr status = CSWrap.CSNIDTS_releaseEventListener(Handle, listener_handle.Value);
					if(status!=IntPtr.Zero) throw DTS_ObjectMapper.createException(status);
				}
			}
		}
		#endregion
		#region PrimitiveError
	
		/// <summary>
		/// Backing delegate for the error event; unlike the cancellation events, its args also
		/// carry an MCDError.
		/// </summary>
		internal event OnPrimitiveError __PrimitiveError = null;

		internal bool _onPrimitiveError(MCDDiagComPrimitive primitive, MCDLogicalLink link, MCDError error)
		{
			lock(this)
			{
				if (__PrimitiveError!=null)
				{
					// The error object is passed through to PrimitiveErrorArgs unchanged, along
					// with primitive and link.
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
				lock(this)
				{
					this.__PrimitiveError += value;
					if (handler_count==0)
					{
						IntPtr status = CSWrap.CSNIDTS_setEventListener(Handle,out listener_handle);
						if(status!=IntPtr.Zero) throw DTS_ObjectMapper.createException(status);
					}
					this.handler_count++;
				}
			}
			remove
			{
				System.Nullable<uint> listener_handle=null;
				lock(this)
				{
					OnPrimitiveError before_remove = this.__PrimitiveError;
					this.__PrimitiveError -= value;
					// When this removal brings the shared count from 1 to 0, the listener id is
					// captured for release after the lock.
					if (handler_count>0 && !ReferenceEquals(before_remove, this.__PrimitiveError))
					{
						handler_count--;
						if(handler_count==0)
						{
							listener_handle=this.listener_handle;
							this.listener_handle=0;
						}
					}

				}
				if (listener_handle!=null)
				{
					IntPtr status = CSWrap.CSNIDTS_releaseEventListener(Handle, listener_handle.Value);
					if(status!=IntPtr.Zero) throw DTS_ObjectMapper.createException(status);
				}
			}
		}
		#endregion
		#region PrimitiveHasIntermediateResult
	
		/// <summary>
		/// Backing delegate for intermediate results; its args carry an MCDResultState.
		/// </summary>
		internal event OnPrimitiveHasIntermediateResult __PrimitiveHasIntermediateResult = null;

		internal bool _onPrimitiveHasIntermediateResult(MCDDiagComPrimitive primitive, MCDLogicalLink link, MCDResultState resultstate)
		{
			lock(this)
			{
				if (__PrimitiveHasIntermediateResult!=null)
				{
					// The result state is passed through unchanged; returns false when no handler
					// is attached.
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
				lock(this)
				{
					this.__PrimitiveHasIntermediateResult += value;
					if (handler_count==0)
					{
						IntPtr status = CSWrap.CSNIDTS_setEventListener(Handle,out listener_handle);
						if(status!=IntPtr.Zero) throw DTS_ObjectMapper.createException(status);
					}
					this.handler_count++;
				}
			}
			remove
			{
				System.Nullable<uint> listener_handle=null;
				lock(this)
				{
					OnPrimitiveHasIntermediateResult before_remove = this.__PrimitiveHasIntermediateResult;
					this.__PrimitiveHasIntermediateResult -= value;
					if (handler_count>0 && !ReferenceEquals(before_remove, this.__PrimitiveHasIntermediateResult))
					{
						handler_count--;
						if(handler_count==0)
						{
							listener_handle=this.listener_handle;
							this.listener_handle=0;
						}
					}

				}
				if (listener_handle!=null)
				{
					IntPtr status = CSWrap.CSNIDTS_releaseEventListener(Handle, listener_handle.Value);
					if(status!=IntPtr.Zero) throw DTS_ObjectMapper.createException(status);
				}
			}
		}
		#endregion
		#region PrimitiveHasResult
	
		/// <summary>
		/// Backing delegate for the final-result event; it carries a result state like
		/// PrimitiveHasIntermediateResult.
		/// </summary>
		internal event OnPrimitiveHasResult __PrimitiveHasResult = null;

		internal bool _onPrimitiveHasResult(MCDDiagComPrimitive primitive, MCDLogicalLink link, MCDResultState resultstate)
		{
			lock(this)
			{
				if (__PrimitiveHasResult!=null)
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
				lock(this)
				{
					this.__PrimitiveHasResult += value;
					if (handler_count==0)
					{
						IntPtr status = CSWrap.CSNIDTS_setEventListener(Handle,out listener_handle);
						if(status!=IntPtr.Zero) throw DTS_ObjectMapper.createException(status);
					}
					this.handler_count++;
				}
			}
			remove
			{
				System.Nullable<uint> listener_handle=null;
				lock(this)
				{
					OnPrimitiveHasResult before_remove = this.__PrimitiveHasResult;
					this.__PrimitiveHasResult -= value;
					// A duplicate delegate removed once lowers the count by one; for example, 2
					// adds of the same handler followed by 1 remove leaves the count at 1 and the
					// listener in place.
					if (handler_count>0 && !ReferenceEquals(before_remove, this.__PrimitiveHasResult))
					{
						handler_count--;
						if(handler_count==0)
						{
							listener_handle=this.listener_handle;
							this.listener_handle=0;
						}
					}

				}
				if (listener_handle!=null)
				{
					IntPtr status = CSWrap.CSNIDTS_releaseEventListener(Handle, listener_handle.Value);
					if(status!=IntPtr.Zero) throw DTS_ObjectMapper.createException(status);
				}
			}
		}
		#endregion
		#region PrimitiveJobInfo
	
		/// <summary>
		/// Backing delegate for job info messages, whose args carry a string.
		/// </summary>
		internal event OnPrimitiveJobInfo __PrimitiveJobInfo = null;

		internal bool _onPrimitiveJobInfo(MCDDiagComPrimitive primitive, MCDLogicalLink link, string info)
		{
			lock(this)
			{
				if (__PrimitiveJobInfo!=null)
				{
					// The info string is forwarded as given in PrimitiveJobInfoArgs.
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
				lock(this)
				{
					this.__PrimitiveJobInfo += value;
					if (handler_count==0)
					{
						IntPtr status = CSWrap.CSNIDTS_setEventListener(Handle,out listener_handle);
						if(status!=IntPtr.Zero) throw DTS_ObjectMapper.createException(status);
					}
					this.handler_count++;
				}
			}
			remove
			{
				System.Nullable<uint> listener_handle=null;
				lock(this)
				{
					OnPrimitiveJobInfo before_remove = this.__PrimitiveJobInfo;
					this.__PrimitiveJobInfo -= value;
					if (handler_count>0 && !ReferenceEquals(before_remove, this.__PrimitiveJobInfo))
					{
						handler_count--;
						if(handler_count==0)
						{
							listener_handle=this.listener_handle;
							this.listener_handle=0;
						}
					}

				}
				if (listener_handle!=null)
				{
					IntPtr status = CSWrap.CSNIDTS_releaseEventListener(Handle, listener_handle.Value);
					if(status!=IntPtr.Zero) throw DTS_ObjectMapper.createException(status);
				}
			}
		}
		#endregion
		#region PrimitiveProgressInfo
	
		/// <summary>
		/// Backing delegate for progress reports, whose args carry a single byte.
		/// </summary>
		internal event OnPrimitiveProgressInfo __PrimitiveProgressInfo = null;

		internal bool _onPrimitiveProgressInfo(MCDDiagComPrimitive primitive, MCDLogicalLink link, byte progress)
		{
			lock(this)
			{
				if (__PrimitiveProgressInfo!=null)
				{
					// The progress byte is forwarded unchanged; no range check is made here.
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
				lock(this)
				{
					this.__PrimitiveProgressInfo += value;
					if (handler_count==0)
					{
						IntPtr status = CSWrap.CSNIDTS_setEventListener(Handle,out listener_handle);
						if(status!=IntPtr.Zero) throw DTS_ObjectMapper.createException(status);
					}
					this.handler_count++;
				}
			}
			remove
			{
				System.Nullable<uint> listener_handle=null;
				lock(this)
				{
					OnPrimitiveProgressInfo before_remove = this.__PrimitiveProgressInfo;
					this.__PrimitiveProgressInfo -= value;
					if (handler_count>0 && !ReferenceEquals(before_remove, this.__PrimitiveProgressInfo))
					{
						handler_count--;
						if(handler_count==0)
						{
							listener_handle=this.listener_handle;
							this.listener_handle=0;
						}
					}

				}
				if (listener_handle!=null)
				{
					IntPtr status = CSWrap.CSNIDTS_releaseEventListener(Handle, listener_handle.Value);
					if(status!=IntPtr.Zero) throw DTS_ObjectMapper.createException(status);
				}
			}
		}
		#endregion
		#region PrimitiveRepetitionStopped
	
		/// <summary>
		/// Backing delegate for the repetition-stopped event; its args carry only primitive and
		/// link.
		/// </summary>
		internal event OnPrimitiveRepetitionStopped __PrimitiveRepetitionStopped = null;

		internal bool _onPrimitiveRepetitionStopped(MCDDiagComPrimitive primitive, MCDLogicalLink link)
		{
			lock(this)
			{
				if (__PrimitiveRepetitionStopped!=null)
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
				lock(this)
				{
					this.__PrimitiveRepetitionStopped += value;
					if (handler_count==0)
					{
						IntPtr status = CSWrap.CSNIDTS_setEventListener(Handle,out listener_handle);
						if(status!=IntPtr.Zero) throw DTS_ObjectMapper.createException(status);
					}
					this.handler_count++;
				}
			}
			remove
			{
				System.Nullable<uint> listener_handle=null;
				lock(this)
				{
					OnPrimitiveRepetitionStopped before_remove = this.__PrimitiveRepetitionStopped;
					this.__PrimitiveRepetitionStopped -= value;
					if (handler_count>0 && !ReferenceEquals(before_remove, this.__PrimitiveRepetitionStopped))
					{
						handler_count--;
						if(handler_count==0)
						{
							listener_handle=this.listener_handle;
							this.listener_handle=0;
						}
					}

				}
				if (listener_handle!=null)
				{
					IntPtr status = CSWrap.CSNIDTS_releaseEventListener(Handle, listener_handle.Value);
					if(status!=IntPtr.Zero) throw DTS_ObjectMapper.createException(status);
				}
			}
		}
		#endregion
		#region PrimitiveTerminated
	
		/// <summary>
		/// Backing delegate for the terminated event; its args carry the final result state.
		/// </summary>
		internal event OnPrimitiveTerminated __PrimitiveTerminated = null;

		internal bool _onPrimitiveTerminated(MCDDiagComPrimitive primitive, MCDLogicalLink link, MCDResultState resultstate)
		{
			lock(this)
			{
				if (__PrimitiveTerminated!=null)
				{
					// The result state is passed through unchanged in PrimitiveTerminatedArgs.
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
				lock(this)
				{
					this.__PrimitiveTerminated += value;
					if (handler_count==0)
					{
						IntPtr status = CSWrap.CSNIDTS_setEventListener(Handle,out listener_handle);
						if(status!=IntPtr.Zero) throw DTS_ObjectMapper.createException(status);
					}
					this.handler_count++;
				}
			}
			remove
			{
				System.Nullable<uint> listener_handle=null;
				lock(this)
				{
					OnPrimitiveTerminated before_remove = this.__PrimitiveTerminated;
					this.__PrimitiveTerminated -= value;
					if (handler_count>0 && !ReferenceEquals(before_remove, this.__PrimitiveTerminated))
					{
						handler_count--;
						if(handler_count==0)
						{
							listener_handle=this.listener_handle;
							this.listener_handle=0;
						}
					}

				}
				// As with every event here, the listener is released only after the last
				// subscription across all ten events is gone.
				if (listener_handle!=null)
				{
					IntPtr status = CSWrap.CSNIDTS_releaseEventListener(Handle, listener_handle.Value);
					if(status!=IntPtr.Zero) throw DTS_ObjectMapper.createException(status);
				}
			}
		}
		#endregion
	
		#endregion
	}
}
