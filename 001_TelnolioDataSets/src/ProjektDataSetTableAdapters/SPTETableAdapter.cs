/*
 * Reads and writes rows of the Elementi table of a SQL Server Compact database for the typed SPTE
 * data table, loading only one project's rows whose ElementTip is 36. The adapter, the connection
 * and the stored select are built the first time their property is read. Both builders read
 * Connection, so every command shares one connection taken from the application settings.
 * FillByProjektID loads a project's rows; the two Update overloads save changed rows through
 * insert, update and delete commands keyed on ElementID. Inserts leave ElementID to the database,
 * so a caller can turn on CorrectIdentityValueAfterUpdate before saving to have each inserted row
 * receive the value the database assigned.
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
	public class SPTETableAdapter : global::System.ComponentModel.Component
	{
		/// <summary>
		/// Built on first read of Adapter by InitAdapter; the RowUpdated handler from
		/// CorrectIdentityValueAfterUpdate is attached to this instance.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeDataAdapter _adapter;

		/// <summary>
		/// One connection for every command, including the identity query that AdapterOnRowUpdated
		/// runs after each insert.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeConnection _connection;

		/// <summary>
		/// Stored queries, built on first read of CommandCollection; index 0 is the per-project
		/// select.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeCommand[] _commandCollection;

		/// <summary>
		/// When true, FillByProjektID empties the target table before loading.
		/// </summary>
		private bool _clearBeforeFill;

		/// <summary>
		/// Attaches or detaches the handler that copies the new ElementID into each inserted row;
		/// it must be on before Update for added rows to get their keys. Removing with a fresh
		/// delegate works because delegates compare equal by target and method. Each call with true
		/// adds one more subscription, so on and off calls have to be paired, or the handler runs
		/// once per subscription.
		/// </summary>
		public void CorrectIdentityValueAfterUpdate(bool enabled)
		{
			if(enabled)
			{
				// Reading Adapter builds it if needed, so the handler can be attached before any
				// fill or save.
				this.Adapter.RowUpdated += new global::System.Data.SqlServerCe.SqlCeRowUpdatedEventHandler(this.AdapterOnRowUpdated);
			}
			else
			{
				this.Adapter.RowUpdated -= new global::System.Data.SqlServerCe.SqlCeRowUpdatedEventHandler(this.AdapterOnRowUpdated);
			}
		}

		/// <summary>
		/// Runs after each row is sent during Update. Only successful inserts are handled: Status
		/// Continue means no error was reported for that row, and updated or deleted rows already
		/// carry their ElementID.
		/// </summary>
		private void AdapterOnRowUpdated(object sender, global::System.Data.SqlServerCe.SqlCeRowUpdatedEventArgs args)
		{
			if ((args.StatementType == global::System.Data.StatementType.Insert && args.Status == global::System.Data.UpdateStatus.Continue))
			{
				// @@IDENTITY returns the last identity value produced on this connection, so the
				// query must use the same connection as the insert, which is still open while
				// RowUpdated fires.
				global::System.Data.SqlServerCe.SqlCeCommand idCommand = new global::System.Data.SqlServerCe.SqlCeCommand("SELECT @@IDENTITY", this.Connection);
				// ElementID is made writable only for this assignment; afterwards it is set
				// read-only whatever its earlier setting was.
				args.Row.Table.Columns["ElementID"].ReadOnly = false;
				// ExecuteScalar returns an object, and Convert.ToInt32 turns it into the int the
				// column stores.
				args.Row["ElementID"] = System.Convert.ToInt32(idCommand.ExecuteScalar());
				args.Row.Table.Columns["ElementID"].ReadOnly = true;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		public SPTETableAdapter()
		{
			// With the default, each fill replaces the table's contents rather than adding to
			// them.
			this.ClearBeforeFill = true;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private global::System.Data.SqlServerCe.SqlCeDataAdapter Adapter
		{
			get
			{
				// Any first use, including CorrectIdentityValueAfterUpdate and the Connection
				// setter, runs InitAdapter, which reads Connection and may create it.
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
				// Created from settings on first read unless a connection was assigned earlier.
				if ((this._connection == null))
				{
					this.InitConnection();
				}
				return this._connection;
			}
			set
			{
				// Stored before Adapter or CommandCollection is touched, so that commands those
				// getters build now pick up this connection instead of creating one from settings.
				this._connection = value;
				// Adapter commands are repointed one by one; the select lives in CommandCollection
				// and is handled by the loop below.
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
				// Commands built earlier would keep their old connection, so each stored command
				// that is not null is moved over as well.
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
				// Built once; InitCommandCollection also reads Connection.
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
			// Only insert, update and delete are set up here; the select is supplied per call from
			// CommandCollection.
			this._adapter = new global::System.Data.SqlServerCe.SqlCeDataAdapter();
			global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
			// Fill's result set "Table" goes to the typed table SPTE, although the SQL reads and
			// writes Elementi; all columns map by identical names, so a rename must be made in the
			// mapping and in every SQL text below.
			tableMapping.SourceTable = "Table";
			tableMapping.DataSetTable = "SPTE";
			tableMapping.ColumnMappings.Add("ElementID", "ElementID");
			tableMapping.ColumnMappings.Add("ProjektID", "ProjektID");
			tableMapping.ColumnMappings.Add("ElementTip", "ElementTip");
			tableMapping.ColumnMappings.Add("SifraElementa", "SifraElementa");
			tableMapping.ColumnMappings.Add("OpisElementa", "OpisElementa");
			tableMapping.ColumnMappings.Add("PrioritetaZaSZPTV", "PrioritetaZaSZPTV");
			tableMapping.ColumnMappings.Add("Prioriteta", "Prioriteta");
			tableMapping.ColumnMappings.Add("DelezE", "DelezE");
			tableMapping.ColumnMappings.Add("DelezL", "DelezL");
			tableMapping.ColumnMappings.Add("DelezQ", "DelezQ");
			tableMapping.ColumnMappings.Add("DniNaTeden", "DniNaTeden");
			tableMapping.ColumnMappings.Add("EnergentProjektaID", "EnergentProjektaID");
			tableMapping.ColumnMappings.Add("GeneratorToploteSFunkcijoPripraveTopleVode", "GeneratorToploteSFunkcijoPripraveTopleVode");
			tableMapping.ColumnMappings.Add("Moc", "Moc");
			tableMapping.ColumnMappings.Add("Ur", "Ur");
			tableMapping.ColumnMappings.Add("EmisijeCO2", "EmisijeCO2");
			tableMapping.ColumnMappings.Add("QfSPTE", "QfSPTE");
			tableMapping.ColumnMappings.Add("QfSPTEh", "QfSPTEh");
			tableMapping.ColumnMappings.Add("QfSPTEw", "QfSPTEw");
			tableMapping.ColumnMappings.Add("QfSPTEE", "QfSPTEE");
			tableMapping.ColumnMappings.Add("QfSPTEl", "QfSPTEl");
			tableMapping.ColumnMappings.Add("NapakaID", "NapakaID");
			tableMapping.ColumnMappings.Add("KolicinaEnergenta", "KolicinaEnergenta");
			tableMapping.ColumnMappings.Add("CenaEnergenta", "CenaEnergenta");
			this._adapter.TableMappings.Add(tableMapping);
			this._adapter.DeleteCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.DeleteCommand.Connection = this.Connection;
			// The delete finds the stored row by the original ElementID alone; if none matches,
			// Update raises a concurrency error for that row.
			this._adapter.DeleteCommand.CommandText = "DELETE FROM [Elementi] WHERE (([ElementID] = @p1))";
			this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
			this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementID", SourceVersion = global::System.Data.DataRowVersion.Original });
			// ElementID is left out of the insert so the database assigns it; unless identity
			// correction is on, the row in memory keeps the ElementID it had before saving.
			this._adapter.InsertCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.InsertCommand.Connection = this.Connection;
			this._adapter.InsertCommand.CommandText = @"INSERT INTO [Elementi] ([ProjektID], [ElementTip], [SifraElementa], [OpisElementa], [PrioritetaZaSZPTV], [Prioriteta], [DelezE], [DelezL], [DelezQ], [DniNaTeden], [EnergentProjektaID], [GeneratorToploteSFunkcijoPripraveTopleVode], [Moc], [Ur], [EmisijeCO2], [QfSPTE], [QfSPTEh], [QfSPTEw], [QfSPTEE], [QfSPTEl], [NapakaID], [KolicinaEnergenta], [CenaEnergenta]) VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23)";
			this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ProjektID" });
			// ElementTip is written from the row, not fixed to 36, so a new row must carry 36
			// there to be loaded again by FillByProjektID.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementTip" });
			// No DbType is set for the two text columns, so each parameter's type follows the
			// value taken from the row.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p3", IsNullable = true, SourceColumn = "SifraElementa" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p4", IsNullable = true, SourceColumn = "OpisElementa" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p5", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "PrioritetaZaSZPTV" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p6", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "Prioriteta" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p7", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DelezE" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p8", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DelezL" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p9", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DelezQ" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p10", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DniNaTeden" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p11", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "EnergentProjektaID" });
			// The flag column travels as Boolean; every other column here is either Int32 or
			// Double.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p12", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "GeneratorToploteSFunkcijoPripraveTopleVode" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p13", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Moc" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p14", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Ur" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p15", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EmisijeCO2" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p16", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfSPTE" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p17", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfSPTEh" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p18", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfSPTEw" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p19", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfSPTEE" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p20", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfSPTEl" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p21", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "NapakaID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p22", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "KolicinaEnergenta" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p23", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CenaEnergenta" });
			// Every column except ElementID is set from current values @p1 to @p23, and @p24
			// matches the stored row by the ElementID as loaded, so an ElementID edited in memory
			// is never written and the row is still found by its loaded key.
			this._adapter.UpdateCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.UpdateCommand.Connection = this.Connection;
			this._adapter.UpdateCommand.CommandText = @"UPDATE [Elementi] SET [ProjektID] = @p1, [ElementTip] = @p2, [SifraElementa] = @p3, [OpisElementa] = @p4, [PrioritetaZaSZPTV] = @p5, [Prioriteta] = @p6, [DelezE] = @p7, [DelezL] = @p8, [DelezQ] = @p9, [DniNaTeden] = @p10, [EnergentProjektaID] = @p11, [GeneratorToploteSFunkcijoPripraveTopleVode] = @p12, [Moc] = @p13, [Ur] = @p14, [EmisijeCO2] = @p15, [QfSPTE] = @p16, [QfSPTEh] = @p17, [QfSPTEw] = @p18, [QfSPTEE] = @p19, [QfSPTEl] = @p20, [NapakaID] = @p21, [KolicinaEnergenta] = @p22, [CenaEnergenta] = @p23 WHERE (([ElementID] = @p24))";
			this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ProjektID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementTip" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p3", IsNullable = true, SourceColumn = "SifraElementa" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p4", IsNullable = true, SourceColumn = "OpisElementa" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p5", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "PrioritetaZaSZPTV" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p6", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "Prioriteta" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p7", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DelezE" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p8", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DelezL" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p9", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DelezQ" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p10", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DniNaTeden" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p11", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "EnergentProjektaID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p12", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "GeneratorToploteSFunkcijoPripraveTopleVode" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p13", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Moc" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p14", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Ur" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p15", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EmisijeCO2" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p16", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfSPTE" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p17", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfSPTEh" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p18", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfSPTEw" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p19", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfSPTEE" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p20", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfSPTEl" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p21", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "NapakaID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p22", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "KolicinaEnergenta" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p23", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CenaEnergenta" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p24", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementID", SourceVersion = global::System.Data.DataRowVersion.Original });
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitConnection()
		{
			// Only the object is built here; Fill and Update open the connection when it is closed
			// and close it again afterwards.
			this._connection = new global::System.Data.SqlServerCe.SqlCeConnection();
			this._connection.ConnectionString = Telnolio.Properties.Settings.Default.TormedexConnectionString;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitCommandCollection()
		{
			// A single query; position 0 is what FillByProjektID and the Connection setter rely
			// on.
			this._commandCollection = new global::System.Data.SqlServerCe.SqlCeCommand[1];
			this._commandCollection[0] = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._commandCollection[0].Connection = this.Connection;
			// Besides the project, only rows whose ElementTip is 36 are read; other rows of
			// Elementi for the same project are never loaded here, although the insert, update and
			// delete commands would write whatever ElementTip a row carries.
			this._commandCollection[0].CommandText = @"SELECT [ElementID], [ProjektID], [ElementTip], [SifraElementa], [OpisElementa], [PrioritetaZaSZPTV], [Prioriteta], [DelezE], [DelezL], [DelezQ], [DniNaTeden], [EnergentProjektaID], [GeneratorToploteSFunkcijoPripraveTopleVode], [Moc], [Ur], [EmisijeCO2], [QfSPTE], [QfSPTEh], [QfSPTEw], [QfSPTEE], [QfSPTEl], [NapakaID], [KolicinaEnergenta], [CenaEnergenta] FROM [Elementi] WHERE ([ProjektID] = @ProjektID) AND ([ElementTip] = 36)";
			this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
			// Size 4 matches the four bytes of an Int32.
			this._commandCollection[0].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@ProjektID", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "ProjektID" });
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
		public virtual int FillByProjektID(ProjektDataSet.SPTEDataTable dataTable, global::System.Nullable<int> ProjektID)
		{
			// Reassigned on every call, since InitAdapter leaves the adapter without a select
			// command.
			this.Adapter.SelectCommand = this.CommandCollection[0];
			// A null ProjektID is sent as DBNull; an SQL equality with NULL is never true, so such
			// a call loads no rows.
			if ((ProjektID.HasValue == true))
			{
				this.Adapter.SelectCommand.Parameters[0].Value = ((int)(ProjektID.Value));
			}
			else
			{
				this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
			}
			// Clearing happens before the query runs, so if Fill throws, the table has already
			// lost its earlier rows.
			if ((this.ClearBeforeFill == true))
			{
				dataTable.Clear();
			}
			// Returns the number of rows added to or refreshed in the table, 0 when the project
			// has no matching rows.
			int returnValue = this.Adapter.Fill(dataTable);
			return returnValue;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		public virtual int Update(global::System.Data.DataRow dataRow)
		{
			// Wraps the single row in an array so it takes the same path as the array overload;
			// the result is 1 when the row was saved and 0 when it was Unchanged.
			return this.Adapter.Update(new global::System.Data.DataRow[] {
						dataRow});
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		public virtual int Update(global::System.Data.DataRow[] dataRows)
		{
			// Each row is sent through the insert, update or delete command chosen by its
			// RowState; with identity correction on, added rows receive their ElementID during
			// this call.
			return this.Adapter.Update(dataRows);
		}
	}
}
