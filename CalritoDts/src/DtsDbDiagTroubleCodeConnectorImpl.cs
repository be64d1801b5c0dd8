/*
 * Wraps one native connector object that exposes a trouble code entry and a fault memory entry,
 * plus name, identifier and type data, through the DtsDbDiagTroubleCodeConnector interface. Each
 * getter makes its own CSWrap call with the stored handle and nothing is cached, so reading a
 * property twice makes two native calls. Errors come back as a non-zero pointer that
 * DTS_ObjectMapper converts into a thrown exception. The handle lives from the constructor, which
 * registers it with the mapper, until Dispose or the finalizer unregisters and clears it.
 */
using System;

namespace Calrito.Dts
{
  #region DtsDbDiagTroubleCodeConnectorImpl
  internal class DtsDbDiagTroubleCodeConnectorImpl : MappedObject, DtsDbDiagTroubleCodeConnector
  {
    #region Constructors

    /// <summary>
    /// After this the mapper holds an entry for the handle until Dispose runs.
    /// </summary>
    public DtsDbDiagTroubleCodeConnectorImpl (IntPtr handle)
    {
      Handle = handle;
      DTS_ObjectMapper.registerObject (Handle, this);
    }

    #endregion

    public void Dispose ()
    {
      Dispose (true);
      GC.SuppressFinalize (this);
    }

    /// <summary>
    /// Runs the unregister at most once per handle. The first call zeroes Handle, so repeated calls
    /// and the finalizer do nothing. Both paths do the same work whatever disposing is.
    /// </summary>
    protected virtual void Dispose (Boolean disposing)
    {
      if (Handle != IntPtr.Zero)
      {
        DTS_ObjectMapper.unregisterObject (Handle);
        Handle = IntPtr.Zero;
      }
    }
    ~DtsDbDiagTroubleCodeConnectorImpl ()
    {
      Dispose (false);
    }

    #region Members
    protected IntPtr m_dtsHandle = IntPtr.Zero;
    public IntPtr Handle { get { return m_dtsHandle; } set { m_dtsHandle = value; } }
    #endregion

    #region Methods

    /// <summary>
    /// objInfo is only read after the error check. Its handle and type are given to the mapper, and
    /// the as cast returns null if the result is not a DtsDbDiagTroubleCode.
    /// </summary>
    public MCDDbDiagTroubleCode DbDiagTroubleCode
    {
      get
      {
        ObjectInfo_Struct objInfo = new ObjectInfo_Struct ();
        IntPtr handle = CSWrap.CSNIDTS_DtsDbDiagTroubleCodeConnector_getDbDiagTroubleCode(
          Handle,
          out objInfo);
        if (handle != IntPtr.Zero)
        {
          throw DTS_ObjectMapper.createException (handle);
        }
        return DTS_ObjectMapper.createObject (objInfo.m_handle, objInfo.m_type) as DtsDbDiagTroubleCode;
      }
    }
    /// <summary>
    /// Same path as DbDiagTroubleCode, with the cast to DtsDbFaultMemory.
    /// </summary>
    public MCDDbFaultMemory DbFaultMemory
    {
      get
      {
        ObjectInfo_Struct objInfo = new ObjectInfo_Struct ();
        IntPtr handle = CSWrap.CSNIDTS_DtsDbDiagTroubleCodeConnector_getDbFaultMemory(
          Handle,
          out objInfo);
        if (handle != IntPtr.Zero)
        {
          throw DTS_ObjectMapper.createException (handle);
        }
        return DTS_ObjectMapper.createObject (objInfo.m_handle, objInfo.m_type) as DtsDbFaultMemory;
      }
    }
    /// <summary>
    /// The native call fills a String_Struct, and makeString builds the managed string from it. The
    /// other string getters below follow the same steps with different CSWrap functions.
    /// </summary>
    public String LongNameID
    {
      get
      {
        String_Struct str = new String_Struct ();
        IntPtr handle = CSWrap.CSNIDTS_DtsDbObject_getLongNameID(
          Handle,
          out str);
        if (handle != IntPtr.Zero)
        {
          throw DTS_ObjectMapper.createException (handle);
        }
        return str.makeString ();
      }
    }
    public String DescriptionID
    {
      get
      {
        String_Struct str = new String_Struct ();
        IntPtr handle = CSWrap.CSNIDTS_DtsDbObject_getDescriptionID(
          Handle,
          out str);
        if (handle != IntPtr.Zero)
        {
          throw DTS_ObjectMapper.createException (handle);
        }
        return str.makeString ();
      }
    }
    public String UniqueObjectIdentifier
    {
      get
      {
        String_Struct str = new String_Struct ();
        IntPtr handle = CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(
          Handle,
          out str);
        if (handle != IntPtr.Zero)
        {
          throw DTS_ObjectMapper.createException (handle);
        }
        return str.makeString ();
      }
    }
    public String DatabaseFile
    {
      get
      {
        String_Struct str = new String_Struct ();
        IntPtr handle = CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile(
          Handle,
          out str);
        if (handle != IntPtr.Zero)
        {
          throw DTS_ObjectMapper.createException (handle);
        }
        return str.makeString ();
      }
    }
    public String Description
    {
      get
      {
        String_Struct str = new String_Struct ();
        IntPtr handle = CSWrap.CSNIDTS_DtsNamedObject_getDescription(
          Handle,
          out str);
        if (handle != IntPtr.Zero)
        {
          throw DTS_ObjectMapper.createException (handle);
        }
        return str.makeString ();
      }
    }
    public String ShortName
    {
      get
      {
        String_Struct str = new String_Struct ();
        IntPtr handle = CSWrap.CSNIDTS_DtsNamedObject_getShortName(
          Handle,
          out str);
        if (handle != IntPtr.Zero)
        {
          throw DTS_ObjectMapper.createException (handle);
        }
        return str.makeString ();
      }
    }
    public String LongName
    {
      get
      {
        String_Struct str = new String_Struct ();
        IntPtr handle = CSWrap.CSNIDTS_DtsNamedObject_getLongName(
          Handle,
          out str);
        if (handle != IntPtr.Zero)
        {
          throw DTS_ObjectMapper.createException (handle);
        }
        return str.makeString ();
      }
    }
    /// <summary>
    /// Returns the numeric id written by the native call. The out value is only used when the
    /// returned pointer is zero.
    /// </summary>
    public UInt32 StringID
    {
      get
      {
        uint id;
        IntPtr handle = CSWrap.CSNIDTS_DtsNamedObject_getStringID(
          Handle,
          out id);
        if (handle != IntPtr.Zero)
        {
          throw DTS_ObjectMapper.createException (handle);
        }
        return id;
      }
    }
    /// <summary>
    /// The enum value is written directly by the native call, with no mapping through
    /// DTS_ObjectMapper.
    /// </summary>
    public MCDObjectType ObjectType
    {
      get
      {
        MCDObjectType ObjectType;
        IntPtr handle = CSWrap.CSNIDTS_DtsObject_getObjectType(
          Handle,
          out ObjectType);
        if (handle != IntPtr.Zero)
        {
          throw DTS_ObjectMapper.createException (handle);
        }
        return ObjectType;
      }
    }
    public UInt32 ObjectID
    {
      get
      {
        uint Identifier;
        IntPtr handle = CSWrap.CSNIDTS_DtsObject_getObjectID(
          Handle,
          out Identifier);
        if (handle != IntPtr.Zero)
        {
          throw DTS_ObjectMapper.createException (handle);
        }
        return Identifier;
      }
    }
    #endregion

  }
  #endregion
}
