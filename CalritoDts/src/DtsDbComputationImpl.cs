using System;

namespace Calrito.Dts
{
	/// <summary>
	/// Wraps a native computation. Its default value and its scales are fetched from native on
	/// every access.
	/// </summary>
	internal class DtsDbComputationImpl : MappedObject, DtsDbComputation
	{
		#region private fields 
		protected IntPtr m_dtsHandle = IntPtr.Zero;
		#endregion 


		#region public methods

		// Initializing and destroying the C#-wrapper object
		//==============================
		public DtsDbComputationImpl(IntPtr handle)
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
		/// The disposing flag is unused. Clearing the handle after unregistering keeps repeated or
		/// finalizer calls harmless.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{

			if (Handle != IntPtr.Zero)
			{
				DTS_ObjectMapper.unregisterObject(Handle);
				Handle = IntPtr.Zero;
			}
		}
		~DtsDbComputationImpl()
		{
			Dispose(false);
		}

		// Settings/Gettings the DTS-internal object handle
		//========================
		public IntPtr Handle
		{
			get { return m_dtsHandle; }
			set { m_dtsHandle = value; }
		}
		#endregion 

		#region MCDDbComputation properties implementation 

		// IsCompuDefaultValueValid property read accessor 
		//=====================
		public bool IsCompuDefaultValueValid
		{
			get
			{
				bool retVal;
				// Validity is a separate native query. CompuDefaultValue below does not consult it
				// before fetching the value.
				IntPtr errorHandle = CSWrap.CSNIDTS_DtsDbComputation_isCompuDefaultValueValid(Handle, out retVal);

		
				// throw if the DTS reported an error
				if (errorHandle != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(errorHandle);
				}

				return retVal; 
			}
		}

		// CompuDefaultValue property read accessor 
		//=====================
		public MCDValue CompuDefaultValue
		{
			get
			{
				ObjectInfo_Struct retVal = new ObjectInfo_Struct();
				IntPtr errorHandle = CSWrap.CSNIDTS_DtsDbComputation_getCompuDefaultValue(Handle, out retVal);

		
				// throw if the DTS reported an error
				if (errorHandle != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(errorHandle);
				}

				// The as-cast gives null if the mapped object is not a DtsValue.
				return DTS_ObjectMapper.createObject(retVal.m_handle, retVal.m_type) as DtsValue;
			}
		}

		// DbCompuScales property read accessor 
		//=====================
		public DtsDbCompuScales DbCompuScales
		{
			get
			{
				ObjectInfo_Struct retVal = new ObjectInfo_Struct();
				IntPtr errorHandle = CSWrap.CSNIDTS_DtsDbComputation_getDbCompuScales(Handle, out retVal);

		
				// throw if the DTS reported an error
				if (errorHandle != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(errorHandle);
				}

				// Each access asks native for the scales collection again and goes through the
				// mapper to get its wrapper.
				return DTS_ObjectMapper.createObject(retVal.m_handle, retVal.m_type) as DtsDbCompuScales;
			}
		}

		#endregion 

		#region MCDDbComputation methods implementation 
		#endregion 

		#region DtsObject properties implementation 

		// ObjectType property read accessor 
		//=====================
		public MCDObjectType ObjectType
		{
			get
			{
				MCDObjectType retVal;
				IntPtr errorHandle = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out retVal);

		
				// throw if the DTS reported an error
				if (errorHandle != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(errorHandle);
				}

				return retVal; 
			}
		}

		// ObjectID property read accessor 
		//=====================
		public uint ObjectID
		{
			get
			{
				uint retVal;
				IntPtr errorHandle = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out retVal);

		
				// throw if the DTS reported an error
				if (errorHandle != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(errorHandle);
				}

				return retVal; 
			}
		}

		#endregion 
	}
}
