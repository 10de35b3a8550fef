/*
 * Loads and saves rows of the GeotermalnaEnergijaMesecniRezultati table in a SQL Server Compact
 * database through one typed data table. The connection, the data adapter and the command array
 * are each built lazily the first time their property is read, and every command shares that one
 * connection, so assigning Connection rebinds each command already built. FillByProjektID selects
 * the rows of a single ProjektID into the table, clearing it first unless ClearBeforeFill is off.
 * The two Update overloads push added, changed and deleted rows back through the adapter's insert,
 * update and delete commands, which find stored rows by the pair RezultatID and ElementID. Nothing
 * has to be called before a fill or an update, because the first call builds whatever it uses.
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
	public class GeotermalnaEnergijaMesecniRezultatiTableAdapter : global::System.ComponentModel.Component
	{
		/// <summary>
		/// Built on the first read of Adapter by InitAdapter. It holds the insert, update and
		/// delete commands and the table mapping, and FillByProjektID assigns its select command
		/// before each fill.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeDataAdapter _adapter;

		/// <summary>
		/// Stays null until Connection is first read or set. On a first read, InitConnection
		/// creates it from the application settings.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeConnection _connection;

		/// <summary>
		/// A one-entry array built by InitCommandCollection. Index 0 is the SELECT filtered by
		/// ProjektID, and FillByProjektID reads that index directly.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeCommand[] _commandCollection;

		/// <summary>
		/// When true, FillByProjektID empties the target table before loading, so a fill replaces
		/// the table's rows instead of adding to them.
		/// </summary>
		private bool _clearBeforeFill;

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		public GeotermalnaEnergijaMesecniRezultatiTableAdapter()
		{
			// A fill replaces the table's contents by default. To gather rows of several projects
			// in one table, set this to false before the second fill.
			this.ClearBeforeFill = true;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private global::System.Data.SqlServerCe.SqlCeDataAdapter Adapter
		{
			get
			{
				// InitAdapter reads Connection, so when neither exists, the connection is created
				// first and every adapter command is bound to it.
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
				// The connection is only created here, not opened. The adapter's Fill and Update
				// open a closed connection themselves and close it again afterwards.
				if ((this._connection == null))
				{
					this.InitConnection();
				}
				return this._connection;
			}
			set
			{
				// The field is stored before Adapter is touched. If Adapter is still unbuilt,
				// InitAdapter then reads Connection and binds its new commands to this value
				// rather than to a fresh connection from settings.
				this._connection = value;
				// Each adapter command that exists is pointed at the new connection, so later
				// inserts, updates and deletes go to the same database as fills.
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
				// Select commands live in CommandCollection and sit on the adapter only during a
				// fill, so they are rebound separately. Reading CommandCollection here also builds
				// it if it is still null.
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
				// The array is built on first use, so a fill and a Connection assignment both see
				// the same command instances.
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
			// The adapter is built once per instance, together with its three write commands and
			// the mapping that links result columns to data table columns.
			this._adapter = new global::System.Data.SqlServerCe.SqlCeDataAdapter();
			global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
			// "Table" is the name a data adapter gives the first result set of a fill. This
			// mapping therefore applies to every fill and routes the rows into the
			// GeotermalnaEnergijaMesecniRezultati data table with the same column names.
			tableMapping.SourceTable = "Table";
			tableMapping.DataSetTable = "GeotermalnaEnergijaMesecniRezultati";
			tableMapping.ColumnMappings.Add("RezultatID", "RezultatID");
			tableMapping.ColumnMappings.Add("ElementID", "ElementID");
			tableMapping.ColumnMappings.Add("ProjektID", "ProjektID");
			tableMapping.ColumnMappings.Add("MesecID", "MesecID");
			tableMapping.ColumnMappings.Add("Dni", "Dni");
			tableMapping.ColumnMappings.Add("DniOgrevanja", "DniOgrevanja");
			tableMapping.ColumnMappings.Add("ZacetekOgrevanjaVMesecu", "ZacetekOgrevanjaVMesecu");
			tableMapping.ColumnMappings.Add("KonecOgrevanjaVMesecu", "KonecOgrevanjaVMesecu");
			tableMapping.ColumnMappings.Add("Qhoutg", "Qhoutg");
			tableMapping.ColumnMappings.Add("Qwoutg", "Qwoutg");
			tableMapping.ColumnMappings.Add("QPikahem", "QPikahem");
			tableMapping.ColumnMappings.Add("Thetahem", "Thetahem");
			tableMapping.ColumnMappings.Add("ThetaDS", "ThetaDS");
			tableMapping.ColumnMappings.Add("ThetaDSSZPTV", "ThetaDSSZPTV");
			tableMapping.ColumnMappings.Add("QfGTE", "QfGTE");
			tableMapping.ColumnMappings.Add("QfGTEh", "QfGTEh");
			tableMapping.ColumnMappings.Add("QfGTEw", "QfGTEw");
			tableMapping.ColumnMappings.Add("QfGTEl", "QfGTEl");
			this._adapter.TableMappings.Add(tableMapping);
			// The delete matches on the original RezultatID and ElementID values. A row whose key
			// was edited in memory is therefore still deleted under the key it had when it was
			// loaded.
			this._adapter.DeleteCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.DeleteCommand.Connection = this.Connection;
			this._adapter.DeleteCommand.CommandText = "DELETE FROM [GeotermalnaEnergijaMesecniRezultati] WHERE (([RezultatID] = @p1) AND ([ElementID] = @p2))";
			this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
			this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "RezultatID", SourceVersion = global::System.Data.DataRowVersion.Original });
			this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementID", SourceVersion = global::System.Data.DataRowVersion.Original });
			// The insert sends all eighteen columns, including RezultatID and ElementID. Both key
			// values must be set on a new row before Update, because none is generated here.
			this._adapter.InsertCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.InsertCommand.Connection = this.Connection;
			this._adapter.InsertCommand.CommandText = @"INSERT INTO [GeotermalnaEnergijaMesecniRezultati] ([RezultatID], [ElementID], [ProjektID], [MesecID], [Dni], [DniOgrevanja], [ZacetekOgrevanjaVMesecu], [KonecOgrevanjaVMesecu], [Qhoutg], [Qwoutg], [QPikahem], [Thetahem], [ThetaDS], [ThetaDSSZPTV], [QfGTE], [QfGTEh], [QfGTEw], [QfGTEl]) VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18)";
			this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "RezultatID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p3", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ProjektID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p4", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "MesecID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p5", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "Dni" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p6", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "DniOgrevanja" });
			// ZacetekOgrevanjaVMesecu and KonecOgrevanjaVMesecu are sent as Byte, the remaining
			// numbers as Int32 or Double. These types must stay in step with the data table's
			// columns and the database schema.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p7", DbType = global::System.Data.DbType.Byte, IsNullable = true, SourceColumn = "ZacetekOgrevanjaVMesecu" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p8", DbType = global::System.Data.DbType.Byte, IsNullable = true, SourceColumn = "KonecOgrevanjaVMesecu" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p9", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhoutg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p10", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwoutg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p11", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPikahem" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p12", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Thetahem" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p13", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ThetaDS" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p14", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ThetaDSSZPTV" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p15", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfGTE" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p16", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfGTEh" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p17", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfGTEw" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p18", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfGTEl" });
			// The update writes every column from the row's current values (@p1 to @p18) and finds
			// the stored row by the original key (@p19, @p20). No other original value is
			// compared, so whatever the database holds for that key is overwritten by the last
			// save.
			this._adapter.UpdateCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.UpdateCommand.Connection = this.Connection;
			this._adapter.UpdateCommand.CommandText = @"UPDATE [GeotermalnaEnergijaMesecniRezultati] SET [RezultatID] = @p1, [ElementID] = @p2, [ProjektID] = @p3, [MesecID] = @p4, [Dni] = @p5, [DniOgrevanja] = @p6, [ZacetekOgrevanjaVMesecu] = @p7, [KonecOgrevanjaVMesecu] = @p8, [Qhoutg] = @p9, [Qwoutg] = @p10, [QPikahem] = @p11, [Thetahem] = @p12, [ThetaDS] = @p13, [ThetaDSSZPTV] = @p14, [QfGTE] = @p15, [QfGTEh] = @p16, [QfGTEw] = @p17, [QfGTEl] = @p18 WHERE (([RezultatID] = @p19) AND ([ElementID] = @p20))";
			this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "RezultatID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p3", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ProjektID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p4", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "MesecID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p5", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "Dni" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p6", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "DniOgrevanja" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p7", DbType = global::System.Data.DbType.Byte, IsNullable = true, SourceColumn = "ZacetekOgrevanjaVMesecu" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p8", DbType = global::System.Data.DbType.Byte, IsNullable = true, SourceColumn = "KonecOgrevanjaVMesecu" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p9", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhoutg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p10", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwoutg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p11", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPikahem" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p12", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Thetahem" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p13", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ThetaDS" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p14", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ThetaDSSZPTV" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p15", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfGTE" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p16", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfGTEh" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p17", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfGTEw" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p18", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfGTEl" });
			// These two read DataRowVersion.Original. Take a row loaded with RezultatID 5 and
			// ElementID 7, then edited to RezultatID 6. @p19 is 5 and @p20 is 7, which locates the
			// stored row, while @p1 writes the new value 6.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p19", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "RezultatID", SourceVersion = global::System.Data.DataRowVersion.Original });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p20", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementID", SourceVersion = global::System.Data.DataRowVersion.Original });
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitConnection()
		{
			// The connection string is read from application settings only when the connection is
			// created. A later change to the setting does not reach an instance whose connection
			// already exists; assign Connection instead.
			this._connection = new global::System.Data.SqlServerCe.SqlCeConnection();
			this._connection.ConnectionString = Telnolio.Properties.Settings.Default.TormedexConnectionString;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitCommandCollection()
		{
			// Only one query is defined. Adding another means growing this array while keeping
			// index 0 for FillByProjektID; the Connection setter already loops over every entry.
			this._commandCollection = new global::System.Data.SqlServerCe.SqlCeCommand[1];
			this._commandCollection[0] = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._commandCollection[0].Connection = this.Connection;
			this._commandCollection[0].CommandText = @"SELECT [RezultatID], [ElementID], [ProjektID], [MesecID], [Dni], [DniOgrevanja], [ZacetekOgrevanjaVMesecu], [KonecOgrevanjaVMesecu], [Qhoutg], [Qwoutg], [QPikahem], [Thetahem], [ThetaDS], [ThetaDSSZPTV], [QfGTE], [QfGTEh], [QfGTEw], [QfGTEl] FROM [GeotermalnaEnergijaMesecniRezultati] WHERE [ProjektID] = @ProjektID";
			this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
			// FillByProjektID assigns this parameter's Value directly each call. Its SourceColumn
			// is not used during a fill.
			this._commandCollection[0].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@ProjektID", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "ProjektID" });
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
		public virtual int FillByProjektID(ProjektDataSet.GeotermalnaEnergijaMesecniRezultatiDataTable dataTable, global::System.Nullable<int> ProjektID)
		{
			// The stored select is assigned on every call, so a fill always runs the ProjektID
			// query even if the adapter's select command was replaced elsewhere.
			this.Adapter.SelectCommand = this.CommandCollection[0];
			// A given ProjektID is passed as an int. A null ProjektID sends DBNull, and since
			// "[ProjektID] = NULL" is never true in SQL, that fill returns no rows at all rather
			// than every row.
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
				// With ClearBeforeFill false, the table keeps its existing rows and the fetched
				// rows are added to them.
				dataTable.Clear();
			}
			// Fill runs the select and loads the results into dataTable through the "Table"
			// mapping. It returns the number of rows loaded; for example, 3 matching rows give 3.
			int returnValue = this.Adapter.Fill(dataTable);
			return returnValue;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		public virtual int Update(ProjektDataSet.GeotermalnaEnergijaMesecniRezultatiDataTable dataTable)
		{
			// Each row is sent according to its RowState: Added rows run the insert, Modified rows
			// the update and Deleted rows the delete, while Unchanged rows are skipped. The result
			// is the number of rows saved. If the update or delete affects no row, for instance
			// because the key no longer exists, the adapter throws DBConcurrencyException.
			return this.Adapter.Update(dataTable);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		public virtual int Update(global::System.Data.DataRow[] dataRows)
		{
			// Saves only the rows passed in, such as the result of a table's Select, and leaves
			// other pending changes untouched. An empty array sends nothing and returns 0.
			return this.Adapter.Update(dataRows);
		}
	}
}
