using System;

namespace Calrito.Dts
{
    /// <summary>
    /// Encapsulates the API interface for <see cref="MCDNamedObject"/> objects. An object is regarded as a named object if 
    /// <para>it is required to impose an identification mechanism easily understandable by the user. 
    /// These objects have at least a name and can have a short name as well as an arbitrary number of attributes (e.g. a 
    /// description) assigned to them.</para>
    /// </summary>
    /// 
    /// <see cref="Description"/>
    /// <see cref="ShortName"/>
    /// <see cref="LongName"/>
    public interface MCDNamedObject : MCDObject
    {
        /// <summary>
        /// Gets the database object object description.
        /// </summary>
        string Description
        {
            // Getter only, so the description is read from the database object and cannot be set
            // through this interface.
            get;
        }

        /// <summary>
        /// Gets the database object short name.
        /// </summary>
        string ShortName
        {
            // Read-only; the short name is the key that other members take as a string, such as
            // FetchValueFromInterface(string shortName) on protocol parameter sets.
            get;
        }

        /// <summary>
        /// Gets the database object long name.
        /// </summary>
        string LongName
        {
            // Read-only like the other names; nothing here requires the long name to differ from
            // the short name.
            get;
        }
    }

    /// <summary>
    /// Encapsulates the MCD API interface for every object. 
    /// </summary>
    public interface MCDObject : IDisposable
    {

        // get read-only attribute
        MCDObjectType ObjectType
        {
            // Lets a caller tell the concrete kind of any object behind the common interface.
            // Every object is also IDisposable, so whoever holds one is expected to call Dispose
            // on it.
            get;
        }
        
    }

    /// <summary>
    /// Encapsulates a configuration Option-Item
    /// </summary>
    public interface MCDOptionItem : MCDConfigurationItem, MCDNamedObject
    {
        // get read-only attribute
        ushort DecimalPlaces { get; }

        // get read-only attribute. May be NULL if no DbValue found.
        MCDDbItemValue MatchingDbItemValue { get; }

        // set write-only attribute
        MCDDbItemValue ItemValueByDbObject { set; }
    }

    /// <summary>
    /// Encapsulates a set of protocol parameters.
    /// </summary>
    public interface MCDProtocolParameterSet : MCDControlPrimitive
    {
        // Fetch the value of the Protocol Parameter from Interface to temporary Set
        void FetchValueFromInterface(string shortName);

        // fetches all values from Interface.All Protocol Parameter are stored in this Object
        void FetchValuesFromInterface();
    }

    /// <summary>
    /// Encapsulates a collection of read diagnostic communication primitives.
    /// </summary>
    public interface MCDReadDiagComPrimitives : MCDCollection, System.Collections.IEnumerable
    {
        // get all ReadDiagComPrimitive Objects in a System.Collections.Generic.List
        System.Collections.Generic.List<MCDDiagComPrimitive> ToList();

        // get all ReadDiagComPrimitive Objects in an Array
        MCDDiagComPrimitive[] ToArray();

        // get a read MCDDiagComPrimitive Object by index
        MCDDiagComPrimitive GetItemByIndex(uint index);
    }
}
