using Gesturs.UI.FrontScreenUI;
using System.Windows.Forms;

namespace Gesturs.UI.InstallationTimeUI
{
    /// <summary>
    /// Shows the five web-link rows.
    /// </summary>
    public partial class WebLinkGesture : Form
    {
        /// <summary>
        /// The link ("Link 1" to "Link 5") and the url being recorded; the link buttons set them
        /// before the recording form opens.
        /// </summary>
        public static string whichLinkWasClickedString = string.Empty;
        public static string urlEnteredByUserstring = string.Empty;

        public WebLinkGesture()
        {
            InitializeComponent();
            Controls.Add(WebLinkGestureUserControl.Instance);
        }
    }
}
