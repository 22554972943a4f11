/*
 * The host's mouse capture service; it declares no members to call.
 */
namespace Gesturs.Common.Input
{
    public interface IMouseCapture
    {
    }
}
