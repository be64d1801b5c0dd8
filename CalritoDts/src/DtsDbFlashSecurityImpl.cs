/*
 * Wraps one native flash security entry behind a handle and exposes its data as read-only
 * properties, each making a single native call through CSWrap on every read with no caching. Value
 * properties come back as an ObjectInfo_Struct whose handle and type DTS_ObjectMapper turns into a
 * wrapper object; text properties come back as a String_Struct converted by makeString; numeric
 * ones are returned directly. A non-zero exception handle from any call is converted by
 * DTS_ObjectMapper and thrown before the result is used. The instance is registered on
 * construction and unregistered once on Dispose.
 */
namespace Calrito.Dts
{

  internal class DtsDbFlashSecurityImpl : MappedObject, DtsDbFlashSecurity
  {
    protected System.IntPtr m_dtsHandle = System.IntPtr.Zero;

    public DtsDbFlashSecurityImpl(System.IntPtr handle)
    {
      Handle = handle;
      // Dispose later passes this same handle to unregisterObject, so the two calls only pair up
      // while Handle stays unchanged.
      DTS_ObjectMapper.registerObject(Handle, this);
    }
    ~DtsDbFlashSecurityImpl()
    {
      // The finalizer and Dispose run the same steps, because Dispose(bool) never reads its flag.
      Dispose(false);
    }
    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }
    protected virtual void Dispose(bool disposing)
    {
      // Clearing Handle after unregistering makes a repeated Dispose a no-op.
      if (Handle != System.IntPtr.Zero)
      {
        DTS_ObjectMapper.unregisterObject(Handle);
        Handle = System.IntPtr.Zero;
      }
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
      }
    }
    /// <summary>
    /// Reading this property after Dispose passes a zero handle to native code; the wrapper makes
    /// no check of its own.
    /// </summary>
    public Calrito.Dts.MCDValue SecurityMethod
    {
      get
      {
        var result = new Calrito.Dts.ObjectInfo_Struct();
        System.IntPtr exceptionHandle = CSWrap.CSNIDTS_DtsDbFlashSecurity_getSecurityMethod(Handle, out result);
        if (exceptionHandle != System.IntPtr.Zero)
        {
          throw DTS_ObjectMapper.createException(exceptionHandle);
        }
        // The as cast returns null rather than throwing when the mapped object is not a DtsValue;
        // SecurityMethod, Validity, FlashwareSignature and FlashwareChecksum all behave this way.
        return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as Calrito.Dts.DtsValue;

      }
    }
    public Calrito.Dts.MCDValue Validity
    {
      get
      {
        var result = new Calrito.Dts.ObjectInfo_Struct();
        System.IntPtr exceptionHandle = CSWrap.CSNIDTS_DtsDbFlashSecurity_getValidity(Handle, out result);
        if (exceptionHandle != System.IntPtr.Zero)
        {
          throw DTS_ObjectMapper.createException(exceptionHandle);
        }
        return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as Calrito.Dts.DtsValue;

      }
    }
    public Calrito.Dts.MCDValue FlashwareSignature
    {
      get
      {
        var result = new Calrito.Dts.ObjectInfo_Struct();
        System.IntPtr exceptionHandle = CSWrap.CSNIDTS_DtsDbFlashSecurity_getFlashwareSignature(Handle, out result);
        if (exceptionHandle != System.IntPtr.Zero)
        {
          throw DTS_ObjectMapper.createException(exceptionHandle);
        }
        return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as Calrito.Dts.DtsValue;

      }
    }
    public Calrito.Dts.MCDValue FlashwareChecksum
    {
      get
      {
        var result = new Calrito.Dts.ObjectInfo_Struct();
        System.IntPtr exceptionHandle = CSWrap.CSNIDTS_DtsDbFlashSecurity_getFlashwareChecksum(Handle, out result);
        if (exceptionHandle != System.IntPtr.Zero)
        {
          throw DTS_ObjectMapper.createException(exceptionHandle);
        }
        return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as Calrito.Dts.DtsValue;

      }
    }
    /// <summary>
    /// The four ID and database strings use DtsDbObject-level native functions with this handle,
    /// while Description, ShortName and LongName use DtsNamedObject-level ones.
    /// </summary>
    public string LongNameID
    {
      get
      {
        var result = new Calrito.Dts.String_Struct();
        System.IntPtr exceptionHandle = CSWrap.CSNIDTS_DtsDbObject_getLongNameID(Handle, out result);
        if (exceptionHandle != System.IntPtr.Zero)
        {
          throw DTS_ObjectMapper.createException(exceptionHandle);
        }
        // makeString turns the native string struct into a managed string; an exception from the
        // native call is thrown before it runs.
        return (result.makeString());
      }
    }
    public string DescriptionID
    {
      get
      {
        var result = new Calrito.Dts.String_Struct();
        System.IntPtr exceptionHandle = CSWrap.CSNIDTS_DtsDbObject_getDescriptionID(Handle, out result);
        if (exceptionHandle != System.IntPtr.Zero)
        {
          throw DTS_ObjectMapper.createException(exceptionHandle);
        }
        return (result.makeString());
      }
    }
    public string UniqueObjectIdentifier
    {
      get
      {
        var result = new Calrito.Dts.String_Struct();
        System.IntPtr exceptionHandle = CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(Handle, out result);
        if (exceptionHandle != System.IntPtr.Zero)
        {
          throw DTS_ObjectMapper.createException(exceptionHandle);
        }
        return (result.makeString());
      }
    }
    public string DatabaseFile
    {
      get
      {
        var result = new Calrito.Dts.String_Struct();
        System.IntPtr exceptionHandle = CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile(Handle, out result);
        if (exceptionHandle != System.IntPtr.Zero)
        {
          throw DTS_ObjectMapper.createException(exceptionHandle);
        }
        return (result.makeString());
      }
    }
    public string Description
    {
      get
      {
        var result = new Calrito.Dts.String_Struct();
        System.IntPtr exceptionHandle = CSWrap.CSNIDTS_DtsNamedObject_getDescription(Handle, out result);
        if (exceptionHandle != System.IntPtr.Zero)
        {
          throw DTS_ObjectMapper.createException(exceptionHandle);
        }
        return (result.makeString());
      }
    }
    public string ShortName
    {
      get
      {
        var result = new Calrito.Dts.String_Struct();
        System.IntPtr exceptionHandle = CSWrap.CSNIDTS_DtsNamedObject_getShortName(Handle, out result);
        if (exceptionHandle != System.IntPtr.Zero)
        {
          throw DTS_ObjectMapper.createException(exceptionHandle);
        }
        return (result.makeString());
      }
    }
    public string LongName
    {
      get
      {
        var result = new Calrito.Dts.String_Struct();
        System.IntPtr exceptionHandle = CSWrap.CSNIDTS_DtsNamedObject_getLongName(Handle, out result);
        if (exceptionHandle != System.IntPtr.Zero)
        {
          throw DTS_ObjectMapper.createException(exceptionHandle);
        }
        return (result.makeString());
      }
    }
    /// <summary>
    /// StringID is a plain uint filled through the out argument, so no wrapper or conversion is
    /// involved.
    /// </summary>
    public uint StringID
    {
      get
      {
        uint result;
        System.IntPtr exceptionHandle = CSWrap.CSNIDTS_DtsNamedObject_getStringID(Handle, out result);
        if (exceptionHandle != System.IntPtr.Zero)
        {
          throw DTS_ObjectMapper.createException(exceptionHandle);
        }
        return result;
      }
    }
    /// <summary>
    /// ObjectType and ObjectID go through the generic DtsObject entry points, the same ones the
    /// collection wrapper uses with its own handle.
    /// </summary>
    public Calrito.Dts.MCDObjectType ObjectType
    {
      get
      {
        MCDObjectType result;
        System.IntPtr exceptionHandle = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out result);
        if (exceptionHandle != System.IntPtr.Zero)
        {
          throw DTS_ObjectMapper.createException(exceptionHandle);
        }
        return result;
      }
    }
    public uint ObjectID
    {
      get
      {
        uint result;
        System.IntPtr exceptionHandle = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out result);
        // As in every getter, the out value is only returned when the exception handle is zero.
        if (exceptionHandle != System.IntPtr.Zero)
        {
          throw DTS_ObjectMapper.createException(exceptionHandle);
        }
        return result;
      }
    }
  }
}
