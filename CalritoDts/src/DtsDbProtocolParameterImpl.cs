using System;
using System.Collections.Generic;

namespace Calrito.Dts
{
    /// <summary>
    /// Wraps one native protocol parameter through its handle. Every member passes Handle to a
    /// CSWrap call. A non-zero returned pointer is treated as an error object and turned into an
    /// exception by DTS_ObjectMapper. Out values are returned only when that pointer is zero.
    /// </summary>
    internal partial class DtsDbProtocolParameterImpl : MappedObject, DtsDbProtocolParameter
    {
        //! The handle of the Dts object.
        protected System.IntPtr m_dtsHandle = System.IntPtr.Zero;


        //! Constructor
        /*!
          \param handle The Dts-handle.
        */
        public DtsDbProtocolParameterImpl(System.IntPtr handle)
        {
            Handle = handle;
            // Registration is keyed by Handle, so Handle has to be assigned before the call. After
            // that, DTS_ObjectMapper can map this native handle back to this wrapper.
            DTS_ObjectMapper.registerObject(Handle, this);
        }


        //! destructor
        public void Dispose()
        {
            Dispose(true);
            // The handle is already unregistered at this point, so the finalizer has nothing left
            // to do for this object.
            GC.SuppressFinalize(this);
        }

        
        protected virtual void Dispose(bool disposing)
        {
            // The explicit and the finalizer paths do the same work. This check alone keeps
            // repeated calls from unregistering the same handle twice.
            if (Handle != System.IntPtr.Zero)
            {
              // Unregister while Handle still holds the native value, because the mapper entry is
              // keyed by it. Zeroing Handle first would leave the entry behind under a key that is
              // no longer known.
              DTS_ObjectMapper.unregisterObject(Handle);
              // A zero Handle marks this wrapper as released, so a second Dispose or the finalizer
              // skips the unregister. Getters called after this still run and pass a zero handle
              // to the native library.
              Handle = System.IntPtr.Zero;
            }
        }

        ~DtsDbProtocolParameterImpl()
        {            
            // Reached only when Dispose was never called. It still removes the mapper entry for
            // the handle.
            Dispose(false);
        }

        #region Implementation of DtsObject

        //! The handle of the Dts object.
        /*!
          \retval System.IntPtr The handle of the Dts object.
         */
        public System.IntPtr Handle
        {
            get{ return m_dtsHandle;}
            // Dispose uses this setter to clear the handle. Assigning a different handle here does
            // not register it with the mapper and does not unregister the old one.
            set{ m_dtsHandle = value;}
        }

        #endregion

        #region Implementation of DtsDbProtocolParameter

        //! Returns the maximum number of items.
        /*!
          \retval UInt32 The maximum number of items.
        */
        public uint MaxNumberOfItems
        {
          get
          {
              UInt32 iMaxNumberOfItems;
              IntPtr nError = CSWrap.CSNIDTS_DtsDbRequestParameter_getMaxNumberOfItems(Handle, out iMaxNumberOfItems);

              // The native call returns an error object pointer, not a status code. Zero means
              // success. Any other value becomes an exception, and the out value is never
              // returned.
              if(nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);

              return iMaxNumberOfItems;
          }
        }


        //! Returns the bytepos.
        /*!
          \retval UInt32 The bytepos.
        */
        public uint BytePos
        {
          get
          {
              UInt32 iBytePos;
              IntPtr nError = CSWrap.CSNIDTS_DtsDbParameter_getBytePos(Handle, out iBytePos);

              if(nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);

              return iBytePos;
          }
        }


        //! Returns the bitpos.
        /*!
          \retval Byte The bitpos.
        */
        public byte BitPos
        {
          get
          {
              Byte iBitPos;
              IntPtr nError = CSWrap.CSNIDTS_DtsDbParameter_getBitPos(Handle, out iBitPos);

              if(nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);

              return iBitPos;
          }
        }


        //! Returns the byte length.
        /*!
          \retval UInt32 The byte length.
        */
        public uint ByteLength
        {
          get
          {
              UInt32 iByteLength;
              IntPtr nError = CSWrap.CSNIDTS_DtsDbParameter_getByteLength(Handle, out iByteLength);

              if(nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);

              return iByteLength;
          }
        }


