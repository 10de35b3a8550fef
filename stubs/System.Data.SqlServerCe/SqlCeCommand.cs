// Stand-in for SQL Server Compact: hands the work on to SQLite through Mono.Data.Sqlite.
using System;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeCommand : DbCommand
    {
        private readonly SqlCeParameterCollection parameters = new SqlCeParameterCollection();

        public SqlCeCommand()
        {
        }

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public new SqlCeConnection Connection { get; set; }

        public override string CommandText { get; set; }

        public override int CommandTimeout { get; set; }

        public override CommandType CommandType { get; set; } = CommandType.Text;

        // None: the data adapter runs inserts and updates with ExecuteNonQuery and reads no rows back.
        public override UpdateRowSource UpdatedRowSource { get; set; } = UpdateRowSource.None;

        public override bool DesignTimeVisible { get; set; }

        protected override DbConnection DbConnection
        {
            get { return Connection; }
            set { Connection = (SqlCeConnection)value; }
        }

        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }

        protected override DbTransaction DbTransaction { get; set; }

        public override int ExecuteNonQuery()
        {
            using (SqliteCommand command = ToSqlite())
            {
                return command.ExecuteNonQuery();
            }
        }

        public override object ExecuteScalar()
        {
            using (SqliteCommand command = ToSqlite())
            {
                return command.ExecuteScalar();
            }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return ToSqlite().ExecuteReader(behavior);
        }

        /// <summary>
        /// Prepare does nothing in this stub, unlike SQL Server Compact's, which prepares the
        /// command. The Transaction and CommandType set here are never passed on to SQLite.
        /// </summary>
        public override void Prepare()
        {
        }

        public override void Cancel()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return new SqlCeParameter();
        }

        // The SQL goes through as it is; @@IDENTITY is the key this connection inserted last.
        private SqliteCommand ToSqlite()
        {
            SqliteCommand command = new SqliteCommand(CommandText.Replace("@@IDENTITY", "last_insert_rowid()"), Connection.Inner);
            foreach (SqlCeParameter p in parameters)
            {
                command.Parameters.Add(p.ToSqlite());
            }
            return command;
        }
    }
}
