/*
 * Shows five web-link rows, each with a URL box, a gesture thumbnail and an edit button, and keeps
 * them in step with the global application's actions. At construction, AddActionsToGroup walks the
 * global actions in name order. For each matching action it reads RunCommandSettings from JSON,
 * paints the row's thumbnail from the newest gesture sample and sets the row's text from the
 * stored command. An edit button checks that the typed URL is an absolute http or https address,
 * passes the row tag and URL through WebLinkGesture's static fields and opens a
 * UserAlphabetPreference form. If the row already has a thumbnail, the button first asks whether
 * to replace it: Yes removes the row's global action, and No stores the current gesture again
 * through the eagerly built Instance.
 */
namespace Gesturs.UI.FrontScreenUI
{
    using System;
    using System.Drawing;
    using System.Runtime.Serialization.Json;
    using System.Text;
    using System.Windows.Forms;
    using System.Linq;
    using System.Collections.Generic;
    using System.IO;
    using System.Collections;
    using Gesturs.CorePlugins.RunCommand;
    using Gesturs.Applications;
    using Gesturs.Common.Applications;
    using Gesturs.Plugins;
    using Gesturs.Common.Plugins;
    using Gesturs.Gestures;
    using Gesturs.PointPatterns;
    using Gesturs.Common.Gestures;
    using Gesturs.Common.Drawing;
    using Gesturs.UI.Forms;
    using System.Runtime.InteropServices;
    using Gesturs.UI.InstallationTimeUI;



    /// <summary>
    /// The designer lays the control out at 696 by 313. The constructor clips it to a rounded
    /// rectangle, and Paint draws a border. The row controls are public so that AddActionsToGroup
    /// can reach them through Instance.
    /// </summary>
    public class WebLinkGestureUserControl : UserControl
    {
        /// <summary>
        /// Backing value for ScrollInterval, 2 until set; it is only read and written through that
        /// property.
        /// </summary>
        private int ScrollIntervalValue = 2;

        /// <summary>
        /// Holds the last RunCommandSettings read by AddActionsToGroup. Every matching action
        /// overwrites it, and an action with empty settings sets a fresh default object, so after a
        /// pass it reflects the last matching action in name order.
        /// </summary>
        RunCommandSettings _Settings = null;
        private Button Link5Button;
        private Button Link1Button;
        private Button Link2Button;
        private Button Link3Button;
        private Button Link4Button;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        /// <summary>
        /// A picture box with a null Image is what the edit and key handlers treat as a row with no
        /// gesture yet. A non-null Image makes the edit button ask before replacing the gesture.
        /// </summary>
        public PictureBox Link5_PictureBox;
        public TextBox Link5_TextBox;
        public TextBox Link4_TextBox;
        public PictureBox Link4_PictureBox;
        public PictureBox Link2_PictureBox;
        private Label label1;
        public PictureBox Link3_PictureBox;
        public TextBox Link2_TextBox;
        public PictureBox Link1_PictureBox;
        public TextBox Link1_TextBox;
        public TextBox Link3_TextBox;
        private Label EmailAddress_Label;
        private Label label6;
        private ToolTip toolTip1;
        private Label label7;
        private System.ComponentModel.IContainer components = null;
        public static string whichLinkWasClickedString = string.Empty;
        public static string urlEnteredByUserstring = string.Empty;
        /// <summary>
        /// Built when the type's statics are first initialised. This runs the full constructor,
        /// including the first AddActionsToGroup pass, before any caller can read Instance.
        /// </summary>
        private static readonly WebLinkGestureUserControl _Instance = new WebLinkGestureUserControl();

        /// <summary>
        /// Filter keys for AddActionsToGroup, matched by substring. A name such as "Open Link 10"
        /// or "My Youtube" also passes the filter, but only exact names reach a row.
        /// </summary>
        string[] linkActionNames = new string[] { "Youtube", "Gmail", "Facebook", "Google", "Open Link 1", "Open Link 2", "Open Link 3", 
            "Open Link 4","Open Link 5"};