        //! Returns the decimal places.
        /*!
          \retval UInt16 The decimal places.
        */
        public UInt16 DecimalPlaces
        {
          get
          {
              UInt16 iDecimalPlaces;
              IntPtr nError = CSWrap.CSNIDTS_DtsDbParameter_getDecimalPlaces(Handle, out iDecimalPlaces);

              if(nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);

              return iDecimalPlaces;
          }
        }


        //! Returns the default value.
        /*!
          @retval MCDValue: pointer to the default value
        */
        public MCDValue DefaultValue
        {
          get
          {
              // The struct starts zeroed. Its handle and type are read only after the error check
              // has passed.
              ObjectInfo_Struct info = new ObjectInfo_Struct();
              IntPtr nError = CSWrap.CSNIDTS_DtsDbParameter_getDefaultValue(Handle, out info);
              if(nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);
              // The native call reports a handle and a type tag, and createObject builds the
              // wrapper from both. The "as" cast yields null when the created object is not a
              // DtsValue, so callers must allow for a null default value.
              return DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsValue;
          }
        }


        //! Returns the maximum length.
        /*!
          @retval UInt16: The maximum length 
          @see Type
        */
        public UInt16 MaxLength
        {
          get
          {
              UInt16 iMaxLength;
              IntPtr nError = CSWrap.CSNIDTS_DtsDbParameter_getMaxLength(Handle, out iMaxLength);
              if(nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);
              return iMaxLength;
          }
        }


        //! Returns the minimum length.
        /*!
          @retval UInt16: The minimum length 
          @see maxLength
        */
        public UInt16 MinLength
        {
          get
          {
              UInt16 iMinLength;
              IntPtr nError = CSWrap.CSNIDTS_DtsDbParameter_getMinLength(Handle, out iMinLength);
              if(nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);              
              return iMinLength;
          }
        }

        //! Returns the data type of the parameter.
        /*!
          @retval MCDDataType: The type.
        */
        public MCDDataType ParameterType
        {
          get
          {
              MCDDataType nType;
              IntPtr nError = CSWrap.CSNIDTS_DtsDbParameter_getParameterType(Handle, out nType);
              if(nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);
              return nType;
          }
        }


        //! Returns the radix of the parameter.
        /*!
          @retval UInt16: The radix value.
        */
        public UInt16 Radix
        {
          get
          {
              System.UInt16 iRadix;
              IntPtr nError = CSWrap.CSNIDTS_DtsDbParameter_getRadix(Handle, out iRadix);
              if(nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);
              return iRadix;
          }
        }


        //! Returns the unit string of the information
        /*!
          @retval string: The string address if the value.
        */
        public string Unit
        {
          get
          {
              String_Struct st = new String_Struct();
              IntPtr nError = CSWrap.CSNIDTS_DtsDbParameter_getUnit(Handle, out st);
              if(nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);
              // The native string arrives in a String_Struct. It is converted to a managed string
              // only after the error check, so the struct is never read when the call failed.
              return st.makeString(); 
          }
        }

        
        //! Returns the display level value.
        /*!
          @retval UInt32: The display level value
        */
        public UInt32 DisplayLevel
        {
          get
          {
              UInt32 iDisplayLevel;
              IntPtr nError = CSWrap.CSNIDTS_DtsDbParameter_getDisplayLevel(Handle, out iDisplayLevel);
              if(nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);
              return iDisplayLevel;
          }
        }


        //!Returns the MSR-m semantic info.
        /*!
          Returns the semantic XML script as string, the formatter checks if the xml script is valid otherwise
          the default string value is empty string.  

          It is empty string from the formatter if the scripted format check fails.
          @retval string: the address of the semantic information
        */
        public string Semantic
        {
          get
          {
              String_Struct st = new String_Struct();
              IntPtr nError = CSWrap.CSNIDTS_DtsDbParameter_getSemantic(Handle, out st);
              if(nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);
              // Whatever string the library hands back is converted unchanged. An empty result
              // comes from the library, not from this wrapper.
              return st.makeString(); 
          }
        }

        
        //! Returns the interval.
        /*!
           @retval MCDInterval: valid interval. 
        */
        public MCDInterval Interval
        {
          get
          {
              ObjectInfo_Struct info = new ObjectInfo_Struct();
              IntPtr nError = CSWrap.CSNIDTS_DtsDbParameter_getInterval(Handle, out info);
              if(nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);
              // Yields null when the created object is not a DtsInterval.
              return DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsInterval;
          }
        }


