/*
 * Wraps one native diagnostic-primitive handle so it can be used through the
 * DtsDynIdReadComPrimitive interface. Every property and method passes Handle to a matching CSWrap
 * function. A non-zero returned pointer is treated as an error, which DTS_ObjectMapper turns into
 * a thrown exception. Returned handle/type pairs become managed objects through
 * DTS_ObjectMapper.createObject. The constructor registers the instance with DTS_ObjectMapper and
 * Dispose unregisters it. The ten events share a single native listener counted by handler_count:
 * the first subscription creates it, the last real removal releases it, and the internal _on
 * methods raise each event under the object's lock.
 */
namespace Calrito.Dts
{
using System;

/** @defgroup calritocs_impl

@ingroup calritocs_api

@{
*/

/**
Implements class <see cref="Calrito.Dts.DtsDynIdReadComPrimitive" />
*/
internal class DtsDynIdReadComPrimitiveImpl : MappedObject, DtsDynIdReadComPrimitive
{
 /// <summary>
 /// Stores a handle that was created on the native side and registers this instance under it with
 /// DTS_ObjectMapper; Dispose undoes that registration.
 /// </summary>
 public DtsDynIdReadComPrimitiveImpl( IntPtr handle )
 {
  Handle = handle;
DTS_ObjectMapper.registerObject( Handle, this );
 }

 /// <summary>
 /// Runs the shared cleanup and then suppresses finalization, so the finalizer does not run the
 /// cleanup a second time after an explicit Dispose.
 /// </summary>
 public void Dispose()
 {
  Dispose( true );
  GC.SuppressFinalize( this );
 }

 /// <summary>
 /// Cleanup shared by Dispose and the finalizer; both paths run the same steps. A zero Handle marks
 /// the object as already disposed, so a second call does nothing. Any live event listener is
 /// released first, while Handle is still valid, and the handle is unregistered and zeroed last.
 /// </summary>
 protected virtual void Dispose( bool disposing )
 {
  if( Handle != IntPtr.Zero )
  {
   if( listener_handle != 0 )
   {
    // An error object returned here is handed to CSNIDTS_releaseObject instead of being thrown, so
    // the unregister step below still runs.
    IntPtr err = CSWrap.CSNIDTS_releaseEventListener( Handle, listener_handle );
    if( err != IntPtr.Zero )
     CSWrap.CSNIDTS_releaseObject( err );
    // Both counters go back to zero, the same state the event accessors treat as having no native
    // listener.
    listener_handle = 0;
    handler_count = 0;
   }
  
DTS_ObjectMapper.unregisterObject(Handle);
   Handle = IntPtr.Zero;
  }
 }

 /// <summary>
 /// Runs only if Dispose was never called, because Dispose suppresses finalization.
 /// </summary>
 ~DtsDynIdReadComPrimitiveImpl()
 {
  Dispose( false );
 }

 /// <summary>
 /// The native handle passed as the first argument of every CSWrap call in this class; it is
 /// IntPtr.Zero before construction completes and after disposal.
 /// </summary>
 public IntPtr Handle
 {
  get { return m_dtsHandle; }
  set { m_dtsHandle = value; }
 }

 protected IntPtr m_dtsHandle = IntPtr.Zero;

 /**
  Interface method <see cref="Calrito.Dts.DtsDynIdReadComPrimitive.DynId" /> implements
 */
 public MCDValue DynId
 {
  get
  {
   // The native call fills in the handle and type of the value object. createObject builds a
   // managed wrapper from them, and the as-cast yields null rather than throwing if that wrapper
   // is not a DtsValue.
   ObjectInfo_Struct result = new ObjectInfo_Struct();
   IntPtr err = CSWrap.CSNIDTS_DtsDynIdReadComPrimitive_getDynId( Handle, out result );
   if( err != IntPtr.Zero )
    throw DTS_ObjectMapper.createException( err );
   return DTS_ObjectMapper.createObject( result.m_handle, result.m_type ) as DtsValue;
  }
  set
  {
   // The value is passed as its native handle. It is cast to MappedObject, and
   // DTS_ObjectMapper.getHandle supplies the handle; a value that is not a MappedObject reaches
   // getHandle as null.
   IntPtr err = CSWrap.CSNIDTS_DtsDynIdReadComPrimitive_setDynId( Handle, DTS_ObjectMapper.getHandle( value as MappedObject ) );
   if( err != IntPtr.Zero )
    throw DTS_ObjectMapper.createException( err );
  }
 }

 /**
  Interface method <see cref="Calrito.Dts.DtsDynIdReadComPrimitive.DefinitionMode" /> implements
 */
 public string DefinitionMode
 {
  get
  {
   // Strings come back as a String_Struct. makeString converts it only after the error check, so
   // nothing is converted when the call fails.
   String_Struct result = new String_Struct();
   IntPtr err = CSWrap.CSNIDTS_DtsDynIdReadComPrimitive_getDefinitionMode( Handle, out result );
   if( err != IntPtr.Zero )
    throw DTS_ObjectMapper.createException( err );
   return result.makeString();
  }
  set
  {
   // The managed string is passed to CSWrap unchanged; no conversion happens in this class.
   IntPtr err = CSWrap.CSNIDTS_DtsDynIdReadComPrimitive_setDefinitionMode( Handle, value );
   if( err != IntPtr.Zero )
    throw DTS_ObjectMapper.createException( err );
  }
 }


