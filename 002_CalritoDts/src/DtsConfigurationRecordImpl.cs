using System;
using System.Collections.Generic;

namespace Calrito.Dts
{
    internal class DtsConfigurationRecordImpl : MappedObject, DtsConfigurationRecord
    {
        // constructor
        public DtsConfigurationRecordImpl( IntPtr handle)
        {
            Handle = handle;
            DTS_ObjectMapper.registerObject( Handle, this);
        }

        // interface IDispose
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this); 
        }
        protected virtual void Dispose (bool disposing)
        {
        	if (Handle != IntPtr.Zero)
        	{
                // A listener still registered is released first; an error here is dropped, since
                // Dispose also runs from the finalizer.
                if (listener_handle != 0)
                {
                    IntPtr error = CSWrap.CSNIDTS_releaseEventListener( Handle, listener_handle);
                    if (error != IntPtr.Zero)
                        CSWrap.CSNIDTS_releaseObject( error);
                    listener_handle = 0;
                }
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
        	}	
        }
        ~DtsConfigurationRecordImpl ()
        {
        	Dispose(false);
        }

        // member handle
        protected IntPtr m_dtsHandle = IntPtr.Zero;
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

        // Interface MCDConfigurationRecord
        public DtsConfigurationIdItem ConfigurationIdItem { 
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsConfigurationRecord_getConfigurationIdItem( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsConfigurationIdItem;
            }
        }
        public DtsDataIdItem DataIdItem { 
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsConfigurationRecord_getDataIdItem( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDataIdItem;
            }
        }
        public DtsOptionItems OptionItems { 
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsConfigurationRecord_getOptionItems( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsOptionItems;
            }
        }
        public DtsSystemItems SystemItems { 
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsConfigurationRecord_getSystemItems( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsSystemItems;
            }
        }
        public MCDReadDiagComPrimitives ReadDiagComPrimitives { 
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsConfigurationRecord_getReadDiagComPrimitives( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsReadDiagComPrimitives;
            }
        }

        // Interface MCDObject
        public MCDObjectType ObjectType { 
            get {
                MCDObjectType objType;
                IntPtr ret = CSWrap.CSNIDTS_DtsObject_getObjectType( Handle, out objType);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return objType;
            }
        }
        public uint ObjectID { 
            get {
                uint objID;
                IntPtr ret = CSWrap.CSNIDTS_DtsObject_getObjectID( Handle, out objID);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return objID;
            }
        }

        // Events: one native listener serves all events. The first handler added registers it,
        // the last one removed releases it.
        private uint handler_count = 0;
        private uint listener_handle = 0;

        internal event OnPrimitiveHasResult __PrimitiveHasResult;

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

        public event OnPrimitiveHasResult PrimitiveHasResult
        {
            add
            {
                lock (this)
                {
                    __PrimitiveHasResult += value;
                    if (handler_count == 0)
                    {
                        IntPtr ret = CSWrap.CSNIDTS_setEventListener( Handle, out listener_handle);
                        if( ret != IntPtr.Zero)
                        {
                            throw DTS_ObjectMapper.createException( ret);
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
                    __PrimitiveHasResult -= value;
                    if (handler_count > 0)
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
                    IntPtr ret = CSWrap.CSNIDTS_releaseEventListener( Handle, (uint) listener_handle_temp);
                    if( ret != IntPtr.Zero)
                    {
                        throw DTS_ObjectMapper.createException( ret);
                    }
                }
            }
        }

        internal event OnPrimitiveJobInfo __PrimitiveJobInfo;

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

        public event OnPrimitiveJobInfo PrimitiveJobInfo
        {
            add
            {
                lock (this)
                {
                    __PrimitiveJobInfo += value;
                    if (handler_count == 0)
                    {
                        IntPtr ret = CSWrap.CSNIDTS_setEventListener( Handle, out listener_handle);
                        if( ret != IntPtr.Zero)
                        {
                            throw DTS_ObjectMapper.createException( ret);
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
                    __PrimitiveJobInfo -= value;
                    if (handler_count > 0)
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
                    IntPtr ret = CSWrap.CSNIDTS_releaseEventListener( Handle, (uint) listener_handle_temp);
                    if( ret != IntPtr.Zero)
                    {
                        throw DTS_ObjectMapper.createException( ret);
                    }
                }
            }
        }

        internal event OnPrimitiveProgressInfo __PrimitiveProgressInfo;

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

        public event OnPrimitiveProgressInfo PrimitiveProgressInfo
        {
            add
            {
                lock (this)
                {
                    __PrimitiveProgressInfo += value;
                    if (handler_count == 0)
                    {
                        IntPtr ret = CSWrap.CSNIDTS_setEventListener( Handle, out listener_handle);
                        if( ret != IntPtr.Zero)
                        {
                            throw DTS_ObjectMapper.createException( ret);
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
                    __PrimitiveProgressInfo -= value;
                    if (handler_count > 0)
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
                    IntPtr ret = CSWrap.CSNIDTS_releaseEventListener( Handle, (uint) listener_handle_temp);
                    if( ret != IntPtr.Zero)
                    {
                        throw DTS_ObjectMapper.createException( ret);
                    }
                }
            }
        }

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

        public event OnPrimitiveRepetitionStopped PrimitiveRepetitionStopped
        {
            add
            {
                lock (this)
                {
                    __PrimitiveRepetitionStopped += value;
                    if (handler_count == 0)
                    {
                        IntPtr ret = CSWrap.CSNIDTS_setEventListener( Handle, out listener_handle);
                        if( ret != IntPtr.Zero)
                        {
                            throw DTS_ObjectMapper.createException( ret);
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
                    __PrimitiveRepetitionStopped -= value;
                    if (handler_count > 0)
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
                    IntPtr ret = CSWrap.CSNIDTS_releaseEventListener( Handle, (uint) listener_handle_temp);
                    if( ret != IntPtr.Zero)
                    {
                        throw DTS_ObjectMapper.createException( ret);
                    }
                }
            }
        }

        internal event OnPrimitiveTerminated __PrimitiveTerminated;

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

        public event OnPrimitiveTerminated PrimitiveTerminated
        {
            add
            {
                lock (this)
                {
                    __PrimitiveTerminated += value;
                    if (handler_count == 0)
                    {
                        IntPtr ret = CSWrap.CSNIDTS_setEventListener( Handle, out listener_handle);
                        if( ret != IntPtr.Zero)
                        {
                            throw DTS_ObjectMapper.createException( ret);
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
                    __PrimitiveTerminated -= value;
                    if (handler_count > 0)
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
                    IntPtr ret = CSWrap.CSNIDTS_releaseEventListener( Handle, (uint) listener_handle_temp);
                    if( ret != IntPtr.Zero)
                    {
                        throw DTS_ObjectMapper.createException( ret);
                    }
                }
            }
        }
    }
}
