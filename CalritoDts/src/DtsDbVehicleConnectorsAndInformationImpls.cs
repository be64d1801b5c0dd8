/*
 * Wraps three native diagnostic-database objects as managed objects that each hold one native
 * handle: a collection of vehicle connectors, a single vehicle-information record, and a
 * collection of vehicle-information records. Each instance registers its handle with
 * DTS_ObjectMapper when it is built and unregisters it on Dispose or finalization. Every member
 * forwards to a CSWrap native function, which hands back an exception handle: if it is nonzero,
 * the mapper turns it into a managed exception and throws it. Otherwise the out struct becomes a
 * string, a number, a string array or a mapped wrapper object. The collections fetch items lazily,
 * one native call per item, through index lookup, ToList, ToArray or an enumerator.
 */
namespace Calrito.Dts
{
	/// <summary>
	/// Collection wrapper for vehicle connectors; it holds no items of its own and asks the native
	/// side for each one on demand.
	/// </summary>
	internal class DtsDbVehicleConnectorsImpl : Calrito.Dts.MappedObject, Calrito.Dts.DtsDbVehicleConnectors
	{
		public DtsDbVehicleConnectorsImpl(System.IntPtr handle)
		{
			// The handle is assigned before registration because registerObject is passed the
			// Handle property, not the constructor argument.
			Handle = handle;
			Calrito.Dts.DTS_ObjectMapper.registerObject(Handle, this);
		}
		public void Dispose() {
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		/// <summary>
		/// The zero check makes a second Dispose, or a finalizer run after Dispose, do nothing. The
		/// disposing flag is never read, so the explicit and finalizer paths do the same
		/// unregister-and-clear work.
		/// </summary>
		protected virtual void Dispose(bool disposing) {
			if (Handle != System.IntPtr.Zero) {
				Calrito.Dts.DTS_ObjectMapper.unregisterObject(Handle);
				Handle = System.IntPtr.Zero;
			}
		}
		/// <summary>
		/// Runs only if Dispose was never called, because Dispose suppresses finalization.
		/// </summary>
		~DtsDbVehicleConnectorsImpl() {
			Dispose(false);
		}
		public System.IntPtr Handle {
			get { return m_dtsHandle; }
			set { m_dtsHandle = value; }
		}
		/// <summary>
		/// Zero means the wrapper was disposed or never given a handle; Dispose uses it as its
		/// "already released" marker.
		/// </summary>
		protected System.IntPtr m_dtsHandle = System.IntPtr.Zero;
		/// <summary>
		/// Asks the native side for the item at the index, then has the mapper build a wrapper from
		/// the returned handle and type. Because of the `as` cast, a wrapper that is not a
		/// DtsDbVehicleConnector comes back as null rather than throwing.
		/// </summary>
		public Calrito.Dts.MCDDbVehicleConnector GetItemByIndex(uint index)
		{
			Calrito.Dts.ObjectInfo_Struct ret = new Calrito.Dts.ObjectInfo_Struct();
			// The native call returns zero on success; any nonzero value is an exception handle,
			// and the out struct is not used on that path.
			System.IntPtr excHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsDbVehicleConnectors_getItemByIndex(Handle, index, out ret);
			if (excHandle != System.IntPtr.Zero) {
				throw Calrito.Dts.DTS_ObjectMapper.createException(excHandle);
			}
			
			return Calrito.Dts.DTS_ObjectMapper.createObject(ret.m_handle, ret.m_type) as Calrito.Dts.DtsDbVehicleConnector;
		}
		/// <summary>
		/// Same path as GetItemByIndex, with the name passed unchanged to the native lookup;
		/// failures such as an unknown name surface only as an exception from the native side.
		/// </summary>
		public Calrito.Dts.MCDDbVehicleConnector GetItemByName(string name)
		{
			Calrito.Dts.ObjectInfo_Struct ret = new Calrito.Dts.ObjectInfo_Struct();
			System.IntPtr excHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsDbVehicleConnectors_getItemByName(Handle, name, out ret);
			if (excHandle != System.IntPtr.Zero) {
				throw Calrito.Dts.DTS_ObjectMapper.createException(excHandle);
			}
			
			return Calrito.Dts.DTS_ObjectMapper.createObject(ret.m_handle, ret.m_type) as Calrito.Dts.DtsDbVehicleConnector;
		}
		/// <summary>
		/// Converts the native string array to a managed string[] with ToStringArray; a native
		/// error throws before any conversion.
		/// </summary>
		public string[] Names {
			get {
				Calrito.Dts.StringArray_Struct ret = new Calrito.Dts.StringArray_Struct();
				System.IntPtr excHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsNamedCollection_getNames(Handle, out ret);
				if (excHandle != System.IntPtr.Zero) {
					throw Calrito.Dts.DTS_ObjectMapper.createException(excHandle);
				}
				
				return ret.ToStringArray();
			}
		}
		/// <summary>
		/// Not cached: every read is a native call, so loops that use Count as their bound query it
		/// again on each pass.
		/// </summary>
		public uint Count {
			get {
				uint ret;
				System.IntPtr excHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsCollection_getCount(Handle, out ret);
				if (excHandle != System.IntPtr.Zero) {
					throw Calrito.Dts.DTS_ObjectMapper.createException(excHandle);
				}
				
				return ret;
			}
		}
		/// <summary>
		/// Generic collection entry point: it goes through the base-collection native function and
		/// casts to DtsObject, so callers get the item as the common object type rather than as a
		/// connector.
		/// </summary>
		public Calrito.Dts.MCDObject GetObjectItemByIndex(uint index)
		{
			Calrito.Dts.ObjectInfo_Struct ret = new Calrito.Dts.ObjectInfo_Struct();
			System.IntPtr excHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(Handle, index, out ret);
			if (excHandle != System.IntPtr.Zero) {
				throw Calrito.Dts.DTS_ObjectMapper.createException(excHandle);
			}
			
			return Calrito.Dts.DTS_ObjectMapper.createObject(ret.m_handle, ret.m_type) as Calrito.Dts.DtsObject;
		}
		/// <summary>
		/// ObjectType and ObjectID both read the value straight from the native object on every
		/// access.
		/// </summary>
		public Calrito.Dts.MCDObjectType ObjectType {
			get {
				Calrito.Dts.MCDObjectType ret;
				System.IntPtr excHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out ret);
				if (excHandle != System.IntPtr.Zero) {
					throw Calrito.Dts.DTS_ObjectMapper.createException(excHandle);
				}
				
				return ret;
			}
		}
		public uint ObjectID {
			get {
				uint ret;
				System.IntPtr excHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out ret);
				if (excHandle != System.IntPtr.Zero) {
					throw Calrito.Dts.DTS_ObjectMapper.createException(excHandle);
				}
				
				return ret;
			}
		}
		/// <summary>
		/// Count is re-read on every loop test. With 3 items, that makes 4 Count calls and 3 item
		/// calls; with 0 items, one Count call and an empty list. Any item lookup that fails stops
		/// the whole call with its exception.
		/// </summary>
		public System.Collections.Generic.List<Calrito.Dts.MCDDbVehicleConnector> ToList()
		{
			System.Collections.Generic.List<Calrito.Dts.MCDDbVehicleConnector> retList = new System.Collections.Generic.List<Calrito.Dts.MCDDbVehicleConnector>();
			for (uint i = 0; i < Count; i++) {
				retList.Add(GetItemByIndex(i));
			}
			
			return retList;
		}
		/// <summary>
		/// The array length comes from one Count read before the loop, while the loop bound reads
		/// Count again on each pass.
		/// </summary>
		public Calrito.Dts.MCDDbVehicleConnector[] ToArray()
		{
			Calrito.Dts.MCDDbVehicleConnector[] ret = new Calrito.Dts.MCDDbVehicleConnector[Count];
			for (uint i = 0; i < Count; i++) {
				ret[i] = GetItemByIndex(i);
			}
			
			return ret;
		}
		/// <summary>
		/// Each call returns a new enumerator positioned before the first item, so separate foreach
		/// loops do not share position.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator() {
			return new DtsDbVehicleConnectorsEnumerator(this);
		}
		/// <summary>
		/// Keeps only a position index; items are fetched from the collection when Current is read.
		/// </summary>
		private class DtsDbVehicleConnectorsEnumerator :  System.Collections.IEnumerator
		{
			public DtsDbVehicleConnectorsEnumerator(Calrito.Dts.DtsDbVehicleConnectorsImpl classList)
			{
				m_classList = classList;
				// -1 is the before-first position, and Reset returns to it. MoveNext must return
				// true before Current is read.
				m_index = -1;
			}
			public void Reset() {
				m_index = -1;
			}
			public object Current {
				get {
					// Each read of Current makes a fresh native lookup, so reading it twice for
					// the same position makes two calls.
					return m_classList.GetItemByIndex((uint)m_index);
				}
			}
			public bool MoveNext() {
				m_index++;
				// Comparing the int index with the uint Count widens both to long, so the test
				// stays correct. With Count 2, the calls move to 0 (true), 1 (true), then 2
				// (false).
				if (m_index >= m_classList.Count) {
					return false;
				}
				return true;
			}
			private Calrito.Dts.DtsDbVehicleConnectorsImpl m_classList;
			private int m_index;
		}
	}
}
namespace Calrito.Dts
{
	/// <summary>
	/// Wrapper for a single vehicle-information record; it exposes its child collections and its
	/// naming and identity fields, all read through the native side.
	/// </summary>
	internal class DtsDbVehicleInformationImpl : Calrito.Dts.MappedObject, Calrito.Dts.DtsDbVehicleInformation
	{
		public DtsDbVehicleInformationImpl(System.IntPtr handle)
		{
			// The handle is set first because registration reads it back through Handle.
			Handle = handle;
			Calrito.Dts.DTS_ObjectMapper.registerObject(Handle, this);
		}
		public void Dispose() {
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		/// <summary>
		/// Repeat calls are harmless, since the handle is zeroed after the first unregister.
		/// </summary>
		protected virtual void Dispose(bool disposing) {
			if (Handle != System.IntPtr.Zero) {
				Calrito.Dts.DTS_ObjectMapper.unregisterObject(Handle);
				Handle = System.IntPtr.Zero;
			}
		}
		~DtsDbVehicleInformationImpl() {
			Dispose(false);
		}
		public System.IntPtr Handle {
			get { return m_dtsHandle; }
			set { m_dtsHandle = value; }
		}
		protected System.IntPtr m_dtsHandle = System.IntPtr.Zero;
		/// <summary>
		/// Each access makes a native call and asks the mapper for a wrapper; a result that is not
		/// a DtsDbLogicalLinks comes back as null because of the `as` cast.
		/// </summary>
		public Calrito.Dts.MCDDbLogicalLinks DbLogicalLinks {
			get {
				Calrito.Dts.ObjectInfo_Struct ret = new Calrito.Dts.ObjectInfo_Struct();
				System.IntPtr excHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsDbVehicleInformation_getDbLogicalLinks(Handle, out ret);
				if (excHandle != System.IntPtr.Zero) {
					throw Calrito.Dts.DTS_ObjectMapper.createException(excHandle);
				}
				
				return Calrito.Dts.DTS_ObjectMapper.createObject(ret.m_handle, ret.m_type) as Calrito.Dts.DtsDbLogicalLinks;
			}
		}
		/// <summary>
		/// Same lookup pattern as DbLogicalLinks, for the physical vehicle link or interface
		/// collection.
		/// </summary>
		public Calrito.Dts.MCDDbPhysicalVehicleLinkOrInterfaces DbPhysicalVehicleLinkOrInterfaces {
			get {
				Calrito.Dts.ObjectInfo_Struct ret = new Calrito.Dts.ObjectInfo_Struct();
				System.IntPtr excHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsDbVehicleInformation_getDbPhysicalVehicleLinkOrInterfaces(Handle, out ret);
				if (excHandle != System.IntPtr.Zero) {
					throw Calrito.Dts.DTS_ObjectMapper.createException(excHandle);
				}
				
				return Calrito.Dts.DTS_ObjectMapper.createObject(ret.m_handle, ret.m_type) as Calrito.Dts.DtsDbPhysicalVehicleLinkOrInterfaces;
			}
		}
		/// <summary>
		/// Returns the connector collection; the wrapper the mapper builds for it is of the kind
		/// defined at the top of this file.
		/// </summary>
		public Calrito.Dts.MCDDbVehicleConnectors DbVehicleConnectors {
			get {
				Calrito.Dts.ObjectInfo_Struct ret = new Calrito.Dts.ObjectInfo_Struct();
				System.IntPtr excHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsDbVehicleInformation_getDbVehicleConnectors(Handle, out ret);
				if (excHandle != System.IntPtr.Zero) {
					throw Calrito.Dts.DTS_ObjectMapper.createException(excHandle);
				}
				
				return Calrito.Dts.DTS_ObjectMapper.createObject(ret.m_handle, ret.m_type) as Calrito.Dts.DtsDbVehicleConnectors;
			}
		}
		/// <summary>
		/// The string properties from here down all fill a String_Struct natively and turn it into
		/// a managed string with makeString; only the native function differs.
		/// </summary>
		public string LongNameID {
			get {
				Calrito.Dts.String_Struct ret = new Calrito.Dts.String_Struct();
				System.IntPtr excHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsDbObject_getLongNameID(Handle, out ret);
				if (excHandle != System.IntPtr.Zero) {
					throw Calrito.Dts.DTS_ObjectMapper.createException(excHandle);
				}
				
				return ret.makeString();
			}
		}
		public string DescriptionID {
			get {
				Calrito.Dts.String_Struct ret = new Calrito.Dts.String_Struct();
				System.IntPtr excHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsDbObject_getDescriptionID(Handle, out ret);
				if (excHandle != System.IntPtr.Zero) {
					throw Calrito.Dts.DTS_ObjectMapper.createException(excHandle);
				}
				
				return ret.makeString();
			}
		}
		public string UniqueObjectIdentifier {
			get {
				Calrito.Dts.String_Struct ret = new Calrito.Dts.String_Struct();
				System.IntPtr excHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(Handle, out ret);
				if (excHandle != System.IntPtr.Zero) {
					throw Calrito.Dts.DTS_ObjectMapper.createException(excHandle);
				}
				
				return ret.makeString();
			}
		}
		public string DatabaseFile {
			get {
				Calrito.Dts.String_Struct ret = new Calrito.Dts.String_Struct();
				System.IntPtr excHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile(Handle, out ret);
				if (excHandle != System.IntPtr.Zero) {
					throw Calrito.Dts.DTS_ObjectMapper.createException(excHandle);
				}
				
				return ret.makeString();
			}
		}
		/// <summary>
		/// Description, ShortName and LongName use the named-object native functions rather than
		/// the database-object ones used above.
		/// </summary>
		public string Description {
			get {
				Calrito.Dts.String_Struct ret = new Calrito.Dts.String_Struct();
				System.IntPtr excHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsNamedObject_getDescription(Handle, out ret);
				if (excHandle != System.IntPtr.Zero) {
					throw Calrito.Dts.DTS_ObjectMapper.createException(excHandle);
				}
				
				return ret.makeString();
			}
		}
		public string ShortName {
			get {
				Calrito.Dts.String_Struct ret = new Calrito.Dts.String_Struct();
				System.IntPtr excHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsNamedObject_getShortName(Handle, out ret);
				if (excHandle != System.IntPtr.Zero) {
					throw Calrito.Dts.DTS_ObjectMapper.createException(excHandle);
				}
				
				return ret.makeString();
			}
		}
		public string LongName {
			get {
				Calrito.Dts.String_Struct ret = new Calrito.Dts.String_Struct();
				System.IntPtr excHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsNamedObject_getLongName(Handle, out ret);
				if (excHandle != System.IntPtr.Zero) {
					throw Calrito.Dts.DTS_ObjectMapper.createException(excHandle);
				}
				
				return ret.makeString();
			}
		}
		/// <summary>
		/// Returned as a plain number read from the native named object, with no conversion.
		/// </summary>
		public uint StringID {
			get {
				uint ret;
				System.IntPtr excHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsNamedObject_getStringID(Handle, out ret);
				if (excHandle != System.IntPtr.Zero) {
					throw Calrito.Dts.DTS_ObjectMapper.createException(excHandle);
				}
				
				return ret;
			}
		}
		/// <summary>
		/// Identity values are read natively on each access and never cached.
		/// </summary>
		public Calrito.Dts.MCDObjectType ObjectType {
			get {
				Calrito.Dts.MCDObjectType ret;
				System.IntPtr excHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out ret);
				if (excHandle != System.IntPtr.Zero) {
					throw Calrito.Dts.DTS_ObjectMapper.createException(excHandle);
				}
				
				return ret;
			}
		}
		public uint ObjectID {
			get {
				uint ret;
				System.IntPtr excHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out ret);
				if (excHandle != System.IntPtr.Zero) {
					throw Calrito.Dts.DTS_ObjectMapper.createException(excHandle);
				}
				
				return ret;
			}
		}
	}
}
namespace Calrito.Dts
{
	/// <summary>
	/// Collection wrapper for vehicle-information records, with the same lookup, copy and
	/// enumeration pattern as the connector collection above.
	/// </summary>
	internal class DtsDbVehicleInformationsImpl : Calrito.Dts.MappedObject, Calrito.Dts.DtsDbVehicleInformations
	{
		public DtsDbVehicleInformationsImpl(System.IntPtr handle)
		{
			// Registration uses the Handle property, so the handle is stored first.
			Handle = handle;
			Calrito.Dts.DTS_ObjectMapper.registerObject(Handle, this);
		}
		public void Dispose() {
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		/// <summary>
		/// The handle is zeroed after unregistering, so a later call or the finalizer skips the
		/// work.
		/// </summary>
		protected virtual void Dispose(bool disposing) {
			if (Handle != System.IntPtr.Zero) {
				Calrito.Dts.DTS_ObjectMapper.unregisterObject(Handle);
				Handle = System.IntPtr.Zero;
			}
		}
		~DtsDbVehicleInformationsImpl() {
			Dispose(false);
		}
		public System.IntPtr Handle {
			get { return m_dtsHandle; }
			set { m_dtsHandle = value; }
		}
		protected System.IntPtr m_dtsHandle = System.IntPtr.Zero;
		/// <summary>
		/// Builds the wrapper for the indexed record through the mapper; a non-matching type comes
		/// back as null.
		/// </summary>
		public Calrito.Dts.MCDDbVehicleInformation GetItemByIndex(uint index)
		{
			Calrito.Dts.ObjectInfo_Struct ret = new Calrito.Dts.ObjectInfo_Struct();
			System.IntPtr excHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsDbVehicleInformations_getItemByIndex(Handle, index, out ret);
			if (excHandle != System.IntPtr.Zero) {
				throw Calrito.Dts.DTS_ObjectMapper.createException(excHandle);
			}
			
			return Calrito.Dts.DTS_ObjectMapper.createObject(ret.m_handle, ret.m_type) as Calrito.Dts.DtsDbVehicleInformation;
		}
		/// <summary>
		/// The name goes to the native lookup as given; a native error is thrown as a managed
		/// exception.
		/// </summary>
		public Calrito.Dts.MCDDbVehicleInformation GetItemByName(string name)
		{
			Calrito.Dts.ObjectInfo_Struct ret = new Calrito.Dts.ObjectInfo_Struct();
			System.IntPtr excHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsDbVehicleInformations_getItemByName(Handle, name, out ret);
			if (excHandle != System.IntPtr.Zero) {
				throw Calrito.Dts.DTS_ObjectMapper.createException(excHandle);
			}
			
			return Calrito.Dts.DTS_ObjectMapper.createObject(ret.m_handle, ret.m_type) as Calrito.Dts.DtsDbVehicleInformation;
		}
		/// <summary>
		/// Names come from the shared named-collection native function and are converted by
		/// ToStringArray.
		/// </summary>
		public string[] Names {
			get {
				Calrito.Dts.StringArray_Struct ret = new Calrito.Dts.StringArray_Struct();
				System.IntPtr excHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsNamedCollection_getNames(Handle, out ret);
				if (excHandle != System.IntPtr.Zero) {
					throw Calrito.Dts.DTS_ObjectMapper.createException(excHandle);
				}
				
				return ret.ToStringArray();
			}
		}
		/// <summary>
		/// Every read is a native query; ToList, ToArray and the enumerator all call it repeatedly.
		/// </summary>
		public uint Count {
			get {
				uint ret;
				System.IntPtr excHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsCollection_getCount(Handle, out ret);
				if (excHandle != System.IntPtr.Zero) {
					throw Calrito.Dts.DTS_ObjectMapper.createException(excHandle);
				}
				
				return ret;
			}
		}
		/// <summary>
		/// Returns the item as the common DtsObject type through the base-collection native
		/// function.
		/// </summary>
		public Calrito.Dts.MCDObject GetObjectItemByIndex(uint index)
		{
			Calrito.Dts.ObjectInfo_Struct ret = new Calrito.Dts.ObjectInfo_Struct();
			System.IntPtr excHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsCollection_getObjectItemByIndex(Handle, index, out ret);
			if (excHandle != System.IntPtr.Zero) {
				throw Calrito.Dts.DTS_ObjectMapper.createException(excHandle);
			}
			
			return Calrito.Dts.DTS_ObjectMapper.createObject(ret.m_handle, ret.m_type) as Calrito.Dts.DtsObject;
		}
		public Calrito.Dts.MCDObjectType ObjectType {
			get {
				Calrito.Dts.MCDObjectType ret;
				System.IntPtr excHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out ret);
				if (excHandle != System.IntPtr.Zero) {
					throw Calrito.Dts.DTS_ObjectMapper.createException(excHandle);
				}
				
				return ret;
			}
		}
		public uint ObjectID {
			get {
				uint ret;
				System.IntPtr excHandle = Calrito.Dts.CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out ret);
				if (excHandle != System.IntPtr.Zero) {
					throw Calrito.Dts.DTS_ObjectMapper.createException(excHandle);
				}
				
				return ret;
			}
		}
		/// <summary>
		/// Makes one Count call per loop test plus one item call per element; the first failing
		/// lookup aborts the copy.
		/// </summary>
		public System.Collections.Generic.List<Calrito.Dts.MCDDbVehicleInformation> ToList()
		{
			System.Collections.Generic.List<Calrito.Dts.MCDDbVehicleInformation> retList = new System.Collections.Generic.List<Calrito.Dts.MCDDbVehicleInformation>();
			for (uint i = 0; i < Count; i++) {
				retList.Add(GetItemByIndex(i));
			}
			
			return retList;
		}
		/// <summary>
		/// The array is sized from the first Count read; the loop test re-reads Count on each pass.
		/// </summary>
		public Calrito.Dts.MCDDbVehicleInformation[] ToArray()
		{
			Calrito.Dts.MCDDbVehicleInformation[] ret = new Calrito.Dts.MCDDbVehicleInformation[Count];
			for (uint i = 0; i < Count; i++) {
				ret[i] = GetItemByIndex(i);
			}
			
			return ret;
		}
		/// <summary>
		/// Each enumeration gets its own position, starting before the first record.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator() {
			return new DtsDbVehicleInformationsEnumerator(this);
		}
		/// <summary>
		/// Holds a reference to the collection and an index; records are fetched only when Current
		/// is read.
		/// </summary>
		private class DtsDbVehicleInformationsEnumerator :  System.Collections.IEnumerator
		{
			public DtsDbVehicleInformationsEnumerator(Calrito.Dts.DtsDbVehicleInformationsImpl classList)
			{
				m_classList = classList;
				m_index = -1;
			}
			public void Reset() {
				m_index = -1;
			}
			public object Current {
				get {
					// Valid only after MoveNext returned true; each read makes a new native
					// lookup.
					return m_classList.GetItemByIndex((uint)m_index);
				}
			}
			public bool MoveNext() {
				// The index is incremented before the bounds test, so it ends one past the last
				// item (equal to Count) once MoveNext returns false.
				m_index++;
				if (m_index >= m_classList.Count) {
					return false;
				}
				return true;
			}
			private Calrito.Dts.DtsDbVehicleInformationsImpl m_classList;
			private int m_index;
		}
	}
}