        //! Returns the pointer to the db parameters.
        /*!
          @retval MCDDbParameters: pointer to the db parameters
        */
        public MCDDbParameters DbParameters
        {
          get 
          {
              ObjectInfo_Struct info = new ObjectInfo_Struct();
              IntPtr nError = CSWrap.CSNIDTS_DtsDbParameter_getDbParameters(Handle, out info);
              if(nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);
              // Yields null when the created object is not a DtsDbParameters.
              return DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsDbParameters;
          }
        }


        //! The Dts Parameter Meta Information.
        /*!
          \retval DtsParameterMetaInfo* Pointer to parameter meta information if exist otherwise NULL.
        */
        public DtsParameterMetaInfo ParameterMetaInformation
        {
          get
          {
              ObjectInfo_Struct info = new ObjectInfo_Struct();
              IntPtr nError = CSWrap.CSNIDTS_DtsDbParameter_getParameterMetaInformation(Handle, out info);
              if(nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);
              // Besides a missing meta information, the "as" cast also yields null when the
              // created object is not a DtsParameterMetaInfo.
              return DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsParameterMetaInfo;
          }
        }


        //! Return TRUE if the parameter is a constant value.
        /*!
          @retval bool: TRUE if the Parameter is a constant value i.e. the default value 
                        is valid and the parameter can not be irritated.
        */
        public bool IsConstant
        {
          get
          {
              bool b;
              IntPtr nError = CSWrap.CSNIDTS_DtsDbParameter_isConstant(Handle, out b);
              if(nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);
              return b;
          }
        }

        // -- optional information 
        
        //!Return the pointer to the internal constraints of a parameter value.
        /*!
          @retval MCDConstraint: pointer to the internal constraint list.
        */
        public MCDConstraint InternalConstraint
        {
          get
          {
              ObjectInfo_Struct info = new ObjectInfo_Struct();
              IntPtr nError = CSWrap.CSNIDTS_DtsDbParameter_getInternalConstraint(Handle, out info);
              if(nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);
              // Yields null when the created object is not a DtsConstraint.
              return DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsConstraint;
          }
        }


        //! Returns the unit text id of the information
        /*!
          @retval String: The string address if the value.
        
        */
        public string UnitTextID
        {
          get
          {
              String_Struct st = new String_Struct();
              IntPtr nError = CSWrap.CSNIDTS_DtsDbParameter_getUnitTextID(Handle, out st);
              if(nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);
              // Read through its own native call, separate from Unit. The two strings are fetched
              // independently.
              return st.makeString(); 
          }
        }


        //! Returns the bit length of a parameter.
        /*!
          @retval UInt32: returns the bitlength of a parameter
        */
        public UInt32 BitLength
        {
          get
          {
              UInt32 iBitLength;
              IntPtr nError = CSWrap.CSNIDTS_DtsDbParameter_getBitLength(Handle, out iBitLength);
              if(nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);
              return iBitLength;
          }
        }


        //! Returns the database table pointer if the paramter references a database tanle.
        /*!
          @retval MCDDbTable: Pointer to the referenced MCD database table, or NULL
                              if there is no reference.
        */
        public MCDDbTable DbTable
        {
          get
          {
              ObjectInfo_Struct info = new ObjectInfo_Struct();
              IntPtr nError = CSWrap.CSNIDTS_DtsDbParameter_getDbTable(Handle, out info);
              if(nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);
              // Besides a missing table reference, the "as" cast also yields null when the created
              // object is not a DtsDbTable.
              return DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsDbTable;
          }
        }


        //! Returns the key parameter value.
        /*!
          @retval MCDDbParameter: Pointer to the MCD table key parameter object,
                                       or NULL if the parameter value does not specify
                                       a referenced table.
        */
        public MCDDbParameter DbTableKeyParam
        {
          get
          {
              ObjectInfo_Struct info = new ObjectInfo_Struct();
              IntPtr nError = CSWrap.CSNIDTS_DtsDbParameter_getDbTableKeyParam(Handle, out info);
              if(nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);
              // Besides a missing table reference, the "as" cast also yields null when the created
              // object is not a DtsDbParameter.
              return DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsDbParameter;
          }
        }


        //! Returns the pointer to struct parameters selected by table key.
        /*!
          @retval MCDDbParameters: Pointer to the MCD table struct parameter
                                        (contains all parameter of parentstruct container).
        */
        public MCDDbParameters DbTableStructParams
        {
          get
          {
              ObjectInfo_Struct info = new ObjectInfo_Struct();
              IntPtr nError = CSWrap.CSNIDTS_DtsDbParameter_getDbTableStructParams(Handle, out info);
              if(nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);
              // Yields null when the created object is not a DtsDbParameters.
              return DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsDbParameters;
          }
        }


