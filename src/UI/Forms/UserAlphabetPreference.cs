using Gesturs.Common.Drawing;
using Gesturs.Gestures;
using Gesturs.UI.FrontScreenUI;
using Gesturs.UI.InstallationTimeUI;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Gesturs.UI.Forms
{
    /// <summary>
    /// Records the gesture for the web link named in WebLinkGesture.whichLinkWasClickedString:
    /// the user draws it with the left mouse button held down.
    /// </summary>
    public partial class UserAlphabetPreference : Form
    {
        private readonly List<PointF> _Points = new List<PointF>();

        public UserAlphabetPreference()
        {
            InitializeComponent();
        }

        private void UserAlphabetPreference_MouseDown(object sender, MouseEventArgs e)
        {
            _Points.Clear();
            _Points.Add(e.Location);
        }

        private void UserAlphabetPreference_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || _Points.Count == 0)
                return;
            _Points.Add(e.Location);
            Invalidate();
        }

        /// <summary>
        /// A stroke of at least two points is stored as the link's gesture and action, shown in
        /// the link's row, and the form closes; a shorter one is dropped.
        /// </summary>
        private void UserAlphabetPreference_MouseUp(object sender, MouseEventArgs e)
        {
            if (_Points.Count < 2)
            {
                _Points.Clear();
                return;
            }
            string linkName = WebLinkGesture.whichLinkWasClickedString;
            Gesture gesture = new Gesture(linkName, _Points.ToArray());
            GestureManager.Instance.AddGesture(gesture);
            AvailableApplications.Instance.storeGestureNameAlongWithAction(linkName, linkName, WebLinkGesture.urlEnteredByUserstring);

            // "Link 1" shows in the picture box named "Link1_PictureBox".
            PictureBox pictureBox = (PictureBox)WebLinkGestureUserControl.Instance.Controls[linkName.Replace(" ", "") + "_PictureBox"];
            pictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox.Image = GestureThumbnail.Create(gesture.Points, new Size(48, 48), true);
            Close();
        }

        private void UserAlphabetPreference_Paint(object sender, PaintEventArgs e)
        {
            if (_Points.Count > 1)
                e.Graphics.DrawLines(Pens.Black, _Points.ToArray());
        }
    }
}
