// Stand-in for SQL Server Compact: hands the work on to SQLite through Mono.Data.Sqlite.
using System;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeParameter : DbParameter
    {
        private DbType? dbType;

        public override DbType DbType
        {
            get { return dbType ?? DbType.String; }
            set { dbType = value; }
        }

        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;

        public override bool IsNullable { get; set; }

        public override string ParameterName { get; set; } = string.Empty;

        public override int Size { get; set; }

        public override string SourceColumn { get; set; } = string.Empty;

        public override bool SourceColumnNullMapping { get; set; }

        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;

        public override object Value { get; set; }

        public override void ResetDbType()
        {
            dbType = null;
        }

        // Without a DbType set, SQLite takes the type from the value.
        internal SqliteParameter ToSqlite()
        {
            SqliteParameter p = new SqliteParameter(ParameterName, Value);
            if (dbType.HasValue)
            {
                p.DbType = dbType.Value;
            }
            return p;
        }
    }
}
