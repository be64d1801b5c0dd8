/*
 * Wraps a native handle for a function output parameter, registering it with DTS_ObjectMapper on
 * construction and unregistering it on disposal. Each getter calls a CSWrap function with Handle
 * and throws the exception built by createException when the call returns a non-zero result.
 * Otherwise it returns a plain value, a string from makeString, or an object obtained from
 * createObject and cast with as. Linked objects such as the unit and the response parameter are
 * requested through createObject on every read, and no values are kept in the instance.
 */
using System;

namespace Calrito.Dts
{
    /// <summary>
    /// Output-parameter members use the DtsDbFunctionOutParameter prefix; the rest are the shared
    /// db-object, named-object and object getters called on the same handle.
    /// </summary>
    class DtsDbFunctionOutParameterImpl : MappedObject, DtsDbFunctionOutParameter
    {
        #region Construction
        /// <summary>
        /// Zero means there is no live handle; Dispose(bool) relies on this to run its cleanup at
        /// most once.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        /// <summary>
        /// The handle is stored before registration, so the mapper receives the same value that
        /// Dispose later unregisters.
        /// </summary>
        public DtsDbFunctionOutParameterImpl(IntPtr handle)
        {
            Handle = handle;
            DTS_ObjectMapper.registerObject(Handle,this);
        }

