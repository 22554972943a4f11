/*
 * A plugin whose settings hold a single command string, read from JSON text, and whose description
 * reports that command. Its settings change only through Deserialize.
 */
using Gesturs.Common.Plugins;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;

namespace Gesturs.CorePlugins.RunCommand
{
    /// <summary>
    /// The plugin behind the web-link actions; its settings name the command to run.
    /// </summary>
    public class RunCommand : IPlugin
    {
        /// <summary>
        /// Starts with empty settings so Description works before Deserialize; a null Command then
        /// gives just "Runs ".
        /// </summary>
        private RunCommandSettings _Settings = new RunCommandSettings();

        public string Name
        {
            get
            {
                return "Run Command";
            }
        }

        public string Description
        {
            get
            {
                return "Runs " + _Settings.Command;
            }
        }

        public IHostControl HostControl { get; set; }

        /// <summary>
        /// Empty data gives new settings.
        /// </summary>
        public void Deserialize(string serializedData)
        {
            // Null or empty input resets to fresh settings instead of parsing.
            if (string.IsNullOrEmpty(serializedData))
            {
                _Settings = new RunCommandSettings();
                return;
            }
            // The text is turned back into bytes because the JSON serializer reads from a stream,
            // not a string.
            MemoryStream memoryStream = new MemoryStream(Encoding.Default.GetBytes(serializedData));
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(RunCommandSettings));
            _Settings = serializer.ReadObject(memoryStream) as RunCommandSettings;
        }
    }
}