 /**
  Interface method <see cref="Calrito.Dts.DtsDataPrimitive.ResultBufferSize" /> implements
 */
 public ushort ResultBufferSize
 {
  get
  {
   // Value-type getters pass a local by out and return it as filled. On error the exception is
   // thrown before any value is returned.
   ushort result = new ushort();
   IntPtr err = CSWrap.CSNIDTS_DtsDataPrimitive_getResultBufferSize( Handle, out result );
   if( err != IntPtr.Zero )
    throw DTS_ObjectMapper.createException( err );
   return result;
  }
  set
  {
   // ResultBufferSize is a ushort, so only 0 to 65535 can reach the native setter.
   IntPtr err = CSWrap.CSNIDTS_DtsDataPrimitive_setResultBufferSize( Handle, value );
   if( err != IntPtr.Zero )
    throw DTS_ObjectMapper.createException( err );
  }
 }

 /**
  Interface method <see cref="Calrito.Dts.DtsDataPrimitive.RepetitionState" /> implements
 */
 public MCDRepetitionState RepetitionState
 {
  get
  {
   // The native side writes the state directly into the enum type; there is no mapping on the
   // managed side. This property has no setter.
   MCDRepetitionState result = new MCDRepetitionState();
   IntPtr err = CSWrap.CSNIDTS_DtsDataPrimitive_getRepetitionState( Handle, out result );
   if( err != IntPtr.Zero )
    throw DTS_ObjectMapper.createException( err );
   return result;
  }
 }

 /**
  Interface method <see cref="Calrito.Dts.DtsDataPrimitive.RepetitionTime" /> implements
 */
 public ushort RepetitionTime
 {
  get
  {
   ushort result = new ushort();
   IntPtr err = CSWrap.CSNIDTS_DtsDataPrimitive_getRepetitionTime( Handle, out result );
   if( err != IntPtr.Zero )
    throw DTS_ObjectMapper.createException( err );
   return result;
  }
  set
  {
   // Like ResultBufferSize, the value is a ushort and is forwarded without range checks.
   IntPtr err = CSWrap.CSNIDTS_DtsDataPrimitive_setRepetitionTime( Handle, value );
   if( err != IntPtr.Zero )
    throw DTS_ObjectMapper.createException( err );
  }
 }

 /**
  Interface method <see cref="Calrito.Dts.DtsDataPrimitive.StartRepetition" /> implements
 */
 public void StartRepetition(  )
 {
  // For void calls such as this one, the returned error pointer is the only outcome that is
  // checked.
  IntPtr err = CSWrap.CSNIDTS_DtsDataPrimitive_startRepetition( Handle );
  if( err != IntPtr.Zero )
   throw DTS_ObjectMapper.createException( err );
 }

 /**
  Interface method <see cref="Calrito.Dts.DtsDataPrimitive.StopRepetition" /> implements
 */
 public void StopRepetition(  )
 {
  IntPtr err = CSWrap.CSNIDTS_DtsDataPrimitive_stopRepetition( Handle );
  if( err != IntPtr.Zero )
   throw DTS_ObjectMapper.createException( err );
 }

 /**
  Interface method <see cref="Calrito.Dts.DtsDataPrimitive.UpdateRepetitionParameters" /> implements
 */
 public void UpdateRepetitionParameters(  )
 {
  IntPtr err = CSWrap.CSNIDTS_DtsDataPrimitive_updateRepetitionParameters( Handle );
  if( err != IntPtr.Zero )
   throw DTS_ObjectMapper.createException( err );
 }

 /**
  Interface method <see cref="Calrito.Dts.DtsDataPrimitive.ExecuteAsync" /> implements
 */
 public void ExecuteAsync(  )
 {
  // Returns once the native call reports success or failure. Outcomes that come later are not
  // returned here.
  IntPtr err = CSWrap.CSNIDTS_DtsDataPrimitive_executeAsync( Handle );
  if( err != IntPtr.Zero )
   throw DTS_ObjectMapper.createException( err );
 }

 /**
  Interface method <see cref="Calrito.Dts.DtsDataPrimitive.FetchResults" /> implements
 */
 public MCDResults FetchResults( int numReq )
 {
  ObjectInfo_Struct result = new ObjectInfo_Struct();
  // numReq is forwarded unchanged; this wrapper does not check its sign or range.
  IntPtr err = CSWrap.CSNIDTS_DtsDataPrimitive_fetchResults( Handle, numReq, out result );
  if( err != IntPtr.Zero )
   throw DTS_ObjectMapper.createException( err );
  return DTS_ObjectMapper.createObject( result.m_handle, result.m_type ) as DtsResults;
 }

