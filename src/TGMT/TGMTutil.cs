/*
 * Small helpers: the program's version, folder paths with a closing separator, and Vietnamese
 * text without its accents (for the searchable ASCII copy of a name).
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;

namespace TGMTcs
{
    public static class TGMTutil
    {
        public static String GetVersion()
        {
            return typeof(TGMTutil).Assembly.GetName().Version.ToString();
        }

        /// <summary>
        /// "output" becomes "output/" (the separator of this system); an empty path stays empty.
        /// </summary>
        public static String CorrectPath(String dir)
        {
            if (dir == null || dir == "" || dir.EndsWith("/") || dir.EndsWith("\\"))
            {
                return dir;
            }
            return dir + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// "Nguyễn Văn Đức" becomes "Nguyen Van Duc".
        /// </summary>
        public static String RemoveVNaccent(String text)
        {
            StringBuilder result = new StringBuilder();
            foreach (char c in text.Normalize(NormalizationForm.FormD))
            {
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                {
                    result.Append(c);
                }
            }
            return result.ToString().Normalize(NormalizationForm.FormC).Replace('đ', 'd').Replace('Đ', 'D');
        }
    }
}
