/*
 * Wraps a native ECU base variant reached through an IntPtr handle. It has the same lifecycle as
 * the other mapped wrappers: the constructor registers the handle with DTS_ObjectMapper, and
 * Dispose or the finalizer unregisters it and zeroes it. Each property passes Handle to a CSWrap
 * function, throws the exception that DTS_ObjectMapper.createException builds from a non-zero
 * return, and otherwise converts the out value. Variants, matching patterns and locations arrive
 * as a handle and type code that createObject turns into wrappers. The name, identifier and
 * object-type members reuse the shared DtsDbObject, DtsNamedObject and DtsObject entry points.
 */
using System;
namespace Calrito.Dts
{
    // runtime class/object for serving DtsDbEcuBaseVariant

    internal class DtsDbEcuBaseVariantImpl : MappedObject, DtsDbEcuBaseVariant
    {
        /// <summary>
        /// Native handle backing every call. It is zero before construction assigns it and after
        /// Dispose clears it.
        /// </summary>
        protected IntPtr m_dtsHandle  = IntPtr.Zero;

        /// <summary>
        /// Assigns the handle first because registerObject is keyed by Handle. Dispose later
        /// removes this same entry.
        /// </summary>
        public DtsDbEcuBaseVariantImpl(IntPtr handle)
        {
            Handle = handle;
            DTS_ObjectMapper.registerObject(Handle, this);
        }

        #region IDisposable Members

        /// <summary>
        /// Suppressing finalization after the explicit release keeps the finalizer from repeating
        /// the work.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Once the handle is zero, further Dispose calls and the finalizer do nothing, so the
            // entry is unregistered at most once per assigned handle.
            if (Handle != System.IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = System.IntPtr.Zero;
            }
        }

        /// <summary>
        /// Only reached when Dispose was not called. It still removes the mapper entry.
        /// </summary>
        ~DtsDbEcuBaseVariantImpl()
        {
            Dispose(false);
        }
        #endregion

        /// <summary>
        /// Unchecked accessor. Changing it redirects every later native call but leaves the mapper
        /// registration keyed by the old value.
        /// </summary>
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

        #region MCD Interface Methods
        
        // inheritance: MCDDbEcuBaseVariant
        public MCDDbEcuVariants DbEcuVariants
        {
            get
            {
                // The variants come back as a collection wrapper built from a handle and type
                // code.
                ObjectInfo_Struct dbEcuVariantsResult = new ObjectInfo_Struct();
                IntPtr retVal = CSWrap.CSNIDTS_DtsDbEcuBaseVariant_getDbEcuVariants(Handle, out dbEcuVariantsResult);
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                // The as cast yields null rather than throwing if the created wrapper is not a
                // DtsDbEcuVariants.
                return DTS_ObjectMapper.createObject(dbEcuVariantsResult.m_handle, dbEcuVariantsResult.m_type) as DtsDbEcuVariants;
            }

        }

        // inheritance: MCDDbEcuBaseVariant
        public MCDDbMatchingPatterns DbBaseVariantPatterns
        {
            get
            {
                // Same pattern, cast to DtsDbMatchingPatterns. A mismatched type again gives null.
                ObjectInfo_Struct dbBaseVariantPatternsResult = new ObjectInfo_Struct();
                IntPtr retVal = CSWrap.CSNIDTS_DtsDbEcuBaseVariant_getDbBaseVariantPatterns(Handle, out dbBaseVariantPatternsResult);
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                return DTS_ObjectMapper.createObject(dbBaseVariantPatternsResult.m_handle, dbBaseVariantPatternsResult.m_type) as DtsDbMatchingPatterns;
            }

        }

        // inheritance: MCDDbEcu
        public MCDDbLocations DbLocations
        {
            get
            {
                // Uses the DtsDbEcu-level CSWrap function, which is separate from the
                // base-variant-specific calls above.
                ObjectInfo_Struct dbLocationsResult = new ObjectInfo_Struct();
                IntPtr retVal = CSWrap.CSNIDTS_DtsDbEcu_getDbLocations(Handle, out dbLocationsResult);
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                return DTS_ObjectMapper.createObject(dbLocationsResult.m_handle, dbLocationsResult.m_type) as DtsDbLocations;
            }

        }

        // inheritance: MCDDbObject
        public string LongNameID
        {
            get
            {
                // String result converted by makeString only after the status check succeeds.
                String_Struct longNameIDResult = new String_Struct();
                IntPtr retVal = CSWrap.CSNIDTS_DtsDbObject_getLongNameID(Handle, out longNameIDResult);
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                return longNameIDResult.makeString();
            }

        }

        // inheritance: MCDDbObject
        public string DescriptionID
        {
            get
            {
                String_Struct descriptionIDResult = new String_Struct();
                IntPtr retVal = CSWrap.CSNIDTS_DtsDbObject_getDescriptionID(Handle, out descriptionIDResult);
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                return descriptionIDResult.makeString();
            }

        }

        // inheritance: MCDDbObject
        public string UniqueObjectIdentifier
        {
            get
            {
                String_Struct uniqueObjectIdentifierResult = new String_Struct();
                IntPtr retVal = CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(Handle, out uniqueObjectIdentifierResult);
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                return uniqueObjectIdentifierResult.makeString();
            }

        }

        // inheritance: MCDDbObject
        public string DatabaseFile
        {
            get
            {
                String_Struct databaseFileResult = new String_Struct();
                IntPtr retVal = CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile(Handle, out databaseFileResult);
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                return databaseFileResult.makeString();
            }

        }

        // inheritance: MCDNamedObject
        public string Description
        {
            get
            {
                // Named-object strings use the same DtsNamedObject functions as
                // DtsDbDynIdReadComPrimitiveImpl, with this object's handle.
                String_Struct descriptionResult = new String_Struct();
                IntPtr retVal = CSWrap.CSNIDTS_DtsNamedObject_getDescription(Handle, out descriptionResult);
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                return descriptionResult.makeString();
            }

        }

        // inheritance: MCDNamedObject
        public string ShortName
        {
            get
            {
                String_Struct shortNameResult = new String_Struct();
                IntPtr retVal = CSWrap.CSNIDTS_DtsNamedObject_getShortName(Handle, out shortNameResult);
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                return shortNameResult.makeString();
            }

        }

        // inheritance: MCDNamedObject
        public string LongName
        {
            get
            {
                String_Struct longNameResult = new String_Struct();
                IntPtr retVal = CSWrap.CSNIDTS_DtsNamedObject_getLongName(Handle, out longNameResult);
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                return longNameResult.makeString();
            }

        }

        // inheritance: MCDNamedObject
        public uint StringID
        {
            get
            {
                // new uint() is 0. The native call overwrites it, and it is returned only on a
                // zero status.
                uint stringIDResult = new uint();
                IntPtr retVal = CSWrap.CSNIDTS_DtsNamedObject_getStringID(Handle, out stringIDResult);
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                return stringIDResult;
            }

        }

        // inheritance: MCDObject
        public MCDObjectType ObjectType
        {
            get
            {
                // Enum result taken straight from the out slot.
                MCDObjectType objectTypeResult = new MCDObjectType();
                IntPtr retVal = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out objectTypeResult);
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                return objectTypeResult;
            }

        }

        // inheritance: MCDObject
        public uint ObjectID
        {
            get
            {
                uint objectIDResult = new uint();
                IntPtr retVal = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out objectIDResult);
                if (retVal != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(retVal);
                }

                return objectIDResult;
            }

        }

        #endregion
    }
}