 /**
  Interface method <see cref="Calrito.Dts.DtsDataPrimitive.ResultState" /> implements
 */
 public MCDResultState ResultState
 {
  get
  {
   ObjectInfo_Struct result = new ObjectInfo_Struct();
   // Unlike the enum-valued State, the result state comes back as an object handle and is wrapped
   // as DtsResultState.
   IntPtr err = CSWrap.CSNIDTS_DtsDataPrimitive_getResultState( Handle, out result );
   if( err != IntPtr.Zero )
    throw DTS_ObjectMapper.createException( err );
   return DTS_ObjectMapper.createObject( result.m_handle, result.m_type ) as DtsResultState;
  }
 }

 /**
  Interface method <see cref="Calrito.Dts.DtsDataPrimitive.StartCyclicSend" /> implements
 */
 public void StartCyclicSend( uint cyclicTime, int numSendCycles )
 {
  // cyclicTime is unsigned and numSendCycles is signed; both are passed through exactly as given.
  IntPtr err = CSWrap.CSNIDTS_DtsDataPrimitive_startCyclicSend( Handle, cyclicTime, numSendCycles );
  if( err != IntPtr.Zero )
   throw DTS_ObjectMapper.createException( err );
 }

 /**
  Interface method <see cref="Calrito.Dts.DtsDiagComPrimitive.Cancel" /> implements
 */
 public void Cancel(  )
 {
  IntPtr err = CSWrap.CSNIDTS_DtsDiagComPrimitive_cancel( Handle );
  if( err != IntPtr.Zero )
   throw DTS_ObjectMapper.createException( err );
 }

 /**
  Interface method <see cref="Calrito.Dts.DtsDiagComPrimitive.ExecuteSync" /> implements
 */
 public MCDResult ExecuteSync(  )
 {
  ObjectInfo_Struct result = new ObjectInfo_Struct();
  // ExecuteSync, ExecuteSyncWithResultState and ExecuteSyncWithResults follow the same steps. They
  // differ only in which native function runs and which wrapper type the returned handle is cast
  // to.
  IntPtr err = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSync( Handle, out result );
  if( err != IntPtr.Zero )
   throw DTS_ObjectMapper.createException( err );
  return DTS_ObjectMapper.createObject( result.m_handle, result.m_type ) as DtsResult;
 }

 /**
  Interface method <see cref="Calrito.Dts.DtsDiagComPrimitive.DbObject" /> implements
 */
 public MCDDbDiagComPrimitive DbObject
 {
  get
  {
   ObjectInfo_Struct result = new ObjectInfo_Struct();
   IntPtr err = CSWrap.CSNIDTS_DtsDiagComPrimitive_getDbObject( Handle, out result );
   if( err != IntPtr.Zero )
    throw DTS_ObjectMapper.createException( err );
   return DTS_ObjectMapper.createObject( result.m_handle, result.m_type ) as DtsDbDiagComPrimitive;
  }
 }

 /**
  Interface method <see cref="Calrito.Dts.DtsDiagComPrimitive.Errors" /> implements
 */
 public MCDErrors Errors
 {
  get
  {
   ObjectInfo_Struct result = new ObjectInfo_Struct();
   IntPtr err = CSWrap.CSNIDTS_DtsDiagComPrimitive_getErrors( Handle, out result );
   if( err != IntPtr.Zero )
    throw DTS_ObjectMapper.createException( err );
   return DTS_ObjectMapper.createObject( result.m_handle, result.m_type ) as DtsErrors;
  }
 }

 /**
  Interface method <see cref="Calrito.Dts.DtsDiagComPrimitive.Request" /> implements
 */
 public MCDRequest Request
 {
  get
  {
   ObjectInfo_Struct result = new ObjectInfo_Struct();
   IntPtr err = CSWrap.CSNIDTS_DtsDiagComPrimitive_getRequest( Handle, out result );
   if( err != IntPtr.Zero )
    throw DTS_ObjectMapper.createException( err );
   return DTS_ObjectMapper.createObject( result.m_handle, result.m_type ) as DtsRequest;
  }
 }

 /**
  Interface method <see cref="Calrito.Dts.DtsDiagComPrimitive.ResetToDefaultValue" /> implements
 */
 public void ResetToDefaultValue( string parameterName )
 {
  // parameterName goes to the native side as given; an unknown name surfaces only as the exception
  // built from the returned error.
  IntPtr err = CSWrap.CSNIDTS_DtsDiagComPrimitive_resetToDefaultValue( Handle, parameterName );
  if( err != IntPtr.Zero )
   throw DTS_ObjectMapper.createException( err );
 }

 /**
  Interface method <see cref="Calrito.Dts.DtsDiagComPrimitive.ResetToDefaultValues" /> implements
 */
 public void ResetToDefaultValues(  )
 {
  IntPtr err = CSWrap.CSNIDTS_DtsDiagComPrimitive_resetToDefaultValues( Handle );
  if( err != IntPtr.Zero )
   throw DTS_ObjectMapper.createException( err );
 }

