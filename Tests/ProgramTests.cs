/*
 * End-to-end tests that either run the built programs under mono or build their windows inside the
 * test process. Start launches an exe from a folder with redirected output and an English locale.
 * CopyProgramFolder gives the tests that delete or overwrite their program folder a private copy
 * of bin. Serve picks a free local port and can answer one request there, which stands in for the
 * update download. The tests cover the task's start, the uninstall window's German texts,
 * uninstall removing its folder, and autoupdate success and failure as recorded in
 * debug_autoupdate.log.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using StarterBackgroundChangerUninstall;

namespace Tests
{
    [TestFixture]
    public class ProgramTests
    {
        /// <summary>
        /// bin/, the program folder that make builds, beside Tests/bin/.
        /// </summary>
        static readonly string ProgramFolder = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(ProgramTests).Assembly.Location), "..", "..", "bin"));

        static Process Start(string folder, string exe, string arguments)
        {
            // The exe path is quoted so a folder with spaces stays one argument; the extra
            // arguments are passed as given.
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Path.Combine(folder, exe) + "\" " + arguments);
            // Redirecting the output streams requires UseShellExecute to be false.
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            // The programs run from their own folder, where they find their DLLs and write their
            // logs.
            info.WorkingDirectory = folder;
            // English texts, so that the windows are found by their English titles.
            info.EnvironmentVariables["LANG"] = "C.UTF-8";
            return Process.Start(info);
        }

        /// <summary>
        /// A copy of bin/ in a new temporary folder, for the programs that change their own folder.
        /// </summary>
        static string CopyProgramFolder()
        {
            string copy = Path.Combine(Path.GetTempPath(), "sbc-program-" + Guid.NewGuid());
            Directory.CreateDirectory(copy);
            // Only the top-level files are copied; GetFiles does not descend into subfolders.
            foreach (string file in Directory.GetFiles(ProgramFolder))
                File.Copy(file, Path.Combine(copy, Path.GetFileName(file)));
            return copy;
        }

        /// <summary>
        /// An address on 127.0.0.1 with a free port; body, when given, is served there once.
        /// </summary>
        static HttpListener Serve(byte[] body, out string uri)
        {
            // Port 0 lets the system choose a free port; the listener is stopped at once so
            // HttpListener can bind that port.
            TcpListener freePort = new TcpListener(IPAddress.Loopback, 0);
            freePort.Start();
            uri = "http://127.0.0.1:" + ((IPEndPoint)freePort.LocalEndpoint).Port + "/";
            freePort.Stop();
            HttpListener server = new HttpListener();
            // Without a body the listener is neither given the prefix nor started, so nothing
            // answers at uri and the download fails.
            if (body == null)
                return server;
            server.Prefixes.Add(uri);
            server.Start();
            // BeginGetContext is called a single time, so only the first request gets the body.
            server.BeginGetContext(request =>
            {
                HttpListenerResponse response = server.EndGetContext(request).Response;
                response.ContentLength64 = body.Length;
                response.OutputStream.Write(body, 0, body.Length);
                response.Close();
            }, null);
            return server;
        }

        [Test]
        public void WallpaperTaskStartsUpToTheRegistryWork()
        {
            // --noModifyRegistry reaches SbcTask through Program.args.
            using (Process task = Start(ProgramFolder, "StarterBackgroundChangerTask.exe", "--noModifyRegistry"))
            {
                // Standard error is read to the end before waiting, so a full pipe cannot block
                // the child; ReadToEnd returns when the process closes it.
                string errors = task.StandardError.ReadToEnd();
                Assert.IsTrue(task.WaitForExit(60000));
                // Mono stops in WindowsIdentity.User, called by BackgroundSystem's constructor:
                // the window, its resources and the start before it were built.
                StringAssert.Contains("at DraraVia.Classes.BackgroundSystem.GetUserSID ()", errors);
                StringAssert.Contains("at StarterBackgroundChangerTask.SbcTask..ctor ()", errors);
            }
        }

        [Test]
        public void UninstallWindowShowsTheGermanTexts()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            // The window is built on this thread, so it picks up the German culture; finally
            // restores the old culture for the other tests.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
            try
            {
                using (Uninstall window = new Uninstall())
                {
                    Assert.AreEqual("Personifizierung des Bildschirmgrundes", window.Text);
                    Assert.AreEqual("Die Einrichtung reparieren", window.Controls["LblReparerTitre"].Text);
                    Assert.AreEqual("Die Einrichtung haben nicht richtig funktioniert? \nWollen Sie das Einrichtungsverfahren ankurbeln?", window.Controls["LblReparerContent"].Text);
                    Assert.AreEqual("Deinstallieren", window.Controls["LblDesinstallerTitre"].Text);
                    Assert.AreEqual("Erlaubt, von Ihrem Windows alle parametrierten Personifizierungen abzuschaffen.", window.Controls["LblDesinstallerContent"].Text);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = culture;
            }
        }

        [Test]
        public void UninstallDeletesTheProgramFolderOnceTheUninstallerHasExited()
        {
            string copy = CopyProgramFolder();
            // The main program uninstalls from the program folder: this one needs a second to do it.
            string uninstaller = Path.Combine(copy, "StarterBackgroundChanger.exe");
            // The script waits a second, then prints its first argument followed by "with its
            // files" only if DraraVia.dll is still there, which shows the folder was not deleted
            // before the uninstaller ran.
            File.WriteAllText(uninstaller, "#!/bin/sh\nsleep 1\ntest -f \"$(dirname \"$0\")/DraraVia.dll\" && echo \"$1 with its files\"\n");
            Process.Start("chmod", "+x " + uninstaller).WaitForExit();
            using (Process window = Start(copy, "StarterBackgroundChangerUninstall.exe", ""))
            {
                try
                {
                    // xdotool waits for the visible window with the English title, then clicks at
                    // 50,145 inside it; only the tool's exit within 60 s is checked, not its exit
                    // code.
                    Assert.IsTrue(Process.Start("xdotool", "search --sync --onlyvisible --limit 1 --name \"^Personalization of the wallpaper$\" mousemove --window %1 50 145 click 1").WaitForExit(60000));
                    // The script's line is expected on the window's redirected output, and
                    // ReadToEnd returns only once every process writing to that pipe has closed
                    // it.
                    StringAssert.Contains("--uninstall with its files", window.StandardOutput.ReadToEnd());
                    Assert.IsTrue(window.WaitForExit(60000));
                    Assert.IsFalse(Directory.Exists(copy));
                }
                finally
                {
                    // Cleanup still runs when an assertion fails: the window is killed and the
                    // copy removed.
                    if (!window.HasExited)
                        window.Kill();
                    if (Directory.Exists(copy))
                        Directory.Delete(copy, true);
                }
            }
        }

        [Test]
        public void AutoupdateCopiesThePatchIntoTheProgramFolder()
        {
            string copy = CopyProgramFolder();
            MemoryStream zip = new MemoryStream();
            // leaveOpen keeps the MemoryStream usable after the archive is disposed, which is when
            // the zip is written out in full, so ToArray gets a complete file.
            using (ZipArchive archive = new ZipArchive(zip, ZipArchiveMode.Create, true))
            using (StreamWriter entry = new StreamWriter(archive.CreateEntry("LISEZMOI.txt").Open()))
                entry.Write("nouvelle version");
            string uri;
            HttpListener server = Serve(zip.ToArray(), out uri);
            // A first argument makes the program start Autoupdate instead of the uninstall window.
            Process update = Start(copy, "StarterBackgroundChangerUninstall.exe", uri + "patch.zip");
            try
            {
                string log = Path.Combine(copy, "debug_autoupdate.log");
                // The loop polls every 100 ms, at most 600 times (60 s), for "Copy file" in the
                // log.
                for (int i = 0; i < 600 && !(File.Exists(log) && File.ReadAllText(log).Contains("Copy file")); i++)
                    Thread.Sleep(100);
                Assert.AreEqual("nouvelle version", File.ReadAllText(Path.Combine(copy, "LISEZMOI.txt")));
            }
            finally
            {
                // The updater is killed whatever the outcome, then the server is stopped and the
                // copy deleted.
                update.Kill();
                server.Stop();
                Directory.Delete(copy, true);
            }
        }

        /// <summary>
        /// A download refused by the server, and a download that is no zip: each failure is logged,
        /// the window can be closed (which restarts the task) and the install is not shown finished.
        /// </summary>
        [TestCase(false)]
        [TestCase(true)]
        public void AutoupdateFailureIsLoggedAndLeavesTheWindowClosable(bool served)
        {
            string uri;
            // When served is true the three bytes are not a valid zip; when it is false no server
            // is listening at all.
            HttpListener server = Serve(served ? new byte[] { 1, 2, 3 } : null, out uri);
            string folder = Environment.CurrentDirectory;
            // The update logs to debug_autoupdate.log in the working folder.
            Environment.CurrentDirectory = Path.GetTempPath();
            string log = Path.Combine(Environment.CurrentDirectory, "debug_autoupdate.log");
            // Deleting any earlier log means the assertions read only this run.
            File.Delete(log);
            try
            {
                using (Autoupdate window = new Autoupdate(uri + "patch.zip", ""))
                {
                    // Messages are pumped with DoEvents every 50 ms, at most 600 times (30 s), so
                    // the window's handlers run on this thread until ControlBox comes on.
                    for (int i = 0; i < 600 && !window.ControlBox; i++)
                    {
                        Application.DoEvents();
                        Thread.Sleep(50);
                    }
                    Assert.IsTrue(window.ControlBox);
                    Assert.AreNotEqual(100, ((ProgressBar)window.Controls["progress"]).Value);
                    string logged = File.ReadAllText(log);
                    // A served file fails with InvalidDataException, a refused connection with a
                    // WebException.
                    StringAssert.Contains(served ? "InvalidDataException" : "Download failed: System.Net.WebException", logged);
                    StringAssert.DoesNotContain("Install finished", logged);
                }
            }
            finally
            {
                // Close releases the listener in both cases, including when it was never started.
                server.Close();
                File.Delete(log);
                Environment.CurrentDirectory = folder;
            }
        }
    }
}
