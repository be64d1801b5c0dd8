/*
 * Holds COM-hidden enums for trace levels, application ids, project types and bus interfaces, and
 * the COM-visible Statics class that starts the native layer. getSystem points the Windows DLL
 * search path at a COS, x64 or x86, bin folder beside this assembly when cswrap.dll is found
 * there, then registers the object mapper callbacks and wraps the native system handle as an
 * MCDSystem; createValue wraps a new native value handle as an MCDValue.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Calrito.Dts
{
    [ComVisible(false)]
    public enum DtsDebugTraceLevel : uint
    {
        /// <summary>
        /// Values rise by one from 0x8300 for None to 0x8304 for Debug.
        /// </summary>
        DebugTraceLevel_None = 33536u, // 0x00008300
        DebugTraceLevel_Error = 33537u, // 0x00008301
        DebugTraceLevel_Warning = 33538u, // 0x00008302
        DebugTraceLevel_Info = 33539u, // 0x00008303
        DebugTraceLevel_Debug = 33540u, // 0x00008304
    }

    [ComVisible(false)]
    public enum DtsAppID : uint
    {
        /// <summary>
        /// Members are not in numeric order and most lie in the 0x0001xxxx block; 0x00010006 and
        /// 0x00010008 have no member.
        /// </summary>
        eAPPID_Venice = 65537u, // 0x00010001
        eAPPID_VenApi = 65538u, // 0x00010002
        eAPPID_COMTestApp = 65539u, // 0x00010003
        eAPPID_JavaTestApp = 65540u, // 0x00010004
        eAPPID_Monaco = 65541u, // 0x00010005
        eAPPID_AutomationApi = 65543u, // 0x00010007
        eAPPID_DtsWizz = 65545u, // 0x00010009
        eAPPID_DtsWizzCo = 65546u, // 0x0001000A
        eAPPID_PDUApi = 131073u, // 0x00020001
        eAPPID_TestCASE = 196609u, // 0x00030001
        eAPPID_00041 = 1229865793u, // 0x494E4341
        eAPPID_BDS = 3680157835u, // 0xDB5AC08B
        eAPPID_BDS_LITE = 3932680662u, // 0xEA67F1D6
        eAPPID_NISP = 65547u, // 0x0001000B
        eAPPID_XEntry = 65548u, // 0x0001000C
        eAPPID_OdxViewer = 65549u, // 0x0001000D
        eAPPID_Configurator = 65550u, // 0x0001000E
        eAPPID_Vediamo = 65551u, // 0x0001000F
        eAPPID_OTX = 65552u, // 0x00010010
        eAPPID_10011 = 65553u, // 0x00010011
        eAPPID_CalritoTDX_ECCS = 65554u, // 0x00010012
        eAPPID_10013 = 65555u, // 0x00010013
        eAPPID_10014 = 65556u, // 0x00010014
        eAPPID_CalritoTDX = 65557u, // 0x00010015
        eAPPID_OTXEditorLauncher = 65558u, // 0x00010016
        eAPPID_AutomationConfigurator = 65559u, // 0x00010017
        eAPPID_TestCube2 = 65560u, // 0x00010018
        eAPPID_10019 = 65561u, // 0x00010019
        eAPPID_1001A = 65562u, // 0x0001001A
        eAPPID_CalritoApp = 65563u, // 0x0001001B
        eAPPID_1001C = 65564u, // 0x0001001C
        eAPPID_App12 = 65565u, // 0x0001001D
        eAPPID_App13 = 65566u, // 0x0001001E
        eAPPID_App14 = 65567u, // 0x0001001F
        eAPPID_SGDE_Editor = 65568u, // 0x00010020
        eAPPID_GENERIC_APP = 65569u, // 0x00010021
        eAPPID_MsaServer = 65570u, // 0x00010022
        eAPPID_CALLALOR = 65571u, // 0x00010023
        eAPPID_VELRENIA = 65572u, // 0x00010024
        eAPPID_App20 = 65573u, // 0x00010025
        eAPPID_App21 = 65574u, // 0x00010026
        eAPPID_App22 = 65575u, // 0x00010027
        eAPPID_App23 = 65576u, // 0x00010028
        eAPPID_App24 = 65577u, // 0x00010029
        eAPPID_App25 = 65578u, // 0x0001002A
    }
}

/// <summary>
/// Declared outside Calrito.Dts, so this type lives in the global namespace.
/// </summary>
[ComVisible(false)]
public enum DtsProjectType : uint
{
    eUndefinedProjectType = 32768u, // 0x00008000
    eODX = 32769u, // 0x00008001
    eCxF = 32770u, // 0x00008002
    eMixed = 32771u, // 0x00008003
    eModularODX = 32772u, // 0x00008004
}

namespace Calrito.Dts
{
    [ComVisible(false)]
    public enum DtsBusSystemInterfaceType : uint
    {
        eBUSSYSTEMINTERFACE_UNDEF = 7424u, // 0x00001D00
        eBUSSYSTEMINTERFACE_PDUAPI = 7425u, // 0x00001D01
        eBUSSYSTEMINTERFACE_VECOM = 7426u, // 0x00001D02
        eBUSSYSTEMINTERFACE_DAG = 7427u, // 0x00001D03
        eBUSSYSTEMINTERFACE_SIMULATION = 7428u, // 0x00001D04
        eBUSSYSTEMINTERFACE_INCA = 7429u, // 0x00001D05
    }

    [ComVisible(true)]
    public class Statics
    {
        /// <summary>
        /// SetLastError lets a failure code be read with Marshal.GetLastWin32Error; getSystem does
        /// not read it.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "SetDllDirectory", SetLastError = true)]
        static extern bool SetDllDirectory(string lpPathName);


        public static MCDSystem getSystem()
        {
            // LocalPath unescapes the code base URI, so a folder with spaces comes back with real
            // spaces rather than %20.
            String modulePath = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().EscapedCodeBase).LocalPath);
            // Example: with the assembly in folder D, a 64-bit process gets D\COS\x64\bin and a
            // 32-bit process gets D\COS\x86\bin.
            modulePath = Path.Combine(modulePath, "COS", System.Environment.Is64BitProcess ? "x64" : "x86", "bin");
            // The search path changes only when cswrap.dll exists there; if SetDllDirectory fails,
            // getSystem still continues.
            if (File.Exists(Path.Combine(modulePath, "cswrap.dll")))
            {
                SetDllDirectory(modulePath);
            }


            // Runs on every getSystem call, before the native system handle is requested; the as
            // cast yields null if the mapped object is not an MCDSystem.
            DTS_ObjectMapper.registerCallbacks();
            return DTS_ObjectMapper.createObject(CSWrap.CSNIDTS_getSystem(), MCDObjectType.eMCDSYSTEM) as MCDSystem;
        }

        public static MCDValue createValue()
        {
            // Does none of getSystem's path setup or callback registration, and returns null if
            // the mapped object is not an MCDValue.
            return DTS_ObjectMapper.createObject(CSWrap.CSNIDTS_createValue(), MCDObjectType.eMCDVALUE) as MCDValue;
        }
    }
}
