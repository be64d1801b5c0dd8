/*
 * Exposes the fields of a native logical link event as read-only properties over an IntPtr handle.
 * Construction registers the wrapper with DTS_ObjectMapper under that handle, and Dispose or the
 * finalizer unregisters it. Every getter makes a fresh CSWrap call with the handle and throws the
 * exception built from any non-zero error pointer. It then returns the value in one of three ways:
 * enums and numbers directly, native strings converted with makeString, and referenced objects as
 * wrappers that createObject builds from a handle and type tag. Nothing is cached, so repeated
 * reads repeat the native call.
 */
using System;


namespace Calrito.Dts
{
    /// <summary>
    /// DTS Implementation
    /// </summary>
    /// <CreateDate>10/17/2013 1:42:36 PM</CreateDate>
    internal class DtsLogicalLinkEventImpl : MappedObject, DtsLogicalLinkEvent
    {
        #region private member variables

        /// <summary>
        /// Zero means no native event is attached; Dispose checks for that value before
        /// unregistering.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        #endregion

        #region public constructor

        public DtsLogicalLinkEventImpl(IntPtr handle)
        {
            Handle = handle;
            // The mapper stores the wrapper under the handle's current value, so registration must
            // follow the assignment above.
            DTS_ObjectMapper.registerObject(this.Handle, this);
        }

        #endregion

        #region IDispose implementation

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Explicit Dispose and the finalizer run the same code because the disposing flag is
        /// ignored. Zeroing Handle after unregistering turns any later call into a no-op.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (Handle != IntPtr.Zero)
            {
              DTS_ObjectMapper.unregisterObject(Handle);
              Handle = IntPtr.Zero;
            }
        }
        ~DtsLogicalLinkEventImpl()
        {
            Dispose(false);
        }

        #endregion

        #region DtsObject interface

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

        #endregion

    /// <summary>
    /// Interface implementation of DtsEvent
    /// </summary>
    public DtsEventType EventType
    {
      get
      {
        DtsEventType _eventType;
        // Each getter follows the same pattern. The native call fills the out value and returns a
        // pointer that is zero on success. Any other value goes to createException and is thrown,
        // so a value from a failed call is never returned.
        IntPtr _err = CSWrap.CSNIDTS_DtsEvent_getEventType(Handle, out _eventType   );
        if (_err != IntPtr.Zero) 
        {
          throw DTS_ObjectMapper.createException(_err);
        }

        return _eventType;
      }
    }

    /// <summary>
    /// Interface implementation of DtsEvent
    /// </summary>
    public DtsEventId EventId
    {
      get
      {
        DtsEventId _eventId;
        IntPtr _err = CSWrap.CSNIDTS_DtsEvent_getEventId(Handle, out _eventId   );
        if (_err != IntPtr.Zero) 
        {
          throw DTS_ObjectMapper.createException(_err);
        }

        return _eventId;
      }
    }

    /// <summary>
    /// Interface implementation of DtsEvent
    /// </summary>
    public MCDError Error
    {
      get
      {
        // ObjectInfo_Struct receives both the native handle and the object type tag, and
        // createObject needs both to build the matching wrapper.
        ObjectInfo_Struct _error = new ObjectInfo_Struct();
        IntPtr _err = CSWrap.CSNIDTS_DtsEvent_getError(Handle, out _error   );
        if (_err != IntPtr.Zero) 
        {
          throw DTS_ObjectMapper.createException(_err);
        }

        // The property is declared as MCDError but the wrapper is cast to DtsError. If the mapper
        // returns another type, the as cast gives null instead of an exception.
        return DTS_ObjectMapper.createObject(_error.m_handle, _error.m_type) as DtsError;
      }
    }

    /// <summary>
    /// Interface implementation of DtsEvent
    /// </summary>
    public MCDDiagComPrimitive DiagComPrimitive
    {
      get
      {
        ObjectInfo_Struct _diagComPrimitive = new ObjectInfo_Struct();
        IntPtr _err = CSWrap.CSNIDTS_DtsEvent_getDiagComPrimitive(Handle, out _diagComPrimitive   );
        if (_err != IntPtr.Zero) 
        {
          throw DTS_ObjectMapper.createException(_err);
        }

        // This uses the same handle-plus-type construction as Error. A wrapper that is not a
        // DtsDiagComPrimitive comes back as null.
        return DTS_ObjectMapper.createObject(_diagComPrimitive.m_handle, _diagComPrimitive.m_type) as DtsDiagComPrimitive;
      }
    }

