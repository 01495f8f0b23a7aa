/*
 * Stops the StarterBackgroundChanger and StarterBackgroundChangerTask processes, downloads a zip
 * patch into a temp file and then, on a BackgroundWorker, unpacks it and copies its files into the
 * program's startup folder. Control runs from the constructor to DownloadFile, whose completion
 * handler calls unzipFile, which starts worker_DoWork; worker_ProgressChanged and
 * worker_RunWorkerCompleted then update the form. The progress bar is shared by the steps: the
 * download fills it to 85, the unzip adds 5, the copies share the last 10, and completion sets
 * 100. Closing the form opens the redirect address, if one is given, and starts the task process
 * again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO.Compression;
using System.Net;
using System.IO;
using System.Diagnostics;

namespace StarterBackgroundChangerUninstall
{
    public partial class Autoupdate : Form
    {
        string patchUri = null;
        string localPath = null;
        WebClient webClient = null;
        string redirectUriAfterUpdate = null;


        /// <summary>
        /// Need for open actions
        /// </summary>
        [System.Runtime.InteropServices.DllImport("shell32.dll", SetLastError = true)]
        public static extern int ShellExecute(int hwnd, string lpOperation,
            string lpFile, string lpParameters, string lpDirectory, int nShowCmd);

        public Autoupdate(string patchUri, string redirectUriAfterUpdate)
        { 
            // Set before any Debug.Log call, including those in SchedulerStop, so every entry goes
            // to debug_autoupdate.log.
            Debug.LOG_NAME = "autoupdate";
            InitializeComponent();
            // Stops the running processes before the download so their files in the program folder
            // can be overwritten.
            SchedulerStop();

            this.patchUri = patchUri;
            // Creates an empty temp file whose path becomes the download target; the download
            // writes over it.
            this.localPath = Path.GetTempFileName();
            this.redirectUriAfterUpdate = redirectUriAfterUpdate; 

            Debug.Log("Initialize"); 
            this.DownloadFile();
        }
        public void SchedulerStart()
        {
            try
            {
                Process process = new Process();
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.FileName = Application.StartupPath + @"\StarterBackgroundChangerTask.exe";
                // UseShellExecute must be false for CreateNoWindow to take effect.
                startInfo.UseShellExecute = false;
                startInfo.CreateNoWindow = true;
                process.StartInfo = startInfo;
                process.Start();
                // Close only releases this Process object; the started program keeps running.
                process.Close();
                Debug.Log("Restart StarterBackgroundChangerTask : " + startInfo.FileName); 
            }
            catch (Exception e)
            {
                Debug.Log("Restart StarterBackgroundChangerTask fail: " + e.Message);
            }
        }

        public void SchedulerStop()
        { 
            Debug.Log("Stop StarterBackgroundChanger");
            // Kills every instance found; if none run, the array is empty and nothing happens.
            Process[] processes = Process.GetProcessesByName("StarterBackgroundChanger");
            for (int i = 0; i < processes.Length; i++)
                processes[i].Kill();

            Debug.Log("Stop StarterBackgroundChangerTask");
            processes = Process.GetProcessesByName("StarterBackgroundChangerTask");
            for (int i = 0; i < processes.Length; i++)
                processes[i].Kill();
        }
        public void DownloadFile()
        {
            try
            {
                using (webClient = new WebClient())
                {
                    webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(DownloadProgressEvent);
                    webClient.DownloadFileCompleted += ((sender, e) =>
                    {
                        Debug.Log("Download Finish");
                        // Only a download that ends without an error and without being cancelled
                        // goes on to the install; otherwise the close box comes back so the user
                        // can close the form.
                        if (e.Error == null && !e.Cancelled)
                            unzipFile();
                        else
                        {
                            Debug.Log("Download failed: " + e.Error);
                            this.ControlBox = true;
                        }
                    });

                    Debug.Log("Dowload " + patchUri + " to " + localPath);
                    webClient.DownloadFileAsync(new Uri(this.patchUri), localPath);
                }
            }
            catch (Exception e)
            {
                Debug.Log(e.ToString());
            }

        }

        protected void DownloadProgressEvent(object sender, DownloadProgressChangedEventArgs e)
        {
            // Maps the download's 0–100 percent onto 0–85 of the bar, e.g. 50% gives (int)42.5 =
            // 42.
            int progressValue = (int)(0.85 * e.ProgressPercentage);
            progress.Value = progressValue;
        }

        public void unzipFile()
        {
            // Hides the close box while files are being replaced.
            this.ControlBox = false;
            worker.RunWorkerAsync();
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                BackgroundWorker worker = sender as BackgroundWorker;

                // The tick count gives each run its own extraction folder under the temp path.
                string tempUnZipFolder = System.IO.Path.GetTempPath() + DateTime.Now.Ticks;
                Debug.Log("Start Unzip to " + tempUnZipFolder);

                System.IO.Compression.ZipFile.ExtractToDirectory(localPath, tempUnZipFolder);

                worker.ReportProgress(5);

                //copy зипа в папку программы 
                DirectoryInfo di = new DirectoryInfo(tempUnZipFolder);
                DirectoryInfo programDirectory = new DirectoryInfo(Application.StartupPath);

                // Integer division: 3 files give 3 each (85+5+9 = 99), 1 file gives 10, more than
                // 10 files give 0.
                int oneStepCopy = 10 / Math.Max(1, di.GetFiles().Length);

                Debug.Log("Copy " + di.GetFiles().Length + " files");
                //copy всех файлов папки в папку программы
                foreach (var file in di.GetFiles())
                {
                    // Zero-length files are not copied. Only files at the top of the extracted
                    // folder are copied; subfolders are not.
                    if (file.Length != 0)
                    {
                        file.CopyTo(System.IO.Path.Combine(programDirectory.ToString(), file.Name), true);
                    }
                    Debug.Log("Copy file " + file.FullName);
                    worker.ReportProgress(oneStepCopy);
                }
            }
            catch (Exception ex)
            {
                Debug.Log(ex.ToString());
                // Rethrown so that worker_RunWorkerCompleted sees it in e.Error and skips the
                // finish steps.
                throw;
            }

            System.Threading.Thread.Sleep(2000);

        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                this.ControlBox = true;
                // A failed unzip or copy was logged by worker_DoWork: the install is not finished.
                if (e.Error != null)
                    return;
                this.progress.Value = 100;
                this.progress.Enabled = false;
                Debug.Log("Install finished");

                System.Threading.Thread.Sleep(2000);
            }
            catch (Exception ex)
            {
                Debug.Log(ex.ToString());
                return;
            }

            Debug.Log("Wait to close");
        }

        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // Adds to the current value; a sum above the bar's Maximum makes the setter throw,
                // which is only logged.
                this.progress.Value = this.progress.Value + e.ProgressPercentage;
            }
            catch (Exception ex)
            {
                Debug.Log(ex.ToString());
            }
        }

        private void Autoupdate_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A null or empty address skips opening anything.
            if (this.redirectUriAfterUpdate != null && this.redirectUriAfterUpdate != "")
            {
                ShellExecute(0, "open", this.redirectUriAfterUpdate, String.Empty, String.Empty, 3);
                Debug.Log("Open www " + this.redirectUriAfterUpdate);
            } 
             
            // Runs on every close, whether or not the install finished, so the task process
            // stopped by SchedulerStop is started again.
            SchedulerStart(); 

            Debug.Log("Programm closed");
        } 
    }
}
