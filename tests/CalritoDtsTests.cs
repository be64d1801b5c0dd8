/*
 * Tests the Calrito.Dts wrappers against a runtime that loads its project from a file named by the
 * CSWRAP_PROJECT_FILE environment variable. Each test builds its own Runtime in a using block: it
 * writes the project text below to a fresh temp file, points the variable at it, gets the system
 * and selects the Truck project, and on Dispose deselects the project and deletes the file. The
 * expected numbers in the tests come from the factors, offsets, limits and values in that project
 * text. The test classes cover running services and reading the database, wrapper members, object
 * identity and exception lifetime, and asynchronous events.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using Calrito.Dts;

// The runtime is one per process, so every test that uses it is in this collection and runs alone.
[CollectionDefinition("runtime", DisableParallelization = true)]
public class RuntimeCollection { }

/// <summary>Writes a small project file for the runtime and selects its project.</summary>
public sealed class Runtime : IDisposable
{
    const string ProjectFile = @"
system: eMCDSYSTEM
  SystemProperties = list eMCDSYSTEMPROPERTIES @language
  InterfaceInformations = list eMCDINTERFACEINFORMATIONS @vci
  ProjectConfigs = list eMCDPROJECTCONFIGS @config
  DbProjectDescriptions = list eMCDDBPROJECTDESCRIPTIONS @description
  CanFilters = list eMCDCANFILTERS
language: eMCDSYSTEMPROPERTY Language
  Name = Language
  Value = value eA_ASCIISTRING de-DE
vci: eMCDINTERFACEINFORMATION VCI
  InterfaceLinkInformations = list eMCDINTERFACELINKINFORMATIONS @can
can: eMCDINTERFACELINKINFORMATION CAN
config: eMCDPROJECTCONFIG Truck
  VehicleInformationConfigs = list eMCDVEHICLEINFORMATIONCONFIGS
description: eMCDDBPROJECTDESCRIPTION Truck
  DbProject = @truck
truck: eMCDDBPROJECT Truck
  DbVehicleInformations = list eMCDDBVEHICLEINFORMATIONS @vi
  DbFlashContainers = list eMCDDBFLASHCONTAINERS @firmware
firmware: eMCDDBFLASHCONTAINER Firmware
  DbDataBlocks = list eMCDDBFLASHDATABLOCKS @boot
boot: eMCDDBFLASHDATABLOCK Boot
  DbSegments = list eMCDDBFLASHSEGMENTS @vectors @code
vectors: eMCDDBFLASHSEGMENT Vectors
  SourceStartAddress = 0x8000
  UncompressedSize = value eA_UINT32 256
code: eMCDDBFLASHSEGMENT Code
  SourceStartAddress = 0x8100
  UncompressedSize = value eA_UINT32 4096
vi: eMCDDBVEHICLEINFORMATION Truck_VI
  DbLogicalLinks = list eMCDDBLOGICALLINKS @ll @retarder
ll: eMCDDBLOGICALLINK LL_Gearbox
  DbLocation = @gearbox
  DbConfigurationRecords = list eMCDDBCONFIGURATIONRECORDS @coding
  AccessKeys = list eMCDACCESSKEYS @uds_key @kwp_key
uds_key: eMCDACCESSKEY [Protocol]UDS.[EcuBaseVar]Gearbox
kwp_key: eMCDACCESSKEY [Protocol]KWP.[EcuBaseVar]Gearbox
coding: eMCDDBCONFIGURATIONRECORD Coding
  DbOptionItems = list eMCDDBOPTIONITEMS @axles
  DbSystemItems = list eMCDDBSYSTEMITEMS @vin
  DbDataIdItem = @data_id
  DbConfigurationIdItem = @config_id
axles: eMCDDBOPTIONITEM Axles
  DbItemValues = list eMCDDBITEMVALUES @two_axles @three_axles
  Selected = ThreeAxles
two_axles: eMCDDBITEMVALUE TwoAxles
  Value = value eA_UINT8 2
three_axles: eMCDDBITEMVALUE ThreeAxles
  Value = value eA_UINT8 3
vin: eMCDDBSYSTEMITEM VIN
  Value = value eA_ASCIISTRING WDB123
data_id: eMCDDBDATAIDITEM DataId
  Value = value eA_UINT32 0x0102
config_id: eMCDDBCONFIGURATIONIDITEM ConfigId
  Value = value eA_UINT32 7
retarder: eMCDDBLOGICALLINK LL_Retarder
  GatewayDbLogicalLink = @ll
gearbox: eMCDDBLOCATION Gearbox
  DbDiagComPrimitives = list eMCDDBDIAGCOMPRIMITIVES @shift @stall @calibrate @heat @hex @define @raw @flash
  DbServices = list eMCDDBSERVICES @shift @stall @calibrate @heat
  DbDiagServices = list eMCDDBDIAGSERVICES @define
  DbControlPrimitives = list eMCDDBCONTROLPRIMITIVES @identify @timings
  DbFlashSessionClasses = list eMCDDBFLASHSESSIONCLASSES @flashing
  DbFaultMemories = list eMCDDBFAULTMEMORIES @faults
  DbVariantCodingDomains = list eMCDDBVARIANTCODINGDOMAINS @gears
  DbEcuMems = list eMCDDBECUMEMS @memory
flashing: eMCDDBFLASHSESSIONCLASS Flashing
  DbFlashSessions = list eMCDDBFLASHSESSIONS @boot_session @app_session
boot_session: eMCDDBFLASHSESSION BootSession
  FlashKey = BOOT
  Priority = 1
app_session: eMCDDBFLASHSESSION AppSession
  FlashKey = APP
  Priority = 2
faults: eMCDDBFAULTMEMORY Faults
  DbDiagTroubleCodes = list eMCDDBDIAGTROUBLECODES @p0700 @p0730 @p0750
p0700: eMCDDBDIAGTROUBLECODE P0700
  Level = 1
p0730: eMCDDBDIAGTROUBLECODE P0730
  Level = 4
p0750: eMCDDBDIAGTROUBLECODE P0750
  Level = 8
gears: eMCDDBVARIANTCODINGDOMAIN Gears
  SupplementKeys = SIX_SPEED, TWELVE_SPEED
memory: eMCDDBECUMEM GearboxMemory
  FlashSessions = list eMCDDBFLASHSESSIONS @update
update: eMCDDBFLASHSESSION Update
  DbDataBlocks = list eMCDDBFLASHDATABLOCKS @boot
shift: eMCDDBSERVICE Shift
  Semantic = ROUTINE
  RelatedDataPrimitives = list eMCDDBDATAPRIMITIVES @stall @calibrate
  DbProtocolParameters = list eMCDDBPROTOCOLPARAMETERS @p2
  DbRequest = @shift_request
  DbResponses = list eMCDDBRESPONSES @shift_response
shift_request: eMCDDBREQUEST Shift_Request
  DbRequestParameters = list eMCDDBREQUESTPARAMETERS @sid @gear
sid: eMCDDBREQUESTPARAMETER SID
  DataType = eA_UINT8
  DefaultValue = value eA_UINT8 0x31
gear: eMCDDBREQUESTPARAMETER Gear
  DataType = eA_UINT32
  CodedType = eA_UINT8
  Factor = 0.5
  DefaultValue = value eA_UINT32 1
  Min = 1
  Max = 12
shift_response: eMCDDBRESPONSE Shift_Response
  DbResponseParameters = list eMCDDBRESPONSEPARAMETERS @ratio
ratio: eMCDDBRESPONSEPARAMETER Ratio
  Source = Gear
  Factor = 2
  Offset = 1
  DataType = eA_UINT32
stall: eMCDDBSERVICE Stall
  RelationType = Cleanup
  Fail = eCOM_COMMUNICATION_NO_RESPONSE
  DbRequest = @stall_request
  DbResponses = list eMCDDBRESPONSES
stall_request: eMCDDBREQUEST Stall_Request
  DbRequestParameters = list eMCDDBREQUESTPARAMETERS
calibrate: eMCDDBSERVICE Calibrate
  RelationType = Precondition
  Duration = 600000
  DbRequest = @stall_request
  DbResponses = list eMCDDBRESPONSES
heat: eMCDDBSERVICE Heat
  DbRequest = @heat_request
  DbResponses = list eMCDDBRESPONSES @heat_ack @heat_reading
heat_request: eMCDDBREQUEST Heat_Request
  DbRequestParameters = list eMCDDBREQUESTPARAMETERS @mode @target
mode: eMCDDBREQUESTPARAMETER Mode
  DataType = eA_UINT8
  DefaultValue = value eA_UINT8 1
target: eMCDDBREQUESTPARAMETER Target
  DataType = eA_FLOAT64
  DefaultValue = value eA_FLOAT64 20
  Min = -40
  Max = 150
heat_ack: eMCDDBRESPONSE Heat_Ack
  DbResponseParameters = list eMCDDBRESPONSEPARAMETERS @ack_mode
ack_mode: eMCDDBRESPONSEPARAMETER Mode
  DataType = eA_UINT8
heat_reading: eMCDDBRESPONSE Heat_Reading
  DbResponseParameters = list eMCDDBRESPONSEPARAMETERS @temperature
temperature: eMCDDBRESPONSEPARAMETER Temperature
  Source = Target
  DataType = eA_FLOAT64
  CodedType = eA_UINT16
  Factor = 0.5
  Offset = -40
p2: eMCDDBPROTOCOLPARAMETER CP_P2Max
  ByteLength = 2
  Unit = ms
  DefaultValue = value eA_UINT32 50
timings: eMCDDBPROTOCOLPARAMETERSET SetTimings
  DbRequest = @timings_request
timings_request: eMCDDBREQUEST SetTimings_Request
  DbRequestParameters = list eMCDDBREQUESTPARAMETERS @p2
define: eMCDDBDYNIDDEFINECOMPRIMITIVE DefineDynId
raw: eMCDDBRAWSERVICE Raw
flash: eMCDDBFLASHJOB Flash
  DbRequest = @flash_request
flash_request: eMCDDBREQUEST Flash_Request
  DbRequestParameters = list eMCDDBREQUESTPARAMETERS @blocks
blocks: eMCDDBREQUESTPARAMETER Blocks
  DbParameters = list eMCDDBREQUESTPARAMETERS @address @length
address: eMCDDBREQUESTPARAMETER Address
  DataType = eA_UINT32
length: eMCDDBREQUESTPARAMETER Length
  DataType = eA_UINT32
identify: eMCDDBVARIANTIDENTIFICATION Identify
hex: eMCDDBHEXSERVICE SendHex
";

    /// <summary>
    /// P/Invoke into the C library's setenv, so the fixture needs a platform that provides libc.
    /// </summary>
    [DllImport("libc", EntryPoint = "setenv")]
    static extern int setenv(string name, string value, int overwrite);

    /// <summary>
    /// A new Guid per fixture gives each test its own project file, so no test reads a file left
    /// behind by another.
    /// </summary>
    readonly string file = Path.Combine(Path.GetTempPath(), "calrito-" + Guid.NewGuid() + ".project");
    public MCDSystem System { get; }
    public MCDProject Project { get; }

    public Runtime()
    {
        // The file exists and the variable names it before Statics.getSystem and
        // SelectProjectByName run.
        File.WriteAllText(file, ProjectFile);
        // The runtime reads the process environment, which Environment.SetEnvironmentVariable leaves alone here.
        setenv("CSWRAP_PROJECT_FILE", file, 1);
        System = Statics.getSystem();
        // "Truck" is the short name of both the project config and the database project
        // description in the project text.
        Project = System.SelectProjectByName("Truck");
    }

    public MCDLogicalLink OpenLink()
    {
        // Each call creates and opens a new link on LL_Gearbox, whose location holds every service
        // the tests run.
        MCDLogicalLink link = Project.CreateLogicalLinkByName("LL_Gearbox");
        link.Open();
        return link;
    }

    /// <summary>
    /// Only Gear is set; SID keeps its default from the project text, so the request bytes depend
    /// on the gear alone.
    /// </summary>
    public static MCDDiagComPrimitive Shift(MCDLogicalLink link, uint gear)
    {
        MCDDiagComPrimitive shift = link.CreateDiagComPrimitiveByName("Shift");
        MCDValue value = Statics.createValue();
        value.Uint32 = gear;
        shift.Request.RequestParameters.GetItemByName("Gear").Value = value;
        return shift;
    }

    /// <summary>
    /// Ratio takes Gear as its source with Factor 2 and Offset 1, so gear 7 gives 2 * 7 + 1 = 15.
    /// </summary>
    public static uint Ratio(MCDResult result) =>
        result.Responses.GetItemByIndex(0).ResponseParameters.GetItemByName("Ratio").Value.Uint32;

    public void Dispose()
    {
        // Deselecting comes before deleting the file the project was loaded from.
        System.DeselectProject();
        File.Delete(file);
    }
}

[Collection("runtime")]
public class CalritoDtsJobs
{
    [Fact]
    public void SelectProjectAndBrowseDatabase()
    {
        using var runtime = new Runtime();
        // The project text declares exactly one project description, so the names list has one
        // entry.
        Assert.Equal(new[] { "Truck" }, runtime.System.DbProjectDescriptions.Names);
        MCDDbLogicalLink link = runtime.Project.DbProject.DbVehicleInformations.GetItemByIndex(0).DbLogicalLinks.GetItemByName("LL_Gearbox");
        MCDDbService shift = link.DbLocation.DbServices.GetItemByName("Shift");
        Assert.Equal(new[] { "SID", "Gear" }, shift.DbRequest.DbRequestParameters.Names);
        Assert.Equal(new[] { "Ratio" }, shift.DbResponses.GetItemByIndex(0).DbResponseParameters.Names);
    }

    [Fact]
    public void ReadConfiguration()
    {
        using var runtime = new Runtime();
        DtsSystemProperty language = runtime.System.SystemProperties.GetItemByIndex(0);
        Assert.Equal("Language", language.Name);
        Assert.Equal("de-DE", language.Value.Asciistring);
        Assert.Equal(1u, runtime.System.InterfaceInformations.GetItemByIndex(0).InterfaceLinkInformations.Count);
        Assert.Equal(1u, runtime.System.ProjectConfigs.Count);
    }

    [Fact]
    public void RunServiceAndReadItsResponse()
    {
        using var runtime = new Runtime();
        // Gear 7 passes through Ratio's Factor 2 and Offset 1 to give 15.
        Assert.Equal(2u * 7 + 1, Runtime.Ratio(Runtime.Shift(runtime.OpenLink(), 7).ExecuteSync()));
    }

    [Fact]
    public void ServiceRequestPduIsBuiltFromTheCodedParameterValues()
    {
        using var runtime = new Runtime();
        MCDRequest request = Runtime.Shift(runtime.OpenLink(), 7).Request;
        // Gear has Factor 0.5 and coded type eA_UINT8, so physical 7 is coded as 7 / 0.5 = 14, one
        // byte 0x0E.
        Assert.Equal(14u, ((DtsRequestParameter)request.RequestParameters.GetItemByName("Gear")).CodedValue.Uint32);
        // The PDU is the SID default byte followed by the coded gear byte.
        Assert.Equal("31 0E", request.PDU.ValueAsString);
    }

    [Fact]
    public void HexServiceAnswersTheEnteredPdu()
    {
        using var runtime = new Runtime();
        MCDDiagComPrimitive hex = runtime.OpenLink().CreateDiagComPrimitiveByName("SendHex");
        MCDValue pdu = Statics.createValue();
        pdu.Asciistring = "22 F1 90";
        pdu.DataType = MCDDataType.eA_BYTEFIELD;
        // EnterPDU takes the request bytes as a byte field written in hex text; the test expects
        // the answer shown.
        hex.Request.EnterPDU(pdu);
        MCDResponse response = hex.ExecuteSync().Responses.GetItemByIndex(0);
        Assert.Equal("62 F1 90", response.ResponseParameters.GetItemByIndex(0).Value.ValueAsString);
    }

    [Fact]
    public void LinkConfigurationRecordsCarryTheirItemValues()
    {
        using var runtime = new Runtime();
        MCDConfigurationRecord coding = runtime.OpenLink().ConfigurationRecords.GetItemByName("Coding");
        MCDOptionItem axles = coding.OptionItems.GetItemByName("Axles");
        // Axles has Selected = ThreeAxles, whose value is 3.
        Assert.Equal(3u, axles.ItemValue.Uint32);
        Assert.False(axles.HasError);
        Assert.Equal("WDB123", ((DtsSystemItem)coding.SystemItems.GetItemByName("VIN")).ItemValue.Asciistring);
        Assert.Equal(0x0102u, coding.DataIdItem.ItemValue.Uint32);
        Assert.Equal(7u, coding.ConfigurationIdItem.ItemValue.Uint32);
    }

    [Fact]
    public void LinkHandsOutTheAccessKeysOfItsDbLink()
    {
        using var runtime = new Runtime();
        MCDAccessKeys keys = runtime.OpenLink().AccessKeys;
        // Index 1 is the second of the two access keys declared on LL_Gearbox.
        Assert.IsAssignableFrom<DtsAccessKey>(keys.GetItemByIndex(1));
        Assert.Equal(2, keys.ToList().OfType<DtsAccessKey>().Count());
    }

    [Fact]
    public void LinkFilterConfigsAreCreatedFoundAndRemoved()
    {
        using var runtime = new Runtime();
        DtsLogicalLinkFilterConfigs filters = runtime.OpenLink().LogicalLinkFilterConfigs;
        DtsLogicalLinkFilterConfig engineOnly = filters.CreateItem("EngineOnly");
        Assert.Same(engineOnly, filters.GetItemByName("EngineOnly"));
        filters.RemoveItem(engineOnly);
        // A count of zero after removing the one created item shows the collection starts empty on
        // a new link.
        Assert.Equal(0u, filters.Count);
    }

    [Fact]
    public void FailingCallsGiveTypedExceptionsWithTheirCode()
    {
        using var runtime = new Runtime();
        MCDLogicalLink link = runtime.OpenLink();
        // Reverse is not a primitive of the Gearbox location, so creation fails with a
        // parameterization error.
        var missing = Assert.ThrowsAny<MCDParameterizationException>(() => link.CreateDiagComPrimitiveByName("Reverse"));
        Assert.Equal(MCDErrorCodes.ePAR_ITEM_NOT_FOUND, missing.Error.Code);
        // Stall declares Fail = eCOM_COMMUNICATION_NO_RESPONSE, so executing it raises a
        // communication exception with that code.
        var silent = Assert.ThrowsAny<MCDCommunicationException>(() => link.CreateDiagComPrimitiveByName("Stall").ExecuteSync());
        Assert.Equal(MCDErrorCodes.eCOM_COMMUNICATION_NO_RESPONSE, silent.Error.Code);
        // Gear's Max is 12, so 13 is rejected when the primitive executes.
        var outOfRange = Assert.ThrowsAny<MCDParameterizationException>(() => Runtime.Shift(link, 13).ExecuteSync());
        Assert.Equal(MCDErrorCodes.ePAR_VALUE_OUT_OF_RANGE, outOfRange.Error.Code);
    }

    [Fact]
    public void MonitoringLinkReturnsTheFramesOfAServiceRunWhileItRuns()
    {
        using var runtime = new Runtime();
        MCDLogicalLink link = runtime.OpenLink();
        var monitor = (DtsMonitoringLink)link.CreateMonitoringLink();
        // Only the run between Start and Stop may be recorded: gear 4 gives Ratio 2 * 4 + 1 = 9,
        // and the gear 5 run after Stop must not appear.
        monitor.Start();
        Runtime.Shift(link, 4).ExecuteSync();
        monitor.Stop();
        Runtime.Shift(link, 5).ExecuteSync();
        Assert.Equal(new[] { "Shift request: SID=0x31, Gear=4", "Shift response Shift_Response: Ratio=9" }, monitor.FetchMonitoringFrames(10));
        // A second fetch is empty, so fetching removes the frames it returns.
        Assert.Empty(monitor.FetchMonitoringFrames(10));
    }

    [Fact]
    public void FlashContainerExportedAndImportedHoldsTheSameSegments()
    {
        using var runtime = new Runtime();
        DtsDbFlashContainers containers = runtime.Project.DbProject.DbFlashContainers;
        string exported = Path.GetTempFileName(), again = Path.GetTempFileName();
        containers.GetItemByName("Firmware").ExportContent(exported, MCDFlashDataFormat.eBINARY);
        DtsDbFlashContainer copy = containers.AddItemByName("Copy");
        // Content is imported into an added container and exported again to compare the two files.
        copy.ImportContent(exported, MCDFlashDataFormat.eBINARY, false, false, false);
        copy.ExportContent(again, MCDFlashDataFormat.eBINARY);
        string[] segments = File.ReadAllLines(again);
        Assert.Contains("root_1_2: eMCDDBFLASHSEGMENT Code", segments);
        // Everything after the first line must match between the two exports.
        Assert.Equal(File.ReadAllLines(exported).Skip(1), segments.Skip(1));
        File.Delete(exported);
        File.Delete(again);
    }

    [Fact]
    public void ValuesAreSetAndReadBack()
    {
        // Setting Asciistring makes the value an eA_ASCIISTRING; setting Int32 afterwards changes
        // its text form to "-12".
        MCDValue value = Statics.createValue();
        value.Asciistring = "Gänge";
        Assert.Equal("Gänge", value.Asciistring);
        Assert.Equal(MCDDataType.eA_ASCIISTRING, value.DataType);
        value.Int32 = -12;
        Assert.Equal(-12, value.Int32);
        Assert.Equal("-12", value.ValueAsString);
    }
}

[Collection("runtime")]
public class CalritoDtsWrappers
{
    /// <summary>
    /// Shared route from the project to the Gearbox location that holds the services, fault
    /// memories, sessions and coding domains.
    /// </summary>
    static MCDDbLocation Gearbox(Runtime runtime) =>
        runtime.Project.DbProject.DbVehicleInformations.GetItemByIndex(0).DbLogicalLinks.GetItemByName("LL_Gearbox").DbLocation;

    [Fact]
    public void DbCollectionsHandOutEveryKindOfPrimitive()
    {
        using var runtime = new Runtime();
        MCDDbLocation gearbox = Gearbox(runtime);
        MCDDbService shift = gearbox.DbServices.GetItemByName("Shift");
        // Of Shift's related primitives Stall and Calibrate, only Stall has RelationType Cleanup,
        // so it is item 0.
        Assert.IsAssignableFrom<DtsDbService>(shift.GetRelatedDataPrimitives("Cleanup").GetItemByIndex(0));
        Assert.IsAssignableFrom<DtsDbDynIdDefineComPrimitive>(gearbox.DbDiagServices.GetItemByName("DefineDynId"));
        // Identify is listed first among the location's control primitives.
        Assert.IsAssignableFrom<DtsDbVariantIdentification>(gearbox.DbControlPrimitives.GetItemByIndex(0));
        Assert.IsAssignableFrom<DtsDbJob>(gearbox.DbDiagComPrimitives.GetItemByName("Flash"));
    }

    [Fact]
    public void DynIdDefinitionAndRawServiceRunByName()
    {
        using var runtime = new Runtime();
        MCDLogicalLink link = runtime.OpenLink();
        var define = Assert.IsAssignableFrom<MCDDynIdDefineComPrimitive>(link.CreateDiagComPrimitiveByName("DefineDynId"));
        define.DynIdParams = new[] { "Gear", "Ratio" };
        define.DefinitionMode = "ByIdentifier";
        // The dynamic identifier definition has no failure declared, so it is expected to end with
        // all responses positive.
        Assert.Equal(MCDExecutionState.eALL_POSITIVE, ((DtsDiagComPrimitive)define).ExecuteSyncWithResultState().ExecutionState);
        MCDDiagComPrimitive raw = link.CreateDiagComPrimitiveByName("Raw");
        MCDValue pdu = Statics.createValue();
        pdu.Asciistring = "10 03";
        pdu.DataType = MCDDataType.eA_BYTEFIELD;
        raw.Request.EnterPDU(pdu);
        // The raw service answers the entered bytes with the bytes shown.
        Assert.Equal("50 03", raw.ExecuteSync().Responses.GetItemByIndex(0).ResponseParameters.GetItemByIndex(0).Value.ValueAsString);
    }

    [Fact]
    public void DbParameterConvertsBetweenPhysicalInternalAndPduFragment()
    {
        using var runtime = new Runtime();
        var heat = (MCDDbService)Gearbox(runtime).DbServices.GetItemByName("Heat");
        // Temperature: physical = internal * 0.5 - 40 as eA_FLOAT64, internal eA_UINT16
        var temperature = (DtsDbResponseParameter)heat.DbResponses.GetItemByName("Heat_Reading").DbResponseParameters.GetItemByName("Temperature");
        MCDValue physical = Statics.createValue();
        physical.Float64 = 85;
        // Inverting physical = internal * 0.5 - 40 for 85 gives (85 + 40) / 0.5 = 250, typed as
        // the coded eA_UINT16.
        MCDValue internalValue = temperature.GetInternalFromPhysicalValue(physical);
        Assert.Equal(MCDDataType.eA_UINT16, internalValue.DataType);
        Assert.Equal(250u, internalValue.Uint32);
        MCDValue back = temperature.GetPhysicalFromInternalValue(internalValue);
        Assert.Equal(MCDDataType.eA_FLOAT64, back.DataType);
        Assert.Equal(85.0, back.Float64);
        MCDValue fragment = temperature.GetPDUFragmentFromInternalValue(internalValue);
        Assert.Equal(MCDDataType.eA_BYTEFIELD, fragment.DataType);
        // 250 is 0x00FA, written as two bytes because the coded type is 16 bits wide.
        Assert.Equal("00 FA", fragment.ValueAsString);
        MCDValue bytes = Statics.createValue();
        bytes.Asciistring = "01 2C";
        bytes.DataType = MCDDataType.eA_BYTEFIELD;
        // Bytes 01 2C read as 300, and 300 * 0.5 - 40 = 110 as the physical value.
        MCDValue decoded = temperature.GetInternalValueFromPDUFragment(bytes);
        Assert.Equal(MCDDataType.eA_UINT16, decoded.DataType);
        Assert.Equal(300u, decoded.Uint32);
        Assert.Equal(110.0, temperature.GetPhysicalFromInternalValue(decoded).Float64);
    }

    [Fact]
    public void ServiceTellsTheValueRangeOfItsParametersAndHandsOutTheResponseOfADbResponse()
    {
        using var runtime = new Runtime();
        var heat = (DtsService)runtime.OpenLink().CreateDiagComPrimitiveByName("Heat");
        var target = (DtsRequestParameter)heat.Request.RequestParameters.GetItemByName("Target");
        MCDValue value = Statics.createValue();
        value.Float64 = 200;
        target.Value = value;
        // Target's range is -40 to 150, so 200 is not valid and 85 is valid.
        Assert.Equal(MCDRangeInfo.eVALUE_NOT_VALID, target.ValueRangeInfo);
        Assert.Equal(MCDRangeInfo.eVALUE_NOT_VALID, heat.GetParameterValueRangeInfo("Target"));
        value.Float64 = 85;
        target.Value = value;
        Assert.Equal(MCDRangeInfo.eVALUE_VALID, target.ValueRangeInfo);
        Assert.Equal(MCDRangeInfo.eVALUE_VALID, heat.GetParameterValueRangeInfo("Target"));
        // Mode declares no Min or Max, so its range is not defined; Power is no parameter of Heat
        // and raises ITEM_NOT_FOUND.
        Assert.Equal(MCDRangeInfo.eVALUE_NOT_DEFINED, heat.GetParameterValueRangeInfo("Mode"));
        Assert.Equal(MCDErrorCodes.ePAR_ITEM_NOT_FOUND,
                     Assert.ThrowsAny<MCDParameterizationException>(() => heat.GetParameterValueRangeInfo("Power")).Error.Code);
        MCDResponses responses = heat.ExecuteSync().Responses;
        MCDDbResponses dbResponses = ((MCDDbService)heat.DbObject).DbResponses;
        // GetResponse must return the same response objects that ExecuteSync produced, in the
        // order Heat_Ack then Heat_Reading declared in the database.
        MCDResponse reading = heat.GetResponse(dbResponses.GetItemByName("Heat_Reading"));
        Assert.Same(responses.GetItemByIndex(1), reading);
        // Temperature takes Target (85) as its source and applies Factor 0.5 and Offset -40,
        // giving 2.5.
        Assert.Equal(85 * 0.5 - 40, reading.ResponseParameters.GetItemByName("Temperature").Value.Float64);
        MCDResponse ack = heat.GetResponse(dbResponses.GetItemByName("Heat_Ack"));
        Assert.Same(responses.GetItemByIndex(0), ack);
        // Ack Mode mirrors the Mode request parameter, whose default is 1.
        Assert.Equal(1u, ack.ResponseParameters.GetItemByName("Mode").Value.Uint32);
    }

    [Fact]
    public void DbPrimitiveAndProtocolParameterMembersAreDeclared()
    {
        using var runtime = new Runtime();
        var shift = (DtsDbDiagComPrimitive)Gearbox(runtime).DbServices.GetItemByName("Shift");
        // Values come from the Shift entry and its CP_P2Max protocol parameter in the project
        // text.
        Assert.Equal("ROUTINE", shift.Semantic);
        DtsDbProtocolParameter p2 = shift.DbProtocolParameters.GetItemByName("CP_P2Max");
        Assert.Equal(2u, p2.ByteLength);
        Assert.Equal("ms", p2.Unit);
    }

    [Fact]
    public void CreatedObjectsCanBeFilledAndUsed()
    {
        using var runtime = new Runtime();
        // A Guid in the filter name keeps its file unique; the finally block deletes all three
        // files even when an assertion fails.
        string name = "Filter" + Guid.NewGuid().ToString("N"), exported = Path.GetTempFileName(), again = Path.GetTempFileName();
        string filterFile = Path.Combine(Path.GetTempPath(), name + ".canfilter");
        try
        {
            DtsCanFilter filter = runtime.System.CanFilters.CreateItem(name);
            // A created CAN filter is backed by a file in the temp directory named after the
            // filter.
            Assert.Equal(filterFile, filter.File);
            filter.GetFilterEntries(0).CreateItem().Identifier = 0x7E0;
            filter.Save();
            // Save clears IsChanged; the edit and the added entry below set it again.
            Assert.False(filter.IsChanged);
            filter.GetFilterEntries(0).GetItemByIndex(0).Identifier = 0x7E8;
            filter.GetFilterEntries(0).CreateItem();
            Assert.True(filter.IsChanged);
            // Reloading drops both unsaved changes, leaving the single saved entry with identifier
            // 0x7E0 and no pending change.
            filter.ReloadFromFile();
            Assert.Equal(new[] { 0x7E0u }, filter.GetFilterEntries(0).ToList().Select(entry => entry.Identifier));
            Assert.False(filter.IsChanged);

            // The Update session's Boot block is the same entry as Firmware's Boot block, so a
            // segment added here shows up in Firmware's export.
            var session = ((DtsDbEcuMem)Gearbox(runtime).DbEcuMems.GetItemByIndex(0)).FlashSessions.GetItemByIndex(0);
            var segments = (DtsDbFlashSegments)((DtsDbFlashDataBlocks)session.DbDataBlocks).GetItemByName("Boot").DbSegments;
            segments.AddItem(0x9000, 512);
            DtsDbFlashContainers containers = runtime.Project.DbProject.DbFlashContainers;
            containers.GetItemByName("Firmware").ExportContent(exported, MCDFlashDataFormat.eBINARY);
            string[] firmware = File.ReadAllLines(exported);
            // After Vectors and Code the added segment is the third, with an empty name and its
            // address and size written as quoted text.
            Assert.Equal(new[] { "root_1_3: eMCDDBFLASHSEGMENT \"\"", "  SourceStartAddress = \"0x9000\"", "  UncompressedSize = value eA_UINT32 \"512\"" },
                         firmware.Skip(firmware.Length - 3));
            // Adding a container from the exported file gives back Firmware with identical
            // content.
            DtsDbFlashContainer added = containers.AddItemByPath(exported);
            Assert.Equal("Firmware", added.ShortName);
            added.ExportContent(again, MCDFlashDataFormat.eBINARY);
            Assert.Equal(firmware, File.ReadAllLines(again));
            // A path with no file behind it raises a system exception with
            // eSYSTEM_FILE_ACCESS_FAILED.
            var unreadable = Assert.ThrowsAny<MCDSystemException>(() => containers.AddItemByPath(filterFile + ".missing"));
            Assert.Equal(MCDErrorCodes.eSYSTEM_FILE_ACCESS_FAILED, unreadable.Error.Code);

            var blocks = (DtsRequestParameter)runtime.OpenLink().CreateDiagComPrimitiveByName("Flash").Request.RequestParameters.GetItemByName("Blocks");
            // Blocks holds one Address/Length pair; adding 2 gives three pairs.
            blocks.AddParameters(2);
            Assert.Equal(new[] { "Address", "Length", "Address", "Length", "Address", "Length" }, blocks.Parameters.Names);
        }
        finally
        {
            File.Delete(filterFile);
            File.Delete(exported);
            File.Delete(again);
        }
    }

    [Fact]
    public void DatabaseLookupsAnswerByTheirInput()
    {
        using var runtime = new Runtime();
        MCDDbLocation gearbox = Gearbox(runtime);
        var sessions = (DtsDbFlashSessions)gearbox.DbFlashSessionClasses.GetItemByIndex(0).DbFlashSessions;
        // Priorities come from the FlashKey entries: BOOT has 1, APP has 2.
        Assert.Equal(new[] { 1u, 2u }, new[] { sessions.GetFlashKeyPriority("BOOT"), sessions.GetFlashKeyPriority("APP") });
        // Trouble code levels are 1, 4 and 8, so the range 2 to 9 selects P0730 and P0750.
        Assert.Equal(new[] { "P0730", "P0750" }, gearbox.DbFaultMemories.GetItemByIndex(0).GetDbDiagTroubleCodes(2, 9).Names);
        DtsDbVariantCodingDomain gears = gearbox.DbVariantCodingDomains.GetItemByIndex(0);
        Assert.Equal("TWELVE_SPEED", gears.GetSupplementKey(1));
        // Gears has two supplement keys, so index 1 is the last valid one and index 2 is rejected.
        Assert.Equal(MCDErrorCodes.ePAR_INDEX_OUT_OF_RANGE, Assert.ThrowsAny<MCDParameterizationException>(() => gears.GetSupplementKey(2)).Error.Code);

        MCDDbLogicalLinks links = runtime.Project.DbProject.DbVehicleInformations.GetItemByIndex(0).DbLogicalLinks;
        Assert.False(((DtsDbLogicalLink)links.GetItemByName("LL_Gearbox")).ViaGateway());
        // Only LL_Retarder names a gateway link, so only it reports a route via a gateway.
        Assert.True(((DtsDbLogicalLink)links.GetItemByName("LL_Retarder")).ViaGateway());
        // Of Shift's related primitives, only Calibrate has RelationType Precondition.
        Assert.Equal(new[] { "Calibrate" }, gearbox.DbServices.GetItemByName("Shift").GetRelatedDataPrimitives("Precondition").Names);
        var timings = (DtsProtocolParameterSet)runtime.OpenLink().CreateDiagComPrimitiveByName("SetTimings");
        Assert.Equal(DtsProtocolParameterLevel.ePROTOCOLPARAMETERLEVEL_DEFAULT, timings.GetParameterLevel("CP_P2Max"));
        MCDValue p2 = Statics.createValue();
        p2.Uint32 = 80;
        timings.Request.RequestParameters.GetItemByName("CP_P2Max").Value = p2;
        // The parameter level moves from DEFAULT to SET once a value is written to CP_P2Max.
        Assert.Equal(DtsProtocolParameterLevel.ePROTOCOLPARAMETERLEVEL_SET, timings.GetParameterLevel("CP_P2Max"));
    }
}

[Collection("runtime")]
public class CalritoDtsRules
{
    [Fact]
    public void MapperHandsOutTheSameWrapperWhileItsHandleIsLive()
    {
        using var runtime = new Runtime();
        // The mapper returns the wrapper already made for a live handle, so repeated lookups give
        // the same object.
        Assert.Same(runtime.System, Statics.getSystem());
        Assert.Same(runtime.System.DbProjectDescriptions, runtime.System.DbProjectDescriptions);
    }

    [Fact]
    public void CollectionsRejectAnIndexOutOfRangeAndAnUnknownName()
    {
        using var runtime = new Runtime();
        MCDDbProjectDescriptions descriptions = runtime.System.DbProjectDescriptions;
        // With one project description, index 1 is already out of range; "Bus" names no
        // description.
        Assert.Equal(MCDErrorCodes.ePAR_INDEX_OUT_OF_RANGE, Assert.ThrowsAny<MCDParameterizationException>(() => descriptions.GetItemByIndex(1)).Error.Code);
        Assert.Equal(MCDErrorCodes.ePAR_ITEM_NOT_FOUND, Assert.ThrowsAny<MCDParameterizationException>(() => descriptions.GetItemByName("Bus")).Error.Code);
    }

    [Fact]
    public void ADisposedExceptionIsLetGo()
    {
        using var runtime = new Runtime();
        MCDLogicalLink link = runtime.OpenLink();
        // Each call raises a different exception type: an unknown primitive, a failing execution,
        // a database member absent from the project text, and a missing file.
        WeakReference[] disposed =
        {
            ThrowAndDispose<MCDParameterizationException>(() => link.CreateDiagComPrimitiveByName("Reverse")),
            ThrowAndDispose<MCDCommunicationException>(() => link.CreateDiagComPrimitiveByName("Stall").ExecuteSync()),
            ThrowAndDispose<MCDDatabaseException>(() => _ = runtime.Project.DbProject.DbFunctionalGroups),
            ThrowAndDispose<MCDSystemException>(() => runtime.Project.DbProject.DbFlashContainers.AddItemByPath("missing.flash")),
        };
        // After collection no exception may still be alive, so once disposed neither the mapper
        // nor the test keeps a reference to it.
        GC.Collect();
        GC.WaitForPendingFinalizers();
        Assert.All(disposed, exception => Assert.False(exception.IsAlive));
    }

    /// <summary>
    /// NoInlining keeps the exception as a local of this method only, so the test's frame holds
    /// nothing but the weak reference.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    static WeakReference ThrowAndDispose<T>(Action call) where T : MCDException
    {
        T exception = Assert.ThrowsAny<T>(call);
        exception.Dispose();
        return new WeakReference(exception);
    }
}

[Collection("runtime")]
public class CalritoDtsEvents
{
    /// <summary>
    /// Upper bound for each wait on an event; the tests fail if it passes first.
    /// </summary>
    static readonly TimeSpan Wait = TimeSpan.FromSeconds(10);

    [Fact]
    public void ExecuteAsyncReportsResultThenTermination()
    {
        using var runtime = new Runtime();
        MCDDiagComPrimitive shift = Runtime.Shift(runtime.OpenLink(), 3);
        object resultSender = null;
        uint ratio = 0;
        using var terminated = new ManualResetEventSlim();
        // Gear 3 gives Ratio 2 * 3 + 1 = 7; the handler keeps the sender and ratio for checking
        // after termination.
        shift.PrimitiveHasResult += (sender, e) => { resultSender = sender; ratio = Runtime.Ratio(e.Resultstate.Results.GetItemByIndex(0)); };
        // Termination counts only when it comes from this primitive and the result state is all
        // positive.
        shift.PrimitiveTerminated += (sender, e) => { if (sender == shift && e.Resultstate.ExecutionState == MCDExecutionState.eALL_POSITIVE) terminated.Set(); };
        ((DtsDiagComPrimitive)shift).ExecuteAsync();
        Assert.True(terminated.Wait(Wait));
        Assert.Same(shift, resultSender);
        Assert.Equal(7u, ratio);
    }

    [Fact]
    public void FailingExecutionReportsPrimitiveError()
    {
        using var runtime = new Runtime();
        MCDDiagComPrimitive stall = runtime.OpenLink().CreateDiagComPrimitiveByName("Stall");
        MCDErrorCodes code = MCDErrorCodes.eNO_ERROR;
        using var failed = new ManualResetEventSlim();
        stall.PrimitiveError += (sender, e) => { code = e.Error.Code; failed.Set(); };
        ((DtsDiagComPrimitive)stall).ExecuteAsync();
        Assert.True(failed.Wait(Wait));
        Assert.Equal(MCDErrorCodes.eCOM_COMMUNICATION_NO_RESPONSE, code);
    }

    [Fact]
    public void RepetitionReportsIntermediateResultsUntilStopped()
    {
        using var runtime = new Runtime();
        var shift = (MCDDataPrimitive)Runtime.Shift(runtime.OpenLink(), 5);
        int runs = 0;
        using var repeated = new ManualResetEventSlim();
        using var stopped = new ManualResetEventSlim();
        shift.PrimitiveHasIntermediateResult += (sender, e) =>
        {
            // Interlocked keeps the count exact while the handler runs as the test thread waits;
            // the third positive result releases the wait.
            if (e.Resultstate.ExecutionState == MCDExecutionState.eALL_POSITIVE && Interlocked.Increment(ref runs) == 3) repeated.Set();
        };
        shift.PrimitiveRepetitionStopped += (sender, e) => stopped.Set();
        shift.RepetitionTime = 10;
        shift.StartRepetition();
        Assert.True(repeated.Wait(Wait));
        // StopRepetition must be followed by a PrimitiveRepetitionStopped event before the results
        // are read.
        shift.StopRepetition();
        Assert.True(stopped.Wait(Wait));
        // Gear 5 gives Ratio 2 * 5 + 1 = 11.
        Assert.Equal(11u, Runtime.Ratio(shift.FetchResults(1).GetItemByIndex(0)));
    }

    [Fact]
    public void CancelEndsARunningExecution()
    {
        using var runtime = new Runtime();
        // Calibrate declares a large Duration, so it is still running when Cancel is called.
        MCDDiagComPrimitive calibrate = runtime.OpenLink().CreateDiagComPrimitiveByName("Calibrate");
        using var canceled = new ManualResetEventSlim();
        calibrate.PrimitiveCanceledDuringExecution += (sender, e) => canceled.Set();
        ((DtsDiagComPrimitive)calibrate).ExecuteAsync();
        calibrate.Cancel();
        Assert.True(canceled.Wait(Wait));
        // A canceled primitive returns to eIDLE.
        Assert.Equal(MCDDiagComPrimitiveState.eIDLE, calibrate.State);
    }

    [Fact]
    public void RemovingTheLastHandlerStopsTheEvents()
    {
        using var runtime = new Runtime();
        MCDDiagComPrimitive shift = Runtime.Shift(runtime.OpenLink(), 2);
        int events = 0;
        OnPrimitiveTerminated count = (sender, e) => Interlocked.Increment(ref events);
        shift.PrimitiveTerminated += count;
        // Removing the only handler right after adding it leaves none, so no termination event may
        // be counted.
        shift.PrimitiveTerminated -= count;
        ((DtsDiagComPrimitive)shift).ExecuteAsync();
        Assert.True(SpinWait.SpinUntil(() => shift.State != MCDDiagComPrimitiveState.ePENDING, Wait));
        // The short sleep gives a late event time to arrive before the count is checked.
        Thread.Sleep(200);
        Assert.Equal(0, events);
    }

    [Fact]
    public void RemovingAHandlerThatIsNotAddedOrAfterDisposeChangesNothing()
    {
        using var runtime = new Runtime();
        MCDDiagComPrimitive shift = Runtime.Shift(runtime.OpenLink(), 3);
        using var terminated = new ManualResetEventSlim();
        OnPrimitiveTerminated done = (sender, e) => terminated.Set();
        shift.PrimitiveTerminated += done;
        // Removing a handler that was never added must leave the added termination handler
        // working.
        shift.PrimitiveError -= (sender, e) => { };
        ((DtsDiagComPrimitive)shift).ExecuteAsync();
        Assert.True(terminated.Wait(Wait));
        shift.Dispose();
        // Removing a handler after Dispose must not throw; the test passes if this line completes.
        shift.PrimitiveTerminated -= done;
    }
}
