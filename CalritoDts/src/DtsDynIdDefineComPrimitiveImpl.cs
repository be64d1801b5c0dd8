/*
 * Wraps one native DynId define primitive, identified by a handle, as a managed com primitive. The
 * DynId, DefinitionMode and DynIdParams setters configure it. The data-primitive and
 * diag-com-primitive members then execute it, control repetition and read results, each through
 * one native call that throws the exception DTS_ObjectMapper builds from a non-zero error pointer.
 * All events share one native event listener: the first handler added to any of them registers it,
 * handler_count totals handlers across every event, and the removal that brings the count to zero
 * releases it. Dispose releases a listener that is still held.
 */
namespace Calrito.Dts
{
using System;
using System.Runtime.InteropServices;

// The runtime DynId define primitive (eMCDDYNIDDEFINECOMPRIMITIVE), in the pattern of
// DtsDynIdReadComPrimitiveImpl, with the identifier parameters to define.
internal class DtsDynIdDefineComPrimitiveImpl : MappedObject, MCDDynIdDefineComPrimitive, DtsDataPrimitive
{
 public DtsDynIdDefineComPrimitiveImpl( IntPtr handle )
 {
  // Handle is set first because registerObject is keyed by it; registering before the assignment
  // would use IntPtr.Zero.
  Handle = handle;
DTS_ObjectMapper.registerObject( Handle, this );
 }

 public void Dispose()
 {
  Dispose( true );
  GC.SuppressFinalize( this );
 }

 protected virtual void Dispose( bool disposing )
 {
  // Only a live wrapper is torn down, so a second Dispose, or the finalizer after an explicit
  // Dispose, does nothing.
  if( Handle != IntPtr.Zero )
  {
   if( listener_handle != 0 )
   {
    // An error from releasing the listener is freed with releaseObject instead of being thrown, so
    // disposal still goes on to unregister the handle.
    IntPtr err = CSWrap.CSNIDTS_releaseEventListener( Handle, listener_handle );
    if( err != IntPtr.Zero )
     CSWrap.CSNIDTS_releaseObject( err );
    // Both fields return to zero so they agree with the released listener. Delegates already
    // attached stay in their fields, but no listener handle is held any more.
    listener_handle = 0;
    handler_count = 0;
   }

DTS_ObjectMapper.unregisterObject(Handle);
   Handle = IntPtr.Zero;
  }
 }

 ~DtsDynIdDefineComPrimitiveImpl()
 {
  Dispose( false );
 }

 public IntPtr Handle
 {
  get { return m_dtsHandle; }
  set { m_dtsHandle = value; }
 }

 /// <summary>
 /// Native handle for this primitive. It is IntPtr.Zero before construction sets it and again after
 /// Dispose.
 /// </summary>
 protected IntPtr m_dtsHandle = IntPtr.Zero;

 public MCDValue DynId
 {
  get
  {
   ObjectInfo_Struct result = new ObjectInfo_Struct();
   IntPtr err = CSWrap.CSNIDTS_DtsDynIdDefineComPrimitive_getDynId( Handle, out result );
   if( err != IntPtr.Zero )
    throw DTS_ObjectMapper.createException( err );
   // Returns null if the mapped wrapper is not a DtsValue.
   return DTS_ObjectMapper.createObject( result.m_handle, result.m_type ) as DtsValue;
  }
  set
  {
   // The setter hands the native side the handle of the given value's wrapper, looked up through
   // DTS_ObjectMapper after casting the value to MappedObject.
   IntPtr err = CSWrap.CSNIDTS_DtsDynIdDefineComPrimitive_setDynId( Handle, DTS_ObjectMapper.getHandle( value as MappedObject ) );
   if( err != IntPtr.Zero )
    throw DTS_ObjectMapper.createException( err );
  }
 }

 public string DefinitionMode
 {
  get
  {
   String_Struct result = new String_Struct();
   IntPtr err = CSWrap.CSNIDTS_DtsDynIdDefineComPrimitive_getDefinitionMode( Handle, out result );
   if( err != IntPtr.Zero )
    throw DTS_ObjectMapper.createException( err );
   return result.makeString();
  }
  set
  {
   // The mode string goes to the native setter as passed; its marshalling follows the CSWrap
   // declaration.
   IntPtr err = CSWrap.CSNIDTS_DtsDynIdDefineComPrimitive_setDefinitionMode( Handle, value );
   if( err != IntPtr.Zero )
    throw DTS_ObjectMapper.createException( err );
  }
 }

