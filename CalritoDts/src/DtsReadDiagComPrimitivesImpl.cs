using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Calrito.Dts {
  // Some assemblies require even public structs not be visible to COM
  // so our COM generated glue does not default as visible
#if GLUECOM
      [ComVisible(false)]
#endif
  internal class DtsReadDiagComPrimitivesImpl : MappedObject, DtsReadDiagComPrimitives {
    protected IntPtr m_dtsHandle = IntPtr.Zero;

    public DtsReadDiagComPrimitivesImpl(IntPtr handle) {
      Handle = handle;
      DTS_ObjectMapper.registerObject(Handle, this);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
    
    protected virtual void Dispose(bool disposing) {
      if (Handle != IntPtr.Zero) {
        DTS_ObjectMapper.unregisterObject(Handle);
        Handle = IntPtr.Zero;
      }
    }

    ~DtsReadDiagComPrimitivesImpl() {
      Dispose(false);
    }
  
    public IntPtr Handle {
      get {
      return m_dtsHandle;
      }
      set {
      m_dtsHandle = value;
      }
    }


    public MCDDiagComPrimitive GetItemByIndex(uint index) {
      ObjectInfo_Struct out_value;
      out_value = new ObjectInfo_Struct();
      IntPtr err = CSWrap.CSNIDTS_DtsReadDiagComPrimitives_getItemByIndex(Handle, index, out out_value);
      if (err != IntPtr.Zero) {
        throw DTS_ObjectMapper.createException(err);
      }
      return DTS_ObjectMapper.createObject(out_value.m_handle, out_value.m_type) as Calrito.Dts.DtsDiagComPrimitive;
    }
    public uint Count {
      get {
        uint out_value;
        IntPtr err = CSWrap.CSNIDTS_DtsCollection_getCount(Handle, out out_value);
        if (err != IntPtr.Zero) {
          throw DTS_ObjectMapper.createException(err);
        }
      return out_value;
      }
    }
    public MCDObject GetObjectItemByIndex(uint index) {
      ObjectInfo_Struct out_value;
      out_value = new ObjectInfo_Struct();
      IntPtr err = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(Handle, index, out out_value);
      if (err != IntPtr.Zero) {
        throw DTS_ObjectMapper.createException(err);
      }
      return DTS_ObjectMapper.createObject(out_value.m_handle, out_value.m_type) as Calrito.Dts.DtsObject;
    }
    public MCDObjectType ObjectType {
      get {
        Calrito.Dts.MCDObjectType out_value;
        IntPtr err = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out out_value);
        if (err != IntPtr.Zero) {
          throw DTS_ObjectMapper.createException(err);
        }
      return out_value;
      }
    }
    public uint ObjectID {
      get {
        uint out_value;
        IntPtr err = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out out_value);
        if (err != IntPtr.Zero) {
          throw DTS_ObjectMapper.createException(err);
        }
      return out_value;
      }
    }
    #region DtsCollection extension
    public List<MCDDiagComPrimitive> ToList()
    {
    	List<MCDDiagComPrimitive> list = new List<MCDDiagComPrimitive>();
    	for(uint i=0; i < Count; ++i)
    		list.Add(GetItemByIndex(i));
    	return list;
    }
    public MCDDiagComPrimitive[] ToArray()
    {
    	MCDDiagComPrimitive[] array = new MCDDiagComPrimitive[Count];
    	for(uint i=0; i < Count; ++i)
    		array[i] = GetItemByIndex(i);
    	return array;
    }
    public IEnumerator GetEnumerator()
    {
        return new DtsReadDiagComPrimitivesEnumerator(this);
    }
    #endregion DtsCollection extension

    #region IEnumerable interface Enumerator
    class DtsReadDiagComPrimitivesEnumerator : IEnumerator
    {
        private DtsReadDiagComPrimitivesImpl m_classList;
        private int m_index;
        public DtsReadDiagComPrimitivesEnumerator(DtsReadDiagComPrimitivesImpl classList)
        {
            m_classList = classList;
            m_index = -1;
        }
        public void Reset() 
        { 
            m_index = -1;
        }
        public object Current
        {
            get { return m_classList.GetItemByIndex((uint) m_index);  }
        }
        public bool MoveNext()
        {
            m_index++;
            if (m_index >= m_classList.Count)
                return false;
            return true;
        }
    }
    #endregion IEnumerable interface Enumerator
  }
}
