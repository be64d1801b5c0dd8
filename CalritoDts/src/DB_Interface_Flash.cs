/*
 * Declares COM-visible flash-data contracts: named collections of flash data and data blocks, a
 * flash data item with read-only file names and a settable temporary data file, and a block that
 * loads segments from a file. Block collections return the base MCDDbFlashDataBlock type, so
 * calling LoadSegments needs a cast to DtsDbFlashDataBlock.
 */
using System;
using System.Runtime.InteropServices;

namespace Calrito.Dts
{
    //	Enums


    [ComVisible(true)]
    public enum DtsFlashMultipleValue
    {
        /// <summary>
        /// Zero-based, so a default-initialized DtsFlashMultipleValue is STATIC.
        /// </summary>
        STATIC = 0,
        DYNAMIC = 1
    }

    [ComVisible(true)]
    public interface DtsDbFlashDatas : DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
        DtsDbFlashData GetItemByIndex(uint index);
        DtsDbFlashData GetItemByName(String name);
    }

    [ComVisible(true)]
    public interface DtsDbFlashData : MCDDbFlashData, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
        String FileName
        {
            get;
        }

        /// <summary>
        /// The only writable member of this interface; ResetTemporaryDataFileName is a separate
        /// call declared next to it.
        /// </summary>
        String TemporaryDataFileName
        {
            set;
            get;
        }

        String DatabaseFileName
        {
            get;
        }

        void ResetTemporaryDataFileName();
    }

    [ComVisible(true)]
    public interface DtsDbFlashDataBlocks : MCDDbFlashDataBlocks, DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
        System.Collections.Generic.List<MCDDbFlashDataBlock> ToList();
        MCDDbFlashDataBlock[] ToArray();
        MCDDbFlashDataBlock GetItemByIndex(uint index);
        MCDDbFlashDataBlock GetItemByName(String name);
    }

    [ComVisible(true)]
    public interface DtsDbFlashDataBlock : MCDDbFlashDataBlock, MCDDbObject, MCDNamedObject, MCDObject, IDisposable, DtsDbObject, DtsNamedObject, DtsObject
    {
        void LoadSegments(string filename);

        MCDDbFlashSecurities DbSecuritiesAsSecurities
        {
            get;
        }
    }
}