 public string[] DynIdParams
 {
  set
  {
   // The runtime takes UTF-8 strings, which an array of strings can't be marshalled as.
   IntPtr[] utf8 = Array.ConvertAll( value, Marshal.StringToCoTaskMemUTF8 );
   IntPtr err = CSWrap.CSNIDTS_DtsDynIdDefineComPrimitive_setDynIdParams( Handle, utf8, (uint)utf8.Length );
   // The buffers are freed right after the call and before the error check, so a failed call does
   // not leave them allocated.
   Array.ForEach( utf8, Marshal.FreeCoTaskMem );
   if( err != IntPtr.Zero )
    throw DTS_ObjectMapper.createException( err );
  }
 }

 public ushort ResultBufferSize
 {
  get
  {
   // The result buffer size is read and set as a 16-bit unsigned value, 0 to 65535.
   ushort result = new ushort();
   IntPtr err = CSWrap.CSNIDTS_DtsDataPrimitive_getResultBufferSize( Handle, out result );
   if( err != IntPtr.Zero )
    throw DTS_ObjectMapper.createException( err );
   return result;
  }
  set
  {
   IntPtr err = CSWrap.CSNIDTS_DtsDataPrimitive_setResultBufferSize( Handle, value );
   if( err != IntPtr.Zero )
    throw DTS_ObjectMapper.createException( err );
  }
 }

 public MCDRepetitionState RepetitionState
 {
  get
  {
   // RepetitionState is read-only here. The native call writes the enum value, and the getter
   // returns it once no error pointer comes back.
   MCDRepetitionState result = new MCDRepetitionState();
   IntPtr err = CSWrap.CSNIDTS_DtsDataPrimitive_getRepetitionState( Handle, out result );
   if( err != IntPtr.Zero )
    throw DTS_ObjectMapper.createException( err );
   return result;
  }
 }

 public ushort RepetitionTime
 {
  get
  {
   // RepetitionTime is a 16-bit unsigned value in both directions, passed to and from the native
   // side unchanged.
   ushort result = new ushort();
   IntPtr err = CSWrap.CSNIDTS_DtsDataPrimitive_getRepetitionTime( Handle, out result );
   if( err != IntPtr.Zero )
    throw DTS_ObjectMapper.createException( err );
   return result;
  }
  set
  {
   IntPtr err = CSWrap.CSNIDTS_DtsDataPrimitive_setRepetitionTime( Handle, value );
   if( err != IntPtr.Zero )
    throw DTS_ObjectMapper.createException( err );
  }
 }

 /// <summary>
 /// Starting, stopping and updating repetition are each a single native call with no managed state
 /// kept, and their errors are thrown like those of every other call.
 /// </summary>
 public void StartRepetition(  )
 {
  IntPtr err = CSWrap.CSNIDTS_DtsDataPrimitive_startRepetition( Handle );
  if( err != IntPtr.Zero )
   throw DTS_ObjectMapper.createException( err );
 }

 public void StopRepetition(  )
 {
  IntPtr err = CSWrap.CSNIDTS_DtsDataPrimitive_stopRepetition( Handle );
  if( err != IntPtr.Zero )
   throw DTS_ObjectMapper.createException( err );
 }

 public void UpdateRepetitionParameters(  )
 {
  IntPtr err = CSWrap.CSNIDTS_DtsDataPrimitive_updateRepetitionParameters( Handle );
  if( err != IntPtr.Zero )
   throw DTS_ObjectMapper.createException( err );
 }

 public void ExecuteAsync(  )
 {
  // ExecuteAsync returns only after checking the native call's error pointer; unlike ExecuteSync,
  // it yields no result object.
  IntPtr err = CSWrap.CSNIDTS_DtsDataPrimitive_executeAsync( Handle );
  if( err != IntPtr.Zero )
   throw DTS_ObjectMapper.createException( err );
 }

 public MCDResults FetchResults( int numReq )
 {
  ObjectInfo_Struct result = new ObjectInfo_Struct();
  // numReq is passed to the native side unchanged, as a signed int.
  IntPtr err = CSWrap.CSNIDTS_DtsDataPrimitive_fetchResults( Handle, numReq, out result );
  if( err != IntPtr.Zero )
   throw DTS_ObjectMapper.createException( err );
  return DTS_ObjectMapper.createObject( result.m_handle, result.m_type ) as DtsResults;
 }

 public MCDResultState ResultState
 {
  get
  {
   ObjectInfo_Struct result = new ObjectInfo_Struct();
   IntPtr err = CSWrap.CSNIDTS_DtsDataPrimitive_getResultState( Handle, out result );
   if( err != IntPtr.Zero )
    throw DTS_ObjectMapper.createException( err );
   return DTS_ObjectMapper.createObject( result.m_handle, result.m_type ) as DtsResultState;
  }
 }

 public void StartCyclicSend( uint cyclicTime, int numSendCycles )
 {
  // cyclicTime and numSendCycles go to the native call unchanged.
  IntPtr err = CSWrap.CSNIDTS_DtsDataPrimitive_startCyclicSend( Handle, cyclicTime, numSendCycles );
  if( err != IntPtr.Zero )
   throw DTS_ObjectMapper.createException( err );
 }

