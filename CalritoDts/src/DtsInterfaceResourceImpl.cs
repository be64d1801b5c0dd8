/*
 * Wraps one native interface resource, referred to by an IntPtr handle, and exposes its properties
 * as read-only .NET properties. Each getter calls one CSWrap function with the handle and an out
 * parameter, and throws the exception DTS_ObjectMapper builds from any non-zero result pointer.
 * Otherwise it converts the output: object references through createObject, strings through
 * String_Struct.makeString, and booleans and integers as returned. Name, description and identity
 * getters use the shared DtsNamedObject and DtsObject entry points, while the rest use
 * resource-specific ones. Registration with DTS_ObjectMapper happens in the constructor and is
 * undone by Dispose or the finalizer.
 */
using System;

namespace Calrito.Dts
{
    class DtsInterfaceResourceImpl : MappedObject, DtsInterfaceResource
    {
        /// <summary>
        /// Handle for every native getter; zeroed by Dispose once unregistered.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        /// <summary>
        /// Pairs with Dispose: the wrapper stays registered with DTS_ObjectMapper under this handle
        /// until then.
        /// </summary>
        public DtsInterfaceResourceImpl(IntPtr handle)
        {
            Handle = handle;
            DTS_ObjectMapper.registerObject(Handle, this);
        }

        public void Dispose()
        {
        	Dispose(true);
        	GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Runs its body at most once, since it zeroes the handle that the check tests; the
        /// finalizer calling it after an explicit Dispose is blocked anyway by SuppressFinalize.
        /// </summary>
        protected virtual void Dispose(Boolean disposing)
        {
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }

        ~DtsInterfaceResourceImpl()
        {
        	Dispose(false);
        }

        public IntPtr Handle
        {
            get
            {
                return m_dtsHandle;
            }

            set
            {
                m_dtsHandle = value;
            }
        }

        /// <summary>
        /// The native call yields a handle and type tag for the linked database object;
        /// createObject builds the wrapper, and the as cast gives null if it is not a
        /// DtsDbPhysicalVehicleLinkOrInterface.
        /// </summary>
        public MCDDbPhysicalVehicleLinkOrInterface DbPhysicalInterfaceLink
        {
            get
            {
                ObjectInfo_Struct internalValue =
                    new ObjectInfo_Struct();

                IntPtr mcdResult = CSWrap.CSNIDTS_DtsInterfaceResource_getDbPhysicalInterfaceLink(Handle, out internalValue);
                if (mcdResult != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(mcdResult);
                }
                return DTS_ObjectMapper.createObject(internalValue.m_handle, internalValue.m_type) as DtsDbPhysicalVehicleLinkOrInterface;
            }
        }

        /// <summary>
        /// Same handle-and-type conversion as above, with a null result when the created wrapper is
        /// not a DtsInterface.
        /// </summary>
        public MCDInterface Interface
        {
            get
            {
                ObjectInfo_Struct internalValue =
                    new ObjectInfo_Struct();

                IntPtr mcdResult = CSWrap.CSNIDTS_DtsInterfaceResource_getInterface(Handle, out internalValue);
                if (mcdResult != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(mcdResult);
                }
                return DTS_ObjectMapper.createObject(internalValue.m_handle, internalValue.m_type) as DtsInterface;
            }
        }

        /// <summary>
        /// makeString converts the natively filled String_Struct only after the result check, so on
        /// error no string is built.
        /// </summary>
        public String ProtocolType
        {
            get
            {
                String_Struct internalValue = new String_Struct();

                IntPtr mcdResult = CSWrap.CSNIDTS_DtsInterfaceResource_getProtocolType(Handle, out internalValue);
                if (mcdResult != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(mcdResult);
                }
                return internalValue.makeString();
            }
        }

        /// <summary>
        /// Not cached: each read is a fresh native query, as is IsInUse.
        /// </summary>
        public Boolean IsAvailable
        {
            get
            {
                System.Boolean internalValue;
                IntPtr mcdResult = CSWrap.CSNIDTS_DtsInterfaceResource_isAvailable(Handle, out internalValue);
                if (mcdResult != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(mcdResult);
                }
                return internalValue;
            }
        }

        public Boolean IsInUse
        {
            get
            {
                System.Boolean internalValue;
                IntPtr mcdResult = CSWrap.CSNIDTS_DtsInterfaceResource_isInUse(Handle, out internalValue);
                if (mcdResult != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(mcdResult);
                }
                return internalValue;
            }
        }

        /// <summary>
        /// Description, ShortName and LongName all use the shared DtsNamedObject functions with
        /// this handle and the same String_Struct conversion.
        /// </summary>
        public String Description
        {
            get
            {
                String_Struct internalValue = new String_Struct();

                IntPtr mcdResult = CSWrap.CSNIDTS_DtsNamedObject_getDescription(Handle, out internalValue);
                if (mcdResult != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(mcdResult);
                }
                return internalValue.makeString();
            }
        }

        public String ShortName
        {
            get
            {
                String_Struct internalValue = new String_Struct();

                IntPtr mcdResult = CSWrap.CSNIDTS_DtsNamedObject_getShortName(Handle, out internalValue);
                if (mcdResult != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(mcdResult);
                }
                return internalValue.makeString();
            }
        }

        public String LongName
        {
            get
            {
                String_Struct internalValue = new String_Struct();

                IntPtr mcdResult = CSWrap.CSNIDTS_DtsNamedObject_getLongName(Handle, out internalValue);
                if (mcdResult != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(mcdResult);
                }
                return internalValue.makeString();
            }
        }

        /// <summary>
        /// Read through the shared named-object entry point and returned as the native side gives
        /// it.
        /// </summary>
        public UInt32 StringID
        {
            get
            {
                UInt32 internalValue;
                IntPtr mcdResult = CSWrap.CSNIDTS_DtsNamedObject_getStringID(Handle, out internalValue);
                if (mcdResult != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(mcdResult);
                }
                return internalValue;
            }
        }

        /// <summary>
        /// ObjectType and ObjectID use the generic DtsObject functions, the same ones the
        /// collection wrappers call with their own handles.
        /// </summary>
        public MCDObjectType ObjectType
        {
            get
            {
                MCDObjectType internalValue;
                IntPtr mcdResult = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out internalValue);
                if (mcdResult != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(mcdResult);
                }
                return internalValue;
            }
        }

        public UInt32 ObjectID
        {
            get
            {
                UInt32 internalValue;
                IntPtr mcdResult = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out internalValue);
                if (mcdResult != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(mcdResult);
                }
                return internalValue;
            }
        }
    }
}
