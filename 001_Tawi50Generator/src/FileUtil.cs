using System;
using System.IO;

namespace Tawi50Generator
{
    public static class FileUtil
    {
        /// <summary>
        /// Appends a timestamped line to the log of one input file, in the program's Log folder.
        /// </summary>
        public static void WriteLog(string fileName, string message)
        {
            string logFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
            Directory.CreateDirectory(logFolder);
            File.AppendAllText(Path.Combine(logFolder, fileName + ".log"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine);
        }
    }
}
