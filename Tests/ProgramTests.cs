using System;
using System.Diagnostics;
using System.IO;
using NUnit.Framework;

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
    }
}
