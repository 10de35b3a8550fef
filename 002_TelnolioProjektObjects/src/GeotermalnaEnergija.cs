/*
 * Represents a geothermal substation element of a project model and computes its monthly heating,
 * hot-water and standby heat quantities. Column values live in private fields that are copied to
 * and from a typed dataset row and written to and read from an XML element. Two child collections
 * travel with the element through loading, saving, re-keying and export: monthly results, and heat
 * delivered into heating distribution systems. Izracunaj needs the installation zone resolved
 * first, by InitUsedObjects or the zone-ID setter, and the monthly list built by
 * PripraviMesecneRezultate, because it walks that list by index alongside the zone's and heating
 * system's monthly results. Validation outcomes are reported through NapakaID and the project's
 * error list.
 */
using System;
using System.Collections.Generic;
using Telnolio.DataSets;
using ElveRen;
using Telnolio.Utils;
using Telnolio.ProjektObjects;
using Telnolio.ProjektObjects.ConaObjects;
using System.Xml;

namespace Telnolio.ProjektObjects
{
    /// <summary>
    /// The fields prioriteta, napakaID, modified and projekt used below are not declared in this
    /// class and come from the base class.
    /// </summary>
    public class GeotermalnaEnergija : ElementProjektaSPrioriteto
    {
        private const double ThetaPDS = 150; //[°C]
        private const double DDS = 0.4; //[m]
        /// <summary>
        /// Fixed base of the distribution-pipe temperature in Izracunaj, where each month's ThetaDS
        /// = 60 + 0.6 · Thetahem.
        /// </summary>
        private const double ThetaDSSZPTV = 60; //[°C]

        /// <summary>
        /// Dataset row that InternalLoadFromRow reads and InternalSaveToRow writes; LoadFromRow
        /// also takes this row's child rows for the monthly results and delivered-heat entries.
        /// </summary>
        private ProjektDataSet.GeotermalnaEnergijaRow geotermalnaEnergijaRow;
        public ProjektDataSet.GeotermalnaEnergijaRow GeotermalnaEnergijaRow
        {
            get { return geotermalnaEnergijaRow; }
            set { geotermalnaEnergijaRow = value; }
        }

        /// <summary>
        /// Holds one entry per month line of the project after PripraviMesecneRezultate. Izracunaj
        /// uses the list position i to pick the matching month in the zone's and heating system's
        /// monthly results, so order matters.
        /// </summary>
        TormedexBindingList<GeotermalnaEnergijaMesecniRezultati> mesecniRezultati;
        public TormedexBindingList<GeotermalnaEnergijaMesecniRezultati> MesecniRezultati
        {
            get { return mesecniRezultati; }
            set { mesecniRezultati = value; }
        }

        /// <summary>
        /// Zone object looked up from conaNamestitveConaID; null until InitUsedObjects or the
        /// ConaNamestitveConaID setter resolves it, and Izracunaj stops with an error while it is
        /// null.
        /// </summary>
        Cona conaNamestitve;

        /// <summary>
        /// Delivered-heat entries owned by this element; DodajVnesenoToploto also registers each
        /// new entry in the project's matching list and BrisiVnesenoToploto removes it from both.
        /// </summary>
        TormedexBindingList<VnesenaToplotaGeotermalneEnergijeVRazvodniSistemOgreval> vnesenaToplotaVRazvodneSisteme;

        /// <summary>
        /// Sum of the monthly Qp values built by Izracunaj; InternalSaveToRow and the XML export do
        /// not write it, so it lives only in memory.
        /// </summary>
        double qp;

        #region Column properties
        private int elementID;
        private int projektID;
        private int elementTip;
        private string sifraElementa;
        private string opisElementa;
        private int tipRegulacijePKNID;
        private int dniObratovanjaGeotermalnePodpostajeNaTeden;
        /// <summary>
        /// Recomputed by each Izracunaj run that gets past the zone check, from the insulation
        /// class and QPikaGP, so a stored value is replaced on the next calculation.
        /// </summary>
        private double hDS; // J/K
        /// <summary>
        /// Enters HDS as QPikaGP^1.3 and also reduces the monthly hot-water output by QPikaGP ×
        /// operating hours.
        /// </summary>
        private double qPikaGP; // W
        private int razredIzolacijeGeotermalnePodpostajeGPID;
        private double thetasekDSSZPTV; // °C
        private int tipGeotermalnePodpostajeID;
        private int prioritetaZaSZPTV;
        /// <summary>
        /// Totals across months, rebuilt by Izracunaj; qhoutg and qwoutg add up the monthly heating
        /// and hot-water outputs.
        /// </summary>
        private double qhoutg; // W
        private double qwoutg; // W
        private double qfGTE; // W
        private double qfGTEh; // W
        private double qfGTEw; // W
        private double qfGTEl; // W
        /// <summary>
        /// -1 means no zone; InternalSaveToRow stores it as a database null and the XML export
        /// writes an element without text for it.
        /// </summary>
        private int conaNamestitveConaID;
        #endregion

        #region Creation of the element
        /// <summary>
        /// Child lists must exist before LoadFromRow runs because it appends to them; the zone
        /// object stays null until InitUsedObjects resolves it from the loaded ID.
        /// </summary>
        public GeotermalnaEnergija(ProjektDataSet.GeotermalnaEnergijaRow geotermalnaEnergijaRow, Projekt projekt)
            : base(projekt)
        {
            modified = true; // since a new element has been created, we enforce later saving in the DB

            this.geotermalnaEnergijaRow = geotermalnaEnergijaRow;

            this.mesecniRezultati = new TormedexBindingList<GeotermalnaEnergijaMesecniRezultati>();

            this.vnesenaToplotaVRazvodneSisteme = new TormedexBindingList<VnesenaToplotaGeotermalneEnergijeVRazvodniSistemOgreval>();

            this.conaNamestitve = null;

            this.LoadFromRow();
        }

        #endregion

        #region Reading from database
        /// <summary>
        /// Calls the base load first, then wraps every monthly-result child row and every
        /// delivered-heat child row of the element's row in a new object that points back to this
        /// element. The lists are appended to, not cleared, so calling this again on a loaded
        /// element adds a second set of wrappers.
        /// </summary>
        public override void LoadFromRow()
        {
            base.LoadFromRow();

            // Left true even after loading, so the element still counts as changed for the next
            // save; SaveToRow is where it is cleared.
            this.modified = true;

            foreach (ProjektDataSet.GeotermalnaEnergijaMesecniRezultatiRow geotermalnaEnergiaMesecniRezultatiRow in this.GeotermalnaEnergijaRow.GetGeotermalnaEnergijaMesecniRezultatiRows())
            {
                this.MesecniRezultati.Add(new GeotermalnaEnergijaMesecniRezultati(geotermalnaEnergiaMesecniRezultatiRow, this));
            }
            foreach (ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow vnesenaToplotaRow in this.GeotermalnaEnergijaRow.GetVnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRows())
            {
                this.VnesenaToplotaVRazvodneSisteme.Add(new VnesenaToplotaGeotermalneEnergijeVRazvodniSistemOgreval(vnesenaToplotaRow, this));
            }
            
        }
        #endregion

        #region Writing to database
        /// <summary>
        /// Writes the element through the base save, clears the modified flag, then lets each
        /// monthly result and delivered-heat entry write its own row, so the whole tree reaches the
        /// dataset in one call.
        /// </summary>
        public override void SaveToRow()
        {
            base.SaveToRow();

            this.modified = false;

            foreach (GeotermalnaEnergijaMesecniRezultati meseciniRezultat in this.MesecniRezultati)
            {
                meseciniRezultat.SaveToRow();
            }
            
            foreach (VnesenaToplotaGeotermalneEnergijeVRazvodniSistemOgreval vnesenaToplota in this.VnesenaToplotaVRazvodneSisteme)
            {
                vnesenaToplota.SaveToRow();
            }
        }
        #endregion

