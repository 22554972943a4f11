/*
 * Builds name-to-image maps of launchable programs for display: Start Menu shortcuts whose targets
 * are existing .exe files, browsers registered under the StartMenuInternet registry key, and
 * visible top-level windows of other programs. One shared instance owns two dictionaries that the
 * two shortcut scanners fill in step. GetAllInstalledApplications clears them, runs both scanners
 * on each existing Start Menu folder, and returns the image map, while the name-to-path map stays
 * readable on the instance. The browser and window methods build a fresh dictionary on each call,
 * and getRunningApplication also keeps the windows it selected in Windows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using Shell32;
using System.Drawing;
using System.Diagnostics;
using Microsoft.Win32;
using ManagedWinapi.Windows;
using System.Linq;



namespace Gesturs.ApplicationInstalled

{
    public class ApplicationFinding
    {
        /// <summary>
        /// Created once when the class is first used and handed out through Instance, so every
        /// caller shares the same two dictionaries.
        /// </summary>
        private static readonly ApplicationFinding _Instance = new ApplicationFinding();

        /// <summary>
        /// Maps a shortcut name without ".lnk" to the full path of the .lnk file itself, not its
        /// target executable. It always holds the same keys as AllApplicationList.
        /// </summary>
        public Dictionary<string, string> exeFileNamesAlongWithPath = new Dictionary<string, string>();
        /// <summary>
        /// Maps the same shortcut names to a bitmap of the target executable's icon, requested at
        /// 64x64.
        /// </summary>
        Dictionary<string, Image> AllApplicationList = new Dictionary<string, Image>();

        /// <summary>
        /// Holds the windows chosen by the last getRunningApplication call and stays null until
        /// that method runs.
        /// </summary>
        public SystemWindow[] Windows { get; set; }
        public static ApplicationFinding Instance
        {
            get
            {
                return _Instance;
            }
        }

        /// <summary>
        /// Goes only one level deep: it reads the files in each immediate subfolder of path, while
        /// files lying directly in path are left to getExeFilesFromFiles. A failure inside the try
        /// is printed and that shortcut is skipped, but an exception from Directory calls reaches
        /// the caller.
        /// </summary>
        public void getExeFilesFromDirectory(string path)
        {
            foreach (var folder in Directory.GetDirectories(path))
            {
                foreach (var file in Directory.GetFiles(folder))
                {
                    if (Path.GetExtension(file) != ".lnk")
                        continue;
                    var shortcutFolder = Path.GetDirectoryName(file);
                    var shortcutName = Path.GetFileName(file);
                    // The Shell COM object parses the .lnk so that its target path can be read
                    // through ShellLinkObject.
                    var shl = new Shell32.ShellClass();
                    var dir = shl.NameSpace(shortcutFolder);
                    var itm = dir.ParseName(shortcutName);
                    if (itm != null)
                    {
                        try
                        {
                            var lnk = (Shell32.ShellLinkObject)itm.GetLink;
                            // The extension compare is case-sensitive, so a target ending in
                            // ".EXE" is not taken.
                            if (Path.GetExtension(lnk.Path) != ".exe")
                            {
                                continue;
                            }
                            else if (!File.Exists(lnk.Path))
                                continue;
                            else
                            {
                                var ico = System.Drawing.Icon.ExtractAssociatedIcon(lnk.Path);
                                var ico32 = new System.Drawing.Icon(ico, new System.Drawing.Size(64, 64));
                                var bmp = ico32.ToBitmap();

                                if (AllApplicationList.ContainsKey(shortcutName))
                                {
                                    continue;
                                }

                                // Drops the four characters of ".lnk", so "Paint.lnk" becomes
                                // "Paint".
                                shortcutName = shortcutName.Remove(shortcutName.Length - 4);

                                // Add throws ArgumentException when the trimmed name is already
                                // present, for example the same shortcut found in two folders. The
                                // exception is caught below, so the first entry stays and the
                                // second Add never runs, which keeps the two maps matched.
                                exeFileNamesAlongWithPath.Add(shortcutName, file);
                                AllApplicationList.Add(shortcutName, bmp);
                            }
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.Message);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies the same shortcut handling as getExeFilesFromDirectory, but to the files lying
        /// directly in dirFile.
        /// </summary>
        public void getExeFilesFromFiles(string dirFile)
        {
            foreach (var file in Directory.GetFiles(dirFile))
            {
                if (Path.GetExtension(file) != ".lnk")
                    continue;
                var shortcutFolder = Path.GetDirectoryName(file);
                var shortcutName = Path.GetFileName(file);
                var shl = new Shell32.ShellClass();
                var dir = shl.NameSpace(shortcutFolder);
                var itm = dir.ParseName(shortcutName);
                if (itm != null)
                {
                    try
                    {
                        var lnk = (Shell32.ShellLinkObject)itm.GetLink;
                        if (Path.GetExtension(lnk.Path) != ".exe")
                        {
                            continue;
                        }
                        else if (!File.Exists(lnk.Path))
                            continue;
                        else
                        {
                            var ico = System.Drawing.Icon.ExtractAssociatedIcon(lnk.Path);
                            var ico32 = new System.Drawing.Icon(ico, new System.Drawing.Size(64, 64));
                            var bmp = ico32.ToBitmap();

                            if (AllApplicationList.ContainsKey(shortcutName))
                            {
                                continue;
                            }

                            shortcutName = shortcutName.Remove(shortcutName.Length - 4);

                            exeFileNamesAlongWithPath.Add(shortcutName, file);
                            AllApplicationList.Add(shortcutName, bmp);
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                    }
                }
            }
        }

        public Dictionary<string, Image> GetAllInstalledApplications()
        {
            string userName = Environment.UserName;
            // The same dictionary instance is cleared and returned on every call, so a caller
            // holding an earlier result sees it change. The name-to-path map is cleared with it.
            AllApplicationList.Clear();
            exeFileNamesAlongWithPath.Clear();
            // The folders are searched in this order, so on a name clash the earlier folder wins.
            // Some of them lie inside others, so their shortcuts can be reached twice and the
            // repeats are dropped through the duplicate-key exception.
            string[] validDirectory = {@"C:\ProgramData\Microsoft\Windows\Start Menu\Programs",
            @"C:\Users\"+userName+ @"\AppData\Roaming\Microsoft\Windows\Start Menu\Programs\System Tools",
            @"C:\ProgramData\Microsoft\Windows\Start Menu\Programs\Microsoft Office",
            @"C:\Users\"+userName+@"\AppData\Roaming\Microsoft\Windows\Start Menu\Programs",
            @"C:\Users\"+userName+ @"\AppData\Roaming\Microsoft\Windows\Start Menu"};
            
            foreach (string path in validDirectory)
            {
            
                // A folder that does not exist is skipped without any message.
                if (Directory.Exists(path))
                {
                    getExeFilesFromDirectory(path);
                    getExeFilesFromFiles(path);
                
                }
            }
            return AllApplicationList;
        }

        public Dictionary<string, Image> getInstalledBrowsers()
        {
            Dictionary<string, Image> browsersList = new Dictionary<string, Image>();
            // The WOW6432Node key is tried first, and the plain key is the fallback. One of the
            // two must exist, because regKey is used without any further check.
            Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\WOW6432Node\Clients\StartMenuInternet");

            if (regKey == null)
                regKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Clients\StartMenuInternet");
            String[] strBrowserNames = regKey.GetSubKeyNames();
            for (int I = 0; I < strBrowserNames.Length; I++)
            {
                Microsoft.Win32.RegistryKey BrowserKey = regKey.OpenSubKey(strBrowserNames[I]);
                if (BrowserKey == null)
                    continue;
                // The key's default value is used as the browser's display name and dictionary
                // key; a key without one, or a name already listed, is skipped.
                string browserName = (string)BrowserKey.GetValue(null);
                if (browserName == null || browsersList.ContainsKey(browserName))
                    continue;
                // A browser entry must have both a shell\open\command key and a DefaultIcon key,
                // although only the command path is used to get the icon.
                Microsoft.Win32.RegistryKey commandKey = BrowserKey.OpenSubKey(@"shell\open\command");
                if (commandKey == null)
                    continue;
                string browserPath = (string)commandKey.GetValue(null);
                Microsoft.Win32.RegistryKey iconKey = BrowserKey.OpenSubKey("DefaultIcon");
                if (iconKey == null)
                    continue;
                browserPath = browserPath.Replace('"', ' ').Trim();
                // Cuts the command line just after the last "exe", so "\"C:\B\b.exe\" --x" becomes
                // "C:\B\b.exe   --x" after the quote swap and then "C:\B\b.exe"; any case matches.
                browserPath = browserPath.Substring(0, browserPath.LastIndexOf("exe", StringComparison.OrdinalIgnoreCase) + 3);
                // Use the path to get the icon
                var ico = System.Drawing.Icon.ExtractAssociatedIcon(browserPath);
                // ExtractAssociatedIcon throws if the cut path is not an existing file, and
                // nothing here catches that exception.
                var bmp = ico.ToBitmap();
                browsersList.Add(browserName, bmp);
            }
            return browsersList;
        }

        /// <summary>
        /// Reading MainModule throws when this process may not inspect the other process, and any
        /// such exception is read as "not accessible".
        /// </summary>
        private bool IsProcessAccessible(Process process)
        {
            try
            {
                ProcessModule test = process.MainModule;
                return true;
            }
            catch
            {
                return false;
            }
        }

        public Dictionary<string, Image> getRunningApplication()
        {
            Dictionary<string, Image> runningApplicationsList = new Dictionary<string, Image>();
            // A window is kept when it is visible, has a non-empty title, is not a tool window,
            // and its executable's folder differs from this application's startup folder. The last
            // test leaves out this program's own windows.
            Windows = SystemWindow.AllToplevelWindows.Where(w =>
            {
                if (IsProcessAccessible(w.Process))
                {
                    return w.Visible && w.Title != "" && Path.GetDirectoryName(w.Process.MainModule.FileName) != System.Windows.Forms.Application.StartupPath && (w.ExtendedStyle & WindowExStyleFlags.TOOLWINDOW) != WindowExStyleFlags.TOOLWINDOW;
                }
                else
                    return false;
            }).ToArray();

            // One failing window, for example one with no icon, ends the loop. The error is shown
            // in a message box and the entries gathered so far are returned.
            try {
                foreach (SystemWindow win in Windows)
                {
                    Bitmap icon = win.Icon.ToBitmap();
                    
                    // Entries are keyed by window title, so only the first window with a given
                    // title is listed.
                    if (runningApplicationsList.ContainsKey(win.Title))
                        continue;
                    runningApplicationsList.Add(win.Title, icon);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            return runningApplicationsList;
        }
        
    }
}
