/*
 * Reads and writes rows of the PlastiKonstrukcije table in a SQL Server Compact database, moving
 * them between that table and the PlastiKonstrukcije table of a ProjektDataSet. The adapter, its
 * connection and its single select command are each built lazily on first access, and every
 * command shares that one connection. FillByProjektID loads the rows of one project through a join
 * with Konstrukcije. The Update overloads push back added, changed and deleted rows, which are
 * matched by the composite key KonstrukcijaID plus PlastID. Assigning Connection re-points every
 * command at once.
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
	public class PlastiKonstrukcijeTableAdapter : global::System.ComponentModel.Component
	{
		/// <summary>
		/// Built on the first read of Adapter by InitAdapter; it holds the table mapping and the
		/// insert, update and delete commands, while its SelectCommand is assigned only by
		/// FillByProjektID.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeDataAdapter _adapter;

		/// <summary>
		/// Created on the first read of Connection from the application settings, or replaced
		/// through the Connection setter; every command of this adapter points at it.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeConnection _connection;

		/// <summary>
		/// Queries used for filling; index 0 is the project-filtered select read by
		/// FillByProjektID, built lazily by InitCommandCollection.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeCommand[] _commandCollection;

		/// <summary>
		/// When true, FillByProjektID empties the target table before loading; the constructor
		/// starts it at true.
		/// </summary>
		private bool _clearBeforeFill;

		/// <summary>
		/// Only sets ClearBeforeFill; no connection, adapter or command exists until one of the
		/// lazy properties is first read.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		public PlastiKonstrukcijeTableAdapter()
		{
			this.ClearBeforeFill = true;
		}

		/// <summary>
		/// Lazy accessor: the first read runs InitAdapter, which in turn reads Connection and so
		/// may also create the connection.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private global::System.Data.SqlServerCe.SqlCeDataAdapter Adapter
		{
			get
			{
				// Built once, then the same adapter is reused by every fill and update.
				if ((this._adapter == null))
				{
					this.InitAdapter();
				}
				return this._adapter;
			}
		}

		/// <summary>
		/// Lazy getter, plus a setter that keeps all commands in step with the stored connection.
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
				// The field is assigned before Adapter is touched, because reading Adapter may
				// build the adapter for the first time, and InitAdapter takes its connection from
				// the Connection getter; with the field already set, it picks up the new value
				// instead of creating one from the settings.
				this._connection = value;
				// Re-point the three update commands; a null command is skipped.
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
				// Reading CommandCollection here may build the select command first; it then
				// receives the new connection like the others.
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
		/// Lazy accessor for the fill queries; the first read runs InitCommandCollection.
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

		/// <summary>
		/// Read by FillByProjektID on every call, so a change takes effect on the next fill.
		/// </summary>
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

		/// <summary>
		/// Builds the adapter: maps the result set to the PlastiKonstrukcije dataset table and
		/// creates the delete, insert and update commands. Each parameter takes its value, when
		/// Update runs, from the row column named in its SourceColumn.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitAdapter()
		{
			this._adapter = new global::System.Data.SqlServerCe.SqlCeDataAdapter();
			// Rows read under the source name "Table", the default name a fill gives its first
			// result set, go to the PlastiKonstrukcije dataset table; every column keeps the same
			// name on both sides.
			global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
			tableMapping.SourceTable = "Table";
			tableMapping.DataSetTable = "PlastiKonstrukcije";
			tableMapping.ColumnMappings.Add("KonstrukcijaID", "KonstrukcijaID");
			tableMapping.ColumnMappings.Add("PlastID", "PlastID");
			tableMapping.ColumnMappings.Add("Debelina", "Debelina");
			tableMapping.ColumnMappings.Add("ProjektID", "ProjektID");
			tableMapping.ColumnMappings.Add("MaterialID", "MaterialID");
			tableMapping.ColumnMappings.Add("NeUpostevaj", "NeUpostevaj");
			tableMapping.ColumnMappings.Add("R", "R");
			tableMapping.ColumnMappings.Add("DeltaT", "DeltaT");
			tableMapping.ColumnMappings.Add("TemperaturaNaZunanjiStraniSloja", "TemperaturaNaZunanjiStraniSloja");
			tableMapping.ColumnMappings.Add("TlakNasicenjaVodnePareNaZunanjiStraniSloja", "TlakNasicenjaVodnePareNaZunanjiStraniSloja");
			tableMapping.ColumnMappings.Add("DelniTlakVodnePareNaZunanjiStraniSloja", "DelniTlakVodnePareNaZunanjiStraniSloja");
			tableMapping.ColumnMappings.Add("RelativniDifuzijskiUpor", "RelativniDifuzijskiUpor");
			tableMapping.ColumnMappings.Add("Kondenzacija", "Kondenzacija");
			tableMapping.ColumnMappings.Add("Xdif", "Xdif");
			tableMapping.ColumnMappings.Add("Xsk", "Xsk");
			tableMapping.ColumnMappings.Add("Kapacitivnost", "Kapacitivnost");
			tableMapping.ColumnMappings.Add("NapakaID", "NapakaID");
			this._adapter.TableMappings.Add(tableMapping);
			// Delete finds the stored row by both key columns.
			this._adapter.DeleteCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.DeleteCommand.Connection = this.Connection;
			this._adapter.DeleteCommand.CommandText = "DELETE FROM [PlastiKonstrukcije] WHERE (([KonstrukcijaID] = @p1) AND ([PlastID] = @p2))";
			this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
			// Both delete parameters read the Original row version, the only version a deleted row
			// still holds.
			this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "KonstrukcijaID", SourceVersion = global::System.Data.DataRowVersion.Original });
			this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "PlastID", SourceVersion = global::System.Data.DataRowVersion.Original });
			// Insert writes all 17 columns, including both key columns, so the key values come
			// from the row itself; nothing is read back from the database afterwards.
			this._adapter.InsertCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.InsertCommand.Connection = this.Connection;
			this._adapter.InsertCommand.CommandText = @"INSERT INTO [PlastiKonstrukcije] ([KonstrukcijaID], [PlastID], [Debelina], [ProjektID], [MaterialID], [NeUpostevaj], [R], [DeltaT], [TemperaturaNaZunanjiStraniSloja], [TlakNasicenjaVodnePareNaZunanjiStraniSloja], [DelniTlakVodnePareNaZunanjiStraniSloja], [RelativniDifuzijskiUpor], [Kondenzacija], [Xdif], [Xsk], [Kapacitivnost], [NapakaID]) VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17)";
			this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
			// Parameters @p1 to @p17 follow the column order of the INSERT list; when adding a
			// column, keep the SQL text and this list in the same order.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "KonstrukcijaID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "PlastID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p3", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Debelina" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p4", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ProjektID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p5", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "MaterialID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p6", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "NeUpostevaj" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p7", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "R" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p8", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DeltaT" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p9", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "TemperaturaNaZunanjiStraniSloja" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p10", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "TlakNasicenjaVodnePareNaZunanjiStraniSloja" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p11", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DelniTlakVodnePareNaZunanjiStraniSloja" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p12", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "RelativniDifuzijskiUpor" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p13", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "Kondenzacija" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p14", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Xdif" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p15", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Xsk" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p16", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Kapacitivnost" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p17", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "NapakaID" });
			// Update sets every column, keys included, from the row's current values (@p1 to @p17)
			// and finds the row to change by the original key (@p18, @p19). Example: if a row
			// loaded with KonstrukcijaID 5 and PlastID 2 is edited to PlastID 3, @p2 gets 3 and
			// @p19 gets 2, so the stored row with key (5, 2) is the one rewritten.
			this._adapter.UpdateCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.UpdateCommand.Connection = this.Connection;
			this._adapter.UpdateCommand.CommandText = @"UPDATE [PlastiKonstrukcije] SET [KonstrukcijaID] = @p1, [PlastID] = @p2, [Debelina] = @p3, [ProjektID] = @p4, [MaterialID] = @p5, [NeUpostevaj] = @p6, [R] = @p7, [DeltaT] = @p8, [TemperaturaNaZunanjiStraniSloja] = @p9, [TlakNasicenjaVodnePareNaZunanjiStraniSloja] = @p10, [DelniTlakVodnePareNaZunanjiStraniSloja] = @p11, [RelativniDifuzijskiUpor] = @p12, [Kondenzacija] = @p13, [Xdif] = @p14, [Xsk] = @p15, [Kapacitivnost] = @p16, [NapakaID] = @p17 WHERE (([KonstrukcijaID] = @p18) AND ([PlastID] = @p19))";
			this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "KonstrukcijaID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "PlastID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p3", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Debelina" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p4", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ProjektID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p5", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "MaterialID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p6", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "NeUpostevaj" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p7", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "R" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p8", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DeltaT" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p9", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "TemperaturaNaZunanjiStraniSloja" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p10", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "TlakNasicenjaVodnePareNaZunanjiStraniSloja" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p11", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DelniTlakVodnePareNaZunanjiStraniSloja" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p12", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "RelativniDifuzijskiUpor" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p13", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "Kondenzacija" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p14", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Xdif" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p15", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Xsk" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p16", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Kapacitivnost" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p17", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "NapakaID" });
			// Original version: the WHERE clause must see the key as it was when loaded, not as
			// edited.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p18", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "KonstrukcijaID", SourceVersion = global::System.Data.DataRowVersion.Original });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p19", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "PlastID", SourceVersion = global::System.Data.DataRowVersion.Original });
		}

		/// <summary>
		/// Creates the connection from the TormedexConnectionString setting without opening it; the
		/// adapter opens and closes it around each Fill or Update when it finds it closed.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitConnection()
		{
			this._connection = new global::System.Data.SqlServerCe.SqlCeConnection();
			this._connection.ConnectionString = Telnolio.Properties.Settings.Default.TormedexConnectionString;
		}

		/// <summary>
		/// Builds the single select query used by FillByProjektID.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitCommandCollection()
		{
			// One command only; this array's length drives the loop in the Connection setter.
			this._commandCollection = new global::System.Data.SqlServerCe.SqlCeCommand[1];
			this._commandCollection[0] = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._commandCollection[0].Connection = this.Connection;
			// Joins Konstrukcije and filters on Konstrukcije.ProjektID, so which rows are loaded
			// depends on the project of the parent construction, not on the ProjektID stored in
			// the PlastiKonstrukcije row itself.
			this._commandCollection[0].CommandText = @"SELECT [PlastiKonstrukcije].[KonstrukcijaID], [PlastiKonstrukcije].[PlastID], [PlastiKonstrukcije].[Debelina], [PlastiKonstrukcije].[ProjektID], [PlastiKonstrukcije].[MaterialID], [PlastiKonstrukcije].[NeUpostevaj], [PlastiKonstrukcije].[R], [PlastiKonstrukcije].[DeltaT], [PlastiKonstrukcije].[TemperaturaNaZunanjiStraniSloja], [PlastiKonstrukcije].[TlakNasicenjaVodnePareNaZunanjiStraniSloja], [PlastiKonstrukcije].[DelniTlakVodnePareNaZunanjiStraniSloja], [PlastiKonstrukcije].[RelativniDifuzijskiUpor], [PlastiKonstrukcije].[Kondenzacija], [PlastiKonstrukcije].[Xdif], [PlastiKonstrukcije].[Xsk], [PlastiKonstrukcije].[Kapacitivnost], [PlastiKonstrukcije].[NapakaID] FROM [PlastiKonstrukcije] INNER JOIN [Konstrukcije] ON [PlastiKonstrukcije].[KonstrukcijaID] = [Konstrukcije].[KonstrukcijaID] WHERE [Konstrukcije].[ProjektID] = @ProjektID";
			this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
			// The only parameter, index 0, whose value FillByProjektID sets before every fill.
			this._commandCollection[0].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@ProjektID", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "ProjektID" });
		}

		/// <summary>
		/// Loads the rows of one project into dataTable and returns the count that Fill reports as
		/// added or refreshed.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
		public virtual int FillByProjektID(ProjektDataSet.PlastiKonstrukcijeDataTable dataTable, global::System.Nullable<int> ProjektID)
		{
			// The same command object is assigned on each call, so between calls only the
			// parameter value changes.
			this.Adapter.SelectCommand = this.CommandCollection[0];
			if ((ProjektID.HasValue == true))
			{
				this.Adapter.SelectCommand.Parameters[0].Value = ((int)(ProjektID.Value));
			}
			else
			{
				// A null project id is sent as DBNull; the test "= NULL" is never true in SQL, so
				// no rows are loaded.
				this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
			}
			// When ClearBeforeFill is false, existing rows stay and fetched rows are added to
			// them, or refresh rows with the same primary key if the table defines one.
			if ((this.ClearBeforeFill == true))
			{
				dataTable.Clear();
			}
			// Fill opens the connection if it is closed and closes it again afterwards.
			int returnValue = this.Adapter.Fill(dataTable);
			return returnValue;
		}

		/// <summary>
		/// Saves one row by wrapping it in a one-element array for the array overload.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		public virtual int Update(global::System.Data.DataRow dataRow)
		{
			return this.Adapter.Update(new global::System.Data.DataRow[] {
						dataRow});
		}

		/// <summary>
		/// Sends each row to the command matching its state: Added rows to InsertCommand, Modified
		/// to UpdateCommand, Deleted to DeleteCommand; Unchanged rows are skipped. Returns the
		/// number of rows saved.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		public virtual int Update(global::System.Data.DataRow[] dataRows)
		{
			// A command that affects no row, for example an update or delete whose original key no
			// longer exists in the table, makes the adapter throw DBConcurrencyException.
			return this.Adapter.Update(dataRows);
		}
	}
}
