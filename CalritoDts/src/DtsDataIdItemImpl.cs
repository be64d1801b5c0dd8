/*
 * Exposes a native data-identifier item as a managed object, reading every property from the
 * native side through its handle on each access. Its getters draw on three native groups:
 * configuration-item calls for the database object, value and error; named-object calls for names,
 * description and string ID; and object calls for type and ID. Each call reports failure by
 * returning a non-zero pointer, which is turned into a thrown exception before any out value is
 * used. Registration with DTS_ObjectMapper happens in the constructor and is undone once by
 * Dispose or the finalizer.
 */
using System;

namespace Calrito.Dts
{
    internal class DtsDataIdItemImpl : MappedObject, DtsDataIdItem
    {
        /// <summary>
        /// Holds the native handle; it is reset to zero on dispose, so a second Dispose or the
        /// finalizer does nothing.
        /// </summary>
        protected System.IntPtr m_dtsHandle = System.IntPtr.Zero;

        public DtsDataIdItemImpl(System.IntPtr handle)
        {
            Handle = handle;
            // The mapper entry is keyed by this handle value; setting Handle later leaves that
            // entry unchanged.
            DTS_ObjectMapper.registerObject(Handle, this);
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (Handle != System.IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                // Zeroing the handle after unregistering is what makes the check above stop a
                // repeated unregister.
                Handle = System.IntPtr.Zero;
            }
        }

        ~DtsDataIdItemImpl()
        {
            Dispose(false);
        }

        public System.IntPtr Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }

        public Calrito.Dts.MCDDbConfigurationItem DbObject
        {
            get
            {
                Calrito.Dts.ObjectInfo_Struct result = new Calrito.Dts.ObjectInfo_Struct();
                System.IntPtr tmp = CSWrap.CSNIDTS_DtsConfigurationItem_getDbObject(Handle, out result);
                if (tmp != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(tmp);
                // createObject rebuilds a managed wrapper from the returned handle and type code;
                // if that wrapper is not a DtsDbConfigurationItem, the as cast gives null.
                return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as Calrito.Dts.DtsDbConfigurationItem;
            }
        }

        public Calrito.Dts.MCDValue ItemValue
        {
            get
            {
                Calrito.Dts.ObjectInfo_Struct result = new Calrito.Dts.ObjectInfo_Struct();
                System.IntPtr tmp = CSWrap.CSNIDTS_DtsConfigurationItem_getItemValue(Handle, out result);
                if (tmp != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(tmp);
                return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as Calrito.Dts.DtsValue;
            }
        }

        public bool HasError
        {
            get
            {
                bool result = false;
                // HasError and Error are separate native calls, and this class does not read one
                // before the other, so callers choose the order.
                System.IntPtr tmp = CSWrap.CSNIDTS_DtsConfigurationItem_hasError(Handle, out result);
                if (tmp != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(tmp);
                return result;
            }
        }

        public Calrito.Dts.MCDError Error
        {
            get
            {
                Calrito.Dts.ObjectInfo_Struct result = new Calrito.Dts.ObjectInfo_Struct();
                System.IntPtr tmp = CSWrap.CSNIDTS_DtsConfigurationItem_getError(Handle, out result);
                if (tmp != System.IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(tmp);
                return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as Calrito.Dts.DtsError;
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
                // The native string result is converted to a .NET string only after the error
                // check, so a failed call never reaches makeString.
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
                // StringID comes from the named-object group, while ObjectID below comes from the
                // object group; they are distinct native calls.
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
