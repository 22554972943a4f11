/*
 * Finds loaded plugins by the class name and file name that actions record.
 */
namespace Gesturs.Common.Plugins
{
    public interface IPluginManager
    {
        bool PluginExists(string pluginClass, string pluginFilename);
        IPluginInfo FindPluginByClassAndFilename(string pluginClass, string pluginFilename);
    }
}
