/*
 * Wraps one native configuration item, identified by a handle, and exposes its attributes as
 * read-only properties. Every getter follows the same path: it calls a CSWrap function with the
 * handle and an out parameter, treats any non-zero returned pointer as an error that
 * DTS_ObjectMapper turns into a thrown exception, and otherwise returns the value. Scalars come
 * back directly, text goes through String_Struct.makeString, and referenced objects arrive as an
 * ObjectInfo_Struct of handle and type that the mapper turns into a managed wrapper. Nothing is
 * cached, so each property read is a fresh native call. The constructor registers the instance
 * with the mapper under its handle, and Dispose or the finalizer removes that registration once
 * and clears the handle.
 */
using System;

namespace Calrito.Dts
{
    /// <summary>DtsDbConfigurationIdItemImpl</summary>
    /// <remarks>Handling information of DtsDbConfigurationIdItemImpl</remarks>
    internal class DtsDbConfigurationIdItemImpl : MappedObject, DtsDbConfigurationIdItem
    {
        #region Constructor / Destructor
        /// <summary>
        /// Native handle of the wrapped item. IntPtr.Zero marks an instance that has been disposed,
        /// and every getter passes this value to native code unchanged.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;
        /// <summary>
        /// The handle is stored before registration because registerObject is called with Handle,
        /// so the instance is known to the mapper as soon as it is constructed.
        /// </summary>
        public DtsDbConfigurationIdItemImpl(IntPtr handle)
        {
            this.Handle = handle;

            // register new object
            DTS_ObjectMapper.registerObject(Handle, this);
        }

        /// <summary>
        /// Explicit release path that removes the mapper registration now instead of waiting for
        /// the finalizer.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // After an explicit dispose the finalizer has nothing left to do, so it is suppressed.
            // Otherwise it would run Dispose(false) and find a zero handle.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Shared by Dispose and the finalizer. The disposing flag is not consulted, so both paths
        /// take the same steps.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // The zero check makes disposal idempotent: a second call, or the finalizer after an
            // explicit call, finds IntPtr.Zero and does nothing.
            if (Handle != IntPtr.Zero)
            {
                // unregister existing object, if any
                DTS_ObjectMapper.unregisterObject(Handle);
                // Cleared only after unregistering, since unregisterObject is called with the
                // current handle. Swapping the two steps would pass IntPtr.Zero instead.
                Handle = IntPtr.Zero;
            }
        }

        // Use C# destructor syntax for finalization code.
        ~DtsDbConfigurationIdItemImpl()
        {
            // Simply call Dispose(false).
            Dispose(false);
        }
        #endregion

