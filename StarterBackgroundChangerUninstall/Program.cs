using System;
using System.Windows.Forms;

namespace StarterBackgroundChangerUninstall
{
    static class Program
    {
        /// <summary>
        /// Sans argument : la fenêtre de réparation / désinstallation.
        /// Avec &lt;patch zip URI&gt; [&lt;page à ouvrir après la mise à jour&gt;] : la mise à jour automatique.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length == 0)
                Application.Run(new Uninstall());
            else
                Application.Run(new Autoupdate(args[0], args.Length > 1 ? args[1] : ""));
        }
    }
}
