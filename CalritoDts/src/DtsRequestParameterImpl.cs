/*
 * Wraps one native request-parameter object in a managed class. The constructor stores the native
 * handle and registers this wrapper with DTS_ObjectMapper. Dispose or the finalizer unregisters it
 * once and clears the handle. Every property and method passes Handle to a matching CSWrap
 * function, which reports failure by returning a non-zero exception pointer;
 * DTS_ObjectMapper.createException turns that pointer into a managed exception, which is thrown.
 * Object-valued results come back as a handle plus a type code in ObjectInfo_Struct, and
 * DTS_ObjectMapper.createObject builds the wrapper, which is then narrowed with an "as" cast.
 * Strings come back in String_Struct and are converted with makeString, while numbers, flags and
 * enums are returned as the native call wrote them.
 */
using System;

namespace Calrito.Dts
{
	//*******************************************************************************//
	// TDtsRequestParameterImpl :
	//*******************************************************************************//

	class DtsRequestParameterImpl : MappedObject, DtsRequestParameter
	{
		/// <summary>
		/// Native handle that every CSWrap call receives. IntPtr.Zero marks a disposed wrapper, and
		/// Dispose(bool) checks it to see whether the handle has already been released.
		/// </summary>
		protected IntPtr m_dtsHandle = IntPtr.Zero;

		/*
		* Constructor method
		*/
		public DtsRequestParameterImpl (IntPtr handle)
		{
			// Handle must be set before registering, because registerObject is passed the Handle
			// property, not the constructor argument. With these two lines swapped, the field's
			// initial IntPtr.Zero would be registered instead.
			Handle = handle;
			DTS_ObjectMapper.registerObject (Handle, this);
		}

		/* Dispose() */
		public void Dispose()
		{
			// Dispose(true) does the unregistering. SuppressFinalize then stops the finalizer from
			// running Dispose(false) later for the same object.
			Dispose(true);
			GC.SuppressFinalize (this);
		}

		/* Dispose (bool disposing) executes in two distinct scenarios.
		* If disposing equals true, the method has been called directly
		* or indirectly by a user's code. Managed and unmanaged resources
		* can be disposed.
		* If disposing equals false, the method has been called by the 
		* runtime from inside the finalizer and you should not reference 
		* other objects. Only unmanaged resources can be disposed.
		*/
		protected virtual void Dispose (bool disposing)
		{
			/* Check handle if the object is already disposed.
			* Release Handle and mark as disposed;
			*/
			if (Handle != IntPtr.Zero)
			{
				// Unregistering must come before the handle is cleared, because the mapper entry
				// was registered under that handle. For example, with a handle of 0x10 the first
				// Dispose unregisters 0x10 and sets Handle to zero. A second Dispose, or the
				// finalizer, then sees zero and does nothing.
				DTS_ObjectMapper.unregisterObject (Handle);
				Handle = IntPtr.Zero;
			}
		}

		/*
		* destructor method
		*/
		~DtsRequestParameterImpl()
		{
			// Runs only if Dispose() was never called, since Dispose() suppresses finalization. It
			// takes the same unregister-and-clear path as an explicit Dispose, because
			// Dispose(bool) never branches on its argument.
			Dispose(false);
		}

		/*
		*******************************************************************************
		* properties
		*******************************************************************************
		*/
		public IntPtr Handle
		{
			get { return m_dtsHandle; }
			// The setter only replaces the field. It neither registers nor unregisters with
			// DTS_ObjectMapper, so the mapper entry stays under the handle the constructor
			// registered.
			set { m_dtsHandle = value; }
		}


		/*
		*******************************************************************************
		* interface implementation functions
		*******************************************************************************
		*/
		/*
		* Implementation of DtsRequestParameter::GetPrameters
		*/
		public MCDRequestParameters Parameters
		{
			get              
			{                
				ObjectInfo_Struct objinfo = new ObjectInfo_Struct();
				// The native call writes a handle and a type code into objinfo. The returned
				// IntPtr is non-zero only on failure, and in that case objinfo is never read.
				IntPtr          exception = CSWrap.CSNIDTS_DtsRequestParameter_getParameters (Handle, out objinfo);
				if (exception != IntPtr.Zero) 
				{                    
					// The same check-and-throw step follows every CSWrap call in this class, so no
					// member returns a value or finishes a set after a native failure.
					throw DTS_ObjectMapper.createException (exception);                
				}                

				// createObject chooses the wrapper from objinfo.m_type. The "as" cast yields null
				// rather than throwing if the built object is not a DtsRequestParameters, so
				// callers can receive null here.
				return DTS_ObjectMapper.createObject (objinfo.m_handle, objinfo.m_type)
					as DtsRequestParameters;            
			}        

		}

