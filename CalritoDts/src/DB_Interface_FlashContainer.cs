/*
 * Declares a named collection of flash containers that adds containers by name or by path, removes
 * them by name and returns typed items, and a container that imports and exports content in a
 * given MCDFlashDataFormat.
 */
using System;
using System.Runtime.InteropServices;

namespace Calrito.Dts
{
    [ComVisible(true)]
    public interface DtsDbFlashContainers : DtsNamedCollection, MCDNamedCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsCollection
    {
        System.Collections.Generic.List<DtsDbFlashContainer> ToList();
        DtsDbFlashContainer[] ToArray();
        new DtsDbFlashContainer GetItemByIndex(UInt32 index);
        new DtsDbFlashContainer GetItemByName(String name);

        DtsDbFlashContainer AddItemByName(String name);

        void RemoveItemByName(String name);

        DtsDbFlashContainer AddItemByPath(string path);
    }

    [ComVisible(true)]
    public interface DtsDbFlashContainer : DtsDbObject
    {
        /// <summary>
        /// The three trailing Boolean flags are positional; ExportContent takes only a path and a
        /// format.
        /// </summary>
        void ImportContent(string sourcePath, MCDFlashDataFormat format, bool parallelReprogramming, bool customerSpecific, bool combineSubsequentSegments);

        void ExportContent(string destPath, MCDFlashDataFormat format);

    }
}