        #region XML export/import
        /// <summary>
        /// Takes the parent's last child as this element's node, which relies on the base export
        /// having just appended it. InternalExportToXML appends its node last, which matches that.
        /// Two container elements are nested inside that node and filled by the children's own
        /// exports.
        /// </summary>
        public override void ExportToXML(XmlElement parentElement)
        {
            base.ExportToXML(parentElement);

            XmlNode lastNode = parentElement.LastChild;
            XmlElement child = parentElement.OwnerDocument.CreateElement("MesecniRezultati");
            lastNode.AppendChild(child);

            foreach (GeotermalnaEnergijaMesecniRezultati meseciniRezultat in this.MesecniRezultati)
            {
                meseciniRezultat.ExportToXML(child);
            }

            XmlElement VnesenaToplota = parentElement.OwnerDocument.CreateElement("VnesenaToplotaVRazvodneSisteme");
            lastNode.AppendChild(VnesenaToplota);

            foreach (VnesenaToplotaGeotermalneEnergijeVRazvodniSistemOgreval vnesenaToplota in this.VnesenaToplotaVRazvodneSisteme)
            {
                vnesenaToplota.ExportToXML(VnesenaToplota);
            }
        }

        /// <summary>
        /// Reads the element's own values, then recreates each delivered-heat entry through
        /// DodajVnesenoToploto. Each entry therefore gets a new dataset row, a project registration
        /// and a recalculation before its values are overwritten from XML. InitUsedObjects runs
        /// only after all entries exist, so the zone lookup uses the ID already remapped by
        /// InternalImportFromXML. Every path that does not throw returns true.
        /// </summary>
        public override bool ImportFromXML(XmlElement element, XMLImportHelper importHelper)
        {
            this.InternalImportFromXML(element, importHelper);

            // Picks the entries under the VnesenaToplotaVRazvodneSisteme container that
            // ExportToXML nests inside the element's node.
            foreach (XmlNode toplota in element.SelectNodes("VnesenaToplotaVRazvodneSisteme/VnesenaToplotaGeneratorjaToploteVRazvodniSistemOgreval"))
            {
                this.DodajVnesenoToploto().ImportFromXML((XmlElement)toplota, importHelper);
            }

            this.InitUsedObjects();

            return true;
        }
        #endregion

        #region Additional business logic
        /// <summary>
        /// Rebuilds the monthly result rows from the project's month list. Existing rows are
        /// deleted and committed through the table adapter, and the wrapper list is emptied. Then
        /// one new row per MesecniRezultatInfo is created, filled, wrapped and committed. Example:
        /// with 12 month entries in the project, the element ends with 12 fresh rows and 12
        /// wrappers.
        /// </summary>
        public void PripraviMesecneRezultate()
        {
            foreach (GeotermalnaEnergijaMesecniRezultati meseciniRezultat in this.MesecniRezultati)
            {
                // izbrišemo v bazi
                meseciniRezultat.GeotermalnaEnergijaMesecniRezultatiRow.Delete();
            }

            // Sends the deletions to the database before any new row is added; after a successful
            // DataAdapter update the deleted rows are accepted and leave the table.
            this.DataAccess.Projekt.GeotermalnaEnergijaMesecniRezultatiTableAdapter.Update(this.ProjektDataSet.GeotermalnaEnergijaMesecniRezultati);


            // Emptied only after the rows are gone, since the loop above needs each wrapper to
            // reach its row.
            this.MesecniRezultati.Clear();
            foreach (MesecniRezultatInfo mesecniRezultat in this.Projekt.MesecniRezultatiInfo)
            {
                ProjektDataSet.GeotermalnaEnergijaMesecniRezultatiRow geotermalnaEnergijaMesecniRezultatiRow =
                    this.ProjektDataSet.GeotermalnaEnergijaMesecniRezultati.NewGeotermalnaEnergijaMesecniRezultatiRow();

                // Keys are copied from this element's current ProjektID and ElementID, so the new
                // rows point at whatever IDs the element holds at this moment.
                geotermalnaEnergijaMesecniRezultatiRow.ProjektID = this.ProjektID;
                geotermalnaEnergijaMesecniRezultatiRow.ElementID = this.ElementID;
                geotermalnaEnergijaMesecniRezultatiRow.RezultatID = mesecniRezultat.RezultatID;
                geotermalnaEnergijaMesecniRezultatiRow.MesecID = mesecniRezultat.MesecID;
                geotermalnaEnergijaMesecniRezultatiRow.Dni = mesecniRezultat.Dni;
                geotermalnaEnergijaMesecniRezultatiRow.DniOgrevanja = mesecniRezultat.DniOgrevanja;
                geotermalnaEnergijaMesecniRezultatiRow.ZacetekOgrevanjaVMesecu = mesecniRezultat.ZacetekOgrevanja;
                geotermalnaEnergijaMesecniRezultatiRow.KonecOgrevanjaVMesecu = mesecniRezultat.KonecOgrevanja;
                this.ProjektDataSet.GeotermalnaEnergijaMesecniRezultati.AddGeotermalnaEnergijaMesecniRezultatiRow(geotermalnaEnergijaMesecniRezultatiRow);
                this.MesecniRezultati.Add(new GeotermalnaEnergijaMesecniRezultati(geotermalnaEnergijaMesecniRezultatiRow, this));
            }

            // Inserts the new rows into the database right away instead of waiting for SaveToRow.
            this.DataAccess.Projekt.GeotermalnaEnergijaMesecniRezultatiTableAdapter.Update(this.ProjektDataSet.GeotermalnaEnergijaMesecniRezultati);
        }
        #endregion
	
        #region IInternalUpdatable Members
        /// <summary>
        /// Refreshes the cached IDs from the row and the project, assigning the fields directly so
        /// no Modified change is recorded, then lets every child refresh its own IDs.
        /// </summary>
        public override void ReloadID()
        {
            this.elementID = GeotermalnaEnergijaRow.ElementID;
            this.projektID = this.Projekt.ProjektID;

            foreach (GeotermalnaEnergijaMesecniRezultati mesecniRezultat in this.MesecniRezultati)
            {
                mesecniRezultat.ReloadID();
            }
            foreach (VnesenaToplotaGeotermalneEnergijeVRazvodniSistemOgreval vnesenaToplota in this.VnesenaToplotaVRazvodneSisteme)
            {
                vnesenaToplota.ReloadID();
            }
        }


        /// <summary>
        /// Copies the zone object's ConaID back into the ID field, or -1 when there is no zone, so
        /// the next InternalSaveToRow writes the current link.
        /// </summary>
        public override void UpdateLinks()
        {
            if (this.ConaNamestitve != null)
            {
                this.conaNamestitveConaID = this.ConaNamestitve.ConaID;
            }
            else
            {
                this.conaNamestitveConaID = -1;
            }
        }
        #endregion

        #region IAfterLoadUsable Members
        /// <summary>
        /// After the base pass, resolves the zone object from the stored ID and adds this element
        /// to that zone's UporabljenaV list, then lets each delivered-heat entry resolve its own
        /// links.
        /// </summary>
        public override void InitUsedObjects()
        {
            base.InitUsedObjects();

            //Reload IDs
            this.conaNamestitve = this.Projekt.DobiCono(this.ConaNamestitveConaID);
            //init UporabljenaV
            if (this.ConaNamestitve != null)
            {
                this.ConaNamestitve.UporabljenaV.Add(this);
            }


            foreach (VnesenaToplotaGeotermalneEnergijeVRazvodniSistemOgreval vnesenaToplota in this.VnesenaToplotaVRazvodneSisteme)
            {
                vnesenaToplota.InitUsedObjects();
            }
        }
        #endregion

        #region Get methods

        /// <summary>
        /// The getter ignores the base value and joins code and description: SifraElementa "G1" and
        /// OpisElementa "Podpostaja" give "G1 - Podpostaja". The setter only forwards to the base.
        /// </summary>
        public override string SkupenOpis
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

        public Cona ConaNamestitve
        {
            get
            {
                return this.conaNamestitve;
            }
        }

