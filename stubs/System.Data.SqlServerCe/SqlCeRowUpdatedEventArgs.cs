// Stand-in for SQL Server Compact: hands the work on to SQLite through Mono.Data.Sqlite.
using System;
using System.Data;
using System.Data.Common;

namespace System.Data.SqlServerCe
{
    public delegate void SqlCeRowUpdatedEventHandler(object sender, SqlCeRowUpdatedEventArgs e);

    public sealed class SqlCeRowUpdatedEventArgs : RowUpdatedEventArgs
    {
        internal SqlCeRowUpdatedEventArgs(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
            : base(dataRow, command, statementType, tableMapping)
        {
        }
    }
}