        /// <summary>
        /// Calling Dispose twice does nothing more, because the second call sees a zeroed handle;
        /// suppressing finalization also keeps the finalizer from running afterwards.
        /// </summary>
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
            // Zeroing after unregistering keeps a later finalizer run or repeated Dispose from
            // unregistering the same handle again.
            Handle = IntPtr.Zero;
          }
        }

        /// <summary>
        /// Reached only when Dispose was not called first.
        /// </summary>
        ~DtsDbFunctionOutParameterImpl()
        {
            Dispose(false);
        }

        #endregion // Construction & destruction

        /// <summary>
        /// The setter does not touch the mapper, so writing Handle directly leaves the registration
        /// made in the constructor unchanged.
        /// </summary>
        public IntPtr Handle
        {
          get { return m_dtsHandle; }
          set { m_dtsHandle = value; }
        }

        public MCDDataType DataType
        {
            get
            {
              // DataType is a value filled straight through the out parameter, with no mapper
              // involved.
              MCDDataType dataType_out;
              IntPtr _res = CSWrap.CSNIDTS_DtsDbFunctionOutParameter_getDataType(this.Handle,out dataType_out);
              if (_res != IntPtr.Zero)
              {
                throw DTS_ObjectMapper.createException(_res);
              }
              return dataType_out;
            }
        }
        public MCDDbFunctionDiagComConnector DbFunctionDiagComConnector
        {
            get
            {
              // The returned m_handle and m_type are passed to createObject; the as cast gives
              // null if the result is not a DtsDbFunctionDiagComConnector.
              ObjectInfo_Struct diagComConnector_out = new ObjectInfo_Struct();
              IntPtr _res = CSWrap.CSNIDTS_DtsDbFunctionOutParameter_getDbFunctionDiagComConnector(this.Handle,out diagComConnector_out);
              if (_res != IntPtr.Zero)
              {
                throw DTS_ObjectMapper.createException(_res);
              }
              return DTS_ObjectMapper.createObject(diagComConnector_out.m_handle, diagComConnector_out.m_type) as DtsDbFunctionDiagComConnector;
            }
        }
        public MCDDbResponseParameter DbResponseParameter
        {
            get
            {
              ObjectInfo_Struct dbResponseParameter_out = new ObjectInfo_Struct();
              // A failure throws before createObject is reached, so no wrapper is requested for a
              // failed call.
              IntPtr _res = CSWrap.CSNIDTS_DtsDbFunctionOutParameter_getDbResponseParameter(this.Handle,out dbResponseParameter_out);
              if (_res != IntPtr.Zero)
              {
                throw DTS_ObjectMapper.createException(_res);
              }
              return DTS_ObjectMapper.createObject(dbResponseParameter_out.m_handle, dbResponseParameter_out.m_type) as DtsDbResponseParameter;
            }
        }
        public MCDDbUnit DbUnit
        {
            get
            {
              // The unit comes back as an object built from the returned handle and type, not as a
              // string or number.
              ObjectInfo_Struct dbUnit_out = new ObjectInfo_Struct();
              IntPtr _res = CSWrap.CSNIDTS_DtsDbFunctionOutParameter_getDbUnit(this.Handle,out dbUnit_out);
              if (_res != IntPtr.Zero)
              {
                throw DTS_ObjectMapper.createException(_res);
              }
              return DTS_ObjectMapper.createObject(dbUnit_out.m_handle, dbUnit_out.m_type) as DtsDbUnit;
            }
        }
        public string LongNameID
        {
            get
            {
              // Text getters convert the String_Struct with makeString only after the result check
              // has passed.
              String_Struct longNameID_out = new String_Struct();
              IntPtr _res = CSWrap.CSNIDTS_DtsDbObject_getLongNameID(this.Handle,out longNameID_out);
              if (_res != IntPtr.Zero)
              {
                throw DTS_ObjectMapper.createException(_res);
              }
              return longNameID_out.makeString();
            }
        }
        public string DescriptionID
        {
            get
            {
              String_Struct descriptionID_out = new String_Struct();
              IntPtr _res = CSWrap.CSNIDTS_DtsDbObject_getDescriptionID(this.Handle,out descriptionID_out);
              if (_res != IntPtr.Zero)
              {
                throw DTS_ObjectMapper.createException(_res);
              }
              return descriptionID_out.makeString();
            }
        }
        public string UniqueObjectIdentifier
        {
            get
            {
              String_Struct uniqueObjectIdentifier_out = new String_Struct();
              IntPtr _res = CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(this.Handle,out uniqueObjectIdentifier_out);
              if (_res != IntPtr.Zero)
              {
                throw DTS_ObjectMapper.createException(_res);
              }
              return uniqueObjectIdentifier_out.makeString();
            }
        }
        public string DatabaseFile
        {
            get
            {
              String_Struct databaseFile_out = new String_Struct();
              IntPtr _res = CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile(this.Handle,out databaseFile_out);
              if (_res != IntPtr.Zero)
              {
                throw DTS_ObjectMapper.createException(_res);
              }
              return databaseFile_out.makeString();
            }
        }
        public string Description
        {
            get
            {
              String_Struct description_out = new String_Struct();
              // Description, ShortName and LongName are named-object calls, separate from the ID
              // variants above, which use DtsDbObject functions.
              IntPtr _res = CSWrap.CSNIDTS_DtsNamedObject_getDescription(this.Handle,out description_out);
              if (_res != IntPtr.Zero)
              {
                throw DTS_ObjectMapper.createException(_res);
              }
              return description_out.makeString();
            }
        }
        public string ShortName
        {
            get
            {
              String_Struct shortName_out = new String_Struct();
              IntPtr _res = CSWrap.CSNIDTS_DtsNamedObject_getShortName(this.Handle,out shortName_out);
              if (_res != IntPtr.Zero)
              {
                throw DTS_ObjectMapper.createException(_res);
              }
              return shortName_out.makeString();
            }
        }
        public string LongName
        {
            get
            {
              String_Struct longName_out = new String_Struct();
              IntPtr _res = CSWrap.CSNIDTS_DtsNamedObject_getLongName(this.Handle,out longName_out);
              if (_res != IntPtr.Zero)
              {
                throw DTS_ObjectMapper.createException(_res);
              }
              return longName_out.makeString();
            }
        }
        public UInt32 StringID
        {
            get
            {
              UInt32 stringID_out;
              // StringID is a number read by its own native call, not derived from the string
              // getters.
              IntPtr _res = CSWrap.CSNIDTS_DtsNamedObject_getStringID(this.Handle,out stringID_out);
              if (_res != IntPtr.Zero)
              {
                throw DTS_ObjectMapper.createException(_res);
              }
              return stringID_out;
            }
        }
        public MCDObjectType ObjectType
        {
            get
            {
              MCDObjectType objectType_out;
              // An error here throws, so a caller never receives the unassigned local.
              IntPtr _res = CSWrap.CSNIDTS_DtsObject_getObjectType(this.Handle,out objectType_out);
              if (_res != IntPtr.Zero)
              {
                throw DTS_ObjectMapper.createException(_res);
              }
              return objectType_out;
            }
        }
        public UInt32 ObjectID
        {
            get
            {
              UInt32 id_out;
              // Failures are thrown rather than mapped to a default, so a returned 0 comes from
              // the native side.
              IntPtr _res = CSWrap.CSNIDTS_DtsObject_getObjectID(this.Handle,out id_out);
              if (_res != IntPtr.Zero)
              {
                throw DTS_ObjectMapper.createException(_res);
              }
              return id_out;
            }
        }
    }
}
