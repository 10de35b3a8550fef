/*
 * Gives access to the project's data sources and current row, keeps an ordered list of
 * heat-generator priorities, raises notification events to subscribers, and builds a new project
 * object. Priorities are plain integers: new ones are placed 10000 above the current maximum, and
 * moving an element up or down gives it a value between its new neighbours, after which the list
 * is sorted. Every event is raised only when something is subscribed; the wait-form query returns
 * true when nothing is. The constructor stores its references, creates every child collection and
 * calls LoadFromRow last.
 */
using System;
using System.Collections.Generic;


using System.Drawing.Printing;

using ICSharpCode.SharpZipLib.Zip;
using System.Windows.Forms;
using Telnolio.ProjektObjects.ConaObjects;
using Telnolio.ProjektObjects;
using Telnolio.DataSets;
using Telnolio.DataSets.ProjektDataSetTableAdapters;
using ElveRen;

namespace Telnolio.ProjektObjects
{
    public partial class Projekt
    {
        #region Properties

        /// <summary>
        /// Returns the instance passed to the constructor; the dataset properties below read
        /// through it, so they need it to be non-null.
        /// </summary>
        public DataAccess DataAccess
        {
            get
            {
                return dataAccess;
            }
        }
        /// <summary>
        /// Looked up on every call through DataAccess.Projekt rather than stored in a field, so it
        /// always reflects the data access object's current dataset.
        /// </summary>
        public ProjektDataSet ProjektDataSet
        {
            get
            {
                return DataAccess.Projekt.ProjektDataSet;
            }
        }

        /// <summary>
        /// Resolved the same way as ProjektDataSet, but through the Sifranti part of DataAccess.
        /// </summary>
        public Telnolio.DataSets.SifrantiDataSet SifrantiDataSet
        {
            get
            {
                return DataAccess.Sifranti.SifrantiDataSet;
            }
        }

        public ProjektDataSet.ProjektiRow ProjektRow
        {
            get
            {
                return projektRow;
            }
            // The setter only replaces the field; nothing in this file reloads the other fields
            // from the new row.
            set
            {
                projektRow = value;
            }
        }

        /// <summary>
        /// The constructor sets this to null before LoadFromRow, so it stays null unless that call
        /// or other code assigns it.
        /// </summary>
        public EnergentProjekta EnergentZaOgrevanje
        {
            get
            {
                return energentZaOgrevanje;
            }
        }

        public EnergentProjekta EnergentZaHlajenje
        {
            get
            {
                return energentZaHlajenje;
            }
        }

        public TormedexBindingList<MesecniRezultatProjekta> MesecniRezultati
        {
            get
            {
                return mesecniRezultati;
            }
            set
            {
                mesecniRezultati = value;
            }
        }

        //Podsistem ogrevala
        public TormedexBindingList<PrioritetaElementa> PrioriteteGeneratorjevToplote
        {
            get
            {
                return prioriteteGeneratorjevToplote;
            }
            set
            {
                prioriteteGeneratorjevToplote = value;
            }
        }

