using System;
using System.Runtime.InteropServices;


namespace Calrito.Dts
{
    /// <summary>
    /// Implementation of the DtsService interface
    /// </summary>
    class DtsServiceImpl : MappedObject, DtsService
    {
        /// <summary>
        /// Counts the subscriptions to all nine events of this object together, because they share
        /// one native event listener. The listener is registered when the count goes from 0 to 1
        /// and released when it falls from 1 to 0. For example, adding a PrimitiveError handler and
        /// a PrimitiveHasResult handler gives 2 with one listener. Removing one leaves 1 and keeps
        /// the listener; removing the other releases it.
        /// </summary>
        uint handler_count = 0;
        /// <summary>
        /// Handle of the shared native listener, where 0 means none is registered. Dispose and the
        /// remove accessors rely on this value so they never release the same listener twice.
        /// </summary>
        uint listener_handle = 0;

        /// <summary>
        /// The handle to the native object
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        /// <summary>
        /// Constructs the implemenation object for the native DTS_SERVICE object
        /// </summary>
        /// <param name="handle">The handle to the native DTS_SERVICE object</param>
        public DtsServiceImpl(IntPtr handle)
        {
            // Handle is assigned before registerObject because the mapper entry is keyed by it.
            // Dispose later removes the entry using the same value.
            Handle = handle;
            DTS_ObjectMapper.registerObject(Handle, this);
        }

