/*
 * An application's name and the editable list of actions bound to it.
 */
using System.Collections.Generic;

namespace Gesturs.Common.Applications
{
    public interface IApplication
    {
        string Name { get; }
        List<IAction> Actions { get; }
    }
}
