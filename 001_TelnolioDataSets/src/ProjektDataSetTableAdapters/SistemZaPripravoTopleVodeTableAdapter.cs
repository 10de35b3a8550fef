/*
 * Loads and saves the SistemZaPripravoTopleVode rows of a typed dataset against the Elementi table
 * of a SQL Server Compact database. It reads only the rows of one project whose ElementTip is 15.
 * The connection, the data adapter with its INSERT, UPDATE and DELETE commands, and the single
 * SELECT command are each built lazily on first use, and all of them share one SqlCeConnection.
 * FillByProjektID makes the SELECT the adapter's select command and fills a caller's table; the
 * Update overloads push added, changed and deleted rows back through the same adapter.
 * CorrectIdentityValueAfterUpdate can hook the adapter so that newly inserted rows receive the
 * ElementID the database assigned.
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
	public class SistemZaPripravoTopleVodeTableAdapter : global::System.ComponentModel.Component
	{
		/// <summary>
		/// Built on the first read of Adapter by InitAdapter. It holds the table mapping and the
		/// INSERT, UPDATE and DELETE commands, while its SelectCommand stays unset until
		/// FillByProjektID assigns one. Code in this class reaches it through the Adapter property
		/// rather than this field, because the field is null until that first read.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeDataAdapter _adapter;

		/// <summary>
		/// The one connection that every command of this adapter uses. It is created from the
		/// application settings on the first read of Connection, or replaced through the Connection
		/// setter, which then points all commands that already exist at the new value.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeConnection _connection;

		/// <summary>
		/// Holds the query commands and is built on the first read of CommandCollection.
		/// InitCommandCollection puts exactly one command into it: the project-filtered SELECT at
		/// index 0, which FillByProjektID uses.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeCommand[] _commandCollection;

		/// <summary>
		/// When true, FillByProjektID empties the target table before filling it, so the table ends
		/// up holding only the rows just fetched. When false, the fetched rows are merged into
		/// whatever the table already holds. The constructor starts it at true.
		/// </summary>
		private bool _clearBeforeFill;

		/// <summary>
		/// Adds or removes AdapterOnRowUpdated as a RowUpdated handler, which decides whether later
		/// Update calls copy the database-assigned ElementID into inserted rows. Reading Adapter
		/// here builds the adapter if it does not exist yet. Calling this with true twice
		/// subscribes the handler twice, so each insert would then query the identity twice; a
		/// single call with false removes one of those subscriptions.
		/// </summary>
		public void CorrectIdentityValueAfterUpdate(bool enabled)
		{
			if(enabled)
			{
				this.Adapter.RowUpdated += new global::System.Data.SqlServerCe.SqlCeRowUpdatedEventHandler(this.AdapterOnRowUpdated);
			}
			else
			{
				// A freshly created delegate can unsubscribe the earlier one because delegate
				// equality compares the target object and the method, not the delegate instance.
				// Removing a handler that was never added does nothing and throws nothing.
				this.Adapter.RowUpdated -= new global::System.Data.SqlServerCe.SqlCeRowUpdatedEventHandler(this.AdapterOnRowUpdated);
			}
		}

		/// <summary>
		/// Runs after each row the adapter sends during Update. The INSERT text sends no ElementID
		/// and returns nothing, so without this step the in-memory row keeps whatever ElementID it
		/// was given locally. Once the adapter accepts the row's changes, that local value becomes
		/// the Original version that the UPDATE and DELETE commands later use as their WHERE key.
		/// </summary>
		private void AdapterOnRowUpdated(object sender, global::System.Data.SqlServerCe.SqlCeRowUpdatedEventArgs args)
		{
			// Status Continue means the INSERT itself succeeded and the adapter will go on to
			// accept the row. Updates, deletes, errored rows and rows whose status a handler
			// changed are left exactly as the adapter produced them.
			if ((args.StatementType == global::System.Data.StatementType.Insert && args.Status == global::System.Data.UpdateStatus.Continue))
			{
				// @@IDENTITY returns the last identity value generated on the current connection,
				// so this query has to run on the same connection the INSERT used. That holds here
				// because every command of this adapter shares Connection. The adapter has the
				// connection open while it is inside Update, so ExecuteScalar does not open it
				// here.
				global::System.Data.SqlServerCe.SqlCeCommand idCommand = new global::System.Data.SqlServerCe.SqlCeCommand("SELECT @@IDENTITY", this.Connection);
				// The ElementID column is made writable only for this one assignment and is then
				// marked read-only again, so ordinary code still cannot edit the key of a row that
				// is already in the table. The column is set back to read-only whatever its
				// setting was before the call.
				args.Row.Table.Columns["ElementID"].ReadOnly = false;
				// For example, if the database assigned 42, the row's ElementID becomes 42 here.
				// The adapter then accepts the row, so 42 is also the Original value that is later
				// sent as @p85 in UPDATE and as @p1 in DELETE.
				args.Row["ElementID"] = System.Convert.ToInt32(idCommand.ExecuteScalar());
				args.Row.Table.Columns["ElementID"].ReadOnly = true;
			}
		}

		/// <summary>
		/// Only sets ClearBeforeFill to true. The connection, the adapter and the commands are
		/// built on first use rather than here, so creating the component touches no database and
		/// does not read the connection setting.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		public SistemZaPripravoTopleVodeTableAdapter()
		{
			this.ClearBeforeFill = true;
		}

		/// <summary>
		/// Builds the adapter on first access through InitAdapter and returns the same instance
		/// afterwards. Outside InitAdapter, every member here, including the Connection setter,
		/// reaches the adapter only through this property, so none of them ever sees a null
		/// adapter.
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
		/// Returns the shared connection and creates it from the application setting on the first
		/// read. It is internal, so other code in the same assembly can swap in a different
		/// connection. InitAdapter and InitCommandCollection also read it, so their commands start
		/// with whatever it returns when they first run.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		internal global::System.Data.SqlServerCe.SqlCeConnection Connection
		{
			get
			{
				// A null field is rebuilt from the settings here, so this getter never returns
				// null, even after null has been assigned through the setter.
				if ((this._connection == null))
				{
					this.InitConnection();
				}
				return this._connection;
			}
			set
			{
				// The field is stored before Adapter is read on the next line. Reading Adapter for
				// the first time runs InitAdapter, which reads Connection. Because a non-null
				// value is already stored at that point, the newly built commands get the new
				// connection instead of causing a connection to be built from the settings.
				this._connection = value;
				// Each adapter command is repointed only if it exists. SelectCommand is not
				// touched here, but whenever FillByProjektID sets it, it holds the
				// CommandCollection entry, and the loop below repoints that entry.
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
				// Reading CommandCollection can build the collection at this point. In that case
				// its command already received the new connection through the Connection getter,
				// and the assignment in the loop simply repeats it.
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
		/// Built by InitCommandCollection on first read. Index 0 is its only entry and is the
		/// SELECT that FillByProjektID runs. The property is protected, so a derived adapter works
		/// with the same array instance and the same command objects.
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
		/// Read only by FillByProjektID; the Update overloads ignore it. Setting it to false lets
		/// successive fills for different project ids collect their rows in one table instead of
		/// each fill replacing the table's contents.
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
		/// Creates the adapter, maps the database result onto the typed table, and builds the
		/// DELETE, INSERT and UPDATE commands; it sets no SelectCommand. The commands take their
		/// connection from the Connection property. A column of Elementi appears in four places
		/// that have to stay consistent: the column mappings, the INSERT column list with its
		/// parameters, the UPDATE SET list with its parameters, and the SELECT in
		/// InitCommandCollection.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitAdapter()
		{
			// A new adapter is created every time this runs, but Adapter calls it only while the
			// field is null, so it runs once per instance.
			this._adapter = new global::System.Data.SqlServerCe.SqlCeDataAdapter();
			// Table is the source table name that DbDataAdapter uses by default when it fills from
			// a single result, and DataSetTable names the typed table, so this mapping links the
			// two. Every column maps to the identical name, so the mapping renames nothing and
			// only lists which columns belong to the table.
			global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
			tableMapping.SourceTable = "Table";
			tableMapping.DataSetTable = "SistemZaPripravoTopleVode";
			// ElementID is mapped so that Fill loads it, but it appears in neither the INSERT
			// column list nor any SET clause. It is only read from the database, and is used there
			// only as the WHERE key of UPDATE and DELETE.
			tableMapping.ColumnMappings.Add("ElementID", "ElementID");
			tableMapping.ColumnMappings.Add("ProjektID", "ProjektID");
			tableMapping.ColumnMappings.Add("KotelID", "KotelID");
			tableMapping.ColumnMappings.Add("ConaNamestitveHranilnikaConaID", "ConaNamestitveHranilnikaConaID");
			tableMapping.ColumnMappings.Add("ElementTip", "ElementTip");
			tableMapping.ColumnMappings.Add("SifraElementa", "SifraElementa");
			tableMapping.ColumnMappings.Add("OpisElementa", "OpisElementa");
			tableMapping.ColumnMappings.Add("ZZnan", "ZZnan");
			tableMapping.ColumnMappings.Add("Z", "Z");
			tableMapping.ColumnMappings.Add("Cirkulacija", "Cirkulacija");
			tableMapping.ColumnMappings.Add("V", "V");
			tableMapping.ColumnMappings.Add("TipHranilnikaSZPTVID", "TipHranilnikaSZPTVID");
			tableMapping.ColumnMappings.Add("Maliqwsl", "Maliqwsl");
			tableMapping.ColumnMappings.Add("MaliqwslZnan", "MaliqwslZnan");
			tableMapping.ColumnMappings.Add("deltapRVTH", "deltapRVTH");
			tableMapping.ColumnMappings.Add("deltapApp", "deltapApp");
			tableMapping.ColumnMappings.Add("RegulacijaCrpalkeSZPTVID", "RegulacijaCrpalkeSZPTVID");
			tableMapping.ColumnMappings.Add("Ppump", "Ppump");
			tableMapping.ColumnMappings.Add("Phydr", "Phydr");
			tableMapping.ColumnMappings.Add("CrpalkaPoProjektu", "CrpalkaPoProjektu");
			tableMapping.ColumnMappings.Add("ZnanaCrpalka", "ZnanaCrpalka");
			tableMapping.ColumnMappings.Add("Vhranilnika", "Vhranilnika");
			tableMapping.ColumnMappings.Add("PwgauxP0", "PwgauxP0");
			tableMapping.ColumnMappings.Add("PwgauxPn", "PwgauxPn");
			tableMapping.ColumnMappings.Add("etahydraulic", "etahydraulic");
			tableMapping.ColumnMappings.Add("PP", "PP");
			tableMapping.ColumnMappings.Add("PPZnan", "PPZnan");
			tableMapping.ColumnMappings.Add("UVIzolirano", "UVIzolirano");
			tableMapping.ColumnMappings.Add("UVNeizolirano", "UVNeizolirano");
			tableMapping.ColumnMappings.Add("USZunanjiZidIzolirano", "USZunanjiZidIzolirano");
			tableMapping.ColumnMappings.Add("USZunanjiZidNeizolirano", "USZunanjiZidNeizolirano");
			tableMapping.ColumnMappings.Add("USLZunanjiZidIzolirano", "USLZunanjiZidIzolirano");
			tableMapping.ColumnMappings.Add("USLZunanjiZidNeizolirano", "USLZunanjiZidNeizolirano");
			tableMapping.ColumnMappings.Add("USNotranjaStenaIzolirano", "USNotranjaStenaIzolirano");
			tableMapping.ColumnMappings.Add("USNotranjaStenaNeizolirano", "USNotranjaStenaNeizolirano");
			tableMapping.ColumnMappings.Add("USLNotranjaStenaIzolirano", "USLNotranjaStenaIzolirano");
			tableMapping.ColumnMappings.Add("USLNotranjaStenaNeizolirano", "USLNotranjaStenaNeizolirano");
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
			tableMapping.ColumnMappings.Add("DniRabeTopleVodeNaTeden", "DniRabeTopleVodeNaTeden");
			tableMapping.ColumnMappings.Add("VrsteGeneratorjaToploteSZPTVREIID", "VrsteGeneratorjaToploteSZPTVREIID");
			tableMapping.ColumnMappings.Add("NapakaID", "NapakaID");
			tableMapping.ColumnMappings.Add("deltaP", "deltaP");
			tableMapping.ColumnMappings.Add("Vpika", "Vpika");
			tableMapping.ColumnMappings.Add("fe", "fe");
			tableMapping.ColumnMappings.Add("b", "b");
			tableMapping.ColumnMappings.Add("pauxg", "pauxg");
			tableMapping.ColumnMappings.Add("fpovezave", "fpovezave");
			tableMapping.ColumnMappings.Add("Qw", "Qw");
			tableMapping.ColumnMappings.Add("Qwdl", "Qwdl");
			tableMapping.ColumnMappings.Add("Qwsl", "Qwsl");
			tableMapping.ColumnMappings.Add("Qwgl", "Qwgl");
			tableMapping.ColumnMappings.Add("Qwrhhd", "Qwrhhd");
			tableMapping.ColumnMappings.Add("Qwrhhs", "Qwrhhs");
			tableMapping.ColumnMappings.Add("qwgTheta", "qwgTheta");
			tableMapping.ColumnMappings.Add("ewdaux", "ewdaux");
			tableMapping.ColumnMappings.Add("QPikawd", "QPikawd");
			tableMapping.ColumnMappings.Add("bwauxg", "bwauxg");
			tableMapping.ColumnMappings.Add("EmisijeCO2", "EmisijeCO2");
			tableMapping.ColumnMappings.Add("KolicinaEnergenta", "KolicinaEnergenta");
			tableMapping.ColumnMappings.Add("CenaEnergenta", "CenaEnergenta");
			tableMapping.ColumnMappings.Add("Qwoutg", "Qwoutg");
			tableMapping.ColumnMappings.Add("Qwl", "Qwl");
			tableMapping.ColumnMappings.Add("Wwgaux", "Wwgaux");
			tableMapping.ColumnMappings.Add("Qwrwwgaux", "Qwrwwgaux");
			tableMapping.ColumnMappings.Add("Qrwhd", "Qrwhd");
			tableMapping.ColumnMappings.Add("Qrwhs", "Qrwhs");
			tableMapping.ColumnMappings.Add("Qrwhg", "Qrwhg");
			tableMapping.ColumnMappings.Add("Qwreg", "Qwreg");
			tableMapping.ColumnMappings.Add("Qwrwhdaux", "Qwrwhdaux");
			tableMapping.ColumnMappings.Add("Qwrwhg", "Qwrwhg");
			tableMapping.ColumnMappings.Add("Qwrwhs", "Qwrwhs");
			tableMapping.ColumnMappings.Add("Qwrwhsaux", "Qwrwhsaux");
			tableMapping.ColumnMappings.Add("Qrww", "Qrww");
			tableMapping.ColumnMappings.Add("Wwaux", "Wwaux");
			// KotelIzbran is the last mapped column and also the last insert parameter, @p84. The
			// update key comes right after it as @p85, so adding a column after this one means
			// renumbering that key both in the UPDATE text and in its SqlCeParameter.
			tableMapping.ColumnMappings.Add("KotelIzbran", "KotelIzbran");
			// Fill and Update both consult this mapping when they move values between result
			// columns or parameters and the typed table's columns.
			this._adapter.TableMappings.Add(tableMapping);
			// DELETE identifies the row by ElementID alone and compares no other column, so
			// deleting a row in memory removes the database row even if someone else changed its
			// other values after the fill. If no database row matches, the adapter sees zero
			// affected rows and raises DBConcurrencyException, because ContinueUpdateOnError is
			// left at its default of false.
			this._adapter.DeleteCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			// Reading the Connection property here means the first build of the adapter also
			// creates the connection if nothing has set one yet.
			this._adapter.DeleteCommand.Connection = this.Connection;
			this._adapter.DeleteCommand.CommandText = "DELETE FROM [Elementi] WHERE (([ElementID] = @p1))";
			this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
			// The Original version is used because it holds the key the row had when it was
			// loaded. It is also the only version a deleted row still has, since a deleted DataRow
			// no longer exposes Current values.
			this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementID", SourceVersion = global::System.Data.DataRowVersion.Original });
			// The INSERT lists 84 columns that match @p1 through @p84 by position. The parameters
			// are added below in the same numeric order, and each placeholder in the SQL text must
			// match a ParameterName exactly. ElementID is left out so that the database assigns
			// it.
			this._adapter.InsertCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.InsertCommand.Connection = this.Connection;
			this._adapter.InsertCommand.CommandText = @"INSERT INTO [Elementi] ([ProjektID], [KotelID], [ConaNamestitveHranilnikaConaID], [ElementTip], [SifraElementa], [OpisElementa], [ZZnan], [Z], [Cirkulacija], [V], [TipHranilnikaSZPTVID], [Maliqwsl], [MaliqwslZnan], [deltapRVTH], [deltapApp], [RegulacijaCrpalkeSZPTVID], [Ppump], [Phydr], [CrpalkaPoProjektu], [ZnanaCrpalka], [Vhranilnika], [PwgauxP0], [PwgauxPn], [etahydraulic], [PP], [PPZnan], [UVIzolirano], [UVNeizolirano], [USZunanjiZidIzolirano], [USZunanjiZidNeizolirano], [USLZunanjiZidIzolirano], [USLZunanjiZidNeizolirano], [USNotranjaStenaIzolirano], [USNotranjaStenaNeizolirano], [USLNotranjaStenaIzolirano], [USLNotranjaStenaNeizolirano], [UVIzoliranoHranilnik], [UVNeizoliranoHranilnik], [USZunanjiZidIzoliranoHranilnik], [USZunanjiZidNeizoliranoHranilnik], [USLZunanjiZidIzoliranoHranilnik], [USLZunanjiZidNeizoliranoHranilnik], [USNotranjaStenaIzoliranoHranilnik], [USNotranjaStenaNeizoliranoHranilnik], [USLNotranjaStenaIzoliranoHranilnik], [USLNotranjaStenaNeizoliranoHranilnik], [GrelnikInHranilnikVIstemProstoru], [DniRabeTopleVodeNaTeden], [VrsteGeneratorjaToploteSZPTVREIID], [NapakaID], [deltaP], [Vpika], [fe], [b], [pauxg], [fpovezave], [Qw], [Qwdl], [Qwsl], [Qwgl], [Qwrhhd], [Qwrhhs], [qwgTheta], [ewdaux], [QPikawd], [bwauxg], [EmisijeCO2], [KolicinaEnergenta], [CenaEnergenta], [Qwoutg], [Qwl], [Wwgaux], [Qwrwwgaux], [Qrwhd], [Qrwhs], [Qrwhg], [Qwreg], [Qwrwhdaux], [Qwrwhg], [Qwrwhs], [Qwrwhsaux], [Qrww], [Wwaux], [KotelIzbran]) VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23, @p24, @p25, @p26, @p27, @p28, @p29, @p30, @p31, @p32, @p33, @p34, @p35, @p36, @p37, @p38, @p39, @p40, @p41, @p42, @p43, @p44, @p45, @p46, @p47, @p48, @p49, @p50, @p51, @p52, @p53, @p54, @p55, @p56, @p57, @p58, @p59, @p60, @p61, @p62, @p63, @p64, @p65, @p66, @p67, @p68, @p69, @p70, @p71, @p72, @p73, @p74, @p75, @p76, @p77, @p78, @p79, @p80, @p81, @p82, @p83, @p84)";
			this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
			// Each insert parameter reads the Current version of its SourceColumn, because
			// SourceVersion is left at its default. A DBNull cell in the row is sent to the
			// database as NULL.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ProjektID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "KotelID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p3", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ConaNamestitveHranilnikaConaID" });
			// ElementTip is taken from the row rather than fixed in the SQL text, so the caller
			// sets it on new rows. Only rows saved with ElementTip 15 are read back by
			// FillByProjektID.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p4", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementTip" });
			// @p5 and @p6 are the only insert parameters without a DbType, so the provider infers
			// their type from the value supplied when the command runs. Every other insert
			// parameter declares Int32, Boolean or Double.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p5", IsNullable = true, SourceColumn = "SifraElementa" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p6", IsNullable = true, SourceColumn = "OpisElementa" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p7", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "ZZnan" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p8", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Z" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p9", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "Cirkulacija" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p10", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "V" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p11", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipHranilnikaSZPTVID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p12", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Maliqwsl" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p13", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "MaliqwslZnan" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p14", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "deltapRVTH" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p15", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "deltapApp" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p16", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "RegulacijaCrpalkeSZPTVID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p17", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Ppump" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p18", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Phydr" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p19", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "CrpalkaPoProjektu" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p20", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "ZnanaCrpalka" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p21", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Vhranilnika" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p22", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PwgauxP0" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p23", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PwgauxPn" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p24", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "etahydraulic" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p25", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PP" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p26", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "PPZnan" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p27", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UVIzolirano" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p28", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UVNeizolirano" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p29", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "USZunanjiZidIzolirano" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p30", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "USZunanjiZidNeizolirano" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p31", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "USLZunanjiZidIzolirano" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p32", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "USLZunanjiZidNeizolirano" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p33", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "USNotranjaStenaIzolirano" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p34", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "USNotranjaStenaNeizolirano" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p35", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "USLNotranjaStenaIzolirano" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p36", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "USLNotranjaStenaNeizolirano" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p37", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UVIzoliranoHranilnik" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p38", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UVNeizoliranoHranilnik" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p39", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "USZunanjiZidIzoliranoHranilnik" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p40", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "USZunanjiZidNeizoliranoHranilnik" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p41", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "USLZunanjiZidIzoliranoHranilnik" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p42", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "USLZunanjiZidNeizoliranoHranilnik" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p43", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "USNotranjaStenaIzoliranoHranilnik" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p44", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "USNotranjaStenaNeizoliranoHranilnik" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p45", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "USLNotranjaStenaIzoliranoHranilnik" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p46", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "USLNotranjaStenaNeizoliranoHranilnik" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p47", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "GrelnikInHranilnikVIstemProstoru" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p48", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "DniRabeTopleVodeNaTeden" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p49", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "VrsteGeneratorjaToploteSZPTVREIID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p50", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "NapakaID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p51", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "deltaP" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p52", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Vpika" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p53", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "fe" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p54", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "b" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p55", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "pauxg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p56", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "fpovezave" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p57", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qw" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p58", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwdl" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p59", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwsl" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p60", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwgl" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p61", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwrhhd" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p62", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwrhhs" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p63", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "qwgTheta" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p64", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ewdaux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p65", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPikawd" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p66", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "bwauxg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p67", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EmisijeCO2" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p68", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "KolicinaEnergenta" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p69", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CenaEnergenta" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p70", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwoutg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p71", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwl" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p72", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Wwgaux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p73", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwrwwgaux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p74", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrwhd" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p75", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrwhs" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p76", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrwhg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p77", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwreg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p78", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwrwhdaux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p79", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwrwhg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p80", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwrwhs" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p81", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwrwhsaux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p82", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrww" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p83", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Wwaux" });
			// This is the last of the 84 insert parameters. Its number must equal the count of
			// columns in the INSERT list so that every placeholder has a matching parameter.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p84", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "KotelIzbran" });
			// UPDATE writes every non-key column from the row's Current values and matches the
			// database row only on the Original ElementID. No other column is compared, so a
			// concurrent change to the same row is overwritten without an error. If no row
			// matches, DBConcurrencyException is raised, as with DELETE.
			this._adapter.UpdateCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.UpdateCommand.Connection = this.Connection;
			this._adapter.UpdateCommand.CommandText = @"UPDATE [Elementi] SET [ProjektID] = @p1, [KotelID] = @p2, [ConaNamestitveHranilnikaConaID] = @p3, [ElementTip] = @p4, [SifraElementa] = @p5, [OpisElementa] = @p6, [ZZnan] = @p7, [Z] = @p8, [Cirkulacija] = @p9, [V] = @p10, [TipHranilnikaSZPTVID] = @p11, [Maliqwsl] = @p12, [MaliqwslZnan] = @p13, [deltapRVTH] = @p14, [deltapApp] = @p15, [RegulacijaCrpalkeSZPTVID] = @p16, [Ppump] = @p17, [Phydr] = @p18, [CrpalkaPoProjektu] = @p19, [ZnanaCrpalka] = @p20, [Vhranilnika] = @p21, [PwgauxP0] = @p22, [PwgauxPn] = @p23, [etahydraulic] = @p24, [PP] = @p25, [PPZnan] = @p26, [UVIzolirano] = @p27, [UVNeizolirano] = @p28, [USZunanjiZidIzolirano] = @p29, [USZunanjiZidNeizolirano] = @p30, [USLZunanjiZidIzolirano] = @p31, [USLZunanjiZidNeizolirano] = @p32, [USNotranjaStenaIzolirano] = @p33, [USNotranjaStenaNeizolirano] = @p34, [USLNotranjaStenaIzolirano] = @p35, [USLNotranjaStenaNeizolirano] = @p36, [UVIzoliranoHranilnik] = @p37, [UVNeizoliranoHranilnik] = @p38, [USZunanjiZidIzoliranoHranilnik] = @p39, [USZunanjiZidNeizoliranoHranilnik] = @p40, [USLZunanjiZidIzoliranoHranilnik] = @p41, [USLZunanjiZidNeizoliranoHranilnik] = @p42, [USNotranjaStenaIzoliranoHranilnik] = @p43, [USNotranjaStenaNeizoliranoHranilnik] = @p44, [USLNotranjaStenaIzoliranoHranilnik] = @p45, [USLNotranjaStenaNeizoliranoHranilnik] = @p46, [GrelnikInHranilnikVIstemProstoru] = @p47, [DniRabeTopleVodeNaTeden] = @p48, [VrsteGeneratorjaToploteSZPTVREIID] = @p49, [NapakaID] = @p50, [deltaP] = @p51, [Vpika] = @p52, [fe] = @p53, [b] = @p54, [pauxg] = @p55, [fpovezave] = @p56, [Qw] = @p57, [Qwdl] = @p58, [Qwsl] = @p59, [Qwgl] = @p60, [Qwrhhd] = @p61, [Qwrhhs] = @p62, [qwgTheta] = @p63, [ewdaux] = @p64, [QPikawd] = @p65, [bwauxg] = @p66, [EmisijeCO2] = @p67, [KolicinaEnergenta] = @p68, [CenaEnergenta] = @p69, [Qwoutg] = @p70, [Qwl] = @p71, [Wwgaux] = @p72, [Qwrwwgaux] = @p73, [Qrwhd] = @p74, [Qrwhs] = @p75, [Qrwhg] = @p76, [Qwreg] = @p77, [Qwrwhdaux] = @p78, [Qwrwhg] = @p79, [Qwrwhs] = @p80, [Qwrwhsaux] = @p81, [Qrww] = @p82, [Wwaux] = @p83, [KotelIzbran] = @p84 WHERE (([ElementID] = @p85))";
			this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
			// @p1 through @p84 repeat the insert parameters one for one, with the same names,
			// source columns and types, so the two lists have to be edited together.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ProjektID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "KotelID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p3", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ConaNamestitveHranilnikaConaID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p4", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementTip" });
			// As in the INSERT, @p5 and @p6 carry no DbType, so their type comes from the row
			// value at run time.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p5", IsNullable = true, SourceColumn = "SifraElementa" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p6", IsNullable = true, SourceColumn = "OpisElementa" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p7", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "ZZnan" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p8", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Z" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p9", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "Cirkulacija" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p10", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "V" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p11", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipHranilnikaSZPTVID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p12", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Maliqwsl" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p13", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "MaliqwslZnan" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p14", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "deltapRVTH" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p15", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "deltapApp" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p16", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "RegulacijaCrpalkeSZPTVID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p17", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Ppump" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p18", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Phydr" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p19", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "CrpalkaPoProjektu" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p20", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "ZnanaCrpalka" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p21", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Vhranilnika" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p22", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PwgauxP0" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p23", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PwgauxPn" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p24", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "etahydraulic" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p25", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PP" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p26", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "PPZnan" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p27", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UVIzolirano" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p28", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UVNeizolirano" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p29", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "USZunanjiZidIzolirano" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p30", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "USZunanjiZidNeizolirano" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p31", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "USLZunanjiZidIzolirano" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p32", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "USLZunanjiZidNeizolirano" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p33", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "USNotranjaStenaIzolirano" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p34", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "USNotranjaStenaNeizolirano" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p35", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "USLNotranjaStenaIzolirano" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p36", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "USLNotranjaStenaNeizolirano" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p37", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UVIzoliranoHranilnik" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p38", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UVNeizoliranoHranilnik" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p39", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "USZunanjiZidIzoliranoHranilnik" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p40", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "USZunanjiZidNeizoliranoHranilnik" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p41", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "USLZunanjiZidIzoliranoHranilnik" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p42", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "USLZunanjiZidNeizoliranoHranilnik" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p43", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "USNotranjaStenaIzoliranoHranilnik" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p44", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "USNotranjaStenaNeizoliranoHranilnik" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p45", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "USLNotranjaStenaIzoliranoHranilnik" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p46", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "USLNotranjaStenaNeizoliranoHranilnik" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p47", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "GrelnikInHranilnikVIstemProstoru" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p48", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "DniRabeTopleVodeNaTeden" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p49", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "VrsteGeneratorjaToploteSZPTVREIID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p50", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "NapakaID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p51", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "deltaP" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p52", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Vpika" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p53", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "fe" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p54", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "b" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p55", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "pauxg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p56", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "fpovezave" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p57", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qw" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p58", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwdl" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p59", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwsl" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p60", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwgl" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p61", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwrhhd" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p62", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwrhhs" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p63", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "qwgTheta" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p64", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ewdaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p65", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPikawd" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p66", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "bwauxg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p67", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EmisijeCO2" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p68", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "KolicinaEnergenta" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p69", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CenaEnergenta" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p70", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwoutg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p71", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwl" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p72", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Wwgaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p73", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwrwwgaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p74", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrwhd" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p75", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrwhs" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p76", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrwhg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p77", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwreg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p78", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwrwhdaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p79", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwrwhg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p80", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwrwhs" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p81", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwrwhsaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p82", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrww" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p83", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Wwaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p84", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "KotelIzbran" });
			// @p85 is the only update parameter that reads the Original version, and it supplies
			// the WHERE key. With CorrectIdentityValueAfterUpdate disabled, a row inserted by an
			// earlier Update still carries its locally assigned ElementID as Original, so a later
			// UPDATE sends that local value rather than the key the database assigned.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p85", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementID", SourceVersion = global::System.Data.DataRowVersion.Original });
		}

		/// <summary>
		/// Builds the shared connection without opening it; the adapter opens and closes it around
		/// each Fill and Update when it finds it closed. The connection string is read here once
		/// per created connection, so a later change to the setting does not reach an adapter whose
		/// connection already exists.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitConnection()
		{
			this._connection = new global::System.Data.SqlServerCe.SqlCeConnection();
			this._connection.ConnectionString = Telnolio.Properties.Settings.Default.TormedexConnectionString;
		}

		/// <summary>
		/// Builds the single query command together with its ProjektID parameter. The parameter's
		/// value is left unset here; FillByProjektID assigns it on every call.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitCommandCollection()
		{
			// The array has exactly one slot. Another query would need a larger array here and a
			// Fill method that reads the new index.
			this._commandCollection = new global::System.Data.SqlServerCe.SqlCeCommand[1];
			this._commandCollection[0] = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._commandCollection[0].Connection = this.Connection;
			// The ProjektID filter is a parameter, while the ElementTip filter is the literal 15
			// written into the SQL text, so every fill through this adapter returns only rows with
			// that ElementTip. Rows of the same project with other ElementTip values stay in
			// Elementi but never reach this table. The column list follows the order of the table
			// mapping, with ElementID first.
			this._commandCollection[0].CommandText = @"SELECT [ElementID], [ProjektID], [KotelID], [ConaNamestitveHranilnikaConaID], [ElementTip], [SifraElementa], [OpisElementa], [ZZnan], [Z], [Cirkulacija], [V], [TipHranilnikaSZPTVID], [Maliqwsl], [MaliqwslZnan], [deltapRVTH], [deltapApp], [RegulacijaCrpalkeSZPTVID], [Ppump], [Phydr], [CrpalkaPoProjektu], [ZnanaCrpalka], [Vhranilnika], [PwgauxP0], [PwgauxPn], [etahydraulic], [PP], [PPZnan], [UVIzolirano], [UVNeizolirano], [USZunanjiZidIzolirano], [USZunanjiZidNeizolirano], [USLZunanjiZidIzolirano], [USLZunanjiZidNeizolirano], [USNotranjaStenaIzolirano], [USNotranjaStenaNeizolirano], [USLNotranjaStenaIzolirano], [USLNotranjaStenaNeizolirano], [UVIzoliranoHranilnik], [UVNeizoliranoHranilnik], [USZunanjiZidIzoliranoHranilnik], [USZunanjiZidNeizoliranoHranilnik], [USLZunanjiZidIzoliranoHranilnik], [USLZunanjiZidNeizoliranoHranilnik], [USNotranjaStenaIzoliranoHranilnik], [USNotranjaStenaNeizoliranoHranilnik], [USLNotranjaStenaIzoliranoHranilnik], [USLNotranjaStenaNeizoliranoHranilnik], [GrelnikInHranilnikVIstemProstoru], [DniRabeTopleVodeNaTeden], [VrsteGeneratorjaToploteSZPTVREIID], [NapakaID], [deltaP], [Vpika], [fe], [b], [pauxg], [fpovezave], [Qw], [Qwdl], [Qwsl], [Qwgl], [Qwrhhd], [Qwrhhs], [qwgTheta], [ewdaux], [QPikawd], [bwauxg], [EmisijeCO2], [KolicinaEnergenta], [CenaEnergenta], [Qwoutg], [Qwl], [Wwgaux], [Qwrwwgaux], [Qrwhd], [Qrwhs], [Qrwhg], [Qwreg], [Qwrwhdaux], [Qwrwhg], [Qwrwhs], [Qwrwhsaux], [Qrww], [Wwaux], [KotelIzbran] FROM [Elementi] WHERE ([ProjektID] = @ProjektID) AND ([ElementTip] = 15)";
			this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
			// Size 4 matches the byte width of an Int32. SourceColumn plays no part in how Fill
			// binds this parameter; its value is set directly by FillByProjektID before each Fill.
			this._commandCollection[0].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@ProjektID", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "ProjektID" });
		}

		/// <summary>
		/// Makes the shared SELECT the adapter's select command, binds the project id, clears the
		/// table if ClearBeforeFill is set, fills it, and returns the row count that Fill reports.
		/// Because SelectCommand is assigned on each call, the adapter has no select command before
		/// the first call here. For example, ProjektID 7 with ClearBeforeFill true empties the
		/// table, loads every Elementi row with ProjektID 7 and ElementTip 15, and returns how many
		/// rows that was.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
		public virtual int FillByProjektID(ProjektDataSet.SistemZaPripravoTopleVodeDataTable dataTable, global::System.Nullable<int> ProjektID)
		{
			this.Adapter.SelectCommand = this.CommandCollection[0];
			// A null ProjektID is sent as DBNull. The comparison [ProjektID] = NULL is true for no
			// row under standard SQL null handling, not even rows whose ProjektID is NULL. The
			// fill therefore returns 0 and, with ClearBeforeFill true, leaves the table empty.
			if ((ProjektID.HasValue == true))
			{
				// The bound value stays on the shared command until the next call overwrites it,
				// so each call sets it on both branches before filling.
				this.Adapter.SelectCommand.Parameters[0].Value = ((int)(ProjektID.Value));
			}
			else
			{
				this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
			}
			// Clearing happens after the parameter is bound but before any database access. A fill
			// that then fails, for example because the database file cannot be opened, leaves the
			// caller's table already empty.
			if ((this.ClearBeforeFill == true))
			{
				dataTable.Clear();
			}
			// Fill opens the connection if it is closed and closes it again afterwards. If the
			// typed table has a primary key and was not cleared, fetched rows overwrite the values
			// of existing rows with the same key instead of being added a second time; without a
			// key, repeated fills add duplicate rows.
			int returnValue = this.Adapter.Fill(dataTable);
			return returnValue;
		}

		/// <summary>
		/// Passes a one-element array to the adapter. The row's state decides which command runs:
		/// Added runs the INSERT, Modified runs the UPDATE and Deleted runs the DELETE, while an
		/// Unchanged row is skipped and the call returns 0.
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
		/// Sends each row to the adapter in array order, chooses INSERT, UPDATE or DELETE by the
		/// row's state, and returns the number of rows the adapter counts as updated. The rows need
		/// not come from a table filled by this adapter, but their table must have the mapped
		/// column names, because the parameters look up their values by SourceColumn. With
		/// ContinueUpdateOnError at its default, the first failing row raises an exception and
		/// stops the call; rows sent before it stay written, since no transaction is opened here.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		public virtual int Update(global::System.Data.DataRow[] dataRows)
		{
			// The adapter applies AcceptChanges to each row that succeeds, so after the call each
			// such row's Original values equal its Current values. An inserted row's Original
			// ElementID equals the database's identity only if
			// CorrectIdentityValueAfterUpdate(true) was called beforehand, because the handler
			// writes the key before that acceptance.
			return this.Adapter.Update(dataRows);
		}
	}
}
