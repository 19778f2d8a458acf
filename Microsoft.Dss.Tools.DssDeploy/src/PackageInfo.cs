/*
 * Holds the package metadata that XmlSerializer reads from the embedded PackageInfo.xml resource,
 * with each public property mapped to an element of the same name under a PackageInfo root.
 * GetInstallDir treats VersionGuid as a Windows Installer product code and asks for the path of a
 * fixed component. An empty VersionGuid means extraction goes to a chosen directory; a non-empty
 * one routes it to that install.
 */
using System.Text;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Microsoft.Dss.Tools.DssDeploy
{
    [XmlRoot()]
    public class PackageInfo
    {
        const string _regKey32 = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\InstallShield_{{{0}}}";
        const string _regKeyWow64 = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\InstallShield_{{{0}}}";
        /// <summary>
        /// Component code paired with the VersionGuid product code in the installer lookup.
        /// </summary>
        const string _componentGuid = "{4FB66302-3FE1-45EF-882D-494B16E783A7}";

        string _name;
        string _description;
        string _license;
        string _readme;

        string _versionGuid;
        string _versionDisplayName;
        bool _setAcl;

        string _dssToolsName;

        /// <summary>
        /// CharSet.Unicode binds to the wide-character export, and the StringBuilder receives the
        /// path text.
        /// </summary>
        [DllImport("msi.dll", CharSet = CharSet.Unicode)]
        static extern int MsiGetComponentPath(string szProduct, string szComponent, System.Text.StringBuilder lpPathBuf, ref int pcchBuf);

        public string Name
        {
            get   { return _name; }
            set   { _name = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public string License
        {
            get { return _license; }
            set { _license = value; }
        }

        public string Readme
        {
            get { return _readme; }
            set { _readme = value; }
        }

        public string VersionGuid
        {
            get { return _versionGuid; }
            set { _versionGuid = value; }
        }

        public string VersionDisplayName
        {
            get { return _versionDisplayName; }
            set { _versionDisplayName = value; }
        }

        public bool SetAcl
        {
            get { return _setAcl; }
            set { _setAcl = value; }
        }

        public string DssToolsName
        {
            get { return _dssToolsName; }
            set { _dssToolsName = value; }
        }

        public static PackageInfo Extract()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();

            using (Stream resourceStream = assembly.GetManifestResourceStream(@"PackageInfo.xml"))
            {
                XmlSerializer s = new XmlSerializer(typeof(PackageInfo));
                return s.Deserialize(resourceStream) as PackageInfo;
            }
        }

        /// <summary>
        /// Returns null on a negative installer status, which ExtractTo reports as a missing
        /// version.
        /// </summary>
        public string GetInstallDir()
        {
            return MsiGetComponentPath(_versionGuid, _componentGuid);
        }

        static string MsiGetComponentPath(string productCode, string componentCode)
        {

            // The buffer and the in/out size both start at 4096 characters; the size is passed by
            // reference because the native call updates it.
            StringBuilder sb = new StringBuilder(4096);
            int size = 4096;
            int r = MsiGetComponentPath(productCode, componentCode, sb, ref size);

            // ExtractTo checks IsNullOrEmpty, so an empty buffer on a non-negative status is
            // treated like null.
            if (r < 0)
                return null;

            return sb.ToString();
        }
    }
}
