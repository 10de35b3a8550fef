/*
 * Moves rows of the MesecniRezultati table between a SQL Server Compact database and the matching
 * typed DataTable of ProjektDataSet. It reads one project's rows into a table, and it writes back
 * the rows that were inserted, edited or deleted. The connection, the data adapter with its
 * insert, update and delete commands, and the single select command are each built the first time
 * they are needed, and all of them point at one shared SqlCeConnection. FillByProjektID installs
 * the select command, binds the project id and fills a table. Both Update overloads let the
 * adapter pick a write command from each row's state.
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
	public class MesecniRezultatiTableAdapter : global::System.ComponentModel.Component
	{
		/// <summary>
		/// Backing field for Adapter, null until the first read of that property fills it through
		/// InitAdapter. It holds the table mapping and the insert, update and delete commands. Its
		/// SelectCommand is not set when it is built; FillByProjektID assigns it on every call from
		/// CommandCollection[0]. Outside InitAdapter, every method of the class reaches it through
		/// the Adapter property rather than this field, so the lazy build cannot be skipped.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeDataAdapter _adapter;

		/// <summary>
		/// Backing field for Connection: the one SqlCeConnection that every command of this adapter
		/// points at. It stays null until Connection is first read, when InitConnection creates it
		/// from the application settings, or until a caller assigns Connection. Nothing in this
		/// class opens or closes it. The data adapter's Fill and Update open a closed connection
		/// for the length of the call and close it again, and they leave an already open connection
		/// open.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeConnection _connection;

		/// <summary>
		/// Backing field for CommandCollection. It is null until first read, then an array of
		/// length one whose only element is the SELECT filtered by project id. FillByProjektID
		/// reaches that command by index 0. A query added to the array must therefore go at a
		/// higher index, or the index used in FillByProjektID must change with it.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeCommand[] _commandCollection;

		/// <summary>
		/// Backing field for ClearBeforeFill. The field itself defaults to false, but the
		/// constructor sets the property to true, so a new adapter clears the target table before
		/// each fill unless a caller turns that off afterwards.
		/// </summary>
		private bool _clearBeforeFill;

		/// <summary>
		/// Creates an adapter with nothing built yet. No connection, data adapter or command exists
		/// until a property first needs it, so constructing is cheap and never touches the database
		/// file. The only work done here is turning ClearBeforeFill on, which makes repeated
		/// FillByProjektID calls replace a table's rows instead of adding to them.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		public MesecniRezultatiTableAdapter()
		{
			// Without this line the bool would keep its default of false. A second FillByProjektID
			// for another project would then add that project's rows to the ones already in the
			// table, or refresh rows in place where the DataTable has a primary key that the
			// incoming rows match.
			this.ClearBeforeFill = true;
		}

		/// <summary>
		/// Lazily built SqlCeDataAdapter shared by FillByProjektID and both Update overloads. It is
		/// private, so only this class can read it. The first read runs InitAdapter, which reads
		/// Connection and so may create the connection as well; later reads return the same
		/// instance. The Connection setter also reads this property, so assigning a connection
		/// before any fill builds the adapter at that moment.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private global::System.Data.SqlServerCe.SqlCeDataAdapter Adapter
		{
			get
			{
				// True only before the first read. Once InitAdapter has run, nothing in this class
				// sets the field back to null, so the build happens once per instance.
				if ((this._adapter == null))
				{
					// InitAdapter reads the Connection property, so this single call may build
					// both the connection and the adapter.
					this.InitAdapter();
				}
				return this._adapter;
			}
		}

		/// <summary>
		/// Exposes the shared connection to code in the same assembly. Reading it creates a default
		/// connection on first use. Writing it repoints every command this adapter owns, which is
		/// how a caller sends this adapter to another database or lets it share a connection object
		/// with other code.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		internal global::System.Data.SqlServerCe.SqlCeConnection Connection
		{
			get
			{
				// First read with no connection assigned: InitConnection builds one from the
				// settings string, and it stays closed until a Fill or Update opens it.
				if ((this._connection == null))
				{
					this.InitConnection();
				}
				return this._connection;
			}
			// The setter repoints every command that exists: the three write commands held by the
			// adapter and each entry of CommandCollection. The adapter's SelectCommand is not
			// handled separately. After any fill it is the same object as CommandCollection[0],
			// which the loop below covers, and before the first fill it is unset.
			set
			{
				// The new value is stored before Adapter or CommandCollection is read. If either
				// still has to be built, its Init method reads Connection and receives this value
				// rather than creating a default connection from the settings. Swapping this line
				// with the ones below would build the commands on a settings-based connection
				// first and only then repoint them.
				this._connection = value;
				// InitAdapter sets all three write commands, so right after a lazy build in this
				// same call each of these checks passes. The checks keep the setter from
				// dereferencing a write command that is null on the adapter.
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
				// Walks every stored query command. The array holds one command, and any command
				// added to InitCommandCollection is repointed here too without changing this
				// setter.
				for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1))
				{
					// InitCommandCollection fills every slot it creates, so this check fails only
					// for a slot that a subclass has set to null through the protected property.
					// Such a slot is skipped rather than dereferenced.
					if ((this.CommandCollection[i] != null))
					{
						((global::System.Data.SqlServerCe.SqlCeCommand)(this.CommandCollection[i])).Connection = value;
					}
				}
			}
		}

		/// <summary>
		/// Protected so that a subclass can reach the stored query commands. The first read builds
		/// the array through InitCommandCollection, which reads Connection. The same array and
		/// command objects are reused on every call, so changing an element's CommandText or
		/// parameters affects every later FillByProjektID on this instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		protected global::System.Data.SqlServerCe.SqlCeCommand[] CommandCollection
		{
			get
			{
				// Same once-only build as Adapter; the array is never reset to null in this class.
				if ((this._commandCollection == null))
				{
					this.InitCommandCollection();
				}
				return this._commandCollection;
			}
		}

		/// <summary>
		/// Decides whether FillByProjektID empties the target DataTable before loading. With true,
		/// the constructor's value, filling for project 3 after project 2 leaves only project 3's
		/// rows. With false the new rows join the existing ones, so one table can collect several
		/// projects through one call per id. Clearing also throws away any inserts, edits and
		/// deletions in that table that Update has not yet written.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		public bool ClearBeforeFill
		{
			get
			{
				return this._clearBeforeFill;
			}
			// A plain assignment with no side effect. The value is read only at the start of the
			// next FillByProjektID, so changing it does nothing to rows already loaded in any
			// table.
			set
			{
				this._clearBeforeFill = value;
			}
		}

		/// <summary>
		/// Builds the data adapter in two parts. First comes a table mapping that ties the result
		/// set to the MesecniRezultati DataTable column by column. Then come the DELETE, INSERT and
		/// UPDATE commands with 2, 166 and 168 parameters. Every command takes its Connection from
		/// the Connection property, so all of them share one connection object with the select
		/// command. Runs once per instance, from the Adapter getter.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitAdapter()
		{
			// A fresh adapter with its default settings. Among them, an Update stops at the first
			// row that fails instead of skipping it, and filled rows are accepted so that they
			// arrive Unchanged.
			this._adapter = new global::System.Data.SqlServerCe.SqlCeDataAdapter();
			// The mapping's SourceTable is "Table", the name a data adapter gives the first result
			// set when Fill gets no source table name. Its DataSetTable is the typed table's name.
			// Every column mapping below maps a name to itself, so nothing is renamed, but each
			// name has to match the DataTable column and the SQL column exactly.
			global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
			tableMapping.SourceTable = "Table";
			// Must equal the typed table's TableName. Update(DataTable) looks the mapping up by
			// that name, so the column list below applies only while the two names agree.
			tableMapping.DataSetTable = "MesecniRezultati";
			// RezultatID and ProjektID together identify a stored row: DELETE and UPDATE both
			// match on this pair, and FillByProjektID filters on ProjektID alone.
			tableMapping.ColumnMappings.Add("RezultatID", "RezultatID");
			tableMapping.ColumnMappings.Add("ProjektID", "ProjektID");
			tableMapping.ColumnMappings.Add("MesecID", "MesecID");
			tableMapping.ColumnMappings.Add("ZacetekOgrevanjaVMesecu", "ZacetekOgrevanjaVMesecu");
			tableMapping.ColumnMappings.Add("KonecOgrevanjaVMesecu", "KonecOgrevanjaVMesecu");
			tableMapping.ColumnMappings.Add("DniOgrevanja", "DniOgrevanja");
			tableMapping.ColumnMappings.Add("Dni", "Dni");
			tableMapping.ColumnMappings.Add("PrimankljajDD", "PrimankljajDD");
			tableMapping.ColumnMappings.Add("Ql", "Ql");
			tableMapping.ColumnMappings.Add("Qt", "Qt");
			tableMapping.ColumnMappings.Add("Qv", "Qv");
			tableMapping.ColumnMappings.Add("Qi", "Qi");
			tableMapping.ColumnMappings.Add("QiA", "QiA");
			tableMapping.ColumnMappings.Add("QiB", "QiB");
			tableMapping.ColumnMappings.Add("Qs", "Qs");
			tableMapping.ColumnMappings.Add("NiH", "NiH");
			tableMapping.ColumnMappings.Add("Qgh", "Qgh");
			tableMapping.ColumnMappings.Add("Qlh", "Qlh");
			tableMapping.ColumnMappings.Add("QCtr", "QCtr");
			tableMapping.ColumnMappings.Add("QCnd", "QCnd");
			tableMapping.ColumnMappings.Add("Qf", "Qf");
			tableMapping.ColumnMappings.Add("Qfhskupni", "Qfhskupni");
			tableMapping.ColumnMappings.Add("Qhf", "Qhf");
			tableMapping.ColumnMappings.Add("QhZvezdicaf", "QhZvezdicaf");
			tableMapping.ColumnMappings.Add("Qfcskupni", "Qfcskupni");
			tableMapping.ColumnMappings.Add("Qcf", "Qcf");
			tableMapping.ColumnMappings.Add("QcZvezdicaf", "QcZvezdicaf");
			tableMapping.ColumnMappings.Add("QfV", "QfV");
			tableMapping.ColumnMappings.Add("Qvaux", "Qvaux");
			tableMapping.ColumnMappings.Add("Qfst", "Qfst");
			tableMapping.ColumnMappings.Add("QstZvezdicaf", "QstZvezdicaf");
			tableMapping.ColumnMappings.Add("Qfw", "Qfw");
			tableMapping.ColumnMappings.Add("Qwf", "Qwf");
			tableMapping.ColumnMappings.Add("Qhoutg", "Qhoutg");
			tableMapping.ColumnMappings.Add("QhZvezdicaoutg", "QhZvezdicaoutg");
			tableMapping.ColumnMappings.Add("Qcoutg", "Qcoutg");
			tableMapping.ColumnMappings.Add("QcZvezdicaoutg", "QcZvezdicaoutg");
			tableMapping.ColumnMappings.Add("Qwoutg", "Qwoutg");
			tableMapping.ColumnMappings.Add("Qfh", "Qfh");
			tableMapping.ColumnMappings.Add("Qhaux", "Qhaux");
			tableMapping.ColumnMappings.Add("QhZvezdicaaux", "QhZvezdicaaux");
			tableMapping.ColumnMappings.Add("Qfc", "Qfc");
			tableMapping.ColumnMappings.Add("Qcaux", "Qcaux");
			tableMapping.ColumnMappings.Add("QcZvezdicaaux", "QcZvezdicaaux");
			tableMapping.ColumnMappings.Add("Qstaux", "Qstaux");
			tableMapping.ColumnMappings.Add("Qwaux", "Qwaux");
			tableMapping.ColumnMappings.Add("Qfl", "Qfl");
			tableMapping.ColumnMappings.Add("Qlf", "Qlf");
			tableMapping.ColumnMappings.Add("Qlaux", "Qlaux");
			tableMapping.ColumnMappings.Add("Qfaux", "Qfaux");
			tableMapping.ColumnMappings.Add("QstZvezdicaaux", "QstZvezdicaaux");
			tableMapping.ColumnMappings.Add("Qrhh", "Qrhh");
			tableMapping.ColumnMappings.Add("Qrwh", "Qrwh");
			tableMapping.ColumnMappings.Add("Qth", "Qth");
			tableMapping.ColumnMappings.Add("Qtc", "Qtc");
			tableMapping.ColumnMappings.Add("Qrww", "Qrww");
			tableMapping.ColumnMappings.Add("Qtw", "Qtw");
			tableMapping.ColumnMappings.Add("QfcZvezdica", "QfcZvezdica");
			tableMapping.ColumnMappings.Add("QfhZvezdica", "QfhZvezdica");
			tableMapping.ColumnMappings.Add("QHnd", "QHnd");
			tableMapping.ColumnMappings.Add("QHht", "QHht");
			tableMapping.ColumnMappings.Add("QHgn", "QHgn");
			tableMapping.ColumnMappings.Add("QCgn", "QCgn");
			tableMapping.ColumnMappings.Add("QCht", "QCht");
			tableMapping.ColumnMappings.Add("QHtr", "QHtr");
			tableMapping.ColumnMappings.Add("QHve", "QHve");
			tableMapping.ColumnMappings.Add("QHint", "QHint");
			tableMapping.ColumnMappings.Add("QHsol", "QHsol");
			tableMapping.ColumnMappings.Add("QCve", "QCve");
			tableMapping.ColumnMappings.Add("QCint", "QCint");
			tableMapping.ColumnMappings.Add("QCsol", "QCsol");
			// Columns ending in MetodaA and MetodaB come in pairs, here and again at HveadjMetodaA
			// and HveadjMetodaB below, each near a column with the same stem and no suffix, such
			// as QHve or Hveadj. To this adapter all of them are separate stored values. It copies
			// each one as it is and derives none from another.
			tableMapping.ColumnMappings.Add("QHveMetodaA", "QHveMetodaA");
			tableMapping.ColumnMappings.Add("QHveMetodaB", "QHveMetodaB");
			tableMapping.ColumnMappings.Add("QCveMetodaA", "QCveMetodaA");
			tableMapping.ColumnMappings.Add("QCveMetodaB", "QCveMetodaB");
			tableMapping.ColumnMappings.Add("QHintMetodaA", "QHintMetodaA");
			tableMapping.ColumnMappings.Add("QHintMetodaB", "QHintMetodaB");
			tableMapping.ColumnMappings.Add("QCintMetodaA", "QCintMetodaA");
			tableMapping.ColumnMappings.Add("QCintMetodaB", "QCintMetodaB");
			// HD, Hg, HU and HA end in the same letters as btrD, btrg, btrU and btrA mapped a few
			// lines below. Each name is spelled the same way, letter case included, in the
			// mapping, the three SQL lists and the parameter SourceColumn values.
			tableMapping.ColumnMappings.Add("HD", "HD");
			tableMapping.ColumnMappings.Add("Hg", "Hg");
			tableMapping.ColumnMappings.Add("HU", "HU");
			tableMapping.ColumnMappings.Add("HA", "HA");
			// The seven Htradj columns with suffixes and the plain Htradj after them are
			// independent columns here. The adapter keeps no sum or other relation between them;
			// whatever fills the DataTable decides their values.
			tableMapping.ColumnMappings.Add("HtradjOvojStavbe", "HtradjOvojStavbe");
			tableMapping.ColumnMappings.Add("HtradjLinijskiToplotniMostovi", "HtradjLinijskiToplotniMostovi");
			tableMapping.ColumnMappings.Add("HtradjTockovniToplotniMostovi", "HtradjTockovniToplotniMostovi");
			tableMapping.ColumnMappings.Add("HtradjTlaDvignjenaNadTeren", "HtradjTlaDvignjenaNadTeren");
			tableMapping.ColumnMappings.Add("HtradjTlaNaTerenu", "HtradjTlaNaTerenu");
			tableMapping.ColumnMappings.Add("HtradjOgrevanaKlet", "HtradjOgrevanaKlet");
			tableMapping.ColumnMappings.Add("HtradjNeogrevanaKlet", "HtradjNeogrevanaKlet");
			tableMapping.ColumnMappings.Add("Htradj", "Htradj");
			tableMapping.ColumnMappings.Add("btrD", "btrD");
			tableMapping.ColumnMappings.Add("btrg", "btrg");
			tableMapping.ColumnMappings.Add("btrU", "btrU");
			tableMapping.ColumnMappings.Add("btrA", "btrA");
			tableMapping.ColumnMappings.Add("Hveadj", "Hveadj");
			tableMapping.ColumnMappings.Add("HveadjMetodaA", "HveadjMetodaA");
			tableMapping.ColumnMappings.Add("HveadjMetodaB", "HveadjMetodaB");
			// The six QHtr columns and the six QCtr columns after them list the same suffixes in
			// the same order. The column k places after QHtrOvojStavbe therefore has its
			// counterpart k places after QCtrOvojStavbe, here and in the parameter numbering @p99
			// to @p110.
			tableMapping.ColumnMappings.Add("QHtrOvojStavbe", "QHtrOvojStavbe");
			tableMapping.ColumnMappings.Add("QHtrLinijskiToplotniMostovi", "QHtrLinijskiToplotniMostovi");
			tableMapping.ColumnMappings.Add("QHtrTockovniToplotniMostovi", "QHtrTockovniToplotniMostovi");
			tableMapping.ColumnMappings.Add("QHtrTlaDvignjenaNadTeren", "QHtrTlaDvignjenaNadTeren");
			tableMapping.ColumnMappings.Add("QHtrOgrevanaKlet", "QHtrOgrevanaKlet");
			tableMapping.ColumnMappings.Add("QHtrNeogrevanaKlet", "QHtrNeogrevanaKlet");
			tableMapping.ColumnMappings.Add("QCtrOvojStavbe", "QCtrOvojStavbe");
			tableMapping.ColumnMappings.Add("QCtrLinijskiToplotniMostovi", "QCtrLinijskiToplotniMostovi");
			tableMapping.ColumnMappings.Add("QCtrTockovniToplotniMostovi", "QCtrTockovniToplotniMostovi");
			tableMapping.ColumnMappings.Add("QCtrTlaDvignjenaNadTeren", "QCtrTlaDvignjenaNadTeren");
			tableMapping.ColumnMappings.Add("QCtrOgrevanaKlet", "QCtrOgrevanaKlet");
			tableMapping.ColumnMappings.Add("QCtrNeogrevanaKlet", "QCtrNeogrevanaKlet");
			// The three EmisijeCO2 columns here and EmisijeCO2H, EmisijeCO2C and EmisijeCO2E
			// further down are six independent stored values. Nothing in this adapter combines
			// them.
			tableMapping.ColumnMappings.Add("EmisijeCO2", "EmisijeCO2");
			tableMapping.ColumnMappings.Add("EmisijeCO2NaEnotoUporabnePovrsine", "EmisijeCO2NaEnotoUporabnePovrsine");
			tableMapping.ColumnMappings.Add("EmisijeCO2NaEnotoOgrevaneProstornine", "EmisijeCO2NaEnotoOgrevaneProstornine");
			tableMapping.ColumnMappings.Add("KolicinaEnergenta", "KolicinaEnergenta");
			tableMapping.ColumnMappings.Add("Wlight", "Wlight");
			tableMapping.ColumnMappings.Add("QfhQfw", "QfhQfw");
			tableMapping.ColumnMappings.Add("Qp", "Qp");
			// The seven names ending in Max, FiVTMax through PVCeMax, are followed by the same
			// seven names without Max in the same order. The column k places after FiVTMax has its
			// counterpart k places after FiVT, which also holds for their parameters @p118 to
			// @p131.
			tableMapping.ColumnMappings.Add("FiVTMax", "FiVTMax");
			tableMapping.ColumnMappings.Add("FiVVMax", "FiVVMax");
			tableMapping.ColumnMappings.Add("FiVLMax", "FiVLMax");
			tableMapping.ColumnMappings.Add("UmMax", "UmMax");
			tableMapping.ColumnMappings.Add("FiVCMax", "FiVCMax");
			tableMapping.ColumnMappings.Add("PVHMax", "PVHMax");
			tableMapping.ColumnMappings.Add("PVCeMax", "PVCeMax");
			tableMapping.ColumnMappings.Add("FiVT", "FiVT");
			tableMapping.ColumnMappings.Add("FiVV", "FiVV");
			tableMapping.ColumnMappings.Add("FiVL", "FiVL");
			tableMapping.ColumnMappings.Add("Um", "Um");
			tableMapping.ColumnMappings.Add("FiVC", "FiVC");
			tableMapping.ColumnMappings.Add("PVH", "PVH");
			tableMapping.ColumnMappings.Add("PVCe", "PVCe");
			tableMapping.ColumnMappings.Add("QPE", "QPE");
			tableMapping.ColumnMappings.Add("QHPE", "QHPE");
			tableMapping.ColumnMappings.Add("QCPE", "QCPE");
			tableMapping.ColumnMappings.Add("QEPE", "QEPE");
			tableMapping.ColumnMappings.Add("QE", "QE");
			tableMapping.ColumnMappings.Add("EmisijeCO2H", "EmisijeCO2H");
			tableMapping.ColumnMappings.Add("EmisijeCO2C", "EmisijeCO2C");
			tableMapping.ColumnMappings.Add("EmisijeCO2E", "EmisijeCO2E");
			tableMapping.ColumnMappings.Add("CenaEnergentov", "CenaEnergentov");
			// The seven Au columns match by stem the columns Qfh, Qfc, QfV, Qfst, Qfw, Qfl and
			// Qfaux mapped earlier. Each is stored as its own value and is not computed in this
			// class.
			tableMapping.ColumnMappings.Add("QfhAu", "QfhAu");
			tableMapping.ColumnMappings.Add("QfcAu", "QfcAu");
			tableMapping.ColumnMappings.Add("QfVAu", "QfVAu");
			tableMapping.ColumnMappings.Add("QfstAu", "QfstAu");
			tableMapping.ColumnMappings.Add("QfwAu", "QfwAu");
			tableMapping.ColumnMappings.Add("QflAu", "QflAu");
			tableMapping.ColumnMappings.Add("QfauxAu", "QfauxAu");
			tableMapping.ColumnMappings.Add("QPV", "QPV");
			tableMapping.ColumnMappings.Add("QfPV", "QfPV");
			tableMapping.ColumnMappings.Add("QHint13790Tokovi", "QHint13790Tokovi");
			tableMapping.ColumnMappings.Add("QCint13790Tokovi", "QCint13790Tokovi");
			tableMapping.ColumnMappings.Add("QHint13790Podrobno", "QHint13790Podrobno");
			tableMapping.ColumnMappings.Add("QCint13790Podrobno", "QCint13790Podrobno");
			// QfDO, QfSPTE and QfGTE each head a run of columns with suffixes mapped right after
			// them: h, w and l, and for QfSPTE also E. The order here is the order of @p154 to
			// @p166 in both write commands.
			tableMapping.ColumnMappings.Add("QfDO", "QfDO");
			tableMapping.ColumnMappings.Add("QfDOh", "QfDOh");
			tableMapping.ColumnMappings.Add("QfDOw", "QfDOw");
			tableMapping.ColumnMappings.Add("QfDOl", "QfDOl");
			tableMapping.ColumnMappings.Add("QfSPTE", "QfSPTE");
			tableMapping.ColumnMappings.Add("QfSPTEh", "QfSPTEh");
			tableMapping.ColumnMappings.Add("QfSPTEw", "QfSPTEw");
			tableMapping.ColumnMappings.Add("QfSPTEE", "QfSPTEE");
			tableMapping.ColumnMappings.Add("QfSPTEl", "QfSPTEl");
			tableMapping.ColumnMappings.Add("QfGTE", "QfGTE");
			tableMapping.ColumnMappings.Add("QfGTEh", "QfGTEh");
			tableMapping.ColumnMappings.Add("QfGTEw", "QfGTEw");
			// QfGTEl is the 166th and last mapping. The SELECT, INSERT and UPDATE column lists end
			// with it as well, so a new column appended after it keeps the numbering of every
			// existing parameter in the INSERT.
			tableMapping.ColumnMappings.Add("QfGTEl", "QfGTEl");
			// A mapping collection rejects a second mapping with the same source table name. That
			// cannot happen here, because InitAdapter runs only while _adapter is null and always
			// starts from a new adapter.
			this._adapter.TableMappings.Add(tableMapping);
			this._adapter.DeleteCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			// The property is read rather than the field, so if no connection exists yet it is
			// created here from the settings string. The insert and update commands below take the
			// same instance.
			this._adapter.DeleteCommand.Connection = this.Connection;
			// Deletes by the key pair only, without comparing any other column, so deleting a row
			// in the DataTable removes the stored row whatever its other values are now. If no
			// stored row matches the pair, zero rows are affected. The adapter treats that as a
			// concurrency failure and throws DBConcurrencyException, because ContinueUpdateOnError
			// keeps its default of false.
			this._adapter.DeleteCommand.CommandText = "DELETE FROM [MesecniRezultati] WHERE (([RezultatID] = @p1) AND ([ProjektID] = @p2))";
			this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
			// Both key parameters read the Original version, the only version a deleted DataRow
			// still has. Reading Current from a deleted row throws, so without SourceVersion every
			// delete would fail. Original also means the key as it was loaded, so a row whose key
			// was edited and then deleted still targets the row stored under its old key.
			this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "RezultatID", SourceVersion = global::System.Data.DataRowVersion.Original });
			this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ProjektID", SourceVersion = global::System.Data.DataRowVersion.Original });
			this._adapter.InsertCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.InsertCommand.Connection = this.Connection;
			// Writes all 166 columns, key pair included, so the database receives exactly the
			// RezultatID the row holds. This command neither generates a key nor reads one back. A
			// new row must carry its RezultatID and ProjektID before Update, and the DataTable
			// keeps whatever values it had after the insert.
			this._adapter.InsertCommand.CommandText = @"INSERT INTO [MesecniRezultati] ([RezultatID], [ProjektID], [MesecID], [ZacetekOgrevanjaVMesecu], [KonecOgrevanjaVMesecu], [DniOgrevanja], [Dni], [PrimankljajDD], [Ql], [Qt], [Qv], [Qi], [QiA], [QiB], [Qs], [NiH], [Qgh], [Qlh], [QCtr], [QCnd], [Qf], [Qfhskupni], [Qhf], [QhZvezdicaf], [Qfcskupni], [Qcf], [QcZvezdicaf], [QfV], [Qvaux], [Qfst], [QstZvezdicaf], [Qfw], [Qwf], [Qhoutg], [QhZvezdicaoutg], [Qcoutg], [QcZvezdicaoutg], [Qwoutg], [Qfh], [Qhaux], [QhZvezdicaaux], [Qfc], [Qcaux], [QcZvezdicaaux], [Qstaux], [Qwaux], [Qfl], [Qlf], [Qlaux], [Qfaux], [QstZvezdicaaux], [Qrhh], [Qrwh], [Qth], [Qtc], [Qrww], [Qtw], [QfcZvezdica], [QfhZvezdica], [QHnd], [QHht], [QHgn], [QCgn], [QCht], [QHtr], [QHve], [QHint], [QHsol], [QCve], [QCint], [QCsol], [QHveMetodaA], [QHveMetodaB], [QCveMetodaA], [QCveMetodaB], [QHintMetodaA], [QHintMetodaB], [QCintMetodaA], [QCintMetodaB], [HD], [Hg], [HU], [HA], [HtradjOvojStavbe], [HtradjLinijskiToplotniMostovi], [HtradjTockovniToplotniMostovi], [HtradjTlaDvignjenaNadTeren], [HtradjTlaNaTerenu], [HtradjOgrevanaKlet], [HtradjNeogrevanaKlet], [Htradj], [btrD], [btrg], [btrU], [btrA], [Hveadj], [HveadjMetodaA], [HveadjMetodaB], [QHtrOvojStavbe], [QHtrLinijskiToplotniMostovi], [QHtrTockovniToplotniMostovi], [QHtrTlaDvignjenaNadTeren], [QHtrOgrevanaKlet], [QHtrNeogrevanaKlet], [QCtrOvojStavbe], [QCtrLinijskiToplotniMostovi], [QCtrTockovniToplotniMostovi], [QCtrTlaDvignjenaNadTeren], [QCtrOgrevanaKlet], [QCtrNeogrevanaKlet], [EmisijeCO2], [EmisijeCO2NaEnotoUporabnePovrsine], [EmisijeCO2NaEnotoOgrevaneProstornine], [KolicinaEnergenta], [Wlight], [QfhQfw], [Qp], [FiVTMax], [FiVVMax], [FiVLMax], [UmMax], [FiVCMax], [PVHMax], [PVCeMax], [FiVT], [FiVV], [FiVL], [Um], [FiVC], [PVH], [PVCe], [QPE], [QHPE], [QCPE], [QEPE], [QE], [EmisijeCO2H], [EmisijeCO2C], [EmisijeCO2E], [CenaEnergentov], [QfhAu], [QfcAu], [QfVAu], [QfstAu], [QfwAu], [QflAu], [QfauxAu], [QPV], [QfPV], [QHint13790Tokovi], [QCint13790Tokovi], [QHint13790Podrobno], [QCint13790Podrobno], [QfDO], [QfDOh], [QfDOw], [QfDOl], [QfSPTE], [QfSPTEh], [QfSPTEw], [QfSPTEE], [QfSPTEl], [QfGTE], [QfGTEh], [QfGTEw], [QfGTEl]) VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23, @p24, @p25, @p26, @p27, @p28, @p29, @p30, @p31, @p32, @p33, @p34, @p35, @p36, @p37, @p38, @p39, @p40, @p41, @p42, @p43, @p44, @p45, @p46, @p47, @p48, @p49, @p50, @p51, @p52, @p53, @p54, @p55, @p56, @p57, @p58, @p59, @p60, @p61, @p62, @p63, @p64, @p65, @p66, @p67, @p68, @p69, @p70, @p71, @p72, @p73, @p74, @p75, @p76, @p77, @p78, @p79, @p80, @p81, @p82, @p83, @p84, @p85, @p86, @p87, @p88, @p89, @p90, @p91, @p92, @p93, @p94, @p95, @p96, @p97, @p98, @p99, @p100, @p101, @p102, @p103, @p104, @p105, @p106, @p107, @p108, @p109, @p110, @p111, @p112, @p113, @p114, @p115, @p116, @p117, @p118, @p119, @p120, @p121, @p122, @p123, @p124, @p125, @p126, @p127, @p128, @p129, @p130, @p131, @p132, @p133, @p134, @p135, @p136, @p137, @p138, @p139, @p140, @p141, @p142, @p143, @p144, @p145, @p146, @p147, @p148, @p149, @p150, @p151, @p152, @p153, @p154, @p155, @p156, @p157, @p158, @p159, @p160, @p161, @p162, @p163, @p164, @p165, @p166)";
			this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
			// Each parameter reads the column named by SourceColumn from the row's Current
			// version, the default when SourceVersion is not given, and its ParameterName must
			// match a placeholder in the SQL text. @p1 to @p166 follow the INSERT column list in
			// order, and a DBNull row value goes out as NULL. A new column therefore needs a
			// mapping, a SELECT column, an INSERT column with its placeholder and a parameter
			// here.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "RezultatID" });
			// ProjektID is written from the row as it stands. Nothing here compares it with the id
			// the table was filled with, so a row given another ProjektID in the DataTable is
			// inserted under that id.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ProjektID" });
			// MesecID is Int32 like the key columns but takes no part in the key. Two rows with
			// the same RezultatID and ProjektID but different MesecID values are the same row to
			// the DELETE and UPDATE statements.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p3", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "MesecID" });
			// ZacetekOgrevanjaVMesecu and KonecOgrevanjaVMesecu are the only columns sent as
			// DbType.Byte, an unsigned type holding 0 to 255. The other whole-number columns use
			// Int32.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p4", DbType = global::System.Data.DbType.Byte, IsNullable = true, SourceColumn = "ZacetekOgrevanjaVMesecu" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p5", DbType = global::System.Data.DbType.Byte, IsNullable = true, SourceColumn = "KonecOgrevanjaVMesecu" });
			// DniOgrevanja and Dni close the run of Int32 and Byte parameters that starts with the
			// key pair, @p1 to @p7.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p6", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "DniOgrevanja" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p7", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "Dni" });
			// @p8 to @p166 are all DbType.Double, 159 parameters matching the 159 mapped columns
			// from PrimankljajDD onward. A column appended after QfGTEl gets @p167 in the INSERT
			// with no renumbering there.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p8", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PrimankljajDD" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p9", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Ql" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p10", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qt" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p11", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qv" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p12", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qi" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p13", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QiA" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p14", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QiB" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p15", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qs" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p16", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "NiH" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p17", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qgh" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p18", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qlh" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p19", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCtr" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p20", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCnd" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p21", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qf" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p22", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qfhskupni" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p23", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhf" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p24", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QhZvezdicaf" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p25", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qfcskupni" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p26", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qcf" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p27", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QcZvezdicaf" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p28", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfV" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p29", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qvaux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p30", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qfst" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p31", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QstZvezdicaf" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p32", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qfw" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p33", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwf" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p34", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhoutg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p35", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QhZvezdicaoutg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p36", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qcoutg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p37", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QcZvezdicaoutg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p38", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwoutg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p39", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qfh" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p40", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhaux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p41", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QhZvezdicaaux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p42", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qfc" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p43", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qcaux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p44", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QcZvezdicaaux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p45", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qstaux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p46", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwaux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p47", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qfl" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p48", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qlf" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p49", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qlaux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p50", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qfaux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p51", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QstZvezdicaaux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p52", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrhh" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p53", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrwh" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p54", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qth" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p55", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qtc" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p56", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrww" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p57", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qtw" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p58", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfcZvezdica" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p59", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfhZvezdica" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p60", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHnd" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p61", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHht" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p62", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHgn" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p63", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCgn" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p64", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCht" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p65", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHtr" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p66", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHve" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p67", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHint" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p68", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHsol" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p69", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCve" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p70", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCint" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p71", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCsol" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p72", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHveMetodaA" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p73", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHveMetodaB" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p74", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCveMetodaA" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p75", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCveMetodaB" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p76", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHintMetodaA" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p77", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHintMetodaB" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p78", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCintMetodaA" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p79", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCintMetodaB" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p80", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HD" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p81", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Hg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p82", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HU" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p83", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HA" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p84", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtradjOvojStavbe" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p85", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtradjLinijskiToplotniMostovi" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p86", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtradjTockovniToplotniMostovi" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p87", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtradjTlaDvignjenaNadTeren" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p88", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtradjTlaNaTerenu" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p89", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtradjOgrevanaKlet" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p90", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtradjNeogrevanaKlet" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p91", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Htradj" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p92", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "btrD" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p93", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "btrg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p94", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "btrU" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p95", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "btrA" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p96", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Hveadj" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p97", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HveadjMetodaA" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p98", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HveadjMetodaB" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p99", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHtrOvojStavbe" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p100", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHtrLinijskiToplotniMostovi" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p101", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHtrTockovniToplotniMostovi" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p102", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHtrTlaDvignjenaNadTeren" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p103", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHtrOgrevanaKlet" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p104", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHtrNeogrevanaKlet" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p105", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCtrOvojStavbe" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p106", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCtrLinijskiToplotniMostovi" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p107", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCtrTockovniToplotniMostovi" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p108", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCtrTlaDvignjenaNadTeren" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p109", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCtrOgrevanaKlet" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p110", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCtrNeogrevanaKlet" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p111", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EmisijeCO2" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p112", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EmisijeCO2NaEnotoUporabnePovrsine" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p113", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EmisijeCO2NaEnotoOgrevaneProstornine" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p114", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "KolicinaEnergenta" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p115", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Wlight" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p116", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfhQfw" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p117", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qp" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p118", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVTMax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p119", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVVMax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p120", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVLMax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p121", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UmMax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p122", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVCMax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p123", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PVHMax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p124", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PVCeMax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p125", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVT" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p126", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVV" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p127", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVL" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p128", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Um" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p129", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVC" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p130", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PVH" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p131", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PVCe" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p132", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPE" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p133", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHPE" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p134", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCPE" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p135", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QEPE" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p136", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QE" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p137", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EmisijeCO2H" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p138", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EmisijeCO2C" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p139", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EmisijeCO2E" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p140", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CenaEnergentov" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p141", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfhAu" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p142", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfcAu" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p143", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfVAu" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p144", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfstAu" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p145", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfwAu" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p146", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QflAu" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p147", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfauxAu" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p148", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPV" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p149", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfPV" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p150", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHint13790Tokovi" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p151", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCint13790Tokovi" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p152", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHint13790Podrobno" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p153", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCint13790Podrobno" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p154", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfDO" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p155", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfDOh" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p156", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfDOw" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p157", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfDOl" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p158", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfSPTE" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p159", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfSPTEh" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p160", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfSPTEw" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p161", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfSPTEE" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p162", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfSPTEl" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p163", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfGTE" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p164", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfGTEh" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p165", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfGTEw" });
			// @p166 binds the last column of the INSERT list. The parameters added here must cover
			// all 166 placeholders in VALUES, and a placeholder without a parameter makes the
			// command fail on the first Added row.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p166", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfGTEl" });
			this._adapter.UpdateCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.UpdateCommand.Connection = this.Connection;
			// Sets every column, keys included, from the row's current values, and finds the
			// stored row by the key pair as it was loaded. Example: a row filled with RezultatID 5
			// and ProjektID 2 whose RezultatID is changed to 7 runs SET [RezultatID] = 7, ...
			// WHERE [RezultatID] = 5 AND [ProjektID] = 2, which moves the key in place. Columns
			// that did not change are written back with their same values.
			this._adapter.UpdateCommand.CommandText = @"UPDATE [MesecniRezultati] SET [RezultatID] = @p1, [ProjektID] = @p2, [MesecID] = @p3, [ZacetekOgrevanjaVMesecu] = @p4, [KonecOgrevanjaVMesecu] = @p5, [DniOgrevanja] = @p6, [Dni] = @p7, [PrimankljajDD] = @p8, [Ql] = @p9, [Qt] = @p10, [Qv] = @p11, [Qi] = @p12, [QiA] = @p13, [QiB] = @p14, [Qs] = @p15, [NiH] = @p16, [Qgh] = @p17, [Qlh] = @p18, [QCtr] = @p19, [QCnd] = @p20, [Qf] = @p21, [Qfhskupni] = @p22, [Qhf] = @p23, [QhZvezdicaf] = @p24, [Qfcskupni] = @p25, [Qcf] = @p26, [QcZvezdicaf] = @p27, [QfV] = @p28, [Qvaux] = @p29, [Qfst] = @p30, [QstZvezdicaf] = @p31, [Qfw] = @p32, [Qwf] = @p33, [Qhoutg] = @p34, [QhZvezdicaoutg] = @p35, [Qcoutg] = @p36, [QcZvezdicaoutg] = @p37, [Qwoutg] = @p38, [Qfh] = @p39, [Qhaux] = @p40, [QhZvezdicaaux] = @p41, [Qfc] = @p42, [Qcaux] = @p43, [QcZvezdicaaux] = @p44, [Qstaux] = @p45, [Qwaux] = @p46, [Qfl] = @p47, [Qlf] = @p48, [Qlaux] = @p49, [Qfaux] = @p50, [QstZvezdicaaux] = @p51, [Qrhh] = @p52, [Qrwh] = @p53, [Qth] = @p54, [Qtc] = @p55, [Qrww] = @p56, [Qtw] = @p57, [QfcZvezdica] = @p58, [QfhZvezdica] = @p59, [QHnd] = @p60, [QHht] = @p61, [QHgn] = @p62, [QCgn] = @p63, [QCht] = @p64, [QHtr] = @p65, [QHve] = @p66, [QHint] = @p67, [QHsol] = @p68, [QCve] = @p69, [QCint] = @p70, [QCsol] = @p71, [QHveMetodaA] = @p72, [QHveMetodaB] = @p73, [QCveMetodaA] = @p74, [QCveMetodaB] = @p75, [QHintMetodaA] = @p76, [QHintMetodaB] = @p77, [QCintMetodaA] = @p78, [QCintMetodaB] = @p79, [HD] = @p80, [Hg] = @p81, [HU] = @p82, [HA] = @p83, [HtradjOvojStavbe] = @p84, [HtradjLinijskiToplotniMostovi] = @p85, [HtradjTockovniToplotniMostovi] = @p86, [HtradjTlaDvignjenaNadTeren] = @p87, [HtradjTlaNaTerenu] = @p88, [HtradjOgrevanaKlet] = @p89, [HtradjNeogrevanaKlet] = @p90, [Htradj] = @p91, [btrD] = @p92, [btrg] = @p93, [btrU] = @p94, [btrA] = @p95, [Hveadj] = @p96, [HveadjMetodaA] = @p97, [HveadjMetodaB] = @p98, [QHtrOvojStavbe] = @p99, [QHtrLinijskiToplotniMostovi] = @p100, [QHtrTockovniToplotniMostovi] = @p101, [QHtrTlaDvignjenaNadTeren] = @p102, [QHtrOgrevanaKlet] = @p103, [QHtrNeogrevanaKlet] = @p104, [QCtrOvojStavbe] = @p105, [QCtrLinijskiToplotniMostovi] = @p106, [QCtrTockovniToplotniMostovi] = @p107, [QCtrTlaDvignjenaNadTeren] = @p108, [QCtrOgrevanaKlet] = @p109, [QCtrNeogrevanaKlet] = @p110, [EmisijeCO2] = @p111, [EmisijeCO2NaEnotoUporabnePovrsine] = @p112, [EmisijeCO2NaEnotoOgrevaneProstornine] = @p113, [KolicinaEnergenta] = @p114, [Wlight] = @p115, [QfhQfw] = @p116, [Qp] = @p117, [FiVTMax] = @p118, [FiVVMax] = @p119, [FiVLMax] = @p120, [UmMax] = @p121, [FiVCMax] = @p122, [PVHMax] = @p123, [PVCeMax] = @p124, [FiVT] = @p125, [FiVV] = @p126, [FiVL] = @p127, [Um] = @p128, [FiVC] = @p129, [PVH] = @p130, [PVCe] = @p131, [QPE] = @p132, [QHPE] = @p133, [QCPE] = @p134, [QEPE] = @p135, [QE] = @p136, [EmisijeCO2H] = @p137, [EmisijeCO2C] = @p138, [EmisijeCO2E] = @p139, [CenaEnergentov] = @p140, [QfhAu] = @p141, [QfcAu] = @p142, [QfVAu] = @p143, [QfstAu] = @p144, [QfwAu] = @p145, [QflAu] = @p146, [QfauxAu] = @p147, [QPV] = @p148, [QfPV] = @p149, [QHint13790Tokovi] = @p150, [QCint13790Tokovi] = @p151, [QHint13790Podrobno] = @p152, [QCint13790Podrobno] = @p153, [QfDO] = @p154, [QfDOh] = @p155, [QfDOw] = @p156, [QfDOl] = @p157, [QfSPTE] = @p158, [QfSPTEh] = @p159, [QfSPTEw] = @p160, [QfSPTEE] = @p161, [QfSPTEl] = @p162, [QfGTE] = @p163, [QfGTEh] = @p164, [QfGTEw] = @p165, [QfGTEl] = @p166 WHERE (([RezultatID] = @p167) AND ([ProjektID] = @p168))";
			this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
			// The SET parameters @p1 to @p166 repeat the INSERT parameters' names, types and
			// columns one for one. The two commands hold separate parameter collections, so a
			// change to one binding must be copied to the other. Because the key parameters come
			// after @p166, a new column in the SET list moves them to @p168 and @p169 in both the
			// SQL text and their ParameterName.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "RezultatID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ProjektID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p3", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "MesecID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p4", DbType = global::System.Data.DbType.Byte, IsNullable = true, SourceColumn = "ZacetekOgrevanjaVMesecu" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p5", DbType = global::System.Data.DbType.Byte, IsNullable = true, SourceColumn = "KonecOgrevanjaVMesecu" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p6", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "DniOgrevanja" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p7", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "Dni" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p8", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PrimankljajDD" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p9", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Ql" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p10", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qt" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p11", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qv" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p12", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qi" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p13", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QiA" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p14", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QiB" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p15", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qs" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p16", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "NiH" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p17", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qgh" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p18", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qlh" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p19", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCtr" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p20", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCnd" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p21", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qf" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p22", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qfhskupni" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p23", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhf" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p24", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QhZvezdicaf" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p25", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qfcskupni" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p26", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qcf" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p27", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QcZvezdicaf" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p28", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfV" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p29", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qvaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p30", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qfst" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p31", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QstZvezdicaf" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p32", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qfw" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p33", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwf" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p34", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhoutg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p35", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QhZvezdicaoutg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p36", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qcoutg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p37", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QcZvezdicaoutg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p38", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwoutg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p39", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qfh" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p40", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p41", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QhZvezdicaaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p42", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qfc" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p43", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qcaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p44", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QcZvezdicaaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p45", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qstaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p46", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p47", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qfl" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p48", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qlf" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p49", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qlaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p50", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qfaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p51", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QstZvezdicaaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p52", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrhh" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p53", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrwh" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p54", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qth" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p55", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qtc" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p56", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrww" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p57", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qtw" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p58", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfcZvezdica" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p59", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfhZvezdica" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p60", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHnd" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p61", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHht" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p62", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHgn" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p63", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCgn" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p64", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCht" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p65", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHtr" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p66", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHve" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p67", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHint" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p68", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHsol" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p69", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCve" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p70", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCint" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p71", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCsol" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p72", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHveMetodaA" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p73", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHveMetodaB" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p74", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCveMetodaA" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p75", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCveMetodaB" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p76", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHintMetodaA" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p77", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHintMetodaB" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p78", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCintMetodaA" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p79", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCintMetodaB" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p80", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HD" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p81", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Hg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p82", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HU" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p83", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HA" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p84", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtradjOvojStavbe" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p85", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtradjLinijskiToplotniMostovi" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p86", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtradjTockovniToplotniMostovi" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p87", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtradjTlaDvignjenaNadTeren" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p88", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtradjTlaNaTerenu" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p89", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtradjOgrevanaKlet" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p90", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtradjNeogrevanaKlet" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p91", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Htradj" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p92", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "btrD" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p93", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "btrg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p94", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "btrU" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p95", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "btrA" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p96", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Hveadj" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p97", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HveadjMetodaA" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p98", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HveadjMetodaB" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p99", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHtrOvojStavbe" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p100", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHtrLinijskiToplotniMostovi" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p101", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHtrTockovniToplotniMostovi" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p102", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHtrTlaDvignjenaNadTeren" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p103", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHtrOgrevanaKlet" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p104", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHtrNeogrevanaKlet" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p105", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCtrOvojStavbe" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p106", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCtrLinijskiToplotniMostovi" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p107", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCtrTockovniToplotniMostovi" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p108", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCtrTlaDvignjenaNadTeren" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p109", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCtrOgrevanaKlet" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p110", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCtrNeogrevanaKlet" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p111", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EmisijeCO2" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p112", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EmisijeCO2NaEnotoUporabnePovrsine" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p113", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EmisijeCO2NaEnotoOgrevaneProstornine" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p114", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "KolicinaEnergenta" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p115", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Wlight" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p116", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfhQfw" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p117", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qp" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p118", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVTMax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p119", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVVMax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p120", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVLMax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p121", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UmMax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p122", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVCMax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p123", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PVHMax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p124", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PVCeMax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p125", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVT" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p126", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVV" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p127", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVL" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p128", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Um" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p129", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVC" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p130", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PVH" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p131", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PVCe" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p132", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPE" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p133", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHPE" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p134", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCPE" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p135", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QEPE" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p136", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QE" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p137", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EmisijeCO2H" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p138", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EmisijeCO2C" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p139", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EmisijeCO2E" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p140", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CenaEnergentov" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p141", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfhAu" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p142", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfcAu" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p143", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfVAu" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p144", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfstAu" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p145", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfwAu" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p146", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QflAu" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p147", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfauxAu" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p148", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPV" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p149", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfPV" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p150", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHint13790Tokovi" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p151", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCint13790Tokovi" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p152", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHint13790Podrobno" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p153", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCint13790Podrobno" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p154", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfDO" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p155", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfDOh" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p156", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfDOw" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p157", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfDOl" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p158", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfSPTE" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p159", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfSPTEh" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p160", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfSPTEw" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p161", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfSPTEE" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p162", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfSPTEl" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p163", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfGTE" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p164", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfGTEh" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p165", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfGTEw" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p166", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfGTEl" });
			// @p167 and @p168 carry the Original key values for the WHERE clause, while @p1 and
			// @p2 carry the Current ones for SET; when the key was not edited, both pairs hold the
			// same numbers. If the loaded key no longer exists in the database, the update touches
			// zero rows and the adapter throws DBConcurrencyException, as it does for the delete.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p167", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "RezultatID", SourceVersion = global::System.Data.DataRowVersion.Original });
			// ProjektID is read from its Original version too, so moving a row to another project
			// in the DataTable updates the stored row found under the old project id and writes
			// the new id through @p2.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p168", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ProjektID", SourceVersion = global::System.Data.DataRowVersion.Original });
		}

		/// <summary>
		/// Creates the shared connection from an application setting and leaves it closed. Runs
		/// only from the Connection getter, and only while no connection is stored.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitConnection()
		{
			this._connection = new global::System.Data.SqlServerCe.SqlCeConnection();
			// The TormedexConnectionString setting is read once, at this moment, and copied onto
			// the connection. A later change to the setting does not reach a connection already
			// built; assigning Connection is how an existing instance moves to another connection.
			this._connection.ConnectionString = Telnolio.Properties.Settings.Default.TormedexConnectionString;
		}

		/// <summary>
		/// Builds the one stored query: every column of MesecniRezultati, in mapping order, for a
		/// given ProjektID. The command shares the Connection instance with the write commands, and
		/// FillByProjektID later installs it as the adapter's SelectCommand.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitCommandCollection()
		{
			// Length 1: the SELECT by project is the only stored query, at index 0.
			this._commandCollection = new global::System.Data.SqlServerCe.SqlCeCommand[1];
			this._commandCollection[0] = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._commandCollection[0].Connection = this.Connection;
			// The column order matches the table mapping and the INSERT list. The WHERE clause is
			// the only condition and there is no ORDER BY, so rows arrive in whatever order the
			// database returns them, and callers that need month order must sort the DataTable
			// themselves.
			this._commandCollection[0].CommandText = @"SELECT [RezultatID], [ProjektID], [MesecID], [ZacetekOgrevanjaVMesecu], [KonecOgrevanjaVMesecu], [DniOgrevanja], [Dni], [PrimankljajDD], [Ql], [Qt], [Qv], [Qi], [QiA], [QiB], [Qs], [NiH], [Qgh], [Qlh], [QCtr], [QCnd], [Qf], [Qfhskupni], [Qhf], [QhZvezdicaf], [Qfcskupni], [Qcf], [QcZvezdicaf], [QfV], [Qvaux], [Qfst], [QstZvezdicaf], [Qfw], [Qwf], [Qhoutg], [QhZvezdicaoutg], [Qcoutg], [QcZvezdicaoutg], [Qwoutg], [Qfh], [Qhaux], [QhZvezdicaaux], [Qfc], [Qcaux], [QcZvezdicaaux], [Qstaux], [Qwaux], [Qfl], [Qlf], [Qlaux], [Qfaux], [QstZvezdicaaux], [Qrhh], [Qrwh], [Qth], [Qtc], [Qrww], [Qtw], [QfcZvezdica], [QfhZvezdica], [QHnd], [QHht], [QHgn], [QCgn], [QCht], [QHtr], [QHve], [QHint], [QHsol], [QCve], [QCint], [QCsol], [QHveMetodaA], [QHveMetodaB], [QCveMetodaA], [QCveMetodaB], [QHintMetodaA], [QHintMetodaB], [QCintMetodaA], [QCintMetodaB], [HD], [Hg], [HU], [HA], [HtradjOvojStavbe], [HtradjLinijskiToplotniMostovi], [HtradjTockovniToplotniMostovi], [HtradjTlaDvignjenaNadTeren], [HtradjTlaNaTerenu], [HtradjOgrevanaKlet], [HtradjNeogrevanaKlet], [Htradj], [btrD], [btrg], [btrU], [btrA], [Hveadj], [HveadjMetodaA], [HveadjMetodaB], [QHtrOvojStavbe], [QHtrLinijskiToplotniMostovi], [QHtrTockovniToplotniMostovi], [QHtrTlaDvignjenaNadTeren], [QHtrOgrevanaKlet], [QHtrNeogrevanaKlet], [QCtrOvojStavbe], [QCtrLinijskiToplotniMostovi], [QCtrTockovniToplotniMostovi], [QCtrTlaDvignjenaNadTeren], [QCtrOgrevanaKlet], [QCtrNeogrevanaKlet], [EmisijeCO2], [EmisijeCO2NaEnotoUporabnePovrsine], [EmisijeCO2NaEnotoOgrevaneProstornine], [KolicinaEnergenta], [Wlight], [QfhQfw], [Qp], [FiVTMax], [FiVVMax], [FiVLMax], [UmMax], [FiVCMax], [PVHMax], [PVCeMax], [FiVT], [FiVV], [FiVL], [Um], [FiVC], [PVH], [PVCe], [QPE], [QHPE], [QCPE], [QEPE], [QE], [EmisijeCO2H], [EmisijeCO2C], [EmisijeCO2E], [CenaEnergentov], [QfhAu], [QfcAu], [QfVAu], [QfstAu], [QfwAu], [QflAu], [QfauxAu], [QPV], [QfPV], [QHint13790Tokovi], [QCint13790Tokovi], [QHint13790Podrobno], [QCint13790Podrobno], [QfDO], [QfDOh], [QfDOw], [QfDOl], [QfSPTE], [QfSPTEh], [QfSPTEw], [QfSPTEE], [QfSPTEl], [QfGTE], [QfGTEh], [QfGTEw], [QfGTEl] FROM [MesecniRezultati] WHERE [ProjektID] = @ProjektID";
			this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
			// The @ProjektID parameter is Int32 with Size 4, that type's width in bytes.
			// FillByProjektID sets its value by index 0 before each fill, so it must stay the
			// first parameter of this command. Its SourceColumn plays no part in a fill, which
			// sends only the value that was set.
			this._commandCollection[0].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@ProjektID", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "ProjektID" });
		}

		/// <summary>
		/// Loads the rows of one project into dataTable and returns the number of rows the adapter
		/// reports as added or refreshed. The order is: install the stored query, bind the id or
		/// NULL, clear the table when ClearBeforeFill is on, then Fill. Fill opens the shared
		/// connection if it is closed and closes it again afterwards, so each call is one short
		/// database visit.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
		public virtual int FillByProjektID(ProjektDataSet.MesecniRezultatiDataTable dataTable, global::System.Nullable<int> ProjektID)
		{
			// Reassigned on every call. The adapter has no select command after InitAdapter, and
			// this line makes the shared stored query the one Fill runs.
			this.Adapter.SelectCommand = this.CommandCollection[0];
			// A supplied id is bound as an int. With no value the parameter becomes DBNull, and
			// since an SQL equality with NULL is never true, WHERE [ProjektID] = NULL selects no
			// rows. Example: FillByProjektID(table, null) with ClearBeforeFill on leaves the table
			// empty and returns 0.
			if ((ProjektID.HasValue == true))
			{
				this.Adapter.SelectCommand.Parameters[0].Value = ((int)(ProjektID.Value));
			}
			else
			{
				this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
			}
			// The table is cleared after the parameter is bound but before the database is
			// queried. If Fill then throws, for instance because the database file cannot be
			// opened, the table has already lost its previous rows.
			if ((this.ClearBeforeFill == true))
			{
				dataTable.Clear();
			}
			// Fill maps the result set through the "Table" mapping into dataTable and accepts each
			// row. The rows arrive with state Unchanged, so a fill followed directly by Update
			// sends nothing to the database.
			int returnValue = this.Adapter.Fill(dataTable);
			return returnValue;
		}

		/// <summary>
		/// Writes every pending change in dataTable. Added rows run the INSERT, Modified rows the
		/// UPDATE and Deleted rows the DELETE, while Unchanged rows are skipped. Rows are sent one
		/// at a time over the shared connection and accepted as each one succeeds. When a row
		/// fails, the rows before it are already stored and accepted, and the failing row and the
		/// rows after it keep their pending state. Returns the number of rows written.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		public virtual int Update(ProjektDataSet.MesecniRezultatiDataTable dataTable)
		{
			return this.Adapter.Update(dataTable);
		}

		/// <summary>
		/// Same as the table overload but limited to the given rows, taken in array order, which
		/// allows saving part of a table while other edits stay pending. Each row still goes to the
		/// INSERT, UPDATE or DELETE by its state. An empty array sends nothing and returns 0.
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
