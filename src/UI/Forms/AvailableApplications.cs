using Gesturs.ApplicationInstalled;
using Gesturs.Applications;
using Gesturs.CorePlugins.RunCommand;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Windows.Forms;

namespace Gesturs.UI.Forms
{
    /// <summary>
    /// The applications list of the main view: "All Applications", then the installed
    /// applications, browsers and running applications. Choosing one shows its gestures and
    /// actions.
    /// </summary>
    public partial class AvailableApplications : UserControl
    {
        /// <summary>
        /// The default browser's command line, empty when none is registered.
        /// </summary>
        public static string defaultBrowserPath = ReadDefaultBrowserPath();

        #region INSTANCE
        private static readonly AvailableApplications _Instance = new AvailableApplications();
        public static AvailableApplications Instance
        {
            get
            {
                return _Instance;
            }
        }
        #endregion

        /// <summary>
        /// The name of the chosen application.
        /// </summary>
        public string itemName = "All Applications";

        public AvailableApplications()
        {
            InitializeComponent();
            listView1.Items.Add("All Applications", "All Applications", -1);
            AddApplications(ApplicationFinding.Instance.GetAllInstalledApplications());
            AddApplications(ApplicationFinding.Instance.getInstalledBrowsers());
            AddApplications(ApplicationFinding.Instance.getRunningApplication());
        }

        private static string ReadDefaultBrowserPath()
        {
            using (RegistryKey command = Registry.ClassesRoot.OpenSubKey(@"http\shell\open\command"))
            {
                return command == null ? "" : (string)command.GetValue(null, "");
            }
        }

        /// <summary>
        /// Adds each application with its icon; a name already listed is skipped.
        /// </summary>
        private void AddApplications(Dictionary<string, Image> applications)
        {
            foreach (KeyValuePair<string, Image> application in applications)
            {
                if (listView1.Items.ContainsKey(application.Key))
                    continue;
                imgApplicationIcons.Images.Add(application.Key, application.Value);
                listView1.Items.Add(application.Key, application.Key, application.Key);
            }
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count == 0)
                return;
            itemName = listView1.SelectedItems[0].Text;
            LimitedEditionSIgnifyView.Instance.populatePanel2();
        }

        /// <summary>
        /// Adds or replaces the global action "Open " + linkName, which runs the url through the
        /// Run Command plugin when the gesture is drawn.
        /// </summary>
        public void storeGestureNameAlongWithAction(string gestureName, string linkName, string url)
        {
            MemoryStream memoryStream = new MemoryStream();
            new DataContractJsonSerializer(typeof(RunCommandSettings)).WriteObject(memoryStream, new RunCommandSettings { Command = url });
            ApplicationManager.Instance.AddGlobalAction(new Applications.Action
            {
                Name = "Open " + linkName,
                GestureName = gestureName,
                PluginClass = typeof(RunCommand).FullName,
                PluginFilename = Path.GetFileName(typeof(RunCommand).Assembly.Location),
                ActionSettings = Encoding.UTF8.GetString(memoryStream.ToArray())
            });
        }
    }
}
