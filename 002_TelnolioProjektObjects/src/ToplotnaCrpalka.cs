/*
 * Models a heat pump element of a project: it loads its inputs and results from a
 * ProjektDataSet.ToplotnaCrpalkaRow, validates its links, computes monthly and yearly energy
 * figures, and saves, exports and imports them. Creation runs LoadFromRow, which fills the fields
 * and wraps the related monthly-result rows and heat-input rows in child objects. InitUsedObjects
 * then resolves the installation zone from its ID and registers the pump in that zone's
 * UporabljenaV. Izracunaj checks the zone, the hot-water system and the distribution links,
 * records an error code through Projekt on the first failure, and otherwise walks MesecniRezultati
 * month by month using the demand Projekt reports for each month index. The yearly totals it sums
 * feed the Q and E getters, the REI export and SaveToRow, which writes the fields back to the row
 * and then has every child save itself.
 */
namespace Telnolio.ProjektObjects {
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using Telnolio.DataSets;
    using Telnolio.ProjektObjects.ConaObjects;
    using ElveRen;
    using Telnolio.Utils;

	/// <summary>
	/// Each setter of the tracked properties below sets Modified to whether the new value differs
	/// from the old one, so assigning an unchanged value sets Modified to false. Loading and
	/// importing write the backing fields directly and leave Modified as it is.
	/// </summary>
	public class ToplotnaCrpalka : ElementProjektaSPrioriteto {

		/// <summary>
		/// Backing row: InternalLoadFromRow reads from it, InternalSaveToRow writes to it, and
		/// ReloadID takes ElementID from it.
		/// </summary>
		private ProjektDataSet.ToplotnaCrpalkaRow toplotnaCrpalkaRow;
		public ProjektDataSet.ToplotnaCrpalkaRow ToplotnaCrpalkaRow {
			get { return this.toplotnaCrpalkaRow; }
			set { this.toplotnaCrpalkaRow = value; }
		}

		/// <summary>
		/// One entry per month, in the order PripraviMesecneRezultate creates them. Izracunaj
		/// passes each list index to Projekt as the month index, so this order has to match
		/// Projekt.MesecniRezultatiInfo.
		/// </summary>
		private TormedexBindingList<ToplotnaCrpalkaMesecniRezultat> mesecniRezultati;
		public TormedexBindingList<ToplotnaCrpalkaMesecniRezultat> MesecniRezultati {
			get { return this.mesecniRezultati; }
			set { this.mesecniRezultati = value; }
		}
				
		/// <summary>
		/// Zone resolved from conaNamestitveConaID by Projekt.DobiCono. It stays null until
		/// InitUsedObjects or the ConaNamestitveConaID setter resolves it, and whenever DobiCono
		/// returns null.
		/// </summary>
		private Cona conaNamestitve;

		/// <summary>
		/// Links from this pump into heating distribution subsystems. DodajVnesenoToploto and
		/// BrisiVnesenoToploto keep this list in step with
		/// Projekt.VnesenaToplotaToplotneCrpalkeVRazvodniSistemOgreval.
		/// </summary>
		private TormedexBindingList<VnesenaToplotaToplotneCrpalkeVRazvodniSistemOgreval> vnesenaToplotaVRazvodneSisteme;

		/// <summary>
		/// The getter builds the text from SifraElementa and OpisElementa, so "TC1" and "Ground
		/// pump" give "TC1 - Ground pump". The setter passes the value to the base, so the value
		/// set is not what this getter returns.
		/// </summary>
		public override string SkupenOpis {
			get { return this.SifraElementa + " - " + this.OpisElementa; }
			set { base.SkupenOpis = value; }
		}

		/// <summary>
		/// Sets modified directly, creates both child lists empty and clears the zone reference
		/// before LoadFromRow runs, because LoadFromRow adds children to these lists. The zone
		/// stays null until InitUsedObjects runs.
		/// </summary>
		public ToplotnaCrpalka(ProjektDataSet.ToplotnaCrpalkaRow toplotnaCrpalkaRow, Projekt projekt)
			: base(projekt) {
			this.modified = true;
			this.toplotnaCrpalkaRow = toplotnaCrpalkaRow;
			this.mesecniRezultati = new TormedexBindingList<ToplotnaCrpalkaMesecniRezultat>();
			this.vnesenaToplotaVRazvodneSisteme = new TormedexBindingList<VnesenaToplotaToplotneCrpalkeVRazvodniSistemOgreval>();
			this.conaNamestitve = null;
			this.LoadFromRow();
		}

		/// <summary>
		/// Runs the base load first, then wraps each related monthly-result row and each heat-input
		/// row of the backing row in a child object that has this pump as its owner. It adds to the
		/// lists as they are and does not clear them first.
		/// </summary>
		public override void LoadFromRow() {
			base.LoadFromRow();
			this.modified = true;
			foreach (ProjektDataSet.ToplotnaCrpalkaMesecniRezultatiRow r in this.toplotnaCrpalkaRow.GetToplotnaCrpalkaMesecniRezultatiRows()) {
				this.MesecniRezultati.Add(new ToplotnaCrpalkaMesecniRezultat(r, this));
			}
			foreach (ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow r in this.toplotnaCrpalkaRow.GetVnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRows()) {
				this.VnesenaToplotaVRazvodneSisteme.Add(new VnesenaToplotaToplotneCrpalkeVRazvodniSistemOgreval(r, this));
			}
		}
		/// <summary>
		/// Clears the modified flag after the base save, then has every monthly result and every
		/// heat-input link write itself to its own row.
		/// </summary>
		public override void SaveToRow() {
			base.SaveToRow();
			this.modified = false;
			foreach (ToplotnaCrpalkaMesecniRezultat r in this.MesecniRezultati) {
				r.SaveToRow();
			}
			foreach (VnesenaToplotaToplotneCrpalkeVRazvodniSistemOgreval r in this.VnesenaToplotaVRazvodneSisteme) {
				r.SaveToRow();
			}
		}
		/// <summary>
		/// Relies on base.ExportToXML having appended this pump's element as the last child of
		/// parentElement, since LastChild is taken as the node to extend. Two container elements,
		/// MesecniRezultati and VnesenaToplotaVRazvodneSisteme, are added under it, and each child
		/// writes itself into its container. With empty lists the containers are written empty.
		/// </summary>
		public override void ExportToXML(XmlElement parentElement) {
			base.ExportToXML(parentElement);
            XmlNode node = parentElement.LastChild;
            XmlElement rezultatiElement = parentElement.OwnerDocument.CreateElement("MesecniRezultati");
            node.AppendChild(rezultatiElement);
            foreach (ToplotnaCrpalkaMesecniRezultat r in this.MesecniRezultati) {
                r.ExportToXML(rezultatiElement);
            }

			XmlElement vnesenaToplotaElement = parentElement.OwnerDocument.CreateElement("VnesenaToplotaVRazvodneSisteme");
			node.AppendChild(vnesenaToplotaElement);
			foreach (VnesenaToplotaToplotneCrpalkeVRazvodniSistemOgreval vnesenaToplota in VnesenaToplotaVRazvodneSisteme) {
				vnesenaToplota.ExportToXML(vnesenaToplotaElement);
			}
		}
		/// <summary>
		/// Reads this pump's own values first. Then, for each link node under
		/// VnesenaToplotaVRazvodneSisteme, it creates a fresh link through DodajVnesenoToploto,
		/// which adds a row with defaults and recalculates, and lets the link overwrite those
		/// defaults from the node. InitUsedObjects runs last, so the zone ID just imported (already
		/// remapped) is resolved and this pump is registered with that zone.
		/// </summary>
		public override bool ImportFromXML(XmlElement element, XMLImportHelper importHelper) {
			this.InternalImportFromXML(element, importHelper);
			XmlNodeList nodes = element.SelectNodes("VnesenaToplotaVRazvodneSisteme/VnesenaToplotaGeneratorjaToploteVRazvodniSistemOgreval");
			foreach (XmlNode n in nodes) {
				VnesenaToplotaToplotneCrpalkeVRazvodniSistemOgreval ogreval = this.DodajVnesenoToploto();
				ogreval.ImportFromXML((XmlElement)n, importHelper);
			}
			this.InitUsedObjects();
			return true;
		}
		/// <summary>
		/// Rebuilds the monthly results to line up with Projekt.MesecniRezultatiInfo. Every
		/// existing row is marked deleted and the deletions are pushed through the table adapter.
		/// Then one new row per project month is created, copying the project, element, result and
		/// month IDs, the day counts and the heating start and end, and a second Update inserts the
		/// new rows. The adapter receives the whole ToplotnaCrpalkaMesecniRezultati table, so
		/// pending changes to other elements' rows in it are sent in the same call.
		/// </summary>
		public void PripraviMesecneRezultate() {
			foreach (ToplotnaCrpalkaMesecniRezultat r in this.MesecniRezultati) {
				r.ToplotnaCrpalkaMesecniRezultatRow.Delete();
			}
			this.DataAccess.Projekt.ToplotnaCrpalkaMesecniRezultatiTableAdapter.Update(this.ProjektDataSet.ToplotnaCrpalkaMesecniRezultati);

			// Cleared only after the rows were deleted through the old wrappers; clearing first
			// would lose the references needed to delete them.
			this.MesecniRezultati.Clear();
			foreach (MesecniRezultatInfo r in this.Projekt.MesecniRezultatiInfo) {
				ProjektDataSet.ToplotnaCrpalkaMesecniRezultatiRow row = this.ProjektDataSet.ToplotnaCrpalkaMesecniRezultati.NewToplotnaCrpalkaMesecniRezultatiRow();
				row.ProjektID = this.ProjektID;
				row.ElementID = this.ElementID;
				row.RezultatID = r.RezultatID;
				row.MesecID = r.MesecID;
				row.Dni = r.Dni;
				row.DniOgrevanja = r.DniOgrevanja;
				row.ZacetekOgrevanjaVMesecu = r.ZacetekOgrevanja;
				row.KonecOgrevanjaVMesecu = r.KonecOgrevanja;
				this.ProjektDataSet.ToplotnaCrpalkaMesecniRezultati.AddToplotnaCrpalkaMesecniRezultatiRow(row);
				this.MesecniRezultati.Add(new ToplotnaCrpalkaMesecniRezultat(row, this));
			}
			this.DataAccess.Projekt.ToplotnaCrpalkaMesecniRezultatiTableAdapter.Update(this.ProjektDataSet.ToplotnaCrpalkaMesecniRezultati);
		}
		/// <summary>
		/// Refreshes the cached IDs: elementID from the row, projektID from the project, and the
		/// zone ID from the zone object currently linked, or -1 when there is none. It then
		/// cascades to every child. Because it writes the backing fields, Modified and the zone's
		/// UporabljenaV list are left as they are.
		/// </summary>
		public override void ReloadID() {
			this.elementID = this.ToplotnaCrpalkaRow.ElementID;
			this.projektID = this.Projekt.ProjektID;
			if (this.ConaNamestitve != null) {
				this.conaNamestitveConaID = this.ConaNamestitve.ConaID;
			}
			else {
				this.conaNamestitveConaID = -1;
			}
			foreach (ToplotnaCrpalkaMesecniRezultat mesecniRezultat in this.MesecniRezultati) {
				mesecniRezultat.ReloadID();
			}
			foreach (VnesenaToplotaToplotneCrpalkeVRazvodniSistemOgreval v in this.VnesenaToplotaVRazvodneSisteme) {
				v.ReloadID();
			}
		}
		/// <summary>
		/// Resolves the zone from the stored ID and adds this pump to that zone's UporabljenaV,
		/// then lets every heat-input link resolve its own references. It is needed after loading
		/// or import, when only IDs are known.
		/// </summary>
		public override void InitUsedObjects() {
			this.conaNamestitve = this.Projekt.DobiCono(this.ConaNamestitveConaID);
			if (this.ConaNamestitve != null) {
				this.ConaNamestitve.UporabljenaV.Add(this);
			}
			foreach (VnesenaToplotaToplotneCrpalkeVRazvodniSistemOgreval v in this.VnesenaToplotaVRazvodneSisteme) {
				v.InitUsedObjects();
			}
		}

