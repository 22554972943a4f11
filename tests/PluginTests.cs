/*
 * Checks PluginManager lookups, the host control a plugin gets and how RunCommand's settings set
 * its description. It also checks how GestureManager and ApplicationManager store gestures and
 * global actions in Gestures.json and Actions.json under the fixture's data folder.
 */
using Gesturs.Applications;
using Gesturs.Common.Plugins;
using Gesturs.CorePlugins.RunCommand;
using Gesturs.Gestures;
using Gesturs.Plugins;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using Xunit;

namespace Gesturs.Tests
{
    [Collection("Gesturs")]
    public class PluginTests
    {
        private const string RunCommandClass = "Gesturs.CorePlugins.RunCommand.RunCommand";

        [Fact]
        public void RunCommandIsFoundByItsClassAndFileNameAndByNoOtherPair()
        {
            Assert.True(PluginManager.Instance.PluginExists(RunCommandClass, "Gesturs.exe"));
            Assert.IsType<RunCommand>(PluginManager.Instance.FindPluginByClassAndFilename(RunCommandClass, "Gesturs.exe").Plugin);
            // A match needs both the plugin's full class name and its file name. A different file,
            // the settings class or the short class name find nothing, and a failed find gives
            // null.
            Assert.False(PluginManager.Instance.PluginExists(RunCommandClass, "Other.dll"));
            Assert.False(PluginManager.Instance.PluginExists("Gesturs.CorePlugins.RunCommand.RunCommandSettings", "Gesturs.exe"));
            Assert.Null(PluginManager.Instance.FindPluginByClassAndFilename("RunCommand", "Gesturs.exe"));
        }

        [Fact]
        public void ThePluginsHostControlGivesTheProgramsManagers()
        {
            IHostControl host = PluginManager.Instance.FindPluginByClassAndFilename(RunCommandClass, "Gesturs.exe").Plugin.HostControl;

            // Assert.Same requires the very instances, so a plugin reaches the program's singleton
            // managers rather than copies.
            Assert.Same(ApplicationManager.Instance, host.ApplicationManager);
            Assert.Same(GestureManager.Instance, host.GestureManager);
            Assert.Same(PluginManager.Instance, host.PluginManager);
        }

        [Fact]
        public void AStoredActionsSettingsSetThePluginsDescription()
        {
            GestursFixture.ClearGlobalActions();
            GestursFixture.StoreAction("Open Docs", "Plugin D", false);
            // The global actions were cleared first, so Single finds just the action stored here.
            Action action = (Action)ApplicationManager.Instance.GetGlobalApplication().Actions.Single();
            IPlugin plugin = PluginManager.Instance.FindPluginByClassAndFilename(action.PluginClass, action.PluginFilename).Plugin;

            plugin.Deserialize(action.ActionSettings);
            Assert.Equal("Runs http://example.com/OpenDocs", plugin.Description);
            // Empty settings still deserialize, leaving the description with only its prefix.
            plugin.Deserialize("");
            Assert.Equal("Runs ", plugin.Description);
        }

        [Fact]
        public void GesturesAreStoredInGesturesJsonAndTheNewestSampleOfANameIsGiven()
        {
            PointF[] first = { new PointF(1, 2), new PointF(3, 4) };
            PointF[] newest = { new PointF(5, 6), new PointF(7, 8.5f) };
            GestureManager.Instance.AddGesture(new Gesture("Plugin Twice", first));
            // Two samples are stored under one name. Both are kept in Gestures.json in the order
            // added, GetNewestGestureSample returns the one added last, and a name never drawn
            // gives null.
            GestureManager.Instance.AddGesture(new Gesture("Plugin Twice", newest));

            Assert.Equal(newest, GestureManager.Instance.GetNewestGestureSample("Plugin Twice").Points);
            Assert.Null(GestureManager.Instance.GetNewestGestureSample("Plugin Never Drawn"));
            using (FileStream stream = File.OpenRead(Path.Combine(GestursFixture.DataFolder, "Gestures.json")))
            {
                Gesture[] stored = (Gesture[])new DataContractJsonSerializer(typeof(Gesture[])).ReadObject(stream);
                Assert.Equal(new[] { first, newest }, stored.Where(g => g.Name == "Plugin Twice").Select(g => g.Points));
            }
        }

        [Fact]
        public void AGlobalActionOfTheSameNameIsReplacedAndActionsJsonFollows()
        {
            GestursFixture.ClearGlobalActions();
            GestursFixture.StoreAction("Open Twice", "Plugin First", false);
            // Storing a second action named Open Twice replaces the first, so only the Plugin
            // Second gesture name survives; Removed is added and then taken away again.
            GestursFixture.StoreAction("Open Twice", "Plugin Second", false);
            GestursFixture.StoreAction("Removed", "Plugin Removed", false);
            ApplicationManager.Instance.RemoveGlobalAction("Removed");

            Assert.Equal("Plugin Second", ((Action)ApplicationManager.Instance.GetGlobalApplication().Actions.Single()).GestureName);
            Assert.False(ApplicationManager.Instance.IsGlobalAction("Removed"));
            using (FileStream stream = File.OpenRead(Path.Combine(GestursFixture.DataFolder, "Actions.json")))
            {
                ApplicationItem[] stored = (ApplicationItem[])new DataContractJsonSerializer(typeof(ApplicationItem[])).ReadObject(stream);
                // The file holds the global application, named All Applications, ahead of CoolNovo
                // Browser from the fixture's Actions.json, and the global one lists only the
                // replacing action.
                Assert.Equal(new[] { "All Applications", "CoolNovo Browser" }, stored.Select(a => a.Name));
                Assert.Equal(new[] { "Plugin Second" }, stored[0].Actions.Cast<Action>().Select(a => a.GestureName));
            }
        }
    }
}