        /// <summary>
        /// Field initialisers run before the constructor body, so this is already set when the
        /// constructor calls AddActionsToGroup. The edit handlers read its Actions again on each
        /// call, so they see actions added or removed since construction.
        /// </summary>
        IApplication globalApplication = ApplicationManager.Instance.GetGlobalApplication(); 
        /// <summary>
        /// GDI call that returns a handle to a rounded-rectangle region. The constructor passes the
        /// control's full size and a 5 by 5 corner ellipse.
        /// </summary>
        [DllImport("Gdi32.dll")]
        private static extern IntPtr CreateRoundRectRgn
(

    int nLeftRect, // x-coordinate of upper-left corner

    int nTopRect, // y-coordinate of upper-left corner

    int nRightRect, // x-coordinate of lower-right corner

    int nBottomRect, // y-coordinate of lower-right corner

    int nWidthEllipse, // width of ellipse

    int nHeightEllipse // height of ellipse

);
        /// <summary>
        /// Releases the GDI region handle that the constructor created, once the managed Region has
        /// been made from it.
        /// </summary>
        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// Returns the single eagerly built control. AddActionsToGroup's re-store path writes into
        /// this object's rows, whichever instance the method is called on.
        /// </summary>
        public static WebLinkGestureUserControl Instance
        {
            get
            {
                return _Instance;
            }
        }    
        /// <summary>
        /// InitializeComponent must run first so that Width and Height are the designed 696 by 313
        /// when the region is built. Built earlier, the region would use the control's default size
        /// and clip the rows.
        /// </summary>
        public WebLinkGestureUserControl()
        {
            this.InitializeComponent();
            // The region is built from the size at this moment only; nothing in this class
            // rebuilds it if the control is later resized.
            IntPtr ptrRoundMainRec = CreateRoundRectRgn(0, 0, Width, Height, 5, 5);
            Region = Region.FromHrgn(ptrRoundMainRec);
            DeleteObject(ptrRoundMainRec);
           
            // Sorting by name decides which action wins a row that two actions share, because the
            // later action paints over the earlier one.
            this.AddActionsToGroup(linkActionNames, globalApplication.Actions.OrderBy(a => a.Name), "Constructor");

        }
        /// <summary>
        /// Fills the five link rows from the global actions whose names match actionNames. With
        /// calledFrom "Constructor" (or any other value) every matching action paints its row. With
        /// "Open Link 1" to "Open Link 5" only the action of that name updates its row on Instance,
        /// and its gesture is stored again against that row's current text.
        /// </summary>
        private void AddActionsToGroup(string[] actionNames, IEnumerable<IAction> Actions, string calledFrom)
        {
            // The 48 by 48 thumbnail fits the 55-pixel width of a picture box. Its height is one
            // pixel more than the 47-pixel box, so with CenterImage that pixel is clipped rather
            // than the image being scaled.
            Size gestureThumbnailSize = new Size(48, 48);
            // The foreach casts each IAction to Applications.Action, so every item in Actions must
            // be of that type.
            foreach (Applications.Action action in Actions)
            {
                // Any(action.Name.Contains) is true when the name contains at least one key. For
                // example, "Open Link 2" matches its own key, while "Notepad" matches none and is
                // skipped.
                if (actionNames.Any(action.Name.Contains))
                {

                    // An action whose plugin can't be found is skipped before its settings are
                    // read, so its row keeps whatever it showed before.
                    if (!PluginManager.Instance.PluginExists(action.PluginClass, action.PluginFilename))
                    {
                        continue;
                    }


                    IPluginInfo pluginInfo = PluginManager.Instance.FindPluginByClassAndFilename(action.PluginClass, action.PluginFilename);

                    // The plugin receives the raw settings string before the empty check below, so
                    // it also sees empty settings.
                    pluginInfo.Plugin.Deserialize(action.ActionSettings);

                    // An action with empty settings is skipped; actions later in name order are
                    // still shown.
                    if (string.IsNullOrEmpty(action.ActionSettings))
                    {
                        this._Settings = new RunCommandSettings();
                        continue;
                    }

                    // The settings string is turned into bytes with the system default encoding
                    // and read as JSON into RunCommandSettings. Command is the text the row's box
                    // will show.
                    MemoryStream memoryStream = new MemoryStream(Encoding.Default.GetBytes(action.ActionSettings));
                    DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(RunCommandSettings));
                    _Settings = serializer.ReadObject(memoryStream) as RunCommandSettings;
                    Console.WriteLine(_Settings.Command);

                    // The newest sample of the action's gesture supplies the thumbnail points. An
                    // action with no sample leaves its row as it was.
                    IGesture gesture = GestureManager.Instance.GetNewestGestureSample(action.GestureName);

                    if (gesture == null)
                    {
                        continue;
                    }
                    // This branch runs when the user declined to modify a link row. Only that
                    // row's own action is taken: its gesture is re-stored with the text currently
                    // in the box, and the box on Instance shows that stored text.
                    if (calledFrom == "Open Link 1" || calledFrom == "Open Link 2" || calledFrom == "Open Link 3" || calledFrom == "Open Link 4" || calledFrom == "Open Link 5")
                    {
                        // Other matching actions still go through the JSON read and gesture lookup
                        // above before being skipped here, and each one overwrites _Settings.
                        if (action.Name != calledFrom)
                            continue;
                        if (calledFrom == "Open Link 1")
                        {
                            // The text comes from this control's own box, but the text and
                            // thumbnail are written to Instance. When the handler runs on Instance
                            // itself, the text is set to its own value and only the thumbnail
                            // changes.
                            AvailableApplications.Instance.storeGestureNameAlongWithAction(gesture.Name, "Link 1", Link1_TextBox.Text);
                            Instance.Link1_TextBox.Text = Link1_TextBox.Text;
                            // Instance's picture box keeps its current SizeMode here; only the
                            // constructor-style pass sets CenterImage.
                            Instance.Link1_PictureBox.Image = GestureThumbnail.Create(gesture.Points, gestureThumbnailSize, true);

                        }
                        else if (calledFrom == "Open Link 2")
                        {
                            AvailableApplications.Instance.storeGestureNameAlongWithAction(gesture.Name, "Link 2", Link2_TextBox.Text);
                            Instance.Link2_TextBox.Text = Link2_TextBox.Text;
                            Instance.Link2_PictureBox.Image = GestureThumbnail.Create(gesture.Points, gestureThumbnailSize, true);
                        }
                        else if (calledFrom == "Open Link 3")
                        {
                            AvailableApplications.Instance.storeGestureNameAlongWithAction(gesture.Name, "Link 3", Link3_TextBox.Text);
                            Instance.Link3_TextBox.Text = Link3_TextBox.Text;
                            Instance.Link3_PictureBox.Image = GestureThumbnail.Create(gesture.Points, gestureThumbnailSize, true);
                        }
                        else if (calledFrom == "Open Link 4")
                        {
                            AvailableApplications.Instance.storeGestureNameAlongWithAction(gesture.Name, "Link 4", Link4_TextBox.Text);
                            Instance.Link4_TextBox.Text = Link4_TextBox.Text;
                            Instance.Link4_PictureBox.Image = GestureThumbnail.Create(gesture.Points, gestureThumbnailSize, true);
                        }
                        else if (calledFrom == "Open Link 5")
                        {
                            AvailableApplications.Instance.storeGestureNameAlongWithAction(gesture.Name, "Link 5", Link5_TextBox.Text);
                            Instance.Link5_TextBox.Text = Link5_TextBox.Text;
                            Instance.Link5_PictureBox.Image = GestureThumbnail.Create(gesture.Points, gestureThumbnailSize, true);
                        }
                    }
                    else
                    {
                        // Two actions share each of the first four rows: Youtube and Open Link 1
                        // fill row 1, Gmail and Open Link 2 row 2, Facebook and Open Link 3 row 3,
                        // and Google and Open Link 4 row 4. Because actions arrive sorted by name,
                        // the later one wins. Open Link 2 overwrites Gmail, Open Link 3 overwrites
                        // Facebook and Open Link 4 overwrites Google, but Youtube sorts after Open
                        // Link 1 and replaces it.
                        if (action.Name == "Youtube")
                        {
                            Link1_TextBox.Text = "";
                            Link1_PictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
                            Link1_PictureBox.Image = GestureThumbnail.Create(gesture.Points, gestureThumbnailSize, true);
                            Link1_TextBox.Text = _Settings.Command;

                        }
                        else if (action.Name == "Facebook")
                        {
                            Link3_TextBox.Text = "";
                            Link3_PictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
                            Link3_PictureBox.Image = GestureThumbnail.Create(gesture.Points, gestureThumbnailSize, true);
                            Link3_TextBox.Text = _Settings.Command;
                        }
                        else if (action.Name == "Gmail")
                        {
                            Link2_TextBox.Text = "";
                            Link2_PictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
                            Link2_PictureBox.Image = GestureThumbnail.Create(gesture.Points, gestureThumbnailSize, true);
                            Link2_TextBox.Text = _Settings.Command;
                        }
                        else if (action.Name == "Google")
                        {
                            Link4_TextBox.Text = "";
                            Link4_PictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
                            Link4_PictureBox.Image = GestureThumbnail.Create(gesture.Points, gestureThumbnailSize, true);
                            Link4_TextBox.Text = _Settings.Command;
                        }
                        else if (action.Name == "Open Link 1")
                        {
                            // The Open Link rows set the command without clearing the box first.
                            // The final text is the same either way, since the command replaces
                            // it.
                            Link1_PictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
                            Link1_PictureBox.Image = GestureThumbnail.Create(gesture.Points, gestureThumbnailSize, true);
                            Link1_TextBox.Text = _Settings.Command;
                        }
                        else if (action.Name == "Open Link 2")
                        {
                            Link2_PictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
                            Link2_PictureBox.Image = GestureThumbnail.Create(gesture.Points, gestureThumbnailSize, true);
                            Link2_TextBox.Text = _Settings.Command;
                        }
                        else if (action.Name == "Open Link 3")
                        {
                            Link3_PictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
                            Link3_PictureBox.Image = GestureThumbnail.Create(gesture.Points, gestureThumbnailSize, true);
                            Link3_TextBox.Text = _Settings.Command;
                        }
                        else if (action.Name == "Open Link 4")
                        {
                            Link4_PictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
                            Link4_PictureBox.Image = GestureThumbnail.Create(gesture.Points, gestureThumbnailSize, true);
                            Link4_TextBox.Text = _Settings.Command;
                        }
                        else if (action.Name == "Open Link 5")
                        {
                            Link5_PictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
                            Link5_PictureBox.Image = GestureThumbnail.Create(gesture.Points, gestureThumbnailSize, true);
                            Link5_TextBox.Text = _Settings.Command;
                        }  
                    }                                                                      
                }
                
            }
          
        }
        
