/*
 * A named, described plugin that reads its settings from a string and receives the host.
 */
namespace Gesturs.Common.Plugins
{
    public interface IPlugin
    {
        string Name { get; }
        string Description { get; }
        void Deserialize(string serializedData);
        IHostControl HostControl { get; set; }
    }
}
