/*
 * Reads the rows of the SplosniEnergenti table whose OriginalID equals a given number from a SQL
 * Server Compact database into a new typed SplosniEnergentiDataTable. The adapter, the connection
 * and the single command are each built the first time their property is read. The command takes
 * its connection from the Connection property, which builds one from the application settings
 * unless a caller has set it. GetDataByOriginalID installs that command as the adapter's select
 * command, sets its one parameter and fills a fresh table through the adapter's table mapping.
 */
#pragma warning disable 1591

namespace Telnolio.DataSets.SifrantiDataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve data. The code table is read-only.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class SplosniEnergentiTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Built by InitAdapter on first read of Adapter. It holds only the table mapping until
        /// GetDataByOriginalID assigns its select command.
        /// </summary>
        private global::System.Data.SqlServerCe.SqlCeDataAdapter _adapter;
        
        /// <summary>
        /// Stays null until Connection is first read or is assigned by a caller.
        /// </summary>
        private global::System.Data.SqlServerCe.SqlCeConnection _connection;
        
        /// <summary>
        /// Holds one command at index 0, the OriginalID query, built on first read of
        /// CommandCollection.
        /// </summary>
        private global::System.Data.SqlServerCe.SqlCeCommand[] _commandCollection;
        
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
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal global::System.Data.SqlServerCe.SqlCeConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                // If no commands exist yet, reading CommandCollection builds them here.
                // InitCommandCollection then reads Connection, which returns the value just
                // stored, so every command ends up on the new connection either way.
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
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlServerCe.SqlCeDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            // Fill names the first result set "Table", and this mapping ties that name to the
            // SplosniEnergenti table.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "SplosniEnergenti";
            // Each source column maps to the column of the same name, so a column renamed in the
            // SELECT must also be renamed here.
            tableMapping.ColumnMappings.Add("SplosniEnergentID", "SplosniEnergentID");
            tableMapping.ColumnMappings.Add("OriginalID", "OriginalID");
            tableMapping.ColumnMappings.Add("SplosniEnergent", "SplosniEnergent");
            tableMapping.ColumnMappings.Add("Enota", "Enota");
            tableMapping.ColumnMappings.Add("EmisijaCO2NaEnoto", "EmisijaCO2NaEnoto");
            tableMapping.ColumnMappings.Add("NaEnotoEnergije", "NaEnotoEnergije");
            tableMapping.ColumnMappings.Add("FaktorPretvorbe", "FaktorPretvorbe");
            tableMapping.ColumnMappings.Add("fHsHi", "fHsHi");
            tableMapping.ColumnMappings.Add("TipBiomaseID", "TipBiomaseID");
            tableMapping.ColumnMappings.Add("TipEnergentaZaEIID", "TipEnergentaZaEIID");
            tableMapping.ColumnMappings.Add("TipEnergentaZaREIID", "TipEnergentaZaREIID");
            this._adapter.TableMappings.Add(tableMapping);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlServerCe.SqlCeConnection();
            // The connection string comes from the application settings each time a connection is
            // built here.
            this._connection.ConnectionString = Telnolio.Properties.Settings.Default.TormedexConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlServerCe.SqlCeCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Only rows with OriginalID equal to the parameter are returned. A row whose
            // OriginalID is NULL never satisfies the equality, so it never appears in the result.
            this._commandCollection[0].CommandText = "SELECT [SplosniEnergentID], [OriginalID], [SplosniEnergent], [Enota], [EmisijaCO" +
                "2NaEnoto], [NaEnotoEnergije], [FaktorPretvorbe], [fHsHi], [TipBiomaseID], [TipEn" +
                "ergentaZaEIID], [TipEnergentaZaREIID] FROM [SplosniEnergenti] WHERE OriginalID =" +
                " @OriginalID";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            global::System.Data.SqlServerCe.SqlCeParameter param;
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@OriginalID";
            // Int32 with size 4 matches the int argument. IsNullable would allow DBNull, but
            // GetDataByOriginalID always passes an int.
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "OriginalID";
            this._commandCollection[0].Parameters.Add(param);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual SifrantiDataSet.SplosniEnergentiDataTable GetDataByOriginalID(int OriginalID) {
            // The select command is assigned again on every call, so the adapter always runs
            // command 0 whatever was set before.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((int)(OriginalID));
            // Each call fills a new table, so rows from earlier calls are never mixed in. For
            // example, OriginalID 5 yields only the rows whose OriginalID is 5, or an empty table
            // if there are none.
            SifrantiDataSet.SplosniEnergentiDataTable dataTable = new SifrantiDataSet.SplosniEnergentiDataTable();
            // Fill opens the connection if it is closed and closes it again when done, so the
            // caller need not manage the connection.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
    }
}

#pragma warning restore 1591
