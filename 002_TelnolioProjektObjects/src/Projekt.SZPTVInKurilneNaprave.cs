/*
 * Creates, copies and deletes SistemZaPripravoTopleVode (SZPTV), PodsistemKurilnaNaprava and
 * SolarniToplotniSistem elements, keeping a typed DataSet row and a wrapping object in step for
 * each. Each add method fills a new row with defaults, adds it to the dataset, saves it through a
 * table adapter and wraps it. It then prepares the monthly results, registers the object in the
 * project's lists, calls InitUsedObjects and finally calls Izracunaj. Heat generators also get an
 * entry in PrioriteteGeneratorjevToplote, which is re-sorted after every change, and
 * RebuildPrioriteteZaSZPTV runs afterwards. Delete methods undo this in reverse: they unlink the
 * boiler, remove the child items one at a time, delete the monthly result and error rows, delete
 * the main row, drop the object from the project list and set PreracunajProjekt.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Telnolio.DataSets;
using ElveRen;
using System.Windows.Forms;


namespace Telnolio.ProjektObjects
{
    public partial class Projekt
    {
        /// <summary>
        /// Builds a system row with defaults and saves it. It then adds one needs row per entry of
        /// the SpecificneDnevneRabeEnergijeZaToploVodoSZPTV code table, wraps the row and fills in
        /// the building's useful area on the needs entries chosen by the object classification.
        /// Izracunaj runs before the wrapper is returned.
        /// </summary>
        public SistemZaPripravoTopleVode DodajSistemZaPripravoTopleVode()
        {
            #region DataSet

            ProjektDataSet.SistemZaPripravoTopleVodeRow newSistemZaPripravoTopleVodeRow =
                ProjektDataSet.SistemZaPripravoTopleVode.NewSistemZaPripravoTopleVodeRow();
            newSistemZaPripravoTopleVodeRow.ProjektID = ProjektID;
            newSistemZaPripravoTopleVodeRow.ElementTip = 15;
            newSistemZaPripravoTopleVodeRow.SifraElementa = "";
            newSistemZaPripravoTopleVodeRow.OpisElementa = "";
            newSistemZaPripravoTopleVodeRow.ZZnan = false;
            newSistemZaPripravoTopleVodeRow.Z = 0;
            newSistemZaPripravoTopleVodeRow.Cirkulacija = false;
            newSistemZaPripravoTopleVodeRow.V = 300;
            newSistemZaPripravoTopleVodeRow.TipHranilnikaSZPTVID = 1;
            newSistemZaPripravoTopleVodeRow.Maliqwsl = 0;
            newSistemZaPripravoTopleVodeRow.MaliqwslZnan = false;
            // KotelID points to the first boiler in Kotli when there is one. With an empty list it
            // is set to -1 instead of being left unset.
            if (Kotli.Count > 0)
                newSistemZaPripravoTopleVodeRow.KotelID = Kotli[0].ElementID;
            else
                newSistemZaPripravoTopleVodeRow.KotelID = -1;
            newSistemZaPripravoTopleVodeRow.deltapRVTH = 10;
            newSistemZaPripravoTopleVodeRow.deltapApp = 10;
            newSistemZaPripravoTopleVodeRow.RegulacijaCrpalkeSZPTVID = 1;
            newSistemZaPripravoTopleVodeRow.Ppump = 0;
            newSistemZaPripravoTopleVodeRow.Phydr = 0;
            newSistemZaPripravoTopleVodeRow.CrpalkaPoProjektu = true;
            newSistemZaPripravoTopleVodeRow.ZnanaCrpalka = false;
            newSistemZaPripravoTopleVodeRow.Vhranilnika = 0;
            newSistemZaPripravoTopleVodeRow.PwgauxP0 = 0;
            newSistemZaPripravoTopleVodeRow.PwgauxPn = 0;
            newSistemZaPripravoTopleVodeRow.etahydraulic = 0.4;
            newSistemZaPripravoTopleVodeRow.PP = 0;
            newSistemZaPripravoTopleVodeRow.PPZnan = false;
            newSistemZaPripravoTopleVodeRow.UVIzolirano = 0.2;
            newSistemZaPripravoTopleVodeRow.UVNeizolirano = 0.2;
            newSistemZaPripravoTopleVodeRow.USZunanjiZidIzolirano = 0.2;
            newSistemZaPripravoTopleVodeRow.USZunanjiZidNeizolirano = 0.2;
            newSistemZaPripravoTopleVodeRow.USLZunanjiZidIzolirano = 0.2;
            newSistemZaPripravoTopleVodeRow.USLZunanjiZidNeizolirano = 0.2;
            newSistemZaPripravoTopleVodeRow.USNotranjaStenaIzolirano = 0.2;
            newSistemZaPripravoTopleVodeRow.USNotranjaStenaNeizolirano = 0.2;
            newSistemZaPripravoTopleVodeRow.USLNotranjaStenaIzolirano = 0.2;
            newSistemZaPripravoTopleVodeRow.USLNotranjaStenaNeizolirano = 0.2;
            newSistemZaPripravoTopleVodeRow.UVIzoliranoHranilnik = 0.2;
            newSistemZaPripravoTopleVodeRow.UVNeizoliranoHranilnik = 0.2;
            newSistemZaPripravoTopleVodeRow.USZunanjiZidIzoliranoHranilnik = 0.2;
            newSistemZaPripravoTopleVodeRow.USZunanjiZidNeizoliranoHranilnik = 0.2;
            newSistemZaPripravoTopleVodeRow.USLZunanjiZidIzoliranoHranilnik = 0.2;
            newSistemZaPripravoTopleVodeRow.USLZunanjiZidNeizoliranoHranilnik = 0.2;
            newSistemZaPripravoTopleVodeRow.USNotranjaStenaIzoliranoHranilnik = 0.2;
            newSistemZaPripravoTopleVodeRow.USNotranjaStenaNeizoliranoHranilnik = 0.2;
            newSistemZaPripravoTopleVodeRow.USLNotranjaStenaIzoliranoHranilnik = 0.2;
            newSistemZaPripravoTopleVodeRow.USLNotranjaStenaNeizoliranoHranilnik = 0.2;
            newSistemZaPripravoTopleVodeRow.GrelnikInHranilnikVIstemProstoru = true;
            newSistemZaPripravoTopleVodeRow.DniRabeTopleVodeNaTeden = 7;
            // ConaNamestitveHranilnikaConaID is assigned only when the project has at least one
            // zone. With no zones the column keeps whatever value a new row starts with.
            if (Cone.Count > 0)
            {
                newSistemZaPripravoTopleVodeRow.ConaNamestitveHranilnikaConaID = Cone[0].ConaID;
            }
            newSistemZaPripravoTopleVodeRow.VrsteGeneratorjaToploteSZPTVREIID = 1;
            newSistemZaPripravoTopleVodeRow.NapakaID = 100000;

            // The row is added and then written through the table adapter before any child rows
            // exist. The needs rows below therefore read the parent's ElementID as it stands after
            // this save.
            DataAccess.Projekt.ProjektDataSet.SistemZaPripravoTopleVode.AddSistemZaPripravoTopleVodeRow(
                newSistemZaPripravoTopleVodeRow);
            DataAccess.Projekt.SistemZaPripravoTopleVodeTableAdapter.Update(newSistemZaPripravoTopleVodeRow);

            // Creates one needs row per code table entry, each with Tip 1 and A 0. If the code
            // table is empty, the system gets no needs rows and every area lookup further down
            // finds nothing.
            foreach (SifrantiDataSet.SpecificneDnevneRabeEnergijeZaToploVodoSZPTVRow specificnaDnevnaRabaEnergijeZaToploVodoSZPTVRow
                in SifrantiDataSet.SpecificneDnevneRabeEnergijeZaToploVodoSZPTV.Rows)
            {
                ProjektDataSet.SistemZaPripravoTopleVodePotrebePoTopliVodiRow potrebePoTopliVodiRow =
                    ProjektDataSet.SistemZaPripravoTopleVodePotrebePoTopliVodi.NewSistemZaPripravoTopleVodePotrebePoTopliVodiRow();
                potrebePoTopliVodiRow.ProjektID = ProjektID;
                potrebePoTopliVodiRow.ElementID = newSistemZaPripravoTopleVodeRow.ElementID;
                potrebePoTopliVodiRow.Tip = 1;
                potrebePoTopliVodiRow.SpecificnaDnevnaRabaEnergijeZaToploVodoSZPTVID =
                    specificnaDnevnaRabaEnergijeZaToploVodoSZPTVRow.SpecificnaDnevnaRabaEnergijeZaToploVodoSZPTVID;
                potrebePoTopliVodiRow.A = 0;

                // These child rows are only added to the dataset. No adapter Update is called for
                // them in this method.
                ProjektDataSet.SistemZaPripravoTopleVodePotrebePoTopliVodi.AddSistemZaPripravoTopleVodePotrebePoTopliVodiRow(
                    potrebePoTopliVodiRow);
            }

            #endregion

            // The wrapper is built from the saved row and this project. The calls that follow run
            // in a fixed order: monthly results, then list registration, then InitUsedObjects,
            // then the area assignments, with Izracunaj last so that the first result already
            // includes the areas.
            var sistemZaPripravoTopleVodeLocal =
                new SistemZaPripravoTopleVode(newSistemZaPripravoTopleVodeRow, this);

            sistemZaPripravoTopleVodeLocal.PripraviMesecneRezultate();

            SistemZaPripravoTopleVode.Add(
                sistemZaPripravoTopleVodeLocal);




            // The new system's needs are also appended to the project-wide list that the
            // SistemZaPripravoTopleVodePotrebaPoTopliVodi property exposes.
            SistemZaPripravoTopleVodePotrebaPoTopliVodi.AddRange(sistemZaPripravoTopleVodeLocal.PotrebePoTopliVodi);

            sistemZaPripravoTopleVodeLocal.InitUsedObjects();

            // IndexOf >= 0 tests whether the classification string contains the code anywhere, not
            // whether it equals it. Each matching block looks up the needs entry with that
            // SpecificnaDnevnaRabaEnergijeZaToploVodoSZPTVID and sets its A to
            // UporabnaPovrsinaStavbe. The blocks are independent: for the classification "12112",
            // both the "112" block (ID 2) and the "12112" block (ID 12) fire, so two entries
            // receive the area.
            if (EnotnaKlasifikacijaVrstObjekta.IndexOf("111") >= 0)
            {
                int indexRoka = sistemZaPripravoTopleVodeLocal.PotrebePoTopliVodi.Find(
                    "SpecificnaDnevnaRabaEnergijeZaToploVodoSZPTVID", 1);
                // Find returns -1 when no needs entry carries that ID, and the assignment is then
                // skipped.
                if (indexRoka != -1)
                    sistemZaPripravoTopleVodeLocal.PotrebePoTopliVodi[indexRoka].A = UporabnaPovrsinaStavbe;
            }

            if (EnotnaKlasifikacijaVrstObjekta.IndexOf("112") >= 0)
            {
                int indexRoka = sistemZaPripravoTopleVodeLocal.PotrebePoTopliVodi.Find(
                    "SpecificnaDnevnaRabaEnergijeZaToploVodoSZPTVID", 2);
                if (indexRoka != -1)
                    sistemZaPripravoTopleVodeLocal.PotrebePoTopliVodi[indexRoka].A = UporabnaPovrsinaStavbe;
            }

            if (EnotnaKlasifikacijaVrstObjekta.IndexOf("12301") >= 0)
            {
                int indexRoka = sistemZaPripravoTopleVodeLocal.PotrebePoTopliVodi.Find(
                    "SpecificnaDnevnaRabaEnergijeZaToploVodoSZPTVID", 7);
                if (indexRoka != -1)
                    sistemZaPripravoTopleVodeLocal.PotrebePoTopliVodi[indexRoka].A = UporabnaPovrsinaStavbe;
            }

            if (EnotnaKlasifikacijaVrstObjekta.IndexOf("125") >= 0)
            {
                int indexRoka = sistemZaPripravoTopleVodeLocal.PotrebePoTopliVodi.Find(
                    "SpecificnaDnevnaRabaEnergijeZaToploVodoSZPTVID", 8);
                if (indexRoka != -1)
                    sistemZaPripravoTopleVodeLocal.PotrebePoTopliVodi[indexRoka].A = UporabnaPovrsinaStavbe;
            }

            if (EnotnaKlasifikacijaVrstObjekta.IndexOf("12112") >= 0)
            {
                int indexRoka = sistemZaPripravoTopleVodeLocal.PotrebePoTopliVodi.Find(
                    "SpecificnaDnevnaRabaEnergijeZaToploVodoSZPTVID", 12);
                if (indexRoka != -1)
                    sistemZaPripravoTopleVodeLocal.PotrebePoTopliVodi[indexRoka].A = UporabnaPovrsinaStavbe;
            }

            // Izracunaj is called only after the defaults and areas are in place, so the object is
            // returned with results already computed.
            sistemZaPripravoTopleVodeLocal.Izracunaj();

            return sistemZaPripravoTopleVodeLocal;
        }

        /// <summary>
        /// Removes a system and everything attached to it, then nulls the caller's variable through
        /// ref. The dataset steps run from the outside in: boiler link, child items, monthly result
        /// rows and errors, in-memory lists and finally the system's own row.
        /// </summary>
        public void BrisiSistemZaPripravoTopleVode(ref SistemZaPripravoTopleVode sistemZaPripravoTopleVode)
        {
            #region DataSet

            // Removes the system from its boiler's UporabljenV list so that the boiler no longer
            // refers to it. This step is skipped when no boiler is linked.
            if (sistemZaPripravoTopleVode.Kotel != null)
                sistemZaPripravoTopleVode.Kotel.UporabljenV.Remove(sistemZaPripravoTopleVode);

            // Each loop always deletes the item at index 0 and ends only because the matching
            // Brisi call removes that item from the list, so Count falls by one on every pass.
            while (sistemZaPripravoTopleVode.PotrebePoTopliVodi.Count > 0)
            {
                SistemZaPripravoTopleVodePotrebaPoTopliVodi sistemZaPripravoTopleVodePotrebaPoTopliVodi =
                    sistemZaPripravoTopleVode.PotrebePoTopliVodi[0];
                sistemZaPripravoTopleVode.BrisiPotreboPoTopliVodi(ref sistemZaPripravoTopleVodePotrebaPoTopliVodi);
            }
            while (sistemZaPripravoTopleVode.Razvod.Count > 0)
            {
                SistemZaPripravoTopleVodeRazvod sistemZaPripravoTopleVodeRazvod =
                    sistemZaPripravoTopleVode.Razvod[0];
                sistemZaPripravoTopleVode.BrisiRazvod(ref sistemZaPripravoTopleVodeRazvod);
            }
            while (sistemZaPripravoTopleVode.HranilnikRazvod.Count > 0)
            {
                SistemZaPripravoTopleVodeRazvodHranilnika sistemZaPripravoTopleVodeRazvodHranilnika =
                    sistemZaPripravoTopleVode.HranilnikRazvod[0];
                sistemZaPripravoTopleVode.BrisiHranilnikRazvod(ref sistemZaPripravoTopleVodeRazvodHranilnika);
            }
            while (sistemZaPripravoTopleVode.PomozneElektricneNaprave.Count > 0)
            {
                SistemZaPripravoTopleVodePomoznaElektricnaNaprava sistemZaPripravoTopleVodePomoznaElektricnaNaprava =
                    sistemZaPripravoTopleVode.PomozneElektricneNaprave[0];
                sistemZaPripravoTopleVode.BrisiPomoznoElektricnoNapravo(
                    ref sistemZaPripravoTopleVodePomoznaElektricnaNaprava);
            }

            // Monthly result rows are deleted while the list is iterated, but the list itself is
            // left unchanged. It is cleared only further down, because changing a List during
            // foreach throws.
            foreach (
                SistemZaPripravoTopleVodeMesecniRezultat sistemZaPripravoTopleVodeMesecniRezultat in
                    sistemZaPripravoTopleVode.MesecniRezultati)
            {
                sistemZaPripravoTopleVodeMesecniRezultat.SistemZaPripravoTopleVodeMesecniRezultatRow.Delete();
            }
            // The element's error entries are removed through BrisiNapakeElementaProjekta before
            // its own row is deleted.
            BrisiNapakeElementaProjekta(sistemZaPripravoTopleVode);

            sistemZaPripravoTopleVode.PomozneElektricneNaprave.Clear();
            sistemZaPripravoTopleVode.PotrebePoTopliVodi.Clear();
            sistemZaPripravoTopleVode.MesecniRezultati.Clear();
            sistemZaPripravoTopleVode.Razvod.Clear();
            sistemZaPripravoTopleVode.HranilnikRazvod.Clear();
            // The main row is deleted after all rows that refer to it have been handled.
            sistemZaPripravoTopleVode.SistemZaPripravoTopleVodeRow.Delete();

            #endregion

            // After the object leaves the project list, the ref parameter is set to null, so the
            // caller's variable no longer holds the deleted system.
            SistemZaPripravoTopleVode.Remove(sistemZaPripravoTopleVode);
            sistemZaPripravoTopleVode = null;

            // Marks the project for recalculation now that an element is gone.
            PreracunajProjekt = true;
        }

        /// <summary>
        /// Reads true when at least one system exists. Setting true adds a system only when there
        /// are none, so setting it repeatedly never creates a second one. Setting false deletes the
        /// systems one by one until the list is empty.
        /// </summary>
        public bool SistemZaPripravoTopleVodeIzbran
        {
            get { return SistemZaPripravoTopleVode.Count > 0; }
            set
            {
                if (value)
                {
                    if (SistemZaPripravoTopleVode.Count == 0)
                        DodajSistemZaPripravoTopleVode();
                }
                else
                {
                    while (SistemZaPripravoTopleVode.Count > 0)
                    {
                        // A local variable is used because BrisiSistemZaPripravoTopleVode takes it
                        // by ref and nulls it. The loop ends because that method removes the entry
                        // from SistemZaPripravoTopleVode.
                        SistemZaPripravoTopleVode sZPTV = SistemZaPripravoTopleVode[0];
                        BrisiSistemZaPripravoTopleVode(ref sZPTV);
                    }
                    SistemZaPripravoTopleVode.Clear();
                }
            }
        }

        /// <summary>
        /// Pomozne elektricne naprave za SZPTV
        /// </summary>
        public List<SistemZaPripravoTopleVodePomoznaElektricnaNaprava> SistemZaPripravoTopleVodePomoznaElektricnaNaprave
        {
            // Returns the backing list itself, so items added or removed by callers change the
            // project's own list. The same holds for the other list getters below.
            get { return sistemZaPripravoTopleVodePomoznaElektricnaNaprave; }
        }

        /// <summary>
        /// Potrebe po topli vodi za SZPTV
        /// </summary>
        public List<SistemZaPripravoTopleVodePotrebaPoTopliVodi> SistemZaPripravoTopleVodePotrebaPoTopliVodi
        {
            get { return sistemZaPripravoTopleVodePotrebaPoTopliVodi; }
        }

        /// <summary>
        /// Razvodi za SZPTV
        /// </summary>
        public List<SistemZaPripravoTopleVodeRazvod> SistemZaPripravoTopleVodeRazvodi
        {
            get { return sistemZaPripravoTopleVodeRazvodi; }
        }

        /// <summary>
        /// Razvodi Hranilnika za SZPTV
        /// </summary>
        public List<SistemZaPripravoTopleVodeRazvodHranilnika> SistemZaPripravoTopleVodeRazvodHranilnika
        {
            get { return sistemZaPripravoTopleVodeRazvodHranilnika; }
        }

        #region PodsistemiKurilnaNaprava

        /// <summary>
        /// Podsistemi kurilna naprava
        /// </summary>
        public TormedexBindingList<PodsistemKurilnaNaprava> PodsistemiKurilnaNaprava
        {
            get { return podsistemiKurilnaNaprava; }
            // Replaces the whole list object rather than its contents.
            set { podsistemiKurilnaNaprava = value; }
        }

        /// <summary>
        /// Builds a PodsistemKurilnaNaprava row with defaults, saves it and wraps it. The new
        /// object is then registered both as a subsystem and as an entry in the heat generator
        /// priority list, which is re-sorted. The SZPTV priorities are rebuilt afterwards, and
        /// Izracunaj runs last.
        /// </summary>
        public PodsistemKurilnaNaprava DodajPodsistemKurilnaNaprava()
        {
            #region DataSet

            ProjektDataSet.PodsistemKurilnaNapravaRow newPodsistemKurilnaNapravaRow =
                ProjektDataSet.PodsistemKurilnaNaprava.NewPodsistemKurilnaNapravaRow();
            newPodsistemKurilnaNapravaRow.ProjektID = ProjektID;
            newPodsistemKurilnaNapravaRow.ElementTip = 14;
            newPodsistemKurilnaNapravaRow.SifraElementa = "";
            newPodsistemKurilnaNapravaRow.OpisElementa = "";
            newPodsistemKurilnaNapravaRow.TipRegulacijePKNID = 1;
            newPodsistemKurilnaNapravaRow.VrstaOgrevalaPKNID = 1;
            newPodsistemKurilnaNapravaRow.GeneratorToploteSFunkcijoPripraveTopleVode = false;
            newPodsistemKurilnaNapravaRow.etahydraulic = 0.4;
            newPodsistemKurilnaNapravaRow.AkumulatorToplote = false;
            newPodsistemKurilnaNapravaRow.qsZnan = false;
            newPodsistemKurilnaNapravaRow.qs = 0;
            newPodsistemKurilnaNapravaRow.V = 0;
            newPodsistemKurilnaNapravaRow.KotelInAkumulatorVIstemProstoru = true;
            newPodsistemKurilnaNapravaRow.PPZnan = false;
            newPodsistemKurilnaNapravaRow.PP = 0;
            newPodsistemKurilnaNapravaRow.qs = 0;
            newPodsistemKurilnaNapravaRow.TipSistemaPROSID = 2;
            newPodsistemKurilnaNapravaRow.UCrticaA = 0;
            newPodsistemKurilnaNapravaRow.UCrticaS = 0;
            newPodsistemKurilnaNapravaRow.UCrticaV = 0;
            newPodsistemKurilnaNapravaRow.UCrticaUA = 0;
            newPodsistemKurilnaNapravaRow.UCrticaUS = 0;
            newPodsistemKurilnaNapravaRow.UCrticaUV = 0;
            // Prioriteta and PrioritetaZaSZPTV come from GetNextPrioriteta and
            // GetNextPrioritetaSZPTV. DodajSolarniToplotniSistem calls the same two methods, so
            // subsystems and solar systems draw from the same priority sources.
            newPodsistemKurilnaNapravaRow.Prioriteta = GetNextPrioriteta();
            newPodsistemKurilnaNapravaRow.PrioritetaZaSZPTV = GetNextPrioritetaSZPTV();
            newPodsistemKurilnaNapravaRow.NapakaID = 100000;

            DataAccess.Projekt.ProjektDataSet.PodsistemKurilnaNaprava.AddPodsistemKurilnaNapravaRow(
                newPodsistemKurilnaNapravaRow);
            // Only the main row is saved here, because a new subsystem starts with no child rows.
            DataAccess.Projekt.PodsistemKurilnaNapravaTableAdapter.Update(newPodsistemKurilnaNapravaRow);

            #endregion

            var podsistemKurilnaNapravaLocal =
                new PodsistemKurilnaNaprava(newPodsistemKurilnaNapravaRow, this);

            podsistemKurilnaNapravaLocal.PripraviMesecneRezultate();
            PodsistemiKurilnaNaprava.Add(
                podsistemKurilnaNapravaLocal);
            // The PrioritetaElementa entry is what BrisiPodsistemKurilnaNaprava later searches
            // for. SortPrioritete runs immediately so the list stays ordered after the insert.
            PrioriteteGeneratorjevToplote.Add(
                new PrioritetaElementa(podsistemKurilnaNapravaLocal));
            SortPrioritete();

            podsistemKurilnaNapravaLocal.InitUsedObjects();

            // RebuildPrioriteteZaSZPTV runs after the subsystem is in PodsistemiKurilnaNaprava and
            // after InitUsedObjects, and Izracunaj runs after that.
            RebuildPrioriteteZaSZPTV();

            podsistemKurilnaNapravaLocal.Izracunaj();
            return podsistemKurilnaNapravaLocal;
        }

        /// <summary>
        /// Deletes a subsystem in the same order as the SZPTV delete: boiler link, child items,
        /// monthly result rows and errors, lists, main row. It then also removes the subsystem's
        /// entry from PrioriteteGeneratorjevToplote and rebuilds the SZPTV priorities.
        /// </summary>
        public void BrisiPodsistemKurilnaNaprava(ref PodsistemKurilnaNaprava podsistemKurilnaNaprava)
        {
            #region DataSet

            if (podsistemKurilnaNaprava.Kotel != null)
                podsistemKurilnaNaprava.Kotel.UporabljenV.Remove(podsistemKurilnaNaprava);

            // As with the SZPTV delete, each loop deletes index 0 and relies on the Brisi call
            // removing that item to make Count fall.
            while (podsistemKurilnaNaprava.VnesenaToplotaVRazvodneSisteme.Count > 0)
            {
                VnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgreval vnesenaToplota =
                    podsistemKurilnaNaprava.VnesenaToplotaVRazvodneSisteme[0];
                podsistemKurilnaNaprava.BrisiVnesenoToploto(ref vnesenaToplota);
            }
            while (podsistemKurilnaNaprava.PomozneElektricneNaprave.Count > 0)
            {
                PodsistemKurilnaNapravaPomoznaElektricnaNaprava podsistemKurilnaNapravaPomoznaElektricnaNaprava =
                    podsistemKurilnaNaprava.PomozneElektricneNaprave[0];
                podsistemKurilnaNaprava.BrisiPomoznoElektricnoNapravo(
                    ref podsistemKurilnaNapravaPomoznaElektricnaNaprava);
            }
            while (podsistemKurilnaNaprava.AkumulatorRazvod.Count > 0)
            {
                PodsistemKurilnaNapravaRazvodAkumulatorja podsistemKurilnaNapravaRazvodAkumulatorja =
                    podsistemKurilnaNaprava.AkumulatorRazvod[0];
                podsistemKurilnaNaprava.BrisiAkumulatorRazvod(ref podsistemKurilnaNapravaRazvodAkumulatorja);
            }
            // Rows are deleted during iteration without changing the list. The list is cleared a
            // few lines below, once the foreach has finished.
            foreach (
                PodsistemKurilnaNapravaMesecniRezultat podsistemKurilnaNapravaMesecniRezultat in
                    podsistemKurilnaNaprava.MesecniRezultati)
            {
                podsistemKurilnaNapravaMesecniRezultat.PodsistemKurilnaNapravaMesecniRezultatRow.Delete();
            }

            BrisiNapakeElementaProjekta(podsistemKurilnaNaprava);
            podsistemKurilnaNaprava.AkumulatorRazvod.Clear();
            podsistemKurilnaNaprava.PomozneElektricneNaprave.Clear();
            podsistemKurilnaNaprava.VnesenaToplotaVRazvodneSisteme.Clear();
            podsistemKurilnaNaprava.MesecniRezultati.Clear();
            podsistemKurilnaNaprava.PodsistemKurilnaNapravaRow.Delete();

            // Performs a linear search for the PrioritetaElementa whose Element is this very
            // object, compared by reference, stopping at the first match. The subsystem is
            // expected to have an entry, which every add and copy path creates.
            PrioritetaElementa prioritetaZaBrisanje = null;
            int i = 0;
            while(prioritetaZaBrisanje == null)
            {
                if (PrioriteteGeneratorjevToplote[i].Element == podsistemKurilnaNaprava)
                    prioritetaZaBrisanje = PrioriteteGeneratorjevToplote[i];

                i++;
            }
            // The entry is removed and the list is re-sorted, keeping the remaining generators in
            // order.
            PrioriteteGeneratorjevToplote.Remove(prioritetaZaBrisanje);
            SortPrioritete();

            #endregion

            PodsistemiKurilnaNaprava.Remove(podsistemKurilnaNaprava);
            podsistemKurilnaNaprava = null;

            // RebuildPrioriteteZaSZPTV runs only after the subsystem has left
            // PodsistemiKurilnaNaprava.
            RebuildPrioriteteZaSZPTV();

            PreracunajProjekt = true;
        }

        /// <summary>
        /// Copies a subsystem together with its auxiliary electric devices, accumulator
        /// distribution rows and heat input rows, giving each copy its own key. SaveToRow runs
        /// first so that the source row holds the current in-memory values before its ItemArray is
        /// copied.
        /// </summary>
        public PodsistemKurilnaNaprava PodvojiPodsistemKurilnaNaprava(PodsistemKurilnaNaprava podsistemKurilnaNaprava)
        {
            podsistemKurilnaNaprava.SaveToRow();

            #region DataSet

            ProjektDataSet.PodsistemKurilnaNapravaRow newPodsistemKurilnaNapravaRow =
                ProjektDataSet.PodsistemKurilnaNaprava.NewPodsistemKurilnaNapravaRow();
            // NewRow has already given this row its own ElementID. That ID is set aside because
            // assigning ItemArray overwrites every column, ElementID included, with the source's
            // values. For example, if the new row got 12 and the source has 5, ElementID reads 5
            // after the copy and the next line but one puts 12 back.
            int id = newPodsistemKurilnaNapravaRow.ElementID;
            newPodsistemKurilnaNapravaRow.ItemArray = podsistemKurilnaNaprava.PodsistemKurilnaNapravaRow.ItemArray;
            newPodsistemKurilnaNapravaRow.ElementID = id;
            // Prioriteta gets a fresh value, while PrioritetaZaSZPTV and every other column stay
            // as copied from the source.
            newPodsistemKurilnaNapravaRow.Prioriteta = GetNextPrioriteta();

            ProjektDataSet.PodsistemKurilnaNaprava.AddPodsistemKurilnaNapravaRow(newPodsistemKurilnaNapravaRow);
            // Only the main row goes through the adapter. The copied child rows below are added to
            // the dataset only.
            DataAccess.Projekt.PodsistemKurilnaNapravaTableAdapter.Update(newPodsistemKurilnaNapravaRow);

            // Each child row follows the same pattern: keep the key NewRow assigned, copy the
            // source's values, point ElementID at the copy, then restore the key. The copy's
            // children thus belong to the new subsystem and keep keys distinct from the source's.
            foreach (PodsistemKurilnaNapravaPomoznaElektricnaNaprava podsistemKurilnaNapravaPomoznaElektricnaNaprava in
                podsistemKurilnaNaprava.PomozneElektricneNaprave)
            {
                ProjektDataSet.PodsistemKurilnaNapravaPomozneElektricneNapraveRow
                    podsistemKurilnaNapravaPomozneElektricneNapraveRow =
                        ProjektDataSet.PodsistemKurilnaNapravaPomozneElektricneNaprave.
                            NewPodsistemKurilnaNapravaPomozneElektricneNapraveRow();
                int id1 = podsistemKurilnaNapravaPomozneElektricneNapraveRow.ElementPodrobnostID;

                podsistemKurilnaNapravaPomozneElektricneNapraveRow.ItemArray =
                    podsistemKurilnaNapravaPomoznaElektricnaNaprava.PodsistemKurilnaNapravaPomoznaElektricnaNapravaRow.
                        ItemArray;
                podsistemKurilnaNapravaPomozneElektricneNapraveRow.ElementID = newPodsistemKurilnaNapravaRow.ElementID;
                podsistemKurilnaNapravaPomozneElektricneNapraveRow.ElementPodrobnostID = id1;

                ProjektDataSet.PodsistemKurilnaNapravaPomozneElektricneNaprave.
                    AddPodsistemKurilnaNapravaPomozneElektricneNapraveRow(podsistemKurilnaNapravaPomozneElektricneNapraveRow);
            }
            foreach (PodsistemKurilnaNapravaRazvodAkumulatorja podsistemKurilnaNapravaRazvodAkumulatorja in
                podsistemKurilnaNaprava.AkumulatorRazvod)
            {
                ProjektDataSet.PodsistemKurilnaNapravaRazvodAkumulatorjaRow
                    podsistemKurilnaNapravaRazvodAkumulatorjaRow =
                        ProjektDataSet.PodsistemKurilnaNapravaRazvodAkumulatorja.
                            NewPodsistemKurilnaNapravaRazvodAkumulatorjaRow();
                int id1 = podsistemKurilnaNapravaRazvodAkumulatorjaRow.ElementPodrobnostID;
                podsistemKurilnaNapravaRazvodAkumulatorjaRow.ItemArray =
                    podsistemKurilnaNapravaRazvodAkumulatorja.PodsistemKurilnaNapravaRazvodAkumulatorjaRow.ItemArray;
                podsistemKurilnaNapravaRazvodAkumulatorjaRow.ElementID = newPodsistemKurilnaNapravaRow.ElementID;
                podsistemKurilnaNapravaRazvodAkumulatorjaRow.ElementPodrobnostID = id1;

                ProjektDataSet.PodsistemKurilnaNapravaRazvodAkumulatorja.
                    AddPodsistemKurilnaNapravaRazvodAkumulatorjaRow(podsistemKurilnaNapravaRazvodAkumulatorjaRow);
            }
            // Heat input rows link through GeneratorToploteElementID rather than ElementID, and
            // their key is VnesenaToplotaGeneratorjaToploteVRazvodniSistemID. Otherwise they
            // follow the same copy pattern.
            foreach (VnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgreval vnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgreval in
                podsistemKurilnaNaprava.VnesenaToplotaVRazvodneSisteme)
            {
                ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow
                    vnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgrevalRow =
                        ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgreval.
                            NewVnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow();
                int id1 =
                    vnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgrevalRow.
                        VnesenaToplotaGeneratorjaToploteVRazvodniSistemID;
                vnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgrevalRow.ItemArray =
                    vnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgreval.
                        VnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow.ItemArray;
                vnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgrevalRow.GeneratorToploteElementID =
                    newPodsistemKurilnaNapravaRow.ElementID;
                vnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgrevalRow.VnesenaToplotaGeneratorjaToploteVRazvodniSistemID =
                    id1;

                ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgreval.
                    AddVnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow(
                        vnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgrevalRow);
            }

            #endregion

            // The copied child rows are already in the dataset when the wrapper is built from the
            // new row. Its child lists are then appended to the project-wide lists below.
            var podsistemKurilnaNapravaLocal =
                new PodsistemKurilnaNaprava(newPodsistemKurilnaNapravaRow, this);

            podsistemKurilnaNapravaLocal.PripraviMesecneRezultate();

            // As in DodajPodsistemKurilnaNaprava, the copy gets its own entry in the generator
            // priorities, so deleting it later can find it.
            PodsistemiKurilnaNaprava.Add(
                podsistemKurilnaNapravaLocal);
            PrioriteteGeneratorjevToplote.Add(new PrioritetaElementa(podsistemKurilnaNapravaLocal));
            SortPrioritete();
            // Appends the copy's accumulator distribution, auxiliary device and heat input objects
            // to the project-wide lists. DodajPodsistemKurilnaNaprava has no such step, because a
            // new subsystem has no children.
            PodsistemKurilnaNapravaRazvodAkumulatorja.AddRange(podsistemKurilnaNapravaLocal.AkumulatorRazvod);
            PodsistemKurilnaNapravaPomoznaElektricnaNaprave.AddRange(
                podsistemKurilnaNapravaLocal.PomozneElektricneNaprave);
            VnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgreval.AddRange(
                podsistemKurilnaNapravaLocal.VnesenaToplotaVRazvodneSisteme);

            // The rest follows the same order as DodajPodsistemKurilnaNaprava: InitUsedObjects,
            // then RebuildPrioriteteZaSZPTV, then Izracunaj.
            podsistemKurilnaNapravaLocal.InitUsedObjects();
            RebuildPrioriteteZaSZPTV();

            podsistemKurilnaNapravaLocal.Izracunaj();
            return podsistemKurilnaNapravaLocal;
        }

        /// <summary>
        /// Reads true when at least one subsystem exists. Unlike SistemZaPripravoTopleVodeIzbran,
        /// it has no setter that adds or removes subsystems.
        /// </summary>
        public bool PodsistemKurilnaNapravaPrisotni
        {
            get { return PodsistemiKurilnaNaprava.Count > 0; }
        }

        /// <summary>
        /// Pomozne elektricne naprave za Podsistem Kurilna Naprava
        /// </summary>
        public List<PodsistemKurilnaNapravaPomoznaElektricnaNaprava>
            PodsistemKurilnaNapravaPomoznaElektricnaNaprave
        {
            get { return podsistemKurilnaNapravaPomoznaElektricnaNaprave; }
        }

        /// <summary>
        /// Razvod akumulatorja v Podsistemu Kurilna Naprava
        /// </summary>
        public List<PodsistemKurilnaNapravaRazvodAkumulatorja>
            PodsistemKurilnaNapravaRazvodAkumulatorja
        {
            get { return podsistemKurilnaNapravaRazvodAkumulatorja; }
        }

        /// <summary>
        /// Vnesena toplota Podsistema Kurilna Naprava v Razvodne Sisteme 
        /// </summary>
        public List<VnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgreval>
            VnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgreval
        {
            get { return vnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgreval; }
        }

        #endregion

        public TormedexBindingList<SolarniToplotniSistem> SolarniToplotniSistem
        {
            get { return solarniToplotniSistem; }
            set { solarniToplotniSistem = value; }
        }

        #region SolarniToplotniSistem

        /// <summary>
        /// Builds a SolarniToplotniSistem row with defaults, taking the collector area from the
        /// first selected collector list. It then saves, wraps and registers the system as a heat
        /// generator in the same way as DodajPodsistemKurilnaNaprava.
        /// </summary>
        public SolarniToplotniSistem DodajSolarniToplotniSistem()
        {
            #region DataSet

            ProjektDataSet.SolarniToplotniSistemRow solarniToplotniSistemRow =
                ProjektDataSet.SolarniToplotniSistem.NewSolarniToplotniSistemRow();
            solarniToplotniSistemRow.ProjektID = ProjektID;
            solarniToplotniSistemRow.ElementTip = 16;
            solarniToplotniSistemRow.SifraElementa = "";
            solarniToplotniSistemRow.OpisElementa = "";
            // A takes ASSE from the first entry of whichever collector list is selected, checking
            // SprejemnikiSoncneEnergije before SSEULRS422002. With neither selected, A is 0.
            // Indexing [0] requires the selected list to hold at least one entry.
            if (SprejemnikSoncneEnergijeIzbran)
            {
                solarniToplotniSistemRow.A = SprejemnikiSoncneEnergije[0].ASSE;
            }
            else if (SSEULRS422002Izbran)
            {
                solarniToplotniSistemRow.A = SSEULRS422002[0].ASSE;
            }
            else
            {
                solarniToplotniSistemRow.A = 0;
            }
            solarniToplotniSistemRow.TipSolarnegaSistemaSTSID = 1;
            solarniToplotniSistemRow.Vn = 0;
            solarniToplotniSistemRow.TipSSESTSID = 1;
            solarniToplotniSistemRow.TipSistemaZaHranilnikSTSID = 1;
            solarniToplotniSistemRow.EtaLoop = 0.9;
            solarniToplotniSistemRow.Eta0 = 0.8;
            solarniToplotniSistemRow.UsmeritevID = 5;
            solarniToplotniSistemRow.Vn = 300;
            solarniToplotniSistemRow.Naklon = 45;
            solarniToplotniSistemRow.PrisilnoKrozenje = true;
            solarniToplotniSistemRow.PPZnan = false;
            solarniToplotniSistemRow.PP = 0;
            solarniToplotniSistemRow.IzoliraneCevi = true;
            solarniToplotniSistemRow.NamestitevKomponenteSTSID = 1;
            solarniToplotniSistemRow.QPikasolh = 0;
            solarniToplotniSistemRow.Thetahw = 40;
            solarniToplotniSistemRow.Thetacw = 10;
            solarniToplotniSistemRow.Thetasetpointw = 60;
            // As with the SZPTV storage zone, ConaNamestitveConaID is set only when at least one
            // zone exists.
            if (Cone.Count > 0)
            {
                solarniToplotniSistemRow.ConaNamestitveConaID = Cone[0].ConaID;
            }
            solarniToplotniSistemRow.NapakaID = 100000;
            // Prioriteta and PrioritetaZaSZPTV come from the same methods the subsystems use, so
            // solar systems and subsystems share both priority orders.
            solarniToplotniSistemRow.Prioriteta = GetNextPrioriteta();
            solarniToplotniSistemRow.a1 = 0;
            solarniToplotniSistemRow.a2 = 0;
            solarniToplotniSistemRow.IAM = 0;
            solarniToplotniSistemRow.EtaLoopZnan = true;
            solarniToplotniSistemRow.IAMZnan = false;
            solarniToplotniSistemRow.VrstaSSEREIID = 1;
            solarniToplotniSistemRow.PrioritetaZaSZPTV = GetNextPrioritetaSZPTV();

            DataAccess.Projekt.ProjektDataSet.SolarniToplotniSistem.AddSolarniToplotniSistemRow(
                solarniToplotniSistemRow);
            // Only the main row is saved, because a new solar system has no child rows.
            DataAccess.Projekt.SolarniToplotniSistemTableAdapter.Update(solarniToplotniSistemRow);

            #endregion

            var solarniToplotniSistemLocal =
                new SolarniToplotniSistem(solarniToplotniSistemRow, this);
            solarniToplotniSistemLocal.PripraviMesecneRezultate();

            SolarniToplotniSistem.Add(
                solarniToplotniSistemLocal);
            // The solar system gets its own PrioritetaElementa entry and the list is re-sorted.
            // RebuildPrioriteteZaSZPTV then runs after InitUsedObjects, and Izracunaj comes last.
            PrioriteteGeneratorjevToplote.Add(
                new PrioritetaElementa(solarniToplotniSistemLocal));
            SortPrioritete();

            solarniToplotniSistemLocal.InitUsedObjects();

            RebuildPrioriteteZaSZPTV();

            solarniToplotniSistemLocal.Izracunaj();
            return solarniToplotniSistemLocal;
        }

        #endregion
    }
}
