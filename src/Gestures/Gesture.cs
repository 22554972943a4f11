/*
 * Holds a named gesture as a point array, serving both the gesture and point-pattern interfaces,
 * with its name and points serialized as data-contract members.
 */
using Gesturs.Common.Gestures;
using Gesturs.PointPatterns;
using System.Drawing;
using System.Runtime.Serialization;

namespace Gesturs.Gestures {
    [DataContract]
    [KnownType(typeof(Gesture))]
    public class Gesture : IGesture, IPointPattern {
        private string _name;
        private PointF[] _points;

        /// <summary>
        /// Stores the given array reference without copying and without null checks.
        /// </summary>
        public Gesture(string Name, PointF[] Points) {
            this.Name = Name;
            this.Points = Points;
        }

        [DataMember]
        public string Name {
            get { return _name; }
            set { _name = value; }
        }
        [DataMember]
        public PointF[] Points {
            get { return _points; }
            set { _points = value; }
        }
    }
}
