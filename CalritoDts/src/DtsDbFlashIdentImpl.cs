using System;

namespace Calrito.Dts
{
    /// <summary>
    /// Implementation of interface MCD::DtsDbFlashIdent.
    /// </summary>
    internal class DtsDbFlashIdentImpl : MappedObject, DtsDbFlashIdent
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public DtsDbFlashIdentImpl(IntPtr handle)
        {
            // save handle
            Handle = handle;

            // register at the (owners) object mapper
            DTS_ObjectMapper.registerObject(Handle, this);
        }

        /// <summary>
        /// Releases resources allocated. In C# used implicitly.
        /// </summary>
        public void Dispose()
        {
            // call destructor
            Dispose(true);
            // Dispose(true) leaves the handle zeroed and unregistered, so the finalizer is
            // suppressed instead of run for nothing.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases resources allocated. In C# used implicitly.
        /// </summary>
        /// <param name="disposing">Identifies whether to release manage resources.</param>
        protected virtual void Dispose(bool disposing)
        {
            // is handle valid
            if (Handle != IntPtr.Zero)
            {
                // unregister from mapper
                DTS_ObjectMapper.unregisterObject(Handle);

                // handle now unused
                Handle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Object destructor.
        /// </summary>
        ~DtsDbFlashIdentImpl()
        {
            // call implicit destructor
            Dispose(false);
        }

        /// <summary>
        /// DtsNamedObject handle.
        /// </summary>
        public IntPtr Handle
        {
            // This returns IntPtr.Zero after Dispose, which is what makes a repeated Dispose a
            // no-op.
            get { return m_dtsHandle; }
            // Assigning a handle here does not register it with the object mapper. Only the
            // constructor does that.
            set { m_dtsHandle = value; }
        }

        /// <summary>
        /// Gets the IdentValues attribute, returns instance of DtsValues.
        /// </summary>
        public MCDValues IdentValues
        {
            // The native call returns a handle and type pair, which the mapper resolves to a
            // managed object. Because of the "as" cast, a mapped object that is not DtsValues
            // comes back as null.
            get
            {
                // initialize native structure
                ObjectInfo_Struct objectinfo_struct = new ObjectInfo_Struct();

                // call native
                IntPtr csexception = CSWrap.CSNIDTS_DtsDbFlashIdent_getIdentValues(Handle, out objectinfo_struct);

                // check for exceptions
                if (csexception != IntPtr.Zero)
                {
                    // On a non-zero native exception the object info is discarded and no mapper
                    // lookup happens.
                    throw DTS_ObjectMapper.createException(csexception);
                }

                // done
                return DTS_ObjectMapper.createObject(objectinfo_struct.m_handle, objectinfo_struct.m_type) as DtsValues;
            }
        }
        
        /// <summary>
        /// Gets the ReadDbIdentDescription attribute, returns instance of DtsDbIdentDescription.
        /// </summary>
        public MCDDbIdentDescription ReadDbIdentDescription
        {
            // This follows the same pattern as IdentValues. The result is null when the mapped
            // object is not a DtsDbIdentDescription, and every read makes a fresh native call and
            // lookup.
            get
            {
                // initialize native structure
                ObjectInfo_Struct objectinfo_struct = new ObjectInfo_Struct();

                // call native
                IntPtr csexception = CSWrap.CSNIDTS_DtsDbFlashIdent_getReadDbIdentDescription(Handle, out objectinfo_struct);

                // check for exceptions
                if (csexception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csexception);
                }

                // done
                return DTS_ObjectMapper.createObject(objectinfo_struct.m_handle, objectinfo_struct.m_type) as DtsDbIdentDescription;
            }
        }

        /// <summary>
        /// Gets the string attribute LongNameID.
        /// </summary>
        public string LongNameID
        {
            // The handle is also used with the DtsDbObject entry points, so it must be valid for
            // that base object too.
            get
            {
                // initialize native structure
                String_Struct string_struct = new String_Struct();

                // call native
                IntPtr csexception = CSWrap.CSNIDTS_DtsDbObject_getLongNameID(Handle, out string_struct);

                // check for exceptions
                if (csexception != IntPtr.Zero)
                {
                    // This rule holds for every getter here: either the native value is returned
                    // or a converted exception is thrown, never both.
                    throw DTS_ObjectMapper.createException(csexception);
                }

                // done
                return string_struct.makeString();
            }
        }

        /// <summary>
        /// Gets the string attribute DescriptionID.
        /// </summary>
        public string DescriptionID
        {
            get
            {
                // initialize native structure
                String_Struct string_struct = new String_Struct();

                // call native
                IntPtr csexception = CSWrap.CSNIDTS_DtsDbObject_getDescriptionID(Handle, out string_struct);

                // check for exceptions
                if (csexception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csexception);
                }

                // done
                return string_struct.makeString();
            }
        }

        /// <summary>
        /// Gets the string attribute UniqueObjectIdentifier.
        /// </summary>
        public string UniqueObjectIdentifier
        {
            get
            {
                // initialize native structure
                String_Struct string_struct = new String_Struct();

                // call native
                IntPtr csexception = CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(Handle, out string_struct);

                // check for exceptions
                if (csexception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csexception);
                }

                // done
                return string_struct.makeString();
            }
        }

