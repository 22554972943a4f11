/*
 * Hands a plugin the host's application, gesture and plugin managers, the other service slots and
 * an escape-key switch; PluginManager gives every plugin it loads one shared instance.
 */
using Gesturs.Common.Applications;
using Gesturs.Common.Gestures;
using Gesturs.Common.Input;
using Gesturs.Common.UI;

namespace Gesturs.Common.Plugins
{
    public interface IHostControl
    {
        bool AllowEscapeKey { get; set; }
        IApplicationManager ApplicationManager { get; }
        IGestureManager GestureManager { get; }
        IMouseCapture MouseCapture { get; }
        IPluginManager PluginManager { get; }
        IFormManager FormManager { get; }
        ITrayManager TrayManager { get; }
    }
}
