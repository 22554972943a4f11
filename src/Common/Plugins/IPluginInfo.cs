/*
 * Wraps a loaded plugin instance, as returned by the plugin manager's lookup.
 */
namespace Gesturs.Common.Plugins
{
    public interface IPluginInfo
    {
        IPlugin Plugin { get; }
    }
}
