using Gesturs.Common.Applications;
using System.Runtime.Serialization;

namespace Gesturs.Applications
{
    /// <summary>
    /// A gesture bound to a plugin; ActionSettings holds the plugin's settings as JSON.
    /// </summary>
    [DataContract]
    public class Action : IAction
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string GestureName { get; set; }

        [DataMember]
        public string PluginClass { get; set; }

        [DataMember]
        public string PluginFilename { get; set; }

        [DataMember]
        public string ActionSettings { get; set; }
    }
}