        //! Returns the pointer to list of all table keys.
        /*!
          @retval MCDValues: Pointer to list of table keys (type depends on MCDTableKeyParam)
        */
        public MCDValues Keys
        {
          get
          {
              ObjectInfo_Struct info = new ObjectInfo_Struct();
              IntPtr nError = CSWrap.CSNIDTS_DtsDbParameter_getKeys(Handle, out info);
              if(nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);
              // Yields null when the created object is not a DtsValues.
              return DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsValues;
          }
        }


        //! Returns pointer to struct parameters selected by table key.
        /*!
          @param key: (IN) table key for which a struct parameter list is requested.
          @retval MCDDbParameters: Pointer to the MCD table struct parameter pStructParam.
                                        (contains all parameter of parentstruct container).
        */
        public MCDDbParameters GetStructureByKey(MCDValue key)
        {
          ObjectInfo_Struct info = new ObjectInfo_Struct();
          // The "as" cast means a key that does not derive from MappedObject reaches getHandle as
          // null. The result is looked up per call and wrapped from the handle the library
          // returns.
          IntPtr nError = CSWrap.CSNIDTS_DtsDbParameter_getStructureByKey(Handle, DTS_ObjectMapper.getHandle(key as MappedObject), out info);
          if(nError !=IntPtr.Zero) 
              throw DTS_ObjectMapper.createException(nError);
          // Yields null when the created object is not a DtsDbParameters.
          return DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsDbParameters;
        }


        //! Pointer to associated text table elements (valid if MCD_TYPE_TEXT_TABLE).
        /*!
          @retval MCDTextTableElements: Pointer to list of text table elements
        */
        public MCDTextTableElements TextTableElements
        {
          get
          {
              ObjectInfo_Struct info = new ObjectInfo_Struct();
              IntPtr nError = CSWrap.CSNIDTS_DtsDbParameter_getTextTableElements(Handle, out info);
              if(nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);
              // Yields null when the created object is not a DtsTextTableElements.
              return DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsTextTableElements;
          }
        }


        //! Returns the parameter type (long, floating,...) of a parameter.
        /*!
          The data type of the MCD-3 parameter depends on the MCD type of the parameter.
         
          MCD_TYPE_VALUE_NRC_CONST + MCD_TYPE_VALUE_CODING                 -> MCD_TYPE_STRING if ARRAY, otherwise MCD_TYPE_ULONG, MCD_TYPE_LONG
          MCD_TYPE_VALUE_MATCHING_REF + MCD_TYPE_VALUE_CODING + MCD_TYPE_VALUE_STD_LENGTH  -> MCD_TYPE_ULONG, MCD_TYPE_LONG
          MCD_TYPE_VALUE_LEADING_LENGTH + MCD_TYPE_VALUE_CODING -> MCD_TYPE_ULONG, MCD_TYPE_LONG
          MCD_TYPE_VALUE_MIN_MAX + MCD_TYPE_VALUE_CODING                   -> MCD_TYPE_FLOAT, MCD_TYPE_ULONG, MCD_TYPE_LONG, MCD_TYPE_DOUBLE
          MCD_TYPE_VALUE_COM_PARAMETER                              -> for each special com-parameter
          MCD_TYPE_VALUE_DB_TABLE_STRUCT                                     -> MCD_TYPE_TABLE_STRUCT
          MCD_TYPE_VALUE_DB_MULTIPLE_TABLE_STRUCT                     -> MCD_TYPE_MULTIPLE_TABLE_STRUCT

          @retval MCDDataType: Returns Data Type of a parameter
          @see ParametertType
         */
        public MCDParameterType MCDParameterType
        {
          get
          {
              MCDParameterType nParameterType;
              IntPtr nError = CSWrap.CSNIDTS_DtsDbParameter_getMCDParameterType(Handle, out nParameterType);
              if(nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);
              return nParameterType;
          }
        }


