/*
 * Wraps one native protocol-parameter handle and forwards every property and method to a matching
 * CSWrap native call on that handle. Each native call returns a pointer that is non-zero on
 * failure, and DTS_ObjectMapper.createException turns it into a thrown exception. On success,
 * plain results come back through the out argument, while object results arrive as a handle plus
 * type code that DTS_ObjectMapper.createObject wraps and the caller casts with `as`. The
 * constructor registers the wrapper with the mapper under its handle. Dispose or the finalizer
 * unregisters it once and clears the handle.
 */
namespace Calrito.Dts
{
    using System;
    using System.ComponentModel;
    using System.Resources;

    //--------------------------------------------------------------------------
    // DtsProtocolParameterImpl
    //

    class DtsProtocolParameterImpl : MappedObject, DtsProtocolParameter
    {
        // data members

        protected IntPtr m_dtsHandle = IntPtr.Zero;

        // properties

        public IntPtr Handle
        {
            get { return this.m_dtsHandle; }
            // The setter only assigns the field and does not touch the mapper, so changing the
            // handle directly leaves the mapper entry keyed to the old value; the constructor and
            // Dispose rely on it only in step with register and unregister calls.
            set { this.m_dtsHandle = value; }
        }

        /// <summary>
        /// Read from the request-parameter family of native calls; the created wrapper is cast to
        /// DtsRequestParameters, so a wrapper of another type comes back as null rather than
        /// throwing.
        /// </summary>
        public MCDRequestParameters Parameters
        {
            get
            {
                ObjectInfo_Struct object_info = new ObjectInfo_Struct();
                IntPtr exception = CSWrap.CSNIDTS_DtsRequestParameter_getParameters(this.Handle, out object_info);
                // The check comes before object_info is read, so a failed native call throws and
                // no wrapper is created from the possibly unfilled struct.
                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }

                // createObject receives both the native handle and its type code; the `as` cast
                // yields null instead of an InvalidCastException when the resulting wrapper is not
                // a DtsRequestParameters.
                return DTS_ObjectMapper.createObject(object_info.m_handle, object_info.m_type) as DtsRequestParameters;
            }
        }

        // functions

        public void Dispose()
        {
            this.Dispose(true);
            // Suppressing finalization only after Dispose(true) returns means the finalizer still
            // runs if unregistering throws; once suppressed, the handle is never unregistered a
            // second time from the finalizer thread.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The explicit and finalizer paths do the same work here, because the body does not branch
        /// on the disposing flag.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // Because the handle is zeroed right after unregistering, a second Dispose call, or
            // the finalizer after an explicit Dispose, finds IntPtr.Zero and does nothing.
            if (this.Handle != IntPtr.Zero)
            {
				DTS_ObjectMapper.unregisterObject(this.Handle);
                // After this, every member still passes the zero handle to its native call, since
                // none of them checks whether the wrapper was disposed.
                this.Handle = IntPtr.Zero;
            }
        }

        // lifecycle functions

        public DtsProtocolParameterImpl(IntPtr handle)
        {
            this.Handle = handle;

            // The handle is stored first so that the key registered here is the same value Dispose
            // later passes to unregisterObject.
            DTS_ObjectMapper.registerObject(this.Handle, this);
        }

        ~DtsProtocolParameterImpl()
        {
            // A wrapper that was never disposed is still unregistered here, with disposing set to
            // false, when the garbage collector finalizes it.
            this.Dispose(false);
        }

        
        /// <summary>
        /// The native side creates a new value object tied to this request parameter, and its
        /// handle is wrapped and cast to DtsValue.
        /// </summary>
        public MCDValue CreateValue()
        {
            ObjectInfo_Struct object_info = new ObjectInfo_Struct();
            IntPtr exception = CSWrap.CSNIDTS_DtsRequestParameter_createValue(this.Handle, out object_info);
            if (exception != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(exception);
            }

            return DTS_ObjectMapper.createObject(object_info.m_handle, object_info.m_type) as DtsValue;
        }

        /// <summary>
        /// The count is passed through unchanged, so validation of zero or oversized counts is left
        /// entirely to the native call.
        /// </summary>
        public void AddParameters(uint count)
        {
            IntPtr exception = CSWrap.CSNIDTS_DtsRequestParameter_addParameters(this.Handle, count);
            if (exception != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(exception);
            }
        }