    /// <summary>
    /// Interface implementation of DtsEvent
    /// </summary>
    public string JobInfo
    {
      get
      {
        // String_Struct holds the string in native form. makeString turns it into a managed
        // string, and it runs only after the error check passes.
        String_Struct _jobInfo = new String_Struct();
        IntPtr _err = CSWrap.CSNIDTS_DtsEvent_getJobInfo(Handle, out _jobInfo   );
        if (_err != IntPtr.Zero) 
        {
          throw DTS_ObjectMapper.createException(_err);
        }

        return _jobInfo.makeString();
      }
    }

    /// <summary>
    /// Interface implementation of DtsEvent
    /// </summary>
    public byte Progress
    {
      get
      {
        byte _progress;
        // Progress is a single byte written straight into the out parameter, with no mapper
        // involvement.
        IntPtr _err = CSWrap.CSNIDTS_DtsEvent_getProgress(Handle, out _progress   );
        if (_err != IntPtr.Zero) 
        {
          throw DTS_ObjectMapper.createException(_err);
        }

        return _progress;
      }
    }

    /// <summary>
    /// Interface implementation of DtsEvent
    /// </summary>
    public MCDResultState ResultState
    {
      get
      {
        ObjectInfo_Struct _resultState = new ObjectInfo_Struct();
        IntPtr _err = CSWrap.CSNIDTS_DtsEvent_getResultState(Handle, out _resultState   );
        if (_err != IntPtr.Zero) 
        {
          throw DTS_ObjectMapper.createException(_err);
        }

        // The result state is a wrapped object rather than an enum, so it goes through
        // createObject and an as cast to DtsResultState.
        return DTS_ObjectMapper.createObject(_resultState.m_handle, _resultState.m_type) as DtsResultState;
      }
    }

    /// <summary>
    /// Interface implementation of DtsEvent
    /// </summary>
    public MCDLockState LockState
    {
      get
      {
        MCDLockState _lockState;
        // Lock state is an enum value copied out directly; no wrapper object is created.
        IntPtr _err = CSWrap.CSNIDTS_DtsEvent_getLockState(Handle, out _lockState   );
        if (_err != IntPtr.Zero) 
        {
          throw DTS_ObjectMapper.createException(_err);
        }

        return _lockState;
      }
    }

    /// <summary>
    /// Interface implementation of DtsEvent
    /// </summary>
    public MCDLogicalLink LogicalLink
    {
      get
      {
        ObjectInfo_Struct _logicalLink = new ObjectInfo_Struct();
        IntPtr _err = CSWrap.CSNIDTS_DtsEvent_getLogicalLink(Handle, out _logicalLink   );
        if (_err != IntPtr.Zero) 
        {
          throw DTS_ObjectMapper.createException(_err);
        }

        // Returns a DtsLogicalLink wrapper for the link recorded in the event; a type mismatch
        // yields null through the as cast.
        return DTS_ObjectMapper.createObject(_logicalLink.m_handle, _logicalLink.m_type) as DtsLogicalLink;
      }
    }

    /// <summary>
    /// Interface implementation of DtsEvent
    /// </summary>
    public MCDLogicalLinkState LogicalLinkState
    {
      get
      {
        MCDLogicalLinkState _logicalLinkState;
        // Unlike LogicalLink, the link state is a plain enum, so reading it creates no wrapper.
        IntPtr _err = CSWrap.CSNIDTS_DtsEvent_getLogicalLinkState(Handle, out _logicalLinkState   );
        if (_err != IntPtr.Zero) 
        {
          throw DTS_ObjectMapper.createException(_err);
        }

        return _logicalLinkState;
      }
    }

    /// <summary>
    /// Interface implementation of DtsEvent
    /// </summary>
    public string Clamp
    {
      get
      {
        String_Struct _clamp = new String_Struct();
        // The clamp value follows the same String_Struct and makeString conversion as JobInfo.
        IntPtr _err = CSWrap.CSNIDTS_DtsEvent_getClamp(Handle, out _clamp   );
        if (_err != IntPtr.Zero) 
        {
          throw DTS_ObjectMapper.createException(_err);
        }

        return _clamp.makeString();
      }
    }

    /// <summary>
    /// Interface implementation of DtsEvent
    /// </summary>
    public MCDClampState ClampState
    {
      get
      {
        MCDClampState _clampState;
        // The clamp state is returned as an enum directly from the out parameter.
        IntPtr _err = CSWrap.CSNIDTS_DtsEvent_getClampState(Handle, out _clampState   );
        if (_err != IntPtr.Zero) 
        {
          throw DTS_ObjectMapper.createException(_err);
        }

        return _clampState;
      }
    }

