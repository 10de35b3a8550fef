/*
 * Handles three parts of a Projekt: object classifications, PV systems and the project's error
 * list Napake. Adding a classification or PV system creates a typed dataset row, writes it through
 * a table adapter, wraps it in a domain object, adds that object to the project's list, and then
 * runs InitUsedObjects and Izracunaj on it. Deleting one marks its row deleted, drops the object
 * from its list and sets PreracunajProjekt. InitNapake rebuilds Napake from the NapakaID of the
 * project, its constructions, its zones and its elements, and which elements count depends on the
 * active calculation mode. The Dodaj/Brisi napako helpers add or remove single entries, and for
 * elements they also keep Element.Napaka pointing at the same object that sits in the list.
 */
using System.Collections.Generic;

using ElveRen;

using Telnolio.DataSets;
using Telnolio.ProjektObjects.ConaObjects;
using ZedGraph;

namespace Telnolio.ProjektObjects
{
    public partial class Projekt
    {
        #region Metode v zvezi s Klasifikacije objekta

        /// <summary>
        /// Dodaj novo klasifikacijo objekta
        /// </summary>
        public KlasifikacijaObjekta DodajKlasifikacijoObjekta(int enotnaKlasifikacijaVrstObjektaID)
        {
            // The new row belongs to this project through ProjektID, and only the classification
            // type varies with the argument. The method hands back the wrapper that has already
            // been added to KlasifikacijeObjekta and calculated.
            ProjektDataSet.KlasifikacijeObjektaRow klasifikacijaObjektaRow = ProjektDataSet.KlasifikacijeObjekta.NewKlasifikacijeObjektaRow();
            klasifikacijaObjektaRow.ProjektID = ProjektID;

            // -1 is the caller's way to say "no type". It is stored as a database null instead of
            // being written as the number -1.
            if (enotnaKlasifikacijaVrstObjektaID == -1)
                klasifikacijaObjektaRow.SetEnotnaKlasifikacijaVrstObjektaIDNull();
            else
                klasifikacijaObjektaRow.EnotnaKlasifikacijaVrstObjektaID = enotnaKlasifikacijaVrstObjektaID;

            // The row is added to the table before Update. That gives it the Added state, which
            // the table adapter's Update acts on.
            DataAccess.Projekt.ProjektDataSet.KlasifikacijeObjekta.AddKlasifikacijeObjektaRow(klasifikacijaObjektaRow);
            DataAccess.Projekt.KlasifikacijeObjektaTableAdapter.Update(klasifikacijaObjektaRow);

            // The wrapper is built on the same row instance, so later changes made through the
            // wrapper land in that row.
            KlasifikacijaObjekta klasifikacijaObjekta = new KlasifikacijaObjekta(klasifikacijaObjektaRow, this);
            KlasifikacijeObjekta.Add(klasifikacijaObjekta);

            // InitUsedObjects runs before Izracunaj. DodajPVSistem keeps the same order for a new
            // PV system.
            klasifikacijaObjekta.InitUsedObjects();
            klasifikacijaObjekta.Izracunaj();

            return klasifikacijaObjekta;
        }

        /// <summary>
        /// Briši izbrano klasifikacijo objekta
        /// </summary>
        /// <param name="klasifikacijaObjekta"></param>
        public void BrisiKlasifikacijoObjekta(ref KlasifikacijaObjekta klasifikacijaObjekta)
        {
            // Delete only marks the row in its table, and no adapter Update is called here. The
            // wrapper is then taken out of the project's list.
            klasifikacijaObjekta.KlasifikacijaObjektaRow.Delete();
            KlasifikacijeObjekta.Remove(klasifikacijaObjekta);
            // The parameter is passed by ref so that the caller's variable is set to null and no
            // longer refers to the removed classification.
            klasifikacijaObjekta = null;

            // Instead of recalculating now, the project is flagged so that the recalculation
            // happens later.
            PreracunajProjekt = true;
        }

