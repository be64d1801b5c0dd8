/*
 * Wraps one native database object, identified by an IntPtr handle, as a managed
 * DtsDbProtocolParameterSet. The constructor registers the wrapper with DTS_ObjectMapper under its
 * handle, and Dispose or the finalizer unregisters it and clears the handle. Each property and
 * method follows the same steps: call a CSWrap native function with Handle and an out variable,
 * throw DTS_ObjectMapper.createException when the returned pointer is nonzero, then convert the
 * out value into the result. Object results arrive as a handle plus a type tag, which
 * DTS_ObjectMapper.createObject turns into a managed wrapper, and strings arrive as String_Struct
 * and are built with makeString.
 */
using System;

namespace Calrito.Dts
{
	internal class DtsDbProtocolParameterSetImpl : MappedObject, DtsDbProtocolParameterSet
	{
	
		/// <summary>
		/// The handle is stored before registering so that registerObject receives the same value
		/// that Handle reports later. DTS_ObjectMapper then pairs it with this instance until
		/// Dispose unregisters it.
		/// </summary>
		public DtsDbProtocolParameterSetImpl(IntPtr handle)
		{
		Handle = handle;
		DTS_ObjectMapper.registerObject(Handle, this);
		}
		/// <summary>
		/// Runs the cleanup and then tells the garbage collector to skip the finalizer, so
		/// unregistering is not repeated at collection time.
		/// </summary>
		public void Dispose()
		{
		Dispose(true);
		GC.SuppressFinalize(this);
		}
		/// <summary>
		/// The disposing and finalizer paths do the same work: unregister the handle and reset it
		/// to IntPtr.Zero. The zero check makes repeated calls harmless, because a second call
		/// finds the handle already cleared.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
		if (Handle!= IntPtr.Zero)
		{
		DTS_ObjectMapper.unregisterObject(Handle);
		Handle = IntPtr.Zero;
		}
		}
		/// <summary>
		/// Runs only when Dispose was never called, because Dispose suppresses finalization. It
		/// still unregisters the handle from the mapper.
		/// </summary>
		~DtsDbProtocolParameterSetImpl()
		{
		Dispose(false);
		}
		/// <summary>
		/// Backing field for Handle and the only state this wrapper keeps. IntPtr.Zero is the value
		/// Dispose leaves behind.
		/// </summary>
		protected IntPtr m_dtsHandle = IntPtr.Zero;
		public IntPtr Handle { get { return m_dtsHandle; }
		set { m_dtsHandle = value; }
		}
		/// <summary>
		/// The native call fills an ObjectInfo_Struct with a handle and a type tag, and
		/// createObject builds the wrapper from them. If the built object is not a DtsDbRequest,
		/// the as cast yields null instead of throwing. Every object-returning member below works
		/// the same way.
		/// </summary>
		public MCDDbRequest DbRequest			{ get {
			ObjectInfo_Struct result = new ObjectInfo_Struct();
			IntPtr __retVal;
			__retVal = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbRequest(Handle, out result);
			if (__retVal != IntPtr.Zero) throw DTS_ObjectMapper.createException(__retVal);
			return DTS_ObjectMapper.createObject (result.m_handle, result.m_type) as DtsDbRequest; } }
		public MCDDbResponses DbResponses			{ get {
			ObjectInfo_Struct result = new ObjectInfo_Struct();
			IntPtr __retVal;
			__retVal = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbResponses(Handle, out result);
			if (__retVal != IntPtr.Zero) throw DTS_ObjectMapper.createException(__retVal);
			return DTS_ObjectMapper.createObject (result.m_handle, result.m_type) as DtsDbResponses; } }
		public MCDDbFunctionalClasses DbFunctionalClasses			{ get {
			ObjectInfo_Struct result = new ObjectInfo_Struct();
			IntPtr __retVal;
			__retVal = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbFunctionalClasses(Handle, out result);
			if (__retVal != IntPtr.Zero) throw DTS_ObjectMapper.createException(__retVal);
			return DTS_ObjectMapper.createObject (result.m_handle, result.m_type) as DtsDbFunctionalClasses; } }
		/// <summary>
		/// The native side returns a String_Struct, and makeString converts it to a managed String.
		/// LongNameID, Description, ShortName and the other string members use the same two steps.
		/// </summary>
		public String Semantic			{ get {
			String_Struct result = new String_Struct();
			IntPtr __retVal;
			__retVal = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getSemantic(Handle, out result);
			if (__retVal != IntPtr.Zero) throw DTS_ObjectMapper.createException(__retVal);
			return result.makeString(); } }
		/// <summary>
		/// Here the out variable receives the value itself, so it is returned unchanged after the
		/// error check. The Boolean, DtsComPrimitiveType, MCDObjectType and UInt32 members below do
		/// the same.
		/// </summary>
		public MCDTransmissionMode TransmissionMode			{ get {
			MCDTransmissionMode result = new MCDTransmissionMode();
			IntPtr __retVal;
			__retVal = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getTransmissionMode(Handle, out result);
			if (__retVal != IntPtr.Zero) throw DTS_ObjectMapper.createException(__retVal);
			return result; } }
		public Boolean IsApiExecutable			{ get {
			Boolean result = new Boolean();
			IntPtr __retVal;
			__retVal = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_isApiExecutable(Handle, out result);
			if (__retVal != IntPtr.Zero) throw DTS_ObjectMapper.createException(__retVal);
			return result; } }
		public Boolean IsNoOperation			{ get {
			Boolean result = new Boolean();
			IntPtr __retVal;
			__retVal = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_isNoOperation(Handle, out result);
			if (__retVal != IntPtr.Zero) throw DTS_ObjectMapper.createException(__retVal);
			return result; } }
		public DtsComPrimitiveType ComPrimitiveType			{ get {
			DtsComPrimitiveType result = new DtsComPrimitiveType();
			IntPtr __retVal;
			__retVal = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getComPrimitiveType(Handle, out result);
			if (__retVal != IntPtr.Zero) throw DTS_ObjectMapper.createException(__retVal);
			return result; } }
		/// <summary>
		/// ID comes back as a DtsValue wrapper rather than a plain number, so reading it goes
		/// through createObject like the other object members.
		/// </summary>
		public MCDValue ID			{ get {
			ObjectInfo_Struct result = new ObjectInfo_Struct();
			IntPtr __retVal;
			__retVal = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getID(Handle, out result);
			if (__retVal != IntPtr.Zero) throw DTS_ObjectMapper.createException(__retVal);
			return DTS_ObjectMapper.createObject (result.m_handle, result.m_type) as DtsValue; } }
		/// <summary>
		/// Written as a method but it works like the Boolean properties: one native call, the error
		/// check, then the filled value.
		/// </summary>
		public Boolean SupportsPDUInformation ()
		{
		Boolean result = new Boolean();
		IntPtr __retVal;
		__retVal = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_supportsPDUInformation(Handle, out result);
		if (__retVal != IntPtr.Zero) throw DTS_ObjectMapper.createException(__retVal);
		return result; }
		/// <summary>
		/// The caller's response type is passed to the native call unchanged, and no filtering
		/// happens in this managed code.
		/// </summary>
		public MCDDbResponses GetDbResponsesByType (MCDResponseType type)
		{
		ObjectInfo_Struct result = new ObjectInfo_Struct();
		IntPtr __retVal;
		__retVal = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbResponsesByType(Handle, type, out result);
		if (__retVal != IntPtr.Zero) throw DTS_ObjectMapper.createException(__retVal);
		return DTS_ObjectMapper.createObject (result.m_handle, result.m_type) as DtsDbResponses; }
		/// <summary>
		/// Unlike the other object members, the declared return type here is the Dts type itself,
		/// so the cast result reaches the caller with that type.
		/// </summary>
		public DtsDbProtocolParameters DbProtocolParameters			{ get {
			ObjectInfo_Struct result = new ObjectInfo_Struct();
			IntPtr __retVal;
			__retVal = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbProtocolParameters(Handle, out result);
			if (__retVal != IntPtr.Zero) throw DTS_ObjectMapper.createException(__retVal);
			return DTS_ObjectMapper.createObject (result.m_handle, result.m_type) as DtsDbProtocolParameters; } }
		/// <summary>
		/// Looks up transitions for one chart, whose native handle is obtained with
		/// DTS_ObjectMapper.getHandle before the call.
		/// </summary>
		public MCDDbEcuStateTransitions GetDbEcuStateTransitionsByDbObject (MCDDbEcuStateChart chart)
		{
		ObjectInfo_Struct result = new ObjectInfo_Struct();
		IntPtr __retVal;
		// The chart is reduced to its native handle through an "as" cast. A chart that is not a
		// MappedObject therefore reaches getHandle as null.
		__retVal = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbEcuStateTransitionsByDbObject(Handle, DTS_ObjectMapper.getHandle(chart as MappedObject), out result);
		if (__retVal != IntPtr.Zero) throw DTS_ObjectMapper.createException(__retVal);
		return DTS_ObjectMapper.createObject (result.m_handle, result.m_type) as DtsDbEcuStateTransitions; }
		/// <summary>
		/// The semantic string is handed to the native call as is. No check for null or empty is
		/// made here.
		/// </summary>
		public MCDDbEcuStateTransitions GetDbEcuStateTransitionsBySemantic (String semantic)
		{
		ObjectInfo_Struct result = new ObjectInfo_Struct();
		IntPtr __retVal;
		__retVal = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbEcuStateTransitionsBySemantic(Handle, semantic, out result);
		if (__retVal != IntPtr.Zero) throw DTS_ObjectMapper.createException(__retVal);
		return DTS_ObjectMapper.createObject (result.m_handle, result.m_type) as DtsDbEcuStateTransitions; }
		/// <summary>
		/// Uses the same chart handle lookup as GetDbEcuStateTransitionsByDbObject, but the result
		/// is a set of ECU states rather than transitions.
		/// </summary>
		public MCDDbEcuStates GetDbPreConditionStatesByDbObject (MCDDbEcuStateChart chart)
		{
		ObjectInfo_Struct result = new ObjectInfo_Struct();
		IntPtr __retVal;
		__retVal = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbPreConditionStatesByDbObject(Handle, DTS_ObjectMapper.getHandle(chart as MappedObject), out result);
		if (__retVal != IntPtr.Zero) throw DTS_ObjectMapper.createException(__retVal);
		return DTS_ObjectMapper.createObject (result.m_handle, result.m_type) as DtsDbEcuStates; }
		public MCDDbEcuStates GetDbPreConditionStatesBySemantic (String semantic)
		{
		ObjectInfo_Struct result = new ObjectInfo_Struct();
		IntPtr __retVal;
		__retVal = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbPreConditionStatesBySemantic(Handle, semantic, out result);
		if (__retVal != IntPtr.Zero) throw DTS_ObjectMapper.createException(__retVal);
		return DTS_ObjectMapper.createObject (result.m_handle, result.m_type) as DtsDbEcuStates; }
		/// <summary>
		/// DID and HasDID are separate native calls. Each read costs one call, and no value is
		/// cached between them.
		/// </summary>
		public MCDValue DID			{ get {
			ObjectInfo_Struct result = new ObjectInfo_Struct();
			IntPtr __retVal;
			__retVal = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDID(Handle, out result);
			if (__retVal != IntPtr.Zero) throw DTS_ObjectMapper.createException(__retVal);
			return DTS_ObjectMapper.createObject (result.m_handle, result.m_type) as DtsValue; } }
		public Boolean HasDID			{ get {
			Boolean result = new Boolean();
			IntPtr __retVal;
			__retVal = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_hasDID(Handle, out result);
			if (__retVal != IntPtr.Zero) throw DTS_ObjectMapper.createException(__retVal);
			return result; } }
		public String InternalShortName			{ get {
			String_Struct result = new String_Struct();
			IntPtr __retVal;
			__retVal = CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getInternalShortName(Handle, out result);
			if (__retVal != IntPtr.Zero) throw DTS_ObjectMapper.createException(__retVal);
			return result.makeString(); } }
		/// <summary>
		/// From here on, the members call native functions grouped under the DtsDbObject,
		/// DtsNamedObject and DtsObject names, and each one receives the same Handle.
		/// </summary>
		public String LongNameID			{ get {
			String_Struct result = new String_Struct();
			IntPtr __retVal;
			__retVal = CSWrap.CSNIDTS_DtsDbObject_getLongNameID(Handle, out result);
			if (__retVal != IntPtr.Zero) throw DTS_ObjectMapper.createException(__retVal);
			return result.makeString(); } }
		public String DescriptionID			{ get {
			String_Struct result = new String_Struct();
			IntPtr __retVal;
			__retVal = CSWrap.CSNIDTS_DtsDbObject_getDescriptionID(Handle, out result);
			if (__retVal != IntPtr.Zero) throw DTS_ObjectMapper.createException(__retVal);
			return result.makeString(); } }
		public String UniqueObjectIdentifier			{ get {
			String_Struct result = new String_Struct();
			IntPtr __retVal;
			__retVal = CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(Handle, out result);
			if (__retVal != IntPtr.Zero) throw DTS_ObjectMapper.createException(__retVal);
			return result.makeString(); } }
		public String DatabaseFile			{ get {
			String_Struct result = new String_Struct();
			IntPtr __retVal;
			__retVal = CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile(Handle, out result);
			if (__retVal != IntPtr.Zero) throw DTS_ObjectMapper.createException(__retVal);
			return result.makeString(); } }
		public String Description			{ get {
			String_Struct result = new String_Struct();
			IntPtr __retVal;
			__retVal = CSWrap.CSNIDTS_DtsNamedObject_getDescription(Handle, out result);
			if (__retVal != IntPtr.Zero) throw DTS_ObjectMapper.createException(__retVal);
			return result.makeString(); } }
		public String ShortName			{ get {
			String_Struct result = new String_Struct();
			IntPtr __retVal;
			__retVal = CSWrap.CSNIDTS_DtsNamedObject_getShortName(Handle, out result);
			if (__retVal != IntPtr.Zero) throw DTS_ObjectMapper.createException(__retVal);
			return result.makeString(); } }
		public String LongName			{ get {
			String_Struct result = new String_Struct();
			IntPtr __retVal;
			__retVal = CSWrap.CSNIDTS_DtsNamedObject_getLongName(Handle, out result);
			if (__retVal != IntPtr.Zero) throw DTS_ObjectMapper.createException(__retVal);
			return result.makeString(); } }
		/// <summary>
		/// StringID is a UInt32 filled directly, unlike the string members that go through
		/// makeString.
		/// </summary>
		public UInt32 StringID			{ get {
			UInt32 result = new UInt32();
			IntPtr __retVal;
			__retVal = CSWrap.CSNIDTS_DtsNamedObject_getStringID(Handle, out result);
			if (__retVal != IntPtr.Zero) throw DTS_ObjectMapper.createException(__retVal);
			return result; } }
		public MCDObjectType ObjectType			{ get {
			MCDObjectType result = new MCDObjectType();
			IntPtr __retVal;
			__retVal = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out result);
			if (__retVal != IntPtr.Zero) throw DTS_ObjectMapper.createException(__retVal);
			return result; } }
		/// <summary>
		/// Like every member here, ObjectID queries the native side on each read, because nothing
		/// besides the handle is stored in the wrapper.
		/// </summary>
		public UInt32 ObjectID			{ get {
			UInt32 result = new UInt32();
			IntPtr __retVal;
			__retVal = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out result);
			if (__retVal != IntPtr.Zero) throw DTS_ObjectMapper.createException(__retVal);
			return result; } }
	}
}
