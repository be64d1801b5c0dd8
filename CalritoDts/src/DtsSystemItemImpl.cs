/*
 * Wraps a native system item behind a handle and exposes its data as read-only properties. The
 * constructor stores the handle and registers the wrapper with DTS_ObjectMapper; Dispose, whether
 * explicit or from the finalizer, undoes that registration and zeroes the handle. Every getter
 * follows one pattern: it calls a CSWrap function with Handle, throws the exception that
 * DTS_ObjectMapper.createException builds when the returned pointer is non-zero, and otherwise
 * turns the out value into a .NET value or mapped object.
 */
using System;

namespace Calrito.Dts
{
    internal class DtsSystemItemImpl : MappedObject, DtsSystemItem
    {
        /// <summary>
        /// Native handle that every getter passes to CSWrap. IntPtr.Zero means it is unset or
        /// already disposed, and Dispose checks for that value.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;


        /// <summary>
        /// Handle is assigned before registration, so the mapper receives the handle passed in
        /// rather than the field's initial zero.
        /// </summary>
        public DtsSystemItemImpl(IntPtr handle)
        {
            this.Handle = handle;
            DTS_ObjectMapper.registerObject(Handle, this);
        }

        /// <summary>
        /// Finalization is suppressed after disposing, so the finalizer does not run the
        /// unregistration a second time.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Explicit disposal and finalization run the same unregistration. Zeroing Handle
        /// afterwards makes any later call skip the branch, so a wrapper is unregistered at most
        /// once.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Runs only when Dispose() was never called, because that call suppresses finalization.
        /// </summary>
        ~DtsSystemItemImpl()
        {
            Dispose(false);
        }




        public IntPtr Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }



        /// <summary>
        /// The native call fills an ObjectInfo_Struct with a handle and a type code, and
        /// createObject builds the wrapper from both. The as cast yields null, rather than
        /// throwing, if that wrapper is not a DtsDbConfigurationItem.
        /// </summary>
        public MCDDbConfigurationItem DbObject
        {
            get
            {
                ObjectInfo_Struct containee = new ObjectInfo_Struct();
                IntPtr ptrError = CSWrap.CSNIDTS_DtsConfigurationItem_getDbObject(Handle, out containee);
                if (ptrError != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(ptrError);
                return DTS_ObjectMapper.createObject(containee.m_handle, containee.m_type) as DtsDbConfigurationItem;
            }
        }

        /// <summary>
        /// Same steps as DbObject, but the result is cast to DtsValue.
        /// </summary>
        public MCDValue ItemValue
        {
            get
            {
                ObjectInfo_Struct containee = new ObjectInfo_Struct();
                IntPtr ptrError = CSWrap.CSNIDTS_DtsConfigurationItem_getItemValue(Handle, out containee);
                if (ptrError != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(ptrError);
                return DTS_ObjectMapper.createObject(containee.m_handle, containee.m_type) as DtsValue;
            }
        }
        /// <summary>
        /// A plain Boolean comes back through the out parameter, so no wrapper object is created.
        /// </summary>
        public bool HasError
        {
            get
            {
                Boolean containee;
                IntPtr ptrError = CSWrap.CSNIDTS_DtsConfigurationItem_hasError(Handle, out containee);
                if (ptrError != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(ptrError);
                return containee;
            }
        }

        /// <summary>
        /// Same steps as DbObject, with the result cast to DtsError; a failure of the call itself
        /// is thrown rather than returned here.
        /// </summary>
        public MCDError Error
        {
            get
            {
                ObjectInfo_Struct containee = new ObjectInfo_Struct();
                IntPtr ptrError = CSWrap.CSNIDTS_DtsConfigurationItem_getError(Handle, out containee);
                if (ptrError != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(ptrError);
                return DTS_ObjectMapper.createObject(containee.m_handle, containee.m_type) as DtsError;
            }
        }
        /// <summary>
        /// The native text arrives in a String_Struct, and makeString converts it to a .NET string.
        /// Description, ShortName and LongName differ only in the CSWrap function they call.
        /// </summary>
        public string Description
        {
            get
            {
                String_Struct containee = new String_Struct();
                IntPtr ptrError = CSWrap.CSNIDTS_DtsNamedObject_getDescription(Handle, out containee);
                if (ptrError != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(ptrError);
                return containee.makeString();
            }
        }
        public string ShortName
        {
            get
            {
                String_Struct containee = new String_Struct();
                IntPtr ptrError = CSWrap.CSNIDTS_DtsNamedObject_getShortName(Handle, out containee);
                if (ptrError != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(ptrError);
                return containee.makeString();
            }
        }
        public string LongName
        {
            get
            {
                String_Struct containee = new String_Struct();
                IntPtr ptrError = CSWrap.CSNIDTS_DtsNamedObject_getLongName(Handle, out containee);
                if (ptrError != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(ptrError);
                return containee.makeString();
            }
        }
        public uint StringID
        {
            get
            {
                UInt32 containee;
                IntPtr ptrError = CSWrap.CSNIDTS_DtsNamedObject_getStringID(Handle, out containee);
                if (ptrError != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(ptrError);
                return containee;
            }
        }
        /// <summary>
        /// ObjectType and ObjectID read the native type enumeration and the numeric identifier
        /// directly into out values.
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
