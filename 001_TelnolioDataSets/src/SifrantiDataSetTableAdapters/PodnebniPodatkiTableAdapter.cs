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
    public class PodnebniPodatkiTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Holds only the table mapping; FillByXY sets its SelectCommand. It stays null until
        /// Adapter is first read.
        /// </summary>
        private global::System.Data.SqlServerCe.SqlCeDataAdapter _adapter;
        
        /// <summary>
        /// Connection used by the select command; it stays null until Connection is first read or
        /// set.
        /// </summary>
        private global::System.Data.SqlServerCe.SqlCeConnection _connection;
        
        /// <summary>
        /// Holds one query, at index 0, which FillByXY uses.
        /// </summary>
        private global::System.Data.SqlServerCe.SqlCeCommand[] _commandCollection;
        
        /// <summary>
        /// When true, FillByXY empties the target table before loading.
        /// </summary>
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public PodnebniPodatkiTableAdapter() {
            // With the default of true, each fill replaces whatever rows the table held before.
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private global::System.Data.SqlServerCe.SqlCeDataAdapter Adapter {
            get {
                // Building the adapter on first access creates only the mapping; no connection is
                // opened here.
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
                // Creates a default connection from settings when none was assigned.
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                // There are no write commands to repoint, so only the commands in
                // CommandCollection follow the new connection. After a fill, the adapter's
                // SelectCommand is the same object as index 0, so it is covered too.
                this._connection = value;
                // Reading CommandCollection here may create the command, which then already takes
                // the newly stored connection.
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
                // Created lazily on first access.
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
            // No insert, update or delete commands are set, matching a table that is only read.
            this._adapter = new global::System.Data.SqlServerCe.SqlCeDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            // "Table" is the default name a DataAdapter gives a result set. The mapping routes it
            // to the typed table, and each of the 31 columns maps to a column of the same name.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "PodnebniPodatki";
            tableMapping.ColumnMappings.Add("X", "X");
            tableMapping.ColumnMappings.Add("Y", "Y");
            tableMapping.ColumnMappings.Add("SoncnoSevanjeID", "SoncnoSevanjeID");
            tableMapping.ColumnMappings.Add("ProjektnaTemperatura", "ProjektnaTemperatura");
            tableMapping.ColumnMappings.Add("LetniTemperaturniPrimankljaj", "LetniTemperaturniPrimankljaj");
            tableMapping.ColumnMappings.Add("ZacetekKurilneSezone", "ZacetekKurilneSezone");
            tableMapping.ColumnMappings.Add("KonecKurilneSezone", "KonecKurilneSezone");
            tableMapping.ColumnMappings.Add("PovprecnaTemperaturaJanuar", "PovprecnaTemperaturaJanuar");
            tableMapping.ColumnMappings.Add("PovprecnaTemperaturaFebruar", "PovprecnaTemperaturaFebruar");
            tableMapping.ColumnMappings.Add("PovprecnaTemperaturaMarec", "PovprecnaTemperaturaMarec");
            tableMapping.ColumnMappings.Add("PovprecnaTemperaturaApril", "PovprecnaTemperaturaApril");
            tableMapping.ColumnMappings.Add("PovprecnaTemperaturaMaj", "PovprecnaTemperaturaMaj");
            tableMapping.ColumnMappings.Add("PovprecnaTemperaturaJunij", "PovprecnaTemperaturaJunij");
            tableMapping.ColumnMappings.Add("PovprecnaTemperaturaJulij", "PovprecnaTemperaturaJulij");
            tableMapping.ColumnMappings.Add("PovprecnaTemperaturaAvgust", "PovprecnaTemperaturaAvgust");
            tableMapping.ColumnMappings.Add("PovprecnaTemperaturaSeptember", "PovprecnaTemperaturaSeptember");
            tableMapping.ColumnMappings.Add("PovprecnaTemperaturaOktober", "PovprecnaTemperaturaOktober");
            tableMapping.ColumnMappings.Add("PovprecnaTemperaturaNovember", "PovprecnaTemperaturaNovember");
            tableMapping.ColumnMappings.Add("PovprecnaTemperaturaDecember", "PovprecnaTemperaturaDecember");
            tableMapping.ColumnMappings.Add("VlagaJanuar", "VlagaJanuar");
            tableMapping.ColumnMappings.Add("VlagaFebruar", "VlagaFebruar");
            tableMapping.ColumnMappings.Add("VlagaMarec", "VlagaMarec");
            tableMapping.ColumnMappings.Add("VlagaApril", "VlagaApril");
            tableMapping.ColumnMappings.Add("VlagaMaj", "VlagaMaj");
            tableMapping.ColumnMappings.Add("VlagaJunij", "VlagaJunij");
            tableMapping.ColumnMappings.Add("VlagaJulij", "VlagaJulij");
            tableMapping.ColumnMappings.Add("VlagaAvgust", "VlagaAvgust");
            tableMapping.ColumnMappings.Add("VlagaSeptember", "VlagaSeptember");
            tableMapping.ColumnMappings.Add("VlagaOktober", "VlagaOktober");
            tableMapping.ColumnMappings.Add("VlagaNovember", "VlagaNovember");
            tableMapping.ColumnMappings.Add("VlagaDecember", "VlagaDecember");
            this._adapter.TableMappings.Add(tableMapping);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            // Creating the connection object does not open it; Fill opens and closes it as needed.
            this._connection = new global::System.Data.SqlServerCe.SqlCeConnection();
            this._connection.ConnectionString = Telnolio.Properties.Settings.Default.TormedexConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlServerCe.SqlCeCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlServerCe.SqlCeCommand();
            // Reading Connection here creates the default connection if none exists yet.
            this._commandCollection[0].Connection = this.Connection;
            // Returns the same 31 columns the mapping lists, for rows whose X and Y both equal the
            // parameters. When nothing matches and the table was cleared first, the table is left
            // empty.
            this._commandCollection[0].CommandText = "SELECT [X], [Y], [SoncnoSevanjeID], [ProjektnaTemperatura], [LetniTemperaturniPr" +
                "imankljaj], [ZacetekKurilneSezone], [KonecKurilneSezone], [PovprecnaTemperaturaJ" +
                "anuar], [PovprecnaTemperaturaFebruar], [PovprecnaTemperaturaMarec], [PovprecnaTe" +
                "mperaturaApril], [PovprecnaTemperaturaMaj], [PovprecnaTemperaturaJunij], [Povpre" +
                "cnaTemperaturaJulij], [PovprecnaTemperaturaAvgust], [PovprecnaTemperaturaSeptemb" +
                "er], [PovprecnaTemperaturaOktober], [PovprecnaTemperaturaNovember], [PovprecnaTe" +
                "mperaturaDecember], [VlagaJanuar], [VlagaFebruar], [VlagaMarec], [VlagaApril], [" +
                "VlagaMaj], [VlagaJunij], [VlagaJulij], [VlagaAvgust], [VlagaSeptember], [VlagaOk" +
                "tober], [VlagaNovember], [VlagaDecember] FROM [PodnebniPodatki] WHERE X = @X AND" +
                " Y = @Y";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            // One variable is reused for both parameters. @X is added first and @Y second, and
            // FillByXY sets them by position 0 and 1, so that order must be kept.
            global::System.Data.SqlServerCe.SqlCeParameter param;
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@X";
            param.DbType = global::System.Data.DbType.Int32;
            // Size 4 matches the four bytes of an Int32.
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "X";
            this._commandCollection[0].Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@Y";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "Y";
            this._commandCollection[0].Parameters.Add(param);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByXY(SifrantiDataSet.PodnebniPodatkiDataTable dataTable, int X, int Y) {
            // The adapter has no select command of its own, so the shared one is assigned on every
            // call. Both values are non-nullable ints, so unlike a nullable filter they are never
            // sent as DBNull.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((int)(X));
            ((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.SelectCommand.Parameters[1])).Value = ((int)(Y));
            // With ClearBeforeFill false, loaded rows are added to those already present. If the
            // table defines a primary key, a row with a matching key is refreshed instead of
            // duplicated.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // Fill opens the connection if it is closed and closes it again afterwards. It returns
            // the number of rows added or refreshed, which is 0 when no row has those X and Y
            // values.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }
}

#pragma warning restore 1591
