// Stand-in for System.Data.OleDb with the Jet 4.0 provider, which Mono does not implement.
// Hands every call on to Mono.Data.Sqlite and behaves as Jet's OLE DB provider does for this
// site's SQL: "data source=" is taken from the connection string, "select top N ..." runs as
// "... limit N", ? parameters are bound by position with their names ignored, and
// ExecuteNonQuery answers the rows changed for INSERT/UPDATE/DELETE and -1 for anything else.
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : DbConnection
    {
        internal SqliteConnection inner = new SqliteConnection();
        string connectionString;

        public OleDbConnection() { }
        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value;
                DbConnectionStringBuilder jet = new DbConnectionStringBuilder();
                jet.ConnectionString = value;
                SqliteConnectionStringBuilder sqlite = new SqliteConnectionStringBuilder();
                // Only "data source" is carried over. Other keys such as Provider are dropped,
                // unlike OleDb, which loads the named provider.
                sqlite.DataSource = (string)jet["data source"];
                inner.ConnectionString = sqlite.ConnectionString;
            }
        }
        public override string Database { get { return inner.Database; } }
        public override string DataSource { get { return inner.DataSource; } }
        public override string ServerVersion { get { return inner.ServerVersion; } }
        public override ConnectionState State { get { return inner.State; } }
        public override void ChangeDatabase(string databaseName) { inner.ChangeDatabase(databaseName); }
        public override void Open() { inner.Open(); }
        public override void Close() { inner.Close(); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return inner.BeginTransaction(isolationLevel); }
        protected override DbCommand CreateDbCommand() { return new OleDbCommand(null, this); }
    }

    public class OleDbCommand : DbCommand
    {
        SqliteCommand inner = new SqliteCommand();

        public OleDbCommand() { }
        public OleDbCommand(string cmdText, OleDbConnection connection) { CommandText = cmdText; Connection = connection; }

        public override string CommandText { get; set; }
        /// <summary>
        /// The timeout is kept but never passed to SQLite, so it has no effect, unlike OleDb, which
        /// applies it to the command.
        /// </summary>
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new OleDbConnection Connection { get; set; }
        protected override DbConnection DbConnection { get { return Connection; } set { Connection = (OleDbConnection)value; } }
        public new SqliteParameterCollection Parameters { get { return inner.Parameters; } }
        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }
        protected override DbTransaction DbTransaction { get; set; }
        public override void Cancel() { inner.Cancel(); }
        /// <summary>
        /// Prepare does nothing in this stub, unlike OleDb, which prepares the command with the
        /// provider.
        /// </summary>
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new SqliteParameter(); }

        SqliteCommand Ready()
        {
            Match top = Regex.Match(CommandText, @"^\s*select\s+top\s+(\d+)\s+(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            inner.CommandText = top.Success ? "select " + top.Groups[2].Value + " limit " + top.Groups[1].Value : CommandText;
            inner.Connection = Connection.inner;
            foreach (SqliteParameter p in inner.Parameters)
            {
                p.ParameterName = null;
            }
            return inner;
        }

        public override int ExecuteNonQuery()
        {
            int changed = Ready().ExecuteNonQuery();
            return Regex.IsMatch(CommandText, @"^\s*(insert|update|delete)\s", RegexOptions.IgnoreCase) ? changed : -1;
        }
        public override object ExecuteScalar() { return Ready().ExecuteScalar(); }
        public new OleDbDataReader ExecuteReader() { return new OleDbDataReader(Ready().ExecuteReader()); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return Ready().ExecuteReader(behavior); }
    }

    /// <summary>
    /// This reader offers only Read, an int indexer and Close, and is not a DbDataReader, unlike
    /// OleDb's reader.
    /// </summary>
    public class OleDbDataReader
    {
        SqliteDataReader inner;

        internal OleDbDataReader(SqliteDataReader inner) { this.inner = inner; }
        public bool Read() { return inner.Read(); }
        public object this[int i] { get { return inner[i]; } }
        public void Close() { inner.Close(); }
    }

    public class OleDbDataAdapter : DbDataAdapter
    {
        public OleDbDataAdapter() { }
        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
        }
        public new OleDbCommand SelectCommand
        {
            get { return (OleDbCommand)base.SelectCommand; }
            set { base.SelectCommand = value; }
        }
    }

    public class OleDbFactory : DbProviderFactory
    {
        public static readonly OleDbFactory Instance = new OleDbFactory();

        public override DbConnection CreateConnection() { return new OleDbConnection(); }
        public override DbCommand CreateCommand() { return new OleDbCommand(); }
        /// <summary>
        /// Gives a SqliteParameter where OleDb gives an OleDbParameter.
        /// </summary>
        public override DbParameter CreateParameter() { return new SqliteParameter(); }
        public override DbDataAdapter CreateDataAdapter() { return new OleDbDataAdapter(); }
    }
}
