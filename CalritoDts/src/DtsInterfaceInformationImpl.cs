/*
 * Gives managed access to a native interface-information object held by an IntPtr handle,
 * implementing DtsInterfaceInformation. The constructor registers the wrapper with
 * DTS_ObjectMapper, and Dispose or finalization unregisters it. Every getter calls the matching
 * CSWrap function with Handle and throws the exception that DTS_ObjectMapper.createException
 * builds from any non-zero return. Otherwise it returns the out value.
 */
using System;
using System.Collections.Generic;

namespace Calrito.Dts
{
    internal class DtsInterfaceInformationImpl : MappedObject, DtsInterfaceInformation
    {
        // constructor
        public DtsInterfaceInformationImpl( IntPtr handle)
        {
            Handle = handle;
            // Handle must be set before this call, which registers the wrapper under it.
            DTS_ObjectMapper.registerObject( Handle, this);
        }

        // interface IDispose
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this); 
        }
        protected virtual void Dispose (bool disposing)
        {
        	// Only a live handle is unregistered; setting it to IntPtr.Zero afterwards makes any
        	// later Dispose call do nothing.
        	if (Handle != IntPtr.Zero)
        	{
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
        	}	
        }
        ~DtsInterfaceInformationImpl ()
        {
        	Dispose(false);
        }

        // member handle
        protected IntPtr m_dtsHandle = IntPtr.Zero;
        public IntPtr Handle 
        { 
            get 
            { 
                return m_dtsHandle; 
            } 
            
            set 
            { 
                m_dtsHandle = value; 
            } 
        }

        // Interface DtsInterfaceInformation
        public DtsInterfaceLinkInformations InterfaceLinkInformations { 
            get {
                ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
                IntPtr ret = CSWrap.CSNIDTS_DtsInterfaceInformation_getInterfaceLinkInformations( Handle, out objectInfo);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                // The link-information collection comes back as a handle plus a type code.
                // createObject turns these into a wrapper, and the as cast yields null if that
                // wrapper is not a DtsInterfaceLinkInformations.
                return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsInterfaceLinkInformations;
            }
        }

        // Interface MCDObject
        public MCDObjectType ObjectType { 
            get {
                MCDObjectType objType;
                IntPtr ret = CSWrap.CSNIDTS_DtsObject_getObjectType( Handle, out objType);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return objType;
            }
        }
        public uint ObjectID { 
            get {
                uint objID;
                IntPtr ret = CSWrap.CSNIDTS_DtsObject_getObjectID( Handle, out objID);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return objID;
            }
        }
    }
}
