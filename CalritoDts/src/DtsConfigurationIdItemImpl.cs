/*
 * Exposes a native configuration id item to managed code through read-only properties. The
 * constructor registers the wrapper with DTS_ObjectMapper under its handle, and Dispose or the
 * finalizer unregisters it and sets the handle to zero. Every getter passes the same handle to one
 * CSWrap function: the ConfigurationItem, NamedObject and Object entry points all take this
 * handle. A nonzero returned exception handle is thrown as the exception built by createException.
 * Linked objects come back as handle/type pairs wrapped by createObject, strings come back in a
 * String_Struct converted by makeString, and numbers and flags are returned as written.
 */
using System;

namespace Calrito.Dts
{
	internal class DtsConfigurationIdItemImpl :MappedObject, DtsConfigurationIdItem
    {

        /// <summary>
        /// Native item handle; zero before assignment and after disposal.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;
        public DtsConfigurationIdItemImpl(IntPtr handle)
        {
            Handle = handle; 
            // The handle is set before registering so the mapper keys this wrapper by it.
            DTS_ObjectMapper.registerObject(Handle, this);
        }
        public void Dispose()
        {
            // Call Dispose with disposing = true;
            Dispose(true);
            // Tell the GC that the Finalize process no longer needs to be run for this object.
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Only the first call with a nonzero handle unregisters it; later calls and the finalizer
        /// after that do nothing. The disposing flag is not read.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }//end if 
        }

        /// <summary>
        /// Runs only when Dispose was skipped, since Dispose suppresses finalization.
        /// </summary>
        ~DtsConfigurationIdItemImpl()
        {
            // finalizer calls Dispose(false)
            Dispose(false);
        }


        public System.IntPtr Handle
        {
            get
            {
                return m_dtsHandle;
            }
            set
            {
                m_dtsHandle = value;
            }//end set {...
        }//end


        /*****************************************************************************************
         * ATTRIBUTE: getDbObject
         *****************************************************************************************/
        public MCDDbConfigurationItem DbObject
        {
            get
            {
               
                // The database definition of this item comes back as a handle and type code, not
                // as a managed object.
                Calrito.Dts.ObjectInfo_Struct retVal = new Calrito.Dts.ObjectInfo_Struct();
                IntPtr exHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsConfigurationItem_getDbObject(Handle, out retVal);
                if (exHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exHandle);
                }
                // The as-cast gives null when createObject returns something other than a
                // DtsDbConfigurationItem.
                return DTS_ObjectMapper.createObject(retVal.m_handle, retVal.m_type) as DtsDbConfigurationItem;
            }
        }//end 

        /*****************************************************************************************
         * ATTRIBUTE: getItemValue
         *****************************************************************************************/
        public MCDValue ItemValue
        {
            get
            {
               
                // The item's value is a separate native value object, so it is wrapped rather than
                // returned as a number or string.
                Calrito.Dts.ObjectInfo_Struct retVal = new Calrito.Dts.ObjectInfo_Struct();
                IntPtr exHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsConfigurationItem_getItemValue(Handle, out retVal);
                if (exHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exHandle);
                }
                // Cast to DtsValue; any other wrapper type becomes null.
                return DTS_ObjectMapper.createObject(retVal.m_handle, retVal.m_type) as DtsValue;
            }
        }//end 

        /*****************************************************************************************
         * ATTRIBUTE: hasError
         *****************************************************************************************/
        public bool HasError
        {
            get
            {
                bool retVal;
                // The flag is read from the native item on each access; a nonzero exception handle
                // means it is thrown away.
                IntPtr exHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsConfigurationItem_hasError(Handle, out retVal);
                if (exHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exHandle);
                }
                return retVal;
            }
        }//end 

        /*****************************************************************************************
         * ATTRIBUTE: getError
         *****************************************************************************************/
        public MCDError Error
        {
            get
            {
               
                // Reads the error object linked to this item as a handle/type pair, apart from the
                // HasError flag.
                Calrito.Dts.ObjectInfo_Struct retVal = new Calrito.Dts.ObjectInfo_Struct();
                IntPtr exHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsConfigurationItem_getError(Handle, out retVal);
                if (exHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exHandle);
                }
                // A wrapper that is not a DtsError becomes null through the as-cast.
                return DTS_ObjectMapper.createObject(retVal.m_handle, retVal.m_type) as DtsError;
            }
        }

        /*****************************************************************************************
         * ATTRIBUTE: getDescription
         *****************************************************************************************/
        public string Description
        {
            get
            {
                
                Calrito.Dts.String_Struct retVal = new Calrito.Dts.String_Struct();
                // Uses the NamedObject entry point with this item's handle, so the item also
                // serves as a named object on the native side.
                IntPtr exHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsNamedObject_getDescription(Handle, out retVal);
                if (exHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exHandle);
                }
                // makeString converts the native string data to a managed string on every read.
                return retVal.makeString();
            }
        }//end 

        /*****************************************************************************************
         * ATTRIBUTE: getShortName
         *****************************************************************************************/
        public string ShortName
        {
            get
            {
               
                Calrito.Dts.String_Struct retVal = new Calrito.Dts.String_Struct();
                // The short name is fetched like Description, through the NamedObject entry point
                // and a String_Struct.
                IntPtr exHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsNamedObject_getShortName(Handle, out retVal);
                if (exHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exHandle);
                }
                return retVal.makeString();
            }
        }//end 

        /*****************************************************************************************
         * ATTRIBUTE: getLongName
         *****************************************************************************************/
        public string LongName
        {
            get
            {
               
                Calrito.Dts.String_Struct retVal = new Calrito.Dts.String_Struct();
                // The long name follows the same String_Struct path; nothing is cached between
                // reads.
                IntPtr exHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsNamedObject_getLongName(Handle, out retVal);
                if (exHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exHandle);
                }
                return retVal.makeString();
            }
        }//end 

        /*****************************************************************************************
         * ATTRIBUTE: getStringID
         *****************************************************************************************/
        public UInt32 StringID
        {
            get
            {
                UInt32 retVal;
                // The string id is a number read directly through the NamedObject entry point.
                IntPtr exHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsNamedObject_getStringID(Handle, out retVal);
                if (exHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exHandle);
                }
                return retVal;
            }
        }//end 

        /*****************************************************************************************
         * ATTRIBUTE: getObjectType
         *****************************************************************************************/
        public MCDObjectType ObjectType
        {
            get
            {
                MCDObjectType retVal;
                // The shared DtsObject entry point gives the native type of this item as an enum.
                IntPtr exHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out retVal);
                if (exHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exHandle);
                }
                return retVal;
            }
        }

        /*****************************************************************************************
         * ATTRIBUTE: getObjectID
         *****************************************************************************************/
        public UInt32 ObjectID
        {
            get
            {
                UInt32 retVal;
                // The id is read from the native object on each access; a failed call is thrown
                // like those of the other getters.
                IntPtr exHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out retVal);
                if (exHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exHandle);
                }
                return retVal;
            }
        }//end 

    }//end   

}//end namespace
