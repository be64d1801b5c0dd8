/*
 * Wraps a native handle to one database entry for a physical vehicle link or interface and exposes
 * its data as read-only properties. The constructor stores the handle and registers this wrapper
 * with DTS_ObjectMapper, and Dispose or the finalizer unregisters it and zeroes the handle. Every
 * getter follows one pattern: it calls a CSWrap entry point with the handle and an out parameter,
 * throws the exception from DTS_ObjectMapper.createException when the returned pointer is
 * non-zero, and otherwise converts the out value. Getters that yield other objects pass the
 * returned handle and type to DTS_ObjectMapper.createObject instead of building wrappers here.
 */
namespace Calrito.Dts
{
    using System;

    internal class DtsDbPhysicalVehicleLinkOrInterfaceImpl : MappedObject, DtsDbPhysicalVehicleLinkOrInterface
    {
        /// <summary>
        /// Native handle this wrapper stands for; IntPtr.Zero means it has been disposed or was
        /// never set.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        public DtsDbPhysicalVehicleLinkOrInterfaceImpl(IntPtr handle)
        {
            // The handle is stored first because the registration call reads this.Handle as its
            // key.
            this.Handle = handle;
            DTS_ObjectMapper.registerObject(this.Handle, this);
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Suppressing finalization after an explicit dispose keeps the finalizer from running
            // Dispose(false) later, when it would find a zero handle and do nothing.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The zero check makes disposal repeatable: the first call unregisters and clears the
            // handle, and any later call, including the finalizer's, falls through.
            if (this.Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(this.Handle);
                this.Handle = IntPtr.Zero;
            }
        }

        ~DtsDbPhysicalVehicleLinkOrInterfaceImpl()
        {
            // Runs only if Dispose was not called, and unregisters the handle the same way.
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

        public string Type
        {
            get
            {
                String_Struct str;
                // A non-zero return is the native error pointer, and str is converted only when
                // the return is zero.
                IntPtr ptr = CSWrap.CSNIDTS_DtsDbPhysicalVehicleLinkOrInterface_getType(this.Handle, out str);
                if (ptr != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ptr);
                }
                return str.makeString();
            }
        }

        public MCDDbVehicleConnectorPins DbVehicleConnectorPins
        {
            get
            {
                ObjectInfo_Struct objInfo;
                IntPtr ptr = CSWrap.CSNIDTS_DtsDbPhysicalVehicleLinkOrInterface_getDbVehicleConnectorPins(this.Handle, out objInfo);
                if (ptr != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ptr);
                }
                // createObject receives both the handle and the type reported by the native side;
                // the as cast yields null instead of throwing if that object is not a
                // DtsDbVehicleConnectorPins.
                return DTS_ObjectMapper.createObject(objInfo.m_handle, objInfo.m_type) as DtsDbVehicleConnectorPins;
            }
        }

        public DtsPhysicalLinkOrInterfaceType PILType
        {
            get
            {
                DtsPhysicalLinkOrInterfaceType type;
                // The native call writes the enum value straight into the out variable, so no
                // conversion step follows.
                IntPtr ptr = CSWrap.CSNIDTS_DtsDbPhysicalVehicleLinkOrInterface_getPILType(this.Handle, out type);
                if (ptr != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ptr);
                }
                return type;
            }
        }

        public MCDDbRequestParameters CommunicationParameters
        {
            get
            {
                ObjectInfo_Struct objInfo;
                IntPtr ptr = CSWrap.CSNIDTS_DtsDbPhysicalVehicleLinkOrInterface_getCommunicationParameters(this.Handle, out objInfo);
                if (ptr != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ptr);
                }
                // As with the connector pins, an object that is not a DtsDbRequestParameters comes
                // back as null from the as cast.
                return DTS_ObjectMapper.createObject(objInfo.m_handle, objInfo.m_type) as DtsDbRequestParameters;
            }
        }

        public MCDDbInterfaceConnectorPins DbInterfaceConnectorPins
        {
            get
            {
                ObjectInfo_Struct objInfo;
                IntPtr ptr = CSWrap.CSNIDTS_DtsDbPhysicalVehicleLinkOrInterface_getDbInterfaceConnectorPins(this.Handle, out objInfo);
                if (ptr != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ptr);
                }
                return DTS_ObjectMapper.createObject(objInfo.m_handle, objInfo.m_type) as DtsDbInterfaceConnectorPins;
            }
        }

        public string LongNameID
        {
            get
            {
                String_Struct str;
                // This getter and the ones after it pass the same handle to entry points named for
                // more general kinds (DtsDbObject, DtsNamedObject, DtsObject), so one handle
                // answers all of them.
                IntPtr ptr = CSWrap.CSNIDTS_DtsDbObject_getLongNameID(this.Handle, out str);
                if (ptr != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ptr);
                }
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
                // Numeric results are returned as the native call wrote them; only the error
                // pointer decides whether an exception is thrown.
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
                // The type is fetched on each read and never cached, so every access costs one
                // native call.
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
