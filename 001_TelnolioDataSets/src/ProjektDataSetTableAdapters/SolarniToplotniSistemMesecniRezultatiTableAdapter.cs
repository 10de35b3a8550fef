/*
 * Loads and saves the rows of the SolarniToplotniSistemMesecniRezultati table in a SQL Server
 * Compact database, one project at a time, through the typed
 * SolarniToplotniSistemMesecniRezultatiDataTable. The properties build the data adapter, the
 * shared connection and the one-entry select array lazily. FillByProjektID binds a project ID into
 * the stored SELECT and loads the matching rows. The two Update overloads write changes back with
 * insert, update and delete commands that find a row by the RezultatID and ElementID pair. The
 * table mapping, the SELECT and the insert and update parameters all list the same 50 columns in
 * one fixed order.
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
	public class SolarniToplotniSistemMesecniRezultatiTableAdapter : global::System.ComponentModel.Component
	{
		/// <summary>
		/// Built by InitAdapter the first time the Adapter property is read. It holds the table
		/// mapping and the insert, update and delete commands, which carry 50, 52 and 2 parameters.
		/// Code in this class reads it through Adapter so that it is never used before it exists.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeDataAdapter _adapter;

		/// <summary>
		/// Stays null until Connection is first read or a caller assigns one. The adapter's
		/// commands and the select command all use this one object, so opening or closing it
		/// affects all of them.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeConnection _connection;

		/// <summary>
		/// Holds the SELECT commands for the fill methods. Its single entry, at index 0, is the
		/// project-filtered query that FillByProjektID uses.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeCommand[] _commandCollection;

		/// <summary>
		/// Controls whether FillByProjektID empties the target table first. When false, rows for a
		/// second project are added beside those already loaded, so one table can hold several
		/// projects.
		/// </summary>
		private bool _clearBeforeFill;

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		public SolarniToplotniSistemMesecniRezultatiTableAdapter()
		{
			// By default, each fill replaces the table's contents, so the table holds exactly one
			// project's rows after a call.
			this.ClearBeforeFill = true;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private global::System.Data.SqlServerCe.SqlCeDataAdapter Adapter
		{
			get
			{
				// The first read builds the whole adapter. InitAdapter reads Connection, so this
				// can also create the connection from settings.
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
				// Created from application settings on first use. To use a different database,
				// assign Connection before the first fill or save.
				if ((this._connection == null))
				{
					this.InitConnection();
				}
				return this._connection;
			}
			set
			{
				// The field must be set before Adapter is read. If the adapter has not been built
				// yet, InitAdapter picks up this value through the getter, and the checks below
				// then assign the same object again.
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
				// Reading CommandCollection builds the select command if needed, already using the
				// new value. The loop then points each non-null entry at it, so the filtered
				// SELECT and the save commands stay on the same connection.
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
				// Built on first read. The select command and its @ProjektID parameter are created
				// together.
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
			// Each command below takes its connection from the Connection property, so a
			// connection assigned earlier is kept rather than replaced.
			this._adapter = new global::System.Data.SqlServerCe.SqlCeDataAdapter();
			global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
			// "Table" is the name the adapter gives the first result set of a select. Mapping it
			// to SolarniToplotniSistemMesecniRezultati lets the fill and save methods find the
			// typed table.
			tableMapping.SourceTable = "Table";
			tableMapping.DataSetTable = "SolarniToplotniSistemMesecniRezultati";
			// Every column maps to a DataTable column of the same name; there are 50 of them, from
			// RezultatID through UAw. To add a column, it must be added here, to the SELECT, and
			// to the insert and update commands with a parameter in the matching position.
			tableMapping.ColumnMappings.Add("RezultatID", "RezultatID");
			tableMapping.ColumnMappings.Add("ElementID", "ElementID");
			tableMapping.ColumnMappings.Add("ProjektID", "ProjektID");
			tableMapping.ColumnMappings.Add("MesecID", "MesecID");
			tableMapping.ColumnMappings.Add("Dni", "Dni");
			tableMapping.ColumnMappings.Add("DniOgrevanja", "DniOgrevanja");
			tableMapping.ColumnMappings.Add("ZacetekOgrevanjaVMesecu", "ZacetekOgrevanjaVMesecu");
			tableMapping.ColumnMappings.Add("KonecOgrevanjaVMesecu", "KonecOgrevanjaVMesecu");
			tableMapping.ColumnMappings.Add("tp", "tp");
			tableMapping.ColumnMappings.Add("Qoutsol", "Qoutsol");
			tableMapping.ColumnMappings.Add("Qloadsol", "Qloadsol");
			tableMapping.ColumnMappings.Add("Qoutwsol", "Qoutwsol");
			tableMapping.ColumnMappings.Add("Qouthsol", "Qouthsol");
			tableMapping.ColumnMappings.Add("Qloadwsol", "Qloadwsol");
			tableMapping.ColumnMappings.Add("Qloadhsol", "Qloadhsol");
			tableMapping.ColumnMappings.Add("Pwsol", "Pwsol");
			tableMapping.ColumnMappings.Add("Phsol", "Phsol");
			tableMapping.ColumnMappings.Add("Xh", "Xh");
			tableMapping.ColumnMappings.Add("Yh", "Yh");
			tableMapping.ColumnMappings.Add("Xw", "Xw");
			tableMapping.ColumnMappings.Add("Yw", "Yw");
			tableMapping.ColumnMappings.Add("Ah", "Ah");
			tableMapping.ColumnMappings.Add("Aw", "Aw");
			tableMapping.ColumnMappings.Add("Uch", "Uch");
			tableMapping.ColumnMappings.Add("Ucw", "Ucw");
			tableMapping.ColumnMappings.Add("ULh", "ULh");
			tableMapping.ColumnMappings.Add("ULw", "ULw");
			tableMapping.ColumnMappings.Add("Ccaph", "Ccaph");
			tableMapping.ColumnMappings.Add("Ccapw", "Ccapw");
			tableMapping.ColumnMappings.Add("Vsh", "Vsh");
			tableMapping.ColumnMappings.Add("Vsw", "Vsw");
			tableMapping.ColumnMappings.Add("DeltaTh", "DeltaTh");
			tableMapping.ColumnMappings.Add("DeltaTw", "DeltaTw");
			tableMapping.ColumnMappings.Add("Thetarefh", "Thetarefh");
			tableMapping.ColumnMappings.Add("Thetarefw", "Thetarefw");
			tableMapping.ColumnMappings.Add("Wpsol", "Wpsol");
			tableMapping.ColumnMappings.Add("Qssoll", "Qssoll");
			tableMapping.ColumnMappings.Add("Qssollh", "Qssollh");
			tableMapping.ColumnMappings.Add("Qssollw", "Qssollw");
			tableMapping.ColumnMappings.Add("Qdsoll", "Qdsoll");
			tableMapping.ColumnMappings.Add("Wprhhsol", "Wprhhsol");
			tableMapping.ColumnMappings.Add("Qprhwsol", "Qprhwsol");
			tableMapping.ColumnMappings.Add("Qprhhsol", "Qprhhsol");
			tableMapping.ColumnMappings.Add("Qrhhsol", "Qrhhsol");
			tableMapping.ColumnMappings.Add("Qbusol", "Qbusol");
			tableMapping.ColumnMappings.Add("Qbuwsol", "Qbuwsol");
			tableMapping.ColumnMappings.Add("Qbuhsol", "Qbuhsol");
			tableMapping.ColumnMappings.Add("PP", "PP");
			tableMapping.ColumnMappings.Add("UAh", "UAh");
			tableMapping.ColumnMappings.Add("UAw", "UAw");
			// The mapping is registered before the commands are created. Fill and Update both
			// resolve the typed table through it.
			this._adapter.TableMappings.Add(tableMapping);
			this._adapter.DeleteCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.DeleteCommand.Connection = this.Connection;
			// A row is identified by RezultatID and ElementID together. Neither value on its own
			// is enough for the delete to hit exactly one row.
			this._adapter.DeleteCommand.CommandText = "DELETE FROM [SolarniToplotniSistemMesecniRezultati] WHERE (([RezultatID] = @p1) AND ([ElementID] = @p2))";
			this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
			// Both key parameters read the Original version, so a row whose RezultatID or
			// ElementID was edited before deletion still removes the stored row. If no row
			// matches, Update raises a concurrency error.
			this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "RezultatID", SourceVersion = global::System.Data.DataRowVersion.Original });
			this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementID", SourceVersion = global::System.Data.DataRowVersion.Original });
			this._adapter.InsertCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.InsertCommand.Connection = this.Connection;
			// The value list is positional: @p1 fills RezultatID, @p2 ElementID, and so on up to
			// @p50 for UAw. The parameters below are added in that same order with matching
			// SourceColumn names, so the columns listed must match them one for one.
			this._adapter.InsertCommand.CommandText = @"INSERT INTO [SolarniToplotniSistemMesecniRezultati] ([RezultatID], [ElementID], [ProjektID], [MesecID], [Dni], [DniOgrevanja], [ZacetekOgrevanjaVMesecu], [KonecOgrevanjaVMesecu], [tp], [Qoutsol], [Qloadsol], [Qoutwsol], [Qouthsol], [Qloadwsol], [Qloadhsol], [Pwsol], [Phsol], [Xh], [Yh], [Xw], [Yw], [Ah], [Aw], [Uch], [Ucw], [ULh], [ULw], [Ccaph], [Ccapw], [Vsh], [Vsw], [DeltaTh], [DeltaTw], [Thetarefh], [Thetarefw], [Wpsol], [Qssoll], [Qssollh], [Qssollw], [Qdsoll], [Wprhhsol], [Qprhwsol], [Qprhhsol], [Qrhhsol], [Qbusol], [Qbuwsol], [Qbuhsol], [PP], [UAh], [UAw]) VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23, @p24, @p25, @p26, @p27, @p28, @p29, @p30, @p31, @p32, @p33, @p34, @p35, @p36, @p37, @p38, @p39, @p40, @p41, @p42, @p43, @p44, @p45, @p46, @p47, @p48, @p49, @p50)";
			this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
			// The key values RezultatID and ElementID come from the row itself, so a new row must
			// have both set before it is saved.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "RezultatID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementID" });
			// ProjektID is stored on every row. FillByProjektID later selects rows by this value,
			// so a row saved without it will not come back from that query for any project.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p3", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ProjektID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p4", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "MesecID" });
			// @p3 to @p6 are Int32, like the keys.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p5", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "Dni" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p6", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "DniOgrevanja" });
			// ZacetekOgrevanjaVMesecu and KonecOgrevanjaVMesecu are sent as Byte, so they hold
			// values from 0 to 255 only.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p7", DbType = global::System.Data.DbType.Byte, IsNullable = true, SourceColumn = "ZacetekOgrevanjaVMesecu" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p8", DbType = global::System.Data.DbType.Byte, IsNullable = true, SourceColumn = "KonecOgrevanjaVMesecu" });
			// Every parameter from @p9 (tp) to @p50 (UAw) is Double, which makes 42 floating-point
			// columns in a row.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p9", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "tp" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p10", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qoutsol" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p11", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qloadsol" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p12", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qoutwsol" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p13", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qouthsol" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p14", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qloadwsol" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p15", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qloadhsol" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p16", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Pwsol" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p17", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Phsol" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p18", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Xh" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p19", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Yh" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p20", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Xw" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p21", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Yw" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p22", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Ah" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p23", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Aw" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p24", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Uch" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p25", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Ucw" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p26", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ULh" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p27", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ULw" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p28", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Ccaph" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p29", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Ccapw" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p30", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Vsh" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p31", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Vsw" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p32", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DeltaTh" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p33", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DeltaTw" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p34", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Thetarefh" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p35", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Thetarefw" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p36", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Wpsol" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p37", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qssoll" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p38", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qssollh" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p39", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qssollw" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p40", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qdsoll" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p41", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Wprhhsol" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p42", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qprhwsol" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p43", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qprhhsol" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p44", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrhhsol" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p45", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qbusol" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p46", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qbuwsol" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p47", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qbuhsol" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p48", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PP" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p49", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UAh" });
			// @p50 is the last of the 50 insert parameters and matches the last column in the
			// INSERT list.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p50", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UAw" });
			this._adapter.UpdateCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.UpdateCommand.Connection = this.Connection;
			// The SET clause writes all 50 columns, keys included, from the current row values in
			// @p1 to @p50. The WHERE clause finds the stored row through @p51 and @p52, which hold
			// the original key values. For example, a loaded row with keys (10, 4) whose ElementID
			// was changed to 6 updates stored row (10, 4) into (10, 6).
			this._adapter.UpdateCommand.CommandText = @"UPDATE [SolarniToplotniSistemMesecniRezultati] SET [RezultatID] = @p1, [ElementID] = @p2, [ProjektID] = @p3, [MesecID] = @p4, [Dni] = @p5, [DniOgrevanja] = @p6, [ZacetekOgrevanjaVMesecu] = @p7, [KonecOgrevanjaVMesecu] = @p8, [tp] = @p9, [Qoutsol] = @p10, [Qloadsol] = @p11, [Qoutwsol] = @p12, [Qouthsol] = @p13, [Qloadwsol] = @p14, [Qloadhsol] = @p15, [Pwsol] = @p16, [Phsol] = @p17, [Xh] = @p18, [Yh] = @p19, [Xw] = @p20, [Yw] = @p21, [Ah] = @p22, [Aw] = @p23, [Uch] = @p24, [Ucw] = @p25, [ULh] = @p26, [ULw] = @p27, [Ccaph] = @p28, [Ccapw] = @p29, [Vsh] = @p30, [Vsw] = @p31, [DeltaTh] = @p32, [DeltaTw] = @p33, [Thetarefh] = @p34, [Thetarefw] = @p35, [Wpsol] = @p36, [Qssoll] = @p37, [Qssollh] = @p38, [Qssollw] = @p39, [Qdsoll] = @p40, [Wprhhsol] = @p41, [Qprhwsol] = @p42, [Qprhhsol] = @p43, [Qrhhsol] = @p44, [Qbusol] = @p45, [Qbuwsol] = @p46, [Qbuhsol] = @p47, [PP] = @p48, [UAh] = @p49, [UAw] = @p50 WHERE (([RezultatID] = @p51) AND ([ElementID] = @p52))";
			this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
			// @p1 to @p50 repeat the insert parameters in the same order and with the same types,
			// and read the current version of each row value.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "RezultatID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p3", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ProjektID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p4", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "MesecID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p5", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "Dni" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p6", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "DniOgrevanja" });
			// Byte, as in the insert command.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p7", DbType = global::System.Data.DbType.Byte, IsNullable = true, SourceColumn = "ZacetekOgrevanjaVMesecu" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p8", DbType = global::System.Data.DbType.Byte, IsNullable = true, SourceColumn = "KonecOgrevanjaVMesecu" });
			// From @p9 onward, the types are Double up to @p50.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p9", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "tp" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p10", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qoutsol" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p11", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qloadsol" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p12", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qoutwsol" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p13", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qouthsol" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p14", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qloadwsol" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p15", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qloadhsol" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p16", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Pwsol" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p17", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Phsol" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p18", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Xh" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p19", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Yh" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p20", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Xw" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p21", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Yw" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p22", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Ah" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p23", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Aw" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p24", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Uch" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p25", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Ucw" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p26", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ULh" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p27", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ULw" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p28", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Ccaph" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p29", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Ccapw" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p30", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Vsh" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p31", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Vsw" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p32", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DeltaTh" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p33", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DeltaTw" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p34", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Thetarefh" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p35", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Thetarefw" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p36", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Wpsol" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p37", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qssoll" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p38", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qssollh" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p39", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qssollw" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p40", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qdsoll" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p41", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Wprhhsol" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p42", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qprhwsol" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p43", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qprhhsol" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p44", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrhhsol" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p45", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qbusol" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p46", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qbuwsol" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p47", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qbuhsol" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p48", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PP" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p49", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UAh" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p50", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UAw" });
			// @p51 and @p52 read the Original version of the keys, so the update still finds the
			// stored row after the key columns were edited in memory. If no row matches, Update
			// raises a concurrency error.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p51", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "RezultatID", SourceVersion = global::System.Data.DataRowVersion.Original });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p52", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementID", SourceVersion = global::System.Data.DataRowVersion.Original });
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitConnection()
		{
			this._connection = new global::System.Data.SqlServerCe.SqlCeConnection();
			// The setting is read once, when the connection is created. Changing it later does not
			// affect a connection already built.
			this._connection.ConnectionString = Telnolio.Properties.Settings.Default.TormedexConnectionString;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitCommandCollection()
		{
			// There is one select, so the array has length 1 and FillByProjektID uses index 0.
			this._commandCollection = new global::System.Data.SqlServerCe.SqlCeCommand[1];
			this._commandCollection[0] = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._commandCollection[0].Connection = this.Connection;
			// Returns the same 50 columns, in the same order, as the table mapping, but only for
			// rows whose ProjektID equals the bound value.
			this._commandCollection[0].CommandText = @"SELECT [RezultatID], [ElementID], [ProjektID], [MesecID], [Dni], [DniOgrevanja], [ZacetekOgrevanjaVMesecu], [KonecOgrevanjaVMesecu], [tp], [Qoutsol], [Qloadsol], [Qoutwsol], [Qouthsol], [Qloadwsol], [Qloadhsol], [Pwsol], [Phsol], [Xh], [Yh], [Xw], [Yw], [Ah], [Aw], [Uch], [Ucw], [ULh], [ULw], [Ccaph], [Ccapw], [Vsh], [Vsw], [DeltaTh], [DeltaTw], [Thetarefh], [Thetarefw], [Wpsol], [Qssoll], [Qssollh], [Qssollw], [Qdsoll], [Wprhhsol], [Qprhwsol], [Qprhhsol], [Qrhhsol], [Qbusol], [Qbuwsol], [Qbuhsol], [PP], [UAh], [UAw] FROM [SolarniToplotniSistemMesecniRezultati] WHERE [ProjektID] = @ProjektID";
			this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
			// The only parameter of the select, so FillByProjektID can set it as Parameters[0].
			this._commandCollection[0].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@ProjektID", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "ProjektID" });
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
		public virtual int FillByProjektID(ProjektDataSet.SolarniToplotniSistemMesecniRezultatiDataTable dataTable, global::System.Nullable<int> ProjektID)
		{
			// The select command is assigned to the adapter on each call, and the adapter runs
			// whichever select is current.
			this.Adapter.SelectCommand = this.CommandCollection[0];
			// The nullable argument picks the value to bind. For example, 7 binds the integer 7,
			// and the fill then loads that project's rows.
			if ((ProjektID.HasValue == true))
			{
				this.Adapter.SelectCommand.Parameters[0].Value = ((int)(ProjektID.Value));
			}
			else
			{
				// A null argument binds DBNull. Under standard SQL comparison, ProjektID = NULL
				// matches no row, so the table then receives nothing from the database.
				this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
			}
			// The parameter is bound before the table is cleared. With ClearBeforeFill false, rows
			// of earlier fills stay in the table.
			if ((this.ClearBeforeFill == true))
			{
				dataTable.Clear();
			}
			// Returns the number of rows added or refreshed. The adapter opens the connection for
			// the call if it is closed and closes it again afterwards.
			int returnValue = this.Adapter.Fill(dataTable);
			return returnValue;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		public virtual int Update(ProjektDataSet.SolarniToplotniSistemMesecniRezultatiDataTable dataTable)
		{
			// Saves every changed row of the given table: Added rows go to the insert, Modified
			// rows to the update and Deleted rows to the delete. The result counts the rows the
			// database reported as changed.
			return this.Adapter.Update(dataTable);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		public virtual int Update(global::System.Data.DataRow[] dataRows)
		{
			// Like the table overload, but only the given rows are sent, each according to its
			// RowState. Rows outside the array keep their pending changes.
			return this.Adapter.Update(dataRows);
		}
	}
}
