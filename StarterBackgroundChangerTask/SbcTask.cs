/*
 * Runs as a hidden, minimized form that changes the desktop wallpaper on a timer. The constructor
 * builds a BackgroundSystem over the app data folder. initializeLaunch then reads the current
 * background, optimizer level and shuffle flag from its registry key and starts the timer. Each
 * tick reads the wallpaper list from a data file and picks the next entry in order or at random.
 * It then hands a quality number and the path to BackgroundSystem and stores the change time,
 * which the next launch uses to shorten its first wait.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DraraVia.Classes;
using System.Runtime.InteropServices;
namespace StarterBackgroundChangerTask
{
    public class SbcTask : Form
    {
        public enum OptimizerLevel
        {
            None = 0,
            Low = 1,
            Medium = 2,
            High = 3
        }

        #region dll

        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern int SystemParametersInfo(int uAction, int uParam, String lpvParam, int fuWinIni);

        public const int SPI_SETDESKWALLPAPER = 20;
        public const int SPIF_UPDATEINIFILE = 0x01;
        public const int SPIF_SENDWININICHANGE = 0x2;
        #endregion

        BackgroundSystem BackSyst;
        long currentTimer;
        String UserAppDataPath;
        String currentBackground;
        OptimizerLevel ImageOptimizer;
        bool ShuffleMode;
        public SbcTask()
        {
            InitializeComponent();
            UserAppDataPath = Application.UserAppDataPath;
            if (UserAppDataPath.EndsWith(Application.ProductVersion))
            {
                UserAppDataPath = UserAppDataPath.Substring(0, UserAppDataPath.Length - Application.ProductVersion.Length - 1);
            }
            BackSyst = new BackgroundSystem(UserAppDataPath);
            // Set before initializeLaunch so every later registry write by BackgroundSystem sees
            // it.
            if (Program.args.Contains("--noModifyRegistry"))
                BackgroundSystem.mustModifyRegistry = false;
            
           
            
            initializeLaunch();

        }

        void initializeLaunch() {
            currentBackground = BackSyst.RegApp.GetValue("currentBackground").ToString();
            ImageOptimizer = (OptimizerLevel)Enum.Parse(typeof(OptimizerLevel), BackSyst.RegApp.GetValue("ImageOptimizer").ToString());
            ShuffleMode = BackSyst.RegApp.GetValue("ShuffleMode").ToString() == "1";
            // Stopping first makes the new Interval take effect from a fresh start when this is
            // called again after a tick.
            if (TrChangeWallpaper.Enabled)
                TrChangeWallpaper.Stop();
            long timer = getTimeForTimer();//pour le changement de fond d'ecran
            TrChangeWallpaper.Interval = (int)timer;
            TrChangeWallpaper.Start();

        }
        /// <summary>
        /// The first call turns the stored interval into milliseconds, so "30s" becomes "30000"; if
        /// parsing fails, res stays 0. The full value is cached in currentTimer. Only the first
        /// result is reduced by the time since the last change: with 60000 and 20000 elapsed it
        /// returns 40000. Later calls return the cached full value.
        /// </summary>
        long getTimeForTimer()
        {
            if (currentTimer > 0)
                return currentTimer;
            String str = BackSyst.RegApp.GetValue("TimeForChangeWallpaper").ToString();
            str = str.Replace("s", "000");
            long res;
            long.TryParse(str, out res);
            // With no recorded change, DateTime(0) makes the elapsed time huge, so the full
            // interval is used.
            DateTime DtLastTimer = new DateTime(0) ;
            if (BackSyst.RegApp.GetValueNames().Contains("LastTimeWhenWallpaperHasChange")){
                DtLastTimer = new DateTime(long.Parse(BackSyst.RegApp.GetValue("LastTimeWhenWallpaperHasChange").ToString()));
            }
            currentTimer = res;
           
            TimeSpan tm = DateTime.Now.Subtract(DtLastTimer);
            
            if (tm.TotalMilliseconds < res)
            {
                res -= (long)tm.TotalMilliseconds;
            }
            return res;
        }

        void changeWallpaper(object sender, EventArgs e)
        {

            Fichier FBgs = new Fichier(UserAppDataPath + "\\mesFondecrans.data",true);
            List<string> files = FBgs.getAll();

            if (files.Count == 0)
            {
                this.Close();
                return;
            }

            string BgToSet;
            if (ShuffleMode)
            {
                DateTime date = DateTime.Now;
                // The seed is the tick count truncated to int.
                Random rd = new Random((int)date.Ticks);
                do
                {
                    BgToSet = files[rd.Next(files.Count)];

                } while (BgToSet == currentBackground && files.Count > 1);
            }
            else
            {
                // If the current wallpaper is not in the list, IndexOf gives -1, so the first file
                // is chosen.
                int index = files.IndexOf(currentBackground);
                index += 1;
                if (index >= files.Count)
                    index = 0;
                BgToSet = files[index];
            }
            // A higher level gives a lower number: None stays 0, Low 100, Medium 85, High 70.
            long optimizerLevel = 0;
            switch (ImageOptimizer)
            {
                case OptimizerLevel.Low: optimizerLevel = 100; break;
                case OptimizerLevel.Medium: optimizerLevel = 85; break;
                case OptimizerLevel.High: optimizerLevel = 70; break;
            }
            BackSyst.setOptimizerLevel = optimizerLevel;
            BackSyst.changeBackground(BgToSet);
            currentBackground = BgToSet;
            // Ticks are stored so a restart can measure the time since this change.
            BackSyst.RegApp.SetValue("LastTimeWhenWallpaperHasChange",DateTime.Now.Ticks);
            SystemParametersInfo(SPI_SETDESKWALLPAPER, 0, null, SPIF_UPDATEINIFILE);

            // After the first, shortened wait, Interval differs from the cached full interval.
            // This restarts the timer at the full period and re-reads the registry settings.
            if (TrChangeWallpaper.Interval != currentTimer)
            {
                initializeLaunch();
            }
        }
        #region Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private Timer TrChangeWallpaper;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SbcTask));
            this.TrChangeWallpaper = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            //
            // TrChangeWallpaper
            //
            this.TrChangeWallpaper.Tick += new System.EventHandler(this.changeWallpaper);
            //
            // SbcTask
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 18);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SbcTask";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "StarterBgChangerTasker";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.ResumeLayout(false);

        }
        #endregion
    }
}