        /// <summary>
        /// Empty string when no zone is resolved; otherwise the zone's own combined description.
        /// </summary>
        public string ConaNamestitveSkupenOpis
        {
            get
            {
                if (this.ConaNamestitve != null)
                    return this.ConaNamestitve.SkupenOpis;
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// Looks up the text in the project's code table by TipGeotermalnePodpostajeID, and the ID
        /// must be present in that table for the row's text to be read. The same holds for the two
        /// description properties below with their own IDs.
        /// </summary>
        public string TipGeotermalnePodpostajeOpis
        {
            get
            {
                SifrantiDataSet.TipiGeotermalnePodpostajeRow tipi = this.projekt.SifrantiDataSet.TipiGeotermalnePodpostaje.FindByTipGeotermalnePodpostajeID(this.TipGeotermalnePodpostajeID);
                return tipi.TipGeotermalnePodpostaje;
            }
        }

        public string TipRegulacijePKNOpis
        {
            get
            {
                SifrantiDataSet.TipiRegulacijePKNRow tipRow = this.projekt.SifrantiDataSet.TipiRegulacijePKN.FindByTipRegulacijePKNID(this.TipRegulacijePKNID);
                return tipRow.TipRegulacijePKN;
            }
        }

        public string RazredIzolacijeGeotermalnePodpostajeGPOpis
        {
            get
            {
                SifrantiDataSet.RazrediIzolacijeGeotermalnePodpostajeGPRow razredIz = this.projekt.SifrantiDataSet.RazrediIzolacijeGeotermalnePodpostajeGP.FindByRazredIzolacijeGeotermalnePodpostajeGPID(this.RazredIzolacijeGeotermalnePodpostajeGPID);
                return razredIz.RazredIzolacijeGeotermalnePodpostajeGP;
            }
        }

        public TormedexBindingList<VnesenaToplotaGeotermalneEnergijeVRazvodniSistemOgreval> VnesenaToplotaVRazvodneSisteme
        {
            get { return this.vnesenaToplotaVRazvodneSisteme; }
            set { this.vnesenaToplotaVRazvodneSisteme = value; }
        }

        /// <summary>
        /// Creates a new delivered-heat row with Delez 100, this element as generator, NapakaID 0
        /// and the project ID, then adds it to the project dataset and wraps it. The wrapper is
        /// registered in this element's and the project's lists, resolves its links, and the
        /// element is recalculated. The new entry is returned whatever Izracunaj reports.
        /// </summary>
        public VnesenaToplotaGeotermalneEnergijeVRazvodniSistemOgreval DodajVnesenoToploto()
        {
            ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow vnesenaToplotaRow = this.Projekt.ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgreval.NewVnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow();

            vnesenaToplotaRow.Delez = 100;
            vnesenaToplotaRow.GeneratorToploteElementID = this.ElementID;
            vnesenaToplotaRow.ProjektID = this.Projekt.ProjektID;
            vnesenaToplotaRow.NapakaID = 0;
            // With no heating distribution subsystem in the project, the row keeps its column
            // default; otherwise the first subsystem in the project's list is preselected.
            if (this.Projekt.PodsistemiRazvodOgrevalnegaSistema.Count > 0)
                vnesenaToplotaRow.RazvodOgrevalnegaSistemaID = this.Projekt.PodsistemiRazvodOgrevalnegaSistema[0].ElementID;

            this.Projekt.ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgreval.AddVnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow(vnesenaToplotaRow);

            VnesenaToplotaGeotermalneEnergijeVRazvodniSistemOgreval vnesenaToplota = new VnesenaToplotaGeotermalneEnergijeVRazvodniSistemOgreval(vnesenaToplotaRow, this);
            
            this.VnesenaToplotaVRazvodneSisteme.Add(vnesenaToplota);
            this.Projekt.VnesenaToplotaGeotermalnaEnergijaVRazvodniSistemOgreval.Add(vnesenaToplota);
            // Links are resolved after the entry is in both lists and before Izracunaj, which
            // checks each entry's PodsistemRazvodOgrevalnegaSistema.
            vnesenaToplota.InitUsedObjects();

            this.Izracunaj();

            return vnesenaToplota;
        }

        /// <summary>
        /// Unlinks the entry from its distribution subsystem, calls Delete on its row, and removes
        /// it from this element's and the project's lists. It then clears the caller's variable
        /// through ref and recalculates, so Izracunaj no longer sees the entry.
        /// </summary>
        public void BrisiVnesenoToploto(ref VnesenaToplotaGeotermalneEnergijeVRazvodniSistemOgreval vnesenaToplota)
        {
            if (vnesenaToplota.PodsistemRazvodOgrevalnegaSistema != null)
                vnesenaToplota.PodsistemRazvodOgrevalnegaSistema.VnesenaToplota.Remove(vnesenaToplota);
            vnesenaToplota.VnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow.Delete();
            this.VnesenaToplotaVRazvodneSisteme.Remove(vnesenaToplota);
            this.Projekt.VnesenaToplotaGeotermalnaEnergijaVRazvodniSistemOgreval.Remove(vnesenaToplota);
            vnesenaToplota = null;

            this.Izracunaj();
        }

        /// <summary>
        /// True as soon as at least one delivered-heat entry exists.
        /// </summary>
        public bool VnesenaToplotaVRazvodneSistemePrisotna
        {
            get
            {
                return this.VnesenaToplotaVRazvodneSisteme.Count > 0;
            }
        }
        #endregion

        /// <summary>
        /// Recalculates the element's monthly and total heat quantities. Checks run in order: zone
        /// set; then, for heating or combined types, at least one delivered-heat entry; each entry
        /// linked to a distribution subsystem with NapakaID 0; then, for hot-water or combined
        /// types, a selected hot-water system. Each failed check sets NapakaID, registers it with
        /// the project and returns false. On success, every month gets standby loss, heating output
        /// and hot-water output, summed into QfGTE and Qp, and true is returned.
        /// </summary>
        public override bool Izracunaj()
        {
            try
            {
                // Clears this element's earlier errors up front so only problems found in this run
                // stay registered; the project is flagged for recalculation even when a check
                // below fails.
                this.Projekt.PreracunajProjekt = true;
                this.Projekt.BrisiNapakeElementaProjekta(this);

                // Checked before everything else; the hot-water standby loss below reads this
                // zone's internal temperature.
                if (this.ConaNamestitve == null)
                {
                    this.NapakaID = 3210;
                    this.Projekt.DodajNapakoElementaProjekta(this, this.NapakaID);
                    return false;
                }

                // If an exception is caught later in this run, NapakaID stays at this value, since
                // only the success path sets it to 0.
                this.NapakaID = 100000;//resetiramo napako

                // HDS = BDS · QPikaGP^1.3 from the insulation class row. Example: BDS 0.5 and
                // QPikaGP 10000 give 10000^1.3 ≈ 158489, so HDS ≈ 79245. The insulation class ID
                // must exist in the table.
                SifrantiDataSet.RazrediIzolacijeGeotermalnePodpostajeGPRow razredIzolacijePodpostajeRow = this.projekt.SifrantiDataSet.RazrediIzolacijeGeotermalnePodpostajeGP.FindByRazredIzolacijeGeotermalnePodpostajeGPID(this.RazredIzolacijeGeotermalnePodpostajeGPID);
                //izračunaj HDS
                this.HDS = razredIzolacijePodpostajeRow.BDS * Math.Pow(this.QPikaGP, 1.3);


                #region Nastavljanje Énij in Qp
                // Multiplier from QfGTE to Qp; fixed at 1, so each month's Qp equals its QfGTE.
                double eni = 1;

                //preverjamo če je izbrana vsaj ena vnesna toplota - samo če je tip podpostaje ogrevanje ali kombinirana
                if (this.TipGeotermalneEnergije == TormedexUtils.TipiGeotermalneEnergije.Kombiniran || this.TipGeotermalneEnergije == TormedexUtils.TipiGeotermalneEnergije.ZaOgrevanje)
                    if (this.VnesenaToplotaVRazvodneSisteme.Count == 0)
                    {
                        // Reached only for heating or combined substations with no delivered-heat
                        // entry; hot-water-only substations skip this check.
                        this.NapakaID = 3204;
                        this.Projekt.DodajNapakoElementaProjekta(this, this.NapakaID);
                        return false;
                    }

                // Every entry must point to a distribution subsystem whose NapakaID is 0. The
                // first failing entry gets its own error code, the element gets a matching one and
                // the run stops, so entries after it keep the NapakaID they had before. Entries
                // that pass are reset to 0. This loop also runs for hot-water-only substations
                // that have entries.
                foreach (VnesenaToplotaGeotermalneEnergijeVRazvodniSistemOgreval vnesenaToplotaVRSO in this.VnesenaToplotaVRazvodneSisteme)
                {
                    //preverjamo če so izbrani RSO
                    if (vnesenaToplotaVRSO.PodsistemRazvodOgrevalnegaSistema == null)
                    {
                        vnesenaToplotaVRSO.NapakaID = 3205;
                        this.NapakaID = 3206;
                        this.Projekt.DodajNapakoElementaProjekta(this, this.NapakaID);
                        return false;
                    }
                    //preverjamo napake v RSO
                    if (vnesenaToplotaVRSO.PodsistemRazvodOgrevalnegaSistema.NapakaID != 0)
                    {
                        vnesenaToplotaVRSO.NapakaID = 3207;
                        this.NapakaID = 3208;
                        this.Projekt.DodajNapakoElementaProjekta(this, this.NapakaID);
                        return false;
                    }
                    vnesenaToplotaVRSO.NapakaID = 0;
                }
                

                // Only the project's first hot-water system is considered, and only when the
                // project marks one as selected; hot-water and combined substations need it,
                // heating-only ones do not.
                SistemZaPripravoTopleVode sistemTopleVode = null;
                if (this.projekt.SistemZaPripravoTopleVodeIzbran)
                    sistemTopleVode = this.projekt.SistemZaPripravoTopleVode[0];
                if(this.TipGeotermalneEnergije == TormedexUtils.TipiGeotermalneEnergije.Kombiniran || this.TipGeotermalneEnergije == TormedexUtils.TipiGeotermalneEnergije.ZaPripravoTopleVode)
                    if (sistemTopleVode == null)
                    {
                        this.NapakaID = 3209;
                        this.Projekt.DodajNapakoElementaProjekta(this, this.NapakaID);
                        return false;
                    }

                // These stay null for hot-water-only substations, and the heating branch in the
                // month loop that reads them is skipped for that type.
                PodsistemOgrevala osnovniOgrevalniSistem = null;
                SifrantiDataSet.StandardniTemperaturniRezimiOgrevalnegaSistemaRow standardniTemperaturniRezimOgrevalnegaSistemaRow = null;
                Cona conaNamestituvePodsistemaOgrevala = null;
                if (this.TipGeotermalneEnergije == TormedexUtils.TipiGeotermalneEnergije.Kombiniran || this.TipGeotermalneEnergije == TormedexUtils.TipiGeotermalneEnergije.ZaOgrevanje)
                {
                    // The system returned here supplies the temperature regime row, DeltaThetaa,
                    // the zone and the monthly Qhinem used in the heating branch.
                    osnovniOgrevalniSistem = this.Projekt.GetNajboljZahtevenOgrevalniSistemZaElement(this);
                    if (osnovniOgrevalniSistem != null)
                        standardniTemperaturniRezimOgrevalnegaSistemaRow = this.Projekt.SifrantiDataSet.StandardniTemperaturniRezimiOgrevalnegaSistema.FindByStandardniTemperaturniRezimOgrevalnegaSistemaID(osnovniOgrevalniSistem.StandardniTemperaturniRezimOgrevalnegaSistemaID);

                    // The heating system's zone, not the element's installation zone, supplies th,
                    // the internal temperature and QPikaN in the heating branch.
                    conaNamestituvePodsistemaOgrevala = osnovniOgrevalniSistem.Cona;
                }
                #endregion

                #region Vrednosti na 0

                // Totals are zeroed before the month loop adds to them.
                this.Qp = 0;//inicializiramo prvotno vrednost qp

                this.QfGTE = 0;//inicializiramo vrednost čistega fikcivne toplote
                this.QfGTEh = 0;//inicializiramo vrednost čistega fikcivne toplote
                this.QfGTEl = 0;//inicializiramo vrednost čistega fikcivne toplote
                this.QfGTEw = 0;//inicializiramo vrednost čistega fikcivne toplote
                this.Qhoutg = 0;//Izhodna toplota za ogrevanje = potreben toplotni tok za ogrevanje in vzdrževanje v notranjosti (gledane na posamezne mesece)
                this.Qwoutg = 0;//Izhodna toplota za PTV (gledane na posamezne mesece)

                // Computed once per run and used as the divisor of deleznaMoc in every month; a
                // value of 0 makes deleznaMoc 0 and so Qhoutg 0.
                double preostalaQPikaZaElement = this.Projekt.GetKompletenQPikaZaGeneratorjeVRazvodihElementa(this);
                #endregion

                // Index i selects the same month in this element's, the heating zone's and the
                // heating system's monthly results. All three lists must hold the months in the
                // same order and have at least as many entries as this one.
                for (int i = 0; i < this.MesecniRezultati.Count; i++)
                {
                    #region Vrednosti na 0 za mesečne rezultate

                    // QfGTEl is built with += below, once per branch, so without this reset losses
                    // from the previous run would carry over.
                    this.MesecniRezultati[i].QfGTE = 0;//inicializiramo prvotno vrednost
                    this.MesecniRezultati[i].QfGTEh = 0;//inicializiramo prvotno vrednost
                    this.MesecniRezultati[i].QfGTEl = 0;//inicializiramo prvotno vrednost
                    this.MesecniRezultati[i].QfGTEw = 0;//inicializiramo prvotno vrednost
                    this.MesecniRezultati[i].Qhoutg = 0;//inicializiramo prvotno vrednost
                    this.MesecniRezultati[i].Qwoutg = 0;//inicializiramo prvotno vrednost
                    this.MesecniRezultati[i].Qp = 0;//inicializiramo prvotno vrednost qp
                    #endregion

                    if (this.TipGeotermalneEnergije == TormedexUtils.TipiGeotermalneEnergije.ZaOgrevanje || this.TipGeotermalneEnergije == TormedexUtils.TipiGeotermalneEnergije.Kombiniran)
                    {
                        #region Izračun potrebne moči za ogrevanje
                        //Po standardu za ThetaO na mestu najnižje namestitve (Thetaemin)

                        TormedexUtils.TipiRegulacijePodsistemaKurilnaNaprava tipRegulacijePKN = (TormedexUtils.TipiRegulacijePodsistemaKurilnaNaprava)this.TipRegulacijePKNID;

                        // A regulation type matching neither case leaves QPikahem and Thetahem as
                        // they were, and ThetaDS is then built from that earlier Thetahem.
                        switch (tipRegulacijePKN)
                        {
                            // Thetahem = θi + (QPikahem / QPikaN)^(1/n) · DeltaThetaa, with
                            // QPikahem the month's Qhinem spread over th hours (0 when th is 0).
                            // Example: Qhinem 3,600,000 and th 720 give QPikahem 5000. With QPikaN
                            // 10000, n 1.3, DeltaThetaa 40 and θi 20, 0.5^0.769 ≈ 0.587 and
                            // Thetahem ≈ 43.5.
                            case TormedexUtils.TipiRegulacijePodsistemaKurilnaNaprava.VOdvisnostiOdNotranjeTemperature:
                                if (conaNamestituvePodsistemaOgrevala.MesecniRezultati[i].th == 0) this.MesecniRezultati[i].QPikahem = 0;
                                else this.MesecniRezultati[i].QPikahem = osnovniOgrevalniSistem.MesecniRezultati[i].Qhinem / conaNamestituvePodsistemaOgrevala.MesecniRezultati[i].th;
                                this.MesecniRezultati[i].Thetahem = conaNamestituvePodsistemaOgrevala.NotranjaTemperatura + Math.Pow((this.MesecniRezultati[i].QPikahem / conaNamestituvePodsistemaOgrevala.QPikaN), (1 / standardniTemperaturniRezimOgrevalnegaSistemaRow.n)) * osnovniOgrevalniSistem.DeltaThetaa;
                                break;
                            // deltaTheta is 0, so the interpolation term drops out and Thetahem
                            // equals the regime's Thetahdn in every month.
                            case TormedexUtils.TipiRegulacijePodsistemaKurilnaNaprava.VOdvisnostiOdZunanjeTemperatureInKonstanteNotranjeTemperature:
                                this.MesecniRezultati[i].QPikahem = 0;
                                double deltaTheta = 0;
                                this.MesecniRezultati[i].Thetahem = standardniTemperaturniRezimOgrevalnegaSistemaRow.Thetahdn + deltaTheta * (conaNamestituvePodsistemaOgrevala.NotranjaTemperatura - standardniTemperaturniRezimOgrevalnegaSistemaRow.Thetahdn);
                                break;
                        }

                        // Example: Thetahem 43.5 gives ThetaDS = 60 + 26.1 = 86.1.
                        this.MesecniRezultati[i].ThetaDS = GeotermalnaEnergija.ThetaDSSZPTV + 0.6 * this.MesecniRezultati[i].Thetahem;//povprečna jeklena cev

                        //fikcivna toplota
                        double obratovalniAsekski = this.MesecniRezultati[i].Dni / 7d * this.DniObratovanjaGeotermalnePodpostajeNaTeden;
                        // Operating days in the month are Dni / 7 × operating days per week, and
                        // the standby loss is HDS · (ThetaDS − θi) · days / 365. Example: HDS
                        // 1000, ThetaDS 80, θi 20, Dni 28 and 7 days per week give 28 days and
                        // 1000 · 60 · 28 / 365 ≈ 4603.
                        this.MesecniRezultati[i].QfGTEl += this.HDS * (this.MesecniRezultati[i].ThetaDS - conaNamestituvePodsistemaOgrevala.NotranjaTemperatura) * obratovalniAsekski / 365;
                        // Remaining heating demand for this element in month i, as reported by the
                        // project.
                        double preostanekQhind = this.Projekt.GetPreostanekQhindZaElement(this, i);
                        double preostankiQhindNaMesec = 0;
                        // Turned into an average power over the heating zone's th hours; when th
                        // is 0 the average stays 0 and so does Qhoutg.
                        if (osnovniOgrevalniSistem.Cona.MesecniRezultati[i].th != 0)
                            preostankiQhindNaMesec = preostanekQhind / osnovniOgrevalniSistem.Cona.MesecniRezultati[i].th;
                        double deleznaMoc;
                        // deleznaMoc is the month's average demand as a fraction of
                        // preostalaQPikaZaElement, 0 when that divisor is 0, and clamped to the
                        // range 0 to 1 by the next two lines.
                        if (preostalaQPikaZaElement != 0)
                            deleznaMoc = preostankiQhindNaMesec / preostalaQPikaZaElement;
                        else
                            deleznaMoc = 0;
                        deleznaMoc = Math.Min(deleznaMoc, 1);
                        deleznaMoc = Math.Max(deleznaMoc, 0);
                        // Qhoutg = deleznaMoc · average · th. Example: 7,200,000 remaining over th
                        // 720 gives 10,000. With preostalaQPikaZaElement 20,000 the share is 0.5
                        // and Qhoutg = 3,600,000. With 5000 the share of 2 is clamped to 1, and
                        // the full 7,200,000 is output.
                        this.MesecniRezultati[i].Qhoutg = deleznaMoc * preostankiQhindNaMesec * conaNamestituvePodsistemaOgrevala.MesecniRezultati[i].th;

                        #endregion

                    }

                    // For a combined substation this branch runs after the heating branch in the
                    // same month, so both standby losses add up in QfGTEl.
                    if (this.TipGeotermalneEnergije == TormedexUtils.TipiGeotermalneEnergije.ZaPripravoTopleVode || this.TipGeotermalneEnergije == TormedexUtils.TipiGeotermalneEnergije.Kombiniran)
                    {
                        #region Izračun potrebne moči za PTV

                        // The hot-water loss uses the fixed thetaVO of 96 instead of ThetaDS, and
                        // the installation zone's internal temperature instead of the heating
                        // zone's.
                        double thetaVO = 96d;
                        double obratovalniAsekski = this.MesecniRezultati[i].Dni / 7d * this.DniObratovanjaGeotermalnePodpostajeNaTeden;
                        // Example: HDS 1000, installation zone at 20 and 28 operating days add
                        // 1000 · 76 · 28 / 365 ≈ 5830.
                        this.MesecniRezultati[i].QfGTEl += this.HDS * (thetaVO - this.ConaNamestitve.NotranjaTemperatura) * obratovalniAsekski / 365d;

                        // The remaining hot-water demand for month i is reduced by QPikaGP over
                        // the operating hours (days × 24) and floored at 0. Example: 500,000
                        // remaining, QPikaGP 1000 and 20 operating days leave 500,000 − 480,000 =
                        // 20,000; with 25 days the result is 0.
                        this.MesecniRezultati[i].Qwoutg = this.Projekt.GetPreostanekQwoutgZaElement(this, i);
                        this.MesecniRezultati[i].Qwoutg = Math.Max(this.MesecniRezultati[i].Qwoutg - this.QPikaGP * obratovalniAsekski * 24d, 0);//[Wh]

                        #endregion
                    }

                    // The heating and hot-water terms copy the outputs one to one; a type matching
                    // neither branch leaves every quantity of the month at 0 after the reset
                    // above.
                    this.mesecniRezultati[i].QfGTEh = this.mesecniRezultati[i].Qhoutg;
                    this.mesecniRezultati[i].QfGTEw = this.mesecniRezultati[i].Qwoutg;

                    // Example: Qhoutg 3,600,000, Qwoutg 20,000 and QfGTEl 4603 + 5830 give QfGTE ≈
                    // 3,630,433, and Qp the same because eni is 1.
                    this.mesecniRezultati[i].QfGTE = this.mesecniRezultati[i].QfGTEh + this.mesecniRezultati[i].QfGTEw + this.mesecniRezultati[i].QfGTEl; //[Wh]
                    this.mesecniRezultati[i].Qp = this.mesecniRezultati[i].QfGTE * eni; //[Wh]


                    //dodamo Qp na skupni Qp
                    this.QfGTEh += this.mesecniRezultati[i].QfGTEh;
                    // After the loop, these totals hold the sums over all months of the list.
                    this.QfGTEw += this.mesecniRezultati[i].QfGTEw;
                    this.QfGTE += this.mesecniRezultati[i].QfGTE;
                    this.Qhoutg += this.mesecniRezultati[i].Qhoutg;
                    this.Qwoutg += this.mesecniRezultati[i].Qwoutg;
                    this.Qp += this.MesecniRezultati[i].Qp;
                }

                // Reached only when every check passed and every month was computed; replaces the
                // 100000 set earlier.
                this.NapakaID = 0;

                #region Izračun je bil uspešen
                return true;
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception in the run is shown in a message box with the element's
                // description and the exception text. The method then returns false without
                // registering an error with the project.
                System.Windows.Forms.MessageBox.Show(String.Format("Napaka pri izračunu daljinskega ogrevanja, element: {0}:\n{1}", this.SkupenOpis, ex), "Izračun", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }

        }

        #region methods
        /// <summary>
        /// Plain cast of TipGeotermalnePodpostajeID to the enum, so the stored ID numbers must
        /// match the enum's member values; no range check is done.
        /// </summary>
        public TormedexUtils.TipiGeotermalneEnergije TipGeotermalneEnergije
        {
            get
            {
                return (TormedexUtils.TipiGeotermalneEnergije)TipGeotermalnePodpostajeID;
            }
        }

        /// <summary>
        /// Plain in-memory value without Modified tracking; Izracunaj resets and rebuilds it on
        /// each run that passes the checks.
        /// </summary>
        public double Qp
        {
            get { return this.qp; }
            set { this.qp = value; }
        }

        #endregion

        #region properties

        /// <summary>
        /// Like the other column properties below, the setter passes Modified whether the new value
        /// differs from the stored one, then stores it.
        /// </summary>
        public int ElementID
        {
            get { return this.elementID; }
            set { this.Modified = this.elementID != value; this.elementID = value; }
        }

        public int ProjektID
        {
            get { return this.projektID; }
            set { this.Modified = this.projektID != value; this.projektID = value; }
        }

        public int ElementTip
        {
            get { return this.elementTip; }
            set { this.Modified = this.elementTip != value; this.elementTip = value; }
        }

        public string SifraElementa
        {
            get { return this.sifraElementa; }
            set { this.Modified = this.sifraElementa != value; this.sifraElementa = value; }
        }

        public string OpisElementa
        {
            get { return this.opisElementa; }
            set { this.Modified = this.opisElementa != value; this.opisElementa = value; }
        }

        public int TipRegulacijePKNID
        {
            get { return this.tipRegulacijePKNID; }
            set { this.Modified = this.tipRegulacijePKNID != value; this.tipRegulacijePKNID = value; }
        }

        public int DniObratovanjaGeotermalnePodpostajeNaTeden
        {
            get { return this.dniObratovanjaGeotermalnePodpostajeNaTeden; }
            set { this.Modified = this.dniObratovanjaGeotermalnePodpostajeNaTeden != value; this.dniObratovanjaGeotermalnePodpostajeNaTeden = value; }
        }

        /// <summary>
        /// Izracunaj overwrites this from the insulation class and QPikaGP, so setting it directly
        /// lasts only until the next calculation.
        /// </summary>
        public double HDS
        {
            get { return this.hDS; }
            set { this.Modified = this.hDS != value; this.hDS = value; }
        }

        /// <summary>
        /// A new value changes HDS and the hot-water output only once Izracunaj runs again.
        /// </summary>
        public double QPikaGP
        {
            get { return this.qPikaGP; }
            set { this.Modified = this.qPikaGP != value; this.qPikaGP = value; }
        }

        public int RazredIzolacijeGeotermalnePodpostajeGPID
        {
            get { return this.razredIzolacijeGeotermalnePodpostajeGPID; }
            set { this.Modified = this.razredIzolacijeGeotermalnePodpostajeGPID != value; this.razredIzolacijeGeotermalnePodpostajeGPID = value; }
        }

        public double ThetasekDSSZPTV
        {
            get { return this.thetasekDSSZPTV; }
            set { this.Modified = this.thetasekDSSZPTV != value; this.thetasekDSSZPTV = value; }
        }

        /// <summary>
        /// Every assignment, changed or not, asks the project to rebuild the hot-water priorities.
        /// The type also decides whether this element runs the hot-water branch.
        /// InternalLoadFromRow and InternalImportFromXML write the field directly and do not
        /// trigger the rebuild.
        /// </summary>
        public int TipGeotermalnePodpostajeID
        {
            get { return this.tipGeotermalnePodpostajeID; }
            set {
                this.Modified = this.tipGeotermalnePodpostajeID != value;
                this.tipGeotermalnePodpostajeID = value;
                this.projekt.RebuildPrioriteteZaSZPTV();
            }
        }

        public int PrioritetaZaSZPTV
        {
            get { return this.prioritetaZaSZPTV; }
            set { this.Modified = this.prioritetaZaSZPTV != value; this.prioritetaZaSZPTV = value; }
        }

        /// <summary>
        /// Izhodna toplota za ogrevanje [W]
        /// </summary>
        public double Qhoutg
        {
            get { return this.qhoutg; }
            set { this.Modified = this.qhoutg != value; this.qhoutg = value; }
        }

        /// <summary>
        /// Izhodna toplota za PTV [W]
        /// </summary>
        public double Qwoutg
        {
            get { return this.qwoutg; }
            set { this.Modified = this.qwoutg != value; this.qwoutg = value; }
        }

        public double QfGTE
        {
            get { return this.qfGTE; }
            set { this.Modified = this.qfGTE != value; this.qfGTE = value; }
        }

        public double QfGTEh
        {
            get { return this.qfGTEh; }
            set { this.Modified = this.qfGTEh != value; this.qfGTEh = value; }
        }

        public double QfGTEw
        {
            get { return this.qfGTEw; }
            set { this.Modified = this.qfGTEw != value; this.qfGTEw = value; }
        }

        public double QfGTEl
        {
            get { return this.qfGTEl; }
            set { this.Modified = this.qfGTEl != value; this.qfGTEl = value; }
        }

        /// <summary>
        /// A real change unregisters the element from the old zone's UporabljenaV list, stores the
        /// ID, then looks up the new zone and registers there. This keeps the zone object and the
        /// UporabljenaV lists in step with the ID. Assigning the same ID changes neither.
        /// </summary>
        public int ConaNamestitveConaID
        {
            get { return this.conaNamestitveConaID; }
            set
            {
                bool spremenjeno = this.conaNamestitveConaID != value;
                this.Modified = spremenjeno;
                if (spremenjeno && this.ConaNamestitve != null)
                    this.ConaNamestitve.UporabljenaV.Remove(this);

                this.conaNamestitveConaID = value;

                if (spremenjeno)
                {
                    this.conaNamestitve = this.Projekt.DobiCono(this.conaNamestitveConaID);
                    if (this.ConaNamestitve != null)
                        this.ConaNamestitve.UporabljenaV.Add(this);
                }
            }
        }

        #endregion

        #region from row / to row
        /// <summary>
        /// Copies each column into its field, with a default when the column is null. The defaults
        /// are 1 for ProjektID, NapakaID and the three lookup IDs, 0 for counts, numbers and
        /// priorities, empty text for code and description, and -1 for the zone. ElementID has no
        /// null fallback. Fields are written directly, so no Modified change, zone lookup or
        /// priority rebuild happens; InitUsedObjects resolves the zone later.
        /// </summary>
        protected override void InternalLoadFromRow()
        {
            this.elementID = this.geotermalnaEnergijaRow.ElementID;
            if (this.geotermalnaEnergijaRow.IsProjektIDNull())
                this.projektID = 1;
            else
                this.projektID = this.geotermalnaEnergijaRow.ProjektID;
            if (this.geotermalnaEnergijaRow.IsElementTipNull())
                this.elementTip = 0;
            else
                this.elementTip = this.geotermalnaEnergijaRow.ElementTip;
            if (this.geotermalnaEnergijaRow.IsSifraElementaNull())
                this.sifraElementa = string.Empty;
            else
                this.sifraElementa = this.geotermalnaEnergijaRow.SifraElementa;
            if (this.geotermalnaEnergijaRow.IsOpisElementaNull())
                this.opisElementa = string.Empty;
            else
                this.opisElementa = this.geotermalnaEnergijaRow.OpisElementa;
            if (this.geotermalnaEnergijaRow.IsNapakaIDNull())
                this.napakaID = 1;
            else
                this.napakaID = this.geotermalnaEnergijaRow.NapakaID;
            if (this.geotermalnaEnergijaRow.IsTipRegulacijePKNIDNull())
                this.tipRegulacijePKNID = 1;
            else
                this.tipRegulacijePKNID = this.geotermalnaEnergijaRow.TipRegulacijePKNID;
            if (this.geotermalnaEnergijaRow.IsDniObratovanjaGeotermalnePodpostajeNaTedenNull())
                this.dniObratovanjaGeotermalnePodpostajeNaTeden = 0;
            else
                this.dniObratovanjaGeotermalnePodpostajeNaTeden = this.geotermalnaEnergijaRow.DniObratovanjaGeotermalnePodpostajeNaTeden;
            if (this.geotermalnaEnergijaRow.IsHDSNull())
                this.hDS = 0;
            else
                this.hDS = this.geotermalnaEnergijaRow.HDS;
            if (this.geotermalnaEnergijaRow.IsQPikaGPNull())
                this.qPikaGP = 0;
            else
                this.qPikaGP = this.geotermalnaEnergijaRow.QPikaGP;
            if (this.geotermalnaEnergijaRow.IsRazredIzolacijeGeotermalnePodpostajeGPIDNull())
                this.razredIzolacijeGeotermalnePodpostajeGPID = 1;
            else
                this.razredIzolacijeGeotermalnePodpostajeGPID = this.geotermalnaEnergijaRow.RazredIzolacijeGeotermalnePodpostajeGPID;
            if (this.geotermalnaEnergijaRow.IsThetasekDSSZPTVNull())
                this.thetasekDSSZPTV = 0;
            else
                this.thetasekDSSZPTV = this.geotermalnaEnergijaRow.ThetasekDSSZPTV;
            if (this.geotermalnaEnergijaRow.IsTipGeotermalnePodpostajeIDNull())
                this.tipGeotermalnePodpostajeID = 1;
            else
                this.tipGeotermalnePodpostajeID = this.geotermalnaEnergijaRow.TipGeotermalnePodpostajeID;
            if (this.geotermalnaEnergijaRow.IsPrioritetaZaSZPTVNull())
                this.prioritetaZaSZPTV = 0;
            else
                this.prioritetaZaSZPTV = this.geotermalnaEnergijaRow.PrioritetaZaSZPTV;
            if (this.geotermalnaEnergijaRow.IsQhoutgNull())
                this.qhoutg = 0;
            else
                this.qhoutg = this.geotermalnaEnergijaRow.Qhoutg;
            if (this.geotermalnaEnergijaRow.IsQwoutgNull())
                this.qwoutg = 0;
            else
                this.qwoutg = this.geotermalnaEnergijaRow.Qwoutg;
            if (this.geotermalnaEnergijaRow.IsQfGTENull())
                this.qfGTE = 0;
            else
                this.qfGTE = this.geotermalnaEnergijaRow.QfGTE;
            if (this.geotermalnaEnergijaRow.IsQfGTEhNull())
                this.qfGTEh = 0;
            else
                this.qfGTEh = this.geotermalnaEnergijaRow.QfGTEh;
            if (this.geotermalnaEnergijaRow.IsQfGTEwNull())
                this.qfGTEw = 0;
            else
                this.qfGTEw = this.geotermalnaEnergijaRow.QfGTEw;
            if (this.geotermalnaEnergijaRow.IsQfGTElNull())
                this.qfGTEl = 0;
            else
                this.qfGTEl = this.geotermalnaEnergijaRow.QfGTEl;
            if (this.geotermalnaEnergijaRow.IsPrioritetaNull())
                this.prioriteta = 0;
            else
                this.prioriteta = geotermalnaEnergijaRow.Prioriteta;
            // Mirror of the save side: a database null becomes -1, and InternalSaveToRow turns -1
            // back into null.
            if (this.geotermalnaEnergijaRow.IsConaNamestitveConaIDNull())
                this.conaNamestitveConaID = -1;
            else
                this.conaNamestitveConaID = geotermalnaEnergijaRow.ConaNamestitveConaID;
        }

        /// <summary>
        /// Writes every column field back except ElementID, which the row keeps and ReloadID reads
        /// from it; Qp is not stored, and of the zone only its ID is.
        /// </summary>
        protected override void InternalSaveToRow()
        {
            this.geotermalnaEnergijaRow.ProjektID = this.projektID;
            this.geotermalnaEnergijaRow.ElementTip = this.elementTip;
            this.geotermalnaEnergijaRow.SifraElementa = this.sifraElementa;
            this.geotermalnaEnergijaRow.OpisElementa = this.opisElementa;
            this.geotermalnaEnergijaRow.NapakaID = this.napakaID;
            this.geotermalnaEnergijaRow.TipRegulacijePKNID = this.tipRegulacijePKNID;
            this.geotermalnaEnergijaRow.DniObratovanjaGeotermalnePodpostajeNaTeden = this.dniObratovanjaGeotermalnePodpostajeNaTeden;
            this.geotermalnaEnergijaRow.HDS = this.hDS;
            this.geotermalnaEnergijaRow.QPikaGP = this.qPikaGP;
            this.geotermalnaEnergijaRow.RazredIzolacijeGeotermalnePodpostajeGPID = this.razredIzolacijeGeotermalnePodpostajeGPID;
            this.geotermalnaEnergijaRow.ThetasekDSSZPTV = this.thetasekDSSZPTV;
            this.geotermalnaEnergijaRow.TipGeotermalnePodpostajeID = this.tipGeotermalnePodpostajeID;
            this.geotermalnaEnergijaRow.PrioritetaZaSZPTV = this.prioritetaZaSZPTV;
            this.geotermalnaEnergijaRow.Qhoutg = this.qhoutg;
            this.geotermalnaEnergijaRow.Qwoutg = this.qwoutg;
            this.geotermalnaEnergijaRow.QfGTE = this.qfGTE;
            this.geotermalnaEnergijaRow.QfGTEh = this.qfGTEh;
            this.geotermalnaEnergijaRow.QfGTEw = this.qfGTEw;
            this.geotermalnaEnergijaRow.QfGTEl = this.qfGTEl;
            this.geotermalnaEnergijaRow.Prioriteta = this.prioriteta;
            if (this.conaNamestitveConaID == -1)
                this.geotermalnaEnergijaRow.SetConaNamestitveConaIDNull();
            else
                this.geotermalnaEnergijaRow.ConaNamestitveConaID = this.conaNamestitveConaID;
        }
        /// <summary>
        /// Builds a GeotermalnaEnergija element with one child per column in a fixed order. ID
        /// children get no text when the value is -1, while the other values are always written,
        /// and XmlConvert formats numbers independently of culture. The finished element is
        /// appended to the parent, so it is the parent's last child right after this call.
        /// </summary>
        protected override void InternalExportToXML(XmlElement parentElement)
        {
            XmlElement child = parentElement.OwnerDocument.CreateElement("GeotermalnaEnergija");

            XmlElement element = null;
            element = child.OwnerDocument.CreateElement("ElementID");
            if (this.ElementID != -1)
                element.AppendChild(child.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ElementID)));
            child.AppendChild(element);

            element = child.OwnerDocument.CreateElement("ProjektID");
            if (this.ProjektID != -1)
                element.AppendChild(child.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ProjektID)));
            child.AppendChild(element);

