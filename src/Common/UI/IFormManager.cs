/*
 * The host's form manager service; it declares no members to call.
 */
namespace Gesturs.Common.UI
{
    public interface IFormManager
    {
    }
}
