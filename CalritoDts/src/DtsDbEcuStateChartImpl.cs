/*
 * Wraps one native state chart from the database behind a handle that is registered with
 * DTS_ObjectMapper while the wrapper is alive. Its getters reach the chart's states, its
 * transitions, its start state, and the primitives in DbPreConditionStateDiagComPrimitives and
 * DbStateTransitionDiagComPrimitives. Each of these goes through a CSWrap call whose handle and
 * type code DTS_ObjectMapper.createObject turns into a wrapper. Semantic and the shared
 * DtsDbObject and DtsNamedObject attributes arrive as String_Struct values, while type and IDs
 * arrive as plain values. A nonzero error handle from any call becomes an exception from
 * DTS_ObjectMapper.createException, thrown before the out value is used.
 */
using System;

namespace Calrito.Dts
{
    /// <summary>
    /// Chart-specific getters call DtsDbEcuStateChart functions. The remaining getters call shared
    /// DtsDbObject, DtsNamedObject and DtsObject functions with the same handle.
    /// </summary>
    class DtsDbEcuStateChartImpl : MappedObject, DtsDbEcuStateChart
    {
        /// <summary>
        /// Native handle of the chart. IntPtr.Zero marks it as unset or already released.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        /*   Class Constructor   */
        public DtsDbEcuStateChartImpl(IntPtr handle)
        {
            // The property has to hold the handle before registerObject reads it. Reversing these
            // lines would register IntPtr.Zero.
            Handle = handle;
            DTS_ObjectMapper.registerObject(Handle, this);
        }

        //method Dispose_1
        public void Dispose()
        {
            // After the shared cleanup, finalization is suppressed so the finalizer does not run
            // for an object that is already disposed.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        //method Dispose_2
        protected virtual void Dispose(bool disposing)
        {
            // The zero check makes unregistration happen once, whether Dispose or the finalizer
            // arrives first.
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                // Clearing the handle is what turns every later Dispose call into a no-op.
                Handle = IntPtr.Zero;
            }
        }

        ~DtsDbEcuStateChartImpl()
        {
            // Reached only if Dispose was not called first. It unregisters the handle through the
            // same guarded path.
            Dispose(false);
        }

