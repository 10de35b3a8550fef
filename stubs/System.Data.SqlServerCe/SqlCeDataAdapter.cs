// Stand-in for SQL Server Compact: hands the work on to SQLite through Mono.Data.Sqlite.
using System;
using System.Data;
using System.Data.Common;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// Only a parameterless constructor exists in this stub. SQL Server Compact's adapter also
    /// takes the select command and connection.
    /// </summary>
    public sealed class SqlCeDataAdapter : DbDataAdapter
    {
        public event SqlCeRowUpdatedEventHandler RowUpdated;

        public new SqlCeCommand SelectCommand
        {
            get { return (SqlCeCommand)base.SelectCommand; }
            set { base.SelectCommand = value; }
        }

        public new SqlCeCommand InsertCommand
        {
            get { return (SqlCeCommand)base.InsertCommand; }
            set { base.InsertCommand = value; }
        }

        public new SqlCeCommand UpdateCommand
        {
            get { return (SqlCeCommand)base.UpdateCommand; }
            set { base.UpdateCommand = value; }
        }

        public new SqlCeCommand DeleteCommand
        {
            get { return (SqlCeCommand)base.DeleteCommand; }
            set { base.DeleteCommand = value; }
        }

        protected override RowUpdatedEventArgs CreateRowUpdatedEvent(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
        {
            return new SqlCeRowUpdatedEventArgs(dataRow, command, statementType, tableMapping);
        }

        protected override void OnRowUpdated(RowUpdatedEventArgs value)
        {
            RowUpdated?.Invoke(this, (SqlCeRowUpdatedEventArgs)value);
        }
    }
}
