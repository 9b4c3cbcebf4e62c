/*
 * Reads the visits, and exports them to an Excel file in Program.outputDir.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using MiniExcelLibs;
using TGMT;
using TGMTcs;

namespace CitizenIDScanner
{
    static class AppearMgr
    {
        const String SelectAppear = "SELECT a.*, g.name AS personGroup FROM appear a LEFT JOIN person_group g ON g.id = a.personGroup_id";

        /// <summary>
        /// The newest visit of this CCCD, or null.
        /// </summary>
        public static Appear GetLastAppear(String CCCD)
        {
            DataTable table = TGMTsqlite.GetInstance().ExecuteQuery(SelectAppear + " WHERE a.CCCD = ? ORDER BY a.id DESC LIMIT 1", CCCD);
            return table.Rows.Count == 0 ? null : new Appear(table.Rows[0]);
        }

        /// <summary>
        /// The visits from the start of the day of 'from' to the end of the day of 'to' whose
        /// CCCD or name (with or without accents) contains the filter, by time, "asc" or "desc".
        /// </summary>
        public static DataTable LoadAppear(DateTime from, DateTime to, String filter, String order)
        {
            String like = "%" + filter + "%";
            return TGMTsqlite.GetInstance().ExecuteQuery(SelectAppear + " WHERE a.timeAppear >= ? AND a.timeAppear < ? AND (a.CCCD LIKE ? OR a.fullName LIKE ? OR a.fullName_ascii LIKE ?) ORDER BY a.timeAppear " + (order == "desc" ? "DESC" : "ASC"),
                from.Date.ToString(Dates.DateTime, CultureInfo.InvariantCulture), to.Date.AddDays(1).ToString(Dates.DateTime, CultureInfo.InvariantCulture), like, like, like);
        }

        /// <summary>
        /// Writes those visits to bao_cao_ngay_yyyy-MM-dd.xlsx for one day, or to
        /// bao_cao_yyyy-MM-dd_yyyy-MM-dd.xlsx for a longer range, and returns the file's path.
        /// </summary>
        public static String ExportExcel(DateTime from, DateTime to, String filter, String order)
        {
            String name = from.Date == to.Date ? "bao_cao_ngay_" + from.ToString("yyyy-MM-dd") : "bao_cao_" + from.ToString("yyyy-MM-dd") + "_" + to.ToString("yyyy-MM-dd");
            String path = TGMTutil.CorrectPath(Program.outputDir) + name + ".xlsx";
            if (Program.outputDir != "")
            {
                Directory.CreateDirectory(Program.outputDir);
            }
            MiniExcel.SaveAs(path, LoadAppear(from, to, filter, order), overwriteFile: true);
            return path;
        }
    }
}
