/*
 * Exposes a native request object, addressed by an IntPtr handle, so its PDU, parameter, SDG and
 * naming data can be read from managed code. Each property passes Handle and an out slot to a
 * CSWrap native function. If a non-zero exception pointer comes back, the exception built by
 * DTS_ObjectMapper.createException is thrown; otherwise the value is returned, with strings
 * converted by makeString and handle/type pairs by DTS_ObjectMapper.createObject. The constructor
 * adds the registration with DTS_ObjectMapper, and Dispose or the finalizer removes it and zeroes
 * Handle.
 */
using System;


/// This code is generated and represents the API boilerplate code for the 'Diagnostic Template Service' component. Any changes will be lost when the code is regenerated


namespace Calrito.Dts {
   // The Concrete Implementation 
   partial class DtsDbRequestImpl : MappedObject, DtsDbRequest {
      /// <summary>
      /// Native handle and the only state kept. Zero after disposal, and the value every getter
      /// passes to native code.
      /// </summary>
      protected IntPtr m_dtsHandle = IntPtr.Zero;
      /// <summary>
      /// Registers under the handle just stored, so unregisterObject in Dispose receives the same
      /// key.
      /// </summary>
      public DtsDbRequestImpl(IntPtr handle)
      {
         Handle = handle;
         DTS_ObjectMapper.registerObject(Handle, this);
      }
      public void Dispose()
      {
         Dispose(true);
         System.GC.SuppressFinalize(this);
      }

      /// <summary>
      /// disposing is ignored, and the zero check makes a second call a no-op. Only the mapper
      /// entry and the handle are cleared; no native function is called.
      /// </summary>
      protected virtual void Dispose(bool disposing)
      {
         if (Handle != IntPtr.Zero) {
            DTS_ObjectMapper.unregisterObject(Handle);
            Handle = IntPtr.Zero;
         }
      }

      /// <summary>
      /// Runs only if Dispose was skipped, removing the mapper entry the constructor added.
      /// </summary>
      ~DtsDbRequestImpl() {
         Dispose(false);
      }

      /// <summary>
      /// Changing this through the setter redirects later native calls but leaves the mapper entry
      /// under the old handle.
      /// </summary>
      public IntPtr Handle { 
         get { return this.m_dtsHandle; }
         set { this.m_dtsHandle = value; }
      }

      /// <summary>The default PDU of this request</summary>
      public MCDValue DefaultPDU {
         get {
            ObjectInfo_Struct MCD__ret__out;
            MCD__ret__out = new ObjectInfo_Struct();
            IntPtr MCD__exception__out = 
               CSWrap.CSNIDTS_DtsDbRequest_getDefaultPDU(Handle, 
                           out MCD__ret__out);
            if (MCD__exception__out != IntPtr.Zero) {
               throw DTS_ObjectMapper.createException(MCD__exception__out);
            }
            // The `as` cast yields null rather than throwing if createObject returns something
            // other than a DtsValue.
            return (DTS_ObjectMapper.createObject(MCD__ret__out.m_handle, MCD__ret__out.m_type) as DtsValue);
         }
      }

      /// <summary>The minimum length of the PDU</summary>
      public ushort PDUMinLength { 
         // The ushort out parameter limits the length to 0–65535. Nothing here checks that it does
         // not exceed PDUMaxLength.
         get {
                       ushort MCD__ret__out;
            IntPtr MCD__exception__out = 
               CSWrap.CSNIDTS_DtsDbRequest_getPDUMinLength(Handle, 
                           out MCD__ret__out);
            if (MCD__exception__out != IntPtr.Zero) {
               throw DTS_ObjectMapper.createException(MCD__exception__out);
            }
            return MCD__ret__out;
         }
      }

      /// <summary>The maximum length of the PDU</summary>
      public ushort PDUMaxLength { 
         get {
                       ushort MCD__ret__out;
            IntPtr MCD__exception__out = 
               CSWrap.CSNIDTS_DtsDbRequest_getPDUMaxLength(Handle, 
                           out MCD__ret__out);
            if (MCD__exception__out != IntPtr.Zero) {
               throw DTS_ObjectMapper.createException(MCD__exception__out);
            }
            // Read through its own native call, separately from PDUMinLength, so the two values
            // come from two calls.
            return MCD__ret__out;
         }
      }

      /// <summary>The reference to the request parameters</summary>
      public MCDDbRequestParameters DbRequestParameters {
         get {
            ObjectInfo_Struct MCD__ret__out;
            MCD__ret__out = new ObjectInfo_Struct();
            IntPtr MCD__exception__out = 
               CSWrap.CSNIDTS_DtsDbRequest_getDbRequestParameters(Handle, 
                           out MCD__ret__out);
            if (MCD__exception__out != IntPtr.Zero) {
               throw DTS_ObjectMapper.createException(MCD__exception__out);
            }
            // Cast to DtsDbRequestParameters and then exposed through the MCDDbRequestParameters
            // type.
            return (DTS_ObjectMapper.createObject(MCD__ret__out.m_handle, MCD__ret__out.m_type) as DtsDbRequestParameters);
         }
      }

      /// <summary>Special Data Groups (SDGs)</summary>
      public MCDDbSpecialDataGroups DbSDGs {
         // Calls the DtsDbRequest variant of the SDG getter, whereas DtsDbRawServiceImpl uses the
         // DtsDbDataPrimitive one.
         get {
            ObjectInfo_Struct MCD__ret__out;
            MCD__ret__out = new ObjectInfo_Struct();
            IntPtr MCD__exception__out = 
               CSWrap.CSNIDTS_DtsDbRequest_getDbSDGs(Handle, 
                           out MCD__ret__out);
            if (MCD__exception__out != IntPtr.Zero) {
               throw DTS_ObjectMapper.createException(MCD__exception__out);
            }
            return (DTS_ObjectMapper.createObject(MCD__ret__out.m_handle, MCD__ret__out.m_type) as DtsDbSpecialDataGroups);
         }
      }

