using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Calrito.Dts
{
    // The MCD interfaces that the code uses and that no wrapper names itself: each declares the
    // members the code calls on it.

    [ComVisible(true)]
    public interface MCDAccessKey : MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDAudience : MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDConfigurationRecord : MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDControlPrimitive : MCDDiagComPrimitive, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbAdditionalAudience : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbAdditionalAudiences : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbBaseFunctionNode : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbBaseVariants : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbBehaviorExtensions : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbCodeInformations : MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbConfigurationData : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbConfigurationItem : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbConfigurationRecord : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbConfigurationRecords : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbConnectors : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbControlPrimitive : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbDataPrimitives : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbDataRecord : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbDefaultVariants : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbDiagComPrimitive : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbDiagComPrimitives : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbDiagTroubleCode : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbDiagTroubleCodeConnectors : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbDiagTroubleCodes : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbDiagVarSource : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbEcuBaseVariants : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbEcuMem : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbEcuStateChart : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbEcuStateTransition : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbEcuStateTransitions : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbEcuStates : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbEcuVariants : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbEcus : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbEmissions : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbEnvDataConnectors : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbFlashChecksum : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbFlashData : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbFlashDataBlock : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbFlashSecurities : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbFlashSegment : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbFlashSegments : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbFlashSession : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbFlashSessions : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbFunctionDiagComConnectors : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbFunctionInParameters : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbFunctionNodeGroups : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbFunctionNodes : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbFunctionOutParameters : MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbFunctionalClasses : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbInterfaceConnectorPins : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbItemValue : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbJobs : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbLink : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbLocation : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbLocations : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbLogicalLink : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbLogicalLinkVariant : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbLogicalLinks : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbMultipleECUJob : MCDDbDataPrimitive, MCDDbDiagComPrimitive, MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbOptionItem : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbParameter : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbParameterValue : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbParameters : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbParentRefs : MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbPhysicalDimension : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbPhysicalLink : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbPhysicalSegments : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbPhysicalVehicleLinkOrInterfaces : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbPhysicalVehicleLinksOrInterfaces : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbProject : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbProjectDescription : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbRequest : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbRequestParameters : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbResponseParameters : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbResponses : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbSingleECUJob : MCDDbDataPrimitive, MCDDbDiagComPrimitive, MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbSpecialDataGroup : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbSubComponentParamConnectors : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbSubComponents : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbTable : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbTableParameter : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbTableRowConnectors : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbUnit : MCDDbObject, MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDbUnitGroups : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbUnits : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbVehicleConnectorPins : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDbVehicleConnectors : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDDiagComPrimitive : MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDDiagService : MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDError : MCDObject, IDisposable
    {
        MCDErrorCodes Code { get; }
        string CodeDescription { get; }
        MCDSeverity Severity { get; }
        ushort VendorCode { get; }
        string VendorCodeDescription { get; }
    }

    [ComVisible(true)]
    public interface MCDInterface : MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDInterfaceResource : MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDLink : MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDLogicalLink : MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDMessageFilters : MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDMonitoringLink : MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDParameter : MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDPhysicalType : MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDRequestParameter : MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDRequestParameters : MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDResponse : MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDResult : MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDResultState : MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDResults : MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable
    {
    }

    [ComVisible(true)]
    public interface MCDScaleConstraint : MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDSystem : MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDSystemItem : MCDNamedObject, MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDValue : MCDObject, IDisposable
    {
    }

    [ComVisible(true)]
    public interface MCDVersion : MCDObject, IDisposable
    {
    }
}
