/*
 * Wraps one native function-node handle as a managed object whose properties fetch their values
 * from the native side each time they are read. The constructor stores the handle and registers
 * the instance with DTS_ObjectMapper; Dispose or the finalizer unregisters it and zeroes the
 * handle. Every getter follows one path: it calls a CSWrap function with Handle and an out value,
 * and if the call returns a non-zero result it builds an exception with
 * DTS_ObjectMapper.createException and throws it. Otherwise it returns a plain value, a string
 * from makeString, or an object that createObject builds from the returned handle and type. No
 * property value is stored in the instance.
 */
using System;

namespace Calrito.Dts
{
    /// <summary>
    /// Members from several interface levels are all served through the same handle by CSWrap
    /// functions with different prefixes (DtsDbFunctionNode, DtsDbBaseFunctionNode, DtsDbObject,
    /// DtsNamedObject, DtsObject).
    /// </summary>
    class DtsDbFunctionNodeImpl : MappedObject, DtsDbFunctionNode
    {
        #region Construction
        /// <summary>
        /// Native handle behind this wrapper; IntPtr.Zero marks an instance that was never given a
        /// handle or has been disposed, and Dispose(bool) tests for it.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        /// <summary>
        /// The handle is stored before registration, so registerObject gets the same value that
        /// Dispose later unregisters; a zero handle is passed on without any check here.
        /// </summary>
        public DtsDbFunctionNodeImpl(IntPtr handle)
        {
            Handle = handle;
            DTS_ObjectMapper.registerObject(Handle,this);
        }

        /// <summary>
        /// Runs the cleanup and then suppresses finalization, so the finalizer will not call
        /// Dispose(false) again for this instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Guarded by the handle check: the first call unregisters and zeroes the handle, and any
        /// later call, from Dispose or the finalizer, finds IntPtr.Zero and does nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
          if (Handle != IntPtr.Zero)
          {
            // Unregistering has to come before zeroing, because unregisterObject is given the
            // handle value that the next line wipes out.
            DTS_ObjectMapper.unregisterObject(Handle);
            Handle = IntPtr.Zero;
          }
        }

        /// <summary>
        /// Runs only if Dispose was never called, since Dispose suppresses finalization.
        /// </summary>
        ~DtsDbFunctionNodeImpl()
        {
            Dispose(false);
        }

        #endregion // Construction & destruction

        /// <summary>
        /// The setter does not touch the mapper, so writing a new handle leaves the registration
        /// made in the constructor as it was, while every getter and Dispose use whatever value is
        /// stored when they run.
        /// </summary>
        public IntPtr Handle
        {
          get { return m_dtsHandle; }
          set { m_dtsHandle = value; }
        }