		public TormedexBindingList<VnesenaToplotaToplotneCrpalkeVRazvodniSistemOgreval> VnesenaToplotaVRazvodneSisteme {
			get { return this.vnesenaToplotaVRazvodneSisteme; }
			set { this.vnesenaToplotaVRazvodneSisteme = value; }
		}
		/// <summary>
		/// Creates a new link row with Delez 100, this pump as the generator, the current project
		/// and NapakaID 0. The row points at the project's first distribution subsystem when at
		/// least one exists; otherwise its subsystem ID is not assigned. The row is added to the
		/// dataset but not sent to the database here. The wrapper is added both to this pump's list
		/// and to the project-wide list and resolves its references, and Izracunaj then reruns the
		/// pump's checks with the new link in place.
		/// </summary>
		public VnesenaToplotaToplotneCrpalkeVRazvodniSistemOgreval DodajVnesenoToploto() {
			ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow row = this.ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgreval.NewVnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow();
			row.Delez = 100;
            row.GeneratorToploteElementID = this.ElementID;
            row.ProjektID = this.Projekt.ProjektID;
            row.NapakaID = 0;
            if (this.Projekt.PodsistemiRazvodOgrevalnegaSistema.Count > 0) {
                row.RazvodOgrevalnegaSistemaID = this.Projekt.PodsistemiRazvodOgrevalnegaSistema[0].ElementID;
            }

			this.ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgreval.AddVnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow(row);
			VnesenaToplotaToplotneCrpalkeVRazvodniSistemOgreval vnesenaToplota = new VnesenaToplotaToplotneCrpalkeVRazvodniSistemOgreval(row, this);
			this.VnesenaToplotaVRazvodneSisteme.Add(vnesenaToplota);
			this.Projekt.VnesenaToplotaToplotneCrpalkeVRazvodniSistemOgreval.Add(vnesenaToplota);
			vnesenaToplota.InitUsedObjects();
			Izracunaj();
			return vnesenaToplota;
		}
		/// <summary>
		/// Unlinks one heat input. It removes the input from its distribution subsystem's
		/// VnesenaToplota list when it has one, marks its row deleted, removes it from this pump's
		/// and the project's lists, nulls the caller's variable through ref, and recalculates. If
		/// the deletion empties the list, a heating or simultaneous pump then stops Izracunaj with
		/// 2115.
		/// </summary>
		public void BrisiVnesenoToploto(ref VnesenaToplotaToplotneCrpalkeVRazvodniSistemOgreval vnesenaToplota) {
			if (vnesenaToplota.PodsistemRazvodOgrevalnegaSistema != null) {
				vnesenaToplota.PodsistemRazvodOgrevalnegaSistema.VnesenaToplota.Remove(vnesenaToplota);
			}
			vnesenaToplota.VnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow.Delete();
			this.VnesenaToplotaVRazvodneSisteme.Remove(vnesenaToplota);
			this.Projekt.VnesenaToplotaToplotneCrpalkeVRazvodniSistemOgreval.Remove(vnesenaToplota);
			vnesenaToplota = null;
			Izracunaj();
		}
		/// <summary>
		/// True when at least one heat-input link exists; Izracunaj requires this for heating and
		/// simultaneous operation.
		/// </summary>
		public bool VnesenaToplotaVRazvodneSistemePrisotna {
			get { return this.VnesenaToplotaVRazvodneSisteme.Count > 0; }
		}

