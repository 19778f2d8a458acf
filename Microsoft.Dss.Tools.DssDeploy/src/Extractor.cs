/*
 * Unpacks the files embedded as manifest resources in the running executable into a target
 * directory, guided by metadata read from the embedded PackageInfo.xml. Main reads that metadata
 * first, then opens ExtractorForm when there are no arguments, prints usage, or calls ExtractTo,
 * which drives ProcessAssembly and ProcessResource over every resource. Each resource is written
 * to the target root joined with the resource name, decoded as deflate data or copied raw. When
 * the package carries a VersionGuid, the target comes from a Windows Installer lookup rather than
 * the command line. After that extraction, dssprojectmigration.exe is run on the extracted file
 * list and InfoLog writes an HTML record.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;
using System.Collections.Specialized;
using System.Diagnostics;


namespace Microsoft.Dss.Tools.DssDeploy
{
    internal static class Extractor
    {
        /// <summary>
        /// Windows Forms expects a single-threaded apartment on the thread that runs
        /// Application.Run on the no-argument path.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                // The metadata is read before arguments are parsed because every branch needs it,
                // usage text included; a failure here lands in the catch below with exit code 1.
                PackageInfo _info = PackageInfo.Extract();
                // With no arguments the form takes over, and no exit code is set here.
                if (args == null || args.Length == 0)
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.Run(new ExtractorForm(_info));
                    return;
                }
                // A single argument is a help switch, the /specific switch, or a target directory;
                // any other count prints usage and exits with 20.
                if (args.Length == 1)
                {
                    switch (args[0])
                    {
                        case "/?":
                        case "-?":
                        case "/h":
                        case "-h":
                            Usage(_info);
                            return;
                        case "/s":
                        case "-s":
                        case "/specific":
                        case "-specific":
                            // /specific is accepted only for packages built for one version;
                            // without a VersionGuid it is rejected with exit code 20.
                            if (String.IsNullOrEmpty(_info.VersionGuid))
                            {
                                Console.WriteLine("*** No specific version information was provided when this package was created.");
                                Environment.ExitCode = 20;
                                return;
                            }
                            // Leaving the switch reaches the ExtractTo call below with an empty
                            // directory, which ExtractTo replaces with the installer location.
                            break;
                        default:
                            // Any other single argument is taken as a directory, but a
                            // version-specific package refuses it so its files go only to the
                            // matching install.
                            if (!String.IsNullOrEmpty(_info.VersionGuid))
                            {
                                Console.WriteLine("*** This package was created to be deployed into a specific version of Microsoft Robotics Developer Studio. Please use the '/specific' command line option.");
                                Environment.ExitCode = 20;
                                return;
                            }
                            else
                            {
                                // The argument is trimmed and made absolute against the current
                                // directory, e.g. ' out ' run from C:\work becomes C:\work\out.
                                Environment.ExitCode = ExtractTo(_info, Path.GetFullPath(args[0].Trim()));
                                return;
                            }
                    }
                    Environment.ExitCode = ExtractTo(_info, string.Empty);
                }
                else
                {
                    Usage(_info);
                    Environment.ExitCode = 20;
                }
            }
            catch (Exception e)
            {
                // ExtractTo rethrows failures with the text from MakeErrorText, so the message
                // printed here is already the mapped one.
                Console.Error.WriteLine("Error: " + e.Message);
                Environment.ExitCode = 1;
            }
        }

        /// <summary>
        /// The program name is taken from the executable's file name, so the usage line matches
        /// however the package file was named.
        /// </summary>
        static void Usage(PackageInfo info)
        {
            string _progname = Path.GetFileNameWithoutExtension(Application.ExecutablePath);

            if (!string.IsNullOrEmpty(info.Name))
            { Console.WriteLine(info.Name); }

            Console.WriteLine("Usage: {0} [/specific] | [directory]", _progname);
            Console.WriteLine("  /specific - Extracts DSS deployment package to the installation directory of the");
            Console.WriteLine("              specific version of Microsoft Robotics Developer Studio (short form /s)");
            Console.WriteLine("  Extracts DSS deployment files to 'directory'.");
            Console.WriteLine("  Prompts for a directory if none is specified.");
        }

        /// <summary>
        /// Returns the process exit code: 20 when a version-specific install cannot be located, 0
        /// otherwise; extraction failures are rethrown as a new Exception carrying MakeErrorText's
        /// message. Each name reported by ProcessAssembly is counted, echoed and recorded in the
        /// InfoLog for the migration and HTML steps.
        /// </summary>
        static int ExtractTo(PackageInfo info, string directory)
        {
            int count = 0;
            Assembly assembly = Assembly.GetExecutingAssembly();
            InfoLog infoFile = new InfoLog(info);

            if (!String.IsNullOrEmpty(info.VersionGuid))
            {
                // Given a specific version, so instead of extracting files to user specified path, extract to
                // the installation location of that specific version of Microsoft Robotics Developer Studio. 
                directory = info.GetInstallDir();
                // GetInstallDir gives null on a negative installer status, so both null and empty
                // mean the required version was not found.
                if (String.IsNullOrEmpty(directory))
                {
                    Console.WriteLine("*** Unable to find the specific version of Microsoft Robotics Developer Studio which this deployment package requires.");
                    return 20;
                }
            }
            try
            {
                Console.Write("*");
                Console.WriteLine("   Extracting files to {0}...", directory);
                // ProcessAssembly is an iterator, so directory creation, ACL changes and each file
                // write happen lazily inside this loop and within the surrounding try, and its
                // finally block runs when the loop ends or throws.
                foreach (string name in ProcessAssembly(directory, assembly, info.SetAcl))
                {
                    count++;
                    Console.Write("*");
                    Console.WriteLine("   {0}", name);
                    infoFile.InstalledFilePaths.Add(name);
                }
                // Zero happens when the executable carries no resource other than PackageInfo.xml.
                if (count > 0)
                {
                    Console.Write("*");
                    Console.WriteLine("   Extracted {0} files.", count);
                }
                else
                {
                    Console.WriteLine("*   Nothing to extract.");
                }

                if (!string.IsNullOrEmpty(info.VersionGuid))
                {
                    // Call DssProjectMigration tool to create/update all project files with the new services. 
                    // This tool which is part of the extracted package will be called with "@" option.
                    // The '@' option takes a file which contains a list of services to update projects with.
                    // The file contents will be a list of file names and their path.
                    string projectsList = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                    // The list holds resource names, which are paths relative to the install
                    // directory rather than absolute paths.
                    using (StreamWriter writer = new StreamWriter(projectsList))
                    {
                        foreach (string path in infoFile.InstalledFilePaths)
                        {
                            // Add each file path to a new line
                            writer.WriteLine(String.Format("\"{0}\"", path));
                        }
                    }

                    // The tool path is built from the install directory, so a missing executable
                    // makes Start throw and the catch turns that into an error message.
                    string targetPath = Path.Combine(directory, "bin");
                    targetPath = Path.Combine(targetPath, "dssprojectmigration.exe");
                    string arguments = String.Format("/b- /s- \"@{0} \"", projectsList) ;

                    System.Diagnostics.Process migrationTool = new System.Diagnostics.Process();
                    migrationTool.StartInfo.FileName = targetPath;
                    migrationTool.StartInfo.Arguments = arguments;
                    // CreateNoWindow only takes effect when UseShellExecute is false, which keeps
                    // the console tool from opening its own window.
                    migrationTool.StartInfo.UseShellExecute = false;
                    migrationTool.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    migrationTool.StartInfo.CreateNoWindow = true;
                    
                    Console.Write("*");
                    Console.Write("   Migrating Projects...");

                    migrationTool.Start();
                    // At least one dot is printed before the first wait, then one per 250 ms
                    // timeout, so a run of about one second prints four or five dots.
                    do
                    {
                        // Output a '.' every 250 msec to show we are working...
                        Console.Write(".");
                    } while (!migrationTool.WaitForExit(250));
                    Console.WriteLine();
     
                    // Delete the file with all file names and path.
                    if (File.Exists(projectsList))
                        File.Delete(projectsList);
                    
                    // Save a Info file for each projects whose file we just updated.
                    infoFile.SaveInfoFile(directory);
                }
            }
            catch (Exception e)
            {
                throw new Exception(MakeErrorText(e));
            }
            return 0;
        }

        /// <summary>
        /// Maps common permission and path exception types to short user messages; any other
        /// exception keeps its own message. None of the four types derives from another, so the
        /// order of the checks does not change the result.
        /// </summary>
        internal static string MakeErrorText(Exception e)
        {
            if (e is PlatformNotSupportedException)
                return "Unable to extract files on this version of Windows.";

            if (e is UnauthorizedAccessException)
                return "You do not have required permission to extract files to this location.";

            if (e is PathTooLongException)
                return "Supplied path is too long.";

            if (e is DirectoryNotFoundException)
                return "The specified path is invalid.";

            return e.Message;
        }

        /// <summary>
        /// Yields each extracted resource name after its file is written, skipping PackageInfo.xml,
        /// which holds the metadata rather than package content. With setAcl the root gets an
        /// explicit, non-inherited ACL before any file is written, and the current user's
        /// full-control rule lasts only while extraction runs.
        /// </summary>
        internal static IEnumerable<string> ProcessAssembly(string root, Assembly assembly, bool setAcl)
        {
            string[] names = assembly.GetManifestResourceNames();

            // This one DirectorySecurity object is built here and edited again in the finally
            // block, so the later reapplication carries exactly the remaining rules.
            DirectorySecurity security = new DirectorySecurity();

            if (setAcl)
            {
                // Protecting the ACL and passing false for preservation drops inherited entries,
                // leaving only the four rules added below.
                security.SetAccessRuleProtection(true, false);
                AddRule(security, WindowsIdentity.GetCurrent().User, FileSystemRights.FullControl);
                AddRule(security, WellKnownSidType.BuiltinAdministratorsSid, FileSystemRights.FullControl);
                AddRule(security, WellKnownSidType.BuiltinPowerUsersSid, FileSystemRights.Modify);
                AddRule(security, WellKnownSidType.BuiltinUsersSid, FileSystemRights.ReadAndExecute);

                if (!Directory.Exists(root))
                {
                    // A new root is created with the ACL in place; an existing root has the same
                    // ACL applied to it.
                    Directory.CreateDirectory(root, security);
                }
                else
                {
                    Directory.SetAccessControl(root, security);
                }
            }
            else if (!Directory.Exists(root))
            {
                Directory.CreateDirectory(root);
            }

            try
            {
                foreach (string name in names)
                {
                    // The metadata resource is skipped by exact, case-sensitive name.
                    if (name == @"PackageInfo.xml") continue;

                    ProcessResource(root, assembly, name, setAcl);
                    // The name is yielded only after ProcessResource returns, so a resource whose
                    // write throws is never counted or logged by the caller.
                    yield return name;
                }
            }
            finally
            {
                // Runs even if a write throws or the caller stops enumerating early, because
                // foreach disposes the iterator; the root then keeps only the Administrators,
                // Power Users and Users rules.
                if (setAcl)
                {
                    RemoveRule(security, WindowsIdentity.GetCurrent().User, FileSystemRights.FullControl);
                    Directory.SetAccessControl(root, security);
                }
            }
        }


        // Return a NameValueCollection consisting of file names in current root directory and matching those in bundle.
        internal static NameValueCollection ProcessAssemblyForOverwrite(string root, Assembly assembly)
        {
            NameValueCollection fileNames = new NameValueCollection();

            if (!Directory.Exists(root))
                return fileNames;
            
            string[] names = assembly.GetManifestResourceNames();

            // Bundled assemblies are written to a random temporary folder because
            // AssemblyName.GetAssemblyName reads a file on disk; the folder is deleted recursively
            // before returning.
            string targetPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            if (!Directory.Exists(targetPath))
                Directory.CreateDirectory(targetPath);

            foreach (string name in names)
            {
                if (name == @"PackageInfo.xml")
                    continue;

                string installedFile = Path.Combine(root, name);
                string bundledFile = Path.Combine(targetPath, name);
                if (File.Exists(installedFile))
                {
                    string extension = Path.GetExtension(installedFile).ToLowerInvariant();
                    // The extension is lower-cased first, so FOO.DLL also matches.
                    if (extension == ".dll" || extension == ".exe")
                    {
                        // Check if assembly already exists and get its assemblyName.
                        AssemblyName currentAssemblyName = null;
                        AssemblyName newAssemblyName = null;
                        try
                        {
                            currentAssemblyName = AssemblyName.GetAssemblyName(installedFile);
                            // The bundled copy is written without ACL handling, so it is not
                            // marked read-only and the recursive delete of the temporary folder
                            // can remove it.
                            ProcessResource(targetPath, assembly, name, false);
                            newAssemblyName = AssemblyName.GetAssemblyName(bundledFile);
                            if (currentAssemblyName != null && newAssemblyName != null && currentAssemblyName.Version > newAssemblyName.Version)
                            {
                                // Current version of file is newer than the one being installed.
                                fileNames.Add("OverwriteNewVersion", name);
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }

                    // A failure reading either assembly name, as with a native DLL, is swallowed
                    // above, so such a file is listed under Overwrite but never under
                    // OverwriteNewVersion.
                    fileNames.Add("Overwrite", name);
                }
            }

            if (Directory.Exists(targetPath))
                Directory.Delete(targetPath, true);

            return fileNames;
        }

        /// <summary>
        /// Turns a built-in group into its SID; the null domain argument suffices for these
        /// domain-independent well-known SIDs.
        /// </summary>
        static void AddRule(DirectorySecurity security, WellKnownSidType wellKnownSid, FileSystemRights fileRights)
        {
            AddRule(security, new SecurityIdentifier(wellKnownSid, null), fileRights);
        }

        /// <summary>
        /// Each rule is an allow entry inherited by subfolders and files, so it reaches everything
        /// extracted below the root.
        /// </summary>
        static void AddRule(DirectorySecurity security, SecurityIdentifier sid, FileSystemRights fileRights)
        {
            security.AddAccessRule(
                new FileSystemAccessRule(
                    sid,
                    fileRights,
                    InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                    PropagationFlags.None,
                    AccessControlType.Allow
                )
            );
        }

        /// <summary>
        /// Uses the same SID, rights and inheritance flags as AddRule, so it matches and removes
        /// the entry AddRule created for the current user.
        /// </summary>
        static void RemoveRule(DirectorySecurity security, SecurityIdentifier sid, FileSystemRights fileRights)
        {
            security.RemoveAccessRule(
                new FileSystemAccessRule(
                    sid,
                    fileRights,
                    InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                    PropagationFlags.None,
                    AccessControlType.Allow
                )
            );
        }

        /// <summary>
        /// Writes one resource to root joined with its name, creating any missing folders on the
        /// way, e.g. root C:\x and name bin\a.dll give C:\x\bin\a.dll. The resource is first
        /// decoded as deflate data; if that throws, it is copied byte for byte. With setAcl the
        /// written file ends up ReadOnly and Archive.
        /// </summary>
        internal static void ProcessResource(string root, Assembly assembly, string name, bool setAcl)
        {
            string file = Path.Combine(root, name);

            string dir = Path.GetDirectoryName(file);
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }

            // Whenever the file already exists, its attributes are set to Archive alone, clearing
            // a ReadOnly flag left by an earlier ACL extraction so the Create open below can
            // overwrite it.
            if (File.Exists(file) && (File.GetAttributes(file) | FileAttributes.ReadOnly) != 0)
            {
                File.SetAttributes(file, FileAttributes.Archive);
            }

            // FileMode.Create truncates an existing file, and FileShare.None keeps other handles
            // off it while it is written.
            using (FileStream output = new FileStream(file, FileMode.Create, FileAccess.ReadWrite, FileShare.None))
            {
                using (Stream input = assembly.GetManifestResourceStream(name))
                {
                    byte[] buffer = new byte[16384];
                    int n;

                    try
                    {
                        // leaveOpen is true so disposing the decompressor does not close input,
                        // which the catch below rereads from position zero.
                        using (DeflateStream decompressor = new DeflateStream(input, CompressionMode.Decompress, true))
                        {
                            do
                            {
                                // Read returns 0 at the end of data; the final zero-length Write
                                // does nothing and the loop stops.
                                n = decompressor.Read(buffer, 0, buffer.Length);
                                output.Write(buffer, 0, n);
                            } while (n != 0);
                        }
                    }
                    catch (Exception)
                    {
                        // A resource that fails to decompress is copied as raw bytes from the
                        // start; output already written is truncated first.
                        output.Position = 0;
                        output.SetLength(0);
                        input.Position = 0;
                        do
                        {
                            n = input.Read(buffer, 0, buffer.Length);
                            output.Write(buffer, 0, n);
                        } while (n != 0);
                    }
                }
                output.Flush();
            }

            if (setAcl)
            {
                // The ReadOnly flag set here is what the attribute reset before opening clears on
                // a later run.
                File.SetAttributes(file, FileAttributes.ReadOnly | FileAttributes.Archive);
            }
        }
    }
}
