/*
 * Runs one select on a static connection and returns its rows as a DataTable; Fill opens and
 * closes the connection itself.
 */
using System.Data;
using System.Data.OleDb;

namespace Manegment_Gym
{
    public class DataBase
    {
        static OleDbConnection con = new OleDbConnection(Connection.con);

        public DataTable MySelect(string sql)
        {
            DataTable dt = new DataTable();
            OleDbDataAdapter adapter = new OleDbDataAdapter(new OleDbCommand(sql, con));
            adapter.Fill(dt);
            return dt;
        }
    }
}
