using System;

namespace Calrito.Dts
{
    /// <summary>
    /// Internal implementation representation of Data Test Server (DTS) File Location.
    /// </summary>
    internal class DtsFileLocationImpl : MappedObject, DtsFileLocation
    {
        /// <summary>
        /// Internal DTS file location pointer with DTS interface.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        /// <summary>
        /// Constructor that creates an DTS file location object.
        /// </summary>
        /// <param name="handle">Internal DTS low level pointer with Interface DtsFileLocation.</param>
        public DtsFileLocationImpl(IntPtr handle): base()
        {
            // The handle is set before registering, because registration uses the stored handle.
            this.Handle = handle;
            DTS_ObjectMapper.registerObject(this.Handle, this);
        }

        /// <summary>
        /// Dispose method that releases all resources used by this instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Finalization is suppressed because the same cleanup has already run.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose method that releases all resources used by this instance.
        /// </summary>
        /// <param name="disposing">Perform also destruction steps on instance variables.</param>
        protected virtual void Dispose(bool disposing)
        {
            // The zero check makes the cleanup run once. A repeated Dispose, or the finalizer
            // after Dispose, does nothing.
            if (Handle != IntPtr.Zero)
            {
                // Unregistering happens before the handle is cleared, because the mapper call
                // takes the handle value.
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Finalize method.
        /// </summary>
        ~DtsFileLocationImpl()
        {
            // The disposing flag is not used, so the finalizer performs the same unregistration as
            // Dispose.
            Dispose(false);
        }

        /// <summary>
        /// Gets and sets the Data Test Server (DTS) low level handle of this representation of DTS file location.
        /// </summary>
        public IntPtr Handle
        {
            get
            {
                return m_dtsHandle;
            }
            set
            {
                // Assigning Handle does not register or unregister anything. Only the constructor
                // and Dispose touch the mapper.
                m_dtsHandle = value;
            }
        }

        /// <summary>
        /// Gets and sets the path and name of the file.
        /// </summary>
        public string FilePath
        {
            get
            {
                String_Struct str = new String_Struct();
                // Nothing is cached: each get and set goes to the native object. A non-zero return
                // is a native exception handle that is turned into a thrown managed exception.
                IntPtr err = CSWrap.CSNIDTS_DtsFileLocation_getFilePath(this.Handle, out str);
                if ((err != IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(err);
                }
                return str.makeString();
            }
            set
            {
                // The value is passed to the native side as given. A rejected value surfaces as
                // the mapped exception, not as a return code.
                IntPtr err = CSWrap.CSNIDTS_DtsFileLocation_setFilePath(this.Handle, value);
                if ((err != IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(err);
                }
            }
        }

        /// <summary>
        /// Gets and sets the short name of the file.
        /// </summary>
        public string ShortName
        {
            get
            {
                String_Struct str = new String_Struct();
                IntPtr err = CSWrap.CSNIDTS_DtsFileLocation_getShortName(this.Handle, out str);
                if ((err != IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(err);
                }
                return str.makeString();
            }
            set
            {
                IntPtr err = CSWrap.CSNIDTS_DtsFileLocation_setShortName(this.Handle, value);
                if ((err != IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(err);
                }
            }
        }
        /// <summary>
        /// Gets and sets the version of the part which is stored in this file. 
        /// </summary>
        public string Version
        {
            get
            {
                String_Struct str = new String_Struct();
                IntPtr err = CSWrap.CSNIDTS_DtsFileLocation_getVersion(this.Handle, out str);
                if ((err != IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(err);
                }
                return str.makeString();
            }
            set
            {
                IntPtr err = CSWrap.CSNIDTS_DtsFileLocation_setVersion(this.Handle, value);
                if ((err != IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(err);
                }
            }
        }

        /// <summary>
        /// Gets the underlying MDF object type.
        /// </summary>
        public MCDObjectType ObjectType
        {
            get
            {
                MCDObjectType type;
                IntPtr err = CSWrap.CSNIDTS_DtsObject_getObjectType(this.Handle, out type);
                if ((err != IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(err);
                }
                return type;
            }
        }

        /// <summary>
        /// Gets the object id of the low level DTS object.
        /// </summary>
        public uint ObjectID
        {
            get
            {
                uint objectid;
                IntPtr err = CSWrap.CSNIDTS_DtsObject_getObjectID(this.Handle, out objectid);
                if ((err != IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(err);
                }
                return objectid;
            }
        }
    }
}
