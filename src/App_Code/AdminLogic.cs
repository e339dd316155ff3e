/*
 * Keeps centers and counsellors in a SQLite file. Every Db.Run call first creates both tables if
 * missing, then runs the given SQL. Center and Counsellor fill public fields and call Add to
 * insert a row. A Counsellor's center must be set before Add, since Add reads its id.
 */
using System.Data;
using Mono.Data.Sqlite;

namespace AdminLogic
{
    public class Db
    {
        public static DataTable Run(string sql, params object[] values)
        {
            // Prefixing the table creation lets any call, even the first select, run against an
            // empty database file.
            SqliteDataAdapter adapter = new SqliteDataAdapter(
                "create table if not exists Center(Center_id integer primary key, Center_name, Center_city, Contact_info);" +
                "create table if not exists Counsellor(Co_id integer primary key, Co_name, Co_uname, Co_pass, Center_id);" + sql,
                "Data Source=|DataDirectory|admin.db");
            foreach (object value in values)
                adapter.SelectCommand.Parameters.AddWithValue(null, value);
            DataTable table = new DataTable();
            adapter.Fill(table);
            return table;
        }
    }

    public class Center
    {
        public int center_id;
        public string center_name, center_city, contact_info;

        public void Add()
        {
            // Passing null for the integer primary key lets SQLite assign Center_id.
            Db.Run("insert into Center values(null, ?, ?, ?)", center_name, center_city, contact_info);
        }

        public DataTable AllCenters()
        {
            return Db.Run("select * from Center");
        }
    }

    public class Counsellor
    {
        public string co_name, co_uname, co_pass;
        public Center center;

        public void Add()
        {
            Db.Run("insert into Counsellor values(null, ?, ?, ?, ?)", co_name, co_uname, co_pass, center.center_id);
        }

        public DataTable AllCounsellors()
        {
            // The natural join matches on the shared Center_id column, so counsellors without a
            // matching center are left out.
            return Db.Run("select Co_name, Co_uname, Center_name from Counsellor natural join Center");
        }
    }
}
