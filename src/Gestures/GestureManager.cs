using Gesturs.Common;
using Gesturs.Common.Gestures;
using System.Collections.Generic;
using System.Linq;

namespace Gesturs.Gestures
{
    /// <summary>
    /// Keeps the recorded gesture samples in Gestures.json in the data folder. Several samples may
    /// share a name.
    /// </summary>
    public class GestureManager : IGestureManager
    {
        #region INSTANCE
        private static readonly GestureManager _Instance = new GestureManager();
        public static GestureManager Instance
        {
            get
            {
                return _Instance;
            }
        }
        #endregion

        private const string FileName = "Gestures.json";
        private readonly List<Gesture> _Gestures;

        private GestureManager()
        {
            _Gestures = JsonDataFile.Read<List<Gesture>>(FileName) ?? new List<Gesture>();
        }

        /// <summary>
        /// The sample added last under that name, or null.
        /// </summary>
        public IGesture GetNewestGestureSample(string gestureName)
        {
            return _Gestures.LastOrDefault(g => g.Name == gestureName);
        }

        public string[] GetGestureNames()
        {
            return _Gestures.Select(g => g.Name).Distinct().OrderBy(name => name).ToArray();
        }

        public void AddGesture(Gesture gesture)
        {
            _Gestures.Add(gesture);
            JsonDataFile.Write(FileName, _Gestures);
        }
    }
}
