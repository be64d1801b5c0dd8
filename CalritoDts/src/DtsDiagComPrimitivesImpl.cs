using System;
using System.Collections.Generic;
using System.Collections;

namespace Calrito.Dts
{
    /// <summary>
    /// Wrapper for the DtsDiagComPrimitives COM object.
    /// </summary>
    internal class DtsDiagComPrimitivesImpl : MappedObject, DtsDiagComPrimitives, IEnumerable
    {
        #region Members

        /// <summary>
        /// The DTS handle wrapped by this object.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        #endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="handle">The DTS handle to wrap.</param>
        public DtsDiagComPrimitivesImpl(IntPtr handle)
        {
            // The handle is stored before registration because register and unregister both use it
            // as the key.
            Handle = handle;
            DTS_ObjectMapper.registerObject(Handle, this);
        }

        #region Dispose pattern methods

        /// <summary>
        /// Implementation of IDisposable.
        /// Do not make this method virtual.
        /// A derived class should not be able to override this method.
        /// </summary>
        public void Dispose()
        {
            // Dispose(true) zeroes Handle, so repeated calls do nothing.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose(bool disposing) executes in two distinct scenarios.
        /// If disposing equals true, the method has been called directly
        /// or indirectly by a user's code. Managed and unmanaged resources
        /// can be disposed.
        /// If disposing equals false, the method has been called by the 
        /// runtime from inside the finalizer and you should not reference 
        /// other objects. Only unmanaged resources can be disposed.
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            // the handle might have been released by DTS_ObjectMapper.cleanup()
            // in this case don't dispose this object
            if (Handle != IntPtr.Zero)
            {
                // First, unregister DtsDiagComPrimitivesImpl.
                DTS_ObjectMapper.unregisterObject(Handle);

                
                // Next, dispose the object.

                // DtsDiagComPrimitivesImpl doesn't own the handle
            
                  
                // Finally, cleanup the handle.
                Handle = IntPtr.Zero;
            }
        }
        /// <summary>
        /// This wrapper holds no event listener, so finalizing only unregisters the handle.
        /// </summary>
        ~DtsDiagComPrimitivesImpl()
        {
            // Simply call Dispose(false).
            Dispose(false);
        }

        #endregion

        /// <summary>
        /// Returns the DTS handle which is wrapped by this instance.
        /// </summary>
        public IntPtr Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }

        #region Methods

        /// <summary>
        /// Read-only access to the diagnostic communication primitive (job) with a specified index.
        /// </summary>
        public MCDDiagComPrimitive GetItemByIndex(uint index)
        {
            ObjectInfo_Struct val = new ObjectInfo_Struct();
            IntPtr error = CSWrap.CSNIDTS_DtsDiagComPrimitives_getItemByIndex(Handle, index, out val);
            if (error != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(error);
            }
            // Any index the native side rejects is thrown as an exception. The "as" cast returns
            // null if the item is not a DtsDiagComPrimitive.
            return DTS_ObjectMapper.createObject(val.m_handle, val.m_type) as DtsDiagComPrimitive;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The number of objects in the collection.
        /// </summary>
        public uint Count
        {
            get
            {
                uint val;
                IntPtr error = CSWrap.CSNIDTS_DtsCollection_getCount(Handle, out val);
                if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                return val;
            }
        }

        /// <summary>
        /// Read access to an item based on it's index into the collection.
        /// </summary>
        public MCDObject GetObjectItemByIndex(uint index)
        {
            ObjectInfo_Struct val = new ObjectInfo_Struct();
            IntPtr error = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(Handle, index, out val);
            if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
            // Uses the same index as GetItemByIndex, but the result is typed as a generic
            // DtsObject.
            return DTS_ObjectMapper.createObject(val.m_handle, val.m_type) as DtsObject;
        }

        /// <summary>
        /// Object's type.
        /// </summary>
        public MCDObjectType ObjectType
        {
            get
            {
                MCDObjectType val;
                IntPtr error = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out val);
                if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                return val;
            }
        }

        /// <summary>
        /// Unique ID for the object. 0xFFFFFFFF if the object does not support an unique ID.
        /// </summary>
        public uint ObjectID
        {
            get
            {
                uint val;
                IntPtr error = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out val);
                if (error != IntPtr.Zero) { throw DTS_ObjectMapper.createException(error); }
                return val;
            }
        }

        #endregion

        /// <summary>
        /// Convert to a generic list object.
        /// </summary>
        public System.Collections.Generic.List<MCDDiagComPrimitive> ToList()
        {
            List<MCDDiagComPrimitive> result = new List<MCDDiagComPrimitive>();
            // Count is a native call and is read on every loop test. For n items that means n + 1
            // Count calls plus n item calls; with 3 items, 4 and 3.
            for (uint i = 0; i < Count; i++)
            {
                result.Add(GetItemByIndex(i));
            }
            return result;
        }

        /// <summary>
        /// Convert to an array of objects.
        /// </summary>
        public MCDDiagComPrimitive[] ToArray()
        {
            // The array is sized from one Count read, while the loop condition reads Count again
            // on each pass.
            MCDDiagComPrimitive[] result = new MCDDiagComPrimitive[Count];
            for (uint i = 0; i < Count; i++)
            {
                result[i] = GetItemByIndex(i);
            }
            return result;
        }

        /// <summary>
        /// Gets an IEnumerator object to enumerate the collection instance.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return new DtsDiagComPrimitivesEnumerator(this);
        }

        #region IEnumerator stuff

        /// <summary>
        /// Fetches lazily. Nothing is copied up front, and each Current access makes a fresh native
        /// call.
        /// </summary>
        private class DtsDiagComPrimitivesEnumerator : IEnumerator
        {
            private DtsDiagComPrimitivesImpl m_classList;
            private int m_index = -1;

            public DtsDiagComPrimitivesEnumerator(DtsDiagComPrimitivesImpl classList)
            {
                this.m_classList = classList;
                m_index = -1;
            }

            #region IEnumerator Members

            public void Reset()
            {
                // Back to -1, so the next MoveNext starts at index 0.
                m_index = -1;
            }

            /// <summary>
            /// Before the first MoveNext m_index is -1. Cast to uint that is 4294967295, which is
            /// passed to GetItemByIndex unchanged.
            /// </summary>
            public object Current { get { return m_classList.GetItemByIndex((uint)m_index); } }

            public bool MoveNext()
            {
                m_index++;
                // Count is re-read on each step. The int index and uint Count are both widened to
                // long for the comparison, so neither wraps.
                if (m_index >= m_classList.Count)
                {
                    return false;
                }
                return true;
            }
            #endregion
        }
        #endregion
    }
}
