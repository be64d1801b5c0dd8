namespace Calrito.Dts {
    
    
    /// <summary>
    /// Declarations for the enumeration 'MCD_RESPONSE_STATE'
    /// </summary>
    public enum MCDResponseState : uint {
        
        /// <summary>
        /// Positive response is acknowledged
        /// </summary>
        eACKNOWLEDGED = 26625,
        
        /// <summary>
        /// Positive response is not acknowledged
        /// </summary>
        eNOT_ACKNOWLEDGED = 26626,
    }
    
    /// <summary>
    /// Declarations for the enumeration 'MCD_RESPONSE_TYPE'
    /// </summary>
    public enum MCDResponseType : uint {
        
        /// <summary>
        /// Positive response is received, expected
        /// </summary>
        ePOSITIVE_RESPONSE = 28417,
        
        /// <summary>
        /// Local negative response
        /// </summary>
        eLOCAL_NEG_RESPONSE = 28418,
        
        /// <summary>
        /// Global negative response
        /// </summary>
        eGLOBAL_NEG_RESPONSE = 28419,
    }
    
    /// <summary>
    /// Declarations for the enumeration 'MCD_RESULT_TYPE'
    /// </summary>
    public enum MCDResultType : uint {
        
        /// <summary>
        /// Only request data
        /// </summary>
        eREQUEST = 1793,
        
        /// <summary>
        /// Request and response data
        /// </summary>
        eREQUEST_AND_RESPONSE = 1794,
        
        /// <summary>
        /// Only response data
        /// </summary>
        eRESPONSE = 1795,
    }
    
    /// <summary>
    /// Declarations for the enumeration 'MCD_RUNTIME_MODE'
    /// </summary>
    public enum MCDRuntimeMode : uint {
        
        /// <summary>
        /// Runtime mode 'Non cyclic'
        /// </summary>
        eNONCYCLIC = 26881,
        
        /// <summary>
        /// Runtime mode 'Cyclic'
        /// </summary>
        eCYCLIC = 26882,
    }
    
    /// <summary>
    /// Typed collection of MCDScaleConstraint. The index taken by GetItemByIndex is a uint, so
    /// negative positions cannot be passed, and a too-large index yields null rather than an
    /// exception. ToList and ToArray give the whole content in one call for callers that need
    /// standard .NET collections.
    /// </summary>
    public interface MCDScaleConstraints : MCDCollection {
        
        /// <summary>
        /// A collection that contains all objects as a List&lt;MCDScaleConstraint&gt;.
        /// </summary>
        System.Collections.Generic.List<MCDScaleConstraint> ToList();
        
        /// <summary>
        /// A collection that contains all objects as a array.
        /// </summary>
        MCDScaleConstraint[] ToArray();
        
        /// <summary>
        /// Return the item with the specified index of the collection.
        /// </summary>
        /// <param name="index">Index of the collection.</param>
        /// <returns>The item or null if the index is out of range.</returns>
        MCDScaleConstraint GetItemByIndex(uint index);
    }
    
    /// <summary>
    /// Declarations for the enumeration 'MCD_SERVER_TYPE'
    /// </summary>
    public enum MCDServerType : uint {
        
        /// <summary>
        /// MCD Server, runs an ODX database
        /// </summary>
        eMCD = 2561,
        
        /// <summary>
        /// MC Server, controller only
        /// </summary>
        eMC = 2562,
        
        /// <summary>
        /// MD Server, runs an ODX database
        /// </summary>
        eMD = 2563,
        
        /// <summary>
        /// CD Server, runs an proprietary database
        /// </summary>
        eCD = 2564,
        
        /// <summary>
        /// M Server option, runs an ODX database
        /// </summary>
        eM = 2565,
        
        /// <summary>
        /// C Server option, controller only
        /// </summary>
        eC = 2566,
        
        /// <summary>
        /// D Server option, runs an proprietary database
        /// </summary>
        eD = 2567,
    }
    
    /// <summary>
    /// Declarations for the enumeration 'MCD_SEVERITY'
    /// </summary>
    public enum MCDSeverity : uint {
        
        /// <summary>
        /// Error information only
        /// </summary>
        eMESSAGE = 2049,
        
        /// <summary>
        /// Warning
        /// </summary>
        eWARNING = 2050,
        
        /// <summary>
        /// Error
        /// </summary>
        eERROR = 2051,
        
        /// <summary>
        /// IO error that may cause a termination
        /// </summary>
        eFATAL_ERROR = 2052,
        
        /// <summary>
        /// Error that caused a termination
        /// </summary>
        eTERMINATE = 2053,
    }
    
    /// <summary>
    /// Start primitive for communication with a control unit. Its three suppress members match
    /// those on MCDStopCommunication one for one, so a change to one interface should be made on
    /// the other as well, or code that handles both primitives alike will stop compiling.
    /// </summary>
    public interface MCDStartCommunication : MCDControlPrimitive {
        
        /// <summary>
        /// Read-only property for: HasSuppressPositiveResponseCapability
        /// </summary>
        bool HasSuppressPositiveResponseCapability {
            // Reports whether this primitive supports suppressing the positive response at all. It
            // is separate from IsSuppressPositiveResponse, which reports whether suppression is
            // currently requested.
            get;
        }
        
        /// <summary>
        /// Read-only property for: IsSuppressPositiveResponse
        /// </summary>
        bool IsSuppressPositiveResponse {
            // Read-side partner of the write-only SuppressPositiveResponse. Together the two act
            // as one flag split across two members.
            get;
        }
        
        /// <summary>
        /// Write-only property for: SuppressPositiveResponse
        /// </summary>
        bool SuppressPositiveResponse {
            // Write-only, so there is no getter to read back. Callers read the current setting
            // through IsSuppressPositiveResponse. Check HasSuppressPositiveResponseCapability
            // before setting it, since the interface does not say what happens when the capability
            // is absent.
            set;
        }
    }
    
    /// <summary>
    /// Stop primitive for communication with a control unit. It mirrors MCDStartCommunication
    /// exactly, and the same rules for the suppress members apply here.
    /// </summary>
    public interface MCDStopCommunication : MCDControlPrimitive {
        
        /// <summary>
        /// Read-only property for: HasSuppressPositiveResponseCapability
        /// </summary>
        bool HasSuppressPositiveResponseCapability {
            // Tells whether positive-response suppression is available for this primitive. It is
            // not the current setting.
            get;
        }
        
        /// <summary>
        /// Read-only property for: IsSuppressPositiveResponse
        /// </summary>
        bool IsSuppressPositiveResponse {
            // Current suppression setting, as last written through SuppressPositiveResponse.
            get;
        }
        
        /// <summary>
        /// Write-only property for: SuppressPositiveResponse
        /// </summary>
        bool SuppressPositiveResponse {
            // Write-only, like its counterpart on the start primitive. Read the value back through
            // IsSuppressPositiveResponse.
            set;
        }
    }
    
    /// <summary>
    /// Declarations for the enumeration 'MCD_SYSTEM_STATE'
    /// </summary>
    public enum MCDSystemState : uint {
        
        /// <summary>
        /// API is initialized
        /// </summary>
        eINITIALIZED = 2305,
        
        /// <summary>
        /// Project is selected
        /// </summary>
        ePROJECT_SELECTED = 2306,
        
        /// <summary>
        /// ODX database is in configuration mode
        /// </summary>
        eDBPROJECT_CONFIGURATION = 2307,
        
        /// <summary>
        /// ODX database is logically connected
        /// </summary>
        eLOGICALLY_CONNECTED = 2308,
        
        /// <summary>
        /// API is not initialized
        /// </summary>
        eUNINITIALIZED = 2559,
    }
    
    /// <summary>
    /// One entry of a text table, pairing an interval with the text shown for values that fall in
    /// it.
    /// </summary>
    public interface MCDTextTableElement : MCDObject {
        
        /// <summary>
        /// Read-only property for: LongNameID
        /// </summary>
        string LongNameID {
            // Identifier of the long name. It is kept apart from LongName, so the two are read
            // independently.
            get;
        }
        
        /// <summary>
        /// Read-only property for: Interval
        /// </summary>
        MCDInterval Interval {
            // The value range this entry covers. Lookups pick the element whose interval contains
            // the value.
            get;
        }
        
        /// <summary>
        /// Read-only property for: LongName
        /// </summary>
        string LongName {
            // The display text for this entry.
            get;
        }
    }
    
    /// <summary>
    /// Typed collection of MCDTextTableElement. It follows the same access pattern as the other
    /// typed collections: a uint index, with null returned past the end.
    /// </summary>
    public interface MCDTextTableElements : MCDCollection {
        
        /// <summary>
        /// A collection that contains all objects as a List&lt;MCDTextTableElement&gt;.
        /// </summary>
        System.Collections.Generic.List<MCDTextTableElement> ToList();
        
        /// <summary>
        /// A collection that contains all objects as a array.
        /// </summary>
        MCDTextTableElement[] ToArray();
        
        /// <summary>
        /// Return the item with the specified index of the collection.
        /// </summary>
        /// <param name="index">Index of the collection.</param>
        /// <returns>The item or null if the index is out of range.</returns>
        MCDTextTableElement GetItemByIndex(uint index);
    }
    
    /// <summary>
    /// Declarations for the enumeration 'MCD_TRANSMISSION_MODE'
    /// </summary>
    public enum MCDTransmissionMode : uint {
        
        /// <summary>
        /// No transmission
        /// </summary>
        eNO_TRANSMISSION = 27137,
        
        /// <summary>
        /// Receive data
        /// </summary>
        eRECEIVE = 27138,
        
        /// <summary>
        /// Transmit data
        /// </summary>
        eSEND = 27139,
        
        /// <summary>
        /// Send data, wait for response
        /// </summary>
        eSEND_AND_RECEIVE = 27140,
        
        /// <summary>
        /// Send data and optional wait for response
        /// </summary>
        eSEND_OR_RECEIVE = 27141,
    }
    
    /// <summary>
    /// Declarations for the enumeration 'MCD_UNIT_GROUP_CATEGORY'
    /// </summary>
    public enum MCDUnitGroupCategory : uint {
        
        /// <summary>
        /// Standard unit group
        /// </summary>
        eCOUNTRY = 3840,
        
        /// <summary>
        /// Equivalent units
        /// </summary>
        eEQUIVALENT_UNITS = 3841,
    }
    
    /// <summary>
    /// Typed collection of MCDValue, with the same ToList, ToArray and GetItemByIndex contract as
    /// the other collections here. Callers should test GetItemByIndex results for null when the
    /// index may exceed the count.
    /// </summary>
    public interface MCDValues : MCDCollection {
        
        /// <summary>
        /// A collection that contains all objects as a List&lt;MCDValue&gt;.
        /// </summary>
        System.Collections.Generic.List<MCDValue> ToList();
        
        /// <summary>
        /// A collection that contains all objects as a array.
        /// </summary>
        MCDValue[] ToArray();
        
        /// <summary>
        /// Return the item with the specified index of the collection.
        /// </summary>
        /// <param name="index">Index of the collection.</param>
        /// <returns>The item or null if the index is out of range.</returns>
        MCDValue GetItemByIndex(uint index);
    }
}