        /// <summary>
        /// Joins the non-empty EnotnaKlasifikacijaVrstObjekta texts of all classifications with ",
        /// ". Empty texts are skipped, so they leave no stray separators.
        /// </summary>
        public string EnotnaKlasifikacijaVrstObjekta
        {
            get 
            {
                // n counts the texts that were appended. The trailing separator is trimmed only
                // when n is above zero, which keeps Substring from running on an empty string.
                int n = 0;
                string s = string.Empty;
                foreach (KlasifikacijaObjekta kl in KlasifikacijeObjekta)
                {
                    if (kl.EnotnaKlasifikacijaVrstObjekta != string.Empty)
                    {
                        s += kl.EnotnaKlasifikacijaVrstObjekta + ", ";
                        n++;
                    }
                }
                // For example, "A", "" and "B" build "A, B, ". Cutting the last two characters
                // gives "A, B". With no non-empty texts the result is string.Empty.
                if (n != 0) s = s.Substring(0, s.Length - 2);
                return s; 
            }
        }

        /// <summary>
        /// True as soon as the project has at least one classification.
        /// </summary>
        public bool KlasifikacijeObjektaPrisotne
        {
            get { return KlasifikacijeObjekta.Count > 0; }
        }

        #endregion
        
        #region Metode v zvezi s PV sistemi
        /// <summary>
        /// Exposes the pvSistemi field directly. The setter replaces the whole list and does not
        /// touch any rows.
        /// </summary>
        public TormedexBindingList<PVSistem> PVSistemi
        {
            get { return pvSistemi; }
            set { pvSistemi = value; }
        }

        /// <summary>
        /// Dodaj nov PV sistem
        /// </summary>
        public PVSistem DodajPVSistem()
        {
            // Fills every column of a new PV system with fixed starting values. NapakaID is set to
            // 100000, which every DodajNapako* guard skips, so a fresh system adds no entry to
            // Napake when InitNapake runs.
            ProjektDataSet.PVSistemRow pvSistemRow = ProjektDataSet.PVSistem.NewPVSistemRow();
            pvSistemRow.ProjektID = ProjektID;
            pvSistemRow.ElementTip = (byte)Telnolio.Utils.TormedexUtils.Elementi.PV;
            pvSistemRow.SifraElementa = "";
            pvSistemRow.OpisElementa = "";
            pvSistemRow.A = 0.0;
            pvSistemRow.TipPVModulaID = 1;
            pvSistemRow.NacinVgradnjePVModulovID = 1;
            pvSistemRow.P0Znan = false;
            pvSistemRow.RPZnan = false;
            pvSistemRow.FT = 0.0;
            pvSistemRow.Naklon = 45.0;
            pvSistemRow.UsmeritevID = 5;
            pvSistemRow.NamenPVREIID = 1;
            pvSistemRow.NapakaID = 100000;

            // As with classifications, the row is added to the table before the adapter Update so
            // that it is written as a new row.
            DataAccess.Projekt.ProjektDataSet.PVSistem.AddPVSistemRow(pvSistemRow);
            DataAccess.Projekt.PVSistemTableAdapter.Update(pvSistemRow);

            PVSistem pvSistem = new PVSistem(pvSistemRow, this);
            // Monthly results are prepared before the system enters PVSistemi and before
            // InitUsedObjects and Izracunaj run on it.
            pvSistem.PripraviMesecneRezultate();
            PVSistemi.Add(pvSistem);

            pvSistem.InitUsedObjects();
            pvSistem.Izracunaj();

            return pvSistem;
        }

        /// <summary>
        /// Briši izbran PV sistem
        /// </summary>
        /// <param name="pvSistem"></param>
        public void BrisiPVSistem(ref PVSistem pvSistem)
        {
            // Each monthly result row is marked deleted while MesecniRezultati still holds the
            // objects. The collection is cleared only after this, because clearing first would
            // lose the references to those rows.
            foreach (PVSistemMesecniRezultat mesecniRezultat in pvSistem.MesecniRezultati)
                mesecniRezultat.PVSistemMesecniRezultatRow.Delete();

            // Removes this system's NapakaElementaProjekta entries from Napake and sets its Napaka
            // to null, before the system row itself is deleted.
            BrisiNapakeElementaProjekta(pvSistem);
            pvSistem.MesecniRezultati.Clear();
            pvSistem.PVSistemRow.Delete();
            PVSistemi.Remove(pvSistem);

            // Setting the ref parameter to null clears the caller's variable. PVSistemIzbran
            // depends on this when it deletes systems through a local copy.
            pvSistem = null;

            PreracunajProjekt = true;
        }