		/*
		* Implementation of DtsRequestParameter::CreateValue
		*/
		public MCDValue CreateValue ()
		{            
			ObjectInfo_Struct objinfo = new ObjectInfo_Struct();
			// Calls the createValue entry point rather than getValue. The result is wrapped and
			// narrowed to DtsValue just as the getters do, so a non-DtsValue object comes back as
			// null.
			IntPtr          exception = CSWrap.CSNIDTS_DtsRequestParameter_createValue (Handle, out objinfo);            
			if (exception != IntPtr.Zero) 
			{                
				throw DTS_ObjectMapper.createException (exception);            
			}            

			return DTS_ObjectMapper.createObject (objinfo.m_handle, objinfo.m_type)
				as DtsValue;        
		}

		/*
		* Implementation of DtsRequestParameter::AddParameters
		*/
		public void AddParameters (uint count)
		{            
			// count goes to the native side unchanged. Nothing here checks its range, so accepting
			// or rejecting zero or any other count is left to the native function and its
			// exception pointer.
			IntPtr exception = CSWrap.CSNIDTS_DtsRequestParameter_addParameters (Handle, count);            
			if (exception != IntPtr.Zero) 
			{                
				throw DTS_ObjectMapper.createException (exception);            
			}        
		}

		/*
		* Implementation of DtsRequestParameter::setValueUnchecked
		*/
		public MCDValue ValueUnchecked
		{
			set              
			{                
				// The value is narrowed to MappedObject, and DTS_ObjectMapper.getHandle supplies
				// its native handle. Only that handle crosses to native code; this object keeps no
				// reference to the value's wrapper.
				IntPtr exception = CSWrap.CSNIDTS_DtsRequestParameter_setValueUnchecked (Handle, DTS_ObjectMapper.getHandle(value as MappedObject));
				if (exception != IntPtr.Zero) 
				{                    
					throw DTS_ObjectMapper.createException (exception);                
				}            
			}        

		}

		/*
		* Implementation of DtsRequestParameter::getLengthKey
		*/
		public MCDRequestParameter LengthKey
		{
			get              
			{                
				ObjectInfo_Struct objinfo = new ObjectInfo_Struct();
				// The native call returns the handle and type of another request parameter. The
				// result is whatever createObject produces from that pair, narrowed to
				// DtsRequestParameter.
				IntPtr          exception = CSWrap.CSNIDTS_DtsRequestParameter_getLengthKey (Handle, out objinfo);
				if (exception != IntPtr.Zero) 
				{                    
					throw DTS_ObjectMapper.createException (exception);                
				}                

				return DTS_ObjectMapper.createObject (objinfo.m_handle, objinfo.m_type)
					as DtsRequestParameter;            
			}        

		}

		/*
		* Implementation of DtsRequestParameter::isVariableLength
		*/
		public bool IsVariableLength
		{
			get              
			{                
				bool result;
				// result is returned only when exception is zero. On failure, the throw happens
				// before result is used.
				IntPtr exception = CSWrap.CSNIDTS_DtsRequestParameter_isVariableLength (Handle, out result);
				if (exception != IntPtr.Zero) 
				{                    
					throw DTS_ObjectMapper.createException (exception);                
				}                
				return result;            
			}        

		}

		/*
		* Implementation of DtsRequestParameter::setValuePDUConform
		*/
		public MCDValue ValuePDUConform
		{
			set              
			{                
				// Uses the same handle conversion as ValueUnchecked but a different native entry
				// point, setValuePDUConform. Any difference in how the two setters treat the value
				// is decided on the native side.
				IntPtr exception = CSWrap.CSNIDTS_DtsRequestParameter_setValuePDUConform (Handle, DTS_ObjectMapper.getHandle(value as MappedObject));
				if (exception != IntPtr.Zero) 
				{                    
					throw DTS_ObjectMapper.createException (exception);                
				}            
			}        

		}

