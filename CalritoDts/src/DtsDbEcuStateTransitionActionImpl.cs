/*
 * Wraps a native handle for an ECU state-transition action and exposes its diagnostic primitive,
 * request parameter, value, type and ID. The constructor stores the handle and registers this
 * wrapper with DTS_ObjectMapper. Dispose or the finalizer unregisters it and sets the handle to
 * zero. Each getter follows one pattern: it calls a CSWrap entry point with Handle and an out
 * struct, and throws the exception DTS_ObjectMapper builds from any non-zero status. Otherwise it
 * hands the returned handle and type code to the mapper, which turns them into a wrapper object.
 */
using System;

namespace Calrito.Dts
{
    internal class DtsDbEcuStateTransitionActionImpl : MappedObject, DtsDbEcuStateTransitionAction
    { 
        #region Constructor/Destructor
        //
        // Constructor
        //
        public DtsDbEcuStateTransitionActionImpl (IntPtr handle)
        { 
            Handle = handle;
            // Handle is set before registration, so the mapper files this wrapper under the same
            // handle that Dispose later unregisters.
            DTS_ObjectMapper.registerObject(Handle, this);
        }
        
        //
        // Destructor
        //
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        
        //
        // Disposable
        //
        protected virtual void Dispose (bool disposing)
        {
            // The zero check makes disposal happen once: the first call unregisters and clears
            // Handle, so a second Dispose or the finalizer finds zero and does nothing.
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }
        
        //
        // ~DESTRUCTORS~
        //
        ~DtsDbEcuStateTransitionActionImpl ()
        { 
            // Runs only when Dispose was never called, because Dispose suppresses finalization; it
            // then takes the same unregister path.
            Dispose(false);
        }
        #endregion
        #region Members
        //
        // Handle
        //
        protected IntPtr m_dtsHandle = IntPtr.Zero;
        
        public IntPtr Handle
        {
            set { m_dtsHandle = value; }
            get { return m_dtsHandle;  }
        }
        
        /// <summary>
        /// Gets the DbDiagComPrimitive attribute of this object. 
        /// </summary>
        public MCDDbDiagComPrimitive DbDiagComPrimitive{
            get{
                ObjectInfo_Struct dbDiagComPrimitiveResult;
                IntPtr resultStatus = CSWrap.CSNIDTS_DtsDbEcuStateTransitionAction_getDbDiagComPrimitive (Handle, out dbDiagComPrimitiveResult);
                // Any non-zero status counts as an error, so the out struct is read only after a
                // zero status.
                if (resultStatus != IntPtr.Zero )
                {
                    throw DTS_ObjectMapper.createException(resultStatus);
                }
                // The mapper builds an object from the native handle and type code; the as cast
                // gives null rather than throwing if that object is not a DtsDbDiagComPrimitive.
                return (DTS_ObjectMapper.createObject(dbDiagComPrimitiveResult.m_handle, dbDiagComPrimitiveResult.m_type )) as DtsDbDiagComPrimitive;
            }
        }
        
        /// <summary>
        /// Gets the DbRequestParameter attribute of this object. 
        /// </summary>
        public MCDDbRequestParameter DbRequestParameter{
            get{
                ObjectInfo_Struct dbRequestParameterResult;
                IntPtr resultStatus = CSWrap.CSNIDTS_DtsDbEcuStateTransitionAction_getDbRequestParameter (Handle, out dbRequestParameterResult);
                if (resultStatus != IntPtr.Zero )
                {
                    throw DTS_ObjectMapper.createException(resultStatus);
                }
                return (DTS_ObjectMapper.createObject(dbRequestParameterResult.m_handle, dbRequestParameterResult.m_type )) as DtsDbRequestParameter;
            }
        }
        
        /// <summary>
        /// Gets the Value attribute of this object. 
        /// </summary>
        public MCDValue Value{
            get{
                ObjectInfo_Struct valueResult;
                IntPtr resultStatus = CSWrap.CSNIDTS_DtsDbEcuStateTransitionAction_getValue (Handle, out valueResult);
                if (resultStatus != IntPtr.Zero )
                {
                    throw DTS_ObjectMapper.createException(resultStatus);
                }
                return (DTS_ObjectMapper.createObject(valueResult.m_handle, valueResult.m_type )) as DtsValue;
            }
        }
        
        /// <summary>
        /// Returns MCDObjectType, the type of this IMCDObject derived interface.
        /// </summary>
        public MCDObjectType ObjectType
        {
            get{
                MCDObjectType objectTypeResult;
                // The generic object-level entry point gets this action's handle, so type and ID
                // describe the same native object as the attributes above.
                IntPtr resultStatus = CSWrap.CSNIDTS_DtsObject_getObjectType (Handle, out objectTypeResult);
                if (resultStatus != IntPtr.Zero )
                {
                    throw DTS_ObjectMapper.createException(resultStatus);
                }
                return objectTypeResult;
            }
        }
        
        /// <summary>
        /// This Property returns an identifier of the concrete implementation of this MCDObject-Interface object. This identifier is unique in the Databus.
        /// </summary>
        public uint ObjectID
        {
            get{
                UInt32 objectIDResult;
                IntPtr resultStatus = CSWrap.CSNIDTS_DtsObject_getObjectID (Handle, out objectIDResult);
                if (resultStatus != IntPtr.Zero )
                {
                    throw DTS_ObjectMapper.createException(resultStatus);
                }
                return objectIDResult;
            }
        }
        #endregion
    #region convenience functions
    #endregion
    }
}
