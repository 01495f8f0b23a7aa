using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Threading;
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
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Path.Combine(folder, exe) + "\" " + arguments);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            info.WorkingDirectory = folder;
            return Process.Start(info);
        }

        [Test]
        public void WallpaperTaskStartsUpToTheRegistryWork()
        {
            using (Process task = Start(ProgramFolder, "StarterBackgroundChangerTask.exe", "--noModifyRegistry"))
            {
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
        public void AutoupdateCopiesThePatchIntoTheProgramFolder()
        {
            string copy = Path.Combine(Path.GetTempPath(), "sbc-program-" + Guid.NewGuid());
            Directory.CreateDirectory(copy);
            foreach (string file in Directory.GetFiles(ProgramFolder))
                File.Copy(file, Path.Combine(copy, Path.GetFileName(file)));
            MemoryStream zip = new MemoryStream();
            using (ZipArchive archive = new ZipArchive(zip, ZipArchiveMode.Create, true))
            using (StreamWriter entry = new StreamWriter(archive.CreateEntry("LISEZMOI.txt").Open()))
                entry.Write("nouvelle version");
            TcpListener freePort = new TcpListener(IPAddress.Loopback, 0);
            freePort.Start();
            string uri = "http://127.0.0.1:" + ((IPEndPoint)freePort.LocalEndpoint).Port + "/";
            freePort.Stop();
            HttpListener server = new HttpListener();
            server.Prefixes.Add(uri);
            server.Start();
            server.BeginGetContext(request =>
            {
                HttpListenerResponse response = server.EndGetContext(request).Response;
                response.ContentLength64 = zip.Length;
                response.OutputStream.Write(zip.ToArray(), 0, (int)zip.Length);
                response.Close();
            }, null);
            Process update = Start(copy, "StarterBackgroundChangerUninstall.exe", uri + "patch.zip");
            try
            {
                string log = Path.Combine(copy, "debug_autoupdate.log");
                for (int i = 0; i < 600 && !(File.Exists(log) && File.ReadAllText(log).Contains("Copy file")); i++)
                    Thread.Sleep(100);
                Assert.AreEqual("nouvelle version", File.ReadAllText(Path.Combine(copy, "LISEZMOI.txt")));
            }
            finally
            {
                update.Kill();
                server.Stop();
                Directory.Delete(copy, true);
            }
        }
    }
}