        /// <summary>
        /// Reading gives true when any PV system exists. Writing true adds one only when there are
        /// none, and writing false deletes all of them with their monthly rows and errors.
        /// </summary>
        public bool PVSistemIzbran
        {
            get { return PVSistemi.Count > 0; }
            set
            {
                if (value)
                {
                    // Setting true while systems already exist leaves them as they are, so
                    // repeated sets never add a second system.
                    if (PVSistemi.Count == 0) DodajPVSistem();
                }
                else
                {
                    // Index 0 is always taken because BrisiPVSistem removes that system from
                    // PVSistemi, so the count drops on each pass and the loop ends. The item is
                    // copied to a local first because an indexer result cannot be passed by ref.
                    while (PVSistemi.Count > 0)
                    {
                        PVSistem pv = PVSistemi[0];
                        BrisiPVSistem(ref pv);
                    }
                    PVSistemi.Clear();
                }
            }
        }
        #endregion

        #region Metode in polja, ki se nanašajo na napake
        /// <summary>
        /// The shared error list. Every DodajNapako* helper appends to it and every BrisiNapake*
        /// helper removes from it.
        /// </summary>
        public TormedexBindingList<Napaka> Napake
        {
            get { return napake; }
            set { napake = value; }
        }

        /// <summary>
        /// Inicializiraj napake v projektu
        /// </summary>
        private void InitNapake()
        {
            // The list is rebuilt from scratch. Clearing it first keeps repeated calls from
            // appending the same errors again.
            napake.Clear();

            // The project's own NapakaID comes first. Constructions of every type follow, and they
            // are added whatever calculation mode is active.
            DodajNapakoProjekta(NapakaID);

            foreach (TipKonstrukcijProjektne tip in TipiKonstrukcijProjektne)
                foreach (KonstrukcijaProjekta konstrukcija in tip.Konstrukcije)
                    DodajNapakoKonstrukcijeProjekta(konstrukcija, konstrukcija.NapakaID);

            // The modes are tested in order and only the first true one is used. When none is
            // true, Napake holds only the project and construction errors.
            if (IzracunZaEnergetskoIzkaznico || IzracunZaPURES2010)
            {
                // The full mode covers every element kind of each zone, including heating
                // subsystems, HVAC, cooling energy and both lighting methods.
                foreach (Cona cona in Cone)
                {
                    DodajNapakoCone(cona, cona.NapakaID);

                    foreach (OvojStavbe vgradniElement in cona.OvojiStavbe)
                        DodajNapakoElementaCone(vgradniElement, vgradniElement.NapakaID, cona);

                    foreach (LinijskiToplotniMost vgradniElement in cona.LinijskiToplotniMostovi)
                        DodajNapakoElementaCone(vgradniElement, vgradniElement.NapakaID, cona);

                    foreach (TockovniToplotniMost vgradniElement in cona.TockovniToplotniMostovi)
                        DodajNapakoElementaCone(vgradniElement, vgradniElement.NapakaID, cona);

                    foreach (TlaNaTerenu vgradniElement in cona.TlaNaTerenu)
                        DodajNapakoElementaCone(vgradniElement, vgradniElement.NapakaID, cona);

                    foreach (TlaDvignjenaNadTeren vgradniElement in cona.TlaDvignjenaNadTeren)
                        DodajNapakoElementaCone(vgradniElement, vgradniElement.NapakaID, cona);

                    foreach (OgrevanaKlet vgradniElement in cona.OgrevaneKleti)
                        DodajNapakoElementaCone(vgradniElement, vgradniElement.NapakaID, cona);

                    foreach (NeogrevanaKlet vgradniElement in cona.NeogrevaneKleti)
                        DodajNapakoElementaCone(vgradniElement, vgradniElement.NapakaID, cona);

                    foreach (KapacitivnostNotranjihZidov vgradniElement in cona.KapacitivnostiNotranjihZidov)
                        DodajNapakoElementaCone(vgradniElement, vgradniElement.NapakaID, cona);

                    foreach (PrezracevalneIzgubeMetodaA vgradniElement in cona.PrezracevalneIzgubeMetodaA)
                        DodajNapakoElementaCone(vgradniElement, vgradniElement.NapakaID, cona);

                    foreach (PrezracevalneIzgubeMetodaB vgradniElement in cona.PrezracevalneIzgubeMetodaB)
                        DodajNapakoElementaCone(vgradniElement, vgradniElement.NapakaID, cona);

                    foreach (DobitekNotranjihVirovMetodaA vgradniElement in cona.DobitkiNotranjihVirovMetodaA)
                        DodajNapakoElementaCone(vgradniElement, vgradniElement.NapakaID, cona);

                    foreach (DobitekNotranjihVirovMetodaB vgradniElement in cona.DobitkiNotranjihVirovMetodaB)
                        DodajNapakoElementaCone(vgradniElement, vgradniElement.NapakaID, cona);

                    foreach (DobitekNotranjihVirov13790Tokovi vgradniElement in cona.DobitkiNotranjihVirov13790Tokovi)
                        DodajNapakoElementaCone(vgradniElement, vgradniElement.NapakaID, cona);

                    foreach (DobitekNotranjihVirov13790Podrobno vgradniElement in cona.DobitkiNotranjihVirov13790Podrobno)
                        DodajNapakoElementaCone(vgradniElement, vgradniElement.NapakaID, cona);

                    foreach (PodsistemOgrevala vgradniElement in cona.PodsistemOgrevala)
                        DodajNapakoElementaCone(vgradniElement, vgradniElement.NapakaID, cona);

                    foreach (HVACSistem vgradniElement in cona.HVACSistemi)
                        DodajNapakoElementaCone(vgradniElement, vgradniElement.NapakaID, cona);

                    foreach (DovedenaEnergijaZaHlajenje vgradniElement in cona.DovedenaEnergijaZaHlajenje)
                        DodajNapakoElementaCone(vgradniElement, vgradniElement.NapakaID, cona);

                    foreach (RazsvetljavaMetodaA vgradniElement in cona.RazsvetljavaMetodaA)
                        DodajNapakoElementaCone(vgradniElement, vgradniElement.NapakaID, cona);

                    foreach (RazsvetljavaMetodaB vgradniElement in cona.RazsvetljaveMetodaB)
                        DodajNapakoElementaCone(vgradniElement, vgradniElement.NapakaID, cona);
                }

                // After all zones, the project-level systems are added, each with the project as
                // its owner instead of a zone.
                foreach (PodsistemRazvodOgrevalnegaSistema vgradniElement in PodsistemiRazvodOgrevalnegaSistema)
                    DodajNapakoElementaProjekta(vgradniElement, vgradniElement.NapakaID);

                foreach (Kotel vgradniElement in Kotli)
                    DodajNapakoElementaProjekta(vgradniElement, vgradniElement.NapakaID);

                foreach (SistemZaPripravoTopleVode vgradniElement in SistemZaPripravoTopleVode)
                    DodajNapakoElementaProjekta(vgradniElement, vgradniElement.NapakaID);

                foreach (PodsistemKurilnaNaprava vgradniElement in PodsistemiKurilnaNaprava)
                    DodajNapakoElementaProjekta(vgradniElement, vgradniElement.NapakaID);

                foreach (SolarniToplotniSistem vgradniElement in SolarniToplotniSistem)
                    DodajNapakoElementaProjekta(vgradniElement, vgradniElement.NapakaID);

                foreach (ToplotnaCrpalka vgradniElement in ToplotneCrpalke)
                    DodajNapakoElementaProjekta(vgradniElement, vgradniElement.NapakaID);

                foreach (GeneratorHlada vgradniElement in GeneratorjiHlada)
                    DodajNapakoElementaProjekta(vgradniElement, vgradniElement.NapakaID);

                foreach (GeneratorToplote vgradniElement in GeneratorjiToplote)
                    DodajNapakoElementaProjekta(vgradniElement, vgradniElement.NapakaID);

                // PV systems are part of the error list only in this branch.
                foreach (PVSistem vgradniElement in PVSistemi)
                    DodajNapakoElementaProjekta(vgradniElement, vgradniElement.NapakaID);

                foreach (DaljinskoOgrevanje vgradniElement in DaljinskoOgrevanje)
                    DodajNapakoElementaProjekta(vgradniElement, vgradniElement.NapakaID);

                foreach (SPTE vgradniElement in SPTE)
                    DodajNapakoElementaProjekta(vgradniElement, vgradniElement.NapakaID);

                foreach (GeotermalnaEnergija vgradniElement in GeotermalnaEnergija)
                    DodajNapakoElementaProjekta(vgradniElement, vgradniElement.NapakaID);
            }
            else if (IzracunPoPravilnikuISO13790)
            {
                // The ISO13790 branch covers the same zone elements up to
                // DobitekNotranjihVirov13790Podrobno, but without heating subsystems, HVAC,
                // cooling energy or lighting.
                foreach (Cona cona in Cone)
                {
                    DodajNapakoCone(cona, cona.NapakaID);

                    foreach (OvojStavbe vgradniElement in cona.OvojiStavbe)
                        DodajNapakoElementaCone(vgradniElement, vgradniElement.NapakaID, cona);

                    foreach (LinijskiToplotniMost vgradniElement in cona.LinijskiToplotniMostovi)
                        DodajNapakoElementaCone(vgradniElement, vgradniElement.NapakaID, cona);

                    foreach (TockovniToplotniMost vgradniElement in cona.TockovniToplotniMostovi)
                        DodajNapakoElementaCone(vgradniElement, vgradniElement.NapakaID, cona);

                    foreach (TlaNaTerenu vgradniElement in cona.TlaNaTerenu)
                        DodajNapakoElementaCone(vgradniElement, vgradniElement.NapakaID, cona);

                    foreach (TlaDvignjenaNadTeren vgradniElement in cona.TlaDvignjenaNadTeren)
                        DodajNapakoElementaCone(vgradniElement, vgradniElement.NapakaID, cona);

                    foreach (OgrevanaKlet vgradniElement in cona.OgrevaneKleti)
                        DodajNapakoElementaCone(vgradniElement, vgradniElement.NapakaID, cona);

                    foreach (NeogrevanaKlet vgradniElement in cona.NeogrevaneKleti)
                        DodajNapakoElementaCone(vgradniElement, vgradniElement.NapakaID, cona);

                    foreach (KapacitivnostNotranjihZidov vgradniElement in cona.KapacitivnostiNotranjihZidov)
                        DodajNapakoElementaCone(vgradniElement, vgradniElement.NapakaID, cona);

                    foreach (PrezracevalneIzgubeMetodaA vgradniElement in cona.PrezracevalneIzgubeMetodaA)
                        DodajNapakoElementaCone(vgradniElement, vgradniElement.NapakaID, cona);

                    foreach (PrezracevalneIzgubeMetodaB vgradniElement in cona.PrezracevalneIzgubeMetodaB)
                        DodajNapakoElementaCone(vgradniElement, vgradniElement.NapakaID, cona);

                    foreach (DobitekNotranjihVirovMetodaA vgradniElement in cona.DobitkiNotranjihVirovMetodaA)
                        DodajNapakoElementaCone(vgradniElement, vgradniElement.NapakaID, cona);

                    foreach (DobitekNotranjihVirovMetodaB vgradniElement in cona.DobitkiNotranjihVirovMetodaB)
                        DodajNapakoElementaCone(vgradniElement, vgradniElement.NapakaID, cona);

                    foreach (DobitekNotranjihVirov13790Tokovi vgradniElement in cona.DobitkiNotranjihVirov13790Tokovi)
                        DodajNapakoElementaCone(vgradniElement, vgradniElement.NapakaID, cona);

                    foreach (DobitekNotranjihVirov13790Podrobno vgradniElement in cona.DobitkiNotranjihVirov13790Podrobno)
                        DodajNapakoElementaCone(vgradniElement, vgradniElement.NapakaID, cona);
                }

                // At project level this mode adds only cold and heat generators.
                foreach (GeneratorHlada vgradniElement in GeneratorjiHlada)
                    DodajNapakoElementaProjekta(vgradniElement, vgradniElement.NapakaID);

                foreach (GeneratorToplote vgradniElement in GeneratorjiToplote)
                    DodajNapakoElementaProjekta(vgradniElement, vgradniElement.NapakaID);
            }
            else if (IzracunPoPravilnikuMetodaTPTPR)
            {
                // The TPTPR branch keeps a smaller set of zone elements: no thermal bridges, no
                // wall capacitance and no internal gains.
                foreach (Cona cona in Cone)
                {
                    DodajNapakoCone(cona, cona.NapakaID);

                    foreach (OvojStavbe vgradniElement in cona.OvojiStavbe)
                        DodajNapakoElementaCone(vgradniElement, vgradniElement.NapakaID, cona);

                    foreach (TlaNaTerenu vgradniElement in cona.TlaNaTerenu)
                        DodajNapakoElementaCone(vgradniElement, vgradniElement.NapakaID, cona);

                    foreach (TlaDvignjenaNadTeren vgradniElement in cona.TlaDvignjenaNadTeren)
                        DodajNapakoElementaCone(vgradniElement, vgradniElement.NapakaID, cona);

                    foreach (OgrevanaKlet vgradniElement in cona.OgrevaneKleti)
                        DodajNapakoElementaCone(vgradniElement, vgradniElement.NapakaID, cona);

                    foreach (NeogrevanaKlet vgradniElement in cona.NeogrevaneKleti)
                        DodajNapakoElementaCone(vgradniElement, vgradniElement.NapakaID, cona);

                    foreach (PrezracevalneIzgubeMetodaA vgradniElement in cona.PrezracevalneIzgubeMetodaA)
                        DodajNapakoElementaCone(vgradniElement, vgradniElement.NapakaID, cona);

                    foreach (PrezracevalneIzgubeMetodaB vgradniElement in cona.PrezracevalneIzgubeMetodaB)
                        DodajNapakoElementaCone(vgradniElement, vgradniElement.NapakaID, cona);
                }

                foreach (GeneratorHlada vgradniElement in GeneratorjiHlada)
                    DodajNapakoElementaProjekta(vgradniElement, vgradniElement.NapakaID);

                foreach (GeneratorToplote vgradniElement in GeneratorjiToplote)
                    DodajNapakoElementaProjekta(vgradniElement, vgradniElement.NapakaID);

                // Solar energy receivers are added only in this mode.
                foreach (SprejemnikSoncneEnergije vgradniElement in SprejemnikiSoncneEnergije)
                    DodajNapakoElementaProjekta(vgradniElement, vgradniElement.NapakaID);
            }
        }

