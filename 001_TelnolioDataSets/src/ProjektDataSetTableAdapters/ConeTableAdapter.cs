/*
 * Moves the rows of the Cone table between the database and a ProjektDataSet.ConeDataTable.
 * FillByProjektID reads one project's rows, and the Update overloads write added, changed and
 * deleted rows back through parameterized INSERT, UPDATE and DELETE commands that find each stored
 * row by ConaID. The adapter, its table mapping and the single SELECT are built lazily on first
 * use, and every command shares one SqlCeConnection, which the Connection setter re-points in one
 * step. Once CorrectIdentityValueAfterUpdate(true) has run, each successful insert is followed by
 * SELECT @@IDENTITY on that same connection, and the returned key is written into the row's
 * ConaID.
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
	public class ConeTableAdapter : global::System.ComponentModel.Component
	{
		/// <summary>
		/// Stays null until the Adapter getter first runs InitAdapter. From then on it is the one
		/// adapter whose table mapping and INSERT, UPDATE and DELETE commands serve every Update
		/// call. FillByProjektID replaces its SelectCommand on each call. Nothing else in this
		/// class assigns it, so there is never a second adapter with its own event subscriptions.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeDataAdapter _adapter;

		private global::System.Data.SqlServerCe.SqlCeConnection _connection;

		/// <summary>
		/// A one-element array built by InitCommandCollection. Slot 0 is the SELECT filtered by
		/// ProjektID, which FillByProjektID makes the adapter's select command. Keeping it here
		/// lets the command and its bound parameter object live across fills, and lets the
		/// Connection setter re-point it.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeCommand[] _commandCollection;

		/// <summary>
		/// Read on every FillByProjektID call. True, the constructor's value, empties the target
		/// table before the fill. False lets Fill add the selected rows to the rows already in the
		/// table, so filling for two projects in turn would leave the rows of both.
		/// </summary>
		private bool _clearBeforeFill;

		/// <summary>
		/// Subscribes or unsubscribes AdapterOnRowUpdated on the adapter's RowUpdated event;
		/// reading Adapter here builds the adapter first if needed. C# delegates made from the same
		/// instance method compare equal, so a false call removes one earlier subscription. Each
		/// true call adds one more, and with two subscriptions every insert runs the identity query
		/// twice and writes the same key twice. With no subscription, a new row keeps the ConaID it
		/// held locally, and later UPDATE and DELETE commands for it put that value in their WHERE
		/// clause.
		/// </summary>
		public void CorrectIdentityValueAfterUpdate(bool enabled)
		{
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
		/// Runs once for each row the adapter has just sent to the database, after the command has
		/// executed and before the adapter moves on to the next row. Because it runs in that gap,
		/// the row's ConaID is corrected before any later row in the same Update call is written.
		/// </summary>
		private void AdapterOnRowUpdated(object sender, global::System.Data.SqlServerCe.SqlCeRowUpdatedEventArgs args)
		{
			// Only an insert that succeeded gets the key read back. Updates and deletes already
			// carry a database key, and an insert that failed has no new identity to read, so its
			// Status is not Continue and the row is left as it was.
			if ((args.StatementType == global::System.Data.StatementType.Insert && args.Status == global::System.Data.UpdateStatus.Continue))
			{
				// @@IDENTITY returns the last identity value generated on the connection it runs
				// on. This command uses this.Connection, the same object InitAdapter or the
				// Connection setter gave the insert command, so it answers the insert that was
				// just made for this row. If the connection was closed before Update, the adapter
				// opened it for the update and keeps it open while RowUpdated fires, so
				// ExecuteScalar can run here.
				global::System.Data.SqlServerCe.SqlCeCommand idCommand = new global::System.Data.SqlServerCe.SqlCeCommand("SELECT @@IDENTITY", this.Connection);
				// ConaID is a read-only column in the table so that ordinary code can't change a
				// key by hand. Assigning a read-only column throws, so the flag is lifted only for
				// the single assignment that follows and set again right after it.
				args.Row.Table.Columns["ConaID"].ReadOnly = false;
				// ExecuteScalar returns the identity as an object, and Convert.ToInt32 turns it
				// into the column's int. Example: a new zone held ConaID -1 in the data set and
				// the database stored it as 57, so the row now reads 57. Unless
				// AcceptChangesDuringUpdate has been turned off, the adapter then accepts the
				// row's changes, which makes 57 its original value as well. The UPDATE and DELETE
				// WHERE clauses read that original value later.
				args.Row["ConaID"] = System.Convert.ToInt32(idCommand.ExecuteScalar());
				// Restoring ReadOnly keeps the column locked against every other assignment, the
				// same as before the insert.
				args.Row.Table.Columns["ConaID"].ReadOnly = true;
			}
		}

		/// <summary>
		/// The constructor only switches ClearBeforeFill on. The connection, adapter and commands
		/// are not built here but on first use, through the Connection, Adapter and
		/// CommandCollection getters.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		public ConeTableAdapter()
		{
			// With this default, each FillByProjektID call replaces the table's contents. A table
			// filled for project 3 and then for project 8 holds only the rows of project 8.
			this.ClearBeforeFill = true;
		}

		/// <summary>
		/// Lazy getter. The first read runs InitAdapter, which builds the mapping and the three
		/// write commands, and every later read returns the same object. All code in this class
		/// reaches the adapter through this getter, so the adapter is never used before it is
		/// built.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private global::System.Data.SqlServerCe.SqlCeDataAdapter Adapter
		{
			get
			{
				// The null check is the only guard, so InitAdapter runs only once and never adds
				// its table mapping twice.
				if ((this._adapter == null))
				{
					this.InitAdapter();
				}
				return this._adapter;
			}
		}

		/// <summary>
		/// Internal, so only code in the same assembly can read or replace the connection.
		/// Assigning it is how every command of this adapter ends up on one shared connection.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		internal global::System.Data.SqlServerCe.SqlCeConnection Connection
		{
			get
			{
				// Reading the connection before any has been assigned creates one from the
				// settings through InitConnection. That connection is not opened here; Fill and
				// Update open a closed connection for the length of their work.
				if ((this._connection == null))
				{
					this.InitConnection();
				}
				return this._connection;
			}
			// The setter re-points every command at once, so inserts, the identity query, updates,
			// deletes and the SELECT all run on the connection that was passed in.
			set
			{
				// The field is stored first. If the adapter or the command array doesn't exist
				// yet, reading them below builds them, and their initializers read
				// this.Connection. That getter now returns the new value instead of creating a
				// connection from the settings, so nothing is built on a second connection.
				this._connection = value;
				// Once InitAdapter has run, all three write commands exist. The checks still let
				// any of them be null without an exception.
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
				// The loop covers every query in CommandCollection, which here is only the SELECT
				// in slot 0. The adapter's SelectCommand is not set directly: FillByProjektID
				// assigns it from CommandCollection[0] on each call, and that command is
				// re-pointed here.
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
		/// Lazy getter like Adapter: the first read runs InitCommandCollection, and later reads
		/// return the same array. Because the array is kept, the parameter value FillByProjektID
		/// writes stays on the same command object from one call to the next, and is overwritten on
		/// each fill. It is protected, so a subclass can reach the query.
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
		/// A public switch that can change between fills. It has no effect until the next
		/// FillByProjektID call reads it.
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
		/// Builds the adapter once. It adds a table mapping from result columns to ConeDataTable,
		/// then DELETE, INSERT and UPDATE commands whose parameters take their values from the row
		/// being written through SourceColumn. It creates no SelectCommand; FillByProjektID
		/// supplies one for each fill.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitAdapter()
		{
			this._adapter = new global::System.Data.SqlServerCe.SqlCeDataAdapter();
			// SourceTable "Table" is the name a data adapter gives the first result set it reads.
			// DataSetTable "Cone" is matched against the name of the table being filled or
			// updated, so ConeDataTable has to keep the name Cone for the adapter to find this
			// mapping.
			global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
			tableMapping.SourceTable = "Table";
			tableMapping.DataSetTable = "Cone";
			// Each entry maps a result column to the data-set column of the same name, 250 in all:
			// ConaID plus the 249 columns the INSERT writes. Adding a column to Cone needs an
			// entry here, a name in the SELECT, INSERT and UPDATE text, and a parameter in both
			// parameter lists, at the same @p number in the insert and the update.
			tableMapping.ColumnMappings.Add("ConaID", "ConaID");
			// ProjektID is the column FillByProjektID filters on, and the UPDATE writes it like
			// any other column.
			tableMapping.ColumnMappings.Add("ProjektID", "ProjektID");
			tableMapping.ColumnMappings.Add("QCtrOgrevanaKlet", "QCtrOgrevanaKlet");
			tableMapping.ColumnMappings.Add("QCtrNeogrevanaKlet", "QCtrNeogrevanaKlet");
			tableMapping.ColumnMappings.Add("Fisol", "Fisol");
			tableMapping.ColumnMappings.Add("Q", "Q");
			tableMapping.ColumnMappings.Add("QAu", "QAu");
			tableMapping.ColumnMappings.Add("QVe", "QVe");
			tableMapping.ColumnMappings.Add("Qp", "Qp");
			tableMapping.ColumnMappings.Add("QpAu", "QpAu");
			tableMapping.ColumnMappings.Add("QpVe", "QpVe");
			tableMapping.ColumnMappings.Add("CO2", "CO2");
			tableMapping.ColumnMappings.Add("CO2Au", "CO2Au");
			tableMapping.ColumnMappings.Add("CO2Ve", "CO2Ve");
			tableMapping.ColumnMappings.Add("HtCrtica", "HtCrtica");
			tableMapping.ColumnMappings.Add("HtCrticaMax", "HtCrticaMax");
			tableMapping.ColumnMappings.Add("HdOvojStavbe", "HdOvojStavbe");
			tableMapping.ColumnMappings.Add("HdLinijskiToplotniMostovi", "HdLinijskiToplotniMostovi");
			tableMapping.ColumnMappings.Add("HdTockovniToplotniMostovi", "HdTockovniToplotniMostovi");
			tableMapping.ColumnMappings.Add("Ht", "Ht");
			tableMapping.ColumnMappings.Add("Hv", "Hv");
			tableMapping.ColumnMappings.Add("HvMetodaA", "HvMetodaA");
			tableMapping.ColumnMappings.Add("HvMetodaB", "HvMetodaB");
			tableMapping.ColumnMappings.Add("Hs", "Hs");
			tableMapping.ColumnMappings.Add("HsTlaNaTerenu", "HsTlaNaTerenu");
			tableMapping.ColumnMappings.Add("HsTlaDvignjenaNadTeren", "HsTlaDvignjenaNadTeren");
			tableMapping.ColumnMappings.Add("HsOgrevanaKlet", "HsOgrevanaKlet");
			tableMapping.ColumnMappings.Add("HsNeogrevanaKlet", "HsNeogrevanaKlet");
			tableMapping.ColumnMappings.Add("Hlh", "Hlh");
			tableMapping.ColumnMappings.Add("Cm", "Cm");
			tableMapping.ColumnMappings.Add("aC", "aC");
			tableMapping.ColumnMappings.Add("aH", "aH");
			tableMapping.ColumnMappings.Add("tauH", "tauH");
			tableMapping.ColumnMappings.Add("tauC", "tauC");
			tableMapping.ColumnMappings.Add("A", "A");
			tableMapping.ColumnMappings.Add("QVeMax", "QVeMax");
			tableMapping.ColumnMappings.Add("fint", "fint");
			tableMapping.ColumnMappings.Add("fr", "fr");
			tableMapping.ColumnMappings.Add("QPikaN", "QPikaN");
			tableMapping.ColumnMappings.Add("QPikaC", "QPikaC");
			tableMapping.ColumnMappings.Add("ng", "ng");
			tableMapping.ColumnMappings.Add("hg", "hg");
			tableMapping.ColumnMappings.Add("thd", "thd");
			tableMapping.ColumnMappings.Add("tcd", "tcd");
			tableMapping.ColumnMappings.Add("Thetaznmin", "Thetaznmin");
			tableMapping.ColumnMappings.Add("Thetae", "Thetae");
			tableMapping.ColumnMappings.Add("Thetaemin", "Thetaemin");
			tableMapping.ColumnMappings.Add("Thetaznmind", "Thetaznmind");
			tableMapping.ColumnMappings.Add("Thetaed", "Thetaed");
			tableMapping.ColumnMappings.Add("Thetaemind", "Thetaemind");
			// Like the other columns ending in ID, this one is bound as Int32 by the insert and
			// update parameters. The mapping itself carries no type, only the names.
			tableMapping.ColumnMappings.Add("TipZnizanjaTemperatureObKoncuTednaID", "TipZnizanjaTemperatureObKoncuTednaID");
			tableMapping.ColumnMappings.Add("NeprekinjenoDelovanje", "NeprekinjenoDelovanje");
			tableMapping.ColumnMappings.Add("NapakaID", "NapakaID");
			tableMapping.ColumnMappings.Add("QPikaTmax", "QPikaTmax");
			tableMapping.ColumnMappings.Add("QPikaVmax", "QPikaVmax");
			tableMapping.ColumnMappings.Add("QPikasourcemax", "QPikasourcemax");
			tableMapping.ColumnMappings.Add("QPikasinkmax", "QPikasinkmax");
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
			// SifraCone and, further down, OpisCone are the two columns whose parameters set no
			// DbType. Their SQL type is taken from the value in the row when the command runs.
			tableMapping.ColumnMappings.Add("SifraCone", "SifraCone");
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
			tableMapping.ColumnMappings.Add("OpisCone", "OpisCone");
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
			tableMapping.ColumnMappings.Add("H", "H");
			tableMapping.ColumnMappings.Add("Qth", "Qth");
			tableMapping.ColumnMappings.Add("Qtc", "Qtc");
			tableMapping.ColumnMappings.Add("Qrww", "Qrww");
			tableMapping.ColumnMappings.Add("Qtw", "Qtw");
			tableMapping.ColumnMappings.Add("Qwrwhd", "Qwrwhd");
			tableMapping.ColumnMappings.Add("Qwrwhdaux", "Qwrwhdaux");
			tableMapping.ColumnMappings.Add("Qrwhd", "Qrwhd");
			tableMapping.ColumnMappings.Add("Qwrwhg", "Qwrwhg");
			tableMapping.ColumnMappings.Add("Qwrwhs", "Qwrwhs");
			tableMapping.ColumnMappings.Add("Qwrwhsaux", "Qwrwhsaux");
			tableMapping.ColumnMappings.Add("L", "L");
			tableMapping.ColumnMappings.Add("Qrwhs", "Qrwhs");
			tableMapping.ColumnMappings.Add("Qrwhg", "Qrwhg");
			tableMapping.ColumnMappings.Add("Qwreg", "Qwreg");
			tableMapping.ColumnMappings.Add("Qrhhg", "Qrhhg");
			tableMapping.ColumnMappings.Add("Qhsrhh", "Qhsrhh");
			tableMapping.ColumnMappings.Add("Qhdrhh", "Qhdrhh");
			tableMapping.ColumnMappings.Add("Qhdrhhauxi", "Qhdrhhauxi");
			tableMapping.ColumnMappings.Add("Qrhhd", "Qrhhd");
			tableMapping.ColumnMappings.Add("Qhsl", "Qhsl");
			tableMapping.ColumnMappings.Add("QfcZvezdica", "QfcZvezdica");
			tableMapping.ColumnMappings.Add("B", "B");
			tableMapping.ColumnMappings.Add("QfhZvezdica", "QfhZvezdica");
			// This and the other FormObiskan columns, like NeprekinjenoDelovanje and NiOgrevana,
			// are bound as Boolean by the parameters. A DBNull in any of them is written as NULL.
			tableMapping.ColumnMappings.Add("OvojStavbeFormObiskan", "OvojStavbeFormObiskan");
			tableMapping.ColumnMappings.Add("LinijskiToplotniMostoviFormObiskan", "LinijskiToplotniMostoviFormObiskan");
			tableMapping.ColumnMappings.Add("TockovniToplotniMostoviFormObiskan", "TockovniToplotniMostoviFormObiskan");
			tableMapping.ColumnMappings.Add("ToplotneIzgubeSkoziTlaFormObiskan", "ToplotneIzgubeSkoziTlaFormObiskan");
			tableMapping.ColumnMappings.Add("KapacitivnostNotranjihZidovFormObiskan", "KapacitivnostNotranjihZidovFormObiskan");
			tableMapping.ColumnMappings.Add("PrezracevalneIzgubeFormObiskan", "PrezracevalneIzgubeFormObiskan");
			tableMapping.ColumnMappings.Add("NotranjaTemperatura", "NotranjaTemperatura");
			tableMapping.ColumnMappings.Add("DobitkiNotranjihVirovFormObiskan", "DobitkiNotranjihVirovFormObiskan");
			tableMapping.ColumnMappings.Add("PodsistemOgrevalaConaDo4MFormObiskan", "PodsistemOgrevalaConaDo4MFormObiskan");
			tableMapping.ColumnMappings.Add("PodsistemOgrevalaConaNad4MFormObiskan", "PodsistemOgrevalaConaNad4MFormObiskan");
			tableMapping.ColumnMappings.Add("DovedenaEnergijaZaHlajenjeFormObiskan", "DovedenaEnergijaZaHlajenjeFormObiskan");
			tableMapping.ColumnMappings.Add("HVACSistemFormObiskan", "HVACSistemFormObiskan");
			tableMapping.ColumnMappings.Add("RazsvetljavaFormObiskan", "RazsvetljavaFormObiskan");
			tableMapping.ColumnMappings.Add("EmisijeCO2", "EmisijeCO2");
			tableMapping.ColumnMappings.Add("EmisijeCO2NaEnotoUporabnePovrsine", "EmisijeCO2NaEnotoUporabnePovrsine");
			tableMapping.ColumnMappings.Add("EmisijeCO2NaEnotoOgrevaneProstornine", "EmisijeCO2NaEnotoOgrevaneProstornine");
			tableMapping.ColumnMappings.Add("NiOgrevana", "NiOgrevana");
			tableMapping.ColumnMappings.Add("PrezracevanjeN", "PrezracevanjeN");
			tableMapping.ColumnMappings.Add("CenaEnergentov", "CenaEnergentov");
			tableMapping.ColumnMappings.Add("Wlight", "Wlight");
			tableMapping.ColumnMappings.Add("QfVe", "QfVe");
			tableMapping.ColumnMappings.Add("QfAu", "QfAu");
			tableMapping.ColumnMappings.Add("QfhQfw", "QfhQfw");
			// Tip is bound as Int32 by the parameters. It is read and written like every other
			// column, and nothing in this adapter filters on it.
			tableMapping.ColumnMappings.Add("Tip", "Tip");
			tableMapping.ColumnMappings.Add("EnostavnaNetoProstornina", "EnostavnaNetoProstornina");
			tableMapping.ColumnMappings.Add("QHndAu", "QHndAu");
			tableMapping.ColumnMappings.Add("QHndVe", "QHndVe");
			tableMapping.ColumnMappings.Add("QHndVemax", "QHndVemax");
			tableMapping.ColumnMappings.Add("QCndAu", "QCndAu");
			tableMapping.ColumnMappings.Add("QCndVe", "QCndVe");
			tableMapping.ColumnMappings.Add("QCndVemax", "QCndVemax");
			tableMapping.ColumnMappings.Add("FiVTMax", "FiVTMax");
			tableMapping.ColumnMappings.Add("BrutoOgrevanaProstornina", "BrutoOgrevanaProstornina");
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
			tableMapping.ColumnMappings.Add("NetoOgrevanaProstornina", "NetoOgrevanaProstornina");
			tableMapping.ColumnMappings.Add("FiVC", "FiVC");
			tableMapping.ColumnMappings.Add("PVH", "PVH");
			tableMapping.ColumnMappings.Add("PVCe", "PVCe");
			tableMapping.ColumnMappings.Add("QPE", "QPE");
			tableMapping.ColumnMappings.Add("EnergentZaHlajenjeEnergentProjektaID", "EnergentZaHlajenjeEnergentProjektaID");
			tableMapping.ColumnMappings.Add("EnostavnaUporabnaPovrsina", "EnostavnaUporabnaPovrsina");
			tableMapping.ColumnMappings.Add("EnergentZaOgrevanjeEnergentProjektaID", "EnergentZaOgrevanjeEnergentProjektaID");
			tableMapping.ColumnMappings.Add("TemperaturniPresezek", "TemperaturniPresezek");
			tableMapping.ColumnMappings.Add("QHPE", "QHPE");
			tableMapping.ColumnMappings.Add("QCPE", "QCPE");
			tableMapping.ColumnMappings.Add("UporabnaPovrsina", "UporabnaPovrsina");
			tableMapping.ColumnMappings.Add("QEPE", "QEPE");
			tableMapping.ColumnMappings.Add("QE", "QE");
			tableMapping.ColumnMappings.Add("EmisijeCO2H", "EmisijeCO2H");
			tableMapping.ColumnMappings.Add("EmisijeCO2C", "EmisijeCO2C");
			tableMapping.ColumnMappings.Add("EmisijeCO2E", "EmisijeCO2E");
			tableMapping.ColumnMappings.Add("FiVLPoSISTEN12831", "FiVLPoSISTEN12831");
			tableMapping.ColumnMappings.Add("Fii", "Fii");
			tableMapping.ColumnMappings.Add("CelotnaZunanjaPovrsina", "CelotnaZunanjaPovrsina");
			tableMapping.ColumnMappings.Add("QPikaNPoSISTEN12831", "QPikaNPoSISTEN12831");
			tableMapping.ColumnMappings.Add("FiTi", "FiTi");
			tableMapping.ColumnMappings.Add("FiVi", "FiVi");
			tableMapping.ColumnMappings.Add("QHint13790Tokovi", "QHint13790Tokovi");
			tableMapping.ColumnMappings.Add("QCint13790Tokovi", "QCint13790Tokovi");
			tableMapping.ColumnMappings.Add("QHint13790Podrobno", "QHint13790Podrobno");
			tableMapping.ColumnMappings.Add("CelotnaZunanjaPovrsinaOvojNeprozorniElementi", "CelotnaZunanjaPovrsinaOvojNeprozorniElementi");
			tableMapping.ColumnMappings.Add("QCint13790Podrobno", "QCint13790Podrobno");
			tableMapping.ColumnMappings.Add("CelotnaZunanjaPovrsinaOvojProzorniElementi", "CelotnaZunanjaPovrsinaOvojProzorniElementi");
			tableMapping.ColumnMappings.Add("CelotnaZunanjaPovrsinaTlaNaTerenu", "CelotnaZunanjaPovrsinaTlaNaTerenu");
			tableMapping.ColumnMappings.Add("CelotnaZunanjaPovrsinaTlaDvignjenaNadTeren", "CelotnaZunanjaPovrsinaTlaDvignjenaNadTeren");
			tableMapping.ColumnMappings.Add("CelotnaZunanjaPovrsinaNeogrevanaKlet", "CelotnaZunanjaPovrsinaNeogrevanaKlet");
			tableMapping.ColumnMappings.Add("CelotnaZunanjaPovrsinaOgrevanaKlet", "CelotnaZunanjaPovrsinaOgrevanaKlet");
			tableMapping.ColumnMappings.Add("FaktorOblike", "FaktorOblike");
			tableMapping.ColumnMappings.Add("TemperaturniPrimankljaj", "TemperaturniPrimankljaj");
			tableMapping.ColumnMappings.Add("DovoljenaLetnaPotrebnaToplotaZaOgrevanje", "DovoljenaLetnaPotrebnaToplotaZaOgrevanje");
			tableMapping.ColumnMappings.Add("DovoljenaLetnaDovedenaToplota", "DovoljenaLetnaDovedenaToplota");
			tableMapping.ColumnMappings.Add("DovoljeniHtMaxCrtica", "DovoljeniHtMaxCrtica");
			tableMapping.ColumnMappings.Add("QHnd", "QHnd");
			tableMapping.ColumnMappings.Add("QCnd", "QCnd");
			tableMapping.ColumnMappings.Add("QHht", "QHht");
			tableMapping.ColumnMappings.Add("QHgn", "QHgn");
			tableMapping.ColumnMappings.Add("QCgn", "QCgn");
			tableMapping.ColumnMappings.Add("QCht", "QCht");
			tableMapping.ColumnMappings.Add("QHtr", "QHtr");
			tableMapping.ColumnMappings.Add("QHve", "QHve");
			tableMapping.ColumnMappings.Add("QHint", "QHint");
			tableMapping.ColumnMappings.Add("QHsol", "QHsol");
			tableMapping.ColumnMappings.Add("QCtr", "QCtr");
			tableMapping.ColumnMappings.Add("QCve", "QCve");
			tableMapping.ColumnMappings.Add("QCint", "QCint");
			tableMapping.ColumnMappings.Add("QCsol", "QCsol");
			tableMapping.ColumnMappings.Add("QHveMetodaA", "QHveMetodaA");
			tableMapping.ColumnMappings.Add("QHveMetodaB", "QHveMetodaB");
			tableMapping.ColumnMappings.Add("QCveMetodaA", "QCveMetodaA");
			tableMapping.ColumnMappings.Add("QCveMetodaB", "QCveMetodaB");
			tableMapping.ColumnMappings.Add("QHintMetodaA", "QHintMetodaA");
			tableMapping.ColumnMappings.Add("QHintMetodaB", "QHintMetodaB");
			tableMapping.ColumnMappings.Add("QCintMetodaA", "QCintMetodaA");
			tableMapping.ColumnMappings.Add("QCintMetodaB", "QCintMetodaB");
			tableMapping.ColumnMappings.Add("HD", "HD");
			tableMapping.ColumnMappings.Add("HgISO13790", "HgISO13790");
			tableMapping.ColumnMappings.Add("HU", "HU");
			tableMapping.ColumnMappings.Add("HA", "HA");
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
			tableMapping.ColumnMappings.Add("Fiintmn", "Fiintmn");
			tableMapping.ColumnMappings.Add("Fiintmnu", "Fiintmnu");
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
			// The mapping is added once, because InitAdapter runs only while _adapter is null. A
			// second copy for the same source name would throw when added.
			this._adapter.TableMappings.Add(tableMapping);
			// The delete finds its row by key alone. A change made to any other column in the
			// database since the row was read does not stop the delete.
			this._adapter.DeleteCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.DeleteCommand.Connection = this.Connection;
			// The command matches the one stored zone whose ConaID equals @p1, and no other column
			// is checked.
			this._adapter.DeleteCommand.CommandText = "DELETE FROM [Cone] WHERE (([ConaID] = @p1))";
			this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
			// SourceVersion Original is required here: a row marked Deleted has no current values,
			// only its original ones. Example: a zone read with ConaID 12 and then deleted sends
			// DELETE FROM [Cone] WHERE ConaID = 12. If no stored row has 12 any more, the command
			// affects zero rows and the adapter raises DBConcurrencyException.
			this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ConaID", SourceVersion = global::System.Data.DataRowVersion.Original });
			// The insert leaves ConaID out of its column list, so the database assigns the key.
			// AdapterOnRowUpdated reads it back only when it has been enabled through
			// CorrectIdentityValueAfterUpdate.
			this._adapter.InsertCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.InsertCommand.Connection = this.Connection;
			// The statement has 249 columns and 249 placeholders, @p1 to @p249, in the same order
			// as the parameters added below: the k-th column in the list takes @pk. Example:
			// ProjektID comes first and reads @p1, and QCtrTlaDvignjenaNadTeren comes last and
			// reads @p249.
			this._adapter.InsertCommand.CommandText = @"INSERT INTO [Cone] ([ProjektID], [QCtrOgrevanaKlet], [QCtrNeogrevanaKlet], [Fisol], [Q], [QAu], [QVe], [Qp], [QpAu], [QpVe], [CO2], [CO2Au], [CO2Ve], [HtCrtica], [HtCrticaMax], [HdOvojStavbe], [HdLinijskiToplotniMostovi], [HdTockovniToplotniMostovi], [Ht], [Hv], [HvMetodaA], [HvMetodaB], [Hs], [HsTlaNaTerenu], [HsTlaDvignjenaNadTeren], [HsOgrevanaKlet], [HsNeogrevanaKlet], [Hlh], [Cm], [aC], [aH], [tauH], [tauC], [A], [QVeMax], [fint], [fr], [QPikaN], [QPikaC], [ng], [hg], [thd], [tcd], [Thetaznmin], [Thetae], [Thetaemin], [Thetaznmind], [Thetaed], [Thetaemind], [TipZnizanjaTemperatureObKoncuTednaID], [NeprekinjenoDelovanje], [NapakaID], [QPikaTmax], [QPikaVmax], [QPikasourcemax], [QPikasinkmax], [Qf], [Qfhskupni], [Qhf], [QhZvezdicaf], [Qfcskupni], [Qcf], [QcZvezdicaf], [QfV], [Qvaux], [Qfst], [QstZvezdicaf], [Qfw], [Qwf], [SifraCone], [Qhoutg], [QhZvezdicaoutg], [Qcoutg], [QcZvezdicaoutg], [Qwoutg], [Qfh], [Qhaux], [QhZvezdicaaux], [Qfc], [Qcaux], [OpisCone], [QcZvezdicaaux], [Qstaux], [Qwaux], [Qfl], [Qlf], [Qlaux], [Qfaux], [QstZvezdicaaux], [Qrhh], [Qrwh], [H], [Qth], [Qtc], [Qrww], [Qtw], [Qwrwhd], [Qwrwhdaux], [Qrwhd], [Qwrwhg], [Qwrwhs], [Qwrwhsaux], [L], [Qrwhs], [Qrwhg], [Qwreg], [Qrhhg], [Qhsrhh], [Qhdrhh], [Qhdrhhauxi], [Qrhhd], [Qhsl], [QfcZvezdica], [B], [QfhZvezdica], [OvojStavbeFormObiskan], [LinijskiToplotniMostoviFormObiskan], [TockovniToplotniMostoviFormObiskan], [ToplotneIzgubeSkoziTlaFormObiskan], [KapacitivnostNotranjihZidovFormObiskan], [PrezracevalneIzgubeFormObiskan], [NotranjaTemperatura], [DobitkiNotranjihVirovFormObiskan], [PodsistemOgrevalaConaDo4MFormObiskan], [PodsistemOgrevalaConaNad4MFormObiskan], [DovedenaEnergijaZaHlajenjeFormObiskan], [HVACSistemFormObiskan], [RazsvetljavaFormObiskan], [EmisijeCO2], [EmisijeCO2NaEnotoUporabnePovrsine], [EmisijeCO2NaEnotoOgrevaneProstornine], [NiOgrevana], [PrezracevanjeN], [CenaEnergentov], [Wlight], [QfVe], [QfAu], [QfhQfw], [Tip], [EnostavnaNetoProstornina], [QHndAu], [QHndVe], [QHndVemax], [QCndAu], [QCndVe], [QCndVemax], [FiVTMax], [BrutoOgrevanaProstornina], [FiVVMax], [FiVLMax], [UmMax], [FiVCMax], [PVHMax], [PVCeMax], [FiVT], [FiVV], [FiVL], [Um], [NetoOgrevanaProstornina], [FiVC], [PVH], [PVCe], [QPE], [EnergentZaHlajenjeEnergentProjektaID], [EnostavnaUporabnaPovrsina], [EnergentZaOgrevanjeEnergentProjektaID], [TemperaturniPresezek], [QHPE], [QCPE], [UporabnaPovrsina], [QEPE], [QE], [EmisijeCO2H], [EmisijeCO2C], [EmisijeCO2E], [FiVLPoSISTEN12831], [Fii], [CelotnaZunanjaPovrsina], [QPikaNPoSISTEN12831], [FiTi], [FiVi], [QHint13790Tokovi], [QCint13790Tokovi], [QHint13790Podrobno], [CelotnaZunanjaPovrsinaOvojNeprozorniElementi], [QCint13790Podrobno], [CelotnaZunanjaPovrsinaOvojProzorniElementi], [CelotnaZunanjaPovrsinaTlaNaTerenu], [CelotnaZunanjaPovrsinaTlaDvignjenaNadTeren], [CelotnaZunanjaPovrsinaNeogrevanaKlet], [CelotnaZunanjaPovrsinaOgrevanaKlet], [FaktorOblike], [TemperaturniPrimankljaj], [DovoljenaLetnaPotrebnaToplotaZaOgrevanje], [DovoljenaLetnaDovedenaToplota], [DovoljeniHtMaxCrtica], [QHnd], [QCnd], [QHht], [QHgn], [QCgn], [QCht], [QHtr], [QHve], [QHint], [QHsol], [QCtr], [QCve], [QCint], [QCsol], [QHveMetodaA], [QHveMetodaB], [QCveMetodaA], [QCveMetodaB], [QHintMetodaA], [QHintMetodaB], [QCintMetodaA], [QCintMetodaB], [HD], [HgISO13790], [HU], [HA], [HtradjOvojStavbe], [HtradjLinijskiToplotniMostovi], [HtradjTockovniToplotniMostovi], [HtradjTlaDvignjenaNadTeren], [HtradjTlaNaTerenu], [HtradjOgrevanaKlet], [HtradjNeogrevanaKlet], [Htradj], [btrD], [btrg], [btrU], [btrA], [Hveadj], [HveadjMetodaA], [HveadjMetodaB], [Fiintmn], [Fiintmnu], [QHtrOvojStavbe], [QHtrLinijskiToplotniMostovi], [QHtrTockovniToplotniMostovi], [QHtrTlaDvignjenaNadTeren], [QHtrOgrevanaKlet], [QHtrNeogrevanaKlet], [QCtrOvojStavbe], [QCtrLinijskiToplotniMostovi], [QCtrTockovniToplotniMostovi], [QCtrTlaDvignjenaNadTeren]) VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23, @p24, @p25, @p26, @p27, @p28, @p29, @p30, @p31, @p32, @p33, @p34, @p35, @p36, @p37, @p38, @p39, @p40, @p41, @p42, @p43, @p44, @p45, @p46, @p47, @p48, @p49, @p50, @p51, @p52, @p53, @p54, @p55, @p56, @p57, @p58, @p59, @p60, @p61, @p62, @p63, @p64, @p65, @p66, @p67, @p68, @p69, @p70, @p71, @p72, @p73, @p74, @p75, @p76, @p77, @p78, @p79, @p80, @p81, @p82, @p83, @p84, @p85, @p86, @p87, @p88, @p89, @p90, @p91, @p92, @p93, @p94, @p95, @p96, @p97, @p98, @p99, @p100, @p101, @p102, @p103, @p104, @p105, @p106, @p107, @p108, @p109, @p110, @p111, @p112, @p113, @p114, @p115, @p116, @p117, @p118, @p119, @p120, @p121, @p122, @p123, @p124, @p125, @p126, @p127, @p128, @p129, @p130, @p131, @p132, @p133, @p134, @p135, @p136, @p137, @p138, @p139, @p140, @p141, @p142, @p143, @p144, @p145, @p146, @p147, @p148, @p149, @p150, @p151, @p152, @p153, @p154, @p155, @p156, @p157, @p158, @p159, @p160, @p161, @p162, @p163, @p164, @p165, @p166, @p167, @p168, @p169, @p170, @p171, @p172, @p173, @p174, @p175, @p176, @p177, @p178, @p179, @p180, @p181, @p182, @p183, @p184, @p185, @p186, @p187, @p188, @p189, @p190, @p191, @p192, @p193, @p194, @p195, @p196, @p197, @p198, @p199, @p200, @p201, @p202, @p203, @p204, @p205, @p206, @p207, @p208, @p209, @p210, @p211, @p212, @p213, @p214, @p215, @p216, @p217, @p218, @p219, @p220, @p221, @p222, @p223, @p224, @p225, @p226, @p227, @p228, @p229, @p230, @p231, @p232, @p233, @p234, @p235, @p236, @p237, @p238, @p239, @p240, @p241, @p242, @p243, @p244, @p245, @p246, @p247, @p248, @p249)";
			this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
			// Each parameter names its row column through SourceColumn. With no SourceVersion
			// given, it takes the row's current value, the value the caller set before Update.
			// IsNullable lets DBNull through, so an empty cell is stored as NULL.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ProjektID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCtrOgrevanaKlet" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p3", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCtrNeogrevanaKlet" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p4", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Fisol" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p5", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Q" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p6", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QAu" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p7", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QVe" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p8", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qp" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p9", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QpAu" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p10", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QpVe" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p11", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CO2" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p12", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CO2Au" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p13", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CO2Ve" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p14", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtCrtica" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p15", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtCrticaMax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p16", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HdOvojStavbe" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p17", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HdLinijskiToplotniMostovi" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p18", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HdTockovniToplotniMostovi" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p19", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Ht" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p20", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Hv" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p21", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HvMetodaA" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p22", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HvMetodaB" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p23", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Hs" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p24", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HsTlaNaTerenu" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p25", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HsTlaDvignjenaNadTeren" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p26", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HsOgrevanaKlet" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p27", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HsNeogrevanaKlet" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p28", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Hlh" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p29", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Cm" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p30", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "aC" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p31", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "aH" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p32", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "tauH" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p33", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "tauC" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p34", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "A" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p35", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QVeMax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p36", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "fint" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p37", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "fr" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p38", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPikaN" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p39", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPikaC" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p40", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ng" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p41", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "hg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p42", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "thd" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p43", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "tcd" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p44", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Thetaznmin" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p45", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Thetae" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p46", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Thetaemin" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p47", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Thetaznmind" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p48", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Thetaed" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p49", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Thetaemind" });
			// The Int32 parameters bind the columns ending in ID, as well as ProjektID and Tip. A
			// cell holding a value outside int's range can't be assigned here, because the column
			// types come from ConeDataTable.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p50", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipZnizanjaTemperatureObKoncuTednaID" });
			// Boolean parameters carry the true/false columns. A row value of true is written as
			// true, and DBNull as NULL.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p51", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "NeprekinjenoDelovanje" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p52", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "NapakaID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p53", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPikaTmax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p54", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPikaVmax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p55", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPikasourcemax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p56", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPikasinkmax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p57", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qf" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p58", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qfhskupni" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p59", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhf" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p60", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QhZvezdicaf" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p61", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qfcskupni" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p62", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qcf" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p63", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QcZvezdicaf" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p64", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfV" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p65", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qvaux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p66", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qfst" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p67", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QstZvezdicaf" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p68", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qfw" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p69", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwf" });
			// @p70 sets no DbType, unlike its neighbours. The provider then takes the type from
			// the value the adapter assigns, which is whatever the SifraCone cell holds, including
			// DBNull for an empty cell.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p70", IsNullable = true, SourceColumn = "SifraCone" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p71", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhoutg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p72", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QhZvezdicaoutg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p73", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qcoutg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p74", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QcZvezdicaoutg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p75", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwoutg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p76", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qfh" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p77", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhaux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p78", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QhZvezdicaaux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p79", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qfc" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p80", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qcaux" });
			// @p81 for OpisCone also leaves DbType unset, so it gets the same handling as @p70.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p81", IsNullable = true, SourceColumn = "OpisCone" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p82", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QcZvezdicaaux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p83", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qstaux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p84", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwaux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p85", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qfl" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p86", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qlf" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p87", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qlaux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p88", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qfaux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p89", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QstZvezdicaaux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p90", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrhh" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p91", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrwh" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p92", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "H" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p93", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qth" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p94", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qtc" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p95", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrww" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p96", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qtw" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p97", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwrwhd" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p98", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwrwhdaux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p99", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrwhd" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p100", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwrwhg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p101", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwrwhs" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p102", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwrwhsaux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p103", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "L" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p104", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrwhs" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p105", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrwhg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p106", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwreg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p107", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrhhg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p108", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhsrhh" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p109", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhdrhh" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p110", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhdrhhauxi" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p111", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrhhd" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p112", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhsl" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p113", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfcZvezdica" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p114", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "B" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p115", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfhZvezdica" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p116", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "OvojStavbeFormObiskan" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p117", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "LinijskiToplotniMostoviFormObiskan" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p118", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "TockovniToplotniMostoviFormObiskan" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p119", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "ToplotneIzgubeSkoziTlaFormObiskan" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p120", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "KapacitivnostNotranjihZidovFormObiskan" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p121", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "PrezracevalneIzgubeFormObiskan" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p122", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "NotranjaTemperatura" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p123", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "DobitkiNotranjihVirovFormObiskan" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p124", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "PodsistemOgrevalaConaDo4MFormObiskan" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p125", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "PodsistemOgrevalaConaNad4MFormObiskan" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p126", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "DovedenaEnergijaZaHlajenjeFormObiskan" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p127", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "HVACSistemFormObiskan" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p128", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "RazsvetljavaFormObiskan" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p129", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EmisijeCO2" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p130", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EmisijeCO2NaEnotoUporabnePovrsine" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p131", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EmisijeCO2NaEnotoOgrevaneProstornine" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p132", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "NiOgrevana" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p133", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PrezracevanjeN" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p134", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CenaEnergentov" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p135", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Wlight" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p136", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfVe" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p137", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfAu" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p138", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfhQfw" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p139", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "Tip" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p140", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "EnostavnaNetoProstornina" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p141", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHndAu" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p142", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHndVe" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p143", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHndVemax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p144", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCndAu" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p145", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCndVe" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p146", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCndVemax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p147", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVTMax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p148", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "BrutoOgrevanaProstornina" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p149", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVVMax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p150", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVLMax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p151", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UmMax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p152", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVCMax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p153", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PVHMax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p154", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PVCeMax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p155", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVT" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p156", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVV" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p157", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVL" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p158", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Um" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p159", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "NetoOgrevanaProstornina" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p160", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVC" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p161", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PVH" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p162", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PVCe" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p163", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPE" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p164", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "EnergentZaHlajenjeEnergentProjektaID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p165", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "EnostavnaUporabnaPovrsina" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p166", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "EnergentZaOgrevanjeEnergentProjektaID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p167", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "TemperaturniPresezek" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p168", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHPE" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p169", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCPE" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p170", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UporabnaPovrsina" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p171", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QEPE" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p172", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QE" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p173", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EmisijeCO2H" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p174", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EmisijeCO2C" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p175", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EmisijeCO2E" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p176", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "FiVLPoSISTEN12831" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p177", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Fii" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p178", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CelotnaZunanjaPovrsina" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p179", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "QPikaNPoSISTEN12831" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p180", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiTi" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p181", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVi" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p182", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHint13790Tokovi" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p183", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCint13790Tokovi" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p184", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHint13790Podrobno" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p185", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CelotnaZunanjaPovrsinaOvojNeprozorniElementi" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p186", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCint13790Podrobno" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p187", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CelotnaZunanjaPovrsinaOvojProzorniElementi" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p188", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CelotnaZunanjaPovrsinaTlaNaTerenu" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p189", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CelotnaZunanjaPovrsinaTlaDvignjenaNadTeren" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p190", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CelotnaZunanjaPovrsinaNeogrevanaKlet" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p191", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CelotnaZunanjaPovrsinaOgrevanaKlet" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p192", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FaktorOblike" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p193", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "TemperaturniPrimankljaj" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p194", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DovoljenaLetnaPotrebnaToplotaZaOgrevanje" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p195", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DovoljenaLetnaDovedenaToplota" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p196", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DovoljeniHtMaxCrtica" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p197", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHnd" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p198", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCnd" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p199", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHht" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p200", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHgn" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p201", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCgn" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p202", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCht" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p203", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHtr" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p204", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHve" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p205", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHint" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p206", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHsol" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p207", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCtr" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p208", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCve" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p209", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCint" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p210", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCsol" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p211", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHveMetodaA" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p212", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHveMetodaB" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p213", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCveMetodaA" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p214", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCveMetodaB" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p215", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHintMetodaA" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p216", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHintMetodaB" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p217", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCintMetodaA" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p218", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCintMetodaB" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p219", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HD" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p220", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HgISO13790" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p221", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HU" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p222", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HA" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p223", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtradjOvojStavbe" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p224", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtradjLinijskiToplotniMostovi" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p225", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtradjTockovniToplotniMostovi" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p226", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtradjTlaDvignjenaNadTeren" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p227", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtradjTlaNaTerenu" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p228", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtradjOgrevanaKlet" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p229", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtradjNeogrevanaKlet" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p230", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Htradj" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p231", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "btrD" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p232", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "btrg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p233", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "btrU" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p234", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "btrA" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p235", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Hveadj" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p236", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HveadjMetodaA" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p237", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HveadjMetodaB" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p238", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Fiintmn" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p239", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Fiintmnu" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p240", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHtrOvojStavbe" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p241", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHtrLinijskiToplotniMostovi" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p242", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHtrTockovniToplotniMostovi" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p243", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHtrTlaDvignjenaNadTeren" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p244", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHtrOgrevanaKlet" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p245", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHtrNeogrevanaKlet" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p246", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCtrOvojStavbe" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p247", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCtrLinijskiToplotniMostovi" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p248", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCtrTockovniToplotniMostovi" });
			// This is the last insert parameter. Its number must stay equal to the count of
			// columns in the INSERT text, or the statement and its parameters no longer line up.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p249", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCtrTlaDvignjenaNadTeren" });
			// The update writes all 249 non-key columns from the row's current values and finds
			// the stored row by the row's original ConaID.
			this._adapter.UpdateCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.UpdateCommand.Connection = this.Connection;
			// Every non-key column is written on every update, changed or not, so any row in state
			// Modified sends the full set. ProjektID is among them: changing it in the row and
			// saving moves the zone to the new project number. The WHERE clause checks only
			// ConaID, so the stored values are overwritten whatever they are now.
			this._adapter.UpdateCommand.CommandText = @"UPDATE [Cone] SET [ProjektID] = @p1, [QCtrOgrevanaKlet] = @p2, [QCtrNeogrevanaKlet] = @p3, [Fisol] = @p4, [Q] = @p5, [QAu] = @p6, [QVe] = @p7, [Qp] = @p8, [QpAu] = @p9, [QpVe] = @p10, [CO2] = @p11, [CO2Au] = @p12, [CO2Ve] = @p13, [HtCrtica] = @p14, [HtCrticaMax] = @p15, [HdOvojStavbe] = @p16, [HdLinijskiToplotniMostovi] = @p17, [HdTockovniToplotniMostovi] = @p18, [Ht] = @p19, [Hv] = @p20, [HvMetodaA] = @p21, [HvMetodaB] = @p22, [Hs] = @p23, [HsTlaNaTerenu] = @p24, [HsTlaDvignjenaNadTeren] = @p25, [HsOgrevanaKlet] = @p26, [HsNeogrevanaKlet] = @p27, [Hlh] = @p28, [Cm] = @p29, [aC] = @p30, [aH] = @p31, [tauH] = @p32, [tauC] = @p33, [A] = @p34, [QVeMax] = @p35, [fint] = @p36, [fr] = @p37, [QPikaN] = @p38, [QPikaC] = @p39, [ng] = @p40, [hg] = @p41, [thd] = @p42, [tcd] = @p43, [Thetaznmin] = @p44, [Thetae] = @p45, [Thetaemin] = @p46, [Thetaznmind] = @p47, [Thetaed] = @p48, [Thetaemind] = @p49, [TipZnizanjaTemperatureObKoncuTednaID] = @p50, [NeprekinjenoDelovanje] = @p51, [NapakaID] = @p52, [QPikaTmax] = @p53, [QPikaVmax] = @p54, [QPikasourcemax] = @p55, [QPikasinkmax] = @p56, [Qf] = @p57, [Qfhskupni] = @p58, [Qhf] = @p59, [QhZvezdicaf] = @p60, [Qfcskupni] = @p61, [Qcf] = @p62, [QcZvezdicaf] = @p63, [QfV] = @p64, [Qvaux] = @p65, [Qfst] = @p66, [QstZvezdicaf] = @p67, [Qfw] = @p68, [Qwf] = @p69, [SifraCone] = @p70, [Qhoutg] = @p71, [QhZvezdicaoutg] = @p72, [Qcoutg] = @p73, [QcZvezdicaoutg] = @p74, [Qwoutg] = @p75, [Qfh] = @p76, [Qhaux] = @p77, [QhZvezdicaaux] = @p78, [Qfc] = @p79, [Qcaux] = @p80, [OpisCone] = @p81, [QcZvezdicaaux] = @p82, [Qstaux] = @p83, [Qwaux] = @p84, [Qfl] = @p85, [Qlf] = @p86, [Qlaux] = @p87, [Qfaux] = @p88, [QstZvezdicaaux] = @p89, [Qrhh] = @p90, [Qrwh] = @p91, [H] = @p92, [Qth] = @p93, [Qtc] = @p94, [Qrww] = @p95, [Qtw] = @p96, [Qwrwhd] = @p97, [Qwrwhdaux] = @p98, [Qrwhd] = @p99, [Qwrwhg] = @p100, [Qwrwhs] = @p101, [Qwrwhsaux] = @p102, [L] = @p103, [Qrwhs] = @p104, [Qrwhg] = @p105, [Qwreg] = @p106, [Qrhhg] = @p107, [Qhsrhh] = @p108, [Qhdrhh] = @p109, [Qhdrhhauxi] = @p110, [Qrhhd] = @p111, [Qhsl] = @p112, [QfcZvezdica] = @p113, [B] = @p114, [QfhZvezdica] = @p115, [OvojStavbeFormObiskan] = @p116, [LinijskiToplotniMostoviFormObiskan] = @p117, [TockovniToplotniMostoviFormObiskan] = @p118, [ToplotneIzgubeSkoziTlaFormObiskan] = @p119, [KapacitivnostNotranjihZidovFormObiskan] = @p120, [PrezracevalneIzgubeFormObiskan] = @p121, [NotranjaTemperatura] = @p122, [DobitkiNotranjihVirovFormObiskan] = @p123, [PodsistemOgrevalaConaDo4MFormObiskan] = @p124, [PodsistemOgrevalaConaNad4MFormObiskan] = @p125, [DovedenaEnergijaZaHlajenjeFormObiskan] = @p126, [HVACSistemFormObiskan] = @p127, [RazsvetljavaFormObiskan] = @p128, [EmisijeCO2] = @p129, [EmisijeCO2NaEnotoUporabnePovrsine] = @p130, [EmisijeCO2NaEnotoOgrevaneProstornine] = @p131, [NiOgrevana] = @p132, [PrezracevanjeN] = @p133, [CenaEnergentov] = @p134, [Wlight] = @p135, [QfVe] = @p136, [QfAu] = @p137, [QfhQfw] = @p138, [Tip] = @p139, [EnostavnaNetoProstornina] = @p140, [QHndAu] = @p141, [QHndVe] = @p142, [QHndVemax] = @p143, [QCndAu] = @p144, [QCndVe] = @p145, [QCndVemax] = @p146, [FiVTMax] = @p147, [BrutoOgrevanaProstornina] = @p148, [FiVVMax] = @p149, [FiVLMax] = @p150, [UmMax] = @p151, [FiVCMax] = @p152, [PVHMax] = @p153, [PVCeMax] = @p154, [FiVT] = @p155, [FiVV] = @p156, [FiVL] = @p157, [Um] = @p158, [NetoOgrevanaProstornina] = @p159, [FiVC] = @p160, [PVH] = @p161, [PVCe] = @p162, [QPE] = @p163, [EnergentZaHlajenjeEnergentProjektaID] = @p164, [EnostavnaUporabnaPovrsina] = @p165, [EnergentZaOgrevanjeEnergentProjektaID] = @p166, [TemperaturniPresezek] = @p167, [QHPE] = @p168, [QCPE] = @p169, [UporabnaPovrsina] = @p170, [QEPE] = @p171, [QE] = @p172, [EmisijeCO2H] = @p173, [EmisijeCO2C] = @p174, [EmisijeCO2E] = @p175, [FiVLPoSISTEN12831] = @p176, [Fii] = @p177, [CelotnaZunanjaPovrsina] = @p178, [QPikaNPoSISTEN12831] = @p179, [FiTi] = @p180, [FiVi] = @p181, [QHint13790Tokovi] = @p182, [QCint13790Tokovi] = @p183, [QHint13790Podrobno] = @p184, [CelotnaZunanjaPovrsinaOvojNeprozorniElementi] = @p185, [QCint13790Podrobno] = @p186, [CelotnaZunanjaPovrsinaOvojProzorniElementi] = @p187, [CelotnaZunanjaPovrsinaTlaNaTerenu] = @p188, [CelotnaZunanjaPovrsinaTlaDvignjenaNadTeren] = @p189, [CelotnaZunanjaPovrsinaNeogrevanaKlet] = @p190, [CelotnaZunanjaPovrsinaOgrevanaKlet] = @p191, [FaktorOblike] = @p192, [TemperaturniPrimankljaj] = @p193, [DovoljenaLetnaPotrebnaToplotaZaOgrevanje] = @p194, [DovoljenaLetnaDovedenaToplota] = @p195, [DovoljeniHtMaxCrtica] = @p196, [QHnd] = @p197, [QCnd] = @p198, [QHht] = @p199, [QHgn] = @p200, [QCgn] = @p201, [QCht] = @p202, [QHtr] = @p203, [QHve] = @p204, [QHint] = @p205, [QHsol] = @p206, [QCtr] = @p207, [QCve] = @p208, [QCint] = @p209, [QCsol] = @p210, [QHveMetodaA] = @p211, [QHveMetodaB] = @p212, [QCveMetodaA] = @p213, [QCveMetodaB] = @p214, [QHintMetodaA] = @p215, [QHintMetodaB] = @p216, [QCintMetodaA] = @p217, [QCintMetodaB] = @p218, [HD] = @p219, [HgISO13790] = @p220, [HU] = @p221, [HA] = @p222, [HtradjOvojStavbe] = @p223, [HtradjLinijskiToplotniMostovi] = @p224, [HtradjTockovniToplotniMostovi] = @p225, [HtradjTlaDvignjenaNadTeren] = @p226, [HtradjTlaNaTerenu] = @p227, [HtradjOgrevanaKlet] = @p228, [HtradjNeogrevanaKlet] = @p229, [Htradj] = @p230, [btrD] = @p231, [btrg] = @p232, [btrU] = @p233, [btrA] = @p234, [Hveadj] = @p235, [HveadjMetodaA] = @p236, [HveadjMetodaB] = @p237, [Fiintmn] = @p238, [Fiintmnu] = @p239, [QHtrOvojStavbe] = @p240, [QHtrLinijskiToplotniMostovi] = @p241, [QHtrTockovniToplotniMostovi] = @p242, [QHtrTlaDvignjenaNadTeren] = @p243, [QHtrOgrevanaKlet] = @p244, [QHtrNeogrevanaKlet] = @p245, [QCtrOvojStavbe] = @p246, [QCtrLinijskiToplotniMostovi] = @p247, [QCtrTockovniToplotniMostovi] = @p248, [QCtrTlaDvignjenaNadTeren] = @p249 WHERE (([ConaID] = @p250))";
			this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
			// @p1 to @p249 repeat the insert's parameters, with the same numbers, source columns
			// and types, so the SET list lines up with the INSERT list one for one.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ProjektID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCtrOgrevanaKlet" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p3", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCtrNeogrevanaKlet" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p4", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Fisol" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p5", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Q" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p6", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QAu" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p7", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QVe" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p8", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qp" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p9", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QpAu" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p10", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QpVe" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p11", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CO2" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p12", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CO2Au" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p13", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CO2Ve" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p14", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtCrtica" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p15", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtCrticaMax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p16", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HdOvojStavbe" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p17", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HdLinijskiToplotniMostovi" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p18", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HdTockovniToplotniMostovi" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p19", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Ht" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p20", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Hv" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p21", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HvMetodaA" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p22", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HvMetodaB" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p23", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Hs" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p24", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HsTlaNaTerenu" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p25", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HsTlaDvignjenaNadTeren" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p26", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HsOgrevanaKlet" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p27", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HsNeogrevanaKlet" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p28", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Hlh" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p29", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Cm" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p30", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "aC" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p31", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "aH" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p32", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "tauH" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p33", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "tauC" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p34", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "A" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p35", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QVeMax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p36", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "fint" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p37", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "fr" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p38", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPikaN" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p39", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPikaC" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p40", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ng" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p41", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "hg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p42", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "thd" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p43", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "tcd" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p44", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Thetaznmin" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p45", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Thetae" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p46", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Thetaemin" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p47", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Thetaznmind" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p48", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Thetaed" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p49", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Thetaemind" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p50", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipZnizanjaTemperatureObKoncuTednaID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p51", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "NeprekinjenoDelovanje" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p52", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "NapakaID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p53", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPikaTmax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p54", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPikaVmax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p55", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPikasourcemax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p56", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPikasinkmax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p57", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qf" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p58", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qfhskupni" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p59", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhf" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p60", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QhZvezdicaf" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p61", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qfcskupni" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p62", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qcf" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p63", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QcZvezdicaf" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p64", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfV" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p65", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qvaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p66", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qfst" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p67", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QstZvezdicaf" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p68", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qfw" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p69", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwf" });
			// As in the insert, SifraCone (@p70) and OpisCone (@p81) set no DbType, so their type
			// comes from the row's values.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p70", IsNullable = true, SourceColumn = "SifraCone" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p71", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhoutg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p72", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QhZvezdicaoutg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p73", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qcoutg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p74", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QcZvezdicaoutg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p75", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwoutg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p76", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qfh" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p77", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p78", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QhZvezdicaaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p79", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qfc" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p80", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qcaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p81", IsNullable = true, SourceColumn = "OpisCone" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p82", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QcZvezdicaaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p83", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qstaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p84", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p85", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qfl" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p86", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qlf" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p87", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qlaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p88", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qfaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p89", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QstZvezdicaaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p90", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrhh" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p91", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrwh" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p92", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "H" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p93", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qth" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p94", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qtc" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p95", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrww" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p96", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qtw" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p97", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwrwhd" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p98", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwrwhdaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p99", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrwhd" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p100", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwrwhg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p101", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwrwhs" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p102", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwrwhsaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p103", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "L" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p104", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrwhs" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p105", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrwhg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p106", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwreg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p107", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrhhg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p108", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhsrhh" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p109", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhdrhh" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p110", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhdrhhauxi" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p111", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrhhd" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p112", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhsl" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p113", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfcZvezdica" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p114", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "B" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p115", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfhZvezdica" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p116", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "OvojStavbeFormObiskan" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p117", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "LinijskiToplotniMostoviFormObiskan" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p118", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "TockovniToplotniMostoviFormObiskan" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p119", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "ToplotneIzgubeSkoziTlaFormObiskan" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p120", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "KapacitivnostNotranjihZidovFormObiskan" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p121", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "PrezracevalneIzgubeFormObiskan" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p122", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "NotranjaTemperatura" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p123", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "DobitkiNotranjihVirovFormObiskan" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p124", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "PodsistemOgrevalaConaDo4MFormObiskan" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p125", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "PodsistemOgrevalaConaNad4MFormObiskan" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p126", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "DovedenaEnergijaZaHlajenjeFormObiskan" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p127", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "HVACSistemFormObiskan" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p128", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "RazsvetljavaFormObiskan" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p129", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EmisijeCO2" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p130", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EmisijeCO2NaEnotoUporabnePovrsine" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p131", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EmisijeCO2NaEnotoOgrevaneProstornine" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p132", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "NiOgrevana" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p133", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PrezracevanjeN" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p134", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CenaEnergentov" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p135", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Wlight" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p136", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfVe" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p137", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfAu" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p138", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfhQfw" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p139", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "Tip" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p140", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "EnostavnaNetoProstornina" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p141", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHndAu" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p142", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHndVe" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p143", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHndVemax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p144", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCndAu" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p145", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCndVe" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p146", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCndVemax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p147", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVTMax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p148", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "BrutoOgrevanaProstornina" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p149", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVVMax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p150", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVLMax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p151", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UmMax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p152", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVCMax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p153", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PVHMax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p154", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PVCeMax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p155", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVT" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p156", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVV" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p157", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVL" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p158", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Um" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p159", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "NetoOgrevanaProstornina" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p160", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVC" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p161", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PVH" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p162", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PVCe" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p163", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPE" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p164", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "EnergentZaHlajenjeEnergentProjektaID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p165", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "EnostavnaUporabnaPovrsina" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p166", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "EnergentZaOgrevanjeEnergentProjektaID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p167", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "TemperaturniPresezek" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p168", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHPE" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p169", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCPE" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p170", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UporabnaPovrsina" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p171", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QEPE" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p172", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QE" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p173", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EmisijeCO2H" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p174", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EmisijeCO2C" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p175", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EmisijeCO2E" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p176", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "FiVLPoSISTEN12831" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p177", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Fii" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p178", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CelotnaZunanjaPovrsina" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p179", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "QPikaNPoSISTEN12831" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p180", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiTi" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p181", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVi" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p182", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHint13790Tokovi" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p183", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCint13790Tokovi" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p184", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHint13790Podrobno" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p185", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CelotnaZunanjaPovrsinaOvojNeprozorniElementi" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p186", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCint13790Podrobno" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p187", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CelotnaZunanjaPovrsinaOvojProzorniElementi" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p188", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CelotnaZunanjaPovrsinaTlaNaTerenu" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p189", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CelotnaZunanjaPovrsinaTlaDvignjenaNadTeren" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p190", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CelotnaZunanjaPovrsinaNeogrevanaKlet" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p191", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CelotnaZunanjaPovrsinaOgrevanaKlet" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p192", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FaktorOblike" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p193", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "TemperaturniPrimankljaj" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p194", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DovoljenaLetnaPotrebnaToplotaZaOgrevanje" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p195", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DovoljenaLetnaDovedenaToplota" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p196", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DovoljeniHtMaxCrtica" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p197", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHnd" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p198", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCnd" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p199", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHht" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p200", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHgn" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p201", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCgn" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p202", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCht" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p203", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHtr" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p204", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHve" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p205", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHint" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p206", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHsol" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p207", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCtr" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p208", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCve" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p209", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCint" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p210", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCsol" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p211", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHveMetodaA" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p212", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHveMetodaB" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p213", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCveMetodaA" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p214", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCveMetodaB" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p215", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHintMetodaA" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p216", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHintMetodaB" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p217", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCintMetodaA" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p218", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCintMetodaB" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p219", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HD" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p220", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HgISO13790" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p221", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HU" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p222", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HA" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p223", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtradjOvojStavbe" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p224", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtradjLinijskiToplotniMostovi" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p225", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtradjTockovniToplotniMostovi" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p226", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtradjTlaDvignjenaNadTeren" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p227", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtradjTlaNaTerenu" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p228", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtradjOgrevanaKlet" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p229", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtradjNeogrevanaKlet" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p230", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Htradj" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p231", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "btrD" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p232", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "btrg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p233", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "btrU" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p234", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "btrA" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p235", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Hveadj" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p236", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HveadjMetodaA" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p237", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HveadjMetodaB" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p238", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Fiintmn" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p239", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Fiintmnu" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p240", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHtrOvojStavbe" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p241", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHtrLinijskiToplotniMostovi" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p242", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHtrTockovniToplotniMostovi" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p243", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHtrTlaDvignjenaNadTeren" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p244", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHtrOgrevanaKlet" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p245", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHtrNeogrevanaKlet" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p246", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCtrOvojStavbe" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p247", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCtrLinijskiToplotniMostovi" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p248", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCtrTockovniToplotniMostovi" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p249", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCtrTlaDvignjenaNadTeren" });
			// @p250 reads ConaID's Original version, the key the row had when it was last read or
			// accepted. After an insert with identity correction, that original value is the
			// database key, so a later change to the same row updates the right record. If the
			// WHERE clause matches nothing, zero rows are affected and the adapter raises
			// DBConcurrencyException.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p250", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ConaID", SourceVersion = global::System.Data.DataRowVersion.Original });
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitConnection()
		{
			this._connection = new global::System.Data.SqlServerCe.SqlCeConnection();
			this._connection.ConnectionString = Telnolio.Properties.Settings.Default.TormedexConnectionString;
		}

		/// <summary>
		/// Builds the single query this adapter has: every column of Cone, including ConaID, for
		/// the rows of one project.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitCommandCollection()
		{
			// The array holds exactly one command, and FillByProjektID reads slot 0.
			this._commandCollection = new global::System.Data.SqlServerCe.SqlCeCommand[1];
			this._commandCollection[0] = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._commandCollection[0].Connection = this.Connection;
			// The query selects 250 columns, in the same order and under the same names as the
			// mapping, so each result column lands in its data-set column. Rows of any other
			// ProjektID are never read.
			this._commandCollection[0].CommandText = @"SELECT [ConaID], [ProjektID], [QCtrOgrevanaKlet], [QCtrNeogrevanaKlet], [Fisol], [Q], [QAu], [QVe], [Qp], [QpAu], [QpVe], [CO2], [CO2Au], [CO2Ve], [HtCrtica], [HtCrticaMax], [HdOvojStavbe], [HdLinijskiToplotniMostovi], [HdTockovniToplotniMostovi], [Ht], [Hv], [HvMetodaA], [HvMetodaB], [Hs], [HsTlaNaTerenu], [HsTlaDvignjenaNadTeren], [HsOgrevanaKlet], [HsNeogrevanaKlet], [Hlh], [Cm], [aC], [aH], [tauH], [tauC], [A], [QVeMax], [fint], [fr], [QPikaN], [QPikaC], [ng], [hg], [thd], [tcd], [Thetaznmin], [Thetae], [Thetaemin], [Thetaznmind], [Thetaed], [Thetaemind], [TipZnizanjaTemperatureObKoncuTednaID], [NeprekinjenoDelovanje], [NapakaID], [QPikaTmax], [QPikaVmax], [QPikasourcemax], [QPikasinkmax], [Qf], [Qfhskupni], [Qhf], [QhZvezdicaf], [Qfcskupni], [Qcf], [QcZvezdicaf], [QfV], [Qvaux], [Qfst], [QstZvezdicaf], [Qfw], [Qwf], [SifraCone], [Qhoutg], [QhZvezdicaoutg], [Qcoutg], [QcZvezdicaoutg], [Qwoutg], [Qfh], [Qhaux], [QhZvezdicaaux], [Qfc], [Qcaux], [OpisCone], [QcZvezdicaaux], [Qstaux], [Qwaux], [Qfl], [Qlf], [Qlaux], [Qfaux], [QstZvezdicaaux], [Qrhh], [Qrwh], [H], [Qth], [Qtc], [Qrww], [Qtw], [Qwrwhd], [Qwrwhdaux], [Qrwhd], [Qwrwhg], [Qwrwhs], [Qwrwhsaux], [L], [Qrwhs], [Qrwhg], [Qwreg], [Qrhhg], [Qhsrhh], [Qhdrhh], [Qhdrhhauxi], [Qrhhd], [Qhsl], [QfcZvezdica], [B], [QfhZvezdica], [OvojStavbeFormObiskan], [LinijskiToplotniMostoviFormObiskan], [TockovniToplotniMostoviFormObiskan], [ToplotneIzgubeSkoziTlaFormObiskan], [KapacitivnostNotranjihZidovFormObiskan], [PrezracevalneIzgubeFormObiskan], [NotranjaTemperatura], [DobitkiNotranjihVirovFormObiskan], [PodsistemOgrevalaConaDo4MFormObiskan], [PodsistemOgrevalaConaNad4MFormObiskan], [DovedenaEnergijaZaHlajenjeFormObiskan], [HVACSistemFormObiskan], [RazsvetljavaFormObiskan], [EmisijeCO2], [EmisijeCO2NaEnotoUporabnePovrsine], [EmisijeCO2NaEnotoOgrevaneProstornine], [NiOgrevana], [PrezracevanjeN], [CenaEnergentov], [Wlight], [QfVe], [QfAu], [QfhQfw], [Tip], [EnostavnaNetoProstornina], [QHndAu], [QHndVe], [QHndVemax], [QCndAu], [QCndVe], [QCndVemax], [FiVTMax], [BrutoOgrevanaProstornina], [FiVVMax], [FiVLMax], [UmMax], [FiVCMax], [PVHMax], [PVCeMax], [FiVT], [FiVV], [FiVL], [Um], [NetoOgrevanaProstornina], [FiVC], [PVH], [PVCe], [QPE], [EnergentZaHlajenjeEnergentProjektaID], [EnostavnaUporabnaPovrsina], [EnergentZaOgrevanjeEnergentProjektaID], [TemperaturniPresezek], [QHPE], [QCPE], [UporabnaPovrsina], [QEPE], [QE], [EmisijeCO2H], [EmisijeCO2C], [EmisijeCO2E], [FiVLPoSISTEN12831], [Fii], [CelotnaZunanjaPovrsina], [QPikaNPoSISTEN12831], [FiTi], [FiVi], [QHint13790Tokovi], [QCint13790Tokovi], [QHint13790Podrobno], [CelotnaZunanjaPovrsinaOvojNeprozorniElementi], [QCint13790Podrobno], [CelotnaZunanjaPovrsinaOvojProzorniElementi], [CelotnaZunanjaPovrsinaTlaNaTerenu], [CelotnaZunanjaPovrsinaTlaDvignjenaNadTeren], [CelotnaZunanjaPovrsinaNeogrevanaKlet], [CelotnaZunanjaPovrsinaOgrevanaKlet], [FaktorOblike], [TemperaturniPrimankljaj], [DovoljenaLetnaPotrebnaToplotaZaOgrevanje], [DovoljenaLetnaDovedenaToplota], [DovoljeniHtMaxCrtica], [QHnd], [QCnd], [QHht], [QHgn], [QCgn], [QCht], [QHtr], [QHve], [QHint], [QHsol], [QCtr], [QCve], [QCint], [QCsol], [QHveMetodaA], [QHveMetodaB], [QCveMetodaA], [QCveMetodaB], [QHintMetodaA], [QHintMetodaB], [QCintMetodaA], [QCintMetodaB], [HD], [HgISO13790], [HU], [HA], [HtradjOvojStavbe], [HtradjLinijskiToplotniMostovi], [HtradjTockovniToplotniMostovi], [HtradjTlaDvignjenaNadTeren], [HtradjTlaNaTerenu], [HtradjOgrevanaKlet], [HtradjNeogrevanaKlet], [Htradj], [btrD], [btrg], [btrU], [btrA], [Hveadj], [HveadjMetodaA], [HveadjMetodaB], [Fiintmn], [Fiintmnu], [QHtrOvojStavbe], [QHtrLinijskiToplotniMostovi], [QHtrTockovniToplotniMostovi], [QHtrTlaDvignjenaNadTeren], [QHtrOgrevanaKlet], [QHtrNeogrevanaKlet], [QCtrOvojStavbe], [QCtrLinijskiToplotniMostovi], [QCtrTockovniToplotniMostovi], [QCtrTlaDvignjenaNadTeren] FROM [Cone] WHERE [ProjektID] = @ProjektID";
			this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
			// Size 4 is the byte width of an Int32. FillByProjektID fills in the value before each
			// fill; SourceColumn plays no part when the adapter only reads.
			this._commandCollection[0].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@ProjektID", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "ProjektID" });
		}

		/// <summary>
		/// Returns the count Fill reports, which is the number of rows added to or refreshed in the
		/// table. A project with no zones returns 0.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
		public virtual int FillByProjektID(ProjektDataSet.ConeDataTable dataTable, global::System.Nullable<int> ProjektID)
		{
			// The select command is set again on every call, which keeps the adapter on this one
			// query. The parameter is then written on the command the adapter will run.
			this.Adapter.SelectCommand = this.CommandCollection[0];
			// A value is bound as an int. Example: ProjektID 7 reads only the rows whose ProjektID
			// is 7.
			if ((ProjektID.HasValue == true))
			{
				this.Adapter.SelectCommand.Parameters[0].Value = ((int)(ProjektID.Value));
			}
			else
			{
				// A null argument binds DBNull. In SQL, [ProjektID] = NULL is never true, so no
				// rows are read; with ClearBeforeFill on, the table ends up empty and the call
				// returns 0.
				this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
			}
			// The flag is read at the moment of the call, so a caller can turn it off to add one
			// project's rows to rows already loaded.
			if ((this.ClearBeforeFill == true))
			{
				// Clear removes the rows outright instead of marking them Deleted, so a later
				// Update sends no DELETE for them. The previous project's rows stay in the
				// database, and any unsaved changes to them are dropped from the table.
				dataTable.Clear();
			}
			// If the connection is closed, Fill opens it and closes it again afterwards. An open
			// connection, such as one shared with other adapters, is left open.
			int returnValue = this.Adapter.Fill(dataTable);
			return returnValue;
		}

		/// <summary>
		/// Single-row form of the array overload. A row that is Unchanged writes nothing and
		/// returns 0.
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
		/// Sends one command for each row according to its RowState: Added runs the INSERT,
		/// Modified the UPDATE and Deleted the DELETE, while Unchanged rows are skipped. Rows are
		/// written in array order, so a caller that passes parents before children, or deletions
		/// before additions, gets that order in the database. Returns the number of rows written.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		public virtual int Update(global::System.Data.DataRow[] dataRows)
		{
			// Without ContinueUpdateOnError, the first row that fails or affects zero rows stops
			// the call with an exception. Rows already sent stay written and, under the default
			// AcceptChangesDuringUpdate, are marked Unchanged; the failing row and the rows after
			// it keep their pending state.
			return this.Adapter.Update(dataRows);
		}
	}
}