        #region Dispose
        /// <summary>
        /// Releases the event listener and unregisters the native object.
        /// </summary>
        public void Dispose()
        {
            // Dispose(true) does the cleanup, and SuppressFinalize then keeps the finalizer from
            // running it again.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            // A zero Handle means cleanup has already run, so a repeated Dispose call, or the
            // finalizer after Dispose, does nothing.
            if (Handle != IntPtr.Zero)
            {
                if (listener_handle != 0)
                {
                    // A failure while releasing the listener is not thrown. The returned native
                    // exception object is released and cleanup continues, so neither Dispose nor
                    // the finalizer throws from this step.
                    IntPtr exception = CSWrap.CSNIDTS_releaseEventListener(Handle, listener_handle);
                    if (exception != IntPtr.Zero)
                    {
                        CSWrap.CSNIDTS_releaseObject(exception);
                    }
                    // Cleared so that no later path releases the same listener again.
                    listener_handle = 0;
                    handler_count = 0;
                }
                // Unregistering happens while Handle still holds the value the object was
                // registered under. Zeroing Handle first would lose the key.
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }
        /// <summary>
        /// The finalizer makes the same native calls as Dispose, because Dispose(bool) never reads
        /// disposing.
        /// </summary>
        ~DtsServiceImpl()
        {
            Dispose(false);
        }
        #endregion

        /// <summary>
        /// Gets or sets the native handle
        /// </summary>
        public IntPtr Handle
        {
            get
            {
                return m_dtsHandle;
            }
            // Assigning a new value does not change the DTS_ObjectMapper entry made in the
            // constructor, which stays keyed by the original handle.
            set
            {
                m_dtsHandle = value;
            }
        }

        #region public members
        /// <summary>
        /// Gets value range information for a given parameter.
        /// </summary>
        /// <param name="shortName">item
        /// Short name of the parameter. 
        /// If it’s empty the information of the first parameter will be given.</param>
        /// <returns>MCD range information for a given parameter.</returns>
        /// <exception cref="MCDDataPrimitiveException">is thrown if primitive is not of type MCD_PrimitiveType.CLASS_PARAMETER or MCD_PrimitiveType.CLASS_PARAMETER_DEFAULT</exception>
        public MCDRangeInfo GetParameterValueRangeInfo(string shortName)
        {
            MCDRangeInfo info;
            // Every native call in this class returns a native exception handle. Zero means
            // success. Any other value is turned into a managed exception by
            // DTS_ObjectMapper.createException and thrown, and the out values are not used in that
            // case.
            IntPtr exception = CSWrap.CSNIDTS_DtsService_getParameterValueRangeInfo(m_dtsHandle, shortName, out info);
            if (exception != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(exception);
            }
            return info;
        }
        /// <summary>
        /// Sets value range information for a given parameter.
        /// </summary>
        /// <param name="shortName">item
        /// Short name of the parameter. 
        /// If it’s empty the information of the first parameter will be given.</param>
        /// <param name="rangeInfo">item
        /// See MCDRangeInfo.</param>	
        /// <exception cref="MCDDataPrimitiveException">is thrown if primitive is not of type MCD_PrimitiveType.CLASS_PARAMETER or MCD_PrimitiveType.CLASS_PARAMETER_DEFAULT</exception>
        public void SetParameterValueByRangeInfo(string shortName, MCDRangeInfo rangeInfo)
        {
            IntPtr exception = CSWrap.CSNIDTS_DtsService_setParameterValueByRangeInfo(m_dtsHandle, shortName, rangeInfo);
            if (exception != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(exception);
            }
        }

        /// <summary>
        /// Gets or sets the current transmission mode.
        /// </summary>
        public MCDTransmissionMode RuntimeTransmissionMode
        {
            get
            {
                MCDTransmissionMode transmissionMode;
                IntPtr exception = CSWrap.CSNIDTS_DtsService_getRuntimeTransmissionMode(m_dtsHandle, out transmissionMode);
                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }
                return transmissionMode;
            }
            set
            {
                IntPtr exception = CSWrap.CSNIDTS_DtsService_setRuntimeTransmissionMode(m_dtsHandle, value);
                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }
            }
        }
        /// <summary>
        /// Returns the maximum buffer size the responses of the DTS service can have.
        /// </summary>
        /// <exception cref="MCDDataPrimitiveException">is throw if primitive is not of type MCD_PrimitiveType.SERVICE</exception>
        public ushort DefaultResultBufferSize
        {
            get
            {
                ushort defaultBufferSize;
                IntPtr exception = CSWrap.CSNIDTS_DtsService_getDefaultResultBufferSize(m_dtsHandle, out defaultBufferSize);
                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }
                return defaultBufferSize;
            }
        }
        /// <summary>
        /// Gets a value indicating whether suppressing a positive response is enable or not.
        /// </summary>
        public bool IsSuppressPositiveResponse
        {
            get
            {
                bool suppressPositiveResponse;
                IntPtr exception = CSWrap.CSNIDTS_DtsService_isSuppressPositiveResponse(m_dtsHandle, out suppressPositiveResponse);
                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }
                return suppressPositiveResponse;
            }
        }
        /// <summary>
        /// Sets a value indicating whether suppressing a positive response is enable or not.
        /// </summary>
        public bool SuppressPositiveResponse
        {
            // This property is write-only; the current value is read through
            // IsSuppressPositiveResponse.
            set
            {
                IntPtr exception = CSWrap.CSNIDTS_DtsService_setSuppressPositiveResponse(m_dtsHandle, value);
                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }
            }
        }
        /// <summary>
        /// Returns whether or not setting the SupressPositiveResponse is allowed.
        /// </summary>
        public bool HasSuppressPositiveResponseCapability
        {
            get
            {
                bool suppressPositiveResponseCapability;
                IntPtr exception = CSWrap.CSNIDTS_DtsService_hasSuppressPositiveResponseCapability(m_dtsHandle, out suppressPositiveResponseCapability);
                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }
                return suppressPositiveResponseCapability;
            }
        }

        /// <summary>
        /// Extracts response data from a complete response.
        /// </summary>
        /// <param name="pDbResponse">response object</param>
        /// <returns>the response object</returns>
        ///	<exception cref="MCDDiagComPrimitiveException"> is thrown if dbResponse is not of type MCD_PrimitiveType.kMCD_PT_SERVICE.</exception>
        public MCDResponse GetResponse(MCDDbResponse pDbResponse)
        {

            ObjectInfo_Struct response_create = default(ObjectInfo_Struct);
            // pDbResponse goes through "as MappedObject", so an argument of any other type reaches
            // getHandle as null instead of raising a cast exception.
            IntPtr exception = CSWrap.CSNIDTS_DtsService_getResponse(m_dtsHandle, DTS_ObjectMapper.getHandle(pDbResponse as MappedObject), out response_create);
            if (exception != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(exception);
            }

            // The created object is cast with "as", so if the mapper returns something that is not
            // a DtsResponse, the caller gets null rather than an exception. The same holds for
            // every createObject result returned in this class.
            return DTS_ObjectMapper.createObject(response_create.m_handle, response_create.m_type) as DtsResponse;
        }
        #endregion

        #region MCDDataPrimitive
        /// <summary>
        /// Gets or sets the buffer size you want to use for your response values. 
        /// </summary>
        /// <returns>maximum allowed buffer size returned</returns>
        /// <exception cref="MCDDataPrimitiveException">is throw if primitive is not of type MCD_PrimitiveType.kMCD_PT_SERVICE</exception>
        public ushort ResultBufferSize
        {
            get
            {
                ushort size;
                IntPtr exception = CSWrap.CSNIDTS_DtsDataPrimitive_getResultBufferSize(m_dtsHandle, out size);
                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }
                return size;
            }
            // The size is passed on unchanged; this wrapper does not compare it with
            // DefaultResultBufferSize.
            set
            {
                IntPtr exception = CSWrap.CSNIDTS_DtsDataPrimitive_setResultBufferSize(m_dtsHandle, value);
                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }
            }
        }

        /// <summary>
        /// Gets the MCDRepetitionState.
        /// </summary>
        /// <returns>current state of repetition</returns>
        /// <exception cref="MCDDataPrimitiveException">is throw if primitive is not of type MCD_PrimitiveType.kMCD_PT_SERVICE</exception>
        public MCDRepetitionState RepetitionState
        {
            get
            {   
                MCDRepetitionState state;
                IntPtr exception = CSWrap.CSNIDTS_DtsDataPrimitive_getRepetitionState(m_dtsHandle, out state);
                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }
                return state;
            }
        }
        /// <summary>
        /// Gets or sets the repetition time between two successive repeated executions.
        /// </summary>
        /// <returns>repetition time between two successive repeated executions.</returns>
        /// <exception cref="MCDDataPrimitiveException">is throw if primitive is not of type MCD_PrimitiveType.kMCD_PT_SERVICE</exception>
        public ushort RepetitionTime
        {
            get
            {
                ushort time;
                IntPtr exception = CSWrap.CSNIDTS_DtsDataPrimitive_getRepetitionTime(m_dtsHandle, out time);
                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }
                return time;
            }
            // The time is a ushort, so the largest value that can be set is 65535 in the native
            // unit.
            set
            {
                IntPtr exception = CSWrap.CSNIDTS_DtsDataPrimitive_setRepetitionTime(m_dtsHandle, value);
                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }
            }
        }


        /// <summary>
        /// Starts cyclic repeated execution of the DTS service
        /// </summary>
        /// <exception cref="MCDDataPrimitiveException">is throw if primitive is not of type MCD_PrimitiveType.kMCD_PT_SERVICE</exception>
        public void StartRepetition()
        {
            IntPtr exception = CSWrap.CSNIDTS_DtsDataPrimitive_startRepetition(m_dtsHandle);
            if (exception != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(exception);
            }
        }
        /// <summary>
        /// Stops the repeated execution of the current repetition
        /// </summary>
        /// <exception cref="MCDDataPrimitiveException">is throw if primitive is not of type MCD_PrimitiveType.kMCD_PT_SERVICE</exception>
        public void StopRepetition()
        {
            IntPtr exception = CSWrap.CSNIDTS_DtsDataPrimitive_stopRepetition(m_dtsHandle);
            if (exception != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(exception);
            }
        }
        /// <summary>
        /// Refreshes due to a change of the relevant properties (parameter values) of the repeated service.
        /// </summary>
        /// <exception cref="MCDDataPrimitiveException">is throw if primitive is not of type MCD_PrimitiveType.kMCD_PT_SERVICE or an execution cycle is running</exception>
        public void UpdateRepetitionParameters()
        {
            IntPtr exception = CSWrap.CSNIDTS_DtsDataPrimitive_updateRepetitionParameters(m_dtsHandle);
            if (exception != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(exception);
            }
        }
        /// <summary>
        /// Call this method to execute the associated object specified with a DbObject.
        /// Result/Thread/Synchronisation handling is to do by the caller of the API. 
        /// </summary>
        /// <exception cref="MCDDiagComPrimitiveException"> is thrown execute has failed. </exception>
        public void ExecuteAsync()
        {
            IntPtr exception = CSWrap.CSNIDTS_DtsDataPrimitive_executeAsync(m_dtsHandle);
            if (exception != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(exception);
            }
        }
        /// <summary>
        /// Call this method to fetch the given number of results of the primitive. 
        /// </summary>
        /// <returns>the fetched results</returns>
        /// <exception cref="MCDDiagComPrimitiveException">is thrown on connection/communication problems</exception>
        public MCDResults FetchResults(int numReq)
        {
            ObjectInfo_Struct results_create = default(ObjectInfo_Struct);
            // numReq is passed on as is; this wrapper does not reject zero or negative counts.
            IntPtr exception = CSWrap.CSNIDTS_DtsDataPrimitive_fetchResults(m_dtsHandle, numReq, out results_create);
            if (exception != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(exception);
            }

            return DTS_ObjectMapper.createObject(results_create.m_handle, results_create.m_type) as DtsResults;
        }
        /// <summary>
        /// Gets the result state object, which represents the last result the MCDDiagComPrimitive received.
        /// </summary>
        /// <returns>Returns an MCDResultState object.</returns>
        /// <exception cref="MCDDiagComPrimitiveException">is thrown if an error during processing os the last result occurred</exception>
        public MCDResultState ResultState
        {
            get
            {
                ObjectInfo_Struct states_create = default(ObjectInfo_Struct);
                IntPtr exception = CSWrap.CSNIDTS_DtsDataPrimitive_getResultState(m_dtsHandle, out states_create);
                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }

                return DTS_ObjectMapper.createObject(states_create.m_handle, states_create.m_type) as DtsResultState;
            }
        }
        /// <summary>
        /// Starts a cyclic send. This method shall execute the service on MCD layer. 
        /// Response(s) will be dropped, only errors will be notified. 
        /// </summary>
        /// <param name="cyclicTime">millisec between the start time of two cycles</param>
        /// <param name="numSendCycles">the count of the send cycles</param>
        /// <exception cref="MCDDiagComPrimitiveException">if service or DTS is not in the correct state</exception>
        public void StartCyclicSend(uint cyclicTime, int numSendCycles)
        {
            // cyclicTime and numSendCycles are passed on unchanged; this wrapper puts no range on
            // either of them.
            IntPtr exception = CSWrap.CSNIDTS_DtsDataPrimitive_startCyclicSend(m_dtsHandle, cyclicTime, numSendCycles);
            if (exception != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(exception);
            }
        }
        #endregion
        #region MCDDiagComPrimitive
        /// <summary>
        /// Call this method to cancel the execution of this primitive. 
        /// </summary>
        /// <exception cref="MCDDiagComPrimitiveException">may be thrown if cancel has failed</exception>
        public void Cancel()
        {
            IntPtr exception = CSWrap.CSNIDTS_DtsDiagComPrimitive_cancel(m_dtsHandle);
            if (exception != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(exception);
            }
        }
        /// <summary>
        /// Call this method to execute the associated object specified with a DbObject.
        /// Synchronous call. Returns the result of the execution. 
        /// </summary>	
        public MCDResult ExecuteSync()
        {
            ObjectInfo_Struct result_create = default(ObjectInfo_Struct);
            IntPtr exception = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSync(m_dtsHandle, out result_create);
            if (exception != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(exception);
            }

            return DTS_ObjectMapper.createObject(result_create.m_handle, result_create.m_type) as DtsResult;
        }
        /// <summary>
        /// Returns the Database-information for execute object.
        /// </summary>
        /// <returns>Returns the Database-information.</returns>
        public MCDDbDiagComPrimitive DbObject
        {
            get
            {
                ObjectInfo_Struct dbDiagComPrimitive_create = default(ObjectInfo_Struct);
                IntPtr exception = CSWrap.CSNIDTS_DtsDiagComPrimitive_getDbObject(m_dtsHandle, out dbDiagComPrimitive_create);
                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }
                return DTS_ObjectMapper.createObject(dbDiagComPrimitive_create.m_handle, dbDiagComPrimitive_create.m_type) as DtsDbDiagComPrimitive;
            }
        }
        /// <summary>
        /// Call this method to read a errors collection of a DiagComPrimitive
        /// </summary>
        /// <returns>errors collection</returns>
        public MCDErrors Errors
        {
            get
            {
                ObjectInfo_Struct errors_create = default(ObjectInfo_Struct);
                IntPtr exception = CSWrap.CSNIDTS_DtsDiagComPrimitive_getErrors(m_dtsHandle, out errors_create);
                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }

                return DTS_ObjectMapper.createObject(errors_create.m_handle, errors_create.m_type) as DtsErrors;
            }
        }
        /// <summary>
        /// Returns the request object. 
        /// </summary>
        /// <returns>returns a request object.</returns>
        public MCDRequest Request
        {
            get
            {
                ObjectInfo_Struct request_create = default(ObjectInfo_Struct);
                IntPtr exception = CSWrap.CSNIDTS_DtsDiagComPrimitive_getRequest(m_dtsHandle, out request_create);
                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }

                return DTS_ObjectMapper.createObject(request_create.m_handle, request_create.m_type) as DtsRequest;
            }
        }
        /// <summary>
        /// Resets the parameter specified in to its default value.
        /// </summary>
        /// <param name="parameterName">The name of the parameter.</param>
        /// <exception cref="MCDDiagComPrimitiveException">if getDiagComPrimitiveState() returns MCD_DCP_RUNNING</exception>
        public void ResetToDefaultValue(string parameterName)
        {
            IntPtr exception = CSWrap.CSNIDTS_DtsDiagComPrimitive_resetToDefaultValue(m_dtsHandle, parameterName);
            if (exception != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(exception);
            }
        }
        /// <summary>
        /// Resets all parameters to their default value.
        /// </summary>
        /// <exception cref="MCDDiagComPrimitiveException">if getDiagComPrimitiveState() returns MCD_DCP_RUNNING.</exception>
        public void ResetToDefaultValues()
        {
            IntPtr exception = CSWrap.CSNIDTS_DtsDiagComPrimitive_resetToDefaultValues(m_dtsHandle);
            if (exception != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(exception);
            }
        }

        /// <summary>
        /// Call this method to execute the associated object specified with a DbObject.
        /// </summary>
        /// <returns>Returns the last result state if the object is finished. See MCDResultStates.</returns>
        /// <exception cref="MCDDiagComPrimitiveException">is thrown if object was not executed successfully</exception>
        public MCDResultState ExecuteSyncWithResultState()
        {
            ObjectInfo_Struct result_state_create;
            result_state_create = new ObjectInfo_Struct();
            IntPtr exception = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSyncWithResultState(m_dtsHandle, out result_state_create);
            if (exception != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(exception);
            }
            return DTS_ObjectMapper.createObject(result_state_create.m_handle, result_state_create.m_type) as DtsResultState;
        }
        /// <summary>
        /// Call this method to execute the associated object specified with a DbObject.
        /// </summary>
        /// <returns>Returns all results. </returns>
        /// <exception cref="MCDDiagComPrimitiveException">is thrown if execution has failed</exception>
        public MCDResults ExecuteSyncWithResults()
        {
            ObjectInfo_Struct result_results_create;
            result_results_create = new ObjectInfo_Struct();
            IntPtr exception = CSWrap.CSNIDTS_DtsDiagComPrimitive_executeSyncWithResults(m_dtsHandle, out result_results_create);
            if (exception != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(exception);
            }
            return DTS_ObjectMapper.createObject(result_results_create.m_handle, result_results_create.m_type) as DtsResults;
        }
        /// <summary>
        /// Returns a reference to the parent object
        /// </summary>
        /// <returns>parent object</returns>
        public MCDObject Parent
        {
            get
            {
                ObjectInfo_Struct parent_create = default(ObjectInfo_Struct);
                IntPtr exception = CSWrap.CSNIDTS_DtsDiagComPrimitive_getParent(m_dtsHandle, out parent_create);
                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }
                return DTS_ObjectMapper.createObject(parent_create.m_handle, parent_create.m_type) as DtsObject;
            }
        }
        /// <summary>
        /// Returns a unique id that is generated by the API as long as it exists (the API object and the underlying MCD object).
        /// </summary>
        /// <returns>Returns a unique id.</returns>
        public uint UniqueRuntimeID
        {
            get
            {
                uint uniqueRuntimeID;
                IntPtr exception = CSWrap.CSNIDTS_DtsDiagComPrimitive_getUniqueRuntimeID(m_dtsHandle, out uniqueRuntimeID);
                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }
                return uniqueRuntimeID;
            }
        }
        /// <summary>
        /// Call this method to read the current state of the primitive. 
        /// MCDDiagComPrimitiveState.NOTYETEXECUTED
        /// The DiagComPrimitive is not executed yet.
        ///
        /// MCDDiagComPrimitiveState.QUEUED
        /// The DiagComPrimitive has been queued. This means the request has processing stated.
        /// But actual passing of the request string to the communication partner has not yet happened. 
        /// 
        /// MCDDiagComPrimitiveState.RUNNING
        /// The DiagComPrimitive is running. This means the request string has been actually be passed to the communication partner.
        ///
        /// MCDDiagComPrimitiveState.CANCELED
        /// The DiagComPrimitive has been canceled by call of cancel().
        ///
        /// MCDDiagComPrimitiveState.TERMINATED
        /// The DiagComPrimitive was executed successfully (or terminated with state "ECU_RESPONSE_PENDING"). 
        /// The opposite would be that an error has occurred (state "ERROR").
        ///
        /// MCDDiagComPrimitiveState.ERROR
        /// The DiagComPrimitive has completed with an error.
        /// </summary>
        /// <returns>state of the primitive</returns>
        public MCDDiagComPrimitiveState State
        {
            get
            {
                MCDDiagComPrimitiveState state;
                IntPtr exception = CSWrap.CSNIDTS_DtsDiagComPrimitive_getState(m_dtsHandle, out state);
                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }
                return state;
            }
        }

        /// <summary>
        /// Returns the internal short name of the DiagComPrimitive which is set by the application to map an object of the proprietary tool object model to the data base model if it exists (see ExecutableObject.InternalShortName).
        /// </summary>
        /// <returns>converted as .NET string.</returns>
        public string InternalShortName
        {
            get
            {
                String_Struct internal_short_name;
                internal_short_name = new String_Struct();
                IntPtr exception = CSWrap.CSNIDTS_DtsDiagComPrimitive_getInternalShortName(m_dtsHandle, out internal_short_name);
                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }
                return internal_short_name.makeString();
            }
        }
        #endregion
        #region MCDObject

        /// <summary>
        /// Get the MCD object type ID.
        /// </summary>
        /// <returns>type object type id</returns>
        public MCDObjectType ObjectType
        {
            get
            {
                MCDObjectType type;
                IntPtr exception = CSWrap.CSNIDTS_DtsObject_getObjectType(m_dtsHandle, out type);
                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }
                return type;
            }
        }
        /// <summary>
        /// Returns a unique object ID.
        /// </summary>
        /// <returns>Unique object for specified type of object</returns>
        public uint ObjectID
        {
            get
            {
                uint objectId = 0;
                IntPtr exception = CSWrap.CSNIDTS_DtsObject_getObjectID(m_dtsHandle, out objectId);

                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }

                return objectId;
            }
        }
        #endregion

        #region Events
        #region PrimitiveBufferOverflow

	    /// <summary>
	    /// Backing delegate for PrimitiveBufferOverflow. It is raised only through
	    /// _onPrimitiveBufferOverflow.
	    /// </summary>
	    internal event OnPrimitiveBufferOverflow __PrimitiveBufferOverflow;
	    /// <summary>
	    /// Returns true only when at least one handler was attached and invoked, and false when no
	    /// one listens.
	    /// </summary>
	    internal bool _onPrimitiveBufferOverflow(MCDDiagComPrimitive primitive , MCDLogicalLink link )
	    {
		    // Handlers run while the lock is held. An add or remove from the same thread re-enters
		    // the lock, while one from another thread waits until all handlers have returned.
		    lock(this)
		    {
			    if (__PrimitiveBufferOverflow != null)
			    {
				    // The sender is always this wrapper; primitive and link reach the handler only
				    // through the args.
				    __PrimitiveBufferOverflow( this, new PrimitiveBufferOverflowArgs(primitive,link) );
				    return true;
			    }
		    }
		    return false;
	    }

        /// <summary>
        /// Event for "Primitive buffer overflow".
        /// </summary>
        public event OnPrimitiveBufferOverflow PrimitiveBufferOverflow {
		    add {
			    // The accessors lock the same object as the raise method, so the invocation list
			    // and handler_count never change while a raise is running.
			    lock(this) {
				    __PrimitiveBufferOverflow += value;
				    // Only the first subscription across all events registers the native listener;
				    // later ones only increase the count.
				    if (handler_count == 0) {
					    IntPtr exception = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
					    if (exception != IntPtr.Zero) {
						    // A failure here skips the increment, so handler_count stays 0 and the
						    // next add tries to register again.
						    throw DTS_ObjectMapper.createException(exception);
					    }
				    }
				    handler_count++;
			    }
		    }
		    remove {
			    // Holds the listener handle to release. It is taken out under the lock so that the
			    // native call can be made after the lock is left.
			    UInt32? release = null;
			    lock(this) {
				    OnPrimitiveBufferOverflow before_remove = __PrimitiveBufferOverflow;
				    __PrimitiveBufferOverflow -= value;
				    // This guard keeps the unsigned count from wrapping. Decrementing 0 would give
				    // 4294967295, and the listener would then never be released.
				    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveBufferOverflow)) {
					    handler_count--;
					    if (handler_count == 0) {
						    // Copying and clearing under the lock means only one remover gets the
						    // handle. A concurrent add then sees a count of 0 and registers a
						    // fresh listener.
						    release = listener_handle;
						    listener_handle = 0;
					    }
				    }
			    }
			    // The native release is made outside the lock, so raise methods and other
			    // accessors are not held up by it. If it fails, the exception is thrown after the
			    // handler is already removed and the count is already 0.
			    if (release != null) {
				    IntPtr exception = CSWrap.CSNIDTS_releaseEventListener(Handle, release.Value);
				    if (exception != IntPtr.Zero) {
					    throw DTS_ObjectMapper.createException(exception);
				    }
			    }
		    }
	    }
	    #endregion

	    #region PrimitiveCanceledDuringExecution

	    /// <summary>
	    /// Backing delegate for PrimitiveCanceledDuringExecution. It shares handler_count and
	    /// listener_handle with the other events, following the same rules as
	    /// PrimitiveBufferOverflow.
	    /// </summary>
	    internal event OnPrimitiveCanceledDuringExecution __PrimitiveCanceledDuringExecution;
	    /// <summary>
	    /// Returns true only if a handler was invoked. Handlers run under the same lock the
	    /// accessors take.
	    /// </summary>
	    internal bool _onPrimitiveCanceledDuringExecution(MCDDiagComPrimitive primitive , MCDLogicalLink link )
	    {
		    lock(this)
		    {
			    if (__PrimitiveCanceledDuringExecution != null)
			    {
				    __PrimitiveCanceledDuringExecution( this, new PrimitiveCanceledDuringExecutionArgs(primitive,link) );
				    return true;
			    }
		    }
		    return false;
	    }

        /// <summary>
        /// Event for "Primitive canceled".
        /// </summary>
        public event OnPrimitiveCanceledDuringExecution PrimitiveCanceledDuringExecution {
		    add {
			    lock(this) {
				    __PrimitiveCanceledDuringExecution += value;
				    // Registers the shared listener only when no handler of any event is attached
				    // yet.
				    if (handler_count == 0) {
					    IntPtr exception = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
					    if (exception != IntPtr.Zero) {
						    throw DTS_ObjectMapper.createException(exception);
					    }
				    }
				    handler_count++;
			    }
		    }
		    remove {
			    UInt32? release = null;
			    lock(this) {
				    OnPrimitiveCanceledDuringExecution before_remove = __PrimitiveCanceledDuringExecution;
				    __PrimitiveCanceledDuringExecution -= value;
				    // Guarded so the shared unsigned count never drops below zero.
				    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveCanceledDuringExecution)) {
					    handler_count--;
					    if (handler_count == 0) {
						    // Only the last handler across all events takes the listener handle
						    // for release.
						    release = listener_handle;
						    listener_handle = 0;
					    }
				    }
			    }
			    // Released outside the lock; a failure is thrown after the handler is already
			    // gone.
			    if (release != null) {
				    IntPtr exception = CSWrap.CSNIDTS_releaseEventListener(Handle, release.Value);
				    if (exception != IntPtr.Zero) {
					    throw DTS_ObjectMapper.createException(exception);
				    }
			    }
		    }
	    }
        #endregion
        #region PrimitiveCanceledFromQueue

        /// <summary>
        /// Backing delegate for PrimitiveCanceledFromQueue; it uses the same shared listener
        /// counting.
        /// </summary>
        internal event OnPrimitiveCanceledFromQueue __PrimitiveCanceledFromQueue;
        /// <summary>
        /// Returns false when no handler is attached, so the caller can tell that the notification
        /// was not delivered.
        /// </summary>
        internal bool _onPrimitiveCanceledFromQueue(MCDDiagComPrimitive primitive,MCDLogicalLink link)
        {
            lock(this)
            {
                if (__PrimitiveCanceledFromQueue != null)
                {
                    __PrimitiveCanceledFromQueue( this, new PrimitiveCanceledFromQueueArgs(primitive,link));
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Event for "Primitive canceled from queue".
        /// </summary>
        public event OnPrimitiveCanceledFromQueue PrimitiveCanceledFromQueue
        {
            add
            {
                lock (this)
                {
                    __PrimitiveCanceledFromQueue += value;
                    // If this add throws, the count stays at 0 and the next add retries the
                    // registration.
                    if (handler_count == 0) {
                        IntPtr exception = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
                        if (exception != IntPtr.Zero) {
                            throw DTS_ObjectMapper.createException(exception);
                        }
                    }
                    handler_count++;
                }
            }
            remove
            {
                UInt32? release = null;
                lock (this)
                {
                    OnPrimitiveCanceledFromQueue before_remove = __PrimitiveCanceledFromQueue;
                    __PrimitiveCanceledFromQueue -= value;
                    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveCanceledFromQueue)) {
                        handler_count--;
                        if (handler_count == 0) {
                            // Cleared under the lock so that Dispose or a concurrent remove cannot
                            // release this listener again.
                            release = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }
                if (release != null) {
                    IntPtr exception = CSWrap.CSNIDTS_releaseEventListener(Handle, release.Value);
                    if (exception != IntPtr.Zero) {
                        throw DTS_ObjectMapper.createException(exception);
                    }
                }
            }
        }

        #endregion
        #region PrimitiveError
	    /// <summary>
	    /// Backing delegate for PrimitiveError; error is passed to handlers unchanged in the args.
	    /// </summary>
	    internal event OnPrimitiveError __PrimitiveError;
	    /// <summary>
	    /// Handlers run while this object is locked, so a long handler delays subscriptions made
	    /// from other threads.
	    /// </summary>
	    internal bool _onPrimitiveError(MCDDiagComPrimitive primitive , MCDLogicalLink link , MCDError error)
	    {
		    lock(this)
		    {
			    if (__PrimitiveError != null)
			    {
				    __PrimitiveError( this, new PrimitiveErrorArgs(primitive,link,error) );
				    return true;
			    }
		    }
		    return false;
	    }

        /// <summary>
        /// Event for "Primitive error". The DiagComPrimitive has completed with an error or has been terminated with state ECU_RESPONSE_PENDING.
        /// Application reaction: None necessary. It is an information for the invoker that the DiagComPrimitive has been terminated with an error. 
        /// </summary>
        public event OnPrimitiveError PrimitiveError {
		    add {
			    lock(this) {
				    __PrimitiveError += value;
				    // Adding a PrimitiveError handler while any other event already has one only
				    // increases the count.
				    if (handler_count == 0) {
					    IntPtr exception = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
					    if (exception != IntPtr.Zero) {
						    throw DTS_ObjectMapper.createException(exception);
					    }
				    }
				    handler_count++;
			    }
		    }
		    remove {
			    UInt32? release = null;
			    lock(this) {
				    OnPrimitiveError before_remove = __PrimitiveError;
				    __PrimitiveError -= value;
				    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveError)) {
					    handler_count--;
					    if (handler_count == 0) {
						    // The listener is released only here, when this remove takes the count
						    // to 0.
						    release = listener_handle;
						    listener_handle = 0;
					    }
				    }
			    }
			    if (release != null) {
				    IntPtr exception = CSWrap.CSNIDTS_releaseEventListener(Handle, release.Value);
				    if (exception != IntPtr.Zero) {
					    throw DTS_ObjectMapper.createException(exception);
				    }
			    }
		    }
	    }
	     #endregion
        #region PrimitiveHasIntermediateResult

        /// <summary>
        /// Backing delegate for PrimitiveHasIntermediateResult; resultstate is passed unchanged in
        /// the args.
        /// </summary>
        internal event OnPrimitiveHasIntermediateResult __PrimitiveHasIntermediateResult;
        /// <summary>
        /// Returns true only when a handler ran for this intermediate result.
        /// </summary>
        internal bool _onPrimitiveHasIntermediateResult(MCDDiagComPrimitive primitive,MCDLogicalLink link,MCDResultState resultstate)
        {
            lock(this)
            {
                if (__PrimitiveHasIntermediateResult != null)
                {
                    __PrimitiveHasIntermediateResult( this, new PrimitiveHasIntermediateResultArgs(primitive,link,resultstate));
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Event for "Primitive has intermediate result". 
        /// The execution of the DiagComPrimitive has provided an intermediate result but is still executed on the back end components. 
        /// </summary>
        public event OnPrimitiveHasIntermediateResult PrimitiveHasIntermediateResult
        {
            add
            {
                lock (this)
                {
                    __PrimitiveHasIntermediateResult += value;
                    // Registration happens under the lock, so two concurrent first adds cannot
                    // both register a listener.
                    if (handler_count == 0) {
                        IntPtr exception = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
                        if (exception != IntPtr.Zero) {
                            throw DTS_ObjectMapper.createException(exception);
                        }
                    }
                    handler_count++;
                }
            }
            remove
            {
                UInt32? release = null;
                lock (this)
                {
                    OnPrimitiveHasIntermediateResult before_remove = __PrimitiveHasIntermediateResult;
                    __PrimitiveHasIntermediateResult -= value;
                    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveHasIntermediateResult)) {
                        handler_count--;
                        if (handler_count == 0) {
                            // The handle is taken out for release only when no handler of any
                            // event remains.
                            release = listener_handle;
                            listener_handle = 0;
                        }
                    }
                }
                if (release != null) {
                    IntPtr exception = CSWrap.CSNIDTS_releaseEventListener(Handle, release.Value);
                    if (exception != IntPtr.Zero) {
                        throw DTS_ObjectMapper.createException(exception);
                    }
                }
            }
        }

        #endregion
        #region PrimitiveHasResult
        /// <summary>
        /// Backing delegate for PrimitiveHasResult; resultstate is passed unchanged in the args.
        /// </summary>
        internal event OnPrimitiveHasResult __PrimitiveHasResult;
        /// <summary>
        /// Returns true only if at least one handler received the result.
        /// </summary>
        internal bool _onPrimitiveHasResult(MCDDiagComPrimitive primitive ,MCDLogicalLink link , MCDResultState resultstate)
        {
            lock(this)
            {
                if (__PrimitiveHasResult != null)
                {
                    __PrimitiveHasResult( this, new PrimitiveHasResultArgs(primitive,link,resultstate) );
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Event for "Primitive has result".The DiagComPrimitive has provided a result.
        ///	Application reaction: Read each result by the DiagComPrimitive method getResult() that reads the result object.
        ///	You can read the id and the result data of the result object by it's getter method. You have to read all results.
        ///	Note: The application is responsible to call MCDResult.releaseObject(). 
        /// </summary>
        public event OnPrimitiveHasResult PrimitiveHasResult {
		    add {
			    lock(this) {
				    __PrimitiveHasResult += value;
				    // The first handler of any event registers the shared native listener here.
				    if (handler_count == 0) {
					    IntPtr exception = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
					    if (exception != IntPtr.Zero) {
						    throw DTS_ObjectMapper.createException(exception);
					    }
				    }
				    handler_count++;
			    }
		    }
		    remove {
			    UInt32? release = null;
			    lock(this) {
				    OnPrimitiveHasResult before_remove = __PrimitiveHasResult;
				    __PrimitiveHasResult -= value;
				    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveHasResult)) {
					    handler_count--;
					    if (handler_count == 0) {
						    // Taken out under the lock; the native release below runs after the
						    // lock is left.
						    release = listener_handle;
						    listener_handle = 0;
					    }
				    }
			    }
			    if (release != null) {
				    IntPtr exception = CSWrap.CSNIDTS_releaseEventListener(Handle, release.Value);
				    if (exception != IntPtr.Zero) {
					    throw DTS_ObjectMapper.createException(exception);
				    }
			    }
		    }
	    }

        #endregion
        #region PrimitiveJobInfo

        /// <summary>
        /// Backing delegate for PrimitiveJobInfo; info is passed to handlers as received.
        /// </summary>
        internal event OnPrimitiveJobInfo __PrimitiveJobInfo;
        /// <summary>
        /// Returns true only when a handler ran for this job info.
        /// </summary>
        internal bool _onPrimitiveJobInfo(MCDDiagComPrimitive primitive , MCDLogicalLink link,string info )
        {
            lock(this)
            {
                if (__PrimitiveJobInfo != null)
                {
                    __PrimitiveJobInfo( this, new PrimitiveJobInfoArgs(primitive,link,info) );
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Event for "Job info". Job could be more granular than the request which has invoked it. 
        /// This event shall be used to provide information about "single operations" performed 
        /// as part of DiagComPrimitive. For instance a parameter update could be included into the
        /// job triggered by the request or a unit start up etc.
        /// </summary>
        public event OnPrimitiveJobInfo PrimitiveJobInfo {
		    add {
			    lock(this) {
				    __PrimitiveJobInfo += value;
				    // Registers the shared listener only on the first subscription across all
				    // events.
				    if (handler_count == 0) {
					    IntPtr exception = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
					    if (exception != IntPtr.Zero) {
						    throw DTS_ObjectMapper.createException(exception);
					    }
				    }
				    handler_count++;
			    }
		    }
		    remove {
			    UInt32? release = null;
			    lock(this) {
				    OnPrimitiveJobInfo before_remove = __PrimitiveJobInfo;
				    __PrimitiveJobInfo -= value;
				    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveJobInfo)) {
					    handler_count--;
					    if (handler_count == 0) {
						    // Released only by the remove that takes the shared count to 0.
						    release = listener_handle;
						    listener_handle = 0;
					    }
				    }
			    }
			    if (release != null) {
				    IntPtr exception = CSWrap.CSNIDTS_releaseEventListener(Handle, release.Value);
				    if (exception != IntPtr.Zero) {
					    throw DTS_ObjectMapper.createException(exception);
				    }
			    }
		    }
	    }
	    #endregion
        #region PrimitiveProgressInfo

        /// <summary>
        /// Backing delegate for PrimitiveProgressInfo. Progress arrives as a byte, so its range is
        /// 0 to 255.
        /// </summary>
        internal event OnPrimitiveProgressInfo __PrimitiveProgressInfo;
        /// <summary>
        /// Returns false when no handler is attached.
        /// </summary>
        internal bool _onPrimitiveProgressInfo(MCDDiagComPrimitive primitive ,MCDLogicalLink link , byte progress)
        {
            lock(this)
            {
                if (__PrimitiveProgressInfo != null)
                {
                    __PrimitiveProgressInfo( this, new PrimitiveProgressInfoArgs(primitive,link,progress) );
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Event for "Primitive progress".
        /// Addional an expected execution time during the state MCDDiagComPrimitiveState.RUNNING can be shown with this event.
        /// </summary>
        public event OnPrimitiveProgressInfo PrimitiveProgressInfo {
		    add {
			    lock(this) {
				    __PrimitiveProgressInfo += value;
				    // Only the first subscription across all events reaches the native
				    // registration.
				    if (handler_count == 0) {
					    IntPtr exception = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
					    if (exception != IntPtr.Zero) {
						    throw DTS_ObjectMapper.createException(exception);
					    }
				    }
				    handler_count++;
			    }
		    }
		    remove {
			    UInt32? release = null;
			    lock(this) {
				    OnPrimitiveProgressInfo before_remove = __PrimitiveProgressInfo;
				    __PrimitiveProgressInfo -= value;
				    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveProgressInfo)) {
					    handler_count--;
					    if (handler_count == 0) {
						    // Taken under the lock so that only one remover releases the listener.
						    release = listener_handle;
						    listener_handle = 0;
					    }
				    }
			    }
			    if (release != null) {
				    IntPtr exception = CSWrap.CSNIDTS_releaseEventListener(Handle, release.Value);
				    if (exception != IntPtr.Zero) {
					    throw DTS_ObjectMapper.createException(exception);
				    }
			    }
		    }
	    }

        #endregion
        #region PrimitiveRepetitionStopped

        /// <summary>
        /// Backing delegate for PrimitiveRepetitionStopped; it carries only primitive and link.
        /// </summary>
        internal event OnPrimitiveRepetitionStopped __PrimitiveRepetitionStopped;
        /// <summary>
        /// Returns true only when a handler was invoked.
        /// </summary>
        internal bool _onPrimitiveRepetitionStopped(MCDDiagComPrimitive primitive , MCDLogicalLink link)
        {
            lock(this)
            {
                if (__PrimitiveRepetitionStopped != null)
                {
                    __PrimitiveRepetitionStopped( this, new PrimitiveRepetitionStoppedArgs(primitive,link));
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Event for "Primitive repitition has stopped.
        /// Indicate that the next repitition cycle will not occurs. E.g. initial repitition problem.
        /// </summary>
        public event OnPrimitiveRepetitionStopped PrimitiveRepetitionStopped {
		    add {
			    lock(this) {
				    __PrimitiveRepetitionStopped += value;
				    // Registration failure leaves handler_count at 0, so a later add retries.
				    if (handler_count == 0) {
					    IntPtr exception = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
					    if (exception != IntPtr.Zero) {
						    throw DTS_ObjectMapper.createException(exception);
					    }
				    }
				    handler_count++;
			    }
		    }
		    remove {
			    UInt32? release = null;
			    lock(this) {
				    OnPrimitiveRepetitionStopped before_remove = __PrimitiveRepetitionStopped;
				    __PrimitiveRepetitionStopped -= value;
				    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveRepetitionStopped)) {
					    handler_count--;
					    if (handler_count == 0) {
						    // Cleared under the lock, and the native release follows outside it.
						    release = listener_handle;
						    listener_handle = 0;
					    }
				    }
			    }
			    if (release != null) {
				    IntPtr exception = CSWrap.CSNIDTS_releaseEventListener(Handle, release.Value);
				    if (exception != IntPtr.Zero) {
					    throw DTS_ObjectMapper.createException(exception);
				    }
			    }
		    }
	    }

        #endregion
        #region PrimitiveTerminated

        /// <summary>
        /// Backing delegate for PrimitiveTerminated. resultstate is passed on exactly as received,
        /// including the empty case described for this event.
        /// </summary>
        internal event OnPrimitiveTerminated __PrimitiveTerminated;
        /// <summary>
        /// Returns true only if a handler ran; handlers run under the lock.
        /// </summary>
        internal bool _onPrimitiveTerminated(MCDDiagComPrimitive primitive ,MCDLogicalLink link , MCDResultState resultstate)
        {
            lock(this)
            {
                if (__PrimitiveTerminated != null)
                {
                    __PrimitiveTerminated( this, new PrimitiveTerminatedArgs(primitive,link,resultstate));
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Event for "Primitive terminated" The DiagComPrimitive was terminated. This can have several reasons.For example:
        ///	- The execution of the DiagComPrimitive has finished succesfully but no result was provided. In that case the result state
        ///	  delivered with this event will be empty as long as no explicit resultstate could be transmitted (even no NO_RESULT).
        ///	- The communication partner has returned a result containing a NO_RESULT. In this case you will receive a valide result state object
        /// </summary>
        public event OnPrimitiveTerminated PrimitiveTerminated {
		    add {
			    lock(this) {
				    __PrimitiveTerminated += value;
				    // Shares the native listener with the other eight events of this object.
				    if (handler_count == 0) {
					    IntPtr exception = CSWrap.CSNIDTS_setEventListener(Handle, out listener_handle);
					    if (exception != IntPtr.Zero) {
						    throw DTS_ObjectMapper.createException(exception);
					    }
				    }
				    handler_count++;
			    }
		    }
		    remove {
			    UInt32? release = null;
			    lock(this) {
				    OnPrimitiveTerminated before_remove = __PrimitiveTerminated;
				    __PrimitiveTerminated -= value;
				    if (handler_count > 0 && !ReferenceEquals(before_remove, __PrimitiveTerminated)) {
					    handler_count--;
					    if (handler_count == 0) {
						    // Only the last handler across all events releases the listener.
						    release = listener_handle;
						    listener_handle = 0;
					    }
				    }
			    }
			    if (release != null) {
				    IntPtr exception = CSWrap.CSNIDTS_releaseEventListener(Handle, release.Value);
				    if (exception != IntPtr.Zero) {
					    throw DTS_ObjectMapper.createException(exception);
				    }
			    }
		    }
	    }

        #endregion
        #endregion
    }
}
