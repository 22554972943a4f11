using System.Windows.Forms;

namespace Gesturs.UI.FrontScreenUI
{
    /// <summary>
    /// One tile of the shelf: an image above its text.
    /// </summary>
    public partial class ImageWithLabelUserControl : UserControl
    {
        public ImageWithLabelUserControl()
        {
            InitializeComponent();
        }
    }
}
