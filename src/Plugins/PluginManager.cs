/*
 * Builds one host object holding the application and gesture managers and itself. It then scans
 * its own assembly for concrete IPlugin classes, creates one instance of each and records it with
 * its full type name and the assembly's file name. Lookups need both strings to match exactly and
 * return the first hit, or null.
 */
using Gesturs.Applications;
using Gesturs.Common.Plugins;
using Gesturs.Gestures;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Gesturs.Plugins
{
    /// <summary>
    /// Loads every plugin class of this assembly and hands each one the same HostControl.
    /// </summary>
    public class PluginManager : IPluginManager
    {
        #region INSTANCE
        /// <summary>
        /// Building this instance also touches ApplicationManager.Instance and
        /// GestureManager.Instance, which load their JSON files at that point.
        /// </summary>
        private static readonly PluginManager _Instance = new PluginManager();
        public static PluginManager Instance
        {
            get
            {
                return _Instance;
            }
        }
        #endregion

        private readonly List<PluginInfo> _Plugins = new List<PluginInfo>();

        private PluginManager()
        {
            // Nothing here implements mouse capture, forms or the tray, so those stay null.
            HostControl hostControl = new HostControl();
            hostControl._ApplicationManager = ApplicationManager.Instance;
            hostControl._GestureManager = GestureManager.Instance;
            hostControl._PluginManager = this;

            Assembly assembly = typeof(PluginManager).Assembly;
            // Every plugin found here gets this same file name, so actions must record the
            // assembly's file name, as storeGestureNameAlongWithAction does.
            string filename = Path.GetFileName(assembly.Location);
            foreach (Type type in assembly.GetTypes().Where(t => typeof(IPlugin).IsAssignableFrom(t) && t.IsClass && !t.IsAbstract))
            {
                // Needs a public parameterless constructor; Activator throws otherwise.
                IPlugin plugin = (IPlugin)Activator.CreateInstance(type);
                plugin.HostControl = hostControl;
                _Plugins.Add(new PluginInfo(plugin, type.FullName, filename));
            }
        }

        public bool PluginExists(string pluginClass, string pluginFilename)
        {
            return FindPluginByClassAndFilename(pluginClass, pluginFilename) != null;
        }

        public IPluginInfo FindPluginByClassAndFilename(string pluginClass, string pluginFilename)
        {
            return _Plugins.FirstOrDefault(p => p.Class == pluginClass && p.Filename == pluginFilename);
        }
    }
}