        //! Returns the parameter type (long, floating,...) of a parameter.
        /*!
          The data type of the MCD-3 parameter depends on the MCD type of the parameter.
          MCD_TYPE_VALUE_NRC_CONST + MCD_TYPE_VALUE_CODING                 -> MCD_TYPE_STRING if ARRAY, otherwise MCD_TYPE_ULONG, MCD_TYPE_LONG
          MCD_TYPE_VALUE_MATCHING_REF + MCD_TYPE_VALUE_CODING + MCD_TYPE_VALUE_STD_LENGTH  -> MCD_TYPE_ULONG, MCD_TYPE_LONG
          MCD_TYPE_VALUE_LEADING_LENGTH + MCD_TYPE_VALUE_CODING -> MCD_TYPE_ULONG, MCD_TYPE_LONG
          MCD_TYPE_VALUE_MIN_MAX + MCD_TYPE_VALUE_CODING                   -> MCD_TYPE_FLOAT, MCD_TYPE_ULONG, MCD_TYPE_LONG, MCD_TYPE_DOUBLE
          MCD_TYPE_VALUE_COM_PARAMETER                              -> for each special com-parameter
          MCD_TYPE_VALUE_DB_TABLE_STRUCT                                     -> MCD_TYPE_TABLE_STRUCT
          MCD_TYPE_VALUE_DB_MULTIPLE_TABLE_STRUCT                     -> MCD_TYPE_MULTIPLE_TABLE_STRUCT
          @retval MCDDataType: Returns Data Type of a parameter
          @see ParametertType
         */
        public MCDDataType DataType
        {
          get
          {
              MCDDataType nDataType;
              IntPtr nError = CSWrap.CSNIDTS_DtsDbParameter_getDataType(Handle, out nDataType);
              if(nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);
              return nDataType;
          }
        }
        

        //! get internal value from physical value.
        /*!
          @param value: (IN) physical value.
          @retval MCDValue: internal value calculated from physical value.
         */
        public MCDValue GetInternalFromPhysicalValue(MCDValue pValue)
        {
          ObjectInfo_Struct info = new ObjectInfo_Struct();
          // The "as" cast means a pValue that does not derive from MappedObject reaches getHandle
          // as null. Only the handle of the physical value crosses into the native library, and
          // the conversion itself happens there.
          IntPtr nError = CSWrap.CSNIDTS_DtsDbParameter_getInternalFromPhysicalValue(Handle, DTS_ObjectMapper.getHandle(pValue as MappedObject), out info);
          if(nError !=IntPtr.Zero) 
              throw DTS_ObjectMapper.createException(nError);
          // A new wrapper is built for the returned handle. It is null when the created object is
          // not a DtsValue.
          return DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsValue;
        }


        //! Calculates internal value from PDU fragment.
        /*!
            @param value: (IN) PDU fragment.
            @retval MCDValue: internal value calculated from pdu fragment.
         */
        public MCDValue GetInternalValueFromPDUFragment(MCDValue pValue)
        {
          ObjectInfo_Struct info = new ObjectInfo_Struct();
          // Same handle passing as the physical-to-internal conversion. Here the input is a PDU
          // fragment value and the output is its internal value.
          IntPtr nError = CSWrap.CSNIDTS_DtsDbParameter_getInternalValueFromPDUFragment(Handle, DTS_ObjectMapper.getHandle(pValue as MappedObject), out info);
          if(nError !=IntPtr.Zero) 
              throw DTS_ObjectMapper.createException(nError);
          return DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsValue;
        }


        //! Calculate pdu fragment from internal value.
        /*!
          @param value: (IN) internal value.
          @retval MCDValue: pdu fragment calculated from interal value.
         */
        public MCDValue GetPDUFragmentFromInternalValue(MCDValue pValue)
        {
          ObjectInfo_Struct info = new ObjectInfo_Struct();
          // This is the reverse of GetInternalValueFromPDUFragment. Its input must be an internal
          // value, not a physical one.
          IntPtr nError = CSWrap.CSNIDTS_DtsDbParameter_getPDUFragmentFromInternalValue(Handle, DTS_ObjectMapper.getHandle(pValue as MappedObject), out info);
          if(nError !=IntPtr.Zero) 
              throw DTS_ObjectMapper.createException(nError);
          return DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsValue;
        }