        public MCDDbFunctionNodes DbFunctionNodes
        {
            get
            {
              // The out struct receives m_handle and m_type for the child collection, and
              // createObject is given both to produce the managed wrapper.
              ObjectInfo_Struct dbFunctionNodes_out = new ObjectInfo_Struct();
              IntPtr _res = CSWrap.CSNIDTS_DtsDbFunctionNode_getDbFunctionNodes(this.Handle,out dbFunctionNodes_out);
              if (_res != IntPtr.Zero)
              {
                // A non-zero result is the error handle; the exception built from it is thrown, so
                // a failed call never returns a partial result.
                throw DTS_ObjectMapper.createException(_res);
              }
              // The as cast gives null, not an exception, if createObject returns an object that
              // is not a DtsDbFunctionNodes.
              return DTS_ObjectMapper.createObject(dbFunctionNodes_out.m_handle, dbFunctionNodes_out.m_type) as DtsDbFunctionNodes;
            }
        }
        public MCDDbSpecialDataGroups DbSDGs
        {
            get
            {
              ObjectInfo_Struct dbSDGs_out = new ObjectInfo_Struct();
              IntPtr _res = CSWrap.CSNIDTS_DtsDbFunctionNode_getDbSDGs(this.Handle,out dbSDGs_out);
              if (_res != IntPtr.Zero)
              {
                throw DTS_ObjectMapper.createException(_res);
              }
              return DTS_ObjectMapper.createObject(dbSDGs_out.m_handle, dbSDGs_out.m_type) as DtsDbSpecialDataGroups;
            }
        }
        public MCDDbAdditionalAudiences DbEnabledAdditionalAudiences
        {
            get
            {
              // The enabled and disabled audience getters use the same struct and the same cast;
              // only the CSWrap function differs.
              ObjectInfo_Struct dbAdditionalAudiences_out = new ObjectInfo_Struct();
              IntPtr _res = CSWrap.CSNIDTS_DtsDbFunctionNode_getDbEnabledAdditionalAudiences(this.Handle,out dbAdditionalAudiences_out);
              if (_res != IntPtr.Zero)
              {
                throw DTS_ObjectMapper.createException(_res);
              }
              return DTS_ObjectMapper.createObject(dbAdditionalAudiences_out.m_handle, dbAdditionalAudiences_out.m_type) as DtsDbAdditionalAudiences;
            }
        }
      public MCDDbAdditionalAudiences DbDisabledAdditionalAudiences
        {
            get
            {
              ObjectInfo_Struct dbAdditionalAudiences_out = new ObjectInfo_Struct();
              IntPtr _res = CSWrap.CSNIDTS_DtsDbFunctionNode_getDbDisabledAdditionalAudiences(this.Handle,out dbAdditionalAudiences_out);
              if (_res != IntPtr.Zero)
              {
                throw DTS_ObjectMapper.createException(_res);
              }
              return DTS_ObjectMapper.createObject(dbAdditionalAudiences_out.m_handle, dbAdditionalAudiences_out.m_type) as DtsDbAdditionalAudiences;
            }
        }
        public MCDDbComponentConnectors DbComponentConnectors
        {
            get
            {
              ObjectInfo_Struct dbComponentConnectors_out = new ObjectInfo_Struct();
              // From here on the object getters use the DtsDbBaseFunctionNode prefix, reaching
              // base-node members through this same handle.
              IntPtr _res = CSWrap.CSNIDTS_DtsDbBaseFunctionNode_getDbComponentConnectors(this.Handle,out dbComponentConnectors_out);
              if (_res != IntPtr.Zero)
              {
                throw DTS_ObjectMapper.createException(_res);
              }
              return DTS_ObjectMapper.createObject(dbComponentConnectors_out.m_handle, dbComponentConnectors_out.m_type) as DtsDbComponentConnectors;
            }
        }
        public MCDDbFunctionInParameters DbFunctionInParams
        {
            get
            {
              ObjectInfo_Struct dbFunctionInParams_out = new ObjectInfo_Struct();
              IntPtr _res = CSWrap.CSNIDTS_DtsDbBaseFunctionNode_getDbFunctionInParams(this.Handle,out dbFunctionInParams_out);
              if (_res != IntPtr.Zero)
              {
                throw DTS_ObjectMapper.createException(_res);
              }
              return DTS_ObjectMapper.createObject(dbFunctionInParams_out.m_handle, dbFunctionInParams_out.m_type) as DtsDbFunctionInParameters;
            }
        }
        public MCDDbFunctionOutParameters DbFunctionOutParams
        {
            get
            {
              ObjectInfo_Struct dbOutputParams_out = new ObjectInfo_Struct();
              IntPtr _res = CSWrap.CSNIDTS_DtsDbBaseFunctionNode_getDbFunctionOutParams(this.Handle,out dbOutputParams_out);
              if (_res != IntPtr.Zero)
              {
                throw DTS_ObjectMapper.createException(_res);
              }
              return DTS_ObjectMapper.createObject(dbOutputParams_out.m_handle, dbOutputParams_out.m_type) as DtsDbFunctionOutParameters;
            }
        }
        public MCDVersion Version
        {
            get
            {
              ObjectInfo_Struct version_out = new ObjectInfo_Struct();
              IntPtr _res = CSWrap.CSNIDTS_DtsDbBaseFunctionNode_getVersion(this.Handle,out version_out);
              if (_res != IntPtr.Zero)
              {
                throw DTS_ObjectMapper.createException(_res);
              }
              return DTS_ObjectMapper.createObject(version_out.m_handle, version_out.m_type) as DtsVersion;
            }
        }
        public MCDAudience AudienceState
        {
            get
            {
              // AudienceState is returned as an object built by createObject, not as a plain enum
              // value.
              ObjectInfo_Struct state_out = new ObjectInfo_Struct();
              IntPtr _res = CSWrap.CSNIDTS_DtsDbBaseFunctionNode_getAudienceState(this.Handle,out state_out);
              if (_res != IntPtr.Zero)
              {
                throw DTS_ObjectMapper.createException(_res);
              }
              return DTS_ObjectMapper.createObject(state_out.m_handle, state_out.m_type) as DtsAudience;
            }
        }
        public MCDDbJobs DbMultipleEcuJobs
        {
            get
            {
              ObjectInfo_Struct mejs_out = new ObjectInfo_Struct();
              IntPtr _res = CSWrap.CSNIDTS_DtsDbBaseFunctionNode_getDbMultipleEcuJobs(this.Handle,out mejs_out);
              if (_res != IntPtr.Zero)
              {
                throw DTS_ObjectMapper.createException(_res);
              }
              return DTS_ObjectMapper.createObject(mejs_out.m_handle, mejs_out.m_type) as DtsDbJobs;
            }
        }
        public string LongNameID
        {
            get
            {
              // String getters fill a String_Struct and call makeString only after the result
              // check has passed.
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
              // Description, ShortName and LongName come from DtsNamedObject functions, while
              // LongNameID and DescriptionID above come from DtsDbObject functions.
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
              // Plain numbers are written straight into an out local and returned as they are,
              // with no struct or mapper involved.
              UInt32 stringID_out;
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
              // The object type is read from the native side, not derived from the managed class.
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
              // Failures are thrown rather than mapped to a default, so a returned 0 is a value
              // reported by the native side, not an error marker.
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
