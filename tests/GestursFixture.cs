using Gesturs.Applications;
using Gesturs.Gestures;
using Microsoft.Win32;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Gesturs.Tests
{
    [CollectionDefinition("Gesturs")]
    public class GestursCollection : ICollectionFixture<GestursFixture>
    {
    }

    /// <summary>
    /// Runs before any test touches the program. The test command points the data folder and the
    /// registry store at fresh folders.
    /// </summary>
    public class GestursFixture
    {
        public static readonly string DataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Gesturs");

        public GestursFixture()
        {
            // User applications come only from Actions.json, read when ApplicationManager is first
            // used, so the file is written as a user would before that.
            Directory.CreateDirectory(DataFolder);
            File.WriteAllText(Path.Combine(DataFolder, "Actions.json"),
                "[{\"Actions\":[{\"__type\":\"Action:#Gesturs.Applications\",\"ActionSettings\":\"\",\"GestureName\":\"Reload\"," +
                "\"Name\":\"Reload Page\",\"PluginClass\":\"Gesturs.CorePlugins.RunCommand.RunCommand\",\"PluginFilename\":\"Gesturs.exe\"}]," +
                "\"Name\":\"CoolNovo Browser\"}]");
            // Every Windows machine has this key, and the applications list reads it.
            Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Clients\StartMenuInternet").Close();
        }

        public static void ClearGlobalActions()
        {
            foreach (string name in ApplicationManager.Instance.GetGlobalApplication().Actions.Select(a => a.Name).ToList())
                ApplicationManager.Instance.RemoveGlobalAction(name);
        }

        /// <summary>
        /// Stores a Run Command action, with a stroke for its gesture unless gestureName is new.
        /// </summary>
        public static void StoreAction(string actionName, string gestureName, bool recordGesture, string pluginClass = "Gesturs.CorePlugins.RunCommand.RunCommand")
        {
            ApplicationManager.Instance.AddGlobalAction(new Applications.Action
            {
                Name = actionName,
                GestureName = gestureName,
                PluginClass = pluginClass,
                PluginFilename = "Gesturs.exe",
                ActionSettings = "{\"Command\":\"http://example.com/" + actionName.Replace(" ", "") + "\"}"
            });
            if (recordGesture)
                GestureManager.Instance.AddGesture(new Gesture(gestureName, new[] { new PointF(0, 0), new PointF(10, 20), new PointF(30, 5) }));
        }

        /// <summary>
        /// Raises a mouse event through the control's own On... method, as Windows Forms does.
        /// </summary>
        public static void Mouse(Control control, string method, int x, int y)
        {
            Raise(control, method, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        /// <summary>
        /// Raises an event through the control's own On... method, as Windows Forms does.
        /// </summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Clicks the control and gives the answer to the message box that the click opens.
        /// </summary>
        public static void ClickAndAnswer(Control control, DialogResult answer)
        {
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    if (box != null)
                        box.DialogResult = answer;
                };
                timer.Start();
                Raise(control, "OnClick", EventArgs.Empty);
            }
        }
    }
}