 public void Cancel(  )
 {
  IntPtr err = CSWrap.CSNIDTS_DtsDiagComPrimitive_cancel( Handle );
  if( err != IntPtr.Zero )
   throw DTS_ObjectMapper.createException( err );
 }

 /// <summary>
 /// ExecuteSync, ExecuteSyncWithResultState and ExecuteSyncWithResults differ only in which native
 /// function runs and which wrapper type the mapped result is cast to; a mismatch yields null.
 /// </summary>
 public MCDResult ExecuteSync(  )
 {
  ObjectInfo_Struct result = new ObjectInfo_Struct();
  IntPtr err = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSync( Handle, out result );
  if( err != IntPtr.Zero )
   throw DTS_ObjectMapper.createException( err );
  return DTS_ObjectMapper.createObject( result.m_handle, result.m_type ) as DtsResult;
 }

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

 public void ResetToDefaultValue( string parameterName )
 {
  // The parameter name goes to the native side unchanged, and any error it reports is thrown here.
  IntPtr err = CSWrap.CSNIDTS_DtsDiagComPrimitive_resetToDefaultValue( Handle, parameterName );
  if( err != IntPtr.Zero )
   throw DTS_ObjectMapper.createException( err );
 }

 public void ResetToDefaultValues(  )
 {
  IntPtr err = CSWrap.CSNIDTS_DtsDiagComPrimitive_resetToDefaultValues( Handle );
  if( err != IntPtr.Zero )
   throw DTS_ObjectMapper.createException( err );
 }

 public MCDResultState ExecuteSyncWithResultState(  )
 {
  ObjectInfo_Struct result = new ObjectInfo_Struct();
  IntPtr err = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSyncWithResultState( Handle, out result );
  if( err != IntPtr.Zero )
   throw DTS_ObjectMapper.createException( err );
  return DTS_ObjectMapper.createObject( result.m_handle, result.m_type ) as DtsResultState;
 }

 public MCDResults ExecuteSyncWithResults(  )
 {
  ObjectInfo_Struct result = new ObjectInfo_Struct();
  IntPtr err = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSyncWithResults( Handle, out result );
  if( err != IntPtr.Zero )
   throw DTS_ObjectMapper.createException( err );
  return DTS_ObjectMapper.createObject( result.m_handle, result.m_type ) as DtsResults;
 }

 public MCDObject Parent
 {
  get
  {
   ObjectInfo_Struct result = new ObjectInfo_Struct();
   IntPtr err = CSWrap.CSNIDTS_DtsDiagComPrimitive_getParent( Handle, out result );
   if( err != IntPtr.Zero )
    throw DTS_ObjectMapper.createException( err );
   // The parent is mapped from its handle and type tag, and comes back as null if it is not a
   // DtsObject.
   return DTS_ObjectMapper.createObject( result.m_handle, result.m_type ) as DtsObject;
  }
 }

 public uint UniqueRuntimeID
 {
  get
  {
   uint result = new uint();
   IntPtr err = CSWrap.CSNIDTS_DtsDiagComPrimitive_getUniqueRuntimeID( Handle, out result );
   if( err != IntPtr.Zero )
    throw DTS_ObjectMapper.createException( err );
   return result;
  }
 }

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

 public string InternalShortName
 {
  get
  {
   String_Struct result = new String_Struct();
   IntPtr err = CSWrap.CSNIDTS_DtsDiagComPrimitive_getInternalShortName( Handle, out result );
   if( err != IntPtr.Zero )
    throw DTS_ObjectMapper.createException( err );
   return result.makeString();
  }
 }

 public MCDObjectType ObjectType
 {
  get
  {
   MCDObjectType result = new MCDObjectType();
   IntPtr err = CSWrap.CSNIDTS_DtsObject_getObjectType( Handle, out result );
   if( err != IntPtr.Zero )
    throw DTS_ObjectMapper.createException( err );
   return result;
  }
 }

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
 /// Both fields are shared by every event. handler_count totals the handlers added across all
 /// events. listener_handle is the single native listener they use, and it is 0 when none is held.
 /// </summary>
 uint handler_count = 0;
 uint listener_handle = 0;

 /// <summary>
 /// Backing delegate for the public event below, whose custom accessors also maintain the shared
 /// listener count.
 /// </summary>
 internal event OnPrimitiveBufferOverflow __PrimitiveBufferOverflow;

