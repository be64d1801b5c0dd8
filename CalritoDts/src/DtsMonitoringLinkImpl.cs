/*
 * Wraps a native monitoring link that is identified by a handle. It exposes the link's start and
 * stop, file trace control, frame fetching and event trigger settings, along with named-object and
 * object metadata. Each member passes the handle and its arguments to a CSWrap native function. A
 * non-zero returned pointer is an exception code that DTS_ObjectMapper converts into a thrown
 * managed exception. Native structs are converted to managed results: strings through makeString,
 * string lists through ToStringArray, bytes through ToByteArray, and related objects through the
 * mapper's createObject. The constructor registers the wrapper with the mapper, and disposal
 * unregisters it and zeroes the handle.
 */
using System;

namespace Calrito.Dts
{
	/// <summary>
	/// Provides access to the Diagnostic and Communication Services, Protocol or 
	/// Activity Monitor Functionality.
	/// </summary>
	internal class DtsMonitoringLinkImpl :
		MappedObject,
		DtsMonitoringLink
	{

	#region Constructors / Destructors

		/// <summary>
		/// Registers the wrapper so that the mapper can associate this handle with this instance.
		/// </summary>
		public DtsMonitoringLinkImpl(IntPtr handle)
		{
			Handle = handle;
			DTS_ObjectMapper.registerObject(Handle, this);
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// The disposing flag does not change behaviour. Once the handle is zero, repeated calls,
		/// including the one from the finalizer, do nothing.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (Handle != System.IntPtr.Zero)
			{
				DTS_ObjectMapper.unregisterObject(Handle);
				Handle = System.IntPtr.Zero;
			}
		}

		~DtsMonitoringLinkImpl()
		{
			Dispose(false);
		}
	#endregion //Constructors / Destructors

	#region Public Members

		public IntPtr Handle
		{
			get { return m_dtsHandle; }
			set { m_dtsHandle = value; }
		}

		/// <summary>
		/// numReq is passed unchanged to native code, and the frames come back as a native string
		/// array that is copied into a managed String array.
		/// </summary>
		public String[] FetchMonitoringFrames(uint numReq)
		{
			StringArray_Struct vectorOfStrings_rv=new StringArray_Struct(); 
			IntPtr exceptionCode = CSWrap.CSNIDTS_DtsMonitoringLink_fetchMonitoringFrames(Handle, numReq, out vectorOfStrings_rv);
			if(exceptionCode != System.IntPtr.Zero) 
				throw DTS_ObjectMapper.createException(exceptionCode);
			return vectorOfStrings_rv.ToStringArray(); 
		}

		/// <summary>
		/// Builds or looks up a wrapper from the returned handle and type. The as cast yields null
		/// if that wrapper is not a DtsInterfaceResource.
		/// </summary>
		public MCDInterfaceResource InterfaceResource
		{
			get
			{
				ObjectInfo_Struct interfaceResource_rv=new ObjectInfo_Struct(); 
				IntPtr exceptionCode = CSWrap.CSNIDTS_DtsMonitoringLink_getInterfaceResource(Handle, out interfaceResource_rv);
				if(exceptionCode != System.IntPtr.Zero) 
					throw DTS_ObjectMapper.createException(exceptionCode);
				return DTS_ObjectMapper.createObject(interfaceResource_rv.m_handle, interfaceResource_rv.m_type) as DtsInterfaceResource ; 
		
			}
		}

		/// <summary>
		/// Like InterfaceResource, the result is null if the created wrapper is not a
		/// DtsMessageFilters.
		/// </summary>
		public MCDMessageFilters MessageFilters
		{
			get
			{
				ObjectInfo_Struct messageFilters_rv=new ObjectInfo_Struct(); 
				IntPtr exceptionCode = CSWrap.CSNIDTS_DtsMonitoringLink_getMessageFilters(Handle, out messageFilters_rv);
				if(exceptionCode != System.IntPtr.Zero) 
					throw DTS_ObjectMapper.createException(exceptionCode);
				return DTS_ObjectMapper.createObject(messageFilters_rv.m_handle, messageFilters_rv.m_type) as DtsMessageFilters; 
		
			}
		}

		/// <summary>
		/// Write-only: the value is forwarded as is to native code, and the link's current setting
		/// cannot be read back through this class.
		/// </summary>
		public ushort NoOfSampleToFireEvent
		{
			set
			{
				 IntPtr exceptionCode = CSWrap.CSNIDTS_DtsMonitoringLink_setNoOfSampleToFireEvent(Handle, value);
				if(exceptionCode != System.IntPtr.Zero) 
					throw DTS_ObjectMapper.createException(exceptionCode);
			}
		}

		/// <summary>
		/// Also write-only and forwarded unchanged, with no managed range check on the ushort.
		/// </summary>
		public ushort TimeToFireEvent
		{
			set
			{
				 IntPtr exceptionCode = CSWrap.CSNIDTS_DtsMonitoringLink_setTimeToFireEvent(Handle, value);
				if(exceptionCode != System.IntPtr.Zero) 
					throw DTS_ObjectMapper.createException(exceptionCode);
			}
		}

		/// <summary>
		/// Start and Stop only forward to native code, so any rule about call order or repeated
		/// calls is enforced there and shows up as a thrown exception.
		/// </summary>
		public void Start()
		{
			IntPtr exceptionCode = CSWrap.CSNIDTS_DtsMonitoringLink_start(Handle);
			if(exceptionCode != System.IntPtr.Zero) 
				throw DTS_ObjectMapper.createException(exceptionCode); 
		}

		public void Stop()
		{
			IntPtr exceptionCode = CSWrap.CSNIDTS_DtsMonitoringLink_stop(Handle);
			if(exceptionCode != System.IntPtr.Zero) 
				throw DTS_ObjectMapper.createException(exceptionCode); 
		}

		/// <summary>
		/// The file trace calls each forward only the handle, except OpenFileTrace, which also
		/// passes the file name.
		/// </summary>
		public void StartFileTrace()
		{
			IntPtr exceptionCode = CSWrap.CSNIDTS_DtsMonitoringLink_startFileTrace(Handle);
			if(exceptionCode != System.IntPtr.Zero) 
				throw DTS_ObjectMapper.createException(exceptionCode); 
		}

		public void StopFileTrace()
		{
			IntPtr exceptionCode = CSWrap.CSNIDTS_DtsMonitoringLink_stopFileTrace(Handle);
			if(exceptionCode != System.IntPtr.Zero) 
				throw DTS_ObjectMapper.createException(exceptionCode); 
		}

		/// <summary>
		/// FileName is passed through without a managed check, so a null or invalid name is left
		/// for native code to reject.
		/// </summary>
		public void OpenFileTrace(string FileName)
		{
			IntPtr exceptionCode = CSWrap.CSNIDTS_DtsMonitoringLink_openFileTrace(Handle,FileName);
			if(exceptionCode != System.IntPtr.Zero) 
				throw DTS_ObjectMapper.createException(exceptionCode); 
		}

		public void CloseFileTrace()
		{
			IntPtr exceptionCode = CSWrap.CSNIDTS_DtsMonitoringLink_closeFileTrace(Handle);
			if(exceptionCode != System.IntPtr.Zero) 
				throw DTS_ObjectMapper.createException(exceptionCode); 
		}

		/// <summary>
		/// Unlike FetchMonitoringFrames, this returns the frames as one raw byte buffer copied from
		/// the native byte field.
		/// </summary>
		public Byte[] FetchDtsMonitorFrames(uint numReq)
		{
			ByteField_Struct bufMonFr_opt=new ByteField_Struct(); 
			IntPtr exceptionCode = CSWrap.CSNIDTS_DtsMonitoringLink_fetchDtsMonitorFrames(Handle, numReq, out bufMonFr_opt);
			if(exceptionCode != System.IntPtr.Zero) 
				throw DTS_ObjectMapper.createException(exceptionCode);
			return bufMonFr_opt.ToByteArray(); 
		}

		/// <summary>
		/// Description, ShortName and LongName each fill a native string struct, and makeString
		/// converts it into a managed string.
		/// </summary>
		public String Description
		{
			get
			{
				String_Struct descriptionBuf_opt=new String_Struct(); 
				IntPtr exceptionCode = CSWrap.CSNIDTS_DtsNamedObject_getDescription(Handle, out descriptionBuf_opt);
				if(exceptionCode != System.IntPtr.Zero) 
					throw DTS_ObjectMapper.createException(exceptionCode);
				return descriptionBuf_opt.makeString(); 
			}
		}

		public String ShortName
		{
			get
			{
				String_Struct shortNameBuf_opt=new String_Struct(); 
				IntPtr exceptionCode = CSWrap.CSNIDTS_DtsNamedObject_getShortName(Handle, out shortNameBuf_opt);
				if(exceptionCode != System.IntPtr.Zero) 
					throw DTS_ObjectMapper.createException(exceptionCode);
				return shortNameBuf_opt.makeString(); 
			}
		}

		public String LongName
		{
			get
			{
				String_Struct longNameBuf_opt=new String_Struct(); 
				IntPtr exceptionCode = CSWrap.CSNIDTS_DtsNamedObject_getLongName(Handle, out longNameBuf_opt);
				if(exceptionCode != System.IntPtr.Zero) 
					throw DTS_ObjectMapper.createException(exceptionCode);
				return longNameBuf_opt.makeString(); 
			}
		}

		/// <summary>
		/// Returns the numeric string identifier reported by native code for this named object.
		/// </summary>
		public uint StringID
		{
			get
			{
				uint stringID_rv;
				IntPtr exceptionCode = CSWrap.CSNIDTS_DtsNamedObject_getStringID(Handle, out stringID_rv);
				if(exceptionCode != System.IntPtr.Zero) 
					throw DTS_ObjectMapper.createException(exceptionCode);
				return stringID_rv;
			}
		}

		/// <summary>
		/// Object type and ID are queried from native code on every read rather than stored in the
		/// wrapper.
		/// </summary>
		public MCDObjectType ObjectType
		{
			get
			{
				MCDObjectType ObjectType_rv;
				IntPtr exceptionCode=CSWrap.CSNIDTS_DtsObject_getObjectType(Handle,out ObjectType_rv);
				if(exceptionCode!=System.IntPtr.Zero) 
					throw DTS_ObjectMapper.createException(exceptionCode);
				return ObjectType_rv;
			}
		}

		public uint ObjectID
		{
			get
			{
				uint ObjectID_rv;
				IntPtr exceptionCode=CSWrap.CSNIDTS_DtsObject_getObjectID(Handle,out ObjectID_rv);
				if(exceptionCode!=System.IntPtr.Zero) 
					throw DTS_ObjectMapper.createException(exceptionCode);
				return ObjectID_rv;
			}
		}

	#endregion //Public Members

	#region Protected Members

		/// <summary>
		/// Holds the native handle, and zero means the wrapper has been disposed.
		/// </summary>
		protected IntPtr m_dtsHandle = System.IntPtr.Zero;

	#endregion //Protected Members

	}
}
