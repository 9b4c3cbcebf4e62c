using System;
using System.IO;

namespace CitizenIDScanner
{
    static class Util
    {
        /// <summary>
        /// Creates today's photo folder, spelled exactly as FormQR.Save builds it:
        /// image\&lt;year&gt;\&lt;MM&gt;\&lt;day without padding&gt;\
        /// </summary>
        public static String CreateTodayDir()
        {
            String path = "image\\" + DateTime.Now.Year.ToString() + "\\" + DateTime.Now.ToString("MM") + "\\" + DateTime.Now.Day.ToString() + "\\";
            Directory.CreateDirectory(path);
            return path;
        }
    }
}
