/*
 * Wraps a native collection of function out-parameters in a managed object that DTS_ObjectMapper
 * tracks by its native handle. The constructor registers the wrapper under that handle, and
 * Dispose or the finalizer unregisters it. Every accessor passes Handle to a CSWrap native call. A
 * non-zero return is an error handle, which DTS_ObjectMapper turns into a thrown exception;
 * otherwise the out value is converted. ToList, ToArray and the nested enumerator all build on
 * Count and GetItemByIndex, so each element costs its own native lookup.
 */
using System;
using System.Collections.Generic;

namespace Calrito.Dts
{
    internal class DtsDbFunctionOutParametersImpl : MappedObject, DtsDbFunctionOutParameters
    {
        // constructor
        public DtsDbFunctionOutParametersImpl( IntPtr handle)
        {
            // Handle is set before registering, so the mapper records this instance under the
            // handle it was given.
            Handle = handle;
            DTS_ObjectMapper.registerObject( Handle, this);
        }

        // interface IDispose
        public void Dispose()
        {
            // Dispose(true) does the unregistering, and SuppressFinalize then stops the finalizer
            // from running.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose (bool disposing)
        {
            // A zero Handle marks a wrapper that is already disposed, so a second Dispose or a
            // later finalizer does nothing.
            if (Handle != IntPtr.Zero)
            {
                DTS_ObjectMapper.unregisterObject(Handle);
                Handle = IntPtr.Zero;
            }
        }
        ~DtsDbFunctionOutParametersImpl ()
        {
            // This runs only when Dispose was never called, and it still unregisters the handle
            // from the mapper.
            Dispose(false);
        }

        // member handle
        protected IntPtr m_dtsHandle = IntPtr.Zero;
        public IntPtr Handle
        {
            get
            {
                return m_dtsHandle;
            }

            set
            {
                m_dtsHandle = value;
            }
        }

        // Interface DtsDbFunctionOutParameters
        public MCDDbFunctionOutParameter GetItemByIndex(
            uint index
        ) {
            ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
            // The native call fills objectInfo with the element's handle and type and returns zero
            // on success.
            IntPtr ret = CSWrap.CSNIDTS_DtsDbFunctionOutParameters_getItemByIndex( Handle, index, out objectInfo);
            if( ret != IntPtr.Zero)
            {
                // On a non-zero result, createException builds the managed exception from the
                // error handle, and objectInfo is never read.
                throw DTS_ObjectMapper.createException( ret);
            }
            // The mapper builds a wrapper from the handle and type. The as cast yields null,
            // rather than throwing, when that wrapper is not a DtsDbFunctionOutParameter.
            return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbFunctionOutParameter;
        }
        public MCDDbFunctionOutParameter GetItemByName(
            string name
        ) {
            ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
            // This follows the same steps as GetItemByIndex, but the native side selects the
            // element by name.
            IntPtr ret = CSWrap.CSNIDTS_DtsDbFunctionOutParameters_getItemByName( Handle, name, out objectInfo);
            if( ret != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException( ret);
            }
            return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsDbFunctionOutParameter;
        }

        // Interface MCDNamedCollection
        public string[] Names {
            get {
                StringArray_Struct result = new StringArray_Struct();
                // The names come from the shared DtsNamedCollection native. ToStringArray converts
                // the native array into a managed string array.
                IntPtr ret = CSWrap.CSNIDTS_DtsNamedCollection_getNames( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result.ToStringArray();
            }
        }

        // Interface MCDCollection
        public uint Count {
            get {
                uint result;
                // Count is never cached: each read is a new native call, and ToList, ToArray and
                // MoveNext all depend on it.
                IntPtr ret = CSWrap.CSNIDTS_DtsCollection_getCount( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result;
            }
        }
        public MCDObject GetObjectItemByIndex(
            uint index
        ) {
            ObjectInfo_Struct objectInfo = new ObjectInfo_Struct();
            // This gives untyped access through the DtsCollection native, and the result is cast
            // only to DtsObject.
            IntPtr ret = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex( Handle, index, out objectInfo);
            if( ret != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException( ret);
            }
            return DTS_ObjectMapper.createObject( objectInfo.m_handle, objectInfo.m_type) as DtsObject;
        }

        // Interface MCDObject
        public MCDObjectType ObjectType {
            get {
                MCDObjectType result;
                IntPtr ret = CSWrap.CSNIDTS_DtsObject_getObjectType( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result;
            }
        }
        public uint ObjectID {
            get {
                uint result;
                IntPtr ret = CSWrap.CSNIDTS_DtsObject_getObjectID( Handle, out result);
                if( ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException( ret);
                }
                return result;
            }
        }

        // additional methods of DtsDbFunctionOutParameters

        public List<MCDDbFunctionOutParameter> ToList() {
            List<MCDDbFunctionOutParameter> classList = new List<MCDDbFunctionOutParameter>();
            // The loop condition re-reads Count on each pass. With three elements, it makes four
            // Count calls and fetches indices 0, 1 and 2.
            for( uint i=0; i<Count; i++)
                classList.Add( GetItemByIndex( i));
            return classList;
        }
        public MCDDbFunctionOutParameter[] ToArray() {
            // The array is sized from one Count read, and the loop then reads Count again on each
            // pass.
            MCDDbFunctionOutParameter[] classList = new MCDDbFunctionOutParameter[Count];
            for( uint i=0; i<Count; i++)
                classList[i] = GetItemByIndex( i);
            return classList;
        }

        // Enumerator support
        public System.Collections.IEnumerator GetEnumerator()
        {
            // Each enumerator keeps its own index, so separate enumerations do not share a
            // position.
            return new DtsDbFunctionOutParametersEnumerator(this);
        }

        private class DtsDbFunctionOutParametersEnumerator : System.Collections.IEnumerator
        {
            private DtsDbFunctionOutParametersImpl m_classList;
            private int m_index;
            public DtsDbFunctionOutParametersEnumerator(DtsDbFunctionOutParametersImpl classList)
            {
                m_classList = classList;
                // An index of -1 means the enumerator sits before the first element until MoveNext
                // is called.
                m_index = -1;
            }

            public void Reset()
            {
                m_index = -1;
            }

            public object Current
            {
                // Each read of Current fetches the item from the native side. Before the first
                // MoveNext, the -1 index casts to uint.MaxValue.
                get { return m_classList.GetItemByIndex((uint)m_index); }
            }

            public bool MoveNext()
            {
                m_index++;
                // The index is incremented first and then compared with the live Count, widened to
                // long so the signed index compares cleanly. With Count 2, MoveNext returns true,
                // true, then false.
                return m_index < (long)m_classList.Count;
            }
        }
    }
}
