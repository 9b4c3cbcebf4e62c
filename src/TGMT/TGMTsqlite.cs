/*
 * The one SQLite connection of the program. Queries take their values as positional '?'
 * parameters, in the order they appear in the SQL.
 */
using System;
using System.Data;
using Mono.Data.Sqlite;

namespace TGMT
{
    public class TGMTsqlite
    {
        static TGMTsqlite m_instance;
        SqliteConnection m_connection;

        public static TGMTsqlite GetInstance()
        {
            if (m_instance == null)
            {
                m_instance = new TGMTsqlite();
            }
            return m_instance;
        }

        /// <summary>
        /// An empty password opens the file as it is; another one is the file's encryption key.
        /// </summary>
        public void LoadDatabase(String path, String password)
        {
            if (m_connection != null)
            {
                m_connection.Close();
            }
            String connectionString = "Data Source=" + path + ";Version=3;";
            if (password != "")
            {
                connectionString += "Password=" + password + ";";
            }
            m_connection = new SqliteConnection(connectionString);
            m_connection.Open();
        }

        SqliteCommand CreateCommand(String sql, object[] values)
        {
            SqliteCommand command = new SqliteCommand(sql, m_connection);
            foreach (object value in values)
            {
                command.Parameters.Add(new SqliteParameter { Value = value ?? DBNull.Value });
            }
            return command;
        }

        public DataTable ExecuteQuery(String sql, params object[] values)
        {
            DataTable table = new DataTable();
            using (SqliteCommand command = CreateCommand(sql, values))
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(command))
            {
                adapter.Fill(table);
            }
            return table;
        }

        public int ExecuteNonQuery(String sql, params object[] values)
        {
            using (SqliteCommand command = CreateCommand(sql, values))
            {
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The id SQLite gave the row inserted last on this connection.
        /// </summary>
        public long LastInsertId()
        {
            using (SqliteCommand command = CreateCommand("SELECT last_insert_rowid()", new object[0]))
            {
                return (long)command.ExecuteScalar();
            }
        }
    }
}
