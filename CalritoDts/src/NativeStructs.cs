using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Calrito.Dts
{
    /// <summary>An object the runtime hands out: its handle and its MCDObjectType code.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct ObjectInfo_Struct
    {
        public IntPtr m_handle;
        public MCDObjectType m_type;
    }

    /// <summary>A UTF-8 string owned by the runtime.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct String_Struct
    {
        public IntPtr m_string;

        public string makeString()
        {
            return m_string == IntPtr.Zero ? String.Empty : Marshal.PtrToStringUTF8(m_string);
        }
    }

    /// <summary>An array of UTF-8 strings owned by the runtime.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct StringArray_Struct
    {
        public IntPtr m_strings;
        public UInt32 m_count;

        public string[] ToStringArray()
        {
            string[] result = new string[m_count];
            for (int i = 0; i < result.Length; i++)
            {
                IntPtr item = Marshal.ReadIntPtr(m_strings, i * IntPtr.Size);
                result[i] = item == IntPtr.Zero ? String.Empty : Marshal.PtrToStringUTF8(item);
            }
            return result;
        }
    }

    /// <summary>A byte field owned by the runtime.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct ByteField_Struct
    {
        public IntPtr m_data;
        public UInt32 m_length;

        public byte[] ToByteArray()
        {
            byte[] result = new byte[m_length];
            if (m_length > 0)
            {
                Marshal.Copy(m_data, result, 0, result.Length);
            }
            return result;
        }
    }
}
