/*
 * Wraps a native coding-data object handle and exposes its file name, late-bound flag, naming and
 * identifier values. The constructor records the handle and registers the wrapper with
 * DTS_ObjectMapper. Dispose, or the finalizer if Dispose was never called, unregisters it and
 * zeroes the handle. Each getter passes Handle to a CSWrap function, throws the exception
 * DTS_ObjectMapper.createException builds from any non-zero error handle, and otherwise returns
 * the converted out value. No value is stored, so every read goes to native code.
 */
using System;

namespace Calrito.Dts {
    internal class DtsDbCodingDataImpl : MappedObject, DtsDbCodingData {
        /// <summary>
        /// IntPtr.Zero here means the wrapper is disposed; every getter passes this value unchanged
        /// to native code.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        public DtsDbCodingDataImpl( IntPtr handle ) 
            : base() {
            // The handle is assigned before registration so the mapper key matches the one Dispose
            // unregisters.
            Handle = handle;
            DTS_ObjectMapper.registerObject( Handle, this );
        }

        public void Dispose() {
            Dispose( true );
            // Unregistration is already done, so the finalizer does not need to run.
            GC.SuppressFinalize( this );
        }

        /// <summary>
        /// Both paths ignore disposing and do the same work; once Handle is zero, later calls
        /// change nothing.
        /// </summary>
        protected virtual void Dispose( bool disposing ) {
            if ( Handle != IntPtr.Zero ) {
                DTS_ObjectMapper.unregisterObject( Handle );
                Handle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Runs only for instances never disposed explicitly, since Dispose suppresses
        /// finalization.
        /// </summary>
        ~DtsDbCodingDataImpl() {
            Dispose( false );
        }

        /// <summary>
        /// Assigning a new handle does not update the mapper's registration.
        /// </summary>
        public IntPtr Handle {
            get {
                return m_dtsHandle;
            }
            set {
                m_dtsHandle = value;
            }
        }
        #region MCDDbCodingData Members

        public String FileName {
            get { 
                String_Struct result;
                result = new String_Struct();
                // The native call fills String_Struct, and makeString converts it only when no
                // error handle came back.
                IntPtr errorHandle = CSWrap.CSNIDTS_DtsDbCodingData_getFileName(Handle, out result);
                if (errorHandle != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException( errorHandle );
                }
                return result.makeString();
            }
        }

        public bool IsLateBound {
            get { 
                bool result;
                // false is the starting value only; an error throws instead of returning it, so a
                // returned false comes from the native call.
                result = false;
                IntPtr errorHandle = CSWrap.CSNIDTS_DtsDbCodingData_isLateBound(Handle, out result);
                if (errorHandle != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException( errorHandle );
                }
                return result;
            }
        }
        #endregion

        #region MCDDbObject Members

        /// <summary>
        /// The four DbObject getters share one sequence and differ only in which CSWrap entry point
        /// they call.
        /// </summary>
        public String LongNameID {
            get { 
                String_Struct result;
                result = new String_Struct();
                IntPtr errorHandle = CSWrap.CSNIDTS_DtsDbObject_getLongNameID(Handle, out result);
                if (errorHandle != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException( errorHandle );
                }
                return result.makeString();
            }
        }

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
        /// The named-object getters use DtsNamedObject entry points, and the same throw-on-error
        /// rule applies.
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
                // 0 is overwritten by the native call on success; on error the getter throws.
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
                // eMCDDBCONFIGURATIONDATA only initialises the out variable and is not a fallback result.
                result = MCDObjectType.eMCDDBCONFIGURATIONDATA;
                IntPtr errorHandle = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out result);
                if (errorHandle != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException( errorHandle );
                }
                return result;
            }
        }

        /// <summary>
        /// Read through the generic DtsObject entry point shared by all wrapped types; a failure
        /// throws like every other getter.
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


    }
}