 /**
  Interface method <see cref="Calrito.Dts.DtsDiagComPrimitive.ExecuteSyncWithResultState" /> implements
 */
 public MCDResultState ExecuteSyncWithResultState(  )
 {
  ObjectInfo_Struct result = new ObjectInfo_Struct();
  IntPtr err = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSyncWithResultState( Handle, out result );
  if( err != IntPtr.Zero )
   throw DTS_ObjectMapper.createException( err );
  return DTS_ObjectMapper.createObject( result.m_handle, result.m_type ) as DtsResultState;
 }

 /**
  Interface method <see cref="Calrito.Dts.DtsDiagComPrimitive.ExecuteSyncWithResults" /> implements
 */
 public MCDResults ExecuteSyncWithResults(  )
 {
  ObjectInfo_Struct result = new ObjectInfo_Struct();
  IntPtr err = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSyncWithResults( Handle, out result );
  if( err != IntPtr.Zero )
   throw DTS_ObjectMapper.createException( err );
  return DTS_ObjectMapper.createObject( result.m_handle, result.m_type ) as DtsResults;
 }

 /**
  Interface method <see cref="Calrito.Dts.DtsDiagComPrimitive.Parent" /> implements
 */
 public MCDObject Parent
 {
  get
  {
   ObjectInfo_Struct result = new ObjectInfo_Struct();
   // Cast to the general DtsObject, because the parent's concrete wrapper type depends on the type
   // code the native side returns.
   IntPtr err = CSWrap.CSNIDTS_DtsDiagComPrimitive_getParent( Handle, out result );
   if( err != IntPtr.Zero )
    throw DTS_ObjectMapper.createException( err );
   return DTS_ObjectMapper.createObject( result.m_handle, result.m_type ) as DtsObject;
  }
 }

 /**
  Interface method <see cref="Calrito.Dts.DtsDiagComPrimitive.UniqueRuntimeID" /> implements
 */
 public uint UniqueRuntimeID
 {
  get
  {
   uint result = new uint();
   // A plain uint read straight from the native object, with no caching on the managed side.
   IntPtr err = CSWrap.CSNIDTS_DtsDiagComPrimitive_getUniqueRuntimeID( Handle, out result );
   if( err != IntPtr.Zero )
    throw DTS_ObjectMapper.createException( err );
   return result;
  }
 }

 /**
  Interface method <see cref="Calrito.Dts.DtsDiagComPrimitive.State" /> implements
 */
 public MCDDiagComPrimitiveState State
 {
  get
  {
   MCDDiagComPrimitiveState result = new MCDDiagComPrimitiveState();
   IntPtr err = CSWrap.CSNIDTS_DtsDiagComPrimitive_getState( Handle, out result );
   if( err != IntPtr.Zero )
    throw DTS_ObjectMapper.createException( err );
   return result;
  }
 }

 /**
  Interface method <see cref="Calrito.Dts.DtsDiagComPrimitive.InternalShortName" /> implements
 */
 public string InternalShortName
 {
  get
  {
   String_Struct result = new String_Struct();
   // Read-only, unlike DefinitionMode, which has a native setter.
   IntPtr err = CSWrap.CSNIDTS_DtsDiagComPrimitive_getInternalShortName( Handle, out result );
   if( err != IntPtr.Zero )
    throw DTS_ObjectMapper.createException( err );
   return result.makeString();
  }
 }


 /**
  Interface method <see cref="Calrito.Dts.DtsObject.ObjectType" /> implements
 */
 public MCDObjectType ObjectType
 {
  get
  {
   MCDObjectType result = new MCDObjectType();
   // The type code is read from the native object on every access.
   IntPtr err = CSWrap.CSNIDTS_DtsObject_getObjectType( Handle, out result );
   if( err != IntPtr.Zero )
    throw DTS_ObjectMapper.createException( err );
   return result;
  }
 }

 /**
  Interface method <see cref="Calrito.Dts.DtsObject.ObjectID" /> implements
 */
 public uint ObjectID
 {
  get
  {
   uint result = new uint();
   IntPtr err = CSWrap.CSNIDTS_DtsObject_getObjectID( Handle, out result );
   if( err != IntPtr.Zero )
    throw DTS_ObjectMapper.createException( err );
   return result;
  }
 }

 /// <summary>
 /// Counts handlers across all ten events together, not per event; it decides when the shared
 /// native listener is created and released. Example: one handler on PrimitiveHasResult and one on
 /// PrimitiveTerminated give 2.
 /// </summary>
 uint handler_count = 0;
 /// <summary>
 /// Id of the shared native listener written by CSNIDTS_setEventListener. The value 0 means no
 /// listener is held, and the code relies on that in Dispose and in every remove accessor.
 /// </summary>
 uint listener_handle = 0;

 /// <summary>
 /// Backing delegate. The public event of the same name wraps it, so that subscribing and
 /// unsubscribing also keep handler_count up to date.
 /// </summary>
 internal event OnPrimitiveBufferOverflow __PrimitiveBufferOverflow;

