using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace StarterBackgroundChangerUninstall
{
    /// <summary>
    /// Класс для отладки.
    /// Осуществляет логгирование в отдельном файле.
    /// </summary>
    public class Debug
    {
        public static string LOG_NAME = "";
        /// <summary>
        /// Метод отвечающий за запись строки в лог файл
        /// </summary>
        public static void Log(string strLogText)
        {
            StreamWriter log;
            // Relative path, so the log lands in the current working directory as
            // debug_<LOG_NAME>.log.
            if (!File.Exists("debug_"+LOG_NAME+".log"))
            {
                log = new StreamWriter("debug_"+LOG_NAME+".log");
            }
            else
            {
                log = File.AppendText("debug_"+LOG_NAME+".log");
            }
            // Each entry is a timestamp line, the text, then a blank separator line.
            log.WriteLine(DateTime.Now);
            log.WriteLine(strLogText);
            log.WriteLine();
            // Closing per call flushes the entry and releases the file.
            log.Close();
        }
    }
}