        /// <summary>
        /// Gets the string attribute DatabaseFile.
        /// </summary>
        public string DatabaseFile
        {
            get
            {
                // initialize native structure
                String_Struct string_struct = new String_Struct();

                // call native
                IntPtr csexception = CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile(Handle, out string_struct);

                // check for exceptions
                if (csexception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csexception);
                }

                // done
                return string_struct.makeString();
            }
        }

        /// <summary>
        /// Gets the string attribute Description.
        /// </summary>
        public string Description
        {
            // Description, ShortName and LongName use the DtsNamedObject entry points. Each read
            // builds a new string through makeString.
            get
            {
                // initialize native structure
                String_Struct string_struct = new String_Struct();

                // call native
                IntPtr csexception = CSWrap.CSNIDTS_DtsNamedObject_getDescription(Handle, out string_struct);

                // check for exceptions
                if (csexception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csexception);
                }

                // done
                return string_struct.makeString();
            }
        }

        /// <summary>
        /// Gets the string attribute ShortName.
        /// </summary>
        public string ShortName
        {
            get
            {
                // initialize native structure
                String_Struct string_struct = new String_Struct();

                // call native
                IntPtr csexception = CSWrap.CSNIDTS_DtsNamedObject_getShortName(Handle, out string_struct);

                // check for exceptions
                if (csexception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csexception);
                }

                // done
                return string_struct.makeString();
            }
        }

        /// <summary>
        /// Gets the string attribute LongName.
        /// </summary>
        public string LongName
        {
            get
            {
                // initialize native structure
                String_Struct string_struct = new String_Struct();

                // call native
                IntPtr csexception = CSWrap.CSNIDTS_DtsNamedObject_getLongName(Handle, out string_struct);

                // check for exceptions
                if (csexception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csexception);
                }

                // done
                return string_struct.makeString();
            }
        }

        /// <summary>
        /// Gets the uint attribute StringID.
        /// </summary>
        public uint StringID
        {
            // This numeric identifier comes from its own native call, separate from the string
            // attributes.
            get
            {
                // declare arguments
                uint arg_StringID;

                // call native
                IntPtr csexception = CSWrap.CSNIDTS_DtsNamedObject_getStringID(Handle, out arg_StringID);

                // check for exceptions
                if (csexception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csexception);
                }

                // done
                return arg_StringID;
            }
        }

        /// <summary>
        /// Gets the element attribute ObjectType.
        /// </summary>
        public MCDObjectType ObjectType
        {
            // The enum is filled directly by the native side, so a value outside the named
            // MCDObjectType members is possible.
            get
            {
                // declare arguments
                MCDObjectType arg_ObjectType;

                // call native
                IntPtr csexception = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out arg_ObjectType);

                // check for exceptions
                if (csexception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csexception);
                }

                // done
                return arg_ObjectType;
            }
        }

        /// <summary>
        /// Gets the uint attribute ObjectID.
        /// </summary>
        public uint ObjectID
        {
            // This uses the DtsObject entry point with the same handle as the other getters.
            get
            {
                // declare arguments
                uint arg_ObjectID;

                // call native
                IntPtr csexception = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out arg_ObjectID);

                // check for exceptions
                if (csexception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csexception);
                }

                // done
                return arg_ObjectID;
            }
        }

        // declarations
        protected IntPtr m_dtsHandle = IntPtr.Zero;
    }
}
