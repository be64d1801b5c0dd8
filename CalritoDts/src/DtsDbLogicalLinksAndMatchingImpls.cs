namespace Calrito.Dts {
	using System.Collections;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;
	using Calrito.Dts;

	#region implementation DtsDbLogicalLinksImpl
	/// <summary>
	/// Wrapper over a native collection of DB logical links. Count, items and names are fetched
	/// through the handle on each call and are not cached here.
	/// </summary>
	internal class DtsDbLogicalLinksImpl : MappedObject, DtsDbLogicalLinks {

		#region data members

		/// <summary>
		/// Handle pointing to the COM object
		/// </summary>
		protected System.IntPtr m_dtsHandle = System.IntPtr.Zero;

		#region implementation DtsDbLogicalLinksEnumerator
		/// <summary>
		/// Index-based enumerator over the live native collection. It holds no snapshot of the
		/// items.
		/// </summary>
		private class DtsDbLogicalLinksEnumerator : IEnumerator {
			private DtsDbLogicalLinksImpl m_classList;
			private int m_index;

			public DtsDbLogicalLinksEnumerator(DtsDbLogicalLinksImpl classList) {
				m_classList = classList;
				m_index = -1;
			}

			public void Reset() {
				m_index = -1;
			}

			public object Current {
				get {
					// Valid only after MoveNext has returned true, because m_index starts at -1
					// and Reset puts it back there. Every read fetches the item again through a
					// native call, so nothing is cached between reads.
					return m_classList.GetItemByIndex((uint)m_index);
				}
			}

			public bool MoveNext() {
				m_index++;
				// Count is read from the native side again on every step, so the walk stops at
				// whatever the count is at that moment. Each MoveNext therefore costs one native
				// call.
				if ((uint)m_index >= m_classList.Count)
						return false;
				return true;
			}
		} // Calrito.Dts.DtsDbLogicalLinksImpl.DtsDbLogicalLinksEnumerator
		#endregion // class DtsDbLogicalLinksEnumerator

		#endregion // data members

		#region Construct/Destruct
		public DtsDbLogicalLinksImpl(System.IntPtr handle) {
			Handle = handle;
			// Handle must be assigned before registering, because the registry entry is made under
			// that handle.
			DTS_ObjectMapper.registerObject(Handle, this);
		}

		public void Dispose() {
			Dispose(true);
			// The finalizer is suppressed only after cleanup has run, so the handle is
			// unregistered once.
			System.GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing) {
			if (Handle != System.IntPtr.Zero) {
				// Handle is zeroed after unregistering, so a second Dispose or a later finalizer
				// run does nothing.
				DTS_ObjectMapper.unregisterObject(Handle);
				Handle = System.IntPtr.Zero;
			}
		}

		/// <summary>
		/// Runs only when Dispose was never called, and does the same unregister step.
		/// </summary>
		~DtsDbLogicalLinksImpl() {
			Dispose(false);
		}
		#endregion // Construct/Destruct

		#region Properties
		public System.IntPtr Handle {
			get {
				return m_dtsHandle;
			}
			set {
				m_dtsHandle = value;
			}
		}
		#endregion // Properties

		#region Indexer
		public MCDDbLogicalLink GetItemByIndex(uint index) {
			ObjectInfo_Struct outObjectInfo = new ObjectInfo_Struct();
			System.IntPtr retVal = CSWrap.CSNIDTS_DtsDbLogicalLinks_getItemByIndex(
					Handle, 
					index,
					out outObjectInfo
			);
			// A non-zero return is an error handle. It is turned into an exception before the out
			// struct is used.
			if (retVal != System.IntPtr.Zero) {
				throw DTS_ObjectMapper.createException(retVal);
			}
			// The "as" cast yields null if the mapper creates an object that is not a
			// DtsDbLogicalLink.
			return DTS_ObjectMapper.createObject(outObjectInfo.m_handle, outObjectInfo.m_type) as DtsDbLogicalLink;
		}
		#endregion // Indexer

		#region method wrappers
		/// <summary>
		/// @brief 
		/// 	Returns the DB logical link selected by its name from the collection of DB logical links.
		/// </summary>
		public MCDDbLogicalLink GetItemByName(string name) {
			ObjectInfo_Struct outObjectInfo = new ObjectInfo_Struct();
			// The name is handed to the native lookup unchanged. A failed lookup comes back as an
			// error handle and is thrown.
			System.IntPtr retVal = CSWrap.CSNIDTS_DtsDbLogicalLinks_getItemByName(
					Handle,
					name,
					out outObjectInfo
			);
			if (retVal != System.IntPtr.Zero) {
				throw DTS_ObjectMapper.createException(retVal);
			}
			return DTS_ObjectMapper.createObject(outObjectInfo.m_handle, outObjectInfo.m_type) as DtsDbLogicalLink;
		}

		/// <summary>
		/// @brief 
		/// 	Gets the collection of identification names. This property corresponds to the to @ref MCD_ITEM_SHORT_NAME attribute defined in @ref ObjProp_DBLOGICALLINK.
		/// </summary>
		public string[] Names {
			get {
				StringArray_Struct outNames = new StringArray_Struct();
				// Goes through the shared named-collection entry point on this handle.
				System.IntPtr retVal = CSWrap.CSNIDTS_DtsNamedCollection_getNames(
						Handle,
						out outNames
				);
				if (retVal != System.IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(retVal);
				}
				return outNames.ToStringArray();
			}
		}

		/// <summary>
		/// @brief 
		/// 	Gets the number of DB logical links within the collection.
		/// </summary>
		public uint Count {
			get {
				uint outCount;
				// Goes through the shared collection entry point rather than one specific to
				// logical links.
				System.IntPtr retVal = CSWrap.CSNIDTS_DtsCollection_getCount(Handle, out outCount);
				if (retVal != System.IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(retVal);
				}
				return outCount;
			}
		}

		/// <summary>
		/// @brief 
		/// 	The GetObjectItemByIndex() method selects an object from the collection by using its index.
		/// </summary>
		public MCDObject GetObjectItemByIndex(uint index) {
			ObjectInfo_Struct outObjectInfo = new ObjectInfo_Struct();
			System.IntPtr retVal = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(
					Handle, 
					index, 
					out outObjectInfo
			);
			if (retVal != System.IntPtr.Zero) {
				throw DTS_ObjectMapper.createException(retVal);
			}
			// Typed only as DtsObject. The "as" cast yields null for any other created type.
			return DTS_ObjectMapper.createObject(outObjectInfo.m_handle, outObjectInfo.m_type) as DtsObject;
		}

		/// <summary>
		/// @brief 
		/// 	Gets the object type of the concrete communication object.
		/// </summary>
		public MCDObjectType ObjectType {
			get {
				MCDObjectType outObjectType;
				System.IntPtr retVal = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out outObjectType);
				if (retVal != System.IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(retVal);
				}
				return outObjectType;
			}
		}

		/// <summary>
		/// @brief 
		/// 	Returns the ID of this object.
		/// </summary>
		public uint ObjectID {
			get {
				uint outObjectID;
				System.IntPtr retVal = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out outObjectID);
				if (retVal != System.IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(retVal);
				}
				return outObjectID;
			}
		}

		/// <summary>
		/// Gets a list of all DB logical links of this collection.
		/// </summary>
		public List<MCDDbLogicalLink> ToList() {
			List<MCDDbLogicalLink> result = new List<MCDDbLogicalLink>();
			// The loop test calls Count on every pass. For 3 links that makes 4 count calls and 3
			// item calls.
			for (uint i = 0; i < Count; i++)
				result.Add(GetItemByIndex(i));
			return result;
		}
		/// <summary>
		/// Gets an array of all DB logical links of this collection.
		/// </summary>
		public MCDDbLogicalLink[] ToArray() {
			// The array length comes from the first Count read, while the loop reads Count again
			// on each pass. The copy therefore assumes the native count stays the same until it
			// finishes.
			MCDDbLogicalLink[] result = new MCDDbLogicalLink[Count];
			for (uint i = 0; i < Count; i++)
				result[i] = GetItemByIndex(i);
			return result;
		}
		/// <summary>
		/// This method is called by the framework when this object is used in a foreach construct.
		/// </summary>
		public IEnumerator GetEnumerator() {
			// Each foreach gets a fresh enumerator positioned before the first item.
			return new DtsDbLogicalLinksImpl.DtsDbLogicalLinksEnumerator(this);
		}
		#endregion // method wrappers
	} // Calrito.Dts.DtsDbLogicalLinksImpl
	#endregion // class DtsDbLogicalLinksImpl

	#region implementation DtsDbMatchingParametersImpl
	/// <summary>
	/// Collection of DB matching parameters with the same structure as the logical-link collection.
	/// It reads live from the native side, enumerates by index and tracks its handle in the
	/// registry.
	/// </summary>
	internal class DtsDbMatchingParametersImpl : MappedObject, DtsDbMatchingParameters {

		#region data members

		/// <summary>
		/// Handle pointing to the COM object
		/// </summary>
		protected System.IntPtr m_dtsHandle = System.IntPtr.Zero;

		#region implementation DtsDbMatchingParametersEnumerator
		private class DtsDbMatchingParametersEnumerator : IEnumerator {
			private DtsDbMatchingParametersImpl m_classList;
			private int m_index;

			public DtsDbMatchingParametersEnumerator(DtsDbMatchingParametersImpl classList) {
				m_classList = classList;
				m_index = -1;
			}

			public void Reset() {
				m_index = -1;
			}

			public object Current {
				get {
					// Valid only after MoveNext has returned true. Each read makes a fresh native
					// lookup.
					return m_classList.GetItemByIndex((uint)m_index);
				}
			}

			public bool MoveNext() {
				m_index++;
				// Count is read again on every step, so the enumeration follows the current native
				// count.
				if ((uint)m_index >= m_classList.Count)
						return false;
				return true;
			}
		} // Calrito.Dts.DtsDbMatchingParametersImpl.DtsDbMatchingParametersEnumerator
		#endregion // class DtsDbMatchingParametersEnumerator

		#endregion // data members

		#region Construct/Destruct
		public DtsDbMatchingParametersImpl(System.IntPtr handle) {
			Handle = handle;
			// The handle must be set first, since registration uses it.
			DTS_ObjectMapper.registerObject(Handle, this);
		}

		public void Dispose() {
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing) {
			if (Handle != System.IntPtr.Zero) {
				// Zeroing the handle makes repeated Dispose calls and the finalizer no-ops.
				DTS_ObjectMapper.unregisterObject(Handle);
				Handle = System.IntPtr.Zero;
			}
		}

		~DtsDbMatchingParametersImpl() {
			Dispose(false);
		}
		#endregion // Construct/Destruct

		#region Properties
		public System.IntPtr Handle {
			get {
				return m_dtsHandle;
			}
			set {
				m_dtsHandle = value;
			}
		}
		#endregion // Properties

		#region Indexer
		public MCDDbMatchingParameter GetItemByIndex(uint index) {
			ObjectInfo_Struct outObjectInfo = new ObjectInfo_Struct();
			System.IntPtr retVal = CSWrap.CSNIDTS_DtsDbMatchingParameters_getItemByIndex(
					Handle, 
					index,
					out outObjectInfo
			);
			if (retVal != System.IntPtr.Zero) {
				throw DTS_ObjectMapper.createException(retVal);
			}
			// Yields null if the created object is not a DtsDbMatchingParameter.
			return DTS_ObjectMapper.createObject(outObjectInfo.m_handle, outObjectInfo.m_type) as DtsDbMatchingParameter;
		}
		#endregion // Indexer

		#region method wrappers
		/// <summary>
		/// @brief 
		/// 	Gets the number of DB matching parameters within the collection.
		/// </summary>
		public uint Count {
			get {
				uint outCount;
				System.IntPtr retVal = CSWrap.CSNIDTS_DtsCollection_getCount(Handle, out outCount);
				if (retVal != System.IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(retVal);
				}
				return outCount;
			}
		}

		/// <summary>
		/// @brief 
		/// 	The GetObjectItemByIndex() method selects an object from the collection by using its index.
		/// </summary>
		public MCDObject GetObjectItemByIndex(uint index) {
			ObjectInfo_Struct outObjectInfo = new ObjectInfo_Struct();
			System.IntPtr retVal = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(
					Handle, 
					index, 
					out outObjectInfo
			);
			if (retVal != System.IntPtr.Zero) {
				throw DTS_ObjectMapper.createException(retVal);
			}
			return DTS_ObjectMapper.createObject(outObjectInfo.m_handle, outObjectInfo.m_type) as DtsObject;
		}

		/// <summary>
		/// @brief 
		/// 	Gets the object type of the concrete communication object.
		/// </summary>
		public MCDObjectType ObjectType {
			get {
				MCDObjectType outObjectType;
				System.IntPtr retVal = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out outObjectType);
				if (retVal != System.IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(retVal);
				}
				return outObjectType;
			}
		}

		/// <summary>
		/// @brief 
		/// 	Returns the ID of this object.
		/// </summary>
		public uint ObjectID {
			get {
				uint outObjectID;
				System.IntPtr retVal = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out outObjectID);
				if (retVal != System.IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(retVal);
				}
				return outObjectID;
			}
		}

		/// <summary>
		/// Gets a list of all DB matching parameters of this collection.
		/// </summary>
		public List<MCDDbMatchingParameter> ToList() {
			List<MCDDbMatchingParameter> result = new List<MCDDbMatchingParameter>();
			// Count is evaluated on every loop test, costing one extra native call per item.
			for (uint i = 0; i < Count; i++)
				result.Add(GetItemByIndex(i));
			return result;
		}
		/// <summary>
		/// Gets an array of all DB matching parameters of this collection.
		/// </summary>
		public MCDDbMatchingParameter[] ToArray() {
			// The array is sized from the first Count read, so this assumes the native count does
			// not change during the copy.
			MCDDbMatchingParameter[] result = new MCDDbMatchingParameter[Count];
			for (uint i = 0; i < Count; i++)
				result[i] = GetItemByIndex(i);
			return result;
		}
		/// <summary>
		/// This method is called by the framework when this object is used in a foreach construct.
		/// </summary>
		public IEnumerator GetEnumerator() {
			return new DtsDbMatchingParametersImpl.DtsDbMatchingParametersEnumerator(this);
		}
		#endregion // method wrappers
	} // Calrito.Dts.DtsDbMatchingParametersImpl
	#endregion // class DtsDbMatchingParametersImpl

	#region implementation DtsDbMatchingPatternImpl
	/// <summary>
	/// A single DB matching pattern with no enumerator of its own. Its parameters are reached
	/// through the DbMatchingParameters child collection.
	/// </summary>
	internal class DtsDbMatchingPatternImpl : MappedObject, DtsDbMatchingPattern {

		#region data members

		/// <summary>
		/// Handle pointing to the COM object
		/// </summary>
		protected System.IntPtr m_dtsHandle = System.IntPtr.Zero;

		#endregion // data members

		#region Construct/Destruct
		public DtsDbMatchingPatternImpl(System.IntPtr handle) {
			Handle = handle;
			DTS_ObjectMapper.registerObject(Handle, this);
		}

		public void Dispose() {
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing) {
			if (Handle != System.IntPtr.Zero) {
				// Zeroing the handle makes a second Dispose and the finalizer do nothing.
				DTS_ObjectMapper.unregisterObject(Handle);
				Handle = System.IntPtr.Zero;
			}
		}

		~DtsDbMatchingPatternImpl() {
			Dispose(false);
		}
		#endregion // Construct/Destruct

		#region Properties
		public System.IntPtr Handle {
			get {
				return m_dtsHandle;
			}
			set {
				m_dtsHandle = value;
			}
		}
		#endregion // Properties

		#region method wrappers
		/// <summary>
		/// @brief 
		/// 	Gets the collection of matching parameters of this DB matching pattern.
		/// 
		/// 	In the case of a ::DTS_HST_STRING DB matching pattern, the collection should contain one DB matching parameter that describes the regular expression.
		/// 
		/// 	In the case of a ::DTS_HST_TELEGRAM DB matching pattern, the collection should contain one or more DB matching parameters that describe each side in the given context. First, the "positive" parameter with ::DTS_MC_CTX_POS should be searched for matching. If a matching DB logical link name is found with it, the matching pattern becomes valid. If no DB logical link name is found then the "negative" DB matching parameter with the context ::DTS_MC_CTX_NEG should be searched for a DB link with an inverted meaning. If a matching DB logical link name is found in this case, the matching pattern also becomes valid. If no DB logical link name is found, then the matching pattern is not valid and cannot be used during matching.
		/// </summary>
		public MCDDbMatchingParameters DbMatchingParameters {
			get {
				ObjectInfo_Struct outDbMatchingParameters = new ObjectInfo_Struct();
				// Each read makes a native call and wraps the returned handle. Callers that use
				// the parameters repeatedly should keep the result in a local.
				System.IntPtr retVal = CSWrap.CSNIDTS_DtsDbMatchingPattern_getDbMatchingParameters(Handle, out outDbMatchingParameters);
				if (retVal != System.IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(retVal);
				}
				// Yields null if the created object is not a DtsDbMatchingParameters.
				return DTS_ObjectMapper.createObject(outDbMatchingParameters.m_handle, outDbMatchingParameters.m_type) as DtsDbMatchingParameters;
			}
		}

		/// <summary>
		/// @brief 
		/// 	Gets the object type of the concrete communication object.
		/// </summary>
		public MCDObjectType ObjectType {
			get {
				MCDObjectType outObjectType;
				System.IntPtr retVal = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out outObjectType);
				if (retVal != System.IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(retVal);
				}
				return outObjectType;
			}
		}

		/// <summary>
		/// @brief 
		/// 	Returns the ID of this object.
		/// </summary>
		public uint ObjectID {
			get {
				uint outObjectID;
				System.IntPtr retVal = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out outObjectID);
				if (retVal != System.IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(retVal);
				}
				return outObjectID;
			}
		}
		#endregion // method wrappers
	} // Calrito.Dts.DtsDbMatchingPatternImpl
	#endregion // class DtsDbMatchingPatternImpl

	#region implementation DtsDbMatchingPatternsImpl
	/// <summary>
	/// Collection of DB matching patterns with the same structure as the other collections here.
	/// </summary>
	internal class DtsDbMatchingPatternsImpl : MappedObject, DtsDbMatchingPatterns {

		#region data members

		/// <summary>
		/// Handle pointing to the COM object
		/// </summary>
		protected System.IntPtr m_dtsHandle = System.IntPtr.Zero;

		#region implementation DtsDbMatchingPatternsEnumerator
		private class DtsDbMatchingPatternsEnumerator : IEnumerator {
			private DtsDbMatchingPatternsImpl m_classList;
			private int m_index;

			public DtsDbMatchingPatternsEnumerator(DtsDbMatchingPatternsImpl classList) {
				m_classList = classList;
				m_index = -1;
			}

			public void Reset() {
				m_index = -1;
			}

			public object Current {
				get {
					// Valid only after MoveNext has returned true. Every read is a new native
					// lookup.
					return m_classList.GetItemByIndex((uint)m_index);
				}
			}

			public bool MoveNext() {
				m_index++;
				// Count is read again on every step, so the enumeration ends at the current native
				// count.
				if ((uint)m_index >= m_classList.Count)
						return false;
				return true;
			}
		} // Calrito.Dts.DtsDbMatchingPatternsImpl.DtsDbMatchingPatternsEnumerator
		#endregion // class DtsDbMatchingPatternsEnumerator

		#endregion // data members

		#region Construct/Destruct
		public DtsDbMatchingPatternsImpl(System.IntPtr handle) {
			Handle = handle;
			DTS_ObjectMapper.registerObject(Handle, this);
		}

		public void Dispose() {
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing) {
			if (Handle != System.IntPtr.Zero) {
				// Unregisters once. Zeroing the handle turns later Dispose and finalizer calls
				// into no-ops.
				DTS_ObjectMapper.unregisterObject(Handle);
				Handle = System.IntPtr.Zero;
			}
		}

		~DtsDbMatchingPatternsImpl() {
			Dispose(false);
		}
		#endregion // Construct/Destruct

		#region Properties
		public System.IntPtr Handle {
			get {
				return m_dtsHandle;
			}
			set {
				m_dtsHandle = value;
			}
		}
		#endregion // Properties

		#region Indexer
		public MCDDbMatchingPattern GetItemByIndex(uint index) {
			ObjectInfo_Struct outObjectInfo = new ObjectInfo_Struct();
			System.IntPtr retVal = CSWrap.CSNIDTS_DtsDbMatchingPatterns_getItemByIndex(
					Handle, 
					index,
					out outObjectInfo
			);
			if (retVal != System.IntPtr.Zero) {
				throw DTS_ObjectMapper.createException(retVal);
			}
			// Yields null if the created object is not a DtsDbMatchingPattern.
			return DTS_ObjectMapper.createObject(outObjectInfo.m_handle, outObjectInfo.m_type) as DtsDbMatchingPattern;
		}
		#endregion // Indexer

		#region method wrappers
		/// <summary>
		/// @brief 
		/// 	Gets the number of DB matching patterns within the collection.
		/// </summary>
		public uint Count {
			get {
				uint outCount;
				System.IntPtr retVal = CSWrap.CSNIDTS_DtsCollection_getCount(Handle, out outCount);
				if (retVal != System.IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(retVal);
				}
				return outCount;
			}
		}

		/// <summary>
		/// @brief 
		/// 	The GetObjectItemByIndex() method selects an object from the collection by using its index.
		/// </summary>
		public MCDObject GetObjectItemByIndex(uint index) {
			ObjectInfo_Struct outObjectInfo = new ObjectInfo_Struct();
			System.IntPtr retVal = CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(
					Handle, 
					index, 
					out outObjectInfo
			);
			if (retVal != System.IntPtr.Zero) {
				throw DTS_ObjectMapper.createException(retVal);
			}
			// Typed only as DtsObject, so the "as" cast yields null for other created types.
			return DTS_ObjectMapper.createObject(outObjectInfo.m_handle, outObjectInfo.m_type) as DtsObject;
		}

		/// <summary>
		/// @brief 
		/// 	Gets the object type of the concrete communication object.
		/// </summary>
		public MCDObjectType ObjectType {
			get {
				MCDObjectType outObjectType;
				System.IntPtr retVal = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out outObjectType);
				if (retVal != System.IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(retVal);
				}
				return outObjectType;
			}
		}

		/// <summary>
		/// @brief 
		/// 	Returns the ID of this object.
		/// </summary>
		public uint ObjectID {
			get {
				uint outObjectID;
				System.IntPtr retVal = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out outObjectID);
				if (retVal != System.IntPtr.Zero) {
					throw DTS_ObjectMapper.createException(retVal);
				}
				return outObjectID;
			}
		}

		/// <summary>
		/// Gets a list of all DB matching patterns of this collection.
		/// </summary>
		public List<MCDDbMatchingPattern> ToList() {
			List<MCDDbMatchingPattern> result = new List<MCDDbMatchingPattern>();
			// Count is evaluated on each loop test, so n patterns cost n + 1 count calls.
			for (uint i = 0; i < Count; i++)
				result.Add(GetItemByIndex(i));
			return result;
		}
		/// <summary>
		/// Gets an array of all DB matching patterns of this collection.
		/// </summary>
		public MCDDbMatchingPattern[] ToArray() {
			// The array is sized from the first Count read, so this assumes the native count stays
			// fixed during the copy.
			MCDDbMatchingPattern[] result = new MCDDbMatchingPattern[Count];
			for (uint i = 0; i < Count; i++)
				result[i] = GetItemByIndex(i);
			return result;
		}
		/// <summary>
		/// This method is called by the framework when this object is used in a foreach construct.
		/// </summary>
		public IEnumerator GetEnumerator() {
			return new DtsDbMatchingPatternsImpl.DtsDbMatchingPatternsEnumerator(this);
		}
		#endregion // method wrappers
	} // Calrito.Dts.DtsDbMatchingPatternsImpl
	#endregion // class DtsDbMatchingPatternsImpl
}
