using System;
using System.Collections.Specialized;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Microsoft.Dss.Tools.DssDeploy
{
    /// <summary>
    /// The window shown when the package is started without arguments: the user picks the folder,
    /// and the files are extracted there as on the command line.
    /// </summary>
    public partial class ExtractorForm : Form
    {
        PackageInfo _info;

        public ExtractorForm(PackageInfo info)
        {
            InitializeComponent();

            _info = info;
            labelName.Text = info.Name;
            labelDescription.Text = info.Description;

            // A package tied to a version goes into that version's installation folder only.
            if (!String.IsNullOrEmpty(info.VersionGuid))
            {
                textFolder.Text = info.GetInstallDir();
                textFolder.ReadOnly = true;
                buttonBrowse.Enabled = false;
            }
        }

        void buttonBrowse_Click(object sender, EventArgs e)
        {
            folderBrowserDialog.SelectedPath = textFolder.Text;
            if (folderBrowserDialog.ShowDialog(this) == DialogResult.OK)
            {
                textFolder.Text = folderBrowserDialog.SelectedPath;
            }
        }

        /// <summary>
        /// Asks before files already in the folder are overwritten, then lists each file as it is
        /// written; errors are shown with the same text as on the command line.
        /// </summary>
        void buttonExtract_Click(object sender, EventArgs e)
        {
            Assembly assembly = Assembly.GetExecutingAssembly();

            try
            {
                string directory = Path.GetFullPath(textFolder.Text.Trim());

                NameValueCollection existing = Extractor.ProcessAssemblyForOverwrite(directory, assembly);
                string[] files = existing.GetValues("Overwrite");
                string[] newer = existing.GetValues("OverwriteNewVersion");
                if (files != null)
                {
                    string question = "These files already exist and will be overwritten:\n" + String.Join("\n", files);
                    if (newer != null)
                    {
                        question += "\n\nThe installed copies of these are newer than the ones in this package:\n" + String.Join("\n", newer);
                    }
                    if (MessageBox.Show(this, question + "\n\nOverwrite them?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    {
                        return;
                    }
                }

                int count = 0;
                listFiles.Items.Clear();
                foreach (string name in Extractor.ProcessAssembly(directory, assembly, _info.SetAcl))
                {
                    count++;
                    listFiles.Items.Add(name);
                    listFiles.Update();
                }
                labelStatus.Text = String.Format("Extracted {0} files.", count);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, Extractor.MakeErrorText(ex), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
