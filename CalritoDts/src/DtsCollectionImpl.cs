/*
 * Wraps a native collection handle so managed code can count, index and enumerate its items. The
 * constructor stores the handle and registers this wrapper with DTS_ObjectMapper under it. Dispose
 * or the finalizer unregisters it and sets the handle to zero. Each query makes one CSWrap call
 * that writes its result to an out parameter and returns an exception handle; a nonzero one is
 * turned into a managed exception by DTS_ObjectMapper.createException and thrown. Items come back
 * as handle/type pairs that DTS_ObjectMapper.createObject wraps, and the nested enumerator walks
 * them by index through GetObjectItemByIndex.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Calrito.Dts
{
    /// <summary>
    /// Collection class wrapping a native collection handle; the items can be enumerated.
    /// </summary>
    internal class DtsCollectionImpl : MappedObject, DtsCollection
    {
        /// <summary>
        /// Native handle this wrapper stands for; zero means it was never set or the wrapper has
        /// been disposed.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;
        public DtsCollectionImpl(IntPtr handle)
        {
            Handle = handle; 
            // The handle is stored first so the mapper registers this wrapper under the handle
            // that was passed in.
            DTS_ObjectMapper.registerObject(Handle, this);
        }



        public void Dispose()
        {
            // Call Dispose with disposing = true;
            Dispose(true);
            // Tell the GC that the Finalize process no longer needs to be run for this object.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The zero check lets disposal run more than once: the first call unregisters and clears
        /// the handle, and later calls do nothing. The disposing flag is not read, so explicit
        /// disposal and finalization take the same path.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }//end if 
        }

        ~DtsCollectionImpl()
        {
            // finalizer calls Dispose(false)
            Dispose(false);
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
            }//end set {...
        }//end

        /*****************************************************************************************
         * ATTRIBUTE: Count
         *****************************************************************************************/
        public UInt32 Count
        {
            get
            {
                UInt32 retVal;
                // The out value is only returned when the exception handle is zero; otherwise the
                // native error is rethrown as a managed exception.
                IntPtr exHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsCollection_getCount(Handle, out retVal);
                if (exHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exHandle);
                }
                return retVal;
            }
        }//end 
    

        /*****************************************************************************************
         * METHOD: GetObjectItemByIndex
         *****************************************************************************************/
        public MCDObject GetObjectItemByIndex(UInt32 index)
        {
            Calrito.Dts.ObjectInfo_Struct retVal = new Calrito.Dts.ObjectInfo_Struct();
            // The native call fills a struct holding the item's handle and type code instead of
            // returning a managed object.
            IntPtr exHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(Handle, index, out retVal);
            if (exHandle != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(exHandle);
            }
            // createObject builds a wrapper from the handle and type code; the as-cast gives null
            // when that wrapper is not a DtsObject.
            return DTS_ObjectMapper.createObject(retVal.m_handle, retVal.m_type) as DtsObject;
        }

        /*****************************************************************************************
         * ATTRIBUTE: ObjectType
         *****************************************************************************************/
        public MCDObjectType ObjectType
        {
            get
            {
                MCDObjectType retVal;
                IntPtr exHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out retVal);
                if (exHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exHandle);
                }
                return retVal;
            }
        }

        /*****************************************************************************************
         * ATTRIBUTE: ObjectID
         *****************************************************************************************/
        public UInt32 ObjectID
        {
            get
            {
                UInt32 retVal;
                IntPtr exHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out retVal);
                if (exHandle != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exHandle);
                }
                return retVal;
            }
        }//end 

        public IEnumerator GetEnumerator()
        {
            // Each call returns a new enumerator placed before the first item, so separate
            // enumerations never share a position.
            return new DtsCollectionEnumerator(this);
        }

        private class DtsCollectionEnumerator : IEnumerator
        {
            private DtsCollectionImpl m_classList;
            private int m_index;

            public DtsCollectionEnumerator(DtsCollectionImpl classList)
            {
                m_classList = classList;
                // Starting at -1 means MoveNext must run once before Current names the first item
                // at index 0.
                m_index = -1;
            }//end 

            public void Reset()
            {
                m_index = -1;
            }//end 

            public object Current
            {
                get
                {
                    // Nothing is cached: every read of Current makes a new native call for the
                    // item at the current index.
                    return m_classList.GetObjectItemByIndex((uint)m_index);
                }

            }//end 


            #region IEnumerator Members

            public bool MoveNext()
            {
                m_index++;
                // Count is read from native code on every step. With a Count of 3, the index goes
                // 0, 1, 2 and each returns true; at 3 MoveNext returns false.
                if (m_index >= m_classList.Count)
                {
                    return false;
                }//end if 
                return true;
            }//end 

            #endregion //interface IEnumerator
        }//end 

    }//end   

}//end namespace
