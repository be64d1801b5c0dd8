using System;
using System.Runtime.InteropServices;

namespace Calrito.Dts
{
    /// <summary>
    /// The runtime functions that members added beside the first wrappers call, in the same form
    /// as CSWrap.Natives.cs (see its top comment for the layout).
    /// </summary>
    partial class CSWrap
    {
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbDelay_getTimeDelay(IntPtr handle, out UInt32 result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbProtocolParameter_getDbDiagVarSource(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbProtocolParameter_getDbProtocolParameters(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbProtocolParameter_getDbRequestParameters(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbProtocolParameter_getDiagCodingRefName(IntPtr handle, out String_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbProtocolParameter_getID(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbProtocolParameter_getSIPRef(IntPtr handle, out String_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbProtocolParameter_getSensorRefName(IntPtr handle, out String_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbProtocolParameter_getValue(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbProtocolParameter_getValueType(IntPtr handle, out DtsDbProtocolParameterType result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbResponse_getDbResponseParameters(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbResponse_getDbSDGs(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbResponse_getID(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbResponse_getResponseType(IntPtr handle, out MCDResponseType result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbResponse_isNegativeResponse(IntPtr handle, [MarshalAs(UnmanagedType.U1)] out Boolean result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbVariantCodingFragment_getCodedConst(IntPtr handle, out ByteField_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbVariantCodingString_getAccessLevel(IntPtr handle, out UInt32 result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbVariantCodingString_getDefaultStringValue(IntPtr handle, out ObjectInfo_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbVariantCodingString_getPartNumber(IntPtr handle, out String_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbVariantCodingString_getPartVersion(IntPtr handle, out UInt32 result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbVariantCodingString_getSupplementKey(IntPtr handle, UInt32 index, out String_Struct result);
        [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr CSNIDTS_DtsDbVariantCodingString_hasPartVersion(IntPtr handle, [MarshalAs(UnmanagedType.U1)] out Boolean result);
    }
}
