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
	public class ProjektiTableAdapter : global::System.ComponentModel.Component
	{
		private global::System.Data.SqlServerCe.SqlCeDataAdapter _adapter;

		private global::System.Data.SqlServerCe.SqlCeConnection _connection;

		private global::System.Data.SqlServerCe.SqlCeCommand[] _commandCollection;

		/// <summary>
		/// Read by both fill methods on every call.
		/// </summary>
		private bool _clearBeforeFill;

		/// <summary>
		/// Turns copying of generated keys on or off. It stays off until this is called with true.
		/// Every call with true adds one more subscription, so two such calls run the handler twice
		/// per insert. Every call with false removes one subscription, and with none left it does
		/// nothing. The new delegate passed to -= matches the earlier one because both wrap the
		/// same method on the same instance. Reading this.Adapter here builds the adapter and its
		/// commands if that has not happened yet.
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
		/// Copies the key the database generated for a newly inserted row back into that row. The
		/// adapter raises RowUpdated after every row command. Only inserts whose status is still
		/// Continue are handled, so failed or skipped rows keep the key they had locally.
		/// </summary>
		private void AdapterOnRowUpdated(object sender, global::System.Data.SqlServerCe.SqlCeRowUpdatedEventArgs args)
		{
			// Only inserts get a new key. Updates and deletes keep the key they were matched on.
			if ((args.StatementType == global::System.Data.StatementType.Insert && args.Status == global::System.Data.UpdateStatus.Continue))
			{
				// @@IDENTITY is read on this.Connection, the same connection every adapter command
				// uses, while Update still holds it open. The event fires right after this row's
				// insert and before the next row is sent, so the value is this row's key.
				global::System.Data.SqlServerCe.SqlCeCommand idCommand = new global::System.Data.SqlServerCe.SqlCeCommand("SELECT @@IDENTITY", this.Connection);
				// ProjektID is read-only in the table, so assigning the generated key would throw
				// unless the flag is lifted first. The next line but one sets it back, so other
				// code still cannot change the key.
				args.Row.Table.Columns["ProjektID"].ReadOnly = false;
				// After this event the adapter accepts the row's changes, so the generated value
				// becomes the row's Original ProjektID. The update and delete commands match on
				// that Original value. Example: a row added locally with ProjektID 3 that the
				// database stores as 57 now holds 57, and a later edit of it updates the row with
				// key 57. Without this step it would look for key 3.
				args.Row["ProjektID"] = System.Convert.ToInt32(idCommand.ExecuteScalar());
				args.Row.Table.Columns["ProjektID"].ReadOnly = true;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		public ProjektiTableAdapter()
		{
			// A fill replaces the table's contents by default. Set this to false to merge loaded
			// rows into what the table already holds.
			this.ClearBeforeFill = true;
		}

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
				// The field is assigned first because reading Adapter below may build the commands
				// for the first time, and InitAdapter reads Connection. With the field already
				// set, the new commands receive this connection rather than one built from
				// settings.
				this._connection = value;
				// InitAdapter always creates all three commands. These checks only skip a command
				// that was later replaced with null.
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
				// Both select queries live in CommandCollection, and reading it here builds them
				// if needed. The adapter's SelectCommand is always one of these, so it follows the
				// new connection too.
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
			this._adapter = new global::System.Data.SqlServerCe.SqlCeDataAdapter();
			global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
			// "Table" is the name the adapter gives the first result set of a select. Mapping it
			// to Projekti lets the column mappings below apply.
			tableMapping.SourceTable = "Table";
			tableMapping.DataSetTable = "Projekti";
			// ProjektID is mapped so that fills bring the key back, even though inserts never send
			// it.
			tableMapping.ColumnMappings.Add("ProjektID", "ProjektID");
			tableMapping.ColumnMappings.Add("ProjektGUID", "ProjektGUID");
			tableMapping.ColumnMappings.Add("OznakaProjekta", "OznakaProjekta");
			tableMapping.ColumnMappings.Add("ImeProjekta", "ImeProjekta");
			tableMapping.ColumnMappings.Add("NapakaID", "NapakaID");
			tableMapping.ColumnMappings.Add("Datum", "Datum");
			tableMapping.ColumnMappings.Add("Avtor", "Avtor");
			tableMapping.ColumnMappings.Add("Kraj", "Kraj");
			tableMapping.ColumnMappings.Add("HdOvojStavbe", "HdOvojStavbe");
			tableMapping.ColumnMappings.Add("HdTockovniToplotniMostovi", "HdTockovniToplotniMostovi");
			tableMapping.ColumnMappings.Add("HdLinijskiToplotniMostovi", "HdLinijskiToplotniMostovi");
			tableMapping.ColumnMappings.Add("HsTlaNaTerenu", "HsTlaNaTerenu");
			tableMapping.ColumnMappings.Add("HsTlaDvignjenaNadTeren", "HsTlaDvignjenaNadTeren");
			tableMapping.ColumnMappings.Add("HsOgrevanaKlet", "HsOgrevanaKlet");
			tableMapping.ColumnMappings.Add("HsNeogrevanaKlet", "HsNeogrevanaKlet");
			tableMapping.ColumnMappings.Add("Hs", "Hs");
			tableMapping.ColumnMappings.Add("Hv", "Hv");
			tableMapping.ColumnMappings.Add("Ht", "Ht");
			tableMapping.ColumnMappings.Add("Cm", "Cm");
			tableMapping.ColumnMappings.Add("Hlh", "Hlh");
			tableMapping.ColumnMappings.Add("tauH", "tauH");
			tableMapping.ColumnMappings.Add("tauC", "tauC");
			tableMapping.ColumnMappings.Add("X", "X");
			tableMapping.ColumnMappings.Add("Y", "Y");
			tableMapping.ColumnMappings.Add("NovaStavba", "NovaStavba");
			tableMapping.ColumnMappings.Add("PreracunajProjekt", "PreracunajProjekt");
			tableMapping.ColumnMappings.Add("PodatkiOProjektuFormObiskan", "PodatkiOProjektuFormObiskan");
			tableMapping.ColumnMappings.Add("ConeFormObiskan", "ConeFormObiskan");
			tableMapping.ColumnMappings.Add("KonstrukcijeProjektaFormObiskan", "KonstrukcijeProjektaFormObiskan");
			tableMapping.ColumnMappings.Add("PodsistemRazvodOgrevalnegaSistemaFormObiskan", "PodsistemRazvodOgrevalnegaSistemaFormObiskan");
			tableMapping.ColumnMappings.Add("PodsistemKurilnaNapravaFormObiskan", "PodsistemKurilnaNapravaFormObiskan");
			tableMapping.ColumnMappings.Add("PrioritetaGeneratorjevToploteFormObiskan", "PrioritetaGeneratorjevToploteFormObiskan");
			tableMapping.ColumnMappings.Add("SistemZaPripravoTopleVodeFormObiskan", "SistemZaPripravoTopleVodeFormObiskan");
			tableMapping.ColumnMappings.Add("SolarniToplotniSistemFormObiskan", "SolarniToplotniSistemFormObiskan");
			tableMapping.ColumnMappings.Add("ToplotnaCrpalkaFormObiskan", "ToplotnaCrpalkaFormObiskan");
			tableMapping.ColumnMappings.Add("NizkoEnergijskaStavba", "NizkoEnergijskaStavba");
			tableMapping.ColumnMappings.Add("SprejemnikSoncneEnergijeFormObiskan", "SprejemnikSoncneEnergijeFormObiskan");
			tableMapping.ColumnMappings.Add("TransportZrakaFormObiskan", "TransportZrakaFormObiskan");
			tableMapping.ColumnMappings.Add("GeneratorHladaFormObiskan", "GeneratorHladaFormObiskan");
			tableMapping.ColumnMappings.Add("GeneratorToploteFormObiskan", "GeneratorToploteFormObiskan");
			tableMapping.ColumnMappings.Add("OstaleZahtevePravilnikaFormObiskan", "OstaleZahtevePravilnikaFormObiskan");
			tableMapping.ColumnMappings.Add("PVSistemFormObiskan", "PVSistemFormObiskan");
			tableMapping.ColumnMappings.Add("KotliFormObiskan", "KotliFormObiskan");
			tableMapping.ColumnMappings.Add("TipIzracunaID", "TipIzracunaID");
			tableMapping.ColumnMappings.Add("TipPrograma", "TipPrograma");
			tableMapping.ColumnMappings.Add("Verzija", "Verzija");
			tableMapping.ColumnMappings.Add("CelotnaZunanjaPovrsina", "CelotnaZunanjaPovrsina");
			tableMapping.ColumnMappings.Add("CelotnaZunanjaPovrsinaOgrevanaKlet", "CelotnaZunanjaPovrsinaOgrevanaKlet");
			tableMapping.ColumnMappings.Add("CelotnaZunanjaPovrsinaNeogrevanaKlet", "CelotnaZunanjaPovrsinaNeogrevanaKlet");
			tableMapping.ColumnMappings.Add("CelotnaZunanjaPovrsinaTlaDvignjenaNadTeren", "CelotnaZunanjaPovrsinaTlaDvignjenaNadTeren");
			tableMapping.ColumnMappings.Add("CelotnaZunanjaPovrsinaTlaNaTerenu", "CelotnaZunanjaPovrsinaTlaNaTerenu");
			tableMapping.ColumnMappings.Add("CelotnaZunanjaPovrsinaOvojNeprozorniElementi", "CelotnaZunanjaPovrsinaOvojNeprozorniElementi");
			tableMapping.ColumnMappings.Add("CelotnaZunanjaPovrsinaOvojProzorniElementi", "CelotnaZunanjaPovrsinaOvojProzorniElementi");
			tableMapping.ColumnMappings.Add("FaktorOblike", "FaktorOblike");
			tableMapping.ColumnMappings.Add("EnostavnaNetoProstornina", "EnostavnaNetoProstornina");
			tableMapping.ColumnMappings.Add("EnostavnaUporabnaPovrsina", "EnostavnaUporabnaPovrsina");
			tableMapping.ColumnMappings.Add("PoenostavljenIzracun50m2", "PoenostavljenIzracun50m2");
			tableMapping.ColumnMappings.Add("NamembnostStavbeID", "NamembnostStavbeID");
			tableMapping.ColumnMappings.Add("NacinUpostevanjaToplotnihMostovID", "NacinUpostevanjaToplotnihMostovID");
			tableMapping.ColumnMappings.Add("VrstaStavbeID", "VrstaStavbeID");
			tableMapping.ColumnMappings.Add("VrstaStavbeULRS422002ID", "VrstaStavbeULRS422002ID");
			tableMapping.ColumnMappings.Add("Q", "Q");
			tableMapping.ColumnMappings.Add("QAu", "QAu");
			tableMapping.ColumnMappings.Add("QHndAu", "QHndAu");
			tableMapping.ColumnMappings.Add("QHnd", "QHnd");
			tableMapping.ColumnMappings.Add("QHndVe", "QHndVe");
			tableMapping.ColumnMappings.Add("QHndVemax", "QHndVemax");
			tableMapping.ColumnMappings.Add("Qp", "Qp");
			tableMapping.ColumnMappings.Add("QpAu", "QpAu");
			tableMapping.ColumnMappings.Add("QpVe", "QpVe");
			tableMapping.ColumnMappings.Add("QVe", "QVe");
			tableMapping.ColumnMappings.Add("QVeMax", "QVeMax");
			tableMapping.ColumnMappings.Add("HtCrtica", "HtCrtica");
			tableMapping.ColumnMappings.Add("HtCrticaMax", "HtCrticaMax");
			tableMapping.ColumnMappings.Add("QCnd", "QCnd");
			tableMapping.ColumnMappings.Add("LastniPodnebniPodatki", "LastniPodnebniPodatki");
			tableMapping.ColumnMappings.Add("ZunanjaTemperatura", "ZunanjaTemperatura");
			tableMapping.ColumnMappings.Add("NotranjaVlaznost", "NotranjaVlaznost");
			tableMapping.ColumnMappings.Add("ZunanjaVlaznost", "ZunanjaVlaznost");
			tableMapping.ColumnMappings.Add("Thetaipc", "Thetaipc");
			tableMapping.ColumnMappings.Add("Thetaiph", "Thetaiph");
			tableMapping.ColumnMappings.Add("Narejen", "Narejen");
			tableMapping.ColumnMappings.Add("ZadnjaSprememba", "ZadnjaSprememba");
			tableMapping.ColumnMappings.Add("ZahtevePravilnik8Clen", "ZahtevePravilnik8Clen");
			tableMapping.ColumnMappings.Add("ZahtevePravilnik15Clen", "ZahtevePravilnik15Clen");
			tableMapping.ColumnMappings.Add("ZahtevePravilnik16Clen", "ZahtevePravilnik16Clen");
			tableMapping.ColumnMappings.Add("ZahtevePravilnik17Clen", "ZahtevePravilnik17Clen");
			tableMapping.ColumnMappings.Add("ZahtevePravilnik18Clen", "ZahtevePravilnik18Clen");
			tableMapping.ColumnMappings.Add("ZahtevePravilnik19Clen", "ZahtevePravilnik19Clen");
			tableMapping.ColumnMappings.Add("ZahtevePravilnik20Clen", "ZahtevePravilnik20Clen");
			tableMapping.ColumnMappings.Add("ZahtevePravilnik21Clen", "ZahtevePravilnik21Clen");
			tableMapping.ColumnMappings.Add("SoncniKolektorID", "SoncniKolektorID");
			tableMapping.ColumnMappings.Add("SoncniKolektorPovrsina", "SoncniKolektorPovrsina");
			tableMapping.ColumnMappings.Add("TipPrikljucitveGeneratorjevToploteID", "TipPrikljucitveGeneratorjevToploteID");
			tableMapping.ColumnMappings.Add("DovoljeneGostoteMociSvetilkCCSIID1", "DovoljeneGostoteMociSvetilkCCSIID1");
			tableMapping.ColumnMappings.Add("DovoljeneGostoteMociSvetilkCCSIID2", "DovoljeneGostoteMociSvetilkCCSIID2");
			tableMapping.ColumnMappings.Add("DovoljeneGostoteMociSvetilkCCSIID3", "DovoljeneGostoteMociSvetilkCCSIID3");
			tableMapping.ColumnMappings.Add("MocSvetilk1", "MocSvetilk1");
			tableMapping.ColumnMappings.Add("MocSvetilk2", "MocSvetilk2");
			tableMapping.ColumnMappings.Add("MocSvetilk3", "MocSvetilk3");
			tableMapping.ColumnMappings.Add("ProjektZaID", "ProjektZaID");
			tableMapping.ColumnMappings.Add("TipIzracunaNotranjihDobitkovID", "TipIzracunaNotranjihDobitkovID");
			tableMapping.ColumnMappings.Add("DaljinskoOgrevanjeFormObiskan", "DaljinskoOgrevanjeFormObiskan");
			tableMapping.ColumnMappings.Add("SPTEFormObiskan", "SPTEFormObiskan");
			tableMapping.ColumnMappings.Add("GeotermalnaEnergijaFormObiskan", "GeotermalnaEnergijaFormObiskan");
			tableMapping.ColumnMappings.Add("NotranjaTemperatura", "NotranjaTemperatura");
			tableMapping.ColumnMappings.Add("EnergentZaHlajenjeEnergentProjektaID", "EnergentZaHlajenjeEnergentProjektaID");
			tableMapping.ColumnMappings.Add("EnergentZaOgrevanjeEnergentProjektaID", "EnergentZaOgrevanjeEnergentProjektaID");
			tableMapping.ColumnMappings.Add("Qfaux", "Qfaux");
			tableMapping.ColumnMappings.Add("Qhaux", "Qhaux");
			tableMapping.ColumnMappings.Add("PostnaStevilkaInvestitorja", "PostnaStevilkaInvestitorja");
			tableMapping.ColumnMappings.Add("QstZvezdicaaux", "QstZvezdicaaux");
			tableMapping.ColumnMappings.Add("Qrhh", "Qrhh");
			tableMapping.ColumnMappings.Add("Qrwh", "Qrwh");
			tableMapping.ColumnMappings.Add("Qth", "Qth");
			tableMapping.ColumnMappings.Add("Qtc", "Qtc");
			tableMapping.ColumnMappings.Add("Qrww", "Qrww");
			tableMapping.ColumnMappings.Add("Qtw", "Qtw");
			tableMapping.ColumnMappings.Add("QfcZvezdica", "QfcZvezdica");
			tableMapping.ColumnMappings.Add("QfhZvezdica", "QfhZvezdica");
			tableMapping.ColumnMappings.Add("DrzavaInvestitorja", "DrzavaInvestitorja");
			tableMapping.ColumnMappings.Add("hg", "hg");
			tableMapping.ColumnMappings.Add("NaseljeObjekta", "NaseljeObjekta");
			tableMapping.ColumnMappings.Add("EmisijeCO2", "EmisijeCO2");
			tableMapping.ColumnMappings.Add("EmisijeCO2NaEnotoUporabnePovrsine", "EmisijeCO2NaEnotoUporabnePovrsine");
			tableMapping.ColumnMappings.Add("EmisijeCO2NaEnotoOgrevaneProstornine", "EmisijeCO2NaEnotoOgrevaneProstornine");
			tableMapping.ColumnMappings.Add("CenaEnergentov", "CenaEnergentov");
			tableMapping.ColumnMappings.Add("Wlight", "Wlight");
			tableMapping.ColumnMappings.Add("QfVe", "QfVe");
			tableMapping.ColumnMappings.Add("QfVeMax", "QfVeMax");
			tableMapping.ColumnMappings.Add("QfAu", "QfAu");
			tableMapping.ColumnMappings.Add("QfhQfw", "QfhQfw");
			tableMapping.ColumnMappings.Add("QCndAu", "QCndAu");
			tableMapping.ColumnMappings.Add("QCndVe", "QCndVe");
			tableMapping.ColumnMappings.Add("QCndVemax", "QCndVemax");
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
			tableMapping.ColumnMappings.Add("NaslovObjekta", "NaslovObjekta");
			tableMapping.ColumnMappings.Add("PVH", "PVH");
			tableMapping.ColumnMappings.Add("PVCe", "PVCe");
			tableMapping.ColumnMappings.Add("QPE", "QPE");
			tableMapping.ColumnMappings.Add("TemperaturniPresezek", "TemperaturniPresezek");
			tableMapping.ColumnMappings.Add("QHPE", "QHPE");
			tableMapping.ColumnMappings.Add("QCPE", "QCPE");
			tableMapping.ColumnMappings.Add("QVHp", "QVHp");
			tableMapping.ColumnMappings.Add("QVHMax", "QVHMax");
			tableMapping.ColumnMappings.Add("PVHp", "PVHp");
			tableMapping.ColumnMappings.Add("QVCMax", "QVCMax");
			tableMapping.ColumnMappings.Add("PostaObjekta", "PostaObjekta");
			tableMapping.ColumnMappings.Add("QVCp", "QVCp");
			tableMapping.ColumnMappings.Add("PVCp", "PVCp");
			tableMapping.ColumnMappings.Add("Pc1", "Pc1");
			tableMapping.ColumnMappings.Add("Pc1Max", "Pc1Max");
			tableMapping.ColumnMappings.Add("PcH", "PcH");
			tableMapping.ColumnMappings.Add("EcH", "EcH");
			tableMapping.ColumnMappings.Add("EcHMax", "EcHMax");
			tableMapping.ColumnMappings.Add("aEcH", "aEcH");
			tableMapping.ColumnMappings.Add("bEcH", "bEcH");
			tableMapping.ColumnMappings.Add("UrNaDanEcH", "UrNaDanEcH");
			tableMapping.ColumnMappings.Add("PostnaStevilkaObjekta", "PostnaStevilkaObjekta");
			tableMapping.ColumnMappings.Add("DniNaTedenEcH", "DniNaTedenEcH");
			tableMapping.ColumnMappings.Add("Pc2", "Pc2");
			tableMapping.ColumnMappings.Add("Pc2MAX", "Pc2MAX");
			tableMapping.ColumnMappings.Add("PcC", "PcC");
			tableMapping.ColumnMappings.Add("PcCPrimarniHladilniKrog", "PcCPrimarniHladilniKrog");
			tableMapping.ColumnMappings.Add("PcCSekundarniHladilniKrog", "PcCSekundarniHladilniKrog");
			tableMapping.ColumnMappings.Add("EcCPrimarniHladilniKrog", "EcCPrimarniHladilniKrog");
			tableMapping.ColumnMappings.Add("EcCPrimarniHladilniKrogMax", "EcCPrimarniHladilniKrogMax");
			tableMapping.ColumnMappings.Add("aEcCPrimarniHladilniKrog", "aEcCPrimarniHladilniKrog");
			tableMapping.ColumnMappings.Add("DrzavaObjekta", "DrzavaObjekta");
			tableMapping.ColumnMappings.Add("bEcCPrimarniHladilniKrog", "bEcCPrimarniHladilniKrog");
			tableMapping.ColumnMappings.Add("UrNaDanEcCPrimarniHladilniKrog", "UrNaDanEcCPrimarniHladilniKrog");
			tableMapping.ColumnMappings.Add("DniNaTedenEcCPrimarniHladilniKrog", "DniNaTedenEcCPrimarniHladilniKrog");
			tableMapping.ColumnMappings.Add("EcCSekundarniHladilniKrog", "EcCSekundarniHladilniKrog");
			tableMapping.ColumnMappings.Add("EcCSekundarniHladilniKrogMax", "EcCSekundarniHladilniKrogMax");
			tableMapping.ColumnMappings.Add("aEcCSekundarniHladilniKrog", "aEcCSekundarniHladilniKrog");
			tableMapping.ColumnMappings.Add("bEcCSekundarniHladilniKrog", "bEcCSekundarniHladilniKrog");
			tableMapping.ColumnMappings.Add("UrNaDanEcCSekundarniHladilniKrog", "UrNaDanEcCSekundarniHladilniKrog");
			tableMapping.ColumnMappings.Add("DniNaTedenEcCSekundarniHladilniKrog", "DniNaTedenEcCSekundarniHladilniKrog");
			tableMapping.ColumnMappings.Add("Pdop", "Pdop");
			tableMapping.ColumnMappings.Add("ParcelnaStevilka", "ParcelnaStevilka");
			tableMapping.ColumnMappings.Add("Podp", "Podp");
			tableMapping.ColumnMappings.Add("Vdop", "Vdop");
			tableMapping.ColumnMappings.Add("Vodp", "Vodp");
			tableMapping.ColumnMappings.Add("PVdop", "PVdop");
			tableMapping.ColumnMappings.Add("PVodp", "PVodp");
			tableMapping.ColumnMappings.Add("Evdop", "Evdop");
			tableMapping.ColumnMappings.Add("EvdopMax", "EvdopMax");
			tableMapping.ColumnMappings.Add("aEvdop", "aEvdop");
			tableMapping.ColumnMappings.Add("bEvdop", "bEvdop");
			tableMapping.ColumnMappings.Add("UrNaDanEvdop", "UrNaDanEvdop");
			tableMapping.ColumnMappings.Add("KatastrskaObcina", "KatastrskaObcina");
			tableMapping.ColumnMappings.Add("DniNaTedenEvdop", "DniNaTedenEvdop");
			tableMapping.ColumnMappings.Add("Evodp", "Evodp");
			tableMapping.ColumnMappings.Add("EvodpMax", "EvodpMax");
			tableMapping.ColumnMappings.Add("aEvodp", "aEvodp");
			tableMapping.ColumnMappings.Add("bEvodp", "bEvodp");
			tableMapping.ColumnMappings.Add("UrNaDanEvodp", "UrNaDanEvodp");
			tableMapping.ColumnMappings.Add("DniNaTedenEvodp", "DniNaTedenEvodp");
			tableMapping.ColumnMappings.Add("Thetaeph", "Thetaeph");
			tableMapping.ColumnMappings.Add("Thetaepc", "Thetaepc");
			tableMapping.ColumnMappings.Add("ASSEMin", "ASSEMin");
			tableMapping.ColumnMappings.Add("nc", "nc");
			tableMapping.ColumnMappings.Add("ZacetekKurilneSezone", "ZacetekKurilneSezone");
			tableMapping.ColumnMappings.Add("KonecKurilneSezone", "KonecKurilneSezone");
			tableMapping.ColumnMappings.Add("ZacetekHlajenja", "ZacetekHlajenja");
			tableMapping.ColumnMappings.Add("KonecHlajenja", "KonecHlajenja");
			tableMapping.ColumnMappings.Add("PovprecnaTemperaturaJanuar", "PovprecnaTemperaturaJanuar");
			tableMapping.ColumnMappings.Add("PovprecnaTemperaturaFebruar", "PovprecnaTemperaturaFebruar");
			tableMapping.ColumnMappings.Add("PovprecnaTemperaturaMarec", "PovprecnaTemperaturaMarec");
			tableMapping.ColumnMappings.Add("PovprecnaTemperaturaApril", "PovprecnaTemperaturaApril");
			tableMapping.ColumnMappings.Add("PovprecnaTemperaturaMaj", "PovprecnaTemperaturaMaj");
			tableMapping.ColumnMappings.Add("PovprecnaTemperaturaJunij", "PovprecnaTemperaturaJunij");
			tableMapping.ColumnMappings.Add("PovprecnaTemperaturaJulij", "PovprecnaTemperaturaJulij");
			tableMapping.ColumnMappings.Add("PovprecnaTemperaturaAvgust", "PovprecnaTemperaturaAvgust");
			tableMapping.ColumnMappings.Add("PovprecnaTemperaturaSeptember", "PovprecnaTemperaturaSeptember");
			tableMapping.ColumnMappings.Add("PovprecnaTemperaturaOktober", "PovprecnaTemperaturaOktober");
			tableMapping.ColumnMappings.Add("PovprecnaTemperaturaNovember", "PovprecnaTemperaturaNovember");
			tableMapping.ColumnMappings.Add("PovprecnaTemperaturaDecember", "PovprecnaTemperaturaDecember");
			tableMapping.ColumnMappings.Add("VlagaJanuar", "VlagaJanuar");
			tableMapping.ColumnMappings.Add("VlagaFebruar", "VlagaFebruar");
			tableMapping.ColumnMappings.Add("VlagaMarec", "VlagaMarec");
			tableMapping.ColumnMappings.Add("VlagaApril", "VlagaApril");
			tableMapping.ColumnMappings.Add("VlagaMaj", "VlagaMaj");
			tableMapping.ColumnMappings.Add("VlagaJunij", "VlagaJunij");
			tableMapping.ColumnMappings.Add("VlagaJulij", "VlagaJulij");
			tableMapping.ColumnMappings.Add("VlagaAvgust", "VlagaAvgust");
			tableMapping.ColumnMappings.Add("Etaznost", "Etaznost");
			tableMapping.ColumnMappings.Add("VlagaSeptember", "VlagaSeptember");
			tableMapping.ColumnMappings.Add("VlagaOktober", "VlagaOktober");
			tableMapping.ColumnMappings.Add("VlagaNovember", "VlagaNovember");
			tableMapping.ColumnMappings.Add("VlagaDecember", "VlagaDecember");
			tableMapping.ColumnMappings.Add("LetniTemperaturniPrimankljaj", "LetniTemperaturniPrimankljaj");
			tableMapping.ColumnMappings.Add("PrezracevanjeN", "PrezracevanjeN");
			tableMapping.ColumnMappings.Add("TemperaturaDovedenegaZraka", "TemperaturaDovedenegaZraka");
			tableMapping.ColumnMappings.Add("DonosSSE", "DonosSSE");
			tableMapping.ColumnMappings.Add("QEPE", "QEPE");
			tableMapping.ColumnMappings.Add("QE", "QE");
			tableMapping.ColumnMappings.Add("EmisijeCO2H", "EmisijeCO2H");
			tableMapping.ColumnMappings.Add("EmisijeCO2C", "EmisijeCO2C");
			tableMapping.ColumnMappings.Add("EmisijeCO2E", "EmisijeCO2E");
			tableMapping.ColumnMappings.Add("SprejemnikSoncneEnergijeULRS422002FormObiskan", "SprejemnikSoncneEnergijeULRS422002FormObiskan");
			tableMapping.ColumnMappings.Add("QHndAumax", "QHndAumax");
			tableMapping.ColumnMappings.Add("Ql", "Ql");
			tableMapping.ColumnMappings.Add("PrezracevanjeEta", "PrezracevanjeEta");
			tableMapping.ColumnMappings.Add("TesnostStavbe", "TesnostStavbe");
			tableMapping.ColumnMappings.Add("ASSE", "ASSE");
			tableMapping.ColumnMappings.Add("APV", "APV");
			tableMapping.ColumnMappings.Add("HranilnikLedu", "HranilnikLedu");
			tableMapping.ColumnMappings.Add("Fii", "Fii");
			tableMapping.ColumnMappings.Add("FiTi", "FiTi");
			tableMapping.ColumnMappings.Add("FiVi", "FiVi");
			tableMapping.ColumnMappings.Add("QPikaN", "QPikaN");
			tableMapping.ColumnMappings.Add("LetoIzgradnje", "LetoIzgradnje");
			tableMapping.ColumnMappings.Add("Tepc", "Tepc");
			tableMapping.ColumnMappings.Add("Teph", "Teph");
			tableMapping.ColumnMappings.Add("QfhAu", "QfhAu");
			tableMapping.ColumnMappings.Add("QfcAu", "QfcAu");
			tableMapping.ColumnMappings.Add("QfVAu", "QfVAu");
			tableMapping.ColumnMappings.Add("QfstAu", "QfstAu");
			tableMapping.ColumnMappings.Add("QfwAu", "QfwAu");
			tableMapping.ColumnMappings.Add("QflAu", "QflAu");
			tableMapping.ColumnMappings.Add("QfauxAu", "QfauxAu");
			tableMapping.ColumnMappings.Add("BrutoOgrevanaProstornina", "BrutoOgrevanaProstornina");
			tableMapping.ColumnMappings.Add("DatumPGD", "DatumPGD");
			tableMapping.ColumnMappings.Add("ZOVE01Dosezeno", "ZOVE01Dosezeno");
			tableMapping.ColumnMappings.Add("ZOVE01Izpolnjuje", "ZOVE01Izpolnjuje");
			tableMapping.ColumnMappings.Add("ZOVE01Opis", "ZOVE01Opis");
			tableMapping.ColumnMappings.Add("ZOVE02Dosezeno", "ZOVE02Dosezeno");
			tableMapping.ColumnMappings.Add("ZOVE02Izpolnjuje", "ZOVE02Izpolnjuje");
			tableMapping.ColumnMappings.Add("ZOVE02Opis", "ZOVE02Opis");
			tableMapping.ColumnMappings.Add("NetoOgrevanaProstornina", "NetoOgrevanaProstornina");
			tableMapping.ColumnMappings.Add("ZOVE03Dosezeno", "ZOVE03Dosezeno");
			tableMapping.ColumnMappings.Add("ZOVE03Izpolnjuje", "ZOVE03Izpolnjuje");
			tableMapping.ColumnMappings.Add("ZOVE03Opis", "ZOVE03Opis");
			tableMapping.ColumnMappings.Add("ZOVE04Dosezeno", "ZOVE04Dosezeno");
			tableMapping.ColumnMappings.Add("ZOVE04Izpolnjuje", "ZOVE04Izpolnjuje");
			tableMapping.ColumnMappings.Add("ZOVE04Opis", "ZOVE04Opis");
			tableMapping.ColumnMappings.Add("ZOVE05Dosezeno", "ZOVE05Dosezeno");
			tableMapping.ColumnMappings.Add("ZOVE05Izpolnjuje", "ZOVE05Izpolnjuje");
			tableMapping.ColumnMappings.Add("ZOVE05Opis", "ZOVE05Opis");
			tableMapping.ColumnMappings.Add("ZOVE06Dosezeno", "ZOVE06Dosezeno");
			tableMapping.ColumnMappings.Add("ZOVE06Izpolnjuje", "ZOVE06Izpolnjuje");
			tableMapping.ColumnMappings.Add("ZOVE06Opis", "ZOVE06Opis");
			tableMapping.ColumnMappings.Add("ZOVE07Dosezeno", "ZOVE07Dosezeno");
			tableMapping.ColumnMappings.Add("ZOVE07Izpolnjuje", "ZOVE07Izpolnjuje");
			tableMapping.ColumnMappings.Add("ZOVE07Opis", "ZOVE07Opis");
			tableMapping.ColumnMappings.Add("ZOVE08Dosezeno", "ZOVE08Dosezeno");
			tableMapping.ColumnMappings.Add("ZOVE08Izpolnjuje", "ZOVE08Izpolnjuje");
			tableMapping.ColumnMappings.Add("ZOVE08Opis", "ZOVE08Opis");
			tableMapping.ColumnMappings.Add("ZOVE09Dosezeno", "ZOVE09Dosezeno");
			tableMapping.ColumnMappings.Add("UporabnaPovrsinaStavbe", "UporabnaPovrsinaStavbe");
			tableMapping.ColumnMappings.Add("ZOVE09Izpolnjuje", "ZOVE09Izpolnjuje");
			tableMapping.ColumnMappings.Add("ZOVE09Opis", "ZOVE09Opis");
			tableMapping.ColumnMappings.Add("ZOVE10Dosezeno", "ZOVE10Dosezeno");
			tableMapping.ColumnMappings.Add("ZOVE10Izpolnjuje", "ZOVE10Izpolnjuje");
			tableMapping.ColumnMappings.Add("ZOVE10Opis", "ZOVE10Opis");
			tableMapping.ColumnMappings.Add("QCndAumax", "QCndAumax");
			tableMapping.ColumnMappings.Add("QpAumax", "QpAumax");
			tableMapping.ColumnMappings.Add("QPV", "QPV");
			tableMapping.ColumnMappings.Add("QfPV", "QfPV");
			tableMapping.ColumnMappings.Add("OznakaElaborata", "OznakaElaborata");
			tableMapping.ColumnMappings.Add("DatumElaborata", "DatumElaborata");
			tableMapping.ColumnMappings.Add("QHint13790Tokovi", "QHint13790Tokovi");
			tableMapping.ColumnMappings.Add("ProjektnaTemperatura", "ProjektnaTemperatura");
			tableMapping.ColumnMappings.Add("QCint13790Tokovi", "QCint13790Tokovi");
			tableMapping.ColumnMappings.Add("QHint13790Podrobno", "QHint13790Podrobno");
			tableMapping.ColumnMappings.Add("QCint13790Podrobno", "QCint13790Podrobno");
			tableMapping.ColumnMappings.Add("z", "z");
			tableMapping.ColumnMappings.Add("ZOVE01Vir1Dosezeno", "ZOVE01Vir1Dosezeno");
			tableMapping.ColumnMappings.Add("ZOVE01Vir1Opis", "ZOVE01Vir1Opis");
			tableMapping.ColumnMappings.Add("ZOVE01Vir2Dosezeno", "ZOVE01Vir2Dosezeno");
			tableMapping.ColumnMappings.Add("ZOVE01Vir2Opis", "ZOVE01Vir2Opis");
			tableMapping.ColumnMappings.Add("ZOVE01Vir3Dosezeno", "ZOVE01Vir3Dosezeno");
			tableMapping.ColumnMappings.Add("ZOVE01Vir3Opis", "ZOVE01Vir3Opis");
			tableMapping.ColumnMappings.Add("OdgovorniVodjaProjekta", "OdgovorniVodjaProjekta");
			tableMapping.ColumnMappings.Add("OdgovorniVodjaProjektaSifra", "OdgovorniVodjaProjektaSifra");
			tableMapping.ColumnMappings.Add("QfDO", "QfDO");
			tableMapping.ColumnMappings.Add("NotranjaTemperaturaZrakaGretje", "NotranjaTemperaturaZrakaGretje");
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
			tableMapping.ColumnMappings.Add("NotranjaTemperaturaZrakaHlajenje", "NotranjaTemperaturaZrakaHlajenje");
			tableMapping.ColumnMappings.Add("QfGTEw", "QfGTEw");
			tableMapping.ColumnMappings.Add("QfGTEl", "QfGTEl");
			tableMapping.ColumnMappings.Add("EIUkrepiIzboljsanjaOvoja", "EIUkrepiIzboljsanjaOvoja");
			tableMapping.ColumnMappings.Add("EIUkrepiIzboljsanjaEnergetskeUcinkovitosti", "EIUkrepiIzboljsanjaEnergetskeUcinkovitosti");
			tableMapping.ColumnMappings.Add("EIUkrepiPovecanjaRabeObnovljivihVirov", "EIUkrepiPovecanjaRabeObnovljivihVirov");
			tableMapping.ColumnMappings.Add("EIUkrepiOrganizacijski", "EIUkrepiOrganizacijski");
			tableMapping.ColumnMappings.Add("EIIzdajatelj", "EIIzdajatelj");
			tableMapping.ColumnMappings.Add("EIIzdajateljStPooblastila", "EIIzdajateljStPooblastila");
			tableMapping.ColumnMappings.Add("EIDatumIzdaje", "EIDatumIzdaje");
			tableMapping.ColumnMappings.Add("EIIzdelovalec", "EIIzdelovalec");
			tableMapping.ColumnMappings.Add("EIIzdelovalecStPooblastila", "EIIzdelovalecStPooblastila");
			tableMapping.ColumnMappings.Add("EIStIzkaznice", "EIStIzkaznice");
			tableMapping.ColumnMappings.Add("EIVeljaDo", "EIVeljaDo");
			tableMapping.ColumnMappings.Add("PodpisIzdelovalcaIzkaza", "PodpisIzdelovalcaIzkaza");
			tableMapping.ColumnMappings.Add("FotografijaStavbe", "FotografijaStavbe");
			tableMapping.ColumnMappings.Add("EIIzdajateljOdgovornaOseba", "EIIzdajateljOdgovornaOseba");
			tableMapping.ColumnMappings.Add("EIIzdajateljDatumIzdaje", "EIIzdajateljDatumIzdaje");
			tableMapping.ColumnMappings.Add("EIIzdelovalecDatumIzdaje", "EIIzdelovalecDatumIzdaje");
			tableMapping.ColumnMappings.Add("EIOpozorilo", "EIOpozorilo");
			tableMapping.ColumnMappings.Add("TipIzracunaToplotneKapaciteteStavbeID", "TipIzracunaToplotneKapaciteteStavbeID");
			tableMapping.ColumnMappings.Add("SifraKatastrskeObcine", "SifraKatastrskeObcine");
			tableMapping.ColumnMappings.Add("IDStevilkaStavbe", "IDStevilkaStavbe");
			tableMapping.ColumnMappings.Add("NacinGradnjeID", "NacinGradnjeID");
			tableMapping.ColumnMappings.Add("LegaStavbeID", "LegaStavbeID");
			tableMapping.ColumnMappings.Add("ZavetrovanostID", "ZavetrovanostID");
			tableMapping.ColumnMappings.Add("FaktorPrekinitveOgrevanja", "FaktorPrekinitveOgrevanja");
			tableMapping.ColumnMappings.Add("SteviloStanovanjskihEnot", "SteviloStanovanjskihEnot");
			tableMapping.ColumnMappings.Add("Projektant", "Projektant");
			tableMapping.ColumnMappings.Add("TemperaturnoObmocje", "TemperaturnoObmocje");
			tableMapping.ColumnMappings.Add("TemperatureKonstrukcijOdstopajo", "TemperatureKonstrukcijOdstopajo");
			tableMapping.ColumnMappings.Add("ObmocjeOgrevanjaID", "ObmocjeOgrevanjaID");
			tableMapping.ColumnMappings.Add("ProjektantSifra", "ProjektantSifra");
			tableMapping.ColumnMappings.Add("TemperaturniPrimankljaj", "TemperaturniPrimankljaj");
			tableMapping.ColumnMappings.Add("DovoljenaLetnaPotrebnaToplotaZaOgrevanje", "DovoljenaLetnaPotrebnaToplotaZaOgrevanje");
			tableMapping.ColumnMappings.Add("DovoljenaLetnaDovedenaToplota", "DovoljenaLetnaDovedenaToplota");
			tableMapping.ColumnMappings.Add("DovoljeniHtMaxCrtica", "DovoljeniHtMaxCrtica");
			tableMapping.ColumnMappings.Add("ObjektNad1500MNM", "ObjektNad1500MNM");
			tableMapping.ColumnMappings.Add("QHht", "QHht");
			tableMapping.ColumnMappings.Add("QHgn", "QHgn");
			tableMapping.ColumnMappings.Add("QCgn", "QCgn");
			tableMapping.ColumnMappings.Add("PodjetjeProjektanta", "PodjetjeProjektanta");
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
			tableMapping.ColumnMappings.Add("PodjetjeProjektantaSifra", "PodjetjeProjektantaSifra");
			tableMapping.ColumnMappings.Add("QHveMetodaB", "QHveMetodaB");
			tableMapping.ColumnMappings.Add("QCveMetodaA", "QCveMetodaA");
			tableMapping.ColumnMappings.Add("QCveMetodaB", "QCveMetodaB");
			tableMapping.ColumnMappings.Add("QHintMetodaA", "QHintMetodaA");
			tableMapping.ColumnMappings.Add("QHintMetodaB", "QHintMetodaB");
			tableMapping.ColumnMappings.Add("QCintMetodaA", "QCintMetodaA");
			tableMapping.ColumnMappings.Add("QCintMetodaB", "QCintMetodaB");
			// HD and Hd (next line) are separate columns whose names differ only by case. Look
			// either one up by its exact spelling.
			tableMapping.ColumnMappings.Add("HD", "HD");
			// This identity mapping only works because both select queries alias the database
			// column Hd_ to Hd.
			tableMapping.ColumnMappings.Add("Hd", "Hd");
			tableMapping.ColumnMappings.Add("HgISO13790", "HgISO13790");
			tableMapping.ColumnMappings.Add("Podjetje", "Podjetje");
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
			tableMapping.ColumnMappings.Add("PodjetjeSifra", "PodjetjeSifra");
			tableMapping.ColumnMappings.Add("btrD", "btrD");
			tableMapping.ColumnMappings.Add("btrg", "btrg");
			tableMapping.ColumnMappings.Add("btrU", "btrU");
			tableMapping.ColumnMappings.Add("btrA", "btrA");
			tableMapping.ColumnMappings.Add("Hveadj", "Hveadj");
			tableMapping.ColumnMappings.Add("HveadjMetodaA", "HveadjMetodaA");
			tableMapping.ColumnMappings.Add("HveadjMetodaB", "HveadjMetodaB");
			tableMapping.ColumnMappings.Add("Fiintmn", "Fiintmn");
			tableMapping.ColumnMappings.Add("Fiintmnu", "Fiintmnu");
			tableMapping.ColumnMappings.Add("Fisol", "Fisol");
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
			tableMapping.ColumnMappings.Add("OdgovorniProjektant", "OdgovorniProjektant");
			tableMapping.ColumnMappings.Add("QCtrOgrevanaKlet", "QCtrOgrevanaKlet");
			tableMapping.ColumnMappings.Add("QCtrNeogrevanaKlet", "QCtrNeogrevanaKlet");
			tableMapping.ColumnMappings.Add("CO2", "CO2");
			tableMapping.ColumnMappings.Add("OdgovorniProjektantSifra", "OdgovorniProjektantSifra");
			tableMapping.ColumnMappings.Add("CO2Au", "CO2Au");
			tableMapping.ColumnMappings.Add("CO2Ve", "CO2Ve");
			tableMapping.ColumnMappings.Add("HvMetodaA", "HvMetodaA");
			tableMapping.ColumnMappings.Add("HvMetodaB", "HvMetodaB");
			tableMapping.ColumnMappings.Add("StevilkaProjekta", "StevilkaProjekta");
			tableMapping.ColumnMappings.Add("aH", "aH");
			tableMapping.ColumnMappings.Add("aC", "aC");
			tableMapping.ColumnMappings.Add("A", "A");
			tableMapping.ColumnMappings.Add("Komentar", "Komentar");
			tableMapping.ColumnMappings.Add("Qf", "Qf");
			tableMapping.ColumnMappings.Add("Investitor", "Investitor");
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
			tableMapping.ColumnMappings.Add("NaslovInvestitorja", "NaslovInvestitorja");
			tableMapping.ColumnMappings.Add("Qfw", "Qfw");
			tableMapping.ColumnMappings.Add("Qwf", "Qwf");
			tableMapping.ColumnMappings.Add("Qhoutg", "Qhoutg");
			tableMapping.ColumnMappings.Add("QhZvezdicaoutg", "QhZvezdicaoutg");
			tableMapping.ColumnMappings.Add("Qcoutg", "Qcoutg");
			tableMapping.ColumnMappings.Add("QcZvezdicaoutg", "QcZvezdicaoutg");
			tableMapping.ColumnMappings.Add("Qwoutg", "Qwoutg");
			tableMapping.ColumnMappings.Add("Qfh", "Qfh");
			tableMapping.ColumnMappings.Add("QhZvezdicaaux", "QhZvezdicaaux");
			tableMapping.ColumnMappings.Add("Qfc", "Qfc");
			tableMapping.ColumnMappings.Add("PostaInvestitorja", "PostaInvestitorja");
			tableMapping.ColumnMappings.Add("Qcaux", "Qcaux");
			tableMapping.ColumnMappings.Add("QcZvezdicaaux", "QcZvezdicaaux");
			tableMapping.ColumnMappings.Add("Qstaux", "Qstaux");
			tableMapping.ColumnMappings.Add("Qwaux", "Qwaux");
			tableMapping.ColumnMappings.Add("Qfl", "Qfl");
			tableMapping.ColumnMappings.Add("Qlf", "Qlf");
			tableMapping.ColumnMappings.Add("Qlaux", "Qlaux");
			tableMapping.ColumnMappings.Add("Izpolnjuje16ClenULRS522010", "Izpolnjuje16ClenULRS522010");
			this._adapter.TableMappings.Add(tableMapping);
			// Deletes remove the database row that has the row's original key.
			this._adapter.DeleteCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.DeleteCommand.Connection = this.Connection;
			// The delete is matched on the key alone, so a row changed in the database since it
			// was loaded is still deleted. If the key no longer exists, zero rows are affected and
			// the adapter raises DBConcurrencyException.
			this._adapter.DeleteCommand.CommandText = "DELETE FROM [Projekti] WHERE (([ProjektID] = @p1))";
			this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
			// A deleted row has no Current values, so the key can only come from the Original
			// version.
			this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ProjektID", SourceVersion = global::System.Data.DataRowVersion.Original });
			// Inserts send every column except the key.
			this._adapter.InsertCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.InsertCommand.Connection = this.Connection;
			// ProjektID is left out of the column list because the database assigns it. @p1 is
			// therefore ProjektGUID and @p479 is Izpolnjuje16ClenULRS522010. The column is written
			// here as [Hd_], not Hd. The text holds one statement, and the new key is fetched
			// separately by AdapterOnRowUpdated when that is switched on.
			this._adapter.InsertCommand.CommandText = @"INSERT INTO [Projekti] ([ProjektGUID], [OznakaProjekta], [ImeProjekta], [NapakaID], [Datum], [Avtor], [Kraj], [HdOvojStavbe], [HdTockovniToplotniMostovi], [HdLinijskiToplotniMostovi], [HsTlaNaTerenu], [HsTlaDvignjenaNadTeren], [HsOgrevanaKlet], [HsNeogrevanaKlet], [Hs], [Hv], [Ht], [Cm], [Hlh], [tauH], [tauC], [X], [Y], [NovaStavba], [PreracunajProjekt], [PodatkiOProjektuFormObiskan], [ConeFormObiskan], [KonstrukcijeProjektaFormObiskan], [PodsistemRazvodOgrevalnegaSistemaFormObiskan], [PodsistemKurilnaNapravaFormObiskan], [PrioritetaGeneratorjevToploteFormObiskan], [SistemZaPripravoTopleVodeFormObiskan], [SolarniToplotniSistemFormObiskan], [ToplotnaCrpalkaFormObiskan], [NizkoEnergijskaStavba], [SprejemnikSoncneEnergijeFormObiskan], [TransportZrakaFormObiskan], [GeneratorHladaFormObiskan], [GeneratorToploteFormObiskan], [OstaleZahtevePravilnikaFormObiskan], [PVSistemFormObiskan], [KotliFormObiskan], [TipIzracunaID], [TipPrograma], [Verzija], [CelotnaZunanjaPovrsina], [CelotnaZunanjaPovrsinaOgrevanaKlet], [CelotnaZunanjaPovrsinaNeogrevanaKlet], [CelotnaZunanjaPovrsinaTlaDvignjenaNadTeren], [CelotnaZunanjaPovrsinaTlaNaTerenu], [CelotnaZunanjaPovrsinaOvojNeprozorniElementi], [CelotnaZunanjaPovrsinaOvojProzorniElementi], [FaktorOblike], [EnostavnaNetoProstornina], [EnostavnaUporabnaPovrsina], [PoenostavljenIzracun50m2], [NamembnostStavbeID], [NacinUpostevanjaToplotnihMostovID], [VrstaStavbeID], [VrstaStavbeULRS422002ID], [Q], [QAu], [QHndAu], [QHnd], [QHndVe], [QHndVemax], [Qp], [QpAu], [QpVe], [QVe], [QVeMax], [HtCrtica], [HtCrticaMax], [QCnd], [LastniPodnebniPodatki], [ZunanjaTemperatura], [NotranjaVlaznost], [ZunanjaVlaznost], [Thetaipc], [Thetaiph], [Narejen], [ZadnjaSprememba], [ZahtevePravilnik8Clen], [ZahtevePravilnik15Clen], [ZahtevePravilnik16Clen], [ZahtevePravilnik17Clen], [ZahtevePravilnik18Clen], [ZahtevePravilnik19Clen], [ZahtevePravilnik20Clen], [ZahtevePravilnik21Clen], [SoncniKolektorID], [SoncniKolektorPovrsina], [TipPrikljucitveGeneratorjevToploteID], [DovoljeneGostoteMociSvetilkCCSIID1], [DovoljeneGostoteMociSvetilkCCSIID2], [DovoljeneGostoteMociSvetilkCCSIID3], [MocSvetilk1], [MocSvetilk2], [MocSvetilk3], [ProjektZaID], [TipIzracunaNotranjihDobitkovID], [DaljinskoOgrevanjeFormObiskan], [SPTEFormObiskan], [GeotermalnaEnergijaFormObiskan], [NotranjaTemperatura], [EnergentZaHlajenjeEnergentProjektaID], [EnergentZaOgrevanjeEnergentProjektaID], [Qfaux], [Qhaux], [PostnaStevilkaInvestitorja], [QstZvezdicaaux], [Qrhh], [Qrwh], [Qth], [Qtc], [Qrww], [Qtw], [QfcZvezdica], [QfhZvezdica], [DrzavaInvestitorja], [hg], [NaseljeObjekta], [EmisijeCO2], [EmisijeCO2NaEnotoUporabnePovrsine], [EmisijeCO2NaEnotoOgrevaneProstornine], [CenaEnergentov], [Wlight], [QfVe], [QfVeMax], [QfAu], [QfhQfw], [QCndAu], [QCndVe], [QCndVemax], [FiVTMax], [FiVVMax], [FiVLMax], [UmMax], [FiVCMax], [PVHMax], [PVCeMax], [FiVT], [FiVV], [FiVL], [Um], [FiVC], [NaslovObjekta], [PVH], [PVCe], [QPE], [TemperaturniPresezek], [QHPE], [QCPE], [QVHp], [QVHMax], [PVHp], [QVCMax], [PostaObjekta], [QVCp], [PVCp], [Pc1], [Pc1Max], [PcH], [EcH], [EcHMax], [aEcH], [bEcH], [UrNaDanEcH], [PostnaStevilkaObjekta], [DniNaTedenEcH], [Pc2], [Pc2MAX], [PcC], [PcCPrimarniHladilniKrog], [PcCSekundarniHladilniKrog], [EcCPrimarniHladilniKrog], [EcCPrimarniHladilniKrogMax], [aEcCPrimarniHladilniKrog], [DrzavaObjekta], [bEcCPrimarniHladilniKrog], [UrNaDanEcCPrimarniHladilniKrog], [DniNaTedenEcCPrimarniHladilniKrog], [EcCSekundarniHladilniKrog], [EcCSekundarniHladilniKrogMax], [aEcCSekundarniHladilniKrog], [bEcCSekundarniHladilniKrog], [UrNaDanEcCSekundarniHladilniKrog], [DniNaTedenEcCSekundarniHladilniKrog], [Pdop], [ParcelnaStevilka], [Podp], [Vdop], [Vodp], [PVdop], [PVodp], [Evdop], [EvdopMax], [aEvdop], [bEvdop], [UrNaDanEvdop], [KatastrskaObcina], [DniNaTedenEvdop], [Evodp], [EvodpMax], [aEvodp], [bEvodp], [UrNaDanEvodp], [DniNaTedenEvodp], [Thetaeph], [Thetaepc], [ASSEMin], [nc], [ZacetekKurilneSezone], [KonecKurilneSezone], [ZacetekHlajenja], [KonecHlajenja], [PovprecnaTemperaturaJanuar], [PovprecnaTemperaturaFebruar], [PovprecnaTemperaturaMarec], [PovprecnaTemperaturaApril], [PovprecnaTemperaturaMaj], [PovprecnaTemperaturaJunij], [PovprecnaTemperaturaJulij], [PovprecnaTemperaturaAvgust], [PovprecnaTemperaturaSeptember], [PovprecnaTemperaturaOktober], [PovprecnaTemperaturaNovember], [PovprecnaTemperaturaDecember], [VlagaJanuar], [VlagaFebruar], [VlagaMarec], [VlagaApril], [VlagaMaj], [VlagaJunij], [VlagaJulij], [VlagaAvgust], [Etaznost], [VlagaSeptember], [VlagaOktober], [VlagaNovember], [VlagaDecember], [LetniTemperaturniPrimankljaj], [PrezracevanjeN], [TemperaturaDovedenegaZraka], [DonosSSE], [QEPE], [QE], [EmisijeCO2H], [EmisijeCO2C], [EmisijeCO2E], [SprejemnikSoncneEnergijeULRS422002FormObiskan], [QHndAumax], [Ql], [PrezracevanjeEta], [TesnostStavbe], [ASSE], [APV], [HranilnikLedu], [Fii], [FiTi], [FiVi], [QPikaN], [LetoIzgradnje], [Tepc], [Teph], [QfhAu], [QfcAu], [QfVAu], [QfstAu], [QfwAu], [QflAu], [QfauxAu], [BrutoOgrevanaProstornina], [DatumPGD], [ZOVE01Dosezeno], [ZOVE01Izpolnjuje], [ZOVE01Opis], [ZOVE02Dosezeno], [ZOVE02Izpolnjuje], [ZOVE02Opis], [NetoOgrevanaProstornina], [ZOVE03Dosezeno], [ZOVE03Izpolnjuje], [ZOVE03Opis], [ZOVE04Dosezeno], [ZOVE04Izpolnjuje], [ZOVE04Opis], [ZOVE05Dosezeno], [ZOVE05Izpolnjuje], [ZOVE05Opis], [ZOVE06Dosezeno], [ZOVE06Izpolnjuje], [ZOVE06Opis], [ZOVE07Dosezeno], [ZOVE07Izpolnjuje], [ZOVE07Opis], [ZOVE08Dosezeno], [ZOVE08Izpolnjuje], [ZOVE08Opis], [ZOVE09Dosezeno], [UporabnaPovrsinaStavbe], [ZOVE09Izpolnjuje], [ZOVE09Opis], [ZOVE10Dosezeno], [ZOVE10Izpolnjuje], [ZOVE10Opis], [QCndAumax], [QpAumax], [QPV], [QfPV], [OznakaElaborata], [DatumElaborata], [QHint13790Tokovi], [ProjektnaTemperatura], [QCint13790Tokovi], [QHint13790Podrobno], [QCint13790Podrobno], [z], [ZOVE01Vir1Dosezeno], [ZOVE01Vir1Opis], [ZOVE01Vir2Dosezeno], [ZOVE01Vir2Opis], [ZOVE01Vir3Dosezeno], [ZOVE01Vir3Opis], [OdgovorniVodjaProjekta], [OdgovorniVodjaProjektaSifra], [QfDO], [NotranjaTemperaturaZrakaGretje], [QfDOh], [QfDOw], [QfDOl], [QfSPTE], [QfSPTEh], [QfSPTEw], [QfSPTEE], [QfSPTEl], [QfGTE], [QfGTEh], [NotranjaTemperaturaZrakaHlajenje], [QfGTEw], [QfGTEl], [EIUkrepiIzboljsanjaOvoja], [EIUkrepiIzboljsanjaEnergetskeUcinkovitosti], [EIUkrepiPovecanjaRabeObnovljivihVirov], [EIUkrepiOrganizacijski], [EIIzdajatelj], [EIIzdajateljStPooblastila], [EIDatumIzdaje], [EIIzdelovalec], [EIIzdelovalecStPooblastila], [EIStIzkaznice], [EIVeljaDo], [PodpisIzdelovalcaIzkaza], [FotografijaStavbe], [EIIzdajateljOdgovornaOseba], [EIIzdajateljDatumIzdaje], [EIIzdelovalecDatumIzdaje], [EIOpozorilo], [TipIzracunaToplotneKapaciteteStavbeID], [SifraKatastrskeObcine], [IDStevilkaStavbe], [NacinGradnjeID], [LegaStavbeID], [ZavetrovanostID], [FaktorPrekinitveOgrevanja], [SteviloStanovanjskihEnot], [Projektant], [TemperaturnoObmocje], [TemperatureKonstrukcijOdstopajo], [ObmocjeOgrevanjaID], [ProjektantSifra], [TemperaturniPrimankljaj], [DovoljenaLetnaPotrebnaToplotaZaOgrevanje], [DovoljenaLetnaDovedenaToplota], [DovoljeniHtMaxCrtica], [ObjektNad1500MNM], [QHht], [QHgn], [QCgn], [PodjetjeProjektanta], [QCht], [QHtr], [QHve], [QHint], [QHsol], [QCtr], [QCve], [QCint], [QCsol], [QHveMetodaA], [PodjetjeProjektantaSifra], [QHveMetodaB], [QCveMetodaA], [QCveMetodaB], [QHintMetodaA], [QHintMetodaB], [QCintMetodaA], [QCintMetodaB], [HD], [Hd_], [HgISO13790], [Podjetje], [HU], [HA], [HtradjOvojStavbe], [HtradjLinijskiToplotniMostovi], [HtradjTockovniToplotniMostovi], [HtradjTlaDvignjenaNadTeren], [HtradjTlaNaTerenu], [HtradjOgrevanaKlet], [HtradjNeogrevanaKlet], [Htradj], [PodjetjeSifra], [btrD], [btrg], [btrU], [btrA], [Hveadj], [HveadjMetodaA], [HveadjMetodaB], [Fiintmn], [Fiintmnu], [Fisol], [QHtrOvojStavbe], [QHtrLinijskiToplotniMostovi], [QHtrTockovniToplotniMostovi], [QHtrTlaDvignjenaNadTeren], [QHtrOgrevanaKlet], [QHtrNeogrevanaKlet], [QCtrOvojStavbe], [QCtrLinijskiToplotniMostovi], [QCtrTockovniToplotniMostovi], [QCtrTlaDvignjenaNadTeren], [OdgovorniProjektant], [QCtrOgrevanaKlet], [QCtrNeogrevanaKlet], [CO2], [OdgovorniProjektantSifra], [CO2Au], [CO2Ve], [HvMetodaA], [HvMetodaB], [StevilkaProjekta], [aH], [aC], [A], [Komentar], [Qf], [Investitor], [Qfhskupni], [Qhf], [QhZvezdicaf], [Qfcskupni], [Qcf], [QcZvezdicaf], [QfV], [Qvaux], [Qfst], [QstZvezdicaf], [NaslovInvestitorja], [Qfw], [Qwf], [Qhoutg], [QhZvezdicaoutg], [Qcoutg], [QcZvezdicaoutg], [Qwoutg], [Qfh], [QhZvezdicaaux], [Qfc], [PostaInvestitorja], [Qcaux], [QcZvezdicaaux], [Qstaux], [Qwaux], [Qfl], [Qlf], [Qlaux], [Izpolnjuje16ClenULRS522010]) VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23, @p24, @p25, @p26, @p27, @p28, @p29, @p30, @p31, @p32, @p33, @p34, @p35, @p36, @p37, @p38, @p39, @p40, @p41, @p42, @p43, @p44, @p45, @p46, @p47, @p48, @p49, @p50, @p51, @p52, @p53, @p54, @p55, @p56, @p57, @p58, @p59, @p60, @p61, @p62, @p63, @p64, @p65, @p66, @p67, @p68, @p69, @p70, @p71, @p72, @p73, @p74, @p75, @p76, @p77, @p78, @p79, @p80, @p81, @p82, @p83, @p84, @p85, @p86, @p87, @p88, @p89, @p90, @p91, @p92, @p93, @p94, @p95, @p96, @p97, @p98, @p99, @p100, @p101, @p102, @p103, @p104, @p105, @p106, @p107, @p108, @p109, @p110, @p111, @p112, @p113, @p114, @p115, @p116, @p117, @p118, @p119, @p120, @p121, @p122, @p123, @p124, @p125, @p126, @p127, @p128, @p129, @p130, @p131, @p132, @p133, @p134, @p135, @p136, @p137, @p138, @p139, @p140, @p141, @p142, @p143, @p144, @p145, @p146, @p147, @p148, @p149, @p150, @p151, @p152, @p153, @p154, @p155, @p156, @p157, @p158, @p159, @p160, @p161, @p162, @p163, @p164, @p165, @p166, @p167, @p168, @p169, @p170, @p171, @p172, @p173, @p174, @p175, @p176, @p177, @p178, @p179, @p180, @p181, @p182, @p183, @p184, @p185, @p186, @p187, @p188, @p189, @p190, @p191, @p192, @p193, @p194, @p195, @p196, @p197, @p198, @p199, @p200, @p201, @p202, @p203, @p204, @p205, @p206, @p207, @p208, @p209, @p210, @p211, @p212, @p213, @p214, @p215, @p216, @p217, @p218, @p219, @p220, @p221, @p222, @p223, @p224, @p225, @p226, @p227, @p228, @p229, @p230, @p231, @p232, @p233, @p234, @p235, @p236, @p237, @p238, @p239, @p240, @p241, @p242, @p243, @p244, @p245, @p246, @p247, @p248, @p249, @p250, @p251, @p252, @p253, @p254, @p255, @p256, @p257, @p258, @p259, @p260, @p261, @p262, @p263, @p264, @p265, @p266, @p267, @p268, @p269, @p270, @p271, @p272, @p273, @p274, @p275, @p276, @p277, @p278, @p279, @p280, @p281, @p282, @p283, @p284, @p285, @p286, @p287, @p288, @p289, @p290, @p291, @p292, @p293, @p294, @p295, @p296, @p297, @p298, @p299, @p300, @p301, @p302, @p303, @p304, @p305, @p306, @p307, @p308, @p309, @p310, @p311, @p312, @p313, @p314, @p315, @p316, @p317, @p318, @p319, @p320, @p321, @p322, @p323, @p324, @p325, @p326, @p327, @p328, @p329, @p330, @p331, @p332, @p333, @p334, @p335, @p336, @p337, @p338, @p339, @p340, @p341, @p342, @p343, @p344, @p345, @p346, @p347, @p348, @p349, @p350, @p351, @p352, @p353, @p354, @p355, @p356, @p357, @p358, @p359, @p360, @p361, @p362, @p363, @p364, @p365, @p366, @p367, @p368, @p369, @p370, @p371, @p372, @p373, @p374, @p375, @p376, @p377, @p378, @p379, @p380, @p381, @p382, @p383, @p384, @p385, @p386, @p387, @p388, @p389, @p390, @p391, @p392, @p393, @p394, @p395, @p396, @p397, @p398, @p399, @p400, @p401, @p402, @p403, @p404, @p405, @p406, @p407, @p408, @p409, @p410, @p411, @p412, @p413, @p414, @p415, @p416, @p417, @p418, @p419, @p420, @p421, @p422, @p423, @p424, @p425, @p426, @p427, @p428, @p429, @p430, @p431, @p432, @p433, @p434, @p435, @p436, @p437, @p438, @p439, @p440, @p441, @p442, @p443, @p444, @p445, @p446, @p447, @p448, @p449, @p450, @p451, @p452, @p453, @p454, @p455, @p456, @p457, @p458, @p459, @p460, @p461, @p462, @p463, @p464, @p465, @p466, @p467, @p468, @p469, @p470, @p471, @p472, @p473, @p474, @p475, @p476, @p477, @p478, @p479)";
			this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
			// Each @pN in the command text is matched to the parameter of the same ParameterName
			// below, and this list follows the text in the same order. Parameters declared without
			// a DbType, the text columns, take their type from the row value at run time.
			// IsNullable is true throughout, so a DBNull in the row is sent as NULL.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Guid, IsNullable = true, SourceColumn = "ProjektGUID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", IsNullable = true, SourceColumn = "OznakaProjekta" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p3", IsNullable = true, SourceColumn = "ImeProjekta" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p4", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "NapakaID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p5", DbType = global::System.Data.DbType.DateTime, IsNullable = true, SourceColumn = "Datum" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p6", IsNullable = true, SourceColumn = "Avtor" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p7", IsNullable = true, SourceColumn = "Kraj" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p8", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HdOvojStavbe" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p9", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HdTockovniToplotniMostovi" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p10", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HdLinijskiToplotniMostovi" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p11", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HsTlaNaTerenu" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p12", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HsTlaDvignjenaNadTeren" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p13", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HsOgrevanaKlet" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p14", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HsNeogrevanaKlet" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p15", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Hs" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p16", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Hv" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p17", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Ht" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p18", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Cm" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p19", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Hlh" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p20", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "tauH" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p21", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "tauC" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p22", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "X" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p23", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "Y" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p24", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "NovaStavba" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p25", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "PreracunajProjekt" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p26", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "PodatkiOProjektuFormObiskan" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p27", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "ConeFormObiskan" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p28", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "KonstrukcijeProjektaFormObiskan" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p29", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "PodsistemRazvodOgrevalnegaSistemaFormObiskan" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p30", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "PodsistemKurilnaNapravaFormObiskan" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p31", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "PrioritetaGeneratorjevToploteFormObiskan" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p32", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "SistemZaPripravoTopleVodeFormObiskan" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p33", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "SolarniToplotniSistemFormObiskan" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p34", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "ToplotnaCrpalkaFormObiskan" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p35", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "NizkoEnergijskaStavba" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p36", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "SprejemnikSoncneEnergijeFormObiskan" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p37", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "TransportZrakaFormObiskan" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p38", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "GeneratorHladaFormObiskan" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p39", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "GeneratorToploteFormObiskan" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p40", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "OstaleZahtevePravilnikaFormObiskan" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p41", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "PVSistemFormObiskan" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p42", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "KotliFormObiskan" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p43", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipIzracunaID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p44", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipPrograma" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p45", IsNullable = true, SourceColumn = "Verzija" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p46", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CelotnaZunanjaPovrsina" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p47", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CelotnaZunanjaPovrsinaOgrevanaKlet" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p48", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CelotnaZunanjaPovrsinaNeogrevanaKlet" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p49", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CelotnaZunanjaPovrsinaTlaDvignjenaNadTeren" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p50", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CelotnaZunanjaPovrsinaTlaNaTerenu" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p51", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CelotnaZunanjaPovrsinaOvojNeprozorniElementi" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p52", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CelotnaZunanjaPovrsinaOvojProzorniElementi" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p53", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FaktorOblike" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p54", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "EnostavnaNetoProstornina" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p55", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "EnostavnaUporabnaPovrsina" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p56", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "PoenostavljenIzracun50m2" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p57", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "NamembnostStavbeID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p58", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "NacinUpostevanjaToplotnihMostovID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p59", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "VrstaStavbeID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p60", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "VrstaStavbeULRS422002ID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p61", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Q" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p62", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QAu" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p63", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHndAu" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p64", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHnd" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p65", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHndVe" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p66", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHndVemax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p67", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qp" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p68", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QpAu" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p69", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QpVe" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p70", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QVe" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p71", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QVeMax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p72", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtCrtica" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p73", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtCrticaMax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p74", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCnd" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p75", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "LastniPodnebniPodatki" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p76", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ZunanjaTemperatura" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p77", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "NotranjaVlaznost" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p78", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ZunanjaVlaznost" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p79", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Thetaipc" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p80", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Thetaiph" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p81", DbType = global::System.Data.DbType.DateTime, IsNullable = true, SourceColumn = "Narejen" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p82", DbType = global::System.Data.DbType.DateTime, IsNullable = true, SourceColumn = "ZadnjaSprememba" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p83", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ZahtevePravilnik8Clen" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p84", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ZahtevePravilnik15Clen" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p85", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ZahtevePravilnik16Clen" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p86", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ZahtevePravilnik17Clen" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p87", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ZahtevePravilnik18Clen" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p88", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ZahtevePravilnik19Clen" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p89", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ZahtevePravilnik20Clen" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p90", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ZahtevePravilnik21Clen" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p91", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "SoncniKolektorID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p92", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "SoncniKolektorPovrsina" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p93", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipPrikljucitveGeneratorjevToploteID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p94", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "DovoljeneGostoteMociSvetilkCCSIID1" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p95", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "DovoljeneGostoteMociSvetilkCCSIID2" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p96", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "DovoljeneGostoteMociSvetilkCCSIID3" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p97", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "MocSvetilk1" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p98", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "MocSvetilk2" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p99", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "MocSvetilk3" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p100", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ProjektZaID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p101", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipIzracunaNotranjihDobitkovID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p102", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "DaljinskoOgrevanjeFormObiskan" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p103", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "SPTEFormObiskan" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p104", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "GeotermalnaEnergijaFormObiskan" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p105", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "NotranjaTemperatura" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p106", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "EnergentZaHlajenjeEnergentProjektaID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p107", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "EnergentZaOgrevanjeEnergentProjektaID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p108", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qfaux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p109", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhaux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p110", IsNullable = true, SourceColumn = "PostnaStevilkaInvestitorja" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p111", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QstZvezdicaaux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p112", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrhh" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p113", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrwh" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p114", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qth" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p115", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qtc" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p116", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrww" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p117", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qtw" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p118", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfcZvezdica" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p119", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfhZvezdica" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p120", IsNullable = true, SourceColumn = "DrzavaInvestitorja" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p121", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "hg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p122", IsNullable = true, SourceColumn = "NaseljeObjekta" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p123", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EmisijeCO2" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p124", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EmisijeCO2NaEnotoUporabnePovrsine" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p125", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EmisijeCO2NaEnotoOgrevaneProstornine" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p126", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CenaEnergentov" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p127", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Wlight" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p128", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfVe" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p129", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfVeMax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p130", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfAu" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p131", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfhQfw" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p132", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCndAu" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p133", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCndVe" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p134", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCndVemax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p135", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVTMax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p136", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVVMax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p137", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVLMax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p138", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UmMax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p139", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVCMax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p140", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PVHMax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p141", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PVCeMax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p142", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVT" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p143", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVV" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p144", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVL" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p145", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Um" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p146", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVC" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p147", IsNullable = true, SourceColumn = "NaslovObjekta" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p148", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PVH" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p149", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PVCe" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p150", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPE" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p151", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "TemperaturniPresezek" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p152", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHPE" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p153", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCPE" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p154", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QVHp" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p155", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QVHMax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p156", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PVHp" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p157", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QVCMax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p158", IsNullable = true, SourceColumn = "PostaObjekta" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p159", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QVCp" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p160", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PVCp" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p161", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Pc1" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p162", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Pc1Max" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p163", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PcH" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p164", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EcH" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p165", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EcHMax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p166", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "aEcH" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p167", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "bEcH" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p168", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UrNaDanEcH" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p169", IsNullable = true, SourceColumn = "PostnaStevilkaObjekta" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p170", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DniNaTedenEcH" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p171", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Pc2" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p172", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Pc2MAX" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p173", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PcC" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p174", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PcCPrimarniHladilniKrog" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p175", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PcCSekundarniHladilniKrog" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p176", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EcCPrimarniHladilniKrog" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p177", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EcCPrimarniHladilniKrogMax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p178", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "aEcCPrimarniHladilniKrog" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p179", IsNullable = true, SourceColumn = "DrzavaObjekta" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p180", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "bEcCPrimarniHladilniKrog" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p181", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UrNaDanEcCPrimarniHladilniKrog" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p182", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DniNaTedenEcCPrimarniHladilniKrog" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p183", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EcCSekundarniHladilniKrog" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p184", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EcCSekundarniHladilniKrogMax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p185", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "aEcCSekundarniHladilniKrog" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p186", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "bEcCSekundarniHladilniKrog" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p187", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UrNaDanEcCSekundarniHladilniKrog" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p188", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DniNaTedenEcCSekundarniHladilniKrog" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p189", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Pdop" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p190", IsNullable = true, SourceColumn = "ParcelnaStevilka" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p191", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Podp" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p192", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Vdop" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p193", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Vodp" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p194", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PVdop" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p195", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PVodp" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p196", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Evdop" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p197", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EvdopMax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p198", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "aEvdop" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p199", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "bEvdop" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p200", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UrNaDanEvdop" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p201", IsNullable = true, SourceColumn = "KatastrskaObcina" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p202", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DniNaTedenEvdop" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p203", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Evodp" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p204", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EvodpMax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p205", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "aEvodp" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p206", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "bEvodp" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p207", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UrNaDanEvodp" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p208", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DniNaTedenEvodp" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p209", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Thetaeph" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p210", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Thetaepc" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p211", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ASSEMin" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p212", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "nc" });
			// This value and the next three are sent as Int16, so they must fit in -32768 to
			// 32767.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p213", DbType = global::System.Data.DbType.Int16, IsNullable = true, SourceColumn = "ZacetekKurilneSezone" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p214", DbType = global::System.Data.DbType.Int16, IsNullable = true, SourceColumn = "KonecKurilneSezone" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p215", DbType = global::System.Data.DbType.Int16, IsNullable = true, SourceColumn = "ZacetekHlajenja" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p216", DbType = global::System.Data.DbType.Int16, IsNullable = true, SourceColumn = "KonecHlajenja" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p217", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PovprecnaTemperaturaJanuar" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p218", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PovprecnaTemperaturaFebruar" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p219", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PovprecnaTemperaturaMarec" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p220", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PovprecnaTemperaturaApril" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p221", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PovprecnaTemperaturaMaj" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p222", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PovprecnaTemperaturaJunij" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p223", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PovprecnaTemperaturaJulij" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p224", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PovprecnaTemperaturaAvgust" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p225", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PovprecnaTemperaturaSeptember" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p226", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PovprecnaTemperaturaOktober" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p227", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PovprecnaTemperaturaNovember" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p228", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PovprecnaTemperaturaDecember" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p229", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "VlagaJanuar" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p230", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "VlagaFebruar" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p231", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "VlagaMarec" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p232", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "VlagaApril" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p233", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "VlagaMaj" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p234", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "VlagaJunij" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p235", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "VlagaJulij" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p236", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "VlagaAvgust" });
			// @p237 is Etaznost, not a humidity month. The numbering follows the column list of
			// the command text, which places it between VlagaAvgust (@p236) and VlagaSeptember
			// (@p238).
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p237", IsNullable = true, SourceColumn = "Etaznost" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p238", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "VlagaSeptember" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p239", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "VlagaOktober" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p240", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "VlagaNovember" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p241", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "VlagaDecember" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p242", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "LetniTemperaturniPrimankljaj" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p243", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PrezracevanjeN" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p244", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "TemperaturaDovedenegaZraka" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p245", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DonosSSE" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p246", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QEPE" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p247", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QE" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p248", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EmisijeCO2H" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p249", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EmisijeCO2C" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p250", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EmisijeCO2E" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p251", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "SprejemnikSoncneEnergijeULRS422002FormObiskan" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p252", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHndAumax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p253", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Ql" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p254", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PrezracevanjeEta" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p255", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "TesnostStavbe" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p256", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ASSE" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p257", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "APV" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p258", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HranilnikLedu" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p259", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Fii" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p260", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiTi" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p261", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVi" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p262", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPikaN" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p263", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "LetoIzgradnje" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p264", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Tepc" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p265", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Teph" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p266", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfhAu" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p267", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfcAu" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p268", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfVAu" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p269", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfstAu" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p270", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfwAu" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p271", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QflAu" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p272", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfauxAu" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p273", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "BrutoOgrevanaProstornina" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p274", DbType = global::System.Data.DbType.DateTime, IsNullable = true, SourceColumn = "DatumPGD" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p275", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ZOVE01Dosezeno" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p276", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "ZOVE01Izpolnjuje" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p277", IsNullable = true, SourceColumn = "ZOVE01Opis" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p278", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ZOVE02Dosezeno" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p279", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "ZOVE02Izpolnjuje" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p280", IsNullable = true, SourceColumn = "ZOVE02Opis" });
			// @p281 is NetoOgrevanaProstornina. It sits between the ZOVE02 and ZOVE03 groups
			// because the command text lists it there.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p281", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "NetoOgrevanaProstornina" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p282", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ZOVE03Dosezeno" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p283", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "ZOVE03Izpolnjuje" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p284", IsNullable = true, SourceColumn = "ZOVE03Opis" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p285", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ZOVE04Dosezeno" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p286", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "ZOVE04Izpolnjuje" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p287", IsNullable = true, SourceColumn = "ZOVE04Opis" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p288", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ZOVE05Dosezeno" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p289", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "ZOVE05Izpolnjuje" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p290", IsNullable = true, SourceColumn = "ZOVE05Opis" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p291", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ZOVE06Dosezeno" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p292", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "ZOVE06Izpolnjuje" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p293", IsNullable = true, SourceColumn = "ZOVE06Opis" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p294", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ZOVE07Dosezeno" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p295", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "ZOVE07Izpolnjuje" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p296", IsNullable = true, SourceColumn = "ZOVE07Opis" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p297", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ZOVE08Dosezeno" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p298", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "ZOVE08Izpolnjuje" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p299", IsNullable = true, SourceColumn = "ZOVE08Opis" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p300", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ZOVE09Dosezeno" });
			// @p301 is UporabnaPovrsinaStavbe. It interrupts the ZOVE09 group (@p300, @p302,
			// @p303) to follow the order of the command text.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p301", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UporabnaPovrsinaStavbe" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p302", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "ZOVE09Izpolnjuje" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p303", IsNullable = true, SourceColumn = "ZOVE09Opis" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p304", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ZOVE10Dosezeno" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p305", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "ZOVE10Izpolnjuje" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p306", IsNullable = true, SourceColumn = "ZOVE10Opis" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p307", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCndAumax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p308", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QpAumax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p309", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPV" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p310", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfPV" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p311", IsNullable = true, SourceColumn = "OznakaElaborata" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p312", DbType = global::System.Data.DbType.DateTime, IsNullable = true, SourceColumn = "DatumElaborata" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p313", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHint13790Tokovi" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p314", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ProjektnaTemperatura" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p315", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCint13790Tokovi" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p316", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHint13790Podrobno" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p317", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCint13790Podrobno" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p318", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "z" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p319", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ZOVE01Vir1Dosezeno" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p320", IsNullable = true, SourceColumn = "ZOVE01Vir1Opis" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p321", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ZOVE01Vir2Dosezeno" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p322", IsNullable = true, SourceColumn = "ZOVE01Vir2Opis" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p323", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ZOVE01Vir3Dosezeno" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p324", IsNullable = true, SourceColumn = "ZOVE01Vir3Opis" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p325", IsNullable = true, SourceColumn = "OdgovorniVodjaProjekta" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p326", IsNullable = true, SourceColumn = "OdgovorniVodjaProjektaSifra" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p327", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfDO" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p328", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "NotranjaTemperaturaZrakaGretje" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p329", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfDOh" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p330", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfDOw" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p331", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfDOl" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p332", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfSPTE" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p333", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfSPTEh" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p334", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfSPTEw" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p335", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfSPTEE" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p336", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfSPTEl" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p337", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfGTE" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p338", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfGTEh" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p339", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "NotranjaTemperaturaZrakaHlajenje" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p340", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfGTEw" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p341", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfGTEl" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p342", IsNullable = true, SourceColumn = "EIUkrepiIzboljsanjaOvoja" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p343", IsNullable = true, SourceColumn = "EIUkrepiIzboljsanjaEnergetskeUcinkovitosti" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p344", IsNullable = true, SourceColumn = "EIUkrepiPovecanjaRabeObnovljivihVirov" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p345", IsNullable = true, SourceColumn = "EIUkrepiOrganizacijski" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p346", IsNullable = true, SourceColumn = "EIIzdajatelj" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p347", IsNullable = true, SourceColumn = "EIIzdajateljStPooblastila" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p348", DbType = global::System.Data.DbType.DateTime, IsNullable = true, SourceColumn = "EIDatumIzdaje" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p349", IsNullable = true, SourceColumn = "EIIzdelovalec" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p350", IsNullable = true, SourceColumn = "EIIzdelovalecStPooblastila" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p351", IsNullable = true, SourceColumn = "EIStIzkaznice" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p352", DbType = global::System.Data.DbType.DateTime, IsNullable = true, SourceColumn = "EIVeljaDo" });
			// Binary columns are sent as complete byte arrays, so each insert carries the whole
			// signature and the whole photo.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p353", DbType = global::System.Data.DbType.Binary, IsNullable = true, SourceColumn = "PodpisIzdelovalcaIzkaza" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p354", DbType = global::System.Data.DbType.Binary, IsNullable = true, SourceColumn = "FotografijaStavbe" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p355", IsNullable = true, SourceColumn = "EIIzdajateljOdgovornaOseba" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p356", DbType = global::System.Data.DbType.DateTime, IsNullable = true, SourceColumn = "EIIzdajateljDatumIzdaje" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p357", DbType = global::System.Data.DbType.DateTime, IsNullable = true, SourceColumn = "EIIzdelovalecDatumIzdaje" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p358", IsNullable = true, SourceColumn = "EIOpozorilo" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p359", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipIzracunaToplotneKapaciteteStavbeID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p360", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "SifraKatastrskeObcine" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p361", IsNullable = true, SourceColumn = "IDStevilkaStavbe" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p362", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "NacinGradnjeID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p363", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "LegaStavbeID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p364", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ZavetrovanostID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p365", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FaktorPrekinitveOgrevanja" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p366", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "SteviloStanovanjskihEnot" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p367", IsNullable = true, SourceColumn = "Projektant" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p368", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TemperaturnoObmocje" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p369", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "TemperatureKonstrukcijOdstopajo" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p370", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ObmocjeOgrevanjaID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p371", IsNullable = true, SourceColumn = "ProjektantSifra" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p372", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "TemperaturniPrimankljaj" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p373", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DovoljenaLetnaPotrebnaToplotaZaOgrevanje" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p374", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DovoljenaLetnaDovedenaToplota" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p375", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DovoljeniHtMaxCrtica" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p376", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "ObjektNad1500MNM" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p377", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHht" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p378", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHgn" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p379", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCgn" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p380", IsNullable = true, SourceColumn = "PodjetjeProjektanta" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p381", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCht" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p382", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHtr" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p383", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHve" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p384", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHint" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p385", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHsol" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p386", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCtr" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p387", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCve" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p388", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCint" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p389", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCsol" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p390", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHveMetodaA" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p391", IsNullable = true, SourceColumn = "PodjetjeProjektantaSifra" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p392", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHveMetodaB" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p393", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCveMetodaA" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p394", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCveMetodaB" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p395", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHintMetodaA" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p396", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHintMetodaB" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p397", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCintMetodaA" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p398", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCintMetodaB" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p399", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HD" });
			// SourceColumn is Hd, but the insert text writes @p400 into the database column [Hd_].
			// This is the write side of the alias used in the select queries.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p400", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Hd" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p401", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HgISO13790" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p402", IsNullable = true, SourceColumn = "Podjetje" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p403", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HU" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p404", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HA" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p405", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtradjOvojStavbe" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p406", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtradjLinijskiToplotniMostovi" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p407", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtradjTockovniToplotniMostovi" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p408", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtradjTlaDvignjenaNadTeren" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p409", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtradjTlaNaTerenu" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p410", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtradjOgrevanaKlet" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p411", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtradjNeogrevanaKlet" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p412", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Htradj" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p413", IsNullable = true, SourceColumn = "PodjetjeSifra" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p414", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "btrD" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p415", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "btrg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p416", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "btrU" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p417", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "btrA" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p418", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Hveadj" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p419", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HveadjMetodaA" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p420", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HveadjMetodaB" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p421", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Fiintmn" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p422", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Fiintmnu" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p423", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Fisol" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p424", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHtrOvojStavbe" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p425", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHtrLinijskiToplotniMostovi" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p426", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHtrTockovniToplotniMostovi" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p427", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHtrTlaDvignjenaNadTeren" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p428", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHtrOgrevanaKlet" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p429", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHtrNeogrevanaKlet" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p430", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCtrOvojStavbe" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p431", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCtrLinijskiToplotniMostovi" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p432", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCtrTockovniToplotniMostovi" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p433", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCtrTlaDvignjenaNadTeren" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p434", IsNullable = true, SourceColumn = "OdgovorniProjektant" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p435", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCtrOgrevanaKlet" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p436", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCtrNeogrevanaKlet" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p437", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CO2" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p438", IsNullable = true, SourceColumn = "OdgovorniProjektantSifra" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p439", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CO2Au" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p440", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CO2Ve" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p441", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HvMetodaA" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p442", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HvMetodaB" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p443", IsNullable = true, SourceColumn = "StevilkaProjekta" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p444", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "aH" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p445", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "aC" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p446", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "A" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p447", IsNullable = true, SourceColumn = "Komentar" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p448", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qf" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p449", IsNullable = true, SourceColumn = "Investitor" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p450", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qfhskupni" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p451", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhf" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p452", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QhZvezdicaf" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p453", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qfcskupni" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p454", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qcf" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p455", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QcZvezdicaf" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p456", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfV" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p457", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qvaux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p458", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qfst" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p459", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QstZvezdicaf" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p460", IsNullable = true, SourceColumn = "NaslovInvestitorja" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p461", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qfw" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p462", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwf" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p463", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhoutg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p464", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QhZvezdicaoutg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p465", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qcoutg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p466", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QcZvezdicaoutg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p467", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwoutg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p468", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qfh" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p469", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QhZvezdicaaux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p470", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qfc" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p471", IsNullable = true, SourceColumn = "PostaInvestitorja" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p472", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qcaux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p473", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QcZvezdicaaux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p474", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qstaux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p475", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwaux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p476", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qfl" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p477", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qlf" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p478", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qlaux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p479", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "Izpolnjuje16ClenULRS522010" });
			// The update reuses the insert's @p1 to @p479 numbering and adds @p480 for the key.
			this._adapter.UpdateCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.UpdateCommand.Connection = this.Connection;
			// Every update writes all 479 non-key columns, changed or not, and finds the row by
			// key alone. Values another writer stored since this row was loaded are overwritten.
			// If no row has that key, zero rows are affected and the adapter reports a
			// DBConcurrencyException for the row.
			this._adapter.UpdateCommand.CommandText = @"UPDATE [Projekti] SET [ProjektGUID] = @p1, [OznakaProjekta] = @p2, [ImeProjekta] = @p3, [NapakaID] = @p4, [Datum] = @p5, [Avtor] = @p6, [Kraj] = @p7, [HdOvojStavbe] = @p8, [HdTockovniToplotniMostovi] = @p9, [HdLinijskiToplotniMostovi] = @p10, [HsTlaNaTerenu] = @p11, [HsTlaDvignjenaNadTeren] = @p12, [HsOgrevanaKlet] = @p13, [HsNeogrevanaKlet] = @p14, [Hs] = @p15, [Hv] = @p16, [Ht] = @p17, [Cm] = @p18, [Hlh] = @p19, [tauH] = @p20, [tauC] = @p21, [X] = @p22, [Y] = @p23, [NovaStavba] = @p24, [PreracunajProjekt] = @p25, [PodatkiOProjektuFormObiskan] = @p26, [ConeFormObiskan] = @p27, [KonstrukcijeProjektaFormObiskan] = @p28, [PodsistemRazvodOgrevalnegaSistemaFormObiskan] = @p29, [PodsistemKurilnaNapravaFormObiskan] = @p30, [PrioritetaGeneratorjevToploteFormObiskan] = @p31, [SistemZaPripravoTopleVodeFormObiskan] = @p32, [SolarniToplotniSistemFormObiskan] = @p33, [ToplotnaCrpalkaFormObiskan] = @p34, [NizkoEnergijskaStavba] = @p35, [SprejemnikSoncneEnergijeFormObiskan] = @p36, [TransportZrakaFormObiskan] = @p37, [GeneratorHladaFormObiskan] = @p38, [GeneratorToploteFormObiskan] = @p39, [OstaleZahtevePravilnikaFormObiskan] = @p40, [PVSistemFormObiskan] = @p41, [KotliFormObiskan] = @p42, [TipIzracunaID] = @p43, [TipPrograma] = @p44, [Verzija] = @p45, [CelotnaZunanjaPovrsina] = @p46, [CelotnaZunanjaPovrsinaOgrevanaKlet] = @p47, [CelotnaZunanjaPovrsinaNeogrevanaKlet] = @p48, [CelotnaZunanjaPovrsinaTlaDvignjenaNadTeren] = @p49, [CelotnaZunanjaPovrsinaTlaNaTerenu] = @p50, [CelotnaZunanjaPovrsinaOvojNeprozorniElementi] = @p51, [CelotnaZunanjaPovrsinaOvojProzorniElementi] = @p52, [FaktorOblike] = @p53, [EnostavnaNetoProstornina] = @p54, [EnostavnaUporabnaPovrsina] = @p55, [PoenostavljenIzracun50m2] = @p56, [NamembnostStavbeID] = @p57, [NacinUpostevanjaToplotnihMostovID] = @p58, [VrstaStavbeID] = @p59, [VrstaStavbeULRS422002ID] = @p60, [Q] = @p61, [QAu] = @p62, [QHndAu] = @p63, [QHnd] = @p64, [QHndVe] = @p65, [QHndVemax] = @p66, [Qp] = @p67, [QpAu] = @p68, [QpVe] = @p69, [QVe] = @p70, [QVeMax] = @p71, [HtCrtica] = @p72, [HtCrticaMax] = @p73, [QCnd] = @p74, [LastniPodnebniPodatki] = @p75, [ZunanjaTemperatura] = @p76, [NotranjaVlaznost] = @p77, [ZunanjaVlaznost] = @p78, [Thetaipc] = @p79, [Thetaiph] = @p80, [Narejen] = @p81, [ZadnjaSprememba] = @p82, [ZahtevePravilnik8Clen] = @p83, [ZahtevePravilnik15Clen] = @p84, [ZahtevePravilnik16Clen] = @p85, [ZahtevePravilnik17Clen] = @p86, [ZahtevePravilnik18Clen] = @p87, [ZahtevePravilnik19Clen] = @p88, [ZahtevePravilnik20Clen] = @p89, [ZahtevePravilnik21Clen] = @p90, [SoncniKolektorID] = @p91, [SoncniKolektorPovrsina] = @p92, [TipPrikljucitveGeneratorjevToploteID] = @p93, [DovoljeneGostoteMociSvetilkCCSIID1] = @p94, [DovoljeneGostoteMociSvetilkCCSIID2] = @p95, [DovoljeneGostoteMociSvetilkCCSIID3] = @p96, [MocSvetilk1] = @p97, [MocSvetilk2] = @p98, [MocSvetilk3] = @p99, [ProjektZaID] = @p100, [TipIzracunaNotranjihDobitkovID] = @p101, [DaljinskoOgrevanjeFormObiskan] = @p102, [SPTEFormObiskan] = @p103, [GeotermalnaEnergijaFormObiskan] = @p104, [NotranjaTemperatura] = @p105, [EnergentZaHlajenjeEnergentProjektaID] = @p106, [EnergentZaOgrevanjeEnergentProjektaID] = @p107, [Qfaux] = @p108, [Qhaux] = @p109, [PostnaStevilkaInvestitorja] = @p110, [QstZvezdicaaux] = @p111, [Qrhh] = @p112, [Qrwh] = @p113, [Qth] = @p114, [Qtc] = @p115, [Qrww] = @p116, [Qtw] = @p117, [QfcZvezdica] = @p118, [QfhZvezdica] = @p119, [DrzavaInvestitorja] = @p120, [hg] = @p121, [NaseljeObjekta] = @p122, [EmisijeCO2] = @p123, [EmisijeCO2NaEnotoUporabnePovrsine] = @p124, [EmisijeCO2NaEnotoOgrevaneProstornine] = @p125, [CenaEnergentov] = @p126, [Wlight] = @p127, [QfVe] = @p128, [QfVeMax] = @p129, [QfAu] = @p130, [QfhQfw] = @p131, [QCndAu] = @p132, [QCndVe] = @p133, [QCndVemax] = @p134, [FiVTMax] = @p135, [FiVVMax] = @p136, [FiVLMax] = @p137, [UmMax] = @p138, [FiVCMax] = @p139, [PVHMax] = @p140, [PVCeMax] = @p141, [FiVT] = @p142, [FiVV] = @p143, [FiVL] = @p144, [Um] = @p145, [FiVC] = @p146, [NaslovObjekta] = @p147, [PVH] = @p148, [PVCe] = @p149, [QPE] = @p150, [TemperaturniPresezek] = @p151, [QHPE] = @p152, [QCPE] = @p153, [QVHp] = @p154, [QVHMax] = @p155, [PVHp] = @p156, [QVCMax] = @p157, [PostaObjekta] = @p158, [QVCp] = @p159, [PVCp] = @p160, [Pc1] = @p161, [Pc1Max] = @p162, [PcH] = @p163, [EcH] = @p164, [EcHMax] = @p165, [aEcH] = @p166, [bEcH] = @p167, [UrNaDanEcH] = @p168, [PostnaStevilkaObjekta] = @p169, [DniNaTedenEcH] = @p170, [Pc2] = @p171, [Pc2MAX] = @p172, [PcC] = @p173, [PcCPrimarniHladilniKrog] = @p174, [PcCSekundarniHladilniKrog] = @p175, [EcCPrimarniHladilniKrog] = @p176, [EcCPrimarniHladilniKrogMax] = @p177, [aEcCPrimarniHladilniKrog] = @p178, [DrzavaObjekta] = @p179, [bEcCPrimarniHladilniKrog] = @p180, [UrNaDanEcCPrimarniHladilniKrog] = @p181, [DniNaTedenEcCPrimarniHladilniKrog] = @p182, [EcCSekundarniHladilniKrog] = @p183, [EcCSekundarniHladilniKrogMax] = @p184, [aEcCSekundarniHladilniKrog] = @p185, [bEcCSekundarniHladilniKrog] = @p186, [UrNaDanEcCSekundarniHladilniKrog] = @p187, [DniNaTedenEcCSekundarniHladilniKrog] = @p188, [Pdop] = @p189, [ParcelnaStevilka] = @p190, [Podp] = @p191, [Vdop] = @p192, [Vodp] = @p193, [PVdop] = @p194, [PVodp] = @p195, [Evdop] = @p196, [EvdopMax] = @p197, [aEvdop] = @p198, [bEvdop] = @p199, [UrNaDanEvdop] = @p200, [KatastrskaObcina] = @p201, [DniNaTedenEvdop] = @p202, [Evodp] = @p203, [EvodpMax] = @p204, [aEvodp] = @p205, [bEvodp] = @p206, [UrNaDanEvodp] = @p207, [DniNaTedenEvodp] = @p208, [Thetaeph] = @p209, [Thetaepc] = @p210, [ASSEMin] = @p211, [nc] = @p212, [ZacetekKurilneSezone] = @p213, [KonecKurilneSezone] = @p214, [ZacetekHlajenja] = @p215, [KonecHlajenja] = @p216, [PovprecnaTemperaturaJanuar] = @p217, [PovprecnaTemperaturaFebruar] = @p218, [PovprecnaTemperaturaMarec] = @p219, [PovprecnaTemperaturaApril] = @p220, [PovprecnaTemperaturaMaj] = @p221, [PovprecnaTemperaturaJunij] = @p222, [PovprecnaTemperaturaJulij] = @p223, [PovprecnaTemperaturaAvgust] = @p224, [PovprecnaTemperaturaSeptember] = @p225, [PovprecnaTemperaturaOktober] = @p226, [PovprecnaTemperaturaNovember] = @p227, [PovprecnaTemperaturaDecember] = @p228, [VlagaJanuar] = @p229, [VlagaFebruar] = @p230, [VlagaMarec] = @p231, [VlagaApril] = @p232, [VlagaMaj] = @p233, [VlagaJunij] = @p234, [VlagaJulij] = @p235, [VlagaAvgust] = @p236, [Etaznost] = @p237, [VlagaSeptember] = @p238, [VlagaOktober] = @p239, [VlagaNovember] = @p240, [VlagaDecember] = @p241, [LetniTemperaturniPrimankljaj] = @p242, [PrezracevanjeN] = @p243, [TemperaturaDovedenegaZraka] = @p244, [DonosSSE] = @p245, [QEPE] = @p246, [QE] = @p247, [EmisijeCO2H] = @p248, [EmisijeCO2C] = @p249, [EmisijeCO2E] = @p250, [SprejemnikSoncneEnergijeULRS422002FormObiskan] = @p251, [QHndAumax] = @p252, [Ql] = @p253, [PrezracevanjeEta] = @p254, [TesnostStavbe] = @p255, [ASSE] = @p256, [APV] = @p257, [HranilnikLedu] = @p258, [Fii] = @p259, [FiTi] = @p260, [FiVi] = @p261, [QPikaN] = @p262, [LetoIzgradnje] = @p263, [Tepc] = @p264, [Teph] = @p265, [QfhAu] = @p266, [QfcAu] = @p267, [QfVAu] = @p268, [QfstAu] = @p269, [QfwAu] = @p270, [QflAu] = @p271, [QfauxAu] = @p272, [BrutoOgrevanaProstornina] = @p273, [DatumPGD] = @p274, [ZOVE01Dosezeno] = @p275, [ZOVE01Izpolnjuje] = @p276, [ZOVE01Opis] = @p277, [ZOVE02Dosezeno] = @p278, [ZOVE02Izpolnjuje] = @p279, [ZOVE02Opis] = @p280, [NetoOgrevanaProstornina] = @p281, [ZOVE03Dosezeno] = @p282, [ZOVE03Izpolnjuje] = @p283, [ZOVE03Opis] = @p284, [ZOVE04Dosezeno] = @p285, [ZOVE04Izpolnjuje] = @p286, [ZOVE04Opis] = @p287, [ZOVE05Dosezeno] = @p288, [ZOVE05Izpolnjuje] = @p289, [ZOVE05Opis] = @p290, [ZOVE06Dosezeno] = @p291, [ZOVE06Izpolnjuje] = @p292, [ZOVE06Opis] = @p293, [ZOVE07Dosezeno] = @p294, [ZOVE07Izpolnjuje] = @p295, [ZOVE07Opis] = @p296, [ZOVE08Dosezeno] = @p297, [ZOVE08Izpolnjuje] = @p298, [ZOVE08Opis] = @p299, [ZOVE09Dosezeno] = @p300, [UporabnaPovrsinaStavbe] = @p301, [ZOVE09Izpolnjuje] = @p302, [ZOVE09Opis] = @p303, [ZOVE10Dosezeno] = @p304, [ZOVE10Izpolnjuje] = @p305, [ZOVE10Opis] = @p306, [QCndAumax] = @p307, [QpAumax] = @p308, [QPV] = @p309, [QfPV] = @p310, [OznakaElaborata] = @p311, [DatumElaborata] = @p312, [QHint13790Tokovi] = @p313, [ProjektnaTemperatura] = @p314, [QCint13790Tokovi] = @p315, [QHint13790Podrobno] = @p316, [QCint13790Podrobno] = @p317, [z] = @p318, [ZOVE01Vir1Dosezeno] = @p319, [ZOVE01Vir1Opis] = @p320, [ZOVE01Vir2Dosezeno] = @p321, [ZOVE01Vir2Opis] = @p322, [ZOVE01Vir3Dosezeno] = @p323, [ZOVE01Vir3Opis] = @p324, [OdgovorniVodjaProjekta] = @p325, [OdgovorniVodjaProjektaSifra] = @p326, [QfDO] = @p327, [NotranjaTemperaturaZrakaGretje] = @p328, [QfDOh] = @p329, [QfDOw] = @p330, [QfDOl] = @p331, [QfSPTE] = @p332, [QfSPTEh] = @p333, [QfSPTEw] = @p334, [QfSPTEE] = @p335, [QfSPTEl] = @p336, [QfGTE] = @p337, [QfGTEh] = @p338, [NotranjaTemperaturaZrakaHlajenje] = @p339, [QfGTEw] = @p340, [QfGTEl] = @p341, [EIUkrepiIzboljsanjaOvoja] = @p342, [EIUkrepiIzboljsanjaEnergetskeUcinkovitosti] = @p343, [EIUkrepiPovecanjaRabeObnovljivihVirov] = @p344, [EIUkrepiOrganizacijski] = @p345, [EIIzdajatelj] = @p346, [EIIzdajateljStPooblastila] = @p347, [EIDatumIzdaje] = @p348, [EIIzdelovalec] = @p349, [EIIzdelovalecStPooblastila] = @p350, [EIStIzkaznice] = @p351, [EIVeljaDo] = @p352, [PodpisIzdelovalcaIzkaza] = @p353, [FotografijaStavbe] = @p354, [EIIzdajateljOdgovornaOseba] = @p355, [EIIzdajateljDatumIzdaje] = @p356, [EIIzdelovalecDatumIzdaje] = @p357, [EIOpozorilo] = @p358, [TipIzracunaToplotneKapaciteteStavbeID] = @p359, [SifraKatastrskeObcine] = @p360, [IDStevilkaStavbe] = @p361, [NacinGradnjeID] = @p362, [LegaStavbeID] = @p363, [ZavetrovanostID] = @p364, [FaktorPrekinitveOgrevanja] = @p365, [SteviloStanovanjskihEnot] = @p366, [Projektant] = @p367, [TemperaturnoObmocje] = @p368, [TemperatureKonstrukcijOdstopajo] = @p369, [ObmocjeOgrevanjaID] = @p370, [ProjektantSifra] = @p371, [TemperaturniPrimankljaj] = @p372, [DovoljenaLetnaPotrebnaToplotaZaOgrevanje] = @p373, [DovoljenaLetnaDovedenaToplota] = @p374, [DovoljeniHtMaxCrtica] = @p375, [ObjektNad1500MNM] = @p376, [QHht] = @p377, [QHgn] = @p378, [QCgn] = @p379, [PodjetjeProjektanta] = @p380, [QCht] = @p381, [QHtr] = @p382, [QHve] = @p383, [QHint] = @p384, [QHsol] = @p385, [QCtr] = @p386, [QCve] = @p387, [QCint] = @p388, [QCsol] = @p389, [QHveMetodaA] = @p390, [PodjetjeProjektantaSifra] = @p391, [QHveMetodaB] = @p392, [QCveMetodaA] = @p393, [QCveMetodaB] = @p394, [QHintMetodaA] = @p395, [QHintMetodaB] = @p396, [QCintMetodaA] = @p397, [QCintMetodaB] = @p398, [HD] = @p399, [Hd_] = @p400, [HgISO13790] = @p401, [Podjetje] = @p402, [HU] = @p403, [HA] = @p404, [HtradjOvojStavbe] = @p405, [HtradjLinijskiToplotniMostovi] = @p406, [HtradjTockovniToplotniMostovi] = @p407, [HtradjTlaDvignjenaNadTeren] = @p408, [HtradjTlaNaTerenu] = @p409, [HtradjOgrevanaKlet] = @p410, [HtradjNeogrevanaKlet] = @p411, [Htradj] = @p412, [PodjetjeSifra] = @p413, [btrD] = @p414, [btrg] = @p415, [btrU] = @p416, [btrA] = @p417, [Hveadj] = @p418, [HveadjMetodaA] = @p419, [HveadjMetodaB] = @p420, [Fiintmn] = @p421, [Fiintmnu] = @p422, [Fisol] = @p423, [QHtrOvojStavbe] = @p424, [QHtrLinijskiToplotniMostovi] = @p425, [QHtrTockovniToplotniMostovi] = @p426, [QHtrTlaDvignjenaNadTeren] = @p427, [QHtrOgrevanaKlet] = @p428, [QHtrNeogrevanaKlet] = @p429, [QCtrOvojStavbe] = @p430, [QCtrLinijskiToplotniMostovi] = @p431, [QCtrTockovniToplotniMostovi] = @p432, [QCtrTlaDvignjenaNadTeren] = @p433, [OdgovorniProjektant] = @p434, [QCtrOgrevanaKlet] = @p435, [QCtrNeogrevanaKlet] = @p436, [CO2] = @p437, [OdgovorniProjektantSifra] = @p438, [CO2Au] = @p439, [CO2Ve] = @p440, [HvMetodaA] = @p441, [HvMetodaB] = @p442, [StevilkaProjekta] = @p443, [aH] = @p444, [aC] = @p445, [A] = @p446, [Komentar] = @p447, [Qf] = @p448, [Investitor] = @p449, [Qfhskupni] = @p450, [Qhf] = @p451, [QhZvezdicaf] = @p452, [Qfcskupni] = @p453, [Qcf] = @p454, [QcZvezdicaf] = @p455, [QfV] = @p456, [Qvaux] = @p457, [Qfst] = @p458, [QstZvezdicaf] = @p459, [NaslovInvestitorja] = @p460, [Qfw] = @p461, [Qwf] = @p462, [Qhoutg] = @p463, [QhZvezdicaoutg] = @p464, [Qcoutg] = @p465, [QcZvezdicaoutg] = @p466, [Qwoutg] = @p467, [Qfh] = @p468, [QhZvezdicaaux] = @p469, [Qfc] = @p470, [PostaInvestitorja] = @p471, [Qcaux] = @p472, [QcZvezdicaaux] = @p473, [Qstaux] = @p474, [Qwaux] = @p475, [Qfl] = @p476, [Qlf] = @p477, [Qlaux] = @p478, [Izpolnjuje16ClenULRS522010] = @p479 WHERE (([ProjektID] = @p480))";
			this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Guid, IsNullable = true, SourceColumn = "ProjektGUID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", IsNullable = true, SourceColumn = "OznakaProjekta" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p3", IsNullable = true, SourceColumn = "ImeProjekta" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p4", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "NapakaID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p5", DbType = global::System.Data.DbType.DateTime, IsNullable = true, SourceColumn = "Datum" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p6", IsNullable = true, SourceColumn = "Avtor" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p7", IsNullable = true, SourceColumn = "Kraj" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p8", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HdOvojStavbe" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p9", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HdTockovniToplotniMostovi" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p10", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HdLinijskiToplotniMostovi" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p11", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HsTlaNaTerenu" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p12", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HsTlaDvignjenaNadTeren" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p13", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HsOgrevanaKlet" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p14", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HsNeogrevanaKlet" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p15", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Hs" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p16", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Hv" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p17", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Ht" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p18", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Cm" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p19", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Hlh" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p20", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "tauH" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p21", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "tauC" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p22", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "X" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p23", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "Y" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p24", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "NovaStavba" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p25", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "PreracunajProjekt" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p26", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "PodatkiOProjektuFormObiskan" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p27", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "ConeFormObiskan" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p28", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "KonstrukcijeProjektaFormObiskan" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p29", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "PodsistemRazvodOgrevalnegaSistemaFormObiskan" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p30", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "PodsistemKurilnaNapravaFormObiskan" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p31", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "PrioritetaGeneratorjevToploteFormObiskan" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p32", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "SistemZaPripravoTopleVodeFormObiskan" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p33", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "SolarniToplotniSistemFormObiskan" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p34", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "ToplotnaCrpalkaFormObiskan" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p35", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "NizkoEnergijskaStavba" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p36", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "SprejemnikSoncneEnergijeFormObiskan" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p37", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "TransportZrakaFormObiskan" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p38", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "GeneratorHladaFormObiskan" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p39", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "GeneratorToploteFormObiskan" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p40", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "OstaleZahtevePravilnikaFormObiskan" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p41", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "PVSistemFormObiskan" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p42", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "KotliFormObiskan" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p43", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipIzracunaID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p44", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipPrograma" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p45", IsNullable = true, SourceColumn = "Verzija" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p46", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CelotnaZunanjaPovrsina" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p47", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CelotnaZunanjaPovrsinaOgrevanaKlet" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p48", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CelotnaZunanjaPovrsinaNeogrevanaKlet" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p49", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CelotnaZunanjaPovrsinaTlaDvignjenaNadTeren" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p50", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CelotnaZunanjaPovrsinaTlaNaTerenu" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p51", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CelotnaZunanjaPovrsinaOvojNeprozorniElementi" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p52", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CelotnaZunanjaPovrsinaOvojProzorniElementi" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p53", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FaktorOblike" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p54", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "EnostavnaNetoProstornina" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p55", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "EnostavnaUporabnaPovrsina" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p56", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "PoenostavljenIzracun50m2" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p57", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "NamembnostStavbeID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p58", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "NacinUpostevanjaToplotnihMostovID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p59", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "VrstaStavbeID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p60", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "VrstaStavbeULRS422002ID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p61", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Q" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p62", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QAu" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p63", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHndAu" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p64", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHnd" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p65", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHndVe" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p66", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHndVemax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p67", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qp" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p68", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QpAu" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p69", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QpVe" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p70", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QVe" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p71", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QVeMax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p72", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtCrtica" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p73", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtCrticaMax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p74", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCnd" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p75", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "LastniPodnebniPodatki" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p76", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ZunanjaTemperatura" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p77", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "NotranjaVlaznost" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p78", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ZunanjaVlaznost" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p79", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Thetaipc" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p80", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Thetaiph" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p81", DbType = global::System.Data.DbType.DateTime, IsNullable = true, SourceColumn = "Narejen" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p82", DbType = global::System.Data.DbType.DateTime, IsNullable = true, SourceColumn = "ZadnjaSprememba" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p83", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ZahtevePravilnik8Clen" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p84", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ZahtevePravilnik15Clen" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p85", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ZahtevePravilnik16Clen" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p86", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ZahtevePravilnik17Clen" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p87", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ZahtevePravilnik18Clen" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p88", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ZahtevePravilnik19Clen" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p89", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ZahtevePravilnik20Clen" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p90", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ZahtevePravilnik21Clen" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p91", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "SoncniKolektorID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p92", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "SoncniKolektorPovrsina" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p93", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipPrikljucitveGeneratorjevToploteID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p94", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "DovoljeneGostoteMociSvetilkCCSIID1" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p95", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "DovoljeneGostoteMociSvetilkCCSIID2" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p96", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "DovoljeneGostoteMociSvetilkCCSIID3" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p97", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "MocSvetilk1" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p98", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "MocSvetilk2" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p99", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "MocSvetilk3" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p100", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ProjektZaID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p101", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipIzracunaNotranjihDobitkovID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p102", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "DaljinskoOgrevanjeFormObiskan" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p103", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "SPTEFormObiskan" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p104", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "GeotermalnaEnergijaFormObiskan" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p105", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "NotranjaTemperatura" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p106", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "EnergentZaHlajenjeEnergentProjektaID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p107", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "EnergentZaOgrevanjeEnergentProjektaID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p108", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qfaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p109", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p110", IsNullable = true, SourceColumn = "PostnaStevilkaInvestitorja" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p111", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QstZvezdicaaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p112", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrhh" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p113", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrwh" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p114", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qth" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p115", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qtc" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p116", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrww" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p117", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qtw" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p118", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfcZvezdica" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p119", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfhZvezdica" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p120", IsNullable = true, SourceColumn = "DrzavaInvestitorja" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p121", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "hg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p122", IsNullable = true, SourceColumn = "NaseljeObjekta" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p123", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EmisijeCO2" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p124", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EmisijeCO2NaEnotoUporabnePovrsine" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p125", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EmisijeCO2NaEnotoOgrevaneProstornine" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p126", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CenaEnergentov" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p127", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Wlight" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p128", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfVe" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p129", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfVeMax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p130", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfAu" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p131", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfhQfw" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p132", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCndAu" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p133", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCndVe" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p134", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCndVemax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p135", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVTMax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p136", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVVMax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p137", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVLMax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p138", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UmMax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p139", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVCMax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p140", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PVHMax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p141", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PVCeMax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p142", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVT" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p143", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVV" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p144", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVL" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p145", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Um" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p146", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVC" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p147", IsNullable = true, SourceColumn = "NaslovObjekta" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p148", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PVH" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p149", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PVCe" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p150", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPE" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p151", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "TemperaturniPresezek" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p152", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHPE" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p153", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCPE" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p154", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QVHp" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p155", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QVHMax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p156", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PVHp" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p157", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QVCMax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p158", IsNullable = true, SourceColumn = "PostaObjekta" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p159", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QVCp" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p160", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PVCp" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p161", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Pc1" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p162", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Pc1Max" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p163", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PcH" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p164", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EcH" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p165", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EcHMax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p166", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "aEcH" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p167", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "bEcH" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p168", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UrNaDanEcH" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p169", IsNullable = true, SourceColumn = "PostnaStevilkaObjekta" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p170", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DniNaTedenEcH" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p171", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Pc2" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p172", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Pc2MAX" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p173", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PcC" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p174", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PcCPrimarniHladilniKrog" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p175", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PcCSekundarniHladilniKrog" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p176", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EcCPrimarniHladilniKrog" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p177", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EcCPrimarniHladilniKrogMax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p178", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "aEcCPrimarniHladilniKrog" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p179", IsNullable = true, SourceColumn = "DrzavaObjekta" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p180", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "bEcCPrimarniHladilniKrog" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p181", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UrNaDanEcCPrimarniHladilniKrog" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p182", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DniNaTedenEcCPrimarniHladilniKrog" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p183", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EcCSekundarniHladilniKrog" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p184", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EcCSekundarniHladilniKrogMax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p185", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "aEcCSekundarniHladilniKrog" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p186", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "bEcCSekundarniHladilniKrog" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p187", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UrNaDanEcCSekundarniHladilniKrog" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p188", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DniNaTedenEcCSekundarniHladilniKrog" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p189", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Pdop" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p190", IsNullable = true, SourceColumn = "ParcelnaStevilka" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p191", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Podp" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p192", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Vdop" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p193", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Vodp" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p194", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PVdop" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p195", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PVodp" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p196", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Evdop" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p197", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EvdopMax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p198", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "aEvdop" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p199", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "bEvdop" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p200", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UrNaDanEvdop" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p201", IsNullable = true, SourceColumn = "KatastrskaObcina" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p202", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DniNaTedenEvdop" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p203", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Evodp" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p204", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EvodpMax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p205", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "aEvodp" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p206", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "bEvodp" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p207", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UrNaDanEvodp" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p208", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DniNaTedenEvodp" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p209", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Thetaeph" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p210", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Thetaepc" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p211", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ASSEMin" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p212", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "nc" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p213", DbType = global::System.Data.DbType.Int16, IsNullable = true, SourceColumn = "ZacetekKurilneSezone" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p214", DbType = global::System.Data.DbType.Int16, IsNullable = true, SourceColumn = "KonecKurilneSezone" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p215", DbType = global::System.Data.DbType.Int16, IsNullable = true, SourceColumn = "ZacetekHlajenja" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p216", DbType = global::System.Data.DbType.Int16, IsNullable = true, SourceColumn = "KonecHlajenja" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p217", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PovprecnaTemperaturaJanuar" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p218", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PovprecnaTemperaturaFebruar" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p219", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PovprecnaTemperaturaMarec" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p220", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PovprecnaTemperaturaApril" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p221", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PovprecnaTemperaturaMaj" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p222", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PovprecnaTemperaturaJunij" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p223", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PovprecnaTemperaturaJulij" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p224", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PovprecnaTemperaturaAvgust" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p225", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PovprecnaTemperaturaSeptember" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p226", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PovprecnaTemperaturaOktober" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p227", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PovprecnaTemperaturaNovember" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p228", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PovprecnaTemperaturaDecember" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p229", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "VlagaJanuar" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p230", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "VlagaFebruar" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p231", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "VlagaMarec" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p232", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "VlagaApril" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p233", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "VlagaMaj" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p234", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "VlagaJunij" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p235", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "VlagaJulij" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p236", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "VlagaAvgust" });
			// In the update list too, @p237 is Etaznost between the August and September humidity
			// values. The numbers must match the SET clause above.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p237", IsNullable = true, SourceColumn = "Etaznost" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p238", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "VlagaSeptember" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p239", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "VlagaOktober" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p240", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "VlagaNovember" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p241", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "VlagaDecember" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p242", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "LetniTemperaturniPrimankljaj" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p243", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PrezracevanjeN" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p244", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "TemperaturaDovedenegaZraka" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p245", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DonosSSE" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p246", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QEPE" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p247", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QE" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p248", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EmisijeCO2H" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p249", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EmisijeCO2C" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p250", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EmisijeCO2E" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p251", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "SprejemnikSoncneEnergijeULRS422002FormObiskan" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p252", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHndAumax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p253", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Ql" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p254", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PrezracevanjeEta" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p255", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "TesnostStavbe" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p256", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ASSE" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p257", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "APV" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p258", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HranilnikLedu" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p259", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Fii" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p260", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiTi" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p261", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FiVi" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p262", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPikaN" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p263", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "LetoIzgradnje" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p264", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Tepc" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p265", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Teph" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p266", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfhAu" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p267", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfcAu" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p268", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfVAu" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p269", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfstAu" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p270", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfwAu" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p271", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QflAu" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p272", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfauxAu" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p273", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "BrutoOgrevanaProstornina" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p274", DbType = global::System.Data.DbType.DateTime, IsNullable = true, SourceColumn = "DatumPGD" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p275", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ZOVE01Dosezeno" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p276", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "ZOVE01Izpolnjuje" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p277", IsNullable = true, SourceColumn = "ZOVE01Opis" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p278", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ZOVE02Dosezeno" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p279", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "ZOVE02Izpolnjuje" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p280", IsNullable = true, SourceColumn = "ZOVE02Opis" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p281", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "NetoOgrevanaProstornina" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p282", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ZOVE03Dosezeno" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p283", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "ZOVE03Izpolnjuje" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p284", IsNullable = true, SourceColumn = "ZOVE03Opis" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p285", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ZOVE04Dosezeno" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p286", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "ZOVE04Izpolnjuje" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p287", IsNullable = true, SourceColumn = "ZOVE04Opis" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p288", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ZOVE05Dosezeno" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p289", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "ZOVE05Izpolnjuje" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p290", IsNullable = true, SourceColumn = "ZOVE05Opis" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p291", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ZOVE06Dosezeno" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p292", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "ZOVE06Izpolnjuje" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p293", IsNullable = true, SourceColumn = "ZOVE06Opis" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p294", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ZOVE07Dosezeno" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p295", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "ZOVE07Izpolnjuje" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p296", IsNullable = true, SourceColumn = "ZOVE07Opis" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p297", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ZOVE08Dosezeno" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p298", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "ZOVE08Izpolnjuje" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p299", IsNullable = true, SourceColumn = "ZOVE08Opis" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p300", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ZOVE09Dosezeno" });
			// @p301 is UporabnaPovrsinaStavbe here as well, between ZOVE09Dosezeno and
			// ZOVE09Izpolnjuje.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p301", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UporabnaPovrsinaStavbe" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p302", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "ZOVE09Izpolnjuje" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p303", IsNullable = true, SourceColumn = "ZOVE09Opis" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p304", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ZOVE10Dosezeno" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p305", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "ZOVE10Izpolnjuje" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p306", IsNullable = true, SourceColumn = "ZOVE10Opis" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p307", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCndAumax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p308", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QpAumax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p309", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPV" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p310", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfPV" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p311", IsNullable = true, SourceColumn = "OznakaElaborata" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p312", DbType = global::System.Data.DbType.DateTime, IsNullable = true, SourceColumn = "DatumElaborata" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p313", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHint13790Tokovi" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p314", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ProjektnaTemperatura" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p315", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCint13790Tokovi" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p316", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHint13790Podrobno" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p317", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCint13790Podrobno" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p318", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "z" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p319", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ZOVE01Vir1Dosezeno" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p320", IsNullable = true, SourceColumn = "ZOVE01Vir1Opis" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p321", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ZOVE01Vir2Dosezeno" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p322", IsNullable = true, SourceColumn = "ZOVE01Vir2Opis" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p323", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ZOVE01Vir3Dosezeno" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p324", IsNullable = true, SourceColumn = "ZOVE01Vir3Opis" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p325", IsNullable = true, SourceColumn = "OdgovorniVodjaProjekta" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p326", IsNullable = true, SourceColumn = "OdgovorniVodjaProjektaSifra" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p327", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfDO" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p328", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "NotranjaTemperaturaZrakaGretje" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p329", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfDOh" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p330", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfDOw" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p331", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfDOl" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p332", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfSPTE" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p333", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfSPTEh" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p334", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfSPTEw" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p335", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfSPTEE" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p336", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfSPTEl" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p337", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfGTE" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p338", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfGTEh" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p339", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "NotranjaTemperaturaZrakaHlajenje" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p340", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfGTEw" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p341", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfGTEl" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p342", IsNullable = true, SourceColumn = "EIUkrepiIzboljsanjaOvoja" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p343", IsNullable = true, SourceColumn = "EIUkrepiIzboljsanjaEnergetskeUcinkovitosti" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p344", IsNullable = true, SourceColumn = "EIUkrepiPovecanjaRabeObnovljivihVirov" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p345", IsNullable = true, SourceColumn = "EIUkrepiOrganizacijski" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p346", IsNullable = true, SourceColumn = "EIIzdajatelj" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p347", IsNullable = true, SourceColumn = "EIIzdajateljStPooblastila" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p348", DbType = global::System.Data.DbType.DateTime, IsNullable = true, SourceColumn = "EIDatumIzdaje" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p349", IsNullable = true, SourceColumn = "EIIzdelovalec" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p350", IsNullable = true, SourceColumn = "EIIzdelovalecStPooblastila" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p351", IsNullable = true, SourceColumn = "EIStIzkaznice" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p352", DbType = global::System.Data.DbType.DateTime, IsNullable = true, SourceColumn = "EIVeljaDo" });
			// The signature and photo bytes are rewritten on every update, even when only another
			// column changed.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p353", DbType = global::System.Data.DbType.Binary, IsNullable = true, SourceColumn = "PodpisIzdelovalcaIzkaza" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p354", DbType = global::System.Data.DbType.Binary, IsNullable = true, SourceColumn = "FotografijaStavbe" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p355", IsNullable = true, SourceColumn = "EIIzdajateljOdgovornaOseba" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p356", DbType = global::System.Data.DbType.DateTime, IsNullable = true, SourceColumn = "EIIzdajateljDatumIzdaje" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p357", DbType = global::System.Data.DbType.DateTime, IsNullable = true, SourceColumn = "EIIzdelovalecDatumIzdaje" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p358", IsNullable = true, SourceColumn = "EIOpozorilo" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p359", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipIzracunaToplotneKapaciteteStavbeID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p360", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "SifraKatastrskeObcine" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p361", IsNullable = true, SourceColumn = "IDStevilkaStavbe" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p362", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "NacinGradnjeID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p363", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "LegaStavbeID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p364", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ZavetrovanostID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p365", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FaktorPrekinitveOgrevanja" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p366", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "SteviloStanovanjskihEnot" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p367", IsNullable = true, SourceColumn = "Projektant" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p368", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TemperaturnoObmocje" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p369", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "TemperatureKonstrukcijOdstopajo" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p370", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ObmocjeOgrevanjaID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p371", IsNullable = true, SourceColumn = "ProjektantSifra" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p372", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "TemperaturniPrimankljaj" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p373", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DovoljenaLetnaPotrebnaToplotaZaOgrevanje" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p374", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DovoljenaLetnaDovedenaToplota" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p375", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DovoljeniHtMaxCrtica" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p376", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "ObjektNad1500MNM" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p377", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHht" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p378", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHgn" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p379", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCgn" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p380", IsNullable = true, SourceColumn = "PodjetjeProjektanta" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p381", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCht" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p382", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHtr" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p383", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHve" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p384", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHint" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p385", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHsol" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p386", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCtr" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p387", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCve" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p388", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCint" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p389", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCsol" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p390", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHveMetodaA" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p391", IsNullable = true, SourceColumn = "PodjetjeProjektantaSifra" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p392", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHveMetodaB" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p393", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCveMetodaA" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p394", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCveMetodaB" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p395", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHintMetodaA" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p396", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHintMetodaB" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p397", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCintMetodaA" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p398", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCintMetodaB" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p399", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HD" });
			// As in the insert, @p400 reads the row's Hd column and the update text stores it in
			// [Hd_].
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p400", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Hd" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p401", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HgISO13790" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p402", IsNullable = true, SourceColumn = "Podjetje" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p403", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HU" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p404", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HA" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p405", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtradjOvojStavbe" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p406", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtradjLinijskiToplotniMostovi" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p407", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtradjTockovniToplotniMostovi" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p408", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtradjTlaDvignjenaNadTeren" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p409", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtradjTlaNaTerenu" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p410", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtradjOgrevanaKlet" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p411", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HtradjNeogrevanaKlet" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p412", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Htradj" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p413", IsNullable = true, SourceColumn = "PodjetjeSifra" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p414", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "btrD" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p415", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "btrg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p416", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "btrU" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p417", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "btrA" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p418", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Hveadj" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p419", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HveadjMetodaA" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p420", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HveadjMetodaB" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p421", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Fiintmn" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p422", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Fiintmnu" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p423", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Fisol" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p424", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHtrOvojStavbe" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p425", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHtrLinijskiToplotniMostovi" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p426", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHtrTockovniToplotniMostovi" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p427", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHtrTlaDvignjenaNadTeren" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p428", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHtrOgrevanaKlet" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p429", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QHtrNeogrevanaKlet" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p430", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCtrOvojStavbe" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p431", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCtrLinijskiToplotniMostovi" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p432", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCtrTockovniToplotniMostovi" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p433", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCtrTlaDvignjenaNadTeren" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p434", IsNullable = true, SourceColumn = "OdgovorniProjektant" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p435", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCtrOgrevanaKlet" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p436", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QCtrNeogrevanaKlet" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p437", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CO2" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p438", IsNullable = true, SourceColumn = "OdgovorniProjektantSifra" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p439", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CO2Au" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p440", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CO2Ve" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p441", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HvMetodaA" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p442", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "HvMetodaB" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p443", IsNullable = true, SourceColumn = "StevilkaProjekta" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p444", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "aH" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p445", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "aC" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p446", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "A" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p447", IsNullable = true, SourceColumn = "Komentar" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p448", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qf" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p449", IsNullable = true, SourceColumn = "Investitor" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p450", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qfhskupni" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p451", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhf" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p452", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QhZvezdicaf" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p453", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qfcskupni" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p454", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qcf" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p455", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QcZvezdicaf" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p456", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QfV" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p457", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qvaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p458", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qfst" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p459", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QstZvezdicaf" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p460", IsNullable = true, SourceColumn = "NaslovInvestitorja" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p461", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qfw" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p462", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwf" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p463", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhoutg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p464", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QhZvezdicaoutg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p465", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qcoutg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p466", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QcZvezdicaoutg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p467", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwoutg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p468", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qfh" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p469", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QhZvezdicaaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p470", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qfc" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p471", IsNullable = true, SourceColumn = "PostaInvestitorja" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p472", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qcaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p473", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QcZvezdicaaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p474", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qstaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p475", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qwaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p476", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qfl" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p477", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qlf" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p478", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qlaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p479", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "Izpolnjuje16ClenULRS522010" });
			// @p480 is the only key parameter. It takes the Original version, so the command
			// targets the database row the data was loaded from even if ProjektID was edited in
			// memory since. The numbering continues after the 479 SET parameters.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p480", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ProjektID", SourceVersion = global::System.Data.DataRowVersion.Original });
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitConnection()
		{
			// Every command of this instance shares this one connection. The identity lookup after
			// an insert depends on running on that same connection.
			this._connection = new global::System.Data.SqlServerCe.SqlCeConnection();
			// The setting is read once, when the connection is first needed. Changing it later
			// does not affect an instance that already has its connection.
			this._connection.ConnectionString = Telnolio.Properties.Settings.Default.TormedexConnectionString;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitCommandCollection()
		{
			// The array holds exactly the two select queries. A new query needs a larger array and
			// its own index.
			this._commandCollection = new global::System.Data.SqlServerCe.SqlCeCommand[2];
			this._commandCollection[0] = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._commandCollection[0].Connection = this.Connection;
			// The database keeps this value in a column named Hd_, and this select renames it to
			// Hd so it fills the table's Hd column. The table also has a separate HD column. The
			// identity mapping Hd -> Hd and the insert and update parameters that read
			// SourceColumn "Hd" all rely on this alias. Without it the value arrives under the
			// name Hd_ and no longer matches the Hd column.
			this._commandCollection[0].CommandText = @"SELECT [ProjektID], [ProjektGUID], [OznakaProjekta], [ImeProjekta], [NapakaID], [Datum], [Avtor], [Kraj], [HdOvojStavbe], [HdTockovniToplotniMostovi], [HdLinijskiToplotniMostovi], [HsTlaNaTerenu], [HsTlaDvignjenaNadTeren], [HsOgrevanaKlet], [HsNeogrevanaKlet], [Hs], [Hv], [Ht], [Cm], [Hlh], [tauH], [tauC], [X], [Y], [NovaStavba], [PreracunajProjekt], [PodatkiOProjektuFormObiskan], [ConeFormObiskan], [KonstrukcijeProjektaFormObiskan], [PodsistemRazvodOgrevalnegaSistemaFormObiskan], [PodsistemKurilnaNapravaFormObiskan], [PrioritetaGeneratorjevToploteFormObiskan], [SistemZaPripravoTopleVodeFormObiskan], [SolarniToplotniSistemFormObiskan], [ToplotnaCrpalkaFormObiskan], [NizkoEnergijskaStavba], [SprejemnikSoncneEnergijeFormObiskan], [TransportZrakaFormObiskan], [GeneratorHladaFormObiskan], [GeneratorToploteFormObiskan], [OstaleZahtevePravilnikaFormObiskan], [PVSistemFormObiskan], [KotliFormObiskan], [TipIzracunaID], [TipPrograma], [Verzija], [CelotnaZunanjaPovrsina], [CelotnaZunanjaPovrsinaOgrevanaKlet], [CelotnaZunanjaPovrsinaNeogrevanaKlet], [CelotnaZunanjaPovrsinaTlaDvignjenaNadTeren], [CelotnaZunanjaPovrsinaTlaNaTerenu], [CelotnaZunanjaPovrsinaOvojNeprozorniElementi], [CelotnaZunanjaPovrsinaOvojProzorniElementi], [FaktorOblike], [EnostavnaNetoProstornina], [EnostavnaUporabnaPovrsina], [PoenostavljenIzracun50m2], [NamembnostStavbeID], [NacinUpostevanjaToplotnihMostovID], [VrstaStavbeID], [VrstaStavbeULRS422002ID], [Q], [QAu], [QHndAu], [QHnd], [QHndVe], [QHndVemax], [Qp], [QpAu], [QpVe], [QVe], [QVeMax], [HtCrtica], [HtCrticaMax], [QCnd], [LastniPodnebniPodatki], [ZunanjaTemperatura], [NotranjaVlaznost], [ZunanjaVlaznost], [Thetaipc], [Thetaiph], [Narejen], [ZadnjaSprememba], [ZahtevePravilnik8Clen], [ZahtevePravilnik15Clen], [ZahtevePravilnik16Clen], [ZahtevePravilnik17Clen], [ZahtevePravilnik18Clen], [ZahtevePravilnik19Clen], [ZahtevePravilnik20Clen], [ZahtevePravilnik21Clen], [SoncniKolektorID], [SoncniKolektorPovrsina], [TipPrikljucitveGeneratorjevToploteID], [DovoljeneGostoteMociSvetilkCCSIID1], [DovoljeneGostoteMociSvetilkCCSIID2], [DovoljeneGostoteMociSvetilkCCSIID3], [MocSvetilk1], [MocSvetilk2], [MocSvetilk3], [ProjektZaID], [TipIzracunaNotranjihDobitkovID], [DaljinskoOgrevanjeFormObiskan], [SPTEFormObiskan], [GeotermalnaEnergijaFormObiskan], [NotranjaTemperatura], [EnergentZaHlajenjeEnergentProjektaID], [EnergentZaOgrevanjeEnergentProjektaID], [Qfaux], [Qhaux], [PostnaStevilkaInvestitorja], [QstZvezdicaaux], [Qrhh], [Qrwh], [Qth], [Qtc], [Qrww], [Qtw], [QfcZvezdica], [QfhZvezdica], [DrzavaInvestitorja], [hg], [NaseljeObjekta], [EmisijeCO2], [EmisijeCO2NaEnotoUporabnePovrsine], [EmisijeCO2NaEnotoOgrevaneProstornine], [CenaEnergentov], [Wlight], [QfVe], [QfVeMax], [QfAu], [QfhQfw], [QCndAu], [QCndVe], [QCndVemax], [FiVTMax], [FiVVMax], [FiVLMax], [UmMax], [FiVCMax], [PVHMax], [PVCeMax], [FiVT], [FiVV], [FiVL], [Um], [FiVC], [NaslovObjekta], [PVH], [PVCe], [QPE], [TemperaturniPresezek], [QHPE], [QCPE], [QVHp], [QVHMax], [PVHp], [QVCMax], [PostaObjekta], [QVCp], [PVCp], [Pc1], [Pc1Max], [PcH], [EcH], [EcHMax], [aEcH], [bEcH], [UrNaDanEcH], [PostnaStevilkaObjekta], [DniNaTedenEcH], [Pc2], [Pc2MAX], [PcC], [PcCPrimarniHladilniKrog], [PcCSekundarniHladilniKrog], [EcCPrimarniHladilniKrog], [EcCPrimarniHladilniKrogMax], [aEcCPrimarniHladilniKrog], [DrzavaObjekta], [bEcCPrimarniHladilniKrog], [UrNaDanEcCPrimarniHladilniKrog], [DniNaTedenEcCPrimarniHladilniKrog], [EcCSekundarniHladilniKrog], [EcCSekundarniHladilniKrogMax], [aEcCSekundarniHladilniKrog], [bEcCSekundarniHladilniKrog], [UrNaDanEcCSekundarniHladilniKrog], [DniNaTedenEcCSekundarniHladilniKrog], [Pdop], [ParcelnaStevilka], [Podp], [Vdop], [Vodp], [PVdop], [PVodp], [Evdop], [EvdopMax], [aEvdop], [bEvdop], [UrNaDanEvdop], [KatastrskaObcina], [DniNaTedenEvdop], [Evodp], [EvodpMax], [aEvodp], [bEvodp], [UrNaDanEvodp], [DniNaTedenEvodp], [Thetaeph], [Thetaepc], [ASSEMin], [nc], [ZacetekKurilneSezone], [KonecKurilneSezone], [ZacetekHlajenja], [KonecHlajenja], [PovprecnaTemperaturaJanuar], [PovprecnaTemperaturaFebruar], [PovprecnaTemperaturaMarec], [PovprecnaTemperaturaApril], [PovprecnaTemperaturaMaj], [PovprecnaTemperaturaJunij], [PovprecnaTemperaturaJulij], [PovprecnaTemperaturaAvgust], [PovprecnaTemperaturaSeptember], [PovprecnaTemperaturaOktober], [PovprecnaTemperaturaNovember], [PovprecnaTemperaturaDecember], [VlagaJanuar], [VlagaFebruar], [VlagaMarec], [VlagaApril], [VlagaMaj], [VlagaJunij], [VlagaJulij], [VlagaAvgust], [Etaznost], [VlagaSeptember], [VlagaOktober], [VlagaNovember], [VlagaDecember], [LetniTemperaturniPrimankljaj], [PrezracevanjeN], [TemperaturaDovedenegaZraka], [DonosSSE], [QEPE], [QE], [EmisijeCO2H], [EmisijeCO2C], [EmisijeCO2E], [SprejemnikSoncneEnergijeULRS422002FormObiskan], [QHndAumax], [Ql], [PrezracevanjeEta], [TesnostStavbe], [ASSE], [APV], [HranilnikLedu], [Fii], [FiTi], [FiVi], [QPikaN], [LetoIzgradnje], [Tepc], [Teph], [QfhAu], [QfcAu], [QfVAu], [QfstAu], [QfwAu], [QflAu], [QfauxAu], [BrutoOgrevanaProstornina], [DatumPGD], [ZOVE01Dosezeno], [ZOVE01Izpolnjuje], [ZOVE01Opis], [ZOVE02Dosezeno], [ZOVE02Izpolnjuje], [ZOVE02Opis], [NetoOgrevanaProstornina], [ZOVE03Dosezeno], [ZOVE03Izpolnjuje], [ZOVE03Opis], [ZOVE04Dosezeno], [ZOVE04Izpolnjuje], [ZOVE04Opis], [ZOVE05Dosezeno], [ZOVE05Izpolnjuje], [ZOVE05Opis], [ZOVE06Dosezeno], [ZOVE06Izpolnjuje], [ZOVE06Opis], [ZOVE07Dosezeno], [ZOVE07Izpolnjuje], [ZOVE07Opis], [ZOVE08Dosezeno], [ZOVE08Izpolnjuje], [ZOVE08Opis], [ZOVE09Dosezeno], [UporabnaPovrsinaStavbe], [ZOVE09Izpolnjuje], [ZOVE09Opis], [ZOVE10Dosezeno], [ZOVE10Izpolnjuje], [ZOVE10Opis], [QCndAumax], [QpAumax], [QPV], [QfPV], [OznakaElaborata], [DatumElaborata], [QHint13790Tokovi], [ProjektnaTemperatura], [QCint13790Tokovi], [QHint13790Podrobno], [QCint13790Podrobno], [z], [ZOVE01Vir1Dosezeno], [ZOVE01Vir1Opis], [ZOVE01Vir2Dosezeno], [ZOVE01Vir2Opis], [ZOVE01Vir3Dosezeno], [ZOVE01Vir3Opis], [OdgovorniVodjaProjekta], [OdgovorniVodjaProjektaSifra], [QfDO], [NotranjaTemperaturaZrakaGretje], [QfDOh], [QfDOw], [QfDOl], [QfSPTE], [QfSPTEh], [QfSPTEw], [QfSPTEE], [QfSPTEl], [QfGTE], [QfGTEh], [NotranjaTemperaturaZrakaHlajenje], [QfGTEw], [QfGTEl], [EIUkrepiIzboljsanjaOvoja], [EIUkrepiIzboljsanjaEnergetskeUcinkovitosti], [EIUkrepiPovecanjaRabeObnovljivihVirov], [EIUkrepiOrganizacijski], [EIIzdajatelj], [EIIzdajateljStPooblastila], [EIDatumIzdaje], [EIIzdelovalec], [EIIzdelovalecStPooblastila], [EIStIzkaznice], [EIVeljaDo], [PodpisIzdelovalcaIzkaza], [FotografijaStavbe], [EIIzdajateljOdgovornaOseba], [EIIzdajateljDatumIzdaje], [EIIzdelovalecDatumIzdaje], [EIOpozorilo], [TipIzracunaToplotneKapaciteteStavbeID], [SifraKatastrskeObcine], [IDStevilkaStavbe], [NacinGradnjeID], [LegaStavbeID], [ZavetrovanostID], [FaktorPrekinitveOgrevanja], [SteviloStanovanjskihEnot], [Projektant], [TemperaturnoObmocje], [TemperatureKonstrukcijOdstopajo], [ObmocjeOgrevanjaID], [ProjektantSifra], [TemperaturniPrimankljaj], [DovoljenaLetnaPotrebnaToplotaZaOgrevanje], [DovoljenaLetnaDovedenaToplota], [DovoljeniHtMaxCrtica], [ObjektNad1500MNM], [QHht], [QHgn], [QCgn], [PodjetjeProjektanta], [QCht], [QHtr], [QHve], [QHint], [QHsol], [QCtr], [QCve], [QCint], [QCsol], [QHveMetodaA], [PodjetjeProjektantaSifra], [QHveMetodaB], [QCveMetodaA], [QCveMetodaB], [QHintMetodaA], [QHintMetodaB], [QCintMetodaA], [QCintMetodaB], [HD], [Hd_] AS [Hd], [HgISO13790], [Podjetje], [HU], [HA], [HtradjOvojStavbe], [HtradjLinijskiToplotniMostovi], [HtradjTockovniToplotniMostovi], [HtradjTlaDvignjenaNadTeren], [HtradjTlaNaTerenu], [HtradjOgrevanaKlet], [HtradjNeogrevanaKlet], [Htradj], [PodjetjeSifra], [btrD], [btrg], [btrU], [btrA], [Hveadj], [HveadjMetodaA], [HveadjMetodaB], [Fiintmn], [Fiintmnu], [Fisol], [QHtrOvojStavbe], [QHtrLinijskiToplotniMostovi], [QHtrTockovniToplotniMostovi], [QHtrTlaDvignjenaNadTeren], [QHtrOgrevanaKlet], [QHtrNeogrevanaKlet], [QCtrOvojStavbe], [QCtrLinijskiToplotniMostovi], [QCtrTockovniToplotniMostovi], [QCtrTlaDvignjenaNadTeren], [OdgovorniProjektant], [QCtrOgrevanaKlet], [QCtrNeogrevanaKlet], [CO2], [OdgovorniProjektantSifra], [CO2Au], [CO2Ve], [HvMetodaA], [HvMetodaB], [StevilkaProjekta], [aH], [aC], [A], [Komentar], [Qf], [Investitor], [Qfhskupni], [Qhf], [QhZvezdicaf], [Qfcskupni], [Qcf], [QcZvezdicaf], [QfV], [Qvaux], [Qfst], [QstZvezdicaf], [NaslovInvestitorja], [Qfw], [Qwf], [Qhoutg], [QhZvezdicaoutg], [Qcoutg], [QcZvezdicaoutg], [Qwoutg], [Qfh], [QhZvezdicaaux], [Qfc], [PostaInvestitorja], [Qcaux], [QcZvezdicaaux], [Qstaux], [Qwaux], [Qfl], [Qlf], [Qlaux], [Izpolnjuje16ClenULRS522010] FROM [Projekti]";
			this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
			this._commandCollection[1] = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._commandCollection[1].Connection = this.Connection;
			// This text repeats the select list of the query above, including the alias [Hd_] AS
			// [Hd], and only adds the key filter. Keep the two lists identical. Otherwise Fill and
			// FillByProjektID load different column sets into the same table.
			this._commandCollection[1].CommandText = @"SELECT [ProjektID], [ProjektGUID], [OznakaProjekta], [ImeProjekta], [NapakaID], [Datum], [Avtor], [Kraj], [HdOvojStavbe], [HdTockovniToplotniMostovi], [HdLinijskiToplotniMostovi], [HsTlaNaTerenu], [HsTlaDvignjenaNadTeren], [HsOgrevanaKlet], [HsNeogrevanaKlet], [Hs], [Hv], [Ht], [Cm], [Hlh], [tauH], [tauC], [X], [Y], [NovaStavba], [PreracunajProjekt], [PodatkiOProjektuFormObiskan], [ConeFormObiskan], [KonstrukcijeProjektaFormObiskan], [PodsistemRazvodOgrevalnegaSistemaFormObiskan], [PodsistemKurilnaNapravaFormObiskan], [PrioritetaGeneratorjevToploteFormObiskan], [SistemZaPripravoTopleVodeFormObiskan], [SolarniToplotniSistemFormObiskan], [ToplotnaCrpalkaFormObiskan], [NizkoEnergijskaStavba], [SprejemnikSoncneEnergijeFormObiskan], [TransportZrakaFormObiskan], [GeneratorHladaFormObiskan], [GeneratorToploteFormObiskan], [OstaleZahtevePravilnikaFormObiskan], [PVSistemFormObiskan], [KotliFormObiskan], [TipIzracunaID], [TipPrograma], [Verzija], [CelotnaZunanjaPovrsina], [CelotnaZunanjaPovrsinaOgrevanaKlet], [CelotnaZunanjaPovrsinaNeogrevanaKlet], [CelotnaZunanjaPovrsinaTlaDvignjenaNadTeren], [CelotnaZunanjaPovrsinaTlaNaTerenu], [CelotnaZunanjaPovrsinaOvojNeprozorniElementi], [CelotnaZunanjaPovrsinaOvojProzorniElementi], [FaktorOblike], [EnostavnaNetoProstornina], [EnostavnaUporabnaPovrsina], [PoenostavljenIzracun50m2], [NamembnostStavbeID], [NacinUpostevanjaToplotnihMostovID], [VrstaStavbeID], [VrstaStavbeULRS422002ID], [Q], [QAu], [QHndAu], [QHnd], [QHndVe], [QHndVemax], [Qp], [QpAu], [QpVe], [QVe], [QVeMax], [HtCrtica], [HtCrticaMax], [QCnd], [LastniPodnebniPodatki], [ZunanjaTemperatura], [NotranjaVlaznost], [ZunanjaVlaznost], [Thetaipc], [Thetaiph], [Narejen], [ZadnjaSprememba], [ZahtevePravilnik8Clen], [ZahtevePravilnik15Clen], [ZahtevePravilnik16Clen], [ZahtevePravilnik17Clen], [ZahtevePravilnik18Clen], [ZahtevePravilnik19Clen], [ZahtevePravilnik20Clen], [ZahtevePravilnik21Clen], [SoncniKolektorID], [SoncniKolektorPovrsina], [TipPrikljucitveGeneratorjevToploteID], [DovoljeneGostoteMociSvetilkCCSIID1], [DovoljeneGostoteMociSvetilkCCSIID2], [DovoljeneGostoteMociSvetilkCCSIID3], [MocSvetilk1], [MocSvetilk2], [MocSvetilk3], [ProjektZaID], [TipIzracunaNotranjihDobitkovID], [DaljinskoOgrevanjeFormObiskan], [SPTEFormObiskan], [GeotermalnaEnergijaFormObiskan], [NotranjaTemperatura], [EnergentZaHlajenjeEnergentProjektaID], [EnergentZaOgrevanjeEnergentProjektaID], [Qfaux], [Qhaux], [PostnaStevilkaInvestitorja], [QstZvezdicaaux], [Qrhh], [Qrwh], [Qth], [Qtc], [Qrww], [Qtw], [QfcZvezdica], [QfhZvezdica], [DrzavaInvestitorja], [hg], [NaseljeObjekta], [EmisijeCO2], [EmisijeCO2NaEnotoUporabnePovrsine], [EmisijeCO2NaEnotoOgrevaneProstornine], [CenaEnergentov], [Wlight], [QfVe], [QfVeMax], [QfAu], [QfhQfw], [QCndAu], [QCndVe], [QCndVemax], [FiVTMax], [FiVVMax], [FiVLMax], [UmMax], [FiVCMax], [PVHMax], [PVCeMax], [FiVT], [FiVV], [FiVL], [Um], [FiVC], [NaslovObjekta], [PVH], [PVCe], [QPE], [TemperaturniPresezek], [QHPE], [QCPE], [QVHp], [QVHMax], [PVHp], [QVCMax], [PostaObjekta], [QVCp], [PVCp], [Pc1], [Pc1Max], [PcH], [EcH], [EcHMax], [aEcH], [bEcH], [UrNaDanEcH], [PostnaStevilkaObjekta], [DniNaTedenEcH], [Pc2], [Pc2MAX], [PcC], [PcCPrimarniHladilniKrog], [PcCSekundarniHladilniKrog], [EcCPrimarniHladilniKrog], [EcCPrimarniHladilniKrogMax], [aEcCPrimarniHladilniKrog], [DrzavaObjekta], [bEcCPrimarniHladilniKrog], [UrNaDanEcCPrimarniHladilniKrog], [DniNaTedenEcCPrimarniHladilniKrog], [EcCSekundarniHladilniKrog], [EcCSekundarniHladilniKrogMax], [aEcCSekundarniHladilniKrog], [bEcCSekundarniHladilniKrog], [UrNaDanEcCSekundarniHladilniKrog], [DniNaTedenEcCSekundarniHladilniKrog], [Pdop], [ParcelnaStevilka], [Podp], [Vdop], [Vodp], [PVdop], [PVodp], [Evdop], [EvdopMax], [aEvdop], [bEvdop], [UrNaDanEvdop], [KatastrskaObcina], [DniNaTedenEvdop], [Evodp], [EvodpMax], [aEvodp], [bEvodp], [UrNaDanEvodp], [DniNaTedenEvodp], [Thetaeph], [Thetaepc], [ASSEMin], [nc], [ZacetekKurilneSezone], [KonecKurilneSezone], [ZacetekHlajenja], [KonecHlajenja], [PovprecnaTemperaturaJanuar], [PovprecnaTemperaturaFebruar], [PovprecnaTemperaturaMarec], [PovprecnaTemperaturaApril], [PovprecnaTemperaturaMaj], [PovprecnaTemperaturaJunij], [PovprecnaTemperaturaJulij], [PovprecnaTemperaturaAvgust], [PovprecnaTemperaturaSeptember], [PovprecnaTemperaturaOktober], [PovprecnaTemperaturaNovember], [PovprecnaTemperaturaDecember], [VlagaJanuar], [VlagaFebruar], [VlagaMarec], [VlagaApril], [VlagaMaj], [VlagaJunij], [VlagaJulij], [VlagaAvgust], [Etaznost], [VlagaSeptember], [VlagaOktober], [VlagaNovember], [VlagaDecember], [LetniTemperaturniPrimankljaj], [PrezracevanjeN], [TemperaturaDovedenegaZraka], [DonosSSE], [QEPE], [QE], [EmisijeCO2H], [EmisijeCO2C], [EmisijeCO2E], [SprejemnikSoncneEnergijeULRS422002FormObiskan], [QHndAumax], [Ql], [PrezracevanjeEta], [TesnostStavbe], [ASSE], [APV], [HranilnikLedu], [Fii], [FiTi], [FiVi], [QPikaN], [LetoIzgradnje], [Tepc], [Teph], [QfhAu], [QfcAu], [QfVAu], [QfstAu], [QfwAu], [QflAu], [QfauxAu], [BrutoOgrevanaProstornina], [DatumPGD], [ZOVE01Dosezeno], [ZOVE01Izpolnjuje], [ZOVE01Opis], [ZOVE02Dosezeno], [ZOVE02Izpolnjuje], [ZOVE02Opis], [NetoOgrevanaProstornina], [ZOVE03Dosezeno], [ZOVE03Izpolnjuje], [ZOVE03Opis], [ZOVE04Dosezeno], [ZOVE04Izpolnjuje], [ZOVE04Opis], [ZOVE05Dosezeno], [ZOVE05Izpolnjuje], [ZOVE05Opis], [ZOVE06Dosezeno], [ZOVE06Izpolnjuje], [ZOVE06Opis], [ZOVE07Dosezeno], [ZOVE07Izpolnjuje], [ZOVE07Opis], [ZOVE08Dosezeno], [ZOVE08Izpolnjuje], [ZOVE08Opis], [ZOVE09Dosezeno], [UporabnaPovrsinaStavbe], [ZOVE09Izpolnjuje], [ZOVE09Opis], [ZOVE10Dosezeno], [ZOVE10Izpolnjuje], [ZOVE10Opis], [QCndAumax], [QpAumax], [QPV], [QfPV], [OznakaElaborata], [DatumElaborata], [QHint13790Tokovi], [ProjektnaTemperatura], [QCint13790Tokovi], [QHint13790Podrobno], [QCint13790Podrobno], [z], [ZOVE01Vir1Dosezeno], [ZOVE01Vir1Opis], [ZOVE01Vir2Dosezeno], [ZOVE01Vir2Opis], [ZOVE01Vir3Dosezeno], [ZOVE01Vir3Opis], [OdgovorniVodjaProjekta], [OdgovorniVodjaProjektaSifra], [QfDO], [NotranjaTemperaturaZrakaGretje], [QfDOh], [QfDOw], [QfDOl], [QfSPTE], [QfSPTEh], [QfSPTEw], [QfSPTEE], [QfSPTEl], [QfGTE], [QfGTEh], [NotranjaTemperaturaZrakaHlajenje], [QfGTEw], [QfGTEl], [EIUkrepiIzboljsanjaOvoja], [EIUkrepiIzboljsanjaEnergetskeUcinkovitosti], [EIUkrepiPovecanjaRabeObnovljivihVirov], [EIUkrepiOrganizacijski], [EIIzdajatelj], [EIIzdajateljStPooblastila], [EIDatumIzdaje], [EIIzdelovalec], [EIIzdelovalecStPooblastila], [EIStIzkaznice], [EIVeljaDo], [PodpisIzdelovalcaIzkaza], [FotografijaStavbe], [EIIzdajateljOdgovornaOseba], [EIIzdajateljDatumIzdaje], [EIIzdelovalecDatumIzdaje], [EIOpozorilo], [TipIzracunaToplotneKapaciteteStavbeID], [SifraKatastrskeObcine], [IDStevilkaStavbe], [NacinGradnjeID], [LegaStavbeID], [ZavetrovanostID], [FaktorPrekinitveOgrevanja], [SteviloStanovanjskihEnot], [Projektant], [TemperaturnoObmocje], [TemperatureKonstrukcijOdstopajo], [ObmocjeOgrevanjaID], [ProjektantSifra], [TemperaturniPrimankljaj], [DovoljenaLetnaPotrebnaToplotaZaOgrevanje], [DovoljenaLetnaDovedenaToplota], [DovoljeniHtMaxCrtica], [ObjektNad1500MNM], [QHht], [QHgn], [QCgn], [PodjetjeProjektanta], [QCht], [QHtr], [QHve], [QHint], [QHsol], [QCtr], [QCve], [QCint], [QCsol], [QHveMetodaA], [PodjetjeProjektantaSifra], [QHveMetodaB], [QCveMetodaA], [QCveMetodaB], [QHintMetodaA], [QHintMetodaB], [QCintMetodaA], [QCintMetodaB], [HD], [Hd_] AS [Hd], [HgISO13790], [Podjetje], [HU], [HA], [HtradjOvojStavbe], [HtradjLinijskiToplotniMostovi], [HtradjTockovniToplotniMostovi], [HtradjTlaDvignjenaNadTeren], [HtradjTlaNaTerenu], [HtradjOgrevanaKlet], [HtradjNeogrevanaKlet], [Htradj], [PodjetjeSifra], [btrD], [btrg], [btrU], [btrA], [Hveadj], [HveadjMetodaA], [HveadjMetodaB], [Fiintmn], [Fiintmnu], [Fisol], [QHtrOvojStavbe], [QHtrLinijskiToplotniMostovi], [QHtrTockovniToplotniMostovi], [QHtrTlaDvignjenaNadTeren], [QHtrOgrevanaKlet], [QHtrNeogrevanaKlet], [QCtrOvojStavbe], [QCtrLinijskiToplotniMostovi], [QCtrTockovniToplotniMostovi], [QCtrTlaDvignjenaNadTeren], [OdgovorniProjektant], [QCtrOgrevanaKlet], [QCtrNeogrevanaKlet], [CO2], [OdgovorniProjektantSifra], [CO2Au], [CO2Ve], [HvMetodaA], [HvMetodaB], [StevilkaProjekta], [aH], [aC], [A], [Komentar], [Qf], [Investitor], [Qfhskupni], [Qhf], [QhZvezdicaf], [Qfcskupni], [Qcf], [QcZvezdicaf], [QfV], [Qvaux], [Qfst], [QstZvezdicaf], [NaslovInvestitorja], [Qfw], [Qwf], [Qhoutg], [QhZvezdicaoutg], [Qcoutg], [QcZvezdicaoutg], [Qwoutg], [Qfh], [QhZvezdicaaux], [Qfc], [PostaInvestitorja], [Qcaux], [QcZvezdicaaux], [Qstaux], [Qwaux], [Qfl], [Qlf], [Qlaux], [Izpolnjuje16ClenULRS522010] FROM [Projekti] WHERE [ProjektID] = @ProjektID";
			this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
			// Size 4 is the byte width of an Int32. FillByProjektID sets the value before each
			// run.
			this._commandCollection[1].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@ProjektID", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "ProjektID" });
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
		public virtual int Fill(ProjektDataSet.ProjektiDataTable dataTable)
		{
			// Both fill methods share one adapter and swap its SelectCommand on every call, so one
			// instance should not run two fills at once.
			this.Adapter.SelectCommand = this.CommandCollection[0];
			if ((this.ClearBeforeFill == true))
			{
				// With ClearBeforeFill off, loaded rows are merged in. If the table has a primary
				// key, rows with a matching key are refreshed, and the rest are appended.
				dataTable.Clear();
			}
			int returnValue = this.Adapter.Fill(dataTable);
			return returnValue;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
		public virtual int FillByProjektID(ProjektDataSet.ProjektiDataTable dataTable, global::System.Nullable<int> ProjektID)
		{
			this.Adapter.SelectCommand = this.CommandCollection[1];
			if ((ProjektID.HasValue == true))
			{
				this.Adapter.SelectCommand.Parameters[0].Value = ((int)(ProjektID.Value));
			}
			else
			{
				// A null key becomes WHERE ProjektID = NULL, which matches no row. With
				// ClearBeforeFill on, passing null empties the table and returns 0.
				this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
			}
			if ((this.ClearBeforeFill == true))
			{
				// Clearing happens after the parameter is set and before the query runs, so an
				// empty result still leaves the table empty.
				dataTable.Clear();
			}
			int returnValue = this.Adapter.Fill(dataTable);
			return returnValue;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		public virtual int Update(global::System.Data.DataRow dataRow)
		{
			return this.Adapter.Update(new global::System.Data.DataRow[] {
						dataRow});
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		public virtual int Update(global::System.Data.DataRow[] dataRows)
		{
			return this.Adapter.Update(dataRows);
		}
	}
}
