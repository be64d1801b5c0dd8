using System;

namespace Calrito.Dts
{
    /// <summary>
    /// Implementation of interface MCD::DtsDbFlashFilter.
    /// </summary>
    internal class DtsDbFlashFilterImpl : MappedObject, DtsDbFlashFilter
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public DtsDbFlashFilterImpl(IntPtr handle)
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
            // Dispose(true) has already unregistered the handle and set it to IntPtr.Zero, so the
            // finalizer would find nothing to do. Suppressing it keeps the object off the
            // finalization queue.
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
        ~DtsDbFlashFilterImpl()
        {
            // call implicit destructor
            Dispose(false);
        }

        /// <summary>
        /// DtsNamedObject handle.
        /// </summary>
        public IntPtr Handle
        {
            // This returns IntPtr.Zero after Dispose. Dispose treats that value as "already
            // released", so a second Dispose or the finalizer skips the unregister step.
            get { return m_dtsHandle; }
            // Setting this does not touch the object mapper. Only the constructor registers, and
            // Dispose unregisters whatever value is stored at that moment, which need not be the
            // handle the constructor registered.
            set { m_dtsHandle = value; }
        }

        /// <summary>
        /// Gets the uint attribute FilterStart.
        /// </summary>
        public uint FilterStart
        {
            // This is the 32-bit start of the filter range. FilterStart64 makes its own native
            // call and returns a ulong, so callers that need 64-bit addresses must use that
            // property.
            get
            {
                // declare arguments
                uint arg_FilterStart;

                // call native
                IntPtr csexception = CSWrap.CSNIDTS_DtsDbFlashFilter_getFilterStart(Handle, out arg_FilterStart);

                // check for exceptions
                if (csexception != IntPtr.Zero)
                {
                    // A non-zero return is a native exception object, converted here into a
                    // managed exception. The out value is then discarded, so every getter in this
                    // class either returns the native value or throws.
                    throw DTS_ObjectMapper.createException(csexception);
                }

                // done
                return arg_FilterStart;
            }
        }

        /// <summary>
        /// Gets the uint attribute FilterEnd.
        /// </summary>
        public uint FilterEnd
        {
            // This is the 32-bit end of the range. FilterEnd64 is the ulong counterpart and uses a
            // separate native call.
            get
            {
                // declare arguments
                uint arg_FilterEnd;

                // call native
                IntPtr csexception = CSWrap.CSNIDTS_DtsDbFlashFilter_getFilterEnd(Handle, out arg_FilterEnd);

                // check for exceptions
                if (csexception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csexception);
                }

                // done
                return arg_FilterEnd;
            }
        }

        /// <summary>
        /// Gets the uint attribute FilterSize.
        /// </summary>
        public uint FilterSize
        {
            // This is the 32-bit size. FilterSize64 is the ulong counterpart and uses a separate
            // native call.
            get
            {
                // declare arguments
                uint arg_FilterSize;

                // call native
                IntPtr csexception = CSWrap.CSNIDTS_DtsDbFlashFilter_getFilterSize(Handle, out arg_FilterSize);

                // check for exceptions
                if (csexception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csexception);
                }

                // done
                return arg_FilterSize;
            }
        }

        /// <summary>
        /// Gets the ulong attribute FilterEnd64.
        /// </summary>
        public ulong FilterEnd64
        {
            // Each 64-bit getter is an independent native round trip. Reading start, end and size
            // costs three calls, and nothing here ties the three values to one snapshot.
            get
            {
                // declare arguments
                ulong arg_FilterEnd64;

                // call native
                IntPtr csexception = CSWrap.CSNIDTS_DtsDbFlashFilter_getFilterEnd64(Handle, out arg_FilterEnd64);

                // check for exceptions
                if (csexception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csexception);
                }

                // done
                return arg_FilterEnd64;
            }
        }

        /// <summary>
        /// Gets the ulong attribute FilterSize64.
        /// </summary>
        public ulong FilterSize64
        {
            get
            {
                // declare arguments
                ulong arg_FilterSize64;

                // call native
                IntPtr csexception = CSWrap.CSNIDTS_DtsDbFlashFilter_getFilterSize64(Handle, out arg_FilterSize64);

                // check for exceptions
                if (csexception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csexception);
                }

                // done
                return arg_FilterSize64;
            }
        }

        /// <summary>
        /// Gets the ulong attribute FilterStart64.
        /// </summary>
        public ulong FilterStart64
        {
            get
            {
                // declare arguments
                ulong arg_FilterStart64;

                // call native
                IntPtr csexception = CSWrap.CSNIDTS_DtsDbFlashFilter_getFilterStart64(Handle, out arg_FilterStart64);

                // check for exceptions
                if (csexception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(csexception);
                }

                // done
                return arg_FilterStart64;
            }
        }

        /// <summary>
        /// Gets the string attribute LongNameID.
        /// </summary>
        public string LongNameID
        {
            // The same handle is passed to the DtsDbObject entry points, so it must also be valid
            // as that base object.
            get
            {
                // initialize native structure
                String_Struct string_struct = new String_Struct();

                // call native
                IntPtr csexception = CSWrap.CSNIDTS_DtsDbObject_getLongNameID(Handle, out string_struct);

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
            // Description, ShortName and LongName go through the DtsNamedObject entry points with
            // this same handle. makeString builds a new managed string on every read.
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
            // This numeric identifier is separate from the string attributes above and has its own
            // native call.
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
            // The native side writes the enum directly through the out parameter. It can therefore
            // hold a value that is not a named MCDObjectType member.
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
            // This goes through the DtsObject entry point, the most general base, and uses the
            // same handle as every other getter.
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
