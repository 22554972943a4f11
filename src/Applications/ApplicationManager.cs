/*
 * Loads the saved applications once, when the singleton is first built, and keeps them in memory.
 * The global application is found by its fixed name, or created and put first. Every later query
 * and edit works on that same object. Each change to a global action rewrites the whole list to
 * the JSON file.
 */
using Gesturs.Common;
using Gesturs.Common.Applications;
using System.Collections.Generic;
using System.Linq;

namespace Gesturs.Applications
{
    /// <summary>
    /// Keeps the applications and their actions in Actions.json in the data folder. The global
    /// application, "All Applications", holds the actions that work everywhere.
    /// </summary>
    public class ApplicationManager : IApplicationManager
    {
        #region INSTANCE
        private static readonly ApplicationManager _Instance = new ApplicationManager();
        public static ApplicationManager Instance
        {
            get
            {
                return _Instance;
            }
        }
        #endregion

        private const string GlobalApplicationName = "All Applications";
        private const string FileName = "Actions.json";
        private readonly List<ApplicationItem> _Applications;
        private readonly ApplicationItem _GlobalApplication;

        private ApplicationManager()
        {
            // Read gives null while the file doesn't exist yet, so a first run starts with an
            // empty list.
            _Applications = JsonDataFile.Read<List<ApplicationItem>>(FileName) ?? new List<ApplicationItem>();
            _GlobalApplication = _Applications.FirstOrDefault(a => a.Name == GlobalApplicationName);
            if (_GlobalApplication == null)
            {
                _GlobalApplication = new ApplicationItem(GlobalApplicationName);
                // Index 0 keeps it first in memory and in the file once saved; it stays unsaved
                // until a global action changes.
                _Applications.Insert(0, _GlobalApplication);
            }
        }

        public IApplication[] GetAvailableUserApplications()
        {
            // Compares by reference, so only the stored global object is left out.
            return _Applications.Where(a => a != _GlobalApplication).ToArray();
        }

        public IApplication GetGlobalApplication()
        {
            return _GlobalApplication;
        }

        public bool IsGlobalAction(string actionName)
        {
            return _GlobalApplication.Actions.Any(a => a.Name == actionName);
        }

        public void RemoveGlobalAction(string actionName)
        {
            // Saves even when no action had that name.
            _GlobalApplication.Actions.RemoveAll(a => a.Name == actionName);
            Save();
        }

        /// <summary>
        /// Replaces the global action of the same name, if any.
        /// </summary>
        public void AddGlobalAction(Action action)
        {
            // Removing first keeps one action per name; the new one goes to the end of the list.
            _GlobalApplication.Actions.RemoveAll(a => a.Name == action.Name);
            _GlobalApplication.Actions.Add(action);
            Save();
        }

        private void Save()
        {
            // Writes every application, the global one included, replacing the file's contents.
            JsonDataFile.Write(FileName, _Applications);
        }
    }
}
