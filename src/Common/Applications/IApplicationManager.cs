/*
 * Lists user applications and reads or removes global actions by action name.
 */
namespace Gesturs.Common.Applications
{
    public interface IApplicationManager
    {
        IApplication[] GetAvailableUserApplications();
        IApplication GetGlobalApplication();
        bool IsGlobalAction(string actionName);
        void RemoveGlobalAction(string actionName);
    }
}