 /// <summary>
 /// Raises the event under the same lock the accessors take, so the handler list cannot change
 /// mid-call. Returns true when at least one handler ran and false when none was attached. Handlers
 /// run while the lock is held, so an add or remove on another thread waits until they return.
 /// </summary>
 internal bool _onPrimitiveBufferOverflow( MCDDiagComPrimitive primitive, MCDLogicalLink link )
 {
  lock( this )
  {
   if( __PrimitiveBufferOverflow != null )
   {
    // The sender is always this wrapper; the primitive and link arrive in the args object.
    __PrimitiveBufferOverflow(this, new PrimitiveBufferOverflowArgs(primitive, link));
    return true;
   }
  }
  return false;
 }

 public event OnPrimitiveBufferOverflow PrimitiveBufferOverflow
 {
  // The delegate is added before the count check. Only the subscription that finds handler_count
  // at 0 calls CSNIDTS_setEventListener; later ones, on any event, only raise the count. Example:
  // adding here and then to PrimitiveError makes one native call and leaves handler_count at 2.
  add
  {
   lock( this )
   {
    __PrimitiveBufferOverflow += value;
    if( handler_count == 0 )
    {
     // If this fails, the exception skips the increment, so handler_count stays 0 and the next add
     // asks for a listener again.
     IntPtr err = CSWrap.CSNIDTS_setEventListener( Handle, out listener_handle );
     if( err != IntPtr.Zero )
      throw DTS_ObjectMapper.createException( err );
    }
    handler_count++;
   }
  }
  remove
  {
   // The id to release is captured and listener_handle is zeroed inside the lock, but the native
   // release runs after the lock is left. An add that arrives in between sees handler_count 0 and
   // requests a new listener.
   uint? release_listener_handle = null;
   lock( this )
   {
    OnPrimitiveBufferOverflow before_remove = __PrimitiveBufferOverflow;
    __PrimitiveBufferOverflow -= value;
    // Delegate removal returns the same instance when value was not subscribed or is null, so
    // comparing references shows whether anything was actually removed. Only a real removal lowers
    // the count. Example: with count 1, removing an unknown delegate leaves count 1 and keeps the
    // listener.
    if( handler_count > 0 && !ReferenceEquals( before_remove, __PrimitiveBufferOverflow ) )
    {
     handler_count--;
     if( handler_count == 0 )
     {
      release_listener_handle = listener_handle;
      listener_handle = 0;
     }
    }
   }
   if( release_listener_handle != null )
   {
    // Unlike Dispose, a failure here is thrown; by then listener_handle is already 0 and the count
    // already lowered.
    IntPtr err = CSWrap.CSNIDTS_releaseEventListener( Handle, release_listener_handle.Value );
    if( err != IntPtr.Zero )
     throw DTS_ObjectMapper.createException( err );
   }
  }
 }
 
 internal event OnPrimitiveCanceledDuringExecution __PrimitiveCanceledDuringExecution;

 internal bool _onPrimitiveCanceledDuringExecution( MCDDiagComPrimitive primitive, MCDLogicalLink link )
 {
  lock( this )
  {
   if( __PrimitiveCanceledDuringExecution != null )
   {
    // Same dispatch as the overflow event. The sender is this wrapper, and the boolean result
    // tells whether any handler was attached.
    __PrimitiveCanceledDuringExecution(this, new PrimitiveCanceledDuringExecutionArgs(primitive, link));
    return true;
   }
  }
  return false;
 }

 /// <summary>
 /// Same pattern as PrimitiveBufferOverflow. Because handler_count and listener_handle are shared,
 /// adding here while another event already has a handler makes no native call.
 /// </summary>
 public event OnPrimitiveCanceledDuringExecution PrimitiveCanceledDuringExecution
 {
  add
  {
   lock( this )
   {
    __PrimitiveCanceledDuringExecution += value;
    if( handler_count == 0 )
    {
     IntPtr err = CSWrap.CSNIDTS_setEventListener( Handle, out listener_handle );
     if( err != IntPtr.Zero )
      throw DTS_ObjectMapper.createException( err );
    }
    handler_count++;
   }
  }
  remove
  {
   uint? release_listener_handle = null;
   lock( this )
   {
    OnPrimitiveCanceledDuringExecution before_remove = __PrimitiveCanceledDuringExecution;
    __PrimitiveCanceledDuringExecution -= value;
    // The reference comparison keeps the shared count from dropping when the delegate being
    // removed was never added to this event.
    if( handler_count > 0 && !ReferenceEquals( before_remove, __PrimitiveCanceledDuringExecution ) )
    {
     handler_count--;
     if( handler_count == 0 )
     {
      release_listener_handle = listener_handle;
      listener_handle = 0;
     }
    }
   }
   if( release_listener_handle != null )
   {
    IntPtr err = CSWrap.CSNIDTS_releaseEventListener( Handle, release_listener_handle.Value );
    if( err != IntPtr.Zero )
     throw DTS_ObjectMapper.createException( err );
   }
  }
 }
 
 internal event OnPrimitiveCanceledFromQueue __PrimitiveCanceledFromQueue;

