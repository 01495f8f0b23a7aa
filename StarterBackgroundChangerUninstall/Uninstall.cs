/*
 * Offers two actions, repair or uninstall, each by relaunching StarterBackgroundChanger.exe from
 * this program's folder with administrator rights and a command-line flag. The constructor
 * translates the French designer texts through the Language singleton once the controls exist. Any
 * exception from launching or cleanup is caught and reported in a translated error box.
 */
using System;
using System.Windows.Forms;
using DraraVia.Langues;

namespace StarterBackgroundChangerUninstall
{
    public partial class Uninstall : Form
    {
        public Uninstall()
        {
            this.lg = Language.getInstance();
            InitializeComponent();
            LblDesinstallerContent.Text = lg.Translate(LblDesinstallerContent.Text);
            LblDesinstallerTitre.Text = lg.Translate(LblDesinstallerTitre.Text);
            LblReparerContent.Text = lg.Translate(LblReparerContent.Text);
            LblReparerTitre.Text = lg.Translate(LblReparerTitre.Text);
            Text = lg.Translate(Text);
        }
        /// <summary>
        /// The "runas" verb asks Windows for elevation; if the user declines the prompt,
        /// Process.Start throws, and both click handlers catch that.
        /// </summary>
        private System.Diagnostics.Process ElevateExec(string path, string param)
        {
            System.Diagnostics.ProcessStartInfo procInfo = new System.Diagnostics.ProcessStartInfo();
            procInfo.Verb = "runas";
            procInfo.FileName = path;
            procInfo.Arguments = param;
            return System.Diagnostics.Process.Start(procInfo);
        }

        private void BtnReparer_Click(object sender, EventArgs e)
        {
            try
            {
                // Close is reached only if the launch did not throw, so the window stays open
                // after a failure.
                ElevateExec(Application.StartupPath + "\\StarterBackgroundChanger.exe", "--repare");
                this.Close();
            }
            catch (Exception)
            {
                MessageBox.Show(lg.Translate("Impossible de réparer l'installation du programme. Retélécharger le programme d'installation."), lg.Translate("Erreur d'exécution"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BtnDesinstaller_Click(object sender, EventArgs e)
        {
            try
            {
                // The returned process is kept so its exit can be awaited before deleting the
                // folder.
                System.Diagnostics.Process uninstaller = ElevateExec(Application.StartupPath + "\\StarterBackgroundChanger.exe", "--uninstall");
                this.Close();
                Dispose();
                // The uninstaller runs from the program folder: it is deleted once it has exited.
                uninstaller.WaitForExit();
                // Passing true deletes every file and subfolder under the startup path, not just
                // an empty directory.
                System.IO.Directory.Delete(Application.StartupPath, true);
            }
            catch (Exception)
            {
                MessageBox.Show(lg.Translate("Impossible de faire la désinstallation du logiciel."), lg.Translate("Erreur d'exécution"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