        /// <summary>
        /// Validates, then computes. Every run sets PreracunajProjekt on the project, clears this
        /// element's earlier errors and starts with NapakaID 100000. Each failing check stores its
        /// code, records it on the project and returns false before any results are touched. Only
        /// when all checks pass and the monthly loop finishes does NapakaID become 0 and the method
        /// return true. Any exception is shown in a message box and turns into false, with NapakaID
        /// left at the value the checks had reached.
        /// </summary>
        public override bool Izracunaj() {
            try {
                this.Projekt.PreracunajProjekt = true;
                this.Projekt.BrisiNapakeElementaProjekta(this);
                NapakaID = 100000;

                #region Preverjanje napak

                // The zone must be set and free of errors (NapakaID 0), because the monthly loop
                // reads its NotranjaTemperatura.
                if (this.ConaNamestitve == null) {
                    NapakaID = 2101; //Toplotna cona v kateri je dana naprava ni podana
                    this.Projekt.DodajNapakoElementaProjekta(this, NapakaID);
                    return false;
                }
                if (this.ConaNamestitve.NapakaID != 0) {
                    NapakaID = 2102; //Toplotna cona v kateri je dana naprava vsebuje napake
                    this.Projekt.DodajNapakoElementaProjekta(this, NapakaID);
                    return false;
                }
                // A hot-water system is used only when the project has exactly one. With zero or
                // several, szptv stays null, and any pump that serves hot water stops with 2113.
                SistemZaPripravoTopleVode szptv = null;
                if (Projekt.SistemZaPripravoTopleVode.Count == 1) {
                    szptv = Projekt.SistemZaPripravoTopleVode[0];
                }
                if ((DelovanjeToplotneCrpalkeZaTCID == (int)TormedexUtils.DelovanjaToplotneCrpalkeZaTC.ZaPripravoTopleVode)
                    || (DelovanjeToplotneCrpalkeZaTCID == (int)TormedexUtils.DelovanjaToplotneCrpalkeZaTC.SimultanoZaOgrevanjeInZaPripravoTopleVode)) {
                    if (szptv == null) {
                        NapakaID = 2113; //Dana toplotna crpalka je namenjena za pripravo tople vode ali simultano za pripravo tople vode in ogrevanje, vendar SZPTV ne obstaja
                        this.Projekt.DodajNapakoElementaProjekta(this, NapakaID);
                        return false;
                    }
                }
                if ((DelovanjeToplotneCrpalkeZaTCID == (int)TormedexUtils.DelovanjaToplotneCrpalkeZaTC.ZaPripravoTopleVode)
                    || (DelovanjeToplotneCrpalkeZaTCID == (int)TormedexUtils.DelovanjaToplotneCrpalkeZaTC.SimultanoZaOgrevanjeInZaPripravoTopleVode)) {
                    if (szptv.NapakaID != 0) {
                        NapakaID = 2114; //Dana toplotna crpalka je namenjena za pripravo tople vode ali simultano za pripravo tople vode in ogrevanje, vendar SZPTV vsebuje napake
                        this.Projekt.DodajNapakoElementaProjekta(this, NapakaID);
                        return false;
                    }
                }
                // Heating and simultaneous pumps need at least one distribution link.
                if ((DelovanjeToplotneCrpalkeZaTCID == (int)TormedexUtils.DelovanjaToplotneCrpalkeZaTC.ZaOgrevanje)
                    || (DelovanjeToplotneCrpalkeZaTCID == (int)TormedexUtils.DelovanjaToplotneCrpalkeZaTC.SimultanoZaOgrevanjeInZaPripravoTopleVode)) {
                    if (this.VnesenaToplotaVRazvodneSistemePrisotna == false) {
                        NapakaID = 2115; // toplotna crpalka za ogrevanje ni povezana z razvodnim sistemom za ogrevanje
                        this.Projekt.DodajNapakoElementaProjekta(this, NapakaID);
                        return false;
                    }
                }
                // Each link gets its own NapakaID: 100000 while it is being checked, 2116 or 2118
                // for a missing or faulty subsystem (with 2117 or 2119 set on the pump), and 0
                // once it passes. The first bad link ends the method, so links after it keep the
                // codes from the previous run.
                foreach (VnesenaToplotaToplotneCrpalkeVRazvodniSistemOgreval t in this.VnesenaToplotaVRazvodneSisteme) {
                    t.NapakaID = 100000;
                    if (t.PodsistemRazvodOgrevalnegaSistema == null) {
                        t.NapakaID = 2116; // Razvodni sistem ni podan
                        NapakaID = 2117; // Vsaj en zaporedoma povezani element vsebuje napako
                        this.Projekt.DodajNapakoElementaProjekta(this, NapakaID);
                        return false;
                    }
                    if (t.PodsistemRazvodOgrevalnegaSistema.NapakaID != 0) {
                        t.NapakaID = 2118; // Razvodni sistem vsebuje napake
                        NapakaID = 2119; // Vsaj en zaporedoma povezani element vsebuje napako
                        this.Projekt.DodajNapakoElementaProjekta(this, NapakaID);
                        return false;
                    }
                    t.NapakaID = 0;
                }
                // Doloci najhitrejsi sistem oddajanja toplote
                PodsistemOgrevala najhitrejseOgrevanje = null;
                // Keeps the heat emitter subsystem with the smallest DeltaThetaHK across all
                // links; on equal values the first one found stays. The previous loop has returned
                // for any link without a subsystem, so every link reached here has one.
                foreach (VnesenaToplotaToplotneCrpalkeVRazvodniSistemOgreval t in this.VnesenaToplotaVRazvodneSisteme) {
                    if (najhitrejseOgrevanje == null || najhitrejseOgrevanje.DeltaThetaHK > t.PodsistemRazvodOgrevalnegaSistema.PodsistemOgrevala.DeltaThetaHK) {
                        najhitrejseOgrevanje = t.PodsistemRazvodOgrevalnegaSistema.PodsistemOgrevala;
                    }
                }
                // Preveri se, ce ima vsak viri toplote prioriteto visjo od toplotne crpalke
                List<Element> prioritetneNapake = new List<Element>();
                // Collects, once each, the Element of every source feeding the same distribution
                // subsystems whose Prioriteta is lower than this pump's.
                foreach (VnesenaToplotaToplotneCrpalkeVRazvodniSistemOgreval r in this.VnesenaToplotaVRazvodneSisteme) {
                    foreach (VnesenaToplotaGeneratorjaToploteVRazvodniSistemOgreval v in r.PodsistemRazvodOgrevalnegaSistema.VnesenaToplota) {
                        if (v is VnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgreval) {
                            if (((VnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgreval)v).PodsistemKurilnaNaprava.Prioriteta < this.Prioriteta) {
                                if (prioritetneNapake.Contains(v.Element) == false) {
                                    prioritetneNapake.Add(v.Element);
                                }
                            }
                        }
                        else if (v.Element is VnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval) {
                            if (((VnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval)v).SolarniToplotniSistem.Prioriteta < this.Prioriteta) {
                                if (prioritetneNapake.Contains(v.Element) == false) {
                                    prioritetneNapake.Add(v.Element);
                                }
                            }
                        }
                        else if (v.Element is VnesenaToplotaToplotneCrpalkeVRazvodniSistemOgreval) {
                            if (((VnesenaToplotaToplotneCrpalkeVRazvodniSistemOgreval)v).ToplotnaCrpalka.Prioriteta < this.Prioriteta) {
                                if (prioritetneNapake.Contains(v.Element) == false) {
                                    prioritetneNapake.Add(v.Element);
                                }
                            }
                        }
                    }
                }
                #endregion 

                #region Energetski izracun
                // Yearly totals are reset before the loop because each month adds into them. They
                // go through the setters, so Modified changes as well.
                QTCl = 0;
                QrhhTC = 0;
                ETCh = 0;
                ETCw = 0;
                ETC = 0;
                SPF = 0;

                Qp = 0;
                Qf = 0;
                Qfh = 0;
                Qfw = 0;
                Welektrika = 0;
                Qwing = 0;

                // One pass per monthly result, and i doubles as the month index handed to Projekt.
                // Example used for the steps below: a 31-day month, zone at 20, month average 5,
                // tco 2, Thetabp -5.
                for (int i = 0; i < this.MesecniRezultati.Count; ++i) {
                    // With the example values: 24 * 31 * (20 - 5) = 11160.
                    MesecniRezultati[i].CHDH = 24 * MesecniRezultati[i].Dni * (this.ConaNamestitve.NotranjaTemperatura - this.Projekt.GetPovprecnaTemperaturaMeseca(MesecniRezultati[i].MesecID));
                    // Hours in the month less tco hours per day: 24 * 31 * (24 - 2) / 24 = 682.
                    MesecniRezultati[i].teff = 24 * MesecniRezultati[i].Dni * (24 - tco) / 24;
                    // Backup switch: when the month average is below Thetabp, both shares become 1
                    // and all demand goes to backup. Here 5 is above -5, so both are 0 and the
                    // pump takes all the demand.
                    if (Convert.ToDouble(Thetabp) > this.Projekt.GetPovprecnaTemperaturaMeseca(MesecniRezultati[i].MesecID)) {
                        MesecniRezultati[i].pbuh = 1;
                        MesecniRezultati[i].pbuw = 1;
                    }
                    else {
                        MesecniRezultati[i].pbuh = 0;
                        MesecniRezultati[i].pbuw = 0;
                    }
                    // These per-month figures are zeroed on each run before the mode branches
                    // below fill some of them.
                    MesecniRezultati[i].QTCh = 0;
                    MesecniRezultati[i].QTCw = 0;
                    MesecniRezultati[i].QTCwcombi = 0;
                    MesecniRezultati[i].QTChcombi = 0;
                    MesecniRezultati[i].QbuTCh = 0;
                    MesecniRezultati[i].QbuTCw = 0;
                    MesecniRezultati[i].Qhl = 0;
                    MesecniRezultati[i].Qwl = 0;
                    MesecniRezultati[i].Welektrika = 0;
                    MesecniRezultati[i].Qf = 0;
                    MesecniRezultati[i].Qfh = 0;
                    MesecniRezultati[i].Qfw = 0;
                    double qh = 0;
                    double qw = 0;
                    // For heating, qh is what GetPreostanekQhindZaElement returns for this pump
                    // and month. The pump share is qh * (1 - pbuh) and the backup share is qh *
                    // pbuh; for example, qh 1000 gives QTCh 1000 and QbuTCh 0 when pbuh is 0.
                    if ((DelovanjeToplotneCrpalkeZaTCID == (int)TormedexUtils.DelovanjaToplotneCrpalkeZaTC.ZaOgrevanje)
                        || (DelovanjeToplotneCrpalkeZaTCID == (int)TormedexUtils.DelovanjaToplotneCrpalkeZaTC.SimultanoZaOgrevanjeInZaPripravoTopleVode)) {
                        qh = this.Projekt.GetPreostanekQhindZaElement(this, i);
                        MesecniRezultati[i].QTCh = qh * (1 - MesecniRezultati[i].pbuh);
                        MesecniRezultati[i].QTChsin = MesecniRezultati[i].QTCh;
                        MesecniRezultati[i].QbuTCh = MesecniRezultati[i].pbuh * qh;
                    }
                    // Hot water follows the same split with pbuw. Qwing sums qw over all months
                    // before the backup split, e.g. 200 per month.
                    if ((DelovanjeToplotneCrpalkeZaTCID == (int)TormedexUtils.DelovanjaToplotneCrpalkeZaTC.ZaPripravoTopleVode)
                        || (DelovanjeToplotneCrpalkeZaTCID == (int)TormedexUtils.DelovanjaToplotneCrpalkeZaTC.SimultanoZaOgrevanjeInZaPripravoTopleVode)) {
                        Qwing += this.Projekt.GetPreostanekQwoutgZaElement(this, i);
                        qw = this.Projekt.GetPreostanekQwoutgZaElement(this, i);
                        MesecniRezultati[i].QTCw = qw * (1 - MesecniRezultati[i].pbuw);
                        MesecniRezultati[i].QTCwsin = MesecniRezultati[i].QTCw;
                        MesecniRezultati[i].QbuTCw = MesecniRezultati[i].pbuw * qw;
                    }
                    // Run time for hot water at the combined capacity, e.g. 200 / 4 = 50. A zero
                    // capacity gives 0 instead of a division by zero.
                    if (QPikaTCwcombi != 0) {
                        MesecniRezultati[i].tONTCw = MesecniRezultati[i].QTCw / QPikaTCwcombi;
                    }
                    else {
                        MesecniRezultati[i].tONTCw = 0;
                    }

                    // Same rule for heating: 1000 / 4 = 250.
                    if (QPikaTChcombi != 0) {
                        MesecniRezultati[i].tONTCh = MesecniRezultati[i].QTCh / QPikaTChcombi;
                    }
                    else {
                        MesecniRezultati[i].tONTCh = 0;
                    }

                    // The combined run time is the shorter of the two single run times scaled by
                    // fcombi: min(50, 250) * 0.5 = 25.
                    MesecniRezultati[i].tONTCcombimax = Math.Min(MesecniRezultati[i].tONTCw, MesecniRezultati[i].tONTCh);
                    MesecniRezultati[i].tONTCcombi = MesecniRezultati[i].tONTCcombimax * fcombi;
                    // In simultaneous mode, heat is counted as combined output and the single-mode
                    // shares are zeroed. Because tONTCh is QTCh / QPikaTChcombi, QTChcombi works
                    // back to QTCh (1000 / 4 * 4 = 1000) whenever that capacity is nonzero, and to
                    // 0 when it is zero; the same holds for hot water.
                    if (DelovanjeToplotneCrpalkeZaTCID == (int)TormedexUtils.DelovanjaToplotneCrpalkeZaTC.SimultanoZaOgrevanjeInZaPripravoTopleVode) {
                        MesecniRezultati[i].QTChcombi = QPikaTChcombi * MesecniRezultati[i].tONTCh;
                        MesecniRezultati[i].QTCwcombi = QPikaTCwcombi * MesecniRezultati[i].tONTCw;
                        MesecniRezultati[i].QTCcombi = QPikaTCcombi * MesecniRezultati[i].tONTCcombi;
                        MesecniRezultati[i].QTChsin = 0;
                        MesecniRezultati[i].QTCwsin = 0;
                    }
                    else {
                        MesecniRezultati[i].QTChcombi = 0;
                        MesecniRezultati[i].QTCwcombi = 0;
                        MesecniRezultati[i].QTCcombi = 0;
                    }
                    // QTC is the demand the pump itself covers: with qh 1000, qw 200 and no backup
                    // it is 1200; with both backup shares at 1 it is 0.
                    MesecniRezultati[i].QbuTC = MesecniRezultati[i].QbuTCh + MesecniRezultati[i].QbuTCw;
                    MesecniRezultati[i].QTC = qh + qw - MesecniRezultati[i].QbuTC;
                    // Total run time is capped at the effective hours: min(682, 50 + 250 + 25) =
                    // 325.
                    MesecniRezultati[i].tONTC = Math.Min((double)MesecniRezultati[i].teff, MesecniRezultati[i].tONTCw + MesecniRezultati[i].tONTCh + MesecniRezultati[i].tONTCcombi);

                    // Auxiliary energy is (pprimaux + psekaux) times 0.001 times the run time,
                    // e.g. (150 + 50) * 0.001 * 325 = 65. The same value is booked as the month's
                    // QTCl, while QrhhTC stays 0.
                    MesecniRezultati[i].WTCaux = (pprimaux + psekaux) * 0.001 * MesecniRezultati[i].tONTC;
                    MesecniRezultati[i].QTCl = MesecniRezultati[i].WTCaux;
                    MesecniRezultati[i].QrhhTC = 0;
                    // Both heating COPs must be nonzero for any heating electricity to be counted,
                    // even when one of the two terms is 0; otherwise ETCh is 0. Simultaneous
                    // example: 0 / COPhsin + 1000 / 4 with COPhcombi 4 gives 250.
                    if (COPhsin != 0 && COPhcombi != 0) {
                        MesecniRezultati[i].ETCh = MesecniRezultati[i].QTChsin / COPhsin + MesecniRezultati[i].QTChcombi / COPhcombi;
                    }
                    else {
                        MesecniRezultati[i].ETCh = 0;
                    }
                    // Hot water uses the same rule with COPwsin and COPwcombi, e.g. 200 / 2.5 =
                    // 80, so ETC becomes 330.
                    if (COPwsin != 0 && COPwcombi != 0) {
                        MesecniRezultati[i].ETCw = MesecniRezultati[i].QTCwsin / COPwsin + MesecniRezultati[i].QTCwcombi / COPwcombi;
                    }
                    else {
                        MesecniRezultati[i].ETCw = 0;
                    }
                    MesecniRezultati[i].ETC = MesecniRezultati[i].ETCh + MesecniRezultati[i].ETCw;
                    // Monthly SPF is delivered heat over electricity plus auxiliary energy, e.g.
                    // (1000 + 200) / (330 + 65) ≈ 3.04. A zero denominator gives 0.
                    if (MesecniRezultati[i].ETC + MesecniRezultati[i].WTCaux == 0) {
                        MesecniRezultati[i].SPF = 0;
                    }
                    else {
                        MesecniRezultati[i].SPF = (MesecniRezultati[i].QTCh + MesecniRezultati[i].QTCw) / (MesecniRezultati[i].ETC + MesecniRezultati[i].WTCaux);
                    }

                    // Monthly values are summed into the pump's totals. SPF is summed here and
                    // divided by the month count after the loop.
                    this.QTCl += MesecniRezultati[i].QTCl;
                    this.QrhhTC += MesecniRezultati[i].QrhhTC;
                    this.ETCh += MesecniRezultati[i].ETCh;
                    this.ETCw += MesecniRezultati[i].ETCw;
                    this.ETC += MesecniRezultati[i].ETC;
                    this.SPF += MesecniRezultati[i].SPF;

                    // Final energy: Qfh is QTCh less QrhhTC, never below 0, and Qfw is QTCw. Qf
                    // adds both to the electricity, e.g. 1000 + 200 + 395 = 1595.
                    MesecniRezultati[i].Welektrika = MesecniRezultati[i].ETC + MesecniRezultati[i].WTCaux;
                    Welektrika += MesecniRezultati[i].Welektrika;
                    MesecniRezultati[i].Qfh = Math.Max(MesecniRezultati[i].QTCh - MesecniRezultati[i].QrhhTC, 0);
                    MesecniRezultati[i].Qfw = MesecniRezultati[i].QTCw;
                    MesecniRezultati[i].Qf = MesecniRezultati[i].Qfh + MesecniRezultati[i].Qfw + MesecniRezultati[i].Welektrika;
                    this.Qfh += MesecniRezultati[i].Qfh;
                    this.Qfw += MesecniRezultati[i].Qfw;
                    this.Qf += MesecniRezultati[i].Qf;
                }

                // Turns the summed monthly SPF values into their mean, e.g. twelve months of 3.0
                // give 36 / 12 = 3.0.
                this.SPF /= this.MesecniRezultati.Count;
                #endregion

                NapakaID = 0;
                return true;
            }
            catch (Exception ex) {
                System.Windows.Forms.MessageBox.Show(string.Format("Napaka pri izračunu toplotne črpalke, element: {0}:\n{1}", this.SkupenOpis, ex), "Izračun", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
        }

		/// <summary>
		/// Zone ID, where -1 means no zone. Load, import and ReloadID write this field directly;
		/// only the property setter also updates the zone's UporabljenaV list.
		/// </summary>
		int conaNamestitveConaID;
		/// <summary>
		/// A changed ID removes this pump from the old zone's UporabljenaV, stores the new ID,
		/// looks up the new zone and registers the pump there. An unchanged ID only sets Modified
		/// to false and keeps the current zone reference.
		/// </summary>
		public int ConaNamestitveConaID {
			get { return this.conaNamestitveConaID; }
			set {
                bool modifiedState = this.conaNamestitveConaID != value;
                this.Modified = modifiedState;
				if (modifiedState && this.ConaNamestitve != null) {
					ConaNamestitve.UporabljenaV.Remove(this);
				}
                this.conaNamestitveConaID = value;

                if (!modifiedState) {
                    return;
                }

				// Osvezimo reference na objekt
				this.conaNamestitve = this.Projekt.DobiCono(this.conaNamestitveConaID);
				if (this.ConaNamestitve != null) {
					ConaNamestitve.UporabljenaV.Add(this);
				}
			}
		}
		/// <summary>
		/// Empty string when no zone is linked.
		/// </summary>
		private string ConaNamestitveSkupenOpis {
			get {
				if (this.ConaNamestitve != null) {
					return this.ConaNamestitve.SkupenOpis;
				}
				return string.Empty;
			}
		}
		/// <summary>
		/// Looks up the description text for the current operation ID in the SifrantiDataSet code
		/// table. An ID absent from the table makes FindBy return null, and this access then
		/// throws.
		/// </summary>
		public string DelovanjeToplotneCrpalkeZaTCOpis {
			get { return SifrantiDataSet.DelovanjaToplotneCrpalkeZaTC.FindByDelovanjeToplotneCrpalkeZaTCID(this.DelovanjeToplotneCrpalkeZaTCID).DelovanjeToplotneCrpalkeZaTC; }
		}

		public Cona ConaNamestitve {
			get { return this.conaNamestitve; }
		}

		/// <summary>
		/// Sum of QTC over all months, e.g. 1200 in each of 12 months gives 14400; it is 0 when
		/// there are no monthly results.
		/// </summary>
		public double Qgenout {
			get {
				double Qgenout = 0;
				foreach (ToplotnaCrpalkaMesecniRezultat r in this.MesecniRezultati) {
					Qgenout += r.QTC;
				}
				return Qgenout;
			}
		}
		/// <summary>
		/// Yearly loss, as summed by Izracunaj into QTCl.
		/// </summary>
		public double Qgenls {
			get {
				return this.QTCl;
			}
		}
		public double Qgenlsrbl {
			get {
				return this.QrhhTC;
			}
		}
		/// <summary>
		/// Sum of the monthly auxiliary energy WTCaux. After a completed calculation it matches
		/// QTCl, since each month books the same value to both.
		/// </summary>
		public double Wgen {
			get {
				double Wgen = 0;
				foreach (ToplotnaCrpalkaMesecniRezultat r in this.MesecniRezultati) {
                    Wgen += r.WTCaux;
				}
				return Wgen;
			}
		}
		public double Eelgenout {
			get {
				return ETC;
			}
		}
		/// <summary>
		/// Generator input as output plus electricity plus loss minus recovered loss, e.g. 14400 +
		/// 3960 + 780 - 0 = 19140.
		/// </summary>
		public double Egenin {
			get { return Qgenout + Eelgenout + Qgenls - Qgenlsrbl; }
		}
		/// <summary>
		/// Izracunaj resets it to 0 and does not add to it; XML import reads it and XML export
		/// writes it.
		/// </summary>
		private double qp;
		public double Qp {
			get { return this.qp; }
			set { this.qp = value; }
		}
		/// <summary>
		/// Yearly electricity: the sum of monthly ETC plus WTCaux.
		/// </summary>
		private double welektrika;
		public double Welektrika {
			get { return this.welektrika; }
			set { this.welektrika = value; }
		}
		private double qf;
		public double Qf {
			get { return this.qf; }
			set { this.qf = value; }
		}
		private double qfh;
		public double Qfh {
			get { return this.qfh; }
			set { this.qfh = value; }
		}
		private double qfw;
		public double Qfw {
			get { return this.qfw; }
			set { this.qfw = value; }
		}
		/// <summary>
		/// Sum over months of the hot-water value Projekt reported, before the backup split;
		/// exported to REI as q_w_in_g.
		/// </summary>
		private double qwing;
		public double Qwing {
			get { return this.qwing; }
			set { this.qwing = value; }
		}
		/// <summary>
		/// Writes the REI fields in a fixed order under parentElement: COP, then a cone element
		/// filled by Projekt.AddConaNamestitve through the zone-ID map, then the REI type, the
		/// purpose code, and the yearly ETC, Qf, Qfh, Qwing and Qfw. XmlConvert formats the numbers
		/// independently of culture.
		/// </summary>
		public void ExportREIToXML(XmlElement parentElement, XmlDocument doc, Dictionary<int, int> tormedexConaIDToREIConaID) {
			XmlElement e;
			e = doc.CreateElement("tc_cop");
			e.AppendChild(doc.CreateTextNode(XmlConvert.ToString(this.COP)));
			parentElement.AppendChild(e);
			XmlElement cone = doc.CreateElement("cone");
            this.Projekt.AddConaNamestitve(cone, doc, this.ConaNamestitve, 1, tormedexConaIDToREIConaID);
			parentElement.AppendChild(cone);
			e = doc.CreateElement("tc_vrsta");
			e.AppendChild(doc.CreateTextNode(XmlConvert.ToString(this.VrstaTCREIID)));
			parentElement.AppendChild(e);
			e = doc.CreateElement("tc_namen");
			// Purpose code 1, 2 or 3 for heating, hot water and simultaneous operation. Any other
			// operation ID leaves tc_namen without text.
			switch ((TormedexUtils.DelovanjaToplotneCrpalkeZaTC)this.DelovanjeToplotneCrpalkeZaTCID) {
				case TormedexUtils.DelovanjaToplotneCrpalkeZaTC.ZaOgrevanje:
					e.AppendChild(doc.CreateTextNode("1"));
					break;
				case TormedexUtils.DelovanjaToplotneCrpalkeZaTC.ZaPripravoTopleVode:
					e.AppendChild(doc.CreateTextNode("2"));
					break;
				case TormedexUtils.DelovanjaToplotneCrpalkeZaTC.SimultanoZaOgrevanjeInZaPripravoTopleVode:
					e.AppendChild(doc.CreateTextNode("3"));
					break;
			}
			parentElement.AppendChild(e);
			e = doc.CreateElement("tc_e");
			e.AppendChild(doc.CreateTextNode(XmlConvert.ToString(this.ETC)));
			parentElement.AppendChild(e);
			e = doc.CreateElement("tc_q");
			e.AppendChild(doc.CreateTextNode(XmlConvert.ToString(this.Qf)));
			parentElement.AppendChild(e);
			e = doc.CreateElement("q_h_out_g");
			e.AppendChild(doc.CreateTextNode(XmlConvert.ToString(this.Qfh)));
			parentElement.AppendChild(e);
			e = doc.CreateElement("q_w_in_g");
			e.AppendChild(doc.CreateTextNode(XmlConvert.ToString(this.Qwing)));
			parentElement.AppendChild(e);
			e = doc.CreateElement("q_w_out_g");
			e.AppendChild(doc.CreateTextNode(XmlConvert.ToString(this.Qfw)));
			parentElement.AppendChild(e);
			// w_w_g_aux is always written as 0.
			e = doc.CreateElement("w_w_g_aux");
			e.AppendChild(doc.CreateTextNode(XmlConvert.ToString(0d)));
			parentElement.AppendChild(e);
		}
		/// <summary>
		/// Set from the row by load and by ReloadID. XML export writes an empty element for -1.
		/// </summary>
		private int elementID;
		public int ElementID {
			get {
				return this.elementID;
			}
			set {
				this.Modified = (this.elementID != value);
				this.elementID = value;
			}
		}
		private int projektID;
		public int ProjektID {
			get {
				return this.projektID;
			}
			set {
				this.Modified = (this.projektID != value);
				this.projektID = value;
			}
		}
		private int elementTip;
		public int ElementTip {
			get {
				return this.elementTip;
			}
			set {
				this.Modified = (this.elementTip != value);
				this.elementTip = value;
			}
		}
		private string sifraElementa;
		public string SifraElementa {
			get {
				return this.sifraElementa;
			}
			set {
				this.Modified = this.sifraElementa != value;
				this.sifraElementa = value;
			}
		}
		private string opisElementa;
		public string OpisElementa {
			get {
				return this.opisElementa;
			}
			set {
				this.Modified = this.opisElementa != value;
				this.opisElementa = value;
			}
		}
		/// <summary>
		/// Izracunaj does not read COP; it uses COPhsin, COPhcombi, COPwsin and COPwcombi.
		/// </summary>
		private double cOP;
		public double COP {
			get {
				return this.cOP;
			}
			set {
				this.Modified = (this.cOP != value);
				this.cOP = value;
			}
		}
		private double qPikaTC;
		public double QPikaTC {
			get {
				return this.qPikaTC;
			}
			set {
				this.Modified = (this.qPikaTC != value);
				this.qPikaTC = value;
			}
		}
		/// <summary>
		/// Izracunaj compares this against each month's average temperature to switch the backup
		/// shares on.
		/// </summary>
		private double thetabp;
		public double Thetabp {
			get {
				return this.thetabp;
			}
			set {
				this.Modified = (this.thetabp != value);
				this.thetabp = value;
			}
		}
		/// <summary>
		/// QPikaTCcombi scales the combined run time into QTCcombi, while the heating and hot-water
		/// capacities below turn demand into run time. A zero capacity makes the matching run time
		/// 0.
		/// </summary>
		private double qPikaTCcombi;
		public double QPikaTCcombi {
			get {
				return this.qPikaTCcombi;
			}
			set {
				this.Modified = (this.qPikaTCcombi != value);
				this.qPikaTCcombi = value;
			}
		}
		private double qPikaTChcombi;
		public double QPikaTChcombi {
			get {
				return this.qPikaTChcombi;
			}
			set {
				this.Modified = (this.qPikaTChcombi != value);
				this.qPikaTChcombi = value;
			}
		}
		private double qPikaTCwcombi;
		public double QPikaTCwcombi {
			get {
				return this.qPikaTCwcombi;
			}
			set {
				this.Modified = (this.qPikaTCwcombi != value);
				this.qPikaTCwcombi = value;
			}
		}
		/// <summary>
		/// Share of the shorter single run time counted as combined run time, e.g. 0.5.
		/// </summary>
		private double _fcombi;
		public double fcombi {
			get {
				return this._fcombi;
			}
			set {
				this.Modified = (this._fcombi != value);
				this._fcombi = value;
			}
		}
		private double _pprimaux;
		public double pprimaux {
			get {
				return this._pprimaux;
			}
			set {
				this.Modified = (this._pprimaux != value);
				this._pprimaux = value;
			}
		}
		private double _psekaux;
		public double psekaux {
			get {
				return this._psekaux;
			}
			set {
				this.Modified = (this._psekaux != value);
				this._psekaux = value;
			}
		}
		/// <summary>
		/// Hours per day subtracted when Izracunaj works out the effective time teff.
		/// </summary>
		private double _tco;
		public double tco {
			get {
				return this._tco;
			}
			set {
				this.Modified = (this._tco != value);
				this._tco = value;
			}
		}
		/// <summary>
		/// Every assignment, changed or not, asks the project to rebuild the hot-water priorities
		/// through RebuildPrioriteteZaSZPTV; load and import set the field directly and skip this.
		/// The ID selects which checks and branches Izracunaj runs.
		/// </summary>
		private int delovanjeToplotneCrpalkeZaTCID;
		public int DelovanjeToplotneCrpalkeZaTCID {
			get {
				return this.delovanjeToplotneCrpalkeZaTCID;
			}
			set {
				this.Modified = (this.delovanjeToplotneCrpalkeZaTCID != value);
				this.delovanjeToplotneCrpalkeZaTCID = value;
				this.Projekt.RebuildPrioriteteZaSZPTV();
			}
		}
		/// <summary>
		/// A zero here, or in COPhcombi, makes Izracunaj count no heating electricity.
		/// </summary>
		private double cOPhsin;
		public double COPhsin {
			get {
				return this.cOPhsin;
			}
			set {
				this.Modified = (this.cOPhsin != value);
				this.cOPhsin = value;
			}
		}
		private double cOPhcombi;
		public double COPhcombi {
			get {
				return this.cOPhcombi;
			}
			set {
				this.Modified = (this.cOPhcombi != value);
				this.cOPhcombi = value;
			}
		}
		/// <summary>
		/// A zero here, or in COPwcombi, makes Izracunaj count no hot-water electricity.
		/// </summary>
		private double cOPwsin;
		public double COPwsin {
			get {
				return this.cOPwsin;
			}
			set {
				this.Modified = (this.cOPwsin != value);
				this.cOPwsin = value;
			}
		}
		private double cOPwcombi;
		public double COPwcombi {
			get {
				return this.cOPwcombi;
			}
			set {
				this.Modified = (this.cOPwcombi != value);
				this.cOPwcombi = value;
			}
		}
		/// <summary>
		/// Yearly totals that Izracunaj writes through these setters, so a calculation that changes
		/// them marks the pump modified.
		/// </summary>
		private double qTCl;
		public double QTCl {
			get {
				return this.qTCl;
			}
			set {
				this.Modified = (this.qTCl != value);
				this.qTCl = value;
			}
		}
		private double qrhhTC;
		public double QrhhTC {
			get {
				return this.qrhhTC;
			}
			set {
				this.Modified = (this.qrhhTC != value);
				this.qrhhTC = value;
			}
		}
		private double eTCh;
		public double ETCh {
			get {
				return this.eTCh;
			}
			set {
				this.Modified = (this.eTCh != value);
				this.eTCh = value;
			}
		}
		private double eTCw;
		public double ETCw {
			get {
				return this.eTCw;
			}
			set {
				this.Modified = (this.eTCw != value);
				this.eTCw = value;
			}
		}
		private double eTC;
		public double ETC {
			get {
				return this.eTC;
			}
			set {
				this.Modified = (this.eTC != value);
				this.eTC = value;
			}
		}
		/// <summary>
		/// Mean of the monthly SPF values after Izracunaj.
		/// </summary>
		private double sPF;
		public double SPF {
			get {
				return this.sPF;
			}
			set {
				this.Modified = (this.sPF != value);
				this.sPF = value;
			}
		}
		/// <summary>
		/// Filled from Projekt.GetNextPrioritetaSZPTV when the row or the XML has no value.
		/// </summary>
		private int prioritetaZaSZPTV;
		public int PrioritetaZaSZPTV {
			get {
				return this.prioritetaZaSZPTV;
			}
			set {
				this.Modified = (this.prioritetaZaSZPTV != value);
				this.prioritetaZaSZPTV = value;
			}
		}
		private double cenaEnergenta;
		public double CenaEnergenta {
			get {
				return this.cenaEnergenta;
			}
			set {
				this.Modified = (this.cenaEnergenta != value);
				this.cenaEnergenta = value;
			}
		}
		private double emisijeCO2;
		public double EmisijeCO2 {
			get {
				return this.emisijeCO2;
			}
			set {
				this.Modified = (this.emisijeCO2 != value);
				this.emisijeCO2 = value;
			}
		}
		private double kolicinaEnergenta;
		public double KolicinaEnergenta {
			get {
				return this.kolicinaEnergenta;
			}
			set {
				this.Modified = (this.kolicinaEnergenta != value);
				this.kolicinaEnergenta = value;
			}
		}
		/// <summary>
		/// REI type code. Load defaults it to 1, and import turns both a missing value and 0 into
		/// 1.
		/// </summary>
		private int vrstaTCREIID;
		public int VrstaTCREIID {
			get {
				return this.vrstaTCREIID;
			}
			set {
				this.Modified = (this.vrstaTCREIID != value);
				this.vrstaTCREIID = value;
			}
		}

		/// <summary>
		/// Copies each column into its backing field, substituting defaults for database nulls: 1
		/// for ProjektID, NapakaID, the operation ID and VrstaTCREIID, -1 for the zone, empty text
		/// for code and description, the project's next free values for the two priorities, and 0
		/// for everything else. Because it writes the fields directly, Modified is not changed and
		/// the zone is not resolved until InitUsedObjects runs.
		/// </summary>
		protected override void InternalLoadFromRow() {
			this.elementID = this.toplotnaCrpalkaRow.ElementID;
			if (this.toplotnaCrpalkaRow.IsProjektIDNull()) {
				this.projektID = 1;
			} else {
				this.projektID = this.toplotnaCrpalkaRow.ProjektID;
				}
			if (this.toplotnaCrpalkaRow.IsElementTipNull()) {
				this.elementTip = 0;
			} else {
				this.elementTip = this.toplotnaCrpalkaRow.ElementTip;
				}
			if (this.toplotnaCrpalkaRow.IsSifraElementaNull()) {
				this.sifraElementa = string.Empty;
            } else {
				this.sifraElementa = this.toplotnaCrpalkaRow.SifraElementa;
				}
            if (this.toplotnaCrpalkaRow.IsOpisElementaNull()) {
                this.opisElementa = string.Empty;
            } else {
                this.opisElementa = this.toplotnaCrpalkaRow.OpisElementa;
            }
            if (this.toplotnaCrpalkaRow.IsNapakaIDNull()) {
                this.napakaID = 1;
            } else {
                this.napakaID = this.toplotnaCrpalkaRow.NapakaID;
            }
			if (this.toplotnaCrpalkaRow.IsCOPNull()) {
				this.cOP = 0;
			} else {
				this.cOP = this.toplotnaCrpalkaRow.COP;
				}
			if (this.toplotnaCrpalkaRow.IsQPikaTCNull()) {
				this.qPikaTC = 0;
			} else {
				this.qPikaTC = this.toplotnaCrpalkaRow.QPikaTC;
				}
			if (this.toplotnaCrpalkaRow.IsThetabpNull()) {
				this.thetabp = 0;
			} else {
				this.thetabp = this.toplotnaCrpalkaRow.Thetabp;
				}
			if (this.toplotnaCrpalkaRow.IsQPikaTCcombiNull()) {
				this.qPikaTCcombi = 0;
			} else {
				this.qPikaTCcombi = this.toplotnaCrpalkaRow.QPikaTCcombi;
				}
			if (this.toplotnaCrpalkaRow.IsQPikaTChcombiNull()) {
				this.qPikaTChcombi = 0;
			} else {
				this.qPikaTChcombi = this.toplotnaCrpalkaRow.QPikaTChcombi;
				}
			if (this.toplotnaCrpalkaRow.IsQPikaTCwcombiNull()) {
				this.qPikaTCwcombi = 0;
			} else {
				this.qPikaTCwcombi = this.toplotnaCrpalkaRow.QPikaTCwcombi;
				}
			if (this.toplotnaCrpalkaRow.IsfcombiNull()) {
				this._fcombi = 0;
			} else {
				this._fcombi = this.toplotnaCrpalkaRow.fcombi;
				}
			if (this.toplotnaCrpalkaRow.IspprimauxNull()) {
				this._pprimaux = 0;
			} else {
				this._pprimaux = this.toplotnaCrpalkaRow.pprimaux;
				}
			if (this.toplotnaCrpalkaRow.IspsekauxNull()) {
				this._psekaux = 0;
			} else {
				this._psekaux = this.toplotnaCrpalkaRow.psekaux;
				}
			if (this.toplotnaCrpalkaRow.IstcoNull()) {
				this._tco = 0;
			} else {
				this._tco = this.toplotnaCrpalkaRow.tco;
				}
			if (this.toplotnaCrpalkaRow.IsDelovanjeToplotneCrpalkeZaTCIDNull()) {
				this.delovanjeToplotneCrpalkeZaTCID = 1;
			} else {
				this.delovanjeToplotneCrpalkeZaTCID = this.toplotnaCrpalkaRow.DelovanjeToplotneCrpalkeZaTCID;
				}
			if (this.toplotnaCrpalkaRow.IsConaNamestitveConaIDNull()) {
				this.conaNamestitveConaID = -1;
			} else {
				this.conaNamestitveConaID = this.toplotnaCrpalkaRow.ConaNamestitveConaID;
				}
			if (this.toplotnaCrpalkaRow.IsCOPhsinNull()) {
				this.cOPhsin = 0;
			} else {
				this.cOPhsin = this.toplotnaCrpalkaRow.COPhsin;
				}
			if (this.toplotnaCrpalkaRow.IsCOPhcombiNull()) {
				this.cOPhcombi = 0;
			} else {
				this.cOPhcombi = this.toplotnaCrpalkaRow.COPhcombi;
				}
			if (this.toplotnaCrpalkaRow.IsCOPwsinNull()) {
				this.cOPwsin = 0;
			} else {
				this.cOPwsin = this.toplotnaCrpalkaRow.COPwsin;
				}
			if (this.toplotnaCrpalkaRow.IsCOPwcombiNull()) {
				this.cOPwcombi = 0;
			} else {
				this.cOPwcombi = this.toplotnaCrpalkaRow.COPwcombi;
				}
			if (this.toplotnaCrpalkaRow.IsQTClNull()) {
				this.qTCl = 0;
			} else {
				this.qTCl = this.toplotnaCrpalkaRow.QTCl;
				}
			if (this.toplotnaCrpalkaRow.IsQrhhTCNull()) {
				this.qrhhTC = 0;
			} else {
				this.qrhhTC = this.toplotnaCrpalkaRow.QrhhTC;
				}
			if (this.toplotnaCrpalkaRow.IsETChNull()) {
				this.eTCh = 0;
			} else {
				this.eTCh = this.toplotnaCrpalkaRow.ETCh;
				}
			if (this.toplotnaCrpalkaRow.IsETCwNull()) {
				this.eTCw = 0;
			} else {
				this.eTCw = this.toplotnaCrpalkaRow.ETCw;
				}
			if (this.toplotnaCrpalkaRow.IsETCNull()) {
				this.eTC = 0;
			} else {
				this.eTC = this.toplotnaCrpalkaRow.ETC;
				}
			if (this.toplotnaCrpalkaRow.IsSPFNull()) {
				this.sPF = 0;
			} else {
				this.sPF = this.toplotnaCrpalkaRow.SPF;
				}
			// A missing priority takes Projekt.GetNextPrioriteta, so a row saved without one gets
			// a new place in the order when it is loaded.
			if (this.toplotnaCrpalkaRow.IsPrioritetaNull()) {
                this.prioriteta = this.Projekt.GetNextPrioriteta();
            } else {
                this.prioriteta = this.toplotnaCrpalkaRow.Prioriteta;
				}
            if (this.toplotnaCrpalkaRow.IsPrioritetaZaSZPTVNull()) {
                this.prioritetaZaSZPTV = this.Projekt.GetNextPrioritetaSZPTV();
			} else {
				this.prioritetaZaSZPTV = this.toplotnaCrpalkaRow.PrioritetaZaSZPTV;
				}
			if (this.toplotnaCrpalkaRow.IsCenaEnergentaNull()) {
				this.cenaEnergenta = 0;
			} else {
				this.cenaEnergenta = this.toplotnaCrpalkaRow.CenaEnergenta;
				}
			if (this.toplotnaCrpalkaRow.IsKolicinaEnergentaNull()) {
				this.kolicinaEnergenta = 0;
			} else {
				this.kolicinaEnergenta = this.toplotnaCrpalkaRow.KolicinaEnergenta;
				}
			if (this.toplotnaCrpalkaRow.IsEmisijeCO2Null()) {
				this.emisijeCO2 = 0;
			} else {
				this.emisijeCO2 = this.toplotnaCrpalkaRow.EmisijeCO2;
				}
			if (this.toplotnaCrpalkaRow.IsVrstaTCREIIDNull()) {
				this.vrstaTCREIID = 1;
			} else {
				this.vrstaTCREIID = this.toplotnaCrpalkaRow.VrstaTCREIID;
				}
		}
		/// <summary>
		/// Writes every field except ElementID back to the row, the row being ElementID's source. A
		/// zone of -1 becomes a database null, mirroring the load. Qp, Qf, Qfh, Qfw, Qwing and
		/// Welektrika are not written to the row.
		/// </summary>
		protected override void InternalSaveToRow() {
			this.toplotnaCrpalkaRow.ProjektID = this.projektID;
			this.toplotnaCrpalkaRow.ElementTip = this.elementTip;
			this.toplotnaCrpalkaRow.SifraElementa = this.sifraElementa;
			this.toplotnaCrpalkaRow.OpisElementa = this.opisElementa;
			this.toplotnaCrpalkaRow.NapakaID = this.napakaID;
			this.toplotnaCrpalkaRow.COP = this.cOP;
			this.toplotnaCrpalkaRow.QPikaTC = this.qPikaTC;
			this.toplotnaCrpalkaRow.Thetabp = this.thetabp;
			this.toplotnaCrpalkaRow.QPikaTCcombi = this.qPikaTCcombi;
			this.toplotnaCrpalkaRow.QPikaTChcombi = this.qPikaTChcombi;
			this.toplotnaCrpalkaRow.QPikaTCwcombi = this.qPikaTCwcombi;
			this.toplotnaCrpalkaRow.fcombi = this._fcombi;
			this.toplotnaCrpalkaRow.pprimaux = this._pprimaux;
			this.toplotnaCrpalkaRow.psekaux = this._psekaux;
			this.toplotnaCrpalkaRow.tco = this._tco;
			this.toplotnaCrpalkaRow.DelovanjeToplotneCrpalkeZaTCID = this.delovanjeToplotneCrpalkeZaTCID;
			if (this.conaNamestitveConaID == -1) {
				this.toplotnaCrpalkaRow.SetConaNamestitveConaIDNull();
			} else {
				this.toplotnaCrpalkaRow.ConaNamestitveConaID = this.conaNamestitveConaID;
			}
			this.toplotnaCrpalkaRow.COPhsin = this.cOPhsin;
			this.toplotnaCrpalkaRow.COPhcombi = this.cOPhcombi;
			this.toplotnaCrpalkaRow.COPwsin = this.cOPwsin;
			this.toplotnaCrpalkaRow.COPwcombi = this.cOPwcombi;
			this.toplotnaCrpalkaRow.QTCl = this.qTCl;
			this.toplotnaCrpalkaRow.QrhhTC = this.qrhhTC;
			this.toplotnaCrpalkaRow.ETCh = this.eTCh;
			this.toplotnaCrpalkaRow.ETCw = this.eTCw;
			this.toplotnaCrpalkaRow.ETC = this.eTC;
			this.toplotnaCrpalkaRow.SPF = this.sPF;
			this.toplotnaCrpalkaRow.Prioriteta = this.prioriteta;
			this.toplotnaCrpalkaRow.PrioritetaZaSZPTV = this.prioritetaZaSZPTV;
			this.toplotnaCrpalkaRow.EmisijeCO2 = this.emisijeCO2;
			this.toplotnaCrpalkaRow.CenaEnergenta = this.cenaEnergenta;
			this.toplotnaCrpalkaRow.KolicinaEnergenta = this.kolicinaEnergenta;
			this.toplotnaCrpalkaRow.VrstaTCREIID = this.vrstaTCREIID;
		}
		/// <summary>
		/// Builds a ToplotnaCrpalka element with one child per field and appends it to
		/// parentElement last, which ExportToXML depends on to find it through LastChild. For
		/// ElementID, ProjektID, NapakaID, the operation ID and the zone ID, -1 produces an empty
		/// element, which import reads back as that field's default.
		/// </summary>
		protected override void InternalExportToXML(XmlElement parentElement) {
			XmlElement toplotnaCrpalkaElement = parentElement.OwnerDocument.CreateElement("ToplotnaCrpalka");
			XmlElement tempElement = null;
			tempElement = toplotnaCrpalkaElement.OwnerDocument.CreateElement("ElementID");
			if (this.ElementID != -1) {
				tempElement.AppendChild(toplotnaCrpalkaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ElementID)));
			}
			toplotnaCrpalkaElement.AppendChild(tempElement);
			tempElement = toplotnaCrpalkaElement.OwnerDocument.CreateElement("ProjektID");
			if (this.ProjektID != -1) {
				tempElement.AppendChild(toplotnaCrpalkaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ProjektID)));
			}
			toplotnaCrpalkaElement.AppendChild(tempElement);
			tempElement = toplotnaCrpalkaElement.OwnerDocument.CreateElement("ElementTip");
			tempElement.AppendChild(toplotnaCrpalkaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ElementTip)));
			toplotnaCrpalkaElement.AppendChild(tempElement);
			tempElement = toplotnaCrpalkaElement.OwnerDocument.CreateElement("SifraElementa");
			tempElement.AppendChild(toplotnaCrpalkaElement.OwnerDocument.CreateTextNode(this.SifraElementa));
			toplotnaCrpalkaElement.AppendChild(tempElement);
			tempElement = toplotnaCrpalkaElement.OwnerDocument.CreateElement("OpisElementa");
			tempElement.AppendChild(toplotnaCrpalkaElement.OwnerDocument.CreateTextNode(this.OpisElementa));
			toplotnaCrpalkaElement.AppendChild(tempElement);
            tempElement = toplotnaCrpalkaElement.OwnerDocument.CreateElement("NapakaID");
            if (this.NapakaID != -1) {
                tempElement.AppendChild(toplotnaCrpalkaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.NapakaID)));
            }
            toplotnaCrpalkaElement.AppendChild(tempElement);
			tempElement = toplotnaCrpalkaElement.OwnerDocument.CreateElement("COP");
			tempElement.AppendChild(toplotnaCrpalkaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.COP)));
			toplotnaCrpalkaElement.AppendChild(tempElement);
			tempElement = toplotnaCrpalkaElement.OwnerDocument.CreateElement("QPikaTC");
			tempElement.AppendChild(toplotnaCrpalkaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QPikaTC)));
			toplotnaCrpalkaElement.AppendChild(tempElement);
			tempElement = toplotnaCrpalkaElement.OwnerDocument.CreateElement("Thetabp");
			tempElement.AppendChild(toplotnaCrpalkaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Thetabp)));
			toplotnaCrpalkaElement.AppendChild(tempElement);
			tempElement = toplotnaCrpalkaElement.OwnerDocument.CreateElement("QPikaTCcombi");
			tempElement.AppendChild(toplotnaCrpalkaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QPikaTCcombi)));
			toplotnaCrpalkaElement.AppendChild(tempElement);
			tempElement = toplotnaCrpalkaElement.OwnerDocument.CreateElement("QPikaTChcombi");
			tempElement.AppendChild(toplotnaCrpalkaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QPikaTChcombi)));
			toplotnaCrpalkaElement.AppendChild(tempElement);
			tempElement = toplotnaCrpalkaElement.OwnerDocument.CreateElement("QPikaTCwcombi");
			tempElement.AppendChild(toplotnaCrpalkaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QPikaTCwcombi)));
			toplotnaCrpalkaElement.AppendChild(tempElement);
			tempElement = toplotnaCrpalkaElement.OwnerDocument.CreateElement("fcombi");
			tempElement.AppendChild(toplotnaCrpalkaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.fcombi)));
			toplotnaCrpalkaElement.AppendChild(tempElement);
			tempElement = toplotnaCrpalkaElement.OwnerDocument.CreateElement("pprimaux");
			tempElement.AppendChild(toplotnaCrpalkaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.pprimaux)));
			toplotnaCrpalkaElement.AppendChild(tempElement);
			tempElement = toplotnaCrpalkaElement.OwnerDocument.CreateElement("psekaux");
			tempElement.AppendChild(toplotnaCrpalkaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.psekaux)));
			toplotnaCrpalkaElement.AppendChild(tempElement);
			tempElement = toplotnaCrpalkaElement.OwnerDocument.CreateElement("tco");
			tempElement.AppendChild(toplotnaCrpalkaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.tco)));
			toplotnaCrpalkaElement.AppendChild(tempElement);
			tempElement = toplotnaCrpalkaElement.OwnerDocument.CreateElement("DelovanjeToplotneCrpalkeZaTCID");
			if (this.DelovanjeToplotneCrpalkeZaTCID != -1) {
				tempElement.AppendChild(toplotnaCrpalkaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.DelovanjeToplotneCrpalkeZaTCID)));
			}
			toplotnaCrpalkaElement.AppendChild(tempElement);
			tempElement = toplotnaCrpalkaElement.OwnerDocument.CreateElement("ConaNamestitveConaID");
			if (this.ConaNamestitveConaID != -1) {
				tempElement.AppendChild(toplotnaCrpalkaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ConaNamestitveConaID)));
			}
			toplotnaCrpalkaElement.AppendChild(tempElement);
			tempElement = toplotnaCrpalkaElement.OwnerDocument.CreateElement("COPhsin");
			tempElement.AppendChild(toplotnaCrpalkaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.COPhsin)));
			toplotnaCrpalkaElement.AppendChild(tempElement);
			tempElement = toplotnaCrpalkaElement.OwnerDocument.CreateElement("COPhcombi");
			tempElement.AppendChild(toplotnaCrpalkaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.COPhcombi)));
			toplotnaCrpalkaElement.AppendChild(tempElement);
			tempElement = toplotnaCrpalkaElement.OwnerDocument.CreateElement("COPwsin");
			tempElement.AppendChild(toplotnaCrpalkaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.COPwsin)));
			toplotnaCrpalkaElement.AppendChild(tempElement);
			tempElement = toplotnaCrpalkaElement.OwnerDocument.CreateElement("COPwcombi");
			tempElement.AppendChild(toplotnaCrpalkaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.COPwcombi)));
			toplotnaCrpalkaElement.AppendChild(tempElement);
			tempElement = toplotnaCrpalkaElement.OwnerDocument.CreateElement("QTCl");
			tempElement.AppendChild(toplotnaCrpalkaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QTCl)));
			toplotnaCrpalkaElement.AppendChild(tempElement);
			tempElement = toplotnaCrpalkaElement.OwnerDocument.CreateElement("QrhhTC");
			tempElement.AppendChild(toplotnaCrpalkaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QrhhTC)));
			toplotnaCrpalkaElement.AppendChild(tempElement);
			tempElement = toplotnaCrpalkaElement.OwnerDocument.CreateElement("ETCh");
			tempElement.AppendChild(toplotnaCrpalkaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ETCh)));
			toplotnaCrpalkaElement.AppendChild(tempElement);
			tempElement = toplotnaCrpalkaElement.OwnerDocument.CreateElement("ETCw");
			tempElement.AppendChild(toplotnaCrpalkaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ETCw)));
			toplotnaCrpalkaElement.AppendChild(tempElement);
			tempElement = toplotnaCrpalkaElement.OwnerDocument.CreateElement("ETC");
			tempElement.AppendChild(toplotnaCrpalkaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ETC)));
			toplotnaCrpalkaElement.AppendChild(tempElement);
			tempElement = toplotnaCrpalkaElement.OwnerDocument.CreateElement("SPF");
			tempElement.AppendChild(toplotnaCrpalkaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.SPF)));
			toplotnaCrpalkaElement.AppendChild(tempElement);
			tempElement = toplotnaCrpalkaElement.OwnerDocument.CreateElement("Prioriteta");
			tempElement.AppendChild(toplotnaCrpalkaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Prioriteta)));
			toplotnaCrpalkaElement.AppendChild(tempElement);
			tempElement = toplotnaCrpalkaElement.OwnerDocument.CreateElement("PrioritetaZaSZPTV");
			tempElement.AppendChild(toplotnaCrpalkaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.PrioritetaZaSZPTV)));
			toplotnaCrpalkaElement.AppendChild(tempElement);
			tempElement = toplotnaCrpalkaElement.OwnerDocument.CreateElement("EmisijeCO2");
			tempElement.AppendChild(toplotnaCrpalkaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.EmisijeCO2)));
			toplotnaCrpalkaElement.AppendChild(tempElement);
			tempElement = toplotnaCrpalkaElement.OwnerDocument.CreateElement("CenaEnergenta");
			tempElement.AppendChild(toplotnaCrpalkaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.CenaEnergenta)));
			toplotnaCrpalkaElement.AppendChild(tempElement);
			tempElement = toplotnaCrpalkaElement.OwnerDocument.CreateElement("KolicinaEnergenta");
			tempElement.AppendChild(toplotnaCrpalkaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.KolicinaEnergenta)));
			toplotnaCrpalkaElement.AppendChild(tempElement);
			tempElement = toplotnaCrpalkaElement.OwnerDocument.CreateElement("Qp");
			tempElement.AppendChild(toplotnaCrpalkaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qp)));
			toplotnaCrpalkaElement.AppendChild(tempElement);
			tempElement = toplotnaCrpalkaElement.OwnerDocument.CreateElement("VrstaTCREIID");
			tempElement.AppendChild(toplotnaCrpalkaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.VrstaTCREIID)));
			toplotnaCrpalkaElement.AppendChild(tempElement);
			parentElement.AppendChild(toplotnaCrpalkaElement);
		}
		/// <summary>
		/// Reads the fields from the element, using a default for each missing or empty one. The
		/// file's ElementID is not taken over; importHelper records it as mapping to this pump's
		/// existing ElementID. The ElementID node must be present, as its InnerText is read
		/// directly. ProjektID and ElementTip are not read and keep their current values.
		/// </summary>
		protected override void InternalImportFromXML(XmlElement element, XMLImportHelper importHelper) {
			XmlElement tempElement = null;
			tempElement = (XmlElement)element.SelectSingleNode("ElementID");
			if (!string.IsNullOrEmpty(tempElement.InnerText)) {
				importHelper.AddElementIDMapping(XmlConvert.ToInt32(tempElement.InnerText), this.ElementID);
			}
			tempElement = (XmlElement)element.SelectSingleNode("SifraElementa");
			if (tempElement != null) {
				if (tempElement.IsEmpty) {
					this.sifraElementa = string.Empty;
				} else {
					this.sifraElementa = tempElement.InnerText;
				}
			} else {
				this.sifraElementa = string.Empty;
			}
			tempElement = (XmlElement)element.SelectSingleNode("OpisElementa");
			if (tempElement != null) {
				if (tempElement.IsEmpty) {
					this.opisElementa = string.Empty;
				} else {
					this.opisElementa = tempElement.InnerText;
				}
			} else {
				this.opisElementa = string.Empty;
			}
			// Logged after code and description are read, so SkupenOpis shows the imported values.
			importHelper.AddLogMessage(string.Format("Uvažanje toplotne črpalke: {0}", this.SkupenOpis));
			tempElement = (XmlElement)element.SelectSingleNode("NapakaID");
			if (tempElement != null) {
				if (tempElement.IsEmpty) {
					this.napakaID = 1;
				} else {
					this.napakaID = XmlConvert.ToInt32(tempElement.InnerText);
				}
			} else {
                this.napakaID = 1;
            }
			// IsEmpty is true for the short self-closing form that export produces for elements
			// without text. An element with separate open and close tags but no text would reach
			// XmlConvert as an empty string and throw.
			tempElement = (XmlElement)element.SelectSingleNode("COP");
			if (tempElement != null) {
				if (tempElement.IsEmpty) {
					this.cOP = 0;
				} else {
					this.cOP = XmlConvert.ToDouble(tempElement.InnerText);
				}
			} else {
				this.cOP = 0;
			}
			tempElement = (XmlElement)element.SelectSingleNode("QPikaTC");
			if (tempElement != null) {
				if (tempElement.IsEmpty) {
					this.qPikaTC = 0;
				} else {
					this.qPikaTC = XmlConvert.ToDouble(tempElement.InnerText);
				}
			} else {
				this.qPikaTC = 0;
			}
			tempElement = (XmlElement)element.SelectSingleNode("Thetabp");
			if (tempElement != null) {
				if (tempElement.IsEmpty) {
					this.thetabp = 0;
				} else {
					this.thetabp = XmlConvert.ToDouble(tempElement.InnerText);
				}
			} else {
				this.thetabp = 0;
			}
			tempElement = (XmlElement)element.SelectSingleNode("QPikaTCcombi");
			if (tempElement != null) {
				if (tempElement.IsEmpty) {
					this.qPikaTCcombi = 0;
				} else {
					this.qPikaTCcombi = XmlConvert.ToDouble(tempElement.InnerText);
				}
			} else {
				this.qPikaTCcombi = 0;
			}
			tempElement = (XmlElement)element.SelectSingleNode("QPikaTChcombi");
			if (tempElement != null) {
				if (tempElement.IsEmpty) {
					this.qPikaTChcombi = 0;
				} else {
					this.qPikaTChcombi = XmlConvert.ToDouble(tempElement.InnerText);
				}
			} else {
				this.qPikaTChcombi = 0;
			}
			tempElement = (XmlElement)element.SelectSingleNode("QPikaTCwcombi");
			if (tempElement != null) {
				if (tempElement.IsEmpty) {
					this.qPikaTCwcombi = 0;
				} else {
					this.qPikaTCwcombi = XmlConvert.ToDouble(tempElement.InnerText);
				}
			} else {
				this.qPikaTCwcombi = 0;
			}
			tempElement = (XmlElement)element.SelectSingleNode("fcombi");
			if (tempElement != null) {
				if (tempElement.IsEmpty) {
					this._fcombi = 0;
				} else {
					this._fcombi = XmlConvert.ToDouble(tempElement.InnerText);
				}
			} else {
				this._fcombi = 0;
			}
			tempElement = (XmlElement)element.SelectSingleNode("pprimaux");
			if (tempElement != null) {
				if (tempElement.IsEmpty) {
					this._pprimaux = 0;
				} else {
					this._pprimaux = XmlConvert.ToDouble(tempElement.InnerText);
				}
			} else {
				this._pprimaux = 0;
			}
			tempElement = (XmlElement)element.SelectSingleNode("psekaux");
			if (tempElement != null) {
				if (tempElement.IsEmpty) {
					this._psekaux = 0;
				} else {
					this._psekaux = XmlConvert.ToDouble(tempElement.InnerText);
				}
			} else {
				this._psekaux = 0;
			}
			tempElement = (XmlElement)element.SelectSingleNode("tco");
			if (tempElement != null) {
				if (tempElement.IsEmpty) {
					this._tco = 0;
				} else {
					this._tco = XmlConvert.ToDouble(tempElement.InnerText);
				}
			} else {
				this._tco = 0;
			}
			tempElement = (XmlElement)element.SelectSingleNode("DelovanjeToplotneCrpalkeZaTCID");
			if (tempElement != null) {
				if (tempElement.IsEmpty) {
					this.delovanjeToplotneCrpalkeZaTCID = 1;
				} else {
					this.delovanjeToplotneCrpalkeZaTCID = XmlConvert.ToInt32(tempElement.InnerText);
				}
			} else {
				this.delovanjeToplotneCrpalkeZaTCID = 1;
			}
			tempElement = (XmlElement)element.SelectSingleNode("ConaNamestitveConaID");
			if (tempElement != null) {
				if (tempElement.IsEmpty) {
					// The zone ID is remapped from the file's numbering to the new project's. An
					// empty or missing element gives -1 (no zone).
					this.conaNamestitveConaID = -1;
				} else {
					this.conaNamestitveConaID = importHelper.GetNewConaID(XmlConvert.ToInt32(tempElement.InnerText));
				}
			} else {
				this.conaNamestitveConaID = -1;
			}
			tempElement = (XmlElement)element.SelectSingleNode("COPhsin");
			if (tempElement != null) {
				if (tempElement.IsEmpty) {
					this.cOPhsin = 0;
				} else {
					this.cOPhsin = XmlConvert.ToDouble(tempElement.InnerText);
				}
			} else {
				this.cOPhsin = 0;
			}
			tempElement = (XmlElement)element.SelectSingleNode("COPhcombi");
			if (tempElement != null) {
				if (tempElement.IsEmpty) {
					this.cOPhcombi = 0;
				} else {
					this.cOPhcombi = XmlConvert.ToDouble(tempElement.InnerText);
				}
			} else {
				this.cOPhcombi = 0;
			}
			tempElement = (XmlElement)element.SelectSingleNode("COPwsin");
			if (tempElement != null) {
				if (tempElement.IsEmpty) {
					this.cOPwsin = 0;
				} else {
					this.cOPwsin = XmlConvert.ToDouble(tempElement.InnerText);
				}
			} else {
				this.cOPwsin = 0;
			}
			tempElement = (XmlElement)element.SelectSingleNode("COPwcombi");
			if (tempElement != null) {
				if (tempElement.IsEmpty) {
					this.cOPwcombi = 0;
				} else {
					this.cOPwcombi = XmlConvert.ToDouble(tempElement.InnerText);
				}
			} else {
				this.cOPwcombi = 0;
			}
			tempElement = (XmlElement)element.SelectSingleNode("QTCl");
			if (tempElement != null) {
				if (tempElement.IsEmpty) {
					this.qTCl = 0;
				} else {
					this.qTCl = XmlConvert.ToDouble(tempElement.InnerText);
				}
			} else {
				this.qTCl = 0;
			}
			tempElement = (XmlElement)element.SelectSingleNode("QrhhTC");
			if (tempElement != null) {
				if (tempElement.IsEmpty) {
					this.qrhhTC = 0;
				} else {
					this.qrhhTC = XmlConvert.ToDouble(tempElement.InnerText);
				}
			} else {
				this.qrhhTC = 0;
			}
			tempElement = (XmlElement)element.SelectSingleNode("ETCh");
			if (tempElement != null) {
				if (tempElement.IsEmpty) {
					this.eTCh = 0;
				} else {
					this.eTCh = XmlConvert.ToDouble(tempElement.InnerText);
				}
			} else {
				this.eTCh = 0;
			}
			tempElement = (XmlElement)element.SelectSingleNode("ETCw");
			if (tempElement != null) {
				if (tempElement.IsEmpty) {
					this.eTCw = 0;
				} else {
					this.eTCw = XmlConvert.ToDouble(tempElement.InnerText);
				}
			} else {
				this.eTCw = 0;
			}
			tempElement = (XmlElement)element.SelectSingleNode("ETC");
			if (tempElement != null) {
				if (tempElement.IsEmpty) {
					this.eTC = 0;
				} else {
					this.eTC = XmlConvert.ToDouble(tempElement.InnerText);
				}
			} else {
				this.eTC = 0;
			}
			tempElement = (XmlElement)element.SelectSingleNode("SPF");
			if (tempElement != null) {
				if (tempElement.IsEmpty) {
					this.sPF = 0;
				} else {
					this.sPF = XmlConvert.ToDouble(tempElement.InnerText);
				}
			} else {
				this.sPF = 0;
			}
			// A missing or empty priority takes the project's next free value rather than 0.
			tempElement = (XmlElement)element.SelectSingleNode("Prioriteta");
			if (tempElement != null) {
				if (tempElement.IsEmpty) {
					this.prioriteta = this.Projekt.GetNextPrioriteta();
				} else {
					this.prioriteta = XmlConvert.ToInt32(tempElement.InnerText);
				}
			} else {
				this.prioriteta = this.Projekt.GetNextPrioriteta();
			}
			tempElement = (XmlElement)element.SelectSingleNode("PrioritetaZaSZPTV");
			// The default is fetched first, so GetNextPrioritetaSZPTV is called even when the file
			// supplies a value.
			this.prioritetaZaSZPTV = this.Projekt.GetNextPrioritetaSZPTV();
			if (tempElement != null && !tempElement.IsEmpty) {
					this.prioritetaZaSZPTV = XmlConvert.ToInt32(tempElement.InnerText);
			}
			// Qp and the three values after it use the same pattern: set 0 first, then overwrite
			// from a non-empty element.
			tempElement = (XmlElement)element.SelectSingleNode("Qp");
			this.qp = 0;
			if (tempElement != null && !tempElement.IsEmpty) {
				this.qp = XmlConvert.ToDouble(tempElement.InnerText);
			}
			tempElement = (XmlElement)element.SelectSingleNode("EmisijeCO2");
			this.emisijeCO2 = 0;
			if (tempElement != null && !tempElement.IsEmpty) {
				this.emisijeCO2 = XmlConvert.ToDouble(tempElement.InnerText);
			}
			tempElement = (XmlElement)element.SelectSingleNode("CenaEnergenta");
			this.cenaEnergenta = 0;
			if (tempElement != null && !tempElement.IsEmpty) {
				this.cenaEnergenta = XmlConvert.ToDouble(tempElement.InnerText);
			}
			tempElement = (XmlElement)element.SelectSingleNode("KolicinaEnergenta");
			this.kolicinaEnergenta = 0;
			if (tempElement != null && !tempElement.IsEmpty) {
				this.kolicinaEnergenta = XmlConvert.ToDouble(tempElement.InnerText);
			}
			// Missing, empty and 0 all end up as 1.
			tempElement = (XmlElement)element.SelectSingleNode("VrstaTCREIID");
			this.vrstaTCREIID = 1;
			if (tempElement != null && !tempElement.IsEmpty) {
				this.vrstaTCREIID = XmlConvert.ToInt32(tempElement.InnerText);
			}
			if (this.vrstaTCREIID == 0) {
				this.vrstaTCREIID = 1;
			}
		}
	}
}
