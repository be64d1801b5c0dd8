/*
 * Wraps a native database access-level object by handle and exposes its data through getters that
 * call the native side on every read. The getters fall into four native groups: access-level calls
 * for the diagnostic primitive, level value and external access method; database-object calls for
 * identifiers and the database file; named-object calls for names and string ID; and object calls
 * for type and ID. Every call returns a pointer that is zero on success; otherwise an exception is
 * created from it and thrown before the out value is used. The handle is registered with
 * DTS_ObjectMapper in the constructor and removed once by Dispose or the finalizer.
 */
using System;

namespace Calrito.Dts
{
    internal partial class DtsDbAccessLevelImpl : MappedObject, DtsDbAccessLevel
    {
        /// <summary>
        /// Native handle shared by all getters; once Dispose zeroes it, every getter passes zero to
        /// the native calls.
        /// </summary>
        protected System.IntPtr m_dtsHandle = System.IntPtr.Zero;

        public DtsDbAccessLevelImpl(System.IntPtr handle)
        {
            Handle = handle;
            // The object is registered under the handle it was built with; assigning Handle later
            // does not re-register it.
            DTS_ObjectMapper.registerObject(Handle, this);
        }

        public void Dispose()
        {
            Dispose(true);
            // Keeps the finalizer from repeating the cleanup that Dispose(true) has just done.
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (Handle != System.IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = System.IntPtr.Zero;
            }
        }

        ~DtsDbAccessLevelImpl()
        {
            // On the finalizer path, Dispose(false) does the same unregister as the explicit path,
            // guarded by the zero check.
            Dispose(false);
        }

        public System.IntPtr Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }

        public Calrito.Dts.MCDDbDiagComPrimitive AccessDiagComPrimitive
        {
            get
            {
                Calrito.Dts.ObjectInfo_Struct result = new Calrito.Dts.ObjectInfo_Struct();
                System.IntPtr tmp = CSWrap.CSNIDTS_DtsDbAccessLevel_getAccessDiagComPrimitive(Handle, out result);
                if (tmp != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(tmp);
                // Object results arrive as a handle plus a type code; createObject builds the
                // managed wrapper, and the as cast gives null if it is not a
                // DtsDbDiagComPrimitive.
                return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as Calrito.Dts.DtsDbDiagComPrimitive;
            }
        }

        public uint AccessLevelValue
        {
            get
            {
                uint result = 0;
                // The level value is returned unchanged from the native side; this class applies
                // no range or ordering to it.
                System.IntPtr tmp = CSWrap.CSNIDTS_DtsDbAccessLevel_getAccessLevelValue(Handle, out result);
                if (tmp != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(tmp);
                return result;
            }
        }

        public string ExternalAccessMethod
        {
            get
            {
                Calrito.Dts.String_Struct result = new Calrito.Dts.String_Struct();
                // Read independently of HasExternalAccessMethod; this getter does not check that
                // flag first.
                System.IntPtr tmp = CSWrap.CSNIDTS_DtsDbAccessLevel_getExternalAccessMethod(Handle, out result);
                if (tmp != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(tmp);
                return result.makeString();
            }
        }

        public bool HasExternalAccessMethod
        {
            get
            {
                bool result = false;
                // A separate native call whose result is not cached, so checking it and then
                // reading ExternalAccessMethod makes two native queries.
                System.IntPtr tmp = CSWrap.CSNIDTS_DtsDbAccessLevel_hasExternalAccessMethod(Handle, out result);
                if (tmp != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(tmp);
                return result;
            }
        }

        public string LongNameID
        {
            get
            {
                Calrito.Dts.String_Struct result = new Calrito.Dts.String_Struct();
                // The ID-style strings here come from the database-object group, distinct from
                // LongName and Description below, which come from the named-object group.
                System.IntPtr tmp = CSWrap.CSNIDTS_DtsDbObject_getLongNameID(Handle, out result);
                if (tmp != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(tmp);
                return result.makeString();
            }
        }

        public string DescriptionID
        {
            get
            {
                Calrito.Dts.String_Struct result = new Calrito.Dts.String_Struct();
                System.IntPtr tmp = CSWrap.CSNIDTS_DtsDbObject_getDescriptionID(Handle, out result);
                if (tmp != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(tmp);
                return result.makeString();
            }
        }

        public string UniqueObjectIdentifier
        {
            get
            {
                Calrito.Dts.String_Struct result = new Calrito.Dts.String_Struct();
                System.IntPtr tmp = CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(Handle, out result);
                if (tmp != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(tmp);
                return result.makeString();
            }
        }

        public string DatabaseFile
        {
            get
            {
                Calrito.Dts.String_Struct result = new Calrito.Dts.String_Struct();
                System.IntPtr tmp = CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile(Handle, out result);
                if (tmp != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(tmp);
                // makeString runs only after the error check, so a failed call throws instead of
                // returning partial text.
                return result.makeString();
            }
        }

        public string Description
        {
            get
            {
                Calrito.Dts.String_Struct result = new Calrito.Dts.String_Struct();
                System.IntPtr tmp = CSWrap.CSNIDTS_DtsNamedObject_getDescription(Handle, out result);
                if (tmp != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(tmp);
                return result.makeString();
            }
        }

        public string ShortName
        {
            get
            {
                Calrito.Dts.String_Struct result = new Calrito.Dts.String_Struct();
                System.IntPtr tmp = CSWrap.CSNIDTS_DtsNamedObject_getShortName(Handle, out result);
                if (tmp != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(tmp);
                return result.makeString();
            }
        }

        public string LongName
        {
            get
            {
                Calrito.Dts.String_Struct result = new Calrito.Dts.String_Struct();
                System.IntPtr tmp = CSWrap.CSNIDTS_DtsNamedObject_getLongName(Handle, out result);
                if (tmp != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(tmp);
                return result.makeString();
            }
        }

        public uint StringID
        {
            get
            {
                uint result = 0;
                // StringID is a numeric value from the named-object group and is separate from
                // ObjectID below.
                System.IntPtr tmp = CSWrap.CSNIDTS_DtsNamedObject_getStringID(Handle, out result);
                if (tmp != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(tmp);
                return result;
            }
        }
        public Calrito.Dts.MCDObjectType ObjectType   /// <- CSNIDTS_DtsObject_getObjectType
        {
            get
            {
                Calrito.Dts.MCDObjectType result = default(Calrito.Dts.MCDObjectType);
                System.IntPtr tmp = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out result);
                if (tmp != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(tmp);
                return result;
            }
        }
        public uint ObjectID   /// <- CSNIDTS_DtsObject_getObjectID
        {
            get
            {
                uint result = 0;
                System.IntPtr tmp = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out result);
                if (tmp != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(tmp);
                return result;
            }
        }
    }
}