		/*
		* Implementation of DtsParameter::getDecimalPlaces
		*/
		public UInt16 DecimalPlaces
		{
			get              
			{                
				UInt16 result;
				// From here on, members call CSWrap functions named for DtsParameter rather than
				// DtsRequestParameter, still passing this object's own handle.
				IntPtr exception = CSWrap.CSNIDTS_DtsParameter_getDecimalPlaces (Handle, out result);
				if (exception != IntPtr.Zero) 
				{                    
					throw DTS_ObjectMapper.createException (exception);                
				}                

				return result;            
			}        

		}

		/*
		* Implementation of DtsParameter::getValue
		*/
		public MCDValue Value
		{
			get              
			{                
				ObjectInfo_Struct objinfo = new ObjectInfo_Struct();
				// Each read makes a new native call and passes the returned handle and type
				// through createObject, narrowing the result to DtsValue.
				IntPtr          exception = CSWrap.CSNIDTS_DtsParameter_getValue (Handle, out objinfo);
				if (exception != IntPtr.Zero) 
				{                    
					throw DTS_ObjectMapper.createException (exception);                
				}                

				return DTS_ObjectMapper.createObject (objinfo.m_handle, objinfo.m_type)
					as DtsValue;            
			}            

			set              
			{                
				// Only the handle of the given value is sent. Because the getter and setter use
				// separate native functions, a later read returns whatever getValue reports.
				IntPtr exception = CSWrap.CSNIDTS_DtsParameter_setValue (Handle, DTS_ObjectMapper.getHandle(value as MappedObject));
				if (exception != IntPtr.Zero) 
				{                    
					throw DTS_ObjectMapper.createException (exception);                
				}            
			}

		}

		/*
		* Implementation of DtsParameter::getUnit
		*/
		public String Unit
		{
			get              
			{                
				String_Struct result = new String_Struct();
				// The native call fills a String_Struct. makeString converts it to a managed
				// String only after the error check, so a failed call never reaches the
				// conversion.
				IntPtr exception = CSWrap.CSNIDTS_DtsParameter_getUnit (Handle, out result);
				if (exception != IntPtr.Zero) 
				{                    
					throw DTS_ObjectMapper.createException (exception);                
				}                

				return result.makeString();            
			}            

		}

		/*
		* Implementation of DtsParameter::getRadix
		*/
		public UInt16 Radix
		{
			get              
			{                
				UInt16 result;
				IntPtr exception = CSWrap.CSNIDTS_DtsParameter_getRadix (Handle, out result);
				if (exception != IntPtr.Zero) 
				{                    
					throw DTS_ObjectMapper.createException (exception);                
				}                

				return result;            
			}            

		}

		/*
		* Implementation of DtsParameter::getValueRangeInfo
		*/
		public MCDRangeInfo ValueRangeInfo
		{
			get              
			{                
				MCDRangeInfo result;
				// MCDRangeInfo is written directly through the out parameter and returned
				// unchanged, with no mapper step, unlike the object-valued getters.
				IntPtr exception = CSWrap.CSNIDTS_DtsParameter_getValueRangeInfo (Handle, out result);
				if (exception != IntPtr.Zero) 
				{                    
					throw DTS_ObjectMapper.createException (exception);                
				}                

				return result;            
			}            

		}

		/*
		* Implementation of DtsParameter::getType
		*/
		public MCDDataType Type
		{
			get              
			{                
				MCDDataType result;
				// Type, CodedType and DataType all return MCDDataType, but each calls its own
				// native function, so the three can differ for the same parameter.
				IntPtr exception = CSWrap.CSNIDTS_DtsParameter_getType (Handle, out result);
				if (exception != IntPtr.Zero) 
				{                    
					throw DTS_ObjectMapper.createException (exception);                
				}                

				return result;            
			}            

		}

		/*
		* Implementation of DtsParameter::getDbObject
		*/
		public MCDDbParameter DbObject
		{
			get              
			{                
				ObjectInfo_Struct objinfo = new ObjectInfo_Struct();
				// The object returned here is narrowed to DtsDbParameter and exposed as
				// MCDDbParameter; any other wrapper type yields null.
				IntPtr          exception = CSWrap.CSNIDTS_DtsParameter_getDbObject (Handle, out objinfo);
				if (exception != IntPtr.Zero) 
				{                    
					throw DTS_ObjectMapper.createException (exception);                
				}                

				return DTS_ObjectMapper.createObject (objinfo.m_handle, objinfo.m_type)
					as DtsDbParameter;            
			}            

		}

