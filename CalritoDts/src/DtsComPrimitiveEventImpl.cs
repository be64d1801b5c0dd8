/*
 * Exposes the fields of a native event object to managed code as read-only properties. The life
 * cycle follows the other mapped wrappers: the handle is registered with DTS_ObjectMapper on
 * construction and unregistered when the object is disposed or finalized. Each getter makes one
 * CSWrap call keyed by the handle and throws the exception built by createException when that call
 * returns a nonzero handle. Results come in three forms: enums and numbers are returned as
 * written, strings arrive in a String_Struct and are converted by makeString, and linked objects
 * arrive as handle/type pairs that createObject wraps and that are then cast to the expected Dts
 * type. Nothing is cached, so every property read asks the native side again.
 */
using System;

namespace Calrito.Dts
{
	internal class DtsComPrimitiveEventImpl : MappedObject, DtsComPrimitiveEvent
    {

        /// <summary>
        /// Native event handle; zero before assignment and after disposal.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;
        public DtsComPrimitiveEventImpl(IntPtr handle)
        {
            Handle = handle; 
            // Registration ties this wrapper to its handle in the mapper until Dispose unregisters
            // it.
            DTS_ObjectMapper.registerObject(Handle, this);
        }
        public void Dispose()
        {
            // Call Dispose with disposing = true;
            Dispose(true);
            // Tell the GC that the Finalize process no longer needs to be run for this object.
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Guarded by the zero check, so repeated calls are harmless. The disposing flag is
        /// ignored, so the finalizer and Dispose do the same work.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }//end if 
        }

        /// <summary>
        /// Runs only if Dispose was never called, because Dispose suppresses finalization.
        /// </summary>
        ~DtsComPrimitiveEventImpl()
        {
            // finalizer calls Dispose(false)
            Dispose(false);
        }


        public System.IntPtr Handle
        {
            get
            {
                return m_dtsHandle;
            }
            set
            {
                m_dtsHandle = value;
            }//end set {...
        }//end


        /*****************************************************************************************
         * ATTRIBUTE: getEventType
         *****************************************************************************************/
        public DtsEventType EventType
        {
            get
            {
                DtsEventType retVal;
                // The event type is an enum written straight into the out parameter, so no wrapper
                // object is created.
                IntPtr exHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsEvent_getEventType(Handle, out retVal);
                if (exHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exHandle);
                }
                return retVal;
            }
        }//end 



