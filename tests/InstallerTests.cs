/*
 * Checks the deployment tool two ways: by starting out/DssDeploy.exe under mono and reading its
 * exit code and combined output, and by driving its ExtractorForm window in this process. Payload
 * builds the expected install set from out/bin and manifests under the repository root, and both
 * install tests compare every installed file byte for byte with its source. Each install targets a
 * fresh path from NewFolder, which is never created here, so the tool must create it.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Dss.Tools.DssDeploy;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The installer's jobs: out/DssDeploy.exe run with mono from the command line, and its window.
    /// </summary>
    [Collection("windows")]
    public class InstallerTests
    {
        // Tests.dll is in tests/bin/, two folders below the root.
        static readonly string Root = Path.GetFullPath(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "../.."));

        static string NewFolder()
        {
            // Only a path is produced and nothing is created on disk.
            return Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        }

        /// <summary>
        /// What the package must install: its path in the install folder, and the file it comes from.
        /// </summary>
        static Dictionary<string, string> Payload()
        {
            // Keys are the source folder's own name plus the path below it, e.g.
            // Root/out/bin/a/x.dll gives "bin/a/x.dll"; the two folders have different names, so
            // Add meets no duplicate key.
            Dictionary<string, string> files = new Dictionary<string, string>();
            foreach (string dir in new[] { Path.Combine(Root, "out/bin"), Path.Combine(Root, "manifests") })
            {
                // A missing folder is skipped, so the payload can be empty and the tests then
                // expect "Nothing to extract." and no question box.
                if (Directory.Exists(dir))
                {
                    foreach (string file in Directory.GetFiles(dir, "*", SearchOption.AllDirectories))
                    {
                        files.Add(Path.GetFileName(dir) + file.Substring(dir.Length), file);
                    }
                }
            }
            return files;
        }

        static int Run(string arguments, out string output)
        {
            // The program path is quoted so a root containing spaces stays one argument; the
            // arguments are appended as given.
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(Root, "out/DssDeploy.exe") + "\" " + arguments);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            start.RedirectStandardError = true;
            using (Process process = Process.Start(start))
            {
                // Standard output comes first, then standard error, in one string.
                output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
                // Waiting after both streams are read ensures ExitCode is available.
                process.WaitForExit();
                return process.ExitCode;
            }
        }

        [Fact]
        public void CommandLineInstallsEveryFile()
        {
            string folder = NewFolder();
            Dictionary<string, string> files = Payload();

            Assert.Equal(0, Run(folder, out string output));
            // Splitting on '\n' makes each Contains below match a whole line exactly, e.g. "*
            // Extracted 3 files." for three files.
            string[] lines = output.Split('\n');
            Assert.Contains(files.Count > 0 ? "*   Extracted " + files.Count + " files." : "*   Nothing to extract.", lines);
            foreach (KeyValuePair<string, string> file in files)
            {
                Assert.Contains("*   " + file.Key, lines);
                // The installed copy sits at the payload key under the chosen folder.
                Assert.Equal(File.ReadAllBytes(file.Value), File.ReadAllBytes(Path.Combine(folder, file.Key)));
            }
        }

        [Fact]
        public void CommandLineExitCodes()
        {
            Assert.Equal(0, Run("/?", out string output));
            Assert.Contains("Usage: DssDeploy [/specific] | [directory]", output);
            // Usage errors exit with 20: /s without version information, and two arguments.
            Assert.Equal(20, Run("/s", out output));
            Assert.StartsWith("*** No specific version information", output);
            Assert.Equal(20, Run("a b", out output));
            Assert.Contains("Usage: ", output);
            // GetTempFileName creates a real file, so this path asks for a folder inside a file,
            // which fails with exit code 1.
            Assert.Equal(1, Run(Path.Combine(Path.GetTempFileName(), "x"), out output));
            Assert.Contains("Error: ", output);
        }

        [Fact]
        public void WindowInstallsAndAsksBeforeOverwriting()
        {
            string folder = NewFolder();
            Dictionary<string, string> files = Payload();
            PackageInfo info = PackageInfo.Extract();

            using (ExtractorForm form = new ExtractorForm(info))
            {
                form.Show();
                Assert.Equal(info.Name, form.Controls["labelName"].Text);
                form.Controls["textFolder"].Text = folder;
                ((Button)form.Controls["buttonExtract"]).PerformClick();
                // Both sides are sorted, so the list must hold exactly the payload keys in any
                // order.
                Assert.Equal(files.Keys.OrderBy(n => n), ((ListBox)form.Controls["listFiles"]).Items.Cast<string>().OrderBy(n => n));
                Assert.Equal("Extracted " + files.Count + " files.", form.Controls["labelStatus"].Text);

                // The second time every file is there (emptied here): the question box is answered
                // Yes once it is open, and the files are written again.
                foreach (string name in files.Keys)
                {
                    // Emptying every file makes the final byte comparison prove the second
                    // extraction rewrote them.
                    File.WriteAllText(Path.Combine(folder, name), "");
                }
                bool asked = false;
                // A WinForms timer ticks on this thread's message loop, which keeps running while
                // the modal question box is open; setting its DialogResult closes it as if Yes
                // were clicked.
                using (Timer timer = new Timer())
                {
                    timer.Tick += delegate
                    {
                        // ToList copies the open forms before any is closed.
                        foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                        {
                            asked = true;
                            open.DialogResult = DialogResult.Yes;
                        }
                    };
                    timer.Start();
                    ((Button)form.Controls["buttonExtract"]).PerformClick();
                }
                // The question must appear exactly when there were files to overwrite.
                Assert.Equal(files.Count > 0, asked);
                Assert.All(files, file => Assert.Equal(File.ReadAllBytes(file.Value), File.ReadAllBytes(Path.Combine(folder, file.Key))));
            }
        }
    }
}
