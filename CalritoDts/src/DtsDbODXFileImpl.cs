/*
 * Wraps one native database object for an ODX file entry, identified by an IntPtr handle, behind a
 * managed interface. The constructor stores the handle and registers this wrapper with
 * DTS_ObjectMapper. Dispose, or the finalizer, unregisters the handle and sets it to zero. Every
 * property other than Handle makes one CSWrap call with the current handle and an out parameter.
 * If the returned error pointer is non-zero, it throws the exception built by
 * DTS_ObjectMapper.createException; otherwise it converts the out value to a managed string,
 * object or number. No value is cached, so each read goes back to the native side.
 */
namespace Calrito.Dts
{
    using Calrito.Dts;
    using System;
    
    
    /// <summary>
    /// Exposes one native handle through several native interface families: the CSWrap functions
    /// below are prefixed DtsDbODXFile, DtsDbObject, DtsNamedObject and DtsObject, and each
    /// receives this same handle.
    /// </summary>
    internal class DtsDbODXFileImpl : MappedObject, DtsDbODXFile
    {
        
        /// <summary>
        /// Native handle held by this wrapper. Zero means none was given or Dispose has already
        /// run, and the Handle property reads and writes this field directly.
        /// </summary>
        protected IntPtr m_dtsHandle = System.IntPtr.Zero;
        
        public DtsDbODXFileImpl(IntPtr handle)
        {
            this.Handle = handle;
            // Registration is keyed by Handle, so the handle must be assigned before this call.
            DTS_ObjectMapper.registerObject(Handle, this);
        }
        
        /// <summary>
        /// Runs the shared cleanup, then tells the garbage collector not to call the finalizer,
        /// because the handle is already unregistered.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        
        protected virtual void Dispose(bool disposing)
        {
            // Cleanup only unregisters the handle from DTS_ObjectMapper and makes no CSWrap call.
            // Because the handle is then zeroed, a second Dispose finds Handle zero and does
            // nothing.
            if ((Handle != System.IntPtr.Zero))
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = System.IntPtr.Zero;
            }
        }
        
        /// <summary>
        /// Covers wrappers that were never disposed explicitly, and follows the same cleanup path
        /// as Dispose.
        /// </summary>
        ~DtsDbODXFileImpl()
        {
            Dispose(false);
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
        
        public string FileName
        {
            get
            {
                // The native call fills String_Struct through the out parameter, and makeString
                // produces the managed string only after the error check passes.
                String_Struct text = new String_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDbODXFile_getFileName(this.Handle, out text);
                // A non-zero pointer is the native error. It is turned into an exception and
                // thrown, so no partly filled text is ever returned.
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return text.makeString();
            }
        }
        
        public string FileVersion
        {
            get
            {
                String_Struct text = new String_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDbODXFile_getFileVersion(this.Handle, out text);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return text.makeString();
            }
        }
        
        public MCDVersion ODXVersion
        {
            get
            {
                ObjectInfo_Struct info = new ObjectInfo_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDbODXFile_getODXVersion(this.Handle, out info);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                // The descriptor's handle and type both go to createObject. If the object it
                // returns is not a DtsVersion, the as cast yields null instead of throwing.
                return (DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsVersion);
            }
        }
        
        /// <summary>
        /// LongNameID through DatabaseFile use the DtsDbObject family of native calls, and
        /// Description through StringID use DtsNamedObject; all follow the same check-then-convert
        /// pattern.
        /// </summary>
        public string LongNameID
        {
            get
            {
                String_Struct text = new String_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDbObject_getLongNameID(this.Handle, out text);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return text.makeString();
            }
        }
        
        public string DescriptionID
        {
            get
            {
                String_Struct text = new String_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDbObject_getDescriptionID(this.Handle, out text);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return text.makeString();
            }
        }
        
        public string UniqueObjectIdentifier
        {
            get
            {
                String_Struct text = new String_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(this.Handle, out text);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return text.makeString();
            }
        }
        
        public string DatabaseFile
        {
            get
            {
                String_Struct text = new String_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile(this.Handle, out text);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return text.makeString();
            }
        }
        
        public string Description
        {
            get
            {
                String_Struct text = new String_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsNamedObject_getDescription(this.Handle, out text);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return text.makeString();
            }
        }
        
        public string ShortName
        {
            get
            {
                String_Struct text = new String_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsNamedObject_getShortName(this.Handle, out text);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return text.makeString();
            }
        }
        
        public string LongName
        {
            get
            {
                String_Struct text = new String_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsNamedObject_getLongName(this.Handle, out text);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return text.makeString();
            }
        }
        
        public uint StringID
        {
            get
            {
                // Numeric and enum results are returned as the native call wrote them, with no
                // conversion step.
                uint value;
                IntPtr error = CSWrap.CSNIDTS_DtsNamedObject_getStringID(this.Handle, out value);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return value;
            }
        }
        
        /// <summary>
        /// ObjectType and ObjectID use the base DtsObject calls that the collection and job
        /// wrappers in this namespace also make.
        /// </summary>
        public MCDObjectType ObjectType
        {
            get
            {
                MCDObjectType value;
                IntPtr error = CSWrap.CSNIDTS_DtsObject_getObjectType(this.Handle, out value);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return value;
            }
        }
        
        public uint ObjectID
        {
            get
            {
                uint value;
                IntPtr error = CSWrap.CSNIDTS_DtsObject_getObjectID(this.Handle, out value);
                if ((error != System.IntPtr.Zero))
                {
                    throw DTS_ObjectMapper.createException(error);
                }
                return value;
            }
        }
    }
}
