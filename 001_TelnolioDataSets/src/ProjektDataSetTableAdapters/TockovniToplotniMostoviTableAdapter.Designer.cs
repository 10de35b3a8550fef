namespace Telnolio.DataSets.ProjektDataSetTableAdapters
{
	/// <summary>
	///Represents the connection and commands used to retrieve and save data.
	///</summary>
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.ComponentModel.ToolboxItem(true)]
	[global::System.ComponentModel.DataObjectAttribute(true)]
	[global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
		", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
	[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
	public class TockovniToplotniMostoviTableAdapter : global::System.ComponentModel.Component
	{
		private global::System.Data.SqlServerCe.SqlCeDataAdapter _adapter;

		private global::System.Data.SqlServerCe.SqlCeConnection _connection;

		private global::System.Data.SqlServerCe.SqlCeCommand[] _commandCollection;

		private bool _clearBeforeFill;

		public void CorrectIdentityValueAfterUpdate(bool enabled)
		{
			if(enabled)
			{
				this.Adapter.RowUpdated += new global::System.Data.SqlServerCe.SqlCeRowUpdatedEventHandler(this.AdapterOnRowUpdated);
			}
			else
			{
				this.Adapter.RowUpdated -= new global::System.Data.SqlServerCe.SqlCeRowUpdatedEventHandler(this.AdapterOnRowUpdated);
			}
		}

		private void AdapterOnRowUpdated(object sender, global::System.Data.SqlServerCe.SqlCeRowUpdatedEventArgs args)
		{
			if ((args.StatementType == global::System.Data.StatementType.Insert && args.Status == global::System.Data.UpdateStatus.Continue))
			{
				global::System.Data.SqlServerCe.SqlCeCommand idCommand = new global::System.Data.SqlServerCe.SqlCeCommand("SELECT @@IDENTITY", this.Connection);
				args.Row.Table.Columns["ElementID"].ReadOnly = false;
				args.Row["ElementID"] = System.Convert.ToInt32(idCommand.ExecuteScalar());
				args.Row.Table.Columns["ElementID"].ReadOnly = true;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		public TockovniToplotniMostoviTableAdapter()
		{
			this.ClearBeforeFill = true;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private global::System.Data.SqlServerCe.SqlCeDataAdapter Adapter
		{
			get
			{
				if ((this._adapter == null))
				{
					this.InitAdapter();
				}
				return this._adapter;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		internal global::System.Data.SqlServerCe.SqlCeConnection Connection
		{
			get
			{
				if ((this._connection == null))
				{
					this.InitConnection();
				}
				return this._connection;
			}
			set
			{
				this._connection = value;
				if ((this.Adapter.InsertCommand != null))
				{
					this.Adapter.InsertCommand.Connection = value;
				}
				if ((this.Adapter.DeleteCommand != null))
				{
					this.Adapter.DeleteCommand.Connection = value;
				}
				if ((this.Adapter.UpdateCommand != null))
				{
					this.Adapter.UpdateCommand.Connection = value;
				}
				for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1))
				{
					if ((this.CommandCollection[i] != null))
					{
						((global::System.Data.SqlServerCe.SqlCeCommand)(this.CommandCollection[i])).Connection = value;
					}
				}
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		protected global::System.Data.SqlServerCe.SqlCeCommand[] CommandCollection
		{
			get
			{
				if ((this._commandCollection == null))
				{
					this.InitCommandCollection();
				}
				return this._commandCollection;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		public bool ClearBeforeFill
		{
			get
			{
				return this._clearBeforeFill;
			}
			set
			{
				this._clearBeforeFill = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitAdapter()
		{
			this._adapter = new global::System.Data.SqlServerCe.SqlCeDataAdapter();
			global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
			tableMapping.SourceTable = "Table";
			tableMapping.DataSetTable = "TockovniToplotniMostovi";
			tableMapping.ColumnMappings.Add("ElementID", "ElementID");
			tableMapping.ColumnMappings.Add("ProjektID", "ProjektID");
			tableMapping.ColumnMappings.Add("ConaID", "ConaID");
			tableMapping.ColumnMappings.Add("ElementTip", "ElementTip");
			tableMapping.ColumnMappings.Add("SifraElementa", "SifraElementa");
			tableMapping.ColumnMappings.Add("OpisElementa", "OpisElementa");
			tableMapping.ColumnMappings.Add("TockovnaToplotnaPrehodnost", "TockovnaToplotnaPrehodnost");
			tableMapping.ColumnMappings.Add("SteviloToplotnihMostov", "SteviloToplotnihMostov");
			tableMapping.ColumnMappings.Add("NapakaID", "NapakaID");
			tableMapping.ColumnMappings.Add("HD", "HD");
			tableMapping.ColumnMappings.Add("Hg", "Hg");
			tableMapping.ColumnMappings.Add("HU", "HU");
			tableMapping.ColumnMappings.Add("HA", "HA");
			tableMapping.ColumnMappings.Add("Htradj", "Htradj");
			this._adapter.TableMappings.Add(tableMapping);
			this._adapter.DeleteCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.DeleteCommand.Connection = this.Connection;
			this._adapter.DeleteCommand.CommandText = "DELETE FROM [Elementi] WHERE (([ElementID] = @p1))";
			this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
			global::System.Data.SqlServerCe.SqlCeParameter param = new global::System.Data.SqlServerCe.SqlCeParameter();
			param.ParameterName = "@p1";
			param.DbType = global::System.Data.DbType.Int32;
			param.IsNullable = true;
			param.SourceColumn = "ElementID";
			param.SourceVersion = global::System.Data.DataRowVersion.Original;
			this._adapter.DeleteCommand.Parameters.Add(param);
			this._adapter.InsertCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.InsertCommand.Connection = this.Connection;
			this._adapter.InsertCommand.CommandText = @"INSERT INTO [Elementi] ([ProjektID], [ConaID], [ElementTip], [SifraElementa], [OpisElementa], [TockovnaToplotnaPrehodnost], [SteviloToplotnihMostov], [NapakaID], [HD], [Hg], [HU], [HA], [Htradj]) VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13)";
			this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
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
			param.SourceColumn = "ConaID";
			this._adapter.InsertCommand.Parameters.Add(param);
			param = new global::System.Data.SqlServerCe.SqlCeParameter();
			param.ParameterName = "@p3";
			param.DbType = global::System.Data.DbType.Int32;
			param.IsNullable = true;
			param.SourceColumn = "ElementTip";
			this._adapter.InsertCommand.Parameters.Add(param);
			param = new global::System.Data.SqlServerCe.SqlCeParameter();
			param.ParameterName = "@p4";
			param.IsNullable = true;
			param.SourceColumn = "SifraElementa";
			this._adapter.InsertCommand.Parameters.Add(param);
			param = new global::System.Data.SqlServerCe.SqlCeParameter();
			param.ParameterName = "@p5";
			param.IsNullable = true;
			param.SourceColumn = "OpisElementa";
			this._adapter.InsertCommand.Parameters.Add(param);
			param = new global::System.Data.SqlServerCe.SqlCeParameter();
			param.ParameterName = "@p6";
			param.DbType = global::System.Data.DbType.Double;
			param.IsNullable = true;
			param.SourceColumn = "TockovnaToplotnaPrehodnost";
			this._adapter.InsertCommand.Parameters.Add(param);
			param = new global::System.Data.SqlServerCe.SqlCeParameter();
			param.ParameterName = "@p7";
			param.DbType = global::System.Data.DbType.Int32;
			param.IsNullable = true;
			param.SourceColumn = "SteviloToplotnihMostov";
			this._adapter.InsertCommand.Parameters.Add(param);
			param = new global::System.Data.SqlServerCe.SqlCeParameter();
			param.ParameterName = "@p8";
			param.DbType = global::System.Data.DbType.Int32;
			param.IsNullable = true;
			param.SourceColumn = "NapakaID";
			this._adapter.InsertCommand.Parameters.Add(param);
			param = new global::System.Data.SqlServerCe.SqlCeParameter();
			param.ParameterName = "@p9";
			param.DbType = global::System.Data.DbType.Double;
			param.IsNullable = true;
			param.SourceColumn = "HD";
			this._adapter.InsertCommand.Parameters.Add(param);
			param = new global::System.Data.SqlServerCe.SqlCeParameter();
			param.ParameterName = "@p10";
			param.DbType = global::System.Data.DbType.Double;
			param.IsNullable = true;
			param.SourceColumn = "Hg";
			this._adapter.InsertCommand.Parameters.Add(param);
			param = new global::System.Data.SqlServerCe.SqlCeParameter();
			param.ParameterName = "@p11";
			param.DbType = global::System.Data.DbType.Double;
			param.IsNullable = true;
			param.SourceColumn = "HU";
			this._adapter.InsertCommand.Parameters.Add(param);
			param = new global::System.Data.SqlServerCe.SqlCeParameter();
			param.ParameterName = "@p12";
			param.DbType = global::System.Data.DbType.Double;
			param.IsNullable = true;
			param.SourceColumn = "HA";
			this._adapter.InsertCommand.Parameters.Add(param);
			param = new global::System.Data.SqlServerCe.SqlCeParameter();
			param.ParameterName = "@p13";
			param.DbType = global::System.Data.DbType.Double;
			param.IsNullable = true;
			param.SourceColumn = "Htradj";
			this._adapter.InsertCommand.Parameters.Add(param);
			this._adapter.UpdateCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.UpdateCommand.Connection = this.Connection;
			this._adapter.UpdateCommand.CommandText = @"UPDATE [Elementi] SET [ProjektID] = @p1, [ConaID] = @p2, [ElementTip] = @p3, [SifraElementa] = @p4, [OpisElementa] = @p5, [TockovnaToplotnaPrehodnost] = @p6, [SteviloToplotnihMostov] = @p7, [NapakaID] = @p8, [HD] = @p9, [Hg] = @p10, [HU] = @p11, [HA] = @p12, [Htradj] = @p13 WHERE (([ElementID] = @p14))";
			this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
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
			param.SourceColumn = "ConaID";
			this._adapter.UpdateCommand.Parameters.Add(param);
			param = new global::System.Data.SqlServerCe.SqlCeParameter();
			param.ParameterName = "@p3";
			param.DbType = global::System.Data.DbType.Int32;
			param.IsNullable = true;
			param.SourceColumn = "ElementTip";
			this._adapter.UpdateCommand.Parameters.Add(param);
			param = new global::System.Data.SqlServerCe.SqlCeParameter();
			param.ParameterName = "@p4";
			param.IsNullable = true;
			param.SourceColumn = "SifraElementa";
			this._adapter.UpdateCommand.Parameters.Add(param);
			param = new global::System.Data.SqlServerCe.SqlCeParameter();
			param.ParameterName = "@p5";
			param.IsNullable = true;
			param.SourceColumn = "OpisElementa";
			this._adapter.UpdateCommand.Parameters.Add(param);
			param = new global::System.Data.SqlServerCe.SqlCeParameter();
			param.ParameterName = "@p6";
			param.DbType = global::System.Data.DbType.Double;
			param.IsNullable = true;
			param.SourceColumn = "TockovnaToplotnaPrehodnost";
			this._adapter.UpdateCommand.Parameters.Add(param);
			param = new global::System.Data.SqlServerCe.SqlCeParameter();
			param.ParameterName = "@p7";
			param.DbType = global::System.Data.DbType.Int32;
			param.IsNullable = true;
			param.SourceColumn = "SteviloToplotnihMostov";
			this._adapter.UpdateCommand.Parameters.Add(param);
			param = new global::System.Data.SqlServerCe.SqlCeParameter();
			param.ParameterName = "@p8";
			param.DbType = global::System.Data.DbType.Int32;
			param.IsNullable = true;
			param.SourceColumn = "NapakaID";
			this._adapter.UpdateCommand.Parameters.Add(param);
			param = new global::System.Data.SqlServerCe.SqlCeParameter();
			param.ParameterName = "@p9";
			param.DbType = global::System.Data.DbType.Double;
			param.IsNullable = true;
			param.SourceColumn = "HD";
			this._adapter.UpdateCommand.Parameters.Add(param);
			param = new global::System.Data.SqlServerCe.SqlCeParameter();
			param.ParameterName = "@p10";
			param.DbType = global::System.Data.DbType.Double;
			param.IsNullable = true;
			param.SourceColumn = "Hg";
			this._adapter.UpdateCommand.Parameters.Add(param);
			param = new global::System.Data.SqlServerCe.SqlCeParameter();
			param.ParameterName = "@p11";
			param.DbType = global::System.Data.DbType.Double;
			param.IsNullable = true;
			param.SourceColumn = "HU";
			this._adapter.UpdateCommand.Parameters.Add(param);
			param = new global::System.Data.SqlServerCe.SqlCeParameter();
			param.ParameterName = "@p12";
			param.DbType = global::System.Data.DbType.Double;
			param.IsNullable = true;
			param.SourceColumn = "HA";
			this._adapter.UpdateCommand.Parameters.Add(param);
			param = new global::System.Data.SqlServerCe.SqlCeParameter();
			param.ParameterName = "@p13";
			param.DbType = global::System.Data.DbType.Double;
			param.IsNullable = true;
			param.SourceColumn = "Htradj";
			this._adapter.UpdateCommand.Parameters.Add(param);
			param = new global::System.Data.SqlServerCe.SqlCeParameter();
			param.ParameterName = "@p14";
			param.DbType = global::System.Data.DbType.Int32;
			param.IsNullable = true;
			param.SourceColumn = "ElementID";
			param.SourceVersion = global::System.Data.DataRowVersion.Original;
			this._adapter.UpdateCommand.Parameters.Add(param);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitConnection()
		{
			this._connection = new global::System.Data.SqlServerCe.SqlCeConnection();
			this._connection.ConnectionString = Telnolio.Properties.Settings.Default.TormedexConnectionString;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitCommandCollection()
		{
			this._commandCollection = new global::System.Data.SqlServerCe.SqlCeCommand[1];
			this._commandCollection[0] = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._commandCollection[0].Connection = this.Connection;
			this._commandCollection[0].CommandText = "SELECT ElementID, ProjektID, ConaID, ElementTip, SifraElementa, OpisElementa, Toc" +
				"kovnaToplotnaPrehodnost, SteviloToplotnihMostov, NapakaID, HD, Hg, HU, HA, Htra" +
				"dj FROM Elementi WHERE ProjektID = @ProjektID AND ElementTip = 3";
			this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
			global::System.Data.SqlServerCe.SqlCeParameter param = new global::System.Data.SqlServerCe.SqlCeParameter();
			param.ParameterName = "@ProjektID";
			param.DbType = global::System.Data.DbType.Int32;
			param.Size = 4;
			param.IsNullable = true;
			param.SourceColumn = "ProjektID";
			this._commandCollection[0].Parameters.Add(param);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
		public virtual int FillByProjektID(ProjektDataSet.TockovniToplotniMostoviDataTable dataTable, global::System.Nullable<int> ProjektID)
		{
			this.Adapter.SelectCommand = this.CommandCollection[0];
			if ((ProjektID.HasValue == true))
			{
				this.Adapter.SelectCommand.Parameters[0].Value = ((int)(ProjektID.Value));
			}
			else
			{
				this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
			}
			if ((this.ClearBeforeFill == true))
			{
				dataTable.Clear();
			}
			int returnValue = this.Adapter.Fill(dataTable);
			return returnValue;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
		public virtual ProjektDataSet.TockovniToplotniMostoviDataTable GetDataByProjektID(global::System.Nullable<int> ProjektID)
		{
			this.Adapter.SelectCommand = this.CommandCollection[0];
			if ((ProjektID.HasValue == true))
			{
				this.Adapter.SelectCommand.Parameters[0].Value = ((int)(ProjektID.Value));
			}
			else
			{
				this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
			}
			ProjektDataSet.TockovniToplotniMostoviDataTable dataTable = new ProjektDataSet.TockovniToplotniMostoviDataTable();
			this.Adapter.Fill(dataTable);
			return dataTable;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		public virtual int Update(ProjektDataSet.TockovniToplotniMostoviDataTable dataTable)
		{
			return this.Adapter.Update(dataTable);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		public virtual int Update(ProjektDataSet dataSet)
		{
			return this.Adapter.Update(dataSet, "TockovniToplotniMostovi");
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		public virtual int Update(global::System.Data.DataRow dataRow)
		{
			return this.Adapter.Update(new global::System.Data.DataRow[] {
						dataRow});
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		public virtual int Update(global::System.Data.DataRow[] dataRows)
		{
			return this.Adapter.Update(dataRows);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
		public virtual int Delete(int p1)
		{
			((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.DeleteCommand.Parameters[0])).Value = ((int)(p1));
			global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
			if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
						!= global::System.Data.ConnectionState.Open))
			{
				this.Adapter.DeleteCommand.Connection.Open();
			}
			try
			{
				int returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
				return returnValue;
			}
			finally
			{
				if ((previousConnectionState == global::System.Data.ConnectionState.Closed))
				{
					this.Adapter.DeleteCommand.Connection.Close();
				}
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
		public virtual int Insert(global::System.Nullable<int> p1, global::System.Nullable<int> p2, global::System.Nullable<int> p3, string p4, string p5, global::System.Nullable<double> p6, global::System.Nullable<int> p7, global::System.Nullable<int> p8, global::System.Nullable<double> p9, global::System.Nullable<double> p10, global::System.Nullable<double> p11, global::System.Nullable<double> p12, global::System.Nullable<double> p13)
		{
			if ((p1.HasValue == true))
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = ((int)(p1.Value));
			}
			else
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = global::System.DBNull.Value;
			}
			if ((p2.HasValue == true))
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = ((int)(p2.Value));
			}
			else
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = global::System.DBNull.Value;
			}
			if ((p3.HasValue == true))
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = ((int)(p3.Value));
			}
			else
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = global::System.DBNull.Value;
			}
			if ((p4 == null))
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = global::System.DBNull.Value;
			}
			else
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = ((string)(p4));
			}
			if ((p5 == null))
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = global::System.DBNull.Value;
			}
			else
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = ((string)(p5));
			}
			if ((p6.HasValue == true))
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = ((double)(p6.Value));
			}
			else
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = global::System.DBNull.Value;
			}
			if ((p7.HasValue == true))
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = ((int)(p7.Value));
			}
			else
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = global::System.DBNull.Value;
			}
			if ((p8.HasValue == true))
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = ((int)(p8.Value));
			}
			else
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = global::System.DBNull.Value;
			}
			if ((p9.HasValue == true))
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[8])).Value = ((double)(p9.Value));
			}
			else
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[8])).Value = global::System.DBNull.Value;
			}
			if ((p10.HasValue == true))
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[9])).Value = ((double)(p10.Value));
			}
			else
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[9])).Value = global::System.DBNull.Value;
			}
			if ((p11.HasValue == true))
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[10])).Value = ((double)(p11.Value));
			}
			else
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[10])).Value = global::System.DBNull.Value;
			}
			if ((p12.HasValue == true))
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[11])).Value = ((double)(p12.Value));
			}
			else
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[11])).Value = global::System.DBNull.Value;
			}
			if ((p13.HasValue == true))
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[12])).Value = ((double)(p13.Value));
			}
			else
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[12])).Value = global::System.DBNull.Value;
			}
			global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
			if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
						!= global::System.Data.ConnectionState.Open))
			{
				this.Adapter.InsertCommand.Connection.Open();
			}
			try
			{
				int returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
				return returnValue;
			}
			finally
			{
				if ((previousConnectionState == global::System.Data.ConnectionState.Closed))
				{
					this.Adapter.InsertCommand.Connection.Close();
				}
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
		public virtual int Update(global::System.Nullable<int> p1, global::System.Nullable<int> p2, global::System.Nullable<int> p3, string p4, string p5, global::System.Nullable<double> p6, global::System.Nullable<int> p7, global::System.Nullable<int> p8, global::System.Nullable<double> p9, global::System.Nullable<double> p10, global::System.Nullable<double> p11, global::System.Nullable<double> p12, global::System.Nullable<double> p13, int p14)
		{
			if ((p1.HasValue == true))
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = ((int)(p1.Value));
			}
			else
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = global::System.DBNull.Value;
			}
			if ((p2.HasValue == true))
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = ((int)(p2.Value));
			}
			else
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = global::System.DBNull.Value;
			}
			if ((p3.HasValue == true))
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = ((int)(p3.Value));
			}
			else
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = global::System.DBNull.Value;
			}
			if ((p4 == null))
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = global::System.DBNull.Value;
			}
			else
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = ((string)(p4));
			}
			if ((p5 == null))
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = global::System.DBNull.Value;
			}
			else
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = ((string)(p5));
			}
			if ((p6.HasValue == true))
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = ((double)(p6.Value));
			}
			else
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = global::System.DBNull.Value;
			}
			if ((p7.HasValue == true))
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = ((int)(p7.Value));
			}
			else
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = global::System.DBNull.Value;
			}
			if ((p8.HasValue == true))
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((int)(p8.Value));
			}
			else
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = global::System.DBNull.Value;
			}
			if ((p9.HasValue == true))
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = ((double)(p9.Value));
			}
			else
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = global::System.DBNull.Value;
			}
			if ((p10.HasValue == true))
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((double)(p10.Value));
			}
			else
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = global::System.DBNull.Value;
			}
			if ((p11.HasValue == true))
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((double)(p11.Value));
			}
			else
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = global::System.DBNull.Value;
			}
			if ((p12.HasValue == true))
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((double)(p12.Value));
			}
			else
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = global::System.DBNull.Value;
			}
			if ((p13.HasValue == true))
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((double)(p13.Value));
			}
			else
			{
				((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = global::System.DBNull.Value;
			}
			((global::System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((int)(p14));
			global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
			if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
						!= global::System.Data.ConnectionState.Open))
			{
				this.Adapter.UpdateCommand.Connection.Open();
			}
			try
			{
				int returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
				return returnValue;
			}
			finally
			{
				if ((previousConnectionState == global::System.Data.ConnectionState.Closed))
				{
					this.Adapter.UpdateCommand.Connection.Close();
				}
			}
		}
	}
}
