/*
 * Loads and saves rows of the DaljinskoOgrevanje table against the shared [Elementi] table of a
 * SQL Server Compact database. It reads only one project's rows whose ElementTip is 21. The
 * connection, the data adapter with its insert, update and delete commands, and the one-entry
 * select command array are each built lazily on first access. All of them share one
 * SqlCeConnection, and the Connection setter pushes a replacement connection to every command.
 * FillByProjektID points the adapter's select at the stored query and fills a caller's table,
 * while the Update overloads hand rows to the adapter, which picks insert, update or delete per
 * row state. Calling CorrectIdentityValueAfterUpdate(true) before Update makes each successful
 * insert copy the database-assigned ElementID back into its row.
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
	public class DaljinskoOgrevanjeTableAdapter : global::System.ComponentModel.Component
	{
		/// <summary>
		/// Holds the table mapping and the insert, update and delete commands; it stays null until
		/// the Adapter property first builds it through InitAdapter.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeDataAdapter _adapter;

		/// <summary>
		/// Shared by every command, including the identity lookup in AdapterOnRowUpdated; it is
		/// created on the first read of Connection or replaced through the Connection setter.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeConnection _connection;

		/// <summary>
		/// Holds the select queries that fill methods run; its single entry, index 0, is the query
		/// by project, created by InitCommandCollection on first access.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeCommand[] _commandCollection;

		/// <summary>
		/// Decides whether FillByProjektID empties the target table before filling; the constructor
		/// sets it to true.
		/// </summary>
		private bool _clearBeforeFill;

		/// <summary>
		/// Subscribes (true) or unsubscribes (false) AdapterOnRowUpdated on the adapter's
		/// RowUpdated event, so it must be called before Update for inserted rows to receive their
		/// new ElementID. Removal works with a fresh delegate because delegates to the same method
		/// on the same instance compare equal. Each true call adds another subscription, so two
		/// true calls without a false in between run the lookup twice per inserted row.
		/// </summary>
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
				// @@IDENTITY gives the last identity value generated on a connection, so the
				// lookup must run on this.Connection, the same connection the insert command just
				// used; the adapter keeps it open while it is still processing rows.
				global::System.Data.SqlServerCe.SqlCeCommand idCommand = new global::System.Data.SqlServerCe.SqlCeCommand("SELECT @@IDENTITY", this.Connection);
				// The column is unlocked only for this write, since assigning to a read-only
				// column of an existing row throws; it is set back to read-only right after,
				// whatever its state was before.
				args.Row.Table.Columns["ElementID"].ReadOnly = false;
				// After the handler returns, the adapter accepts the row's changes, so this value
				// becomes the Original ElementID that later delete and update commands put in
				// their WHERE clause. For example, a row holding a temporary ElementID of -1 that
				// the database numbers 57 is later deleted with @p1 = 57, not -1.
				args.Row["ElementID"] = System.Convert.ToInt32(idCommand.ExecuteScalar());
				args.Row.Table.Columns["ElementID"].ReadOnly = true;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		public DaljinskoOgrevanjeTableAdapter()
		{
			// A new adapter therefore clears the target table on every fill unless a caller sets
			// ClearBeforeFill to false.
			this.ClearBeforeFill = true;
		}

		/// <summary>
		/// Builds the adapter on first use; InitAdapter reads Connection, so the connection exists
		/// before any command is attached to it.
		/// </summary>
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

		/// <summary>
		/// Returns the shared connection, creating it from the application settings on first read;
		/// the adapter opens it only for the length of each Fill or Update.
		/// </summary>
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
				// The field is assigned before Adapter is touched: if the adapter does not exist
				// yet, reading Adapter runs InitAdapter, which reads Connection and so attaches
				// this new value rather than creating a default connection.
				this._connection = value;
				// Insert, delete and update commands are retargeted one by one; the select command
				// is not set here, but FillByProjektID always takes it from CommandCollection,
				// which the loop below covers.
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
				// Reading CommandCollection here builds the array if needed, already bound to the
				// new connection; the null check skips empty slots.
				for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1))
				{
					if ((this.CommandCollection[i] != null))
					{
						((global::System.Data.SqlServerCe.SqlCeCommand)(this.CommandCollection[i])).Connection = value;
					}
				}
			}
		}

		/// <summary>
		/// FillByProjektID reads this array by position, so entry 0 must stay the project query
		/// because that method binds its Parameters[0].
		/// </summary>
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
			// When false, FillByProjektID keeps the table's existing rows and Fill adds the
			// query's rows to them.
			set
			{
				this._clearBeforeFill = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitAdapter()
		{
			// Creates the adapter and its three change commands; the select command is left unset
			// here and is assigned on each call by FillByProjektID.
			this._adapter = new global::System.Data.SqlServerCe.SqlCeDataAdapter();
			// Maps the adapter's default result name "Table" onto the DaljinskoOgrevanje table,
			// each column under its own name, so Fill and Update pair database columns with table
			// columns through these entries.
			global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
			tableMapping.SourceTable = "Table";
			tableMapping.DataSetTable = "DaljinskoOgrevanje";
			tableMapping.ColumnMappings.Add("ElementID", "ElementID");
			tableMapping.ColumnMappings.Add("ProjektID", "ProjektID");
			tableMapping.ColumnMappings.Add("ElementTip", "ElementTip");
			tableMapping.ColumnMappings.Add("SifraElementa", "SifraElementa");
			tableMapping.ColumnMappings.Add("OpisElementa", "OpisElementa");
			tableMapping.ColumnMappings.Add("NapakaID", "NapakaID");
			tableMapping.ColumnMappings.Add("TipRegulacijePKNID", "TipRegulacijePKNID");
			tableMapping.ColumnMappings.Add("DniObratovanjeToplotnePodpostajeNaTeden", "DniObratovanjeToplotnePodpostajeNaTeden");
			tableMapping.ColumnMappings.Add("HDS", "HDS");
			tableMapping.ColumnMappings.Add("QPikaDO", "QPikaDO");
			tableMapping.ColumnMappings.Add("VrstaToplotnePodpostajeDOID", "VrstaToplotnePodpostajeDOID");
			tableMapping.ColumnMappings.Add("RazredIzolacijeToplotnePodpostajeDOID", "RazredIzolacijeToplotnePodpostajeDOID");
			tableMapping.ColumnMappings.Add("QhDOl", "QhDOl");
			tableMapping.ColumnMappings.Add("ThetasekDSSZPTV", "ThetasekDSSZPTV");
			tableMapping.ColumnMappings.Add("QDOl", "QDOl");
			tableMapping.ColumnMappings.Add("QwDOl", "QwDOl");
			tableMapping.ColumnMappings.Add("PrioritetaZaSZPTV", "PrioritetaZaSZPTV");
			tableMapping.ColumnMappings.Add("TipDaljinskegaOgrevanjaID", "TipDaljinskegaOgrevanjaID");
			tableMapping.ColumnMappings.Add("Qhoutg", "Qhoutg");
			tableMapping.ColumnMappings.Add("Qwoutg", "Qwoutg");
			tableMapping.ColumnMappings.Add("QfDO", "QfDO");
			tableMapping.ColumnMappings.Add("QfDOh", "QfDOh");
			tableMapping.ColumnMappings.Add("QfDOw", "QfDOw");
			tableMapping.ColumnMappings.Add("QfDOl", "QfDOl");
			tableMapping.ColumnMappings.Add("Prioriteta", "Prioriteta");
			tableMapping.ColumnMappings.Add("ConaNamestitveConaID", "ConaNamestitveConaID");
			tableMapping.ColumnMappings.Add("DelezOVE", "DelezOVE");
			tableMapping.ColumnMappings.Add("VrstaDOREIID", "VrstaDOREIID");
			tableMapping.ColumnMappings.Add("TipDOREIID", "TipDOREIID");
			tableMapping.ColumnMappings.Add("RegulacijaGeneratorjaToploteREIID", "RegulacijaGeneratorjaToploteREIID");
			this._adapter.TableMappings.Add(tableMapping);
			// Deletes by ElementID alone, using the row's Original version so the row is found by
			// the key it was loaded or last accepted with; no other column is compared.
			this._adapter.DeleteCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.DeleteCommand.Connection = this.Connection;
			this._adapter.DeleteCommand.CommandText = "DELETE FROM [Elementi] WHERE (([ElementID] = @p1))";
			this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
			this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementID", SourceVersion = global::System.Data.DataRowVersion.Original });
			// Writes to the shared Elementi table and takes ElementTip from the row instead of
			// fixing it, so a row inserted here comes back from FillByProjektID only if its
			// ElementTip is 21. ElementID is left out because the database assigns it, and the
			// RowUpdated handler reads it back.
			this._adapter.InsertCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.InsertCommand.Connection = this.Connection;
			this._adapter.InsertCommand.CommandText = @"INSERT INTO [Elementi] ([ProjektID], [ElementTip], [SifraElementa], [OpisElementa], [NapakaID], [TipRegulacijePKNID], [DniObratovanjeToplotnePodpostajeNaTeden], [HDS], [QPikaDO], [VrstaToplotnePodpostajeDOID], [RazredIzolacijeToplotnePodpostajeDOID], [QhDOl], [ThetasekDSSZPTV], [QDOl], [QwDOl], [PrioritetaZaSZPTV], [TipDaljinskegaOgrevanjaID], [Qhoutg], [Qwoutg], [QfDO], [QfDOh], [QfDOw], [QfDOl], [Prioriteta], [ConaNamestitveConaID], [DelezOVE], [VrstaDOREIID], [TipDOREIID], [RegulacijaGeneratorjaToploteREIID]) VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23, @p24, @p25, @p26, @p27, @p28, @p29)";
			this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
			// Parameters @p1 to @p29 follow the column list in order. Each reads the Current value
			// of its SourceColumn, the default version when none is given.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ProjektID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementTip" });
			// SifraElementa and OpisElementa have no DbType set, so the parameter type follows the
			// value the adapter assigns from the row; the same holds for @p3 and @p4 of the update
			// command.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p3", IsNullable = true, SourceColumn = "SifraElementa" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p4", IsNullable = true, SourceColumn = "OpisElementa" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p5", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "NapakaID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p6", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipRegulacijePKNID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p7", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DniObratovanjeToplotnePodpostajeNaTeden" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p8", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HDS" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p9", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPikaDO" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p10", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "VrstaToplotnePodpostajeDOID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p11", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "RazredIzolacijeToplotnePodpostajeDOID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p12", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QhDOl" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p13", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ThetasekDSSZPTV" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p14", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QDOl" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p15", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QwDOl" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p16", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "PrioritetaZaSZPTV" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p17", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipDaljinskegaOgrevanjaID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p18", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhoutg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p19", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwoutg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p20", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfDO" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p21", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfDOh" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p22", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfDOw" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p23", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfDOl" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p24", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "Prioriteta" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p25", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ConaNamestitveConaID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p26", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DelezOVE" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p27", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "VrstaDOREIID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p28", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipDOREIID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p29", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "RegulacijaGeneratorjaToploteREIID" });
			// Overwrites all 29 data columns of the row whose ElementID equals the Original key;
			// the other columns' stored values are not compared, so the write happens whatever the
			// database currently holds for them.
			this._adapter.UpdateCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.UpdateCommand.Connection = this.Connection;
			this._adapter.UpdateCommand.CommandText = @"UPDATE [Elementi] SET [ProjektID] = @p1, [ElementTip] = @p2, [SifraElementa] = @p3, [OpisElementa] = @p4, [NapakaID] = @p5, [TipRegulacijePKNID] = @p6, [DniObratovanjeToplotnePodpostajeNaTeden] = @p7, [HDS] = @p8, [QPikaDO] = @p9, [VrstaToplotnePodpostajeDOID] = @p10, [RazredIzolacijeToplotnePodpostajeDOID] = @p11, [QhDOl] = @p12, [ThetasekDSSZPTV] = @p13, [QDOl] = @p14, [QwDOl] = @p15, [PrioritetaZaSZPTV] = @p16, [TipDaljinskegaOgrevanjaID] = @p17, [Qhoutg] = @p18, [Qwoutg] = @p19, [QfDO] = @p20, [QfDOh] = @p21, [QfDOw] = @p22, [QfDOl] = @p23, [Prioriteta] = @p24, [ConaNamestitveConaID] = @p25, [DelezOVE] = @p26, [VrstaDOREIID] = @p27, [TipDOREIID] = @p28, [RegulacijaGeneratorjaToploteREIID] = @p29 WHERE (([ElementID] = @p30))";
			this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ProjektID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementTip" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p3", IsNullable = true, SourceColumn = "SifraElementa" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p4", IsNullable = true, SourceColumn = "OpisElementa" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p5", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "NapakaID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p6", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipRegulacijePKNID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p7", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DniObratovanjeToplotnePodpostajeNaTeden" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p8", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HDS" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p9", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPikaDO" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p10", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "VrstaToplotnePodpostajeDOID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p11", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "RazredIzolacijeToplotnePodpostajeDOID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p12", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QhDOl" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p13", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ThetasekDSSZPTV" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p14", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QDOl" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p15", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QwDOl" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p16", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "PrioritetaZaSZPTV" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p17", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipDaljinskegaOgrevanjaID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p18", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhoutg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p19", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwoutg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p20", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfDO" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p21", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfDOh" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p22", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfDOw" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p23", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfDOl" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p24", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "Prioriteta" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p25", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ConaNamestitveConaID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p26", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DelezOVE" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p27", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "VrstaDOREIID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p28", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipDOREIID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p29", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "RegulacijaGeneratorjaToploteREIID" });
			// @p30 is the only update parameter that reads the Original version, so the WHERE
			// clause finds the row by its loaded or last accepted key even if ElementID was edited
			// in memory.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p30", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementID", SourceVersion = global::System.Data.DataRowVersion.Original });
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitConnection()
		{
			// Creates the connection without opening it; the adapter opens a closed connection for
			// each Fill or Update and closes it again afterward.
			this._connection = new global::System.Data.SqlServerCe.SqlCeConnection();
			// The connection string is read from the application settings once, when the
			// connection is first created; a connection passed to the setter bypasses it.
			this._connection.ConnectionString = Telnolio.Properties.Settings.Default.TormedexConnectionString;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitCommandCollection()
		{
			// Only one query exists, so the array has length one and FillByProjektID always uses
			// index 0.
			this._commandCollection = new global::System.Data.SqlServerCe.SqlCeCommand[1];
			this._commandCollection[0] = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._commandCollection[0].Connection = this.Connection;
			// Selects all 30 mapped columns of one project's Elementi rows with ElementTip fixed
			// to 21. ElementID is included so that loaded rows carry the key the update and delete
			// commands need.
			this._commandCollection[0].CommandText = @"SELECT [ElementID], [ProjektID], [ElementTip], [SifraElementa], [OpisElementa], [NapakaID], [TipRegulacijePKNID], [DniObratovanjeToplotnePodpostajeNaTeden], [HDS], [QPikaDO], [VrstaToplotnePodpostajeDOID], [RazredIzolacijeToplotnePodpostajeDOID], [QhDOl], [ThetasekDSSZPTV], [QDOl], [QwDOl], [PrioritetaZaSZPTV], [TipDaljinskegaOgrevanjaID], [Qhoutg], [Qwoutg], [QfDO], [QfDOh], [QfDOw], [QfDOl], [Prioriteta], [ConaNamestitveConaID], [DelezOVE], [VrstaDOREIID], [TipDOREIID], [RegulacijaGeneratorjaToploteREIID] FROM [Elementi] WHERE ([ProjektID] = @ProjektID) AND ([ElementTip] = 21)";
			this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
			// Its value is set on each call by FillByProjektID; Size 4 matches a 32-bit integer.
			this._commandCollection[0].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@ProjektID", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "ProjektID" });
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
		public virtual int FillByProjektID(ProjektDataSet.DaljinskoOgrevanjeDataTable dataTable, global::System.Nullable<int> ProjektID)
		{
			// Assigning the select command on every call makes the adapter run this query; it
			// stays assigned on the adapter after the method returns.
			this.Adapter.SelectCommand = this.CommandCollection[0];
			// A null ProjektID is sent as DBNull, and since ProjektID = NULL is never true under
			// standard SQL comparison, the fill then finds no rows.
			if ((ProjektID.HasValue == true))
			{
				this.Adapter.SelectCommand.Parameters[0].Value = ((int)(ProjektID.Value));
			}
			else
			{
				this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
			}
			// Clearing happens after the parameter is bound and before Fill, so if Fill throws,
			// the table is left empty.
			if ((this.ClearBeforeFill == true))
			{
				dataTable.Clear();
			}
			// Returns the number of rows added or refreshed. For example, a project with three
			// Elementi rows of ElementTip 21 yields 3, and with ClearBeforeFill true the table
			// then holds exactly those three.
			int returnValue = this.Adapter.Fill(dataTable);
			return returnValue;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		public virtual int Update(global::System.Data.DataRow dataRow)
		{
			// Wraps one row in a one-element array, so the adapter runs insert, update or delete
			// according to its RowState and skips an unchanged row. An update or delete that
			// affects no row raises a concurrency error instead of returning 0.
			return this.Adapter.Update(new global::System.Data.DataRow[] {
						dataRow});
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		public virtual int Update(global::System.Data.DataRow[] dataRows)
		{
			// Sends the rows in array order, one statement per changed row, and returns the total
			// rows affected. Inserted rows get their new ElementID only if
			// CorrectIdentityValueAfterUpdate(true) was called on this instance first.
			return this.Adapter.Update(dataRows);
		}
	}
}
