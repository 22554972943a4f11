using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using Gesturs.Common.Drawing;
using Gesturs.Common.UI;
using Gesturs.Gestures;
using Gesturs.UI.Forms.Lists;
using Gesturs.UI.Forms;

namespace Gesturs.UI.Forms
{
    public partial class LimitedEditionSIgnifyView: Form
    {
        #region INSTANCE
        /// <summary>
        /// A single shared window created on first use.
        /// </summary>
        private static readonly LimitedEditionSIgnifyView _Instance = new LimitedEditionSIgnifyView();
        public static LimitedEditionSIgnifyView Instance
        {
            get
            {
                return _Instance;
            }
        }
        #endregion

        public bool gestureSetToOpenTheApplication = false;

        public LimitedEditionSIgnifyView()
        {
            InitializeComponent();
            panel1.Controls.Add(AvailableApplications.Instance);
        }
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Any resize but a minimize puts the window back to maximized.
            if (this.WindowState != FormWindowState.Minimized)
                this.WindowState = FormWindowState.Maximized;
        }
       /// <summary>
       /// The actions list is rebuilt before the shared control is added to panel3, so the panel
       /// shows the current selection.
       /// </summary>
       public void populatePanel2()
        {
            standardGestures.Instance.Dock = DockStyle.Fill;
            panel2.Controls.Add(standardGestures.Instance);
            AvailableActionsBasedOnApplication.Instance.GetActionDefinedForTheApplication();
            panel3.Controls.Add(AvailableActionsBasedOnApplication.Instance);
        }
       private void HandleFormClose(object sender, FormClosingEventArgs e)
        {
            // A close by the user is cancelled and the window is minimized instead, so the form
            // and the controls it holds stay alive. Exit, shutdown and logoff still close it.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.WindowState = FormWindowState.Minimized;
            }
        }
    }
}