        /*****************************************************************************************
         * ATTRIBUTE: getEventId
         *****************************************************************************************/
        public DtsEventId EventId
        {
            get
            {
                DtsEventId retVal;
                // The id is returned exactly as the native side writes it; a nonzero exception
                // handle means it is discarded.
                IntPtr exHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsEvent_getEventId(Handle, out retVal);
                if (exHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exHandle);
                }
                return retVal;
            }
        }//end 


        /*****************************************************************************************
         * ATTRIBUTE: getError
         *****************************************************************************************/
        public MCDError Error
        {
            get
            {

                // The struct is filled by the native call with the handle and type code of the
                // error object linked to this event.
                Calrito.Dts.ObjectInfo_Struct retVal = new Calrito.Dts.ObjectInfo_Struct();
                IntPtr exHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsEvent_getError(Handle, out retVal);
                if (exHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exHandle);
                }
                // The as-cast gives null when the created wrapper is not a DtsError, and the
                // caller sees that null through the MCDError return type.
                return DTS_ObjectMapper.createObject(retVal.m_handle, retVal.m_type) as Calrito.Dts.DtsError;
            }
        }//end 

        /*****************************************************************************************
         * ATTRIBUTE: getDiagComPrimitive
         *****************************************************************************************/
        public MCDDiagComPrimitive DiagComPrimitive
        {
            get
            {

                Calrito.Dts.ObjectInfo_Struct retVal = new Calrito.Dts.ObjectInfo_Struct();
                // Gives the diagnostic primitive this event belongs to, as a handle/type pair.
                IntPtr exHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsEvent_getDiagComPrimitive(Handle, out retVal);
                if (exHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exHandle);
                }
                // createObject is given the type code so it can build the matching wrapper class;
                // a wrapper that is not a DtsDiagComPrimitive becomes null here.
                return DTS_ObjectMapper.createObject(retVal.m_handle, retVal.m_type) as Calrito.Dts.DtsDiagComPrimitive;
            }
        }//end 

        /*****************************************************************************************
         * ATTRIBUTE: getJobInfo
         *****************************************************************************************/
        public string JobInfo
        {
            get
            {
                
                // Strings come back in a native struct rather than as a managed string.
                Calrito.Dts.String_Struct retVal = new Calrito.Dts.String_Struct();
                IntPtr exHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsEvent_getJobInfo(Handle, out retVal);
                if (exHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exHandle);
                }
                // makeString turns the native string data into a managed string; every read
                // converts it again.
                return retVal.makeString();
            }
        }//end 

        /*****************************************************************************************
         * ATTRIBUTE: getProgress
         *****************************************************************************************/
        public Byte Progress
        {
            get
            {
                Byte retVal;
                // Progress is returned as the raw byte from the native call, with no scaling or
                // range check here.
                IntPtr exHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsEvent_getProgress(Handle, out retVal);
                if (exHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exHandle);
                }
                return retVal;
            }
        }//end 

        /*****************************************************************************************
         * ATTRIBUTE: getResultState
         *****************************************************************************************/
        public MCDResultState ResultState
        {
            get
            {
                // The result state is a separate native object, so it is returned as a wrapper and
                // not as a plain value.
                Calrito.Dts.ObjectInfo_Struct retVal = new Calrito.Dts.ObjectInfo_Struct();
                IntPtr exHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsEvent_getResultState(Handle, out retVal);
                if (exHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exHandle);
                }
                // Each read can create a new wrapper through createObject for the same native
                // result state.
                return DTS_ObjectMapper.createObject(retVal.m_handle, retVal.m_type) as Calrito.Dts.DtsResultState;
            }
        }//end 

        /*****************************************************************************************
         * ATTRIBUTE: getLockState
         *****************************************************************************************/
        public MCDLockState LockState
        {
            get
            {
                MCDLockState retVal;
                // The lock state is a plain enum, unlike ResultState, which is a linked object.
                IntPtr exHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsEvent_getLockState(Handle, out retVal);
                if (exHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exHandle);
                }
                return retVal;
            }
        }//end 



        /*****************************************************************************************
         * ATTRIBUTE: getLogicalLink
         *****************************************************************************************/
        public MCDLogicalLink LogicalLink
        {
            get
            {

                // Returns the logical link that raised the event as a handle/type pair.
                Calrito.Dts.ObjectInfo_Struct retVal = new Calrito.Dts.ObjectInfo_Struct();
                IntPtr exHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsEvent_getLogicalLink(Handle, out retVal);
                if (exHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exHandle);
                }
                // A result that is not a DtsLogicalLink becomes null through the as-cast.
                return DTS_ObjectMapper.createObject(retVal.m_handle, retVal.m_type) as Calrito.Dts.DtsLogicalLink;
            }
        }//end 

        /*****************************************************************************************
         * ATTRIBUTE: getLogicalLinkState
         *****************************************************************************************/
        public MCDLogicalLinkState LogicalLinkState
        {
            get
            {
                MCDLogicalLinkState retVal;
                // The link state is read as an enum from the event, apart from the LogicalLink
                // object.
                IntPtr exHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsEvent_getLogicalLinkState(Handle, out retVal);
                if (exHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exHandle);
                }
                return retVal;
            }
        }//end 

        /*****************************************************************************************
         * ATTRIBUTE: getClamp
         *****************************************************************************************/
        public string Clamp
        {
            get
            {
               
                // The clamp name is a string, so it uses the String_Struct path.
                Calrito.Dts.String_Struct retVal = new Calrito.Dts.String_Struct();
                IntPtr exHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsEvent_getClamp(Handle, out retVal);
                if (exHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exHandle);
                }
                // Converted again by makeString on each access.
                return retVal.makeString();
            }
        }//end 

        /*****************************************************************************************
         * ATTRIBUTE: getClampState
         *****************************************************************************************/
        public MCDClampState ClampState
        {
            get
            {
                MCDClampState retVal;
                // The clamp state arrives as an enum value in the out parameter.
                IntPtr exHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsEvent_getClampState(Handle, out retVal);
                if (exHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exHandle);
                }
                return retVal;
            }
        }//end 

        /*****************************************************************************************
         * ATTRIBUTE: getMonitoringLink
         *****************************************************************************************/
        public MCDMonitoringLink MonitoringLink
        {
            get
            {

                // The monitoring link is a linked native object returned as a handle/type pair.
                Calrito.Dts.ObjectInfo_Struct retVal = new Calrito.Dts.ObjectInfo_Struct();
                IntPtr exHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsEvent_getMonitoringLink(Handle, out retVal);
                if (exHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exHandle);
                }
                // Cast to DtsMonitoringLink; any other wrapper type gives null.
                return DTS_ObjectMapper.createObject(retVal.m_handle, retVal.m_type) as Calrito.Dts.DtsMonitoringLink;
            }
        }//end 

        /*****************************************************************************************
         * ATTRIBUTE: getInterface
         *****************************************************************************************/
        public MCDInterface Interface
        {
            get
            {

                // The interface is a linked object and goes through the same handle/type path as
                // the links above.
                Calrito.Dts.ObjectInfo_Struct retVal = new Calrito.Dts.ObjectInfo_Struct();
                IntPtr exHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsEvent_getInterface(Handle, out retVal);
                if (exHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exHandle);
                }
                // A wrapper that is not a DtsInterface becomes null through the as-cast.
                return DTS_ObjectMapper.createObject(retVal.m_handle, retVal.m_type) as Calrito.Dts.DtsInterface;
            }
        }//end 

        /*****************************************************************************************
         * ATTRIBUTE: getInterfaceStatus
         *****************************************************************************************/
        public MCDInterfaceStatus InterfaceStatus
        {
            get
            {
                MCDInterfaceStatus retVal;
                // The interface status is an enum read directly, separate from the Interface
                // object.
                IntPtr exHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsEvent_getInterfaceStatus(Handle, out retVal);
                if (exHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exHandle);
                }
                return retVal;
            }
        }//end 


        /*****************************************************************************************
         * ATTRIBUTE: getConfigurationRecord
         *****************************************************************************************/
        public MCDConfigurationRecord ConfigurationRecord
        {
            get
            {

                // The configuration record comes back as a handle/type pair for createObject to
                // wrap.
                Calrito.Dts.ObjectInfo_Struct retVal = new Calrito.Dts.ObjectInfo_Struct();
                IntPtr exHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsEvent_getConfigurationRecord(Handle, out retVal);
                if (exHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exHandle);
                }
                // Cast to DtsConfigurationRecord; a wrapper of any other type becomes null.
                return DTS_ObjectMapper.createObject(retVal.m_handle, retVal.m_type) as Calrito.Dts.DtsConfigurationRecord;
            }
        }//end 

        /*****************************************************************************************
         * ATTRIBUTE: getDynIdList
         *****************************************************************************************/
        public MCDValues DynIdList
        {
            get
            {

                // The dynamic id list is a native values object, not an array, so it comes back as
                // a wrapper.
                Calrito.Dts.ObjectInfo_Struct retVal = new Calrito.Dts.ObjectInfo_Struct();
                IntPtr exHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsEvent_getDynIdList(Handle, out retVal);
                if (exHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exHandle);
                }
                // A wrapper that is not a DtsValues becomes null here.
                return DTS_ObjectMapper.createObject(retVal.m_handle, retVal.m_type) as Calrito.Dts.DtsValues;
            }
        }//end 

        /*****************************************************************************************
         * ATTRIBUTE: ObjectType
         *****************************************************************************************/
        public MCDObjectType ObjectType
        {
            get
            {
                MCDObjectType retVal;
                // Calls the shared DtsObject entry point, which other wrapper classes call with
                // their own handles.
                IntPtr exHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out retVal);
                if (exHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exHandle);
                }
                return retVal;
            }
        }

        /*****************************************************************************************
         * ATTRIBUTE: ObjectID
         *****************************************************************************************/
        public UInt32 ObjectID
        {
            get
            {
                UInt32 retVal;
                // The id is read from the native side on every access; failures are rethrown like
                // those of the other getters.
                IntPtr exHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out retVal);
                if (exHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exHandle);
                }
                return retVal;
            }
        }//end 

    }//end   

}//end namespace
