/*
 * Wraps one native database object, reached through a handle, for the duration of the wrapper's
 * life. The constructor stores the handle and registers this wrapper with DTS_ObjectMapper;
 * Dispose, or the finalizer if Dispose is never called, unregisters it and zeroes the handle.
 * Every property getter passes Handle to a CSWrap function and checks the returned error handle.
 * If that handle is nonzero, the getter throws the exception DTS_ObjectMapper.createException
 * builds from it; otherwise it converts the out value. Object results arrive as a handle plus type
 * code and become wrappers through DTS_ObjectMapper.createObject, strings arrive in a
 * String_Struct, and nothing is cached between reads.
 */
using System;

namespace Calrito.Dts
{
    /// <summary>
    /// The getters fall into three groups by the CSWrap prefix they call: DtsDbEcuMem functions for
    /// the related collections, DtsDbObject and DtsNamedObject functions for string attributes and
    /// StringID, and DtsObject functions for type and ID, all on the same handle.
    /// </summary>
    class DtsDbEcuMemImpl : MappedObject, DtsDbEcuMem
    {
        /// <summary>
        /// Native handle of the wrapped object. IntPtr.Zero means it was never set or has already
        /// been released, and the Dispose guard relies on that value.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        /*   Class Constructor   */
        public DtsDbEcuMemImpl(IntPtr handle)
        {
            // Handle must be assigned first because registerObject is given the property, not the
            // parameter. Swapping these two lines would register the wrapper under IntPtr.Zero.
            Handle = handle;
            DTS_ObjectMapper.registerObject(Handle, this);
        }

        //method Dispose_1
        public void Dispose()
        {
            // Runs the shared cleanup and then suppresses finalization, so the finalizer does not
            // repeat work on an already zeroed handle.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        //method Dispose_2
        protected virtual void Dispose(bool disposing)
        {
            // The zero check lets cleanup run at most once. The first call unregisters and zeroes
            // Handle, so a second Dispose or a later finalizer finds IntPtr.Zero and skips the
            // block.
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                // Clearing the handle after unregistering is what stops a repeated call from
                // unregistering the same handle twice.
                Handle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Reached only when Dispose was never called, because Dispose suppresses finalization. It
        /// still unregisters the handle from DTS_ObjectMapper.
        /// </summary>
        ~DtsDbEcuMemImpl()
        {
            Dispose(false);
        }

        //Get/set handle
        public IntPtr Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }
        //Property BaseVariants
        public MCDDbEcuBaseVariants BaseVariants
        {
            get
            {
                // Receives the native result as m_handle and m_type. createObject needs both of
                // them to build the matching wrapper.
                ObjectInfo_Struct retVal = new ObjectInfo_Struct();
                IntPtr __errorHandle = CSWrap.CSNIDTS_DtsDbEcuMem_getBaseVariants(Handle, out retVal);
             
                // A nonzero return is an error handle that is converted to an exception and
                // thrown. On failure the out struct is never read.
                if(__errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(__errorHandle);
                }
                // If createObject returns an object that is not a DtsDbEcuBaseVariants, the as
                // cast yields null instead of throwing.
                return DTS_ObjectMapper.createObject(retVal.m_handle, retVal.m_type) as DtsDbEcuBaseVariants;
            }
        }
        //Property FlashSessions
        public MCDDbFlashSessions FlashSessions
        {
            get
            {
                ObjectInfo_Struct retVal = new ObjectInfo_Struct();
                // Same pattern as BaseVariants, using the flash-session function of the native
                // layer.
                IntPtr __errorHandle = CSWrap.CSNIDTS_DtsDbEcuMem_getFlashSessions(Handle, out retVal);
             
                if(__errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(__errorHandle);
                }
                // Each read builds the result again through createObject, because the wrapper
                // keeps no field for it.
                return DTS_ObjectMapper.createObject(retVal.m_handle, retVal.m_type) as DtsDbFlashSessions;
            }
        }
        //Property Variants
        public MCDDbEcuVariants Variants
        {
            get
            {
                ObjectInfo_Struct retVal = new ObjectInfo_Struct();
                IntPtr __errorHandle = CSWrap.CSNIDTS_DtsDbEcuMem_getVariants(Handle, out retVal);
             
                if(__errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(__errorHandle);
                }
                // Variants and BaseVariants use different native functions and different wrapper
                // types, so a change to one getter does not carry over to the other.
                return DTS_ObjectMapper.createObject(retVal.m_handle, retVal.m_type) as DtsDbEcuVariants;
            }
        }
        //Property DbAdditionalAudiences
        public MCDDbAdditionalAudiences DbAdditionalAudiences
        {
            get
            {
                ObjectInfo_Struct retVal = new ObjectInfo_Struct();
                IntPtr __errorHandle = CSWrap.CSNIDTS_DtsDbEcuMem_getDbAdditionalAudiences(Handle, out retVal);
             
                if(__errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(__errorHandle);
                }
                return DTS_ObjectMapper.createObject(retVal.m_handle, retVal.m_type) as DtsDbAdditionalAudiences;
            }
        }
        //Property DbSDGs
        public MCDDbSpecialDataGroups DbSDGs
        {
            get
            {
                ObjectInfo_Struct retVal = new ObjectInfo_Struct();
                // The special data groups follow the same handle-plus-type path as the other
                // collection getters above.
                IntPtr __errorHandle = CSWrap.CSNIDTS_DtsDbEcuMem_getDbSDGs(Handle, out retVal);
             
                if(__errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(__errorHandle);
                }
                return DTS_ObjectMapper.createObject(retVal.m_handle, retVal.m_type) as DtsDbSpecialDataGroups;
            }
        }
        //Property LongNameID
        public string LongNameID
        {
            get
            {
                String_Struct retVal = new String_Struct();
                // LongNameID, DescriptionID, UniqueObjectIdentifier and DatabaseFile all call the
                // shared DtsDbObject functions with this object's handle.
                IntPtr __errorHandle = CSWrap.CSNIDTS_DtsDbObject_getLongNameID(Handle, out retVal);
             
                if(__errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(__errorHandle);
                }
                // makeString runs only after the error check passes, so a failed call never has
                // its String_Struct converted.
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
                // Description, ShortName and LongName call the shared DtsNamedObject functions
                // with this object's handle.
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
                // A plain uint needs no wrapper. The out value is returned unchanged once the
                // error handle is zero.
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
                // The type comes back directly as an MCDObjectType value and does not pass through
                // DTS_ObjectMapper.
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
                // Like every getter here, this fetches the ID from the native side on each access.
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
