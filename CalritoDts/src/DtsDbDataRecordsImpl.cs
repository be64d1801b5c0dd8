using System;
using System.Collections.Generic;
using merror = System.IntPtr;
namespace Calrito.Dts
{
    ///<summary>Collection of DB data records.</summary>
    ///<remarks>.NET specification does not allow overloading by the property
    ///Count in the interface hierachy! This leeds to the Problem, that the methods
    ///in the base interface do not work. The collection interface can only be accessed,
    ///if the in the derived interface the base class methods have been reoverloaded.
    ///A common base class MCDNamedCollection is extracted that may be used for generic classes</remarks>
    internal class DtsDbDataRecordsImpl : MappedObject
    , DtsDbDataRecords
    {
        #region constructor, destructor, disposable

        /// <summary>
        /// Native handle of this wrapper. Zero means unbound or already disposed, and Dispose tests
        /// for zero so the handle is unregistered only once.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        /// <summary>
        /// The wrapper registers itself with DTS_ObjectMapper under its handle. Dispose and the
        /// finalizer must undo this registration.
        /// </summary>
        public DtsDbDataRecordsImpl(IntPtr handle)
        {
            Handle = handle;
            DTS_ObjectMapper.registerObject(Handle, this); }
        /// <summary>
        /// Declared with new, so it hides the MappedObject member. A call through a MappedObject
        /// reference runs the base method instead of this one.
        /// </summary>
        public new void Dispose()
        {
            Dispose(true);
            // The handle is already unregistered at this point, so the finalizer would have
            // nothing left to do.
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            // Makes repeated calls a no-op: after the first call Handle is zero. The disposing
            // flag does not change the work done.
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }
        /// <summary>
        /// Runs only when Dispose was not called, and unregisters the handle from the mapper.
        /// </summary>
        ~DtsDbDataRecordsImpl()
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
        #region DtsDbDataRecords Members


        public MCDDbDataRecord GetItemByIndex( uint index)
        {
             ObjectInfo_Struct str_Obj = new ObjectInfo_Struct();
             // A non-zero return is a native error handle. It is raised before str_Obj is read, so
             // a failed call never yields an object.
             merror                   mret = CSWrap.CSNIDTS_DtsDbDataRecords_getItemByIndex( this.Handle, index, out str_Obj);
             if (mret != IntPtr.Zero) throw DTS_ObjectMapper.createException(mret);

 
             // The as cast gives null instead of throwing when the mapped object is not a
             // DtsDbDataRecord.
             return DTS_ObjectMapper.createObject(str_Obj.m_handle, str_Obj.m_type) as Calrito.Dts.DtsDbDataRecord;
        }
        public MCDDbDataRecord GetItemByName( string name)
        {
             ObjectInfo_Struct str_Obj = new ObjectInfo_Struct();
             merror                   mret = CSWrap.CSNIDTS_DtsDbDataRecords_getItemByName( this.Handle, name, out str_Obj);
             if (mret != IntPtr.Zero) throw DTS_ObjectMapper.createException(mret);

 
             return DTS_ObjectMapper.createObject(str_Obj.m_handle, str_Obj.m_type) as Calrito.Dts.DtsDbDataRecord;
        }
        public MCDDbDataRecord GetItemByDataID( MCDValue dataID)
        {
             ObjectInfo_Struct str_Obj = new ObjectInfo_Struct();
             // The as cast yields null for a dataID that does not derive from MappedObject, and
             // that null is what reaches getHandle.
             merror                   mret = CSWrap.CSNIDTS_DtsDbDataRecords_getItemByDataID( this.Handle, DTS_ObjectMapper.getHandle(dataID as MappedObject), out str_Obj);
             if (mret != IntPtr.Zero) throw DTS_ObjectMapper.createException(mret);

 
             return DTS_ObjectMapper.createObject(str_Obj.m_handle, str_Obj.m_type) as Calrito.Dts.DtsDbDataRecord;
        }
        public MCDDbDataRecord GetItemByKey( string key)
        {
             ObjectInfo_Struct str_Obj = new ObjectInfo_Struct();
             merror                   mret = CSWrap.CSNIDTS_DtsDbDataRecords_getItemByKey( this.Handle, key, out str_Obj);
             if (mret != IntPtr.Zero) throw DTS_ObjectMapper.createException(mret);

 
             return DTS_ObjectMapper.createObject(str_Obj.m_handle, str_Obj.m_type) as Calrito.Dts.DtsDbDataRecord;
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
                 // Count is not cached: every read is a native call, and the loops below read it
                 // on each pass.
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




        /// <summary>
        /// Count is read again on every pass, so three records cost four Count calls and three item
        /// calls. An empty collection gives an empty list.
        /// </summary>
        public List<MCDDbDataRecord> ToList()
        {
            List<MCDDbDataRecord> list = new List<MCDDbDataRecord>();
            for (uint i = 0; i < Count; i++)
            {
                list.Add(GetItemByIndex(i));
            }
            return list;
        }

        public MCDDbDataRecord[] ToArray()
        {
            // Count is read once here for the size and again on each loop pass. Zero records give
            // a zero-length array.
            MCDDbDataRecord[] array = new MCDDbDataRecord[Count]; ;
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
            // The enumerator fetches each item from native on demand and holds no snapshot of the
            // collection.
            return new DtsDbDataRecordsEnumerator(this);
        }
        // Enumerator class
        private class DtsDbDataRecordsEnumerator : System.Collections.IEnumerator
        {
            private DtsDbDataRecordsImpl m_classList;
            private int m_index;
            public DtsDbDataRecordsEnumerator(DtsDbDataRecordsImpl classList)
            {
                m_classList = classList;
                // Starts before the first item, so the first MoveNext lands on index 0.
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
                    // Each read is a new native call. Read it only after MoveNext returned true:
                    // before that, (uint)-1 is 4294967295.
                    return this.m_classList.GetItemByIndex((uint)m_index);
                }
            }
            public bool MoveNext()
            {
                m_index++;
                // The int index and the uint Count are compared as long values, so the comparison
                // cannot wrap. Count is fetched again on each call.
                if (m_index >= m_classList.Count)
                    return false;
                else
                    return true;
            }
        }


        #endregion



    }

}
