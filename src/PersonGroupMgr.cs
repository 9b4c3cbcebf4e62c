using System.Data;
using TGMT;

namespace CitizenIDScanner
{
    static class PersonGroupMgr
    {
        /// <summary>
        /// Every group with its columns id, name and warning, in the order they were made.
        /// </summary>
        public static DataTable LoadPersonGroup()
        {
            return TGMTsqlite.GetInstance().ExecuteQuery("SELECT id, name, warning FROM person_group ORDER BY id");
        }

        public static void DeletePersonGroup(int id)
        {
            TGMTsqlite.GetInstance().ExecuteNonQuery("DELETE FROM person_group WHERE id = ?", id);
        }
    }
}