        /// <summary>
        /// Only stored and returned; no code in this control consults it.
        /// </summary>
        public int ScrollInterval
        {
            get
            {
                return this.ScrollIntervalValue;
            }
            set
            {
                this.ScrollIntervalValue = value;
            }
        }

        /// <summary>
        /// The window parameters are read when the handle is created, so the extra class style
        /// applies only from then on.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // OR-ing adds the bit while keeping every class style the base control already
                // set.
                cp.ClassStyle |= 131072;
                return cp;
            }
        }

        /// <summary>
        /// DrawRectangle with a one-pixel pen covers width plus one pixels. With Width 696, the
        /// rectangle of width 694 spans x 0 to 694, one pixel inside the right edge, and the bottom
        /// is inset the same way.
        /// </summary>
        private void WebLinkGestureUserControl_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(0, 0, Width - 2, Height - 2));
        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Row 1 has three paths. An empty box only shows a prompt. A row with no thumbnail is set
        /// up for the first time. A row with a thumbnail asks whether to replace the gesture. The
        /// gesture form is opened with Show, so this handler returns while that form is still open.
        /// </summary>
        private void Link1Button_Click(object sender, EventArgs e)
        {            
                // Only an exactly empty string is refused here. A string of spaces goes on to the
                // URL check, which rejects it because it is not an absolute URI.
                if (Link1_TextBox.Text == "")
                {
                    MessageBox.Show("Please enter the URL you wish to set Gesture for.");
            
                }
                else
                {
                    Uri uriResult;
                    bool result;
                    if (Link1_PictureBox.Image == null)
                    {
                        result = Uri.TryCreate(Link1_TextBox.Text, UriKind.Absolute, out uriResult)
     && (uriResult.Scheme == Uri.UriSchemeHttp || uriResult.Scheme == Uri.UriSchemeHttps);
                        if (result == false)
                        {
                          // A refused URL leaves the row unchanged: nothing is stored, removed or
                          // opened.
                          MessageBox.Show("Please enter valid url: Format is http://www.google.com");
                            
                        }
                        else
                        {
                            // The form is built with no arguments, so the row tag and URL are
                            // passed through WebLinkGesture's static fields. They are set just
                            // before the form is created so that it reads this row's values.
                            UI.InstallationTimeUI.WebLinkGesture.whichLinkWasClickedString = "Link 1";
                            WebLinkGesture.urlEnteredByUserstring = Link1_TextBox.Text;
                            UserAlphabetPreference createGesture = new UserAlphabetPreference();
                            createGesture.Show();
                        }                      
                    }
                    else
                    {
                        // A YesNo message box returns only Yes or No, so exactly one of the two
                        // branches below runs.
                        DialogResult change = MessageBox.Show("Do you want to modify the gesture for this action?", "", MessageBoxButtons.YesNo);
                        if (change == DialogResult.Yes)
                        {
                            // The URL is validated first and the existing action is removed only
                            // when it passes, so a refused URL leaves row 1's action and thumbnail.
                            result = Uri.TryCreate(Link1_TextBox.Text, UriKind.Absolute, out uriResult)
                         && (uriResult.Scheme == Uri.UriSchemeHttp || uriResult.Scheme == Uri.UriSchemeHttps);
                            if (result && Applications.ApplicationManager.Instance.IsGlobalAction("Open Link 1"))
                            {
                                Applications.ApplicationManager.Instance.RemoveGlobalAction("Open Link 1");
                            }

                            if (result == false)
                            {
                                MessageBox.Show("Please enter valid url: Format is http://www.google.com");
                            }
                            else
                            {
                                UI.InstallationTimeUI.WebLinkGesture.whichLinkWasClickedString = "Link 1";
                                WebLinkGesture.urlEnteredByUserstring = Link1_TextBox.Text;
                                UserAlphabetPreference createGesture = new UserAlphabetPreference();
                                createGesture.Show();
                            }
                        }
                        else if (change == DialogResult.No)
                        {
                            // Declining to modify re-stores row 1's gesture with the row's
                            // current text, which the row keeps.
                            this.AddActionsToGroup(linkActionNames, globalApplication.Actions.OrderBy(a => a.Name), "Open Link 1");
                        }
                    }
                }                 
        }

        /// <summary>
        /// Same flow as Link1Button_Click, for row 2 with action name "Open Link 2" and row tag
        /// "Link 2".
        /// </summary>
        private void Link2Button_Click(object sender, EventArgs e)
        {
            if (Link2_TextBox.Text == "")
            {
                MessageBox.Show("Please enter the URL you wish to set Gesture for.");

            }
            else
            {
                Uri uriResult;
                bool result;
                if (Link2_PictureBox.Image == null)
                {
                    result = Uri.TryCreate(Link2_TextBox.Text, UriKind.Absolute, out uriResult)
 && (uriResult.Scheme == Uri.UriSchemeHttp || uriResult.Scheme == Uri.UriSchemeHttps);
                    if (result == false)
                    {
                        MessageBox.Show("Please enter valid url: Format is http://www.google.com");

                    }
                    else
                    {
                        UI.InstallationTimeUI.WebLinkGesture.whichLinkWasClickedString = "Link 2";
                        WebLinkGesture.urlEnteredByUserstring = Link2_TextBox.Text;
                        UserAlphabetPreference createGesture = new UserAlphabetPreference();
                        createGesture.Show();
                    }
                }
                else
                {
                    DialogResult change = MessageBox.Show("Do you want to modify the gesture for this action?", "", MessageBoxButtons.YesNo);
                    if (change == DialogResult.Yes)
                    {
                        result = Uri.TryCreate(Link2_TextBox.Text, UriKind.Absolute, out uriResult)
                     && (uriResult.Scheme == Uri.UriSchemeHttp || uriResult.Scheme == Uri.UriSchemeHttps);
                        if (result && Applications.ApplicationManager.Instance.IsGlobalAction("Open Link 2"))
                        {
                            Applications.ApplicationManager.Instance.RemoveGlobalAction("Open Link 2");
                        }
                        if (result == false)
                        {
                            MessageBox.Show("Please enter valid url: Format is http://www.google.com");
                        }
                        else
                        {
                            UI.InstallationTimeUI.WebLinkGesture.whichLinkWasClickedString = "Link 2";
                            WebLinkGesture.urlEnteredByUserstring = Link2_TextBox.Text;
                            UserAlphabetPreference createGesture = new UserAlphabetPreference();
                            createGesture.Show();
                        }
                    }
                    else if (change == DialogResult.No)
                    {
                        this.AddActionsToGroup(linkActionNames, globalApplication.Actions.OrderBy(a => a.Name), "Open Link 2");

                    }
                }
            }     
        }

        /// <summary>
        /// Same flow as Link1Button_Click, for row 3 with action name "Open Link 3" and row tag
        /// "Link 3".
        /// </summary>
        private void Link3Button_Click(object sender, EventArgs e)
        {
            if (Link3_TextBox.Text == "")
            {
                MessageBox.Show("Please enter the URL you wish to set Gesture for.");

            }
            else
            {
                Uri uriResult;
                bool result;
                if (Link3_PictureBox.Image == null)
                {
                    result = Uri.TryCreate(Link3_TextBox.Text, UriKind.Absolute, out uriResult)
 && (uriResult.Scheme == Uri.UriSchemeHttp || uriResult.Scheme == Uri.UriSchemeHttps);
                    if (result == false)
                    {
                        MessageBox.Show("Please enter valid url: Format is http://www.google.com");

                    }
                    else
                    {
                        UI.InstallationTimeUI.WebLinkGesture.whichLinkWasClickedString = "Link 3";
                        WebLinkGesture.urlEnteredByUserstring = Link3_TextBox.Text;
                        UserAlphabetPreference createGesture = new UserAlphabetPreference();
                        createGesture.Show();
                    }
                }
                else
                {
                    DialogResult change = MessageBox.Show("Do you want to modify the gesture for this action?", "", MessageBoxButtons.YesNo);
                    if (change == DialogResult.Yes)
                    {
                        result = Uri.TryCreate(Link3_TextBox.Text, UriKind.Absolute, out uriResult)
                     && (uriResult.Scheme == Uri.UriSchemeHttp || uriResult.Scheme == Uri.UriSchemeHttps);
                        if (result && Applications.ApplicationManager.Instance.IsGlobalAction("Open Link 3"))
                        {
                            Applications.ApplicationManager.Instance.RemoveGlobalAction("Open Link 3");
                        }
                        if (result == false)
                        {
                            MessageBox.Show("Please enter valid url: Format is http://www.google.com");
                        }
                        else
                        {
                            UI.InstallationTimeUI.WebLinkGesture.whichLinkWasClickedString = "Link 3";
                            WebLinkGesture.urlEnteredByUserstring = Link3_TextBox.Text;
                            UserAlphabetPreference createGesture = new UserAlphabetPreference();
                            createGesture.Show();
                        }
                    }
                    else if (change == DialogResult.No)
                    {
                        this.AddActionsToGroup(linkActionNames, globalApplication.Actions.OrderBy(a => a.Name), "Open Link 3");

                    }
                }
            }     
        }

        /// <summary>
        /// Same flow as Link1Button_Click, for row 4 with action name "Open Link 4" and row tag
        /// "Link 4".
        /// </summary>
        private void Link4Button_Click(object sender, EventArgs e)
        {
            if (Link4_TextBox.Text == "")
            {
                MessageBox.Show("Please enter the URL you wish to set Gesture for.");

            }
            else
            {
                Uri uriResult;
                bool result;
                if (Link4_PictureBox.Image == null)
                {
                    result = Uri.TryCreate(Link4_TextBox.Text, UriKind.Absolute, out uriResult)
 && (uriResult.Scheme == Uri.UriSchemeHttp || uriResult.Scheme == Uri.UriSchemeHttps);
                    if (result == false)
                    {
                        MessageBox.Show("Please enter valid url: Format is http://www.google.com");

                    }
                    else
                    {
                        UI.InstallationTimeUI.WebLinkGesture.whichLinkWasClickedString = "Link 4";
                        WebLinkGesture.urlEnteredByUserstring = Link4_TextBox.Text;
                        UserAlphabetPreference createGesture = new UserAlphabetPreference();
                        createGesture.Show();
                    }
                }
                else
                {
                    DialogResult change = MessageBox.Show("Do you want to modify the gesture for this action?", "", MessageBoxButtons.YesNo);
                    if (change == DialogResult.Yes)
                    {
                        result = Uri.TryCreate(Link4_TextBox.Text, UriKind.Absolute, out uriResult)
                     && (uriResult.Scheme == Uri.UriSchemeHttp || uriResult.Scheme == Uri.UriSchemeHttps);
                        if (result && Applications.ApplicationManager.Instance.IsGlobalAction("Open Link 4"))
                        {
                            Applications.ApplicationManager.Instance.RemoveGlobalAction("Open Link 4");
                        }
                        if (result == false)
                        {
                            MessageBox.Show("Please enter valid url: Format is http://www.google.com");
                        }
                        else
                        {
                            UI.InstallationTimeUI.WebLinkGesture.whichLinkWasClickedString = "Link 4";
                            WebLinkGesture.urlEnteredByUserstring = Link4_TextBox.Text;
                            UserAlphabetPreference createGesture = new UserAlphabetPreference();
                            createGesture.Show();
                        }
                    }
                    else if (change == DialogResult.No)
                    {
                        this.AddActionsToGroup(linkActionNames, globalApplication.Actions.OrderBy(a => a.Name), "Open Link 4");

                    }
                }
            }     
        }

        /// <summary>
        /// Same flow as Link1Button_Click, for row 5 with action name "Open Link 5" and row tag
        /// "Link 5".
        /// </summary>
        private void Link5Button_Click(object sender, EventArgs e)
        {
            if (Link5_TextBox.Text == "")
            {
                MessageBox.Show("Please enter the URL you wish to set Gesture for.");

            }
            else
            {
                Uri uriResult;
                bool result;
                if (Link5_PictureBox.Image == null)
                {
                    result = Uri.TryCreate(Link5_TextBox.Text, UriKind.Absolute, out uriResult)
 && (uriResult.Scheme == Uri.UriSchemeHttp || uriResult.Scheme == Uri.UriSchemeHttps);
                    if (result == false)
                    {
                        MessageBox.Show("Please enter valid url: Format is http://www.google.com");

                    }
                    else
                    {
                        UI.InstallationTimeUI.WebLinkGesture.whichLinkWasClickedString = "Link 5";
                        WebLinkGesture.urlEnteredByUserstring = Link5_TextBox.Text;
                        UserAlphabetPreference createGesture = new UserAlphabetPreference();
                        createGesture.Show();
                    }
                }
                else
                {
                    DialogResult change = MessageBox.Show("Do you want to modify the gesture for this action?", "", MessageBoxButtons.YesNo);
                    if (change == DialogResult.Yes)
                    {
                        result = Uri.TryCreate(Link5_TextBox.Text, UriKind.Absolute, out uriResult)
                     && (uriResult.Scheme == Uri.UriSchemeHttp || uriResult.Scheme == Uri.UriSchemeHttps);
                        if (result && Applications.ApplicationManager.Instance.IsGlobalAction("Open Link 5"))
                        {
                            Applications.ApplicationManager.Instance.RemoveGlobalAction("Open Link 5");
                        }
                        if (result == false)
                        {
                            MessageBox.Show("Please enter valid url: Format is http://www.google.com");
                        }
                        else
                        {
                            UI.InstallationTimeUI.WebLinkGesture.whichLinkWasClickedString = "Link 5";
                            WebLinkGesture.urlEnteredByUserstring = Link5_TextBox.Text;
                            UserAlphabetPreference createGesture = new UserAlphabetPreference();
                            createGesture.Show();
                        }
                    }
                    else if (change == DialogResult.No)
                    {
                        this.AddActionsToGroup(linkActionNames, globalApplication.Actions.OrderBy(a => a.Name), "Open Link 5");

                    }
                }
            }     
        }

        private void Link1_TextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void Link1_TextBox_Click(object sender, EventArgs e)
        {

        }

        private void Link2_TextBox_Click(object sender, EventArgs e)
        {
        }

        private void WebLinkGestureUserControl_Load(object sender, EventArgs e)
        {
            
        }

        private void Link1_PictureBox_Click(object sender, EventArgs e)
        {

        }

        private void EmailAddress_Label_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs on every key press in row 1's box but acts only while the row has a thumbnail. The
        /// thumbnail is cleared before the question, so after No the row keeps its global action
        /// yet shows no thumbnail. The next edit click then takes the no-thumbnail path, which does
        /// not remove that action. e.Handled is left false, so the key still reaches the box.
        /// </summary>
        private void Link1_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Link1_PictureBox.Image != null)
            {
                // Once the Image is cleared, later key presses in the same box skip this handler's
                // body until a thumbnail is painted again.
                Link1_PictureBox.Image = null;
                DialogResult change = MessageBox.Show("Do you want to modify the gesture for this action?", "", MessageBoxButtons.YesNo);
                if (change == DialogResult.Yes)
                {
                    // The action is removed only if it is registered globally, so a row that was
                    // never saved does nothing on Yes.
                    if (Applications.ApplicationManager.Instance.IsGlobalAction("Open Link 1"))
                    {
                        Applications.ApplicationManager.Instance.RemoveGlobalAction("Open Link 1");
                    }
                    
                }

            }
        }

        /// <summary>
        /// Same as Link1_TextBox_KeyPress, for row 2 and action "Open Link 2".
        /// </summary>
        private void Link2_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Link2_PictureBox.Image != null)
            {
                Link2_PictureBox.Image = null;
                DialogResult change = MessageBox.Show("Do you want to modify the gesture for this action?", "", MessageBoxButtons.YesNo);
                if (change == DialogResult.Yes)
                {
                    if (Applications.ApplicationManager.Instance.IsGlobalAction("Open Link 2"))
                    {
                        Applications.ApplicationManager.Instance.RemoveGlobalAction("Open Link 2");
                    }

                }

            }
        }

        /// <summary>
        /// Same as Link1_TextBox_KeyPress, for row 3 and action "Open Link 3".
        /// </summary>
        private void Link3_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Link3_PictureBox.Image != null)
            {
                Link3_PictureBox.Image = null;
                DialogResult change = MessageBox.Show("Do you want to modify the gesture for this action?", "", MessageBoxButtons.YesNo);
                if (change == DialogResult.Yes)
                {
                    if (Applications.ApplicationManager.Instance.IsGlobalAction("Open Link 3"))
                    {
                        Applications.ApplicationManager.Instance.RemoveGlobalAction("Open Link 3");
                    }

                }

            }
        }

        /// <summary>
        /// Same as Link1_TextBox_KeyPress, for row 4 and action "Open Link 4".
        /// </summary>
        private void Link4_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Link4_PictureBox.Image != null)
            {
                Link4_PictureBox.Image = null;
                DialogResult change = MessageBox.Show("Do you want to modify the gesture for this action?", "", MessageBoxButtons.YesNo);
                if (change == DialogResult.Yes)
                {
                    if (Applications.ApplicationManager.Instance.IsGlobalAction("Open Link 4"))
                    {
                        Applications.ApplicationManager.Instance.RemoveGlobalAction("Open Link 4");
                    }

                }

            }
        }

        /// <summary>
        /// Same as Link1_TextBox_KeyPress, for row 5 and action "Open Link 5".
        /// </summary>
        private void Link5_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Link5_PictureBox.Image != null)
            {
                Link5_PictureBox.Image = null;
                DialogResult change = MessageBox.Show("Do you want to modify the gesture for this action?", "", MessageBoxButtons.YesNo);
                if (change == DialogResult.Yes)
                {
                    if (Applications.ApplicationManager.Instance.IsGlobalAction("Open Link 5"))
                    {
                        Applications.ApplicationManager.Instance.RemoveGlobalAction("Open Link 5");
                    }

                }

            }
        }

        /// <summary>
        /// Disposes the designer container, which owns toolTip1, and then lets the base control
        /// dispose itself and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The five rows sit at about 50-pixel steps from y 47 to 251, each with
        /// a text box at x 136, a thumbnail box at x 554 and an edit button near x 625. Each edit
        /// button's Click and each text box's KeyPress are wired here, and the control is sized 696
        /// by 313, the size the constructor's region depends on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Link5Button = new System.Windows.Forms.Button();
            this.Link1Button = new System.Windows.Forms.Button();
            this.Link2Button = new System.Windows.Forms.Button();
            this.Link3Button = new System.Windows.Forms.Button();
            this.Link4Button = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Link5_PictureBox = new System.Windows.Forms.PictureBox();
            this.Link5_TextBox = new System.Windows.Forms.TextBox();
            this.Link4_TextBox = new System.Windows.Forms.TextBox();
            this.Link4_PictureBox = new System.Windows.Forms.PictureBox();
            this.Link2_PictureBox = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Link3_PictureBox = new System.Windows.Forms.PictureBox();
            this.Link2_TextBox = new System.Windows.Forms.TextBox();
            this.Link1_PictureBox = new System.Windows.Forms.PictureBox();
            this.Link1_TextBox = new System.Windows.Forms.TextBox();
            this.Link3_TextBox = new System.Windows.Forms.TextBox();
            this.EmailAddress_Label = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Link5_PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Link4_PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Link2_PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Link3_PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Link1_PictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // Link5Button
            // 
            this.Link5Button.Image = global::Gesturs.Properties.Resources.edit_weblink_final;
            this.Link5Button.Location = new System.Drawing.Point(625, 251);
            this.Link5Button.Name = "Link5Button";
            this.Link5Button.Size = new System.Drawing.Size(55, 47);
            this.Link5Button.TabIndex = 67;
            this.toolTip1.SetToolTip(this.Link5Button, "Add or Modify");
            this.Link5Button.UseVisualStyleBackColor = true;
            this.Link5Button.Click += new System.EventHandler(this.Link5Button_Click);
            // 
            // Link1Button
            // 
            this.Link1Button.Image = global::Gesturs.Properties.Resources.edit_weblink_final;
            this.Link1Button.Location = new System.Drawing.Point(626, 47);
            this.Link1Button.Name = "Link1Button";
            this.Link1Button.Size = new System.Drawing.Size(55, 47);
            this.Link1Button.TabIndex = 66;
            this.toolTip1.SetToolTip(this.Link1Button, "Add or Modify");
            this.Link1Button.UseVisualStyleBackColor = true;
            this.Link1Button.Click += new System.EventHandler(this.Link1Button_Click);
            // 
            // Link2Button
            // 
            this.Link2Button.Image = global::Gesturs.Properties.Resources.edit_weblink_final;
            this.Link2Button.Location = new System.Drawing.Point(625, 97);
            this.Link2Button.Name = "Link2Button";
            this.Link2Button.Size = new System.Drawing.Size(55, 47);
            this.Link2Button.TabIndex = 65;
            this.toolTip1.SetToolTip(this.Link2Button, "Add or Modify");
            this.Link2Button.UseVisualStyleBackColor = true;
            this.Link2Button.Click += new System.EventHandler(this.Link2Button_Click);
            // 
            // Link3Button
            // 
            this.Link3Button.Image = global::Gesturs.Properties.Resources.edit_weblink_final;
            this.Link3Button.Location = new System.Drawing.Point(625, 147);
            this.Link3Button.Name = "Link3Button";
            this.Link3Button.Size = new System.Drawing.Size(55, 47);
            this.Link3Button.TabIndex = 64;
            this.toolTip1.SetToolTip(this.Link3Button, "Add or Modify");
            this.Link3Button.UseVisualStyleBackColor = true;
            this.Link3Button.Click += new System.EventHandler(this.Link3Button_Click);
            // 
            // Link4Button
            // 
            this.Link4Button.Image = global::Gesturs.Properties.Resources.edit_weblink_final;
            this.Link4Button.Location = new System.Drawing.Point(625, 198);
            this.Link4Button.Name = "Link4Button";
            this.Link4Button.Size = new System.Drawing.Size(55, 47);
            this.Link4Button.TabIndex = 63;
            this.toolTip1.SetToolTip(this.Link4Button, "Add or Modify");
            this.Link4Button.UseVisualStyleBackColor = true;
            this.Link4Button.Click += new System.EventHandler(this.Link4Button_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label5.Location = new System.Drawing.Point(28, 265);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(98, 18);
            this.label5.TabIndex = 62;
            this.label5.Text = "My 5th link";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label4.Location = new System.Drawing.Point(29, 212);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(98, 18);
            this.label4.TabIndex = 61;
            this.label4.Text = "My 4th link";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label3.Location = new System.Drawing.Point(29, 161);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(97, 18);
            this.label3.TabIndex = 60;
            this.label3.Text = "My 3rd link";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label2.Location = new System.Drawing.Point(29, 112);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 18);
            this.label2.TabIndex = 59;
            this.label2.Text = "My 2nd link";
            // 
            // Link5_PictureBox
            // 
            this.Link5_PictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(247)))), ((int)(((byte)(227)))));
            this.Link5_PictureBox.Location = new System.Drawing.Point(554, 252);
            this.Link5_PictureBox.Name = "Link5_PictureBox";
            this.Link5_PictureBox.Size = new System.Drawing.Size(55, 47);
            this.Link5_PictureBox.TabIndex = 57;
            this.Link5_PictureBox.TabStop = false;
            // 
            // Link5_TextBox
            // 
            this.Link5_TextBox.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.Link5_TextBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Link5_TextBox.ForeColor = System.Drawing.Color.Black;
            this.Link5_TextBox.Location = new System.Drawing.Point(136, 263);
            this.Link5_TextBox.Name = "Link5_TextBox";
            this.Link5_TextBox.Size = new System.Drawing.Size(396, 21);
            this.Link5_TextBox.TabIndex = 56;
            this.Link5_TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Link5_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Link5_TextBox_KeyPress);
            // 
            // Link4_TextBox
            // 
            this.Link4_TextBox.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.Link4_TextBox.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Link4_TextBox.Location = new System.Drawing.Point(136, 211);
            this.Link4_TextBox.Name = "Link4_TextBox";
            this.Link4_TextBox.Size = new System.Drawing.Size(396, 22);
            this.Link4_TextBox.TabIndex = 54;
            this.Link4_TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Link4_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Link4_TextBox_KeyPress);
            // 
            // Link4_PictureBox
            // 
            this.Link4_PictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(247)))), ((int)(((byte)(227)))));
            this.Link4_PictureBox.Location = new System.Drawing.Point(554, 200);
            this.Link4_PictureBox.Name = "Link4_PictureBox";
            this.Link4_PictureBox.Size = new System.Drawing.Size(55, 47);
            this.Link4_PictureBox.TabIndex = 55;
            this.Link4_PictureBox.TabStop = false;
            // 
            // Link2_PictureBox
            // 
            this.Link2_PictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(247)))), ((int)(((byte)(227)))));
            this.Link2_PictureBox.Location = new System.Drawing.Point(554, 97);
            this.Link2_PictureBox.Name = "Link2_PictureBox";
            this.Link2_PictureBox.Size = new System.Drawing.Size(55, 47);
            this.Link2_PictureBox.TabIndex = 51;
            this.Link2_PictureBox.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label1.Location = new System.Drawing.Point(29, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 18);
            this.label1.TabIndex = 58;
            this.label1.Text = "My 1st link";
            // 
            // Link3_PictureBox
            // 
            this.Link3_PictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(247)))), ((int)(((byte)(227)))));
            this.Link3_PictureBox.Location = new System.Drawing.Point(554, 148);
            this.Link3_PictureBox.Name = "Link3_PictureBox";
            this.Link3_PictureBox.Size = new System.Drawing.Size(55, 47);
            this.Link3_PictureBox.TabIndex = 53;
            this.Link3_PictureBox.TabStop = false;
            // 
            // Link2_TextBox
            // 
            this.Link2_TextBox.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.Link2_TextBox.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Link2_TextBox.Location = new System.Drawing.Point(136, 110);
            this.Link2_TextBox.Name = "Link2_TextBox";
            this.Link2_TextBox.Size = new System.Drawing.Size(396, 22);
            this.Link2_TextBox.TabIndex = 50;
            this.Link2_TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Link2_TextBox.Click += new System.EventHandler(this.Link2_TextBox_Click);
            this.Link2_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Link2_TextBox_KeyPress);
            // 
            // Link1_PictureBox
            // 
            this.Link1_PictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(247)))), ((int)(((byte)(227)))));
            this.Link1_PictureBox.Location = new System.Drawing.Point(554, 47);
            this.Link1_PictureBox.Name = "Link1_PictureBox";
            this.Link1_PictureBox.Size = new System.Drawing.Size(55, 47);
            this.Link1_PictureBox.TabIndex = 49;
            this.Link1_PictureBox.TabStop = false;
            this.Link1_PictureBox.Click += new System.EventHandler(this.Link1_PictureBox_Click);
            // 
            // Link1_TextBox
            // 
            this.Link1_TextBox.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.Link1_TextBox.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Link1_TextBox.Location = new System.Drawing.Point(136, 57);
            this.Link1_TextBox.Name = "Link1_TextBox";
            this.Link1_TextBox.Size = new System.Drawing.Size(396, 22);
            this.Link1_TextBox.TabIndex = 48;
            this.Link1_TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Link1_TextBox.Click += new System.EventHandler(this.Link1_TextBox_Click);
            this.Link1_TextBox.TextChanged += new System.EventHandler(this.Link1_TextBox_TextChanged);
            this.Link1_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Link1_TextBox_KeyPress);
            // 
            // Link3_TextBox
            // 
            this.Link3_TextBox.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.Link3_TextBox.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Link3_TextBox.Location = new System.Drawing.Point(136, 160);
            this.Link3_TextBox.Name = "Link3_TextBox";
            this.Link3_TextBox.Size = new System.Drawing.Size(396, 22);
            this.Link3_TextBox.TabIndex = 52;
            this.Link3_TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Link3_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Link3_TextBox_KeyPress);
            // 
            // EmailAddress_Label
            // 
            this.EmailAddress_Label.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EmailAddress_Label.ForeColor = System.Drawing.Color.DimGray;
            this.EmailAddress_Label.Location = new System.Drawing.Point(29, 6);
            this.EmailAddress_Label.Name = "EmailAddress_Label";
            this.EmailAddress_Label.Size = new System.Drawing.Size(629, 36);
            this.EmailAddress_Label.TabIndex = 47;
            this.EmailAddress_Label.Text = "Do you know Gesturs also helps you set up your favorite web-links";
            this.EmailAddress_Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.EmailAddress_Label.Click += new System.EventHandler(this.EmailAddress_Label_Click);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(300, 82);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(165, 23);
            this.label6.TabIndex = 68;
            this.label6.Text = "http://www.google.com";
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 0;
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ShowAlways = true;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(228, 82);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 23);
            this.label7.TabIndex = 69;
            this.label7.Text = "Example - ";
            // 
            // WebLinkGestureUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(247)))), ((int)(((byte)(227)))));
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Link5Button);
            this.Controls.Add(this.Link1Button);
            this.Controls.Add(this.Link2Button);
            this.Controls.Add(this.Link3Button);
            this.Controls.Add(this.Link4Button);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Link5_PictureBox);
            this.Controls.Add(this.Link5_TextBox);
            this.Controls.Add(this.Link4_TextBox);
            this.Controls.Add(this.Link4_PictureBox);
            this.Controls.Add(this.Link2_PictureBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Link3_PictureBox);
            this.Controls.Add(this.Link2_TextBox);
            this.Controls.Add(this.Link1_PictureBox);
            this.Controls.Add(this.Link1_TextBox);
            this.Controls.Add(this.Link3_TextBox);
            this.Controls.Add(this.EmailAddress_Label);
            this.Name = "WebLinkGestureUserControl";
            this.Size = new System.Drawing.Size(696, 313);
            this.Load += new System.EventHandler(this.WebLinkGestureUserControl_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.WebLinkGestureUserControl_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.Link5_PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Link4_PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Link2_PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Link3_PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Link1_PictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