		/*
		* Implementation of DtsParameter::getCodedType
		*/
		public MCDDataType CodedType
		{
			get              
			{                
				MCDDataType result;
				IntPtr exception = CSWrap.CSNIDTS_DtsParameter_getCodedType (Handle, out result);
				if (exception != IntPtr.Zero) 
				{                    
					throw DTS_ObjectMapper.createException (exception);                
				}                

				return result;            
			}            

		}

		/*
		* Implementation of DtsParameter::getCodedValue
		*/
		public MCDValue CodedValue
		{
			get              
			{                
				ObjectInfo_Struct objinfo = new ObjectInfo_Struct();
				// CodedValue mirrors Value but uses the getCodedValue and setCodedValue entry
				// points.
				IntPtr          exception = CSWrap.CSNIDTS_DtsParameter_getCodedValue (Handle, out objinfo);
				if (exception != IntPtr.Zero) 
				{                    
					throw DTS_ObjectMapper.createException (exception);                
				}                

				return DTS_ObjectMapper.createObject (objinfo.m_handle, objinfo.m_type)
					as DtsValue;            
			}            

			set              
			{                
				// As with Value, only the handle obtained through getHandle is passed on for the
				// coded value.
				IntPtr exception = CSWrap.CSNIDTS_DtsParameter_setCodedValue (Handle, DTS_ObjectMapper.getHandle(value as MappedObject));
				if (exception != IntPtr.Zero) 
				{                    
					throw DTS_ObjectMapper.createException (exception);                
				}            
			}

		}

		/*
		* Implementation of DtsParameter::getValueTextID
		*/
		public String ValueTextID
		{
			get              
			{                
				String_Struct result = new String_Struct();
				// ValueTextID, LongNameID and UnitTextID follow the same
				// String_Struct-and-makeString path as Unit, each through its own native getter.
				IntPtr exception = CSWrap.CSNIDTS_DtsParameter_getValueTextID (Handle, out result);
				if (exception != IntPtr.Zero) 
				{                    
					throw DTS_ObjectMapper.createException (exception);                
				}                

				return result.makeString();            
			}            

		}

		/*
		* Implementation of DtsParameter::getLongNameID
		*/
		public String LongNameID
		{
			get              
			{                
				String_Struct result = new String_Struct();
				IntPtr exception = CSWrap.CSNIDTS_DtsParameter_getLongNameID (Handle, out result);
				if (exception != IntPtr.Zero) 
				{                    
					throw DTS_ObjectMapper.createException (exception);                
				}                

				return result.makeString();            
			}            

		}

		/*
		* Implementation of DtsParameter::getUnitTextID
		*/
		public String UnitTextID
		{
			get              
			{                
				String_Struct result = new String_Struct();
				IntPtr exception = CSWrap.CSNIDTS_DtsParameter_getUnitTextID (Handle, out result);
				if (exception != IntPtr.Zero) 
				{                    
					throw DTS_ObjectMapper.createException (exception);                
				}                

				return result.makeString();            
			}            

		}

		/*
		* Implementation of DtsParameter::getMCDParameterType
		*/
		public MCDParameterType MCDParameterType
		{
			get              
			{                
				MCDParameterType result;
				// The enum is written through the out parameter and returned as is; no mapping or
				// validation happens on the managed side.
				IntPtr exception = CSWrap.CSNIDTS_DtsParameter_getMCDParameterType (Handle, out result);
				if (exception != IntPtr.Zero) 
				{                    
					throw DTS_ObjectMapper.createException (exception);                
				}                

				return result;            
			}            

		}

		/*
		* Implementation of DtsParameter::getDataType
		*/
		public MCDDataType DataType
		{
			get              
			{                
				MCDDataType result;
				IntPtr exception = CSWrap.CSNIDTS_DtsParameter_getDataType (Handle, out result);
				if (exception != IntPtr.Zero) 
				{                    
					throw DTS_ObjectMapper.createException (exception);                
				}                

				return result;            
			}            

		}

