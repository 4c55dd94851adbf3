// Stand-in for the Access engine (Mono has no OLE DB): the System.Data.OleDb members the
// program calls, handing the SQL unchanged to SQLite on the file that Data Source names.
using System.Collections.Generic;
using System.Data;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal SqliteConnection sqlite;

        /// <summary>
        /// Only the Data Source pair is kept. Keys are trimmed and matched without regard to case,
        /// each part is split at its first '=' only, and a later Data Source replaces an earlier
        /// one. For example, "Provider=X;Data Source=Gym.accdb" gives file "Gym.accdb".
        /// </summary>
        public OleDbConnection(string connectionString)
        {
            string file = "";
            foreach (string part in connectionString.Split(';'))
            {
                string[] pair = part.Split(new[] { '=' }, 2);
                if (pair.Length == 2 && pair[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    file = pair[1].Trim();
            }
            sqlite = new SqliteConnection("Data Source=" + file);
        }

        public void Open()
        {
            sqlite.Open();
        }

        public void Close()
        {
            sqlite.Close();
        }
    }

    public class OleDbParameterCollection
    {
        /// <summary>
        /// The values are kept in the order they were added; the parameter name is dropped.
        /// </summary>
        internal List<object> values = new List<object>();

        // OLE DB binds ? placeholders by position; the name is not used.
        public void AddWithValue(string name, object value)
        {
            values.Add(value);
        }
    }

    public class OleDbCommand
    {
        string text;
        OleDbConnection connection;
        public OleDbParameterCollection Parameters = new OleDbParameterCollection();

        public OleDbCommand(string text, OleDbConnection connection)
        {
            this.text = text;
            this.connection = connection;
        }

        /// <summary>
        /// A new SqliteCommand is built on each call. Each value becomes an unnamed parameter in
        /// the order it was added, so the nth ? receives the nth value.
        /// </summary>
        internal SqliteCommand ToSqlite()
        {
            SqliteCommand cmd = new SqliteCommand(text, connection.sqlite);
            foreach (object value in Parameters.values)
                cmd.Parameters.Add(new SqliteParameter { Value = value });
            return cmd;
        }

        /// <summary>
        /// The connection has to be opened first, as PaymentFee and RegFee do around this call.
        /// </summary>
        public int ExecuteNonQuery()
        {
            return ToSqlite().ExecuteNonQuery();
        }
    }

    public class OleDbDataAdapter
    {
        OleDbCommand command;

        public OleDbDataAdapter(OleDbCommand command)
        {
            this.command = command;
        }

        public int Fill(DataTable table)
        {
            // The row count from SQLite's adapter is returned as is.
            return new SqliteDataAdapter(command.ToSqlite()).Fill(table);
        }
    }
}
