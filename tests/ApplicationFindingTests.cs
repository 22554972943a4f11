/*
 * Checks how ApplicationFinding collects programs from Start Menu shortcuts, from browsers
 * registered under the machine registry and from visible windows. Each test builds its inputs,
 * calls the finder, compares the sorted keys of the returned dictionary and undoes its changes in
 * a finally block.
 */
using Gesturs.ApplicationInstalled;
using Microsoft.Win32;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Gesturs.Tests
{
    /// <summary>
    /// Joining the shared collection makes xUnit run these tests one at a time with the other
    /// Gesturs tests. That matters because they change the working folder, the registry and the
    /// open forms.
    /// </summary>
    [Collection("Gesturs")]
    public class ApplicationFindingTests
    {
        /// <summary>
        /// A shortcut in the Shell Link binary format whose LinkInfo holds the target as
        /// LocalBasePath and CommonPathSuffix.
        /// </summary>
        private static void WriteShortcut(string file, string localBasePath, string commonPathSuffix)
        {
            // Strings end in a zero byte because the reader takes text up to the first zero.
            // Offsets count from LinkInfo's start: after a 0x1C header and a 0x11-byte VolumeID,
            // LocalBasePath begins at 0x2D and CommonPathSuffix at 0x2D plus the base path's
            // length.
            byte[] basePath = Encoding.Default.GetBytes(localBasePath + "\0");
            byte[] suffix = Encoding.Default.GetBytes(commonPathSuffix + "\0");
            const int linkInfoHeaderSize = 0x1C, volumeIdSize = 0x11;
            int linkInfoSize = linkInfoHeaderSize + volumeIdSize + basePath.Length + suffix.Length;
            using (BinaryWriter writer = new BinaryWriter(File.Create(file)))
            {
                writer.Write(0x4C);
                writer.Write(new Guid("00021401-0000-0000-C000-000000000046").ToByteArray());
                // The link flags at offset 20 hold only HasLinkInfo, so no LinkTargetIDList is
                // skipped and LinkInfo starts right after the 0x4C-byte header that the zero
                // padding completes.
                writer.Write(0x2);
                writer.Write(new byte[0x4C - 24]);
                // LinkInfo's header, then a VolumeID with an empty label.
                foreach (int value in new[] { linkInfoSize, linkInfoHeaderSize, 0x1, linkInfoHeaderSize, linkInfoHeaderSize + volumeIdSize, 0, linkInfoHeaderSize + volumeIdSize + basePath.Length, volumeIdSize, 3, 0, 0x10 })
                    writer.Write(value);
                writer.Write((byte)0);
                writer.Write(basePath);
                writer.Write(suffix);
            }
        }

        [Fact]
        public void ShortcutsToExistingExeFilesAreFoundInTheFolderAndOneLevelBelowOnEveryCall()
        {
            // Under Mono the Start Menu's Windows path is one folder name, relative to the working
            // folder.
            string start = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            string folder = Directory.CreateDirectory(Path.Combine(start, @"C:\ProgramData\Microsoft\Windows\Start Menu\Programs")).FullName;
            string targets = Directory.CreateDirectory(Path.Combine(folder, "targets")).FullName + "/";
            File.WriteAllText(targets + "App.exe", "");
            File.WriteAllText(targets + "Tool.exe", "");
            File.WriteAllText(targets + "Readme.txt", "");
            WriteShortcut(Path.Combine(folder, "App.lnk"), targets, "App.exe");
            // Tool's whole target sits in LocalBasePath with an empty suffix, and its shortcut
            // lies one folder below the Start Menu folder.
            WriteShortcut(Path.Combine(Directory.CreateDirectory(Path.Combine(folder, "Tools")).FullName, "Tool.lnk"), targets + "Tool.exe", "");
            // Gone points at no file, Readme points at a file that is not an .exe, and Broken is
            // not a shell link, so reading it throws; none of them may appear in the result.
            WriteShortcut(Path.Combine(folder, "Gone.lnk"), targets, "Gone.exe");
            WriteShortcut(Path.Combine(folder, "Readme.lnk"), targets, "Readme.txt");
            File.WriteAllText(Path.Combine(folder, "Broken.lnk"), "not a shell link");

            ApplicationFinding finding = new ApplicationFinding();
            string workingFolder = Environment.CurrentDirectory;
            Environment.CurrentDirectory = start;
            try
            {
                // This first result is dropped; the asserts use a second call, which must still
                // give each program once.
                finding.GetAllInstalledApplications();

                Assert.Equal(new[] { "App", "Tool" }, finding.GetAllInstalledApplications().Keys.OrderBy(k => k));
                Assert.Equal(new[] { "App", "Tool" }, finding.exeFileNamesAlongWithPath.Keys.OrderBy(k => k));
            }
            finally
            {
                Environment.CurrentDirectory = workingFolder;
            }
        }

        [Fact]
        public void RegisteredBrowsersWithCommandAndIconAreFoundByDisplayName()
        {
            const string clients = @"SOFTWARE\Clients\StartMenuInternet\";
            string exe = Path.GetTempFileName() + ".exe";
            File.WriteAllText(exe, "");
            string[] keys = { "TestBrowserA", "TestBrowserB", "TestBrowserNoIcon" };
            try
            {
                foreach (string key in keys)
                {
                    using (RegistryKey browser = Registry.LocalMachine.CreateSubKey(clients + key))
                    {
                        browser.SetValue(null, key + " Display");
                        // Each key gets an open command naming an existing file, but only the keys
                        // with a DefaultIcon are expected, and they are keyed by their default
                        // value rather than by the key name.
                        browser.CreateSubKey(@"shell\open\command").SetValue(null, "\"" + exe + "\" --new-window");
                        if (key != "TestBrowserNoIcon")
                            browser.CreateSubKey("DefaultIcon").SetValue(null, exe + ",0");
                    }
                }

                Assert.Equal(new[] { "TestBrowserA Display", "TestBrowserB Display" }, new ApplicationFinding().getInstalledBrowsers().Keys.OrderBy(k => k));
            }
            finally
            {
                foreach (string key in keys)
                    Registry.LocalMachine.DeleteSubKeyTree(clients + key);
            }
        }

        [Fact]
        public void VisibleTitledWindowsThatAreNotToolWindowsAreRunningApplications()
        {
            Form[] forms =
            {
                new Form { Text = "Alpha" },
                new Form { Text = "Beta" },
                new Form { Text = "Tool", FormBorderStyle = FormBorderStyle.FixedToolWindow },
                new Form { Text = "Hidden" },
                new Form { Text = "" }
            };
            try
            {
                foreach (Form form in forms)
                    form.Show();
                forms[3].Hide();

                // SystemWindow.AllToplevelWindows lists Application.OpenForms, so these forms are
                // the windows. The tool-window border, the hidden form and the empty title must
                // each be left out.
                Assert.Equal(new[] { "Alpha", "Beta" }, new ApplicationFinding().getRunningApplication().Keys.OrderBy(k => k));
            }
            finally
            {
                foreach (Form form in forms)
                    form.Dispose();
            }
        }
    }
}
