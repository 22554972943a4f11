using Gesturs.UI.Forms;
using Gesturs.UI.FrontScreenUI;
using Gesturs.UI.InstallationTimeUI;
using System;
using System.Windows.Forms;

namespace Gesturs
{
    static class Program
    {
        /// <summary>
        /// No argument opens the main view, "shelf" the wooden shelf and "weblinks" the web links.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            string start = args.Length > 0 ? args[0] : "";
            if (start == "shelf")
                Application.Run(new WoodenShelf());
            else if (start == "weblinks")
                Application.Run(new WebLinkGesture());
            else
                Application.Run(LimitedEditionSIgnifyView.Instance);
        }
    }
}
