/*
 * Presents a native collection of function nodes as a managed, indexable and enumerable
 * collection. Every access is a native call on Handle: lookups go through CSWrap and createObject,
 * and failures are thrown through createException. ToList, ToArray and the nested enumerator rely
 * only on Count and GetItemByIndex, so they fetch items one call at a time and see whatever the
 * native collection reports at that moment. Registration and disposal follow the same zero-handle
 * guard as the single-node wrapper.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Calrito.Dts
{
    class DtsDbFunctionNodesImpl : MappedObject, DtsDbFunctionNodes
    {
        #region Construction
        protected IntPtr m_dtsHandle = IntPtr.Zero;

        public DtsDbFunctionNodesImpl(IntPtr handle)
        {
            Handle = handle;
            DTS_ObjectMapper.registerObject(Handle,this);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
          if (Handle != IntPtr.Zero)
          {
            DTS_ObjectMapper.unregisterObject(Handle);
            Handle = IntPtr.Zero;
          }
        }

        ~DtsDbFunctionNodesImpl()
        {
            Dispose(false);
        }

        #endregion // Construction & destruction

        public IntPtr Handle
        {
          get { return m_dtsHandle; }
          set { m_dtsHandle = value; }
        }

        /// <summary>
        /// No range check is made here; the index goes straight to the native call, and any error
        /// it reports is thrown.
        /// </summary>
        public MCDDbFunctionNode GetItemByIndex(UInt32 index)
        {
            ObjectInfo_Struct item_out = new ObjectInfo_Struct();
            IntPtr _res = CSWrap.CSNIDTS_DtsDbFunctionNodes_getItemByIndex(this.Handle,index,out item_out);
            if (_res != IntPtr.Zero)
            {
              throw DTS_ObjectMapper.createException(_res);
            }
            return DTS_ObjectMapper.createObject(item_out.m_handle, item_out.m_type) as DtsDbFunctionNode;
        }
        /// <summary>
        /// The name is passed unchanged; a failed lookup is thrown like any other native error.
        /// </summary>
        public MCDDbFunctionNode GetItemByName(string name)
        {
            ObjectInfo_Struct item_out = new ObjectInfo_Struct();
            IntPtr _res = CSWrap.CSNIDTS_DtsDbFunctionNodes_getItemByName(this.Handle,name,out item_out);
            if (_res != IntPtr.Zero)
            {
              throw DTS_ObjectMapper.createException(_res);
            }
            return DTS_ObjectMapper.createObject(item_out.m_handle, item_out.m_type) as DtsDbFunctionNode;
        }
        public string[] Names
        {
            get
            {
              StringArray_Struct names_out = new StringArray_Struct();
              IntPtr _res = CSWrap.CSNIDTS_DtsNamedCollection_getNames(this.Handle,out names_out);
              if (_res != IntPtr.Zero)
              {
                throw DTS_ObjectMapper.createException(_res);
              }
              return names_out.ToStringArray();
            }
        }
        public UInt32 Count
        {
            get
            {
              UInt32 count_out;
              // Each read of Count is its own native call, and the loops below read it once per
              // iteration.
              IntPtr _res = CSWrap.CSNIDTS_DtsCollection_getCount(this.Handle,out count_out);
              if (_res != IntPtr.Zero)
              {
                throw DTS_ObjectMapper.createException(_res);
              }
              return count_out;
            }
        }
        /// <summary>
        /// Returns the item cast to the general DtsObject, whereas GetItemByIndex casts to
        /// DtsDbFunctionNode.
        /// </summary>
        public MCDObject GetObjectItemByIndex(UInt32 index)
        {
            ObjectInfo_Struct item_out = new ObjectInfo_Struct();
            IntPtr _res = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(this.Handle,index,out item_out);
            if (_res != IntPtr.Zero)
            {
              throw DTS_ObjectMapper.createException(_res);
            }
            return DTS_ObjectMapper.createObject(item_out.m_handle, item_out.m_type) as DtsObject;
        }
        public MCDObjectType ObjectType
        {
            get
            {
              MCDObjectType objectType_out;
              IntPtr _res = CSWrap.CSNIDTS_DtsObject_getObjectType(this.Handle,out objectType_out);
              if (_res != IntPtr.Zero)
              {
                throw DTS_ObjectMapper.createException(_res);
              }
              return objectType_out;
            }
        }
        public UInt32 ObjectID
        {
            get
            {
              UInt32 id_out;
              IntPtr _res = CSWrap.CSNIDTS_DtsObject_getObjectID(this.Handle,out id_out);
              if (_res != IntPtr.Zero)
              {
                throw DTS_ObjectMapper.createException(_res);
              }
              return id_out;
            }
        }
        /// <summary>
        /// For an empty collection the loop body never runs and an empty list is returned; with
        /// Count 3 it fetches indices 0, 1 and 2.
        /// </summary>
        public List<MCDDbFunctionNode> ToList()
        {
          List<MCDDbFunctionNode> list = new List<MCDDbFunctionNode>();
          for (UInt32 index = 0; index < this.Count; index++)
          {
            list.Add(this.GetItemByIndex(index));
          }
          return list;
        }
        public MCDDbFunctionNode[] ToArray()
        {
          // The array is sized from one read of Count, and the loop test then reads Count again on
          // every pass.
          MCDDbFunctionNode[] array = new MCDDbFunctionNode[this.Count];
          for (UInt32 index = 0; index < this.Count; index++)
          {
            array[index] = this.GetItemByIndex(index);
          }
          return array;
        }

        /// <summary>
        /// Each call returns a new enumerator positioned before the first item.
        /// </summary>
        public IEnumerator GetEnumerator() 
        {
          return new DtsDbFunctionNodesEnumerator(this);
        }

        private class DtsDbFunctionNodesEnumerator : IEnumerator
        {
          private DtsDbFunctionNodesImpl m_classList;
          /// <summary>
          /// Starts at -1 so that the first MoveNext moves to index 0; Current is meaningful only
          /// after MoveNext has returned true.
          /// </summary>
          private Int32 m_index;

          public DtsDbFunctionNodesEnumerator(DtsDbFunctionNodesImpl classList)
          {
            m_classList = classList;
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
              // The item is fetched again on every read, so two reads of Current make two native
              // calls.
              return m_classList.GetItemByIndex((UInt32)m_index);
            }
          }

          public bool MoveNext()
          {
            m_index += 1;
            // Widening to Int64 lets the signed index be compared with the unsigned Count; with
            // Count 2 the calls go from -1 to 0 (true), 1 (true), 2 (false), and Count is read
            // again at each step.
            if (m_index >= (Int64)m_classList.Count)
            {
              return false;
            }
            return true;
          }
        }
    }
}
