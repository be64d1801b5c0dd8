/*
 * Wraps a native object reached through an IntPtr handle, forwarding each call to a CSWrap entry
 * point with that handle. When a native call returns a non-zero error pointer, the method throws
 * the exception that DTS_ObjectMapper builds from it. Otherwise it returns either a plain value or
 * a managed object that DTS_ObjectMapper creates from the returned handle and type. The
 * constructor registers the instance with DTS_ObjectMapper, and Dispose or the finalizer
 * unregisters it and zeroes the handle. Ten events share one native event listener and one handler
 * count, so the listener is set on the first subscription to any event and released when the last
 * handler goes or on disposal.
 */
using System;

namespace Calrito.Dts
{
    /// <summary>
    /// Every operation depends on Handle being the live native handle: members read it on each call
    /// and cache no native results, so every property getter makes a fresh native call.
    /// </summary>
    class DtsVariantIdentificationAndSelectionImpl
       : MappedObject, DtsVariantIdentificationAndSelection
    {
        /// <summary>
        /// Counts handlers across all ten events together, not per event. For example, two
        /// PrimitiveError handlers plus one PrimitiveHasResult handler give 3, and the listener is
        /// released only after all three are removed.
        /// </summary>
        private uint handler_count;
        /// <summary>
        /// Native listener id returned by CSNIDTS_setEventListener; 0 means no listener is set,
        /// which is what Dispose and the remove accessors test for.
        /// </summary>
        private uint listener_handle;

        /// <summary>
        /// Starts as IntPtr.Zero, and Dispose returns it to zero, so a zero value marks an instance
        /// that is unregistered or was never given a handle.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;
        
        /// <summary>
        /// The handle must already be a valid native handle, because it is registered immediately
        /// and used by every member afterwards.
        /// </summary>
        public DtsVariantIdentificationAndSelectionImpl( IntPtr handle )
        {
            this.Handle = handle;
            // Pairs the handle with this instance in DTS_ObjectMapper; Dispose undoes this with
            // unregisterObject using the same handle, so Handle must not be reassigned in between.
            DTS_ObjectMapper.registerObject( Handle, this );
        }

        /// <summary>
        /// Runs the shared cleanup and then stops the finalizer, so the cleanup does not run a
        /// second time during garbage collection.
        /// </summary>
        public void Dispose()
        {
            this.Dispose( true );
            GC.SuppressFinalize( this );
        }

        /// <summary>
        /// The same steps run whether disposing is true or false, because the flag is not
        /// consulted. A second call does nothing once Handle is zero.
        /// </summary>
        protected virtual void Dispose( bool disposing )
        {
            if( this.Handle != IntPtr.Zero )
            {
                // A non-zero listener_handle means at least one event subscription still holds the
                // native listener, so it is released before the handle is unregistered.
                if( listener_handle != 0 )
                {
                    // Uses the handle while it is still set; unregistering and zeroing come after,
                    // because the release call needs the live handle.
                    IntPtr ptr_Error_Handler = CSWrap.CSNIDTS_releaseEventListener( Handle, listener_handle );
                    // Here the native error object is released and nothing is thrown, so cleanup
                    // continues, even from the finalizer, and the handle is still unregistered.
                    if( ptr_Error_Handler != IntPtr.Zero )
                    {
                        CSWrap.CSNIDTS_releaseObject( ptr_Error_Handler );
                    }
                    // Both fields are reset together so that the shared count and the listener id
                    // stay consistent: a later add would see a count of 0 and set a new listener.
                    listener_handle = 0;
                    handler_count = 0;
                }

                // Unregistering and zeroing the handle make a repeated Dispose a no-op through the
                // check above.
                DTS_ObjectMapper.unregisterObject( this.Handle );
                this.Handle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Reached only when Dispose was never called, because Dispose suppresses finalization. It
        /// performs the same listener release and unregistration.
        /// </summary>
        ~DtsVariantIdentificationAndSelectionImpl()
        {
            this.Dispose( false );
        }

        /// <summary>
        /// The setter is public, so assigning a different handle after construction leaves
        /// DTS_ObjectMapper registered under the old one until Dispose unregisters whatever Handle
        /// holds then.
        /// </summary>
        public IntPtr Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }
       
        /// <summary>
        /// Returns nothing on success; any native failure surfaces only as the exception built from
        /// the error pointer.
        /// </summary>
        public void Cancel()
        {
            IntPtr ptr_Error_Handler = CSWrap.CSNIDTS_DtsDiagComPrimitive_cancel( Handle );
            
            if( ptr_Error_Handler != IntPtr.Zero ) 
            {
                throw DTS_ObjectMapper.createException( ptr_Error_Handler );
            }
        } //end of Cancel

        
        /// <summary>
        /// Blocks until the native executeSync call returns. The result object is created by
        /// DTS_ObjectMapper from the handle and type it reports.
        /// </summary>
        public Calrito.Dts.MCDResult ExecuteSync()
        {
            // The struct receives the native handle and type through the out parameter. Those two
            // values are all DTS_ObjectMapper needs to build the managed wrapper.
            ObjectInfo_Struct cs_result_Handler = new ObjectInfo_Struct();
            IntPtr ptr_Error_Handler = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSync( Handle, out cs_result_Handler );
            
            if( ptr_Error_Handler != IntPtr.Zero ) 
            {
                throw DTS_ObjectMapper.createException( ptr_Error_Handler );
            }
            
            // The as cast yields null instead of throwing when the object DTS_ObjectMapper creates
            // is not a DtsResult, so callers can receive null even though no error was reported.
            return DTS_ObjectMapper.createObject( cs_result_Handler.m_handle, cs_result_Handler.m_type ) as Calrito.Dts.DtsResult;
        } //end of executeSync
        
        /// <summary>
        /// Each read makes a new native call and asks DTS_ObjectMapper for an object from the
        /// returned handle and type. Nothing is cached in this instance.
        /// </summary>
        public Calrito.Dts.MCDDbDiagComPrimitive DbObject
        {
            get
            {
                ObjectInfo_Struct cs_result_Handler = new ObjectInfo_Struct();
                IntPtr ptr_Error_Handler = CSWrap.CSNIDTS_DtsDiagComPrimitive_getDbObject( Handle, out cs_result_Handler );
                
                if( ptr_Error_Handler != IntPtr.Zero ) 
                {
                    throw DTS_ObjectMapper.createException( ptr_Error_Handler );
                }
                
                // As with the other object-returning members, a created object of another type
                // becomes null through the as cast.
                return DTS_ObjectMapper.createObject( cs_result_Handler.m_handle, cs_result_Handler.m_type ) as Calrito.Dts.DtsDbDiagComPrimitive;
            }
        } //end of DbObject
        
        /// <summary>
        /// Follows the same pattern as DbObject: a native getter with an out struct, the error
        /// check, then creation through DTS_ObjectMapper and an as cast to DtsErrors.
        /// </summary>
        public Calrito.Dts.MCDErrors Errors
        {
            get
            {
                ObjectInfo_Struct cs_result_Handler = new ObjectInfo_Struct();
                IntPtr ptr_Error_Handler = CSWrap.CSNIDTS_DtsDiagComPrimitive_getErrors( Handle, out cs_result_Handler );
                
                if( ptr_Error_Handler != IntPtr.Zero ) 
                {
                    throw DTS_ObjectMapper.createException( ptr_Error_Handler );
                }
                
                return DTS_ObjectMapper.createObject( cs_result_Handler.m_handle, cs_result_Handler.m_type ) as Calrito.Dts.DtsErrors;
            }
        } //end of Errors
        
        /// <summary>
        /// The returned object is built from whatever handle and type the native getter reports; a
        /// mismatch with DtsRequest gives null rather than an exception.
        /// </summary>
        public Calrito.Dts.MCDRequest Request
        {
            get
            {
                ObjectInfo_Struct cs_result_Handler = new ObjectInfo_Struct();
                IntPtr ptr_Error_Handler = CSWrap.CSNIDTS_DtsDiagComPrimitive_getRequest( Handle, out cs_result_Handler );
                
                if( ptr_Error_Handler != IntPtr.Zero ) 
                {
                    throw DTS_ObjectMapper.createException( ptr_Error_Handler );
                }
                
                return DTS_ObjectMapper.createObject( cs_result_Handler.m_handle, cs_result_Handler.m_type ) as Calrito.Dts.DtsRequest;
            }
        } //end of Request
        
        /// <summary>
        /// The parameter name is passed straight to the native call, so empty or unknown names are
        /// judged there and come back, if rejected, as an exception.
        /// </summary>
        public void ResetToDefaultValue( System.String parameterName )
        {
            IntPtr ptr_Error_Handler = CSWrap.CSNIDTS_DtsDiagComPrimitive_resetToDefaultValue( Handle, parameterName );
            
            if( ptr_Error_Handler != IntPtr.Zero ) 
            {
                throw DTS_ObjectMapper.createException( ptr_Error_Handler );
            }
        } //end of ResetToDefaultValue
        
        /// <summary>
        /// Unlike ResetToDefaultValue, this takes no name and sends only the handle to the native
        /// call.
        /// </summary>
        public void ResetToDefaultValues()
        {
            IntPtr ptr_Error_Handler = CSWrap.CSNIDTS_DtsDiagComPrimitive_resetToDefaultValues( Handle );
            
            if( ptr_Error_Handler != IntPtr.Zero ) 
            {
                throw DTS_ObjectMapper.createException( ptr_Error_Handler );
            }
        } //end of ResetToDefaultValues
        
        /// <summary>
        /// Same flow as ExecuteSync, except that the native call reports a result-state object,
        /// which is cast to DtsResultState.
        /// </summary>
        public Calrito.Dts.MCDResultState ExecuteSyncWithResultState()
        {
            ObjectInfo_Struct cs_result_Handler = new ObjectInfo_Struct();
            IntPtr ptr_Error_Handler = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSyncWithResultState( Handle, out cs_result_Handler );
            
            if( ptr_Error_Handler != IntPtr.Zero ) 
            {
                throw DTS_ObjectMapper.createException( ptr_Error_Handler );
            }
            
            return DTS_ObjectMapper.createObject( cs_result_Handler.m_handle, cs_result_Handler.m_type ) as Calrito.Dts.DtsResultState;
        } //end of executeSyncWithResultState
        
        /// <summary>
        /// Same flow as ExecuteSync, with the created object cast to DtsResults; a non-matching
        /// type becomes null.
        /// </summary>
        public Calrito.Dts.MCDResults ExecuteSyncWithResults()
        {
            ObjectInfo_Struct cs_result_Handler = new ObjectInfo_Struct();
            IntPtr ptr_Error_Handler = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSyncWithResults( Handle, out cs_result_Handler );
            
            if( ptr_Error_Handler != IntPtr.Zero ) 
            {
                throw DTS_ObjectMapper.createException( ptr_Error_Handler );
            }
            
            return DTS_ObjectMapper.createObject( cs_result_Handler.m_handle, cs_result_Handler.m_type ) as Calrito.Dts.DtsResults;
        } //end of executeSyncWithResults
        
        /// <summary>
        /// The parent comes back typed as the general DtsObject, so callers must check its concrete
        /// type themselves.
        /// </summary>
        public Calrito.Dts.MCDObject Parent
        {
            get
            {
                ObjectInfo_Struct cs_result_Handler = new ObjectInfo_Struct();
                IntPtr ptr_Error_Handler = CSWrap.CSNIDTS_DtsDiagComPrimitive_getParent( Handle, out cs_result_Handler );
                
                if( ptr_Error_Handler != IntPtr.Zero ) 
                {
                    throw DTS_ObjectMapper.createException( ptr_Error_Handler );
                }
                
                return DTS_ObjectMapper.createObject( cs_result_Handler.m_handle, cs_result_Handler.m_type ) as Calrito.Dts.DtsObject;
            }
        } //end of Parent
        
        /// <summary>
        /// Plain value getters such as this one read the number straight through the out parameter
        /// and skip DTS_ObjectMapper entirely.
        /// </summary>
        public UInt32 UniqueRuntimeID
        {
            get
            {
                // This value is returned only when the error pointer is zero; on failure the
                // exception is thrown first.
                uint cs_result_Handler;
                IntPtr ptr_Error_Handler = CSWrap.CSNIDTS_DtsDiagComPrimitive_getUniqueRuntimeID( Handle, out cs_result_Handler );
                
                if( ptr_Error_Handler != IntPtr.Zero ) 
                {
                    throw DTS_ObjectMapper.createException( ptr_Error_Handler );
                }
                
                return cs_result_Handler;
            }
        } //end of UniqueRuntimeID
        
        /// <summary>
        /// The enum value is written directly by the native call, so the value returned is whatever
        /// the native side supplies.
        /// </summary>
        public Calrito.Dts.MCDDiagComPrimitiveState State
        {
            get
            {
                Calrito.Dts.MCDDiagComPrimitiveState cs_result_Handler;
                IntPtr ptr_Error_Handler = CSWrap.CSNIDTS_DtsDiagComPrimitive_getState( Handle, out cs_result_Handler );
                
                if( ptr_Error_Handler != IntPtr.Zero ) 
                {
                    throw DTS_ObjectMapper.createException( ptr_Error_Handler );
                }
                
                return cs_result_Handler;
            }
        } //end of State
        
        /// <summary>
        /// Returns right after the native call reports no error. Outcomes arrive through the events
        /// below, which need a subscription, and therefore a native listener, to be delivered.
        /// </summary>
        public void ExecuteAsync()
        {
            IntPtr ptr_Error_Handler = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeAsync( Handle );
            
            
            if( ptr_Error_Handler != IntPtr.Zero ) 
            {
                throw DTS_ObjectMapper.createException( ptr_Error_Handler );
            }
        } //end of executeAsync
        
        /// <summary>
        /// numReq is passed unchanged to the native call, which decides how values such as zero or
        /// negative numbers are handled.
        /// </summary>
        public Calrito.Dts.MCDResults FetchResults( Int32 numReq )
        {
            ObjectInfo_Struct cs_result_Handler = new ObjectInfo_Struct();
            IntPtr ptr_Error_Handler = CSWrap.CSNIDTS_DtsDiagComPrimitive_fetchResults( Handle, numReq, out cs_result_Handler );
            
            if( ptr_Error_Handler != IntPtr.Zero ) 
            {
                throw DTS_ObjectMapper.createException( ptr_Error_Handler );
            }
            
            return DTS_ObjectMapper.createObject( cs_result_Handler.m_handle, cs_result_Handler.m_type ) as Calrito.Dts.DtsResults;
        } //end of fetchResults
        
        /// <summary>
        /// Each read asks the native side again, so two reads can give different result-state
        /// objects while execution is in progress.
        /// </summary>
        public Calrito.Dts.MCDResultState ResultState
        {
            get
            {
                ObjectInfo_Struct cs_result_Handler = new ObjectInfo_Struct();
                IntPtr ptr_Error_Handler = CSWrap.CSNIDTS_DtsDiagComPrimitive_getResultState( Handle, out cs_result_Handler );
                
                if( ptr_Error_Handler != IntPtr.Zero ) 
                {
                    throw DTS_ObjectMapper.createException( ptr_Error_Handler );
                }
                
                return DTS_ObjectMapper.createObject( cs_result_Handler.m_handle, cs_result_Handler.m_type ) as Calrito.Dts.DtsResultState;
            }
        } //end of ResultState
        
        /// <summary>
        /// The native call fills a String_Struct, and makeString turns it into the managed string
        /// that is returned.
        /// </summary>
        public System.String InternalShortName
        {
            get
            {
                String_Struct cs_result_Handler = new String_Struct();
                IntPtr ptr_Error_Handler = CSWrap.CSNIDTS_DtsDiagComPrimitive_getInternalShortName( Handle, out cs_result_Handler );
                
                if( ptr_Error_Handler != IntPtr.Zero ) 
                {
                    throw DTS_ObjectMapper.createException( ptr_Error_Handler );
                }
                
                return cs_result_Handler.makeString();
            }
        } //end of InternalShortName
        
        /// <summary>
        /// Calls the DtsObject entry point instead of a DiagComPrimitive one and returns the enum
        /// written by the native call.
        /// </summary>
        public Calrito.Dts.MCDObjectType ObjectType
        {
            get
            {
                Calrito.Dts.MCDObjectType cs_result_Handler;
                IntPtr ptr_Error_Handler = CSWrap.CSNIDTS_DtsObject_getObjectType( Handle, out cs_result_Handler );
                
                if( ptr_Error_Handler != IntPtr.Zero ) 
                {
                    throw DTS_ObjectMapper.createException( ptr_Error_Handler );
                }
                
                return cs_result_Handler;
            }
        } //end of ObjectType
        
        /// <summary>
        /// Like ObjectType, this uses a DtsObject entry point and returns the number directly,
        /// without mapping.
        /// </summary>
        public UInt32 ObjectID
        {
            get
            {
                uint cs_result_Handler;
                IntPtr ptr_Error_Handler = CSWrap.CSNIDTS_DtsObject_getObjectID( Handle, out cs_result_Handler );
                
                if( ptr_Error_Handler != IntPtr.Zero ) 
                {
                    throw DTS_ObjectMapper.createException( ptr_Error_Handler );
                }
                
                return cs_result_Handler;
            }
        } //end of ObjectID
        
        /// <summary>
        /// Backing delegate for the public PrimitiveBufferOverflow event. The public add and remove
        /// accessors change it under lock(this), and _onPrimitiveBufferOverflow invokes it.
        /// </summary>
        internal event OnPrimitiveBufferOverflow __PrimitiveBufferOverflow = null;

        /// <summary>
        /// Raises the event with this instance as sender and the given primitive and link in the
        /// args. It returns true when at least one handler was attached and invoked, and false when
        /// none was.
        /// </summary>
        internal bool _onPrimitiveBufferOverflow( Calrito.Dts.MCDDiagComPrimitive primitive, Calrito.Dts.MCDLogicalLink link )
        {
            // Uses the same lock as the add and remove accessors, so the delegate cannot change
            // while it is being tested and invoked. Because the lock is reentrant, a handler
            // running on this thread can still subscribe or unsubscribe.
            lock( this )
            {
                if( __PrimitiveBufferOverflow != null )
                {
                    // Handlers run while the lock is held, so a long handler delays subscriptions
                    // made from other threads until it returns.
                    __PrimitiveBufferOverflow( this, new PrimitiveBufferOverflowArgs( primitive, link ) );
                    return true;
                }
            }
            return false;
        } //end of _onPrimitiveBufferOverflow

        /// <summary>
        /// Adding and removing handlers also manage the shared native listener through
        /// handler_count, in addition to changing the delegate.
        /// </summary>
        public event OnPrimitiveBufferOverflow PrimitiveBufferOverflow
        {
            add
            {
                lock( this )
                {
                    // The delegate is combined before the listener is set, so on a first
                    // subscription it is already attached when the native listener starts.
                    __PrimitiveBufferOverflow += value;
                    // A count of 0 means no handler on any of the ten events holds the listener,
                    // so one is requested, and its id is written into listener_handle.
                    if( handler_count == 0 )
                    {
                        IntPtr ptr_Error_Handler = CSWrap.CSNIDTS_setEventListener( Handle, out listener_handle );
                        if( ptr_Error_Handler != IntPtr.Zero )
                        {
                            throw DTS_ObjectMapper.createException( ptr_Error_Handler );
                        }
                    }
                    // Counted after the listener step; adding the same handler twice counts twice,
                    // matching two removals later.
                    handler_count++;
                }
            }
            remove
            {
                // null means nothing to release. The id is copied here so that the native release
                // can happen after the lock is left.
                UInt32? listener_handle_to_Release = null;
                lock( this )
                {
                    // Keeps the previous delegate so that the check below can tell whether the
                    // removal changed anything.
                    OnPrimitiveBufferOverflow before_Remove = __PrimitiveBufferOverflow;
                    __PrimitiveBufferOverflow -= value;
                    // The guard keeps the unsigned count from wrapping below zero, which would
                    // turn it into 4294967295, and counts only a handler that was actually removed.
                    if( handler_count > 0 && !ReferenceEquals( before_Remove, __PrimitiveBufferOverflow ) )
                    {
                        handler_count--;
                        if( handler_count == 0 )
                        {
                            // The id is taken and the field zeroed while still locked, so a
                            // concurrent add sees 0 and requests a new listener, and Dispose will
                            // not release this one again.
                            listener_handle_to_Release = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }
                // The release runs outside the lock, so threads raising events or subscribing are
                // not held up by the native call.
                if( listener_handle_to_Release != null )
                {
                    // If the release fails, the count and field have already been reset, so the
                    // exception only reports the failure and this instance's state stays
                    // consistent.
                    IntPtr ptr_Error_Handler = CSWrap.CSNIDTS_releaseEventListener( Handle, listener_handle_to_Release.Value );
                    if( ptr_Error_Handler != IntPtr.Zero )
                    {
                        throw DTS_ObjectMapper.createException( ptr_Error_Handler );
                    }
                }
            }
        } //end of PrimitiveBufferOverflow
        
        /// <summary>
        /// Backing delegate for PrimitiveCanceledDuringExecution, changed and invoked under
        /// lock(this) like every other event here.
        /// </summary>
        internal event OnPrimitiveCanceledDuringExecution __PrimitiveCanceledDuringExecution = null;

        /// <summary>
        /// Returns whether any handler received the event; with no subscribers it does nothing and
        /// returns false.
        /// </summary>
        internal bool _onPrimitiveCanceledDuringExecution( Calrito.Dts.MCDDiagComPrimitive primitive, Calrito.Dts.MCDLogicalLink link )
        {
            lock( this )
            {
                if( __PrimitiveCanceledDuringExecution != null )
                {
                    __PrimitiveCanceledDuringExecution( this, new PrimitiveCanceledDuringExecutionArgs( primitive, link ) );
                    return true;
                }
            }
            return false;
        } //end of _onPrimitiveCanceledDuringExecution

        public event OnPrimitiveCanceledDuringExecution PrimitiveCanceledDuringExecution
        {
            add
            {
                lock( this )
                {
                    // Shares handler_count with the other events, so a listener set by any earlier
                    // subscription is reused here.
                    __PrimitiveCanceledDuringExecution += value;
                    if( handler_count == 0 )
                    {
                        IntPtr ptr_Error_Handler = CSWrap.CSNIDTS_setEventListener( Handle, out listener_handle );
                        if( ptr_Error_Handler != IntPtr.Zero )
                        {
                            throw DTS_ObjectMapper.createException( ptr_Error_Handler );
                        }
                    }
                    handler_count++;
                }
            }
            remove
            {
                UInt32? listener_handle_to_Release = null;
                lock( this )
                {
                    OnPrimitiveCanceledDuringExecution before_Remove = __PrimitiveCanceledDuringExecution;
                    __PrimitiveCanceledDuringExecution -= value;
                    // For example, with handler_count at 1 and the delegate holding that single
                    // handler, this removal leaves the delegate null, the count drops to 0, and
                    // the listener is released below.
                    if( handler_count > 0 && !ReferenceEquals( before_Remove, __PrimitiveCanceledDuringExecution ) )
                    {
                        handler_count--;
                        if( handler_count == 0 )
                        {
                            listener_handle_to_Release = listener_handle;
                            // Zeroed under the lock so that Dispose, which checks this field,
                            // skips a listener already claimed for release.
                            listener_handle = 0;
                        }
                    }
                }
                if( listener_handle_to_Release != null )
                {
                    // The copied id is released even if another thread has meanwhile added a
                    // handler and set a new listener, because that new listener uses its own id.
                    IntPtr ptr_Error_Handler = CSWrap.CSNIDTS_releaseEventListener( Handle, listener_handle_to_Release.Value );
                    if( ptr_Error_Handler != IntPtr.Zero )
                    {
                        throw DTS_ObjectMapper.createException( ptr_Error_Handler );
                    }
                }
            }
        } //end of PrimitiveCanceledDuringExecution
        
        /// <summary>
        /// Backing delegate for PrimitiveCanceledFromQueue, changed and invoked under lock(this).
        /// </summary>
        internal event OnPrimitiveCanceledFromQueue __PrimitiveCanceledFromQueue = null;

        /// <summary>
        /// The args carry the given primitive and link, while the sender is always this instance.
        /// </summary>
        internal bool _onPrimitiveCanceledFromQueue( Calrito.Dts.MCDDiagComPrimitive primitive, Calrito.Dts.MCDLogicalLink link )
        {
            lock( this )
            {
                if( __PrimitiveCanceledFromQueue != null )
                {
                    __PrimitiveCanceledFromQueue( this, new PrimitiveCanceledFromQueueArgs( primitive, link ) );
                    return true;
                }
            }
            return false;
        } //end of _onPrimitiveCanceledFromQueue

        public event OnPrimitiveCanceledFromQueue PrimitiveCanceledFromQueue
        {
            add
            {
                lock( this )
                {
                    __PrimitiveCanceledFromQueue += value;
                    // Only the first handler across all events requests the native listener. With
                    // a count of 1 or more, this step is skipped.
                    if( handler_count == 0 )
                    {
                        IntPtr ptr_Error_Handler = CSWrap.CSNIDTS_setEventListener( Handle, out listener_handle );
                        if( ptr_Error_Handler != IntPtr.Zero )
                        {
                            throw DTS_ObjectMapper.createException( ptr_Error_Handler );
                        }
                    }
                    handler_count++;
                }
            }
            remove
            {
                UInt32? listener_handle_to_Release = null;
                lock( this )
                {
                    OnPrimitiveCanceledFromQueue before_Remove = __PrimitiveCanceledFromQueue;
                    __PrimitiveCanceledFromQueue -= value;
                    // A remove of a handler that was never added leaves the delegate reference the
                    // same, so the count is untouched and no listener is released.
                    if( handler_count > 0 && !ReferenceEquals( before_Remove, __PrimitiveCanceledFromQueue ) )
                    {
                        handler_count--;
                        if( handler_count == 0 )
                        {
                            listener_handle_to_Release = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }
                if( listener_handle_to_Release != null )
                {
                    // Follows the same release path as the other events; on failure the exception
                    // escapes after the lock has already been left.
                    IntPtr ptr_Error_Handler = CSWrap.CSNIDTS_releaseEventListener( Handle, listener_handle_to_Release.Value );
                    if( ptr_Error_Handler != IntPtr.Zero )
                    {
                        throw DTS_ObjectMapper.createException( ptr_Error_Handler );
                    }
                }
            }
        } //end of PrimitiveCanceledFromQueue
        
        /// <summary>
        /// Backing delegate for PrimitiveError; its args also carry the error object passed to
        /// _onPrimitiveError.
        /// </summary>
        internal event OnPrimitiveError __PrimitiveError = null;

        /// <summary>
        /// The error object is forwarded unchanged in PrimitiveErrorArgs, along with the primitive
        /// and link.
        /// </summary>
        internal bool _onPrimitiveError( Calrito.Dts.MCDDiagComPrimitive primitive, Calrito.Dts.MCDLogicalLink link, Calrito.Dts.MCDError error )
        {
            lock( this )
            {
                if( __PrimitiveError != null )
                {
                    __PrimitiveError( this, new PrimitiveErrorArgs( primitive, link, error ) );
                    return true;
                }
            }
            return false;
        } //end of _onPrimitiveError

        public event OnPrimitiveError PrimitiveError
        {
            add
            {
                lock( this )
                {
                    __PrimitiveError += value;
                    // With no handler on any event yet, this requests the listener. If the request
                    // fails, the delegate is already combined but handler_count is not
                    // incremented.
                    if( handler_count == 0 )
                    {
                        IntPtr ptr_Error_Handler = CSWrap.CSNIDTS_setEventListener( Handle, out listener_handle );
                        if( ptr_Error_Handler != IntPtr.Zero )
                        {
                            throw DTS_ObjectMapper.createException( ptr_Error_Handler );
                        }
                    }
                    handler_count++;
                }
            }
            remove
            {
                UInt32? listener_handle_to_Release = null;
                lock( this )
                {
                    OnPrimitiveError before_Remove = __PrimitiveError;
                    __PrimitiveError -= value;
                    // Decrements the shared count only when the delegate really changed, keeping
                    // it equal to the number of live handlers across all events.
                    if( handler_count > 0 && !ReferenceEquals( before_Remove, __PrimitiveError ) )
                    {
                        handler_count--;
                        if( handler_count == 0 )
                        {
                            listener_handle_to_Release = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }
                if( listener_handle_to_Release != null )
                {
                    // Releases the id taken under the lock; listener_handle is already 0 at this
                    // point.
                    IntPtr ptr_Error_Handler = CSWrap.CSNIDTS_releaseEventListener( Handle, listener_handle_to_Release.Value );
                    if( ptr_Error_Handler != IntPtr.Zero )
                    {
                        throw DTS_ObjectMapper.createException( ptr_Error_Handler );
                    }
                }
            }
        } //end of PrimitiveError
        
        /// <summary>
        /// Backing delegate for PrimitiveHasIntermediateResult; its args also carry a result state.
        /// </summary>
        internal event OnPrimitiveHasIntermediateResult __PrimitiveHasIntermediateResult = null;

        /// <summary>
        /// Passes the result state to handlers unchanged; it returns false when no handler is
        /// attached, and then the result state goes nowhere from here.
        /// </summary>
        internal bool _onPrimitiveHasIntermediateResult( Calrito.Dts.MCDDiagComPrimitive primitive, Calrito.Dts.MCDLogicalLink link, Calrito.Dts.MCDResultState resultstate )
        {
            lock( this )
            {
                if( __PrimitiveHasIntermediateResult != null )
                {
                    __PrimitiveHasIntermediateResult( this, new PrimitiveHasIntermediateResultArgs( primitive, link, resultstate ) );
                    return true;
                }
            }
            return false;
        } //end of _onPrimitiveHasIntermediateResult

        public event OnPrimitiveHasIntermediateResult PrimitiveHasIntermediateResult
        {
            add
            {
                lock( this )
                {
                    __PrimitiveHasIntermediateResult += value;
                    // Shares the listener logic of every other add accessor: a native request
                    // happens only when the count is 0.
                    if( handler_count == 0 )
                    {
                        IntPtr ptr_Error_Handler = CSWrap.CSNIDTS_setEventListener( Handle, out listener_handle );
                        if( ptr_Error_Handler != IntPtr.Zero )
                        {
                            throw DTS_ObjectMapper.createException( ptr_Error_Handler );
                        }
                    }
                    handler_count++;
                }
            }
            remove
            {
                UInt32? listener_handle_to_Release = null;
                lock( this )
                {
                    OnPrimitiveHasIntermediateResult before_Remove = __PrimitiveHasIntermediateResult;
                    __PrimitiveHasIntermediateResult -= value;
                    // Same guarded decrement as the other remove accessors, so removals on one
                    // event can release a listener that handlers on other events set earlier only
                    // when their count also reached zero.
                    if( handler_count > 0 && !ReferenceEquals( before_Remove, __PrimitiveHasIntermediateResult ) )
                    {
                        handler_count--;
                        if( handler_count == 0 )
                        {
                            listener_handle_to_Release = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }
                if( listener_handle_to_Release != null )
                {
                    IntPtr ptr_Error_Handler = CSWrap.CSNIDTS_releaseEventListener( Handle, listener_handle_to_Release.Value );
                    if( ptr_Error_Handler != IntPtr.Zero )
                    {
                        throw DTS_ObjectMapper.createException( ptr_Error_Handler );
                    }
                }
            }
        } //end of PrimitiveHasIntermediateResult
        
        /// <summary>
        /// Backing delegate for PrimitiveHasResult, whose args carry the primitive, link and result
        /// state.
        /// </summary>
        internal event OnPrimitiveHasResult __PrimitiveHasResult = null;

        /// <summary>
        /// Invoked with the same arguments as the intermediate-result case but raises a different
        /// event, so handlers choose which stage to observe by subscribing.
        /// </summary>
        internal bool _onPrimitiveHasResult( Calrito.Dts.MCDDiagComPrimitive primitive, Calrito.Dts.MCDLogicalLink link, Calrito.Dts.MCDResultState resultstate )
        {
            lock( this )
            {
                if( __PrimitiveHasResult != null )
                {
                    __PrimitiveHasResult( this, new PrimitiveHasResultArgs( primitive, link, resultstate ) );
                    return true;
                }
            }
            return false;
        } //end of _onPrimitiveHasResult

        public event OnPrimitiveHasResult PrimitiveHasResult
        {
            add
            {
                lock( this )
                {
                    __PrimitiveHasResult += value;
                    // The first subscription on any event sets the listener; later ones only
                    // increase the shared count.
                    if( handler_count == 0 )
                    {
                        IntPtr ptr_Error_Handler = CSWrap.CSNIDTS_setEventListener( Handle, out listener_handle );
                        if( ptr_Error_Handler != IntPtr.Zero )
                        {
                            throw DTS_ObjectMapper.createException( ptr_Error_Handler );
                        }
                    }
                    handler_count++;
                }
            }
            remove
            {
                UInt32? listener_handle_to_Release = null;
                lock( this )
                {
                    OnPrimitiveHasResult before_Remove = __PrimitiveHasResult;
                    __PrimitiveHasResult -= value;
                    // If the delegate is unchanged, nothing is counted and no release happens,
                    // whatever handler_count holds.
                    if( handler_count > 0 && !ReferenceEquals( before_Remove, __PrimitiveHasResult ) )
                    {
                        handler_count--;
                        if( handler_count == 0 )
                        {
                            listener_handle_to_Release = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }
                if( listener_handle_to_Release != null )
                {
                    IntPtr ptr_Error_Handler = CSWrap.CSNIDTS_releaseEventListener( Handle, listener_handle_to_Release.Value );
                    if( ptr_Error_Handler != IntPtr.Zero )
                    {
                        throw DTS_ObjectMapper.createException( ptr_Error_Handler );
                    }
                }
            }
        } //end of PrimitiveHasResult
        
        /// <summary>
        /// Backing delegate for PrimitiveJobInfo; its args carry the info string as given.
        /// </summary>
        internal event OnPrimitiveJobInfo __PrimitiveJobInfo = null;

        /// <summary>
        /// The info string is passed as received, including null or empty values; no checks are
        /// made here.
        /// </summary>
        internal bool _onPrimitiveJobInfo( Calrito.Dts.MCDDiagComPrimitive primitive, Calrito.Dts.MCDLogicalLink link, System.String info )
        {
            lock( this )
            {
                if( __PrimitiveJobInfo != null )
                {
                    __PrimitiveJobInfo( this, new PrimitiveJobInfoArgs( primitive, link, info ) );
                    return true;
                }
            }
            return false;
        } //end of _onPrimitiveJobInfo

        public event OnPrimitiveJobInfo PrimitiveJobInfo
        {
            add
            {
                lock( this )
                {
                    __PrimitiveJobInfo += value;
                    // Requests the native listener only when no handler on any event holds it.
                    if( handler_count == 0 )
                    {
                        IntPtr ptr_Error_Handler = CSWrap.CSNIDTS_setEventListener( Handle, out listener_handle );
                        if( ptr_Error_Handler != IntPtr.Zero )
                        {
                            throw DTS_ObjectMapper.createException( ptr_Error_Handler );
                        }
                    }
                    handler_count++;
                }
            }
            remove
            {
                UInt32? listener_handle_to_Release = null;
                lock( this )
                {
                    OnPrimitiveJobInfo before_Remove = __PrimitiveJobInfo;
                    __PrimitiveJobInfo -= value;
                    // The count drops only for a removal that changed the delegate; reaching 0
                    // hands the listener id to the release step below.
                    if( handler_count > 0 && !ReferenceEquals( before_Remove, __PrimitiveJobInfo ) )
                    {
                        handler_count--;
                        if( handler_count == 0 )
                        {
                            listener_handle_to_Release = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }
                if( listener_handle_to_Release != null )
                {
                    IntPtr ptr_Error_Handler = CSWrap.CSNIDTS_releaseEventListener( Handle, listener_handle_to_Release.Value );
                    if( ptr_Error_Handler != IntPtr.Zero )
                    {
                        throw DTS_ObjectMapper.createException( ptr_Error_Handler );
                    }
                }
            }
        } //end of PrimitiveJobInfo
        
        /// <summary>
        /// Backing delegate for PrimitiveProgressInfo; progress is a single byte, so the values
        /// handlers receive are limited to 0 to 255.
        /// </summary>
        internal event OnPrimitiveProgressInfo __PrimitiveProgressInfo = null;

        /// <summary>
        /// Forwards the progress byte unchanged; any scaling or meaning of the value is left to the
        /// handlers.
        /// </summary>
        internal bool _onPrimitiveProgressInfo( Calrito.Dts.MCDDiagComPrimitive primitive, Calrito.Dts.MCDLogicalLink link, System.Byte progress )
        {
            lock( this )
            {
                if( __PrimitiveProgressInfo != null )
                {
                    __PrimitiveProgressInfo( this, new PrimitiveProgressInfoArgs( primitive, link, progress ) );
                    return true;
                }
            }
            return false;
        } //end of _onPrimitiveProgressInfo

        public event OnPrimitiveProgressInfo PrimitiveProgressInfo
        {
            add
            {
                lock( this )
                {
                    __PrimitiveProgressInfo += value;
                    // Uses the same shared-count check as the other add accessors before
                    // requesting a listener.
                    if( handler_count == 0 )
                    {
                        IntPtr ptr_Error_Handler = CSWrap.CSNIDTS_setEventListener( Handle, out listener_handle );
                        if( ptr_Error_Handler != IntPtr.Zero )
                        {
                            throw DTS_ObjectMapper.createException( ptr_Error_Handler );
                        }
                    }
                    handler_count++;
                }
            }
            remove
            {
                UInt32? listener_handle_to_Release = null;
                lock( this )
                {
                    OnPrimitiveProgressInfo before_Remove = __PrimitiveProgressInfo;
                    __PrimitiveProgressInfo -= value;
                    // The guarded decrement keeps handler_count from counting a handler that
                    // PrimitiveProgressInfo never held.
                    if( handler_count > 0 && !ReferenceEquals( before_Remove, __PrimitiveProgressInfo ) )
                    {
                        handler_count--;
                        if( handler_count == 0 )
                        {
                            listener_handle_to_Release = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }
                if( listener_handle_to_Release != null )
                {
                    IntPtr ptr_Error_Handler = CSWrap.CSNIDTS_releaseEventListener( Handle, listener_handle_to_Release.Value );
                    if( ptr_Error_Handler != IntPtr.Zero )
                    {
                        throw DTS_ObjectMapper.createException( ptr_Error_Handler );
                    }
                }
            }
        } //end of PrimitiveProgressInfo
        
        /// <summary>
        /// Backing delegate for PrimitiveRepetitionStopped, whose args carry only the primitive and
        /// link.
        /// </summary>
        internal event OnPrimitiveRepetitionStopped __PrimitiveRepetitionStopped = null;

        /// <summary>
        /// Returns true only when at least one handler ran; with none attached it returns false
        /// without doing anything.
        /// </summary>
        internal bool _onPrimitiveRepetitionStopped( Calrito.Dts.MCDDiagComPrimitive primitive, Calrito.Dts.MCDLogicalLink link )
        {
            lock( this )
            {
                if( __PrimitiveRepetitionStopped != null )
                {
                    __PrimitiveRepetitionStopped( this, new PrimitiveRepetitionStoppedArgs( primitive, link ) );
                    return true;
                }
            }
            return false;
        } //end of _onPrimitiveRepetitionStopped

        public event OnPrimitiveRepetitionStopped PrimitiveRepetitionStopped
        {
            add
            {
                lock( this )
                {
                    __PrimitiveRepetitionStopped += value;
                    // A count of 0 means the native listener is absent and must be requested
                    // before any event can arrive.
                    if( handler_count == 0 )
                    {
                        IntPtr ptr_Error_Handler = CSWrap.CSNIDTS_setEventListener( Handle, out listener_handle );
                        if( ptr_Error_Handler != IntPtr.Zero )
                        {
                            throw DTS_ObjectMapper.createException( ptr_Error_Handler );
                        }
                    }
                    handler_count++;
                }
            }
            remove
            {
                UInt32? listener_handle_to_Release = null;
                lock( this )
                {
                    OnPrimitiveRepetitionStopped before_Remove = __PrimitiveRepetitionStopped;
                    __PrimitiveRepetitionStopped -= value;
                    // When this removal takes the shared count to 0, the listener id is claimed
                    // here and released outside the lock.
                    if( handler_count > 0 && !ReferenceEquals( before_Remove, __PrimitiveRepetitionStopped ) )
                    {
                        handler_count--;
                        if( handler_count == 0 )
                        {
                            listener_handle_to_Release = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }
                if( listener_handle_to_Release != null )
                {
                    IntPtr ptr_Error_Handler = CSWrap.CSNIDTS_releaseEventListener( Handle, listener_handle_to_Release.Value );
                    if( ptr_Error_Handler != IntPtr.Zero )
                    {
                        throw DTS_ObjectMapper.createException( ptr_Error_Handler );
                    }
                }
            }
        } //end of PrimitiveRepetitionStopped
        
        /// <summary>
        /// Backing delegate for PrimitiveTerminated; its args carry the result state passed to
        /// _onPrimitiveTerminated.
        /// </summary>
        internal event OnPrimitiveTerminated __PrimitiveTerminated = null;

        /// <summary>
        /// Handlers receive the result state given here; if none are attached, false tells the
        /// caller that nobody received it.
        /// </summary>
        internal bool _onPrimitiveTerminated( Calrito.Dts.MCDDiagComPrimitive primitive, Calrito.Dts.MCDLogicalLink link, Calrito.Dts.MCDResultState resultstate )
        {
            lock( this )
            {
                if( __PrimitiveTerminated != null )
                {
                    __PrimitiveTerminated( this, new PrimitiveTerminatedArgs( primitive, link, resultstate ) );
                    return true;
                }
            }
            return false;
        } //end of _onPrimitiveTerminated

        public event OnPrimitiveTerminated PrimitiveTerminated
        {
            add
            {
                lock( this )
                {
                    __PrimitiveTerminated += value;
                    // Shares the single listener with the other nine events, so subscribing here
                    // after any other event reuses that listener.
                    if( handler_count == 0 )
                    {
                        IntPtr ptr_Error_Handler = CSWrap.CSNIDTS_setEventListener( Handle, out listener_handle );
                        if( ptr_Error_Handler != IntPtr.Zero )
                        {
                            throw DTS_ObjectMapper.createException( ptr_Error_Handler );
                        }
                    }
                    handler_count++;
                }
            }
            remove
            {
                UInt32? listener_handle_to_Release = null;
                lock( this )
                {
                    OnPrimitiveTerminated before_Remove = __PrimitiveTerminated;
                    __PrimitiveTerminated -= value;
                    // This is the last of the ten identical remove accessors; any change to the
                    // counting or release logic must be made in every one of them to keep
                    // handler_count accurate.
                    if( handler_count > 0 && !ReferenceEquals( before_Remove, __PrimitiveTerminated ) )
                    {
                        handler_count--;
                        if( handler_count == 0 )
                        {
                            listener_handle_to_Release = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }
                if( listener_handle_to_Release != null )
                {
                    // If this release fails after the count reached 0, a later subscription still
                    // requests a new listener, because both the count and the field are already 0.
                    IntPtr ptr_Error_Handler = CSWrap.CSNIDTS_releaseEventListener( Handle, listener_handle_to_Release.Value );
                    if( ptr_Error_Handler != IntPtr.Zero )
                    {
                        throw DTS_ObjectMapper.createException( ptr_Error_Handler );
                    }
                }
            }
        } //end of PrimitiveTerminated
        
    } // class DtsVariantIdentificationAndSelectionImpl
}
