// Stand-in for the Microsoft Access database engine (the ACE OLE DB provider), which does not
// run on these machines. It is an ADO.NET provider registered in CusMarke's App.config. All the
// work is handed to SQLite through Mono's own provider (Mono.Data.Sqlite); this code only turns
// the Access SQL that CusMarke sends into SQLite's, and creates the database file beside the exe
// from the schema on first use. It has only the members that CusMarke's sqlHelperACE calls.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace AceStandIn
{
    /// <summary>
    /// The provider factory that DbProviderFactories finds through its static Instance.
    /// </summary>
    public sealed class AceProviderFactory : DbProviderFactory
    {
        public static readonly AceProviderFactory Instance = new AceProviderFactory();

        internal static readonly DbProviderFactory Sqlite = DbProviderFactories.GetFactory("Mono.Data.Sqlite");

        public override DbConnection CreateConnection()
        {
            return new AceConnection();
        }

        public override DbDataAdapter CreateDataAdapter()
        {
            return new AceDataAdapter();
        }
    }

    /// <summary>
    /// Fills a DataTable from an AceCommand; DbDataAdapter does all of it.
    /// </summary>
    public sealed class AceDataAdapter : DbDataAdapter
    {
    }

    /// <summary>
    /// A SQLite connection. The connection string names the database file (Data Source) and the
    /// schema file (Schema), both relative to the exe's folder.
    /// </summary>
    public sealed class AceConnection : DbConnection
    {
        private readonly DbConnection m_inner = AceProviderFactory.Sqlite.CreateConnection();

        public override string ConnectionString { get; set; }

        public override void Open()
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = ConnectionString;
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            string file = Path.Combine(baseDir, (string)builder["Data Source"]);
            bool isNew = !File.Exists(file);
            m_inner.ConnectionString = "Data Source=" + file;
            m_inner.Open();
            if (isNew)
            {
                using (DbCommand cmd = m_inner.CreateCommand())
                {
                    cmd.CommandText = File.ReadAllText(Path.Combine(baseDir, (string)builder["Schema"]));
                    cmd.ExecuteNonQuery();
                }
            }
        }

        public override void Close()
        {
            m_inner.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_inner.Dispose();
            }
            base.Dispose(disposing);
        }

        public override ConnectionState State
        {
            get { return m_inner.State; }
        }

        protected override DbCommand CreateDbCommand()
        {
            return new AceCommand(this, m_inner.CreateCommand());
        }

        public override string Database
        {
            get { return m_inner.Database; }
        }

        public override string DataSource
        {
            get { return m_inner.DataSource; }
        }

        public override string ServerVersion
        {
            get { return m_inner.ServerVersion; }
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// A SQLite command whose Access SQL is turned into SQLite's when it runs.
    /// </summary>
    public sealed class AceCommand : DbCommand
    {
        private readonly AceConnection m_connection;
        private readonly DbCommand m_inner;

        internal AceCommand(AceConnection connection, DbCommand inner)
        {
            m_connection = connection;
            m_inner = inner;
        }

        public override string CommandText { get; set; }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return m_inner.Parameters; }
        }

        protected override DbParameter CreateDbParameter()
        {
            return m_inner.CreateParameter();
        }

        public override int ExecuteNonQuery()
        {
            Prepare();
            return m_inner.ExecuteNonQuery();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            Prepare();
            return m_inner.ExecuteReader(behavior);
        }

        /// <summary>
        /// Hands the translated SQL to SQLite, with date values written as SQLite compares them.
        /// </summary>
        public override void Prepare()
        {
            m_inner.CommandText = ToSqlite(CommandText);
            foreach (DbParameter parameter in m_inner.Parameters)
            {
                if (parameter.Value is DateTime)
                {
                    parameter.Value = ((DateTime)parameter.Value).ToString(SqliteDate, CultureInfo.InvariantCulture);
                }
            }
        }

        private const string SqliteDate = "yyyy-MM-dd HH:mm:ss";

        // A quoted text (with '' inside), a #date#, a parenthesis, or "top N".
        private static readonly Regex Token = new Regex(@"'(?:[^']|'')*'|#[^#']*#|[()]|\btop\s+(\d+)\s", RegexOptions.IgnoreCase);

        /// <summary>
        /// "top N" becomes "LIMIT N" at the end of the same SELECT; a #date#, and a quoted text that
        /// is exactly a date in the current culture's general format, become 'yyyy-MM-dd HH:mm:ss'.
        /// </summary>
        internal static string ToSqlite(string sql)
        {
            StringBuilder result = new StringBuilder();
            // The LIMIT owed at each open parenthesis, innermost on top; the bottom is the statement's.
            Stack<string> limits = new Stack<string>();
            limits.Push(null);
            int last = 0;
            foreach (Match match in Token.Matches(sql))
            {
                result.Append(sql, last, match.Index - last);
                last = match.Index + match.Length;
                string token = match.Value;
                if (match.Groups[1].Success)
                {
                    limits.Pop();
                    limits.Push(" LIMIT " + match.Groups[1].Value);
                    token = " ";
                }
                else if (token == "(")
                {
                    limits.Push(null);
                }
                else if (token == ")")
                {
                    result.Append(limits.Pop());
                }
                else
                {
                    token = ToSqliteDate(token);
                }
                result.Append(token);
            }
            result.Append(sql, last, sql.Length - last);
            result.Append(limits.Pop());
            return result.ToString();
        }

        private static string ToSqliteDate(string literal)
        {
            string text = literal.Substring(1, literal.Length - 2);
            DateTime value;
            bool isDate = literal[0] == '#'
                ? DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out value)
                : DateTime.TryParseExact(text, "G", CultureInfo.CurrentCulture, DateTimeStyles.None, out value);
            return isDate ? "'" + value.ToString(SqliteDate, CultureInfo.InvariantCulture) + "'" : literal;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_inner.Dispose();
            }
            base.Dispose(disposing);
        }

        public override int CommandTimeout { get; set; }

        public override CommandType CommandType { get; set; }

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get; set; }

        protected override DbConnection DbConnection
        {
            get { return m_connection; }
            set { throw new NotSupportedException(); }
        }

        protected override DbTransaction DbTransaction
        {
            get { return null; }
            set { throw new NotSupportedException(); }
        }

        public override object ExecuteScalar()
        {
            throw new NotSupportedException();
        }

        public override void Cancel()
        {
            throw new NotSupportedException();
        }
    }
}
