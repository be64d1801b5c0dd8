/*
 * Wraps one native connector-pin database object behind its handle. The constructor stores the
 * handle and registers this wrapper with DTS_ObjectMapper. Every property getter passes that
 * handle to a CSWrap native function, which fills an out value and returns an exception handle. A
 * nonzero exception handle is turned into a managed exception and thrown, so a getter either
 * returns the native value or throws. Getters from the object, named-object and database-object
 * interfaces call those interfaces' own native entry points with the same handle. Dispose and the
 * finalizer unregister the handle and reset it to zero, after which getters pass IntPtr.Zero to
 * the native side.
 */
namespace Calrito.Dts {
    using System;

    /** class (cs) implementation of (un)managed mapped object
    * - groups to one class the interface implementation and provides the interface>. 
    */
    internal class DtsDbInterfaceConnectorPinImpl : MappedObject, DtsDbInterfaceConnectorPin {
        /** mapped object handle;
         * - saves the parent mapped object handle.
         * @see cs_map_ptr_property
         */
        protected IntPtr m_dtsHandle = IntPtr.Zero;
        /** constructor
         * @param handle: the related to the new object parent mapped object handle.
         */
        public DtsDbInterfaceConnectorPinImpl(IntPtr handle) {
            // registerObject below is given the Handle property, so this assignment has to come
            // first.
            Handle = handle;
            // Registers this wrapper under its native handle with DTS_ObjectMapper; Dispose undoes
            // this with unregisterObject.
            DTS_ObjectMapper.registerObject(Handle, this);
        }
        /// <summary>
        /// implements IDisposable.Dispose
        /// </summary>
        public void Dispose() {
            // Runs the shared cleanup, then GC.SuppressFinalize keeps the finalizer from running
            // it a second time for this instance.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// implements IDisposable.Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(Boolean disposing) {
            // The zero check makes cleanup run at most once per handle: after the first pass the
            // handle is zero, so a later Dispose call or the finalizer skips the block.
            if(Handle != IntPtr.Zero) {
                DTS_ObjectMapper.unregisterObject(Handle);
                // Clearing the handle only after unregistering keeps the value that
                // unregisterObject needs, and it sets the state the zero check above relies on.
                Handle = IntPtr.Zero;
            }
        }
        /// <summary>
        /// implements IDisposable.Dispose
        /// </summary>
        ~DtsDbInterfaceConnectorPinImpl() {
            // Runs only when Dispose was not called, because Dispose suppresses finalization; it
            // performs the same unregistration on the finalizer thread.
            Dispose(false);
        }
        /** mapped object handle;
         * - saves the parent mapped object handle.
         * @see cs_map_ptr_property
         */
        public IntPtr Handle {
            get { return m_dtsHandle; }
            // The public setter replaces the stored handle without registering or unregistering
            // anything with DTS_ObjectMapper.
            set { m_dtsHandle = value; }
        }
        /** <PinNumber> of .
         * @see IDtsDbInterfaceConnectorPin#PinNumber
         */
        public UInt32 PinNumber {
            get {
                UInt32 returnValue;
                // The value arrives through the out parameter, and the returned pointer is treated
                // as an exception handle where zero means success; every getter below follows this
                // pattern.
                IntPtr exception = CSWrap.CSNIDTS_DtsDbInterfaceConnectorPin_getPinNumber(Handle, out returnValue);
                if(exception != IntPtr.Zero) {
                    // createException builds a managed exception from the native exception handle;
                    // throwing here means an unfilled returnValue is never returned.
                    throw DTS_ObjectMapper.createException(exception);
                }
                return returnValue;
            }
        }
        /** <PinNumberOnVCI> of .
         * @see IDtsDbInterfaceConnectorPin#PinNumberOnVCI
         */
        public UInt32 PinNumberOnVCI {
            get {
                UInt32 returnValue;
                IntPtr exception = CSWrap.CSNIDTS_DtsDbInterfaceConnectorPin_getPinNumberOnVCI(Handle, out returnValue);
                if(exception != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(exception);
                }
                return returnValue;
            }
        }
        /** <PinType> of .
         * @see IDtsDbInterfaceConnectorPin#PinType
         */
        public MCDConnectorPinType PinType {
            get {
                MCDConnectorPinType returnValue;
                // The pin type is filled directly into the MCDConnectorPinType enum through the
                // out parameter, with no conversion on the managed side.
                IntPtr exception = CSWrap.CSNIDTS_DtsDbInterfaceConnectorPin_getPinType(Handle, out returnValue);
                if(exception != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(exception);
                }
                return returnValue;
            }
        }
        /** <LongNameID> of .
         * @see IDtsDbObject#LongNameID
         */
        public String LongNameID {
            get {
                String_Struct returnValue = new String_Struct();
                // String results arrive as a String_Struct and are converted with makeString only
                // after the error check has passed.
                IntPtr exception = CSWrap.CSNIDTS_DtsDbObject_getLongNameID(Handle, out returnValue);
                if(exception != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(exception);
                }
                return returnValue.makeString();
            }
        }
        /** <DescriptionID> of .
         * @see IDtsDbObject#DescriptionID
         */
        public String DescriptionID {
            get {
                String_Struct returnValue = new String_Struct();
                // DescriptionID uses the database-object entry point, while Description below uses
                // the named-object one; they are separate native calls on the same handle.
                IntPtr exception = CSWrap.CSNIDTS_DtsDbObject_getDescriptionID(Handle, out returnValue);
                if(exception != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(exception);
                }
                return returnValue.makeString();
            }
        }
        /** <UniqueObjectIdentifier> of .
         * @see IDtsDbObject#UniqueObjectIdentifier
         */
        public String UniqueObjectIdentifier {
            get {
                String_Struct returnValue = new String_Struct();
                IntPtr exception = CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(Handle, out returnValue);
                if(exception != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(exception);
                }
                return returnValue.makeString();
            }
        }
        /** <DatabaseFile> of .
         * @see IDtsDbObject#DatabaseFile
         */
        public String DatabaseFile {
            get {
                String_Struct returnValue = new String_Struct();
                IntPtr exception = CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile(Handle, out returnValue);
                if(exception != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(exception);
                }
                return returnValue.makeString();
            }
        }
        /** <Description> of .
         * @see IDtsNamedObject#Description
         */
        public String Description {
            get {
                String_Struct returnValue = new String_Struct();
                // Reads the named-object description, which is distinct from the DescriptionID
                // fetched above.
                IntPtr exception = CSWrap.CSNIDTS_DtsNamedObject_getDescription(Handle, out returnValue);
                if(exception != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(exception);
                }
                return returnValue.makeString();
            }
        }
        /** <ShortName> of .
         * @see IDtsNamedObject#ShortName
         */
        public String ShortName {
            get {
                String_Struct returnValue = new String_Struct();
                IntPtr exception = CSWrap.CSNIDTS_DtsNamedObject_getShortName(Handle, out returnValue);
                if(exception != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(exception);
                }
                return returnValue.makeString();
            }
        }
        /** <LongName> of .
         * @see IDtsNamedObject#LongName
         */
        public String LongName {
            get {
                String_Struct returnValue = new String_Struct();
                IntPtr exception = CSWrap.CSNIDTS_DtsNamedObject_getLongName(Handle, out returnValue);
                if(exception != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(exception);
                }
                return returnValue.makeString();
            }
        }
        /** <StringID> of .
         * @see IDtsNamedObject#StringID
         */
        public UInt32 StringID {
            get {
                UInt32 returnValue;
                // StringID is a numeric value read through the named-object entry point, unlike
                // the string-valued name properties above it.
                IntPtr exception = CSWrap.CSNIDTS_DtsNamedObject_getStringID(Handle, out returnValue);
                if(exception != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(exception);
                }
                return returnValue;
            }
        }
        /** <ObjectType> of .
         * @see IDtsObject#ObjectType
         */
        public MCDObjectType ObjectType {
            get {
                MCDObjectType returnValue;
                // ObjectType and ObjectID use the generic object entry points, which the
                // collection wrappers also call with their own handles.
                IntPtr exception = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out returnValue);
                if(exception != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(exception);
                }
                return returnValue;
            }
        }
        /** <ObjectID> of .
         * @see IDtsObject#ObjectID
         */
        public UInt32 ObjectID {
            get {
                UInt32 returnValue;
                IntPtr exception = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out returnValue);
                if(exception != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException(exception);
                }
                return returnValue;
            }
        }
    }
}
