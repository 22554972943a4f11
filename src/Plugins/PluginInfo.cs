using Gesturs.Common.Plugins;

namespace Gesturs.Plugins
{
    /// <summary>
    /// A loaded plugin with the class and file name that actions name it by.
    /// </summary>
    public class PluginInfo : IPluginInfo
    {
        public PluginInfo(IPlugin plugin, string pluginClass, string filename)
        {
            Plugin = plugin;
            Class = pluginClass;
            Filename = filename;
        }

        public IPlugin Plugin { get; private set; }

        public string Class { get; private set; }

        public string Filename { get; private set; }
    }
}
