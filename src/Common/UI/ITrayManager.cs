/*
 * The host's tray manager service; it declares no members to call.
 */
namespace Gesturs.Common.UI
{
    public interface ITrayManager
    {
    }
}
