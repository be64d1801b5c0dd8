/*
 * Declares contracts only, with no behavior: interfaces for database-side objects such as project
 * configurations, request and response parameters, services, special data, unit groups, table rows
 * and vehicle connectors, plus typed collections, dynamic-ID communication primitives and two
 * uint-backed enums. Every interface here extends MCDObject and System.IDisposable, so any
 * implementation can be disposed through either type. Database objects reach one another through
 * properties: vehicle information exposes logical links, physical links and connectors, a
 * connector exposes its pins, and each pin points back to its connector. Nothing here fixes shared
 * state or a required call order; that rests with implementers.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Calrito.Dts
{
public interface MCDDbProjectConfiguration:Calrito.Dts.MCDObject,System.IDisposable
{
Calrito.Dts.MCDDbProject ActiveDbProject{get;}
void Close();
Calrito.Dts.MCDDbProject Load(string name);
 string []AdditionalECUMEMNames {get;}
}
public interface MCDDbRequestParameter:Calrito.Dts.MCDDbParameter,Calrito.Dts.MCDDbObject,Calrito.Dts.MCDNamedObject,Calrito.Dts.MCDObject,System.IDisposable
{
 uint MaxNumberOfItems {get;}
}
public interface MCDDbResponse:Calrito.Dts.MCDDbObject,Calrito.Dts.MCDNamedObject,Calrito.Dts.MCDObject,System.IDisposable
{
Calrito.Dts.MCDDbResponseParameters DbResponseParameters {get;}
Calrito.Dts.MCDResponseType ResponseType {get;}
Calrito.Dts.MCDDbSpecialDataGroups DbSDGs {get;}
}
public interface MCDDbResponseParameter:Calrito.Dts.MCDDbParameter,Calrito.Dts.MCDDbObject,Calrito.Dts.MCDNamedObject,Calrito.Dts.MCDObject,System.IDisposable
{
Calrito.Dts.MCDValues NrcConstValues {get;}
 uint RequestBytePos {get;}
}
public interface MCDDbService:Calrito.Dts.MCDDbDiagService,Calrito.Dts.MCDDbDataPrimitive,Calrito.Dts.MCDDbDiagComPrimitive,Calrito.Dts.MCDDbObject,Calrito.Dts.MCDNamedObject,Calrito.Dts.MCDObject,System.IDisposable
{
Calrito.Dts.MCDAddressingMode AddressingMode {get;}
}
public interface MCDDbSpecialData:Calrito.Dts.MCDObject,System.IDisposable
{
 string SemanticInformation {get;}
}
public interface MCDDbSpecialDataElement:Calrito.Dts.MCDDbSpecialData,Calrito.Dts.MCDObject,System.IDisposable
{
 string Content {get;}
 string TextID {get;}
}
/// <summary>
/// The non-generic IEnumerable gives object-typed items, so foreach over this interface needs a
/// cast per item, while ToList, ToArray and GetItemByIndex return typed groups. The index is a
/// uint, so a negative index cannot be passed at all.
/// </summary>
public interface MCDDbSpecialDataGroups:Calrito.Dts.MCDCollection,Calrito.Dts.MCDObject,System.IDisposable,System.Collections.IEnumerable
{
System.Collections.Generic.List<Calrito.Dts.MCDDbSpecialDataGroup> ToList();
Calrito.Dts.MCDDbSpecialDataGroup [] ToArray();
Calrito.Dts.MCDDbSpecialDataGroup GetItemByIndex(uint index);
}
public interface MCDDbSubComponentParamConnector:Calrito.Dts.MCDDbObject,Calrito.Dts.MCDNamedObject,Calrito.Dts.MCDObject,System.IDisposable
{
Calrito.Dts.MCDDbDiagComPrimitive DbDiagComPrimitive {get;}
Calrito.Dts.MCDDbRequestParameters DbSubComponentInParams {get;}
Calrito.Dts.MCDDbResponseParameters DbSubComponentOutParams {get;}
}
public interface MCDDbSystemItem:Calrito.Dts.MCDDbConfigurationItem,Calrito.Dts.MCDDbObject,Calrito.Dts.MCDNamedObject,Calrito.Dts.MCDObject,System.IDisposable
{
 string SystemParameterName {get;}
}
public interface MCDDbTableRowConnector:Calrito.Dts.MCDDbObject,Calrito.Dts.MCDNamedObject,Calrito.Dts.MCDObject,System.IDisposable
{
Calrito.Dts.MCDDbTable DbTable {get;}
Calrito.Dts.MCDDbTableParameter DbTableRow {get;}
}
public interface MCDDbUnitGroup:Calrito.Dts.MCDDbObject,Calrito.Dts.MCDNamedObject,Calrito.Dts.MCDObject,System.IDisposable
{
Calrito.Dts.MCDUnitGroupCategory Category {get;}
Calrito.Dts.MCDDbUnits Units {get;}
}
public interface MCDDbVehicleConnector:Calrito.Dts.MCDDbObject,Calrito.Dts.MCDNamedObject,Calrito.Dts.MCDObject,System.IDisposable
{
Calrito.Dts.MCDDbVehicleConnectorPins DbVehicleConnectorPins {get;}
}
public interface MCDDbVehicleConnectorPin:Calrito.Dts.MCDDbObject,Calrito.Dts.MCDNamedObject,Calrito.Dts.MCDObject,System.IDisposable
{
Calrito.Dts.MCDDbVehicleConnector DbVehicleConnector {get;}
 ushort PinNumber {get;}
}
public interface MCDDbVehicleInformation:Calrito.Dts.MCDDbObject,Calrito.Dts.MCDNamedObject,Calrito.Dts.MCDObject,System.IDisposable
{
Calrito.Dts.MCDDbLogicalLinks DbLogicalLinks {get;}
Calrito.Dts.MCDDbPhysicalVehicleLinkOrInterfaces DbPhysicalVehicleLinkOrInterfaces {get;}
Calrito.Dts.MCDDbVehicleConnectors DbVehicleConnectors {get;}
}
 /// <summary>
 /// Values start at 0x6201 rather than zero, so default(MCDDiagComPrimitiveState), which is 0,
 /// matches neither member, and a freshly allocated field of this type is not eIDLE.
 /// </summary>
 public enum MCDDiagComPrimitiveState : uint{
eIDLE = 0x00006201, // 25089
ePENDING = 0x00006202, // 25090
}

/// <summary>
/// Same typed-access pattern as the special data group collection: enumerating the interface
/// directly yields object items, while the three methods return MCDDiagComPrimitive elements.
/// </summary>
public interface MCDDiagComPrimitives:Calrito.Dts.MCDCollection,Calrito.Dts.MCDObject,System.IDisposable,System.Collections.IEnumerable
{
System.Collections.Generic.List<Calrito.Dts.MCDDiagComPrimitive> ToList();
Calrito.Dts.MCDDiagComPrimitive [] ToArray();
Calrito.Dts.MCDDiagComPrimitive GetItemByIndex(uint index);
}
 /// <summary>
 /// Members run consecutively from 0x6c01 to 0x6c04; a default-initialized field of this type holds
 /// 0, which is none of them.
 /// </summary>
 public enum MCDDiagVarType : uint{
eCURRENT = 0x00006c01, // 27649
eSTORED = 0x00006c02, // 27650
eSTATIC = 0x00006c03, // 27651
eSUBSTITUTE = 0x00006c04, // 27652
}

public interface MCDDynIdClearComPrimitive:Calrito.Dts.MCDDiagService,Calrito.Dts.MCDDataPrimitive,Calrito.Dts.MCDDiagComPrimitive,Calrito.Dts.MCDObject,System.IDisposable
{
Calrito.Dts.MCDValue DynId {get;set;}
 string DefinitionMode {get;set;}
}
public interface MCDDynIdDefineComPrimitive:Calrito.Dts.MCDDiagService,Calrito.Dts.MCDDataPrimitive,Calrito.Dts.MCDDiagComPrimitive,Calrito.Dts.MCDObject,System.IDisposable
{
 /// <summary>
 /// Set-only: callers can supply parameter names but cannot read them back through this interface,
 /// unlike DynId and DefinitionMode, which have both accessors.
 /// </summary>
 string []DynIdParams {set;}
Calrito.Dts.MCDValue DynId {get;set;}
 string DefinitionMode {get;set;}
}
public interface MCDDynIdReadComPrimitive:Calrito.Dts.MCDDiagService,Calrito.Dts.MCDDataPrimitive,Calrito.Dts.MCDDiagComPrimitive,Calrito.Dts.MCDObject,System.IDisposable
{
Calrito.Dts.MCDValue DynId {get;set;}
 string DefinitionMode {get;set;}
}
/// <summary>
/// Converts between a string and an Int32 in both directions. The enums in this file are
/// uint-backed, so passing one of their values needs an explicit cast; eSUBSTITUTE, 27652, is well
/// below Int32.MaxValue and converts without overflow.
/// </summary>
public interface MCDEnumValue:Calrito.Dts.MCDObject,System.IDisposable
{
 System.Int32 GetEnumFromString(string enumString);
 string GetStringFromEnum(System.Int32 enumValue);
}

}
