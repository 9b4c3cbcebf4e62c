/*
 * A group persons belong to. A person of a warning group raises the warning panel and the
 * warning signals when the card is read.
 */
using System;
using TGMT;

namespace CitizenIDScanner
{
    public class PersonGroup
    {
        public int id;
        public String name;
        public bool warning;

        /// <summary>
        /// Inserts a new group (id 0) or updates the group with this id.
        /// </summary>
        public void Save()
        {
            if (id == 0)
            {
                TGMTsqlite.GetInstance().ExecuteNonQuery("INSERT INTO person_group (name, warning) VALUES (?, ?)", name, warning ? 1 : 0);
                id = (int)TGMTsqlite.GetInstance().LastInsertId();
            }
            else
            {
                TGMTsqlite.GetInstance().ExecuteNonQuery("UPDATE person_group SET name = ?, warning = ? WHERE id = ?", name, warning ? 1 : 0, id);
            }
        }
    }
}
