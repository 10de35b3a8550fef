/*
 * Loads the rows of the [Elementi] table that have ElementTip 17 for one ProjektID into a typed
 * ToplotnaCrpalka table, and writes inserted, changed and deleted rows back to [Elementi] through
 * SQL Server Compact. The connection, the adapter with its insert, update and delete commands, and
 * the one-entry select command collection are each built on first access, and all of them share a
 * single connection, which the Connection setter can replace. FillByProjektID makes the
 * collection's query the adapter's SelectCommand before filling, and both Update overloads hand
 * rows to that same adapter. Inserted rows get their database-assigned ElementID back only if
 * CorrectIdentityValueAfterUpdate(true) was called before Update.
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
	public class ToplotnaCrpalkaTableAdapter : global::System.ComponentModel.Component
	{
		/// <summary>
		/// Created on first read of Adapter by InitAdapter; it holds the table mapping and the
		/// insert, update and delete commands, and after a fill also the select command.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeDataAdapter _adapter;

		/// <summary>
		/// Shared by every command this class builds. It stays null until Connection is first read
		/// or set, and InitConnection fills it from the application settings.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeConnection _connection;

		/// <summary>
		/// Holds the select queries by index; InitCommandCollection creates exactly one, at index
		/// 0, the filter on ProjektID and ElementTip.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeCommand[] _commandCollection;

		/// <summary>
		/// Set to true by the constructor, so a fill empties the target table first unless a caller
		/// turns it off.
		/// </summary>
		private bool _clearBeforeFill;

		/// <summary>
		/// Attaches or detaches the handler that copies the new identity into inserted rows.
		/// Removal works because a new delegate for the same instance and method compares equal to
		/// the one added. Passing true twice adds it twice, so it then runs twice per inserted row.
		/// </summary>
		public void CorrectIdentityValueAfterUpdate(bool enabled)
		{
			// Reading Adapter here may build the adapter, and with it the connection, if neither
			// exists yet.
			if(enabled)
			{
				this.Adapter.RowUpdated += new global::System.Data.SqlServerCe.SqlCeRowUpdatedEventHandler(this.AdapterOnRowUpdated);
			}
			else
			{
				this.Adapter.RowUpdated -= new global::System.Data.SqlServerCe.SqlCeRowUpdatedEventHandler(this.AdapterOnRowUpdated);
			}
		}

		/// <summary>
		/// Runs once for each row the adapter has just sent to the database. The insert statement
		/// does not return the new key, so without this step an inserted row keeps its client-side
		/// ElementID and later updates or deletes of that row would target that value rather than
		/// the stored key.
		/// </summary>
		private void AdapterOnRowUpdated(object sender, global::System.Data.SqlServerCe.SqlCeRowUpdatedEventArgs args)
		{
			// Acts only on inserts that succeeded. Updates and deletes keep their key, and for a
			// failed or skipped row there is no new identity to read.
			if ((args.StatementType == global::System.Data.StatementType.Insert && args.Status == global::System.Data.UpdateStatus.Continue))
			{
				// RowUpdated is raised while Update still holds the connection open, so this query
				// runs on the same connection that performed the insert and @@IDENTITY gives the
				// identity value from that insert.
				global::System.Data.SqlServerCe.SqlCeCommand idCommand = new global::System.Data.SqlServerCe.SqlCeCommand("SELECT @@IDENTITY", this.Connection);
				// ElementID is read-only in the typed table, so the lock is lifted just long
				// enough to store the database value.
				args.Row.Table.Columns["ElementID"].ReadOnly = false;
				// ExecuteScalar returns the identity as an object, which Convert.ToInt32 turns
				// into the int the column holds.
				args.Row["ElementID"] = System.Convert.ToInt32(idCommand.ExecuteScalar());
				// The lock is put back so code elsewhere still cannot change the key by accident.
				args.Row.Table.Columns["ElementID"].ReadOnly = true;
			}
		}

		/// <summary>
		/// Leaves the adapter, connection and commands unbuilt; they are created on first use. Only
		/// the fill behaviour is fixed here.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		public ToplotnaCrpalkaTableAdapter()
		{
			this.ClearBeforeFill = true;
		}

		/// <summary>
		/// Builds the adapter on first read. Every path that reaches the adapter, including the
		/// Connection setter and the identity handler switch, goes through this getter and so never
		/// sees a null adapter.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private global::System.Data.SqlServerCe.SqlCeDataAdapter Adapter
		{
			get
			{
				// InitAdapter reads Connection in turn, so the first read of Adapter can also
				// create the default connection.
				if ((this._adapter == null))
				{
					this.InitAdapter();
				}
				return this._adapter;
			}
		}

		/// <summary>
		/// Read lazily like Adapter. The setter moves every command already built onto the given
		/// connection, so one connection object serves reads and writes alike.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		internal global::System.Data.SqlServerCe.SqlCeConnection Connection
		{
			get
			{
				// Without a prior set, the connection comes from the application settings and is
				// created unopened. The adapter opens and closes it around each fill or update.
				if ((this._connection == null))
				{
					this.InitConnection();
				}
				return this._connection;
			}
			// The setter reads Adapter and CommandCollection, which may build them on the spot,
			// and the new connection is stored first so those builders already pick it up.
			set
			{
				// Stored before the adapter is touched. If InitAdapter runs during this setter,
				// its Connection reads then return this value instead of building a default
				// connection.
				this._connection = value;
				// Each adapter command is moved only if it exists; all three are always present
				// once InitAdapter has run.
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
				// Moves the select commands too. The adapter's SelectCommand is collection entry 0
				// after a fill, so this loop covers it as well.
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
		/// Built on first read by InitCommandCollection, which ties each command to the current
		/// Connection.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		protected global::System.Data.SqlServerCe.SqlCeCommand[] CommandCollection
		{
			get
			{
				// The collection is built only once, so a command's text and parameter list stay
				// fixed for the life of this instance.
				if ((this._commandCollection == null))
				{
					this.InitCommandCollection();
				}
				return this._commandCollection;
			}
		}

		/// <summary>
		/// When false, FillByProjektID adds the query results to the rows already in the table, and
		/// where the table has a primary key, rows with a matching key are refreshed instead of
		/// added.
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
		/// Wires the adapter to the ToplotnaCrpalka table and the [Elementi] database table. Select
		/// is left out here because FillByProjektID assigns it on each call.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitAdapter()
		{
			this._adapter = new global::System.Data.SqlServerCe.SqlCeDataAdapter();
			// The mapping tells the adapter which typed table and columns a result set fills, and
			// where a row's values come from when it is written back.
			global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
			// Table is the name the adapter gives a result set when no other name is supplied, so
			// every fill lands in the ToplotnaCrpalka mapping.
			tableMapping.SourceTable = "Table";
			tableMapping.DataSetTable = "ToplotnaCrpalka";
			// Each of the 34 columns maps to a column of the same name, so the database and
			// typed-table names must stay identical for any column added later.
			tableMapping.ColumnMappings.Add("ElementID", "ElementID");
			tableMapping.ColumnMappings.Add("ProjektID", "ProjektID");
			tableMapping.ColumnMappings.Add("ConaNamestitveConaID", "ConaNamestitveConaID");
			tableMapping.ColumnMappings.Add("ElementTip", "ElementTip");
			tableMapping.ColumnMappings.Add("COP", "COP");
			tableMapping.ColumnMappings.Add("tco", "tco");
			tableMapping.ColumnMappings.Add("DelovanjeToplotneCrpalkeZaTCID", "DelovanjeToplotneCrpalkeZaTCID");
			tableMapping.ColumnMappings.Add("COPhcombi", "COPhcombi");
			tableMapping.ColumnMappings.Add("COPhsin", "COPhsin");
			tableMapping.ColumnMappings.Add("QPikaTChcombi", "QPikaTChcombi");
			tableMapping.ColumnMappings.Add("COPwcombi", "COPwcombi");
			tableMapping.ColumnMappings.Add("COPwsin", "COPwsin");
			tableMapping.ColumnMappings.Add("QPikaTC", "QPikaTC");
			tableMapping.ColumnMappings.Add("QPikaTCcombi", "QPikaTCcombi");
			tableMapping.ColumnMappings.Add("QPikaTCwcombi", "QPikaTCwcombi");
			tableMapping.ColumnMappings.Add("Thetabp", "Thetabp");
			tableMapping.ColumnMappings.Add("pprimaux", "pprimaux");
			tableMapping.ColumnMappings.Add("psekaux", "psekaux");
			tableMapping.ColumnMappings.Add("fcombi", "fcombi");
			tableMapping.ColumnMappings.Add("PrioritetaZaSZPTV", "PrioritetaZaSZPTV");
			tableMapping.ColumnMappings.Add("VrstaTCREIID", "VrstaTCREIID");
			tableMapping.ColumnMappings.Add("NapakaID", "NapakaID");
			tableMapping.ColumnMappings.Add("Prioriteta", "Prioriteta");
			tableMapping.ColumnMappings.Add("SifraElementa", "SifraElementa");
			tableMapping.ColumnMappings.Add("OpisElementa", "OpisElementa");
			tableMapping.ColumnMappings.Add("QTCl", "QTCl");
			tableMapping.ColumnMappings.Add("QrhhTC", "QrhhTC");
			tableMapping.ColumnMappings.Add("ETCh", "ETCh");
			tableMapping.ColumnMappings.Add("ETCw", "ETCw");
			tableMapping.ColumnMappings.Add("ETC", "ETC");
			tableMapping.ColumnMappings.Add("SPF", "SPF");
			tableMapping.ColumnMappings.Add("CenaEnergenta", "CenaEnergenta");
			tableMapping.ColumnMappings.Add("KolicinaEnergenta", "KolicinaEnergenta");
			tableMapping.ColumnMappings.Add("EmisijeCO2", "EmisijeCO2");
			// Registering the mapping here makes it apply to every fill and update through this
			// adapter.
			this._adapter.TableMappings.Add(tableMapping);
			// Delete and update identify a row by ElementID alone, so every other stored value is
			// replaced or removed regardless of what it holds.
			this._adapter.DeleteCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.DeleteCommand.Connection = this.Connection;
			this._adapter.DeleteCommand.CommandText = "DELETE FROM [Elementi] WHERE (([ElementID] = @p1))";
			this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
			// Uses the Original version of ElementID, so a row whose key was changed locally still
			// deletes the stored row it was loaded from. If no row matches, the adapter reports a
			// concurrency error for that row.
			this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementID", SourceVersion = global::System.Data.DataRowVersion.Original });
			// Writes all columns except ElementID, whose value the database assigns. The identity
			// handler copies it back into the row afterwards.
			this._adapter.InsertCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.InsertCommand.Connection = this.Connection;
			// The 33 placeholders follow the column order of the list, and each parameter below
			// names the typed column it reads from that row.
			this._adapter.InsertCommand.CommandText = @"INSERT INTO [Elementi] ([ProjektID], [ConaNamestitveConaID], [ElementTip], [COP], [tco], [DelovanjeToplotneCrpalkeZaTCID], [COPhcombi], [COPhsin], [QPikaTChcombi], [COPwcombi], [COPwsin], [QPikaTC], [QPikaTCcombi], [QPikaTCwcombi], [Thetabp], [pprimaux], [psekaux], [fcombi], [PrioritetaZaSZPTV], [VrstaTCREIID], [NapakaID], [Prioriteta], [SifraElementa], [OpisElementa], [QTCl], [QrhhTC], [ETCh], [ETCw], [ETC], [SPF], [CenaEnergenta], [KolicinaEnergenta], [EmisijeCO2]) VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23, @p24, @p25, @p26, @p27, @p28, @p29, @p30, @p31, @p32, @p33)";
			this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
			// Each insert parameter reads the Current version of its column, and IsNullable lets a
			// DBNull value pass through as NULL.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ProjektID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ConaNamestitveConaID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p3", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementTip" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p4", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "COP" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p5", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "tco" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p6", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "DelovanjeToplotneCrpalkeZaTCID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p7", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "COPhcombi" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p8", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "COPhsin" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p9", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPikaTChcombi" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p10", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "COPwcombi" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p11", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "COPwsin" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p12", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPikaTC" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p13", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPikaTCcombi" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p14", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPikaTCwcombi" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p15", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Thetabp" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p16", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "pprimaux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p17", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "psekaux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p18", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "fcombi" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p19", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "PrioritetaZaSZPTV" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p20", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "VrstaTCREIID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p21", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "NapakaID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p22", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "Prioriteta" });
			// SifraElementa and OpisElementa have no DbType set, so the provider infers their type
			// from the value each row holds.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p23", IsNullable = true, SourceColumn = "SifraElementa" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p24", IsNullable = true, SourceColumn = "OpisElementa" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p25", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QTCl" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p26", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QrhhTC" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p27", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ETCh" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p28", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ETCw" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p29", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ETC" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p30", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "SPF" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p31", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CenaEnergenta" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p32", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "KolicinaEnergenta" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p33", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EmisijeCO2" });
			// Rewrites every non-key column of the stored row from the current row values, matched
			// only by key.
			this._adapter.UpdateCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.UpdateCommand.Connection = this.Connection;
			// @p1 to @p33 carry the new values in the same order as the insert, and @p34 selects
			// the row by its loaded key.
			this._adapter.UpdateCommand.CommandText = @"UPDATE [Elementi] SET [ProjektID] = @p1, [ConaNamestitveConaID] = @p2, [ElementTip] = @p3, [COP] = @p4, [tco] = @p5, [DelovanjeToplotneCrpalkeZaTCID] = @p6, [COPhcombi] = @p7, [COPhsin] = @p8, [QPikaTChcombi] = @p9, [COPwcombi] = @p10, [COPwsin] = @p11, [QPikaTC] = @p12, [QPikaTCcombi] = @p13, [QPikaTCwcombi] = @p14, [Thetabp] = @p15, [pprimaux] = @p16, [psekaux] = @p17, [fcombi] = @p18, [PrioritetaZaSZPTV] = @p19, [VrstaTCREIID] = @p20, [NapakaID] = @p21, [Prioriteta] = @p22, [SifraElementa] = @p23, [OpisElementa] = @p24, [QTCl] = @p25, [QrhhTC] = @p26, [ETCh] = @p27, [ETCw] = @p28, [ETC] = @p29, [SPF] = @p30, [CenaEnergenta] = @p31, [KolicinaEnergenta] = @p32, [EmisijeCO2] = @p33 WHERE (([ElementID] = @p34))";
			this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
			// The value parameters of the update read the Current version of the row, just like
			// those of the insert.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ProjektID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ConaNamestitveConaID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p3", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementTip" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p4", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "COP" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p5", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "tco" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p6", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "DelovanjeToplotneCrpalkeZaTCID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p7", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "COPhcombi" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p8", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "COPhsin" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p9", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPikaTChcombi" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p10", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "COPwcombi" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p11", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "COPwsin" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p12", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPikaTC" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p13", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPikaTCcombi" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p14", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPikaTCwcombi" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p15", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Thetabp" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p16", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "pprimaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p17", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "psekaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p18", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "fcombi" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p19", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "PrioritetaZaSZPTV" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p20", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "VrstaTCREIID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p21", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "NapakaID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p22", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "Prioriteta" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p23", IsNullable = true, SourceColumn = "SifraElementa" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p24", IsNullable = true, SourceColumn = "OpisElementa" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p25", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QTCl" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p26", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QrhhTC" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p27", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ETCh" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p28", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ETCw" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p29", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ETC" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p30", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "SPF" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p31", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CenaEnergenta" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p32", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "KolicinaEnergenta" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p33", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EmisijeCO2" });
			// The key parameter reads the Original version, so the statement targets the stored
			// row even if ElementID changed in memory. If no row matches, the adapter reports a
			// concurrency error.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p34", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementID", SourceVersion = global::System.Data.DataRowVersion.Original });
		}

		/// <summary>
		/// Creates the connection without opening it. The adapter opens it only while a fill or
		/// update runs.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitConnection()
		{
			this._connection = new global::System.Data.SqlServerCe.SqlCeConnection();
			// The connection string is read from the application settings at this point, so a
			// later change to the setting affects only connections built afterwards.
			this._connection.ConnectionString = Telnolio.Properties.Settings.Default.TormedexConnectionString;
		}

		/// <summary>
		/// Builds the one select query this class offers, tied to the current connection.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitCommandCollection()
		{
			// Exactly one command exists, so index 0 is the only valid entry and FillByProjektID
			// depends on that position.
			this._commandCollection = new global::System.Data.SqlServerCe.SqlCeCommand[1];
			this._commandCollection[0] = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._commandCollection[0].Connection = this.Connection;
			// Returns only rows whose ElementTip is 17 and whose ProjektID equals the parameter.
			// The column list matches the 34 mappings of InitAdapter.
			this._commandCollection[0].CommandText = @"SELECT [ElementID], [ProjektID], [ConaNamestitveConaID], [ElementTip], [COP], [tco], [DelovanjeToplotneCrpalkeZaTCID], [COPhcombi], [COPhsin], [QPikaTChcombi], [COPwcombi], [COPwsin], [QPikaTC], [QPikaTCcombi], [QPikaTCwcombi], [Thetabp], [pprimaux], [psekaux], [fcombi], [PrioritetaZaSZPTV], [VrstaTCREIID], [NapakaID], [Prioriteta], [SifraElementa], [OpisElementa], [QTCl], [QrhhTC], [ETCh], [ETCw], [ETC], [SPF], [CenaEnergenta], [KolicinaEnergenta], [EmisijeCO2] FROM [Elementi] WHERE ([ProjektID] = @ProjektID) AND ([ElementTip] = 17)";
			this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
			// FillByProjektID sets this parameter's value by position before each fill, as index 0
			// of the list.
			this._commandCollection[0].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@ProjektID", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "ProjektID" });
		}

		/// <summary>
		/// Loads the rows of one project into dataTable and returns the number of rows the adapter
		/// added or refreshed.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
		public virtual int FillByProjektID(ProjektDataSet.ToplotnaCrpalkaDataTable dataTable, global::System.Nullable<int> ProjektID)
		{
			// The adapter's SelectCommand is replaced on every call, so the query for a fill is
			// always the one at collection index 0.
			this.Adapter.SelectCommand = this.CommandCollection[0];
			// With a value, only that project's rows match. For example, ProjektID 5 loads every
			// row with ProjektID 5 and ElementTip 17.
			if ((ProjektID.HasValue == true))
			{
				this.Adapter.SelectCommand.Parameters[0].Value = ((int)(ProjektID.Value));
			}
			else
			{
				// A null ProjektID becomes DBNull. Under SQL comparison rules, = with NULL matches
				// no row, so such a call returns 0 and loads nothing.
				this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
			}
			// Clearing happens before the query runs, so with the default true the table ends up
			// holding only this project's rows even if the fill loads none.
			if ((this.ClearBeforeFill == true))
			{
				// Clearing empties all rows of the table, including any changes not yet saved.
				dataTable.Clear();
			}
			// Fill opens the connection if it is closed, reads the result through the
			// ToplotnaCrpalka mapping, and closes it again if it opened it.
			int returnValue = this.Adapter.Fill(dataTable);
			return returnValue;
		}

		/// <summary>
		/// Saves one row by wrapping it in an array for the array overload's logic. Its RowState
		/// decides whether the insert, update or delete command runs, and an unchanged row sends
		/// nothing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		public virtual int Update(global::System.Data.DataRow dataRow)
		{
			// Returns the number of rows the database reported as affected, so 0 means nothing was
			// written.
			return this.Adapter.Update(new global::System.Data.DataRow[] {
						dataRow});
		}

		/// <summary>
		/// Sends each changed row with the command its RowState selects and returns the total
		/// number of affected rows. After a successful update the adapter accepts each row's
		/// changes, so those rows read as unchanged.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		public virtual int Update(global::System.Data.DataRow[] dataRows)
		{
			// When the identity handler is attached, it runs here after each successful insert,
			// before the adapter moves on to the next row.
			return this.Adapter.Update(dataRows);
		}
	}
}
