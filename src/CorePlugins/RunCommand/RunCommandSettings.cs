/*
 * The Run Command plugin's settings, read and written as a JSON data contract.
 */
using System.Runtime.Serialization;

namespace Gesturs.CorePlugins.RunCommand
{
    [DataContract]
    public class RunCommandSettings
    {
        [DataMember]
        public string Command { get; set; }
    }
}
