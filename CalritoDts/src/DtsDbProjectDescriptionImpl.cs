/*
 * Wraps a native handle to a project description entry in the database and exposes its
 * identifiers, names, description and source file as read-only properties. The constructor
 * registers the wrapper with DTS_ObjectMapper under the handle, and Dispose or the finalizer
 * unregisters it and clears the handle. Each getter makes one native call, throws the exception
 * built by DTS_ObjectMapper.createException when the call returns a non-zero pointer, and
 * otherwise converts the out value. Nothing is cached, so repeated reads repeat the native calls.
 */
namespace Calrito.Dts
{
    using System;

    internal class DtsDbProjectDescriptionImpl : MappedObject, DtsDbProjectDescription
    {
        /// <summary>
        /// Native handle this wrapper stands for; IntPtr.Zero once disposed.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        public DtsDbProjectDescriptionImpl(IntPtr handle)
        {
            this.Handle = handle;
            // Registration reads the stored handle as its key, so it has to come after the
            // assignment.
            DTS_ObjectMapper.registerObject(this.Handle, this);
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Keeps the finalizer from repeating the disposal after an explicit Dispose.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The zero check lets Dispose run more than once; only the first call unregisters.
            if (this.Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(this.Handle);
                this.Handle = IntPtr.Zero;
            }
        }

        ~DtsDbProjectDescriptionImpl()
        {
            // Only reached when Dispose was never called, and unregisters through the same path.
            this.Dispose(false);
        }

        public IntPtr Handle
        {
            get
            {
                return this.m_dtsHandle;
            }
            set
            {
                this.m_dtsHandle = value;
            }
        }

        public string LongNameID
        {
            get
            {
                String_Struct str;
                // The same handle is passed to DtsDbObject, DtsNamedObject and DtsObject entry
                // points, so all of these getters read one native object.
                IntPtr ptr = CSWrap.CSNIDTS_DtsDbObject_getLongNameID(this.Handle, out str);
                if (ptr != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ptr);
                }
                // str is converted only after the error pointer has been checked, so it is never
                // read when the call failed.
                return str.makeString();
            }
        }

        public string DescriptionID
        {
            get
            {
                String_Struct str;
                IntPtr ptr = CSWrap.CSNIDTS_DtsDbObject_getDescriptionID(this.Handle, out str);
                if (ptr != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ptr);
                }
                return str.makeString();
            }
        }

        public string UniqueObjectIdentifier
        {
            get
            {
                String_Struct str;
                IntPtr ptr = CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(this.Handle, out str);
                if (ptr != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ptr);
                }
                return str.makeString();
            }
        }

        public string DatabaseFile
        {
            get
            {
                String_Struct str;
                IntPtr ptr = CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile(this.Handle, out str);
                if (ptr != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ptr);
                }
                return str.makeString();
            }
        }

        public string Description
        {
            get
            {
                String_Struct str;
                IntPtr ptr = CSWrap.CSNIDTS_DtsNamedObject_getDescription(this.Handle, out str);
                if (ptr != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ptr);
                }
                return str.makeString();
            }
        }

        public string ShortName
        {
            get
            {
                String_Struct str;
                IntPtr ptr = CSWrap.CSNIDTS_DtsNamedObject_getShortName(this.Handle, out str);
                if (ptr != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ptr);
                }
                return str.makeString();
            }
        }

        public string LongName
        {
            get
            {
                String_Struct str;
                IntPtr ptr = CSWrap.CSNIDTS_DtsNamedObject_getLongName(this.Handle, out str);
                if (ptr != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ptr);
                }
                return str.makeString();
            }
        }

        public uint StringID
        {
            get
            {
                uint num;
                // The numeric ID is returned exactly as the native call wrote it into the out
                // variable.
                IntPtr ptr = CSWrap.CSNIDTS_DtsNamedObject_getStringID(this.Handle, out num);
                if (ptr != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ptr);
                }
                return num;
            }
        }

        public MCDObjectType ObjectType
        {
            get
            {
                MCDObjectType type;
                // The enum value is written directly by the native call, so no conversion follows.
                IntPtr ptr = CSWrap.CSNIDTS_DtsObject_getObjectType(this.Handle, out type);
                if (ptr != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ptr);
                }
                return type;
            }
        }

        public uint ObjectID
        {
            get
            {
                uint num;
                IntPtr ptr = CSWrap.CSNIDTS_DtsObject_getObjectID(this.Handle, out num);
                if (ptr != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ptr);
                }
                return num;
            }
        }
    }
}
