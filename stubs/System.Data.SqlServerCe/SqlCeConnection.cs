// Stand-in for SQL Server Compact: hands the work on to SQLite through Mono.Data.Sqlite.
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeConnection : DbConnection
    {
        internal readonly SqliteConnection Inner = new SqliteConnection();

        private string connectionString;

        // "Data Source=|DataDirectory|\file.sdf": the path is made whole here and given to SQLite;
        // Guids are kept as text so that the SQL text's literals and the parameters agree.
        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value;
                DbConnectionStringBuilder ce = new DbConnectionStringBuilder();
                ce.ConnectionString = value;
                string path = ((string)ce["Data Source"]).Replace('\\', Path.DirectorySeparatorChar);
                if (path.StartsWith("|DataDirectory|", StringComparison.OrdinalIgnoreCase))
                {
                    string dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
                    path = Path.Combine(dir, path.Substring("|DataDirectory|".Length).TrimStart(Path.DirectorySeparatorChar));
                }
                DbConnectionStringBuilder lite = new DbConnectionStringBuilder();
                lite["Data Source"] = path;
                lite["BinaryGUID"] = "False";
                Inner.ConnectionString = lite.ConnectionString;
            }
        }

        public override string Database { get { return Inner.Database; } }

        public override string DataSource { get { return Inner.DataSource; } }

        public override string ServerVersion { get { return Inner.ServerVersion; } }

        public override ConnectionState State { get { return Inner.State; } }

        public override void Open()
        {
            Inner.Open();
        }

        public override void Close()
        {
            Inner.Close();
        }

        public override void ChangeDatabase(string databaseName)
        {
            Inner.ChangeDatabase(databaseName);
        }

        /// <summary>
        /// BeginTransaction throws in this stub, unlike SQL Server Compact, which supports
        /// transactions. SQL text can still open and commit its own transaction, as
        /// Program.UstvariBazo does.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            throw new NotSupportedException();
        }

        protected override DbCommand CreateDbCommand()
        {
            return new SqlCeCommand(null, this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
