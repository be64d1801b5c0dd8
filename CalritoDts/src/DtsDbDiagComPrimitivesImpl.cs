using System;
using System.Collections.Generic;
using merror = System.IntPtr;
namespace Calrito.Dts
{
    ///<summary>Collection of DB diag com primitives.</summary>
    ///<remarks>.NET specification does not allow overloading by the property
    ///Count in the interface hierachy! This leeds to the Problem, that the methods
    ///in the base interface do not work. The collection interface can only be accessed,
    ///if the in the derived interface the base class methods have been reoverloaded.
    ///A common base class MCDNamedCollection is extracted that may be used for generic classes</remarks>
    internal class DtsDbDiagComPrimitivesImpl : MappedObject
    , DtsDbDiagComPrimitives
    {
        #region constructor, destructor, disposable

        /// <summary>
        /// Native handle of this collection. Zero marks it unbound or disposed, and Dispose depends
        /// on that to run its unregister step only once.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        /// <summary>
        /// Registration with DTS_ObjectMapper lets the mapper return this instance for the handle
        /// until Dispose removes it.
        /// </summary>
        public DtsDbDiagComPrimitivesImpl(IntPtr handle)
        {
            Handle = handle;
            DTS_ObjectMapper.registerObject(Handle, this); }
        /// <summary>
        /// Hides MappedObject's member via new. A caller holding a MappedObject reference reaches
        /// the base method instead.
        /// </summary>
        public new void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            // After the first call Handle is zero, so a second Dispose or the finalizer skips
            // unregisterObject.
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }
        ~DtsDbDiagComPrimitivesImpl()
        {
            Dispose(false);
        }

