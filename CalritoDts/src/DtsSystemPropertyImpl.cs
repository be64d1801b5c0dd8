/*
 * Wraps one native system property whose name and value can be read and written, plus a write-only
 * string form of the value. Each accessor passes Handle to a CSWrap function and throws
 * DTS_ObjectMapper.createException's result when the returned error pointer is non-zero. Values
 * cross the boundary as native handles: the getter wraps a returned handle, and the setter unwraps
 * a mapped object to its handle. Construction registers the wrapper with the mapper, and disposal
 * unregisters it once.
 */
using System;

namespace Calrito.Dts
{
    internal class DtsSystemPropertyImpl : MappedObject, DtsSystemProperty
    {
        protected IntPtr m_dtsHandle = IntPtr.Zero;


        public DtsSystemPropertyImpl(IntPtr handle)
        {
            this.Handle = handle;
            DTS_ObjectMapper.registerObject(Handle, this);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The handle is unregistered and zeroed, so later calls find Handle zero and do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }

        ~DtsSystemPropertyImpl()
        {
            Dispose(false);
        }




        public IntPtr Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }



        /// <summary>
        /// The getter wraps the returned handle and type code through createObject, and the as cast
        /// gives null if the wrapper is not a DtsValue.
        /// </summary>
        public MCDValue Value
        {
            get
            {
                ObjectInfo_Struct containee = new ObjectInfo_Struct();
                IntPtr ptrError = CSWrap.CSNIDTS_DtsSystemProperty_getValue(Handle, out containee);
                if (ptrError != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(ptrError);
                return DTS_ObjectMapper.createObject(containee.m_handle, containee.m_type) as DtsValue;
            }
            set
            {
                // The value is cast to MappedObject and DTS_ObjectMapper.getHandle supplies its
                // handle, so the native side receives a native handle rather than the .NET object.
                IntPtr ptrError = CSWrap.CSNIDTS_DtsSystemProperty_setValue(Handle, DTS_ObjectMapper.getHandle(value as MappedObject));
                if (ptrError != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(ptrError);
            }
        }
        public string Name
        {
            get
            {
                String_Struct containee = new String_Struct();
                IntPtr ptrError = CSWrap.CSNIDTS_DtsSystemProperty_getName(Handle, out containee);
                if (ptrError != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(ptrError);
                return containee.makeString();
            }
            set
            {
                // The .NET string is passed directly to the native setter, and a non-zero result
                // is thrown.
                IntPtr ptrError = CSWrap.CSNIDTS_DtsSystemProperty_setName(Handle, value);
                if (ptrError != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(ptrError);
            }
        }
        /// <summary>
        /// Write-only: the native side is given the value as text, and this class has no matching
        /// getter.
        /// </summary>
        public string StringValue
        {
            set
            {
                IntPtr ptrError = CSWrap.CSNIDTS_DtsSystemProperty_setStringValue(Handle, value);
                if (ptrError != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(ptrError);
            }
        }
        /// <summary>
        /// ObjectType and ObjectID are read directly into out values, with no wrapper created.
        /// </summary>
        public MCDObjectType ObjectType
        {
            get
            {
                MCDObjectType containee;
                IntPtr ptrError = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out containee);
                if (ptrError != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(ptrError);
                return containee;
            }
        }
        public uint ObjectID
        {
            get
            {
                UInt32 containee;
                IntPtr ptrError = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out containee);
                if (ptrError != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(ptrError);
                return containee;
            }
        }
    }
}
