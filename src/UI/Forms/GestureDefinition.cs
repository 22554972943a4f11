namespace Gesturs.UI.Forms
{
    /// <summary>
    /// The state of the gesture definition that the actions view reads.
    /// </summary>
    public class GestureDefinition
    {
        #region INSTANCE
        private static readonly GestureDefinition _Instance = new GestureDefinition();
        public static GestureDefinition Instance
        {
            get
            {
                return _Instance;
            }
        }
        #endregion

        /// <summary>
        /// The application a gesture is being defined for; "All Applications" makes the actions
        /// view show the global actions.
        /// </summary>
        public string classNameCalledTo;
    }
}
