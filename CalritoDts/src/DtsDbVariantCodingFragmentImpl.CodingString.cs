/*
 * Exposes, for a coding fragment, the same variant-coding-string getters a coding domain has,
 * calling the native DtsDbVariantCodingString functions with this fragment's Handle. It also
 * provides CodedConst, which uses the fragment's own native function. Every member throws the
 * exception DTS_ObjectMapper builds from a non-zero error pointer and otherwise returns the out
 * value in its managed form.
 */
using System;

namespace Calrito.Dts
{
    /// <summary>
    /// The DtsDbVariantCodingString members and CodedConst that DtsDbVariantCodingFragment declares.
    /// </summary>
    internal partial class DtsDbVariantCodingFragmentImpl
    {
        public UInt32 AccessLevel
        {
            get
            {
                UInt32 result;
                IntPtr ret = CSWrap.CSNIDTS_DtsDbVariantCodingString_getAccessLevel(Handle, out result);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                return result;
            }
        }

        /// <summary>
        /// The supplement key index is passed through as is. An error the native call reports for
        /// it is rethrown as the exception DTS_ObjectMapper creates.
        /// </summary>
        public String GetSupplementKey(UInt32 index)
        {
            String_Struct result;
            IntPtr ret = CSWrap.CSNIDTS_DtsDbVariantCodingString_getSupplementKey(Handle, index, out result);
            if (ret != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(ret);
            }
            return result.makeString();
        }

        public UInt32 PartVersion
        {
            get
            {
                UInt32 result;
                IntPtr ret = CSWrap.CSNIDTS_DtsDbVariantCodingString_getPartVersion(Handle, out result);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                return result;
            }
        }

        /// <summary>
        /// This is a separate native query from PartVersion; neither member calls the other.
        /// </summary>
        public Boolean HasPartVersion()
        {
            Boolean result;
            IntPtr ret = CSWrap.CSNIDTS_DtsDbVariantCodingString_hasPartVersion(Handle, out result);
            if (ret != IntPtr.Zero)
            {
                throw DTS_ObjectMapper.createException(ret);
            }
            return result;
        }

        public String PartNumber
        {
            get
            {
                String_Struct result;
                IntPtr ret = CSWrap.CSNIDTS_DtsDbVariantCodingString_getPartNumber(Handle, out result);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                return result.makeString();
            }
        }

        public MCDValue DefaultStringValue
        {
            get
            {
                ObjectInfo_Struct result;
                IntPtr ret = CSWrap.CSNIDTS_DtsDbVariantCodingString_getDefaultStringValue(Handle, out result);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                // Returns null if the object mapped from the handle and type tag is not an
                // MCDValue.
                return DTS_ObjectMapper.createObject(result.m_handle, result.m_type) as MCDValue;
            }
        }

        public Byte[] CodedConst
        {
            get
            {
                ByteField_Struct result;
                IntPtr ret = CSWrap.CSNIDTS_DtsDbVariantCodingFragment_getCodedConst(Handle, out result);
                if (ret != IntPtr.Zero)
                {
                    throw DTS_ObjectMapper.createException(ret);
                }
                // ToByteArray turns the native byte field into a managed byte array. It is reached
                // only when the error pointer is zero.
                return result.ToByteArray();
            }
        }
    }
}
