/*
 * Static data access for the Access database named by the CusMarke connection in App.config. Every
 * call opens its own connection, binds the values to the ? placeholders by position, runs the
 * statement and closes the connection before returning. The keyword helpers build on the two
 * general calls, and EditKeyword reads a keyword's State before it allows an update.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;

namespace CusMarke
{
    /// <summary>
    /// Access 数据库访问（ACE OLE DB），提供程序与连接字符串取自 App.config 的 CusMarke 连接
    /// </summary>
    public static class sqlHelperACE
    {
        /// <summary>
        /// Read once when the class is first used; if App.config has no CusMarke entry, that first
        /// use fails with a TypeInitializationException.
        /// </summary>
        private static readonly ConnectionStringSettings m_setting = ConfigurationManager.ConnectionStrings["CusMarke"];
        private static readonly DbProviderFactory m_factory = DbProviderFactories.GetFactory(m_setting.ProviderName);

        /// <summary>
        /// Opens a command on a new connection; values fill the positional ? parameters in order.
        /// </summary>
        private static DbCommand CreateCommand(string sql, object[] values)
        {
            // A fresh connection per command; the caller owns it through cmd.Connection and must
            // dispose it, as both public methods do.
            DbConnection conn = m_factory.CreateConnection();
            conn.ConnectionString = m_setting.ConnectionString;
            conn.Open();
            DbCommand cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            // Parameters are unnamed, so the nth value fills the nth ?; e.g. ("...WHERE [ID]=?",
            // 5) binds 5 to the only placeholder.
            foreach (object value in values)
            {
                DbParameter parameter = cmd.CreateParameter();
                // A null argument is sent as DBNull so the column is written as NULL.
                parameter.Value = value ?? DBNull.Value;
                cmd.Parameters.Add(parameter);
            }
            return cmd;
        }

        /// <summary>
        /// 查询，返回数据表
        /// </summary>
        public static DataTable GetDataTableQuery(string sql, params object[] values)
        {
            DataTable dt = new DataTable();
            // The usings dispose the adapter, then the connection, then the command, so the
            // connection is closed even if Fill throws.
            using (DbCommand cmd = CreateCommand(sql, values))
            using (DbConnection conn = cmd.Connection)
            using (DbDataAdapter da = m_factory.CreateDataAdapter())
            {
                da.SelectCommand = cmd;
                da.Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// 执行增删改，返回受影响的行数
        /// </summary>
        public static int ExecuteNonQuery(string sql, params object[] values)
        {
            using (DbCommand cmd = CreateCommand(sql, values))
            using (DbConnection conn = cmd.Connection)
            {
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 新增关键词
        /// </summary>
        public static int InsertKeyword(string keyword)
        {
            // A new keyword always starts with State 0 and the current time, so it can be edited
            // until its State is raised.
            return ExecuteNonQuery("INSERT INTO [tb_KeyWord]([Keyword],[GatherTime],[State]) VALUES(?,?,0)", keyword, DateTime.Now);
        }

        /// <summary>
        /// 修改关键词；State 大于 0 的关键词下有记录，不能修改
        /// </summary>
        public static int EditKeyword(int id, string keyword, ref string ErrorInfo)
        {
            // Reads the State first, so an unknown ID and a keyword with records are refused with
            // different messages.
            DataTable dt = GetDataTableQuery("SELECT [State] FROM [tb_KeyWord] WHERE [ID]=?", id);
            if (dt.Rows.Count == 0)
            {
                ErrorInfo = "没有该条数据！";
                return 0;
            }
            // Any State above 0 blocks the edit; ErrorInfo is written only on a refusal and left
            // alone on success.
            if (Convert.ToInt32(dt.Rows[0][0]) > 0)
            {
                ErrorInfo = "该关键词下有记录，不能修改！";
                return 0;
            }
            // Returns the affected row count, which is 0 if the row vanished after the check
            // above.
            return ExecuteNonQuery("UPDATE [tb_KeyWord] SET [Keyword]=? WHERE [ID]=?", keyword, id);
        }
    }
}