		/*
		* Implementation of DtsParameter::getPhysicalScaleConstraint
		*/
		public MCDScaleConstraint PhysicalScaleConstraint
		{
			get              
			{                
				ObjectInfo_Struct objinfo = new ObjectInfo_Struct();
				// The physical and internal scale constraints come from separate native functions.
				// Both results are narrowed to DtsScaleConstraint, so a mismatched type comes back
				// as null.
				IntPtr          exception = CSWrap.CSNIDTS_DtsParameter_getPhysicalScaleConstraint (Handle, out objinfo);
				if (exception != IntPtr.Zero) 
				{                    
					throw DTS_ObjectMapper.createException (exception);                
				}                

				return DTS_ObjectMapper.createObject (objinfo.m_handle, objinfo.m_type)
					as DtsScaleConstraint;            
			}            

		}

		/*
		* Implementation of DtsParameter::getInternalScaleConstraint
		*/
		public MCDScaleConstraint InternalScaleConstraint
		{
			get              
			{                
				ObjectInfo_Struct objinfo = new ObjectInfo_Struct();
				IntPtr          exception = CSWrap.CSNIDTS_DtsParameter_getInternalScaleConstraint (Handle, out objinfo);
				if (exception != IntPtr.Zero) 
				{                    
					throw DTS_ObjectMapper.createException (exception);                
				}                

				return DTS_ObjectMapper.createObject (objinfo.m_handle, objinfo.m_type)
					as DtsScaleConstraint;            
			}            

		}

		/*
		* Implementation of DtsParameter::getBitPos
		*/
		public Byte BitPos
		{
			get              
			{                
				Byte result;
				// BitPos is a single byte, while BytePos and ByteLength are unsigned 32-bit
				// values, each returned exactly as the native side writes it.
				IntPtr exception = CSWrap.CSNIDTS_DtsParameter_getBitPos (Handle, out result);
				if (exception != IntPtr.Zero) 
				{                    
					throw DTS_ObjectMapper.createException (exception);                
				}                

				return result;            
			}            

		}

		/*
		* Implementation of DtsParameter::getByteLength
		*/
		public uint ByteLength
		{
			get              
			{                
				uint result;
				IntPtr exception = CSWrap.CSNIDTS_DtsParameter_getByteLength (Handle, out result);
				if (exception != IntPtr.Zero) 
				{                    
					throw DTS_ObjectMapper.createException (exception);                
				}                

				return result;            
			}            

		}

		/*
		* Implementation of DtsParameter::getBytePos
		*/
		public uint BytePos
		{
			get              
			{                
				uint result;
				IntPtr exception = CSWrap.CSNIDTS_DtsParameter_getBytePos (Handle, out result);
				if (exception != IntPtr.Zero) 
				{                    
					throw DTS_ObjectMapper.createException (exception);                
				}                

				return result;            
			}            

		}

		/*
		* Implementation of DtsParameter::createDtsValue
		*/
		public MCDValue CreateDtsValue ()
		{            
			ObjectInfo_Struct objinfo = new ObjectInfo_Struct();
			// Same pattern as CreateValue, but through the DtsParameter-level createDtsValue entry
			// point.
			IntPtr          exception = CSWrap.CSNIDTS_DtsParameter_createDtsValue (Handle, out objinfo);            
			if (exception != IntPtr.Zero) 
			{                
				throw DTS_ObjectMapper.createException (exception);            
			}            

			return DTS_ObjectMapper.createObject (objinfo.m_handle, objinfo.m_type)
				as DtsValue;        
		}

		/*
		* Implementation of DtsParameter::addDtsParameters
		*/
		public void AddDtsParameters (uint count)
		{            
			// As with AddParameters, the count is forwarded without checks, here to
			// addDtsParameters.
			IntPtr exception = CSWrap.CSNIDTS_DtsParameter_addDtsParameters (Handle, count);            
			if (exception != IntPtr.Zero) 
			{                
				throw DTS_ObjectMapper.createException (exception);            
			}        
		}

		/*
		* Implementation of DtsParameter::getDtsLengthKey
		*/
		public MCDParameter DtsLengthKey
		{
			get              
			{                
				ObjectInfo_Struct objinfo = new ObjectInfo_Struct();
				// Unlike LengthKey, the result here is narrowed to DtsParameter rather than
				// DtsRequestParameter, so a wrapper of either kind passes the cast.
				IntPtr          exception = CSWrap.CSNIDTS_DtsParameter_getDtsLengthKey (Handle, out objinfo);
				if (exception != IntPtr.Zero) 
				{                    
					throw DTS_ObjectMapper.createException (exception);                
				}                

				return DTS_ObjectMapper.createObject (objinfo.m_handle, objinfo.m_type)
					as DtsParameter;            
			}        

		}