    /// <summary>
    /// Interface implementation of DtsEvent
    /// </summary>
    public MCDMonitoringLink MonitoringLink
    {
      get
      {
        ObjectInfo_Struct _monitoringLink = new ObjectInfo_Struct();
        IntPtr _err = CSWrap.CSNIDTS_DtsEvent_getMonitoringLink(Handle, out _monitoringLink   );
        if (_err != IntPtr.Zero) 
        {
          throw DTS_ObjectMapper.createException(_err);
        }

        // The monitoring link comes back as a mapped wrapper; the as cast returns null if the
        // created object is not a DtsMonitoringLink.
        return DTS_ObjectMapper.createObject(_monitoringLink.m_handle, _monitoringLink.m_type) as DtsMonitoringLink;
      }
    }

    /// <summary>
    /// Interface implementation of DtsEvent
    /// </summary>
    public MCDInterface Interface
    {
      get
      {
        ObjectInfo_Struct _interface = new ObjectInfo_Struct();
        IntPtr _err = CSWrap.CSNIDTS_DtsEvent_getInterface(Handle, out _interface   );
        if (_err != IntPtr.Zero) 
        {
          throw DTS_ObjectMapper.createException(_err);
        }

        // The interface reference is wrapped like the other object-valued properties and cast to
        // DtsInterface.
        return DTS_ObjectMapper.createObject(_interface.m_handle, _interface.m_type) as DtsInterface;
      }
    }

    /// <summary>
    /// Interface implementation of DtsEvent
    /// </summary>
    public MCDInterfaceStatus InterfaceStatus
    {
      get
      {
        MCDInterfaceStatus _interfaceStatus;
        // Interface status is an enum, distinct from the Interface object above, and needs no
        // mapper call.
        IntPtr _err = CSWrap.CSNIDTS_DtsEvent_getInterfaceStatus(Handle, out _interfaceStatus   );
        if (_err != IntPtr.Zero) 
        {
          throw DTS_ObjectMapper.createException(_err);
        }

        return _interfaceStatus;
      }
    }

    /// <summary>
    /// Interface implementation of DtsEvent
    /// </summary>
    public MCDConfigurationRecord ConfigurationRecord
    {
      get
      {
        ObjectInfo_Struct _configRecord = new ObjectInfo_Struct();
        IntPtr _err = CSWrap.CSNIDTS_DtsEvent_getConfigurationRecord(Handle, out _configRecord   );
        if (_err != IntPtr.Zero) 
        {
          throw DTS_ObjectMapper.createException(_err);
        }

        // The configuration record is built from the returned handle and type tag and cast to
        // DtsConfigurationRecord.
        return DTS_ObjectMapper.createObject(_configRecord.m_handle, _configRecord.m_type) as DtsConfigurationRecord;
      }
    }

    /// <summary>
    /// Interface implementation of DtsEvent
    /// </summary>
    public MCDValues DynIdList
    {
      get
      {
        ObjectInfo_Struct _dynIds = new ObjectInfo_Struct();
        IntPtr _err = CSWrap.CSNIDTS_DtsEvent_getDynIdList(Handle, out _dynIds   );
        if (_err != IntPtr.Zero) 
        {
          throw DTS_ObjectMapper.createException(_err);
        }

        // The dynamic identifier list comes back as a DtsValues wrapper object, not as a managed
        // array.
        return DTS_ObjectMapper.createObject(_dynIds.m_handle, _dynIds.m_type) as DtsValues;
      }
    }

    /// <summary>
    /// Interface implementation of DtsObject
    /// </summary>
    public MCDObjectType ObjectType
    {
      get
      {
        MCDObjectType _type;
        // ObjectType and ObjectID use the generic DtsObject calls, which take the same handle as
        // the event-specific calls above.
        IntPtr _err = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out _type   );
        if (_err != IntPtr.Zero) 
        {
          throw DTS_ObjectMapper.createException(_err);
        }

        return _type;
      }
    }

    /// <summary>
    /// Interface implementation of DtsObject
    /// </summary>
    public UInt32 ObjectID
    {
      get
      {
        UInt32 _id;
        IntPtr _err = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out _id   );
        if (_err != IntPtr.Zero) 
        {
          throw DTS_ObjectMapper.createException(_err);
        }

        return _id;
      }
    }
  // DtsObject implementation
   }
}
