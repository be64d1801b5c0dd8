/*
 * Presents a native collection of additional-audience objects as an indexable, name-searchable and
 * enumerable managed collection. Each item lookup asks CSWrap for an ObjectInfo_Struct holding a
 * handle and a type. DTS_ObjectMapper.createObject turns that pair into a wrapper, which is then
 * cast to the element interface. Count, Names and every item access call native code each time, so
 * results reflect the native state at the moment of the call. The constructor registers the
 * wrapper with DTS_ObjectMapper and Dispose unregisters it, zeroing the handle so repeat calls do
 * nothing.
 */
using System;
using System.Collections.Generic;

namespace Calrito.Dts {
    internal class DtsDbAdditionalAudiencesImpl : MappedObject, DtsDbAdditionalAudiences {
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        public DtsDbAdditionalAudiencesImpl( IntPtr handle ) 
            : base() {
            // The handle is set first so registration and the later unregistration in Dispose use
            // the same key.
            Handle = handle;
            DTS_ObjectMapper.registerObject( Handle, this );
        }

        public void Dispose() {
            Dispose( true );
            GC.SuppressFinalize( this );
        }

        /// <summary>
        /// Unregisters once; afterwards Handle is IntPtr.Zero and further calls, including a
        /// finalizer run, skip the mapper.
        /// </summary>
        protected virtual void Dispose( bool disposing ) {
            if ( Handle != IntPtr.Zero ) {
                DTS_ObjectMapper.unregisterObject( Handle );
                Handle = IntPtr.Zero;
            }
        }

        ~DtsDbAdditionalAudiencesImpl() {
            Dispose( false );
        }

        public IntPtr Handle {
            get {
                return m_dtsHandle;
            }
            set {
                m_dtsHandle = value;
            }
        }
        #region MCDDbAdditionalAudiences Members

        /// <summary>
        /// Error handles become exceptions; a null result can come only from the as cast, when the
        /// mapped object is not a DtsDbAdditionalAudience.
        /// </summary>
        public MCDDbAdditionalAudience GetItemByIndex(uint uIndex) {
            ObjectInfo_Struct objectInfo;
            objectInfo = new ObjectInfo_Struct();
            IntPtr errorHandle = CSWrap.CSNIDTS_DtsDbAdditionalAudiences_getItemByIndex(Handle, uIndex, out objectInfo);
            if (errorHandle != IntPtr.Zero) {
                throw DTS_ObjectMapper.createException( errorHandle );
            }
            return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type )
                   as DtsDbAdditionalAudience;
        }

        /// <summary>
        /// name goes unchanged to the native lookup; the result is mapped and cast exactly as in
        /// GetItemByIndex.
        /// </summary>
        public MCDDbAdditionalAudience GetItemByName(String name) {
            ObjectInfo_Struct objectInfo;
            objectInfo = new ObjectInfo_Struct();
            IntPtr errorHandle = CSWrap.CSNIDTS_DtsDbAdditionalAudiences_getItemByName(Handle, name, out objectInfo);
            if (errorHandle != IntPtr.Zero) {
                throw DTS_ObjectMapper.createException( errorHandle );
            }
            return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type )
                   as DtsDbAdditionalAudience;
        }

        #endregion

        #region MCDNamedCollection Members

        public String[] Names {
            get { 
                StringArray_Struct result;
                result = new StringArray_Struct();
                // ToStringArray converts the native array only after the error check has passed.
                IntPtr errorHandle = CSWrap.CSNIDTS_DtsNamedCollection_getNames(Handle, out result);
                if (errorHandle != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException( errorHandle );
                }
                return result.ToStringArray();
            }
        }
        #endregion

        #region MCDCollection Members

        /// <summary>
        /// Re-queried on every read; ToList, ToArray and the enumerator call it on each loop test,
        /// so every iteration adds one native call.
        /// </summary>
        public uint Count {
            get { 
                uint result;
                result = 0;
                IntPtr errorHandle = CSWrap.CSNIDTS_DtsCollection_getCount(Handle, out result);
                if (errorHandle != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException( errorHandle );
                }
                return result;
            }
        }

        /// <summary>
        /// Uses the generic collection entry point and casts only to DtsObject, so any mapped
        /// object type is accepted, unlike GetItemByIndex.
        /// </summary>
        public MCDObject GetObjectItemByIndex(uint index) {
            ObjectInfo_Struct objectInfo;
            objectInfo = new ObjectInfo_Struct();
            IntPtr errorHandle = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(Handle, index, out objectInfo);
            if (errorHandle != IntPtr.Zero) {
                throw DTS_ObjectMapper.createException( errorHandle );
            }
            return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type )
                   as DtsObject;
        }

        #endregion

        #region MCDObject Members

        public MCDObjectType ObjectType {
            get { 
                MCDObjectType result;
                result = MCDObjectType.eMCDDBCONFIGURATIONDATA;
                IntPtr errorHandle = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out result);
                if (errorHandle != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException( errorHandle );
                }
                return result;
            }
        }

        public uint ObjectID {
            get { 
                uint result;
                result = 0;
                IntPtr errorHandle = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out result);
                if (errorHandle != IntPtr.Zero) {
                    throw DTS_ObjectMapper.createException( errorHandle );
                }
                return result;
            }
        }

        #endregion

        #region IMCDList Members

        /// <summary>
        /// For Count 3 this reads Count four times and fetches items at indexes 0, 1 and 2 in
        /// order; for Count 0 it returns an empty list.
        /// </summary>
        public List<MCDDbAdditionalAudience> ToList() {
            List<MCDDbAdditionalAudience> result = new List<MCDDbAdditionalAudience>();
            for ( uint i = 0; i < Count; ++i ) {
                result.Add( GetItemByIndex ( i ) );
            }
            return result;
        }

        public MCDDbAdditionalAudience[] ToArray() {
            // The array length comes from one Count read, while the loop bound reads Count again
            // on each pass.
            MCDDbAdditionalAudience[] result = new MCDDbAdditionalAudience[ Count ];
            for ( uint i = 0; i < Count; ++i ) {
                result[i] = GetItemByIndex ( i );
            }
            return result;
        }
        #endregion

        #region IEnumerable Members

        public System.Collections.IEnumerator GetEnumerator() {
            return new DtsDbAdditionalAudiencesImpl.DtsDbAdditionalAudiencesEnumerator( this );
        }

        /// <summary>
        /// Holds only a position and a reference to the collection; items are fetched from native
        /// code each time Current is read.
        /// </summary>
        private class DtsDbAdditionalAudiencesEnumerator : System.Collections.IEnumerator {
            private DtsDbAdditionalAudiencesImpl m_classList;
            /// <summary>
            /// -1 means before the first element, so MoveNext must return true before Current is
            /// meaningful.
            /// </summary>
            private int m_index = -1;

            public DtsDbAdditionalAudiencesEnumerator(DtsDbAdditionalAudiencesImpl classList) {
                m_classList = classList;
                m_index = -1;
            }

            public void Reset() {
                m_index = -1;
            }

            public object Current {
                // Each read casts the index to uint and performs a fresh native lookup plus a
                // createObject call.
                get { return m_classList.GetItemByIndex ( (uint) m_index); }
            }

            /// <summary>
            /// Advances first, then compares with the live Count. For Count 2, successive calls
            /// return true, true, false; for Count 0 the first call already returns false.
            /// Comparing int with uint widens both sides to long, so -1 never wraps here.
            /// </summary>
            public bool MoveNext() {
                ++m_index;
                if (m_index >= m_classList.Count) {
                    return false;
                }
                 return true;
            }
        }
        #endregion

    }
}
