/*
 * Loads and saves rows of the Materiali table in a SQL Server Compact database through a typed
 * MaterialiDataTable. Three pieces are built lazily by their property getters on first use: the
 * data adapter, the connection and the single SELECT command. Every command shares the one
 * connection created from the application settings string. Fill assigns the stored SELECT to the
 * adapter and, when ClearBeforeFill is true, empties the table before loading it. The Update
 * overloads pass rows to the adapter, which runs the INSERT, UPDATE or DELETE command that matches
 * each row's state, and assigning Connection moves every command already built onto the new
 * connection.
 */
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
	public class MaterialiTableAdapter : global::System.ComponentModel.Component
	{
		/// <summary>
		/// Built by InitAdapter the first time Adapter is read. It carries the table mapping and
		/// the delete, insert and update commands. Its SelectCommand is not set here; Fill assigns
		/// it on every call.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeDataAdapter _adapter;

		/// <summary>
		/// Shared by every command this adapter builds. It is created the first time Connection is
		/// read and is replaced only through the Connection setter.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeConnection _connection;

		/// <summary>
		/// Holds the query commands, which here is a single slot, created the first time
		/// CommandCollection is read. Slot 0 is the full-table SELECT that Fill uses.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeCommand[] _commandCollection;

		/// <summary>
		/// Backing field for ClearBeforeFill. Only Fill reads it, and Update ignores it.
		/// </summary>
		private bool _clearBeforeFill;

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		public MaterialiTableAdapter()
		{
			// Defaults to true, so a second Fill of the same table replaces its rows instead of
			// merging newly loaded rows into the ones already there.
			this.ClearBeforeFill = true;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private global::System.Data.SqlServerCe.SqlCeDataAdapter Adapter
		{
			get
			{
				// Lazy creation. InitAdapter reads Connection itself, so the first access here can
				// also run InitConnection.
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
				// Creates the connection object from settings on first use. The connection is not
				// opened here.
				if ((this._connection == null))
				{
					this.InitConnection();
				}
				return this._connection;
			}
			set
			{
				// The field is stored before Adapter is read. Reading Adapter may run InitAdapter,
				// which reads Connection. Storing the field first means any commands built at that
				// moment use the new connection instead of creating another one from settings.
				this._connection = value;
				// Each write command that already exists is moved to the new connection, and the
				// null checks skip any command that is absent.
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
				// Reading CommandCollection builds the SELECT if it does not exist yet. The loop
				// then points every non-null slot at the new connection, so loading and saving
				// never run on different connections.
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
				// Lazy creation on first access, the same as Adapter and Connection.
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
				// Fill checks this value before it loads, and changing it has no effect on saving.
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
			// The adapter is stored in the field first, and the mapping and commands are then
			// attached to it. Each Connection read below reuses the shared connection or builds
			// it.
			this._adapter = new global::System.Data.SqlServerCe.SqlCeDataAdapter();
			global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
			// The provider names the first result set "Table". This mapping sends that result set
			// into the typed "Materiali" table, so Fill can load into MaterialiDataTable.
			tableMapping.SourceTable = "Table";
			tableMapping.DataSetTable = "Materiali";
			// Each column maps to the same name on both sides. A column added to the SELECT should
			// also get an entry here and parameters in the write commands, so that all four lists
			// stay in step.
			tableMapping.ColumnMappings.Add("MaterialID", "MaterialID");
			tableMapping.ColumnMappings.Add("SkupinaMaterialaID", "SkupinaMaterialaID");
			tableMapping.ColumnMappings.Add("Vrsta", "Vrsta");
			tableMapping.ColumnMappings.Add("Ime", "Ime");
			tableMapping.ColumnMappings.Add("SkicaID", "SkicaID");
			tableMapping.ColumnMappings.Add("Gostota", "Gostota");
			tableMapping.ColumnMappings.Add("SpecificnaToplota", "SpecificnaToplota");
			tableMapping.ColumnMappings.Add("ToplotnaPrevodnost", "ToplotnaPrevodnost");
			tableMapping.ColumnMappings.Add("DifuzijskaUpornost", "DifuzijskaUpornost");
			tableMapping.ColumnMappings.Add("XRacunski", "XRacunski");
			tableMapping.ColumnMappings.Add("XMax", "XMax");
			tableMapping.ColumnMappings.Add("MaxDebelinaZaDifuzijo", "MaxDebelinaZaDifuzijo");
			tableMapping.ColumnMappings.Add("TipZracnePlasti", "TipZracnePlasti");
			tableMapping.ColumnMappings.Add("Opuscen", "Opuscen");
			tableMapping.ColumnMappings.Add("wcr", "wcr");
			this._adapter.TableMappings.Add(tableMapping);
			// The DELETE matches only on MaterialID, so exactly one stored row is targeted per
			// deleted DataRow.
			this._adapter.DeleteCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.DeleteCommand.Connection = this.Connection;
			this._adapter.DeleteCommand.CommandText = "DELETE FROM [Materiali] WHERE (([MaterialID] = @p1))";
			this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
			// SourceVersion Original takes the key as it was loaded from the database. A row whose
			// MaterialID was edited before being deleted therefore still removes the stored row
			// and not a row with the new key.
			this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "MaterialID", SourceVersion = global::System.Data.DataRowVersion.Original });
			this._adapter.InsertCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.InsertCommand.Connection = this.Connection;
			// The INSERT lists MaterialID among its columns, so the key comes from the DataRow and
			// is not generated by this command. Each @pN fills the Nth listed column, so the
			// column list and the parameters must be edited together.
			this._adapter.InsertCommand.CommandText = @"INSERT INTO [Materiali] ([MaterialID], [SkupinaMaterialaID], [Vrsta], [Ime], [SkicaID], [Gostota], [SpecificnaToplota], [ToplotnaPrevodnost], [DifuzijskaUpornost], [XRacunski], [XMax], [MaxDebelinaZaDifuzijo], [TipZracnePlasti], [Opuscen], [wcr]) VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15)";
			this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
			// Insert parameters use the default Current version and take each row's present
			// values. IsNullable lets a DBNull cell be written as NULL.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "MaterialID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "SkupinaMaterialaID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p3", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "Vrsta" });
			// @p4 (Ime) is the only parameter in this command with no DbType set, so the provider
			// works out its type from the value the row supplies.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p4", IsNullable = true, SourceColumn = "Ime" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p5", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "SkicaID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p6", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Gostota" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p7", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "SpecificnaToplota" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p8", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ToplotnaPrevodnost" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p9", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DifuzijskaUpornost" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p10", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "XRacunski" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p11", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "XMax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p12", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "MaxDebelinaZaDifuzijo" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p13", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipZracnePlasti" });
			// Opuscen is sent as Boolean. Ime has no DbType, and every other column here is
			// written as Int32 or Double.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p14", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "Opuscen" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p15", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "wcr" });
			this._adapter.UpdateCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.UpdateCommand.Connection = this.Connection;
			// SET rewrites every column from current values, MaterialID included, while WHERE
			// matches on @p16, the original key. Example: a row loaded with MaterialID 10 and
			// edited to 12 runs SET [MaterialID] = 12, … WHERE [MaterialID] = 10.
			this._adapter.UpdateCommand.CommandText = @"UPDATE [Materiali] SET [MaterialID] = @p1, [SkupinaMaterialaID] = @p2, [Vrsta] = @p3, [Ime] = @p4, [SkicaID] = @p5, [Gostota] = @p6, [SpecificnaToplota] = @p7, [ToplotnaPrevodnost] = @p8, [DifuzijskaUpornost] = @p9, [XRacunski] = @p10, [XMax] = @p11, [MaxDebelinaZaDifuzijo] = @p12, [TipZracnePlasti] = @p13, [Opuscen] = @p14, [wcr] = @p15 WHERE (([MaterialID] = @p16))";
			this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "MaterialID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "SkupinaMaterialaID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p3", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "Vrsta" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p4", IsNullable = true, SourceColumn = "Ime" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p5", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "SkicaID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p6", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Gostota" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p7", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "SpecificnaToplota" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p8", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ToplotnaPrevodnost" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p9", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DifuzijskaUpornost" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p10", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "XRacunski" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p11", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "XMax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p12", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "MaxDebelinaZaDifuzijo" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p13", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipZracnePlasti" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p14", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "Opuscen" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p15", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "wcr" });
			// @p16 is the only update parameter that reads the Original version. If no stored row
			// matches it, the update affects zero rows and the adapter raises a concurrency
			// exception.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p16", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "MaterialID", SourceVersion = global::System.Data.DataRowVersion.Original });
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitConnection()
		{
			// Only the connection string is set here. When Fill or Update finds the connection
			// closed, it opens it and closes it again afterwards.
			this._connection = new global::System.Data.SqlServerCe.SqlCeConnection();
			this._connection.ConnectionString = Telnolio.Properties.Settings.Default.TormedexConnectionString;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitCommandCollection()
		{
			// One-slot array, and Fill always uses index 0.
			this._commandCollection = new global::System.Data.SqlServerCe.SqlCeCommand[1];
			this._commandCollection[0] = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._commandCollection[0].Connection = this.Connection;
			// There is no WHERE clause, so Fill loads the whole Materiali table. The column order
			// matches the mapping and the INSERT column list.
			this._commandCollection[0].CommandText = @"SELECT [MaterialID], [SkupinaMaterialaID], [Vrsta], [Ime], [SkicaID], [Gostota], [SpecificnaToplota], [ToplotnaPrevodnost], [DifuzijskaUpornost], [XRacunski], [XMax], [MaxDebelinaZaDifuzijo], [TipZracnePlasti], [Opuscen], [wcr] FROM [Materiali]";
			this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
		public virtual int Fill(ProjektDataSet.MaterialiDataTable dataTable)
		{
			// SelectCommand is reassigned on every call, so Fill always runs the stored full-table
			// query.
			this.Adapter.SelectCommand = this.CommandCollection[0];
			if ((this.ClearBeforeFill == true))
			{
				// With ClearBeforeFill true, rows already in the table and any unsaved changes to
				// them are discarded before loading.
				dataTable.Clear();
			}
			// Returns the number of rows added or refreshed. An empty Materiali table gives 0.
			int returnValue = this.Adapter.Fill(dataTable);
			return returnValue;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		public virtual int Update(ProjektDataSet.MaterialiDataTable dataTable)
		{
			// Runs the INSERT, UPDATE or DELETE command for each Added, Modified or Deleted row
			// and returns the number of rows affected. Unchanged rows are skipped, and rows that
			// succeed are accepted, so a repeated call does not send them again.
			return this.Adapter.Update(dataTable);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		public virtual int Update(global::System.Data.DataRow dataRow)
		{
			// Wraps the single row in an array so it goes through the same per-row logic. An
			// Unchanged row yields 0.
			return this.Adapter.Update(new global::System.Data.DataRow[] {
						dataRow});
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		public virtual int Update(global::System.Data.DataRow[] dataRows)
		{
			// Saves only the rows given. Other rows in the same table keep their pending changes.
			return this.Adapter.Update(dataRows);
		}
	}
}