        /// <summary>
        /// Doda novo napako projekta
        /// </summary>
        /// <param name="napakaID">ID napake</param>
        public void DodajNapakoProjekta(int napakaID)
        {
            // Both 0 and 100000 mean "no error entry". The other four DodajNapako* methods use the
            // same guard, so for example NapakaID 100000 on a new PV system adds nothing.
            if (napakaID == 0 || napakaID == 100000) return;
            Napake.Add(new NapakaProjekta(napakaID, this));
        }

        /// <summary>
        /// Doda novo napako cone
        /// </summary>
        /// <param name="napakaID">ID napake</param>
        /// <param name="cona">cona</param>
        public void DodajNapakoCone(Cona cona, int napakaID)
        {
            if (napakaID == 0 || napakaID == 100000) return;
            // The entry keeps its zone, which BrisiNapakeCone later compares against to find the
            // entries that belong to that zone.
            Napake.Add(new NapakaCone(napakaID, cona));
        }

        /// <summary>
        /// Doda novo napako elementa cone
        /// </summary>
        /// <param name="element">element</param>
        /// <param name="napakaID">ID napake</param>
        /// <param name="cona">cona</param>
        public void DodajNapakoElementaCone(Element element, int napakaID, Cona cona)
        {
            if (napakaID == 0 || napakaID == 100000) return;
            // The element keeps a reference to the very object added to Napake.
            // BrisiNapakeElementaCone later sets that reference back to null.
            element.Napaka = new NapakaElementaCone(napakaID, element, cona);
            Napake.Add(element.Napaka);
        }

