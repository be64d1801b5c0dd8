/*
 * Wraps a native collection of diagnostic variables. The indexed, named and generic item lookups
 * each pass the collection handle to a CSWrap function and throw the exception built by
 * DTS_ObjectMapper.createException when the returned status is non-zero. Otherwise they hand the
 * returned handle and type to DTS_ObjectMapper.createObject to get a managed wrapper. Count,
 * ToList, ToArray and the nested enumerator all build on Count and GetItemByIndex, so each element
 * read is a separate native lookup. The constructor registers the handle with the mapper, and
 * Dispose or the finalizer unregisters and zeroes it once.
 */
using System;

namespace Calrito.Dts {
	internal class
	DtsDbDiagVariablesImpl
		: MappedObject, DtsDbDiagVariables
	{
		protected IntPtr  m_dtsHandle = IntPtr.Zero;

		public DtsDbDiagVariablesImpl (IntPtr handle) {
            Handle = handle;
            DTS_ObjectMapper.registerObject(Handle, this);
		}

		// -------------------- dispose support -------------------- 
		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		protected virtual void Dispose(bool disposing){
			// Zeroing the handle after unregistering stops a second Dispose or the finalizer from
			// unregistering again.
			if (Handle != IntPtr.Zero) {
				DTS_ObjectMapper.unregisterObject (Handle);
				Handle = IntPtr.Zero;
			}
		}

		~DtsDbDiagVariablesImpl (){
			Dispose (false);
		}


		
		/// <summary>
		/// get/set the internal handle
		/// </summary>
		public IntPtr Handle {
			get { return m_dtsHandle; }
			set { m_dtsHandle = value; }
		}


		public DtsDbDiagVariable GetItemByIndex(uint index) {
			ObjectInfo_Struct t_value;
			t_value = new ObjectInfo_Struct ();
			IntPtr t_pResult = CSWrap.CSNIDTS_DtsDbDiagVariables_getItemByIndex(Handle, index, out t_value);

			if (t_pResult != IntPtr.Zero) {
				throw DTS_ObjectMapper.createException(t_pResult);
			}
			// ObjectInfo_Struct carries the item's handle and type; the as cast yields null
			// instead of throwing if the created object is not a DtsDbDiagVariable.
			return DTS_ObjectMapper.createObject(t_value.m_handle, t_value.m_type) as DtsDbDiagVariable;
		}

		public DtsDbDiagVariable GetItemByName(string name) {
			ObjectInfo_Struct t_value;
			t_value = new ObjectInfo_Struct ();
			// The name is handed to the native lookup as is, with no check here, so any failure
			// comes back only through the status pointer.
			IntPtr t_pResult = CSWrap.CSNIDTS_DtsDbDiagVariables_getItemByName(Handle, name, out t_value);

			if (t_pResult != IntPtr.Zero) {
				throw DTS_ObjectMapper.createException(t_pResult);
			}
			return DTS_ObjectMapper.createObject(t_value.m_handle, t_value.m_type) as DtsDbDiagVariable;
		}


		#region Implementation of DtsNamedCollection

		public string[] Names {
			get {
				StringArray_Struct t_list = new StringArray_Struct();
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsNamedCollection_getNames (
					Handle, out t_list);
	
				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return t_list.ToStringArray();
			}
		}

		#endregion

		#region Implementation of DtsCollection

		public uint Count {
			get {
				uint t_count;
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsCollection_getCount (
					Handle, out t_count);
	
				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return t_count;
			}
		}

		public Calrito.Dts.MCDObject GetObjectItemByIndex(uint index) {
			ObjectInfo_Struct t_value;
			t_value = new ObjectInfo_Struct ();
			IntPtr t_pResult = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(
				Handle, index, out t_value);
	
			if (t_pResult != IntPtr.Zero) {
				throw DTS_ObjectMapper.createException(t_pResult);
			}
			return DTS_ObjectMapper.createObject(t_value.m_handle, t_value.m_type) as DtsObject;
		}

		#endregion

		#region Implementation of DtsObject

		public Calrito.Dts.MCDObjectType ObjectType {
			get {
				Calrito.Dts.MCDObjectType t_type;
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsObject_getObjectType (
					Handle, out t_type);
	
				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return t_type;
			}
		}

		public uint ObjectID {
			get {
				uint t_ID;
				IntPtr t_pResult = CSWrap.CSNIDTS_DtsObject_getObjectID (
					Handle, out t_ID);
	
				if (t_pResult != IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(t_pResult);
				}
				return t_ID;
			}
		}

		#endregion

        public System.Collections.Generic.List<DtsDbDiagVariable> ToList() {
        	System.Collections.Generic.List<DtsDbDiagVariable> t_list = new System.Collections.Generic.List<DtsDbDiagVariable>();
	        // Count is re-read on every pass, so each iteration makes two native calls: one for
	        // the count and one for the item.
	        for (uint index = 0; index < Count; index++) {
            	t_list.Add(GetItemByIndex(index));
            }
            return t_list;
        }

        public DtsDbDiagVariable[] ToArray() {
            // The array is sized from one read of Count, while the loop condition reads Count
            // again on each pass.
            DtsDbDiagVariable[] t_array = new DtsDbDiagVariable[Count];
            for (uint index=0; index<Count; index++) {
                t_array[index] = GetItemByIndex(index);
            }
            return t_array;
        }
	
        public System.Collections.IEnumerator GetEnumerator() {
            return new
					DtsDbDiagVariablesEnumerator(this);
        }

        private class DtsDbDiagVariablesEnumerator:System.Collections.IEnumerator {
            private DtsDbDiagVariablesImpl m_classList;
            /// <summary>
            /// Starts at -1, before the first element, so the first MoveNext moves to index 0;
            /// Current is meaningful only after MoveNext has returned true.
            /// </summary>
            private int m_index;

            public DtsDbDiagVariablesEnumerator(DtsDbDiagVariablesImpl classList) {
                m_classList = classList;
                m_index = -1;
            }

            public void Reset() {
                m_index = -1;
            }

            public object Current {
                get {
                    // Each read of Current performs a fresh GetItemByIndex lookup rather than
                    // returning a stored element.
                    return m_classList.GetItemByIndex((uint)m_index);
                }
            }
		
            public
			bool MoveNext() {
                // The int index is compared as long with the uint count, which is read anew on
                // each call; with Count 3, calls return true at indices 0, 1 and 2 and false once
                // the index reaches 3.
                m_index++; if (m_index >= (long)m_classList.Count) return false;
                return true;
            }
        }
	}
}
