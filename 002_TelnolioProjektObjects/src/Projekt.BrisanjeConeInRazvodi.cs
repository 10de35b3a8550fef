/*
 * Removes a zone together with everything attached to it, and adds, deletes and duplicates heat
 * distribution subsystems, keeping the typed ProjektDataSet rows and the project's in-memory lists
 * in step. Deleting drains each child list through the owner's own delete method, unlinks other
 * elements that reference the removed object by setting their link ID to -1 and recalculating
 * them, then deletes the rows and clears the lists. Adding and duplicating build a dataset row,
 * write it through the table adapter, and wrap it in a domain object. The new object then prepares
 * its monthly results, joins the project list, initialises its used objects and is calculated, in
 * that order.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Telnolio.DataSets;
using Telnolio.ProjektObjects.ConaObjects;
using Telnolio.DataSets.ProjektDataSetTableAdapters;
using ElveRen;
using System.Xml.Serialization;

namespace Telnolio.ProjektObjects
{
    public partial class Projekt
    {
        /// <summary>
        /// Method for deleting a conditioned area.
        /// </summary>
        /// <param name="cona">Conditioned area to be removed</param>
        public void BrisiCono(ref Cona cona)
        {
            // Removal is bracketed by BrisanjeCone(true) here and BrisanjeCone(false) near the
            // end, so anything between the two calls runs while that flag is set.
            this.BrisanjeCone(true);
            // Each loop below takes the element at index 0 and passes it to the zone's matching
            // delete method. The loop ends only because that call removes the element and shrinks
            // Count. A foreach could not be used here, since the list changes while it is walked.
            while (cona.OvojiStavbe.Count > 0)
            {
                OvojStavbe ovoj = cona.OvojiStavbe[0];
                cona.BrisiOvojStavbe(ref ovoj);
            }
            while (cona.LinijskiToplotniMostovi.Count > 0)
            {
                LinijskiToplotniMost ltm = cona.LinijskiToplotniMostovi[0];
                cona.BrisiLinijskiToplotniMost(ref ltm);
            }
            while (cona.TockovniToplotniMostovi.Count > 0)
            {
                TockovniToplotniMost ttm = cona.TockovniToplotniMostovi[0];
                cona.BrisiTockovniToplotniMost(ref ttm);
            }
            while (cona.TlaNaTerenu.Count > 0)
            {
                TlaNaTerenu tla = cona.TlaNaTerenu[0];
                cona.BrisiTlaNaTerenu(ref tla);
            }
            while (cona.TlaDvignjenaNadTeren.Count > 0)
            {
                TlaDvignjenaNadTeren tla = cona.TlaDvignjenaNadTeren[0];
                cona.BrisiTlaDvignjenaNadTeren(ref tla);
            }
            while (cona.OgrevaneKleti.Count > 0)
            {
                OgrevanaKlet klet = cona.OgrevaneKleti[0];
                cona.BrisiOgrevanoKlet(ref klet);
            }
            while (cona.NeogrevaneKleti.Count > 0)
            {
                NeogrevanaKlet klet = cona.NeogrevaneKleti[0];
                cona.BrisiNeogrevanoKlet(ref klet);
            }
            while (cona.KapacitivnostiNotranjihZidov.Count > 0)
            {
                KapacitivnostNotranjihZidov notranjiZidovi = cona.KapacitivnostiNotranjihZidov[0];
                cona.BrisiKapacitivnostNotranjihZidov(ref notranjiZidovi);
            }
            while (cona.PrezracevalneIzgubeMetodaA.Count > 0)
            {
                PrezracevalneIzgubeMetodaA prezracevanje = cona.PrezracevalneIzgubeMetodaA[0];
                cona.BrisiPrezracevalneIzgubeMetodaA(ref prezracevanje);
            }
            while (cona.PrezracevalneIzgubeMetodaB.Count > 0)
            {
                PrezracevalneIzgubeMetodaB prezracevanje = cona.PrezracevalneIzgubeMetodaB[0];
                cona.BrisiPrezracevalneIzgubeMetodaB(ref prezracevanje);
            }
            while (cona.DobitkiNotranjihVirovMetodaA.Count > 0)
            {
                DobitekNotranjihVirovMetodaA virovi = cona.DobitkiNotranjihVirovMetodaA[0];
                cona.BrisiDobitekNotranjihVirovMetodaA(ref virovi);
            }
            while (cona.DobitkiNotranjihVirovMetodaB.Count > 0)
            {
                DobitekNotranjihVirovMetodaB virovi = cona.DobitkiNotranjihVirovMetodaB[0];
                cona.BrisiDobitekNotranjihVirovMetodaB(ref virovi);
            }            
            while (cona.DobitkiNotranjihVirov13790Tokovi.Count > 0)
            {
                DobitekNotranjihVirov13790Tokovi virovi = cona.DobitkiNotranjihVirov13790Tokovi[0];
                cona.BrisiDobitekNotranjihVirov13790Tokovi(ref virovi);
            }
            while (cona.DobitkiNotranjihVirov13790Podrobno.Count > 0)
            {
                DobitekNotranjihVirov13790Podrobno virovi = cona.DobitkiNotranjihVirov13790Podrobno[0];
                cona.BrisiDobitekNotranjihVirov13790Podrobno(ref virovi);
            }
            while (cona.PodsistemOgrevala.Count > 0)
            {
                PodsistemOgrevala ogrevalo = cona.PodsistemOgrevala[0];
                cona.BrisiPodsistemOgrevala(ref ogrevalo);
            }
            while (cona.HVACSistemi.Count > 0)
            {
                HVACSistem hvac = cona.HVACSistemi[0];
                cona.BrisiHVACSistem(ref hvac);
            }
            while (cona.DovedenaEnergijaZaHlajenje.Count > 0)
            {
                DovedenaEnergijaZaHlajenje hlajenje = cona.DovedenaEnergijaZaHlajenje[0];
                cona.BrisiDovedenoEnergijoZaHlajenje(ref hlajenje);
            }
            while (cona.RazsvetljavaMetodaA.Count > 0)
            {
                RazsvetljavaMetodaA razsvetljava = cona.RazsvetljavaMetodaA[0];
                cona.BrisiRazsvetljavoMetodaA(ref razsvetljava);
            }
            while (cona.RazsvetljaveMetodaB.Count > 0)
            {
                RazsvetljavaMetodaB razsvetljava = cona.RazsvetljaveMetodaB[0];
                cona.BrisiRazsvetljavoMetodaB(ref razsvetljava);
            }
            // UporabljenaV holds objects that use this zone. Each branch resets the object's zone
            // link to -1 and recalculates it so its results stop depending on the zone. The loop
            // keeps reading index 0 and never removes an entry itself, so it relies on those
            // updates taking the object out of UporabljenaV.
            while (cona.UporabljenaV.Count > 0)
            {
                // Type checks run in this order; the first matching type decides which zone ID
                // property is reset.
                if (cona.UporabljenaV[0] is HVACSistem)
                {
                    HVACSistem HVACSistem = (HVACSistem)cona.UporabljenaV[0];
                    HVACSistem.ConaNamestitveHranilnikaGrelnegaRegistraConaID = -1;
                    HVACSistem.Izracunaj();
                }
                else if (cona.UporabljenaV[0] is SistemZaPripravoTopleVode)
                {
                    SistemZaPripravoTopleVode stv = (SistemZaPripravoTopleVode)cona.UporabljenaV[0];
                    stv.ConaNamestitveHranilnikaConaID = -1;
                    stv.Izracunaj();
                }
                else if (cona.UporabljenaV[0] is HVACSistemiRazvodGrelnegaRegistra)
                {
                    HVACSistemiRazvodGrelnegaRegistra grelnikOgrevanjeVsotniToplotniTokRazvoda = (HVACSistemiRazvodGrelnegaRegistra)cona.UporabljenaV[0];
                    grelnikOgrevanjeVsotniToplotniTokRazvoda.IzbranaConaID = -1;
                    grelnikOgrevanjeVsotniToplotniTokRazvoda.Izracunaj();
                }
                else if (cona.UporabljenaV[0] is HVACSistemiGrelniRegisterRazvodHranilnika)
                {
                    HVACSistemiGrelniRegisterRazvodHranilnika grelnikOgrevanjeVsotniToplotniRazvodHranilnika = (HVACSistemiGrelniRegisterRazvodHranilnika)cona.UporabljenaV[0];
                    grelnikOgrevanjeVsotniToplotniRazvodHranilnika.IzbranaConaID = -1;
                    grelnikOgrevanjeVsotniToplotniRazvodHranilnika.Izracunaj();
                }
                else if (cona.UporabljenaV[0] is PodsistemRazvodOgrevalnegaSistemaRazvod)
                {
                    PodsistemRazvodOgrevalnegaSistemaRazvod razvodOgrevalnegaSistemaConaRazvoda = (PodsistemRazvodOgrevalnegaSistemaRazvod)cona.UporabljenaV[0];
                    razvodOgrevalnegaSistemaConaRazvoda.IzbranaConaID = -1;
                    razvodOgrevalnegaSistemaConaRazvoda.Izracunaj();
                }
                else if (cona.UporabljenaV[0] is ToplotnaCrpalka)
                {
                    ToplotnaCrpalka tc = (ToplotnaCrpalka)cona.UporabljenaV[0];
                    tc.ConaNamestitveConaID = -1;
                    tc.Izracunaj();
                }
                else if (cona.UporabljenaV[0] is SistemZaPripravoTopleVodeRazvod)
                {
                    SistemZaPripravoTopleVodeRazvod podsistemStrojnicaConaRazvoda = (SistemZaPripravoTopleVodeRazvod)cona.UporabljenaV[0];
                    podsistemStrojnicaConaRazvoda.IzbranaConaID = -1;
                    podsistemStrojnicaConaRazvoda.Izracunaj();
                }
                else if (cona.UporabljenaV[0] is SistemZaPripravoTopleVodeRazvodHranilnika)
                {
                    SistemZaPripravoTopleVodeRazvodHranilnika podsistemStrojnicaConaRazvodHranilnika = (SistemZaPripravoTopleVodeRazvodHranilnika)cona.UporabljenaV[0];
                    podsistemStrojnicaConaRazvodHranilnika.IzbranaConaID = -1;
                    podsistemStrojnicaConaRazvodHranilnika.Izracunaj();
                }
                else if (cona.UporabljenaV[0] is PodsistemKurilnaNaprava)
                {
                    // In this branch no zone ID is reset; the object is only recalculated.
                    PodsistemKurilnaNaprava kurilnaNaprava = (PodsistemKurilnaNaprava)cona.UporabljenaV[0];
                    kurilnaNaprava.Izracunaj();
                }
                else if (cona.UporabljenaV[0] is PodsistemKurilnaNapravaRazvodAkumulatorja)
                {
                    PodsistemKurilnaNapravaRazvodAkumulatorja podsystemCKUConaRazvodAkumulatorja = (PodsistemKurilnaNapravaRazvodAkumulatorja)cona.UporabljenaV[0];
                    podsystemCKUConaRazvodAkumulatorja.IzbranaConaID = -1;
                    podsystemCKUConaRazvodAkumulatorja.Izracunaj();
                }
                else if (cona.UporabljenaV[0] is SolarniToplotniSistem)
                {
                    SolarniToplotniSistem solarniToplotniSistem = (SolarniToplotniSistem)cona.UporabljenaV[0];
                    solarniToplotniSistem.ConaNamestitveConaID = -1;
                    solarniToplotniSistem.Izracunaj();
                }
                else if (cona.UporabljenaV[0] is Kotel)
                {
                    Kotel kotel = (Kotel)cona.UporabljenaV[0];
                    kotel.ConaNamestitveConaID = -1;
                    kotel.Izracunaj();
                }
            }
            // Only the monthly result rows are deleted inside the foreach; the list itself is
            // cleared afterwards, because removing items during enumeration would throw.
            foreach (var item in cona.MesecniRezultati)
            {
                // Remove mesecniRezultati from table and collection
                item.MesecniRezultatConeRow.Delete();
            }
            cona.MesecniRezultati.Clear();
            // These lists should already be empty after the loops above; the Clear calls leave
            // them empty even if a delete method did not remove its item.
            cona.OvojiStavbe.Clear();
            cona.LinijskiToplotniMostovi.Clear();
            cona.TockovniToplotniMostovi.Clear();
            cona.TlaNaTerenu.Clear();
            cona.TlaDvignjenaNadTeren.Clear();
            cona.OgrevaneKleti.Clear();
            cona.NeogrevaneKleti.Clear();
            cona.KapacitivnostiNotranjihZidov.Clear();
            cona.PrezracevalneIzgubeMetodaA.Clear();
            cona.PrezracevalneIzgubeMetodaB.Clear();
            cona.DobitkiNotranjihVirovMetodaA.Clear();
            cona.DobitkiNotranjihVirovMetodaB.Clear();
            cona.DobitkiNotranjihVirov13790Tokovi.Clear();
            cona.DobitkiNotranjihVirov13790Podrobno.Clear();
            cona.PodsistemOgrevala.Clear();
            cona.HVACSistemi.Clear();
            cona.DovedenaEnergijaZaHlajenje.Clear();
            cona.RazsvetljavaMetodaA.Clear();
            cona.RazsvetljaveMetodaB.Clear();
            // DataRow.Delete marks the row deleted, or drops it at once if it was never saved; no
            // table adapter update is issued here, so the database change waits for a later save.
            cona.ConaRow.Delete();
            this.Cone.Remove(cona);
            // Because the parameter is passed by ref, this clears the caller's variable so it no
            // longer points at the removed zone.
            cona = null;
            this.ResetCurrentProjectUI();
            // Flags the project for recalculation, since the zone's contributions are gone.
            this.PreracunajProjekt = true;
            BrisanjeCone(false);
            // Raises OnPrikaziVseNapakeVNavigaciji after the zone is fully removed, so subscribers
            // see the state without it.
            PrikaziVseNapakeVNavigaciji();
        }

        /// <summary>
        /// Raised only through PrikaziVseNapakeVNavigaciji; handlers receive the project as sender
        /// and empty EventArgs.
        /// </summary>
        public event EventHandler OnPrikaziVseNapakeVNavigaciji;
        public void PrikaziVseNapakeVNavigaciji()
        {
            // With no subscribers the event field is null, so the check keeps the call from
            // throwing.
            if (OnPrikaziVseNapakeVNavigaciji != null)
                OnPrikaziVseNapakeVNavigaciji(this, new EventArgs());
        }        

        
        #region PodsistemRazvodOgrevalnegaSistema
        /// <summary>
        /// Collection of systems for heat distribution in heated system.
        /// </summary>
        public TormedexBindingList<PodsistemRazvodOgrevalnegaSistema> PodsistemiRazvodOgrevalnegaSistema
        {
            get { return podsistemiRazvodOgrevalnegaSistema; }
            set { podsistemiRazvodOgrevalnegaSistema = value; }
        }

        /// <summary>
        /// Method to add new heat distribution system (calculation part of heating).
        /// </summary>
        /// <returns>New heat distribution system.</returns>
        public PodsistemRazvodOgrevalnegaSistema DodajPodsistemRazvodOgrevalnegaSistema()
        {
            // The new row comes from the typed table, so it already carries its own ElementID
            // before any values are set (PodvojiPodsistemRazvodOgrevalnegaSistema relies on the
            // same behaviour).
            ProjektDataSet.PodsistemRazvodOgrevalnegaSistemaRow row = ProjektDataSet.PodsistemRazvodOgrevalnegaSistema.NewPodsistemRazvodOgrevalnegaSistemaRow();
            row.ProjektID = this.ProjektID;
            // ElementTip stores the enum value as an int, so the element kind can be read back
            // from the row alone.
            row.ElementTip = (int)Telnolio.Utils.TormedexUtils.Elementi.PodsistemRazvodOgrevalnegaSistema;
            row.SifraElementa = "";
            row.OpisElementa = "";
            row.TipSistemaPROSID = 1;
            row.HidravlicnoUravnotezenSistem = true;
            row.deltapWE = 10;
            row.detlapFBH = 25;
            row.ZnanaCrpalka = false;
            row.RegulacijaCrpalkePROSID = 1;
            row.NeprekinjenoObratovanje = true;

            // Chained assignment: all six U' values receive the same 0.2.
            row.UCrticaA =
            row.UCrticaS =
            row.UCrticaV =
            row.UCrticaUA =
            row.UCrticaUS =
            row.UCrticaUV = 0.2;

            row.mPrecno = 0;
            row.Ppump = 0;
            // Links the new distribution to the first heating subsystem when one exists; with an
            // empty list the link column is left as the row default.
            if (PodsistemiOgrevala.Count > 0)
                row.PodsistemOgrevalaElementID = PodsistemiOgrevala[0].ElementID;

            row.NapakaID = 100000;

            this.ProjektDataSet.PodsistemRazvodOgrevalnegaSistema.AddPodsistemRazvodOgrevalnegaSistemaRow(row);
            // The row is written to the database immediately, before the domain object is built
            // around it.
            this.DataAccess.Projekt.PodsistemRazvodOgrevalnegaSistemaTableAdapter.Update(row);
            PodsistemRazvodOgrevalnegaSistema podsistemRazvod = new PodsistemRazvodOgrevalnegaSistema(row, this);
            // Monthly results are prepared before the object joins the project list;
            // InitUsedObjects then runs once it is registered, and the first calculation comes
            // last.
            podsistemRazvod.PripraviMesecneRezultate();
            this.PodsistemiRazvodOgrevalnegaSistema.Add(podsistemRazvod);
            podsistemRazvod.InitUsedObjects();
            podsistemRazvod.Izracunaj();
            return podsistemRazvod;
        }

        /// <summary>
        /// Method to delete existing heat distribution system.
        /// </summary>
        /// <param name="podsistemRazvodOgrevalnegaSistema">Heat distribution system to delete.</param>
        public void BrisiPodsistemRazvodOgrevalnegaSistema(ref PodsistemRazvodOgrevalnegaSistema podsistemRazvodOgrevalnegaSistema)
        {
            // Takes a snapshot of VnesenaToplota into an array, so the loop below does not
            // enumerate the live collection while unlinking and recalculating may change it.
            VnesenaToplotaGeneratorjaToploteVRazvodniSistemOgreval[] vnesenaToplota = new VnesenaToplotaGeneratorjaToploteVRazvodniSistemOgreval[podsistemRazvodOgrevalnegaSistema.VnesenaToplota.Count];
            podsistemRazvodOgrevalnegaSistema.VnesenaToplota.GetAsList().CopyTo(vnesenaToplota);
            foreach (var item in vnesenaToplota)
            {
                // -1 detaches the heat input from this distribution; recalculating its element
                // then updates it without that link.
                item.RazvodOgrevalnegaSistemaID = -1;
                item.Element.Izracunaj();
            }
            vnesenaToplota = null;
            // Unregisters this distribution from its heating subsystem's usage list; when no
            // subsystem is linked there is nothing to unregister.
            if (podsistemRazvodOgrevalnegaSistema.PodsistemOgrevala != null)
                podsistemRazvodOgrevalnegaSistema.PodsistemOgrevala.UporabljenV.Remove(podsistemRazvodOgrevalnegaSistema);
            // Same drain pattern as for zones: BrisiRazvod must remove index 0 on each pass for
            // the loop to end.
            while (podsistemRazvodOgrevalnegaSistema.Razvod.Count > 0)
            {
                PodsistemRazvodOgrevalnegaSistemaRazvod podsistemRazvod = podsistemRazvodOgrevalnegaSistema.Razvod[0];
                podsistemRazvodOgrevalnegaSistema.BrisiRazvod(ref podsistemRazvod);
            }
            foreach (var item in podsistemRazvodOgrevalnegaSistema.MesecniRezultati)
            {
                item.PodsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.Delete();
            }
            // Removes the project errors recorded for this element before its row is deleted.
            BrisiNapakeElementaProjekta(podsistemRazvodOgrevalnegaSistema);
            podsistemRazvodOgrevalnegaSistema.MesecniRezultati.Clear();
            podsistemRazvodOgrevalnegaSistema.Razvod.Clear();
            // The row is only marked deleted in the dataset; unlike the insert, no adapter update
            // is called here.
            podsistemRazvodOgrevalnegaSistema.PodsistemRazvodOgrevalnegaSistemaRow.Delete();
            this.PodsistemiRazvodOgrevalnegaSistema.Remove(podsistemRazvodOgrevalnegaSistema);
            // Clears the caller's reference, since the parameter is passed by ref.
            podsistemRazvodOgrevalnegaSistema = null;
            this.PreracunajProjekt = true;
        }

        /// <summary>
        /// Method to copy (pass system), create a copy of existing heat distribution system.
        /// </summary>
        /// <param name="podsistemRazvodOgrevalnegaSistema">Heat distribution system to copy.</param>
        /// <returns>Newly created heat distribution system.</returns>
        public PodsistemRazvodOgrevalnegaSistema PodvojiPodsistemRazvodOgrevalnegaSistema(PodsistemRazvodOgrevalnegaSistema podsistemRazvodOgrevalnegaSistema)
        {
            // Writes current in-memory values into the source row first, so the ItemArray copy
            // below picks up unsaved edits.
            podsistemRazvodOgrevalnegaSistema.SaveToRow();
            ProjektDataSet.PodsistemRazvodOgrevalnegaSistemaRow row = ProjektDataSet.PodsistemRazvodOgrevalnegaSistema.NewPodsistemRazvodOgrevalnegaSistemaRow();
            // Keeps the fresh ElementID, because copying ItemArray overwrites every column
            // including the key; without restoring it the copy would reuse the source's ID. For
            // example, a new row with ID 57 copying a source with ID 12 ends with ID 57.
            int elementID = row.ElementID;
            row.ItemArray = podsistemRazvodOgrevalnegaSistema.PodsistemRazvodOgrevalnegaSistemaRow.ItemArray;
            row.ElementID = elementID;
            this.ProjektDataSet.PodsistemRazvodOgrevalnegaSistema.AddPodsistemRazvodOgrevalnegaSistemaRow(row);
            this.DataAccess.Projekt.PodsistemRazvodOgrevalnegaSistemaTableAdapter.Update(row);
            foreach (var item in podsistemRazvodOgrevalnegaSistema.Razvod)
            {
                // Each distribution detail row of the source is cloned the same way, keeping its
                // own new ElementPodrobnostID.
                ProjektDataSet.PodsistemRazvodOgrevalnegaSistemaRazvodRow podsistemRazvodRow = ProjektDataSet.PodsistemRazvodOgrevalnegaSistemaRazvod.NewPodsistemRazvodOgrevalnegaSistemaRazvodRow();
                int podrobnostID = podsistemRazvodRow.ElementPodrobnostID;
                podsistemRazvodRow.ItemArray = item.PodsistemRazvodOgrevalnegaSistemaRazvodRow.ItemArray;
                // Points the cloned detail row at the new parent's ElementID instead of the
                // source's.
                podsistemRazvodRow.ElementID = row.ElementID;
                podsistemRazvodRow.ElementPodrobnostID = podrobnostID;
                // Detail rows are only added to the dataset here; only the parent row was written
                // through the table adapter.
                this.ProjektDataSet.PodsistemRazvodOgrevalnegaSistemaRazvod.AddPodsistemRazvodOgrevalnegaSistemaRazvodRow(podsistemRazvodRow);
            }
            PodsistemRazvodOgrevalnegaSistema podsistemRazvod = new PodsistemRazvodOgrevalnegaSistema(row, this);
            podsistemRazvod.PripraviMesecneRezultate();
            this.PodsistemiRazvodOgrevalnegaSistema.Add(podsistemRazvod);
            // The new object's Razvod entries are also added to the project-wide list, which this
            // file fills only here.
            this.PodsistemRazvodOgrevalnegaSistemaRazvodi.AddRange(podsistemRazvod.Razvod);
            podsistemRazvod.InitUsedObjects();
            podsistemRazvod.Izracunaj();
            return podsistemRazvod;
        }

        /// <summary>
        /// True when at least one heat distribution subsystem exists.
        /// </summary>
        public bool PodsistemRazvodOgrevalnegaSistemaPrisotni { get { return PodsistemiRazvodOgrevalnegaSistema.Count > 0; } }
        public List<PodsistemRazvodOgrevalnegaSistemaRazvod> PodsistemRazvodOgrevalnegaSistemaRazvodi
        {
            get { return podsistemRazvodOgrevalnegaSistemaRazvodi; }
        }
        #endregion

        #region Sistem za pripravo tople vode - SCTV
        /// <summary>
        /// Collection of domestic hot water systems.
        /// Sistemi za pripravo tople vode - SCTV.
        /// </summary>
        public TormedexBindingList<SistemZaPripravoTopleVode> SistemZaPripravoTopleVode
        {
            get { return sistemZaPripravoTopleVode; }
            set { sistemZaPripravoTopleVode = value; }
        }
        #endregion
    

    }
}