        //Get/set handle
        public IntPtr Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }
        //Property DbEcuStates
        public MCDDbEcuStates DbEcuStates
        {
            get
            {
                // Receives the result's handle and type code, and both are passed to createObject.
                ObjectInfo_Struct retVal = new ObjectInfo_Struct();
                IntPtr __errorHandle = CSWrap.CSNIDTS_DtsDbEcuStateChart_getDbEcuStates(Handle, out retVal);
             
                // On a nonzero error handle the getter throws at once, so retVal is never read
                // after a failed call.
                if(__errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(__errorHandle);
                }
                // The as cast returns null, not an exception, if the created wrapper is not a
                // DtsDbEcuStates.
                return DTS_ObjectMapper.createObject(retVal.m_handle, retVal.m_type) as DtsDbEcuStates;
            }
        }
        //Property DbEcuStateTransitions
        public MCDDbEcuStateTransitions DbEcuStateTransitions
        {
            get
            {
                ObjectInfo_Struct retVal = new ObjectInfo_Struct();
                IntPtr __errorHandle = CSWrap.CSNIDTS_DtsDbEcuStateChart_getDbEcuStateTransitions(Handle, out retVal);
             
                if(__errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(__errorHandle);
                }
                // Transitions are fetched from the chart here, and DtsDbEcuStateImpl fetches them
                // again per state through a separate native function.
                return DTS_ObjectMapper.createObject(retVal.m_handle, retVal.m_type) as DtsDbEcuStateTransitions;
            }
        }
        //Property DbPreConditionStateDiagComPrimitives
        public MCDDbDiagComPrimitives DbPreConditionStateDiagComPrimitives
        {
            get
            {
                ObjectInfo_Struct retVal = new ObjectInfo_Struct();
                // This getter and DbStateTransitionDiagComPrimitives return the same wrapper type,
                // DtsDbDiagComPrimitives, and differ only in the native function they call.
                IntPtr __errorHandle = CSWrap.CSNIDTS_DtsDbEcuStateChart_getDbPreConditionStateDiagComPrimitives(Handle, out retVal);
             
                if(__errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(__errorHandle);
                }
                return DTS_ObjectMapper.createObject(retVal.m_handle, retVal.m_type) as DtsDbDiagComPrimitives;
            }
        }
        //Property DbStartState
        public MCDDbEcuState DbStartState
        {
            get
            {
                ObjectInfo_Struct retVal = new ObjectInfo_Struct();
                // Returns a single state, not a collection, but builds it through the same
                // createObject path as the collection getters.
                IntPtr __errorHandle = CSWrap.CSNIDTS_DtsDbEcuStateChart_getDbStartState(Handle, out retVal);
             
                if(__errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(__errorHandle);
                }
                // The cast targets DtsDbEcuState, the same wrapper type that DtsDbEcuStateImpl
                // implements.
                return DTS_ObjectMapper.createObject(retVal.m_handle, retVal.m_type) as DtsDbEcuState;
            }
        }
        //Property DbStateTransitionDiagComPrimitives
        public MCDDbDiagComPrimitives DbStateTransitionDiagComPrimitives
        {
            get
            {
                ObjectInfo_Struct retVal = new ObjectInfo_Struct();
                IntPtr __errorHandle = CSWrap.CSNIDTS_DtsDbEcuStateChart_getDbStateTransitionDiagComPrimitives(Handle, out retVal);
             
                if(__errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(__errorHandle);
                }
                return DTS_ObjectMapper.createObject(retVal.m_handle, retVal.m_type) as DtsDbDiagComPrimitives;
            }
        }
        //Property Semantic
		public string Semantic
        {
            get
            {
                String_Struct retVal = new String_Struct();
                // Semantic is read with a chart-specific function, whereas the attributes below
                // use the shared DtsDbObject and DtsNamedObject functions.
                IntPtr __errorHandle = CSWrap.CSNIDTS_DtsDbEcuStateChart_getSemantic(Handle, out retVal);
             
                if(__errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(__errorHandle);
                }
                // The struct is converted only after the error check passes.
                return retVal.makeString();
            }
        }
        //Property LongNameID
        public string LongNameID
        {
            get
            {
                String_Struct retVal = new String_Struct();
                // The four DtsDbObject string attributes use this same shape, differing only in
                // the CSWrap function called.
                IntPtr __errorHandle = CSWrap.CSNIDTS_DtsDbObject_getLongNameID(Handle, out retVal);
             
                if(__errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(__errorHandle);
                }
                return retVal.makeString();
            }
        }
        //Property DescriptionID
        public string DescriptionID
        {
            get
            {
                String_Struct retVal = new String_Struct();
                IntPtr __errorHandle = CSWrap.CSNIDTS_DtsDbObject_getDescriptionID(Handle, out retVal);
             
                if(__errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(__errorHandle);
                }
                return retVal.makeString();
            }
        }
        //Property UniqueObjectIdentifier
        public string UniqueObjectIdentifier
        {
            get
            {
                String_Struct retVal = new String_Struct();
                IntPtr __errorHandle = CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(Handle, out retVal);
             
                if(__errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(__errorHandle);
                }
                return retVal.makeString();
            }
        }
        //Property DatabaseFile
        public string DatabaseFile
        {
            get
            {
                String_Struct retVal = new String_Struct();
                IntPtr __errorHandle = CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile(Handle, out retVal);
             
                if(__errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(__errorHandle);
                }
                return retVal.makeString();
            }
        }
        //Property Description
		public string Description
        {
            get
            {
                String_Struct retVal = new String_Struct();
                IntPtr __errorHandle = CSWrap.CSNIDTS_DtsNamedObject_getDescription(Handle, out retVal);
             
                if(__errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(__errorHandle);
                }
                return retVal.makeString();
            }
        }
        //Property ShortName
		public string ShortName
        {
            get
            {
                String_Struct retVal = new String_Struct();
                // ShortName is fetched anew from the native side on each read. No copy is kept in
                // the wrapper.
                IntPtr __errorHandle = CSWrap.CSNIDTS_DtsNamedObject_getShortName(Handle, out retVal);
             
                if(__errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(__errorHandle);
                }
                return retVal.makeString();
            }
        }
        //Property LongName
		public string LongName
        {
            get
            {
                String_Struct retVal = new String_Struct();
                IntPtr __errorHandle = CSWrap.CSNIDTS_DtsNamedObject_getLongName(Handle, out retVal);
             
                if(__errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(__errorHandle);
                }
                return retVal.makeString();
            }
        }
        //Property StringID
        public uint StringID
        {
            get
            {
                uint retVal;
                // The uint out value is returned directly, with no mapper involved.
                IntPtr __errorHandle = CSWrap.CSNIDTS_DtsNamedObject_getStringID(Handle, out retVal);
             
                if(__errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(__errorHandle);
                }
                return retVal;
            }
        }
        //Property ObjectType
        public MCDObjectType ObjectType
        {
            get
            {
                MCDObjectType retVal;
                // MCDObjectType comes back as an enum value straight from the out parameter.
                IntPtr __errorHandle = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out retVal);
             
                if(__errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(__errorHandle);
                }
                return retVal;
            }
        }
        //Property ObjectID
        public uint ObjectID
        {
            get
            {
                uint retVal;
                // Like every getter in this class, this makes one native call per access.
                IntPtr __errorHandle = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out retVal);
             
                if(__errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(__errorHandle);
                }
                return retVal;
            }
        }
    }
}
