/*
 * Loads and saves the rows of the SQL Server Compact table Elementi for one project through a
 * typed data table. When reading, it keeps only rows whose ElementTip is 13. The connection, the
 * data adapter and the select command are built lazily on first access to their properties, and
 * they all share one connection, which the Connection setter keeps in step. FillByProjektID runs
 * the single select with the project key as its parameter, while the two Update overloads send
 * added, changed and deleted rows through the insert, update and delete commands set up in
 * InitAdapter. After CorrectIdentityValueAfterUpdate(true), each successful insert is followed by
 * a query for the new identity value, which is written back into the row's ElementID.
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
	public class PodsistemRazvodOgrevalnegaSistemaTableAdapter : global::System.ComponentModel.Component
	{
		/// <summary>
		/// Built on the first read of Adapter by InitAdapter. It holds the column mapping and the
		/// insert, update and delete commands; its SelectCommand is assigned only when
		/// FillByProjektID runs.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeDataAdapter _adapter;

		/// <summary>
		/// Created on the first read of Connection from the application settings, or replaced
		/// through the Connection setter; every command of this instance is bound to it.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeConnection _connection;

		/// <summary>
		/// One-element array built by InitCommandCollection; slot 0 holds the project select used
		/// by FillByProjektID.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeCommand[] _commandCollection;

		/// <summary>
		/// When true, FillByProjektID empties the target table before filling it; the constructor
		/// sets it to true.
		/// </summary>
		private bool _clearBeforeFill;

		/// <summary>
		/// Adds or removes AdapterOnRowUpdated as a handler of the adapter's RowUpdated event, so
		/// the identity write-back happens only while enabled. Each call with true attaches one
		/// more copy of the handler, which then runs once per copy for every insert; each call with
		/// false detaches one copy, and detaching when none is attached does nothing. Reading
		/// Adapter here builds the adapter if needed, so this can be called before any fill or
		/// update.
		/// </summary>
		public void CorrectIdentityValueAfterUpdate(bool enabled)
		{
			if(enabled)
			{
				this.Adapter.RowUpdated += new global::System.Data.SqlServerCe.SqlCeRowUpdatedEventHandler(this.AdapterOnRowUpdated);
			}
			else
			{
				// Removal works with a fresh delegate instance because delegates to the same
				// method on the same target compare equal.
				this.Adapter.RowUpdated -= new global::System.Data.SqlServerCe.SqlCeRowUpdatedEventHandler(this.AdapterOnRowUpdated);
			}
		}

		private void AdapterOnRowUpdated(object sender, global::System.Data.SqlServerCe.SqlCeRowUpdatedEventArgs args)
		{
			// Updates, deletes and failed inserts are skipped; Status is Continue only when the
			// insert went through without an error being raised for the row.
			if ((args.StatementType == global::System.Data.StatementType.Insert && args.Status == global::System.Data.UpdateStatus.Continue))
			{
				// The command runs on this.Connection, which the adapter still holds open while
				// raising RowUpdated. The Connection setter keeps the insert command on that same
				// connection, so @@IDENTITY reports the value produced by the insert just made.
				global::System.Data.SqlServerCe.SqlCeCommand idCommand = new global::System.Data.SqlServerCe.SqlCeCommand("SELECT @@IDENTITY", this.Connection);
				// The typed column is made writable only for this assignment, because writing to a
				// read-only column throws; it is set back to read-only right after.
				args.Row.Table.Columns["ElementID"].ReadOnly = false;
				// ExecuteScalar returns the identity as an object that Convert.ToInt32 turns into
				// the column's int. A DBNull result would make the conversion throw, and that
				// exception leaves Update.
				args.Row["ElementID"] = System.Convert.ToInt32(idCommand.ExecuteScalar());
				// Sets the column to read-only whatever its state was before. If the scalar read
				// or the conversion above throws, this step is not reached and the column stays
				// writable.
				args.Row.Table.Columns["ElementID"].ReadOnly = true;
			}
		}

		/// <summary>
		/// Only sets ClearBeforeFill. The connection, adapter and commands stay null until a
		/// property first needs them, so creating an instance touches neither the settings nor the
		/// database.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		public PodsistemRazvodOgrevalnegaSistemaTableAdapter()
		{
			this.ClearBeforeFill = true;
		}

		/// <summary>
		/// The first read calls InitAdapter, which reads Connection and may therefore create the
		/// connection first; later reads return the same adapter.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private global::System.Data.SqlServerCe.SqlCeDataAdapter Adapter
		{
			get
			{
				// Null only before the first read; nothing in this class resets it to null.
				if ((this._adapter == null))
				{
					this.InitAdapter();
				}
				return this._adapter;
			}
		}

		/// <summary>
		/// The getter creates the connection on first use. The setter swaps in another connection
		/// and rebinds every command this instance has built, including any built during the setter
		/// itself.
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
				// Stored before Adapter is read below. If the adapter does not exist yet,
				// InitAdapter then binds its new commands to this value through the getter,
				// instead of creating a second connection from the settings.
				this._connection = value;
				// Rebinds the insert, delete and update commands. The SelectCommand needs no
				// separate step because it is the command in slot 0 of CommandCollection, which
				// the loop below handles.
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
				// Reading CommandCollection may build the select command at this point, in which
				// case it already uses the new connection; the loop then assigns the same
				// connection again.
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
		/// The first read calls InitCommandCollection; the resulting one-element array is kept and
		/// reused by every later fill.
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
		/// Read by FillByProjektID on every call, so a change takes effect from the next fill
		/// onward.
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
		/// Builds the adapter with a table mapping and the three write commands, each bound to
		/// Connection, which is created here if still missing. Reading Adapter runs this once per
		/// instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitAdapter()
		{
			this._adapter = new global::System.Data.SqlServerCe.SqlCeDataAdapter();
			// Links the adapter's default source table name "Table" with the typed table's name.
			// Each of the 42 columns keeps the same name on both sides, in the order of the select
			// list.
			global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
			tableMapping.SourceTable = "Table";
			tableMapping.DataSetTable = "PodsistemRazvodOgrevalnegaSistema";
			tableMapping.ColumnMappings.Add("ElementID", "ElementID");
			tableMapping.ColumnMappings.Add("ProjektID", "ProjektID");
			tableMapping.ColumnMappings.Add("ElementTip", "ElementTip");
			tableMapping.ColumnMappings.Add("SifraElementa", "SifraElementa");
			tableMapping.ColumnMappings.Add("OpisElementa", "OpisElementa");
			tableMapping.ColumnMappings.Add("NapakaID", "NapakaID");
			tableMapping.ColumnMappings.Add("NeprekinjenoObratovanje", "NeprekinjenoObratovanje");
			tableMapping.ColumnMappings.Add("Whde", "Whde");
			tableMapping.ColumnMappings.Add("Whdhydr", "Whdhydr");
			tableMapping.ColumnMappings.Add("fsch", "fsch");
			tableMapping.ColumnMappings.Add("mPrecno", "mPrecno");
			tableMapping.ColumnMappings.Add("Phydr", "Phydr");
			tableMapping.ColumnMappings.Add("fabgl", "fabgl");
			tableMapping.ColumnMappings.Add("HidravlicnoUravnotezenSistem", "HidravlicnoUravnotezenSistem");
			tableMapping.ColumnMappings.Add("deltaP", "deltaP");
			tableMapping.ColumnMappings.Add("Vpika", "Vpika");
			tableMapping.ColumnMappings.Add("detlapFBH", "detlapFBH");
			tableMapping.ColumnMappings.Add("ZnanaCrpalka", "ZnanaCrpalka");
			tableMapping.ColumnMappings.Add("fe", "fe");
			tableMapping.ColumnMappings.Add("b", "b");
			tableMapping.ColumnMappings.Add("Ppump", "Ppump");
			tableMapping.ColumnMappings.Add("TipSistemaPROSID", "TipSistemaPROSID");
			tableMapping.ColumnMappings.Add("RegulacijaCrpalkePROSID", "RegulacijaCrpalkePROSID");
			tableMapping.ColumnMappings.Add("Qhdrhhaux", "Qhdrhhaux");
			tableMapping.ColumnMappings.Add("Qhdrhhauxd", "Qhdrhhauxd");
			tableMapping.ColumnMappings.Add("Qhdrhhauxi", "Qhdrhhauxi");
			tableMapping.ColumnMappings.Add("Qhd", "Qhd");
			tableMapping.ColumnMappings.Add("Qhdrhh", "Qhdrhh");
			tableMapping.ColumnMappings.Add("Qhduhh", "Qhduhh");
			tableMapping.ColumnMappings.Add("UCrticaV", "UCrticaV");
			tableMapping.ColumnMappings.Add("UCrticaS", "UCrticaS");
			tableMapping.ColumnMappings.Add("UCrticaA", "UCrticaA");
			tableMapping.ColumnMappings.Add("UCrticaUV", "UCrticaUV");
			tableMapping.ColumnMappings.Add("UCrticaUS", "UCrticaUS");
			tableMapping.ColumnMappings.Add("UCrticaUA", "UCrticaUA");
			tableMapping.ColumnMappings.Add("Qhdl", "Qhdl");
			tableMapping.ColumnMappings.Add("Qdrhh", "Qdrhh");
			tableMapping.ColumnMappings.Add("Qrhhd", "Qrhhd");
			tableMapping.ColumnMappings.Add("Qhind", "Qhind");
			tableMapping.ColumnMappings.Add("PodsistemOgrevalaElementID", "PodsistemOgrevalaElementID");
			tableMapping.ColumnMappings.Add("SkupenOpis", "SkupenOpis");
			tableMapping.ColumnMappings.Add("deltapWE", "deltapWE");
			this._adapter.TableMappings.Add(tableMapping);
			// Delete matches on the key only, reading the Original version of ElementID, which a
			// deleted row still has even though its Current version is gone. No other column is
			// compared, so a row changed in the database since it was loaded is still deleted.
			this._adapter.DeleteCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.DeleteCommand.Connection = this.Connection;
			this._adapter.DeleteCommand.CommandText = "DELETE FROM [Elementi] WHERE (([ElementID] = @p1))";
			this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
			this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementID", SourceVersion = global::System.Data.DataRowVersion.Original });
			// Insert lists all 41 columns except ElementID, which the database assigns. @p1 to
			// @p41 follow that column list in order, and each takes the row's Current value of its
			// SourceColumn. ElementTip is written as the row holds it, so FillByProjektID reads an
			// inserted row back only if its ElementTip is 13.
			this._adapter.InsertCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.InsertCommand.Connection = this.Connection;
			this._adapter.InsertCommand.CommandText = @"INSERT INTO [Elementi] ([ProjektID], [ElementTip], [SifraElementa], [OpisElementa], [NapakaID], [NeprekinjenoObratovanje], [Whde], [Whdhydr], [fsch], [mPrecno], [Phydr], [fabgl], [HidravlicnoUravnotezenSistem], [deltaP], [Vpika], [detlapFBH], [ZnanaCrpalka], [fe], [b], [Ppump], [TipSistemaPROSID], [RegulacijaCrpalkePROSID], [Qhdrhhaux], [Qhdrhhauxd], [Qhdrhhauxi], [Qhd], [Qhdrhh], [Qhduhh], [UCrticaV], [UCrticaS], [UCrticaA], [UCrticaUV], [UCrticaUS], [UCrticaUA], [Qhdl], [Qdrhh], [Qrhhd], [Qhind], [PodsistemOgrevalaElementID], [SkupenOpis], [deltapWE]) VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23, @p24, @p25, @p26, @p27, @p28, @p29, @p30, @p31, @p32, @p33, @p34, @p35, @p36, @p37, @p38, @p39, @p40, @p41)";
			this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ProjektID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementTip" });
			// @p3, @p4 and @p40 carry no DbType, so their type is inferred from the value at run
			// time; every other parameter is typed Int32, Boolean or Double.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p3", IsNullable = true, SourceColumn = "SifraElementa" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p4", IsNullable = true, SourceColumn = "OpisElementa" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p5", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "NapakaID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p6", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "NeprekinjenoObratovanje" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p7", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Whde" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p8", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Whdhydr" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p9", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "fsch" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p10", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "mPrecno" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p11", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Phydr" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p12", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "fabgl" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p13", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "HidravlicnoUravnotezenSistem" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p14", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "deltaP" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p15", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Vpika" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p16", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "detlapFBH" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p17", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "ZnanaCrpalka" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p18", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "fe" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p19", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "b" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p20", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Ppump" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p21", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipSistemaPROSID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p22", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "RegulacijaCrpalkePROSID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p23", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhdrhhaux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p24", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhdrhhauxd" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p25", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhdrhhauxi" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p26", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhd" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p27", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhdrhh" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p28", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhduhh" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p29", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UCrticaV" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p30", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UCrticaS" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p31", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UCrticaA" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p32", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UCrticaUV" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p33", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UCrticaUS" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p34", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UCrticaUA" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p35", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhdl" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p36", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qdrhh" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p37", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrhhd" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p38", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhind" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p39", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "PodsistemOgrevalaElementID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p40", IsNullable = true, SourceColumn = "SkupenOpis" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p41", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "deltapWE" });
			// Update sets all 41 non-key columns from the row's Current values and finds the row
			// by @p42, the Original ElementID. As with delete, no other column is compared, so the
			// last save wins. Example: a row loaded with ElementID 57 and then edited sends every
			// column, with @p42 = 57, whatever else changed.
			this._adapter.UpdateCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.UpdateCommand.Connection = this.Connection;
			this._adapter.UpdateCommand.CommandText = @"UPDATE [Elementi] SET [ProjektID] = @p1, [ElementTip] = @p2, [SifraElementa] = @p3, [OpisElementa] = @p4, [NapakaID] = @p5, [NeprekinjenoObratovanje] = @p6, [Whde] = @p7, [Whdhydr] = @p8, [fsch] = @p9, [mPrecno] = @p10, [Phydr] = @p11, [fabgl] = @p12, [HidravlicnoUravnotezenSistem] = @p13, [deltaP] = @p14, [Vpika] = @p15, [detlapFBH] = @p16, [ZnanaCrpalka] = @p17, [fe] = @p18, [b] = @p19, [Ppump] = @p20, [TipSistemaPROSID] = @p21, [RegulacijaCrpalkePROSID] = @p22, [Qhdrhhaux] = @p23, [Qhdrhhauxd] = @p24, [Qhdrhhauxi] = @p25, [Qhd] = @p26, [Qhdrhh] = @p27, [Qhduhh] = @p28, [UCrticaV] = @p29, [UCrticaS] = @p30, [UCrticaA] = @p31, [UCrticaUV] = @p32, [UCrticaUS] = @p33, [UCrticaUA] = @p34, [Qhdl] = @p35, [Qdrhh] = @p36, [Qrhhd] = @p37, [Qhind] = @p38, [PodsistemOgrevalaElementID] = @p39, [SkupenOpis] = @p40, [deltapWE] = @p41 WHERE (([ElementID] = @p42))";
			this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
			// @p1 to @p41 mirror the insert parameters one for one, in the same order and with the
			// same types and source columns.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ProjektID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementTip" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p3", IsNullable = true, SourceColumn = "SifraElementa" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p4", IsNullable = true, SourceColumn = "OpisElementa" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p5", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "NapakaID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p6", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "NeprekinjenoObratovanje" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p7", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Whde" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p8", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Whdhydr" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p9", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "fsch" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p10", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "mPrecno" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p11", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Phydr" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p12", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "fabgl" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p13", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "HidravlicnoUravnotezenSistem" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p14", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "deltaP" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p15", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Vpika" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p16", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "detlapFBH" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p17", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "ZnanaCrpalka" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p18", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "fe" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p19", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "b" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p20", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Ppump" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p21", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipSistemaPROSID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p22", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "RegulacijaCrpalkePROSID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p23", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhdrhhaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p24", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhdrhhauxd" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p25", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhdrhhauxi" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p26", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhd" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p27", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhdrhh" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p28", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhduhh" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p29", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UCrticaV" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p30", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UCrticaS" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p31", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UCrticaA" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p32", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UCrticaUV" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p33", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UCrticaUS" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p34", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UCrticaUA" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p35", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhdl" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p36", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qdrhh" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p37", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrhhd" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p38", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhind" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p39", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "PodsistemOgrevalaElementID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p40", IsNullable = true, SourceColumn = "SkupenOpis" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p41", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "deltapWE" });
			// Uses the Original version so that the row updated is the one that was loaded, even
			// if ElementID was changed in memory.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p42", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementID", SourceVersion = global::System.Data.DataRowVersion.Original });
		}

		/// <summary>
		/// Reads the connection string from the application settings once, when the connection is
		/// first needed; later changes to that setting do not reach an existing instance. The
		/// connection is not opened here; Fill and Update open and close it as needed.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitConnection()
		{
			this._connection = new global::System.Data.SqlServerCe.SqlCeConnection();
			this._connection.ConnectionString = Telnolio.Properties.Settings.Default.TormedexConnectionString;
		}

		/// <summary>
		/// Builds the single select command, bound to Connection. Its only parameter, at index 0,
		/// is the one FillByProjektID sets.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitCommandCollection()
		{
			this._commandCollection = new global::System.Data.SqlServerCe.SqlCeCommand[1];
			this._commandCollection[0] = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._commandCollection[0].Connection = this.Connection;
			// Returns the same 42 columns the table mapping lists, for one project and only for
			// ElementTip 13, which is a literal in the query rather than a parameter.
			this._commandCollection[0].CommandText = @"SELECT [ElementID], [ProjektID], [ElementTip], [SifraElementa], [OpisElementa], [NapakaID], [NeprekinjenoObratovanje], [Whde], [Whdhydr], [fsch], [mPrecno], [Phydr], [fabgl], [HidravlicnoUravnotezenSistem], [deltaP], [Vpika], [detlapFBH], [ZnanaCrpalka], [fe], [b], [Ppump], [TipSistemaPROSID], [RegulacijaCrpalkePROSID], [Qhdrhhaux], [Qhdrhhauxd], [Qhdrhhauxi], [Qhd], [Qhdrhh], [Qhduhh], [UCrticaV], [UCrticaS], [UCrticaA], [UCrticaUV], [UCrticaUS], [UCrticaUA], [Qhdl], [Qdrhh], [Qrhhd], [Qhind], [PodsistemOgrevalaElementID], [SkupenOpis], [deltapWE] FROM [Elementi] WHERE ([ProjektID] = @ProjektID) AND ([ElementTip] = 13)";
			this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
			// Size 4 is the byte width of Int32. The value is left unset here and assigned on
			// every FillByProjektID call.
			this._commandCollection[0].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@ProjektID", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "ProjektID" });
		}

		/// <summary>
		/// Installs the project select as the adapter's SelectCommand, sets its parameter,
		/// optionally clears the table, fills it and returns the adapter's row count. Example: with
		/// ClearBeforeFill true and 3 matching rows for project 5, the table ends with exactly
		/// those 3 rows and the method returns 3.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
		public virtual int FillByProjektID(ProjektDataSet.PodsistemRazvodOgrevalnegaSistemaDataTable dataTable, global::System.Nullable<int> ProjektID)
		{
			// Assigned on every call because the adapter's SelectCommand is otherwise never set,
			// and Fill needs it.
			this.Adapter.SelectCommand = this.CommandCollection[0];
			if ((ProjektID.HasValue == true))
			{
				this.Adapter.SelectCommand.Parameters[0].Value = ((int)(ProjektID.Value));
			}
			else
			{
				// A null ProjektID becomes DBNull. In SQL a comparison with NULL is never true, so
				// no rows come back, and with ClearBeforeFill the table ends up empty.
				this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
			}
			// When ClearBeforeFill is false, rows already in the table stay and the fetched rows
			// are loaded alongside them, so rows of several projects can be gathered in one table.
			if ((this.ClearBeforeFill == true))
			{
				dataTable.Clear();
			}
			// Fill opens the connection if it is closed and closes it again afterwards; the result
			// is the number of rows Fill added or refreshed in the table.
			int returnValue = this.Adapter.Fill(dataTable);
			return returnValue;
		}

		/// <summary>
		/// Wraps the single row in a one-element array for the adapter. The row's RowState picks
		/// the command, and an Unchanged row sends nothing and counts as zero.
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
		/// Sends each row through the command its RowState selects: Added rows run the insert,
		/// Modified rows the update and Deleted rows the delete, and Unchanged rows are skipped.
		/// The return value counts the rows saved. A command that affects no row makes the adapter
		/// throw a concurrency exception, for example when the ElementID to update or delete no
		/// longer exists. Saved rows have their changes accepted by default, which is when the
		/// identity written back by AdapterOnRowUpdated becomes the row's original key.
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
