/*
 * Models one solar thermal system of a project: user inputs and yearly results live in fields,
 * mirrored to a ProjektDataSet row and an XML element. Izracunaj turns them into monthly and
 * yearly heat output, losses and pump energy. Two child lists belong to it: monthly result objects
 * aligned with the project's months, and heat-delivery entries linking it to heating distribution
 * subsystems. After loading or importing, InitUsedObjects resolves the storage zone from its
 * stored ID and registers this element in the zone's UporabljenaV list. Izracunaj needs that zone,
 * the hot-water system and the entries in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using ElveRen;
using System.Xml.XPath;
using System.Windows.Forms;
using Telnolio.ProjektObjects.ConaObjects;
using Telnolio.DataSets;
using Telnolio.Utils;

namespace Telnolio.ProjektObjects
{
    /// <summary>
    /// Builds on ElementProjektaSPrioriteto, whose chain supplies modified, napakaID, prioriteta,
    /// Projekt, DataAccess and the dataset accessors used below. Most scalar setters pass a change
    /// flag to Modified. Persistence is split: the Internal* overrides move the scalar fields,
    /// while the public LoadFromRow, SaveToRow and ExportToXML wrappers also walk the two child
    /// lists.
    /// </summary>
    public class SolarniToplotniSistem : ElementProjektaSPrioriteto
    {
        #region Private variables

        /// <summary>
        /// Row that InternalLoadFromRow reads and InternalSaveToRow writes; its child rows supply
        /// the monthly results and heat-delivery entries that LoadFromRow wraps.
        /// </summary>
        private ProjektDataSet.SolarniToplotniSistemRow solarniToplotniSistemRow;
        /// <summary>
        /// One result object per project month, filled by LoadFromRow or rebuilt by
        /// PripraviMesecneRezultate. Izracunaj walks it by position i and reads the zone's and the
        /// heating subsystem's MesecniRezultati at the same index, so those lists must line up
        /// month by month and be at least as long.
        /// </summary>
        private TormedexBindingList<SolarniToplotniSistemMesecniRezultat> mesecniRezultati;
        /// <summary>
        /// Resolved zone object, null until InitUsedObjects or the ConaNamestitveConaID setter
        /// looks it up through Projekt.DobiCono; Izracunaj stops with error 2003 while it is null.
        /// </summary>
        private Cona conaNamestitveHranilnika;
        /// <summary>
        /// Heat-delivery entries; for types 2 and 3 Izracunaj needs at least one, and among their
        /// subsystems it picks the one with the lowest DeltaThetaHK for the heating storage loss.
        /// </summary>
        private TormedexBindingList<VnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval> vnesenaToplotaVRazvodneSisteme;
        /// <summary>
        /// Backing value of A. Each month Izracunaj splits it into Ah and Aw by the heating and
        /// hot-water load shares, and when PPZnan is false it sets the estimated pump power 25 +
        /// 2·A.
        /// </summary>
        private double a;
        /// <summary>
        /// Stored zone ID, -1 meaning none; it is kept, saved and exported even while the zone
        /// object itself is unresolved.
        /// </summary>
        private int conaNamestitveConaID;
        /// <summary>
        /// Yearly sum of the monthly Welektrika values, each of which Izracunaj sets to that
        /// month's pump energy Wpsol.
        /// </summary>
        private double welektrika;

        private int elementID;
        private int projektID;
        private int elementTip;
        private string sifraElementa;
        private string opisElementa;
        private Byte usmeritevID;
        private double naklon;
        private double pP;
        private Boolean pPZnan;
        /// <summary>
        /// Yearly totals written by Izracunaj: the Qload* fields sum the monthly loads and the
        /// Qout* fields the monthly outputs, with the h and w suffixes separating heating from hot
        /// water and the plain form holding their sum.
        /// </summary>
        private double qoutsol;
        private double qloadsol;
        private double qloadhsol;
        private double qloadwsol;
        private double qoutwsol;
        private double qouthsol;
        private int tipSolarnegaSistemaSTSID;
        private int tipSSESTSID;
        private double etaLoop;
        private double vn;
        private double vs;
        private double _faux;
        private double eta0;
        private int tipSistemaZaHranilnikSTSID;
        private double qssoll;
        private Boolean izoliraneCevi;
        private double qdsoll;
        private double wprhhsol;
        private double qprhwsol;
        private double qprhhsol;
        private double qrhhsol;
        private int namestitevKomponenteSTSID;
        private double qbusol;
        private double qbuwsol;
        private double qbuhsol;
        private double qssollh;
        private double qssollw;
        private double qPikasolh;
        /// <summary>
        /// Temperatures entered by the user: Thetahw and Thetacw feed the hot-water reference
        /// temperature Thetarefw, Thetasetpointw the hot-water storage loss.
        /// </summary>
        private double thetahw;
        private double thetacw;
        private double thetasetpointw;
        private double pwsol;
        private double phsol;
        private double ah;
        private double aw;
        private Boolean prisilnoKrozenje;
        private double _a1;
        private double _a2;
        /// <summary>
        /// Replaced from the TipiSSESTS row at the start of every Izracunaj unless IAMZnan is true;
        /// the replacement goes through the setter and is saved with the rest.
        /// </summary>
        private double iAM;
        
        private Boolean etaLoopZnan;
        private Boolean iAMZnan;
        /// <summary>
        /// Ordering value taken from Projekt.GetNextPrioritetaSZPTV when neither the row nor the
        /// imported XML supplies one.
        /// </summary>
        private int prioritetaZaSZPTV;

        /// <summary>
        /// Written as sse_vrsta in the REI export; both loading and import default it to 1.
        /// </summary>
        private int vrstaSSEREIID;
        #endregion

        #region Public properties

        /// <summary>
        /// The setter only swaps the reference; fields are not reloaded from the new row until
        /// LoadFromRow runs.
        /// </summary>
        public ProjektDataSet.SolarniToplotniSistemRow SolarniToplotniSistemRow
        {
            get { return solarniToplotniSistemRow; }
            set
            {
                solarniToplotniSistemRow = value;
            }
        }

        public TormedexBindingList<SolarniToplotniSistemMesecniRezultat> MesecniRezultati
        {
            get { return mesecniRezultati; }
            set
            {
                mesecniRezultati = value;
            }
        }

        /// <summary>
        /// Read-only; the zone changes through ConaNamestitveConaID, whose setter also keeps the
        /// old and new zones' UporabljenaV lists in step.
        /// </summary>
        public Cona ConaNamestitveHranilnika
        {
            get { return conaNamestitveHranilnika; }
        }

        /// <summary>
        /// The getter always joins SifraElementa and OpisElementa, e.g. "S1" and "Roof" give "S1 -
        /// Roof"; a value passed to the setter goes only to the base and does not change what this
        /// getter returns.
        /// </summary>
        public override String SkupenOpis
        {
            get
            {
                return SifraElementa + " - " + OpisElementa; 
            }
            set
            {
                base.SkupenOpis = value;
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Flags the new object as modified, starts both child lists empty so LoadFromRow can fill
        /// them, and leaves the zone object null; InitUsedObjects resolves it later from the loaded
        /// zone ID.
        /// </summary>
        public SolarniToplotniSistem(ProjektDataSet.SolarniToplotniSistemRow solarniToplotniSistemRow, Projekt projekt) : base(projekt)
        {
            modified = true;
            this.solarniToplotniSistemRow = solarniToplotniSistemRow;
            this.mesecniRezultati = new TormedexBindingList<SolarniToplotniSistemMesecniRezultat>();
            this.vnesenaToplotaVRazvodneSisteme = new TormedexBindingList<VnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval>();
            this.conaNamestitveHranilnika = null;
            this.LoadFromRow();
        }
        #endregion

        #region Public methods

        /// <summary>
        /// After base.LoadFromRow, wraps every monthly-result child row and every heat-delivery
        /// child row of SolarniToplotniSistemRow in a new object owned by this system and appends
        /// it to the matching list, keeping the row order.
        /// </summary>
        public override void LoadFromRow()
        {
            base.LoadFromRow();

            this.modified = true;
            foreach (ProjektDataSet.SolarniToplotniSistemMesecniRezultatiRow solarniToplotniSistemMesecniRezultatiRow in this.SolarniToplotniSistemRow.GetSolarniToplotniSistemMesecniRezultatiRows())
            {
                this.MesecniRezultati.Add(new SolarniToplotniSistemMesecniRezultat(solarniToplotniSistemMesecniRezultatiRow, this));
            }

            foreach (ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow vnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow in this.SolarniToplotniSistemRow.GetVnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRows())
            {
                this.VnesenaToplotaVRazvodneSisteme.Add(new VnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval(vnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow, this));
            }
        }

        /// <summary>
        /// Clears modified after base.SaveToRow, then has each monthly result and each
        /// heat-delivery entry write itself back into its own row. No table adapter is called, so
        /// the changes stay in the in-memory dataset until something else updates it.
        /// </summary>
        public override void SaveToRow()
        {
            base.SaveToRow();
            this.modified = false;
            foreach (SolarniToplotniSistemMesecniRezultat solarniToplotniSistemMesecniRezultat in this.MesecniRezultati)
            {
                solarniToplotniSistemMesecniRezultat.SaveToRow();
            }
            foreach (VnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval vnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval in this.VnesenaToplotaVRazvodneSisteme)
            {
                vnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval.SaveToRow();
            }
        }

        /// <summary>
        /// Extends the element base.ExportToXML appended: parentElement.LastChild is taken as this
        /// system's element, so that element must be the last child added. Two containers,
        /// MesecniRezultati and VnesenaToplotaVRazvodneSisteme, go under it, and each child exports
        /// itself into its container in list order.
        /// </summary>
        public override void ExportToXML(XmlElement parentElement)
        {
            base.ExportToXML(parentElement);
            XmlNode solarniToplotniSistem = parentElement.LastChild;

            XmlElement mesecniRezultati = parentElement.OwnerDocument.CreateElement("MesecniRezultati");
            solarniToplotniSistem.AppendChild(mesecniRezultati);

            foreach (SolarniToplotniSistemMesecniRezultat solarniToplotniSistemMesecniRezultat in this.MesecniRezultati)
            {
                solarniToplotniSistemMesecniRezultat.ExportToXML(mesecniRezultati);
            }

            XmlElement vnesenaToploraSolarnegaToplotnegaSistemaVRazvodniSistemOgreval = parentElement.OwnerDocument.CreateElement("VnesenaToplotaVRazvodneSisteme");
            solarniToplotniSistem.AppendChild(vnesenaToploraSolarnegaToplotnegaSistemaVRazvodniSistemOgreval);

            foreach (VnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval vnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval in this.VnesenaToplotaVRazvodneSisteme)
            {
                vnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval.ExportToXML(vnesenaToploraSolarnegaToplotnegaSistemaVRazvodniSistemOgreval);
            }
        }

        /// <summary>
        /// Reads the scalar fields first, then adds one heat-delivery entry per matching node
        /// through DodajVnesenoToploto, so each entry starts with that method's default row values
        /// before its own ImportFromXML reads the node. InitUsedObjects runs last to resolve the
        /// imported zone and the entries' references. Returns true whenever no exception escapes.
        /// </summary>
        public override bool ImportFromXML(XmlElement element, XMLImportHelper importHelper)
        {
            this.modified = true;

            this.InternalImportFromXML(element, importHelper);

            // The XPath is relative to element, so only entries inside this system's own
            // VnesenaToplotaVRazvodneSisteme container are matched.
            XmlNodeList vnesenaToplota = element.SelectNodes("VnesenaToplotaVRazvodneSisteme/VnesenaToplotaGeneratorjaToploteVRazvodniSistemOgreval");

            foreach (XmlNode node in vnesenaToplota)
            {
                // DodajVnesenoToploto also runs Izracunaj for every entry added here, before
                // InitUsedObjects below has resolved this import's zone.
                this.DodajVnesenoToploto().ImportFromXML((XmlElement)node, importHelper);
            }

            this.modified = true;

            // Runs after every entry exists, so the zone and each entry's subsystem are resolved
            // from the imported IDs in one pass.
            this.InitUsedObjects();
            this.modified = true;

            return true;
        }

        /// <summary>
        /// Predpripravi tabelo mesečnih rezultatov (bolj pragmatičen pristop)
        /// </summary>
        public void PripraviMesecneRezultate()
        {
            //Prej dodaj izbris pod novo pripravljenih mesecnih rezultatov ce pripravljas/izracunavas na novo
            foreach (SolarniToplotniSistemMesecniRezultat solarniToplotniSistemMesecniRezultat in this.MesecniRezultati)
            {
                // Rows are marked deleted while the wrappers still reference them; the list itself
                // is cleared only after the adapter has sent those deletions.
                solarniToplotniSistemMesecniRezultat.SolarniToplotniSistemMesecniRezultatRow.Delete();
            }
            // TableAdapter.Update takes the whole SolarniToplotniSistemMesecniRezultati table, so
            // pending changes to other systems' rows in that table are sent along with these
            // deletions.
            this.DataAccess.Projekt.SolarniToplotniSistemMesecniRezultatiTableAdapter.Update(this.ProjektDataSet.SolarniToplotniSistemMesecniRezultati);
            this.MesecniRezultati.Clear();

            //Zaenkrat pridobi generično tabelo mesečnih rezultatov iz MesecniRezultat - kasneje lahko prilagodi v določen sistem
            foreach (MesecniRezultatInfo mesecniRezultatInfo in this.Projekt.MesecniRezultatiInfo)
            {
                // One new row per entry of Projekt.MesecniRezultatiInfo, carrying over its result
                // and month IDs, day count, heating days and heating start and end so the list
                // matches the project's month layout.
                ProjektDataSet.SolarniToplotniSistemMesecniRezultatiRow row = this.ProjektDataSet.SolarniToplotniSistemMesecniRezultati.NewSolarniToplotniSistemMesecniRezultatiRow();
                row.ProjektID = this.ProjektID;
                row.ElementID = this.ElementID;
                row.RezultatID = mesecniRezultatInfo.RezultatID;
                row.MesecID = mesecniRezultatInfo.MesecID;
                row.Dni = mesecniRezultatInfo.Dni;
                row.DniOgrevanja = mesecniRezultatInfo.DniOgrevanja;
                row.ZacetekOgrevanjaVMesecu = mesecniRezultatInfo.ZacetekOgrevanja;
                row.KonecOgrevanjaVMesecu = mesecniRezultatInfo.KonecOgrevanja;

                this.ProjektDataSet.SolarniToplotniSistemMesecniRezultati.AddSolarniToplotniSistemMesecniRezultatiRow(row);

                // Wrappers are added in MesecniRezultatiInfo order, which fixes the month index i
                // that Izracunaj uses for this and the zone's lists.
                this.MesecniRezultati.Add(new SolarniToplotniSistemMesecniRezultat(row, this));
            }
            // Second Update inserts the rows created above into the database.
            this.DataAccess.Projekt.SolarniToplotniSistemMesecniRezultatiTableAdapter.Update(this.ProjektDataSet.SolarniToplotniSistemMesecniRezultati);
        }
        #endregion

        #region Reload ID

        /// <summary>
        /// Refreshes cached IDs from the row, the project and the zone object, then has every
        /// monthly result and heat-delivery entry do the same. The zone ID is read from the
        /// resolved zone object, so with no object it becomes -1, which InternalSaveToRow stores as
        /// a null column.
        /// </summary>
        public override void ReloadID()
        {
            //Reload Id funkcije je z IDji, ker je včasih potrebno potegniti stvari iz baze
            elementID = this.SolarniToplotniSistemRow.ElementID;
            projektID = this.Projekt.ProjektID;
            if (this.ConaNamestitveHranilnika != null)
            {
                conaNamestitveConaID = this.ConaNamestitveHranilnika.ConaID;
            }
            else
            {
                conaNamestitveConaID = -1;
            }

            foreach (SolarniToplotniSistemMesecniRezultat solarniToplotniSistemMesecniRezultat in this.MesecniRezultati)
            {
                solarniToplotniSistemMesecniRezultat.ReloadID();
            }

            foreach (VnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval vnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval in this.VnesenaToplotaVRazvodneSisteme)
            {
                vnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval.ReloadID();
            }
        }
        #endregion

        #region InitUsedObjects

        /// <summary>
        /// Resolves the zone from ConaNamestitveConaID; an ID with no zone leaves the object null,
        /// and Izracunaj then stops with 2003. A found zone gets this system added to its
        /// UporabljenaV list, and every heat-delivery entry then resolves its own references.
        /// </summary>
        public override void InitUsedObjects()
        {
            //Takoj za tem, ko se konča reloadID naloži vse uporabljene elemente in napolni arrayliste objektov, ki so uporabljani
            conaNamestitveHranilnika = this.Projekt.DobiCono(ConaNamestitveConaID);
            if (ConaNamestitveHranilnika != null)
            {
                //Objekt uporabljamo? Dodaj v seznam uporabljenih objektov pri objektu, ki ga uporabljamo
                ConaNamestitveHranilnika.UporabljenaV.Add(this);
            }

            foreach (VnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval vnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval in this.VnesenaToplotaVRazvodneSisteme)
            {
                vnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval.InitUsedObjects();
            }
        }
        #endregion
        
        #region VnesenaToplota
        public TormedexBindingList<VnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval> VnesenaToplotaVRazvodneSisteme
        {
            get { return vnesenaToplotaVRazvodneSisteme; }
            set
            {
                vnesenaToplotaVRazvodneSisteme = value;
            }
        }

        /// <summary>
        /// Creates a heat-delivery row with Delez 100, this element as generator and NapakaID 0,
        /// pointing at the first heating distribution subsystem when the project has any; with
        /// none, RazvodOgrevalnegaSistemaID keeps the column default. The row joins the dataset
        /// table, the wrapper joins both this list and the project's list, its references are
        /// resolved, and the system is recalculated before the entry is returned.
        /// </summary>
        public VnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval DodajVnesenoToploto()
        {
            ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow vnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow = this.ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgreval.NewVnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow();
            vnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow.Delez = 100;
            vnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow.GeneratorToploteElementID = this.ElementID;
            vnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow.ProjektID = this.Projekt.ProjektID;
            vnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow.NapakaID = 0;
            //Privzeto dodaj prvi element iz razvoda
            if(this.Projekt.PodsistemiRazvodOgrevalnegaSistema.Count > 0)
            {
                vnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow.RazvodOgrevalnegaSistemaID = this.Projekt.PodsistemiRazvodOgrevalnegaSistema[0].ElementID;
            }
            this.ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgreval.AddVnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow(vnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow);

            VnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval vnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval = new VnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval(vnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow, this);
            this.VnesenaToplotaVRazvodneSisteme.Add(vnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval);
            this.Projekt.VnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval.Add(vnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval);
            vnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval.InitUsedObjects();

            this.Izracunaj();

            return vnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval;
        }

        /// <summary>
        /// Reverses DodajVnesenoToploto: detaches the entry from its subsystem's VnesenaToplota
        /// list if it has one, marks its row deleted, removes it from this and the project's lists,
        /// sets the caller's variable to null through ref, then recalculates. The reference passed
        /// in must not be null.
        /// </summary>
        public void BrisiVnesenoToploto(ref VnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval vnesenaToplota)
        {
            if (vnesenaToplota.PodsistemRazvodOgrevalnegaSistema != null)
            {
                vnesenaToplota.PodsistemRazvodOgrevalnegaSistema.VnesenaToplota.Remove(vnesenaToplota);
            }
            vnesenaToplota.VnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow.Delete();
            this.VnesenaToplotaVRazvodneSisteme.Remove(vnesenaToplota);
            this.Projekt.VnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval.Remove(vnesenaToplota);
            vnesenaToplota = null;

            this.Izracunaj();
        }

        /// <summary>
        /// True once any heat-delivery entry exists; types 2 and 3 fail Izracunaj with error 2012
        /// while this is false.
        /// </summary>
        public Boolean VnesenaToplotaVRazvodneSistemePrisotna
        {
            get
            {
                return (VnesenaToplotaVRazvodneSisteme.Count > 0);
            }
        }
        #endregion
        
        #region Izracunaj

        /// <summary>
        /// Validates the inputs, then makes one pass over the monthly results, filling each month's
        /// loads, shares, collector parameters, output, losses and pump energy and adding them to
        /// the yearly fields. A failed check sets NapakaID, registers it with the project and
        /// returns false; success ends with NapakaID 0 and true. An exception is shown in a message
        /// box and returns false, leaving NapakaID at the 100000 set at the start.
        /// </summary>
        public override Boolean Izracunaj()
        {
            try
            {
                // Marks the project for recalculation and removes this element's earlier errors
                // before any new one can be registered.
                this.Projekt.PreracunajProjekt = true;
                this.Projekt.BrisiNapakeElementaProjekta(this);
                this.NapakaID = 100000; //izračun solarnega toplotnega sistema

                if (this.ConaNamestitveHranilnika == null)
                {
                    NapakaID = 2003;
                    this.Projekt.DodajNapakoElementaProjekta(this, NapakaID);
                    return false;
                }

                // Lookup rows from SifrantiDataSet: the storage type supplies faux, tSSST supplies
                // IAM, a1 and a2, and namestitevKomponenteSTS supplies bi. An ID absent from its
                // table gives null, and the first member access throws into the catch.
                Telnolio.DataSets.SifrantiDataSet.TipiSistemaZaHranilnikSTSRow tipSistemaZaHranilnik = this.SifrantiDataSet.TipiSistemaZaHranilnikSTS.FindByTipSistemaZaHranilnikSTSID(this.TipSistemaZaHranilnikSTSID);
                Telnolio.DataSets.SifrantiDataSet.TipiSSESTSRow tSSST = this.SifrantiDataSet.TipiSSESTS.FindByTipSSESTSID(this.TipSSESTSID);
                // IAM is replaced from the lookup only when the user has not marked it as known.
                if (!this.IAMZnan)
                {
                    this.IAM = tSSST.IAM;
                }
                Telnolio.DataSets.SifrantiDataSet.NamestitveKomponenteSTSRow namestitevKomponenteSTS = this.SifrantiDataSet.NamestitveKomponenteSTS.FindByNamestitevKomponenteSTSID(this.NamestitevKomponenteSTSID);

                // The zone must have calculated without error (NapakaID 0), because its monthly
                // Dni and its NotranjaTemperatura feed the formulas below; otherwise error 2011.
                if (this.ConaNamestitveHranilnika.NapakaID != 0)
                {
                    this.NapakaID = 2011;
                    this.Projekt.DodajNapakoElementaProjekta(this, this.NapakaID);
                    return false;
                }

                // A hot-water system is picked only when the project has exactly one; with none or
                // several it stays null, and types 1 and 3 then fail with 2013.
                SistemZaPripravoTopleVode sistemZaPripravoTopleVode = null;
                if (this.Projekt.SistemZaPripravoTopleVode.Count == 1)
                {
                    sistemZaPripravoTopleVode = this.Projekt.SistemZaPripravoTopleVode[0];
                }

                if (sistemZaPripravoTopleVode == null)
                {
                    if (this.TipSolarnegaSistemaSTSID == 1 || this.TipSolarnegaSistemaSTSID == 3)
                    {
                        this.NapakaID = 2013;
                        this.Projekt.DodajNapakoElementaProjekta(this, this.NapakaID);
                        return false;
                    }
                }

                // For types 1 and 3 the picked hot-water system must also be free of errors,
                // otherwise 2019.
                if (sistemZaPripravoTopleVode != null && sistemZaPripravoTopleVode.NapakaID != 0)
                {
                    if (this.TipSolarnegaSistemaSTSID == 1 || this.TipSolarnegaSistemaSTSID == 3)
                    {
                        this.NapakaID = 2019;
                        this.Projekt.DodajNapakoElementaProjekta(this, this.NapakaID);
                        return false;
                    }
                }

                // Types 2 and 3 need at least one heat-delivery entry, otherwise 2012.
                if (this.VnesenaToplotaVRazvodneSisteme.Count == 0)
                {
                    if (this.TipSolarnegaSistemaSTSID == 2 || this.TipSolarnegaSistemaSTSID == 3)
                    {
                        this.NapakaID = 2012;
                        this.Projekt.DodajNapakoElementaProjekta(this, this.NapakaID);
                        return false;
                    }
                }

                // Vn feeds Vsh and Vsw, which divide Ah and Aw in Ccaph and Ccapw, so a zero
                // volume is rejected with 2020.
                if (this.Vn == 0)
                {
                    this.NapakaID = 2020;
                    this.Projekt.DodajNapakoElementaProjekta(this, this.NapakaID);
                    return false;
                }

                // Heating subsystem used for the heating storage loss. For types 2 and 3 the loop
                // below always sets it, because at least one entry exists and any entry without a
                // subsystem returns early.
                Telnolio.ProjektObjects.ConaObjects.PodsistemOgrevala PodsistemOgrevalaCone = null;

                // For types 2 and 3, an entry with no subsystem stops the calculation with 1807
                // (the entry gets 2014) and one whose subsystem has an error stops it with 1809
                // (the entry gets 2016). For other types entries without a subsystem are skipped,
                // while entries whose subsystem has an error still take part in the choice.
                foreach (VnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval vToplota in this.VnesenaToplotaVRazvodneSisteme)
                {

                    if (vToplota.PodsistemRazvodOgrevalnegaSistema == null)
                    {
                        if (this.TipSolarnegaSistemaSTSID == 2 || this.TipSolarnegaSistemaSTSID == 3)
                        {
                            vToplota.NapakaID = 2014;
                            this.NapakaID = 1807;
                            this.Projekt.DodajNapakoElementaProjekta(this, (int)this.NapakaID);
                            return false;
                        }
                        continue;
                    }
                    if (vToplota.PodsistemRazvodOgrevalnegaSistema.NapakaID != 0)
                    {
                        if (this.TipSolarnegaSistemaSTSID == 2 || this.TipSolarnegaSistemaSTSID == 3)
                        {
                            vToplota.NapakaID = 2016;
                            this.NapakaID = 1809;
                            this.Projekt.DodajNapakoElementaProjekta(this, (int)this.NapakaID);
                            return false;
                        }
                    }

                    //Poišče se podsistem ogrevala z najnižjo DeltaThetaHK
                    if (PodsistemOgrevalaCone == null)
                    {
                        PodsistemOgrevalaCone = vToplota.PodsistemRazvodOgrevalnegaSistema.PodsistemOgrevala;
                    }
                    else
                    {
                        // Strict greater-than keeps the earlier entry on ties: DeltaThetaHK values
                        // 10, 8, 8 select the second entry's subsystem.
                        if (PodsistemOgrevalaCone.DeltaThetaHK > vToplota.PodsistemRazvodOgrevalnegaSistema.PodsistemOgrevala.DeltaThetaHK)
                        {
                            PodsistemOgrevalaCone = vToplota.PodsistemRazvodOgrevalnegaSistema.PodsistemOgrevala;
                        }
                    }
                    // Every entry that reaches this point has its error code reset to 0.
                    vToplota.NapakaID = 0;
                }

                // Yearly storage volume: Vn 300 with faux 0.2 from the storage-type row gives Vs
                // 240; the monthly Vsh and Vsw below repeat the same value.
                this.Vs = this.Vn * (1 - tipSistemaZaHranilnik.faux);

                // Every yearly total is reset here because the monthly loop only adds to them.
                this.Qloadsol = 0;
                this.Qloadhsol = 0;
                this.Qloadwsol = 0;
                this.Qoutsol = 0;
                this.Qouthsol = 0;
                this.Qoutwsol = 0;
                this.Qssoll = 0;
                this.Qssollw = 0;
                this.Qssollh = 0;
                this.Qdsoll = 0;
                this.Wprhhsol = 0;
                this.Qprhwsol = 0;
                this.Qprhhsol = 0;
                this.Qrhhsol = 0;
                this.Qbuhsol = 0;
                this.Qbuwsol = 0;
                this.Qbusol = 0;
                this.Pwsol = 0;
                this.Phsol = 0;
                this.Aw = 0;
                this.Ah = 0;
                Welektrika = 0;

                // Month index i runs over this system's list but also addresses the zone's
                // MesecniRezultati and PodsistemOgrevalaCone.MesecniRezultati.
                for (int i = 0; i < this.MesecniRezultati.Count; i++)
                {
                    this.MesecniRezultati[i].Welektrika = 0;
                    // The system type decides which loads apply: hot water takes
                    // GetPreostanekQwoutgZaElement, heating takes GetPreostanekQhindZaElement,
                    // combined takes both, and the side not served is zeroed. A type outside the
                    // three enum members leaves the month's loads as they were.
                    switch ((TormedexUtils.TipiSolarnihSistemovSTS)this.TipSolarnegaSistemaSTSID)
                    {
                        case TormedexUtils.TipiSolarnihSistemovSTS.ZaPripravoTopleVode:
                            this.MesecniRezultati[i].Qloadhsol = 0;
                            this.MesecniRezultati[i].Qloadwsol = this.Projekt.GetPreostanekQwoutgZaElement(this, i);
                            break;
                        case TormedexUtils.TipiSolarnihSistemovSTS.ZaOgrevanje:
                            this.MesecniRezultati[i].Qloadwsol = 0;
                            this.MesecniRezultati[i].Qloadhsol = 0;
                            this.MesecniRezultati[i].Qloadhsol += this.Projekt.GetPreostanekQhindZaElement(this, i);
                            break;
                        case TormedexUtils.TipiSolarnihSistemovSTS.Kombiniran:
                            this.MesecniRezultati[i].Qloadhsol = 0; //Init ker se v drugih rčunih povečuje to vrednost
                            this.MesecniRezultati[i].Qloadhsol+= this.Projekt.GetPreostanekQhindZaElement(this, i); ;

                            this.MesecniRezultati[i].Qloadwsol = this.Projekt.GetPreostanekQwoutgZaElement(this, i);
                            break;
                    }
                    
                    //Rezultati
                    this.MesecniRezultati[i].Qloadsol = this.MesecniRezultati[i].Qloadhsol + this.MesecniRezultati[i].Qloadwsol;
                    this.Qloadsol += this.MesecniRezultati[i].Qloadsol;

                    this.Qloadhsol += this.MesecniRezultati[i].Qloadhsol;
                    this.Qloadwsol += this.MesecniRezultati[i].Qloadwsol;


                    #region xw
                    //računanje deleža potreb za toplo vodo

                    if (MesecniRezultati[i].Qloadsol == 0)
                    {
                        this.MesecniRezultati[i].Pwsol = 0;
                    }
                    else
                    {
                        // Shares of the month's load: Qloadhsol 300 and Qloadwsol 100 give Pwsol
                        // 0.25 and Phsol 0.75. A zero total sets both shares to 0 rather than
                        // dividing.
                        this.MesecniRezultati[i].Pwsol = this.MesecniRezultati[i].Qloadwsol / this.MesecniRezultati[i].Qloadsol;
                    }
                    // Yearly Pwsol and Phsol are summed here and turned into monthly means after
                    // the loop.
                    this.Pwsol += this.MesecniRezultati[i].Pwsol;

                    #endregion

                    #region xh

                    //računanje deleža potreb za ogrevanje

                    if (MesecniRezultati[i].Qloadsol == 0)
                    {
                        this.MesecniRezultati[i].Phsol = 0;
                    }
                    else
                    {
                        this.MesecniRezultati[i].Phsol = this.MesecniRezultati[i].Qloadhsol / this.MesecniRezultati[i].Qloadsol;                    
                    }
                    this.Phsol += this.MesecniRezultati[i].Phsol;

                    #endregion

                    #region Cchs, Ccws, UAs, ULs, UAh, ULh, UAw, ULw, Uch, Ucw, Ah, Aw, Thetarefh, Thetarefw, DeltaTh, DeltaTw, UAs, Qssoll


                    // Splits the collector area by the shares: A 8 with Phsol 0.75 and Pwsol 0.25
                    // gives Ah 6 and Aw 2. Theta_amb is the project's mean temperature for the
                    // month's MesecID.
                    this.MesecniRezultati[i].Ah = this.A * this.MesecniRezultati[i].Phsol;
                    this.Ah += this.MesecniRezultati[i].Ah;
                    this.MesecniRezultati[i].Aw = this.A * this.MesecniRezultati[i].Pwsol;
                    this.Aw += this.MesecniRezultati[i].Aw;
                    double Theta_amb = this.Projekt.GetPovprecnaTemperaturaMeseca(this.MesecniRezultati[i].MesecID);

                    //Uch in Ah
                    this.MesecniRezultati[i].ULh = 5 + 0.5 * this.MesecniRezultati[i].Ah;
                    // ULh grows with area (Ah 6 gives 8), and Uch is a1 + 40·a2 from the
                    // TipiSSESTS row plus ULh/Ah, so Ah 6 adds 8/6 ≈ 1.33. A zero area sets Uch to
                    // 0 instead of dividing.
                    if (this.MesecniRezultati[i].Ah == 0)
                    {
                        this.MesecniRezultati[i].Uch = 0;
                    }
                    else
                    {
                        this.MesecniRezultati[i].Uch = tSSST.a1 + tSSST.a2 * 40 + this.MesecniRezultati[i].ULh / this.MesecniRezultati[i].Ah;
                    }

                    //Ucw in Aw
                    this.MesecniRezultati[i].ULw = 5 + 0.5 * this.MesecniRezultati[i].Aw;
                    // Same rule for hot water: Aw 2 gives ULw 6, adding 3 to a1 + 40·a2.
                    if (this.MesecniRezultati[i].Aw == 0)
                    {
                        this.MesecniRezultati[i].Ucw = 0;
                    }
                    else
                    {
                        this.MesecniRezultati[i].Ucw = tSSST.a1 + tSSST.a2 * 40 + this.MesecniRezultati[i].ULw / this.MesecniRezultati[i].Aw;
                    }

                    // Thetarefh is fixed at 100; Thetarefw follows the entered temperatures. With
                    // Thetahw 40, Thetacw 10 and Theta_amb 5: 11.6 + 47.2 + 38.6 − 6.6 = 90.8, so
                    // DeltaTw is 85.8 and DeltaTh 95.
                    this.MesecniRezultati[i].Thetarefh = 100;
                    this.MesecniRezultati[i].Thetarefw = 11.6 + 1.18 * this.Thetahw + 3.86 * Thetacw - 1.32 * Theta_amb;

                    this.MesecniRezultati[i].DeltaTh = this.MesecniRezultati[i].Thetarefh - Theta_amb;
                    this.MesecniRezultati[i].DeltaTw = this.MesecniRezultati[i].Thetarefw - Theta_amb;

                    // Both volumes equal Vs in every month; with Vn 300 and faux 0.2 each is 240.
                    this.MesecniRezultati[i].Vsh = this.Vn * (1 - tipSistemaZaHranilnik.faux);
                    this.MesecniRezultati[i].Vsw = this.Vn * (1 - tipSistemaZaHranilnik.faux);

                    //Ccaph
                    this.MesecniRezultati[i].Ccaph = Math.Pow(75 * this.MesecniRezultati[i].Ah / this.MesecniRezultati[i].Vsh, 0.25);
                    // Capacity corrections are fourth roots of area over volume: Ah 6 with Vsh 240
                    // gives (75·6/240)^0.25 = 1.875^0.25 ≈ 1.17. A zero area gives 0.
                    this.MesecniRezultati[i].Ccapw = Math.Pow(75 * this.MesecniRezultati[i].Aw / this.MesecniRezultati[i].Vsw, 0.25);

                    //xh
                    if (MesecniRezultati[i].Qloadhsol == 0)
                    {
                        this.MesecniRezultati[i].Xh = 0;
                    }
                    else
                    {
                        // Xh multiplies Ah, Uch, EtaLoop, DeltaTh and Ccaph by the month's hours,
                        // the zone's Dni × 24, and divides by Qloadhsol × 1000. A zero heating
                        // load sets Xh to 0 rather than dividing.
                        this.MesecniRezultati[i].Xh = MesecniRezultati[i].Ah * MesecniRezultati[i].Uch * this.EtaLoop * this.MesecniRezultati[i].DeltaTh * this.MesecniRezultati[i].Ccaph * this.ConaNamestitveHranilnika.MesecniRezultati[i].Dni * 24 / (MesecniRezultati[i].Qloadhsol * 1000);
                    }
                    //xw
                    if (MesecniRezultati[i].Qloadwsol == 0)
                    {
                        this.MesecniRezultati[i].Xw = 0;
                    }
                    else
                    {
                        // Hot-water counterpart of Xh, built from Aw, Ucw, DeltaTw and Ccapw over
                        // Qloadwsol.
                        this.MesecniRezultati[i].Xw = MesecniRezultati[i].Aw * MesecniRezultati[i].Ucw * this.EtaLoop * this.MesecniRezultati[i].DeltaTw * this.MesecniRezultati[i].Ccapw * this.ConaNamestitveHranilnika.MesecniRezultati[i].Dni * 24 / (MesecniRezultati[i].Qloadwsol * 1000);
                    }
                    //yh
                    if (MesecniRezultati[i].Qloadhsol == 0)
                    {
                        this.MesecniRezultati[i].Yh = 0;
                    }
                    else
                    {
                        // Yh takes the project's irradiation for this orientation, tilt and month,
                        // scaled by IAM, Eta0 and EtaLoop. The division by 24 and the later × 24
                        // cancel, so the irradiation is in effect multiplied by the zone's Dni
                        // before dividing by Qloadhsol × 1000.
                        this.MesecniRezultati[i].Yh = MesecniRezultati[i].Ah * this.IAM * this.Eta0 * this.EtaLoop * this.Projekt.GetSoncnoSevanje(this.UsmeritevID, this.Naklon, this.MesecniRezultati[i].MesecID) / 24.0 * this.ConaNamestitveHranilnika.MesecniRezultati[i].Dni * 24 / (MesecniRezultati[i].Qloadhsol * 1000);
                    }
                    //yw
                    if (MesecniRezultati[i].Qloadwsol == 0)
                    {
                        this.MesecniRezultati[i].Yw = 0;
                    }
                    else
                    {
                        // Hot-water counterpart of Yh, using Aw and Qloadwsol.
                        this.MesecniRezultati[i].Yw = MesecniRezultati[i].Aw * this.IAM * this.Eta0 * this.EtaLoop * this.Projekt.GetSoncnoSevanje(this.UsmeritevID, this.Naklon, this.MesecniRezultati[i].MesecID) / 24.0 * this.ConaNamestitveHranilnika.MesecniRezultati[i].Dni * 24 / (MesecniRezultati[i].Qloadwsol * 1000);
                    }

                    // The solar fraction is a cubic polynomial in Y and X with coefficients a to
                    // f. The VrsteSistemaSTS row with fixed ID 1 serves hot water and ID 2 serves
                    // heating. Fraction times load gives the output, floored at 0 so a negative
                    // polynomial never lowers the totals.
                    SifrantiDataSet.VrsteSistemaSTSRow vrstaSistemaSTS = this.SifrantiDataSet.VrsteSistemaSTS.FindByVrstaSistemaSTSID(1);
                    this.MesecniRezultati[i].Qoutwsol = (vrstaSistemaSTS.a * MesecniRezultati[i].Yw + vrstaSistemaSTS.b * MesecniRezultati[i].Xw + vrstaSistemaSTS.c * Math.Pow(MesecniRezultati[i].Yw, 2) + vrstaSistemaSTS.d * Math.Pow(MesecniRezultati[i].Xw, 2) + vrstaSistemaSTS.e * Math.Pow(MesecniRezultati[i].Yw, 3) + vrstaSistemaSTS.f * Math.Pow(MesecniRezultati[i].Xw, 3)) * MesecniRezultati[i].Qloadwsol;
                    this.MesecniRezultati[i].Qoutwsol = Math.Max(this.MesecniRezultati[i].Qoutwsol, 0);
                    this.Qoutwsol += this.MesecniRezultati[i].Qoutwsol;

                    vrstaSistemaSTS = this.SifrantiDataSet.VrsteSistemaSTS.FindByVrstaSistemaSTSID(2);

                    this.MesecniRezultati[i].Qouthsol = (vrstaSistemaSTS.a * MesecniRezultati[i].Yh + vrstaSistemaSTS.b * MesecniRezultati[i].Xh + vrstaSistemaSTS.c * Math.Pow(MesecniRezultati[i].Yh, 2) + vrstaSistemaSTS.d * Math.Pow(MesecniRezultati[i].Xh, 2) + vrstaSistemaSTS.e * Math.Pow(MesecniRezultati[i].Yh, 3) + vrstaSistemaSTS.f * Math.Pow(MesecniRezultati[i].Xh, 3)) * MesecniRezultati[i].Qloadhsol;
                    this.MesecniRezultati[i].Qouthsol = Math.Max(this.MesecniRezultati[i].Qouthsol, 0);
                    this.Qouthsol += this.MesecniRezultati[i].Qouthsol;

                    // Monthly output is the sum of both sides; yearly Qoutsol accumulates it and
                    // is what Qgenout and the REI export report.
                    this.MesecniRezultati[i].Qoutsol = this.MesecniRezultati[i].Qouthsol + this.MesecniRezultati[i].Qoutwsol;
                    this.Qoutsol += this.MesecniRezultati[i].Qoutsol;

                    #endregion
                    #region tp, UAh, UAw  !! Poenostavljeno evacuated tube

                    // Pump operating time and pump energy are calculated only when
                    // PrisilnoKrozenje is true. Otherwise Wpsol is 0, and so are all the
                    // auxiliary values derived from it below.
                    if (this.PrisilnoKrozenje)
                    {
                        // Operating time works out to 2 × irradiation × Dni / (1000 × yearly
                        // irradiation), times the ratio of this month's Dni to the calendar
                        // month's Dni from Meseci, so a full month contributes a ratio of 1.
                        Telnolio.DataSets.SifrantiDataSet.MeseciRow mesec = this.SifrantiDataSet.Meseci.FindByMesecID(this.MesecniRezultati[i].MesecID);
                        this.MesecniRezultati[i].tp = this.Projekt.GetSoncnoSevanje(this.UsmeritevID, this.Naklon, this.MesecniRezultati[i].MesecID) * this.MesecniRezultati[i].Dni / 1000 / this.Projekt.GetSoncnoSevanjeSkupaj(this.UsmeritevID, this.Naklon) / 1000 * 2000 * (this.MesecniRezultati[i].Dni / mesec.Dni);
                        
                        // A known pump power is used as entered; otherwise it is estimated as 25 +
                        // 2·A, e.g. 41 for A 8. Pump energy Wpsol is then PP × tp / 1000.
                        if (this.PPZnan)
                        {
                            this.MesecniRezultati[i].PP = this.PP;
                        }
                        else
                        {
                            this.MesecniRezultati[i].PP = 25 + 2 * this.A;
                        }

                        this.MesecniRezultati[i].Wpsol = this.MesecniRezultati[i].PP * this.MesecniRezultati[i].tp / 1000;
                    }
                    else
                    {
                        this.MesecniRezultati[i].Wpsol = 0;
                    }

                    // Storage loss coefficients grow with the square root of the volume: Vsh 240
                    // gives 0.16 × 15.49 ≈ 2.48. They are computed whether or not the circulation
                    // is forced.
                    this.MesecniRezultati[i].UAh = 0.16 * Math.Pow(this.MesecniRezultati[i].Vsh, 0.5);
                    this.MesecniRezultati[i].UAw = 0.16 * Math.Pow(this.MesecniRezultati[i].Vsw, 0.5);


                    #endregion

                    #region Qssoll, Qdsoll, Wprh, Qprh, Qrh, Qbu, Qbu,w..h, Qb,w,h

                    // Hot-water storage loss scales UAh by the gap between Thetasetpointw and the
                    // zone's inside temperature, by the solar fraction Qoutwsol/Qloadwsol and by
                    // the zone's Dni × 24 / 1000; with no hot-water load there is no loss.
                    if (MesecniRezultati[i].Qloadwsol == 0)
                    {
                        this.MesecniRezultati[i].Qssollw = 0;
                    }
                    else
                    {
                        this.MesecniRezultati[i].Qssollw = this.MesecniRezultati[i].UAh * (this.Thetasetpointw - this.ConaNamestitveHranilnika.NotranjaTemperatura) * (this.MesecniRezultati[i].Qoutwsol / this.MesecniRezultati[i].Qloadwsol) * (this.ConaNamestitveHranilnika.MesecniRezultati[i].Dni * 24 / 1000);
                    }
                    this.Qssollw += this.MesecniRezultati[i].Qssollw;

                    // Heating storage loss uses the ThetaMBetaI of the subsystem chosen in the
                    // entry loop for this month. It is reached only with a nonzero heating load,
                    // and PodsistemOgrevalaCone must then be set, which that loop ensures for
                    // types 2 and 3.
                    if (MesecniRezultati[i].Qloadhsol == 0)
                    {
                        this.MesecniRezultati[i].Qssollh = 0;
                    }
                    else
                    {
                        this.MesecniRezultati[i].Qssollh = this.MesecniRezultati[i].UAh * (PodsistemOgrevalaCone.MesecniRezultati[i].ThetaMBetaI - this.ConaNamestitveHranilnika.NotranjaTemperatura) * (this.MesecniRezultati[i].Qouthsol / this.MesecniRezultati[i].Qloadhsol) * (this.ConaNamestitveHranilnika.MesecniRezultati[i].Dni * 24 / 1000);
                    }
                    this.Qssollh += this.MesecniRezultati[i].Qssollh;

                    this.MesecniRezultati[i].Qssoll = MesecniRezultati[i].Qssollh + MesecniRezultati[i].Qssollw;
                    this.Qssoll += this.MesecniRezultati[i].Qssoll;

                    // Distribution loss is 2 % of Qloadsol × (Qoutsol/Qloadsol), which equals
                    // Qoutsol, with insulated pipes and 5 % without: an output of 200 gives 4 or
                    // 10. A zero load gives 0 either way.
                    if (this.IzoliraneCevi)
                    {
                        if (this.MesecniRezultati[i].Qloadsol == 0)
                        {
                            this.MesecniRezultati[i].Qdsoll = 0;
                        }
                        else
                        {
                            this.MesecniRezultati[i].Qdsoll = 0.02 * this.MesecniRezultati[i].Qloadsol * (this.MesecniRezultati[i].Qoutsol / this.MesecniRezultati[i].Qloadsol);
                        }
                    }
                    else
                    {
                        if (this.MesecniRezultati[i].Qloadsol == 0)
                        {
                            this.MesecniRezultati[i].Qdsoll = 0;
                        }
                        else
                        {
                            this.MesecniRezultati[i].Qdsoll = 0.05 * this.MesecniRezultati[i].Qloadsol * (this.MesecniRezultati[i].Qoutsol / this.MesecniRezultati[i].Qloadsol);
                        }
                    }

                    this.Qdsoll += this.MesecniRezultati[i].Qdsoll;

                    // Pump energy goes out in fixed shares: half to Wprhhsol and a quarter each to
                    // Qprhwsol and Qprhhsol. With PrisilnoKrozenje off all three are 0.
                    this.MesecniRezultati[i].Wprhhsol = 0.5 * this.MesecniRezultati[i].Wpsol;
                    this.Wprhhsol += this.MesecniRezultati[i].Wprhhsol;

                    this.MesecniRezultati[i].Qprhwsol = 0.25 * this.MesecniRezultati[i].Wpsol;
                    this.Qprhwsol += this.MesecniRezultati[i].Qprhwsol;

                    this.MesecniRezultati[i].Qprhhsol = 0.25 * this.MesecniRezultati[i].Wpsol;
                    this.Qprhhsol += this.MesecniRezultati[i].Qprhhsol;

                    // Qrhhsol is bi from NamestitveKomponenteSTS times the storage loss,
                    // distribution loss and Qprhhsol; its yearly sum is what Qgenlsrbl reports.
                    this.MesecniRezultati[i].Qrhhsol = namestitevKomponenteSTS.bi * (this.MesecniRezultati[i].Qssoll + this.MesecniRezultati[i].Qdsoll + this.MesecniRezultati[i].Qprhhsol);
                    this.Qrhhsol += this.MesecniRezultati[i].Qrhhsol;

                    // Backup demand is load minus solar output, per side and in total: load 400
                    // with output 150 leaves 250.
                    this.MesecniRezultati[i].Qbuwsol = this.MesecniRezultati[i].Qloadwsol - this.MesecniRezultati[i].Qoutwsol;
                    this.Qbuwsol += this.MesecniRezultati[i].Qbuwsol;

                    this.MesecniRezultati[i].Qbuhsol = this.MesecniRezultati[i].Qloadhsol - this.MesecniRezultati[i].Qouthsol;
                    this.Qbuhsol += this.MesecniRezultati[i].Qbuhsol;

                    this.MesecniRezultati[i].Qbusol = this.MesecniRezultati[i].Qloadsol - this.MesecniRezultati[i].Qoutsol;
                    this.Qbusol += this.MesecniRezultati[i].Qbusol;

                    // Auxiliary electricity equals pump energy; Wgen recomputes the same sum from
                    // the monthly rows.
                    this.MesecniRezultati[i].Welektrika = this.MesecniRezultati[i].Wpsol;
                    this.Welektrika += this.MesecniRezultati[i].Welektrika;
                    #endregion
                }

                // Shares and areas become means over the months, while every other yearly field
                // stays a sum: monthly Phsol values summing to 9 over 12 months give 0.75.
                this.Phsol = this.Phsol / this.MesecniRezultati.Count;
                this.Pwsol = this.Pwsol / this.MesecniRezultati.Count;
                this.Ah = this.Ah / this.MesecniRezultati.Count;
                this.Aw = this.Aw / this.MesecniRezultati.Count;

                // Reached only after every month is calculated; it replaces the 100000 set at the
                // start.
                this.NapakaID = 0;

                return true;
            }
            catch (Exception err)
            {
                // Shows the full exception text to the user; no error code is registered with the
                // project on this path.
                MessageBox.Show("Napaka pri izračunu solarnega toplotnega sistema, element: " + this.SkupenOpis + ":\n" + err.ToString(), "Izračun", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        #endregion

        #region Public local properties

        /// <summary>
        /// A new area is also copied into SprejemnikiSoncneEnergije[0].ASSE and
        /// SSEULRS422002[0].ASSE when the project marks each as chosen. The inequality tests skip
        /// writes that would change nothing. The setter does not recalculate.
        /// </summary>
        public double A 
        {
            get { return a; }
            set
            {
                this.Modified = (a != value);
                a = value;

                //pri spremembi površine je potrebna tudi sprememba površine sprejemnika sončne energije
                if(this.Projekt.SprejemnikSoncneEnergijeIzbran && this.Projekt.SprejemnikiSoncneEnergije[0].ASSE != A)
                {
                    this.Projekt.SprejemnikiSoncneEnergije[0].ASSE = A;
                }

                if (this.Projekt.SSEULRS422002Izbran && this.Projekt.SSEULRS422002[0].ASSE != A)
                {
                    this.Projekt.SSEULRS422002[0].ASSE = A;
                }
            }
        }

        /// <summary>
        /// A changed ID unregisters this element from the old zone's UporabljenaV, resolves the new
        /// zone through Projekt.DobiCono and registers there. An unchanged ID returns early,
        /// leaving the zone object and its list untouched. An ID with no zone leaves
        /// ConaNamestitveHranilnika null.
        /// </summary>
        public int ConaNamestitveConaID
        {
            get { return conaNamestitveConaID; }
            set
            {
                Boolean modifiedCalc = (conaNamestitveConaID != value);
                this.Modified = modifiedCalc;
                if (modifiedCalc && this.ConaNamestitveHranilnika != null)
                {
                    this.ConaNamestitveHranilnika.UporabljenaV.Remove(this);
                }

                conaNamestitveConaID = value;
                if (!modifiedCalc)
                {
                    return;
                }

                this.conaNamestitveHranilnika = this.Projekt.DobiCono(this.conaNamestitveConaID);
                if (ConaNamestitveHranilnika != null)
                {
                    this.ConaNamestitveHranilnika.UporabljenaV.Add(this);
                }
            }
        }

        /// <summary>
        /// Returns empty text when no zone is resolved, so callers get a string either way.
        /// </summary>
        public String ConaNamestitveHranilnikaSkupenOpis
        {
            get
            {
                if (this.ConaNamestitveHranilnika == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.ConaNamestitveHranilnika.SkupenOpis;
                }
            }
        }

        /// <summary>
        /// This and the next three description properties look the ID up in SifrantiDataSet and
        /// read the text column straight from the result. The ID must therefore exist in its table;
        /// otherwise the lookup gives null and the getter throws.
        /// </summary>
        public String TipSistemaZaHranilnikSTSOpis
        {
            get
            {
                return this.SifrantiDataSet.TipiSistemaZaHranilnikSTS.FindByTipSistemaZaHranilnikSTSID(this.tipSistemaZaHranilnikSTSID).TipSistemaZaHranilnikSTS;
            }
        }

        public String TipSSESTSOpis
        {
            get
            {
                return this.SifrantiDataSet.TipiSSESTS.FindByTipSSESTSID(this.tipSSESTSID).TipSSESTS;
            }
        }

        public String UsmeritevOpis
        {
            get
            {
                return this.SifrantiDataSet.Usmeritve.FindByUsmeritevID(this.usmeritevID).Usmeritev;
            }
        }

        public String TipSolarnegaSistemaSTSOpis
        {
            get
            {
                return this.SifrantiDataSet.TipiSolarnegaSistemaSTS.FindByTipSolarnegaSistemaSTSID(this.tipSolarnegaSistemaSTSID).TipSolarnegaSistemaSTS;
            }
        }

        /// <summary>
        /// Generator toplote; generirana toplota Qgen,out
        /// </summary>
        public double Qgenout
        {
            get
            {
                return this.Qoutsol;
            }
        }

        /// <summary>
        /// Generator toplote; toplotne izgube Qgen,ls
        /// </summary>
        public double Qgenls
        {
            get
            {
                // Losses are storage plus distribution. Recovered losses are reported separately
                // by Qgenlsrbl and subtracted in Egenin.
                return this.Qssoll + this.Qdsoll;
            }
        }

        /// <summary>
        /// Generator toplote; vrnjene toplotne izgube Qgen,ls,rbl
        /// </summary>
        public double Qgenlsrbl
        {
            get
            {
                return this.Qrhhsol;
            }
        }

        /// <summary>
        /// Generator toplote; pomožna električna energija Wgen
        /// </summary>
        public double Wgen
        {
            get
            {
                // Sums Wpsol over the monthly rows on each call instead of reading the stored
                // yearly field, so it follows the rows directly.
                double w = 0;
                foreach (SolarniToplotniSistemMesecniRezultat solarniToplotniSistemMesecniRezultat in this.MesecniRezultati)
                {
                    w+= solarniToplotniSistemMesecniRezultat.Wpsol;
                }
                return w;
            }
        }

        /// <summary>
        /// Generator toplote; proizvedena električna energija Eel,gen,out
        /// </summary>
        public double Eelgenout
        {
            get
            {
                return 0.0;
            }
        }

        /// <summary>
        /// Generator toplote; vhodna energija Egen,in
        /// </summary>
        public double Egenin
        {
            get
            {
                // With Eelgenout fixed at 0, input energy is output plus losses minus recovered
                // losses: 200 + 14 − 5 gives 209.
                return this.Qgenout + this.Eelgenout + this.Qgenls - this.Qgenlsrbl;
            }
        }

        /// <summary>
        /// Holds the yearly sum Izracunaj builds; unlike the other numeric setters, this one leaves
        /// Modified alone.
        /// </summary>
        public double Welektrika
        {
            get { return welektrika; }

            set { welektrika = value; }
        }
        #endregion

        #region Export REI
        /// <summary>
        /// Appends the REI fields directly under parentElement in a fixed order: area, an empty
        /// cone element, orientation in degrees, tilt, VrstaSSEREIID, purpose code and the three
        /// yearly outputs. The outputs are whatever the fields hold from the last Izracunaj or
        /// load.
        /// </summary>
        public void ExportREIToXML(XmlElement parentElement, XmlDocument doc, Dictionary<int, int> tormedexConaIDToREIConaID)
        {
            XmlElement element;

            element = doc.CreateElement("sse_povrsina");
            element.AppendChild(doc.CreateTextNode(System.Xml.XmlConvert.ToString(this.A)));
            parentElement.AppendChild(element);

            XmlElement cone = doc.CreateElement("cone");
            parentElement.AppendChild(cone);

            element = doc.CreateElement("sse_smer");
            // The orientation row is used without a null test, so UsmeritevID must exist in
            // Usmeritve; its Stopinj column is what gets written.
            Telnolio.DataSets.SifrantiDataSet.UsmeritveRow usmeritveRow = this.SifrantiDataSet.Usmeritve.FindByUsmeritevID(UsmeritevID);
            element.AppendChild(doc.CreateTextNode(System.Xml.XmlConvert.ToString(usmeritveRow.Stopinj)));
            parentElement.AppendChild(element);

            element = doc.CreateElement("sse_naklon");
            element.AppendChild(doc.CreateTextNode(System.Xml.XmlConvert.ToString(this.Naklon)));
            parentElement.AppendChild(element);

            element = doc.CreateElement("sse_vrsta");
            element.AppendChild(doc.CreateTextNode(System.Xml.XmlConvert.ToString(this.VrstaSSEREIID)));
            parentElement.AppendChild(element);

            element = doc.CreateElement("sse_namen");
            // Purpose codes: ZaOgrevanje 1, ZaPripravoTopleVode 2, Kombiniran 3. Any other type
            // leaves sse_namen with no text.
            switch ((TormedexUtils.TipiSolarnihSistemovSTS)this.TipSolarnegaSistemaSTSID)
            {
                case TormedexUtils.TipiSolarnihSistemovSTS.ZaOgrevanje:
                    element.AppendChild(doc.CreateTextNode("1"));
                    break;
                case TormedexUtils.TipiSolarnihSistemovSTS.ZaPripravoTopleVode:
                    element.AppendChild(doc.CreateTextNode("2"));
                    break;
                case TormedexUtils.TipiSolarnihSistemovSTS.Kombiniran:
                    element.AppendChild(doc.CreateTextNode("3"));
                    break;
            }
            parentElement.AppendChild(element);

            element = doc.CreateElement("q_out_sol");
            element.AppendChild(doc.CreateTextNode(System.Xml.XmlConvert.ToString(Qoutsol)));
            parentElement.AppendChild(element);

            element = doc.CreateElement("q_sol_h");
            element.AppendChild(doc.CreateTextNode(System.Xml.XmlConvert.ToString(Qouthsol)));
            parentElement.AppendChild(element);

            element = doc.CreateElement("q_sol_w");
            element.AppendChild(doc.CreateTextNode(System.Xml.XmlConvert.ToString(Qoutwsol)));
            parentElement.AppendChild(element);
            parentElement.AppendChild(element);
        }


        #endregion

        #region Properties
        /// <summary>
        /// These plain properties pass to Modified whether the new value differs from the old one,
        /// then store it; none of them recalculates.
        /// </summary>
        public int ElementID
        {
            get
            {
                return elementID;
            }
            set
            {
                Modified = (elementID != value);
                elementID = value;
            }
        }

        public int ProjektID
        {
            get
            {
                return projektID;
            }
            set
            {
                Modified = (projektID != value);
                projektID = value;
            }
        }

        public int ElementTip
        {
            get
            {
                return elementTip;
            }
            set
            {
                Modified = (elementTip != value);
                elementTip = value;
            }
        }

        public String SifraElementa
        {
            get
            {
                return sifraElementa;
            }
            set
            {
                Modified = (sifraElementa != value);
                sifraElementa = value;
            }
        }

        public String OpisElementa
        {
            get
            {
                return opisElementa;
            }
            set
            {
                Modified = (opisElementa != value);
                opisElementa = value;
            }
        }

        public Byte UsmeritevID
        {
            get
            {
                return usmeritevID;
            }
            set
            {
                Modified = (usmeritevID != value);
                usmeritevID = value;
            }
        }

        public double Naklon
        {
            get
            {
                return naklon;
            }
            set
            {
                Modified = (naklon != value);
                naklon = value;
            }
        }

        public double PP
        {
            get
            {
                return pP;
            }
            set
            {
                Modified = (pP != value);
                pP = value;
            }
        }

        public Boolean PPZnan
        {
            get
            {
                return pPZnan;
            }
            set
            {
                Modified = (pPZnan != value);
                pPZnan = value;
            }
        }

        public double Qoutsol
        {
            get
            {
                return qoutsol;
            }
            set
            {
                Modified = (qoutsol != value);
                qoutsol = value;
            }
        }

        public double Qloadsol
        {
            get
            {
                return qloadsol;
            }
            set
            {
                Modified = (qloadsol != value);
                qloadsol = value;
            }
        }

        public double Qloadhsol
        {
            get
            {
                return qloadhsol;
            }
            set
            {
                Modified = (qloadhsol != value);
                qloadhsol = value;
            }
        }

        public double Qloadwsol
        {
            get
            {
                return qloadwsol;
            }
            set
            {
                Modified = (qloadwsol != value);
                qloadwsol = value;
            }
        }

        public double Qoutwsol
        {
            get
            {
                return qoutwsol;
            }
            set
            {
                Modified = (qoutwsol != value);
                qoutwsol = value;
            }
        }

        public double Qouthsol
        {
            get
            {
                return qouthsol;
            }
            set
            {
                Modified = (qouthsol != value);
                qouthsol = value;
            }
        }

        /// <summary>
        /// Besides storing the type, has the project rebuild its SZPTV priorities on every
        /// assignment, even when the value is unchanged.
        /// </summary>
        public int TipSolarnegaSistemaSTSID
        {
            get
            {
                return tipSolarnegaSistemaSTSID;
            }
            set
            {
                Modified = (tipSolarnegaSistemaSTSID != value);
                tipSolarnegaSistemaSTSID = value;

                this.Projekt.RebuildPrioriteteZaSZPTV();
            }
        }

        public int TipSSESTSID
        {
            get
            {
                return tipSSESTSID;
            }
            set
            {
                Modified = (tipSSESTSID != value);
                tipSSESTSID = value;
            }
        }

        public double EtaLoop
        {
            get
            {
                return etaLoop;
            }
            set
            {
                Modified = (etaLoop != value);
                etaLoop = value;
            }
        }

        public double Vn
        {
            get
            {
                return vn;
            }
            set
            {
                Modified = (vn != value);
                vn = value;
            }
        }

        /// <summary>
        /// Izracunaj writes Vn × (1 − faux of the storage-type row) here; the setter also lets
        /// loading and import restore it.
        /// </summary>
        public double Vs
        {
            get
            {
                return vs;
            }
            set
            {
                Modified = (vs != value);
                vs = value;
            }
        }

        /// <summary>
        /// Stored and round-tripped; Izracunaj takes faux from the TipiSistemaZaHranilnikSTS row,
        /// not from this property.
        /// </summary>
        public double faux
        {
            get
            {
                return _faux;
            }
            set
            {
                Modified = (_faux != value);
                _faux = value;
            }
        }

        public double Eta0
        {
            get
            {
                return eta0;
            }
            set
            {
                Modified = (eta0 != value);
                eta0 = value;
            }
        }

        public int TipSistemaZaHranilnikSTSID
        {
            get
            {
                return tipSistemaZaHranilnikSTSID;
            }
            set
            {
                Modified = (tipSistemaZaHranilnikSTSID != value);
                tipSistemaZaHranilnikSTSID = value;
            }
        }

        /// <summary>
        /// Toplotne izgube hranilnika
        /// </summary>
        public double Qssoll
        {
            get
            {
                return qssoll;
            }
            set
            {
                Modified = (qssoll != value);
                qssoll = value;
            }
        }

        /// <summary>
        /// Chooses the distribution loss rate in Izracunaj: 2 % of the output when true, 5 % when
        /// false.
        /// </summary>
        public Boolean IzoliraneCevi
        {
            get
            {
                return izoliraneCevi;
            }
            set
            {
                Modified = (izoliraneCevi != value);
                izoliraneCevi = value;
            }
        }

        public double Qdsoll
        {
            get
            {
                return qdsoll;
            }
            set
            {
                Modified = (qdsoll != value);
                qdsoll = value;
            }
        }

        public double Wprhhsol
        {
            get
            {
                return wprhhsol;
            }
            set
            {
                Modified = (wprhhsol != value);
                wprhhsol = value;
            }
        }

        public double Qprhwsol
        {
            get
            {
                return qprhwsol;
            }
            set
            {
                Modified = (qprhwsol != value);
                qprhwsol = value;
            }
        }

        public double Qprhhsol
        {
            get
            {
                return qprhhsol;
            }
            set
            {
                Modified = (qprhhsol != value);
                qprhhsol = value;
            }
        }

        public double Qrhhsol
        {
            get
            {
                return qrhhsol;
            }
            set
            {
                Modified = (qrhhsol != value);
                qrhhsol = value;
            }
        }

        public int NamestitevKomponenteSTSID
        {
            get
            {
                return namestitevKomponenteSTSID;
            }
            set
            {
                Modified = (namestitevKomponenteSTSID != value);
                namestitevKomponenteSTSID = value;
            }
        }

        public double Qbusol
        {
            get
            {
                return qbusol;
            }
            set
            {
                Modified = (qbusol != value);
                qbusol = value;
            }
        }

        public double Qbuwsol
        {
            get
            {
                return qbuwsol;
            }
            set
            {
                Modified = (qbuwsol != value);
                qbuwsol = value;
            }
        }

        public double Qbuhsol
        {
            get
            {
                return qbuhsol;
            }
            set
            {
                Modified = (qbuhsol != value);
                qbuhsol = value;
            }
        }

        public double Qssollh
        {
            get
            {
                return qssollh;
            }
            set
            {
                Modified = (qssollh != value);
                qssollh = value;
            }
        }

        public double Qssollw
        {
            get
            {
                return qssollw;
            }
            set
            {
                Modified = (qssollw != value);
                qssollw = value;
            }
        }

        public double QPikasolh
        {
            get
            {
                return qPikasolh;
            }
            set
            {
                Modified = (qPikasolh != value);
                qPikasolh = value;
            }
        }

        public double Thetahw
        {
            get
            {
                return thetahw;
            }
            set
            {
                Modified = (thetahw != value);
                thetahw = value;
            }
        }

        public double Thetacw
        {
            get
            {
                return thetacw;
            }
            set
            {
                Modified = (thetacw != value);
                thetacw = value;
            }
        }

        public double Thetasetpointw
        {
            get
            {
                return thetasetpointw;
            }
            set
            {
                Modified = (thetasetpointw != value);
                thetasetpointw = value;
            }
        }

        public double Pwsol
        {
            get
            {
                return pwsol;
            }
            set
            {
                Modified = (pwsol != value);
                pwsol = value;
            }
        }

        public double Phsol
        {
            get
            {
                return phsol;
            }
            set
            {
                Modified = (phsol != value);
                phsol = value;
            }
        }

        public double Ah
        {
            get
            {
                return ah;
            }
            set
            {
                Modified = (ah != value);
                ah = value;
            }
        }

        public double Aw
        {
            get
            {
                return aw;
            }
            set
            {
                Modified = (aw != value);
                aw = value;
            }
        }

        /// <summary>
        /// When false, Izracunaj sets the monthly pump energy to 0, and with it every share derived
        /// from it and Welektrika.
        /// </summary>
        public Boolean PrisilnoKrozenje
        {
            get
            {
                return prisilnoKrozenje;
            }
            set
            {
                Modified = (prisilnoKrozenje != value);
                prisilnoKrozenje = value;
            }
        }

        /// <summary>
        /// Stored and round-tripped along with a2; the monthly Uch and Ucw take a1 and a2 from the
        /// TipiSSESTS row.
        /// </summary>
        public double a1
        {
            get
            {
                return _a1;
            }
            set
            {
                Modified = (_a1 != value);
                _a1 = value;
            }
        }

        public double a2
        {
            get
            {
                return _a2;
            }
            set
            {
                Modified = (_a2 != value);
                _a2 = value;
            }
        }

        public double IAM
        {
            get
            {
                return iAM;
            }
            set
            {
                Modified = (iAM != value);
                iAM = value;
            }
        }

        public Boolean EtaLoopZnan
        {
            get
            {
                return etaLoopZnan;
            }
            set
            {
                Modified = (etaLoopZnan != value);
                etaLoopZnan = value;
            }
        }

        public Boolean IAMZnan
        {
            get
            {
                return iAMZnan;
            }
            set
            {
                Modified = (iAMZnan != value);
                iAMZnan = value;
            }
        }

        public int PrioritetaZaSZPTV
        {
            get
            {
                return prioritetaZaSZPTV;
            }
            set
            {
                Modified = (prioritetaZaSZPTV != value);
                prioritetaZaSZPTV = value;
            }
        }

        public int VrstaSSEREIID
        {
            get { return vrstaSSEREIID; }
            set { Modified = (vrstaSSEREIID != value); vrstaSSEREIID = value; }
        }


        #endregion

        #region Protected local methods

        /// <summary>
        /// Copies each nullable column into its backing field, substituting a default for null: 0
        /// or false for values and flags, 1 for ProjektID, NapakaID and the lookup IDs, empty text
        /// for code and description, -1 for the zone ID, and a project-supplied priority. Most
        /// fields are assigned directly, bypassing setter side effects.
        /// </summary>
        protected override void InternalLoadFromRow()
        {
            // ElementID is read without a null test, so that column must hold a value.
            this.elementID = solarniToplotniSistemRow.ElementID;
            if (this.solarniToplotniSistemRow.IsProjektIDNull())
            {
                projektID = 1;
            }
            else
            {
                projektID = this.solarniToplotniSistemRow.ProjektID;
            }
            if (this.solarniToplotniSistemRow.IsElementTipNull())
            {
                elementTip = 0;
            }
            else
            {
                elementTip = this.solarniToplotniSistemRow.ElementTip;
            }
            if (this.solarniToplotniSistemRow.IsSifraElementaNull())
            {
                sifraElementa = string.Empty;
            }
            else
            {
                sifraElementa = this.solarniToplotniSistemRow.SifraElementa;
            }
            if (this.solarniToplotniSistemRow.IsOpisElementaNull())
            {
                opisElementa = string.Empty;
            }
            else
            {
                opisElementa = this.solarniToplotniSistemRow.OpisElementa;
            }
            if (this.solarniToplotniSistemRow.IsUsmeritevIDNull())
            {
                usmeritevID = 1;
            }
            else
            {
                usmeritevID = this.solarniToplotniSistemRow.UsmeritevID;
            }
            if (this.solarniToplotniSistemRow.IsNaklonNull())
            {
                naklon = 0;
            }
            else
            {
                naklon = this.solarniToplotniSistemRow.Naklon;
            }
            // A null error code loads as 1, a nonzero value, and stays so until Izracunaj sets a
            // new one.
            if (this.solarniToplotniSistemRow.IsNapakaIDNull())
            {
                napakaID = 1;
            }
            else
            {
                napakaID = this.solarniToplotniSistemRow.NapakaID;
            }
            if (this.solarniToplotniSistemRow.IsANull())
            {
                a = 0;
            }
            else
            {
                a = this.solarniToplotniSistemRow.A;
            }
            if (this.solarniToplotniSistemRow.IsPPNull())
            {
                pP = 0;
            }
            else
            {
                pP = this.solarniToplotniSistemRow.PP;
            }
            if (this.solarniToplotniSistemRow.IsPPZnanNull())
            {
                pPZnan = false;
            }
            else
            {
                pPZnan = this.solarniToplotniSistemRow.PPZnan;
            }
            if (this.solarniToplotniSistemRow.IsQoutsolNull())
            {
                qoutsol = 0;
            }
            else
            {
                qoutsol = this.solarniToplotniSistemRow.Qoutsol;
            }
            if (this.solarniToplotniSistemRow.IsQloadsolNull())
            {
                qloadsol = 0;
            }
            else
            {
                qloadsol = this.solarniToplotniSistemRow.Qloadsol;
            }
            if (this.solarniToplotniSistemRow.IsQloadhsolNull())
            {
                qloadhsol = 0;
            }
            else
            {
                qloadhsol = this.solarniToplotniSistemRow.Qloadhsol;
            }
            if (this.solarniToplotniSistemRow.IsQloadwsolNull())
            {
                qloadwsol = 0;
            }
            else
            {
                qloadwsol = this.solarniToplotniSistemRow.Qloadwsol;
            }
            if (this.solarniToplotniSistemRow.IsQoutwsolNull())
            {
                qoutwsol = 0;
            }
            else
            {
                qoutwsol = this.solarniToplotniSistemRow.Qoutwsol;
            }
            if (this.solarniToplotniSistemRow.IsQouthsolNull())
            {
                qouthsol = 0;
            }
            else
            {
                qouthsol = this.solarniToplotniSistemRow.Qouthsol;
            }
            if (this.solarniToplotniSistemRow.IsTipSolarnegaSistemaSTSIDNull())
            {
                tipSolarnegaSistemaSTSID = 1;
            }
            else
            {
                tipSolarnegaSistemaSTSID = this.solarniToplotniSistemRow.TipSolarnegaSistemaSTSID;
            }
            if (this.solarniToplotniSistemRow.IsTipSSESTSIDNull())
            {
                tipSSESTSID = 1;
            }
            else
            {
                tipSSESTSID = this.solarniToplotniSistemRow.TipSSESTSID;
            }
            if (this.solarniToplotniSistemRow.IsEtaLoopNull())
            {
                etaLoop = 0;
            }
            else
            {
                etaLoop = this.solarniToplotniSistemRow.EtaLoop;
            }
            if (this.solarniToplotniSistemRow.IsVnNull())
            {
                vn = 0;
            }
            else
            {
                vn = this.solarniToplotniSistemRow.Vn;
            }
            if (this.solarniToplotniSistemRow.IsVsNull())
            {
                vs = 0;
            }
            else
            {
                vs = this.solarniToplotniSistemRow.Vs;
            }
            if (this.solarniToplotniSistemRow.IsfauxNull())
            {
                _faux = 0;
            }
            else
            {
                _faux = this.solarniToplotniSistemRow.faux;
            }
            if (this.solarniToplotniSistemRow.IsEta0Null())
            {
                eta0 = 0;
            }
            else
            {
                eta0 = this.solarniToplotniSistemRow.Eta0;
            }
            if (this.solarniToplotniSistemRow.IsTipSistemaZaHranilnikSTSIDNull())
            {
                tipSistemaZaHranilnikSTSID = 1;
            }
            else
            {
                tipSistemaZaHranilnikSTSID = this.solarniToplotniSistemRow.TipSistemaZaHranilnikSTSID;
            }
            if (this.solarniToplotniSistemRow.IsQssollNull())
            {
                qssoll = 0;
            }
            else
            {
                qssoll = this.solarniToplotniSistemRow.Qssoll;
            }
            if (this.solarniToplotniSistemRow.IsIzoliraneCeviNull())
            {
                izoliraneCevi = false;
            }
            else
            {
                izoliraneCevi = this.solarniToplotniSistemRow.IzoliraneCevi;
            }
            if (this.solarniToplotniSistemRow.IsQdsollNull())
            {
                qdsoll = 0;
            }
            else
            {
                qdsoll = this.solarniToplotniSistemRow.Qdsoll;
            }
            if (this.solarniToplotniSistemRow.IsWprhhsolNull())
            {
                wprhhsol = 0;
            }
            else
            {
                wprhhsol = this.solarniToplotniSistemRow.Wprhhsol;
            }
            if (this.solarniToplotniSistemRow.IsQprhwsolNull())
            {
                qprhwsol = 0;
            }
            else
            {
                qprhwsol = this.solarniToplotniSistemRow.Qprhwsol;
            }
            if (this.solarniToplotniSistemRow.IsQprhhsolNull())
            {
                qprhhsol = 0;
            }
            else
            {
                qprhhsol = this.solarniToplotniSistemRow.Qprhhsol;
            }
            if (this.solarniToplotniSistemRow.IsQrhhsolNull())
            {
                qrhhsol = 0;
            }
            else
            {
                qrhhsol = this.solarniToplotniSistemRow.Qrhhsol;
            }
            if (this.solarniToplotniSistemRow.IsNamestitevKomponenteSTSIDNull())
            {
                namestitevKomponenteSTSID = 1;
            }
            else
            {
                namestitevKomponenteSTSID = this.solarniToplotniSistemRow.NamestitevKomponenteSTSID;
            }
            if (this.solarniToplotniSistemRow.IsQbusolNull())
            {
                qbusol = 0;
            }
            else
            {
                qbusol = this.solarniToplotniSistemRow.Qbusol;
            }
            if (this.solarniToplotniSistemRow.IsQbuwsolNull())
            {
                qbuwsol = 0;
            }
            else
            {
                qbuwsol = this.solarniToplotniSistemRow.Qbuwsol;
            }
            if (this.solarniToplotniSistemRow.IsQbuhsolNull())
            {
                qbuhsol = 0;
            }
            else
            {
                qbuhsol = this.solarniToplotniSistemRow.Qbuhsol;
            }
            if (this.solarniToplotniSistemRow.IsQssollhNull())
            {
                qssollh = 0;
            }
            else
            {
                qssollh = this.solarniToplotniSistemRow.Qssollh;
            }
            if (this.solarniToplotniSistemRow.IsQssollwNull())
            {
                qssollw = 0;
            }
            else
            {
                qssollw = this.solarniToplotniSistemRow.Qssollw;
            }
            if (this.solarniToplotniSistemRow.IsQPikasolhNull())
            {
                qPikasolh = 0;
            }
            else
            {
                qPikasolh = this.solarniToplotniSistemRow.QPikasolh;
            }
            // -1 stands for no zone; the zone object itself is resolved later by InitUsedObjects.
            if (this.solarniToplotniSistemRow.IsConaNamestitveConaIDNull())
            {
                this.conaNamestitveConaID = -1;
            }
            else
            {
                this.conaNamestitveConaID = this.solarniToplotniSistemRow.ConaNamestitveConaID;
            }
            if (this.solarniToplotniSistemRow.IsThetahwNull())
            {
                thetahw = 0;
            }
            else
            {
                thetahw = this.solarniToplotniSistemRow.Thetahw;
            }
            if (this.solarniToplotniSistemRow.IsThetacwNull())
            {
                thetacw = 0;
            }
            else
            {
                thetacw = this.solarniToplotniSistemRow.Thetacw;
            }
            if (this.solarniToplotniSistemRow.IsThetasetpointwNull())
            {
                thetasetpointw = 0;
            }
            else
            {
                thetasetpointw = this.solarniToplotniSistemRow.Thetasetpointw;
            }
            if (this.solarniToplotniSistemRow.IsPwsolNull())
            {
                pwsol = 0;
            }
            else
            {
                pwsol = this.solarniToplotniSistemRow.Pwsol;
            }
            if (this.solarniToplotniSistemRow.IsPhsolNull())
            {
                phsol = 0;
            }
            else
            {
                phsol = this.solarniToplotniSistemRow.Phsol;
            }
            if (this.solarniToplotniSistemRow.IsAhNull())
            {
                ah = 0;
            }
            else
            {
                ah = this.solarniToplotniSistemRow.Ah;
            }
            if (this.solarniToplotniSistemRow.IsAwNull())
            {
                aw = 0;
            }
            else
            {
                aw = this.solarniToplotniSistemRow.Aw;
            }
            if (this.solarniToplotniSistemRow.IsPrisilnoKrozenjeNull())
            {
                prisilnoKrozenje = false;
            }
            else
            {
                prisilnoKrozenje = this.solarniToplotniSistemRow.PrisilnoKrozenje;
            }
            // A missing priority comes from Projekt.GetNextPrioriteta; PrioritetaZaSZPTV below
            // follows the same rule with GetNextPrioritetaSZPTV.
            if (this.solarniToplotniSistemRow.IsPrioritetaNull())
            {
                this.prioriteta = Projekt.GetNextPrioriteta();
            }
            else
            {
                this.prioriteta = this.solarniToplotniSistemRow.Prioriteta;
            }
            if (this.solarniToplotniSistemRow.Isa1Null())
            {
                _a1 = 0;
            }
            else
            {
                _a1 = this.solarniToplotniSistemRow.a1;
            }
            if (this.solarniToplotniSistemRow.Isa2Null())
            {
                _a2 = 0;
            }
            else
            {
                _a2 = this.solarniToplotniSistemRow.a2;
            }
            if (this.solarniToplotniSistemRow.IsIAMNull())
            {
                iAM = 0;
            }
            else
            {
                iAM = this.solarniToplotniSistemRow.IAM;
            }
            // EtaLoopZnan defaults to true, while PPZnan and IAMZnan default to false.
            if (this.solarniToplotniSistemRow.IsEtaLoopZnanNull())
            {
                etaLoopZnan = true;
            }
            else
            {
                etaLoopZnan = this.solarniToplotniSistemRow.EtaLoopZnan;
            }
            if (this.solarniToplotniSistemRow.IsIAMZnanNull())
            {
                iAMZnan = false;
            }
            else
            {
                iAMZnan = this.solarniToplotniSistemRow.IAMZnan;
            }
            if (this.solarniToplotniSistemRow.IsPrioritetaZaSZPTVNull())
            {
                this.prioritetaZaSZPTV = Projekt.GetNextPrioritetaSZPTV();
            }
            else
            {
                this.prioritetaZaSZPTV = this.solarniToplotniSistemRow.PrioritetaZaSZPTV;
            }

            if (this.solarniToplotniSistemRow.IsVrstaSSEREIIDNull())
            {
                this.vrstaSSEREIID = 1;
            }
            else
            {
                this.VrstaSSEREIID = this.solarniToplotniSistemRow.VrstaSSEREIID;
            }


        }

        /// <summary>
        /// Writes every backing field back to its column, the reverse of InternalLoadFromRow.
        /// ElementID is not written. Nothing is sent to the database here.
        /// </summary>
        protected override void InternalSaveToRow()
        {
            solarniToplotniSistemRow.ProjektID = this.projektID;
            solarniToplotniSistemRow.ElementTip = this.elementTip;
            solarniToplotniSistemRow.SifraElementa = this.sifraElementa;
            solarniToplotniSistemRow.OpisElementa = this.opisElementa;
            solarniToplotniSistemRow.UsmeritevID = this.usmeritevID;
            solarniToplotniSistemRow.Naklon = this.naklon;
            solarniToplotniSistemRow.NapakaID = this.napakaID;
            solarniToplotniSistemRow.A = this.a;
            solarniToplotniSistemRow.PP = this.pP;
            solarniToplotniSistemRow.PPZnan = this.pPZnan;
            solarniToplotniSistemRow.Qoutsol = this.qoutsol;
            solarniToplotniSistemRow.Qloadsol = this.qloadsol;
            solarniToplotniSistemRow.Qloadhsol = this.qloadhsol;
            solarniToplotniSistemRow.Qloadwsol = this.qloadwsol;
            solarniToplotniSistemRow.Qoutwsol = this.qoutwsol;
            solarniToplotniSistemRow.Qouthsol = this.qouthsol;
            solarniToplotniSistemRow.TipSolarnegaSistemaSTSID = this.tipSolarnegaSistemaSTSID;
            solarniToplotniSistemRow.TipSSESTSID = this.tipSSESTSID;
            solarniToplotniSistemRow.EtaLoop = this.etaLoop;
            solarniToplotniSistemRow.Vn = this.vn;
            solarniToplotniSistemRow.Vs = this.vs;
            solarniToplotniSistemRow.faux = this._faux;
            solarniToplotniSistemRow.Eta0 = this.eta0;
            solarniToplotniSistemRow.TipSistemaZaHranilnikSTSID = this.tipSistemaZaHranilnikSTSID;
            solarniToplotniSistemRow.Qssoll = this.qssoll;
            solarniToplotniSistemRow.IzoliraneCevi = this.izoliraneCevi;
            solarniToplotniSistemRow.Qdsoll = this.qdsoll;
            solarniToplotniSistemRow.Wprhhsol = this.wprhhsol;
            solarniToplotniSistemRow.Qprhwsol = this.qprhwsol;
            solarniToplotniSistemRow.Qprhhsol = this.qprhhsol;
            solarniToplotniSistemRow.Qrhhsol = this.qrhhsol;
            solarniToplotniSistemRow.NamestitevKomponenteSTSID = this.namestitevKomponenteSTSID;
            solarniToplotniSistemRow.Qbusol = this.qbusol;
            solarniToplotniSistemRow.Qbuwsol = this.qbuwsol;
            solarniToplotniSistemRow.Qbuhsol = this.qbuhsol;
            solarniToplotniSistemRow.Qssollh = this.qssollh;
            solarniToplotniSistemRow.Qssollw = this.qssollw;
            solarniToplotniSistemRow.QPikasolh = this.qPikasolh;
            // -1 is stored as a null column, which InternalLoadFromRow reads back as -1.
            if (this.conaNamestitveConaID == -1)
            {
                solarniToplotniSistemRow.SetConaNamestitveConaIDNull();
            }
            else
            {
                solarniToplotniSistemRow.ConaNamestitveConaID = this.conaNamestitveConaID;
            }
            solarniToplotniSistemRow.Thetahw = this.thetahw;
            solarniToplotniSistemRow.Thetacw = this.thetacw;
            solarniToplotniSistemRow.Thetasetpointw = this.thetasetpointw;
            solarniToplotniSistemRow.Pwsol = this.pwsol;
            solarniToplotniSistemRow.Phsol = this.phsol;
            solarniToplotniSistemRow.Ah = this.ah;
            solarniToplotniSistemRow.Aw = this.aw;
            solarniToplotniSistemRow.PrisilnoKrozenje = this.prisilnoKrozenje;
            solarniToplotniSistemRow.Prioriteta = this.prioriteta;
            solarniToplotniSistemRow.a1 = this._a1;
            solarniToplotniSistemRow.a2 = this._a2;
            solarniToplotniSistemRow.IAM = this.iAM;
            solarniToplotniSistemRow.IAMZnan = this.iAMZnan;
            solarniToplotniSistemRow.EtaLoopZnan = this.etaLoopZnan;
            solarniToplotniSistemRow.PrioritetaZaSZPTV = this.PrioritetaZaSZPTV;
            solarniToplotniSistemRow.VrstaSSEREIID = this.vrstaSSEREIID;
        }

        /// <summary>
        /// Builds a SolarniToplotniSistem element with one child per stored field. Numbers and
        /// booleans go through XmlConvert, so the text is culture-independent and parses back with
        /// the matching XmlConvert.To* calls on import. ID fields equal to -1 are written as empty
        /// elements, which import turns back into defaults.
        /// </summary>
        protected override void InternalExportToXML(XmlElement parentElement)
        {
            XmlElement element = parentElement.OwnerDocument.CreateElement("SolarniToplotniSistem");
            XmlElement subelement = null;

            subelement = element.OwnerDocument.CreateElement("ElementID");
            if (this.ElementID != -1)
            {
                subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.ElementID)));
            }
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("ProjektID");
            if (this.ProjektID != -1)
            {
                subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.ProjektID)));
            }
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("ElementTip");
            subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.ElementTip)));
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("SifraElementa");
            subelement.AppendChild(element.OwnerDocument.CreateTextNode(this.SifraElementa));
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("OpisElementa");
            subelement.AppendChild(element.OwnerDocument.CreateTextNode(this.OpisElementa));
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("UsmeritevID");
            subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.UsmeritevID)));
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("Naklon");
            subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Naklon)));
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("NapakaID");
            if (this.NapakaID != -1)
            {
                subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.NapakaID)));
            }
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("A");
            subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.A)));
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("PP");
            subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.PP)));
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("PPZnan");
            subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.PPZnan)));
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("Qoutsol");
            subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Qoutsol)));
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("Qloadsol");
            subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Qloadsol)));
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("Qloadhsol");
            subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Qloadhsol)));
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("Qloadwsol");
            subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Qloadwsol)));
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("Qoutwsol");
            subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Qoutwsol)));
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("Qouthsol");
            subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Qouthsol)));
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("TipSolarnegaSistemaSTSID");
            if (this.TipSolarnegaSistemaSTSID != -1)
            {
                subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.TipSolarnegaSistemaSTSID)));
            }
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("TipSSESTSID");
            if (this.TipSSESTSID != -1)
            {
                subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.TipSSESTSID)));
            }
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("EtaLoop");
            subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.EtaLoop)));
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("Vn");
            subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Vn)));
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("Vs");
            subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Vs)));
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("faux");
            subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.faux)));
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("Eta0");
            subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Eta0)));
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("TipSistemaZaHranilnikSTSID");
            if (this.TipSistemaZaHranilnikSTSID != -1)
            {
                subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.TipSistemaZaHranilnikSTSID)));
            }
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("Qssoll");
            subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Qssoll)));
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("IzoliraneCevi");
            subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.IzoliraneCevi)));
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("Qdsoll");
            subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Qdsoll)));
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("Wprhhsol");
            subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Wprhhsol)));
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("Qprhwsol");
            subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Qprhwsol)));
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("Qprhhsol");
            subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Qprhhsol)));
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("Qrhhsol");
            subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Qrhhsol)));
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("NamestitevKomponenteSTSID");
            if (this.NamestitevKomponenteSTSID != -1)
            {
                subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.NamestitevKomponenteSTSID)));
            }
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("Qbusol");
            subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Qbusol)));
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("Qbuwsol");
            subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Qbuwsol)));
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("Qbuhsol");
            subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Qbuhsol)));
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("Qssollh");
            subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Qssollh)));
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("Qssollw");
            subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Qssollw)));
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("QPikasolh");
            subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.QPikasolh)));
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("ConaNamestitveConaID");
            if (this.ConaNamestitveConaID != -1)
            {
                subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.ConaNamestitveConaID)));
            }
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("Thetahw");
            subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Thetahw)));
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("Thetacw");
            subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Thetacw)));
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("Thetasetpointw");
            subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Thetasetpointw)));
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("Pwsol");
            subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Pwsol)));
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("Phsol");
            subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Phsol)));
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("Ah");
            subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Ah)));
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("Aw");
            subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Aw)));
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("PrisilnoKrozenje");
            subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.PrisilnoKrozenje)));
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("Prioriteta");
            subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Prioriteta)));
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("a1");
            subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.a1)));
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("a2");
            subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.a2)));
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("IAM");
            subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.IAM)));
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("IAMZnan");
            subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.IAMZnan)));
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("EtaLoopZnan");
            subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.EtaLoopZnan)));
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("PrioritetaZaSZPTV");
            subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.PrioritetaZaSZPTV)));
            element.AppendChild(subelement);
            subelement = element.OwnerDocument.CreateElement("VrstaSSEREIID");
            subelement.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.VrstaSSEREIID)));
            element.AppendChild(subelement);
            // Appended as the last step; ExportToXML reads parentElement.LastChild to hang the
            // child lists under this element.
            parentElement.AppendChild(element);
        }

        /// <summary>
        /// Each field follows one pattern: a missing element or an empty one gives the same default
        /// as InternalLoadFromRow, and otherwise the text is parsed with XmlConvert, which throws
        /// on malformed text. ProjektID and ElementTip are not read, so the object keeps its own.
        /// Fields are assigned directly, so zone registration waits for ImportFromXML to call
        /// InitUsedObjects.
        /// </summary>
        protected override void InternalImportFromXML(XmlElement element, XMLImportHelper importHelper)
        {
            XmlElement subelement = null;

            modified = true;
            // The exported ElementID must be present and numeric or empty, because ToInt32 throws
            // otherwise. It is mapped to this object's new ID so references in imported data can
            // be redirected.
            subelement = (XmlElement)element.SelectSingleNode("ElementID");
            if (!string.IsNullOrEmpty(subelement.InnerText))
            {
                importHelper.AddElementIDMapping(System.Xml.XmlConvert.ToInt32(subelement.InnerText), this.ElementID);
            }

            subelement = (XmlElement)element.SelectSingleNode("SifraElementa");
            if (subelement != null)
            {
                // For the text fields an empty element and a missing one both give an empty
                // string.
                if (subelement.IsEmpty)
                {
                    sifraElementa = string.Empty;
                }
                else
                {
                    sifraElementa = subelement.InnerText;
                }
            }
            else
            {
                sifraElementa = string.Empty;
            }

            subelement = (XmlElement)element.SelectSingleNode("OpisElementa");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    opisElementa = string.Empty;
                }
                else
                {
                    opisElementa = subelement.InnerText;
                }
            }
            else
            {
                opisElementa = string.Empty;
            }

            // Logged after code and description are read, so the message shows SkupenOpis built
            // from them.
            importHelper.AddLogMessage(string.Format("Uvažanje solarnega toplotnega sistema: {0}", this.SkupenOpis));

            subelement = (XmlElement)element.SelectSingleNode("UsmeritevID");
            if (subelement != null)
            {
                // IsEmpty is true only for an element with no content written in short form; an
                // open and close tag with nothing between is not IsEmpty, and for the numeric
                // fields its empty text reaches XmlConvert and throws.
                if (subelement.IsEmpty)
                {
                    usmeritevID = 1;
                }
                else
                {
                    // UsmeritevID is a byte, so the text must parse to a value from 0 to 255.
                    usmeritevID = System.Xml.XmlConvert.ToByte(subelement.InnerText);
                }
            }
            else
            {
                usmeritevID = 1;
            }

            subelement = (XmlElement)element.SelectSingleNode("Naklon");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    naklon = 0;
                }
                else
                {
                    naklon = System.Xml.XmlConvert.ToDouble(subelement.InnerText);
                }
            }
            else
            {
                naklon = 0;
            }

            subelement = (XmlElement)element.SelectSingleNode("NapakaID");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    napakaID = 1;
                }
                else
                {
                    napakaID = System.Xml.XmlConvert.ToInt32(subelement.InnerText);
                }
            }
            else
            {
                napakaID = 1;
            }
            
            subelement = (XmlElement)element.SelectSingleNode("A");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    a = 0;
                }
                else
                {
                    a = System.Xml.XmlConvert.ToDouble(subelement.InnerText);
                }
            }
            else
            {
                a = 0;
            }

            subelement = (XmlElement)element.SelectSingleNode("PP");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    pP = 0;
                }
                else
                {
                    pP = System.Xml.XmlConvert.ToDouble(subelement.InnerText);
                }
            }
            else
            {
                pP = 0;
            }

            subelement = (XmlElement)element.SelectSingleNode("PPZnan");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    pPZnan = false;
                }
                else
                {
                    pPZnan = System.Xml.XmlConvert.ToBoolean(subelement.InnerText);
                }
            }
            else
            {
                pPZnan = false;
            }

            subelement = (XmlElement)element.SelectSingleNode("Qoutsol");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    qoutsol = 0;
                }
                else
                {
                    qoutsol = System.Xml.XmlConvert.ToDouble(subelement.InnerText);
                }
            }
            else
            {
                qoutsol = 0;
            }

            subelement = (XmlElement)element.SelectSingleNode("Qloadsol");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    qloadsol = 0;
                }
                else
                {
                    qloadsol = System.Xml.XmlConvert.ToDouble(subelement.InnerText);
                }
            }
            else
            {
                qloadsol = 0;
            }
            subelement = (XmlElement)element.SelectSingleNode("Qloadhsol");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    qloadhsol = 0;
                }
                else
                {
                    qloadhsol = System.Xml.XmlConvert.ToDouble(subelement.InnerText);
                }
            }
            else
            {
                qloadhsol = 0;
            }
            subelement = (XmlElement)element.SelectSingleNode("Qloadwsol");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    qloadwsol = 0;
                }
                else
                {
                    qloadwsol = System.Xml.XmlConvert.ToDouble(subelement.InnerText);
                }
            }
            else
            {
                qloadwsol = 0;
            }
            subelement = (XmlElement)element.SelectSingleNode("Qoutwsol");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    qoutwsol = 0;
                }
                else
                {
                    qoutwsol = System.Xml.XmlConvert.ToDouble(subelement.InnerText);
                }
            }
            else
            {
                qoutwsol = 0;
            }
            subelement = (XmlElement)element.SelectSingleNode("Qouthsol");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    qouthsol = 0;
                }
                else
                {
                    qouthsol = System.Xml.XmlConvert.ToDouble(subelement.InnerText);
                }
            }
            else
            {
                qouthsol = 0;
            }
            subelement = (XmlElement)element.SelectSingleNode("TipSolarnegaSistemaSTSID");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    tipSolarnegaSistemaSTSID = 1;
                }
                else
                {
                    tipSolarnegaSistemaSTSID = System.Xml.XmlConvert.ToInt32(subelement.InnerText);
                }
            }
            else
            {
                tipSolarnegaSistemaSTSID = 1;
            }

            subelement = (XmlElement)element.SelectSingleNode("TipSSESTSID");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    tipSSESTSID = 1;
                }
                else
                {
                    tipSSESTSID = System.Xml.XmlConvert.ToInt32(subelement.InnerText);
                }
            }
            else
            {
                tipSSESTSID = 1;
            }

            subelement = (XmlElement)element.SelectSingleNode("EtaLoop");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    etaLoop = 0;
                }
                else
                {
                    etaLoop = System.Xml.XmlConvert.ToDouble(subelement.InnerText);
                }
            }
            else
            {
                etaLoop = 0;
            }
            subelement = (XmlElement)element.SelectSingleNode("Vn");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    vn = 0;
                }
                else
                {
                    vn = System.Xml.XmlConvert.ToDouble(subelement.InnerText);
                }
            }
            else
            {
                vn = 0;
            }
            subelement = (XmlElement)element.SelectSingleNode("Vs");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    vs = 0;
                }
                else
                {
                    vs = System.Xml.XmlConvert.ToDouble(subelement.InnerText);
                }
            }
            else
            {
                vs = 0;
            }

            subelement = (XmlElement)element.SelectSingleNode("faux");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    _faux = 0;
                }
                else
                {
                    _faux = System.Xml.XmlConvert.ToDouble(subelement.InnerText);
                }
            }
            else
            {
                _faux = 0;
            }

            subelement = (XmlElement)element.SelectSingleNode("Eta0");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    eta0 = 0;
                }
                else
                {
                    eta0 = System.Xml.XmlConvert.ToDouble(subelement.InnerText);
                }
            }
            else
            {
                eta0 = 0;
            }

            subelement = (XmlElement)element.SelectSingleNode("TipSistemaZaHranilnikSTSID");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    tipSistemaZaHranilnikSTSID = 1;
                }
                else
                {
                    tipSistemaZaHranilnikSTSID = System.Xml.XmlConvert.ToInt32(subelement.InnerText);
                }
            }
            else
            {
                tipSistemaZaHranilnikSTSID = 1;
            }

            subelement = (XmlElement)element.SelectSingleNode("Qssoll");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    qssoll = 0;
                }
                else
                {
                    qssoll = System.Xml.XmlConvert.ToDouble(subelement.InnerText);
                }
            }
            else
            {
                qssoll = 0;
            }

            subelement = (XmlElement)element.SelectSingleNode("IzoliraneCevi");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    izoliraneCevi = false;
                }
                else
                {
                    izoliraneCevi = System.Xml.XmlConvert.ToBoolean(subelement.InnerText);
                }
            }
            else
            {
                izoliraneCevi = false;
            }

            subelement = (XmlElement)element.SelectSingleNode("Qdsoll");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    qdsoll = 0;
                }
                else
                {
                    qdsoll = System.Xml.XmlConvert.ToDouble(subelement.InnerText);
                }
            }
            else
            {
                qdsoll = 0;
            }

            subelement = (XmlElement)element.SelectSingleNode("Wprhhsol");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    wprhhsol = 0;
                }
                else
                {
                    wprhhsol = System.Xml.XmlConvert.ToDouble(subelement.InnerText);
                }
            }
            else
            {
                wprhhsol = 0;
            }

            subelement = (XmlElement)element.SelectSingleNode("Qprhwsol");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    qprhwsol = 0;
                }
                else
                {
                    qprhwsol = System.Xml.XmlConvert.ToDouble(subelement.InnerText);
                }
            }
            else
            {
                qprhwsol = 0;
            }

            subelement = (XmlElement)element.SelectSingleNode("Qprhhsol");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    qprhhsol = 0;
                }
                else
                {
                    qprhhsol = System.Xml.XmlConvert.ToDouble(subelement.InnerText);
                }
            }
            else
            {
                qprhhsol = 0;
            }

            subelement = (XmlElement)element.SelectSingleNode("Qrhhsol");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    qrhhsol = 0;
                }
                else
                {
                    qrhhsol = System.Xml.XmlConvert.ToDouble(subelement.InnerText);
                }
            }
            else
            {
                qrhhsol = 0;
            }
            subelement = (XmlElement)element.SelectSingleNode("NamestitevKomponenteSTSID");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    namestitevKomponenteSTSID = 1;
                }
                else
                {
                    namestitevKomponenteSTSID = System.Xml.XmlConvert.ToInt32(subelement.InnerText);
                }
            }
            else
            {
                namestitevKomponenteSTSID = 1;
            }
            subelement = (XmlElement)element.SelectSingleNode("Qbusol");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    qbusol = 0;
                }
                else
                {
                    qbusol = System.Xml.XmlConvert.ToDouble(subelement.InnerText);
                }
            }
            else
            {
                qbusol = 0;
            }

            subelement = (XmlElement)element.SelectSingleNode("Qbuwsol");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    qbuwsol = 0;
                }
                else
                {
                    qbuwsol = System.Xml.XmlConvert.ToDouble(subelement.InnerText);
                }
            }
            else
            {
                qbuwsol = 0;
            }

            subelement = (XmlElement)element.SelectSingleNode("Qbuhsol");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    qbuhsol = 0;
                }
                else
                {
                    qbuhsol = System.Xml.XmlConvert.ToDouble(subelement.InnerText);
                }
            }
            else
            {
                qbuhsol = 0;
            }

            subelement = (XmlElement)element.SelectSingleNode("Qssollh");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    qssollh = 0;
                }
                else
                {
                    qssollh = System.Xml.XmlConvert.ToDouble(subelement.InnerText);
                }
            }
            else
            {
                qssollh = 0;
            }
            subelement = (XmlElement)element.SelectSingleNode("Qssollw");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    qssollw = 0;
                }
                else
                {
                    qssollw = System.Xml.XmlConvert.ToDouble(subelement.InnerText);
                }
            }
            else
            {
                qssollw = 0;
            }

            subelement = (XmlElement)element.SelectSingleNode("QPikasolh");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    qPikasolh = 0;
                }
                else
                {
                    qPikasolh = System.Xml.XmlConvert.ToDouble(subelement.InnerText);
                }
            }
            else
            {
                qPikasolh = 0;
            }

            subelement = (XmlElement)element.SelectSingleNode("ConaNamestitveConaID");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    this.conaNamestitveConaID = -1;
                }
                else
                {
                    // The exported zone ID is translated through importHelper.GetNewConaID into
                    // the ID the zone received in this import.
                    this.conaNamestitveConaID = importHelper.GetNewConaID(System.Xml.XmlConvert.ToInt32(subelement.InnerText));
                }
            }
            else
            {
                this.conaNamestitveConaID = -1;
            }
            subelement = (XmlElement)element.SelectSingleNode("Thetahw");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    thetahw = 0;
                }
                else
                {
                    thetahw = System.Xml.XmlConvert.ToDouble(subelement.InnerText);
                }
            }
            else
            {
                thetahw = 0;
            }
            subelement = (XmlElement)element.SelectSingleNode("Thetacw");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    thetacw = 0;
                }
                else
                {
                    thetacw = System.Xml.XmlConvert.ToDouble(subelement.InnerText);
                }
            }
            else
            {
                thetacw = 0;
            }
            subelement = (XmlElement)element.SelectSingleNode("Thetasetpointw");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    thetasetpointw = 0;
                }
                else
                {
                    thetasetpointw = System.Xml.XmlConvert.ToDouble(subelement.InnerText);
                }
            }
            else
            {
                thetasetpointw = 0;
            }
            subelement = (XmlElement)element.SelectSingleNode("Pwsol");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    pwsol = 0;
                }
                else
                {
                    pwsol = System.Xml.XmlConvert.ToDouble(subelement.InnerText);
                }
            }
            else
            {
                pwsol = 0;
            }
            subelement = (XmlElement)element.SelectSingleNode("Phsol");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    phsol = 0;
                }
                else
                {
                    phsol = System.Xml.XmlConvert.ToDouble(subelement.InnerText);
                }
            }
            else
            {
                phsol = 0;
            }
            subelement = (XmlElement)element.SelectSingleNode("Ah");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    ah = 0;
                }
                else
                {
                    ah = System.Xml.XmlConvert.ToDouble(subelement.InnerText);
                }
            }
            else
            {
                ah = 0;
            }
            subelement = (XmlElement)element.SelectSingleNode("Aw");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    aw = 0;
                }
                else
                {
                    aw = System.Xml.XmlConvert.ToDouble(subelement.InnerText);
                }
            }
            else
            {
                aw = 0;
            }

            subelement = (XmlElement)element.SelectSingleNode("PrisilnoKrozenje");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    prisilnoKrozenje = false;
                }
                else
                {
                    prisilnoKrozenje = System.Xml.XmlConvert.ToBoolean(subelement.InnerText);
                }
            }
            else
            {
                prisilnoKrozenje = false;
            }
            // A priority present in the file is kept as is; only a missing or empty element draws
            // a new one from the project.
            subelement = (XmlElement)element.SelectSingleNode("Prioriteta");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    this.prioriteta = Projekt.GetNextPrioriteta();
                }
                else
                {
                    this.prioriteta = System.Xml.XmlConvert.ToInt32(subelement.InnerText);
                }
            }
            else
            {
                this.prioriteta = Projekt.GetNextPrioriteta();
            }


            subelement = (XmlElement)element.SelectSingleNode("a1");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    _a1 = 0;
                }
                else
                {
                    _a1 = System.Xml.XmlConvert.ToDouble(subelement.InnerText);
                }
            }
            else
            {
                _a1 = 0;
            }

            subelement = (XmlElement)element.SelectSingleNode("a2");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    _a2 = 0;
                }
                else
                {
                    _a2 = System.Xml.XmlConvert.ToDouble(subelement.InnerText);
                }
            }
            else
            {
                _a2 = 0;
            }

            subelement = (XmlElement)element.SelectSingleNode("IAM");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    iAM = 0;
                }
                else
                {
                    iAM = System.Xml.XmlConvert.ToDouble(subelement.InnerText);
                }
            }
            else
            {
                iAM = 0;
            }

            subelement = (XmlElement)element.SelectSingleNode("IAMZnan");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    iAMZnan = false;
                }
                else
                {
                    iAMZnan = System.Xml.XmlConvert.ToBoolean(subelement.InnerText);
                }
            }
            else
            {
                iAMZnan = false;
            }

            subelement = (XmlElement)element.SelectSingleNode("EtaLoopZnan");
            if (subelement != null)
            {
                if (subelement.IsEmpty)
                {
                    etaLoopZnan = true;
                }
                else
                {
                    etaLoopZnan = System.Xml.XmlConvert.ToBoolean(subelement.InnerText);
                }
            }
            else
            {
                etaLoopZnan = true;
            }

            subelement = (XmlElement)element.SelectSingleNode("PrioritetaZaSZPTV");
            // GetNextPrioritetaSZPTV is called first as the default and replaced when the element
            // has content, so it runs even when the file supplies a value.
            this.prioritetaZaSZPTV = Projekt.GetNextPrioritetaSZPTV();

            if (subelement != null)
            {
                if (!subelement.IsEmpty)
                {
                    prioritetaZaSZPTV = System.Xml.XmlConvert.ToInt32(subelement.InnerText);
                }
            }

            subelement = (XmlElement)element.SelectSingleNode("VrstaSSEREIID");
            // Defaults to 1 and is replaced only when the element has content.
            this.vrstaSSEREIID = 1;

            if (subelement != null)
            {
                if (!subelement.IsEmpty)
                {
                    vrstaSSEREIID = System.Xml.XmlConvert.ToInt32(subelement.InnerText);
                }
            }

        }

        #endregion
    }
}
