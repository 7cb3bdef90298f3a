// Stand-in for the Access (Jet) database engine: runs the program's Access SQL on an SQLite file.
// It registers Access's Mid, Cint and len, turns #date# literals into text and a + before a text
// literal into ||, and takes values as ? parameters.
using System;
using System.Data;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace Jet
{
    public static class AccessDb
    {
        /// <summary>The database file; set by the program's start (and by tests).</summary>
        public static string DataFile { get; set; }

        static AccessDb()
        {
            SQLitePCL.raw.SetProvider(new SQLitePCL.SQLite3Provider_sqlite3());
        }

        // A text literal (kept), a #date# literal, a + joining a text literal, or a ? parameter.
        private static readonly Regex Token = new Regex(@"'(?:[^']|'')*'|#([^#']*)#|\+(?=\s*')|\?");

        /// <summary>Rows of a query.</summary>
        public static DataTable Table(string sql, params object[] values)
        {
            using (SqliteConnection con = Open())
            using (SqliteCommand cmd = Command(con, sql, values))
            using (SqliteDataReader reader = cmd.ExecuteReader())
            {
                DataTable dt = new DataTable();
                dt.Load(reader);
                return dt;
            }
        }

        /// <summary>The first value of a query as text; "" when there is no row or it is NULL.</summary>
        public static string Value(string sql, params object[] values)
        {
            using (SqliteConnection con = Open())
            using (SqliteCommand cmd = Command(con, sql, values))
            {
                object v = cmd.ExecuteScalar();
                return v == null || v is DBNull ? "" : Convert.ToString(v);
            }
        }

        /// <summary>Runs a statement and answers the number of rows it changed.</summary>
        public static int Execute(string sql, params object[] values)
        {
            using (SqliteConnection con = Open())
            using (SqliteCommand cmd = Command(con, sql, values))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Access SQL in SQLite's dialect; each ? becomes @p0, @p1, ...</summary>
        public static string Translate(string sql)
        {
            int n = 0;
            return Token.Replace(sql, m =>
            {
                if (m.Value == "?") return "@p" + n++;
                if (m.Value.StartsWith("+")) return "||";
                // Dates are stored as yyyy-MM-dd text, so a midnight time is the date itself.
                if (m.Value.StartsWith("#")) return "'" + m.Groups[1].Value.Trim().Replace(" 00:00:00", "") + "'";
                return m.Value;
            });
        }

        private static SqliteCommand Command(SqliteConnection con, string sql, object[] values)
        {
            SqliteCommand cmd = con.CreateCommand();
            cmd.CommandText = Translate(sql);
            for (int i = 0; i < values.Length; i++)
            {
                cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            }
            return cmd;
        }

        private static SqliteConnection Open()
        {
            SqliteConnection con = new SqliteConnection("Data Source=" + DataFile);
            con.Open();
            con.CreateFunction<object, object, object, string>("Mid", (s, start, length) =>
            {
                string text = Convert.ToString(s);
                int from = Math.Min(Convert.ToInt32(start) - 1, text.Length);
                return text.Substring(from, Math.Min(Convert.ToInt32(length), text.Length - from));
            });
            con.CreateFunction<object, object>("Cint", v => v is DBNull ? v : (object)(long)Math.Round(Convert.ToDouble(v)));
            con.CreateFunction<object, object>("len", v => v is DBNull ? v : (object)(long)Convert.ToString(v).Length);
            return con;
        }
    }
}