 internal bool _onPrimitiveCanceledFromQueue( MCDDiagComPrimitive primitive, MCDLogicalLink link )
 {
  lock( this )
  {
   if( __PrimitiveCanceledFromQueue != null )
   {
    __PrimitiveCanceledFromQueue(this, new PrimitiveCanceledFromQueueArgs(primitive, link));
    return true;
   }
  }
  return false;
 }

 /// <summary>
 /// Adding a handler only raises the shared count unless it is the first handler on any event.
 /// </summary>
 public event OnPrimitiveCanceledFromQueue PrimitiveCanceledFromQueue
 {
  add
  {
   lock( this )
   {
    __PrimitiveCanceledFromQueue += value;
    if( handler_count == 0 )
    {
     IntPtr err = CSWrap.CSNIDTS_setEventListener( Handle, out listener_handle );
     if( err != IntPtr.Zero )
      throw DTS_ObjectMapper.createException( err );
    }
    handler_count++;
   }
  }
  remove
  {
   uint? release_listener_handle = null;
   lock( this )
   {
    OnPrimitiveCanceledFromQueue before_remove = __PrimitiveCanceledFromQueue;
    __PrimitiveCanceledFromQueue -= value;
    if( handler_count > 0 && !ReferenceEquals( before_remove, __PrimitiveCanceledFromQueue ) )
    {
     handler_count--;
     // Reaching 0 here releases the listener even though the event that subscribed first may have
     // been a different one.
     if( handler_count == 0 )
     {
      release_listener_handle = listener_handle;
      listener_handle = 0;
     }
    }
   }
   if( release_listener_handle != null )
   {
    IntPtr err = CSWrap.CSNIDTS_releaseEventListener( Handle, release_listener_handle.Value );
    if( err != IntPtr.Zero )
     throw DTS_ObjectMapper.createException( err );
   }
  }
 }
 
 internal event OnPrimitiveError __PrimitiveError;

 /// <summary>
 /// Carries the error object in addition to the primitive and link; the rest of the dispatch
 /// matches the other _on methods.
 /// </summary>
 internal bool _onPrimitiveError( MCDDiagComPrimitive primitive, MCDLogicalLink link, MCDError error )
 {
  lock( this )
  {
   if( __PrimitiveError != null )
   {
    __PrimitiveError(this, new PrimitiveErrorArgs(primitive, link, error));
    return true;
   }
  }
  return false;
 }

 /// <summary>
 /// Shares the single native listener with the other nine events.
 /// </summary>
 public event OnPrimitiveError PrimitiveError
 {
  add
  {
   lock( this )
   {
    __PrimitiveError += value;
    if( handler_count == 0 )
    {
     IntPtr err = CSWrap.CSNIDTS_setEventListener( Handle, out listener_handle );
     if( err != IntPtr.Zero )
      throw DTS_ObjectMapper.createException( err );
    }
    handler_count++;
   }
  }
  remove
  {
   uint? release_listener_handle = null;
   lock( this )
   {
    OnPrimitiveError before_remove = __PrimitiveError;
    __PrimitiveError -= value;
    if( handler_count > 0 && !ReferenceEquals( before_remove, __PrimitiveError ) )
    {
     handler_count--;
     if( handler_count == 0 )
     {
      release_listener_handle = listener_handle;
      listener_handle = 0;
     }
    }
   }
   if( release_listener_handle != null )
   {
    IntPtr err = CSWrap.CSNIDTS_releaseEventListener( Handle, release_listener_handle.Value );
    if( err != IntPtr.Zero )
     throw DTS_ObjectMapper.createException( err );
   }
  }
 }
 
 internal event OnPrimitiveHasIntermediateResult __PrimitiveHasIntermediateResult;

 /// <summary>
 /// Passes the result state object along with the primitive and link, as _onPrimitiveHasResult and
 /// _onPrimitiveTerminated also do.
 /// </summary>
 internal bool _onPrimitiveHasIntermediateResult( MCDDiagComPrimitive primitive, MCDLogicalLink link, MCDResultState resultstate )
 {
  lock( this )
  {
   if( __PrimitiveHasIntermediateResult != null )
   {
    __PrimitiveHasIntermediateResult(this, new PrimitiveHasIntermediateResultArgs(primitive, link, resultstate));
    return true;
   }
  }
  return false;
 }

 /// <summary>
 /// Subscribing the same delegate twice adds it twice and raises handler_count by 2, so it must be
 /// removed twice before the count drops by 2.
 /// </summary>
 public event OnPrimitiveHasIntermediateResult PrimitiveHasIntermediateResult
 {
  add
  {
   lock( this )
   {
    __PrimitiveHasIntermediateResult += value;
    if( handler_count == 0 )
    {
     IntPtr err = CSWrap.CSNIDTS_setEventListener( Handle, out listener_handle );
     if( err != IntPtr.Zero )
      throw DTS_ObjectMapper.createException( err );
    }
    handler_count++;
   }
  }
  remove
  {
   uint? release_listener_handle = null;
   lock( this )
   {
    OnPrimitiveHasIntermediateResult before_remove = __PrimitiveHasIntermediateResult;
    __PrimitiveHasIntermediateResult -= value;
    if( handler_count > 0 && !ReferenceEquals( before_remove, __PrimitiveHasIntermediateResult ) )
    {
     handler_count--;
     if( handler_count == 0 )
     {
      release_listener_handle = listener_handle;
      listener_handle = 0;
     }
    }
   }
   if( release_listener_handle != null )
   {
    IntPtr err = CSWrap.CSNIDTS_releaseEventListener( Handle, release_listener_handle.Value );
    if( err != IntPtr.Zero )
     throw DTS_ObjectMapper.createException( err );
   }
  }
 }
 