 /// <summary>
 /// Invokes the handlers with this wrapper as sender and returns true, or returns false when none
 /// is attached. The lock keeps add and remove calls on other threads out while handlers run. A
 /// handler on the same thread can still add or remove handlers, because Monitor locks are
 /// re-entrant.
 /// </summary>
 internal bool _onPrimitiveBufferOverflow( MCDDiagComPrimitive primitive, MCDLogicalLink link )
 {
  lock( this )
  {
   if( __PrimitiveBufferOverflow != null )
   {
    __PrimitiveBufferOverflow(this, new PrimitiveBufferOverflowArgs(primitive, link));
    return true;
   }
  }
  return false;
 }

 public event OnPrimitiveBufferOverflow PrimitiveBufferOverflow
 {
  add
  {
   lock( this )
   {
    // The delegate is combined before the listener check. If setEventListener then fails, the
    // handler stays attached but uncounted and handler_count stays 0, so the next add tries to
    // register again.
    __PrimitiveBufferOverflow += value;
    // Only the first handler across all events registers the listener. For example, adding
    // PrimitiveHasResult and then PrimitiveError moves the count from 0 to 1, setting the
    // listener, and then from 1 to 2 with no new native call.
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
   // Holds the listener to release outside the lock; it stays null unless this removal brings the
   // count to zero.
   uint? release_listener_handle = null;
   lock( this )
   {
    OnPrimitiveBufferOverflow before_remove = __PrimitiveBufferOverflow;
    __PrimitiveBufferOverflow -= value;
    // Removing a handler that was never added returns the same delegate instance, so
    // ReferenceEquals is true and the count is left alone. With two handlers attached, removing
    // one gives a count of 1, and removing an unknown one keeps it at 1.
    if( handler_count > 0 && !ReferenceEquals( before_remove, __PrimitiveBufferOverflow ) )
    {
     handler_count--;
     if( handler_count == 0 )
     {
      // Taking and zeroing the handle under the lock means only one remover releases it.
      release_listener_handle = listener_handle;
      listener_handle = 0;
     }
    }
   }
   if( release_listener_handle != null )
   {
    // The native release runs after the lock has been left, and its error is thrown, unlike the
    // release in Dispose.
    IntPtr err = CSWrap.CSNIDTS_releaseEventListener( Handle, release_listener_handle.Value );
    if( err != IntPtr.Zero )
     throw DTS_ObjectMapper.createException( err );
   }
  }
 }

 /// <summary>
 /// Uses the same backing-field and accessor pattern as the buffer-overflow event, sharing
 /// handler_count and listener_handle with it.
 /// </summary>
 internal event OnPrimitiveCanceledDuringExecution __PrimitiveCanceledDuringExecution;

 internal bool _onPrimitiveCanceledDuringExecution( MCDDiagComPrimitive primitive, MCDLogicalLink link )
 {
  lock( this )
  {
   if( __PrimitiveCanceledDuringExecution != null )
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
   lock( this )
   {
    // An add here counts toward the same total, so a listener already set for another event is
    // reused rather than registered twice.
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
    // The count drops only when the delegate actually changed, exactly as in the buffer-overflow
    // remove.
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

 /// <summary>
 /// The queue-cancellation event follows the shared pattern; its handlers receive the primitive and
 /// link in PrimitiveCanceledFromQueueArgs.
 /// </summary>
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
     if( handler_count == 0 )
     {
      release_listener_handle = listener_handle;
      listener_handle = 0;
     }
    }
   }
   if( release_listener_handle != null )
   {
    // Reached only by the removal that emptied the shared count, whichever event's handler it was.
    IntPtr err = CSWrap.CSNIDTS_releaseEventListener( Handle, release_listener_handle.Value );
    if( err != IntPtr.Zero )
     throw DTS_ObjectMapper.createException( err );
   }
  }
 }

 internal event OnPrimitiveError __PrimitiveError;

 /// <summary>
 /// The error is passed to handlers in the event arguments along with the primitive and link.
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
 /// The result state reported with an intermediate result is forwarded unchanged in the arguments.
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

 /// <summary>
 /// The final-result notification passes its result state through in the same way as the
 /// intermediate one.
 /// </summary>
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
 /// The info string is handed to handlers as received.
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
 /// progress arrives as a byte and is forwarded unchanged.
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
 /// Returns false when no handler is attached to the repetition-stopped event, even if other events
 /// have handlers.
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
 /// Carries the result state at termination. As with every _on method, a false return tells the
 /// caller that no handler was attached.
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
     if( handler_count == 0 )
     {
      release_listener_handle = listener_handle;
      listener_handle = 0;
     }
    }
   }
   // With only PrimitiveTerminated attached (count 1), removing it drops the count to 0, and this
   // call releases the listener for the whole object.
   if( release_listener_handle != null )
   {
    IntPtr err = CSWrap.CSNIDTS_releaseEventListener( Handle, release_listener_handle.Value );
    if( err != IntPtr.Zero )
     throw DTS_ObjectMapper.createException( err );
   }
  }
 }
}
} // namespace Calrito.Dts
