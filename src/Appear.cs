/*
 * One visit: the person's details as they were at the visit, with its check-in and check-out
 * times and the paths of the card photos.
 */
using System;
using System.Data;
using System.Linq;
using TGMT;

namespace CitizenIDScanner
{
    public class Appear : Person
    {
        public long id;
        public DateTime? timeAppear;
        public DateTime? timeCheckin;
        public DateTime? timeCheckout;
        public String imageFront;
        public String imageBack;
        public String note;

        static readonly new String[] Columns = Person.Columns.Concat(new[] { "timeAppear", "timeCheckin", "timeCheckout", "imageFront", "imageBack", "note" }).ToArray();

        public Appear()
        {
        }

        public Appear(DataRow row) : base(row)
        {
            id = Convert.ToInt64(row["id"]);
            timeAppear = Time(row, "timeAppear");
            timeCheckin = Time(row, "timeCheckin");
            timeCheckout = Time(row, "timeCheckout");
            imageFront = Text(row, "imageFront");
            imageBack = Text(row, "imageBack");
            note = Text(row, "note");
        }

        /// <summary>
        /// Inserts a new visit, or updates the visit this object was read from.
        /// </summary>
        public override void Save()
        {
            object[] values = PersonValues().Concat(new object[] { Format(timeAppear, Dates.DateTime), Format(timeCheckin, Dates.DateTime), Format(timeCheckout, Dates.DateTime), imageFront, imageBack, note }).ToArray();
            if (id == 0)
            {
                Insert("appear", Columns, values);
                id = TGMTsqlite.GetInstance().LastInsertId();
            }
            else
            {
                TGMTsqlite.GetInstance().ExecuteNonQuery("UPDATE appear SET " + Assignments(Columns) + " WHERE id = ?", values.Concat(new object[] { id }).ToArray());
            }
        }
    }
}
