/*
 * Loads and saves the rows of SistemZaPripravoTopleVodeMesecniRezultati for one project through a
 * SQL Server Compact data adapter that is built on first use. Connection, Adapter and
 * CommandCollection each create themselves when first read, and InitAdapter and
 * InitCommandCollection both read Connection, so all commands share one connection.
 * FillByProjektID installs the stored SELECT and fills a typed table, optionally clearing it
 * first, and the Update overloads pass added, changed and deleted rows to INSERT, UPDATE and
 * DELETE statements. A row is identified by the pair RezultatID and ElementID; both are written
 * from the row on insert, and their original values locate the stored row on update and delete.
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
	public class SistemZaPripravoTopleVodeMesecniRezultatiTableAdapter : global::System.ComponentModel.Component
	{
		/// <summary>
		/// Created on the first read of Adapter. It carries the table mapping and the three write
		/// commands, and it only gets a select command when FillByProjektID runs.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeDataAdapter _adapter;

		/// <summary>
		/// The one connection used by every command. It is built from the application settings on
		/// first read unless the Connection setter supplies one first.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeConnection _connection;

		/// <summary>
		/// Holds the single SELECT by project, built on the first read of CommandCollection.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeCommand[] _commandCollection;

		/// <summary>
		/// Read only by FillByProjektID to decide whether the target table is emptied before
		/// loading.
		/// </summary>
		private bool _clearBeforeFill;

		/// <summary>
		/// Sets ClearBeforeFill to true, so by default each fill replaces the table's rows instead
		/// of adding to them.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		public SistemZaPripravoTopleVodeMesecniRezultatiTableAdapter()
		{
			this.ClearBeforeFill = true;
		}

		/// <summary>
		/// Builds the adapter lazily. Because InitAdapter reads Connection, this first access also
		/// creates the connection.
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
		/// The getter creates a connection from the settings on first use. The setter pushes a new
		/// connection into the insert, delete and update commands and into each stored SELECT.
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
				// _connection is assigned before Adapter and CommandCollection are read, so any
				// commands that are lazily built during this setter already get the new
				// connection. The assignments below replace the connection on commands that
				// existed earlier.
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
				// The null check skips empty slots. Here the array holds one command.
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
		/// Built on demand so that FillByProjektID can always index slot 0.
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
		/// Plain flag with no side effects; a change takes effect on the next FillByProjektID.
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
		/// Configures the adapter in three parts: a table mapping, then the DELETE, INSERT and
		/// UPDATE commands. Each command names columns and numbered parameters in one shared order.
		/// Adding a column means adding a mapping, a name in each SQL list, a placeholder and a
		/// parameter, with the numbers kept aligned.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitAdapter()
		{
			this._adapter = new global::System.Data.SqlServerCe.SqlCeDataAdapter();
			global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
			// "Table" is the name the adapter gives the first result set of a Fill, so this
			// mapping sends the SELECT's rows into the SistemZaPripravoTopleVodeMesecniRezultati
			// data table.
			tableMapping.SourceTable = "Table";
			tableMapping.DataSetTable = "SistemZaPripravoTopleVodeMesecniRezultati";
			// Each column maps to a column of the same name, so the names in the SQL must match
			// the data table's columns exactly. With the adapter's default passthrough mapping
			// behaviour, an unmapped result column would still land in a column of its own name.
			tableMapping.ColumnMappings.Add("RezultatID", "RezultatID");
			tableMapping.ColumnMappings.Add("ElementID", "ElementID");
			// ProjektID is the only column the SELECT filters on, and it is written as Int32
			// through @p3.
			tableMapping.ColumnMappings.Add("ProjektID", "ProjektID");
			tableMapping.ColumnMappings.Add("MesecID", "MesecID");
			// Dni and DniOgrevanja are written as Int32, through @p5 and @p6.
			tableMapping.ColumnMappings.Add("Dni", "Dni");
			tableMapping.ColumnMappings.Add("DniOgrevanja", "DniOgrevanja");
			// ZacetekOgrevanjaVMesecu and KonecOgrevanjaVMesecu are the only two columns written
			// as Byte (@p7 and @p8), so their values must fit the unsigned 8-bit range 0 to 255.
			tableMapping.ColumnMappings.Add("ZacetekOgrevanjaVMesecu", "ZacetekOgrevanjaVMesecu");
			tableMapping.ColumnMappings.Add("KonecOgrevanjaVMesecu", "KonecOgrevanjaVMesecu");
			// From Qwdl to the last mapping, every column is written as Double, through @p9 to
			// @p50.
			tableMapping.ColumnMappings.Add("Qwdl", "Qwdl");
			tableMapping.ColumnMappings.Add("Qwsl", "Qwsl");
			tableMapping.ColumnMappings.Add("Qwgl", "Qwgl");
			tableMapping.ColumnMappings.Add("Qwgl100Odstotkov", "Qwgl100Odstotkov");
			tableMapping.ColumnMappings.Add("QwglP0", "QwglP0");
			tableMapping.ColumnMappings.Add("dw", "dw");
			tableMapping.ColumnMappings.Add("twd", "twd");
			tableMapping.ColumnMappings.Add("QwglPn", "QwglPn");
			tableMapping.ColumnMappings.Add("Wwdaux", "Wwdaux");
			tableMapping.ColumnMappings.Add("Wwsaux", "Wwsaux");
			tableMapping.ColumnMappings.Add("Wwgaux", "Wwgaux");
			tableMapping.ColumnMappings.Add("Wdhydr", "Wdhydr");
			tableMapping.ColumnMappings.Add("Qwdr", "Qwdr");
			tableMapping.ColumnMappings.Add("Qwrwhdaux", "Qwrwhdaux");
			tableMapping.ColumnMappings.Add("tp", "tp");
			tableMapping.ColumnMappings.Add("Qwsr", "Qwsr");
			tableMapping.ColumnMappings.Add("Qrwws", "Qrwws");
			tableMapping.ColumnMappings.Add("Qwrwhs", "Qwrwhs");
			tableMapping.ColumnMappings.Add("Qwrwwgaux", "Qwrwwgaux");
			tableMapping.ColumnMappings.Add("Qrwwg", "Qrwwg");
			tableMapping.ColumnMappings.Add("Qrwhd", "Qrwhd");
			tableMapping.ColumnMappings.Add("Qrwhs", "Qrwhs");
			tableMapping.ColumnMappings.Add("Qrwhg", "Qrwhg");
			tableMapping.ColumnMappings.Add("Qwreg", "Qwreg");
			tableMapping.ColumnMappings.Add("Qwrwhd", "Qwrwhd");
			tableMapping.ColumnMappings.Add("Qwrwhg", "Qwrwhg");
			tableMapping.ColumnMappings.Add("Qwrwhsaux", "Qwrwhsaux");
			// EmisijeCO2 is the 36th column, so it is bound to @p36 in both the INSERT and the
			// UPDATE.
			tableMapping.ColumnMappings.Add("EmisijeCO2", "EmisijeCO2");
			tableMapping.ColumnMappings.Add("KolicinaEnergenta", "KolicinaEnergenta");
			tableMapping.ColumnMappings.Add("Qwrhhd", "Qwrhhd");
			tableMapping.ColumnMappings.Add("Qwrhhs", "Qwrhhs");
			tableMapping.ColumnMappings.Add("Qwrhhg", "Qwrhhg");
			tableMapping.ColumnMappings.Add("Qrwwsaux", "Qrwwsaux");
			tableMapping.ColumnMappings.Add("Qrwwgaux", "Qrwwgaux");
			tableMapping.ColumnMappings.Add("Wwaux", "Wwaux");
			// CenaEnergenta is the 44th column and goes through @p44.
			tableMapping.ColumnMappings.Add("CenaEnergenta", "CenaEnergenta");
			tableMapping.ColumnMappings.Add("tw100Odstotkov", "tw100Odstotkov");
			tableMapping.ColumnMappings.Add("Qwoutg", "Qwoutg");
			tableMapping.ColumnMappings.Add("Qw", "Qw");
			tableMapping.ColumnMappings.Add("Qwl", "Qwl");
			tableMapping.ColumnMappings.Add("Qrww", "Qrww");
			// Qrwwdaux is the 50th and last column, matching @p50 in the INSERT and the UPDATE,
			// and it is the last column in the SELECT list.
			tableMapping.ColumnMappings.Add("Qrwwdaux", "Qrwwdaux");
			this._adapter.TableMappings.Add(tableMapping);
			this._adapter.DeleteCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.DeleteCommand.Connection = this.Connection;
			// The stored row is matched on both key columns, using their Original values, so a row
			// deleted in memory still finds its stored counterpart. Example: a row loaded with
			// RezultatID 5 and ElementID 12 and then deleted runs DELETE WHERE RezultatID = 5 AND
			// ElementID = 12.
			this._adapter.DeleteCommand.CommandText = "DELETE FROM [SistemZaPripravoTopleVodeMesecniRezultati] WHERE (([RezultatID] = @p1) AND ([ElementID] = @p2))";
			this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
			// SourceVersion Original reads the value as it was when loaded or last accepted, not
			// the edited one.
			this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "RezultatID", SourceVersion = global::System.Data.DataRowVersion.Original });
			this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementID", SourceVersion = global::System.Data.DataRowVersion.Original });
			this._adapter.InsertCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.InsertCommand.Connection = this.Connection;
			// Writes all 50 columns, including RezultatID and ElementID, so both keys come from
			// the row being inserted. Placeholder @pN stands for the N-th column in the list: @p1
			// is RezultatID, @p4 is MesecID, and @p50 is Qrwwdaux.
			this._adapter.InsertCommand.CommandText = @"INSERT INTO [SistemZaPripravoTopleVodeMesecniRezultati] ([RezultatID], [ElementID], [ProjektID], [MesecID], [Dni], [DniOgrevanja], [ZacetekOgrevanjaVMesecu], [KonecOgrevanjaVMesecu], [Qwdl], [Qwsl], [Qwgl], [Qwgl100Odstotkov], [QwglP0], [dw], [twd], [QwglPn], [Wwdaux], [Wwsaux], [Wwgaux], [Wdhydr], [Qwdr], [Qwrwhdaux], [tp], [Qwsr], [Qrwws], [Qwrwhs], [Qwrwwgaux], [Qrwwg], [Qrwhd], [Qrwhs], [Qrwhg], [Qwreg], [Qwrwhd], [Qwrwhg], [Qwrwhsaux], [EmisijeCO2], [KolicinaEnergenta], [Qwrhhd], [Qwrhhs], [Qwrhhg], [Qrwwsaux], [Qrwwgaux], [Wwaux], [CenaEnergenta], [tw100Odstotkov], [Qwoutg], [Qw], [Qwl], [Qrww], [Qrwwdaux]) VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23, @p24, @p25, @p26, @p27, @p28, @p29, @p30, @p31, @p32, @p33, @p34, @p35, @p36, @p37, @p38, @p39, @p40, @p41, @p42, @p43, @p44, @p45, @p46, @p47, @p48, @p49, @p50)";
			this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
			// @p1 to @p6 carry the integer columns RezultatID, ElementID, ProjektID, MesecID, Dni
			// and DniOgrevanja, each as Int32 and read from the row's current values.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "RezultatID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p3", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ProjektID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p4", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "MesecID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p5", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "Dni" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p6", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "DniOgrevanja" });
			// @p7 and @p8 are the two Byte parameters; every later INSERT parameter is Double.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p7", DbType = global::System.Data.DbType.Byte, IsNullable = true, SourceColumn = "ZacetekOgrevanjaVMesecu" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p8", DbType = global::System.Data.DbType.Byte, IsNullable = true, SourceColumn = "KonecOgrevanjaVMesecu" });
			// Every parameter from @p9 to @p50 is Double and nullable, so a DBNull cell in the row
			// is stored as NULL.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p9", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwdl" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p10", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwsl" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p11", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwgl" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p12", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwgl100Odstotkov" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p13", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QwglP0" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p14", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "dw" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p15", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "twd" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p16", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QwglPn" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p17", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Wwdaux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p18", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Wwsaux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p19", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Wwgaux" });
			// Wdhydr sits among the Double columns at position 20; its column, its placeholder and
			// this parameter must stay at the same index.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p20", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Wdhydr" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p21", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwdr" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p22", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwrwhdaux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p23", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "tp" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p24", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwsr" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p25", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrwws" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p26", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwrwhs" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p27", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwrwwgaux" });
			// Qrwwg is column 28 and is separate from Qwrwwgaux at 27 and Qrwwgaux at 42, so the
			// near-identical names must each stay bound to their own number.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p28", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrwwg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p29", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrwhd" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p30", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrwhs" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p31", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrwhg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p32", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwreg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p33", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwrwhd" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p34", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwrwhg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p35", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwrwhsaux" });
			// EmisijeCO2 and KolicinaEnergenta are @p36 and @p37, the same numbers as in the
			// UPDATE.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p36", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EmisijeCO2" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p37", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "KolicinaEnergenta" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p38", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwrhhd" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p39", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwrhhs" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p40", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwrhhg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p41", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrwwsaux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p42", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrwwgaux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p43", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Wwaux" });
			// CenaEnergenta is @p44, followed by tw100Odstotkov at @p45.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p44", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CenaEnergenta" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p45", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "tw100Odstotkov" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p46", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwoutg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p47", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qw" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p48", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwl" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p49", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrww" });
			// The last INSERT parameter. The INSERT has exactly 50 parameters, one for each column
			// in its list.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p50", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrwwdaux" });
			this._adapter.UpdateCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.UpdateCommand.Connection = this.Connection;
			// SETs all 50 columns from current values, including the two key columns, and finds
			// the stored row through the original keys in @p51 and @p52. Example: a row loaded
			// with RezultatID 5 and ElementID 12 and edited to RezultatID 6 runs WHERE RezultatID
			// = 5 AND ElementID = 12 and stores 6. No other column is compared, so the row is
			// overwritten whatever its other stored values are.
			this._adapter.UpdateCommand.CommandText = @"UPDATE [SistemZaPripravoTopleVodeMesecniRezultati] SET [RezultatID] = @p1, [ElementID] = @p2, [ProjektID] = @p3, [MesecID] = @p4, [Dni] = @p5, [DniOgrevanja] = @p6, [ZacetekOgrevanjaVMesecu] = @p7, [KonecOgrevanjaVMesecu] = @p8, [Qwdl] = @p9, [Qwsl] = @p10, [Qwgl] = @p11, [Qwgl100Odstotkov] = @p12, [QwglP0] = @p13, [dw] = @p14, [twd] = @p15, [QwglPn] = @p16, [Wwdaux] = @p17, [Wwsaux] = @p18, [Wwgaux] = @p19, [Wdhydr] = @p20, [Qwdr] = @p21, [Qwrwhdaux] = @p22, [tp] = @p23, [Qwsr] = @p24, [Qrwws] = @p25, [Qwrwhs] = @p26, [Qwrwwgaux] = @p27, [Qrwwg] = @p28, [Qrwhd] = @p29, [Qrwhs] = @p30, [Qrwhg] = @p31, [Qwreg] = @p32, [Qwrwhd] = @p33, [Qwrwhg] = @p34, [Qwrwhsaux] = @p35, [EmisijeCO2] = @p36, [KolicinaEnergenta] = @p37, [Qwrhhd] = @p38, [Qwrhhs] = @p39, [Qwrhhg] = @p40, [Qrwwsaux] = @p41, [Qrwwgaux] = @p42, [Wwaux] = @p43, [CenaEnergenta] = @p44, [tw100Odstotkov] = @p45, [Qwoutg] = @p46, [Qw] = @p47, [Qwl] = @p48, [Qrww] = @p49, [Qrwwdaux] = @p50 WHERE (([RezultatID] = @p51) AND ([ElementID] = @p52))";
			this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
			// @p1 to @p50 repeat the INSERT's bindings in the same order and with the same types,
			// so a change to one list needs the same change in the other.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "RezultatID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p3", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ProjektID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p4", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "MesecID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p5", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "Dni" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p6", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "DniOgrevanja" });
			// Byte again for the two heating-boundary columns, @p7 and @p8, exactly as in the
			// INSERT.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p7", DbType = global::System.Data.DbType.Byte, IsNullable = true, SourceColumn = "ZacetekOgrevanjaVMesecu" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p8", DbType = global::System.Data.DbType.Byte, IsNullable = true, SourceColumn = "KonecOgrevanjaVMesecu" });
			// From here to @p50 every UPDATE parameter is Double and nullable, mirroring the
			// INSERT.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p9", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwdl" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p10", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwsl" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p11", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwgl" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p12", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwgl100Odstotkov" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p13", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QwglP0" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p14", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "dw" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p15", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "twd" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p16", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QwglPn" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p17", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Wwdaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p18", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Wwsaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p19", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Wwgaux" });
			// Wdhydr at @p20 matches its place in the SET list.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p20", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Wdhydr" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p21", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwdr" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p22", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwrwhdaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p23", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "tp" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p24", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwsr" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p25", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrwws" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p26", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwrwhs" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p27", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwrwwgaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p28", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrwwg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p29", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrwhd" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p30", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrwhs" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p31", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrwhg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p32", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwreg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p33", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwrwhd" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p34", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwrwhg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p35", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwrwhsaux" });
			// EmisijeCO2 at @p36 matches the INSERT numbering.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p36", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EmisijeCO2" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p37", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "KolicinaEnergenta" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p38", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwrhhd" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p39", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwrhhs" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p40", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwrhhg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p41", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrwwsaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p42", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrwwgaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p43", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Wwaux" });
			// CenaEnergenta at @p44 matches the INSERT numbering.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p44", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CenaEnergenta" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p45", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "tw100Odstotkov" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p46", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwoutg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p47", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qw" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p48", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwl" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p49", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrww" });
			// The last value parameter. Only the two key parameters that follow use Original
			// values.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p50", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrwwdaux" });
			// @p51 and @p52 are the WHERE keys, read from the Original version. The same columns
			// are also bound to @p1 and @p2 from the Current version, so the stored row is found
			// under its old key and receives the new key.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p51", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "RezultatID", SourceVersion = global::System.Data.DataRowVersion.Original });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p52", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementID", SourceVersion = global::System.Data.DataRowVersion.Original });
		}

		/// <summary>
		/// Only sets the connection string and does not open the connection. The adapter opens and
		/// closes it around Fill and Update when it finds it closed.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitConnection()
		{
			this._connection = new global::System.Data.SqlServerCe.SqlCeConnection();
			this._connection.ConnectionString = Telnolio.Properties.Settings.Default.TormedexConnectionString;
		}

		/// <summary>
		/// Builds a one-slot array whose index 0 is the project SELECT that FillByProjektID reads.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitCommandCollection()
		{
			this._commandCollection = new global::System.Data.SqlServerCe.SqlCeCommand[1];
			this._commandCollection[0] = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._commandCollection[0].Connection = this.Connection;
			// Returns every result row of the given project, with no filter on ElementID or
			// MesecID, and lists the columns in the same order as the INSERT.
			this._commandCollection[0].CommandText = @"SELECT [RezultatID], [ElementID], [ProjektID], [MesecID], [Dni], [DniOgrevanja], [ZacetekOgrevanjaVMesecu], [KonecOgrevanjaVMesecu], [Qwdl], [Qwsl], [Qwgl], [Qwgl100Odstotkov], [QwglP0], [dw], [twd], [QwglPn], [Wwdaux], [Wwsaux], [Wwgaux], [Wdhydr], [Qwdr], [Qwrwhdaux], [tp], [Qwsr], [Qrwws], [Qwrwhs], [Qwrwwgaux], [Qrwwg], [Qrwhd], [Qrwhs], [Qrwhg], [Qwreg], [Qwrwhd], [Qwrwhg], [Qwrwhsaux], [EmisijeCO2], [KolicinaEnergenta], [Qwrhhd], [Qwrhhs], [Qwrhhg], [Qrwwsaux], [Qrwwgaux], [Wwaux], [CenaEnergenta], [tw100Odstotkov], [Qwoutg], [Qw], [Qwl], [Qrww], [Qrwwdaux] FROM [SistemZaPripravoTopleVodeMesecniRezultati] WHERE [ProjektID] = @ProjektID";
			this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
			// Size 4 matches a 32-bit int. The value is set on each call by FillByProjektID.
			this._commandCollection[0].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@ProjektID", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "ProjektID" });
		}

		/// <summary>
		/// Sets the select command on every call, because InitAdapter never assigns one. Returns
		/// the count from Fill, for example 12 when the project has twelve result rows.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
		public virtual int FillByProjektID(ProjektDataSet.SistemZaPripravoTopleVodeMesecniRezultatiDataTable dataTable, global::System.Nullable<int> ProjektID)
		{
			this.Adapter.SelectCommand = this.CommandCollection[0];
			// A null ProjektID is sent as DBNull. The comparison ProjektID = NULL is never true in
			// SQL, so such a fill returns no rows.
			if ((ProjektID.HasValue == true))
			{
				this.Adapter.SelectCommand.Parameters[0].Value = ((int)(ProjektID.Value));
			}
			else
			{
				this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
			}
			// When ClearBeforeFill is false, rows already in the table remain and the fetched rows
			// are added to them.
			if ((this.ClearBeforeFill == true))
			{
				dataTable.Clear();
			}
			int returnValue = this.Adapter.Fill(dataTable);
			return returnValue;
		}

		/// <summary>
		/// Sends every added, modified or deleted row of the table through the matching command.
		/// Unchanged rows send nothing. Returns the total number of database rows affected.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		public virtual int Update(ProjektDataSet.SistemZaPripravoTopleVodeMesecniRezultatiDataTable dataTable)
		{
			return this.Adapter.Update(dataTable);
		}

		/// <summary>
		/// Same as the table overload but limited to the given rows, sent in array order. A row
		/// whose UPDATE or DELETE affects no stored row raises DBConcurrencyException from the
		/// adapter.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		public virtual int Update(global::System.Data.DataRow[] dataRows)
		{
			return this.Adapter.Update(dataRows);
		}
	}
}
