/*
 * Fills the list once, when the shared instance is built, with one item per distinct gesture name
 * in sorted order. Each item shows a 48×48 thumbnail of that name's newest sample.
 */
using Gesturs.Common.Drawing;
using Gesturs.Gestures;
using System.Windows.Forms;

namespace Gesturs.UI.Forms.Lists
{
    /// <summary>
    /// Lists each recorded gesture by name with its newest sample.
    /// </summary>
    public partial class standardGestures : UserControl
    {
        #region INSTANCE
        private static readonly standardGestures _Instance = new standardGestures();
        public static standardGestures Instance
        {
            get
            {
                return _Instance;
            }
        }
        #endregion

        public standardGestures()
        {
            InitializeComponent();
            foreach (string gestureName in GestureManager.Instance.GetGestureNames())
            {
                // The sample can't be null here, because the name came from the stored gestures.
                imgGestureThumbnails.Images.Add(GestureThumbnail.Create(GestureManager.Instance.GetNewestGestureSample(gestureName).Points, imgGestureThumbnails.ImageSize, true));
                // Count - 1 is the index of the image just added.
                listView1.Items.Add(gestureName, imgGestureThumbnails.Images.Count - 1);
            }
        }
    }
}
