/*
 * Loads and saves the rows of the SQL Server Compact table Elementi whose ElementTip is 20,
 * binding them to the HVACSistemi table of the typed ProjektDataSet. The adapter, the connection
 * and the single select command are each built lazily on first access. The Connection setter
 * pushes a new connection into every command built here, so fills, saves and the identity query
 * share one connection. FillByProjektID binds a project key and runs the select into a
 * caller-supplied table, emptying it first unless ClearBeforeFill is off. The Update overloads
 * send added, modified and deleted rows through insert, update and delete statements keyed on
 * ElementID, and CorrectIdentityValueAfterUpdate can hook a handler that copies the
 * database-assigned ElementID back into each inserted row.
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
	public class HVACSistemiTableAdapter : global::System.ComponentModel.Component
	{
		/// <summary>
		/// Created on the first read of Adapter by InitAdapter and kept for the component's life.
		/// It holds the table mapping and the insert, update and delete commands. Its SelectCommand
		/// is not set at construction; FillByProjektID assigns it from CommandCollection on every
		/// call.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeDataAdapter _adapter;

		/// <summary>
		/// The one connection shared by every command built here. InitConnection fills it from the
		/// application settings on the first read of Connection, or the Connection setter replaces
		/// it and rewires the commands to match.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeConnection _connection;

		/// <summary>
		/// Holds the query commands. Its single entry is the project-filtered select, which
		/// FillByProjektID installs as the adapter's SelectCommand before filling.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeCommand[] _commandCollection;

		/// <summary>
		/// Starts true from the constructor. When false, FillByProjektID loads into the table
		/// without emptying it first.
		/// </summary>
		private bool _clearBeforeFill;

		/// <summary>
		/// Turns the ElementID write-back on or off by subscribing or unsubscribing
		/// AdapterOnRowUpdated on the adapter's RowUpdated event, and reading Adapter here builds
		/// the adapter if needed. Subscriptions are not counted: calling with true twice attaches
		/// the handler twice, so each insert queries the identity twice, and each call with false
		/// removes one attachment. Call it with true before Update if inserted rows will later be
		/// updated or deleted through this adapter, because those statements find rows only by
		/// ElementID.
		/// </summary>
		public void CorrectIdentityValueAfterUpdate(bool enabled)
		{
			if(enabled)
			{
				this.Adapter.RowUpdated += new global::System.Data.SqlServerCe.SqlCeRowUpdatedEventHandler(this.AdapterOnRowUpdated);
			}
			else
			{
				// Event removal matches delegates by target and method, so this freshly created
				// delegate removes one earlier subscription. If none exists, the call does
				// nothing.
				this.Adapter.RowUpdated -= new global::System.Data.SqlServerCe.SqlCeRowUpdatedEventHandler(this.AdapterOnRowUpdated);
			}
		}

		/// <summary>
		/// Runs after each row's statement during Adapter.Update. For a successfully inserted row,
		/// it reads the identity the database just generated and writes it into the row's
		/// ElementID. The adapter accepts the row's changes only after this event, so the new key
		/// becomes the row's Original version, which the update and delete statements use in their
		/// WHERE clause. Updates, deletes, and rows whose status is anything but Continue are left
		/// untouched.
		/// </summary>
		private void AdapterOnRowUpdated(object sender, global::System.Data.SqlServerCe.SqlCeRowUpdatedEventArgs args)
		{
			// Status Continue means the insert succeeded and the update goes on. A row that failed
			// or was skipped has no new identity to read, so it is passed over.
			if ((args.StatementType == global::System.Data.StatementType.Insert && args.Status == global::System.Data.UpdateStatus.Continue))
			{
				// @@IDENTITY is scoped to the connection, so the query must use the same
				// connection that ran the insert. That holds as long as the connection was set
				// through the Connection property, which also assigns it to InsertCommand.
				// Adapter.Update keeps that connection open while it processes rows, so
				// ExecuteScalar can run here without opening it.
				global::System.Data.SqlServerCe.SqlCeCommand idCommand = new global::System.Data.SqlServerCe.SqlCeCommand("SELECT @@IDENTITY", this.Connection);
				// Assigning to a column whose ReadOnly is true throws, so the flag is cleared for
				// this one write. The flag belongs to the column and so affects the whole table,
				// not just this row.
				args.Row.Table.Columns["ElementID"].ReadOnly = false;
				// ExecuteScalar returns the identity as a boxed number of whatever type the
				// provider uses, and Convert.ToInt32 turns it into an int. For example, if the
				// database assigned 57, the row's ElementID becomes 57, whatever value it held
				// before the insert.
				args.Row["ElementID"] = System.Convert.ToInt32(idCommand.ExecuteScalar());
				// ReadOnly is set to true unconditionally rather than restored to an earlier
				// value, so the column is read-only after every insert handled here.
				args.Row.Table.Columns["ElementID"].ReadOnly = true;
			}
		}

		/// <summary>
		/// Only turns ClearBeforeFill on. The adapter, connection and commands are built on first
		/// use, so constructing the component touches no database.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		public HVACSistemiTableAdapter()
		{
			this.ClearBeforeFill = true;
		}

		/// <summary>
		/// Private lazy accessor. Its first read runs InitAdapter, which reads Connection, so
		/// building the adapter also builds the default connection if none was assigned. Members
		/// other than InitAdapter reach the adapter only through this property.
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
		/// Internal, so only code in this assembly can read or replace it. Reading it creates a
		/// connection from the settings if none exists yet; it does not open it.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		internal global::System.Data.SqlServerCe.SqlCeConnection Connection
		{
			get
			{
				if ((this._connection == null))
				{
					// Runs only while the field is unset; a connection given through the setter is
					// never replaced here.
					this.InitConnection();
				}
				return this._connection;
			}
			// Stores the new connection, then points every command built here at it, so fills,
			// saves and the identity query in AdapterOnRowUpdated all use one connection.
			set
			{
				// The field is assigned before Adapter is read. If the adapter does not exist yet,
				// InitAdapter reads Connection and picks up this value instead of building a
				// default connection from the settings.
				this._connection = value;
				// InitAdapter always creates all three commands, so these checks matter only if
				// one of them was set to null afterwards.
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
				// case it already received the new connection from InitCommandCollection, and
				// assigning it again changes nothing.
				for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1))
				{
					// InitCommandCollection fills only index 0, so this check passes unless an
					// entry was later replaced with null.
					if ((this.CommandCollection[i] != null))
					{
						((global::System.Data.SqlServerCe.SqlCeCommand)(this.CommandCollection[i])).Connection = value;
					}
				}
			}
		}

		/// <summary>
		/// Protected, so derived adapters can read or change the query commands. The first read
		/// builds them through InitCommandCollection.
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
		/// Used only by FillByProjektID; Update ignores it. With true, the table is emptied, so it
		/// holds exactly the rows of the requested project. With false, fetched rows are merged: if
		/// the table has a primary key, a fetched row with a matching key refreshes the existing
		/// one; otherwise it is appended, so repeated fills of one project can leave duplicates.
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
				// Takes effect on the next FillByProjektID call; setting it triggers no fill.
				this._clearBeforeFill = value;
			}
		}

		/// <summary>
		/// Builds the adapter in one pass: first the table mapping, then the delete, insert and
		/// update commands, each bound to Connection. No select command is set here;
		/// FillByProjektID assigns one before each fill. A change to the Elementi columns has to be
		/// repeated by hand in four places: the column mappings, the select list in
		/// InitCommandCollection, the insert column list with its VALUES placeholders and
		/// parameters, and the update SET list with its parameters, where the key parameter is
		/// numbered one past the last column.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitAdapter()
		{
			this._adapter = new global::System.Data.SqlServerCe.SqlCeDataAdapter();
			// An adapter delivers its first result set under the default source name Table, and
			// this mapping links that name to HVACSistemi. Each of the 86 columns maps to the
			// table column of the same name, so no column is renamed on the way in or out.
			global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
			tableMapping.SourceTable = "Table";
			tableMapping.DataSetTable = "HVACSistemi";
			// ElementID is mapped so fills load the key. It appears in neither the inserted
			// columns nor the SET list, only in the WHERE clauses of update and delete.
			tableMapping.ColumnMappings.Add("ElementID", "ElementID");
			tableMapping.ColumnMappings.Add("ProjektID", "ProjektID");
			tableMapping.ColumnMappings.Add("ConaID", "ConaID");
			tableMapping.ColumnMappings.Add("ConaNamestitveHranilnikaGrelnegaRegistraConaID", "ConaNamestitveHranilnikaGrelnegaRegistraConaID");
			tableMapping.ColumnMappings.Add("ElementTip", "ElementTip");
			tableMapping.ColumnMappings.Add("TipNapraveHVACID", "TipNapraveHVACID");
			tableMapping.ColumnMappings.Add("nHVAC", "nHVAC");
			tableMapping.ColumnMappings.Add("etadov", "etadov");
			tableMapping.ColumnMappings.Add("etaodv", "etaodv");
			tableMapping.ColumnMappings.Add("deltapZvezdicadov", "deltapZvezdicadov");
			tableMapping.ColumnMappings.Add("deltapZvezdicaodv", "deltapZvezdicaodv");
			tableMapping.ColumnMappings.Add("deltapkonstdov", "deltapkonstdov");
			tableMapping.ColumnMappings.Add("deltapkonstodv", "deltapkonstodv");
			tableMapping.ColumnMappings.Add("ZahtevaGledeVlaznostiHVACID", "ZahtevaGledeVlaznostiHVACID");
			tableMapping.ColumnMappings.Add("VrstaOvlazevalnikaHVACID", "VrstaOvlazevalnikaHVACID");
			tableMapping.ColumnMappings.Add("NacinVracanjaOdpadneToploteHVACID", "NacinVracanjaOdpadneToploteHVACID");
			tableMapping.ColumnMappings.Add("IzkoristekSistemaZaVracanjeOdpadneToplote", "IzkoristekSistemaZaVracanjeOdpadneToplote");
			tableMapping.ColumnMappings.Add("TipNapraveGledeNaVracanjeToploteHVACID", "TipNapraveGledeNaVracanjeToploteHVACID");
			tableMapping.ColumnMappings.Add("RazvodniSistemZnotrajLupineStavbeHVACOgrevanje", "RazvodniSistemZnotrajLupineStavbeHVACOgrevanje");
			tableMapping.ColumnMappings.Add("RazvodniSistemZnotrajLupineStavbeHVACHlajenje", "RazvodniSistemZnotrajLupineStavbeHVACHlajenje");
			tableMapping.ColumnMappings.Add("AKAHVACOgrevanje", "AKAHVACOgrevanje");
			tableMapping.ColumnMappings.Add("AKAHVACHlajenje", "AKAHVACHlajenje");
			tableMapping.ColumnMappings.Add("HladilniSistemHVACID", "HladilniSistemHVACID");
			tableMapping.ColumnMappings.Add("FaktorUcinkovitostGeneratorjaVlageHVACID", "FaktorUcinkovitostGeneratorjaVlageHVACID");
			tableMapping.ColumnMappings.Add("OvlazilnikZVodoHVACID", "OvlazilnikZVodoHVACID");
			tableMapping.ColumnMappings.Add("tst", "tst");
			tableMapping.ColumnMappings.Add("Thetavmech", "Thetavmech");
			tableMapping.ColumnMappings.Add("UCrticaA", "UCrticaA");
			tableMapping.ColumnMappings.Add("UCrticaS", "UCrticaS");
			tableMapping.ColumnMappings.Add("UCrticaV", "UCrticaV");
			tableMapping.ColumnMappings.Add("UCrticaUA", "UCrticaUA");
			tableMapping.ColumnMappings.Add("UCrticaUS", "UCrticaUS");
			tableMapping.ColumnMappings.Add("UCrticaUV", "UCrticaUV");
			tableMapping.ColumnMappings.Add("UVIzoliranoHranilnik", "UVIzoliranoHranilnik");
			tableMapping.ColumnMappings.Add("UVNeizoliranoHranilnik", "UVNeizoliranoHranilnik");
			tableMapping.ColumnMappings.Add("USZunanjiZidIzoliranoHranilnik", "USZunanjiZidIzoliranoHranilnik");
			tableMapping.ColumnMappings.Add("USZunanjiZidNeizoliranoHranilnik", "USZunanjiZidNeizoliranoHranilnik");
			tableMapping.ColumnMappings.Add("USLZunanjiZidIzoliranoHranilnik", "USLZunanjiZidIzoliranoHranilnik");
			tableMapping.ColumnMappings.Add("USLZunanjiZidNeizoliranoHranilnik", "USLZunanjiZidNeizoliranoHranilnik");
			tableMapping.ColumnMappings.Add("USNotranjaStenaIzoliranoHranilnik", "USNotranjaStenaIzoliranoHranilnik");
			tableMapping.ColumnMappings.Add("USNotranjaStenaNeizoliranoHranilnik", "USNotranjaStenaNeizoliranoHranilnik");
			tableMapping.ColumnMappings.Add("USLNotranjaStenaIzoliranoHranilnik", "USLNotranjaStenaIzoliranoHranilnik");
			tableMapping.ColumnMappings.Add("USLNotranjaStenaNeizoliranoHranilnik", "USLNotranjaStenaNeizoliranoHranilnik");
			tableMapping.ColumnMappings.Add("GrelnikInHranilnikVIstemProstoru", "GrelnikInHranilnikVIstemProstoru");
			tableMapping.ColumnMappings.Add("TipHranilnikaSZPTVID", "TipHranilnikaSZPTVID");
			tableMapping.ColumnMappings.Add("Maliqwsl", "Maliqwsl");
			tableMapping.ColumnMappings.Add("MaliqwslZnan", "MaliqwslZnan");
			tableMapping.ColumnMappings.Add("V", "V");
			tableMapping.ColumnMappings.Add("StandardniTemperaturniRezimOgrevalnegaSistemaID", "StandardniTemperaturniRezimOgrevalnegaSistemaID");
			tableMapping.ColumnMappings.Add("Cirkulacija", "Cirkulacija");
			tableMapping.ColumnMappings.Add("TipSistemaPROSID", "TipSistemaPROSID");
			tableMapping.ColumnMappings.Add("FunkcijaHlajenja", "FunkcijaHlajenja");
			tableMapping.ColumnMappings.Add("NapakaID", "NapakaID");
			tableMapping.ColumnMappings.Add("Ur", "Ur");
			tableMapping.ColumnMappings.Add("DniNaTeden", "DniNaTeden");
			tableMapping.ColumnMappings.Add("deltapdov", "deltapdov");
			tableMapping.ColumnMappings.Add("deltapodv", "deltapodv");
			tableMapping.ColumnMappings.Add("PSFPDov", "PSFPDov");
			tableMapping.ColumnMappings.Add("PSFPDovZnan", "PSFPDovZnan");
			tableMapping.ColumnMappings.Add("PSFPOdv", "PSFPOdv");
			tableMapping.ColumnMappings.Add("PSFPOdvZnan", "PSFPOdvZnan");
			tableMapping.ColumnMappings.Add("OdvodniVentilatorHVACID", "OdvodniVentilatorHVACID");
			tableMapping.ColumnMappings.Add("DovodniVentilatorHVACID", "DovodniVentilatorHVACID");
			tableMapping.ColumnMappings.Add("fpdov", "fpdov");
			tableMapping.ColumnMappings.Add("fpodv", "fpodv");
			tableMapping.ColumnMappings.Add("hdovzima", "hdovzima");
			tableMapping.ColumnMappings.Add("hdovpoletje", "hdovpoletje");
			tableMapping.ColumnMappings.Add("hdovpoletjeTheta", "hdovpoletjeTheta");
			tableMapping.ColumnMappings.Add("xdovpoletje", "xdovpoletje");
			tableMapping.ColumnMappings.Add("deltaThetadov", "deltaThetadov");
			tableMapping.ColumnMappings.Add("bvhZvezdicaa", "bvhZvezdicaa");
			tableMapping.ColumnMappings.Add("bvcZvezdacaa", "bvcZvezdacaa");
			tableMapping.ColumnMappings.Add("deltahPTh", "deltahPTh");
			tableMapping.ColumnMappings.Add("deltahPTc", "deltahPTc");
			tableMapping.ColumnMappings.Add("deltahPTst", "deltahPTst");
			tableMapping.ColumnMappings.Add("QcZvezdicaoutg", "QcZvezdicaoutg");
			tableMapping.ColumnMappings.Add("QstZvezdicaf", "QstZvezdicaf");
			tableMapping.ColumnMappings.Add("Qhzvezdica", "Qhzvezdica");
			tableMapping.ColumnMappings.Add("QhZvezdicaoutg", "QhZvezdicaoutg");
			tableMapping.ColumnMappings.Add("QcZvezdica", "QcZvezdica");
			tableMapping.ColumnMappings.Add("Wstaux", "Wstaux");
			tableMapping.ColumnMappings.Add("SifraElementa", "SifraElementa");
			tableMapping.ColumnMappings.Add("OpisElementa", "OpisElementa");
			tableMapping.ColumnMappings.Add("DeltaThetaa", "DeltaThetaa");
			tableMapping.ColumnMappings.Add("DeltaThetaHK", "DeltaThetaHK");
			tableMapping.ColumnMappings.Add("fpovezave", "fpovezave");
			this._adapter.TableMappings.Add(tableMapping);
			// Rows deleted from the DataTable are removed by key alone. No other column value is
			// compared, so a row changed in the database since it was loaded is still deleted.
			this._adapter.DeleteCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.DeleteCommand.Connection = this.Connection;
			this._adapter.DeleteCommand.CommandText = "DELETE FROM [Elementi] WHERE (([ElementID] = @p1))";
			this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
			// The key is read from the Original version because a deleted DataRow has no Current
			// version to read. If no stored row has that ElementID, the statement affects zero
			// rows, and Adapter.Update reports that as a DBConcurrencyException.
			this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementID", SourceVersion = global::System.Data.DataRowVersion.Original });
			// ElementID is left out of the column list so the database supplies it. The in-memory
			// row keeps the ElementID it had unless CorrectIdentityValueAfterUpdate(true) was
			// called, in which case AdapterOnRowUpdated copies the stored value back after the
			// insert.
			this._adapter.InsertCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.InsertCommand.Connection = this.Connection;
			// Placeholders @p1 through @p85 follow the order of the column list, and each name is
			// bound to a parameter below whose SourceColumn supplies the row's value. ElementTip
			// is inserted from the row like any other column, so an inserted row comes back from
			// FillByProjektID only if its ElementTip is 20.
			this._adapter.InsertCommand.CommandText = @"INSERT INTO [Elementi] ([ProjektID], [ConaID], [ConaNamestitveHranilnikaGrelnegaRegistraConaID], [ElementTip], [TipNapraveHVACID], [nHVAC], [etadov], [etaodv], [deltapZvezdicadov], [deltapZvezdicaodv], [deltapkonstdov], [deltapkonstodv], [ZahtevaGledeVlaznostiHVACID], [VrstaOvlazevalnikaHVACID], [NacinVracanjaOdpadneToploteHVACID], [IzkoristekSistemaZaVracanjeOdpadneToplote], [TipNapraveGledeNaVracanjeToploteHVACID], [RazvodniSistemZnotrajLupineStavbeHVACOgrevanje], [RazvodniSistemZnotrajLupineStavbeHVACHlajenje], [AKAHVACOgrevanje], [AKAHVACHlajenje], [HladilniSistemHVACID], [FaktorUcinkovitostGeneratorjaVlageHVACID], [OvlazilnikZVodoHVACID], [tst], [Thetavmech], [UCrticaA], [UCrticaS], [UCrticaV], [UCrticaUA], [UCrticaUS], [UCrticaUV], [UVIzoliranoHranilnik], [UVNeizoliranoHranilnik], [USZunanjiZidIzoliranoHranilnik], [USZunanjiZidNeizoliranoHranilnik], [USLZunanjiZidIzoliranoHranilnik], [USLZunanjiZidNeizoliranoHranilnik], [USNotranjaStenaIzoliranoHranilnik], [USNotranjaStenaNeizoliranoHranilnik], [USLNotranjaStenaIzoliranoHranilnik], [USLNotranjaStenaNeizoliranoHranilnik], [GrelnikInHranilnikVIstemProstoru], [TipHranilnikaSZPTVID], [Maliqwsl], [MaliqwslZnan], [V], [StandardniTemperaturniRezimOgrevalnegaSistemaID], [Cirkulacija], [TipSistemaPROSID], [FunkcijaHlajenja], [NapakaID], [Ur], [DniNaTeden], [deltapdov], [deltapodv], [PSFPDov], [PSFPDovZnan], [PSFPOdv], [PSFPOdvZnan], [OdvodniVentilatorHVACID], [DovodniVentilatorHVACID], [fpdov], [fpodv], [hdovzima], [hdovpoletje], [hdovpoletjeTheta], [xdovpoletje], [deltaThetadov], [bvhZvezdicaa], [bvcZvezdacaa], [deltahPTh], [deltahPTc], [deltahPTst], [QcZvezdicaoutg], [QstZvezdicaf], [Qhzvezdica], [QhZvezdicaoutg], [QcZvezdica], [Wstaux], [SifraElementa], [OpisElementa], [DeltaThetaa], [DeltaThetaHK], [fpovezave]) VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23, @p24, @p25, @p26, @p27, @p28, @p29, @p30, @p31, @p32, @p33, @p34, @p35, @p36, @p37, @p38, @p39, @p40, @p41, @p42, @p43, @p44, @p45, @p46, @p47, @p48, @p49, @p50, @p51, @p52, @p53, @p54, @p55, @p56, @p57, @p58, @p59, @p60, @p61, @p62, @p63, @p64, @p65, @p66, @p67, @p68, @p69, @p70, @p71, @p72, @p73, @p74, @p75, @p76, @p77, @p78, @p79, @p80, @p81, @p82, @p83, @p84, @p85)";
			this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
			// Parameters without a SourceVersion take the row's Current value. A DBNull in the row
			// is sent as SQL NULL. Each DbType is Int32, Boolean or Double to match the column,
			// except @p81 and @p82.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ProjektID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ConaID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p3", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ConaNamestitveHranilnikaGrelnegaRegistraConaID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p4", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementTip" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p5", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipNapraveHVACID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p6", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "nHVAC" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p7", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "etadov" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p8", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "etaodv" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p9", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "deltapZvezdicadov" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p10", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "deltapZvezdicaodv" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p11", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "deltapkonstdov" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p12", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "deltapkonstodv" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p13", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ZahtevaGledeVlaznostiHVACID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p14", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "VrstaOvlazevalnikaHVACID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p15", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "NacinVracanjaOdpadneToploteHVACID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p16", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "IzkoristekSistemaZaVracanjeOdpadneToplote" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p17", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipNapraveGledeNaVracanjeToploteHVACID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p18", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "RazvodniSistemZnotrajLupineStavbeHVACOgrevanje" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p19", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "RazvodniSistemZnotrajLupineStavbeHVACHlajenje" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p20", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "AKAHVACOgrevanje" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p21", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "AKAHVACHlajenje" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p22", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "HladilniSistemHVACID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p23", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "FaktorUcinkovitostGeneratorjaVlageHVACID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p24", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "OvlazilnikZVodoHVACID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p25", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "tst" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p26", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Thetavmech" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p27", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UCrticaA" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p28", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UCrticaS" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p29", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UCrticaV" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p30", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UCrticaUA" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p31", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UCrticaUS" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p32", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UCrticaUV" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p33", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UVIzoliranoHranilnik" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p34", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UVNeizoliranoHranilnik" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p35", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "USZunanjiZidIzoliranoHranilnik" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p36", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "USZunanjiZidNeizoliranoHranilnik" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p37", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "USLZunanjiZidIzoliranoHranilnik" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p38", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "USLZunanjiZidNeizoliranoHranilnik" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p39", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "USNotranjaStenaIzoliranoHranilnik" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p40", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "USNotranjaStenaNeizoliranoHranilnik" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p41", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "USLNotranjaStenaIzoliranoHranilnik" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p42", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "USLNotranjaStenaNeizoliranoHranilnik" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p43", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "GrelnikInHranilnikVIstemProstoru" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p44", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipHranilnikaSZPTVID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p45", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Maliqwsl" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p46", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "MaliqwslZnan" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p47", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "V" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p48", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "StandardniTemperaturniRezimOgrevalnegaSistemaID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p49", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "Cirkulacija" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p50", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipSistemaPROSID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p51", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "FunkcijaHlajenja" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p52", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "NapakaID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p53", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Ur" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p54", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DniNaTeden" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p55", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "deltapdov" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p56", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "deltapodv" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p57", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PSFPDov" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p58", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "PSFPDovZnan" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p59", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PSFPOdv" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p60", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "PSFPOdvZnan" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p61", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "OdvodniVentilatorHVACID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p62", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "DovodniVentilatorHVACID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p63", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "fpdov" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p64", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "fpodv" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p65", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "hdovzima" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p66", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "hdovpoletje" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p67", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "hdovpoletjeTheta" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p68", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "xdovpoletje" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p69", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "deltaThetadov" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p70", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "bvhZvezdicaa" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p71", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "bvcZvezdacaa" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p72", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "deltahPTh" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p73", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "deltahPTc" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p74", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "deltahPTst" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p75", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QcZvezdicaoutg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p76", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QstZvezdicaf" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p77", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhzvezdica" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p78", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QhZvezdicaoutg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p79", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QcZvezdica" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p80", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Wstaux" });
			// @p81 and @p82 set no DbType, so the provider infers the type from the value supplied
			// when the command runs. The matching update parameters behave the same way.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p81", IsNullable = true, SourceColumn = "SifraElementa" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p82", IsNullable = true, SourceColumn = "OpisElementa" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p83", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DeltaThetaa" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p84", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DeltaThetaHK" });
			// This closes the list at 85 parameters, one for each placeholder in CommandText. A
			// placeholder without a bound parameter makes the command fail when it runs.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p85", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "fpovezave" });
			// Modified rows are written back column by column. Every stored value is overwritten
			// with the row's Current one, even in columns that did not change, and like the
			// delete, the row is matched by ElementID alone.
			this._adapter.UpdateCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.UpdateCommand.Connection = this.Connection;
			// The SET list reuses the insert numbering, @p1 to @p85 for the same columns, and the
			// key in the WHERE clause takes the next number, @p86.
			this._adapter.UpdateCommand.CommandText = @"UPDATE [Elementi] SET [ProjektID] = @p1, [ConaID] = @p2, [ConaNamestitveHranilnikaGrelnegaRegistraConaID] = @p3, [ElementTip] = @p4, [TipNapraveHVACID] = @p5, [nHVAC] = @p6, [etadov] = @p7, [etaodv] = @p8, [deltapZvezdicadov] = @p9, [deltapZvezdicaodv] = @p10, [deltapkonstdov] = @p11, [deltapkonstodv] = @p12, [ZahtevaGledeVlaznostiHVACID] = @p13, [VrstaOvlazevalnikaHVACID] = @p14, [NacinVracanjaOdpadneToploteHVACID] = @p15, [IzkoristekSistemaZaVracanjeOdpadneToplote] = @p16, [TipNapraveGledeNaVracanjeToploteHVACID] = @p17, [RazvodniSistemZnotrajLupineStavbeHVACOgrevanje] = @p18, [RazvodniSistemZnotrajLupineStavbeHVACHlajenje] = @p19, [AKAHVACOgrevanje] = @p20, [AKAHVACHlajenje] = @p21, [HladilniSistemHVACID] = @p22, [FaktorUcinkovitostGeneratorjaVlageHVACID] = @p23, [OvlazilnikZVodoHVACID] = @p24, [tst] = @p25, [Thetavmech] = @p26, [UCrticaA] = @p27, [UCrticaS] = @p28, [UCrticaV] = @p29, [UCrticaUA] = @p30, [UCrticaUS] = @p31, [UCrticaUV] = @p32, [UVIzoliranoHranilnik] = @p33, [UVNeizoliranoHranilnik] = @p34, [USZunanjiZidIzoliranoHranilnik] = @p35, [USZunanjiZidNeizoliranoHranilnik] = @p36, [USLZunanjiZidIzoliranoHranilnik] = @p37, [USLZunanjiZidNeizoliranoHranilnik] = @p38, [USNotranjaStenaIzoliranoHranilnik] = @p39, [USNotranjaStenaNeizoliranoHranilnik] = @p40, [USLNotranjaStenaIzoliranoHranilnik] = @p41, [USLNotranjaStenaNeizoliranoHranilnik] = @p42, [GrelnikInHranilnikVIstemProstoru] = @p43, [TipHranilnikaSZPTVID] = @p44, [Maliqwsl] = @p45, [MaliqwslZnan] = @p46, [V] = @p47, [StandardniTemperaturniRezimOgrevalnegaSistemaID] = @p48, [Cirkulacija] = @p49, [TipSistemaPROSID] = @p50, [FunkcijaHlajenja] = @p51, [NapakaID] = @p52, [Ur] = @p53, [DniNaTeden] = @p54, [deltapdov] = @p55, [deltapodv] = @p56, [PSFPDov] = @p57, [PSFPDovZnan] = @p58, [PSFPOdv] = @p59, [PSFPOdvZnan] = @p60, [OdvodniVentilatorHVACID] = @p61, [DovodniVentilatorHVACID] = @p62, [fpdov] = @p63, [fpodv] = @p64, [hdovzima] = @p65, [hdovpoletje] = @p66, [hdovpoletjeTheta] = @p67, [xdovpoletje] = @p68, [deltaThetadov] = @p69, [bvhZvezdicaa] = @p70, [bvcZvezdacaa] = @p71, [deltahPTh] = @p72, [deltahPTc] = @p73, [deltahPTst] = @p74, [QcZvezdicaoutg] = @p75, [QstZvezdicaf] = @p76, [Qhzvezdica] = @p77, [QhZvezdicaoutg] = @p78, [QcZvezdica] = @p79, [Wstaux] = @p80, [SifraElementa] = @p81, [OpisElementa] = @p82, [DeltaThetaa] = @p83, [DeltaThetaHK] = @p84, [fpovezave] = @p85 WHERE (([ElementID] = @p86))";
			this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ProjektID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ConaID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p3", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ConaNamestitveHranilnikaGrelnegaRegistraConaID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p4", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementTip" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p5", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipNapraveHVACID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p6", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "nHVAC" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p7", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "etadov" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p8", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "etaodv" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p9", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "deltapZvezdicadov" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p10", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "deltapZvezdicaodv" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p11", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "deltapkonstdov" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p12", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "deltapkonstodv" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p13", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ZahtevaGledeVlaznostiHVACID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p14", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "VrstaOvlazevalnikaHVACID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p15", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "NacinVracanjaOdpadneToploteHVACID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p16", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "IzkoristekSistemaZaVracanjeOdpadneToplote" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p17", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipNapraveGledeNaVracanjeToploteHVACID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p18", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "RazvodniSistemZnotrajLupineStavbeHVACOgrevanje" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p19", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "RazvodniSistemZnotrajLupineStavbeHVACHlajenje" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p20", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "AKAHVACOgrevanje" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p21", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "AKAHVACHlajenje" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p22", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "HladilniSistemHVACID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p23", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "FaktorUcinkovitostGeneratorjaVlageHVACID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p24", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "OvlazilnikZVodoHVACID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p25", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "tst" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p26", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Thetavmech" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p27", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UCrticaA" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p28", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UCrticaS" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p29", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UCrticaV" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p30", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UCrticaUA" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p31", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UCrticaUS" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p32", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UCrticaUV" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p33", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UVIzoliranoHranilnik" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p34", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UVNeizoliranoHranilnik" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p35", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "USZunanjiZidIzoliranoHranilnik" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p36", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "USZunanjiZidNeizoliranoHranilnik" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p37", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "USLZunanjiZidIzoliranoHranilnik" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p38", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "USLZunanjiZidNeizoliranoHranilnik" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p39", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "USNotranjaStenaIzoliranoHranilnik" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p40", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "USNotranjaStenaNeizoliranoHranilnik" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p41", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "USLNotranjaStenaIzoliranoHranilnik" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p42", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "USLNotranjaStenaNeizoliranoHranilnik" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p43", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "GrelnikInHranilnikVIstemProstoru" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p44", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipHranilnikaSZPTVID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p45", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Maliqwsl" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p46", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "MaliqwslZnan" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p47", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "V" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p48", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "StandardniTemperaturniRezimOgrevalnegaSistemaID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p49", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "Cirkulacija" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p50", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipSistemaPROSID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p51", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "FunkcijaHlajenja" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p52", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "NapakaID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p53", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Ur" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p54", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DniNaTeden" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p55", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "deltapdov" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p56", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "deltapodv" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p57", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PSFPDov" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p58", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "PSFPDovZnan" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p59", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PSFPOdv" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p60", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "PSFPOdvZnan" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p61", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "OdvodniVentilatorHVACID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p62", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "DovodniVentilatorHVACID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p63", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "fpdov" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p64", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "fpodv" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p65", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "hdovzima" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p66", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "hdovpoletje" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p67", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "hdovpoletjeTheta" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p68", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "xdovpoletje" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p69", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "deltaThetadov" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p70", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "bvhZvezdicaa" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p71", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "bvcZvezdacaa" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p72", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "deltahPTh" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p73", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "deltahPTc" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p74", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "deltahPTst" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p75", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QcZvezdicaoutg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p76", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QstZvezdicaf" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p77", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhzvezdica" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p78", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QhZvezdicaoutg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p79", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QcZvezdica" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p80", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Wstaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p81", IsNullable = true, SourceColumn = "SifraElementa" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p82", IsNullable = true, SourceColumn = "OpisElementa" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p83", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DeltaThetaa" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p84", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DeltaThetaHK" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p85", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "fpovezave" });
			// The Original version keeps the statement aimed at the stored row even if ElementID
			// was changed in memory. A key that no longer exists in the table makes the statement
			// affect zero rows, which Adapter.Update reports as a DBConcurrencyException.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p86", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementID", SourceVersion = global::System.Data.DataRowVersion.Original });
		}

		/// <summary>
		/// Only creates the connection object and sets its string from the application settings; it
		/// does not open it. Fill and Update open a closed connection themselves and close it again
		/// when they finish.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitConnection()
		{
			this._connection = new global::System.Data.SqlServerCe.SqlCeConnection();
			// The setting is read once, when this connection is built. A later change to the
			// setting does not affect this connection.
			this._connection.ConnectionString = Telnolio.Properties.Settings.Default.TormedexConnectionString;
		}

		/// <summary>
		/// Builds the one query this adapter offers. The select lists the same 86 columns as the
		/// table mapping, in the same order, and returns only rows of one project whose ElementTip
		/// is 20. Rows of other ElementTip values stored in Elementi never reach this table.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitCommandCollection()
		{
			// An array of one, so index 0 is its only valid index. The Connection setter loops
			// over whatever length the array has.
			this._commandCollection = new global::System.Data.SqlServerCe.SqlCeCommand[1];
			this._commandCollection[0] = new global::System.Data.SqlServerCe.SqlCeCommand();
			// Reads Connection, which creates the default connection here if nothing else has done
			// so yet.
			this._commandCollection[0].Connection = this.Connection;
			// ElementTip = 20 is written into the SQL rather than passed as a parameter, so
			// callers cannot choose a different value per call.
			this._commandCollection[0].CommandText = @"SELECT [ElementID], [ProjektID], [ConaID], [ConaNamestitveHranilnikaGrelnegaRegistraConaID], [ElementTip], [TipNapraveHVACID], [nHVAC], [etadov], [etaodv], [deltapZvezdicadov], [deltapZvezdicaodv], [deltapkonstdov], [deltapkonstodv], [ZahtevaGledeVlaznostiHVACID], [VrstaOvlazevalnikaHVACID], [NacinVracanjaOdpadneToploteHVACID], [IzkoristekSistemaZaVracanjeOdpadneToplote], [TipNapraveGledeNaVracanjeToploteHVACID], [RazvodniSistemZnotrajLupineStavbeHVACOgrevanje], [RazvodniSistemZnotrajLupineStavbeHVACHlajenje], [AKAHVACOgrevanje], [AKAHVACHlajenje], [HladilniSistemHVACID], [FaktorUcinkovitostGeneratorjaVlageHVACID], [OvlazilnikZVodoHVACID], [tst], [Thetavmech], [UCrticaA], [UCrticaS], [UCrticaV], [UCrticaUA], [UCrticaUS], [UCrticaUV], [UVIzoliranoHranilnik], [UVNeizoliranoHranilnik], [USZunanjiZidIzoliranoHranilnik], [USZunanjiZidNeizoliranoHranilnik], [USLZunanjiZidIzoliranoHranilnik], [USLZunanjiZidNeizoliranoHranilnik], [USNotranjaStenaIzoliranoHranilnik], [USNotranjaStenaNeizoliranoHranilnik], [USLNotranjaStenaIzoliranoHranilnik], [USLNotranjaStenaNeizoliranoHranilnik], [GrelnikInHranilnikVIstemProstoru], [TipHranilnikaSZPTVID], [Maliqwsl], [MaliqwslZnan], [V], [StandardniTemperaturniRezimOgrevalnegaSistemaID], [Cirkulacija], [TipSistemaPROSID], [FunkcijaHlajenja], [NapakaID], [Ur], [DniNaTeden], [deltapdov], [deltapodv], [PSFPDov], [PSFPDovZnan], [PSFPOdv], [PSFPOdvZnan], [OdvodniVentilatorHVACID], [DovodniVentilatorHVACID], [fpdov], [fpodv], [hdovzima], [hdovpoletje], [hdovpoletjeTheta], [xdovpoletje], [deltaThetadov], [bvhZvezdicaa], [bvcZvezdacaa], [deltahPTh], [deltahPTc], [deltahPTst], [QcZvezdicaoutg], [QstZvezdicaf], [Qhzvezdica], [QhZvezdicaoutg], [QcZvezdica], [Wstaux], [SifraElementa], [OpisElementa], [DeltaThetaa], [DeltaThetaHK], [fpovezave] FROM [Elementi] WHERE ([ProjektID] = @ProjektID) AND ([ElementTip] = 20)";
			this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
			// Size 4 is the byte width of an Int32. FillByProjektID sets the value before each
			// fill; SourceColumn only matters to commands that Update runs, not to a select.
			this._commandCollection[0].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@ProjektID", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "ProjektID" });
		}

		/// <summary>
		/// Loads the HVACSistemi rows of one project into the given table and returns how many rows
		/// Fill added or refreshed. On each call it installs the select as SelectCommand, binds the
		/// project key, empties the table if ClearBeforeFill is set, then fills. For example, with
		/// ProjektID 5 and ClearBeforeFill true, a table holding rows of project 3 ends up holding
		/// only the project 5 rows whose ElementTip is 20.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
		public virtual int FillByProjektID(ProjektDataSet.HVACSistemiDataTable dataTable, global::System.Nullable<int> ProjektID)
		{
			// SelectCommand is reassigned on every call, so it always uses the current entry of
			// CommandCollection.
			this.Adapter.SelectCommand = this.CommandCollection[0];
			// A null ProjektID binds DBNull. Because [ProjektID] = NULL is never true in SQL, no
			// rows match; with ClearBeforeFill set, the table ends up empty and the method returns
			// 0.
			if ((ProjektID.HasValue == true))
			{
				// Parameters[0] is @ProjektID, the only parameter of the select.
				this.Adapter.SelectCommand.Parameters[0].Value = ((int)(ProjektID.Value));
			}
			else
			{
				this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
			}
			if ((this.ClearBeforeFill == true))
			{
				// Clear removes every row, including added or modified ones not yet saved, without
				// marking them as deleted. Those changes are lost and a later Update does not send
				// them.
				dataTable.Clear();
			}
			// Fill opens the connection if it is closed and closes it afterwards. The count covers
			// only the rows this fill loaded, not rows already in the table.
			int returnValue = this.Adapter.Fill(dataTable);
			return returnValue;
		}

		/// <summary>
		/// Saves a single row by wrapping it in a one-element array. The row's state decides what
		/// runs: an Added row goes through the insert, a Modified row through the update, a Deleted
		/// row through the delete, and an Unchanged row is skipped and adds nothing to the count.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		public virtual int Update(global::System.Data.DataRow dataRow)
		{
			// Returns the number of rows successfully saved. After each success, the row's changes
			// are accepted, so saving the same row again does nothing until it is modified.
			return this.Adapter.Update(new global::System.Data.DataRow[] {
						dataRow});
		}

		/// <summary>
		/// Sends the rows one statement at a time, in array order, and an empty array returns 0. By
		/// default, the first row that fails throws and stops the rest. Rows already sent stay
		/// saved, with their changes accepted.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		public virtual int Update(global::System.Data.DataRow[] dataRows)
		{
			// Inserted rows get their database-assigned ElementID during this call only if the
			// identity handler is subscribed. Otherwise their ElementID stays as it was in memory,
			// and later updates or deletes of those rows match on that value.
			return this.Adapter.Update(dataRows);
		}
	}
}
