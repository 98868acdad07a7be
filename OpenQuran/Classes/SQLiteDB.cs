using System.Data;
using System.Data.SQLite;
using System.IO;

namespace OpenQuran.Classes
{
    /// <summary>
    /// Runs SQL on the user data folder's data\oq.db3. Values go in as parameters through the
    /// overloads that take them.
    /// </summary>
    class SQLiteDB
    {
        someMethods getMethod = new someMethods();

        SQLiteConnection connect()
        {
            // SQLite opens the file itself, so the folder's backslashes become this system's separator.
            string path = (getMethod.AppFolder + "data\\oq.db3").Replace('\\', Path.DirectorySeparatorChar);
            SQLiteConnection con = new SQLiteConnection("Data Source=" + path);
            con.Open();
            return con;
        }

        public DataTable LoadData(string sql, params SQLiteParameter[] parameters)
        {
            DataTable dt = new DataTable();
            using (SQLiteConnection con = connect())
            using (SQLiteCommand cmd = new SQLiteCommand(sql, con))
            {
                cmd.Parameters.AddRange(parameters);
                using (SQLiteDataAdapter da = new SQLiteDataAdapter(cmd))
                    da.Fill(dt);
            }
            return dt;
        }

        public void SingleQuery(string sql, params SQLiteParameter[] parameters)
        {
            using (SQLiteConnection con = connect())
            using (SQLiteCommand cmd = new SQLiteCommand(sql, con))
            {
                cmd.Parameters.AddRange(parameters);
                cmd.ExecuteNonQuery();
            }
        }
    }
}
