/*
 * Wraps a native flash-container object, reached through an IntPtr handle, as a managed object.
 * The constructor stores the handle and registers this instance with DTS_ObjectMapper. Dispose,
 * whether called directly or from the finalizer, unregisters the handle and sets it to zero, so a
 * second call does nothing. Every operation and property passes Handle to a CSWrap native function
 * and treats a non-zero returned pointer as an error, which DTS_ObjectMapper.createException turns
 * into an exception that is thrown. String properties receive a String_Struct from native code and
 * convert it with makeString.
 */
using System;
using Calrito.Dts;

namespace Calrito.Dts
{
    internal class DtsDbFlashContainerImpl : MappedObject, DtsDbFlashContainer
    {
        /// <summary>
        /// Native handle of the wrapped object; it holds IntPtr.Zero after Dispose has run.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        public DtsDbFlashContainerImpl(IntPtr handle)
        {
            Handle = handle;
            // Registers the handle with this instance in the mapper; Dispose is the only place in
            // this class that removes the registration.
            DTS_ObjectMapper.registerObject(Handle, this);
        }

        public void Dispose()
        {
            Dispose(true);
            // Once disposal has happened explicitly, the finalizer has nothing left to do, so
            // finalization is suppressed.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The disposing flag is not checked, so explicit and finalizer disposal do the same work.
        /// The zero-handle test makes repeated calls harmless.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }

        ~DtsDbFlashContainerImpl()
        {
            // Runs only when Dispose was never called, because Dispose suppresses finalization.
            Dispose(false);
        }

        public IntPtr Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }

        /// <summary>
        /// All options go unchanged to the native import. A non-zero return is an error object that
        /// is rethrown as an exception, so a normal return means the native call reported success.
        /// </summary>
        public void ImportContent(string sourcePath, MCDFlashDataFormat format, bool parallelReprogramming, bool customerSpecific, bool combineSubsequentSegments)
		{
            IntPtr ret_value;
            ret_value = CSWrap.CSNIDTS_DtsDbFlashContainer_importContent(Handle, sourcePath, format, parallelReprogramming, customerSpecific, combineSubsequentSegments);
            if (ret_value != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(ret_value);
            }
        }

        /// <summary>
        /// Uses the same error handling as ImportContent: a non-zero native return becomes a thrown
        /// exception, otherwise nothing is returned.
        /// </summary>
        public void ExportContent(string destPath, MCDFlashDataFormat format)
		{
            IntPtr ret_value;
            ret_value = CSWrap.CSNIDTS_DtsDbFlashContainer_exportContent(Handle, destPath, format);
            if (ret_value != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(ret_value);
            }
        }

        /// <summary>
        /// This getter and the string getters after it share one pattern. Each calls a native
        /// getter with Handle, throws if the returned pointer is non-zero, and otherwise converts
        /// the filled String_Struct with makeString.
        /// </summary>
        public string LongNameID { get
		{
            String_Struct outstr;
            outstr = new String_Struct();
            IntPtr ret_value;
            ret_value = CSWrap.CSNIDTS_DtsDbObject_getLongNameID(Handle, out outstr);
            if (ret_value != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(ret_value);
            }

            return outstr.makeString();
        }}

        public string DescriptionID { get
		{
            String_Struct outstr;
            outstr = new String_Struct();
            IntPtr ret_value;
            ret_value = CSWrap.CSNIDTS_DtsDbObject_getDescriptionID(Handle, out outstr);
            if (ret_value != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(ret_value);
            }

            return outstr.makeString();
        }}

        public string UniqueObjectIdentifier { get
		{
            String_Struct outstr;
            outstr = new String_Struct();
            IntPtr ret_value;
            ret_value = CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(Handle, out outstr);
            if (ret_value != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(ret_value);
            }

            return outstr.makeString();
        }}

        public string DatabaseFile { get
		{
            String_Struct outstr;
            outstr = new String_Struct();
            IntPtr ret_value;
            ret_value = CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile(Handle, out outstr);
            if (ret_value != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(ret_value);
            }

            return outstr.makeString();
        }}

        public string Description { get
		{
            String_Struct outstr;
            outstr = new String_Struct();
            IntPtr ret_value;
            ret_value = CSWrap.CSNIDTS_DtsNamedObject_getDescription(Handle, out outstr);
            if (ret_value != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(ret_value);
            }

            return outstr.makeString();
        }}

        public string ShortName { get
		{
            String_Struct outstr;
            outstr = new String_Struct();
            IntPtr ret_value;
            ret_value = CSWrap.CSNIDTS_DtsNamedObject_getShortName(Handle, out outstr);
            if (ret_value != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(ret_value);
            }

            return outstr.makeString();
        }}

        public string LongName { get
		{
            String_Struct outstr;
            outstr = new String_Struct();
            IntPtr ret_value;
            ret_value = CSWrap.CSNIDTS_DtsNamedObject_getLongName(Handle, out outstr);
            if (ret_value != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(ret_value);
            }

            return outstr.makeString();
        }}

        /// <summary>
        /// The numeric getters from here down get their value directly through the out parameter,
        /// so no string conversion is needed; errors are handled as in the string getters.
        /// </summary>
        public UInt32 StringID { get
		{
            UInt32 value;
            IntPtr ret_value;
            ret_value = CSWrap.CSNIDTS_DtsNamedObject_getStringID(Handle, out value);
            if (ret_value != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(ret_value);
            }

            return value;
        }}

        /// <summary>
        /// Native code fills the MCDObjectType value through out; the value is returned only when
        /// no error pointer came back.
        /// </summary>
        public MCDObjectType ObjectType { get
		{
            MCDObjectType valueType;
            IntPtr ret_value;
            ret_value = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out valueType);
            if (ret_value != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(ret_value);
            }

            return valueType;
        }}

        /// <summary>
        /// Returns the native object ID, or throws the mapped exception if the native call returned
        /// an error pointer.
        /// </summary>
        public UInt32 ObjectID { get
		{
            UInt32 objid;
            IntPtr ret_value;
            ret_value = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out objid);
            if (ret_value != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(ret_value);
            }

            return objid;
        }}
    }
}
