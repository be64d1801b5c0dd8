/*
 * Wraps a native handle for a named collection of ECU states that can be read by index or by name,
 * listed by name, and walked with ToList, ToArray or foreach. Construction registers the wrapper
 * with DTS_ObjectMapper under its handle, and Dispose or the finalizer unregisters it and zeroes
 * Handle. Each accessor calls a CSWrap entry point with Handle, turns any non-zero status into the
 * mapper's exception, and otherwise converts the native result into a wrapper, string array or
 * number. The state-specific entry points serve index and name lookup. Count, Names, type and ID
 * go through the shared collection and object entry points.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Calrito.Dts
{

    internal class DtsDbEcuStatesImpl : MappedObject, DtsDbEcuStates
    { 
        #region Constructor/Destructor
        //
        // Constructor
        //
        public DtsDbEcuStatesImpl (IntPtr handle)
        { 
            Handle = handle;
            // The mapper is told about the wrapper only after Handle holds the native value, so
            // unregistering in Dispose uses the same key.
            DTS_ObjectMapper.registerObject(Handle, this);
        }
        
        //
        // Destructor
        //
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        
        //
        // Disposable
        //
        protected virtual void Dispose (bool disposing)
        {
            // After the first pass Handle is zero, so later Dispose calls and the finalizer skip
            // the unregister step.
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }
        
        //
        // ~DESTRUCTORS~
        //
        ~DtsDbEcuStatesImpl ()
        { 
            // Only runs for wrappers never disposed explicitly, because Dispose suppresses
            // finalization; it unregisters the handle the same way.
            Dispose(false);
        }
        #endregion
        #region Members
        //
        // Handle
        //
        protected IntPtr m_dtsHandle = IntPtr.Zero;
        
        public IntPtr Handle
        {
            set { m_dtsHandle = value; }
            get { return m_dtsHandle;  }
        }
        
        /// <summary>
        /// Returns the Item with the specified Index. MCDException when the index is out of range.
        /// </summary>
        public MCDDbEcuState GetItemByIndex (UInt32 index)
        { 
            ObjectInfo_Struct getItemByIndexResult = new ObjectInfo_Struct();
            // The index is not validated in managed code; the native call's status decides whether
            // an exception is thrown.
            IntPtr resultStatus = CSWrap.CSNIDTS_DtsDbEcuStates_getItemByIndex (Handle, index, out getItemByIndexResult); 
            if (resultStatus != IntPtr.Zero )
            { 
                throw DTS_ObjectMapper.createException(resultStatus);
            }
            return (DTS_ObjectMapper.createObject(getItemByIndexResult.m_handle, getItemByIndexResult.m_type )) as DtsDbEcuState;
        }
        
        /// <summary>
        /// Returns the Item with the specified name.
        /// </summary>
        public MCDDbEcuState GetItemByName (string name)
        { 
            ObjectInfo_Struct getItemByNameResult = new ObjectInfo_Struct();
            // The name is handed to native code unchanged; a failed lookup is reported only
            // through a non-zero status, which becomes an exception.
            IntPtr resultStatus = CSWrap.CSNIDTS_DtsDbEcuStates_getItemByName (Handle, name, out getItemByNameResult); 
            if (resultStatus != IntPtr.Zero )
            { 
                throw DTS_ObjectMapper.createException(resultStatus);
            }
            // The mapper creates the object from handle and type code; the as cast leaves null if
            // it is not a DtsDbEcuState.
            return (DTS_ObjectMapper.createObject(getItemByNameResult.m_handle, getItemByNameResult.m_type )) as DtsDbEcuState;
        }
        
        /// <summary>
        /// Returns the names of all objects contained in the collection.
        /// </summary>
        public string[] Names
        {
            get
            {
                StringArray_Struct getNamesResult = new StringArray_Struct();
                // The native call fills a string-array struct, which ToStringArray converts into
                // the managed array returned.
                IntPtr resultStatus = CSWrap.CSNIDTS_DtsNamedCollection_getNames (Handle, out getNamesResult);
                if (resultStatus != IntPtr.Zero )
                {
                    throw DTS_ObjectMapper.createException(resultStatus);
                }
                return getNamesResult.ToStringArray();
            }
        }
        
        /// <summary>
        /// Returns the number of items in the collection.
        /// </summary>
        public UInt32 Count
        {
            get{
                UInt32 countResult;
                // Each read is a fresh native call with no caching, so loops that test Count see
                // changes made between iterations.
                IntPtr resultStatus = CSWrap.CSNIDTS_DtsCollection_getCount (Handle, out countResult);
                if (resultStatus != IntPtr.Zero )
                {
                    throw DTS_ObjectMapper.createException(resultStatus);
                }
                return countResult;
            }
        }
        
        /// <summary>
        /// Returns the Item with the specified Index. MCDException when the index is out of range.
        /// </summary>
        public MCDObject GetObjectItemByIndex (UInt32 index)
        { 
            ObjectInfo_Struct getObjectItemByIndexResult = new ObjectInfo_Struct();
            // Fetches the same position as GetItemByIndex through the generic collection call,
            // typed only as MCDObject.
            IntPtr resultStatus = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex (Handle, index, out getObjectItemByIndexResult); 
            if (resultStatus != IntPtr.Zero )
            { 
                throw DTS_ObjectMapper.createException(resultStatus);
            }
            return (DTS_ObjectMapper.createObject(getObjectItemByIndexResult.m_handle, getObjectItemByIndexResult.m_type )) as DtsObject;
        }
        
        /// <summary>
        /// Returns MCDObjectType, the type of this IMCDObject derived interface.
        /// </summary>
        public MCDObjectType ObjectType
        {
            get{
                MCDObjectType objectTypeResult;
                IntPtr resultStatus = CSWrap.CSNIDTS_DtsObject_getObjectType (Handle, out objectTypeResult);
                if (resultStatus != IntPtr.Zero )
                {
                    throw DTS_ObjectMapper.createException(resultStatus);
                }
                return objectTypeResult;
            }
        }
        
        /// <summary>
        /// This Property returns an identifier of the concrete implementation of this MCDObject-Interface object. This identifier is unique in the Databus.
        /// </summary>
        public uint ObjectID
        {
            get{
                UInt32 objectIDResult;
                IntPtr resultStatus = CSWrap.CSNIDTS_DtsObject_getObjectID (Handle, out objectIDResult);
                if (resultStatus != IntPtr.Zero )
                {
                    throw DTS_ObjectMapper.createException(resultStatus);
                }
                return objectIDResult;
            }
        }
        #endregion
    #region convenience functions
        /// <summary>
        /// Holds the collection and an int cursor rather than a copy of the items; MoveNext only
        /// moves the cursor, and Current fetches the item by index when read.
        /// </summary>
        private class DtsDbEcuStatesEnumerator : IEnumerator
        {
            private DtsDbEcuStatesImpl m_classList;
            private int m_index;
            public DtsDbEcuStatesEnumerator(DtsDbEcuStatesImpl classList)
            {
                m_classList = classList;
                // The cursor begins at -1 so that the first MoveNext lands on index 0.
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
					// The int cursor is cast to uint; at -1, before the first MoveNext or after
					// Reset, the value passed is 4294967295.
					return m_classList.GetItemByIndex((uint)m_index);
                }
            }
            public bool MoveNext()
            {
                m_index++;
                // Count is queried on each call; with Count 1, the first MoveNext reaches index 0
                // and returns true, and the second reaches 1 and returns false.
                if(m_index >= m_classList.Count)
                {
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// returns list of all items in the collection
        /// </summary>
        public List<MCDDbEcuState> ToList(){
            List<MCDDbEcuState> list = new List<MCDDbEcuState>();
            // The loop reads Count on each test and fetches indexes 0 to Count - 1 in order.
            for (uint i = 0; i < Count; i++ )
            {
                list.Add(GetItemByIndex(i));
            }
            return list;
        }
        
        /// <summary>
        /// returns array of all items in the collection
        /// </summary>
        public MCDDbEcuState[] ToArray(){
            // The array length comes from one read of Count, and the loop re-reads Count on each
            // pass.
            MCDDbEcuState[] array = new MCDDbEcuState[Count];
            for (uint i = 0; i < Count; i++ )
            {
                array[i] = GetItemByIndex(i);
            }
            return array;
        }
        
        /// <summary>
        /// GetEnumerator to use in objects of this Interface with foreach.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            // A new enumerator is built for each call, positioned before the first item, so
            // separate foreach loops keep separate cursors.
            return new DtsDbEcuStatesEnumerator(this);
        }
    #endregion
    }
}
