/*
 * Reads and writes rows of the HVACSistemiMesecniRezultati table in a SQL Server Compact database,
 * a wide table of 55 columns whose rows the change commands locate by the pair RezultatID and
 * ElementID. A lazily built SqlCeDataAdapter carries a one-to-one column mapping plus insert,
 * update and delete commands, while one select, also built on first use, is attached to the
 * adapter each time FillByProjektID loads one ProjektID's rows. The connection comes from
 * application settings unless a caller assigns one, and assigning it repoints every command
 * already built. The insert writes RezultatID itself, so callers must set the key before either
 * Update overload pushes pending changes back.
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
	public class HVACSistemiMesecniRezultatiTableAdapter : global::System.ComponentModel.Component
	{
		/// <summary>
		/// Built by InitAdapter on first read of Adapter; it owns the column mapping and the
		/// insert, update and delete commands, while its select command is replaced by
		/// FillByProjektID on each call.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeDataAdapter _adapter;

		/// <summary>
		/// Shared by every command this instance builds; it stays null until Connection is read,
		/// when InitConnection creates one from settings, or until the Connection setter assigns
		/// one.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeConnection _connection;

		/// <summary>
		/// Holds one select command once InitCommandCollection has run; index 0 is the ProjektID
		/// query.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeCommand[] _commandCollection;

		/// <summary>
		/// Decides in FillByProjektID whether the target table is emptied before rows are loaded
		/// into it.
		/// </summary>
		private bool _clearBeforeFill;

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		public HVACSistemiMesecniRezultatiTableAdapter()
		{
			// Only the clear flag is set; the adapter, connection and commands wait until first
			// use, so creating an instance opens nothing and reads no settings.
			this.ClearBeforeFill = true;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private global::System.Data.SqlServerCe.SqlCeDataAdapter Adapter
		{
			get
			{
				// First access runs InitAdapter, which reads Connection and so may also create the
				// connection; afterwards the same adapter is returned, so the mapping and the
				// change commands are built once per instance.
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
				// A connection is created from settings only when none exists yet; a connection
				// assigned through the setter, even before any other use, is returned as it is.
				if ((this._connection == null))
				{
					this.InitConnection();
				}
				return this._connection;
			}
			set
			{
				// Storing the field first matters: the reads of Adapter and CommandCollection
				// below may build those objects now, and their Init methods read Connection, so
				// they take this new value instead of creating a connection from settings.
				this._connection = value;
				// Each of the three change commands is repointed only if it exists; after
				// InitAdapter has run, all three do.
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
				// The select command is repointed too, so a later FillByProjektID runs on the same
				// connection as Update; the null test skips any unfilled slot.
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
				// Built on first read; InitCommandCollection takes its connection from Connection
				// at that moment.
				if ((this._commandCollection == null))
				{
					this.InitCommandCollection();
				}
				return this._commandCollection;
			}
		}

		/// <summary>
		/// Defaults to true from the constructor; with false, each FillByProjektID call adds its
		/// rows to those already in the table instead of first removing them, which lets several
		/// ProjektID values be loaded into one table.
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

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitAdapter()
		{
			// A fresh adapter with no select command; FillByProjektID supplies one before each
			// fill.
			this._adapter = new global::System.Data.SqlServerCe.SqlCeDataAdapter();
			global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
			// Fill names the first result set Table, so this mapping sends it into the
			// HVACSistemiMesecniRezultati data table, and Update uses the same mapping to find
			// each parameter's source column.
			tableMapping.SourceTable = "Table";
			tableMapping.DataSetTable = "HVACSistemiMesecniRezultati";
			// Each of the 55 column mappings pairs a result column with the data table column of
			// the same name; this list, the select's column list and the insert and update
			// parameter lists all name the same 55 columns in the same order, so a column added to
			// the table has to be added to each of them.
			tableMapping.ColumnMappings.Add("RezultatID", "RezultatID");
			tableMapping.ColumnMappings.Add("ElementID", "ElementID");
			tableMapping.ColumnMappings.Add("ProjektID", "ProjektID");
			tableMapping.ColumnMappings.Add("ConaID", "ConaID");
			tableMapping.ColumnMappings.Add("MesecID", "MesecID");
			tableMapping.ColumnMappings.Add("Dni", "Dni");
			tableMapping.ColumnMappings.Add("DniOgrevanja", "DniOgrevanja");
			tableMapping.ColumnMappings.Add("ZacetekOgrevanjaVMesecu", "ZacetekOgrevanjaVMesecu");
			tableMapping.ColumnMappings.Add("KonecOgrevanjaVMesecu", "KonecOgrevanjaVMesecu");
			tableMapping.ColumnMappings.Add("ThetaMBetaI", "ThetaMBetaI");
			tableMapping.ColumnMappings.Add("ThetaVBetaI", "ThetaVBetaI");
			tableMapping.ColumnMappings.Add("ThetaRBetaI", "ThetaRBetaI");
			tableMapping.ColumnMappings.Add("BetaI", "BetaI");
			tableMapping.ColumnMappings.Add("VPikaZvezdica", "VPikaZvezdica");
			tableMapping.ColumnMappings.Add("VPikamech", "VPikamech");
			tableMapping.ColumnMappings.Add("VPikamechk", "VPikamechk");
			tableMapping.ColumnMappings.Add("VPikaMechv", "VPikaMechv");
			tableMapping.ColumnMappings.Add("VPikaMechVAV", "VPikaMechVAV");
			tableMapping.ColumnMappings.Add("Pdov", "Pdov");
			tableMapping.ColumnMappings.Add("Podv", "Podv");
			tableMapping.ColumnMappings.Add("Wv", "Wv");
			tableMapping.ColumnMappings.Add("Wvdov", "Wvdov");
			tableMapping.ColumnMappings.Add("Wvodv", "Wvodv");
			tableMapping.ColumnMappings.Add("Qvh", "Qvh");
			tableMapping.ColumnMappings.Add("Qvc", "Qvc");
			tableMapping.ColumnMappings.Add("Qvst", "Qvst");
			tableMapping.ColumnMappings.Add("qhHVAC", "qhHVAC");
			tableMapping.ColumnMappings.Add("qcHVAC", "qcHVAC");
			tableMapping.ColumnMappings.Add("qstHVAC", "qstHVAC");
			tableMapping.ColumnMappings.Add("Qhzvezdica", "Qhzvezdica");
			tableMapping.ColumnMappings.Add("Qvhem", "Qvhem");
			tableMapping.ColumnMappings.Add("Qvhd", "Qvhd");
			tableMapping.ColumnMappings.Add("tMZvezdicaop", "tMZvezdicaop");
			tableMapping.ColumnMappings.Add("tHr", "tHr");
			tableMapping.ColumnMappings.Add("bvhZvezdica", "bvhZvezdica");
			tableMapping.ColumnMappings.Add("QhZvezdicaoutg", "QhZvezdicaoutg");
			tableMapping.ColumnMappings.Add("QhZvezdicadl", "QhZvezdicadl");
			tableMapping.ColumnMappings.Add("QhZvezdicasl", "QhZvezdicasl");
			tableMapping.ColumnMappings.Add("QcZvezdica", "QcZvezdica");
			tableMapping.ColumnMappings.Add("Qvcem", "Qvcem");
			tableMapping.ColumnMappings.Add("Qvcd", "Qvcd");
			tableMapping.ColumnMappings.Add("tcZvezdica", "tcZvezdica");
			tableMapping.ColumnMappings.Add("bvcZvezdica", "bvcZvezdica");
			tableMapping.ColumnMappings.Add("QcZvezdicaoutg", "QcZvezdicaoutg");
			tableMapping.ColumnMappings.Add("QcZvezdicaem", "QcZvezdicaem");
			tableMapping.ColumnMappings.Add("QcZvezdicad", "QcZvezdicad");
			tableMapping.ColumnMappings.Add("QcZvezdicas", "QcZvezdicas");
			tableMapping.ColumnMappings.Add("QstZvezdica", "QstZvezdica");
			tableMapping.ColumnMappings.Add("QstZvezdicaf", "QstZvezdicaf");
			tableMapping.ColumnMappings.Add("Wstaux", "Wstaux");
			tableMapping.ColumnMappings.Add("QPikavhmax", "QPikavhmax");
			tableMapping.ColumnMappings.Add("QPikavcmax", "QPikavcmax");
			tableMapping.ColumnMappings.Add("QPikastmax", "QPikastmax");
			tableMapping.ColumnMappings.Add("tcr", "tcr");
			tableMapping.ColumnMappings.Add("dvHVAC", "dvHVAC");
			// The mapping takes effect only once it is added to the adapter's TableMappings, which
			// both Fill and Update consult.
			this._adapter.TableMappings.Add(tableMapping);
			// Like the other change commands, the delete takes the shared connection through
			// Connection, which creates it from settings if none was assigned yet.
			this._adapter.DeleteCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.DeleteCommand.Connection = this.Connection;
			// A row is deleted only when both RezultatID and ElementID match, so neither value
			// alone identifies a row for these commands.
			this._adapter.DeleteCommand.CommandText = "DELETE FROM [HVACSistemiMesecniRezultati] WHERE (([RezultatID] = @p1) AND ([ElementID] = @p2))";
			this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
			// Both key parameters read the Original row version; a row loaded as RezultatID 5,
			// ElementID 7 and then edited to ElementID 9 before being deleted still removes the
			// 5/7 row from the database.
			this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "RezultatID", SourceVersion = global::System.Data.DataRowVersion.Original });
			this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementID", SourceVersion = global::System.Data.DataRowVersion.Original });
			this._adapter.InsertCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.InsertCommand.Connection = this.Connection;
			// The insert writes RezultatID from the row, so its value must be set before Update;
			// nothing is read back from the database after the insert.
			this._adapter.InsertCommand.CommandText = @"INSERT INTO [HVACSistemiMesecniRezultati] ([RezultatID], [ElementID], [ProjektID], [ConaID], [MesecID], [Dni], [DniOgrevanja], [ZacetekOgrevanjaVMesecu], [KonecOgrevanjaVMesecu], [ThetaMBetaI], [ThetaVBetaI], [ThetaRBetaI], [BetaI], [VPikaZvezdica], [VPikamech], [VPikamechk], [VPikaMechv], [VPikaMechVAV], [Pdov], [Podv], [Wv], [Wvdov], [Wvodv], [Qvh], [Qvc], [Qvst], [qhHVAC], [qcHVAC], [qstHVAC], [Qhzvezdica], [Qvhem], [Qvhd], [tMZvezdicaop], [tHr], [bvhZvezdica], [QhZvezdicaoutg], [QhZvezdicadl], [QhZvezdicasl], [QcZvezdica], [Qvcem], [Qvcd], [tcZvezdica], [bvcZvezdica], [QcZvezdicaoutg], [QcZvezdicaem], [QcZvezdicad], [QcZvezdicas], [QstZvezdica], [QstZvezdicaf], [Wstaux], [QPikavhmax], [QPikavcmax], [QPikastmax], [tcr], [dvHVAC]) VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23, @p24, @p25, @p26, @p27, @p28, @p29, @p30, @p31, @p32, @p33, @p34, @p35, @p36, @p37, @p38, @p39, @p40, @p41, @p42, @p43, @p44, @p45, @p46, @p47, @p48, @p49, @p50, @p51, @p52, @p53, @p54, @p55)";
			this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
			// Insert parameters read the row's Current version, the default when SourceVersion is
			// not set; @p1 through @p55 follow the column order of the insert text.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "RezultatID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementID" });
			// A row whose ProjektID is DBNull is inserted with NULL there, and such a row is never
			// returned by FillByProjektID, whose WHERE compares with =.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p3", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ProjektID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p4", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ConaID" });
			// MesecID, Dni and DniOgrevanja are sent as Int32, like the identifiers before them.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p5", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "MesecID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p6", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "Dni" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p7", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "DniOgrevanja" });
			// The parameters for ZacetekOgrevanjaVMesecu and KonecOgrevanjaVMesecu, @p8 and @p9,
			// are the only ones in this command declared as DbType.Byte.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p8", DbType = global::System.Data.DbType.Byte, IsNullable = true, SourceColumn = "ZacetekOgrevanjaVMesecu" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p9", DbType = global::System.Data.DbType.Byte, IsNullable = true, SourceColumn = "KonecOgrevanjaVMesecu" });
			// From @p10 through @p55 every parameter is declared as DbType.Double, covering the
			// remaining 46 columns; a DBNull in any of them is sent as NULL.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p10", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ThetaMBetaI" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p11", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ThetaVBetaI" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p12", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ThetaRBetaI" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p13", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "BetaI" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p14", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "VPikaZvezdica" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p15", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "VPikamech" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p16", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "VPikamechk" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p17", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "VPikaMechv" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p18", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "VPikaMechVAV" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p19", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Pdov" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p20", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Podv" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p21", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Wv" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p22", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Wvdov" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p23", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Wvodv" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p24", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qvh" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p25", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qvc" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p26", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qvst" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p27", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "qhHVAC" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p28", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "qcHVAC" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p29", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "qstHVAC" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p30", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhzvezdica" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p31", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qvhem" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p32", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qvhd" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p33", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "tMZvezdicaop" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p34", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "tHr" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p35", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "bvhZvezdica" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p36", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QhZvezdicaoutg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p37", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QhZvezdicadl" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p38", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QhZvezdicasl" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p39", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QcZvezdica" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p40", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qvcem" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p41", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qvcd" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p42", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "tcZvezdica" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p43", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "bvcZvezdica" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p44", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QcZvezdicaoutg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p45", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QcZvezdicaem" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p46", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QcZvezdicad" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p47", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QcZvezdicas" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p48", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QstZvezdica" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p49", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QstZvezdicaf" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p50", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Wstaux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p51", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPikavhmax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p52", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPikavcmax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p53", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPikastmax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p54", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "tcr" });
			// @p55 is the last placeholder in the VALUES list; the 55 parameters must keep names
			// matching the 55 placeholders, since each placeholder is bound by its name.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p55", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "dvHVAC" });
			this._adapter.UpdateCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.UpdateCommand.Connection = this.Connection;
			// The update sets all 55 columns, both key columns included, and finds the row through
			// the original keys in @p56 and @p57; the WHERE holds no other column, so the row's
			// values replace whatever is stored. Example: a row loaded with RezultatID 5 and
			// ElementID 7 and edited to ElementID 9 updates the 5/7 database row and stores 9 in
			// it.
			this._adapter.UpdateCommand.CommandText = @"UPDATE [HVACSistemiMesecniRezultati] SET [RezultatID] = @p1, [ElementID] = @p2, [ProjektID] = @p3, [ConaID] = @p4, [MesecID] = @p5, [Dni] = @p6, [DniOgrevanja] = @p7, [ZacetekOgrevanjaVMesecu] = @p8, [KonecOgrevanjaVMesecu] = @p9, [ThetaMBetaI] = @p10, [ThetaVBetaI] = @p11, [ThetaRBetaI] = @p12, [BetaI] = @p13, [VPikaZvezdica] = @p14, [VPikamech] = @p15, [VPikamechk] = @p16, [VPikaMechv] = @p17, [VPikaMechVAV] = @p18, [Pdov] = @p19, [Podv] = @p20, [Wv] = @p21, [Wvdov] = @p22, [Wvodv] = @p23, [Qvh] = @p24, [Qvc] = @p25, [Qvst] = @p26, [qhHVAC] = @p27, [qcHVAC] = @p28, [qstHVAC] = @p29, [Qhzvezdica] = @p30, [Qvhem] = @p31, [Qvhd] = @p32, [tMZvezdicaop] = @p33, [tHr] = @p34, [bvhZvezdica] = @p35, [QhZvezdicaoutg] = @p36, [QhZvezdicadl] = @p37, [QhZvezdicasl] = @p38, [QcZvezdica] = @p39, [Qvcem] = @p40, [Qvcd] = @p41, [tcZvezdica] = @p42, [bvcZvezdica] = @p43, [QcZvezdicaoutg] = @p44, [QcZvezdicaem] = @p45, [QcZvezdicad] = @p46, [QcZvezdicas] = @p47, [QstZvezdica] = @p48, [QstZvezdicaf] = @p49, [Wstaux] = @p50, [QPikavhmax] = @p51, [QPikavcmax] = @p52, [QPikastmax] = @p53, [tcr] = @p54, [dvHVAC] = @p55 WHERE (([RezultatID] = @p56) AND ([ElementID] = @p57))";
			this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
			// @p1 to @p55 repeat the insert parameters name for name and type for type, reading
			// the row's Current values.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "RezultatID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p3", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ProjektID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p4", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ConaID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p5", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "MesecID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p6", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "Dni" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p7", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "DniOgrevanja" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p8", DbType = global::System.Data.DbType.Byte, IsNullable = true, SourceColumn = "ZacetekOgrevanjaVMesecu" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p9", DbType = global::System.Data.DbType.Byte, IsNullable = true, SourceColumn = "KonecOgrevanjaVMesecu" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p10", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ThetaMBetaI" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p11", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ThetaVBetaI" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p12", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ThetaRBetaI" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p13", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "BetaI" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p14", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "VPikaZvezdica" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p15", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "VPikamech" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p16", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "VPikamechk" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p17", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "VPikaMechv" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p18", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "VPikaMechVAV" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p19", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Pdov" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p20", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Podv" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p21", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Wv" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p22", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Wvdov" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p23", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Wvodv" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p24", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qvh" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p25", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qvc" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p26", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qvst" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p27", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "qhHVAC" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p28", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "qcHVAC" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p29", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "qstHVAC" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p30", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhzvezdica" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p31", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qvhem" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p32", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qvhd" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p33", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "tMZvezdicaop" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p34", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "tHr" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p35", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "bvhZvezdica" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p36", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QhZvezdicaoutg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p37", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QhZvezdicadl" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p38", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QhZvezdicasl" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p39", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QcZvezdica" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p40", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qvcem" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p41", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qvcd" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p42", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "tcZvezdica" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p43", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "bvcZvezdica" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p44", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QcZvezdicaoutg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p45", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QcZvezdicaem" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p46", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QcZvezdicad" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p47", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QcZvezdicas" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p48", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QstZvezdica" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p49", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QstZvezdicaf" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p50", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Wstaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p51", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPikavhmax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p52", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPikavcmax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p53", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPikastmax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p54", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "tcr" });
			// The values for the SET list end here at @p55; the two parameters that follow belong
			// to the WHERE clause.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p55", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "dvHVAC" });
			// @p56 and @p57 read the Original versions of RezultatID and ElementID, so a key
			// edited in memory still finds the stored row; reading Current here would look for the
			// new key and match nothing.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p56", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "RezultatID", SourceVersion = global::System.Data.DataRowVersion.Original });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p57", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementID", SourceVersion = global::System.Data.DataRowVersion.Original });
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitConnection()
		{
			// Creates the shared connection without opening it; the adapter opens and closes it
			// around each Fill or Update when it finds it closed.
			this._connection = new global::System.Data.SqlServerCe.SqlCeConnection();
			// The connection string is read from the application settings only when the connection
			// is first created, so a later change to that setting does not reach a connection that
			// already exists.
			this._connection.ConnectionString = Telnolio.Properties.Settings.Default.TormedexConnectionString;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitCommandCollection()
		{
			// One slot only; FillByProjektID relies on index 0 being the ProjektID select.
			this._commandCollection = new global::System.Data.SqlServerCe.SqlCeCommand[1];
			this._commandCollection[0] = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._commandCollection[0].Connection = this.Connection;
			// Returns all 55 columns, in the mapping's order, for the rows of a single ProjektID.
			this._commandCollection[0].CommandText = @"SELECT [RezultatID], [ElementID], [ProjektID], [ConaID], [MesecID], [Dni], [DniOgrevanja], [ZacetekOgrevanjaVMesecu], [KonecOgrevanjaVMesecu], [ThetaMBetaI], [ThetaVBetaI], [ThetaRBetaI], [BetaI], [VPikaZvezdica], [VPikamech], [VPikamechk], [VPikaMechv], [VPikaMechVAV], [Pdov], [Podv], [Wv], [Wvdov], [Wvodv], [Qvh], [Qvc], [Qvst], [qhHVAC], [qcHVAC], [qstHVAC], [Qhzvezdica], [Qvhem], [Qvhd], [tMZvezdicaop], [tHr], [bvhZvezdica], [QhZvezdicaoutg], [QhZvezdicadl], [QhZvezdicasl], [QcZvezdica], [Qvcem], [Qvcd], [tcZvezdica], [bvcZvezdica], [QcZvezdicaoutg], [QcZvezdicaem], [QcZvezdicad], [QcZvezdicas], [QstZvezdica], [QstZvezdicaf], [Wstaux], [QPikavhmax], [QPikavcmax], [QPikastmax], [tcr], [dvHVAC] FROM [HVACSistemiMesecniRezultati] WHERE [ProjektID] = @ProjektID";
			this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
			// Size 4 matches the four bytes of an Int32; the value is left unset here and written
			// by FillByProjektID before each fill.
			this._commandCollection[0].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@ProjektID", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "ProjektID" });
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
		public virtual int FillByProjektID(ProjektDataSet.HVACSistemiMesecniRezultatiDataTable dataTable, global::System.Nullable<int> ProjektID)
		{
			// The select is reattached on every call because InitAdapter leaves the adapter
			// without one.
			this.Adapter.SelectCommand = this.CommandCollection[0];
			// A null ProjektID is sent as DBNull; since the WHERE uses =, NULL matches nothing, so
			// the call loads no rows and returns 0, while ClearBeforeFill still empties the table
			// first.
			if ((ProjektID.HasValue == true))
			{
				this.Adapter.SelectCommand.Parameters[0].Value = ((int)(ProjektID.Value));
			}
			else
			{
				this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
			}
			// Clearing happens after the parameter is set and before the query runs, so if Fill
			// throws, a table that was cleared stays empty.
			if ((this.ClearBeforeFill == true))
			{
				dataTable.Clear();
			}
			// Fill opens the connection if it is closed and closes it afterwards; the result is
			// the number of rows added to or refreshed in dataTable, for example 12 for a
			// ProjektID with twelve stored rows loaded into an emptied table.
			int returnValue = this.Adapter.Fill(dataTable);
			return returnValue;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		public virtual int Update(ProjektDataSet.HVACSistemiMesecniRezultatiDataTable dataTable)
		{
			// Runs the insert, update or delete command for each added, modified or deleted row of
			// the table and returns the total rows affected; rows that succeed have their changes
			// accepted, and an update or delete that affects no row makes the adapter throw
			// DBConcurrencyException.
			return this.Adapter.Update(dataTable);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		public virtual int Update(global::System.Data.DataRow[] dataRows)
		{
			// Does the same for an explicit set of rows only; rows outside the array keep their
			// pending changes, and unchanged rows in it are skipped.
			return this.Adapter.Update(dataRows);
		}
	}
}