        public MCDValue ValueUnchecked
        {
            set 
            {
         // Write-only: the incoming value is cast to MappedObject and the mapper supplies its
         // native handle. An object that is not a MappedObject reaches getHandle as null.
         IntPtr exception = CSWrap.CSNIDTS_DtsRequestParameter_setValueUnchecked(this.Handle, DTS_ObjectMapper.getHandle(value as MappedObject));
                if (exception != IntPtr.Zero)
                {
                     throw DTS_ObjectMapper.createException(exception);
                }
            }
        }

        public MCDRequestParameter LengthKey
        {
            get
            {
                ObjectInfo_Struct object_info = new ObjectInfo_Struct();
                IntPtr exception = CSWrap.CSNIDTS_DtsRequestParameter_getLengthKey(this.Handle, out object_info);
                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }

                return DTS_ObjectMapper.createObject(object_info.m_handle, object_info.m_type) as DtsRequestParameter;
            }
        }

        /// <summary>
        /// The native call fills the bool through its out argument, and the value is returned only
        /// when no exception pointer came back.
        /// </summary>
        public bool IsVariableLength
        {
            get
            {
                bool result;

                IntPtr exception = CSWrap.CSNIDTS_DtsRequestParameter_isVariableLength(this.Handle, out result);

                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }

                return result;
            }
        }

        public MCDValue ValuePDUConform
        {
            set
            {
        // Same pattern as ValueUnchecked, with a different native entry point. The value's handle
        // is handed over and nothing is read back.
        IntPtr exception = CSWrap.CSNIDTS_DtsRequestParameter_setValuePDUConform(this.Handle, DTS_ObjectMapper.getHandle(value as MappedObject));
                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }
            }
        }

        /// <summary>
        /// From here on the members use the DtsParameter family of native calls, and later the
        /// DtsNamedObject and DtsObject families, all against the same handle held by this wrapper.
        /// </summary>
        public ushort DecimalPlaces
        {
            get
            {
                ushort result;

                IntPtr exception = CSWrap.CSNIDTS_DtsParameter_getDecimalPlaces(this.Handle, out result);

                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }

                return result;
            }
        }

        /// <summary>
        /// Each read asks the native side for the current value and wraps the returned handle. The
        /// setter sends the native handle of the given MappedObject.
        /// </summary>
        public MCDValue Value
        {
            get
            {
                ObjectInfo_Struct object_info = new ObjectInfo_Struct();

                IntPtr exception = CSWrap.CSNIDTS_DtsParameter_getValue(this.Handle, out object_info);
                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }

                return DTS_ObjectMapper.createObject(object_info.m_handle, object_info.m_type) as DtsValue;
            }
            set 
            {
				IntPtr exception = CSWrap.CSNIDTS_DtsParameter_setValue(this.Handle, DTS_ObjectMapper.getHandle(value as MappedObject));
                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }
            }
        }

        public string Unit
        {
            get
            {
                // The native call fills this struct, and makeString converts it into the managed
                // string returned below.
                String_Struct tmp_unit = new String_Struct();

                IntPtr exception = CSWrap.CSNIDTS_DtsParameter_getUnit(this.Handle, out tmp_unit);

                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }

                return tmp_unit.makeString();
            }
        }

        public ushort Radix
        {
            get
            {
                ushort result;

                IntPtr exception = CSWrap.CSNIDTS_DtsParameter_getRadix(this.Handle, out result);

                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }

                return result;
            }
        }

        /// <summary>
        /// The range info is filled directly through the out argument and returned as is; it is not
        /// built through createObject.
        /// </summary>
        public MCDRangeInfo ValueRangeInfo
        {
            get
            {
                MCDRangeInfo result;

                IntPtr exception = CSWrap.CSNIDTS_DtsParameter_getValueRangeInfo(this.Handle, out result);

                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }

                return result;
            }
        }

        /// <summary>
        /// Type, CodedType and DataType each call their own native getter and can be read
        /// independently; none of them derives its result from another.
        /// </summary>
        public MCDDataType Type
        {
            get
            {
                MCDDataType result;

                IntPtr exception = CSWrap.CSNIDTS_DtsParameter_getType(this.Handle, out result);

                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }

                return result;
            }
        }

        /// <summary>
        /// The returned wrapper is cast to DtsDbParameter, yielding null if the mapper creates
        /// another type.
        /// </summary>
        public MCDDbParameter DbObject
        {
            get
            {
                ObjectInfo_Struct object_info = new ObjectInfo_Struct();

                IntPtr exception = CSWrap.CSNIDTS_DtsParameter_getDbObject(this.Handle, out object_info);
                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }

                return DTS_ObjectMapper.createObject(object_info.m_handle, object_info.m_type) as DtsDbParameter;
            }
        }

        public MCDDataType CodedType
        {
            get
            {
                MCDDataType result;

                IntPtr exception = CSWrap.CSNIDTS_DtsParameter_getCodedType(this.Handle, out result);

                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }

                return result;
            }
        }

        /// <summary>
        /// Getter and setter use separate native entry points. The setter passes the handle of the
        /// given value, obtained through the mapper in the same way as the Value setter.
        /// </summary>
        public MCDValue CodedValue
        {
            get
            {
                ObjectInfo_Struct object_info = new ObjectInfo_Struct();

                IntPtr exception = CSWrap.CSNIDTS_DtsParameter_getCodedValue(this.Handle, out object_info);
                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }

                return DTS_ObjectMapper.createObject(object_info.m_handle, object_info.m_type) as DtsValue;
            }
			set
			{
				IntPtr exception = CSWrap.CSNIDTS_DtsParameter_setCodedValue(this.Handle, DTS_ObjectMapper.getHandle(value as MappedObject));
				if (exception != IntPtr.Zero)
				{
					throw DTS_ObjectMapper.createException(exception);
				}
			}
        }

        /// <summary>
        /// ValueTextID, LongNameID and UnitTextID all follow the Unit pattern: a String_Struct is
        /// filled natively and converted with makeString.
        /// </summary>
        public string ValueTextID
        {
            get
            {
                String_Struct tmp_value = new String_Struct();

                IntPtr exception = CSWrap.CSNIDTS_DtsParameter_getValueTextID(this.Handle, out tmp_value);

                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }

                return tmp_value.makeString();
            }
        }

        public string LongNameID
        {
            get
            {
                String_Struct tmp_value = new String_Struct();

                IntPtr exception = CSWrap.CSNIDTS_DtsParameter_getLongNameID(this.Handle, out tmp_value);

                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }

                return tmp_value.makeString();
            }
        }

        public string UnitTextID
        {
            get
            {
                String_Struct tmp_value = new String_Struct();

                IntPtr exception = CSWrap.CSNIDTS_DtsParameter_getUnitTextID(this.Handle, out tmp_value);

                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }

                return tmp_value.makeString();
            }
        }

        /// <summary>
        /// The parameter-type enum is filled directly by the native call; it is separate from the
        /// data-type getters above.
        /// </summary>
        public MCDParameterType MCDParameterType
        {
            get
            {
                MCDParameterType result;

                IntPtr exception = CSWrap.CSNIDTS_DtsParameter_getMCDParameterType(this.Handle, out result);

                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }

                return result;
            }
        }

        public MCDDataType DataType
        {
            get
            {
                MCDDataType result;

                IntPtr exception = CSWrap.CSNIDTS_DtsParameter_getDataType(this.Handle, out result);

                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }

                return result;
            }
        }

        /// <summary>
        /// Physical and internal scale constraints come from two distinct native getters. Both wrap
        /// the result as DtsScaleConstraint.
        /// </summary>
        public MCDScaleConstraint PhysicalScaleConstraint
        {
            get
            {
                ObjectInfo_Struct object_info = new ObjectInfo_Struct();

                IntPtr exception = CSWrap.CSNIDTS_DtsParameter_getPhysicalScaleConstraint(this.Handle, out object_info);
                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }

                return DTS_ObjectMapper.createObject(object_info.m_handle, object_info.m_type) as DtsScaleConstraint;
            }
        }

        public MCDScaleConstraint InternalScaleConstraint
        {
            get
            {
                ObjectInfo_Struct object_info = new ObjectInfo_Struct();

                IntPtr exception = CSWrap.CSNIDTS_DtsParameter_getInternalScaleConstraint(this.Handle, out object_info);
                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }

                return DTS_ObjectMapper.createObject(object_info.m_handle, object_info.m_type) as DtsScaleConstraint;
            }
        }

        /// <summary>
        /// BitPos, ByteLength and BytePos are raw numbers from the native layer with no conversion
        /// here, returned as byte, uint and uint respectively.
        /// </summary>
        public byte BitPos
        {
            get
            {
                byte result;

                IntPtr exception = CSWrap.CSNIDTS_DtsParameter_getBitPos(this.Handle, out result);

                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }

                return result;
            }
        }

        public uint ByteLength
        {
            get
            {
                uint result;

                IntPtr exception = CSWrap.CSNIDTS_DtsParameter_getByteLength(this.Handle, out result);

                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }

                return result;
            }
        }

        public uint BytePos
        {
            get
            {
                uint result;

                IntPtr exception = CSWrap.CSNIDTS_DtsParameter_getBytePos(this.Handle, out result);

                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }

                return result;
            }
        }

        
        /// <summary>
        /// Parallel to CreateValue but routed through the DtsParameter native family, so a caller
        /// can reach the value-creation call of either interface.
        /// </summary>
        public MCDValue CreateDtsValue()
        {
            ObjectInfo_Struct object_info = new ObjectInfo_Struct();
            IntPtr exception = CSWrap.CSNIDTS_DtsParameter_createDtsValue(this.Handle, out object_info);
            if (exception != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(exception);
            }

            return DTS_ObjectMapper.createObject(object_info.m_handle, object_info.m_type) as DtsValue;
        }

        /// <summary>
        /// Like AddParameters, the count goes to the native layer unchecked; only a non-zero
        /// exception pointer stops the call.
        /// </summary>
        public void AddDtsParameters(uint count)
        {
            IntPtr exception = CSWrap.CSNIDTS_DtsParameter_addDtsParameters(this.Handle, count);
            if (exception != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(exception);
            }
        }

        /// <summary>
        /// The length key parameter is wrapped and cast to DtsParameter, so it is null if the
        /// created wrapper has a different type.
        /// </summary>
        public MCDParameter DtsLengthKey
        {
            get
            {
                ObjectInfo_Struct object_info = new ObjectInfo_Struct();
                IntPtr exception = CSWrap.CSNIDTS_DtsParameter_getDtsLengthKey(this.Handle, out object_info);
                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }

                return DTS_ObjectMapper.createObject(object_info.m_handle, object_info.m_type) as DtsParameter;
            }
        }

        public bool IsDtsVariableLength
        {
            get
            {
                bool result;

                IntPtr exception = CSWrap.CSNIDTS_DtsParameter_isDtsVariableLength(this.Handle, out result);

                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }

                return result;
            }
        }

        /// <summary>
        /// The collection handle from the native side is wrapped as DtsNamedCollection. Each read
        /// creates the wrapper through the mapper again.
        /// </summary>
        public MCDNamedCollection DtsParameters
        {
            get
            {
                ObjectInfo_Struct object_info = new ObjectInfo_Struct();
                IntPtr exception = CSWrap.CSNIDTS_DtsParameter_getDtsParameters(this.Handle, out object_info);
                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }

                return DTS_ObjectMapper.createObject(object_info.m_handle, object_info.m_type) as DtsNamedCollection;
            }
        }
        /// <summary>
        /// Description, ShortName and LongName use the DtsNamedObject native family and the same
        /// String_Struct-to-string conversion as Unit.
        /// </summary>
        public string Description
        {
            get
            {
                String_Struct tmp_value = new String_Struct();

                IntPtr exception = CSWrap.CSNIDTS_DtsNamedObject_getDescription(this.Handle, out tmp_value);

                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }

                return tmp_value.makeString();
            }
        }
        public string ShortName
        {
            get
            {
                String_Struct tmp_value = new String_Struct();

                IntPtr exception = CSWrap.CSNIDTS_DtsNamedObject_getShortName(this.Handle, out tmp_value);

                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }

                return tmp_value.makeString();
            }
        }

        public string LongName
        {
            get
            {
                String_Struct tmp_value = new String_Struct();

                IntPtr exception = CSWrap.CSNIDTS_DtsNamedObject_getLongName(this.Handle, out tmp_value);

                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }

                return tmp_value.makeString();
            }
        }

        /// <summary>
        /// The string ID is returned as the raw uint from the native call.
        /// </summary>
        public uint StringID
        {
            get
            {
                uint result;

                IntPtr exception = CSWrap.CSNIDTS_DtsNamedObject_getStringID(this.Handle, out result);

                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }

                return result;
            }
        }

        /// <summary>
        /// ObjectType and ObjectID come from the base DtsObject native family and are filled
        /// through out arguments with no mapper involvement.
        /// </summary>
        public MCDObjectType ObjectType
        {
            get
            {
                MCDObjectType result;

                IntPtr exception = CSWrap.CSNIDTS_DtsObject_getObjectType(this.Handle, out result);

                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }

                return result;
            }
        }

        public uint ObjectID
        {
            get
            {
                uint result;

                IntPtr exception = CSWrap.CSNIDTS_DtsObject_getObjectID(this.Handle, out result);

                if (exception != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(exception);
                }

                return result;
            }
        }
    }

    //--------------------------------------------------------------------------
}