            element = child.OwnerDocument.CreateElement("ElementTip");
            element.AppendChild(child.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ElementTip)));
            child.AppendChild(element);

            element = child.OwnerDocument.CreateElement("SifraElementa");
            element.AppendChild(child.OwnerDocument.CreateTextNode(this.SifraElementa));
            child.AppendChild(element);

            element = child.OwnerDocument.CreateElement("OpisElementa");
            element.AppendChild(child.OwnerDocument.CreateTextNode(this.OpisElementa));
            child.AppendChild(element);

            element = child.OwnerDocument.CreateElement("NapakaID");
            if (this.NapakaID != -1)
                element.AppendChild(child.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.NapakaID)));
            child.AppendChild(element);

            element = child.OwnerDocument.CreateElement("TipRegulacijePKNID");
            if (this.TipRegulacijePKNID != -1)
                element.AppendChild(child.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.TipRegulacijePKNID)));
            child.AppendChild(element);

            element = child.OwnerDocument.CreateElement("DniObratovanjaGeotermalnePodpostajeNaTeden");
            element.AppendChild(child.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.DniObratovanjaGeotermalnePodpostajeNaTeden)));
            child.AppendChild(element);

            element = child.OwnerDocument.CreateElement("HDS");
            element.AppendChild(child.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.HDS)));
            child.AppendChild(element);

            element = child.OwnerDocument.CreateElement("QPikaGP");
            element.AppendChild(child.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QPikaGP)));
            child.AppendChild(element);

            element = child.OwnerDocument.CreateElement("RazredIzolacijeGeotermalnePodpostajeGPID");
            if (this.RazredIzolacijeGeotermalnePodpostajeGPID != -1)
                element.AppendChild(child.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.RazredIzolacijeGeotermalnePodpostajeGPID)));
            child.AppendChild(element);

            element = child.OwnerDocument.CreateElement("ThetasekDSSZPTV");
            element.AppendChild(child.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ThetasekDSSZPTV)));
            child.AppendChild(element);

            element = child.OwnerDocument.CreateElement("TipGeotermalnePodpostajeID");
            if (this.TipGeotermalnePodpostajeID != -1)
                element.AppendChild(child.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.TipGeotermalnePodpostajeID)));
            child.AppendChild(element);

            element = child.OwnerDocument.CreateElement("PrioritetaZaSZPTV");
            element.AppendChild(child.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.PrioritetaZaSZPTV)));
            child.AppendChild(element);

            element = child.OwnerDocument.CreateElement("Qhoutg");
            element.AppendChild(child.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qhoutg)));
            child.AppendChild(element);

            element = child.OwnerDocument.CreateElement("Qwoutg");
            element.AppendChild(child.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qwoutg)));
            child.AppendChild(element);

            element = child.OwnerDocument.CreateElement("QfGTE");
            element.AppendChild(child.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QfGTE)));
            child.AppendChild(element);

            element = child.OwnerDocument.CreateElement("QfGTEh");
            element.AppendChild(child.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QfGTEh)));
            child.AppendChild(element);

            element = child.OwnerDocument.CreateElement("QfGTEw");
            element.AppendChild(child.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QfGTEw)));
            child.AppendChild(element);

            element = child.OwnerDocument.CreateElement("QfGTEl");
            element.AppendChild(child.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QfGTEl)));
            child.AppendChild(element);

            element = child.OwnerDocument.CreateElement("Prioriteta");
            element.AppendChild(child.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Prioriteta)));
            child.AppendChild(element);

            element = child.OwnerDocument.CreateElement("ConaNamestitveConaID");
            if (this.ConaNamestitveConaID != -1)
                element.AppendChild(child.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ConaNamestitveConaID)));
            child.AppendChild(element);

            parentElement.AppendChild(child);
        }


        /// <summary>
        /// Reads the values back, with the same defaults as InternalLoadFromRow when a node is
        /// missing or has no content. The element keeps its own ElementID, and the ID from the file
        /// is only recorded in importHelper as a mapping to this element's ID. The zone ID from the
        /// file is translated through importHelper. Fields are set directly, so Modified and the
        /// zone object are not touched here.
        /// </summary>
        protected override void InternalImportFromXML(XmlElement element, XMLImportHelper importHelper)
        {
            XmlElement child = null;

            // The ElementID node must be present, as its text is read directly; an empty value
            // skips the mapping.
            child = element.SelectSingleNode("ElementID") as XmlElement;
            if (!string.IsNullOrEmpty(child.InnerText))
                importHelper.AddElementIDMapping(XmlConvert.ToInt32(child.InnerText), this.ElementID);

            child = element.SelectSingleNode("SifraElementa") as XmlElement;
            this.sifraElementa = string.Empty;
            if (child != null && !child.IsEmpty)
                this.sifraElementa = child.InnerText;

            child = element.SelectSingleNode("OpisElementa") as XmlElement;
            this.opisElementa = string.Empty;
            if (child != null && !child.IsEmpty)
                this.opisElementa = child.InnerText;

            child = element.SelectSingleNode("NapakaID") as XmlElement;
            this.napakaID = 1;
            if (child != null && !child.IsEmpty)
                this.napakaID = XmlConvert.ToInt32(child.InnerText);

            child = element.SelectSingleNode("TipRegulacijePKNID") as XmlElement;
            this.tipRegulacijePKNID = 1;
            if (child != null && !child.IsEmpty)
                this.tipRegulacijePKNID = XmlConvert.ToInt32(child.InnerText);

            child = element.SelectSingleNode("DniObratovanjaGeotermalnePodpostajeNaTeden") as XmlElement;
            this.dniObratovanjaGeotermalnePodpostajeNaTeden = 0;
            if (child != null && !child.IsEmpty)
                this.dniObratovanjaGeotermalnePodpostajeNaTeden = XmlConvert.ToInt32(child.InnerText);

            child = element.SelectSingleNode("HDS") as XmlElement;
            this.hDS = 0;
            if (child != null && !child.IsEmpty)
                this.hDS = XmlConvert.ToDouble(child.InnerText);

            child = element.SelectSingleNode("QPikaGP") as XmlElement;
            this.qPikaGP = 0;
            if (child != null && !child.IsEmpty)
                this.qPikaGP = XmlConvert.ToDouble(child.InnerText);

            child = element.SelectSingleNode("RazredIzolacijeGeotermalnePodpostajeGPID") as XmlElement;
            this.razredIzolacijeGeotermalnePodpostajeGPID = 1;
            if (child != null && !child.IsEmpty)
                this.razredIzolacijeGeotermalnePodpostajeGPID = XmlConvert.ToInt32(child.InnerText);

            child = element.SelectSingleNode("ThetasekDSSZPTV") as XmlElement;
            this.thetasekDSSZPTV = 0;
            if (child != null && !child.IsEmpty)
                this.thetasekDSSZPTV = XmlConvert.ToDouble(child.InnerText);

            child = element.SelectSingleNode("TipGeotermalnePodpostajeID") as XmlElement;
            this.tipGeotermalnePodpostajeID = 1;
            if (child != null && !child.IsEmpty)
                this.tipGeotermalnePodpostajeID = XmlConvert.ToInt32(child.InnerText);

            child = element.SelectSingleNode("PrioritetaZaSZPTV") as XmlElement;
            this.prioritetaZaSZPTV = 0;
            if (child != null && !child.IsEmpty)
                this.prioritetaZaSZPTV = XmlConvert.ToInt32(child.InnerText);

            child = element.SelectSingleNode("Qhoutg") as XmlElement;
            this.qhoutg = 0;
            if (child != null && !child.IsEmpty)
                this.qhoutg = XmlConvert.ToDouble(child.InnerText);

            child = element.SelectSingleNode("Qwoutg") as XmlElement;
            this.qwoutg = 0;
            if (child != null && !child.IsEmpty)
                this.qwoutg = XmlConvert.ToDouble(child.InnerText);

            child = element.SelectSingleNode("QfGTE") as XmlElement;
            this.qfGTE = 0;
            if (child != null && !child.IsEmpty)
                this.qfGTE = XmlConvert.ToDouble(child.InnerText);

            child = element.SelectSingleNode("QfGTEh") as XmlElement;
            this.qfGTEh = 0;
            if (child != null && !child.IsEmpty)
                this.qfGTEh = XmlConvert.ToDouble(child.InnerText);

            child = element.SelectSingleNode("QfGTEw") as XmlElement;
            this.qfGTEw = 0;
            if (child != null && !child.IsEmpty)
                this.qfGTEw = XmlConvert.ToDouble(child.InnerText);

            child = element.SelectSingleNode("QfGTEl") as XmlElement;
            this.qfGTEl = 0;
            if (child != null && !child.IsEmpty)
                this.qfGTEl = XmlConvert.ToDouble(child.InnerText);

            child = element.SelectSingleNode("Prioriteta") as XmlElement;
            this.prioriteta = 0;
            if (child != null && !child.IsEmpty)
                this.prioriteta = XmlConvert.ToInt32(child.InnerText);

            // A missing or empty zone node gives -1. Otherwise the old zone ID is passed to
            // importHelper.GetNewConaID, and the returned ID is stored for InitUsedObjects in
            // ImportFromXML to resolve into a zone object.
            child = element.SelectSingleNode("ConaNamestitveConaID") as XmlElement;
            if (child != null)
                if (child.IsEmpty)
                    this.conaNamestitveConaID = -1;
                else
                    this.conaNamestitveConaID = importHelper.GetNewConaID(XmlConvert.ToInt32(child.InnerText));
            else
                this.conaNamestitveConaID = -1;
        }
        #endregion
    }
}
