/*
 * Wraps a native handle for an indexed collection of ECU state-transition actions and adds list,
 * array and foreach access on top of the native index lookup. Registration and disposal follow the
 * same pattern as the single-item wrappers: the wrapper is registered on construction, then
 * unregistered and zeroed on Dispose or finalization. GetItemByIndex returns an item typed as an
 * action, while GetObjectItemByIndex uses the generic collection call and returns a plain
 * DtsObject. ToList, ToArray and the private enumerator walk indexes from 0 to Count - 1 and call
 * GetItemByIndex for each one. Count is a native call on every read, so each pass sees the
 * collection as it is at that moment.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Calrito.Dts
{

    internal class DtsDbEcuStateTransitionActionsImpl : MappedObject, DtsDbEcuStateTransitionActions
    { 
        #region Constructor/Destructor
        //
        // Constructor
        //
        public DtsDbEcuStateTransitionActionsImpl (IntPtr handle)
        { 
            Handle = handle;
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
            // Clearing Handle after unregistering means a second Dispose call, or the finalizer,
            // skips the unregister.
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }
        
        //
        // ~DESTRUCTORS~
        //
        ~DtsDbEcuStateTransitionActionsImpl ()
        { 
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
        public MCDDbEcuStateTransitionAction GetItemByIndex (UInt32 index)
        { 
            ObjectInfo_Struct getItemByIndexResult = new ObjectInfo_Struct();
            // The index is not checked here; the native call checks the range, and a non-zero
            // status from it becomes the exception below.
            IntPtr resultStatus = CSWrap.CSNIDTS_DtsDbEcuStateTransitionActions_getItemByIndex (Handle, index, out getItemByIndexResult); 
            if (resultStatus != IntPtr.Zero )
            { 
                throw DTS_ObjectMapper.createException(resultStatus);
            }
            // If the mapped object is not a DtsDbEcuStateTransitionAction, the as cast returns
            // null instead of throwing.
            return (DTS_ObjectMapper.createObject(getItemByIndexResult.m_handle, getItemByIndexResult.m_type )) as DtsDbEcuStateTransitionAction;
        }
        
        /// <summary>
        /// Returns the number of items in the collection.
        /// </summary>
        public UInt32 Count
        {
            get{
                UInt32 countResult;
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
            // Uses the shared collection entry point, so the item comes back as MCDObject and
            // callers must cast it themselves.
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
        /// Walks the collection by position and holds no snapshot: it keeps the collection and a
        /// cursor, and each read of Current fetches the item again through GetItemByIndex.
        /// </summary>
        private class DtsDbEcuStateTransitionActionsEnumerator : IEnumerator
        {
            private DtsDbEcuStateTransitionActionsImpl m_classList;
            private int m_index;
            public DtsDbEcuStateTransitionActionsEnumerator(DtsDbEcuStateTransitionActionsImpl classList)
            {
                m_classList = classList;
                // Starts one before the first item, as IEnumerator expects, so the first MoveNext
                // lands on index 0.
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
					// The int cursor is cast to uint for the native index; while the cursor is -1,
					// before the first MoveNext or after Reset, the cast gives 4294967295.
					return m_classList.GetItemByIndex((uint)m_index);
                }
            }
            public bool MoveNext()
            {
                m_index++;
                // The int cursor and the uint Count are both widened to long for the comparison,
                // and Count is queried on each step; with Count 2, successive calls reach index 0
                // true, index 1 true, then index 2 false.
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
        public List<MCDDbEcuStateTransitionAction> ToList(){
            List<MCDDbEcuStateTransitionAction> list = new List<MCDDbEcuStateTransitionAction>();
            // Count is read again on each loop test; with Count 3, the items at indexes 0, 1 and 2
            // are fetched in order.
            for (uint i = 0; i < Count; i++ )
            {
                list.Add(GetItemByIndex(i));
            }
            return list;
        }
        
        /// <summary>
        /// returns array of all items in the collection
        /// </summary>
        public MCDDbEcuStateTransitionAction[] ToArray(){
            // The array length comes from one read of Count, and the loop reads Count again on
            // each test.
            MCDDbEcuStateTransitionAction[] array = new MCDDbEcuStateTransitionAction[Count];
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
            // Each call returns a new enumerator with its own cursor at -1, so separate foreach
            // loops do not affect each other.
            return new DtsDbEcuStateTransitionActionsEnumerator(this);
        }
    #endregion
    }
}
