/*
 * A person as stored in the person table, or as the person server sends it. personGroup is the
 * group's name, read through a join; personGroup_id is what is stored.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;
using TGMT;

namespace CitizenIDScanner
{
    /// <summary>
    /// Holds one person's card fields and converts them between three shapes: a JSON object from
    /// the person server, a database row joined with the group's name, and the ordered parameter
    /// list that writes the person table. Save first tries an UPDATE matched on CCCD and inserts
    /// only when no row changed. Columns and PersonValues must stay in the same order, because
    /// every statement binds its values to positional ? placeholders.
    /// </summary>
    public class Person
    {
        public String CCCD;
        public String CMND;
        public String cardType;
        public String fullName;
        public String fullName_ascii;
        public DateTime? birthday;
        public String gender;
        public String address;
        public DateTime? issueDate;
        public String phone;
        public String personGroup;
        public int personGroup_id;
        public int count;
        public String state;

        /// <summary>
        /// CCCD is last on purpose: dropping it leaves the SET columns, and its value then lines up
        /// with the WHERE placeholder.
        /// </summary>
        protected static readonly String[] Columns = { "CMND", "cardType", "fullName", "fullName_ascii", "birthday", "gender", "address", "issueDate", "phone", "personGroup_id", "count", "state", "CCCD" };

        public Person()
        {
        }

        /// <summary>
        /// One element of the person server's "objects" array; absent keys stay empty.
        /// </summary>
        public Person(JObject jo)
        {
            CCCD = (String)jo["CCCD"];
            CMND = (String)jo["CMND"];
            cardType = (String)jo["cardType"];
            fullName = (String)jo["fullName"];
            fullName_ascii = (String)jo["fullName_ascii"];
            birthday = (DateTime?)jo["birthday"];
            gender = (String)jo["gender"];
            address = (String)jo["address"];
            issueDate = (DateTime?)jo["issueDate"];
            phone = (String)jo["phone"];
            personGroup = (String)jo["personGroup"];
            // A missing or null key casts to a null int?, which becomes 0 here instead of
            // throwing.
            personGroup_id = (int?)jo["personGroup_id"] ?? 0;
            count = (int?)jo["count"] ?? 0;
            state = (String)jo["state"];
        }

        /// <summary>
        /// A row of the person or appear table, joined with the group's name.
        /// </summary>
        public Person(DataRow row)
        {
            CCCD = Text(row, "CCCD");
            CMND = Text(row, "CMND");
            cardType = Text(row, "cardType");
            fullName = Text(row, "fullName");
            fullName_ascii = Text(row, "fullName_ascii");
            birthday = Time(row, "birthday");
            gender = Text(row, "gender");
            address = Text(row, "address");
            issueDate = Time(row, "issueDate");
            phone = Text(row, "phone");
            personGroup = Text(row, "personGroup");
            // A NULL column also gives 0, the same as a missing JSON key.
            personGroup_id = row["personGroup_id"] == DBNull.Value ? 0 : Convert.ToInt32(row["personGroup_id"]);
            count = row["count"] == DBNull.Value ? 0 : Convert.ToInt32(row["count"]);
            state = Text(row, "state");
        }

        protected static String Text(DataRow row, String column)
        {
            return row[column] == DBNull.Value ? null : row[column].ToString();
        }

        protected static DateTime? Time(DataRow row, String column)
        {
            // Parses with the invariant culture, the same culture Format writes with, so a date
            // saved by Save reads back the same on any machine locale.
            return row[column] == DBNull.Value ? (DateTime?)null : DateTime.Parse(row[column].ToString(), CultureInfo.InvariantCulture);
        }

        protected static String Format(DateTime? time, String format)
        {
            return time == null ? null : time.Value.ToString(format, CultureInfo.InvariantCulture);
        }

        protected object[] PersonValues()
        {
            // Dates are stored as text in the Dates.Date format, and a null date becomes NULL.
            return new object[] { CMND, cardType, fullName, fullName_ascii, Format(birthday, Dates.Date), gender, address, Format(issueDate, Dates.Date), phone, personGroup_id, count, state, CCCD };
        }

        /// <summary>
        /// Updates the row with this CCCD, or inserts one when there is none.
        /// </summary>
        public virtual void Save()
        {
            object[] values = PersonValues();
            // Example: Columns has 13 names, so Take(12) builds "CMND = ?, …, state = ?", and the
            // 13th value, CCCD, fills the WHERE placeholder. If no row has that CCCD, zero rows
            // change and the same array is inserted.
            if (TGMTsqlite.GetInstance().ExecuteNonQuery("UPDATE person SET " + Assignments(Columns.Take(Columns.Length - 1)) + " WHERE CCCD = ?", values) == 0)
            {
                Insert("person", Columns, values);
            }
        }

        protected static String Assignments(IEnumerable<String> columns)
        {
            return String.Join(", ", columns.Select(c => c + " = ?"));
        }

        protected static void Insert(String table, String[] columns, object[] values)
        {
            // One ? is written per column, so values must be as many as the columns and in the
            // same order.
            TGMTsqlite.GetInstance().ExecuteNonQuery("INSERT INTO " + table + " (" + String.Join(", ", columns) + ") VALUES (" + String.Join(", ", columns.Select(c => "?")) + ")", values);
        }
    }
}