 internal event OnPrimitiveHasResult __PrimitiveHasResult;

 internal bool _onPrimitiveHasResult( MCDDiagComPrimitive primitive, MCDLogicalLink link, MCDResultState resultstate )
 {
  lock( this )
  {
   if( __PrimitiveHasResult != null )
   {
    __PrimitiveHasResult(this, new PrimitiveHasResultArgs(primitive, link, resultstate));
    return true;
   }
  }
  return false;
 }

 /// <summary>
 /// Example: with handlers on this event and on PrimitiveTerminated, count is 2. Removing this one
 /// gives 1 and the listener stays; removing the other gives 0 and the listener is released.
 /// </summary>
 public event OnPrimitiveHasResult PrimitiveHasResult
 {
  add
  {
   lock( this )
   {
    __PrimitiveHasResult += value;
    if( handler_count == 0 )
    {
     IntPtr err = CSWrap.CSNIDTS_setEventListener( Handle, out listener_handle );
     if( err != IntPtr.Zero )
      throw DTS_ObjectMapper.createException( err );
    }
    handler_count++;
   }
  }
  remove
  {
   uint? release_listener_handle = null;
   lock( this )
   {
    OnPrimitiveHasResult before_remove = __PrimitiveHasResult;
    __PrimitiveHasResult -= value;
    if( handler_count > 0 && !ReferenceEquals( before_remove, __PrimitiveHasResult ) )
    {
     handler_count--;
     if( handler_count == 0 )
     {
      release_listener_handle = listener_handle;
      listener_handle = 0;
     }
    }
   }
   if( release_listener_handle != null )
   {
    IntPtr err = CSWrap.CSNIDTS_releaseEventListener( Handle, release_listener_handle.Value );
    if( err != IntPtr.Zero )
     throw DTS_ObjectMapper.createException( err );
   }
  }
 }
 
 internal event OnPrimitiveJobInfo __PrimitiveJobInfo;

 /// <summary>
 /// The info text is passed to handlers as given, without any check for null.
 /// </summary>
 internal bool _onPrimitiveJobInfo( MCDDiagComPrimitive primitive, MCDLogicalLink link, string info )
 {
  lock( this )
  {
   if( __PrimitiveJobInfo != null )
   {
    __PrimitiveJobInfo(this, new PrimitiveJobInfoArgs(primitive, link, info));
    return true;
   }
  }
  return false;
 }

 /// <summary>
 /// Same shared-listener pattern as the other events.
 /// </summary>
 public event OnPrimitiveJobInfo PrimitiveJobInfo
 {
  add
  {
   lock( this )
   {
    __PrimitiveJobInfo += value;
    if( handler_count == 0 )
    {
     IntPtr err = CSWrap.CSNIDTS_setEventListener( Handle, out listener_handle );
     if( err != IntPtr.Zero )
      throw DTS_ObjectMapper.createException( err );
    }
    handler_count++;
   }
  }
  remove
  {
   uint? release_listener_handle = null;
   lock( this )
   {
    OnPrimitiveJobInfo before_remove = __PrimitiveJobInfo;
    __PrimitiveJobInfo -= value;
    if( handler_count > 0 && !ReferenceEquals( before_remove, __PrimitiveJobInfo ) )
    {
     handler_count--;
     if( handler_count == 0 )
     {
      release_listener_handle = listener_handle;
      listener_handle = 0;
     }
    }
   }
   if( release_listener_handle != null )
   {
    IntPtr err = CSWrap.CSNIDTS_releaseEventListener( Handle, release_listener_handle.Value );
    if( err != IntPtr.Zero )
     throw DTS_ObjectMapper.createException( err );
   }
  }
 }
 
 internal event OnPrimitiveProgressInfo __PrimitiveProgressInfo;

 /// <summary>
 /// progress is a byte, so handlers receive a value from 0 to 255.
 /// </summary>
 internal bool _onPrimitiveProgressInfo( MCDDiagComPrimitive primitive, MCDLogicalLink link, byte progress )
 {
  lock( this )
  {
   if( __PrimitiveProgressInfo != null )
   {
    __PrimitiveProgressInfo(this, new PrimitiveProgressInfoArgs(primitive, link, progress));
    return true;
   }
  }
  return false;
 }

