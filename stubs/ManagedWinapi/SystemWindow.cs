// Plain stand-in for ManagedWinapi.Windows, which no registry serves: the Windows desktop is a
// host that is not rebuilt here. The top-level windows are this process's open forms.
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ManagedWinapi.Windows
{
    [Flags]
    public enum WindowExStyleFlags
    {
        TOOLWINDOW = 0x80
    }

    public class SystemWindow
    {
        private readonly Form _form;

        private SystemWindow(Form form)
        {
            _form = form;
        }

        public static SystemWindow[] AllToplevelWindows
        {
            get
            {
                return Application.OpenForms.Cast<Form>().Select(form => new SystemWindow(form)).ToArray();
            }
        }

        public Process Process
        {
            get
            {
                // Always the current process here, since every window is one of this process's
                // forms; ManagedWinapi gives the process that owns the window.
                return Process.GetCurrentProcess();
            }
        }

        public bool Visible
        {
            get
            {
                return _form.Visible;
            }
        }

        public string Title
        {
            get
            {
                return _form.Text;
            }
        }

        public WindowExStyleFlags ExtendedStyle
        {
            get
            {
                bool toolWindow = _form.FormBorderStyle == FormBorderStyle.FixedToolWindow || _form.FormBorderStyle == FormBorderStyle.SizableToolWindow;
                return toolWindow ? WindowExStyleFlags.TOOLWINDOW : 0;
            }
        }

        public Icon Icon
        {
            get
            {
                return _form.Icon;
            }
        }
    }
}