        //! Calculate physical value from internal value.
        /*!
          @param value: (IN) internal value.
          @retval MCDValue: physical value calculated from internal value.
         */
        public MCDValue GetPhysicalFromInternalValue(MCDValue pValue)
        {
          ObjectInfo_Struct info = new ObjectInfo_Struct();
          // This is the reverse of GetInternalFromPhysicalValue. Its input is an internal value,
          // and the result is the physical value.
          IntPtr nError = CSWrap.CSNIDTS_DtsDbParameter_getPhysicalFromInternalValue(Handle, DTS_ObjectMapper.getHandle(pValue as MappedObject), out info);
          if(nError !=IntPtr.Zero) 
              throw DTS_ObjectMapper.createException(nError);
          return DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsValue;
        }


        //! Returns the pointer to default value if this value is a constant.
        /*!
          Returns the pointer to default value if this value is a constant.

          @retval MCDValue: pointer to default value.
          @see MCDParameterHasDefaultValue
        */
        public MCDValue CodedDefaultValue
        {
          get
          {
              ObjectInfo_Struct info = new ObjectInfo_Struct();
              // Read through its own native call, separate from DefaultValue. The two properties
              // are not interchangeable.
              IntPtr nError = CSWrap.CSNIDTS_DtsDbParameter_getCodedDefaultValue(Handle, out info);
              if(nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);
              // Yields null when the created object is not a DtsValue.
              return DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsValue;
          }
        }


        //! List of all internal values (of all intervals).
        /*!
          @retval MCDIntervals: pointer to valid internal intervals.
        */
        public MCDIntervals ValidInternalIntervals
        {
          get
          {
              ObjectInfo_Struct info = new ObjectInfo_Struct();
              IntPtr nError = CSWrap.CSNIDTS_DtsDbParameter_getValidInternalIntervals(Handle, out info);
              if(nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);
              // Yields null when the created object is not a DtsIntervals.
              return DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsIntervals;
          }
        }


        //! List of all physical values (of all intervals).
        /*!
          @retval MCDIntervals: pointer to valid physical intervals.
        */
        public MCDIntervals ValidPhysicalIntervals
        {
          get
          {
              ObjectInfo_Struct info = new ObjectInfo_Struct();
              IntPtr nError = CSWrap.CSNIDTS_DtsDbParameter_getValidPhysicalIntervals(Handle, out info);
              if(nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);
              // Yields null when the created object is not a DtsIntervals.
              return DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsIntervals;
          }
        }

        //! Returns the pointer to physical constraint.
        /*!
          This function is not valid for MCDDbProtocolParameter.
          @retval MCDConstraint: pointer to physical constraint
        */
        public MCDConstraint PhysicalConstraint
        {
          get
          {
              ObjectInfo_Struct info = new ObjectInfo_Struct();
              IntPtr nError = CSWrap.CSNIDTS_DtsDbParameter_getPhysicalConstraint(Handle, out info);
              if(nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);
              // Errors raised by the native call for this parameter kind surface here as
              // exceptions, like any other failure.
              return DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsConstraint;
          }
        }


        //! Returns the pointer to MCDDbSpecialDataGroups.
        /*!
          @retval MCDDbSpecialDataGroups: pointer to MCDDbSpecialDataGroups
        */
        public MCDDbSpecialDataGroups DbSDGs
        {
          get
          {
              ObjectInfo_Struct info = new ObjectInfo_Struct();
              IntPtr nError = CSWrap.CSNIDTS_DtsDbParameter_getDbSDGs(Handle, out info);
              if(nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);
              // Yields null when the created object is not a DtsDbSpecialDataGroups.
              return DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsDbSpecialDataGroups;
          }
        }


        //! Returns the odx bytepos.
        /*!
          @retval MCDUInt32: odx bytepos.
         */
        public uint ODXBytePos
        {
          get
          {
              UInt32 iBytePos;
              IntPtr nError = CSWrap.CSNIDTS_DtsDbParameter_getODXBytePos(Handle, out iBytePos);
              if(nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);
              return iBytePos;
          }
        }


        //! Returns the pointer to MCDDbUnit.
        /*!
          @retval MCDDbUnit: pointer to MCDDbUnit.
        */
        public MCDDbUnit DbUnit
        {
          get
          {
              ObjectInfo_Struct info = new ObjectInfo_Struct();
              IntPtr nError = CSWrap.CSNIDTS_DtsDbParameter_getDbUnit(Handle, out info);
              if(nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);
              // Yields null when the created object is not a DtsDbUnit.
              return DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsDbUnit;
          }
        }


