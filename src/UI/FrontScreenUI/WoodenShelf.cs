/*
 * Builds a form with a table of tiles, one per drawable action of the global application. The
 * constructor runs the designer layout, then fills the table; each action with a known plugin has
 * that plugin loaded with its settings, and each one with a gesture sample gets a tile showing the
 * gesture and its name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Gesturs.Applications;
using Gesturs.Common.Applications;
using Gesturs.Gestures;
using Gesturs.Plugins;
using Gesturs.Common.Gestures;
using Gesturs.Common.Drawing;
using Gesturs.Common.Plugins;

namespace Gesturs.UI.FrontScreenUI
{
    public partial class WoodenShelf : Form
    {
        TableLayoutPanel shelfTable = new TableLayoutPanel();
       
        public WoodenShelf()
        {
            InitializeComponent(); 
            GetActionDefinedForTheApplication();
        } 
        public void GetActionDefinedForTheApplication()
        {
            IApplication GlobalApplication = ApplicationManager.Instance.GetGlobalApplication();

            // Tiles fill the cells row by row in the order they are added, so the name sort sets
            // their order on screen.
            shelfTable.RowCount = 3; shelfTable.ColumnCount = 3;
            shelfTable.Size = new Size(791, 492);
            // Only the global application's actions are shown, sorted by name.
            AddActionsToGroup(GlobalApplication.Actions.OrderBy(a => a.Name));
            this.Controls.Add(shelfTable); 
        }
        private void AddActionsToGroup(IEnumerable<IAction> Actions)
        { 
            Size thumbnailSize = new Size(60, 60);
            // Each IAction is cast to the concrete Action class, so any other implementation
            // throws an InvalidCastException here.
            foreach (Gesturs.Applications.Action action in Actions)
            {
                if (!PluginManager.Instance.PluginExists(action.PluginClass, action.PluginFilename))
                    continue;

                IPluginInfo pluginInfo = PluginManager.Instance.FindPluginByClassAndFilename(action.PluginClass, action.PluginFilename);
                // Settings are applied before the gesture check, so a plugin is loaded even when
                // its action gets no tile.
                pluginInfo.Plugin.Deserialize(action.ActionSettings);
                IGesture gesture = GestureManager.Instance.GetNewestGestureSample(action.GestureName);
                if (gesture == null)
                    continue;
                 
                ImageWithLabelUserControl tile = new ImageWithLabelUserControl();
                // The 60x60 drawing is centred on the 77x77 image label, with a margin of about 8
                // pixels on each side.
                tile.label2.Image = ImageHelper.AlignImage(GestureThumbnail.Create(gesture.Points, thumbnailSize, true), tile.label2.Size, ContentAlignment.MiddleCenter);
                tile.label1.Text = action.GestureName;
                shelfTable.Controls.Add(tile); 
            }
        }
    }
}
