/*
 * Declares the base indexed collection, whose GetObjectItemByIndex returns untyped MCDObject
 * items, and a UInt32-counted collection with bulk and by-index removal that does not derive from
 * DtsCollection.
 */
using System;
using System.Runtime.InteropServices;

namespace Calrito.Dts
{
    [ComVisible(true)]
    public interface DtsCollection : MCDCollection, MCDObject, IDisposable, System.Collections.IEnumerable, DtsObject
    {
        MCDObject GetObjectItemByIndex(UInt32 index);
    }

    [ComVisible(true)]
    public interface DtsDatatypeCollection : DtsObject, MCDObject, IDisposable
    {
        UInt32 Count
        {
            get;
        }

        void RemoveAll();

        void RemoveByIndex(UInt32 index);
    }
}