        /// <summary>
        /// Doda novo napako elementa projekta
        /// </summary>
        /// <param name="element">element</param>
        /// <param name="napakaID">ID napake</param>
        public void DodajNapakoElementaProjekta(Element element, int napakaID)
        {
            if (napakaID == 0 || napakaID == 100000) return;
            // This works like the zone version, but the owner passed to the entry is the project
            // instead of a zone.
            element.Napaka = new NapakaElementaProjekta(napakaID, element, this);
            Napake.Add(element.Napaka);
        }

        /// <summary>
        /// Doda novo napako konstrukcije projekta
        /// </summary>
        /// <param name="konstrukcija">konstrukcija projekta</param>
        /// <param name="napakaID">ID napake</param>
        public void DodajNapakoKonstrukcijeProjekta(KonstrukcijaProjekta konstrukcija, int napakaID)
        {
            if (napakaID == 0 || napakaID == 100000) return;
            // The entry keeps its construction, which BrisiNapakeKonstrukcijeProjekta later
            // compares against.
            Napake.Add(new NapakaKonstrukcije(napakaID, konstrukcija));
        }

        /// <summary>
        /// Briši vse obstoječe napake projekta
        /// </summary>
        public void BrisiNapakeProjekta()
        {
            // i advances only when nothing is removed, because RemoveAt shifts the later items
            // down. For example, [Projekt, Projekt, Cone]: i=0 removes, i=0 removes again, i=0
            // keeps Cone and moves to 1, and the loop ends.
            for (int i = 0; i < Napake.Count; )
                if (Napake[i] is NapakaProjekta)
                    Napake.RemoveAt(i);
                else
                    i++;
        }