		/*
		* Implementation of DtsParameter::isDtsVariableLength
		*/
		public bool IsDtsVariableLength
		{
			get              
			{                
				bool result;
				IntPtr exception = CSWrap.CSNIDTS_DtsParameter_isDtsVariableLength (Handle, out result);
				if (exception != IntPtr.Zero) 
				{                    
					throw DTS_ObjectMapper.createException (exception);                
				}                
				return result;            
			}        

		}

		/*
		* Implementation of DtsParameter::getDtsParameters
		*/
		public MCDNamedCollection DtsParameters
		{
			get              
			{                
				ObjectInfo_Struct objinfo = new ObjectInfo_Struct();
				// The collection handle is wrapped by createObject and narrowed to
				// DtsNamedCollection. A different wrapper type yields null.
				IntPtr          exception = CSWrap.CSNIDTS_DtsParameter_getDtsParameters (Handle, out objinfo);
				if (exception != IntPtr.Zero) 
				{                    
					throw DTS_ObjectMapper.createException (exception);                
				}                

				return DTS_ObjectMapper.createObject (objinfo.m_handle, objinfo.m_type)
					as DtsNamedCollection;            
			}        

		}

		/*
		* Implementation of DtsNamedObject::getDescription
		*/
		public String Description
		{
			get              
			{                
				String_Struct result = new String_Struct();
				// From here on, members call DtsNamedObject functions: Description, ShortName and
				// LongName each return a String through String_Struct and makeString.
				IntPtr exception = CSWrap.CSNIDTS_DtsNamedObject_getDescription (Handle, out result);
				if (exception != IntPtr.Zero) 
				{                    
					throw DTS_ObjectMapper.createException (exception);                
				}                

				return result.makeString();            
			}            

		}

		/*
		* Implementation of DtsNamedObject::getShortName
		*/
		public String ShortName
		{
			get              
			{                
				String_Struct result = new String_Struct();
				IntPtr exception = CSWrap.CSNIDTS_DtsNamedObject_getShortName (Handle, out result);
				if (exception != IntPtr.Zero) 
				{                    
					throw DTS_ObjectMapper.createException (exception);                
				}                

				return result.makeString();            
			}            

		}

		/*
		* Implementation of DtsNamedObject::getLongName
		*/
		public String LongName
		{
			get              
			{                
				String_Struct result = new String_Struct();
				IntPtr exception = CSWrap.CSNIDTS_DtsNamedObject_getLongName (Handle, out result);
				if (exception != IntPtr.Zero) 
				{                    
					throw DTS_ObjectMapper.createException (exception);                
				}                

				return result.makeString();            
			}            

		}

		/*
		* Implementation of DtsNamedObject::getStringID
		*/
		public uint StringID
		{
			get              
			{                
				uint result;
				// StringID is a plain unsigned number from the native side and needs no
				// conversion.
				IntPtr exception = CSWrap.CSNIDTS_DtsNamedObject_getStringID (Handle, out result);
				if (exception != IntPtr.Zero) 
				{                    
					throw DTS_ObjectMapper.createException (exception);                
				}                

				return result;            
			}            

		}

		/*
		* Implementation of DtsObject::getObjectType
		*/
		public MCDObjectType ObjectType
		{
			get              
			{                
				MCDObjectType result;
				// The remaining two members call DtsObject functions. ObjectType is read from the
				// native side on each call and is not cached by this wrapper.
				IntPtr exception = CSWrap.CSNIDTS_DtsObject_getObjectType (Handle, out result);
				if (exception != IntPtr.Zero) 
				{                    
					throw DTS_ObjectMapper.createException (exception);                
				}                

				return result;            
			}            

		}

		/*
		* Implementation of DtsObject::getObjectID
		*/
		public uint ObjectID
		{
			get              
			{                
				uint result;
				// ObjectID comes from its own native call, separate from the handle this wrapper
				// stores, and is returned unchanged.
				IntPtr exception = CSWrap.CSNIDTS_DtsObject_getObjectID (Handle, out result);
				if (exception != IntPtr.Zero) 
				{                    
					throw DTS_ObjectMapper.createException (exception);                
				}                

				return result;            
			}            

		}
	}
}
