/*
 * Wraps a native object handle so its naming, description, identifier and type values can be read
 * from managed code. The constructor stores the handle and registers this wrapper with
 * DTS_ObjectMapper under it. Dispose, or the finalizer if Dispose was never called, unregisters
 * the handle and zeroes it. Every property follows one pattern: it passes Handle to a CSWrap
 * function and throws the exception that DTS_ObjectMapper.createException builds whenever a
 * non-zero error handle comes back. Otherwise it converts the out value to a managed result.
 * Nothing is cached, so each read makes a fresh native call.
 */
using System;

namespace Calrito.Dts {
    internal class DtsDbAdditionalAudienceImpl : MappedObject, DtsDbAdditionalAudience {
        /// <summary>
        /// Native handle passed to every CSWrap call; IntPtr.Zero marks a wrapper that has been
        /// disposed.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        public DtsDbAdditionalAudienceImpl( IntPtr handle ) 
            : base() {
            // Handle must be assigned before registering, so the mapper files this wrapper under
            // the same key that Dispose later unregisters.
            Handle = handle;
            DTS_ObjectMapper.registerObject( Handle, this );
        }

        public void Dispose() {
            Dispose( true );
            // The mapping is already released at this point, so the finalizer is skipped.
            GC.SuppressFinalize( this );
        }

        /// <summary>
        /// The disposing flag is not consulted, so the explicit path and the finalizer path do the
        /// same work. After the first call Handle is IntPtr.Zero, so any later call skips
        /// unregistration.
        /// </summary>
        protected virtual void Dispose( bool disposing ) {
            if ( Handle != IntPtr.Zero ) {
                DTS_ObjectMapper.unregisterObject( Handle );
                Handle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Reached only for instances whose Dispose was never called, because Dispose suppresses
        /// finalization.
        /// </summary>
        ~DtsDbAdditionalAudienceImpl() {
            Dispose( false );
        }

        /// <summary>
        /// The setter replaces the handle without touching the mapper's registration, so a new
        /// value here is not re-registered.
        /// </summary>
        public IntPtr Handle {
            get {
                return m_dtsHandle;
            }
            set {
                m_dtsHandle = value;
            }
        }
        #region MCDDbAdditionalAudience Members

        #region MCDDbObject Members

        public String LongNameID {
            get { 
                // String_Struct receives the native string data; makeString runs only after the
                // error check, so a failed call never reaches the conversion.
                String_Struct result;
                result = new String_Struct();
                IntPtr errorHandle = CSWrap.CSNIDTS_DtsDbObject_getLongNameID(Handle, out result);
                if (errorHandle != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException( errorHandle );
                }
                return result.makeString();
            }
        }

        /// <summary>
        /// Same call, check, convert sequence as LongNameID, through the DtsDbObject entry point
        /// for the description ID.
        /// </summary>
        public String DescriptionID {
            get { 
                String_Struct result;
                result = new String_Struct();
                IntPtr errorHandle = CSWrap.CSNIDTS_DtsDbObject_getDescriptionID(Handle, out result);
                if (errorHandle != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException( errorHandle );
                }
                return result.makeString();
            }
        }

        public String UniqueObjectIdentifier {
            get { 
                String_Struct result;
                result = new String_Struct();
                IntPtr errorHandle = CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(Handle, out result);
                if (errorHandle != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException( errorHandle );
                }
                return result.makeString();
            }
        }

        public String DatabaseFile {
            get { 
                String_Struct result;
                result = new String_Struct();
                IntPtr errorHandle = CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile(Handle, out result);
                if (errorHandle != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException( errorHandle );
                }
                return result.makeString();
            }
        }
        #endregion

        #region MCDNamedObject Members

        /// <summary>
        /// The three name and description getters use the DtsNamedObject entry points rather than
        /// the DtsDbObject ones used above.
        /// </summary>
        public String Description {
            get { 
                String_Struct result;
                result = new String_Struct();
                IntPtr errorHandle = CSWrap.CSNIDTS_DtsNamedObject_getDescription(Handle, out result);
                if (errorHandle != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException( errorHandle );
                }
                return result.makeString();
            }
        }

        public String ShortName {
            get { 
                String_Struct result;
                result = new String_Struct();
                IntPtr errorHandle = CSWrap.CSNIDTS_DtsNamedObject_getShortName(Handle, out result);
                if (errorHandle != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException( errorHandle );
                }
                return result.makeString();
            }
        }

        public String LongName {
            get { 
                String_Struct result;
                result = new String_Struct();
                IntPtr errorHandle = CSWrap.CSNIDTS_DtsNamedObject_getLongName(Handle, out result);
                if (errorHandle != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException( errorHandle );
                }
                return result.makeString();
            }
        }

        public uint StringID {
            get { 
                uint result;
                // 0 is only the starting value; when the native call reports an error the getter
                // throws instead of returning it.
                result = 0;
                IntPtr errorHandle = CSWrap.CSNIDTS_DtsNamedObject_getStringID(Handle, out result);
                if (errorHandle != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException( errorHandle );
                }
                return result;
            }
        }
        #endregion

        #region MCDObject Members

        public MCDObjectType ObjectType {
            get { 
                MCDObjectType result;
                // eMCDDBCONFIGURATIONDATA is only an initial value for the out parameter. It is never returned,
                // because a failed call throws.
                result = MCDObjectType.eMCDDBCONFIGURATIONDATA;
                IntPtr errorHandle = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out result);
                if (errorHandle != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException( errorHandle );
                }
                return result;
            }
        }

        /// <summary>
        /// Read through the generic DtsObject entry point that the collection wrappers also call,
        /// with the same throw-on-error rule.
        /// </summary>
        public uint ObjectID {
            get { 
                uint result;
                result = 0;
                IntPtr errorHandle = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out result);
                if (errorHandle != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException( errorHandle );
                }
                return result;
            }
        }

        #endregion


        #endregion
    }
}