        /// <summary>
        /// Find searches by the property named "Prioriteta" and returns -1 when no element has that
        /// value, which is read here as "not taken".
        /// </summary>
        public bool PrioritetaObstaja(int prioriteta)
        {
            if (PrioriteteGeneratorjevToplote.Find("Prioriteta", prioriteta) == -1)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Returns a value 10000 above the highest existing priority. With priorities 10000 and
        /// 25000 the result is 35000; with an empty list the loop does nothing and -10000 + 10000
        /// gives 0.
        /// </summary>
        public int GetNextPrioriteta()
        {
            int maxPrioriteta = -10000;
            foreach (PrioritetaElementa pe in PrioriteteGeneratorjevToplote)
            {
                maxPrioriteta = Math.Max(maxPrioriteta, pe.Prioriteta);
            }

            maxPrioriteta += 10000;

            return maxPrioriteta;
        }

        /// <summary>
        /// Orders the list by its Prioriteta property, which is the order the move methods below
        /// rely on when they read neighbours by index.
        /// </summary>
        public void SortPrioritete()
        {
            PrioriteteGeneratorjevToplote.Sort("Prioriteta", true);
        }

        /// <summary>
        /// Moves an element one place up by giving it a value that falls between the two entries
        /// above it, then sorting. Only the element's value changes; its neighbours keep theirs.
        /// </summary>
        public void PrioritetePremakniGor(ref PrioritetaElementa element)
        {
            int index = PrioriteteGeneratorjevToplote.IndexOf(element);

            // At index 1 there is only one entry above, so the element is placed 10000 below it.
            // With a first value of 10000 the element gets 0.
            if (index == 1)
            {
                PrioritetaElementa first = PrioriteteGeneratorjevToplote[0];
                element.Prioriteta  = first.Prioriteta - 10000;
            }
            else if (index > 1)
            {
                PrioritetaElementa curr = PrioriteteGeneratorjevToplote[index-1];
                PrioritetaElementa prev = PrioriteteGeneratorjevToplote[index-2];
                // Midpoint of the two entries above, using integer division. Example: prev 10000,
                // curr 20000 gives 20000 - (10000 / 2) = 15000, which sorts between them.
                element.Prioriteta = curr.Prioriteta - (curr.Prioriteta - prev.Prioriteta) / 2;
            }

            // The sort performs the actual reordering, so the element's index changes only here.
            PrioriteteGeneratorjevToplote.Sort();
        }

        /// <summary>
        /// Mirror of PrioritetePremakniGor: gives the element a value between the two entries below
        /// it, then sorts.
        /// </summary>
        public void PrioritetePremakniDol(ref PrioritetaElementa element)
        {
            int index = PrioriteteGeneratorjevToplote.IndexOf(element);

            // The second-to-last element has only one entry below, so it is placed 10000 past the
            // last. With a last value of 40000 it gets 50000.
            if (index == PrioriteteGeneratorjevToplote.Count -2)
            {
                PrioritetaElementa last = PrioriteteGeneratorjevToplote[PrioriteteGeneratorjevToplote.Count -1];
                element.Prioriteta = last.Prioriteta + 10000;
            }
            else if (index < PrioriteteGeneratorjevToplote.Count - 2)
            {
                PrioritetaElementa curr = PrioriteteGeneratorjevToplote[index + 1];
                PrioritetaElementa next = PrioriteteGeneratorjevToplote[index + 2];
                // Midpoint of the next two entries. Example: curr 20000, next 30000 gives 20000 +
                // (10000 / 2) = 25000, which sorts between them.
                element.Prioriteta = curr.Prioriteta + (next.Prioriteta - curr.Prioriteta) / 2;
            }

            PrioriteteGeneratorjevToplote.Sort();
        }

        #endregion

        #region Events
        public event IzracunPrikaziWaitFormEventHandler OnIzracunPrikaziWaitForm;

        public event EventHandler OnPreracunProjektaZakljucen;

        /// <summary>
        /// Sends empty EventArgs with this project as the sender, and only when there are
        /// subscribers.
        /// </summary>
        private void FirePreracunProjektaZakljucenEvent()
        {
            if (OnPreracunProjektaZakljucen != null)
            {
                OnPreracunProjektaZakljucen(this, new EventArgs());
            }
        }

        /// <summary>
        /// Asks subscribers whether the wait form should be shown. With no subscriber it returns
        /// true; with one, it returns whatever the handler leaves in the ref flag, which starts as
        /// false.
        /// </summary>
        protected virtual bool IzracunPrikaziWaitForm()
        {
            if (OnIzracunPrikaziWaitForm != null)
            {
                bool ret = false;
                // All subscribed handlers share the same ref variable, so with several subscribers
                // the value left by the last one to run is returned.
                OnIzracunPrikaziWaitForm(this, ref ret);
                return ret;
            }
            else
                return true;
        }

        public event IzracunReportProgressEventHandler OnIzracunReportProgress;

        /// <summary>
        /// Passes the text through unchanged to any subscriber; nothing is raised when there is
        /// none.
        /// </summary>
        public void IzracunReportProgress(string text)
        {
            if (OnIzracunReportProgress != null)
            {
                OnIzracunReportProgress(this, text);
            }
        }

        public event EventHandler OnPrikaziNapake;

        /// <summary>
        /// Only raises the event; this class does not show anything itself.
        /// </summary>
        public void PrikaziNapake()
        {
            if (OnPrikaziNapake != null)
            {
                OnPrikaziNapake(this, new EventArgs());
            }
        }

        public event EventHandler OnPripraviVrsteStavbe;

        public void PripraviVrsteStavbe()
        {
            if (OnPripraviVrsteStavbe != null)
            {
                OnPripraviVrsteStavbe(this, new EventArgs());
            }
        }
        #endregion
        /// <summary>
        /// Like the other raisers here, it sends empty EventArgs with this project as the sender.
        /// </summary>
        public void ResetCurrentProjectUI()
        {
            if (OnResetCurrentProjectUI != null)
            {
                OnResetCurrentProjectUI(this, new EventArgs());
            }
        }

        public event EventHandler OnUpdateNavigacija;

        public void UpdateNavigacija()
        {
            if (OnUpdateNavigacija != null)
            {
                OnUpdateNavigacija(this, new EventArgs());
            }
        }
        #region Constructor
        /// <summary>
        /// Stores the given row, data access and manager references, starts every child collection
        /// empty, sets the optional references to null, and then loads the rest of the state from
        /// the row.
        /// </summary>
        public Projekt(ProjektDataSet.ProjektiRow projektRow, DataAccess dataAccess, MaterialiManager materialiManager, KonstrukcijeManager konstrukcijeManager)
        {
            // A newly built project starts out marked as modified.
            modified = true;

            this.projektRow = projektRow;
            this.dataAccess = dataAccess;
            this.materialiManager = materialiManager;
            this.konstrukcijeManager = konstrukcijeManager;

            mesecniRezultati = new TormedexBindingList<MesecniRezultatProjekta>();
            energentiProjekta = new TormedexBindingList<EnergentProjekta>();
            cone = new TormedexBindingList<Cona>();
            podsistemiRazvodOgrevalnegaSistema = new TormedexBindingList<PodsistemRazvodOgrevalnegaSistema>();
            sistemZaPripravoTopleVode = new TormedexBindingList<SistemZaPripravoTopleVode>();
            podsistemiKurilnaNaprava = new TormedexBindingList<PodsistemKurilnaNaprava>();
            solarniToplotniSistem = new TormedexBindingList<SolarniToplotniSistem>();
            toplotneCrpalke = new TormedexBindingList<ToplotnaCrpalka>();
            prioriteteGeneratorjevToplote = new TormedexBindingList<PrioritetaElementa>();
            podsistemiOgrevala = new TormedexBindingList<PodsistemOgrevala>();
            napake = new TormedexBindingList<Napaka>();
            tipiKonstrukcijProjektne = new List<TipKonstrukcij>();
            generatorjiToplote = new TormedexBindingList<GeneratorToplote>();
            generatorjiHlada = new TormedexBindingList<GeneratorHlada>();
            sprejemnikiSoncneEnergije = new TormedexBindingList<SprejemnikSoncneEnergije>();
            soncnaSevanjaProjekta = new TormedexBindingList<SoncnoSevanjeProjekta>();
            klasifikacijeObjekta = new TormedexBindingList<KlasifikacijaObjekta>();
            mesecniRezultatiInfo = new List<MesecniRezultatInfo>();

            // Both energy sources start as null, and the properties above return null until
            // something assigns them.
            energentZaOgrevanje = null;
            energentZaHlajenje = null;

            namembnostStavbeRow = null;

            sisten15603Table6 = new TormedexBindingList<MatrixCell>();
            sisten15603Table8Imported = new TormedexBindingList<MatrixCell>();
            sisten15603Table8Exported = new TormedexBindingList<MatrixCell>();
            pvSistemi = new TormedexBindingList<PVSistem>();

            kotli = new TormedexBindingList<Kotel>();
            prioriteteZaSZPTV = new TormedexBindingList<PrioritetaElementaZaSZPTV>();

            vseKonstrukcije = new TormedexBindingList<Konstrukcija>();
            sseulrs422002 = new TormedexBindingList<SSEULRS422002>();

            ovojiStavbe = new List<OvojStavbe>();
            plastiKonstrukcij = new List<PlastKonstrukcije>();

            linijskiToplotniMostovi = new List<LinijskiToplotniMost>();
            tockovniToplotniMostovi = new List<TockovniToplotniMost>();

            tlaNaTerenu = new List<TlaNaTerenu>();
            tlaDvignjenaNadTeren = new List<TlaDvignjenaNadTeren>();

            ogrevaneKleti = new List<OgrevanaKlet>();
            neogrevaneKleti = new List<NeogrevanaKlet>();

            kapacitivnostNotranjihKonstrukcij = new List<KapacitivnostNotranjihZidov>();

            prezracevalneIzgubeMetodaA = new List<PrezracevalneIzgubeMetodaA>();
            prezracevalneIzgubeMetodaB = new List<PrezracevalneIzgubeMetodaB>();

            dobitkiNotranjihVirovMetodaA = new List<DobitekNotranjihVirovMetodaA>();
            dobitkiNotranjihVirovMetodaB = new List<DobitekNotranjihVirovMetodaB>();

            dobitkiNotranjihVirov13790Tokovi = new List<DobitekNotranjihVirov13790Tokovi>();
            dobitkiNotranjihVirov13790Podrobno = new List<DobitekNotranjihVirov13790Podrobno>();

            hvacSistemi = new List<HVACSistem>();
            hvacSistemiDodatniElementVentilatorjaDovoda = new List<HVACSistemiDodatniElementVentilatorjaDovoda>();
            hvacSistemiDodatniElementVentilatorjaOdvoda = new List<HVACSistemiDodatniElementVentilatorjaOdvoda>();
            hvacSistemiGrelniRegisterRazvodHranilnika = new List<HVACSistemiGrelniRegisterRazvodHranilnika>();
            hvacSistemiRazvodGrelnegaRegistra = new List<HVACSistemiRazvodGrelnegaRegistra>();
            hvacSistemiRezimDelovanja = new List<HVACSistemiRezimDelovanja>();

            dovedenaEnergijaZaHlajenje = new List<DovedenaEnergijaZaHlajenje>();
            dovedenaEnergijaZaHlajenjeHidravlicniKrogotoki = new List<DovedenaEnergijaZaHlajenjeHidravlicniKrogotok>();
            dovedenaEnergijaZaHlajenjeHVACKrogotoki = new List<DovedenaEnergijaZaHlajenjeHVACKrogotok>();

            razsvetljaveMetodaA = new List<RazsvetljavaMetodaA>();
            razsvetljaveMetodaB = new List<RazsvetljavaMetodaB>();

            podsistemRazvodOgrevalnegaSistemaRazvodi = new List<PodsistemRazvodOgrevalnegaSistemaRazvod>();

            sistemZaPripravoTopleVodePomoznaElektricnaNaprave = new List<SistemZaPripravoTopleVodePomoznaElektricnaNaprava>();
            sistemZaPripravoTopleVodePotrebaPoTopliVodi = new List<SistemZaPripravoTopleVodePotrebaPoTopliVodi>();
            sistemZaPripravoTopleVodeRazvodHranilnika = new List<SistemZaPripravoTopleVodeRazvodHranilnika>();
            sistemZaPripravoTopleVodeRazvodi = new List<SistemZaPripravoTopleVodeRazvod>();

            podsistemOgrevalaRegulatorji = new List<PodsistemOgrevalaRegulator>();
            podsistemOgrevalaRegulatorjiInVentilatorji = new List<PodsistemOgrevalaRegulatorInVentilator>();
            podsistemOgrevalaVentilatorji = new List<PodsistemOgrevalaVentilator>();

            podsistemKurilnaNapravaPomoznaElektricnaNaprave = new List<PodsistemKurilnaNapravaPomoznaElektricnaNaprava>();
            podsistemKurilnaNapravaRazvodAkumulatorja = new List<PodsistemKurilnaNapravaRazvodAkumulatorja>();

            vnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgreval = new List<VnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgreval>();

            vnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval = new List<VnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval>();

            vnesenaToplotaToplotneCrpalkeVRazvodniSistemOgreval = new List<VnesenaToplotaToplotneCrpalkeVRazvodniSistemOgreval>();

            vnesenaToplotaDaljinskaOgrevanjaVRazvodniSistemOgreval = new List<VnesenaToplotaDaljinskegaOgrevanjaVRazvodniSistemOgreval>();
            daljinskoOgrevanje = new TormedexBindingList<DaljinskoOgrevanje>();

            spte = new TormedexBindingList<SPTE>();
            vnesenaToplotaSPTEVRazvodniSistemOgreval = new List<VnesenaToplotaSPTEVRazvodniSistemOgreval>();

            geotermalnaEnergija = new TormedexBindingList<GeotermalnaEnergija>();
            vnesenaToplotaGeotermalnaEnergijaVRazvodniSistemOgreval = new List<VnesenaToplotaGeotermalneEnergijeVRazvodniSistemOgreval>();

            // The signature and photo start as null rather than as empty values.
            podpisIzdelovalcaIzkaza = null;
            fotografijaStavbe = null;

            // Runs last, after the references are stored and every collection exists, so any field
            // it uses or fills is already assigned.
            LoadFromRow();
        }

       
        #endregion
    }
}
