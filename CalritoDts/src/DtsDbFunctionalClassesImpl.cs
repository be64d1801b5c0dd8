using System;
using System.Collections;
using System.Collections.Generic;

namespace Calrito.Dts
{
    /// <summary>
    /// Collection of MCDDbFunctionalClasses.
    /// </summary>
    internal class DtsDbFunctionalClassesImpl : MappedObject, DtsDbFunctionalClasses, MCDDbFunctionalClasses, IDisposable, IEnumerable
    {
        /// <summary>
        /// Index-based enumerator over the live native collection. Count and each item are fetched
        /// through native calls at every step.
        /// </summary>
        class DtsDbFunctionalClassesEnumerator : IEnumerator
        {
            private DtsDbFunctionalClassesImpl m_classList;
            private int m_index;


            public DtsDbFunctionalClassesEnumerator(DtsDbFunctionalClassesImpl classList)
            {
                m_classList = classList;
                // -1 is the position before the first item. MoveNext increments first, so the
                // first element read is index 0.
                m_index = -1;
            }


            public void Reset() { m_index = -1; }


            public Object Current
            {
                get
                {
                    // Valid only after MoveNext has returned true. Reading at -1 would pass
                    // 4294967295 as the index.
                    return m_classList.GetItemByIndex((uint)m_index);
                }
            }


            public Boolean MoveNext()
            {
                m_index++;
                // Both sides are widened to long, so the comparison cannot wrap. An empty
                // collection ends at the first call.
                if (m_index < m_classList.Count)
                    return true;
                return false;
            }
        }

        protected IntPtr m_dtsHandle = IntPtr.Zero;



        public DtsDbFunctionalClassesImpl(IntPtr handle)
            : base()
        {
            this.Handle = handle;


            // Registers this wrapper under its native handle so the mapper can resolve it. Dispose
            // undoes this.
            DTS_ObjectMapper.registerObject(this.Handle, this);
        }



        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }



        protected virtual void Dispose(bool disposing)
        {
            // The zero check lets Dispose and the finalizer both run without unregistering twice.
            if (this.Handle != IntPtr.Zero)
            {

                // This must happen before the handle is cleared, because the handle is the
                // registration key.
                DTS_ObjectMapper.unregisterObject(this.Handle);
                this.Handle = IntPtr.Zero;
            }
        }



        ~DtsDbFunctionalClassesImpl()
        {
            Dispose(false);
        }



        public IntPtr Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }


        /// <summary>
        /// Provides access to an unsorted list of all instances of a certain class in database levels.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>MCDDbFunctionalClass</returns>
        public MCDDbFunctionalClass GetItemByIndex(uint index)
        {
            IntPtr result;
            ObjectInfo_Struct obj = new ObjectInfo_Struct();


            // A non-zero result is a native error converted to an exception before obj is used.
            result = CSWrap.CSNIDTS_DtsDbFunctionalClasses_getItemByIndex(this.Handle, index, out obj);
            if (result != IntPtr.Zero)
                throw DTS_ObjectMapper.createException(result);


            // Yields null instead of throwing if the mapped object is not a DtsDbFunctionalClass.
            return DTS_ObjectMapper.createObject(obj.m_handle, obj.m_type) as DtsDbFunctionalClass;

        }


        /// <param name="name">name of the functional class</param>
        /// <returns>MCDDbFunctionalClass</returns>
        public MCDDbFunctionalClass GetItemByName(string name)
        {
            IntPtr result;
            ObjectInfo_Struct obj = new ObjectInfo_Struct();


            // Same error convention as the index lookup. The native error decides what an unknown
            // name produces.
            result = CSWrap.CSNIDTS_DtsDbFunctionalClasses_getItemByName(this.Handle, name, out obj);
            if (result != IntPtr.Zero)
                throw DTS_ObjectMapper.createException(result);


            return DTS_ObjectMapper.createObject(obj.m_handle, obj.m_type) as DtsDbFunctionalClass;

        }


        /// <summary>
        /// Returns all names of the elements into an array of strings.
        /// </summary>
        public string[] Names
        {
            get
            {
                IntPtr result;
                StringArray_Struct sa = new StringArray_Struct();


                result = CSWrap.CSNIDTS_DtsNamedCollection_getNames(this.Handle, out sa);
                if (result != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(result);


                // Copies the native string array into managed strings.
                return sa.ToStringArray();
            }
        }


        /// <summary>
        /// number of elements in an imtem (only direct children are counted)
        /// </summary>
        public uint Count
        {
            get
            {
                IntPtr result;
                uint count;


                result = CSWrap.CSNIDTS_DtsCollection_getCount(this.Handle, out count);
                if (result != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(result);


                return count;
            }
        }


        /// <summary>
        /// returns item with a specified index
        /// </summary>
        public MCDObject GetObjectItemByIndex(uint index)
        {
            IntPtr result;
            ObjectInfo_Struct obj;


            result = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(this.Handle, index, out obj);
            if (result != IntPtr.Zero)
                throw DTS_ObjectMapper.createException(result);


            // Returned as a general DtsObject, not as a functional class.
            return DTS_ObjectMapper.createObject(obj.m_handle, obj.m_type) as DtsObject;
        }


        /// <summary>
        /// Access type of the object.
        /// 
        /// Returns the object type as enum.
        /// The enum type describes the types from the objects in the Data model.
        /// An MCDObject must have a real MCDObjectType.
        /// An empty MCD object (which is not allowed) return invalid MCD-Object type (MCDInvalid).
        /// The enums are mapped to the native library enums.
        /// </summary>
        public MCDObjectType ObjectType
        {
            get
            {
                IntPtr result;
                MCDObjectType type;


                result = CSWrap.CSNIDTS_DtsObject_getObjectType(this.Handle, out type);
                if (result != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(result);


                return type;
            }
        }


        /// <summary>
        /// Access dependent ID of the object (unique in this Db, R/O).
        /// 
        /// DbIDobject is set by construction of MCDObject in MCDdcu::createObject.
        /// DbIDobject identifies an object in the database of a MCDdcu.
        /// DbIDobject is a unique object ID. Component may use the dependent part of object id for internal stuff.
        /// ObjectID is set to 0 for MCDComParam instances which are not part of MCDCom (no instance keys available).
        /// </summary>
        /// <returns>object id</returns>
        public uint ObjectID
        {
            get
            {
                IntPtr result;
                uint objectid;


                result = CSWrap.CSNIDTS_DtsObject_getObjectID(this.Handle, out objectid);
                if (result != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(result);


                return objectid;
            }

        }



        public List<MCDDbFunctionalClass> ToList()
        {
            List<MCDDbFunctionalClass> list = new List<MCDDbFunctionalClass>();


            // Count is queried from the native side on every loop test. An empty collection gives
            // an empty list.
            for(uint i=0; i<this.Count; ++i) {
                list.Add(this.GetItemByIndex(i));
            }


            return list;
        }



        public MCDDbFunctionalClass[] ToArray()
        {
            // Sized from the Count read here, while the loop re-reads Count on each pass.
            MCDDbFunctionalClass[] array = new MCDDbFunctionalClass[this.Count];


            for (uint i = 0; i < this.Count; ++i)
            {
                array[i] = this.GetItemByIndex(i);
            }


            return array;
        }



        #region IEnumerable Members



        public IEnumerator GetEnumerator()
        {
            // Each call creates its own enumerator with its own position.
            return new DtsDbFunctionalClassesEnumerator(this);
        }

        #endregion IEnumerable Members
    }
}