        /// <summary>
        /// Briši vse obstoječe napake cone
        /// </summary>
        /// <param name="cona">Cona, katere napake se brišejo</param>
        public void BrisiNapakeCone(Cona cona)
        {
            // Only NapakaCone entries whose Cona equals the given zone are removed. Entries of
            // other zones and of other kinds stay, and the index logic is the same as in
            // BrisiNapakeProjekta.
            for (int i = 0; i < Napake.Count; )
                if (Napake[i] is NapakaCone)
                    if ((Napake[i] as NapakaCone).Cona == cona)
                        Napake.RemoveAt(i);
                    else
                        i++;
                else
                    i++;
        }

        /// <summary>
        /// Briši vse obstoječe napake elementa cone
        /// </summary>
        /// <param name="element">Element, ki se briše, vse njegove napake se brišejo</param>
        public void BrisiNapakeElementaCone(Element element)
        {
            // Only NapakaElementaCone entries of this element are removed, so a
            // NapakaElementaProjekta of the same element stays.
            for (int i = 0; i < Napake.Count; )
                if (Napake[i] is NapakaElementaCone)
                    if ((Napake[i] as NapakaElementaCone).Element == element)
                        Napake.RemoveAt(i);
                    else
                        i++;
                else
                    i++;

            // Napaka is set to null even when no entry matched, so afterwards the element never
            // points at a removed entry.
            element.Napaka = null;
        }

