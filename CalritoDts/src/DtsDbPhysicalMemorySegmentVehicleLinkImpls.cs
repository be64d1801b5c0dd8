/*
 * Wraps native handles for physical memories, their physical segments and physical vehicle links
 * as .NET objects for the Calrito.Dts interfaces. Each Impl class stores one native handle,
 * registers itself with DTS_ObjectMapper under that handle when built, and unregisters on Dispose
 * or finalization. Every property and lookup passes the handle to a CSWrap function, throws if the
 * returned error pointer is non-zero, and otherwise turns the out struct into a .NET value or asks
 * DTS_ObjectMapper for the object behind a returned handle and type. Navigation runs from the
 * memories collection to a memory, through its PhysicalSegments collection to a segment, and from
 * a vehicle link to its connector pins. Nothing is cached, so every read goes back to the native
 * side.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Calrito.Dts
{
#region Class DtsDbPhysicalMemories

  /// <summary>
  /// Collection of physical memories over one native collection handle. Items are fetched from the
  /// native side by index or name on each call, and the collection size is read again every time
  /// Count is used.
  /// </summary>
  internal class DtsDbPhysicalMemoriesImpl : MappedObject, DtsDbPhysicalMemories
  {
    /// <summary>
    /// Native handle for this wrapper. The constructor sets it and Dispose sets it back to
    /// IntPtr.Zero, and every native call in the class passes its current value.
    /// </summary>
    protected IntPtr m_dtsHandle = IntPtr.Zero;

    public DtsDbPhysicalMemoriesImpl(IntPtr handle)
    {
      // The handle has to be stored before registering, because registerObject reads it through
      // the Handle property as the key for this wrapper.
      Handle = handle;

      DTS_ObjectMapper.registerObject(Handle, this);
    }

    /// <summary>
    /// Unregisters the wrapper and then suppresses the finalizer, so cleanup runs only once along
    /// this path.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
      // The zero check makes repeated calls harmless: the first call clears the handle, so a
      // second Dispose or a later finalizer does nothing.
      if (Handle != IntPtr.Zero)
      {
            DTS_ObjectMapper.unregisterObject(Handle);
        // Clearing the handle marks the wrapper as unregistered. Any native call made after this
        // point receives IntPtr.Zero.
        Handle = IntPtr.Zero;
      }
    }

    /// <summary>
    /// Runs only if Dispose was not called, and still removes the mapper entry for the handle.
    /// </summary>
    ~DtsDbPhysicalMemoriesImpl()
    {
      Dispose(false);
    }

    /// <summary>
    /// The new modifier hides MappedObject's Handle, so code holding this object through a
    /// MappedObject reference reaches the base member and not m_dtsHandle.
    /// </summary>
    new public IntPtr Handle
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
    /// The native call fills value_r with the item's handle and type, and DTS_ObjectMapper builds
    /// the matching object from those two values. The as cast returns null rather than throwing
    /// when the result is not a DtsDbPhysicalMemory. Which indices are valid is decided on the
    /// native side, and an out-of-range index surfaces as the exception thrown below.
    /// </summary>
    public Calrito.Dts.MCDDbPhysicalMemory GetItemByIndex(UInt32 index)
    {
      ObjectInfo_Struct value_r = new ObjectInfo_Struct();
      
      IntPtr exception = CSWrap.CSNIDTS_DtsDbPhysicalMemories_getItemByIndex(Handle
                                                                             ,index
                                                                             ,out value_r
                                                                             );
      // A non-zero return value points to a native error, and DTS_ObjectMapper converts it into
      // the thrown exception. In that case value_r is never read.
      if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);
        return DTS_ObjectMapper.createObject(value_r.m_handle, value_r.m_type) as DtsDbPhysicalMemory;
    }

    /// <summary>
    /// Same flow as GetItemByIndex, with the lookup key being the name string passed to the native
    /// function.
    /// </summary>
    public Calrito.Dts.MCDDbPhysicalMemory GetItemByName(String name)
    {
      ObjectInfo_Struct value_r = new ObjectInfo_Struct();
      
      IntPtr exception = CSWrap.CSNIDTS_DtsDbPhysicalMemories_getItemByName(Handle
                                                                            ,name
                                                                            ,out value_r
                                                                            );
      if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);
        return DTS_ObjectMapper.createObject(value_r.m_handle, value_r.m_type) as DtsDbPhysicalMemory;
    }

    /// <summary>
    /// The native side returns the item names in a StringArray_Struct, and ToStringArray converts
    /// it into a managed array. This comes from the general named-collection function, not a
    /// memory-specific one.
    /// </summary>
    public String[] Names
    {
      get
      {
        StringArray_Struct value_r = new StringArray_Struct();
        
        IntPtr exception = CSWrap.CSNIDTS_DtsNamedCollection_getNames(Handle
                                                                      ,out value_r
                                                                      );
        if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);

        return value_r.ToStringArray();
      }
    }

    /// <summary>
    /// Each read is a separate native call, so loops that test Count on every pass query the native
    /// side every time.
    /// </summary>
    public UInt32 Count
    {
      get
      {
        UInt32 value_r;
        IntPtr exception = CSWrap.CSNIDTS_DtsCollection_getCount(Handle
                                                                 ,out value_r
                                                                 );
        if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);

        return value_r;
      }
    }

    /// <summary>
    /// Uses the generic collection function, so the result is typed as DtsObject rather than
    /// DtsDbPhysicalMemory. The as cast returns null for objects of any other type.
    /// </summary>
    public Calrito.Dts.MCDObject GetObjectItemByIndex(UInt32 index)
    {
      ObjectInfo_Struct value_r = new ObjectInfo_Struct();
      
      IntPtr exception = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(Handle
                                                                           ,index
                                                                           ,out value_r
                                                                           );
      if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);
        return DTS_ObjectMapper.createObject(value_r.m_handle, value_r.m_type) as DtsObject;
    }

    /// <summary>
    /// The object's type is read from the native side on every access and is not stored in the
    /// wrapper.
    /// </summary>
    public MCDObjectType ObjectType
    {
      get
      {
        MCDObjectType value_r;
        IntPtr exception = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle
                                                                  ,out value_r
                                                                  );
        if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);

        return value_r;
      }
    }

    public UInt32 ObjectID
    {
      get
      {
        UInt32 value_r;
        IntPtr exception = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle
                                                                ,out value_r
                                                                );
        if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);

        return value_r;
      }
    }

    /// <summary>
    /// The loop tests Count on each pass. For a Count of 3 it calls GetItemByIndex with 0, 1 and 2
    /// and reads Count four times. An empty collection returns an empty list.
    /// </summary>
    public List<Calrito.Dts.MCDDbPhysicalMemory> ToList()
    {
      List<Calrito.Dts.MCDDbPhysicalMemory> list = new List<Calrito.Dts.MCDDbPhysicalMemory>();
      for (UInt32 i = 0; i < Count; ++i)
        list.Add(GetItemByIndex(i));

      return list;
    }

    public Calrito.Dts.MCDDbPhysicalMemory[] ToArray()
    {
      // The array is sized from one Count read, and the loop condition then reads Count again on
      // each pass.
      Calrito.Dts.MCDDbPhysicalMemory[] list = new Calrito.Dts.MCDDbPhysicalMemory[Count];
      for (UInt32 i = 0; i < Count; ++i)
        list[i] = GetItemByIndex(i);

      return list;
    }

    /// <summary>
    /// Returns a non-generic enumerator, so a foreach over this collection receives each item typed
    /// as object.
    /// </summary>
    public IEnumerator GetEnumerator()
    {
      return new DtsDbPhysicalMemoriesEnumerator(this);
    }

    /// <summary>
    /// Walks the collection by index and keeps no snapshot. Both Count and each item are fetched
    /// from the native side during iteration.
    /// </summary>
    private class DtsDbPhysicalMemoriesEnumerator : System.Collections.IEnumerator
    {
      private DtsDbPhysicalMemoriesImpl m_classList;
      private int m_index;

      public DtsDbPhysicalMemoriesEnumerator(DtsDbPhysicalMemoriesImpl classList)
      {
        m_classList = classList;
        // An index of -1 places the enumerator before the first item. The first MoveNext moves it
        // to 0.
        m_index = -1;
      }

      public void Reset()
      {
        m_index = -1;
      }

      /// <summary>
      /// Intended to be read only after MoveNext has returned true, when m_index lies between 0 and
      /// Count-1. Each read fetches the item again through GetItemByIndex.
      /// </summary>
      public object Current
      {
        get
        {
          return m_classList.GetItemByIndex((UInt32)m_index);
        }
      }

      /// <summary>
      /// The index is advanced before the check. For a Count of 2, the calls return true at index
      /// 0, true at index 1, and false at index 2. Casting the index to long makes the int index
      /// and the unsigned Count compare as signed 64-bit values.
      /// </summary>
      public bool MoveNext()
      {
        ++m_index;
        if (m_index >= (long)m_classList.Count) return false;
                
        return true;
      }
    }
  }
#endregion

#region Class DtsDbPhysicalMemory

  /// <summary>
  /// Single physical memory. It exposes its segment collection, plus name, description and
  /// identifier strings read from the shared database-object and named-object native functions.
  /// </summary>
  internal class DtsDbPhysicalMemoryImpl : MappedObject, DtsDbPhysicalMemory
  {
    protected IntPtr m_dtsHandle = IntPtr.Zero;

    public DtsDbPhysicalMemoryImpl(IntPtr handle)
    {
      Handle = handle;

      DTS_ObjectMapper.registerObject(Handle, this);
    }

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

    ~DtsDbPhysicalMemoryImpl()
    {
      Dispose(false);
    }

    new public IntPtr Handle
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
    /// Each read asks the native side for the segment collection handle and then obtains the object
    /// for it from DTS_ObjectMapper. The as cast returns null if that object is not a
    /// DtsDbPhysicalSegments.
    /// </summary>
    public Calrito.Dts.MCDDbPhysicalSegments PhysicalSegments
    {
      get
      {
        ObjectInfo_Struct value_r = new ObjectInfo_Struct();
        IntPtr exception = CSWrap.CSNIDTS_DtsDbPhysicalMemory_getPhysicalSegments(Handle
                                                         ,out value_r
                                                         );
        if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);

        return DTS_ObjectMapper.createObject(value_r.m_handle, value_r.m_type) as DtsDbPhysicalSegments;
      }
    }

    /// <summary>
    /// The native side fills a String_Struct, and makeString converts it into a managed string.
    /// Every string property below follows this same pattern with a different native getter.
    /// </summary>
    public String LongNameID
    {
      get
      {
        String_Struct value_r = new String_Struct();
        IntPtr exception = CSWrap.CSNIDTS_DtsDbObject_getLongNameID(Handle
                                                 ,out value_r
                                                 );
        if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);

        return value_r.makeString();
      }
    }

    public String DescriptionID
    {
      get
      {
        String_Struct value_r = new String_Struct();
        IntPtr exception = CSWrap.CSNIDTS_DtsDbObject_getDescriptionID(Handle
                                                 ,out value_r
                                                 );
        if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);

        return value_r.makeString();
      }
    }

    public String UniqueObjectIdentifier
    {
      get
      {
        String_Struct value_r = new String_Struct();
        IntPtr exception = CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(Handle
                                                          ,out value_r
                                                          );
        if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);

        return value_r.makeString();
      }
    }

    /// <summary>
    /// Read through the generic database-object function, the same call the segment and
    /// vehicle-link classes use for this property.
    /// </summary>
    public String DatabaseFile
    {
      get
      {
        String_Struct value_r = new String_Struct();
        IntPtr exception = CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile(Handle
                                               ,out value_r
                                               );
        if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);

        return value_r.makeString();
      }
    }

    public String Description
    {
      get
      {
        String_Struct value_r = new String_Struct();
        IntPtr exception = CSWrap.CSNIDTS_DtsNamedObject_getDescription(Handle
                                                 ,out value_r
                                                 );
        if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);

        return value_r.makeString();
      }
    }

    public String ShortName
    {
      get
      {
        String_Struct value_r = new String_Struct();
        IntPtr exception = CSWrap.CSNIDTS_DtsNamedObject_getShortName(Handle
                                               ,out value_r
                                               );
        if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);

        return value_r.makeString();
      }
    }

    public String LongName
    {
      get
      {
        String_Struct value_r = new String_Struct();
        IntPtr exception = CSWrap.CSNIDTS_DtsNamedObject_getLongName(Handle
                                               ,out value_r
                                               );
        if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);

        return value_r.makeString();
      }
    }

    /// <summary>
    /// Numeric identifier returned directly from the out parameter, with no conversion step.
    /// </summary>
    public UInt32 StringID
    {
      get
      {
        UInt32 value_r;
        IntPtr exception = CSWrap.CSNIDTS_DtsNamedObject_getStringID(Handle
                                               ,out value_r
                                               );
        if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);

        return value_r;
      }
    }

    public MCDObjectType ObjectType
    {
      get
      {
        MCDObjectType value_r;
        IntPtr exception = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle
                                                                  ,out value_r
                                                                  );
        if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);

        return value_r;
      }
    }

    /// <summary>
    /// Uses the same generic object function as the collection classes, so the ID comes from the
    /// native object behind this handle.
    /// </summary>
    public UInt32 ObjectID
    {
      get
      {
        UInt32 value_r;
        IntPtr exception = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle
                                                                ,out value_r
                                                                );
        if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);

        return value_r;
      }
    }
  }
#endregion

#region Class DtsDbPhysicalSegment

  /// <summary>
  /// Single physical segment. It adds block size, start and end addresses and a fill byte field to
  /// the name and identifier properties shared with the memory class.
  /// </summary>
  internal class DtsDbPhysicalSegmentImpl : MappedObject, DtsDbPhysicalSegment
  {
    protected IntPtr m_dtsHandle = IntPtr.Zero;

    public DtsDbPhysicalSegmentImpl(IntPtr handle)
    {
      Handle = handle;

      DTS_ObjectMapper.registerObject(Handle, this);
    }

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

    ~DtsDbPhysicalSegmentImpl()
    {
      Dispose(false);
    }

    new public IntPtr Handle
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
    /// Returned exactly as the native segment getter reports it, as an unsigned 32-bit value.
    /// </summary>
    public UInt32 BlockSize
    {
      get
      {
        UInt32 value_r;
        IntPtr exception = CSWrap.CSNIDTS_DtsDbPhysicalSegment_getBlockSize(Handle
                                                  ,out value_r
                                                  );
        if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);

        return value_r;
      }
    }

    /// <summary>
    /// Unsigned 32-bit value straight from the native side. This wrapper does not check how it
    /// relates to StartAddress.
    /// </summary>
    public UInt32 EndAddress
    {
      get
      {
        UInt32 value_r;
        IntPtr exception = CSWrap.CSNIDTS_DtsDbPhysicalSegment_getEndAddress(Handle
                                                   ,out value_r
                                                   );
        if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);

        return value_r;
      }
    }

    /// <summary>
    /// Copied out of a ByteField_Struct by ToByteArray, so the result is a managed array rather
    /// than a single byte. Its length is whatever the native field holds.
    /// </summary>
    public Byte[] FillByte
    {
      get
      {
        ByteField_Struct value_r = new ByteField_Struct();
        IntPtr exception = CSWrap.CSNIDTS_DtsDbPhysicalSegment_getFillByte(Handle
                                                  ,out value_r
                                                  );
        if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);

        return value_r.ToByteArray();
      }
    }

    /// <summary>
    /// Unsigned 32-bit value read directly from the native segment getter on each access.
    /// </summary>
    public UInt32 StartAddress
    {
      get
      {
        UInt32 value_r;
        IntPtr exception = CSWrap.CSNIDTS_DtsDbPhysicalSegment_getStartAddress(Handle
                                                     ,out value_r
                                                     );
        if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);

        return value_r;
      }
    }

    /// <summary>
    /// Uses the same database-object getter as the memory class, passing this segment's handle.
    /// </summary>
    public String LongNameID
    {
      get
      {
        String_Struct value_r = new String_Struct();
        IntPtr exception = CSWrap.CSNIDTS_DtsDbObject_getLongNameID(Handle
                                                 ,out value_r
                                                 );
        if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);

        return value_r.makeString();
      }
    }

    public String DescriptionID
    {
      get
      {
        String_Struct value_r = new String_Struct();
        IntPtr exception = CSWrap.CSNIDTS_DtsDbObject_getDescriptionID(Handle
                                                 ,out value_r
                                                 );
        if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);

        return value_r.makeString();
      }
    }

    public String UniqueObjectIdentifier
    {
      get
      {
        String_Struct value_r = new String_Struct();
        IntPtr exception = CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(Handle
                                                          ,out value_r
                                                          );
        if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);

        return value_r.makeString();
      }
    }

    public String DatabaseFile
    {
      get
      {
        String_Struct value_r = new String_Struct();
        IntPtr exception = CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile(Handle
                                               ,out value_r
                                               );
        if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);

        return value_r.makeString();
      }
    }

    /// <summary>
    /// The description is read through the named-object native function, as in the memory class.
    /// </summary>
    public String Description
    {
      get
      {
        String_Struct value_r = new String_Struct();
        IntPtr exception = CSWrap.CSNIDTS_DtsNamedObject_getDescription(Handle
                                                 ,out value_r
                                                 );
        if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);

        return value_r.makeString();
      }
    }

    public String ShortName
    {
      get
      {
        String_Struct value_r = new String_Struct();
        IntPtr exception = CSWrap.CSNIDTS_DtsNamedObject_getShortName(Handle
                                               ,out value_r
                                               );
        if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);

        return value_r.makeString();
      }
    }

    public String LongName
    {
      get
      {
        String_Struct value_r = new String_Struct();
        IntPtr exception = CSWrap.CSNIDTS_DtsNamedObject_getLongName(Handle
                                               ,out value_r
                                               );
        if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);

        return value_r.makeString();
      }
    }

    public UInt32 StringID
    {
      get
      {
        UInt32 value_r;
        IntPtr exception = CSWrap.CSNIDTS_DtsNamedObject_getStringID(Handle
                                               ,out value_r
                                               );
        if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);

        return value_r;
      }
    }

    /// <summary>
    /// Read through the generic object function, so it works for any handle this wrapper holds.
    /// </summary>
    public MCDObjectType ObjectType
    {
      get
      {
        MCDObjectType value_r;
        IntPtr exception = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle
                                                                  ,out value_r
                                                                  );
        if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);

        return value_r;
      }
    }

    public UInt32 ObjectID
    {
      get
      {
        UInt32 value_r;
        IntPtr exception = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle
                                                                ,out value_r
                                                                );
        if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);

        return value_r;
      }
    }
  }
#endregion

#region Class DtsDbPhysicalSegments

  /// <summary>
  /// Collection of physical segments, built the same way as the memories collection. This is the
  /// type returned by a memory's PhysicalSegments property.
  /// </summary>
  internal class DtsDbPhysicalSegmentsImpl : MappedObject, DtsDbPhysicalSegments
  {
    /// <summary>
    /// Native handle of the segment collection. It is set by the constructor and cleared by
    /// Dispose.
    /// </summary>
    protected IntPtr m_dtsHandle = IntPtr.Zero;

    public DtsDbPhysicalSegmentsImpl(IntPtr handle)
    {
      Handle = handle;

      // Registration uses the handle stored on the previous line as its key.
      DTS_ObjectMapper.registerObject(Handle, this);
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
      // Unregisters only on the first call, because the handle is zeroed right after.
      if (Handle != IntPtr.Zero)
      {
            DTS_ObjectMapper.unregisterObject(Handle);
        Handle = IntPtr.Zero;
      }
    }

    ~DtsDbPhysicalSegmentsImpl()
    {
      Dispose(false);
    }

    new public IntPtr Handle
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
    /// Returns the segment at the given index via its handle and type. The as cast returns null if
    /// the mapped object is not a DtsDbPhysicalSegment.
    /// </summary>
    public Calrito.Dts.MCDDbPhysicalSegment GetItemByIndex(UInt32 index)
    {
      ObjectInfo_Struct value_r = new ObjectInfo_Struct();
      
      IntPtr exception = CSWrap.CSNIDTS_DtsDbPhysicalSegments_getItemByIndex(Handle
                                                                             ,index
                                                                             ,out value_r
                                                                             );
      // Native errors are thrown here before value_r is read.
      if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);
        return DTS_ObjectMapper.createObject(value_r.m_handle, value_r.m_type) as DtsDbPhysicalSegment;
    }

    /// <summary>
    /// Looks up a segment by name through the segment-specific native function. Errors are thrown
    /// in the same way as for index lookups.
    /// </summary>
    public Calrito.Dts.MCDDbPhysicalSegment GetItemByName(String name)
    {
      ObjectInfo_Struct value_r = new ObjectInfo_Struct();
      
      IntPtr exception = CSWrap.CSNIDTS_DtsDbPhysicalSegments_getItemByName(Handle
                                                                            ,name
                                                                            ,out value_r
                                                                            );
      if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);
        return DTS_ObjectMapper.createObject(value_r.m_handle, value_r.m_type) as DtsDbPhysicalSegment;
    }

    /// <summary>
    /// Names come from the general named-collection function and are converted by ToStringArray.
    /// </summary>
    public String[] Names
    {
      get
      {
        StringArray_Struct value_r = new StringArray_Struct();
        
        IntPtr exception = CSWrap.CSNIDTS_DtsNamedCollection_getNames(Handle
                                                                      ,out value_r
                                                                      );
        if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);

        return value_r.ToStringArray();
      }
    }

    /// <summary>
    /// A fresh native query on every read. The collection helpers below depend on this value.
    /// </summary>
    public UInt32 Count
    {
      get
      {
        UInt32 value_r;
        IntPtr exception = CSWrap.CSNIDTS_DtsCollection_getCount(Handle
                                                                 ,out value_r
                                                                 );
        if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);

        return value_r;
      }
    }

    /// <summary>
    /// Generic lookup that returns a DtsObject instead of a segment type.
    /// </summary>
    public Calrito.Dts.MCDObject GetObjectItemByIndex(UInt32 index)
    {
      ObjectInfo_Struct value_r = new ObjectInfo_Struct();
      
      IntPtr exception = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(Handle
                                                                           ,index
                                                                           ,out value_r
                                                                           );
      if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);
        return DTS_ObjectMapper.createObject(value_r.m_handle, value_r.m_type) as DtsObject;
    }

    public MCDObjectType ObjectType
    {
      get
      {
        MCDObjectType value_r;
        IntPtr exception = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle
                                                                  ,out value_r
                                                                  );
        if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);

        return value_r;
      }
    }

    public UInt32 ObjectID
    {
      get
      {
        UInt32 value_r;
        IntPtr exception = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle
                                                                ,out value_r
                                                                );
        if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);

        return value_r;
      }
    }

    /// <summary>
    /// Count is re-read on each pass. For a Count of 0 the loop body never runs, and an empty list
    /// is returned.
    /// </summary>
    public List<Calrito.Dts.MCDDbPhysicalSegment> ToList()
    {
      List<Calrito.Dts.MCDDbPhysicalSegment> list = new List<Calrito.Dts.MCDDbPhysicalSegment>();
      for (UInt32 i = 0; i < Count; ++i)
        list.Add(GetItemByIndex(i));

      return list;
    }

    /// <summary>
    /// The size comes from the first Count read. The loop fills indices 0 up to Count-1.
    /// </summary>
    public Calrito.Dts.MCDDbPhysicalSegment[] ToArray()
    {
      Calrito.Dts.MCDDbPhysicalSegment[] list = new Calrito.Dts.MCDDbPhysicalSegment[Count];
      for (UInt32 i = 0; i < Count; ++i)
        list[i] = GetItemByIndex(i);

      return list;
    }

    /// <summary>
    /// Non-generic enumeration, so items come out typed as object.
    /// </summary>
    public IEnumerator GetEnumerator()
    {
      return new DtsDbPhysicalSegmentsEnumerator(this);
    }

    private class DtsDbPhysicalSegmentsEnumerator : System.Collections.IEnumerator
    {
      private DtsDbPhysicalSegmentsImpl m_classList;
      private int m_index;

      /// <summary>
      /// The enumerator keeps a reference to the collection and starts before the first item.
      /// </summary>
      public DtsDbPhysicalSegmentsEnumerator(DtsDbPhysicalSegmentsImpl classList)
      {
        m_classList = classList;
        m_index = -1;
      }

      public void Reset()
      {
        // Moves back to the position before the first item. The next MoveNext yields index 0
        // again.
        m_index = -1;
      }

      public object Current
      {
        get
        {
          // Fetches the item at the current index again on every read.
          return m_classList.GetItemByIndex((UInt32)m_index);
        }
      }

      public bool MoveNext()
      {
        ++m_index;
        // Count is read from the native side on each step. Iteration ends once the index reaches
        // that count.
        if (m_index >= (long)m_classList.Count) return false;
                
        return true;
      }
    }
  }
#endregion

#region Class DtsDbPhysicalVehicleLink

  /// <summary>
  /// Physical vehicle link. It exposes its vehicle connector pins and a type string alongside the
  /// shared name and identifier properties.
  /// </summary>
  internal class DtsDbPhysicalVehicleLinkImpl : MappedObject, DtsDbPhysicalVehicleLink
  {
    /// <summary>
    /// Native handle for this link. It is cleared by Dispose, and all the getters below use it.
    /// </summary>
    protected IntPtr m_dtsHandle = IntPtr.Zero;

    public DtsDbPhysicalVehicleLinkImpl(IntPtr handle)
    {
      Handle = handle;

      DTS_ObjectMapper.registerObject(Handle, this);
    }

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

    ~DtsDbPhysicalVehicleLinkImpl()
    {
      Dispose(false);
    }

    new public IntPtr Handle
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
    /// Each read gets a pins collection handle from the native side and obtains the object for it
    /// from DTS_ObjectMapper. The as cast returns null if that object is not a
    /// DtsDbVehicleConnectorPins.
    /// </summary>
    public Calrito.Dts.MCDDbVehicleConnectorPins DbVehicleConnectorPins
    {
      get
      {
        ObjectInfo_Struct value_r = new ObjectInfo_Struct();
        IntPtr exception = CSWrap.CSNIDTS_DtsDbPhysicalVehicleLink_getDbVehicleConnectorPins(Handle
                                                               ,out value_r
                                                               );
        if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);

        return DTS_ObjectMapper.createObject(value_r.m_handle, value_r.m_type) as DtsDbVehicleConnectorPins;
      }
    }

    /// <summary>
    /// The link type is returned as a string converted from a String_Struct, and the wrapper does
    /// not parse it.
    /// </summary>
    public String Type
    {
      get
      {
        String_Struct value_r = new String_Struct();
        IntPtr exception = CSWrap.CSNIDTS_DtsDbPhysicalVehicleLink_getType(Handle
                                                     ,out value_r
                                                     );
        if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);

        return value_r.makeString();
      }
    }

    public String LongNameID
    {
      get
      {
        String_Struct value_r = new String_Struct();
        IntPtr exception = CSWrap.CSNIDTS_DtsDbObject_getLongNameID(Handle
                                                 ,out value_r
                                                 );
        if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);

        return value_r.makeString();
      }
    }

    public String DescriptionID
    {
      get
      {
        String_Struct value_r = new String_Struct();
        IntPtr exception = CSWrap.CSNIDTS_DtsDbObject_getDescriptionID(Handle
                                                 ,out value_r
                                                 );
        if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);

        return value_r.makeString();
      }
    }

    /// <summary>
    /// Read through the shared database-object native getter, as in the memory and segment classes.
    /// </summary>
    public String UniqueObjectIdentifier
    {
      get
      {
        String_Struct value_r = new String_Struct();
        IntPtr exception = CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(Handle
                                                          ,out value_r
                                                          );
        if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);

        return value_r.makeString();
      }
    }

    public String DatabaseFile
    {
      get
      {
        String_Struct value_r = new String_Struct();
        IntPtr exception = CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile(Handle
                                               ,out value_r
                                               );
        if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);

        return value_r.makeString();
      }
    }

    public String Description
    {
      get
      {
        String_Struct value_r = new String_Struct();
        IntPtr exception = CSWrap.CSNIDTS_DtsNamedObject_getDescription(Handle
                                                 ,out value_r
                                                 );
        if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);

        return value_r.makeString();
      }
    }

    public String ShortName
    {
      get
      {
        String_Struct value_r = new String_Struct();
        IntPtr exception = CSWrap.CSNIDTS_DtsNamedObject_getShortName(Handle
                                               ,out value_r
                                               );
        if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);

        return value_r.makeString();
      }
    }

    public String LongName
    {
      get
      {
        String_Struct value_r = new String_Struct();
        IntPtr exception = CSWrap.CSNIDTS_DtsNamedObject_getLongName(Handle
                                               ,out value_r
                                               );
        if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);

        return value_r.makeString();
      }
    }

    /// <summary>
    /// Returned directly from the named-object native getter with no conversion.
    /// </summary>
    public UInt32 StringID
    {
      get
      {
        UInt32 value_r;
        IntPtr exception = CSWrap.CSNIDTS_DtsNamedObject_getStringID(Handle
                                               ,out value_r
                                               );
        if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);

        return value_r;
      }
    }

    public MCDObjectType ObjectType
    {
      get
      {
        MCDObjectType value_r;
        IntPtr exception = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle
                                                                  ,out value_r
                                                                  );
        if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);

        return value_r;
      }
    }

    /// <summary>
    /// Generic object getter, called with this link's handle.
    /// </summary>
    public UInt32 ObjectID
    {
      get
      {
        UInt32 value_r;
        IntPtr exception = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle
                                                                ,out value_r
                                                                );
        if (exception != IntPtr.Zero) throw DTS_ObjectMapper.createException(exception);

        return value_r;
      }
    }
  }
#endregion
}
