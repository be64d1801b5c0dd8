using System;

namespace Calrito.Dts
{
    /// <summary>
    /// The DTS implementation of the interface DtsCanFilterEntry
    /// </summary>
    internal class DtsCanFilterEntryImpl : MappedObject, DtsCanFilterEntry
    {
        /// <summary>
        /// The DTS object handle
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="handle">The DTS object handle</param>
        public DtsCanFilterEntryImpl(IntPtr handle)
        {
            // The handle is stored before registration so the mapper entry matches the value that
            // Handle returns.
            Handle = handle;
            // Registers this wrapper with DTS_ObjectMapper under its native handle. Dispose
            // removes it.
            DTS_ObjectMapper.registerObject(Handle, this);
        }

        /// <summary>
        /// Releases the unmanaged resources used by the .Net wrapper
        /// and optionally releases the managed resources
        /// </summary>
        public void Dispose()
        {
            Dispose(true);

            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Frees all resources
        /// </summary>
        /// <param name="disposing">
        /// true to release both managed and unmanaged resources;
        /// false to release only unmanaged resources.
        ///</param>
        protected virtual void Dispose(bool disposing)
        {
            // A zero handle marks the wrapper as disposed, so repeated Dispose calls and a later
            // finalizer run do nothing. Only the mapper entry is dropped here.
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Destructor of this class
        /// </summary>
        ~DtsCanFilterEntryImpl()
        {
            Dispose(false);
        }

        /// <summary>
        /// Returns the DTS object handle
        /// </summary>
        public IntPtr Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }

        /// <summary>
        /// A bus message that this filter object shall check for. Either the CAN message identifier, or the LIN-frame's response identifier.
        /// </summary>
        public uint Identifier
        {
            get
            {
                uint pdwValue;

                // The value is read from the native filter entry on every access. This wrapper
                // keeps no copy.
                IntPtr status = CSWrap.CSNIDTS_DtsCanFilterEntry_getIdentifier(Handle, out pdwValue);
                if (status != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(status);
                }

                return pdwValue;
            }

            // This setter does no range check of its own. The value goes to the native call
            // unchanged, and a rejection comes back as a non-zero status, which is thrown.
            set
            {
                IntPtr status = CSWrap.CSNIDTS_DtsCanFilterEntry_setIdentifier(Handle, value);
                if (status != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(status);
                }
            }
        }

        /// <summary>
        /// True, if the bus message to check for is an extended message (CAN29 only), false if not.
        /// </summary>
        public bool Extended
        {
            get
            {
                bool pblnValue;

                // Read from the native entry on every access, like Identifier.
                IntPtr status = CSWrap.CSNIDTS_DtsCanFilterEntry_getExtended(Handle, out pblnValue);
                if (status != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(status);
                }

                return pblnValue;
            }

            // Passed to the native entry unchanged. A non-zero status is converted into a managed
            // exception, so a failed set never returns normally.
            set
            {
                IntPtr status = CSWrap.CSNIDTS_DtsCanFilterEntry_setExtended(Handle, value);
                if (status != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(status);
                }
            }
        }

        /// <summary>
        /// This method returns the type MCDObject.
        /// </summary>
        public MCDObjectType ObjectType 
        {
            get
            { 

                MCDObjectType type;

                IntPtr status = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out type);
                if (status != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(status);
                }

                return type;
            }
        }

        /// <summary>
        /// This method returns the ID of this object. 
        /// </summary>
        /// <remarks>
        /// Note: The MCD Implementation must make sure that this ID will be unique during the lifetime of an instance of this object within the given process. It is used by the MDF Switch class and can be used by an application to set the IDs of different MCD objects to make them unique or to reflect specific information. 
        /// </remarks>
        public uint ObjectID
        {
            get
            {
            uint objID;
            IntPtr status = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out objID);
            if (status != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(status);
            }

            return objID;
        }
        }
    }
}