        /// <summary>
        /// Briši vse obstoječe napake elementa projekta
        /// </summary>
        /// <param name="element">Element, ki se briše, vse njegove napake se brišejo</param>
        public void BrisiNapakeElementaProjekta(Element element)
        {
            // Removes only the NapakaElementaProjekta entries of this element. BrisiPVSistem calls
            // it before deleting the system.
            for (int i = 0; i < Napake.Count; )
                if (Napake[i] is NapakaElementaProjekta)
                    if ((Napake[i] as NapakaElementaProjekta).Element == element)
                        Napake.RemoveAt(i);
                    else
                        i++;
                else
                    i++;

            // Clearing Napaka here undoes what DodajNapakoElementaProjekta assigned.
            element.Napaka = null;
        }

        /// <summary>
        /// Briši vse obstoječe napake konstrukcije projekta
        /// </summary>
        /// <param name="konstrukcija">Konstrukcija projekta, katere napake se brišejo</param>
        public void BrisiNapakeKonstrukcijeProjekta(KonstrukcijaProjekta konstrukcija)
        {
            // Constructions are matched by the Konstrukcija stored in each NapakaKonstrukcije
            // entry. The element and zone entries are skipped.
            for (int i = 0; i < Napake.Count; )
                if (Napake[i] is NapakaKonstrukcije)
                    if ((Napake[i] as NapakaKonstrukcije).Konstrukcija == konstrukcija)
                        Napake.RemoveAt(i);
                    else
                        i++;
                else
                    i++;
        }
        #endregion
        #region Metode in polja projekta, ki se nanašajo na informacije o projektu
        /// <summary>
        /// Ugotovi, če so napake v podatkih projekta
        /// </summary>
        public bool NapakeNaPodatkiOProjektu
        {
            get
            {
                // True only for a nonzero NapakaID below 100. For example, 42 gives true, while 0,
                // 100 and 100000 give false.
                return this.NapakaID != 0 && this.NapakaID < 100;
            }
        }
        #endregion
    }
}
