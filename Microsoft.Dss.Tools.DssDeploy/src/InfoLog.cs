/*
 * Collects the relative paths of extracted files and writes them, with the package's name,
 * description, license and readme, to an HTML page under the packages folder of the install root.
 * ExtractTo fills InstalledFilePaths while extracting and calls SaveInfoFile once, and only for
 * version-specific packages.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;

namespace Microsoft.Dss.Tools.DssDeploy
{
    public class InfoLog
    {
        public List<string> InstalledFilePaths; // File paths relative to rootDirectory.

        PackageInfo packageInfo;
        /// <summary>
        /// Fixed at construction as the package name plus .htm, or the executing assembly's name
        /// plus .htm when the package name is empty; e.g. name Foo gives Foo.htm.
        /// </summary>
        string InfoFileName;

        public InfoLog(PackageInfo info)
        {
            this.InstalledFilePaths = new List<string>();

            packageInfo = info;
            if (string.IsNullOrEmpty(packageInfo.Name))
            {
                InfoFileName = (Assembly.GetExecutingAssembly().GetName()).Name + ".htm";
            }
            else
            {
                InfoFileName = packageInfo.Name + ".htm";
            }
        }

        /// <summary>
        /// Creates root\packages when missing and overwrites any earlier page of the same name. The
        /// name and description sections are left out when empty, and installed paths follow in the
        /// order they were added.
        /// </summary>
        public void SaveInfoFile(string rootDirectory)
        {
            string packagesPath = Path.Combine(rootDirectory, "packages");
            if (!Directory.Exists(packagesPath))
            {
                Directory.CreateDirectory(packagesPath);
            }

            string InfoFilePath = Path.Combine(packagesPath, InfoFileName);

            using (StreamWriter file = new StreamWriter(InfoFilePath))
            {
                if (!string.IsNullOrEmpty(packageInfo.Name))
                {
                    file.Write("<br/><h3>" + packageInfo.Name + "</h3>");
                }

                if (!string.IsNullOrEmpty(packageInfo.Description))
                {
                    file.Write("<br/><div style='overflow-y:scroll;height:30%;border:1px solid black;'>" + packageInfo.Description + "</div><br/>");
                }

                WriteFileLink(file, packageInfo.License, "License", rootDirectory);
                
                WriteFileLink(file, packageInfo.Readme, "Readme", rootDirectory);

                file.Write("<br/><br/><b>Installed Files: </b><br/>");
                foreach (string filePath in InstalledFilePaths)
                {
                    file.Write("<br/>" + filePath);
                }
            }
        }

        /// <summary>
        /// Writes nothing for an empty filePath. Otherwise the path is joined with the root and
        /// normalized through Uri.LocalPath; an existing file becomes a link labelled with its name
        /// without extension, e.g. docs\License.rtf gives License, while a missing file is listed
        /// as the raw path from the package metadata.
        /// </summary>
        private void WriteFileLink(StreamWriter file, string filePath, string Name, string rootDir)
        {
            if (!string.IsNullOrEmpty(filePath))
            {
                Uri path = new Uri(Path.Combine(rootDir, filePath));
                string fullPath = path.LocalPath;

                if (File.Exists(fullPath))
                {
                    file.Write("<br/><br/><b>" + Name + ": </b>");
                    file.Write("<a href='" + Path.GetFullPath(fullPath) + "' >"); // Use URI to get full path
                    file.Write(Path.GetFileNameWithoutExtension(fullPath));
                    file.Write("</a>");
                }
                else
                {
                    // Print the Path in raw unchecked format.
                    file.Write("<br/><br/><b>" + Name + " file: </b><br/>");
                    file.Write("<br/>" + filePath);
                }
            }
        }
    }
}
