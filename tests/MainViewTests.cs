/*
 * Drives the main view's singletons directly: stored global actions and recorded gestures fill the
 * actions ListView once an application is chosen, and the tests read its group header and item
 * texts. One test checks how closing the window is handled.
 */
using Gesturs.Gestures;
using Gesturs.UI.Forms;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Gesturs.Tests
{
    [Collection("Gesturs")]
    public class MainViewTests
    {
        private static ListView Actions
        {
            get
            {
                return AvailableActionsBasedOnApplication.Instance.listView1;
            }
        }

        /// <summary>
        /// Chooses an application without a click: it sets the name the view reads, then rebuilds
        /// the actions panel itself.
        /// </summary>
        private static void Choose(string applicationName)
        {
            AvailableApplications.Instance.itemName = applicationName;
            LimitedEditionSIgnifyView.Instance.populatePanel2();
        }

        [Fact]
        public void ChoosingAllApplicationsListsTheGlobalActionsThatHavePluginAndGesture()
        {
            GestursFixture.ClearGlobalActions();
            GestursFixture.StoreAction("Open Mail", "Main M", true);
            GestursFixture.StoreAction("Close Application", "Main C", true);
            // No Gesture has no recorded stroke, and No Plugin names a class that no plugin has;
            // although Main M is recorded, neither action may be listed.
            GestursFixture.StoreAction("No Gesture", "Main Never Drawn", false);
            GestursFixture.StoreAction("No Plugin", "Main M", true, "Missing.Plugin");

            LimitedEditionSIgnifyView.Instance.Show();
            try
            {
                ListView applications = AvailableApplications.Instance.listView1;
                Assert.Equal("All Applications", applications.Items[0].Text);
                applications.SelectedItems.Clear();
                // Clearing first leaves All Applications as the only selected item; the selection
                // itself must set itemName and fill the actions list, as the asserts below check.
                applications.Items[0].Selected = true;

                Assert.Equal("All Applications", AvailableApplications.Instance.itemName);
                Assert.Equal("All Applications", Actions.Groups.Cast<ListViewGroup>().Single().Header);
                Assert.Equal(new[] { "Close Application", "Open Mail" }, Actions.Items.Cast<ListViewItem>().Select(i => i.Text));
                // Item 1 is Open Mail; its second column is the plugin description built from the
                // Command that StoreAction wrote.
                Assert.Equal("Runs http://example.com/OpenMail", Actions.Items[1].SubItems[1].Text);
            }
            finally
            {
                LimitedEditionSIgnifyView.Instance.Hide();
            }
        }

        [Fact]
        public void ASecondChoiceReplacesTheListAndAnOfficeNameKeepsOnlyItsActions()
        {
            GestursFixture.ClearGlobalActions();
            GestursFixture.StoreAction("Save file", "Office S", true);
            GestursFixture.StoreAction("Open File", "Office O", true);
            GestursFixture.StoreAction("Youtube", "Office Y", true);
            Choose("All Applications");
            ListViewItem[] first = Actions.Items.Cast<ListViewItem>().ToArray();
            Assert.Equal(3, first.Length);

            Choose("Notepad");

            Assert.Equal("Notepad", Actions.Groups.Cast<ListViewGroup>().Single().Header);
            Assert.Equal(new[] { "Open File", "Save file" }, Actions.Items.Cast<ListViewItem>().Select(i => i.Text));
            // Notepad keeps the two file actions and drops Youtube. An empty Intersect shows that
            // the list holds new item objects, none kept from the first choice.
            Assert.Empty(Actions.Items.Cast<ListViewItem>().Intersect(first));
        }

        [Fact]
        public void ClosingTheMainViewMinimizesItAndOnlyAClosingByTheUserIsCancelled()
        {
            // A view that was never shown keeps the WindowState it is given, as under a window
            // manager.
            LimitedEditionSIgnifyView view = new LimitedEditionSIgnifyView();
            try
            {
                FormClosingEventArgs byUser = new FormClosingEventArgs(CloseReason.UserClosing, false);
                // A closing by the user must be cancelled and leave the window minimized; this is
                // checked after the resize that minimizing brings.
                GestursFixture.Raise(view, "OnFormClosing", byUser);
                // Windows resizes the window that it minimizes.
                GestursFixture.Raise(view, "OnResize", EventArgs.Empty);
                Assert.True(byUser.Cancel);
                Assert.Equal(FormWindowState.Minimized, view.WindowState);

                FormClosingEventArgs byExit = new FormClosingEventArgs(CloseReason.ApplicationExitCall, false);
                GestursFixture.Raise(view, "OnFormClosing", byExit);
                Assert.False(byExit.Cancel);
            }
            finally
            {
                // The applications list goes back to the program's own view.
                LimitedEditionSIgnifyView.Instance.Controls.Find("panel1", false).Single().Controls.Add(AvailableApplications.Instance);
                // Disposing a form disposes its child controls, so the shared applications list is
                // moved back before this.
                view.Dispose();
            }
        }

        [Fact]
        public void ABrowserIsFoldedIntoTheBrowserApplicationUnderTheDefaultBrowsersName()
        {
            GestursFixture.ClearGlobalActions();
            GestursFixture.StoreAction("Youtube", "Browser Y", true);
            GestursFixture.StoreAction("Save file", "Browser S", true);
            // Reload is the gesture of the Reload Page action that the fixture's Actions.json
            // gives CoolNovo Browser, so that action needs this stroke to be listed.
            GestureManager.Instance.AddGesture(new Gesture("Reload", new[] { new PointF(0, 0), new PointF(5, 5) }));
            AvailableApplications.defaultBrowserPath = "\"C:\\Program Files\\Mozilla Firefox\\firefox.exe\" -url \"%1\"";

            // Choosing Google Chrome must switch itemName to CoolNovo Browser and head the group
            // with the name taken from the default browser path. It must list Reload Page and
            // Youtube but not Save file.
            Choose("Google Chrome");

            Assert.Equal("CoolNovo Browser", AvailableApplications.Instance.itemName);
            Assert.Equal("Mozilla Firefox", Actions.Groups.Cast<ListViewGroup>().Single().Header);
            Assert.Equal(new[] { "Reload Page", "Youtube" }, Actions.Items.Cast<ListViewItem>().Select(i => i.Text));
        }
    }
}
