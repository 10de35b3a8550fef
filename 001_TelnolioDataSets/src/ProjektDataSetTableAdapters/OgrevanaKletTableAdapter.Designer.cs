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
    public class OgrevanaKletTableAdapter : global::System.ComponentModel.Component {
        public void CorrectIdentityValueAfterUpdate(bool enabled) {
           if (enabled)
                this.Adapter.RowUpdated += AdapterOnRowUpdated;
           else
               this.Adapter.RowUpdated -= AdapterOnRowUpdated;

        }

        private void AdapterOnRowUpdated(object sender, global::System.Data.SqlServerCe.SqlCeRowUpdatedEventArgs args) {
            if ((args.StatementType == global::System.Data.StatementType.Insert) && (args.Status == global::System.Data.UpdateStatus.Continue)) {
                const string q = "SELECT @@IDENTITY";
                var cmd = new global::System.Data.SqlServerCe.SqlCeCommand(q, Connection);
                args.Row.Table.Columns["ElementID"].ReadOnly = false;
                args.Row["ElementID"] = global::System.Convert.ToInt32(cmd.ExecuteScalar());
                args.Row.Table.Columns["ElementID"].ReadOnly = true;
            }
        }

        private global::System.Data.SqlServerCe.SqlCeDataAdapter _adapter;

        private global::System.Data.SqlServerCe.SqlCeConnection _connection;

        private global::System.Data.SqlServerCe.SqlCeCommand[] _commandCollection;

        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public OgrevanaKletTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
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
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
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
            this._adapter = new global::System.Data.SqlServerCe.SqlCeDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "OgrevanaKlet";
            tableMapping.ColumnMappings.Add("ElementID", "ElementID");
            tableMapping.ColumnMappings.Add("ProjektID", "ProjektID");
            tableMapping.ColumnMappings.Add("ConaID", "ConaID");
            tableMapping.ColumnMappings.Add("ElementTip", "ElementTip");
            tableMapping.ColumnMappings.Add("SifraElementa", "SifraElementa");
            tableMapping.ColumnMappings.Add("OpisElementa", "OpisElementa");
            tableMapping.ColumnMappings.Add("NapakaID", "NapakaID");
            tableMapping.ColumnMappings.Add("HD", "HD");
            tableMapping.ColumnMappings.Add("Hg", "Hg");
            tableMapping.ColumnMappings.Add("HU", "HU");
            tableMapping.ColumnMappings.Add("HA", "HA");
            tableMapping.ColumnMappings.Add("Htradj", "Htradj");
            tableMapping.ColumnMappings.Add("VrstaTalID", "VrstaTalID");
            tableMapping.ColumnMappings.Add("A", "A");
            tableMapping.ColumnMappings.Add("P", "P");
            tableMapping.ColumnMappings.Add("BCrtica", "BCrtica");
            tableMapping.ColumnMappings.Add("W", "W");
            tableMapping.ColumnMappings.Add("WKonstrukcijaID", "WKonstrukcijaID");
            tableMapping.ColumnMappings.Add("Rf", "Rf");
            tableMapping.ColumnMappings.Add("RfKonstrukcijaID", "RfKonstrukcijaID");
            tableMapping.ColumnMappings.Add("Rw", "Rw");
            tableMapping.ColumnMappings.Add("dt", "dt");
            tableMapping.ColumnMappings.Add("Ubf", "Ubf");
            tableMapping.ColumnMappings.Add("Ubw", "Ubw");
            tableMapping.ColumnMappings.Add("Ucrtica", "Ucrtica");
            tableMapping.ColumnMappings.Add("Z", "Z");
            tableMapping.ColumnMappings.Add("dw", "dw");
            tableMapping.ColumnMappings.Add("Psig", "Psig");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM [Elementi] WHERE (([ElementID] = @p1))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            global::System.Data.SqlServerCe.SqlCeParameter p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p1";
            p1.DbType = global::System.Data.DbType.Int32;
            p1.IsNullable = true;
            p1.SourceColumn = "ElementID";
            p1.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(p1);
            this._adapter.InsertCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO [Elementi] ([ProjektID], [ConaID], [ElementTip], [SifraElementa], [Op" +
                "isElementa], [NapakaID], [HD], [Hg], [HU], [HA], [Htradj], [VrstaTalID], [A], [P" +
                "], [BCrtica], [W], [WKonstrukcijaID], [Rf], [RfKonstrukcijaID], [Rw], [dt], [Ubf" +
                "], [Ubw], [Ucrtica], [Z], [dw], [Psig]) VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p" +
                "7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @" +
                "p21, @p22, @p23, @p24, @p25, @p26, @p27)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p1";
            p1.DbType = global::System.Data.DbType.Int32;
            p1.IsNullable = true;
            p1.SourceColumn = "ProjektID";
            this._adapter.InsertCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p2";
            p1.DbType = global::System.Data.DbType.Int32;
            p1.IsNullable = true;
            p1.SourceColumn = "ConaID";
            this._adapter.InsertCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p3";
            p1.DbType = global::System.Data.DbType.Int32;
            p1.IsNullable = true;
            p1.SourceColumn = "ElementTip";
            this._adapter.InsertCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p4";
            p1.IsNullable = true;
            p1.SourceColumn = "SifraElementa";
            this._adapter.InsertCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p5";
            p1.IsNullable = true;
            p1.SourceColumn = "OpisElementa";
            this._adapter.InsertCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p6";
            p1.DbType = global::System.Data.DbType.Int32;
            p1.IsNullable = true;
            p1.SourceColumn = "NapakaID";
            this._adapter.InsertCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p7";
            p1.DbType = global::System.Data.DbType.Double;
            p1.IsNullable = true;
            p1.SourceColumn = "HD";
            this._adapter.InsertCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p8";
            p1.DbType = global::System.Data.DbType.Double;
            p1.IsNullable = true;
            p1.SourceColumn = "Hg";
            this._adapter.InsertCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p9";
            p1.DbType = global::System.Data.DbType.Double;
            p1.IsNullable = true;
            p1.SourceColumn = "HU";
            this._adapter.InsertCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p10";
            p1.DbType = global::System.Data.DbType.Double;
            p1.IsNullable = true;
            p1.SourceColumn = "HA";
            this._adapter.InsertCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p11";
            p1.DbType = global::System.Data.DbType.Double;
            p1.IsNullable = true;
            p1.SourceColumn = "Htradj";
            this._adapter.InsertCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p12";
            p1.DbType = global::System.Data.DbType.Int32;
            p1.IsNullable = true;
            p1.SourceColumn = "VrstaTalID";
            this._adapter.InsertCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p13";
            p1.DbType = global::System.Data.DbType.Double;
            p1.IsNullable = true;
            p1.SourceColumn = "A";
            this._adapter.InsertCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p14";
            p1.DbType = global::System.Data.DbType.Double;
            p1.IsNullable = true;
            p1.SourceColumn = "P";
            this._adapter.InsertCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p15";
            p1.DbType = global::System.Data.DbType.Double;
            p1.IsNullable = true;
            p1.SourceColumn = "BCrtica";
            this._adapter.InsertCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p16";
            p1.DbType = global::System.Data.DbType.Double;
            p1.IsNullable = true;
            p1.SourceColumn = "W";
            this._adapter.InsertCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p17";
            p1.DbType = global::System.Data.DbType.Int32;
            p1.IsNullable = true;
            p1.SourceColumn = "WKonstrukcijaID";
            this._adapter.InsertCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p18";
            p1.DbType = global::System.Data.DbType.Double;
            p1.IsNullable = true;
            p1.SourceColumn = "Rf";
            this._adapter.InsertCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p19";
            p1.DbType = global::System.Data.DbType.Int32;
            p1.IsNullable = true;
            p1.SourceColumn = "RfKonstrukcijaID";
            this._adapter.InsertCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p20";
            p1.DbType = global::System.Data.DbType.Double;
            p1.IsNullable = true;
            p1.SourceColumn = "Rw";
            this._adapter.InsertCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p21";
            p1.DbType = global::System.Data.DbType.Double;
            p1.IsNullable = true;
            p1.SourceColumn = "dt";
            this._adapter.InsertCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p22";
            p1.DbType = global::System.Data.DbType.Double;
            p1.IsNullable = true;
            p1.SourceColumn = "Ubf";
            this._adapter.InsertCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p23";
            p1.DbType = global::System.Data.DbType.Double;
            p1.IsNullable = true;
            p1.SourceColumn = "Ubw";
            this._adapter.InsertCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p24";
            p1.DbType = global::System.Data.DbType.Double;
            p1.IsNullable = true;
            p1.SourceColumn = "Ucrtica";
            this._adapter.InsertCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p25";
            p1.DbType = global::System.Data.DbType.Double;
            p1.IsNullable = true;
            p1.SourceColumn = "Z";
            this._adapter.InsertCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p26";
            p1.DbType = global::System.Data.DbType.Double;
            p1.IsNullable = true;
            p1.SourceColumn = "dw";
            this._adapter.InsertCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p27";
            p1.DbType = global::System.Data.DbType.Double;
            p1.IsNullable = true;
            p1.SourceColumn = "Psig";
            this._adapter.InsertCommand.Parameters.Add(p1);
            this._adapter.UpdateCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE [Elementi] SET [ProjektID] = @p1, [ConaID] = @p2, [ElementTip] = @p3, [Sif" +
                "raElementa] = @p4, [OpisElementa] = @p5, [NapakaID] = @p6, [HD] = @p7, [Hg] = @p" +
                "8, [HU] = @p9, [HA] = @p10, [Htradj] = @p11, [VrstaTalID] = @p12, [A] = @p13, [P" +
                "] = @p14, [BCrtica] = @p15, [W] = @p16, [WKonstrukcijaID] = @p17, [Rf] = @p18, [" +
                "RfKonstrukcijaID] = @p19, [Rw] = @p20, [dt] = @p21, [Ubf] = @p22, [Ubw] = @p23, " +
                "[Ucrtica] = @p24, [Z] = @p25, [dw] = @p26, [Psig] = @p27 WHERE (([ElementID] = @" +
                "p28))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p1";
            p1.DbType = global::System.Data.DbType.Int32;
            p1.IsNullable = true;
            p1.SourceColumn = "ProjektID";
            this._adapter.UpdateCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p2";
            p1.DbType = global::System.Data.DbType.Int32;
            p1.IsNullable = true;
            p1.SourceColumn = "ConaID";
            this._adapter.UpdateCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p3";
            p1.DbType = global::System.Data.DbType.Int32;
            p1.IsNullable = true;
            p1.SourceColumn = "ElementTip";
            this._adapter.UpdateCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p4";
            p1.IsNullable = true;
            p1.SourceColumn = "SifraElementa";
            this._adapter.UpdateCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p5";
            p1.IsNullable = true;
            p1.SourceColumn = "OpisElementa";
            this._adapter.UpdateCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p6";
            p1.DbType = global::System.Data.DbType.Int32;
            p1.IsNullable = true;
            p1.SourceColumn = "NapakaID";
            this._adapter.UpdateCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p7";
            p1.DbType = global::System.Data.DbType.Double;
            p1.IsNullable = true;
            p1.SourceColumn = "HD";
            this._adapter.UpdateCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p8";
            p1.DbType = global::System.Data.DbType.Double;
            p1.IsNullable = true;
            p1.SourceColumn = "Hg";
            this._adapter.UpdateCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p9";
            p1.DbType = global::System.Data.DbType.Double;
            p1.IsNullable = true;
            p1.SourceColumn = "HU";
            this._adapter.UpdateCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p10";
            p1.DbType = global::System.Data.DbType.Double;
            p1.IsNullable = true;
            p1.SourceColumn = "HA";
            this._adapter.UpdateCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p11";
            p1.DbType = global::System.Data.DbType.Double;
            p1.IsNullable = true;
            p1.SourceColumn = "Htradj";
            this._adapter.UpdateCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p12";
            p1.DbType = global::System.Data.DbType.Int32;
            p1.IsNullable = true;
            p1.SourceColumn = "VrstaTalID";
            this._adapter.UpdateCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p13";
            p1.DbType = global::System.Data.DbType.Double;
            p1.IsNullable = true;
            p1.SourceColumn = "A";
            this._adapter.UpdateCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p14";
            p1.DbType = global::System.Data.DbType.Double;
            p1.IsNullable = true;
            p1.SourceColumn = "P";
            this._adapter.UpdateCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p15";
            p1.DbType = global::System.Data.DbType.Double;
            p1.IsNullable = true;
            p1.SourceColumn = "BCrtica";
            this._adapter.UpdateCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p16";
            p1.DbType = global::System.Data.DbType.Double;
            p1.IsNullable = true;
            p1.SourceColumn = "W";
            this._adapter.UpdateCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p17";
            p1.DbType = global::System.Data.DbType.Int32;
            p1.IsNullable = true;
            p1.SourceColumn = "WKonstrukcijaID";
            this._adapter.UpdateCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p18";
            p1.DbType = global::System.Data.DbType.Double;
            p1.IsNullable = true;
            p1.SourceColumn = "Rf";
            this._adapter.UpdateCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p19";
            p1.DbType = global::System.Data.DbType.Int32;
            p1.IsNullable = true;
            p1.SourceColumn = "RfKonstrukcijaID";
            this._adapter.UpdateCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p20";
            p1.DbType = global::System.Data.DbType.Double;
            p1.IsNullable = true;
            p1.SourceColumn = "Rw";
            this._adapter.UpdateCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p21";
            p1.DbType = global::System.Data.DbType.Double;
            p1.IsNullable = true;
            p1.SourceColumn = "dt";
            this._adapter.UpdateCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p22";
            p1.DbType = global::System.Data.DbType.Double;
            p1.IsNullable = true;
            p1.SourceColumn = "Ubf";
            this._adapter.UpdateCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p23";
            p1.DbType = global::System.Data.DbType.Double;
            p1.IsNullable = true;
            p1.SourceColumn = "Ubw";
            this._adapter.UpdateCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p24";
            p1.DbType = global::System.Data.DbType.Double;
            p1.IsNullable = true;
            p1.SourceColumn = "Ucrtica";
            this._adapter.UpdateCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p25";
            p1.DbType = global::System.Data.DbType.Double;
            p1.IsNullable = true;
            p1.SourceColumn = "Z";
            this._adapter.UpdateCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p26";
            p1.DbType = global::System.Data.DbType.Double;
            p1.IsNullable = true;
            p1.SourceColumn = "dw";
            this._adapter.UpdateCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p27";
            p1.DbType = global::System.Data.DbType.Double;
            p1.IsNullable = true;
            p1.SourceColumn = "Psig";
            this._adapter.UpdateCommand.Parameters.Add(p1);
            p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@p28";
            p1.DbType = global::System.Data.DbType.Int32;
            p1.IsNullable = true;
            p1.SourceColumn = "ElementID";
            p1.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(p1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlServerCe.SqlCeConnection();
            this._connection.ConnectionString = global::Telnolio.Properties.Settings.Default.TormedexConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlServerCe.SqlCeCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ElementID, ProjektID, ConaID, ElementTip, SifraElementa, OpisElementa, Nap" +
                "akaID, HD, Hg, HU, HA, Htradj, VrstaTalID, A, P, BCrtica, W, WKonstrukcijaID, Rf" +
                ", RfKonstrukcijaID, Rw, dt, Ubf, Ubw, Ucrtica, Z, dw, Psig FROM Elementi WHERE" +
                " (ProjektID = @ProjektID) AND (ElementTip = 26)";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            global::System.Data.SqlServerCe.SqlCeParameter p1 = new global::System.Data.SqlServerCe.SqlCeParameter();
            p1.ParameterName = "@ProjektID";
            p1.DbType = global::System.Data.DbType.Int32;
            p1.Size = 4;
            p1.IsNullable = true;
            p1.SourceColumn = "ProjektID";
            this._commandCollection[0].Parameters.Add(p1);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int FillByProjektID(global::Telnolio.DataSets.ProjektDataSet.OgrevanaKletDataTable dataTable, global::System.Nullable<int> ProjektID) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((ProjektID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((int)(ProjektID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual global::Telnolio.DataSets.ProjektDataSet.OgrevanaKletDataTable GetDataByProjektID(global::System.Nullable<int> ProjektID) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((ProjektID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((int)(ProjektID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            global::Telnolio.DataSets.ProjektDataSet.OgrevanaKletDataTable dataTable = new global::Telnolio.DataSets.ProjektDataSet.OgrevanaKletDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(ProjektDataSet.OgrevanaKletDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::Telnolio.DataSets.ProjektDataSet dataSet) {
            return this.Adapter.Update(dataSet, "OgrevanaKlet");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(int p1) {
            this.Adapter.DeleteCommand.Parameters[0].Value = ((int)(p1));
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
            }
            finally {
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
        public virtual int Insert(global::System.Nullable<int> p1, global::System.Nullable<int> p2, global::System.Nullable<int> p3, string p4, string p5, global::System.Nullable<int> p6, global::System.Nullable<double> p7, global::System.Nullable<double> p8, global::System.Nullable<double> p9, global::System.Nullable<double> p10, global::System.Nullable<double> p11, global::System.Nullable<int> p12, global::System.Nullable<double> p13, global::System.Nullable<double> p14, global::System.Nullable<double> p15, global::System.Nullable<double> p16, global::System.Nullable<int> p17, global::System.Nullable<double> p18, global::System.Nullable<int> p19, global::System.Nullable<double> p20, global::System.Nullable<double> p21, global::System.Nullable<double> p22, global::System.Nullable<double> p23, global::System.Nullable<double> p24, global::System.Nullable<double> p25, global::System.Nullable<double> p26, global::System.Nullable<double> p27) {
            if ((p1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[0].Value = ((int)(p1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((p2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[1].Value = ((int)(p2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((p3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[2].Value = ((int)(p3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((p4 == null)) {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = ((string)(p4));
            }
            if ((p5 == null)) {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = ((string)(p5));
            }
            if ((p6.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[5].Value = ((int)(p6.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((p7.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[6].Value = ((double)(p7.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((p8.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[7].Value = ((double)(p8.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((p9.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[8].Value = ((double)(p9.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((p10.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[9].Value = ((double)(p10.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((p11.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[10].Value = ((double)(p11.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((p12.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[11].Value = ((int)(p12.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((p13.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[12].Value = ((double)(p13.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((p14.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[13].Value = ((double)(p14.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((p15.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((double)(p15.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((p16.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((double)(p16.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((p17.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((int)(p17.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((p18.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((double)(p18.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((p19.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[18].Value = ((int)(p19.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((p20.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[19].Value = ((double)(p20.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((p21.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[20].Value = ((double)(p21.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((p22.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[21].Value = ((double)(p22.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((p23.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((double)(p23.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((p24.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((double)(p24.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((p25.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((double)(p25.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((p26.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((double)(p26.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((p27.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[26].Value = ((double)(p27.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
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
        public virtual int Update(global::System.Nullable<int> p1, global::System.Nullable<int> p2, global::System.Nullable<int> p3, string p4, string p5, global::System.Nullable<int> p6, global::System.Nullable<double> p7, global::System.Nullable<double> p8, global::System.Nullable<double> p9, global::System.Nullable<double> p10, global::System.Nullable<double> p11, global::System.Nullable<int> p12, global::System.Nullable<double> p13, global::System.Nullable<double> p14, global::System.Nullable<double> p15, global::System.Nullable<double> p16, global::System.Nullable<int> p17, global::System.Nullable<double> p18, global::System.Nullable<int> p19, global::System.Nullable<double> p20, global::System.Nullable<double> p21, global::System.Nullable<double> p22, global::System.Nullable<double> p23, global::System.Nullable<double> p24, global::System.Nullable<double> p25, global::System.Nullable<double> p26, global::System.Nullable<double> p27, int p28) {
            if ((p1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[0].Value = ((int)(p1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((p2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((int)(p2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((p3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((int)(p3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((p4 == null)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((string)(p4));
            }
            if ((p5 == null)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((string)(p5));
            }
            if ((p6.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((int)(p6.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((p7.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((double)(p7.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((p8.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((double)(p8.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((p9.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((double)(p9.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((p10.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((double)(p10.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((p11.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((double)(p11.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((p12.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((int)(p12.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((p13.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((double)(p13.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((p14.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((double)(p14.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((p15.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((double)(p15.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((p16.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((double)(p16.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((p17.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((int)(p17.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((p18.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((double)(p18.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((p19.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((int)(p19.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((p20.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((double)(p20.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((p21.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((double)(p21.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((p22.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((double)(p22.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((p23.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((double)(p23.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((p24.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((double)(p24.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((p25.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((double)(p25.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((p26.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((double)(p26.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((p27.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((double)(p27.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            this.Adapter.UpdateCommand.Parameters[27].Value = ((int)(p28));
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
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
