/*
 * Wraps one native state of a state chart. The handle is registered with DTS_ObjectMapper in the
 * constructor and released in Dispose or the finalizer. Two getters reach the state's own
 * collections, DbEcuStateTransitions and DbRestrictedDiagComPrimitives, through DtsDbEcuState
 * functions of CSWrap. The other getters read shared string, type and ID attributes with the same
 * handle. Every call returns an error handle, and a nonzero one becomes an exception thrown before
 * any out value is converted.
 */
using System;

namespace Calrito.Dts
{
    /// <summary>
    /// The state-specific getters call DtsDbEcuState functions. The rest call the shared
    /// DtsDbObject, DtsNamedObject and DtsObject functions.
    /// </summary>
    class DtsDbEcuStateImpl : MappedObject, DtsDbEcuState
    {
        /// <summary>
        /// Native handle of the state. IntPtr.Zero means it is unset or already released.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        /*   Class Constructor   */
        public DtsDbEcuStateImpl(IntPtr handle)
        {
            // registerObject reads the Handle property, so the assignment has to come first.
            Handle = handle;
            DTS_ObjectMapper.registerObject(Handle, this);
        }

        //method Dispose_1
        public void Dispose()
        {
            // Cleans up, then suppresses finalization so the finalizer does not repeat the work.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        //method Dispose_2
        protected virtual void Dispose(bool disposing)
        {
            // The zero check allows unregistration only once, whichever of Dispose or the
            // finalizer runs first.
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }

        ~DtsDbEcuStateImpl()
        {
            // Reached only when Dispose was never called.
            Dispose(false);
        }

        //Get/set handle
        public IntPtr Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }
        //Property DbEcuStateTransitions
        public MCDDbEcuStateTransitions DbEcuStateTransitions
        {
            get
            {
                // The struct carries back a handle and type code, and createObject turns the pair
                // into the wrapper.
                ObjectInfo_Struct retVal = new ObjectInfo_Struct();
                IntPtr __errorHandle = CSWrap.CSNIDTS_DtsDbEcuState_getDbEcuStateTransitions(Handle, out retVal);
             
                // A failed call throws here, so retVal is never used after an error.
                if(__errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(__errorHandle);
                }
                // The transitions come from this state's own native function, not from the chart,
                // and the as cast gives null if the wrapper type does not match.
                return DTS_ObjectMapper.createObject(retVal.m_handle, retVal.m_type) as DtsDbEcuStateTransitions;
            }
        }
        //Property DbRestrictedDiagComPrimitives
        public MCDDbPreconditionDefinitions DbRestrictedDiagComPrimitives
        {
            get
            {
                ObjectInfo_Struct retVal = new ObjectInfo_Struct();
                // This call uses the restricted-primitives function of the native layer.
                IntPtr __errorHandle = CSWrap.CSNIDTS_DtsDbEcuState_getDbRestrictedDiagComPrimitives(Handle, out retVal);
             
                if(__errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(__errorHandle);
                }
                // The result is wrapped as DtsDbPreconditionDefinitions and returned through the
                // MCDDbPreconditionDefinitions interface.
                return DTS_ObjectMapper.createObject(retVal.m_handle, retVal.m_type) as DtsDbPreconditionDefinitions;
            }
        }
        //Property LongNameID
        public string LongNameID
        {
            get
            {
                String_Struct retVal = new String_Struct();
                // The four DtsDbObject string attributes follow this pattern: String_Struct out
                // value, error check, then makeString.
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
                // ShortName, LongName and Description are fetched through the shared
                // DtsNamedObject functions on each read.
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
                // The uint out value is returned directly once the error handle is zero.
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
                // The type arrives as an MCDObjectType value and needs no mapper.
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
                // Each access makes a fresh native call. No ID is stored in the wrapper.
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