        //! Returns the length key.
        /*!
          @retval MCDDbParameter: pointer to length key parameter
        */
        public MCDDbParameter LengthKey
        {
          get
          {
              ObjectInfo_Struct info = new ObjectInfo_Struct();
              IntPtr nError = CSWrap.CSNIDTS_DtsDbParameter_getLengthKey(Handle, out info);
              if(nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);
              // Yields null when the created object is not a DtsDbParameter.
              return DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsDbParameter;
          }
        }


        //! true if the used paramter is variable length.
        /*!
          @retval bool: flag variable length
        */
        public bool IsVariableLength
        {
          get
          {
              bool b;
              IntPtr nError = CSWrap.CSNIDTS_DtsDbParameter_isVariableLength(Handle, out b);
              if(nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);
              return b;
          }
        }


        //! true if the parameter has a physical constraint.
        /*!
          @retval: true/false
        */
        public bool HasPhysicalConstraint
        {
          get 
          {
              bool b;
              IntPtr nError = CSWrap.CSNIDTS_DtsDbParameter_hasPhysicalConstraint(Handle, out b);
              if(nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);
              return b;
          }
        }


        //! true if the parameter has a dbunit.
        /*!
          @retval: true/false
        */
        public bool HasDbUnit
        {
          get
          {
              bool b;
              IntPtr nError = CSWrap.CSNIDTS_DtsDbParameter_hasDbUnit(Handle, out b);
              if(nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);
              return b;
          }
        }


        //! Returns the parameter type of the coded value.
        /*!
          @retval MCDDataType: parameter type of coded value.
        */
        public MCDDataType CodedParameterType
        {
          get
          {
              MCDDataType nType;
              IntPtr nError = CSWrap.CSNIDTS_DtsDbParameter_getCodedParameterType(Handle, out nType);
              if(nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);
              return nType;
          }
        }


        //! Returns the pointer to MCDDbDataObjectProp.
        /*!
          @retval MCDDbDataObjectProp:  pointer to MCDDbDataObjectProp.
        */
        public DtsDbDataObjectProp DbDataObjectProp
        {
          get
          {
              ObjectInfo_Struct info = new ObjectInfo_Struct();
              IntPtr nError = CSWrap.CSNIDTS_DtsDbParameter_getDbDataObjectProp(Handle, out info);
              if(nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);
              // Yields null when the created object is not a DtsDbDataObjectProp.
              return DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsDbDataObjectProp;
          }
        }


        //! Returns the dts maximal number of items of a parameter.
        /*!
        @retval Dts Maximal Number Of Items of a parameter
        */
        public uint DtsMaxNumberOfItems
        {
          get 
          {
              UInt32 iMaxNumberOfItems;
              // Read through its own native call, separate from MaxNumberOfItems. The two counts
              // are fetched independently.
              IntPtr nError = CSWrap.CSNIDTS_DtsDbParameter_getDtsMaxNumberOfItems(Handle, out iMaxNumberOfItems);
              if(nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);
              return iMaxNumberOfItems;
          }
        }


        //! Returns the table row short name for the value of parameter
        /*!
          @retval Table row short name the value of parameter
          \since 1.2
        */
        public string TableRowShortName
        {
          get
          {
              String_Struct st = new String_Struct();
              IntPtr nError = CSWrap.CSNIDTS_DtsDbParameter_getTableRowShortName(Handle, out st);
              if(nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);
              return st.makeString(); 
          }
        }


        //! Returns the pointer to MCDDbDiagTroubleCodes.
        /*!
          @retval MCDDbDiagTroubleCode: pointer to MCDDbDiagTroubleCodes.
        */
        public MCDDbDiagTroubleCodes DbDTCs
        {
          get
          {
              ObjectInfo_Struct info = new ObjectInfo_Struct();
              IntPtr nError = CSWrap.CSNIDTS_DtsDbParameter_getDbDTCs(Handle, out info);
              if(nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);
              // Yields null when the created object is not a DtsDbDiagTroubleCodes.
              return DTS_ObjectMapper.createObject(info.m_handle, info.m_type) as DtsDbDiagTroubleCodes;
          }
        }


        //! Returns false if Default value is equal to 0 and the paramter is a constant.
        /*!
          @retval: true is default vaule is not equal to 0  and false if the default value is equal to 0
        */
        public bool HasDefaultValue
        {
          get
          {
              bool b;
              // The flag comes straight from the native library. This wrapper applies no
              // comparison of its own against the default value.
              IntPtr nError = CSWrap.CSNIDTS_DtsDbParameter_hasDefaultValue(Handle, out b);
              if(nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);
              return b;
          }
        }
        #endregion