      /// <summary>The long name identifier of this database object</summary>
      public String LongNameID { 
         get {
            String_Struct MCD__ret__out;
            MCD__ret__out = new String_Struct();
            IntPtr MCD__exception__out = 
               CSWrap.CSNIDTS_DtsDbObject_getLongNameID(Handle, 
                           out MCD__ret__out);
            if (MCD__exception__out != IntPtr.Zero) {
               throw DTS_ObjectMapper.createException(MCD__exception__out);
            }
            // Converts the native string buffer to a String only after the error check has passed.
            return MCD__ret__out.makeString();
         }
      }

      /// <summary>The description identifier of this database object</summary>
      public String DescriptionID { 
         get {
            String_Struct MCD__ret__out;
            MCD__ret__out = new String_Struct();
            IntPtr MCD__exception__out = 
               CSWrap.CSNIDTS_DtsDbObject_getDescriptionID(Handle, 
                           out MCD__ret__out);
            if (MCD__exception__out != IntPtr.Zero) {
               throw DTS_ObjectMapper.createException(MCD__exception__out);
            }
            // The same string pattern as LongNameID, through the DescriptionID native function.
            return MCD__ret__out.makeString();
         }
      }

      /// <summary>The unique identifier of this database object</summary>
      public String UniqueObjectIdentifier { 
         get {
            String_Struct MCD__ret__out;
            MCD__ret__out = new String_Struct();
            IntPtr MCD__exception__out = 
               CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(Handle, 
                           out MCD__ret__out);
            if (MCD__exception__out != IntPtr.Zero) {
               throw DTS_ObjectMapper.createException(MCD__exception__out);
            }
            // The value is read fresh on each access; nothing is cached.
            return MCD__ret__out.makeString();
         }
      }

      /// <summary>The database file this object belongs to</summary>
      public String DatabaseFile { 
         get {
            String_Struct MCD__ret__out;
            MCD__ret__out = new String_Struct();
            IntPtr MCD__exception__out = 
               CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile(Handle, 
                           out MCD__ret__out);
            if (MCD__exception__out != IntPtr.Zero) {
               throw DTS_ObjectMapper.createException(MCD__exception__out);
            }
            return MCD__ret__out.makeString();
         }
      }

      /// <summary>The description of this named object</summary>
      public String Description { 
         get {
            String_Struct MCD__ret__out;
            MCD__ret__out = new String_Struct();
            IntPtr MCD__exception__out = 
               CSWrap.CSNIDTS_DtsNamedObject_getDescription(Handle, 
                           out MCD__ret__out);
            if (MCD__exception__out != IntPtr.Zero) {
               throw DTS_ObjectMapper.createException(MCD__exception__out);
            }
            // Called on DtsNamedObject, the same entry point DtsDbRawServiceImpl uses with its own
            // handle.
            return MCD__ret__out.makeString();
         }
      }

      /// <summary>The short name of this named object</summary>
      public String ShortName { 
         get {
            String_Struct MCD__ret__out;
            MCD__ret__out = new String_Struct();
            IntPtr MCD__exception__out = 
               CSWrap.CSNIDTS_DtsNamedObject_getShortName(Handle, 
                           out MCD__ret__out);
            if (MCD__exception__out != IntPtr.Zero) {
               throw DTS_ObjectMapper.createException(MCD__exception__out);
            }
            // A failed native call throws before makeString runs.
            return MCD__ret__out.makeString();
         }
      }

      /// <summary>The long name of this named object</summary>
      public String LongName { 
         get {
            String_Struct MCD__ret__out;
            MCD__ret__out = new String_Struct();
            IntPtr MCD__exception__out = 
               CSWrap.CSNIDTS_DtsNamedObject_getLongName(Handle, 
                           out MCD__ret__out);
            if (MCD__exception__out != IntPtr.Zero) {
               throw DTS_ObjectMapper.createException(MCD__exception__out);
            }
            return MCD__ret__out.makeString();
         }
      }

      /// <summary>A unique identifier for 'localizable strings'</summary>
      public uint StringID { 
         get {
                       uint MCD__ret__out;
            IntPtr MCD__exception__out = 
               CSWrap.CSNIDTS_DtsNamedObject_getStringID(Handle, 
                           out MCD__ret__out);
            if (MCD__exception__out != IntPtr.Zero) {
               throw DTS_ObjectMapper.createException(MCD__exception__out);
            }
            // Returned as a raw uint with no conversion.
            return MCD__ret__out;
         }
      }

      /// <summary>The type of this database object</summary>
      public MCDObjectType ObjectType { 
         get {
                       MCDObjectType MCD__ret__out;
            IntPtr MCD__exception__out = 
               CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, 
                           out MCD__ret__out);
            if (MCD__exception__out != IntPtr.Zero) {
               throw DTS_ObjectMapper.createException(MCD__exception__out);
            }
            // Lets callers confirm what kind of native object Handle refers to.
            return MCD__ret__out;
         }
      }

      /// <summary>A unique identifier for database objects</summary>
      public uint ObjectID { 
         get {
                       uint MCD__ret__out;
            IntPtr MCD__exception__out = 
               CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, 
                           out MCD__ret__out);
            if (MCD__exception__out != IntPtr.Zero) {
               throw DTS_ObjectMapper.createException(MCD__exception__out);
            }
            // Returned unchanged from native code; uniqueness is not checked on this side.
            return MCD__ret__out;
         }
      }

   }
}
