/*
 * Names an action; ApplicationManager matches and replaces actions by this name.
 */
namespace Gesturs.Common.Applications
{
    public interface IAction
    {
        string Name { get; }
    }
}
