/*
 * Wraps one native DTS database flash session class object that is identified by a handle. The
 * constructor registers the instance with DTS_ObjectMapper under that handle, and Dispose or the
 * finalizer unregisters it and zeroes the handle. Each property passes the handle to a CSWrap
 * native function and throws the exception from DTS_ObjectMapper.createException when the returned
 * error pointer is non-zero. Otherwise it converts the output: text goes through
 * String_Struct.makeString, and the session collection goes through DTS_ObjectMapper.createObject.
 * No value is cached, so every property read is a new native call.
 */
using System;
using System.Runtime.CompilerServices;


namespace Calrito.Dts
{
    /// <summary>
    /// Holds no state but the handle; all names, descriptions and identifiers are read from the
    /// native object on demand.
    /// </summary>
    internal class DtsDbFlashSessionClassImpl : MappedObject, DtsDbFlashSessionClass
    {
        /// <summary>
        /// internal storage of the DTS object handle
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        /// <summary>
        /// Initializes a new instance of the <see cref="Calrito.Dts.DtsDbFlashSessionClassImpl"/> class.
        /// </summary>
        /// <param name="handle">DTS object handle</param>
        public DtsDbFlashSessionClassImpl(IntPtr handle)
        {
            Handle = handle;
            // Registration pairs the handle with this wrapper in the mapper; Dispose is the only
            // place shown that removes that pairing.
            DTS_ObjectMapper.registerObject(Handle, this);
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            // Suppressing finalization after explicit disposal avoids a second, redundant pass
            // through Dispose(false).
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Both paths do the same work whatever the flag: unregister the handle and set it to zero.
        /// A second call sees zero and returns immediately.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }

        #endregion IDisposable Members


        #region IDtsObjectHandler

        /// <summary>
        /// dispose the object on GC
        /// </summary>
        ~DtsDbFlashSessionClassImpl()
        {
            Dispose(false);
        }

        /// <summary>
        /// DTS object handle
        /// </summary>
        public IntPtr Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }


        #endregion IDtsObjectHandler



        #region DtsDbFlashSessionClass Members

        public MCDDbFlashSessions DbFlashSessions
        {
            get
            {
                ObjectInfo_Struct Value = new ObjectInfo_Struct();
                // Returns a collection wrapper rather than a copied list, so its contents are
                // again read from the native side whenever they are accessed.
                IntPtr error = CSWrap.CSNIDTS_DtsDbFlashSessionClass_getDbFlashSessions(Handle, out Value);
                if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                // The 'as' cast gives null instead of an exception when the mapped wrapper is not
                // a DtsDbFlashSessions.
                return DTS_ObjectMapper.createObject(Value.m_handle, Value.m_type) as DtsDbFlashSessions;
            }
        }

        #endregion DtsDbFlashSessionClass Members

        #region DtsDbObject Members


        public String LongNameID
        {
            get
            {
                String_Struct temp_struct = new String_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDbObject_getLongNameID(Handle, out temp_struct);
                if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                // makeString is reached only when no error was reported, so the output struct is
                // never converted after a failed call.
                return temp_struct.makeString();
            }
        }

        public String DescriptionID
        {
            get
            {
                String_Struct temp_struct = new String_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDbObject_getDescriptionID(Handle, out temp_struct);
                if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                return temp_struct.makeString();
            }
        }

        public String UniqueObjectIdentifier
        {
            get
            {
                String_Struct temp_struct = new String_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(Handle, out temp_struct);
                if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                return temp_struct.makeString();
            }
        }

        public String DatabaseFile
        {
            get
            {
                String_Struct temp_struct = new String_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile(Handle, out temp_struct);
                if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                return temp_struct.makeString();
            }
        }

        #endregion DtsDbObject Members

        #region DtsNamedObject Members


        public String Description
        {
            get
            {
                String_Struct temp_struct = new String_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsNamedObject_getDescription(Handle, out temp_struct);
                if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                return temp_struct.makeString();
            }
        }
        public String ShortName
        {
            get
            {
                String_Struct temp_struct = new String_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsNamedObject_getShortName(Handle, out temp_struct);
                if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                return temp_struct.makeString();
            }
        }

        public String LongName
        {
            get
            {
                String_Struct temp_struct = new String_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsNamedObject_getLongName(Handle, out temp_struct);
                if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                return temp_struct.makeString();
            }
        }

        public UInt32 StringID
        {
            get
            {
                UInt32 Value = new UInt32();
                // The numeric string identifier comes back through an out parameter, and its value
                // is returned only when no error was reported.
                IntPtr error = CSWrap.CSNIDTS_DtsNamedObject_getStringID(Handle, out Value);
                if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                return Value;
            }
        }

        #endregion DtsNamedObject Members

        #region DtsObject Members


        public MCDObjectType ObjectType
        {
            get
            {
                MCDObjectType Value = new MCDObjectType();
                // The type is filled in by the native call; the default value created above is
                // only a placeholder for the out parameter.
                IntPtr error = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out Value);
                if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                return Value;
            }
        }

        public UInt32 ObjectID
        {
            get
            {
                UInt32 Value = new UInt32();
                IntPtr error = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out Value);
                if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                return Value;
            }
        }

        #endregion DtsObject Members
    }

}
