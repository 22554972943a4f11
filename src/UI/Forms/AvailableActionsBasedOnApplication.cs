/*
 * A single shared user control that fills a grouped ListView with the gesture-bound actions for
 * the application selected in AvailableApplications.Instance.itemName.
 * GetActionDefinedForTheApplication clears the list and thumbnails, rewrites that shared selection
 * in two cases, and then picks the applications and actions to show. AddActionsToGroup turns each
 * action into a list item that carries a gesture thumbnail, and it can filter actions against a
 * name list chosen from the group header. An item's ImageIndex is its thumbnail's position in
 * imgGestureThumbnails, so thumbnails and items must be cleared and added in step.
 */
using Gesturs.Applications;
using Gesturs.Common.Applications;
using Gesturs.Common.Drawing;
using Gesturs.Common.Gestures;
using Gesturs.Common.Plugins;
using Gesturs.Gestures;
using Gesturs.Plugins;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Gesturs.UI.Forms
{
    public partial class AvailableActionsBasedOnApplication : UserControl 
    {

        #region INSTANCE

        /// <summary>
        /// Created eagerly the first time the type is used. Every caller shares this one control,
        /// so refilling it replaces what any host already shows.
        /// </summary>
        private static readonly AvailableActionsBasedOnApplication _Instance = new AvailableActionsBasedOnApplication();
        public static AvailableActionsBasedOnApplication Instance
        {
            get
            {
                return _Instance;
            }
        }
        #endregion

        #region String Initialization for Browsers
        /// <summary>
        /// These are substring fragments. An action is kept when its name contains any entry, so
        /// "Close Application" passes the browser, office and Outlook filters alike.
        /// </summary>
        private string[] ActionsForBrowsers={
                                                "Youtube",
                                                "Facebook",
                                                "Gmail",
                                                "Google",
                                                "Close Application"
                                            };

        /// <summary>
        /// Used when the group header names an office program, Notepad or VLC media player.
        /// </summary>
        private string[] ActionForOfficeProducts = { "Save file",
                                                    "Open File",
                                                    "Close Application"
                                                };

        /// <summary>
        /// Used when the group header names Outlook.
        /// </summary>
        private string[] ActionsForOutlook = { "Send Mail",
                                               "Receive Mail",
                                               "Reply All",
                                               "Compose New",
                                               "Close Application"
                                            };
        #endregion
        public AvailableActionsBasedOnApplication()
        {
            
            InitializeComponent();
        }

        #region GetActionsDefinedForTheApplication
        /// <summary>
        /// Rebuilds the list from scratch for the current selection. It can change
        /// AvailableApplications.Instance.itemName, so other readers of that field see the
        /// rewritten value.
        /// </summary>
        public void GetActionDefinedForTheApplication()
        {
            // The items and groups are copied with ToList before removal, because removing from a
            // collection while enumerating it throws.
            if (listView1.Items.Count > 0 || listView1.Groups.Count > 0)
            {
                foreach (ListViewItem item in listView1.Items.Cast<ListViewItem>().ToList())
                {
                    listView1.Items.Remove(item);
                }
                foreach (ListViewGroup group in listView1.Groups.Cast<ListViewGroup>().ToList())
                {
                    listView1.Groups.Remove(group);
                }
                // Clearing the thumbnails together with the items restarts the Count - 1 indexes
                // at 0, so the new items point at the new images.
                imgGestureThumbnails.Images.Clear();
            }
            // When the gesture definition was opened for all applications, this overrides whatever
            // application is selected.
            if (GestureDefinition.Instance.classNameCalledTo == "All Applications")
            {
                AvailableApplications.Instance.itemName = "All Applications";
            }

            IApplication[] userApplications = ApplicationManager.Instance.GetAvailableUserApplications();
            IApplication globalApplication = ApplicationManager.Instance.GetGlobalApplication();
            #region Comparison of Browsers to CoolNovo Browser
            // The three browser names become "CoolNovo Browser" so that the loop below matches
            // that user application. Which browser group then appears depends on
            // defaultBrowserPath, not on the selection. For example, selecting "Mozilla Firefox"
            // while the path contains "Google Chrome" produces a "Google Chrome" group.
            if (AvailableApplications.Instance.itemName == "Google Chrome" || AvailableApplications.Instance.itemName == "Mozilla Firefox" ||
                AvailableApplications.Instance.itemName == "Internet Explorer")
            {
                AvailableApplications.Instance.itemName = "CoolNovo Browser";
            }
            // Global actions are listed without a filter (flag 0), but only if the global
            // application's name also contains "All Applications".
            if (AvailableApplications.Instance.itemName.Contains("All Applications"))
            {
                if (globalApplication.Name.Contains("All Applications"))
                {
                    ListViewGroup group1 = new ListViewGroup(globalApplication.Name);
                    listView1.Groups.Add(group1);
                    AddActionsToGroup(group1, globalApplication.Actions.OrderBy((a) => a.Name),0);
                }
            }
            else if (AvailableApplications.Instance.itemName.Contains("Microsoft Office Excel") || AvailableApplications.Instance.itemName.Contains("Microsoft Office PowerPoint")
                || AvailableApplications.Instance.itemName.Contains("Microsoft Office Word") || AvailableApplications.Instance.itemName.Contains("Microsoft Excel")
                || AvailableApplications.Instance.itemName.Contains("Microsoft PowerPoint") || AvailableApplications.Instance.itemName.Contains("Microsoft Word")
                || AvailableApplications.Instance.itemName.Contains("Notepad") || AvailableApplications.Instance.itemName.Contains("VLC media player"))
            {
                // These programs get only global actions. Flag 1 with this header applies the
                // office list, so "Notepad" shows only global actions named like "Save file",
                // "Open File" or "Close Application".
                ListViewGroup group = new ListViewGroup(AvailableApplications.Instance.itemName);
                listView1.Groups.Add(group);
                AddActionsToGroup(group, globalApplication.Actions.OrderBy((a) => a.Name),1);
            }
            // This loop runs after the branches above for every selection, testing each user
            // application's name for the selected name as a substring.
            foreach (IApplication app in userApplications)
            {
                if (app.Name.Contains(AvailableApplications.Instance.itemName))
                {
                    if (app.Name.Contains("CoolNovo Browser"))
                    {

                        // The path is checked in the order Chrome, Firefox, Internet Explorer,
                        // Opera, and the first match wins. Each branch adds the application's own
                        // actions unfiltered, then the filtered global ones, and then breaks, so
                        // at most one browser group appears. If none matches, nothing is added and
                        // the loop continues.
                        if (AvailableApplications.defaultBrowserPath.Contains("Google Chrome"))
                        {
                            ListViewGroup group = new ListViewGroup("Google Chrome");
                            listView1.Groups.Add(group);
                            AddActionsToGroup(group, app.Actions.OrderBy((a) => a.Name),0);
                            // With a browser header, flag 1 keeps only the global actions whose
                            // names contain a browser list entry.
                            AddActionsToGroup(group, globalApplication.Actions.OrderBy((a) => a.Name),1);
                            break;
                        }
                        else if (AvailableApplications.defaultBrowserPath.Contains("Mozilla Firefox"))
                        {
                            ListViewGroup group = new ListViewGroup("Mozilla Firefox");
                            listView1.Groups.Add(group);
                            AddActionsToGroup(group, app.Actions.OrderBy((a) => a.Name),0);
                            AddActionsToGroup(group, globalApplication.Actions.OrderBy((a) => a.Name),1);
                            break;
                        }
                        else if (AvailableApplications.defaultBrowserPath.Contains("Internet Explorer"))
                        {
                            ListViewGroup group = new ListViewGroup("Internet Explorer");
                            listView1.Groups.Add(group);
                            AddActionsToGroup(group, app.Actions.OrderBy((a) => a.Name),0);
                            AddActionsToGroup(group, globalApplication.Actions.OrderBy((a) => a.Name),1);
                            break;
                        }
                        else if (AvailableApplications.defaultBrowserPath.Contains("Opera"))
                        {
                            ListViewGroup group = new ListViewGroup("Opera");
                            listView1.Groups.Add(group);
                            AddActionsToGroup(group, app.Actions.OrderBy((a) => a.Name),0);
                            AddActionsToGroup(group, globalApplication.Actions.OrderBy((a) => a.Name),1);
                            break;
                        }

                    }
                }
                else if (app.Name.Contains("Microsoft Office Outlook") && AvailableApplications.Instance.itemName.Contains("Microsoft Office Outlook"))
                {

                    // The header is the selected name, so AddActionsToGroup picks the Outlook list
                    // because that name contains "Microsoft Office Outlook".
                    ListViewGroup group = new ListViewGroup(AvailableApplications.Instance.itemName);
                    listView1.Groups.Add(group);
                    AddActionsToGroup(group, app.Actions.OrderBy((a) => a.Name),0);
                    AddActionsToGroup(group, globalApplication.Actions.OrderBy((a) => a.Name),1);
                    break;
                }
            }
            #endregion

        }

        #endregion
        #region AddActionsToGroup
        /// <summary>
        /// A filterByHeader of 1 filters actions by the name list chosen from the group header; a
        /// header matching no list adds nothing. Any other value lists every action. Thumbnails are
        /// drawn at 45x45, then centred on a 62x52 canvas.
        /// </summary>
        private void AddActionsToGroup(ListViewGroup Group, IEnumerable<IAction> Actions,int filterByHeader)
        {
            Size thumbnailSize = new Size(45, 45);
            Size canvasSize = new Size(62, 52);
            #region Here Actions is appended with the browser rendering '
            if (filterByHeader == 1)
            {
                // The header is tested against the browser names first, then the office names,
                // then the Outlook names. A header containing names from two sets uses the first
                // set that matches.
                if (Group.Header.Contains("Google Chrome") || Group.Header.Contains("Mozilla Firefox") ||
                Group.Header.Contains("Internet Explorer") || Group.Header.Contains("Opera") ||
                Group.Header.Contains("CoolNovo Browser"))
                {
                    foreach (IAction action in Actions)
                    {
                        // The cast to the concrete Action type reaches PluginClass,
                        // PluginFilename, ActionSettings and GestureName. Any other IAction
                        // implementation throws InvalidCastException here.
                        Gesturs.Applications.Action act = (Gesturs.Applications.Action)action;
                        // The method group act.Name.Contains is the predicate, and string.Contains
                        // is an ordinal, case-sensitive match. An action named "Open File" passes,
                        // but one named "Open file" does not.
                        if (ActionsForBrowsers.Any(act.Name.Contains))
                        {
                            #region Browsers
                            // An action whose plugin is not loaded is skipped without any message.
                            if (PluginManager.Instance.PluginExists(act.PluginClass, act.PluginFilename) == false)
                                continue;

                            IPluginInfo plugininfo = PluginManager.Instance.FindPluginByClassAndFilename(act.PluginClass, act.PluginFilename);


                            // The action's settings are loaded into the plugin before the plugin's
                            // Name and Description are read for the item below.
                            plugininfo.Plugin.Deserialize(act.ActionSettings);

                            IGesture sample = GestureManager.Instance.GetNewestGestureSample(act.GestureName);

                            // An action with no recorded gesture sample is skipped, because there
                            // is nothing to draw for it.
                            if (sample == null)
                                continue;

                            // The image is added before the item is built, so Images.Count - 1 on
                            // the next lines is this thumbnail's index.
                            imgGestureThumbnails.Images.Add(ImageHelper.AlignImage(GestureThumbnail.Create(sample.Points, thumbnailSize, true), canvasSize, ContentAlignment.MiddleCenter));

                            var item = new ListViewItem(Group);
                            item.Text = (!string.IsNullOrEmpty(act.Name) ? act.Name : plugininfo.Plugin.Name);
                            item.ImageIndex = imgGestureThumbnails.Images.Count - 1;

                            var sub = new ListViewItem.ListViewSubItem();
                            sub.Text = plugininfo.Plugin.Description;
                            item.SubItems.Add(sub);
                            item.Group = Group;
                            listView1.Items.Add(item);
                            #endregion
                        }

                    }
                }
                else if (Group.Header.Contains("Microsoft Office Excel") || Group.Header.Contains("Microsoft Office Word")
                        || Group.Header.Contains("Microsoft Office PowerPoint") || Group.Header.Contains("Microsoft Excel")
                        || Group.Header.Contains("Microsoft Word") || Group.Header.Contains("Microsoft PowerPoint")
                        || Group.Header.Contains("Notepad") || Group.Header.Contains("VLC media player"))
                {
                    foreach (IAction action in Actions)
                    {
                        Gesturs.Applications.Action act = (Gesturs.Applications.Action)action;
                        // The same steps as the browser branch, filtered by the office list
                        // instead.
                        if (ActionForOfficeProducts.Any(act.Name.Contains))
                        {
                            #region Office Products
                            if (PluginManager.Instance.PluginExists(act.PluginClass, act.PluginFilename) == false)
                                continue;

                            IPluginInfo plugininfo = PluginManager.Instance.FindPluginByClassAndFilename(act.PluginClass, act.PluginFilename);


                            plugininfo.Plugin.Deserialize(act.ActionSettings);

                            IGesture sample = GestureManager.Instance.GetNewestGestureSample(act.GestureName);

                            if (sample == null)
                                continue;

                            imgGestureThumbnails.Images.Add(ImageHelper.AlignImage(GestureThumbnail.Create(sample.Points, thumbnailSize, true), canvasSize, ContentAlignment.MiddleCenter));

                            var item = new ListViewItem(Group);
                            item.Text = (!string.IsNullOrEmpty(act.Name) ? act.Name : plugininfo.Plugin.Name);
                            item.ImageIndex = imgGestureThumbnails.Images.Count - 1;

                            var sub = new ListViewItem.ListViewSubItem();
                            sub.Text = plugininfo.Plugin.Description;
                            item.SubItems.Add(sub);
                            item.Group = Group;
                            listView1.Items.Add(item);
                            #endregion
                        }

                    }
                }
                else if (Group.Header.Contains("Microsoft Office Outlook") || Group.Header.Contains("Microsoft Outlook"))
                {
                    foreach (IAction action in Actions)
                    {
                        Gesturs.Applications.Action act = (Gesturs.Applications.Action)action;
                        // The same steps again, filtered by the Outlook list. A header containing
                        // "Microsoft Outlook" also lands here.
                        if (ActionsForOutlook.Any(act.Name.Contains))
                        {
                            #region Microsoft Outlook
                            if (PluginManager.Instance.PluginExists(act.PluginClass, act.PluginFilename) == false)
                                continue;

                            IPluginInfo plugininfo = PluginManager.Instance.FindPluginByClassAndFilename(act.PluginClass, act.PluginFilename);


                            plugininfo.Plugin.Deserialize(act.ActionSettings);

                            IGesture sample = GestureManager.Instance.GetNewestGestureSample(act.GestureName);

                            if (sample == null)
                                continue;

                            imgGestureThumbnails.Images.Add(ImageHelper.AlignImage(GestureThumbnail.Create(sample.Points, thumbnailSize, true), canvasSize, ContentAlignment.MiddleCenter));

                            var item = new ListViewItem(Group);
                            item.Text = (!string.IsNullOrEmpty(act.Name) ? act.Name : plugininfo.Plugin.Name);
                            item.ImageIndex = imgGestureThumbnails.Images.Count - 1;

                            var sub = new ListViewItem.ListViewSubItem();
                            sub.Text = plugininfo.Plugin.Description;
                            item.SubItems.Add(sub);
                            item.Group = Group;
                            listView1.Items.Add(item);
                            #endregion
                        }
                    }
                }
            }
            #endregion
            #region here Actions are appended with all the common actions
            else
            {
                // Any flag other than 1 lists every action in order. The plugin and gesture-sample
                // checks still apply.
                foreach (IAction action in Actions)
                {
                    Gesturs.Applications.Action act = (Gesturs.Applications.Action)action;
                    if (PluginManager.Instance.PluginExists(act.PluginClass, act.PluginFilename) == false)
                        continue;
                    IPluginInfo plugininfo = PluginManager.Instance.FindPluginByClassAndFilename(act.PluginClass, act.PluginFilename);


                    plugininfo.Plugin.Deserialize(act.ActionSettings);

                    IGesture sample = GestureManager.Instance.GetNewestGestureSample(act.GestureName);

                    if (sample == null)
                        continue;

                    imgGestureThumbnails.Images.Add(ImageHelper.AlignImage(GestureThumbnail.Create(sample.Points, thumbnailSize, true), canvasSize, ContentAlignment.MiddleCenter));

                    var item = new ListViewItem(Group);
                    // Only this path sets the item's Name to the gesture name. Filtered items keep
                    // an empty Name, so keyed lookups such as Items.Find by gesture name match
                    // only unfiltered items.
                    item.Name = act.GestureName;
                    item.Text = (!string.IsNullOrEmpty(act.Name) ? act.Name : plugininfo.Plugin.Name);
                    item.ImageIndex = imgGestureThumbnails.Images.Count - 1;

                    var sub = new ListViewItem.ListViewSubItem();
                    sub.Text = plugininfo.Plugin.Description;
                    item.SubItems.Add(sub);
                    item.Group = Group;
                    listView1.Items.Add(item);
                }
            }
            #endregion
        }

        #endregion
    }
}
