/*
 * Walks one diagnostic session end to end: it gets the system, selects the DemoCar project, and
 * prints what the database holds for the LL_Engine location, then the system configuration. It
 * then opens a logical link under that same name. Over the link it runs two services synchronously
 * through Run and PrintResponses, and one asynchronously with event handlers. A last service name
 * is not there, which shows the typed exception. The link is closed before the project is
 * deselected.
 */
using System;
using System.Threading;
using Calrito.Dts;

// Runs the library's jobs on the project the runtime loads (CSWRAP_PROJECT_FILE names it).
MCDSystem system = Statics.getSystem();

Console.WriteLine("Project descriptions: " + string.Join(", ", system.DbProjectDescriptions.Names));
MCDProject project = system.SelectProjectByName("DemoCar");
MCDDbProject dbProject = project.DbProject;
Console.WriteLine($"Selected {dbProject.ShortName} ({dbProject.LongName})");

// The database: vehicle information, logical links, a location with its services, units, tables, fault memories.
MCDDbVehicleInformation vehicle = dbProject.DbVehicleInformations.GetItemByIndex(0);
Console.WriteLine($"Vehicle information {vehicle.ShortName}: links {string.Join(", ", vehicle.DbLogicalLinks.Names)}");
// The same link name is used again to create the live logical link, so the location read here is
// the one behind the link the services later run on.
MCDDbLocation location = vehicle.DbLogicalLinks.GetItemByName("LL_Engine").DbLocation;
Console.WriteLine($"Location {location.ShortName}");
foreach (MCDDbService dbService in location.DbServices)
{
    Console.WriteLine($"  service {dbService.ShortName}: request ({string.Join(", ", dbService.DbRequest.DbRequestParameters.Names)})");
    foreach (MCDDbResponse dbResponse in dbService.DbResponses)
    {
        Console.WriteLine($"    {dbResponse.ShortName}: {string.Join(", ", dbResponse.DbResponseParameters.Names)}");
    }
}
foreach (MCDDbUnitGroup group in location.DbUnitGroups)
{
    foreach (DtsDbUnit unit in group.Units)
    {
        // Printed as a formula: with factor 2 and offset 3, an SI value of 10 is 23 in this unit.
        Console.WriteLine($"  unit {unit.ShortName} [{unit.DisplayName}] = SI * {unit.FactorSItoUnit} + {unit.OffsetSItoUnit}");
    }
}
foreach (MCDDbTable table in location.DbTables)
{
    Console.WriteLine($"  table {table.ShortName}: {string.Join(", ", table.DbTableParameters.Names)}");
}
foreach (MCDDbFaultMemory faultMemory in location.DbFaultMemories)
{
    Console.WriteLine($"  fault memory {faultMemory.ShortName}");
    foreach (MCDDbDiagTroubleCode code in faultMemory.GetDbDiagTroubleCodes(0, 10).ToArray())
    {
        // X4 pads to at least four hex digits, so a code of 291 prints as 0x0123.
        Console.WriteLine($"    {code.DisplayTroubleCode} (0x{code.TroubleCode:X4}): {code.TroubleText}");
    }
}

// The system configuration.
DtsSystemProperties properties = system.SystemProperties;
for (uint i = 0; i < properties.Count; i++)
{
    DtsSystemProperty property = properties.GetItemByIndex(i);
    Console.WriteLine($"System property {property.Name} = {property.Value.ValueAsString}");
}
foreach (DtsInterfaceInformation info in system.InterfaceInformations.ToArray())
{
    Console.WriteLine($"Interface information with {info.InterfaceLinkInformations.Count} link informations");
}
foreach (DtsProjectConfig config in system.ProjectConfigs.ToArray())
{
    Console.WriteLine($"Project config with {config.VehicleInformationConfigs.Count} vehicle information configs");
}

// Communication: two services run with request values set here.
MCDLogicalLink link = project.CreateLogicalLinkByName("LL_Engine");
link.Open();
Console.WriteLine($"Link {link.DbObject.ShortName} is {link.State}");
PrintResponses(Run(link, "SetIdleSpeed", "IdleSpeed", 950));
PrintResponses(Run(link, "ReadCoolantTemperature", "SensorRaw", 180));

// Events: the primitive reports its result and its end while running asynchronously.
MCDDiagComPrimitive vin = link.CreateDiagComPrimitiveByName("ReadVIN");
using var terminated = new ManualResetEventSlim();
vin.PrimitiveHasResult += (sender, e) => Console.WriteLine($"Event: {e.Primitive.DbObject.ShortName} has a result ({e.Resultstate.ExecutionState})");
// Setting the event here is what lets the Wait below return before its timeout.
vin.PrimitiveTerminated += (sender, e) => { Console.WriteLine($"Event: {e.Primitive.DbObject.ShortName} terminated ({e.Resultstate.ExecutionState})"); terminated.Set(); };
((DtsDiagComPrimitive)vin).ExecuteAsync();
// Waits at most 10 seconds; the result of Wait is ignored, so the program goes on even if the
// primitive never terminated.
terminated.Wait(TimeSpan.FromSeconds(10));

// A service that is not there: the typed exception carries the error.
try
{
    link.CreateDiagComPrimitiveByName("ReadOilLevel");
}
catch (MCDParameterizationException e)
{
    // Casting to uint prints the code as hex digits next to its enum name.
    Console.WriteLine($"{e.GetType().BaseType.Name}: {e.Error.Code} ({(uint)e.Error.Code:X}) {e.Error.CodeDescription}");
}
link.Close();
system.DeselectProject();

// Creates the named service, wraps the number in a new value through its Uint32 setter, assigns it
// to the named request parameter and runs the service synchronously, returning its result.
static MCDResult Run(MCDLogicalLink link, string service, string parameter, uint value)
{
    MCDDiagComPrimitive primitive = link.CreateDiagComPrimitiveByName(service);
    MCDValue request = Statics.createValue();
    request.Uint32 = value;
    primitive.Request.RequestParameters.GetItemByName(parameter).Value = request;
    Console.WriteLine($"{service}({parameter} = {value})");
    return primitive.ExecuteSync();
}

static void PrintResponses(MCDResult result)
{
    // Prints every parameter of every response; a result with no responses prints nothing.
    foreach (MCDResponse response in result.Responses)
    {
        foreach (MCDResponseParameter parameter in response.ResponseParameters)
        {
            Console.WriteLine($"  {parameter.ShortName} = {parameter.Value.ValueAsString}");
        }
    }
}