        /// <summary>
        /// Handle that connects the Managed class with its native correspondence in the native dll
        /// </summary>
        public IntPtr Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }
        #endregion
        #region DtsDbDiagComPrimitives Members


        public MCDDbDiagComPrimitive GetItemByIndex( uint index)
        {
             ObjectInfo_Struct str_Obj = new ObjectInfo_Struct();
             // A non-zero return is an error handle. It is raised before str_Obj is touched.
             merror                   mret = CSWrap.CSNIDTS_DtsDbDiagComPrimitives_getItemByIndex( this.Handle, index, out str_Obj);
             if (mret != IntPtr.Zero) throw DTS_ObjectMapper.createException(mret);

 
             // The as cast gives null rather than an exception if the mapped object is not a
             // DtsDbDiagComPrimitive.
             return DTS_ObjectMapper.createObject(str_Obj.m_handle, str_Obj.m_type) as Calrito.Dts.DtsDbDiagComPrimitive;
        }
        public MCDDbDiagComPrimitive GetItemByName( string name)
        {
             ObjectInfo_Struct str_Obj = new ObjectInfo_Struct();
             merror                   mret = CSWrap.CSNIDTS_DtsDbDiagComPrimitives_getItemByName( this.Handle, name, out str_Obj);
             if (mret != IntPtr.Zero) throw DTS_ObjectMapper.createException(mret);

 
             return DTS_ObjectMapper.createObject(str_Obj.m_handle, str_Obj.m_type) as Calrito.Dts.DtsDbDiagComPrimitive;
        }
        public MCDDbDiagComPrimitive GetItemByType( MCDObjectType type)
        {
             ObjectInfo_Struct str_Obj = new ObjectInfo_Struct();
             // The requested type is passed as the enum. The wrapper's type comes from
             // str_Obj.m_type as returned by native.
             merror                   mret = CSWrap.CSNIDTS_DtsDbDiagComPrimitives_getItemByType( this.Handle, type, out str_Obj);
             if (mret != IntPtr.Zero) throw DTS_ObjectMapper.createException(mret);

 
             return DTS_ObjectMapper.createObject(str_Obj.m_handle, str_Obj.m_type) as Calrito.Dts.DtsDbDiagComPrimitive;
        }
        #endregion

        #region DtsNamedCollection Members

        /// <summary>
        /// Properties is defined here, to avoid .NET overloading problems (of the method and property Count in the N Libcom Interface)
        /// </summary>
        public string[] Names
        {
            get
            {
                StringArray_Struct nativeStrArr = new StringArray_Struct();
                merror     mret = CSWrap.CSNIDTS_DtsNamedCollection_getNames(Handle, out nativeStrArr);
                if (mret != IntPtr.Zero) throw DTS_ObjectMapper.createException(mret);

                return nativeStrArr.ToStringArray();
            }
        }




        #endregion

        #region DtsCollection Members

        /// <summary>
        /// Properties is defined here, to avoid .NET overloading problems (of the method and property Count in the N Libcom Interface)
        /// </summary>
        public uint Count
        {
            get
            {
                 uint ret;
                 // Not cached: each read calls native, which matters inside the loops below.
                 merror     mret = CSWrap.CSNIDTS_DtsCollection_getCount(Handle, out ret);
                 if (mret != IntPtr.Zero) throw DTS_ObjectMapper.createException(mret);

                return ret;
            }
        }
        public MCDObject GetObjectItemByIndex(uint index)
        {
             ObjectInfo_Struct str_Obj = new ObjectInfo_Struct();
             merror                   mret = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(Handle, index, out str_Obj);
             if (mret != IntPtr.Zero) throw DTS_ObjectMapper.createException(mret);

 
             return DTS_ObjectMapper.createObject(str_Obj.m_handle, str_Obj.m_type) as Calrito.Dts.DtsObject;
        }

        #endregion

        #region DtsObject Members

        /// <summary>
        /// Properties is defined here, to avoid .NET overloading problems (of the method and property Count in the N Libcom Interface)
        /// </summary>
        public MCDObjectType ObjectType
        {
            get
            {
                 MCDObjectType ret;
                 merror     mret = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out ret);
                 if (mret != IntPtr.Zero) throw DTS_ObjectMapper.createException(mret);

                return ret;
            }
        }
        /// <summary>
        /// Properties is defined here, to avoid .NET overloading problems (of the method and property Count in the N Libcom Interface)
        /// </summary>
        public uint ObjectID
        {
            get
            {
                 uint ret;
                 merror     mret = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out ret);
                 if (mret != IntPtr.Zero) throw DTS_ObjectMapper.createException(mret);

                return ret;
            }
        }

        #endregion


        #region Generic List and array functionality




        public List<MCDDbDiagComPrimitive> ToList()
        {
            List<MCDDbDiagComPrimitive> list = new List<MCDDbDiagComPrimitive>();
            // Count is re-read each pass, so n items cost n + 1 Count calls. An empty collection
            // returns an empty list.
            for (uint i = 0; i < Count; i++)
            {
                list.Add(GetItemByIndex(i));
            }
            return list;
        }

        public MCDDbDiagComPrimitive[] ToArray()
        {
            // Count is read once for the size and again on every loop pass. With zero items the
            // array is empty.
            MCDDbDiagComPrimitive[] array = new MCDDbDiagComPrimitive[Count]; ;
            for (uint i = 0; i < Count; i++)
            {
                array[i] = GetItemByIndex(i);
            }
            return array;
        }

        // Dedicated enumerator for ForEach
        /// <summary>
        /// returns a dedicated array enumerator to iterate with the ForEach statement. 
        /// The enumerator can only be used for reading!
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            return new DtsDbDiagComPrimitivesEnumerator(this);
        }
        // Enumerator class
        private class DtsDbDiagComPrimitivesEnumerator : System.Collections.IEnumerator
        {
            private DtsDbDiagComPrimitivesImpl m_classList;
            private int m_index;
            public DtsDbDiagComPrimitivesEnumerator(DtsDbDiagComPrimitivesImpl classList)
            {
                m_classList = classList;
                // Starts before the first element, so the first MoveNext yields index 0.
                m_index = -1;
            }
            public void Reset()
            {
                m_index = -1;
            }
            public object Current
            {
                get
                {
                    // Each read makes a native call. Valid only after MoveNext returned true,
                    // because (uint)-1 is 4294967295.
                    return this.m_classList.GetItemByIndex((uint)m_index);
                }
            }
            public bool MoveNext()
            {
                m_index++;
                // The int index and the uint Count are compared as long values, so the comparison
                // cannot wrap. Count is queried again on every step.
                if (m_index >= m_classList.Count)
                    return false;
                else
                    return true;
            }
        }


        #endregion



    }

}