 /// <summary>
 /// An add that fails in CSNIDTS_setEventListener throws from inside the lock. The lock is still
 /// released, because the lock statement exits through its finally.
 /// </summary>
 public event OnPrimitiveProgressInfo PrimitiveProgressInfo
 {
  add
  {
   lock( this )
   {
    __PrimitiveProgressInfo += value;
    if( handler_count == 0 )
    {
     IntPtr err = CSWrap.CSNIDTS_setEventListener( Handle, out listener_handle );
     if( err != IntPtr.Zero )
      throw DTS_ObjectMapper.createException( err );
    }
    handler_count++;
   }
  }
  remove
  {
   uint? release_listener_handle = null;
   lock( this )
   {
    OnPrimitiveProgressInfo before_remove = __PrimitiveProgressInfo;
    __PrimitiveProgressInfo -= value;
    if( handler_count > 0 && !ReferenceEquals( before_remove, __PrimitiveProgressInfo ) )
    {
     handler_count--;
     if( handler_count == 0 )
     {
      release_listener_handle = listener_handle;
      listener_handle = 0;
     }
    }
   }
   if( release_listener_handle != null )
   {
    IntPtr err = CSWrap.CSNIDTS_releaseEventListener( Handle, release_listener_handle.Value );
    if( err != IntPtr.Zero )
     throw DTS_ObjectMapper.createException( err );
   }
  }
 }
 
 internal event OnPrimitiveRepetitionStopped __PrimitiveRepetitionStopped;

 /// <summary>
 /// Carries only the primitive and link, like the overflow and cancel events.
 /// </summary>
 internal bool _onPrimitiveRepetitionStopped( MCDDiagComPrimitive primitive, MCDLogicalLink link )
 {
  lock( this )
  {
   if( __PrimitiveRepetitionStopped != null )
   {
    __PrimitiveRepetitionStopped(this, new PrimitiveRepetitionStoppedArgs(primitive, link));
    return true;
   }
  }
  return false;
 }

 /// <summary>
 /// Same accessors as the other events. A subscription here counts toward the single shared
 /// listener.
 /// </summary>
 public event OnPrimitiveRepetitionStopped PrimitiveRepetitionStopped
 {
  add
  {
   lock( this )
   {
    __PrimitiveRepetitionStopped += value;
    if( handler_count == 0 )
    {
     IntPtr err = CSWrap.CSNIDTS_setEventListener( Handle, out listener_handle );
     if( err != IntPtr.Zero )
      throw DTS_ObjectMapper.createException( err );
    }
    handler_count++;
   }
  }
  remove
  {
   uint? release_listener_handle = null;
   lock( this )
   {
    OnPrimitiveRepetitionStopped before_remove = __PrimitiveRepetitionStopped;
    __PrimitiveRepetitionStopped -= value;
    if( handler_count > 0 && !ReferenceEquals( before_remove, __PrimitiveRepetitionStopped ) )
    {
     handler_count--;
     if( handler_count == 0 )
     {
      release_listener_handle = listener_handle;
      listener_handle = 0;
     }
    }
   }
   if( release_listener_handle != null )
   {
    IntPtr err = CSWrap.CSNIDTS_releaseEventListener( Handle, release_listener_handle.Value );
    if( err != IntPtr.Zero )
     throw DTS_ObjectMapper.createException( err );
   }
  }
 }
 
 internal event OnPrimitiveTerminated __PrimitiveTerminated;

 /// <summary>
 /// Passes the final result state to handlers. The true or false result reports only whether a
 /// handler was attached.
 /// </summary>
 internal bool _onPrimitiveTerminated( MCDDiagComPrimitive primitive, MCDLogicalLink link, MCDResultState resultstate )
 {
  lock( this )
  {
   if( __PrimitiveTerminated != null )
   {
    __PrimitiveTerminated(this, new PrimitiveTerminatedArgs(primitive, link, resultstate));
    return true;
   }
  }
  return false;
 }

 /// <summary>
 /// The last of the ten events that share handler_count and listener_handle.
 /// </summary>
 public event OnPrimitiveTerminated PrimitiveTerminated
 {
  add
  {
   lock( this )
   {
    __PrimitiveTerminated += value;
    if( handler_count == 0 )
    {
     IntPtr err = CSWrap.CSNIDTS_setEventListener( Handle, out listener_handle );
     if( err != IntPtr.Zero )
      throw DTS_ObjectMapper.createException( err );
    }
    handler_count++;
   }
  }
  remove
  {
   uint? release_listener_handle = null;
   lock( this )
   {
    OnPrimitiveTerminated before_remove = __PrimitiveTerminated;
    __PrimitiveTerminated -= value;
    if( handler_count > 0 && !ReferenceEquals( before_remove, __PrimitiveTerminated ) )
    {
     handler_count--;
     // Example: if this was the only handler left, count goes from 1 to 0 and the captured
     // listener id is released after the lock.
     if( handler_count == 0 )
     {
      release_listener_handle = listener_handle;
      listener_handle = 0;
     }
    }
   }
   if( release_listener_handle != null )
   {
    IntPtr err = CSWrap.CSNIDTS_releaseEventListener( Handle, release_listener_handle.Value );
    if( err != IntPtr.Zero )
     throw DTS_ObjectMapper.createException( err );
   }
  }
 }
}
/** @} endgroup calritocs_impl */
} // namespace Calrito.Dts