        #region Attributes
        /// <summary>
        /// Plain accessor over m_dtsHandle with a public setter, so code outside the class can also
        /// change which native item the getters address.
        /// </summary>
        public IntPtr Handle { set { m_dtsHandle = value; } get { return m_dtsHandle; } }
        public uint BitLength
        {
            get
            {
                // Zero is only the starting value for the out parameter. The native call
                // overwrites it, and a failed call throws before it could be returned.
                uint valueResult = 0;
                IntPtr csniResult = CSWrap.CSNIDTS_DtsDbConfigurationItem_getBitLength(Handle,
                out valueResult);

                // A non-zero pointer from the native call marks failure. createException builds
                // the exception from it and the getter throws, so the return below is skipped.
                if (csniResult != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csniResult);
                }

                return valueResult;
            }
        }
        public UInt16 BitPos
        {
            get
            {
                UInt16 valueResult = 0;
                IntPtr csniResult = CSWrap.CSNIDTS_DtsDbConfigurationItem_getBitPos(Handle,
                out valueResult);

                if (csniResult != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csniResult);
                }

                return valueResult;
            }
        }
        public uint BytePos
        {
            get
            {
                uint valueResult = 0;
                IntPtr csniResult = CSWrap.CSNIDTS_DtsDbConfigurationItem_getBytePos(Handle,
                out valueResult);

                if (csniResult != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csniResult);
                }

                return valueResult;
            }
        }
        public MCDDataType DataType
        {
            get
            {
                // eA_INT32 is just an initial value for the out parameter and is replaced by the
                // native call on success.
                MCDDataType valueResult = MCDDataType.eA_INT32;
                IntPtr csniResult = CSWrap.CSNIDTS_DtsDbConfigurationItem_getDataType(Handle,
                out valueResult);

                if (csniResult != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csniResult);
                }

                return valueResult;
            }
        }

        public MCDDbUnit DbUnit
        {
            get
            {
                // Object-valued attributes arrive as an ObjectInfo_Struct whose m_handle and
                // m_type are handed to the mapper to obtain a managed wrapper.
                ObjectInfo_Struct valueResult = new ObjectInfo_Struct();
                IntPtr csniResult = CSWrap.CSNIDTS_DtsDbConfigurationItem_getDbUnit(Handle,
                out valueResult);

                if (csniResult != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csniResult);
                }

                // The mapper result is cast with as, so if it is not a DtsDbUnit the property
                // yields null instead of throwing.
                return DTS_ObjectMapper.createObject(valueResult.m_handle, valueResult.m_type) as DtsDbUnit;
            }
        }

        public MCDConstraint InternalConstraint
        {
            get
            {
                ObjectInfo_Struct valueResult = new ObjectInfo_Struct();
                IntPtr csniResult = CSWrap.CSNIDTS_DtsDbConfigurationItem_getInternalConstraint(Handle,
                out valueResult);

                if (csniResult != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csniResult);
                }

                // Same pattern as DbUnit: the wrapper comes from the mapper and is returned as
                // null when it is not a DtsConstraint.
                return DTS_ObjectMapper.createObject(valueResult.m_handle, valueResult.m_type) as DtsConstraint;
            }
        }

        public MCDInterval Interval
        {
            get
            {
                ObjectInfo_Struct valueResult = new ObjectInfo_Struct();
                IntPtr csniResult = CSWrap.CSNIDTS_DtsDbConfigurationItem_getInterval(Handle,
                out valueResult);

                if (csniResult != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csniResult);
                }

                return DTS_ObjectMapper.createObject(valueResult.m_handle, valueResult.m_type) as DtsInterval;
            }
        }
        public string Semantic
        {
            get
            {
                // Text attributes are filled into a String_Struct by native code and turned into a
                // managed string by makeString.
                String_Struct valueResult = new String_Struct();
                IntPtr csniResult = CSWrap.CSNIDTS_DtsDbConfigurationItem_getSemantic(Handle,
                out valueResult);

                if (csniResult != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csniResult);
                }

                return valueResult.makeString();
            }
        }

        public MCDTextTableElements TextTableElements
        {
            get
            {
                ObjectInfo_Struct valueResult = new ObjectInfo_Struct();
                IntPtr csniResult = CSWrap.CSNIDTS_DtsDbConfigurationItem_getTextTableElements(Handle,
                out valueResult);

                if (csniResult != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csniResult);
                }

                return DTS_ObjectMapper.createObject(valueResult.m_handle, valueResult.m_type) as DtsTextTableElements;
            }
        }
        public bool IsComplex
        {
            get
            {
                bool valueResult = false;
                IntPtr csniResult = CSWrap.CSNIDTS_DtsDbConfigurationItem_isComplex(Handle,
                out valueResult);

                if (csniResult != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csniResult);
                }

                return valueResult;
            }
        }
        /// <summary>
        /// Special data groups come back as a collection wrapper built by the mapper. A result that
        /// is not a DtsDbSpecialDataGroups becomes null.
        /// </summary>
        public MCDDbSpecialDataGroups DbSDGs
        {
            get
            {
                ObjectInfo_Struct valueResult = new ObjectInfo_Struct();
                IntPtr csniResult = CSWrap.CSNIDTS_DtsDbConfigurationItem_getDbSDGs(Handle,
                out valueResult);

                if (csniResult != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csniResult);
                }

                return DTS_ObjectMapper.createObject(valueResult.m_handle, valueResult.m_type) as DtsDbSpecialDataGroups;
            }
        }
        /// <summary>
        /// From here on the getters call native functions of the database-object, named-object and
        /// object levels rather than configuration-item functions, all with the same handle.
        /// </summary>
        public string LongNameID
        {
            get
            {
                String_Struct valueResult = new String_Struct();
                IntPtr csniResult = CSWrap.CSNIDTS_DtsDbObject_getLongNameID(Handle,
                out valueResult);

                if (csniResult != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csniResult);
                }

                return valueResult.makeString();
            }
        }
        public string DescriptionID
        {
            get
            {
                String_Struct valueResult = new String_Struct();
                IntPtr csniResult = CSWrap.CSNIDTS_DtsDbObject_getDescriptionID(Handle,
                out valueResult);

                if (csniResult != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csniResult);
                }

                return valueResult.makeString();
            }
        }
        public string UniqueObjectIdentifier
        {
            get
            {
                String_Struct valueResult = new String_Struct();
                IntPtr csniResult = CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(Handle,
                out valueResult);

                if (csniResult != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csniResult);
                }

                return valueResult.makeString();
            }
        }
        public string DatabaseFile
        {
            get
            {
                String_Struct valueResult = new String_Struct();
                IntPtr csniResult = CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile(Handle,
                out valueResult);

                if (csniResult != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csniResult);
                }

                return valueResult.makeString();
            }
        }
        public string Description
        {
            get
            {
                String_Struct valueResult = new String_Struct();
                IntPtr csniResult = CSWrap.CSNIDTS_DtsNamedObject_getDescription(Handle,
                out valueResult);

                if (csniResult != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csniResult);
                }

                return valueResult.makeString();
            }
        }
        public string ShortName
        {
            get
            {
                String_Struct valueResult = new String_Struct();
                IntPtr csniResult = CSWrap.CSNIDTS_DtsNamedObject_getShortName(Handle,
                out valueResult);

                if (csniResult != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csniResult);
                }

                return valueResult.makeString();
            }
        }
        public string LongName
        {
            get
            {
                String_Struct valueResult = new String_Struct();
                IntPtr csniResult = CSWrap.CSNIDTS_DtsNamedObject_getLongName(Handle,
                out valueResult);

                if (csniResult != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csniResult);
                }

                return valueResult.makeString();
            }
        }
        public uint StringID
        {
            get
            {
                uint valueResult = 0;
                IntPtr csniResult = CSWrap.CSNIDTS_DtsNamedObject_getStringID(Handle,
                out valueResult);

                if (csniResult != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csniResult);
                }

                return valueResult;
            }
        }
        public MCDObjectType ObjectType
        {
            get
            {
                // eMCDDBOBJECT is only an initial value and is never returned on failure, because the
                // getter throws first.
                MCDObjectType valueResult = MCDObjectType.eMCDDBOBJECT;
                IntPtr csniResult = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle,
                out valueResult);

                if (csniResult != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csniResult);
                }

                return valueResult;
            }
        }
        /// <summary>
        /// Reads the identifier through the object-level native function. Each read repeats the
        /// call, and a failure throws as in the other getters.
        /// </summary>
        public uint ObjectID
        {
            get
            {
                uint valueResult = 0;
                IntPtr csniResult = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle,
                out valueResult);

                if (csniResult != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csniResult);
                }

                return valueResult;
            }
        }

        #endregion
    }
}
