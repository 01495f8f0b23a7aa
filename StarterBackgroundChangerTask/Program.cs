using System;
using System.Windows.Forms;

namespace StarterBackgroundChangerTask
{
    static class Program
    {
        /// <summary>
        /// La ligne de commande, lue par SbcTask (--noModifyRegistry)
        /// </summary>
        public static string[] args;

        [STAThread]
        static void Main(string[] args)
        {
            Program.args = args;
            Application.Run(new SbcTask());
        }
    }
}
