using System;
using System.Collections;
using System.Collections.Generic;

namespace Calrito.Dts
{
    /// <summary>
    ///  Sorted list of all instances of class "MCDDbFlashSession"
    /// 
    /// The sorting is defined by the Priority attribute. 
    /// </summary>
    internal class DtsDbFlashSessionsImpl : MappedObject, DtsDbFlashSessions, MCDDbFlashSessions, IDisposable, IEnumerable
    {
        /// <summary>
        /// Index-based enumerator over the live native collection. Nothing is snapshotted, so every
        /// step makes a native call.
        /// </summary>
        class DtsDbFlashSessionsEnumerator : IEnumerator
        {
            private DtsDbFlashSessionsImpl m_classList;
            private int m_index;


            public DtsDbFlashSessionsEnumerator(DtsDbFlashSessionsImpl classList)
            {
                m_classList = classList;
                // Starts before the first element because MoveNext increments before it tests.
                // Reset returns to this same position.
                m_index = -1;
            }


            public void Reset() { m_index = -1; }

            public Object Current
            {
                get
                {
                    // Valid only after MoveNext has returned true. At the start position, -1 would
                    // be cast to 4294967295 before reaching the native index lookup.
                    return m_classList.GetItemByIndex((uint)m_index);
                }
            }



            public Boolean MoveNext()
            {
                m_index++;
                // The int index and the uint Count are both widened to long, so -1 never wraps.
                // With Count 0, the first call tests 0 < 0 and returns false.
                if (m_index < m_classList.Count)
                    return true;
                return false;
            }

        }

        /// <summary>
        /// Zero means no native object is attached, either before construction or after Dispose.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;



        public DtsDbFlashSessionsImpl(IntPtr handle)
            : base()
        {
            this.Handle = handle;


            // The mapper associates the native handle with this wrapper. Dispose removes that
            // association, so both must use the same handle value.
            DTS_ObjectMapper.registerObject(this.Handle, this);
        }




        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }



        protected virtual void Dispose(bool disposing)
        {
            // Dispose and the finalizer share this path. Zeroing the handle makes any second call
            // do nothing.
            if (this.Handle != IntPtr.Zero)
            {

                // Unregister before clearing, because the handle is the key for the lookup.
                DTS_ObjectMapper.unregisterObject(this.Handle);
                this.Handle = IntPtr.Zero;
            }
        }



        ~DtsDbFlashSessionsImpl()
        {
            Dispose(false);
        }




        public IntPtr Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }


        /// <summary>
        /// Provides access to a sorted list of all instances of class MCDDbFlashSession
        /// respects the sorting order (Priority attribute)
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>MCDDbFlashSession</returns>
        public MCDDbFlashSession GetItemByIndex(uint index)
        {
            IntPtr result;
            ObjectInfo_Struct obj = new ObjectInfo_Struct();


            // A non-zero return is a native error object, which is turned into a managed
            // exception. obj is read only on success.
            result = CSWrap.CSNIDTS_DtsDbFlashSessions_getItemByIndex(this.Handle, index, out obj);
            if (result != IntPtr.Zero)
                throw DTS_ObjectMapper.createException(result);


            // The as cast yields null instead of throwing when the mapped object is not a
            // DtsDbFlashSession.
            return DTS_ObjectMapper.createObject(obj.m_handle, obj.m_type) as DtsDbFlashSession;

        }


        /// <summary>
        /// Access MCDDbFlashSession with the specified name.
        /// </summary>
        /// <param name="name">name of the session</param>
        /// <returns>MCDDbFlashSession</returns> 
        public MCDDbFlashSession GetItemByName(string name)
        {
            IntPtr result;
            ObjectInfo_Struct obj = new ObjectInfo_Struct();


            result = CSWrap.CSNIDTS_DtsDbFlashSessions_getItemByName(this.Handle, name, out obj);
            if (result != IntPtr.Zero)
                throw DTS_ObjectMapper.createException(result);


            return DTS_ObjectMapper.createObject(obj.m_handle, obj.m_type) as DtsDbFlashSession;

        }


        /// <summary>
        /// Access the flash session with the highest priority containing the specified FLASHKEY
        /// </summary>
        /// <param name="flashkey">Flash Key</param>
        /// <returns>MCDDbFlashSession</returns>
        public MCDDbFlashSession GetDbFlashSessionByFlashKey(string flashkey)
        {
            IntPtr result;
            ObjectInfo_Struct obj = new ObjectInfo_Struct();


            // The native side chooses among the sessions that contain the key. A non-zero result
            // becomes an exception before obj is used.
            result = CSWrap.CSNIDTS_DtsDbFlashSessions_getDbFlashSessionByFlashKey(this.Handle, flashkey, out obj);
            if (result != IntPtr.Zero)
                throw DTS_ObjectMapper.createException(result);


            return DTS_ObjectMapper.createObject(obj.m_handle, obj.m_type) as DtsDbFlashSession;

        }



        /// <summary>
        /// Returns the priority of a flash key 
        /// </summary>
        /// <param name="flashkey">flash key</param>
        /// <returns>priority</returns>
        public uint GetFlashKeyPriority(string flashkey)
        {
            uint priority;
            IntPtr result;


            // priority is returned only when result is zero. On failure, the throw skips it.
            result = CSWrap.CSNIDTS_DtsDbFlashSessions_getFlashKeyPriority(this.Handle, flashkey, out priority);
            if (result != IntPtr.Zero)
                throw DTS_ObjectMapper.createException(result);


            return priority;

        }



        /// <summary>
        /// Returns all names of the elements into an array of strings.
        /// </summary>
        /// <returns>names</returns>
        public string[] Names
        {
            get
            {
                IntPtr result;
                StringArray_Struct sa = new StringArray_Struct();


                result = CSWrap.CSNIDTS_DtsNamedCollection_getNames(this.Handle, out sa);
                if (result != IntPtr.Zero)
                    throw DTS_ObjectMapper.createException(result);


                // Copies the native string array into a managed array.
                return sa.ToStringArray();
            }
        }


        /// <summary>
        /// number of elements in an imtem (only direct children are counted)
        /// </summary>
        /// <returns>count</returns>
        public uint Count
        {
            get
            {
                IntPtr result;
                uint count;


                // Read from the native side on every access and never cached here.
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


            // Typed as a general DtsObject rather than a flash session, because this is the
            // untyped collection access.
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
        /// DbIDobject is a unique object ID. 
        /// Component may use the dependent part of object id for internal stuff.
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



        public List<MCDDbFlashSession> ToList()
        {
            List<MCDDbFlashSession> list = new List<MCDDbFlashSession>();


            // Count is re-read from the native side on every loop test, so each element costs two
            // native calls. An empty collection yields an empty list.
            for (uint i = 0; i < this.Count; ++i)
            {
                list.Add(this.GetItemByIndex(i));
            }

            return list;

        }



        public MCDDbFlashSession[] ToArray()
        {
            // The array length comes from one Count read, while the loop bound reads Count again
            // on every pass.
            MCDDbFlashSession[] array = new MCDDbFlashSession[this.Count];


            for (uint i = 0; i < this.Count; ++i)
            {
                array[i] = this.GetItemByIndex(i);
            }


            return array;

        }



        #region IEnumerable Members



        public IEnumerator GetEnumerator()
        {
            // Each call returns a fresh enumerator, so separate loops over the same collection do
            // not share a position.
            return new DtsDbFlashSessionsEnumerator(this);
        }

        #endregion IEnumerable Members
    }
}
