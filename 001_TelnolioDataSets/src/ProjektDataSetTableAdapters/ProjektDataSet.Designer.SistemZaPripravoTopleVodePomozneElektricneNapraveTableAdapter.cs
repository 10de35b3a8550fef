/*
 * Loads, saves and deletes the rows of ElementPodrobnosti that back the typed
 * SistemZaPripravoTopleVodePomozneElektricneNaprave table, over a SQL Server Compact connection
 * built from the TormedexConnectionString setting. The connection, the data adapter and the
 * one-entry select array are each created on first access, and InitAdapter and
 * InitCommandCollection read Connection so that every command shares that one connection.
 * FillByProjektID and GetDataByProjektID run the project-filtered select through the adapter. The
 * table- and row-based Update overloads let the adapter choose INSERT, UPDATE or DELETE per row
 * state, while Insert, Update and Delete with scalar arguments run one command directly.
 * Parameters are addressed by position, so the order in which InitAdapter adds them must match the
 * argument order of those scalar methods.
 */
#pragma warning disable 1591

namespace Telnolio.DataSets.ProjektDataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class SistemZaPripravoTopleVodePomozneElektricneNapraveTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Built on the first read of Adapter by InitAdapter and kept for the life of this object.
        /// It holds the table mapping and the DELETE, INSERT and UPDATE commands, while its
        /// SelectCommand is assigned from CommandCollection before each fill.
        /// </summary>
        private global::System.Data.SqlServerCe.SqlCeDataAdapter _adapter;
        
        /// <summary>
        /// Shared by every command of this adapter. It stays null until Connection is first read or
        /// set, and is then either the caller's connection or one created from the application
        /// setting.
        /// </summary>
        private global::System.Data.SqlServerCe.SqlCeConnection _connection;
        
        /// <summary>
        /// Holds the select queries, here a single entry at index 0 that both fill methods use. It
        /// is filled on the first read of CommandCollection.
        /// </summary>
        private global::System.Data.SqlServerCe.SqlCeCommand[] _commandCollection;
        
        /// <summary>
        /// When true, FillByProjektID empties the target table before loading. The constructor
        /// starts it at true.
        /// </summary>
        private bool _clearBeforeFill;

        /// <remarks>
        ///Set if true if you would like to let the database auto increment values and retrieve the corresponding autoincrement value after insert.
        ///</remarks>
        public void CorrectIdentityValueAfterUpdate(bool enabled) {
            // Attaching the handler makes each row inserted through an adapter-based Update
            // overload get its database-assigned key back. Calling with true twice attaches it
            // twice, so the identity query then runs twice per inserted row, and each false call
            // removes one attachment. The scalar Insert runs its command directly and raises no
            // RowUpdated event, so it is not affected.
            if (enabled) {
                Adapter.RowUpdated += AdapterOnRowUpdated;
            } else {
                Adapter.RowUpdated -= AdapterOnRowUpdated;
            }
        }

        /// <summary>
        /// Runs after the adapter has sent each row. Only a successful INSERT (status Continue) is
        /// handled, so updated, deleted and failed rows keep their in-memory values.
        /// </summary>
        private void AdapterOnRowUpdated(object sender, global::System.Data.SqlServerCe.SqlCeRowUpdatedEventArgs args) {
            if (args.StatementType == global::System.Data.StatementType.Insert && args.Status == global::System.Data.UpdateStatus.Continue) {
                // SELECT @@IDENTITY returns the last identity value made on this connection. It
                // therefore has to run on the same Connection the adapter just used for the
                // insert, which is still open while Update is working.
                var Identity = new global::System.Data.SqlServerCe.SqlCeCommand("SELECT @@IDENTITY", Connection);
                // The key column is unlocked only for this write and locked again, so it ends
                // read-only whatever its setting was before. Example: if the insert made key 57,
                // ExecuteScalar yields 57 and the row's ElementPodrobnostID becomes 57 in memory.
                args.Row.Table.Columns["ElementPodrobnostID"].ReadOnly = false;
                args.Row["ElementPodrobnostID"] = global::System.Convert.ToInt32(Identity.ExecuteScalar());
                args.Row.Table.Columns["ElementPodrobnostID"].ReadOnly = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public SistemZaPripravoTopleVodePomozneElektricneNapraveTableAdapter() {
            // With this default, repeated calls to FillByProjektID on the same table replace its
            // rows instead of adding to them.
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private global::System.Data.SqlServerCe.SqlCeDataAdapter Adapter {
            get {
                // InitAdapter reads Connection, so the first use of Adapter can also create the
                // connection.
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal global::System.Data.SqlServerCe.SqlCeConnection Connection {
            get {
                // A connection is created from the setting only when none has been assigned. After
                // that, the same instance is returned on every read.
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                // The field is set first, so if Adapter or CommandCollection is built during this
                // setter, their initializers pick up the new connection through the getter.
                this._connection = value;
                // Each adapter command and each select in CommandCollection is repointed to the
                // new connection. Adapter.SelectCommand needs no separate step because the fill
                // methods always take it from CommandCollection.
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // Each entry is checked for null on its own; with the single-entry array this
                // repoints the project select.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlServerCe.SqlCeCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected global::System.Data.SqlServerCe.SqlCeCommand[] CommandCollection {
            get {
                // Built once on first read. Every command in it is bound to the shared Connection
                // at creation.
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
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
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter() {
            // Builds the adapter once: the table mapping first, then the DELETE, INSERT and UPDATE
            // commands, each bound to the shared Connection. That connection is created here if it
            // was not set before.
            this._adapter = new global::System.Data.SqlServerCe.SqlCeDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            // The adapter reads a query's result set under the default source name "Table". This
            // mapping routes that result into the typed table, matching each of the twelve columns
            // by the same name on both sides.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "SistemZaPripravoTopleVodePomozneElektricneNaprave";
            tableMapping.ColumnMappings.Add("ElementPodrobnostID", "ElementPodrobnostID");
            tableMapping.ColumnMappings.Add("ProjektID", "ProjektID");
            tableMapping.ColumnMappings.Add("ElementID", "ElementID");
            tableMapping.ColumnMappings.Add("Tip", "Tip");
            tableMapping.ColumnMappings.Add("MocPomozneElektricneNapravePKNID", "MocPomozneElektricneNapravePKNID");
            tableMapping.ColumnMappings.Add("PauxgPnZnan", "PauxgPnZnan");
            tableMapping.ColumnMappings.Add("PauxgPn", "PauxgPn");
            tableMapping.ColumnMappings.Add("PauxgP0Znan", "PauxgP0Znan");
            tableMapping.ColumnMappings.Add("PauxgP0", "PauxgP0");
            tableMapping.ColumnMappings.Add("NapakaID", "NapakaID");
            tableMapping.ColumnMappings.Add("PauxgPintZnan", "PauxgPintZnan");
            tableMapping.ColumnMappings.Add("PauxgPint", "PauxgPint");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            // Removes exactly one stored row by its key. When the adapter runs it for a row marked
            // Deleted, @p1 takes that row's key.
            this._adapter.DeleteCommand.CommandText = "DELETE FROM [ElementPodrobnosti] WHERE (([ElementPodrobnostID] = @p1))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            global::System.Data.SqlServerCe.SqlCeParameter param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p1";
            param.DbType = global::System.Data.DbType.Int32;
            param.IsNullable = true;
            param.SourceColumn = "ElementPodrobnostID";
            // The Original version is used, so a row whose key was changed in memory is still
            // deleted by the key it was loaded with.
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            // The INSERT leaves out ElementPodrobnostID, so that value comes from the database.
            // @p1 to @p11 follow the column list order, and the scalar Insert writes them by index
            // 0 to 10 in the same order.
            this._adapter.InsertCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO [ElementPodrobnosti] ([ProjektID], [ElementID], [Tip], [MocPomozneEl" +
                "ektricneNapravePKNID], [PauxgPnZnan], [PauxgPn], [PauxgP0Znan], [PauxgP0], [Napak" +
                "aID], [PauxgPintZnan], [PauxgPint]) VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p" +
                "8, @p9, @p10, @p11)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            // Each insert parameter takes its value from the named column of the row being saved,
            // in the row's current version, when the adapter runs this command. IsNullable lets an
            // empty cell go to the database as NULL.
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p1";
            param.DbType = global::System.Data.DbType.Int32;
            param.IsNullable = true;
            param.SourceColumn = "ProjektID";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p2";
            param.DbType = global::System.Data.DbType.Int32;
            param.IsNullable = true;
            param.SourceColumn = "ElementID";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p3";
            // Tip is sent as a single byte, matching the Nullable<byte> argument of the scalar
            // Insert and Update.
            param.DbType = global::System.Data.DbType.Byte;
            param.IsNullable = true;
            param.SourceColumn = "Tip";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p4";
            param.DbType = global::System.Data.DbType.Int32;
            param.IsNullable = true;
            param.SourceColumn = "MocPomozneElektricneNapravePKNID";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p5";
            // Each ...Znan column is Boolean and is followed by its Double value column, in the
            // pairs PauxgPn, PauxgP0 and PauxgPint. The same order repeats in the UPDATE and in
            // the scalar methods' arguments.
            param.DbType = global::System.Data.DbType.Boolean;
            param.IsNullable = true;
            param.SourceColumn = "PauxgPnZnan";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p6";
            param.DbType = global::System.Data.DbType.Double;
            param.IsNullable = true;
            param.SourceColumn = "PauxgPn";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p7";
            param.DbType = global::System.Data.DbType.Boolean;
            param.IsNullable = true;
            param.SourceColumn = "PauxgP0Znan";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p8";
            param.DbType = global::System.Data.DbType.Double;
            param.IsNullable = true;
            param.SourceColumn = "PauxgP0";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p9";
            param.DbType = global::System.Data.DbType.Int32;
            param.IsNullable = true;
            param.SourceColumn = "NapakaID";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p10";
            param.DbType = global::System.Data.DbType.Boolean;
            param.IsNullable = true;
            param.SourceColumn = "PauxgPintZnan";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p11";
            param.DbType = global::System.Data.DbType.Double;
            param.IsNullable = true;
            param.SourceColumn = "PauxgPint";
            this._adapter.InsertCommand.Parameters.Add(param);
            // The UPDATE rewrites every non-key column from the row's current values, not only the
            // columns that changed.
            this._adapter.UpdateCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // @p12 in the WHERE clause is the twelfth parameter added, so it sits at index 11, the
            // slot the scalar Update fills from p12.
            this._adapter.UpdateCommand.CommandText = @"UPDATE [ElementPodrobnosti] SET [ProjektID] = @p1, [ElementID] = @p2, [Tip] = @p3, [MocPomozneElektricneNapravePKNID] = @p4, [PauxgPnZnan] = @p5, [PauxgPn] = @p6, [PauxgP0Znan] = @p7, [PauxgP0] = @p8, [NapakaID] = @p9, [PauxgPintZnan] = @p10, [PauxgPint] = @p11 WHERE (([ElementPodrobnostID] = @p12))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            // The parameters @p1 to @p11 repeat the insert list in name, type and source column,
            // so the same argument positions carry the same columns in both scalar methods.
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p1";
            param.DbType = global::System.Data.DbType.Int32;
            param.IsNullable = true;
            param.SourceColumn = "ProjektID";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p2";
            param.DbType = global::System.Data.DbType.Int32;
            param.IsNullable = true;
            param.SourceColumn = "ElementID";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p3";
            param.DbType = global::System.Data.DbType.Byte;
            param.IsNullable = true;
            param.SourceColumn = "Tip";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p4";
            param.DbType = global::System.Data.DbType.Int32;
            param.IsNullable = true;
            param.SourceColumn = "MocPomozneElektricneNapravePKNID";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p5";
            param.DbType = global::System.Data.DbType.Boolean;
            param.IsNullable = true;
            param.SourceColumn = "PauxgPnZnan";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p6";
            param.DbType = global::System.Data.DbType.Double;
            param.IsNullable = true;
            param.SourceColumn = "PauxgPn";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p7";
            param.DbType = global::System.Data.DbType.Boolean;
            param.IsNullable = true;
            param.SourceColumn = "PauxgP0Znan";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p8";
            param.DbType = global::System.Data.DbType.Double;
            param.IsNullable = true;
            param.SourceColumn = "PauxgP0";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p9";
            param.DbType = global::System.Data.DbType.Int32;
            param.IsNullable = true;
            param.SourceColumn = "NapakaID";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p10";
            param.DbType = global::System.Data.DbType.Boolean;
            param.IsNullable = true;
            param.SourceColumn = "PauxgPintZnan";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p11";
            param.DbType = global::System.Data.DbType.Double;
            param.IsNullable = true;
            param.SourceColumn = "PauxgPint";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@p12";
            param.DbType = global::System.Data.DbType.Int32;
            param.IsNullable = true;
            param.SourceColumn = "ElementPodrobnostID";
            // As in the DELETE, the Original key is used, so an edited key still addresses the
            // stored row rather than the new value.
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            // The connection is created here but not opened. Fill, the adapter's Update and the
            // scalar methods open it when they need it.
            this._connection = new global::System.Data.SqlServerCe.SqlCeConnection();
            // The setting is read once, when the connection is created. A later change to the
            // setting does not reach a connection that already exists.
            this._connection.ConnectionString = global::Telnolio.Properties.Settings.Default.TormedexConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            // The array is sized for one query. Index 0 is its only entry, and both fill methods
            // use that index directly.
            this._commandCollection = new global::System.Data.SqlServerCe.SqlCeCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Selects the same twelve columns the mapping lists, joined to Elementi by ElementID.
            // Rows are limited to one project, to Tip 4 and to elements with ElementTip 15; those
            // two values are fixed in the query text, not passed as parameters.
            this._commandCollection[0].CommandText = "SELECT ElementPodrobnosti.ElementPodrobnostID, ElementPodrobnosti.ProjektID, Ele" +
                "mentPodrobnosti.ElementID, ElementPodrobnosti.Tip, ElementPodrobnosti.MocPomoz" +
                "neElektricneNapravePKNID, ElementPodrobnosti.PauxgPnZnan, ElementPodrobnosti.Pau" +
                "xgPn, ElementPodrobnosti.PauxgP0Znan, ElementPodrobnosti.PauxgP0, ElementPodrobn" +
                "osti.NapakaID, ElementPodrobnosti.PauxgPintZnan, ElementPodrobnosti.PauxgPint F" +
                "ROM ElementPodrobnosti INNER JOIN Elementi ON ElementPodrobnosti.ElementID = Ele" +
                "menti.ElementID WHERE ElementPodrobnosti.ProjektID = @ProjektID AND ElementPodro" +
                "bnosti.Tip = 4 AND Elementi.ElementTip = 15";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            global::System.Data.SqlServerCe.SqlCeParameter param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@ProjektID";
            param.DbType = global::System.Data.DbType.Int32;
            // A Size of 4 matches the byte width of an Int32 value.
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "ProjektID";
            this._commandCollection[0].Parameters.Add(param);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int FillByProjektID(ProjektDataSet.SistemZaPripravoTopleVodePomozneElektricneNapraveDataTable dataTable, global::System.Nullable<int> ProjektID) {
            // The select is assigned on every call, so the adapter always runs the project query
            // even if SelectCommand was pointed elsewhere in between.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // A null ProjektID is sent as DBNull. Under SQL's rule for comparing with NULL, "=
            // NULL" is never true, so that call loads no rows.
            if ((ProjektID.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((int)(ProjektID.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = global::System.DBNull.Value;
            }
            // With ClearBeforeFill set to false, the loaded rows are merged into what the table
            // already holds instead of replacing it.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // Fill opens the connection if it is closed and closes it again afterwards. The count
            // returned is the number of rows added to or refreshed in the table.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual ProjektDataSet.SistemZaPripravoTopleVodePomozneElektricneNapraveDataTable GetDataByProjektID(global::System.Nullable<int> ProjektID) {
            // Sets the parameter as FillByProjektID does, but the result goes into a fresh table,
            // so ClearBeforeFill plays no part here.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((ProjektID.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((int)(ProjektID.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = global::System.DBNull.Value;
            }
            ProjektDataSet.SistemZaPripravoTopleVodePomozneElektricneNapraveDataTable dataTable = new ProjektDataSet.SistemZaPripravoTopleVodePomozneElektricneNapraveDataTable();
            // The row count from Fill is dropped; the caller gets only the new table.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(ProjektDataSet.SistemZaPripravoTopleVodePomozneElektricneNapraveDataTable dataTable) {
            // The adapter runs INSERT, UPDATE or DELETE for each row according to its RowState and
            // skips unchanged rows; the result counts the rows it wrote. By default, an UPDATE or
            // DELETE that affects no row raises DBConcurrencyException.
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(ProjektDataSet dataSet) {
            // The table is found in the dataset by its name, and other tables in the set are not
            // touched. Row handling and the returned count are the same as in the table overload.
            return this.Adapter.Update(dataSet, "SistemZaPripravoTopleVodePomozneElektricneNaprave");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            // Wraps the single row in a one-element array so it takes the same path as the array
            // overload.
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            // Each row in the array is saved according to its RowState, as in the table overload.
            // Unchanged rows are skipped, and an empty array writes nothing and returns 0.
            return this.Adapter.Update(dataRows);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(int p1) {
            ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.DeleteCommand.Parameters[0])).Value = ((int)(p1));
            // Deletes by key directly, without a DataRow, and returns the rows affected, which is
            // 0 when no row has that key. The connection state is saved first so it can be
            // restored afterwards.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            // Any state that includes the Open flag counts as open; in every other state, the
            // connection is opened here.
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
            }
            finally {
                // Only a connection that was Closed before the call is closed again, even when the
                // command throws. One the caller had opened stays open.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(global::System.Nullable<int> p1, global::System.Nullable<int> p2, global::System.Nullable<byte> p3, global::System.Nullable<int> p4, global::System.Nullable<bool> p5, global::System.Nullable<double> p6, global::System.Nullable<bool> p7, global::System.Nullable<double> p8, global::System.Nullable<int> p9, global::System.Nullable<bool> p10, global::System.Nullable<double> p11) {
            // Each null argument becomes DBNull. For example, Insert(5, 12, null, …) stores NULL
            // in Tip. The call returns the affected count, 1 for the single VALUES row; the new
            // ElementPodrobnostID is not returned, and the RowUpdated handler does not run.
            if ((p1.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = ((int)(p1.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = global::System.DBNull.Value;
            }
            if ((p2.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = ((int)(p2.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            if ((p3.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = ((byte)(p3.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            if ((p4.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = ((int)(p4.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            if ((p5.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = ((bool)(p5.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            if ((p6.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = ((double)(p6.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            if ((p7.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = ((bool)(p7.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            if ((p8.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = ((double)(p8.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            if ((p9.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[8])).Value = ((int)(p9.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            if ((p10.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[9])).Value = ((bool)(p10.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[9])).Value = global::System.DBNull.Value;
            }
            if ((p11.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[10])).Value = ((double)(p11.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            // Uses the same open and restore pattern as Delete. Only a connection this call opened
            // is closed again.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                // If the insert fails, the exception reaches the caller after the finally block
                // has closed any connection this call opened.
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(global::System.Nullable<int> p1, global::System.Nullable<int> p2, global::System.Nullable<byte> p3, global::System.Nullable<int> p4, global::System.Nullable<bool> p5, global::System.Nullable<double> p6, global::System.Nullable<bool> p7, global::System.Nullable<double> p8, global::System.Nullable<int> p9, global::System.Nullable<bool> p10, global::System.Nullable<double> p11, int p12) {
            // p1 to p11 are the new values for Parameters[0] to [10], with null sent as DBNull.
            // p12 is the key of the row to rewrite and cannot be null. For example, a call ending
            // in 57 rewrites row 57 and returns 1, or returns 0 without an exception if no row has
            // that key.
            if ((p1.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = ((int)(p1.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = global::System.DBNull.Value;
            }
            if ((p2.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = ((int)(p2.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            if ((p3.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = ((byte)(p3.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            if ((p4.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = ((int)(p4.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            if ((p5.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = ((bool)(p5.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            if ((p6.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = ((double)(p6.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            if ((p7.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = ((bool)(p7.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            if ((p8.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((double)(p8.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            if ((p9.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = ((int)(p9.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            if ((p10.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((bool)(p10.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = global::System.DBNull.Value;
            }
            if ((p11.HasValue == true)) {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((double)(p11.Value));
            }
            else {
                ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((int)(p12));
            // Uses the same open and restore pattern as Delete and Insert. Only a connection that
            // was Closed before the call is closed again in the finally block.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                // Returns the count of rows the UPDATE affected. With a single-key WHERE this is
                // either 0 or 1.
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}

#pragma warning restore 1591
