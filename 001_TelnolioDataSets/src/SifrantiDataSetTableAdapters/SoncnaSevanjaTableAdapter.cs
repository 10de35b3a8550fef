/*
 * Moves rows of the SoncnaSevanja table between a SQL Server Compact database and a typed
 * SifrantiDataSet.SoncnaSevanjaDataTable. The adapter, the connection and the array of SELECT
 * commands are each built lazily through private properties, and each command is given the one
 * shared connection, so assigning Connection repoints them all. The Fill and GetData methods
 * choose a SELECT from the array and load rows through the adapter. The Update overloads that take
 * tables, data sets or rows hand changed rows to the adapter's INSERT, UPDATE and DELETE commands,
 * which find rows by SoncnoSevanjeID, UsmeritevID and Naklon together. Insert, Delete and the
 * scalar Update overloads bind their arguments to those same commands, open the connection only
 * when needed, and close it again only if it had been closed.
 */
#pragma warning disable 1591

namespace Telnolio.DataSets.SifrantiDataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class SoncnaSevanjaTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Built on first read of Adapter by InitAdapter. It holds the table mapping plus the
        /// INSERT, UPDATE and DELETE commands, and its SelectCommand is switched to one of the
        /// command array entries before each fill.
        /// </summary>
        private global::System.Data.SqlServerCe.SqlCeDataAdapter _adapter;
        
        /// <summary>
        /// Created on first read of Connection from the application settings, or replaced through
        /// the Connection setter; every command built in this class is pointed at it.
        /// </summary>
        private global::System.Data.SqlServerCe.SqlCeConnection _connection;
        
        /// <summary>
        /// Holds the two SELECT commands: index 0 reads the whole table and index 1 reads rows
        /// matching one SoncnoSevanjeID. The fill and get methods depend on these fixed positions.
        /// </summary>
        private global::System.Data.SqlServerCe.SqlCeCommand[] _commandCollection;

        /// <summary>
        /// When true, Fill and FillBySoncnoSevanjeID empty the target table before loading. The
        /// GetData methods never read it, because they always load into a new table.
        /// </summary>
        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public SoncnaSevanjaTableAdapter() {
            // Clearing is the default, so calling Fill twice on the same table replaces its rows
            // instead of adding a second copy of them.
            this.ClearBeforeFill = true;
        }
        
        /// <summary>
        /// Every use of the adapter goes through this getter, so InitAdapter runs on first use and
        /// the same adapter and commands are reused afterwards.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private global::System.Data.SqlServerCe.SqlCeDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        /// <summary>
        /// Reading returns the lazily created connection; writing stores the new connection and
        /// repoints every existing command at it, so all commands keep sharing one connection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal global::System.Data.SqlServerCe.SqlCeConnection Connection {
            get {
                // A default connection is made from settings only when none is held yet; a
                // connection assigned through the setter is returned as is.
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                // Stored first so that, if reading Adapter below builds the adapter at this
                // moment, InitAdapter picks up this new connection rather than creating another
                // one from settings.
                this._connection = value;
                // The null checks cover an adapter whose commands were never set; InitAdapter as
                // shown sets all three, so in practice each is repointed.
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // SelectCommand needs no separate step because it is always one of these array
                // entries. Reading CommandCollection here may also build the array, whose commands
                // then already take the new connection.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlServerCe.SqlCeCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        /// <summary>
        /// Lazy accessor for the SELECT commands, built by InitCommandCollection on first read;
        /// being protected, a derived adapter can read or replace entries.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected global::System.Data.SqlServerCe.SqlCeCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        /// <summary>
        /// Setting this to false lets successive fills collect rows from several queries into one
        /// table instead of each fill starting empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        /// <summary>
        /// Builds the adapter used by every fill and save: a mapping from the result set onto the
        /// SoncnaSevanja table, then DELETE, INSERT and UPDATE commands whose parameters name a
        /// SourceColumn, so Adapter.Update can fill them from each row in turn.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter() {
            // Runs only from the Adapter getter when no adapter exists yet; the commands built
            // below read this.Connection, which creates the connection too if needed.
            this._adapter = new global::System.Data.SqlServerCe.SqlCeDataAdapter();
            // Maps the default result set name "Table" that a fill produces onto the typed table,
            // so query columns land in the matching typed columns.
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "SoncnaSevanja";
            // Each column maps to a data set column of the same name; renaming a column on either
            // side needs a matching change here and in the SQL text below.
            tableMapping.ColumnMappings.Add("SoncnoSevanjeID", "SoncnoSevanjeID");
            tableMapping.ColumnMappings.Add("UsmeritevID", "UsmeritevID");
            tableMapping.ColumnMappings.Add("Naklon", "Naklon");
            tableMapping.ColumnMappings.Add("Januar", "Januar");
            tableMapping.ColumnMappings.Add("Februar", "Februar");
            tableMapping.ColumnMappings.Add("Marec", "Marec");
            tableMapping.ColumnMappings.Add("April", "April");
            tableMapping.ColumnMappings.Add("Maj", "Maj");
            tableMapping.ColumnMappings.Add("Junij", "Junij");
            tableMapping.ColumnMappings.Add("Julij", "Julij");
            tableMapping.ColumnMappings.Add("Avgust", "Avgust");
            tableMapping.ColumnMappings.Add("September", "September");
            tableMapping.ColumnMappings.Add("Oktober", "Oktober");
            tableMapping.ColumnMappings.Add("November", "November");
            tableMapping.ColumnMappings.Add("December", "December");
            tableMapping.ColumnMappings.Add("Skupaj", "Skupaj");
            // Registered before any fill runs; without it the fill would not place rows in the
            // typed SoncnaSevanja table.
            this._adapter.TableMappings.Add(tableMapping);
            // The DELETE removes a row only when all three of SoncnoSevanjeID, UsmeritevID and
            // Naklon equal the bound values; no other column is compared.
            this._adapter.DeleteCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM [SoncnaSevanja] WHERE (([SoncnoSevanjeID] = @p1) AND ([UsmeritevID] = " +
                "@p2) AND ([Naklon] = @p3))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            // One variable is reused for every parameter; each Add keeps the object just built,
            // and a fresh object is created before the next assignment, so earlier parameters are
            // not altered.
            global::System.Data.SqlServerCe.SqlCeParameter param;
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p1";
            param.DbType = System.Data.DbType.Int16;
            param.IsNullable = true;
            param.SourceColumn = "SoncnoSevanjeID";
            // Original version: when Adapter.Update deletes a row, the key is taken from the
            // values the row held when loaded, since a deleted row has no current values to read.
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p2";
            param.DbType = System.Data.DbType.Byte;
            param.IsNullable = true;
            param.SourceColumn = "UsmeritevID";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p3";
            param.DbType = System.Data.DbType.Byte;
            param.IsNullable = true;
            param.SourceColumn = "Naklon";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            // The INSERT writes all sixteen columns in the order @p1 to @p16; Insert further down
            // fills Parameters[0] to [15] by position, so reordering the parameters here changes
            // which column each argument reaches.
            this._adapter.InsertCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = @"INSERT INTO [SoncnaSevanja] ([SoncnoSevanjeID], [UsmeritevID], [Naklon], [Januar], [Februar], [Marec], [April], [Maj], [Junij], [Julij], [Avgust], [September], [Oktober], [November], [December], [Skupaj]) VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p1";
            param.DbType = System.Data.DbType.Int16;
            param.IsNullable = true;
            param.SourceColumn = "SoncnoSevanjeID";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p2";
            param.DbType = System.Data.DbType.Byte;
            param.IsNullable = true;
            param.SourceColumn = "UsmeritevID";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p3";
            param.DbType = System.Data.DbType.Byte;
            param.IsNullable = true;
            param.SourceColumn = "Naklon";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p4";
            // The thirteen columns from Januar to Skupaj are bound as Int16, so each value must
            // fit in the range -32768 to 32767; the three key columns use Int16 and Byte (0 to
            // 255).
            param.DbType = System.Data.DbType.Int16;
            param.IsNullable = true;
            param.SourceColumn = "Januar";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p5";
            param.DbType = System.Data.DbType.Int16;
            param.IsNullable = true;
            param.SourceColumn = "Februar";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p6";
            param.DbType = System.Data.DbType.Int16;
            param.IsNullable = true;
            param.SourceColumn = "Marec";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p7";
            param.DbType = System.Data.DbType.Int16;
            param.IsNullable = true;
            param.SourceColumn = "April";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p8";
            param.DbType = System.Data.DbType.Int16;
            param.IsNullable = true;
            param.SourceColumn = "Maj";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p9";
            param.DbType = System.Data.DbType.Int16;
            param.IsNullable = true;
            param.SourceColumn = "Junij";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p10";
            param.DbType = System.Data.DbType.Int16;
            param.IsNullable = true;
            param.SourceColumn = "Julij";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p11";
            param.DbType = System.Data.DbType.Int16;
            param.IsNullable = true;
            param.SourceColumn = "Avgust";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p12";
            param.DbType = System.Data.DbType.Int16;
            param.IsNullable = true;
            param.SourceColumn = "September";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p13";
            param.DbType = System.Data.DbType.Int16;
            param.IsNullable = true;
            param.SourceColumn = "Oktober";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p14";
            param.DbType = System.Data.DbType.Int16;
            param.IsNullable = true;
            param.SourceColumn = "November";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p15";
            param.DbType = System.Data.DbType.Int16;
            param.IsNullable = true;
            param.SourceColumn = "December";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p16";
            param.DbType = System.Data.DbType.Int16;
            param.IsNullable = true;
            param.SourceColumn = "Skupaj";
            this._adapter.InsertCommand.Parameters.Add(param);
            // The UPDATE may rewrite the key columns as well: @p1 to @p16 carry the row's current
            // values and @p17 to @p19 its original key, so a row whose key was edited in memory is
            // still found by its old key.
            this._adapter.UpdateCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = @"UPDATE [SoncnaSevanja] SET [SoncnoSevanjeID] = @p1, [UsmeritevID] = @p2, [Naklon] = @p3, [Januar] = @p4, [Februar] = @p5, [Marec] = @p6, [April] = @p7, [Maj] = @p8, [Junij] = @p9, [Julij] = @p10, [Avgust] = @p11, [September] = @p12, [Oktober] = @p13, [November] = @p14, [December] = @p15, [Skupaj] = @p16 WHERE (([SoncnoSevanjeID] = @p17) AND ([UsmeritevID] = @p18) AND ([Naklon] = @p19))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p1";
            param.DbType = System.Data.DbType.Int16;
            param.IsNullable = true;
            param.SourceColumn = "SoncnoSevanjeID";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p2";
            param.DbType = System.Data.DbType.Byte;
            param.IsNullable = true;
            param.SourceColumn = "UsmeritevID";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p3";
            param.DbType = System.Data.DbType.Byte;
            param.IsNullable = true;
            param.SourceColumn = "Naklon";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p4";
            param.DbType = System.Data.DbType.Int16;
            param.IsNullable = true;
            param.SourceColumn = "Januar";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p5";
            param.DbType = System.Data.DbType.Int16;
            param.IsNullable = true;
            param.SourceColumn = "Februar";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p6";
            param.DbType = System.Data.DbType.Int16;
            param.IsNullable = true;
            param.SourceColumn = "Marec";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p7";
            param.DbType = System.Data.DbType.Int16;
            param.IsNullable = true;
            param.SourceColumn = "April";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p8";
            param.DbType = System.Data.DbType.Int16;
            param.IsNullable = true;
            param.SourceColumn = "Maj";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p9";
            param.DbType = System.Data.DbType.Int16;
            param.IsNullable = true;
            param.SourceColumn = "Junij";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p10";
            param.DbType = System.Data.DbType.Int16;
            param.IsNullable = true;
            param.SourceColumn = "Julij";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p11";
            param.DbType = System.Data.DbType.Int16;
            param.IsNullable = true;
            param.SourceColumn = "Avgust";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p12";
            param.DbType = System.Data.DbType.Int16;
            param.IsNullable = true;
            param.SourceColumn = "September";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p13";
            param.DbType = System.Data.DbType.Int16;
            param.IsNullable = true;
            param.SourceColumn = "Oktober";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p14";
            param.DbType = System.Data.DbType.Int16;
            param.IsNullable = true;
            param.SourceColumn = "November";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p15";
            param.DbType = System.Data.DbType.Int16;
            param.IsNullable = true;
            param.SourceColumn = "December";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p16";
            param.DbType = System.Data.DbType.Int16;
            param.IsNullable = true;
            param.SourceColumn = "Skupaj";
            this._adapter.UpdateCommand.Parameters.Add(param);
            // From here the parameters use the Original row version, which is what lets the WHERE
            // clause locate the database row even after the key columns changed in the DataTable.
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p17";
            param.DbType = System.Data.DbType.Int16;
            param.IsNullable = true;
            param.SourceColumn = "SoncnoSevanjeID";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p18";
            param.DbType = System.Data.DbType.Byte;
            param.IsNullable = true;
            param.SourceColumn = "UsmeritevID";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p19";
            param.DbType = System.Data.DbType.Byte;
            param.IsNullable = true;
            param.SourceColumn = "Naklon";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
        }
        
        /// <summary>
        /// Takes the connection string from the application settings. The connection is only
        /// created here, not opened; fills let the adapter open it, and the direct command methods
        /// open it themselves.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlServerCe.SqlCeConnection();
            this._connection.ConnectionString = Telnolio.Properties.Settings.Default.TormedexConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            // Exactly two slots; adding a third query needs a larger array here and a fill method
            // that selects the new index.
            this._commandCollection = new global::System.Data.SqlServerCe.SqlCeCommand[2];
            this._commandCollection[0] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Index 0 has no WHERE clause, so Fill and GetData load the entire table at once; both
            // queries list the columns in the same order as the table mapping.
            this._commandCollection[0].CommandText = "SELECT [SoncnoSevanjeID], [UsmeritevID], [Naklon], [Januar], [Februar], [Marec], [" +
                "April], [Maj], [Junij], [Julij], [Avgust], [September], [Oktober], [November], " +
                "[December], [Skupaj] FROM [SoncnaSevanja]";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[1].Connection = this.Connection;
            // Filters on SoncnoSevanjeID alone, so the result can hold more than one row, since
            // elsewhere in this class rows are told apart by SoncnoSevanjeID, UsmeritevID and
            // Naklon together.
            this._commandCollection[1].CommandText = "SELECT [SoncnoSevanjeID], [UsmeritevID], [Naklon], [Januar], [Februar], [Marec], [" +
                "April], [Maj], [Junij], [Julij], [Avgust], [September], [Oktober], [November], " +
                "[December], [Skupaj] FROM [SoncnaSevanja] WHERE SoncnoSevanjeID = @SoncnoSeva" +
                "njeID";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            global::System.Data.SqlServerCe.SqlCeParameter param;
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@SoncnoSevanjeID";
            param.DbType = System.Data.DbType.Int32;
            param.Size = 2;
            param.IsNullable = true;
            param.SourceColumn = "SoncnoSevanjeID";
            this._commandCollection[1].Parameters.Add(param);
        }
        
        /// <summary>
        /// Loads every row of the table into the caller's table through SELECT index 0 and returns
        /// the number of rows the adapter added or refreshed, 0 when the database table is empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(SifrantiDataSet.SoncnaSevanjaDataTable dataTable) {
            // SelectCommand is shared state on the adapter: each fill method sets it just before
            // use, so an earlier call's choice of query never carries over into this one.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                // With ClearBeforeFill false the existing rows remain and the new rows are added,
                // or merged into matching rows if the typed table defines a primary key.
                dataTable.Clear();
            }
            // The adapter opens a closed connection for the read and closes it again afterwards,
            // so no explicit Open is needed here, unlike the direct Insert, Delete and scalar
            // Update methods.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Runs the same query as Fill but into a fresh table, so ClearBeforeFill has no effect and
        /// the row count is not reported back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual SifrantiDataSet.SoncnaSevanjaDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            SifrantiDataSet.SoncnaSevanjaDataTable dataTable = new SifrantiDataSet.SoncnaSevanjaDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillBySoncnoSevanjeID(SifrantiDataSet.SoncnaSevanjaDataTable dataTable, int SoncnoSevanjeID) {
            // The command is chosen before its parameter is set, because the next line reaches
            // Parameters[0] through Adapter.SelectCommand and would otherwise bind the previously
            // selected command.
            this.Adapter.SelectCommand = this.CommandCollection[1];
            ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((int)(SoncnoSevanjeID));
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Runs the same filtered query as FillBySoncnoSevanjeID but into a new table, ignoring
        /// ClearBeforeFill.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual SifrantiDataSet.SoncnaSevanjaDataTable GetDataBySoncnoSevanjeID(int SoncnoSevanjeID) {
            // Selecting index 1 first matters for the same reason as in FillBySoncnoSevanjeID: the
            // parameter is reached through the adapter's current SelectCommand.
            this.Adapter.SelectCommand = this.CommandCollection[1];
            ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((int)(SoncnoSevanjeID));
            SifrantiDataSet.SoncnaSevanjaDataTable dataTable = new SifrantiDataSet.SoncnaSevanjaDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Saves pending changes: the adapter runs InsertCommand for added rows, UpdateCommand for
        /// modified rows and DeleteCommand for deleted rows, returning the number saved. An UPDATE
        /// or DELETE that matches no database row raises DBConcurrencyException, as when the row's
        /// original key no longer exists.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(SifrantiDataSet.SoncnaSevanjaDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        /// <summary>
        /// Saves only the data set's SoncnaSevanja table through the same commands; other tables in
        /// the data set are not processed by this adapter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(SifrantiDataSet dataSet) {
            return this.Adapter.Update(dataSet, "SoncnaSevanja");
        }
        
        /// <summary>
        /// Wraps the single row in an array so it follows the same per-row save as the array
        /// overload; a row in the Unchanged state runs no command and the result is 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        
        /// <summary>
        /// Saves only the given rows, which may come from any table whose columns match the
        /// parameter source columns; an empty array runs nothing and returns 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
        
        /// <summary>
        /// Deletes by key directly, without involving any DataTable, and returns the number of rows
        /// removed: 0 when no row has that SoncnoSevanjeID, UsmeritevID and Naklon.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(short p1, byte p2, byte p3) {
            ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.DeleteCommand.Parameters[0])).Value = ((short)(p1));
            ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((byte)(p2));
            ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = ((byte)(p3));
            // The state is captured before anything is opened so the finally block can tell
            // whether this call was the one that opened the connection.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            // ConnectionState is a flag set, so the test masks out Open: Closed (0) AND Open (1)
            // gives 0, which is not Open, so the connection is opened; Open (1) AND Open gives 1
            // and the connection is used as it is.
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
            }
            finally {
                // Closes only a connection this call opened, so a caller that opened it first, for
                // instance to run several commands in a row, finds it still open; this runs even
                // when the command throws.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        /// <summary>
        /// Adds one row and returns the number of rows inserted, 1 on success. The three key
        /// arguments are required; the nullable p4 to p16 go to Januar through Skupaj, in that
        /// order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(short p1, byte p2, byte p3, short? p4, short? p5, short? p6, short? p7, short? p8, short? p9, short? p10, short? p11, short? p12, short? p13, short? p14, short? p15, short? p16) {
            ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = ((short)(p1));
            ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = ((byte)(p2));
            ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = ((byte)(p3));
            // A null argument is sent as DBNull.Value, which stores SQL NULL; for example
            // Insert(5, 2, 30, 120, null, ...) puts 120 in Januar and NULL in Februar.
            if ((p4.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = ((short)(p4.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            if ((p5.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = ((short)(p5.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            if ((p6.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = ((short)(p6.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            if ((p7.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = ((short)(p7.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            if ((p8.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = ((short)(p8.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            if ((p9.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[8])).Value = ((short)(p9.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            if ((p10.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[9])).Value = ((short)(p10.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[9])).Value = global::System.DBNull.Value;
            }
            if ((p11.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[10])).Value = ((short)(p11.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            if ((p12.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[11])).Value = ((short)(p12.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[11])).Value = global::System.DBNull.Value;
            }
            if ((p13.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[12])).Value = ((short)(p13.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            if ((p14.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[13])).Value = ((short)(p14.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[13])).Value = global::System.DBNull.Value;
            }
            if ((p15.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[14])).Value = ((short)(p15.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            if ((p16.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[15])).Value = ((short)(p16.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[15])).Value = global::System.DBNull.Value;
            }
            // Same open-if-needed, close-only-if-opened-here handling as in Delete, using the
            // insert command's connection, which is the shared one.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                // Any database error, such as a violated constraint, propagates to the caller once
                // the finally block has restored the connection state.
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        /// <summary>
        /// Updates by key directly: p1 to p16 are the new values of all sixteen columns and p17 to
        /// p19 are the SoncnoSevanjeID, UsmeritevID and Naklon that find the row. Returns the
        /// number of rows changed, 0 if no row has that key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(short p1, byte p2, byte p3, short? p4, short? p5, short? p6, short? p7, short? p8, short? p9, short? p10, short? p11, short? p12, short? p13, short? p14, short? p15, short? p16, short p17, byte p18, byte p19) {
            ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = ((short)(p1));
            ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = ((byte)(p2));
            ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = ((byte)(p3));
            // As in Insert, a null p4 to p16 writes NULL into its column rather than keeping the
            // value already stored there.
            if ((p4.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = ((short)(p4.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            if ((p5.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = ((short)(p5.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            if ((p6.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = ((short)(p6.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            if ((p7.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = ((short)(p7.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            if ((p8.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((short)(p8.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            if ((p9.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = ((short)(p9.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            if ((p10.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((short)(p10.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = global::System.DBNull.Value;
            }
            if ((p11.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((short)(p11.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            if ((p12.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((short)(p12.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = global::System.DBNull.Value;
            }
            if ((p13.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((short)(p13.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            if ((p14.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((short)(p14.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = global::System.DBNull.Value;
            }
            if ((p15.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = ((short)(p15.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            if ((p16.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((short)(p16.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = global::System.DBNull.Value;
            }
            ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = ((short)(p17));
            ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = ((byte)(p18));
            ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = ((byte)(p19));
            // Connection handling repeats the pattern from Delete, so a connection the caller
            // opened stays open afterwards.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                // A count of zero is returned rather than thrown here, unlike the row-based Update
                // overloads, where an unmatched row raises an exception.
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        /// <summary>
        /// Changes the thirteen value columns of the row found by p17 to p19 while keeping its key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(short? p4, short? p5, short? p6, short? p7, short? p8, short? p9, short? p10, short? p11, short? p12, short? p13, short? p14, short? p15, short? p16, short p17, byte p18, byte p19) {
            // Passes the key both as the new key values and as the WHERE values, so the key
            // columns are rewritten unchanged; for example keys 5, 2 and 30 give SET
            // SoncnoSevanjeID = 5, UsmeritevID = 2, Naklon = 30 with a WHERE clause matching those
            // same three values.
            return this.Update(p17, p18, p19, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16, p17, p18, p19);
        }
    }
}

#pragma warning restore 1591
