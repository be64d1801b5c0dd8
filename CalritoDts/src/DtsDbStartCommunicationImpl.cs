namespace Calrito.Dts
{
    #region Classes
    /// <summary>
    /// This primitive is never sent to the target and the response the ECU is marked as not expected.
    /// 
    /// <br/><br/><seealso cref="Calrito.Dts.DtsDbStartCommunicationImpl"/>
    /// </summary>
    internal class DtsDbStartCommunicationImpl :
    MappedObject, Calrito.Dts.DtsDbStartCommunication
	{
        #region Members
        /// <summary>
        /// Instance <c>Dts</c> <i>DtsDbStartCommunication</i> usage specific handle<br/>
        /// for external access.<br/>
        /// <see cref="Handle"/> is a pointer to an <c>Dts</c><i>Asam</i>
        /// <c>IDtsDbStartCommunication</c> wrapped in a .NET specific
        /// <c>C Sharp Native Interface</c> (<c>CSNI</c>) object.
        /// </summary>
        protected System.IntPtr m_dtsHandle = System.IntPtr.Zero;
        #endregion

        #region Construction & destruction
        /// <summary>
        /// Object constructor.<br/>
        /// </summary>
        /// <param name="handle">Integer representation of corresponding <see cref="Handle"/> usage specific handle
        /// to use for this object instance.</param>
        public DtsDbStartCommunicationImpl(System.IntPtr handle)
        {
        	// Handle is set before registerObject so the mapper entry is keyed by the native
        	// handle and not by IntPtr.Zero.
        	Handle = handle;        	
            // Register for external access usage
            Calrito.Dts.DTS_ObjectMapper.registerObject(Handle, this);
        }

        /// <summary>
        /// Releases all resources used by this object.<br/>
        /// </summary>
        public void Dispose() 
        {
            // Order matters: Dispose(true) unregisters and zeroes Handle, then SuppressFinalize
            // drops the finalizer call, so the mapper entry is removed only once.
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases all resources used by this object.<br/>
        /// </summary>
        /// <param name="disposing"> True to release also managed resources.</param>
        protected virtual void Dispose(bool disposing)
        {
            // Unregister for external access usage 
            if(Handle != System.IntPtr.Zero)
            {
                // The non-zero check and the zeroing below make this block idempotent: repeated
                // Dispose calls or a later finalizer run skip it. Once it has run, every getter
                // passes IntPtr.Zero to its native function.
                DTS_ObjectMapper.unregisterObject(Handle);
                // Mark native handle as released
                Handle = System.IntPtr.Zero;
            }

        }

        /// <summary>
        /// Object destructor.<br/>
        /// </summary>
        ~DtsDbStartCommunicationImpl()
        {
            // Dispose without managed resources
            Dispose(false);
        }
        #endregion
        
        #region Properties
        /// <summary>
        /// Instance <c>Dts</c> <i>DtsDbStartCommunication</i> usage
        /// specific handle for external access.<br/>
        /// <see cref="Handle"/> is a pointer to an <c>Dts</c><i>Asam</i> <c>IDtsDbStartCommunication</c> 
        /// wrapped in a .NET specific <c>C Sharp Native Interface</c> (<c>CSNI</c>) object.
        /// </summary>
        public System.IntPtr Handle
        {
            get { return m_dtsHandle; }
            set { m_dtsHandle = value; }
        }
        #endregion

        #region Implemented interface properties
		/// <summary>
		/// <see cref="MCDDbRequest"/> of this <see cref="MCDDbDiagComPrimitive"/>.<br/>
		/// </summary>
		public Calrito.Dts.MCDDbRequest DbRequest
		{
			get
			 {
				Calrito.Dts.ObjectInfo_Struct tmp_returnValue;
				tmp_returnValue = new Calrito.Dts.ObjectInfo_Struct();
				// Every member of this class follows one rule. A non-zero return from the CSWrap
				// call is an error handle, converted by createException and thrown before the out
				// value is read.
				System.IntPtr tmp_err = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbRequest(this.Handle ,out tmp_returnValue);
                if (tmp_err != System.IntPtr.Zero)
                {
                    throw Calrito.Dts.DTS_ObjectMapper.createException(tmp_err);
                }

				// The wrapper comes from createObject for the returned handle and type. The as
				// cast gives null instead of an exception when the created object is not a
				// DtsDbRequest. Each read repeats the native call.
				return Calrito.Dts.DTS_ObjectMapper.createObject(tmp_returnValue.m_handle, tmp_returnValue.m_type) as Calrito.Dts.DtsDbRequest;
			 }
	
		}


		/// <summary>
		/// <see cref="MCDDbResponses"/> of this <see cref="MCDDbDiagComPrimitive"/>.<br/>
		/// </summary>
		public Calrito.Dts.MCDDbResponses DbResponses
		{
			get
			 {
				Calrito.Dts.ObjectInfo_Struct tmp_returnValue;
				tmp_returnValue = new Calrito.Dts.ObjectInfo_Struct();
				// The request is a single object, but the responses come back as a DtsDbResponses
				// collection wrapper.
				System.IntPtr tmp_err = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbResponses(this.Handle ,out tmp_returnValue);
                if (tmp_err != System.IntPtr.Zero)
                {
                    throw Calrito.Dts.DTS_ObjectMapper.createException(tmp_err);
                }

				return Calrito.Dts.DTS_ObjectMapper.createObject(tmp_returnValue.m_handle, tmp_returnValue.m_type) as Calrito.Dts.DtsDbResponses;
			 }

		}

		/// <summary>
		/// <see cref="MCDDbFunctionalClasses"/> this communication primitive belongs to.
		/// </summary>
		public Calrito.Dts.MCDDbFunctionalClasses DbFunctionalClasses
		{
			get
			{
				Calrito.Dts.ObjectInfo_Struct tmp_returnValue;
				tmp_returnValue = new Calrito.Dts.ObjectInfo_Struct();
				System.IntPtr tmp_err = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbFunctionalClasses(this.Handle, out tmp_returnValue);
                if (tmp_err != System.IntPtr.Zero)
                {
                    throw Calrito.Dts.DTS_ObjectMapper.createException(tmp_err);
                }
                
				return Calrito.Dts.DTS_ObjectMapper.createObject(tmp_returnValue.m_handle, tmp_returnValue.m_type) as Calrito.Dts.DtsDbFunctionalClasses;
			}

		}

		/// <summary>
		/// <see cref="MCDSemantic"/> of this <see cref="MCDDbDiagComPrimitive"/>.<br/>
		/// </summary>
		/// <remarks>
		/// <br/><inheritdoc cref="Calrito.Dts.MCDSemantic"/>
		/// </remarks>
        public string Semantic
        {
        	get
         	{
				Calrito.Dts.String_Struct tmp_returnValue;
				tmp_returnValue = new Calrito.Dts.String_Struct();
                // Strings come back in a String_Struct and go through makeString only after the
                // error check, so a failed call never reaches makeString.
                System.IntPtr tmp_err = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getSemantic(this.Handle ,out tmp_returnValue);
                if (tmp_err != System.IntPtr.Zero)
                {
                    throw Calrito.Dts.DTS_ObjectMapper.createException(tmp_err);
                }
                return tmp_returnValue.makeString();
         	}

        }


		/// <summary>
		/// <see cref="MCDTransmissionMode"/> of this <see cref="MCDDbDiagComPrimitive"/>.<br/>
		/// </summary>
		/// <remarks>
		/// <br/><inheritdoc cref="Calrito.Dts.MCDTransmissionMode"/>
		/// </remarks>
        public Calrito.Dts.MCDTransmissionMode TransmissionMode
        {
        	get
         	{
				Calrito.Dts.MCDTransmissionMode tmp_returnValue;
                // Enum and bool results are written straight into the out variable, so no struct
                // is created beforehand as in the object and string getters.
                System.IntPtr tmp_err = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getTransmissionMode(this.Handle ,out tmp_returnValue);
                if (tmp_err != System.IntPtr.Zero)
                {
                    throw Calrito.Dts.DTS_ObjectMapper.createException(tmp_err);
                }
                return tmp_returnValue;
         	}

        }


        /// <summary>
        /// The flag is read directly from the native primitive. Like every getter here, it throws
        /// on a native error rather than returning false.
        /// </summary>
        public bool IsApiExecutable
        {
        	get
         	{
				bool tmp_returnValue;
                System.IntPtr tmp_err = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_isApiExecutable(this.Handle ,out tmp_returnValue);
                if (tmp_err != System.IntPtr.Zero)
                {
                    throw Calrito.Dts.DTS_ObjectMapper.createException(tmp_err);
                }
                return tmp_returnValue;
         	}

        }


		/// <summary>
		/// Indicates, that this <i>DbDiagComPrimitive</i> is a dummy <i>DbDiagComPrimitive</i> not
		/// connected to a <see cref="MCDDbRequest"/>.<br/>
		/// </summary>
        public bool IsNoOperation
        {
        	get
         	{
				bool tmp_returnValue;
                System.IntPtr tmp_err = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_isNoOperation(this.Handle ,out tmp_returnValue);
                if (tmp_err != System.IntPtr.Zero)
                {
                    throw Calrito.Dts.DTS_ObjectMapper.createException(tmp_err);
                }
                return tmp_returnValue;
         	}

        }


		/// <summary>
		/// <see cref="DtsComPrimitiveType"/> of this <see cref="MCDDbDiagComPrimitive"/>.<br/>
		/// </summary>
        public Calrito.Dts.DtsComPrimitiveType ComPrimitiveType
        {
        	get
         	{
				Calrito.Dts.DtsComPrimitiveType tmp_returnValue;
                System.IntPtr tmp_err = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getComPrimitiveType(this.Handle ,out tmp_returnValue);
                if (tmp_err != System.IntPtr.Zero)
                {
                    throw Calrito.Dts.DTS_ObjectMapper.createException(tmp_err);
                }
                return tmp_returnValue;
         	}

        }


		/// <summary>
		/// ID value of this <see cref="MCDDbDiagComPrimitive"/>.<br/>
		/// </summary>
		/// <remarks>
		/// If the <see cref="ComPrimitiveType"/> property value of this primitive is
		/// <i>DtsPeriodicTransmission</i> the <see cref="MCDValue"/> instance returned by this property
		/// is encapsulated in an <see cref="MCDDbPathPeriodicTXJob"/> instance.
		/// </remarks>
		public Calrito.Dts.MCDValue ID
		{
			get
			{
				Calrito.Dts.ObjectInfo_Struct tmp_returnValue;
				tmp_returnValue = new Calrito.Dts.ObjectInfo_Struct();
				System.IntPtr tmp_err = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getID(this.Handle, out tmp_returnValue);
                if (tmp_err != System.IntPtr.Zero)
                {
                    throw Calrito.Dts.DTS_ObjectMapper.createException(tmp_err);
                }

				// Only a cast to DtsValue happens here. This getter adds no wrapping of its own
				// for periodic transmission primitives.
				return Calrito.Dts.DTS_ObjectMapper.createObject(tmp_returnValue.m_handle, tmp_returnValue.m_type) as Calrito.Dts.DtsValue;
			}

		}

		/// <summary>
		/// Check to query if this instance of <see cref="MCDDbDiagComPrimitive"/> contains a valid
		/// <c>PDUInformation</c> and <i>PDULength</i>.<br/>
		/// </summary>
		/// <returns>
		/// True or false.
		/// </returns>
		/// <remarks>
		/// <br/><br/><hr/><inheritdoc cref="Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_supportsPDUInformation"/>
		/// </remarks>
        public bool SupportsPDUInformation()
        {
			bool tmp_returnValue;
            // This is a method rather than a property, but the same rule applies: false means not
            // supported, and a native failure throws.
            System.IntPtr tmp_err = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_supportsPDUInformation(this.Handle, out tmp_returnValue);
            if (tmp_err != System.IntPtr.Zero)
            {
                throw Calrito.Dts.DTS_ObjectMapper.createException(tmp_err);
            }
            return tmp_returnValue;
        }




				
		/// <summary>
		/// Searches a collection of <see cref="MCDDbResponse"/> with a specific <paramref name="type"/> belonging to
		/// this <see cref="MCDDbDiagComPrimitive"/>.<br/>
		/// </summary>
		/// <param name="type">Type of response to look for.</param>
		/// <returns>
		/// The <see cref="MCDDbResponses"/> instance found.
		/// </returns>
		public Calrito.Dts.MCDDbResponses GetDbResponsesByType(Calrito.Dts.MCDResponseType type)
		{
			Calrito.Dts.ObjectInfo_Struct tmp_returnValue;
			tmp_returnValue = new Calrito.Dts.ObjectInfo_Struct();
            // type is passed unchanged to the native search. The wrapper does no checking of its
            // own.
            System.IntPtr tmp_err = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbResponsesByType(this.Handle, type, out tmp_returnValue);
            if (tmp_err != System.IntPtr.Zero)
            {
                throw Calrito.Dts.DTS_ObjectMapper.createException(tmp_err);
            }

			return Calrito.Dts.DTS_ObjectMapper.createObject(tmp_returnValue.m_handle, tmp_returnValue.m_type) as Calrito.Dts.DtsDbResponses;
		}



		/// <summary>
		/// <see cref="MCDDbProtocolParameters"/> of this <i>DbDiagComPrimitive</i>.<br/>
		/// </summary>
		/// <remarks>
		/// Currently in use, when using <c>CAN</c> as diagnostic protocol.
		/// </remarks>
		public Calrito.Dts.DtsDbProtocolParameters DbProtocolParameters
		{
			get
			{
				Calrito.Dts.ObjectInfo_Struct tmp_returnValue;
				tmp_returnValue = new Calrito.Dts.ObjectInfo_Struct();
				// This getter returns the concrete DtsDbProtocolParameters type rather than an MCD
				// interface, so the as cast matches the property type exactly.
				System.IntPtr tmp_err = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbProtocolParameters(this.Handle, out tmp_returnValue);
                if (tmp_err != System.IntPtr.Zero)
                {
                    throw Calrito.Dts.DTS_ObjectMapper.createException(tmp_err);
                }
                
				return Calrito.Dts.DTS_ObjectMapper.createObject(tmp_returnValue.m_handle, tmp_returnValue.m_type) as Calrito.Dts.DtsDbProtocolParameters;
			}

		}



		/// <summary>
		/// Searches a collection of <see cref="MCDDbEcuStateTransitions"/> for a given
		/// <see cref="MCDDbEcuStateChart"/>.<br/>
		/// </summary>
		/// <param name="chart"><see cref="MCDDbEcuStateChart"/> to look for.</param>
		/// <returns>
		/// The <see cref="MCDDbEcuStateTransitions"/> instance found.
		/// </returns>
		public Calrito.Dts.MCDDbEcuStateTransitions GetDbEcuStateTransitionsByDbObject(Calrito.Dts.MCDDbEcuStateChart chart)
		{
			Calrito.Dts.ObjectInfo_Struct tmp_returnValue;
			tmp_returnValue = new Calrito.Dts.ObjectInfo_Struct();
			// chart is mapped back to its native handle through the object mapper. The as
			// MappedObject cast gives null for a chart of any other type, and that null is what
			// getHandle receives.
			System.IntPtr tmp_err = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbEcuStateTransitionsByDbObject(this.Handle, DTS_ObjectMapper.getHandle(chart as MappedObject), out tmp_returnValue);
            if (tmp_err != System.IntPtr.Zero)
            {
                throw Calrito.Dts.DTS_ObjectMapper.createException(tmp_err);
            }

			return Calrito.Dts.DTS_ObjectMapper.createObject(tmp_returnValue.m_handle, tmp_returnValue.m_type) as Calrito.Dts.DtsDbEcuStateTransitions;
		}



		/// <summary>
		/// Searches a collection of <see cref="MCDDbEcuStateTransitions"/> for a given <see cref="MCDSemantic"/>.<br/>
		/// </summary>
		/// <remarks>
		/// <br/><inheritdoc cref="Calrito.Dts.MCDSemantic"/>
		/// </remarks>
		/// <param name="semantic"><see cref="MCDSemantic"/> to look for.</param>
		/// <returns>
		/// The <see cref="MCDDbEcuStateTransitions"/> instance found.
		/// </returns>
		public Calrito.Dts.MCDDbEcuStateTransitions GetDbEcuStateTransitionsBySemantic(string semantic)
		{
			Calrito.Dts.ObjectInfo_Struct tmp_returnValue;
			tmp_returnValue = new Calrito.Dts.ObjectInfo_Struct();
			// semantic is handed to the native call as given. No null or empty check is made here.
			System.IntPtr tmp_err = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbEcuStateTransitionsBySemantic(this.Handle, semantic, out tmp_returnValue);
            if (tmp_err != System.IntPtr.Zero)
            {
                throw Calrito.Dts.DTS_ObjectMapper.createException(tmp_err);
            }

			return Calrito.Dts.DTS_ObjectMapper.createObject(tmp_returnValue.m_handle, tmp_returnValue.m_type) as Calrito.Dts.DtsDbEcuStateTransitions;
		}



		/// <summary>
		/// Searches a collection of <see cref="MCDDbEcuStates"/> for a given <see cref="MCDDbEcuStateChart"/>.<br/>
		/// </summary>
		/// <param name="chart"><see cref="MCDDbEcuStateChart"/> to look for.</param>
		/// <returns>
		/// The <c>Precondition</c> <see cref="MCDDbEcuStates"/> instance found.
		/// </returns>
		public Calrito.Dts.MCDDbEcuStates GetDbPreConditionStatesByDbObject(Calrito.Dts.MCDDbEcuStateChart chart)
		{
			Calrito.Dts.ObjectInfo_Struct tmp_returnValue;
			tmp_returnValue = new Calrito.Dts.ObjectInfo_Struct();
			// The chart-to-handle conversion is the same as in GetDbEcuStateTransitionsByDbObject.
			// The result is the precondition state collection for that chart.
			System.IntPtr tmp_err = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbPreConditionStatesByDbObject(this.Handle, DTS_ObjectMapper.getHandle(chart as MappedObject), out tmp_returnValue);
            if (tmp_err != System.IntPtr.Zero)
            {
                throw Calrito.Dts.DTS_ObjectMapper.createException(tmp_err);
            }

			return Calrito.Dts.DTS_ObjectMapper.createObject(tmp_returnValue.m_handle, tmp_returnValue.m_type) as Calrito.Dts.DtsDbEcuStates;
		}



		/// <summary>
		/// Searches a collection of <see cref="MCDDbEcuStates"/> for a given <see cref="MCDSemantic"/>.<br/>
		/// </summary>
		/// <remarks>
		/// <br/><inheritdoc cref="Calrito.Dts.MCDSemantic"/>
		/// </remarks>
		/// <param name="semantic"><see cref="MCDSemantic"/> to look for.</param>
		/// <returns>
		/// The <c>Precondition</c> <see cref="MCDDbEcuStates"/> instance found.
		/// </returns>
		public Calrito.Dts.MCDDbEcuStates GetDbPreConditionStatesBySemantic(string semantic)
		{
			Calrito.Dts.ObjectInfo_Struct tmp_returnValue;
			tmp_returnValue = new Calrito.Dts.ObjectInfo_Struct();
			// The semantic is passed through as in the transition search, but the result is the
			// precondition state collection.
			System.IntPtr tmp_err = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDbPreConditionStatesBySemantic(this.Handle, semantic, out tmp_returnValue);
            if (tmp_err != System.IntPtr.Zero)
            {
                throw Calrito.Dts.DTS_ObjectMapper.createException(tmp_err);
            }

			return Calrito.Dts.DTS_ObjectMapper.createObject(tmp_returnValue.m_handle, tmp_returnValue.m_type) as Calrito.Dts.DtsDbEcuStates;
		}

		/// <summary>
		/// If this <see cref="MCDDbDiagComPrimitive"/> has a <c>Defined IDentifier</c> (<c>DID</c>),
		/// the corresponding <see cref="MCDValue"/> is returned.<br/>
		/// See <see cref="HasDID"/>.<br/>
		/// </summary>
		/// <remarks>
		/// Usual instances of a <c>Defined IDentifier</c> are returned as <see cref="MCDDbPathResponse"/>
		/// instances by a <i>ServiceAPI</i> interface.
		/// </remarks>
		public Calrito.Dts.MCDValue DID
		{
			get
			{
				Calrito.Dts.ObjectInfo_Struct tmp_returnValue;
				tmp_returnValue = new Calrito.Dts.ObjectInfo_Struct();
				// HasDID is not consulted here. The outcome depends only on the native call, and a
				// native error is thrown as an exception.
				System.IntPtr tmp_err = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getDID(this.Handle, out tmp_returnValue);
                if (tmp_err != System.IntPtr.Zero)
                {
                    throw Calrito.Dts.DTS_ObjectMapper.createException(tmp_err);
                }

				return Calrito.Dts.DTS_ObjectMapper.createObject(tmp_returnValue.m_handle, tmp_returnValue.m_type) as Calrito.Dts.DtsValue;
			}

		}



		/// <summary>
		/// Check to query if this <see cref="MCDDbDiagComPrimitive"/> has a valid 
		/// <c>Defined IDentifier</c> (<c>DID</c>).<br/>
		/// </summary>
		/// <remarks>
		/// Usual instances of a <c>Defined IDentifier</c> are returned as <see cref="MCDDbPathResponse"/>
		/// instances by a <i>ServiceAPI</i> interface.
		/// </remarks>
		public bool HasDID
		{
			get
			{
				bool tmp_returnValue;
				System.IntPtr tmp_err = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_hasDID(this.Handle, out tmp_returnValue);
                if (tmp_err != System.IntPtr.Zero)
                {
                    throw Calrito.Dts.DTS_ObjectMapper.createException(tmp_err);
                }

				return tmp_returnValue;
			}

		}

        /// <summary>
        /// <see cref="MCDShortName"/> of this <i>DatabaseItem</i>.<br/>
        /// </summary>
        public string InternalShortName
        {
        	get
         	{
				Calrito.Dts.String_Struct tmp_returnValue;
				tmp_returnValue = new Calrito.Dts.String_Struct();
                // The short name is read through the primitive-specific entry point, while
                // ShortName below uses the named-object entry point. Both receive the same handle.
                System.IntPtr tmp_err = Calrito.Dts.CSWrap.CSNIDTS_DtsDbDiagComPrimitive_getInternalShortName(this.Handle ,out tmp_returnValue);
                if (tmp_err != System.IntPtr.Zero)
                {
                    throw Calrito.Dts.DTS_ObjectMapper.createException(tmp_err);
                }
                return tmp_returnValue.makeString();
         	}

        }


        /// <summary>
        /// <inheritdoc cref="Calrito.Dts.DtsNamedObjectImpl.LongNameID" />
        /// </summary>
        public string LongNameID
        {
        	get
         	{
				Calrito.Dts.String_Struct tmp_returnValue;
				tmp_returnValue = new Calrito.Dts.String_Struct();
                // From here on the DtsDbObject, DtsNamedObject and DtsObject entry points all
                // receive the same Handle. This class keeps no separate handle per interface.
                System.IntPtr tmp_err = Calrito.Dts.CSWrap.CSNIDTS_DtsDbObject_getLongNameID(this.Handle ,out tmp_returnValue);
                if (tmp_err != System.IntPtr.Zero)
                {
                    throw Calrito.Dts.DTS_ObjectMapper.createException(tmp_err);
                }
                return tmp_returnValue.makeString();
         	}
        }


        /// <summary>
        /// <inheritdoc cref="Calrito.Dts.DtsNamedObjectImpl.DescriptionID" />
        /// </summary>
        public string DescriptionID
        {
        	get
         	{
				Calrito.Dts.String_Struct tmp_returnValue;
				tmp_returnValue = new Calrito.Dts.String_Struct();
                System.IntPtr tmp_err = Calrito.Dts.CSWrap.CSNIDTS_DtsDbObject_getDescriptionID(this.Handle ,out tmp_returnValue);
                if (tmp_err != System.IntPtr.Zero)
                {
                    throw Calrito.Dts.DTS_ObjectMapper.createException(tmp_err);
                }
                return tmp_returnValue.makeString();
         	}
        }


        /// <summary>
        /// <c>Unique object identifier</c> of this <i>DatabaseObject</i>.<br/>
        /// </summary>
        /// <remarks>
        /// The <c>UOI</c> of an <i>DatabaseObject</i> unambiguously identifies this object within e.g. an <i>AodDB</i> database system.
        /// </remarks>
        public string UniqueObjectIdentifier
        {
        	get
         	{
				Calrito.Dts.String_Struct tmp_returnValue;
				tmp_returnValue = new Calrito.Dts.String_Struct();
                System.IntPtr tmp_err = Calrito.Dts.CSWrap.CSNIDTS_DtsDbObject_getUniqueObjectIdentifier(this.Handle ,out tmp_returnValue);
                if (tmp_err != System.IntPtr.Zero)
                {
                    throw Calrito.Dts.DTS_ObjectMapper.createException(tmp_err);
                }
                return tmp_returnValue.makeString();
         	}

        }


        /// <summary>
        /// Returns the path to the database file.<br/>
        /// </summary>
        /// <remarks>
        /// This can be usefull in navigating from <i>DatabaseObjects</i> to database files.<br/>
        /// If called on an instance of <see cref="MCDDatabaseFile"/>, it returns its own path.
        /// </remarks>
        public string DatabaseFile
        {
        	get
         	{
				Calrito.Dts.String_Struct tmp_returnValue;
				tmp_returnValue = new Calrito.Dts.String_Struct();
                System.IntPtr tmp_err = Calrito.Dts.CSWrap.CSNIDTS_DtsDbObject_getDatabaseFile(this.Handle ,out tmp_returnValue);
                if (tmp_err != System.IntPtr.Zero)
                {
                    throw Calrito.Dts.DTS_ObjectMapper.createException(tmp_err);
                }
                return tmp_returnValue.makeString();
         	}
        }




		/// <summary>
		/// <c>Description</c> string of this <i>NamedObject</i>.<br/>
		/// </summary>
		/// <remarks>
		/// <br/>
		/// Providing a <c>Description</c> carrying more functional information than the
		/// <i>ShortName</i> can be very helpful for <i>Tooling</i> applications.
		/// </remarks>
        public string Description
        {
        	get
         	{
				Calrito.Dts.String_Struct tmp_returnValue;
				tmp_returnValue = new Calrito.Dts.String_Struct();
                System.IntPtr tmp_err = Calrito.Dts.CSWrap.CSNIDTS_DtsNamedObject_getDescription(this.Handle ,out tmp_returnValue);
                if (tmp_err != System.IntPtr.Zero)
                {
                    throw Calrito.Dts.DTS_ObjectMapper.createException(tmp_err);
                }
                return tmp_returnValue.makeString();
         	}
        }


        /// <summary>
        /// <inheritdoc cref="Calrito.Dts.DtsNamedObjectImpl.ShortName" />
        /// </summary>
        public string ShortName
        {
        	get
         	{
				Calrito.Dts.String_Struct tmp_returnValue;
				tmp_returnValue = new Calrito.Dts.String_Struct();
                System.IntPtr tmp_err = Calrito.Dts.CSWrap.CSNIDTS_DtsNamedObject_getShortName(this.Handle ,out tmp_returnValue);
                if (tmp_err != System.IntPtr.Zero)
                {
                    throw Calrito.Dts.DTS_ObjectMapper.createException(tmp_err);
                }
                return tmp_returnValue.makeString();
         	}
        }


        /// <summary>
        /// <inheritdoc cref="Calrito.Dts.DtsNamedObjectImpl.LongName" />
        /// </summary>
        public string LongName
        {
        	get
         	{
				Calrito.Dts.String_Struct tmp_returnValue;
				tmp_returnValue = new Calrito.Dts.String_Struct();
                System.IntPtr tmp_err = Calrito.Dts.CSWrap.CSNIDTS_DtsNamedObject_getLongName(this.Handle ,out tmp_returnValue);
                if (tmp_err != System.IntPtr.Zero)
                {
                    throw Calrito.Dts.DTS_ObjectMapper.createException(tmp_err);
                }
                return tmp_returnValue.makeString();
         	}
        }


        /// <summary>
        /// <inheritdoc cref="Calrito.Dts.DtsNamedObjectImpl.StringID" />
        /// </summary>
        public uint StringID
        {
        	get
         	{
				uint tmp_returnValue;
                System.IntPtr tmp_err = Calrito.Dts.CSWrap.CSNIDTS_DtsNamedObject_getStringID(Handle, out tmp_returnValue);
                if (tmp_err != System.IntPtr.Zero)
                {
                    throw Calrito.Dts.DTS_ObjectMapper.createException(tmp_err);
                }
                return tmp_returnValue;
         	}

        } 
        
		/// <summary>
		/// Dts type of this <i>Object</i>.<br/>
		/// </summary>
		/// <remarks>
		/// <br/><inheritdoc cref="Calrito.Dts.MCDObjectType"/>
		/// </remarks>
        public Calrito.Dts.MCDObjectType ObjectType
        {
        	get
         	{
				Calrito.Dts.MCDObjectType tmp_returnValue;
                // ObjectType and ObjectID make the same DtsObject calls as the special data group
                // collection, with the same error handling.
                System.IntPtr tmp_err = Calrito.Dts.CSWrap.CSNIDTS_DtsObject_getObjectType(Handle, out tmp_returnValue);
                if (tmp_err != System.IntPtr.Zero)
                {
                    throw Calrito.Dts.DTS_ObjectMapper.createException(tmp_err);
                }
                return tmp_returnValue;
         	}

        }


        /// <summary>
        /// Unique identifier to address a particular <i>Object</i> within a specific Database file.<br/>
        /// </summary>
        public uint ObjectID
        {
        	get
         	{
				uint tmp_returnValue;
                System.IntPtr tmp_err = Calrito.Dts.CSWrap.CSNIDTS_DtsObject_getObjectID(Handle, out tmp_returnValue);
                if (tmp_err != System.IntPtr.Zero)
                {
                    throw Calrito.Dts.DTS_ObjectMapper.createException(tmp_err);
                }
                return tmp_returnValue;
         	}
        }
        #endregion
	}  	
    #endregion
}
