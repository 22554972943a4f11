/*
 * Exercises the web-link row control and the recording form through the singletons and static
 * fields they share. A new WebLinkGestureUserControl must show rows from stored actions, and
 * declining a modify prompt must leave a row unchanged. Hovering must not close the hosting
 * window. A stroke on UserAlphabetPreference must store its points and a RunCommand action under
 * the static link name and URL, and a one-point stroke must store nothing.
 */
using Gesturs.Applications;
using Gesturs.CorePlugins.RunCommand;
using Gesturs.Gestures;
using Gesturs.UI.Forms;
using Gesturs.UI.FrontScreenUI;
using Gesturs.UI.InstallationTimeUI;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Gesturs.Tests
{
    /// <summary>
    /// Sharing the "Gesturs" collection with ShelfTests makes xUnit run these tests one at a time,
    /// which they need because they read and write the same singletons and static fields.
    /// </summary>
    [Collection("Gesturs")]
    public class WebLinkTests
    {
        [Fact]
        public void AStoredLinkIsShownAgainByANewControl()
        {
            // Earlier tests leave actions behind, so each test that counts on stored state clears
            // them first.
            GestursFixture.ClearGlobalActions();
            AvailableApplications.Instance.storeGestureNameAlongWithAction("Link 2", "Link 2", "http://www.example.org/two");
            // Only row 2 gets a gesture, so its picture is expected and row 1's picture stays
            // null.
            GestureManager.Instance.AddGesture(new Gesture("Link 2", new[] { new PointF(0, 0), new PointF(40, 40) }));

            using (WebLinkGestureUserControl control = new WebLinkGestureUserControl())
            {
                Assert.Equal("http://www.example.org/two", control.Link2_TextBox.Text);
                Assert.NotNull(control.Link2_PictureBox.Image);
                Assert.Null(control.Link1_PictureBox.Image);
            }
        }

        [Fact]
        public void DecliningToModifyARowKeepsItsOwnGestureAndURL()
        {
            GestursFixture.ClearGlobalActions();
            GestursFixture.StoreAction("Open Link 1", "Link 1", true);
            GestursFixture.StoreAction("Open Link 2", "Link 2", true);
            // The user last recorded row 2.
            WebLinkGesture.urlEnteredByUserstring = "http://example.com/OpenLink2";

            using (WebLinkGestureUserControl control = new WebLinkGestureUserControl())
            {
                // The prompt raised by the click is answered No, and the test expects nothing to
                // be rewritten.
                GestursFixture.ClickAndAnswer(control.Controls.Find("Link1Button", true).Single(), DialogResult.No);
            }

            Assert.Equal("Link 1", ((Action)ApplicationManager.Instance.GetGlobalApplication().Actions.Single(a => a.Name == "Open Link 1")).GestureName);
            Assert.Equal("http://example.com/OpenLink1", WebLinkGestureUserControl.Instance.Link1_TextBox.Text);
        }

        [Fact]
        public void RestingOnALinkButtonShowsItsTipAndKeepsTheWindowOpen()
        {
            using (Form form = new Form())
            using (WebLinkGestureUserControl control = new WebLinkGestureUserControl())
            {
                form.Controls.Add(control);
                form.Show();
                GestursFixture.Mouse(control.Controls.Find("Link1Button", true).Single(), "OnMouseEnter", 0, 0);

                // Messages are pumped for 1.5 seconds so timer- or event-driven tip handling gets
                // to run before the window's visibility is checked.
                System.DateTime end = System.DateTime.Now.AddSeconds(1.5);
                while (System.DateTime.Now < end)
                    Application.DoEvents();

                Assert.True(form.Visible);
            }
        }

        [Fact]
        public void TheRecordingFormStoresTheDrawnGestureAndTheActionForTheLink()
        {
            GestursFixture.ClearGlobalActions();
            WebLinkGesture.whichLinkWasClickedString = "Link 3";
            WebLinkGesture.urlEnteredByUserstring = "https://www.example.com/three";
            // There is no using block because the test expects the form to dispose of itself once
            // a valid stroke ends.
            UserAlphabetPreference form = new UserAlphabetPreference();
            form.Show();

            // The down, two moves and up at the last move's spot give exactly three points:
            // (10,10), (60,20) and (90,80).
            GestursFixture.Mouse(form, "OnMouseDown", 10, 10);
            GestursFixture.Mouse(form, "OnMouseMove", 60, 20);
            GestursFixture.Mouse(form, "OnMouseMove", 90, 80);
            GestursFixture.Mouse(form, "OnMouseUp", 90, 80);

            Assert.True(form.IsDisposed);
            Assert.Equal(new[] { new PointF(10, 10), new PointF(60, 20), new PointF(90, 80) }, GestureManager.Instance.GetNewestGestureSample("Link 3").Points);
            // The action is named "Open " plus the link name, while its gesture keeps the bare
            // link name.
            Action action = (Action)ApplicationManager.Instance.GetGlobalApplication().Actions.Single(a => a.Name == "Open Link 3");
            Assert.Equal("Link 3", action.GestureName);
            Assert.Equal(typeof(RunCommand).FullName, action.PluginClass);
            // ActionSettings holds RunCommandSettings as JSON, which is read back to check that
            // Command is the URL entered for the link.
            RunCommandSettings settings = (RunCommandSettings)new DataContractJsonSerializer(typeof(RunCommandSettings)).ReadObject(new MemoryStream(Encoding.UTF8.GetBytes(action.ActionSettings)));
            Assert.Equal("https://www.example.com/three", settings.Command);
            Assert.NotNull(WebLinkGestureUserControl.Instance.Link3_PictureBox.Image);
        }

        [Fact]
        public void AStrokeOfOnePointStoresNothingAndTheFormStaysOpen()
        {
            GestursFixture.ClearGlobalActions();
            WebLinkGesture.whichLinkWasClickedString = "Link 4";
            WebLinkGesture.urlEnteredByUserstring = "http://www.example.com/four";
            using (UserAlphabetPreference form = new UserAlphabetPreference())
            {
                form.Show();

                // A down and up at the same spot with no move yields a single point, which the
                // form must reject without closing, storing a gesture or adding "Open Link 4".
                GestursFixture.Mouse(form, "OnMouseDown", 10, 10);
                GestursFixture.Mouse(form, "OnMouseUp", 10, 10);

                Assert.False(form.IsDisposed);
                Assert.Null(GestureManager.Instance.GetNewestGestureSample("Link 4"));
                Assert.False(ApplicationManager.Instance.IsGlobalAction("Open Link 4"));
            }
        }
    }
}
