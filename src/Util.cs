using System;
using System.IO;

namespace CitizenIDScanner
{
    static class Util
    {
        /// <summary>
        /// Creates today's photo folder, where FormQR.Save writes the photos, and returns its path:
        /// image\&lt;year&gt;\&lt;MM&gt;\&lt;day without padding&gt;\,
        /// so the 9th of month 03 is image\&lt;year&gt;\03\9\
        /// </summary>
        public static String CreateTodayDir()
        {
            String path = "image\\" + DateTime.Now.Year.ToString() + "\\" + DateTime.Now.ToString("MM") + "\\" + DateTime.Now.Day.ToString() + "\\";
            Directory.CreateDirectory(path);
            return path;
        }
    }
}
