/*
 * Wraps a native DTS collection of database flash session classes that is identified by a handle.
 * The constructor registers the instance with DTS_ObjectMapper under its handle, and Dispose or
 * the finalizer unregisters it. Each lookup and property passes the handle to a CSWrap function
 * and throws the exception from DTS_ObjectMapper.createException when the returned error pointer
 * is non-zero. Element handles come back as handle and type pairs that
 * DTS_ObjectMapper.createObject turns into wrappers. The nested enumerator, ToList and ToArray use
 * only Count and GetItemByIndex, so elements are fetched one native call at a time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;


namespace Calrito.Dts
{
    /// <summary>
    /// Offers indexed, named and enumerated access to the same native collection, with no managed
    /// cache of its elements.
    /// </summary>
    internal class DtsDbFlashSessionClassesImpl : MappedObject, DtsDbFlashSessionClasses
    {
        /// <summary>
        /// internal storage of the DTS object handle
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        /// <summary>
        /// Initializes a new instance of the <see cref="Calrito.Dts.DtsDbFlashSessionClassesImpl"/> class.
        /// </summary>
        /// <param name="handle">DTS object handle</param>
        public DtsDbFlashSessionClassesImpl(IntPtr handle)
        {
            Handle = handle;
            // Registers the instance with the mapper under the handle just stored; Dispose or the
            // finalizer later removes that entry.
            DTS_ObjectMapper.registerObject(Handle, this);
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The flag is ignored: both disposal paths unregister the handle and zero it, and any
        /// later call finds zero and does nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }

        #endregion IDisposable Members


        #region IDtsObjectHandler

        /// <summary>
        /// dispose the object on GC
        /// </summary>
        ~DtsDbFlashSessionClassesImpl()
        {
            Dispose(false);
        }

        /// <summary>
        /// DTS object handle
        /// </summary>
        public IntPtr Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }


        #endregion IDtsObjectHandler



        #region DtsDbFlashSessionClasses Members

        public MCDDbFlashSessionClass GetItemByIndex(UInt32 index)
        {
            ObjectInfo_Struct temp_struct = new ObjectInfo_Struct();
            // The index is not checked here; the native side decides whether it is valid, and a
            // reported error is thrown before the result is read.
            IntPtr error = CSWrap.CSNIDTS_DtsDbFlashSessionClasses_getItemByIndex(Handle, index, out temp_struct);
            if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
            // The 'as' cast returns null rather than throwing if the mapped wrapper is not a
            // DtsDbFlashSessionClass.
            return DTS_ObjectMapper.createObject(temp_struct.m_handle, temp_struct.m_type) as DtsDbFlashSessionClass;
        }

        public MCDDbFlashSessionClass GetItemByName(String name)
        {
            ObjectInfo_Struct temp_struct = new ObjectInfo_Struct();
            // The name goes to the native lookup unchanged, and a failure surfaces as the
            // exception built from the error pointer.
            IntPtr error = CSWrap.CSNIDTS_DtsDbFlashSessionClasses_getItemByName(Handle, name, out temp_struct);
            if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
            return DTS_ObjectMapper.createObject(temp_struct.m_handle, temp_struct.m_type) as DtsDbFlashSessionClass;
        }

        #endregion DtsDbFlashSessionClasses Members

        #region DtsNamedCollection Members


        public String[] Names
        {
            get
            {
                StringArray_Struct temp_struct = new StringArray_Struct();
                IntPtr error = CSWrap.CSNIDTS_DtsNamedCollection_getNames(Handle, out temp_struct);
                if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                // The native string array is converted into a new managed array on each read of
                // Names.
                return temp_struct.ToStringArray();
            }
        }

        #endregion DtsNamedCollection Members

        #region DtsCollection Members


        public UInt32 Count
        {
            get
            {
                UInt32 Value = new UInt32();
                // Count is queried natively on every access; loops that test it each pass
                // therefore make one native call per iteration.
                IntPtr error = CSWrap.CSNIDTS_DtsCollection_getCount(Handle, out Value);
                if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                return Value;
            }
        }

        public MCDObject GetObjectItemByIndex(UInt32 index)
        {
            ObjectInfo_Struct temp_struct = new ObjectInfo_Struct();
            IntPtr error = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(Handle, index, out temp_struct);
            if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
            return DTS_ObjectMapper.createObject(temp_struct.m_handle, temp_struct.m_type) as DtsObject;
        }

        #endregion DtsCollection Members

        #region DtsObject Members


        public MCDObjectType ObjectType
        {
            get
            {
                MCDObjectType Value = new MCDObjectType();
                IntPtr error = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out Value);
                if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                return Value;
            }
        }

        public UInt32 ObjectID
        {
            get
            {
                UInt32 Value = new UInt32();
                IntPtr error = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out Value);
                if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                return Value;
            }
        }

        #endregion DtsObject Members
        #region Helper 

         /// <summary>
        /// Class to enumerate over the list.
        /// </summary>
        private class DtsDbFlashSessionClassesEnumerator : System.Collections.IEnumerator
        {
            private DtsDbFlashSessionClassesImpl m_classList;
            private int m_index;

            #region construction

            public DtsDbFlashSessionClassesEnumerator(DtsDbFlashSessionClassesImpl classList)
            {
                m_classList = classList;
                // The index starts before the first element, so MoveNext must be called before
                // Current is read.
                m_index = -1;
            }

            #endregion

            #region enumerator

            public void Reset()
            {
                m_index = -1;
            }

            public object Current
            {
                get
                {
                    // Current re-fetches the element on each access instead of storing the result
                    // of an earlier read.
                    return m_classList.GetItemByIndex((UInt32)m_index);
                }
            }

            public bool MoveNext()
            {
                m_index++;
                // With Count 2, MoveNext returns true for indices 0 and 1 and false at 2. The int
                // index and UInt32 count are compared after widening both to long.
                if (m_index >= m_classList.Count)
                    return false;

                return true;
            }

            #endregion
        }

        public List<MCDDbFlashSessionClass> ToList()
        {
            List<MCDDbFlashSessionClass> Value = new List<MCDDbFlashSessionClass>();

            // Re-reads Count on each pass; when Count is 0 no native lookups happen and an empty
            // list is returned.
            for (UInt32 i = 0; i < Count; i++)
                 Value.Add(GetItemByIndex(i));

            return Value;
        }

        public MCDDbFlashSessionClass[] ToArray()        
        {
            // The array is sized from a single Count read, and the loop then fills indices 0
            // through Count-1 by individual lookups.
            MCDDbFlashSessionClass[] Value = new MCDDbFlashSessionClass[Count];

            for (UInt32 i = 0; i < Count; i++)
                Value[i] = GetItemByIndex(i);

            return Value;
        }

        #endregion
        #region IEnumerable Members
        
        public System.Collections.IEnumerator GetEnumerator()
        {
            // Each call creates a new enumerator positioned before the first element, so separate
            // enumerations do not share position.
            return new DtsDbFlashSessionClassesEnumerator(this);
        }

        #endregion
    }

}
