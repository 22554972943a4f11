/*
 * Looks up the most recently added sample stored under a gesture name.
 */
namespace Gesturs.Common.Gestures
{
    public interface IGestureManager
    {
        IGesture GetNewestGestureSample(string gestureName);
    }
}
