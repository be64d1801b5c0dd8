/*
 * Declares COM-visible contracts for CAN filters. A filter carries a DtsFilterType, names and a
 * backing file, and GetFilterEntries hands out an entry collection whose CreateItem and RemoveItem
 * add and drop single identifier entries. Save and ReloadFromFile take no path, and File is the
 * only path member declared here.
 */
using System;
using System.Runtime.InteropServices;

namespace Calrito.Dts
{
    [ComVisible(true)]
    public interface DtsCanFilter : DtsObject, MCDObject, IDisposable
    {
        DtsCanFilterEntries GetFilterEntries(UInt32 index);

        DtsFilterType Type
        {
            get;
        }

        String ShortName
        {
            get;
            set;
        }

        String Description
        {
            get;
            set;
        }

        void Save();

        Boolean IsChanged
        {
            get;
        }

        void ReloadFromFile();

        String File
        {
            get;
        }
    }

    [ComVisible(true)]
    public interface DtsCanFilterEntries : DtsCollection, MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsObject
    {
        System.Collections.Generic.List<DtsCanFilterEntry> ToList();
        DtsCanFilterEntry[] ToArray();
        DtsCanFilterEntry GetItemByIndex(UInt32 index);

        DtsCanFilterEntry CreateItem();

        void RemoveItem(DtsCanFilterEntry entry);
    }

    [ComVisible(true)]
    public interface DtsCanFilterEntry : DtsObject, MCDObject, IDisposable
    {
        /// <summary>
        /// UInt32 is wide enough for a 29-bit extended identifier (up to 0x1FFFFFFF); the interface
        /// itself does not tie the value range to Extended.
        /// </summary>
        UInt32 Identifier
        {
            get;
            set;
        }

        Boolean Extended
        {
            get;
            set;
        }
    }
}
