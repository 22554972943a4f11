namespace Gesturs.Properties
{
    /// <summary>
    /// The images of Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static readonly System.Resources.ResourceManager resourceMan = new System.Resources.ResourceManager("Gesturs.Properties.Resources", typeof(Resources).Assembly);

        internal static System.Drawing.Bitmap edit_weblink_final
        {
            get
            {
                return (System.Drawing.Bitmap)resourceMan.GetObject("edit_weblink_final");
            }
        }
    }
}
