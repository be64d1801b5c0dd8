/*
 * Wraps one native system-item handle as a managed object whose properties are all read-only
 * queries. Every getter passes the stored handle to a CSWrap native function and receives the
 * value through an out parameter. A non-zero returned error handle is turned into an exception by
 * DTS_ObjectMapper.createException before any result is used. Numbers and enums are returned as
 * received, strings go through String_Struct.makeString, and object results are built by
 * DTS_ObjectMapper.createObject from the native handle and type. The constructor registers the
 * wrapper with DTS_ObjectMapper under its handle, and Dispose unregisters it and zeroes the
 * handle, so any getter called afterwards passes IntPtr.Zero to the native side.
 */
using System;

namespace Calrito.Dts
{
    class DtsDbSystemItemImpl : MappedObject, DtsDbSystemItem
    {
        /// <summary>
        /// Backing field for Handle; IntPtr.Zero marks a wrapper that has been disposed, and
        /// Dispose checks it to decide whether cleanup is still pending.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        public DtsDbSystemItemImpl(IntPtr handle)
        {
            // Handle must be set before registering, because registerObject is keyed by Handle and
            // Dispose later unregisters under that same value.
            Handle = handle;
            DTS_ObjectMapper.registerObject(Handle, this);
        }
        public void Dispose()
        {
            // Cleanup runs first, then finalization is suppressed, so the finalizer does not
            // repeat it; even if it did, the zero-handle check would make the second pass do
            // nothing.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Explicit disposal and finalization take the same path here; the disposing flag does not
        /// change what is released.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // The zero check makes repeated disposal harmless: the first call unregisters and
            // clears the handle, and a second call finds IntPtr.Zero and skips unregisterObject.
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                // Clearing the handle after unregistering is what marks this wrapper as disposed
                // for later Dispose calls.
                Handle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Runs only when Dispose was never called, because Dispose suppresses finalization; it
        /// removes the mapper registration at collection time.
        /// </summary>
        ~DtsDbSystemItemImpl()
        {
            Dispose(false);
        }
        /// <summary>
        /// The setter only replaces the stored value; it does not move the DTS_ObjectMapper
        /// registration, which stays under the handle given to the constructor.
        /// </summary>
        public IntPtr Handle
        { get { return m_dtsHandle; } set { m_dtsHandle = value; } }

        /// <summary>
        /// This property uses the DtsDbSystemItem native function; the others pass the same handle
        /// to DtsDbConfigurationItem, DtsDbObject, DtsNamedObject and DtsObject functions, so one
        /// native object serves all of those layers.
        /// </summary>
        public String SystemParameterName
        {
            get
            {
                String_Struct structValue = new String_Struct();
                IntPtr errorHandle = CSWrap.CSNIDTS_DtsDbSystemItem_getSystemParameterName(Handle, out structValue);

                // On failure structValue is never read; the caller gets the exception built from
                // the native error handle instead of a partial string.
                if(errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(errorHandle);
                }

                // makeString turns the native string struct filled by the call into a managed
                // String.
                return structValue.makeString();
            }
        }
        /// <summary>
        /// Nothing is cached, so every read of this or any other property makes a fresh native call
        /// and can throw.
        /// </summary>
        public UInt32 BitLength
        {
            get
            {
                // The out variable is declared inline and is returned only if the error handle is
                // IntPtr.Zero.
                IntPtr errorHandle = CSWrap.CSNIDTS_DtsDbConfigurationItem_getBitLength(Handle, out UInt32 Value);

                if (errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(errorHandle);
                }

                return Value;
            }
        }
        public UInt16 BitPos
        {
            get
            {
                IntPtr errorHandle = CSWrap.CSNIDTS_DtsDbConfigurationItem_getBitPos(Handle, out UInt16 Value);

                if (errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(errorHandle);
                }

                return Value;
            }
        }
        public UInt32 BytePos
        {
            get
            {
                IntPtr errorHandle = CSWrap.CSNIDTS_DtsDbConfigurationItem_getBytePos(Handle, out UInt32 Value);

                if (errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(errorHandle);
                }

                return Value;
            }
        }
        public MCDDataType DataType
        {
            get
            {
                // The enum value arrives directly through the out parameter with no further
                // mapping.
                IntPtr errorHandle = CSWrap.CSNIDTS_DtsDbConfigurationItem_getDataType(Handle, out MCDDataType Value);

                if (errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(errorHandle);
                }

                return Value;
            }
        }
        public MCDDbUnit DbUnit
        {
            get
            {
                ObjectInfo_Struct structValue = new ObjectInfo_Struct();
                IntPtr errorHandle = CSWrap.CSNIDTS_DtsDbConfigurationItem_getDbUnit(Handle, out structValue);

                if(errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(errorHandle);
                }

                // createObject builds a wrapper from the native handle and type; the as-cast
                // yields null rather than throwing when that wrapper is not a DtsDbUnit.
                return DTS_ObjectMapper.createObject(structValue.m_handle, structValue.m_type) as DtsDbUnit;
            }
        }
        public MCDConstraint InternalConstraint
        {
            get
            {
                ObjectInfo_Struct structValue = new ObjectInfo_Struct();
                IntPtr errorHandle = CSWrap.CSNIDTS_DtsDbConfigurationItem_getInternalConstraint(Handle, out structValue);

                if(errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(errorHandle);
                }

                // Same pattern as DbUnit: a result that is not a DtsConstraint becomes null
                // instead of an exception.
                return DTS_ObjectMapper.createObject(structValue.m_handle, structValue.m_type) as DtsConstraint;
            }
        }
        public MCDInterval Interval
        {
            get
            {
                ObjectInfo_Struct structValue = new ObjectInfo_Struct();
                IntPtr errorHandle = CSWrap.CSNIDTS_DtsDbConfigurationItem_getInterval(Handle, out structValue);

                if(errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(errorHandle);
                }

                // An interval wrapper of another type comes back as null because of the as-cast.
                return DTS_ObjectMapper.createObject(structValue.m_handle, structValue.m_type) as DtsInterval;
            }
        }
        public String Semantic
        {
            get
            {
                String_Struct structValue = new String_Struct();
                IntPtr errorHandle = CSWrap.CSNIDTS_DtsDbConfigurationItem_getSemantic(Handle, out structValue);

                if(errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(errorHandle);
                }

                return structValue.makeString();
            }
        }
        public MCDTextTableElements TextTableElements
        {
            get
            {
                ObjectInfo_Struct structValue = new ObjectInfo_Struct();
                IntPtr errorHandle = CSWrap.CSNIDTS_DtsDbConfigurationItem_getTextTableElements(Handle, out structValue);

                if(errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(errorHandle);
                }

                // The returned collection wrapper comes from createObject and is null if it is not
                // a DtsTextTableElements.
                return DTS_ObjectMapper.createObject(structValue.m_handle, structValue.m_type) as DtsTextTableElements;
            }
        }
        public Boolean IsComplex
        {
            get
            {
                IntPtr errorHandle = CSWrap.CSNIDTS_DtsDbConfigurationItem_isComplex(Handle, out Boolean Value);

                if (errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(errorHandle);
                }

                return Value;
            }
        }
        public MCDDbSpecialDataGroups DbSDGs
        {
            get
            {
                ObjectInfo_Struct structValue = new ObjectInfo_Struct();
                IntPtr errorHandle = CSWrap.CSNIDTS_DtsDbConfigurationItem_getDbSDGs(Handle, out structValue);

                if(errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(errorHandle);
                }

                // Like the other object getters, a wrapper that is not a DtsDbSpecialDataGroups is
                // returned as null.
                return DTS_ObjectMapper.createObject(structValue.m_handle, structValue.m_type) as DtsDbSpecialDataGroups;
            }
        }
        public String LongNameID
        {
            get
            {
                String_Struct structValue = new String_Struct();
                IntPtr errorHandle = CSWrap.CSNIDTS_DtsDbObject_getLongNameID(Handle, out structValue);

                if(errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(errorHandle);
                }

                return structValue.makeString();
            }
        }
        public String DescriptionID
        {
            get
            {
                String_Struct structValue = new String_Struct();
                IntPtr errorHandle = CSWrap.CSNIDTS_DtsDbObject_getDescriptionID(Handle, out structValue);

                if(errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(errorHandle);
                }

                return structValue.makeString();
            }
        }
        public String UniqueObjectIdentifier
        {
            get
            {
                String_Struct structValue = new String_Struct();
                IntPtr errorHandle = CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(Handle, out structValue);

                if(errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(errorHandle);
                }

                return structValue.makeString();
            }
        }
        public String DatabaseFile
        {
            get
            {
                String_Struct structValue = new String_Struct();
                IntPtr errorHandle = CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile(Handle, out structValue);

                if(errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(errorHandle);
                }

                return structValue.makeString();
            }
        }
        public String Description
        {
            get
            {
                String_Struct structValue = new String_Struct();
                IntPtr errorHandle = CSWrap.CSNIDTS_DtsNamedObject_getDescription(Handle, out structValue);

                if(errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(errorHandle);
                }

                return structValue.makeString();
            }
        }
        public String ShortName
        {
            get
            {
                String_Struct structValue = new String_Struct();
                IntPtr errorHandle = CSWrap.CSNIDTS_DtsNamedObject_getShortName(Handle, out structValue);

                if(errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(errorHandle);
                }

                return structValue.makeString();
            }
        }
        public String LongName
        {
            get
            {
                String_Struct structValue = new String_Struct();
                IntPtr errorHandle = CSWrap.CSNIDTS_DtsNamedObject_getLongName(Handle, out structValue);

                if(errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(errorHandle);
                }

                return structValue.makeString();
            }
        }
        /// <summary>
        /// Read from the named-object layer, and like every other getter it fetches a fresh value
        /// on each access.
        /// </summary>
        public UInt32 StringID
        {
            get
            {
                IntPtr errorHandle = CSWrap.CSNIDTS_DtsNamedObject_getStringID(Handle, out UInt32 Value);

                if (errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(errorHandle);
                }

                return Value;
            }
        }
        public MCDObjectType ObjectType
        {
            get
            {
                IntPtr errorHandle = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out MCDObjectType Value);

                if (errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(errorHandle);
                }

                return Value;
            }
        }
        public UInt32 ObjectID
        {
            get
            {
                IntPtr errorHandle = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out UInt32 Value);

                if (errorHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(errorHandle);
                }

                return Value;
            }
        }
    }
}
