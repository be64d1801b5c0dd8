using System;

namespace Calrito.Dts
{
    /// <summary>
    /// Specifies a collection of MCDMessageFilter items.
    /// </summary>
    public interface MCDMessageFilterValues : MCDValues
    {
        /// <summary>
        /// Removes the first item in the MCDMessageFilterValues collection that matches the filterValue
        /// </summary>
        /// <param name="filterValue">The MCDMessageFilter specified for the collection.</param>
        void Remove(MCDValue filterValue);

        /// <summary>
        /// Removes all items from the MCDMessageFilterValues collection
        /// </summary>
        void RemoveAll();

        /// <summary>
        /// Removes the item at the specified index in the MCDMessageFilterValues collection
        /// </summary>
        /// <param name="index">Item with this index will be removed from the MCDMessageFilterValues collection</param>
        void RemoveByIndex(UInt32 index);

        /// <summary>
        /// Adds a MCDMessageFilter item to the MCDMessageFilterValues collection
        /// </summary>
        /// <param name="filterValue">The MCDMessageFilter to be added to the collection.</param>
        void Add(MCDValue filterValue);
    }
}
