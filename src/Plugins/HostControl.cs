/*
 * Holds one reference each to the application, gesture, mouse-capture, plugin, form and tray
 * managers and exposes them through get-only properties. The constructor sets nothing, and the
 * fields are internal, so code in the same assembly must assign them after construction. Until a
 * field is assigned, its property returns null.
 */
using Gesturs.Common.Plugins;
using Gesturs.Common.Applications;
using Gesturs.Common.Gestures;
using Gesturs.Common.Input;
using Gesturs.Common.UI;

namespace Gesturs.Plugins
{
	public class HostControl : IHostControl
	{
        #region Fields
        /// <summary>
        /// Written directly by assembly code; the properties below only read these fields.
        /// </summary>
        internal IApplicationManager _ApplicationManager;
        internal IGestureManager _GestureManager;
        internal IMouseCapture _MouseCapture;
        internal IPluginManager _PluginManager;
        internal IFormManager _FormManager;
        internal ITrayManager _TrayManager;
        #endregion

        #region Properties
        /// <summary>
        /// Reads as true in every case, and the setter discards any value it is given.
        /// </summary>
        public bool AllowEscapeKey
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        public IApplicationManager ApplicationManager
        {
            get
            {
                return _ApplicationManager;
            }
        }

        public IGestureManager GestureManager
        {
            get
            {
                return _GestureManager;
            }
        }

        public IMouseCapture MouseCapture
        {
            get
            {
                return _MouseCapture;
            }
        }

        public IPluginManager PluginManager
        {
            get
            {
                return _PluginManager;
            }
        }

        public IFormManager FormManager
        {
            get
            {
                return _FormManager;
            }
        }

        public ITrayManager TrayManager
        {
            get
            {
                return _TrayManager;
            }
        }
        #endregion

        #region Constructors
        public HostControl() { }
        #endregion
    }
}
