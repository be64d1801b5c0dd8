/*
 * Wraps a native physical interface link handle and exposes the interface it refers to, along with
 * its object type and ID. The getters pass the handle to CSWrap and, when the call returns a
 * non-zero pointer, throw the exception built by DTS_ObjectMapper.createException. Construction
 * registers the wrapper with DTS_ObjectMapper. Dispose or the finalizer unregisters it once and
 * zeroes the handle, so later calls do nothing.
 */
using System;


namespace Calrito.Dts
{
	internal class DtsPhysicalInterfaceLinkImpl : MappedObject, DtsPhysicalInterfaceLink
	{
		#region DtsObject members
		protected IntPtr m_dtsHandle = IntPtr.Zero;
		public IntPtr Handle { get { return m_dtsHandle; } set { m_dtsHandle = value; } }
		#endregion // DtsObject members

		#region DtsPhysicalInterfaceLink implementation
		#region Constructor, Destructor

		public DtsPhysicalInterfaceLinkImpl(IntPtr handle)
		{
			Handle = handle;
			DTS_ObjectMapper.registerObject(Handle, this);
		}


		#region IDisposable members

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}


		protected virtual void Dispose(bool disposing)
		{
			if (Handle != IntPtr.Zero)
			{
				DTS_ObjectMapper.unregisterObject(Handle);
				Handle = IntPtr.Zero;
			}
		}

		#endregion // IDisposable members

		~DtsPhysicalInterfaceLinkImpl()
		{
			Dispose(false);
		}
		#endregion // Constructor, Destructor

	#region MCDPhysicalInterfaceLink members

		public MCDInterface Interface
		{
			get
			{
				ObjectInfo_Struct retVal_g = new ObjectInfo_Struct();
				IntPtr retHandle_g = CSWrap.CSNIDTS_DtsPhysicalInterfaceLink_getInterface(Handle, out retVal_g);
				if (retHandle_g != IntPtr.Zero)
					throw (DTS_ObjectMapper.createException(retHandle_g));
				// createObject builds the interface wrapper from the returned handle and type tag.
				// The 'as' cast yields null if the result is not a DtsInterface.
				return (DTS_ObjectMapper.createObject(retVal_g.m_handle, retVal_g.m_type)) as DtsInterface;
			}
		}
	#endregion //MCDPhysicalInterfaceLink members
	#region MCDObject members
		public MCDObjectType ObjectType
		{
			get
			{
				MCDObjectType objectType_g;
				IntPtr retHandle_g = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out objectType_g);
				if (retHandle_g != IntPtr.Zero)
					throw (DTS_ObjectMapper.createException(retHandle_g));
				return objectType_g;
			}
		}

		public UInt32 ObjectID
		{
			get
			{
				UInt32 retVal_g;
				IntPtr retHandle_g = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out retVal_g);
				if (retHandle_g != IntPtr.Zero)
					throw (DTS_ObjectMapper.createException(retHandle_g));
				return retVal_g;
			}
		}
	#endregion //MCDObject Members

	#endregion // DtsPhysicalInterfaceLink implementation

	}
}