        #region Implementation of MCDDbObject
    
        // additional methods
        //! Returns the long name id of the Db-Object
        /*! 
          This property allows the object to be identified within a language context. 
          LongName is provided in selected language.
          \retval String: The long name id.
        */
        public string LongNameID
        {
          get
          {
              String_Struct st = new String_Struct();
              // These getters use the DtsDbObject entry points but pass the same handle. The
              // library resolves the handle for that interface.
              IntPtr nError = CSWrap.CSNIDTS_DtsDbObject_getLongNameID(Handle, out st);
              if( nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);
              return st.makeString();
          }
        }


        //! Returns the description id of the Db-object.
        /*!
          \retval String: The pointer to an UTF8 null-terminated string containing ID of description.
        */
        public string DescriptionID
        {
          get
          {
              String_Struct st = new String_Struct();
              IntPtr nError = CSWrap.CSNIDTS_DtsDbObject_getDescriptionID(Handle, out st);
              if( nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);
              return st.makeString();
          }
        }


        //! Returns the unique object identifier of the object assigned by the database authors.
        /*!
          UTF8 attribute containing the UOID that can be used to identify an object
          uniquely, even in different databases. Format of the ID is free, but it should be
          better world-wide unique.

          \retval String: The UOID.
        */
        public string UniqueObjectIdentifier
        {
          get
          {
              String_Struct st = new String_Struct();
              IntPtr nError =CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(Handle, out st);
              if( nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);
              return st.makeString();
          }
        }


        //! Return the file path of the XML database file.
        /*!
          @retval const char *: The UTF8 null terminated string containing the database file name of the object.
        */
        public string DatabaseFile
        {
          get
          {
              String_Struct st = new String_Struct();
              IntPtr nError =CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile(Handle, out st);
              if( nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);
              return st.makeString();
          }
        }
        #endregion

        #region Implementation of DtsNamedObject

        //! Returns the description of the named object.
        /*!
          \retval String Description of the named object
        */
        public string Description
        {
          get
          {
              String_Struct st = new String_Struct();
              // Uses the DtsNamedObject entry points with the same handle. The error rule matches
              // the other getters.
              IntPtr nError = CSWrap.CSNIDTS_DtsNamedObject_getDescription(Handle, out st);
              if( nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);
              return st.makeString();
          }
        }


        //! Returns the short name of the named object.
        /*!
          \retval String Shortname of the named object
        */
        public string ShortName
        {
          get
          {
              String_Struct st = new String_Struct();
              IntPtr nError = CSWrap.CSNIDTS_DtsNamedObject_getShortName(Handle, out st);
              if( nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);
              return st.makeString();
          }
        }


        //! Returns the long name of the named object.
        /*!
          \retval String Longname of the named object
        */
        public string LongName
        {
          get
          {
              String_Struct st = new String_Struct();
              IntPtr nError = CSWrap.CSNIDTS_DtsNamedObject_getLongName(Handle, out st);
              if( nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);
              return st.makeString();
          }
        }


        //! Returns the string ID of the named object.
        /*!
          \retval UInt32 String id of the named object.
        */
        public uint StringID
        {
          get
          {
              UInt32 iStringID;
              IntPtr nError = CSWrap.CSNIDTS_DtsNamedObject_getStringID(Handle, out iStringID);
              // Same error rule as elsewhere. System.IntPtr.Zero and IntPtr.Zero are the same
              // value.
              if (nError != System.IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);
              return iStringID;
          }
        }
    

        #endregion

        #region Implementation of DtsObject

        //! Returns the type of the object.
        /*!
          \retval MCDObjectType Type of the object
        */
        public MCDObjectType ObjectType
        {
          get
          {
              MCDObjectType nType;
              // Uses the DtsObject entry point with the same handle. The object type is reported
              // by the library, not derived from this class.
              IntPtr nError = CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out nType);
              if( nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);
              return nType;
          }
        }


        //! Returns the ObjectID of the object.
        /*!
          \retval UInt32 ID of the object
        */
        public uint ObjectID
        {
          get
          {
              UInt32 iObjectID;
              IntPtr nError = CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out iObjectID);
              if( nError !=IntPtr.Zero) 
                  throw DTS_ObjectMapper.createException(nError);
              return iObjectID;
          }
        }
        #endregion
    }
}
