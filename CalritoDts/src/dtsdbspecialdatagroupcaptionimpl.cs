using System;

namespace Calrito.Dts
{
    // implementation of class DtsDbSpecialDataGroupCaptionImpl
    class DtsDbSpecialDataGroupCaptionImpl : MappedObject, Calrito.Dts.DtsDbSpecialDataGroupCaption
    {
        /// <summary>
        /// Native handle of this caption. IntPtr.Zero means the wrapper was never given a handle or
        /// has been disposed, and the getters pass it on unchanged.
        /// </summary>
        protected System.IntPtr m_dtsHandle = System.IntPtr.Zero;

        /// <summary>
        /// The handle is assigned before registerObject so the mapper records the handle this
        /// instance uses. A zero handle is not rejected.
        /// </summary>
        public DtsDbSpecialDataGroupCaptionImpl(System.IntPtr handle)
        {
            // set handle
            Handle = handle;

            // register object
            Calrito.Dts.DTS_ObjectMapper.registerObject(Handle, this);
        }

        public void Dispose()
        {
            // Dispose(true) runs before SuppressFinalize, so the finalizer is skipped only after
            // the mapper entry is gone.
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The zero check lets Dispose run any number of times. Only the first call
            // unregisters, and later calls find IntPtr.Zero and return.
            if (Handle != System.IntPtr.Zero)
            {
                // unregister object
                Calrito.Dts.DTS_ObjectMapper.unregisterObject(Handle);

                // reset handle
                Handle = System.IntPtr.Zero;
            }
        }

        /// <summary>
        /// Reached only when Dispose was never called. It runs on the finalizer thread and removes
        /// the mapper entry there.
        /// </summary>
        ~DtsDbSpecialDataGroupCaptionImpl()
        {
            Dispose(false);
        }

        #region Methods for handle management

        public System.IntPtr Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }

        #endregion

        /// <summary>
        /// Each getter makes a native call with this handle. A non-zero error code is thrown as the
        /// exception built by createException, and the out struct is read only on success.
        /// </summary>
        public string LongNameID
        {
            get
            {
                // declare output parameter(s)
                Calrito.Dts.String_Struct tmpOut = new String_Struct();

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbObject_getLongNameID(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    // makeString builds a new managed string from the native struct on every read.
                    // No value is cached between reads.
                    return tmpOut.makeString();
                }
            }
        }

        public string DescriptionID
        {
            get
            {
                // declare output parameter(s)
                Calrito.Dts.String_Struct tmpOut = new String_Struct();

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbObject_getDescriptionID(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return tmpOut.makeString();
                }
            }
        }

        public string UniqueObjectIdentifier
        {
            get
            {
                // declare output parameter(s)
                Calrito.Dts.String_Struct tmpOut = new String_Struct();

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return tmpOut.makeString();
                }
            }
        }

        /// <summary>
        /// LongNameID, DescriptionID, UniqueObjectIdentifier and DatabaseFile use the DtsDbObject
        /// entry points. Description and the names below use DtsNamedObject.
        /// </summary>
        public string DatabaseFile
        {
            get
            {
                // declare output parameter(s)
                Calrito.Dts.String_Struct tmpOut = new String_Struct();

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return tmpOut.makeString();
                }
            }
        }

        public string Description
        {
            get
            {
                // declare output parameter(s)
                Calrito.Dts.String_Struct tmpOut = new String_Struct();

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsNamedObject_getDescription(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return tmpOut.makeString();
                }
            }
        }

        public string ShortName
        {
            get
            {
                // declare output parameter(s)
                Calrito.Dts.String_Struct tmpOut = new String_Struct();

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsNamedObject_getShortName(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return tmpOut.makeString();
                }
            }
        }

        public string LongName
        {
            get
            {
                // declare output parameter(s)
                Calrito.Dts.String_Struct tmpOut = new String_Struct();

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsNamedObject_getLongName(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return tmpOut.makeString();
                }
            }
        }

        /// <summary>
        /// The numeric string id is returned exactly as the native call wrote it.
        /// </summary>
        public uint StringID
        {
            get
            {
                // declare output parameter(s)
                uint tmpOut;

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsNamedObject_getStringID(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return tmpOut;
                }
            }
        }

        /// <summary>
        /// ObjectType and ObjectID come from the DtsObject entry points shared by all wrapper
        /// types. They are called with the same handle as the caption getters.
        /// </summary>
        public Calrito.Dts.MCDObjectType ObjectType
        {
            get
            {
                // declare output parameter(s)
                Calrito.Dts.MCDObjectType tmpOut;

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return tmpOut;
                }
            }
        }

        public uint ObjectID
        {
            get
            {
                // declare output parameter(s)
                uint tmpOut;

                // invoke API function through wrapper            
                System.IntPtr errCode = Calrito.Dts.CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out tmpOut);

                // check for error code
                if (errCode != System.IntPtr.Zero)
                {
                    // retrieve and throw corresponding exception
                    throw Calrito.Dts.DTS_ObjectMapper.createException(errCode);
                }
                else
                {
                    return tmpOut;
                }
            }
        }
    }  // class DtsDbSpecialDataGroupCaptionImpl
}  // namespace Calrito.Dts
