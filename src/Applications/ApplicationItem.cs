/*
 * An application's name and its actions, stored as a data contract; KnownType lets the serializer
 * write and read the IAction list entries as Action.
 */
using Gesturs.Common.Applications;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Gesturs.Applications
{
    /// <summary>
    /// An application and the actions defined for it.
    /// </summary>
    [DataContract]
    [KnownType(typeof(Action))]
    public class ApplicationItem : IApplication
    {
        public ApplicationItem(string name)
        {
            Name = name;
            // Runs only for items built in code, because deserialization skips constructors.
            Actions = new List<IAction>();
        }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public List<IAction> Actions { get; set; }
    }
}
