/*
 * Presents a native collection of code-information objects as an indexable, name-searchable and
 * enumerable managed list. Every lookup fills an ObjectInfo_Struct through CSWrap, turns any
 * non-zero error handle into an exception, and passes the handle and type to
 * DTS_ObjectMapper.createObject for the wrapper. Count is fetched from native code on each read,
 * and ToList, ToArray and the nested enumerator re-read it on every step. The constructor
 * registers the handle with the mapper, and Dispose or the finalizer removes it once.
 */
using System;
using System.Collections.Generic;

namespace Calrito.Dts {
    internal class DtsDbCodeInformationsImpl : MappedObject, DtsDbCodeInformations {
        /// <summary>
        /// Native handle for all CSWrap calls; it is zeroed on disposal.
        /// </summary>
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        public DtsDbCodeInformationsImpl( IntPtr handle ) 
            : base() {
            Handle = handle;
            DTS_ObjectMapper.registerObject( Handle, this );
        }

        public void Dispose() {
            Dispose( true );
            GC.SuppressFinalize( this );
        }

        /// <summary>
        /// The zero check makes repeated disposal a no-op after the first unregistration.
        /// </summary>
        protected virtual void Dispose( bool disposing ) {
            if ( Handle != IntPtr.Zero ) {
                DTS_ObjectMapper.unregisterObject( Handle );
                Handle = IntPtr.Zero;
            }
        }

        ~DtsDbCodeInformationsImpl() {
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
        #region MCDDbCodeInformations Members

        /// <summary>
        /// The result is cast with as, so an object of another mapped type yields null rather than
        /// an exception.
        /// </summary>
        public MCDDbCodeInformation GetItemByIndex(uint uIndex) {
            ObjectInfo_Struct objectInfo;
            objectInfo = new ObjectInfo_Struct();
            IntPtr errorHandle = CSWrap.CSNIDTS_DtsDbCodeInformations_getItemByIndex(Handle, uIndex, out objectInfo);
            if (errorHandle != IntPtr.Zero) {
                throw DTS_ObjectMapper.createException( errorHandle );
            }
            return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type )
                   as DtsDbCodeInformation;
        }

        /// <summary>
        /// Same mapping and cast as GetItemByIndex, keyed by name instead of position.
        /// </summary>
        public MCDDbCodeInformation GetItemByName(String name) {
            ObjectInfo_Struct objectInfo;
            objectInfo = new ObjectInfo_Struct();
            IntPtr errorHandle = CSWrap.CSNIDTS_DtsDbCodeInformations_getItemByName(Handle, name, out objectInfo);
            if (errorHandle != IntPtr.Zero) {
                throw DTS_ObjectMapper.createException( errorHandle );
            }
            return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type )
                   as DtsDbCodeInformation;
        }

        #endregion

        #region MCDCollection Members

        /// <summary>
        /// Not cached: each read is a native call, including every loop test in the list builders
        /// and the enumerator.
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
        /// Casts only to DtsObject, so it returns any mapped type the native side reports.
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
                // The enum value only initialises the out variable; a failed call throws before it
                // could be returned.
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
        /// For Count 2: Count is read three times and items 0 and 1 are appended in index order.
        /// </summary>
        public List<MCDDbCodeInformation> ToList() {
            List<MCDDbCodeInformation> result = new List<MCDDbCodeInformation>();
            for ( uint i = 0; i < Count; ++i ) {
                result.Add( GetItemByIndex ( i ) );
            }
            return result;
        }

        /// <summary>
        /// Length is fixed by the first Count read, while each loop pass reads Count again.
        /// </summary>
        public MCDDbCodeInformation[] ToArray() {
            MCDDbCodeInformation[] result = new MCDDbCodeInformation[ Count ];
            for ( uint i = 0; i < Count; ++i ) {
                result[i] = GetItemByIndex ( i );
            }
            return result;
        }
        #endregion

        #region IEnumerable Members

        public System.Collections.IEnumerator GetEnumerator() {
            return new DtsDbCodeInformationsImpl.DtsDbCodeInformationsEnumerator( this );
        }

        /// <summary>
        /// Lazy enumerator that keeps an index and asks the collection for the item whenever
        /// Current is read.
        /// </summary>
        private class DtsDbCodeInformationsEnumerator : System.Collections.IEnumerator {
            private DtsDbCodeInformationsImpl m_classList;
            /// <summary>
            /// Starts before the first element; Reset returns to this state without touching the
            /// collection.
            /// </summary>
            private int m_index = -1;

            public DtsDbCodeInformationsEnumerator(DtsDbCodeInformationsImpl classList) {
                m_classList = classList;
                m_index = -1;
            }

            public void Reset() {
                m_index = -1;
            }

            public object Current {
                // Valid only after MoveNext returned true; each read makes a new native lookup.
                get { return m_classList.GetItemByIndex ( (uint) m_index); }
            }

            /// <summary>
            /// Increment-then-compare: with Count 1 the calls return true, then false. After the
            /// end, further calls keep returning false.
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
