using System;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace 中控国密CPU卡密钥管理软件
{
    /// <summary>
    /// The program's one door to its database, a SQLite file beside the program. The file and its
    /// table are created on first use. The form calls it from several threads, so each call runs
    /// under one lock on one connection.
    /// </summary>
    public class SqliteHelper
    {
        private static readonly SqliteHelper mInstance = new SqliteHelper();

        private object mLockObject = new object();
        private SqliteConnection mConnection;

        private SqliteHelper()
        {
        }

        public static SqliteHelper GetInstance()
        {
            return mInstance;
        }

        /// <summary>
        /// 打开数据库，没有时创建数据库和记录表
        /// </summary>
        private SqliteConnection GetConnection()
        {
            if (mConnection == null)
            {
                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cpucard.db");
                SqliteConnection connection = new SqliteConnection("Data Source=" + path + ";Version=3;");
                connection.Open();
                using (SqliteCommand cmd = new SqliteCommand("CREATE TABLE IF NOT EXISTS cpurecord (key TEXT, name TEXT, opertype TEXT, cardtype TEXT, time TEXT)", connection))
                {
                    cmd.ExecuteNonQuery();
                }
                mConnection = connection;
            }
            return mConnection;
        }

        /// <summary>
        /// Runs a SELECT COUNT(*) and returns the count.
        /// </summary>
        public int ExecuteGetResultTotalLine(string sql)
        {
            lock (mLockObject)
            {
                using (SqliteCommand cmd = new SqliteCommand(sql, GetConnection()))
                {
                    return Convert.ToInt32(cmd.ExecuteScalar());
                }
            }
        }

        public DataTable ExecuteQueryDataTable(string sql)
        {
            lock (mLockObject)
            {
                DataTable dt = new DataTable();
                using (SqliteDataAdapter adapter = new SqliteDataAdapter(sql, GetConnection()))
                {
                    adapter.Fill(dt);
                }
                return dt;
            }
        }

        /// <summary>
        /// Runs an INSERT, UPDATE or DELETE with its parameters and returns the rows changed.
        /// </summary>
        public int ExecuteNonQuery(string sql, params SqliteParameter[] parameters)
        {
            lock (mLockObject)
            {
                using (SqliteCommand cmd = new SqliteCommand(sql, GetConnection()))
                {
                    cmd.Parameters.AddRange(parameters);
                    return cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
