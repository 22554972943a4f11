namespace Gesturs.UI.IconLib
{
    /// <summary>
    /// How an icon image is stored.
    /// </summary>
    public enum IconImageFormat
    {
        PNG
    }
}
