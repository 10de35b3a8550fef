/*
 * Maps a project between its ProjektDataSet row and an in-memory object graph. LoadFromRow reads
 * the project's own fields, then wraps each child row in an object that gets the project as its
 * owner. It then copies the collections held by zones, construction types and systems into
 * project-wide lists and builds and sorts the heat-generator priority list. SaveToRow, ReloadID
 * and UpdateLinks each walk the directly loaded child collections and call the child's method of
 * the same name, so those children do their own share of the work.
 */
#define W_CGP
#define Izvoz_Za_IDEAL
#define W_OPCIJE
#define W_STOLEK
#define DATOTEKE
#define PorociloEvvoria
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using ICSharpCode.SharpZipLib.Zip;
using Telnolio.DataSets;

using Telnolio.ProjektObjects.ConaObjects;

namespace Telnolio.ProjektObjects
{
    #region Struktura
    /// <summary> Projekt
    /// </summary>
    public partial class Projekt
    {

        #region Load/Save/ReloadID/UpdateLinks

        /// <summary>
        /// Builds the object graph from projektRow in three passes. Pass one wraps child rows, pass
        /// two copies the zones' and construction types' collections, and pass three copies the
        /// systems' collections and fills the priority list. Every list is appended to and never
        /// cleared, so each list receives one more copy of its items per call.
        /// </summary>
        public void LoadFromRow()
        {
            // The project's own fields are read before any child is created, since each child
            // constructor gets this project as its owner.
            InternalLoadFromRow();
            // After loading, modified is true and xyLastniPodnebniPodatkiModified is false;
            // SaveToRow clears both only after it has run InternalSaveToRow.
            modified = true;
            xyLastniPodnebniPodatkiModified = false;

            // Prva plast
            foreach (ProjektDataSet.SoncnaSevanjaProjektaRow r in projektRow.GetSoncnaSevanjaProjektaRows())
                SoncnaSevanjaProjekta.Add(new SoncnoSevanjeProjekta(r, this));

            // Koda tipa konstrukcije in s tem koda konstrukcije.
            foreach (ProjektDataSet.TipiKonstrukcijRow r in ProjektDataSet.TipiKonstrukcij.Rows)
                TipiKonstrukcijProjektne.Add(new TipKonstrukcijProjektne(r, this));

            // Mesecni rezultati
            foreach (ProjektDataSet.MesecniRezultatiRow r in projektRow.GetMesecniRezultatiRows())
                MesecniRezultati.Add(new MesecniRezultatProjekta(r, this));

            // Energy carriers are loaded before zones and systems.
            foreach (ProjektDataSet.EnergentiProjektaRow r in projektRow.GetEnergentiProjektaRows())
                EnergentiProjekta.Add(new EnergentProjekta(r, this));

            // Prva plast
            foreach (ProjektDataSet.ConeRow r in projektRow.GetConeRows())
                Cone.Add(new Cona(r, this));

            // Prva plast
            foreach (ProjektDataSet.PodsistemRazvodOgrevalnegaSistemaRow r in projektRow.GetPodsistemRazvodOgrevalnegaSistemaRows())
                PodsistemiRazvodOgrevalnegaSistema.Add(new PodsistemRazvodOgrevalnegaSistema(r, this));

            foreach (ProjektDataSet.KotliRow r in projektRow.GetKotliRows())
                Kotli.Add(new Kotel(r, this));

            // Prva plast
            foreach (ProjektDataSet.SistemZaPripravoTopleVodeRow r in projektRow.GetSistemZaPripravoTopleVodeRows())
                SistemZaPripravoTopleVode.Add(new SistemZaPripravoTopleVode(r, this));

            // Prva plast
            foreach (ProjektDataSet.PodsistemKurilnaNapravaRow r in projektRow.GetPodsistemKurilnaNapravaRows())
                PodsistemiKurilnaNaprava.Add(new PodsistemKurilnaNaprava(r, this));

            foreach (ProjektDataSet.SolarniToplotniSistemRow r in projektRow.GetSolarniToplotniSistemRows())
                SolarniToplotniSistem.Add(new SolarniToplotniSistem(r, this));

            // Prva plast
            foreach (ProjektDataSet.ToplotnaCrpalkaRow r in projektRow.GetToplotnaCrpalkaRows())
                ToplotneCrpalke.Add(new ToplotnaCrpalka(r, this));

            // Heat and cold generators are loaded here but get no entry in
            // PrioriteteGeneratorjevToplote further down.
            foreach (ProjektDataSet.GeneratorjiToploteRow r in projektRow.GetGeneratorjiToploteRows())
                GeneratorjiToplote.Add(new GeneratorToplote(r, this));

            foreach (ProjektDataSet.GeneratorjiHladaRow r in projektRow.GetGeneratorjiHladaRows())
                GeneratorjiHlada.Add(new GeneratorHlada(r, this));

            foreach (ProjektDataSet.SoncniSprejemnikiRow r in projektRow.GetSoncniSprejemnikiRows())
                SprejemnikiSoncneEnergije.Add(new SprejemnikSoncneEnergije(r, this));

            // Prva plast
            foreach (ProjektDataSet.SSEULRS422002Row r in projektRow.GetSSEULRS422002Rows())
                SSEULRS422002.Add(new SSEULRS422002(r, this));

            // Prva plast
            foreach (ProjektDataSet.KlasifikacijeObjektaRow r in projektRow.GetKlasifikacijeObjektaRows())
                KlasifikacijeObjekta.Add(new KlasifikacijaObjekta(r, this));

            foreach (ProjektDataSet.PVSistemRow r in projektRow.GetPVSistemRows())
                PVSistemi.Add(new PVSistem(r, this));

            foreach (ProjektDataSet.DaljinskoOgrevanjeRow r in projektRow.GetDaljinskoOgrevanjeRows())
                DaljinskoOgrevanje.Add(new DaljinskoOgrevanje(r, this));

            foreach (ProjektDataSet.SPTERow r in projektRow.GetSPTERows())
                SPTE.Add(new SPTE(r, this));

            // This is the last child-row loop; the passes below read Cone,
            // TipiKonstrukcijProjektne and the system collections, so they must run after all of
            // these loops.
            foreach (ProjektDataSet.GeotermalnaEnergijaRow r in projektRow.GetGeotermalnaEnergijaRows())
                GeotermalnaEnergija.Add(new GeotermalnaEnergija(r, this));

            // Druga plast
            foreach (Cona cona in Cone)
            {
                // The project-wide lists get the same objects the zones hold, in zone order: with
                // zones A then B, OvojiStavbe lists A's envelopes followed by B's.
                OvojiStavbe.AddRange(cona.OvojiStavbe);
                LinijskiToplotniMostovi.AddRange(cona.LinijskiToplotniMostovi);
                TockovniToplotniMostovi.AddRange(cona.TockovniToplotniMostovi);

                TlaNaTerenu.AddRange(cona.TlaNaTerenu);
                TlaDvignjenaNadTeren.AddRange(cona.TlaDvignjenaNadTeren);

                OgrevaneKleti.AddRange(cona.OgrevaneKleti);
                NeogrevaneKleti.AddRange(cona.NeogrevaneKleti);



                // The project list KapacitivnostNotranjihKonstrukcij is filled from each zone's
                // KapacitivnostiNotranjihZidov.
                KapacitivnostNotranjihKonstrukcij.AddRange(cona.KapacitivnostiNotranjihZidov);

                PrezracevalneIzgubeMetodaA.AddRange(cona.PrezracevalneIzgubeMetodaA);
                PrezracevalneIzgubeMetodaB.AddRange(cona.PrezracevalneIzgubeMetodaB);

                DobitkiNotranjihVirovMetodaA.AddRange(cona.DobitkiNotranjihVirovMetodaA);
                DobitkiNotranjihVirovMetodaB.AddRange(cona.DobitkiNotranjihVirovMetodaB);
                DobitkiNotranjihVirov13790Tokovi.AddRange(cona.DobitkiNotranjihVirov13790Tokovi);
                DobitkiNotranjihVirov13790Podrobno.AddRange(cona.DobitkiNotranjihVirov13790Podrobno);

                // A heating subsystem goes into PodsistemiOgrevala itself, and its regulators,
                // regulator-and-fan entries and fans go into three separate project lists.
                foreach (PodsistemOgrevala podsistemOgrevaa in cona.PodsistemOgrevala)
                {
                    PodsistemiOgrevala.Add(podsistemOgrevaa);
                    PodsistemOgrevalaRegulatorji.AddRange(podsistemOgrevaa.Regulatorji);
                    PodsistemOgrevalaRegulatorjiInVentilatorji.AddRange(podsistemOgrevaa.RegulatorjiInVentilatorji); ;
                    PodsistemOgrevalaVentilatorji.AddRange(podsistemOgrevaa.Ventilatorji);
                }
                // For each HVAC system of the zone, the system and five of its child collections
                // are copied into project lists.
                foreach (HVACSistem HVACSistem in cona.HVACSistemi)
                {
                    HVACSistemi.Add(HVACSistem);
                    HVACSistemiDodatniElementVentilatorjaDovoda.AddRange(HVACSistem.DodatniElementiVentilatorjaDovoda);
                    HVACSistemiDodatniElementVentilatorjaOdvoda.AddRange(HVACSistem.DodatniElementiVentilatorjaOdvoda);
                    HVACSistemiGrelniRegisterRazvodHranilnika.AddRange(HVACSistem.GrelniRegisterRazvodHranilnika);
                    HVACSistemiRazvodGrelnegaRegistra.AddRange(HVACSistem.GrelniRegisterRazvod);
                    HVACSistemiRezimDelovanja.AddRange(HVACSistem.RezimiDelovanja);
                }
                // Cooling energy entries are copied along with their hydraulic and HVAC circuits.
                foreach (DovedenaEnergijaZaHlajenje dovedenaEnergijaZaHlajenje in cona.DovedenaEnergijaZaHlajenje)
                {
                    DovedenaEnergijaZaHlajenje.Add(dovedenaEnergijaZaHlajenje);
                    DovedenaEnergijaZaHlajenjeHidravlicniKrogotoki.AddRange(dovedenaEnergijaZaHlajenje.HidravlicniKrogotoki);
                    DovedenaEnergijaZaHlajenjeHVACKrogotoki.AddRange(dovedenaEnergijaZaHlajenje.HVACKrogotoki);
                }
                // Both lighting lists are copied from the zone.
                RazsvetljaveMetodaA.AddRange(cona.RazsvetljavaMetodaA);
                RazsvetljaveMetodaB.AddRange(cona.RazsvetljaveMetodaB);
            }

            // Poveze projektu tip konstrukcije in konstrukcije.
            foreach (TipKonstrukcijProjektne tipKonstrukcije in TipiKonstrukcijProjektne)
                foreach (Konstrukcija konstrukcija in tipKonstrukcije.Konstrukcije)
                {
                    // Every construction of every construction type goes into VseKonstrukcije, and
                    // its layers into plastiKonstrukcij.
                    VseKonstrukcije.Add(konstrukcija);
                    plastiKonstrukcij.AddRange(konstrukcija.PlastiKonstrukcije);
                }

            // Tretja plast
            foreach (PodsistemRazvodOgrevalnegaSistema podsistemRazvodOgrevalnegaSistema in PodsistemiRazvodOgrevalnegaSistema)
            {
                // Pass three reads first-layer system objects, not zones: each heating
                // distribution subsystem contributes its distribution entries.
                PodsistemRazvodOgrevalnegaSistemaRazvodi.AddRange(podsistemRazvodOgrevalnegaSistema.Razvod);
            }

            // Tretja plast
            foreach (SistemZaPripravoTopleVode sistemZapripravoTopleVode in SistemZaPripravoTopleVode)
            {
                // Each hot-water system contributes four collections, each to its own project
                // list.
                SistemZaPripravoTopleVodePomoznaElektricnaNaprave.AddRange(sistemZapripravoTopleVode.PomozneElektricneNaprave);
                SistemZaPripravoTopleVodePotrebaPoTopliVodi.AddRange(sistemZapripravoTopleVode.PotrebePoTopliVodi);
                SistemZaPripravoTopleVodeRazvodi.AddRange(sistemZapripravoTopleVode.Razvod);
                SistemZaPripravoTopleVodeRazvodHranilnika.AddRange(sistemZapripravoTopleVode.HranilnikRazvod);
            }

            // Tretja plast za sortiranje prioritet
            foreach (PodsistemKurilnaNaprava podsistemKurilnaNaprava in PodsistemiKurilnaNaprava)
            {
                // One PrioritetaElementa is added per heat source, across six kinds: combustion
                // devices, district heating, solar thermal systems, heat pumps, SPTE and
                // geothermal energy. With two heat pumps and one district heating entry, for
                // example, the list holds three entries before sorting.
                PrioriteteGeneratorjevToplote.Add(new PrioritetaElementa(podsistemKurilnaNaprava));
                PodsistemKurilnaNapravaPomoznaElektricnaNaprave.AddRange(podsistemKurilnaNaprava.PomozneElektricneNaprave);
                PodsistemKurilnaNapravaRazvodAkumulatorja.AddRange(podsistemKurilnaNaprava.AkumulatorRazvod);
                VnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgreval.AddRange(podsistemKurilnaNaprava.VnesenaToplotaVRazvodneSisteme);
            }
            foreach (DaljinskoOgrevanje daljinskoOgrevanje in DaljinskoOgrevanje)
            {
                PrioriteteGeneratorjevToplote.Add(new PrioritetaElementa(daljinskoOgrevanje));
                VnesenaToplotaDaljinskaOgrevanjaVRazvodniSistemOgreval.AddRange(daljinskoOgrevanje.VnesenaToplotaVRazvodneSisteme);
            }
            foreach (SolarniToplotniSistem solarniToplotniSistem in SolarniToplotniSistem)
            {
                PrioriteteGeneratorjevToplote.Add(new PrioritetaElementa(solarniToplotniSistem));
                VnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval.AddRange(solarniToplotniSistem.VnesenaToplotaVRazvodneSisteme);
            }
            foreach (ToplotnaCrpalka toplotnaCrpalka in ToplotneCrpalke)
            {
                PrioriteteGeneratorjevToplote.Add(new PrioritetaElementa(toplotnaCrpalka));
                VnesenaToplotaToplotneCrpalkeVRazvodniSistemOgreval.AddRange(toplotnaCrpalka.VnesenaToplotaVRazvodneSisteme);
            }
            // Each of the six loops also copies the heat it feeds into heating distribution into a
            // project list kept per kind of source.
            foreach (SPTE spte in  SPTE)
            {
                PrioriteteGeneratorjevToplote.Add(new PrioritetaElementa(spte));
                VnesenaToplotaSPTEVRazvodniSistemOgreval.AddRange(spte.VnesenaToplotaVRazvodneSisteme);
            }
            foreach (GeotermalnaEnergija geotermalnaEnergija in GeotermalnaEnergija)
            {
                PrioriteteGeneratorjevToplote.Add(new PrioritetaElementa(geotermalnaEnergija));
                VnesenaToplotaGeotermalnaEnergijaVRazvodniSistemOgreval.AddRange(geotermalnaEnergija.VnesenaToplotaVRazvodneSisteme);
            }

            // Sorting runs once after all six loops, so it sees every priority entry.
            SortPrioritete();
            // InitNapake is the last step, so every collection above is filled by the time it
            // runs.
            InitNapake();
        }


        /// <summary>
        /// Writes the graph back to the data set. The project's own fields are written only when
        /// Modified is true, but each child's SaveToRow is called on every save, and the children
        /// decide for themselves what to write. Only the directly loaded collections are walked
        /// here, not the copied project-wide lists.
        /// </summary>
        public void SaveToRow()
        {
            // The timestamp is set before the Modified check, so every call updates
            // ZadnjaSprememba, even when no project field changed.
            projektRow.ZadnjaSprememba = DateTime.Now;
            if (Modified)
            {
                // After InternalSaveToRow both change flags are cleared, so a second save in a row
                // skips this block.
                InternalSaveToRow();
                modified = false;
                xyLastniPodnebniPodatkiModified = false;
            }

            // Prva plast
            foreach (SoncnoSevanjeProjekta soncnoSevanjeProjekta in SoncnaSevanjaProjekta)
                soncnoSevanjeProjekta.SaveToRow();

            // Prva plast
            foreach (TipKonstrukcij tipKonstrukcije in TipiKonstrukcijProjektne)
                tipKonstrukcije.SaveToRow();

            // Construction types are saved through the TipKonstrukcij type, and their entries come
            // from TipiKonstrukcijProjektne.
            foreach (EnergentProjekta energentProjekta in EnergentiProjekta)
                energentProjekta.SaveToRow();

            // Prva plast
            foreach (MesecniRezultatProjekta mesecniRezultatProjekta in MesecniRezultati)
                mesecniRezultatProjekta.SaveToRow();

            // Prva plast
            foreach (Cona cona in Cone)
                cona.SaveToRow();

            // Prva plast
            foreach (PodsistemRazvodOgrevalnegaSistema podsistemRazvodOgrevalnegaSistema in PodsistemiRazvodOgrevalnegaSistema)
                podsistemRazvodOgrevalnegaSistema.SaveToRow();

            // Boilers, heat and cold generators and solar receivers are saved here, although they
            // have no entry in the priority list.
            foreach (Kotel kotel in Kotli)
                kotel.SaveToRow();

            // Prva plast
            foreach (SistemZaPripravoTopleVode sistemZaPripravoTopleVode in SistemZaPripravoTopleVode)
                sistemZaPripravoTopleVode.SaveToRow();

            // Prva plast
            foreach (PodsistemKurilnaNaprava podsistemKurilnaNaprava in PodsistemiKurilnaNaprava)
                podsistemKurilnaNaprava.SaveToRow();

            foreach (SolarniToplotniSistem solarniToplotniSistem in SolarniToplotniSistem)
                solarniToplotniSistem.SaveToRow();

            // Prva plast
            foreach (ToplotnaCrpalka toplotnaCrpalka in ToplotneCrpalke)
                toplotnaCrpalka.SaveToRow();

            foreach (GeneratorToplote generatorToplote in GeneratorjiToplote)
                generatorToplote.SaveToRow();

            foreach (GeneratorHlada generatorHlada in GeneratorjiHlada)
                generatorHlada.SaveToRow();

            foreach (SprejemnikSoncneEnergije sprejemnikSoncneEnergije in SprejemnikiSoncneEnergije)
                sprejemnikSoncneEnergije.SaveToRow();

            // Prva plast
            foreach (SSEULRS422002 ssEulrs422002 in SSEULRS422002)
                ssEulrs422002.SaveToRow();

            // Prva plast
            foreach (KlasifikacijaObjekta klasifikacijaObjekta in KlasifikacijeObjekta)
                klasifikacijaObjekta.SaveToRow();

            // The remaining first-layer collections follow in the same order as in LoadFromRow.
            foreach (PVSistem pvSistem in PVSistemi)
                pvSistem.SaveToRow();

            foreach (DaljinskoOgrevanje daljinskoOgrevanje in DaljinskoOgrevanje)
                daljinskoOgrevanje.SaveToRow();

            foreach (SPTE spte in SPTE)
                spte.SaveToRow();

            foreach (GeotermalnaEnergija geotermalnaEnergija in GeotermalnaEnergija)
                geotermalnaEnergija.SaveToRow();
        }

        /// <summary>
        /// Copies ProjektID from ProjektRow into projektID, then asks each first-layer child to
        /// reload its own ID. TipiKonstrukcijProjektne is not visited here or in UpdateLinks,
        /// although SaveToRow visits it.
        /// </summary>
        public void ReloadID()
        {
            // The ID is read through the ProjektRow property rather than the projektRow field used
            // by the load and save methods.
            projektID = ProjektRow.ProjektID;

            // Prva plast
            foreach (MesecniRezultatProjekta mesecniRezultatProjekta in MesecniRezultati)
                mesecniRezultatProjekta.ReloadID();

            // Children are visited in a different order from SaveToRow; monthly results and energy
            // carriers come first.
            foreach (EnergentProjekta energentProjekta in EnergentiProjekta)
                energentProjekta.ReloadID();

            // Prva plast
            foreach (SoncnoSevanjeProjekta soncnoSevanjeProjekta in SoncnaSevanjaProjekta)
                soncnoSevanjeProjekta.ReloadID();

            // Prva plast
            foreach (Cona cona in Cone)
                cona.ReloadID();

            // Prva plast
            foreach (PodsistemRazvodOgrevalnegaSistema podsistemRazvodOgrevalnegaSistema in PodsistemiRazvodOgrevalnegaSistema)
                podsistemRazvodOgrevalnegaSistema.ReloadID();

            foreach (Kotel kotel in Kotli)
                kotel.ReloadID();

            // Prva plast
            foreach (SistemZaPripravoTopleVode sistemZaPripravoTopleVode in SistemZaPripravoTopleVode)
                sistemZaPripravoTopleVode.ReloadID();

            // Prva plast
            foreach (PodsistemKurilnaNaprava podsistemKurilnaNaprava in PodsistemiKurilnaNaprava)
                podsistemKurilnaNaprava.ReloadID();

            foreach (SolarniToplotniSistem solarniToplotniSistem in SolarniToplotniSistem)
                solarniToplotniSistem.ReloadID();

            // Prva plast
            foreach (ToplotnaCrpalka toplotnaCrpalka in ToplotneCrpalke)
                toplotnaCrpalka.ReloadID();

            foreach (GeneratorToplote generatorToplote in GeneratorjiToplote)
                generatorToplote.ReloadID();

            foreach (GeneratorHlada generatorHlada in GeneratorjiHlada)
                generatorHlada.ReloadID();

            foreach (SprejemnikSoncneEnergije sprejemnikSoncneEnergije in SprejemnikiSoncneEnergije)
                sprejemnikSoncneEnergije.ReloadID();

            // Prva plast
            foreach (SSEULRS422002 ssEulrs422002 in SSEULRS422002)
                ssEulrs422002.ReloadID();

            // Prva plast
            foreach (KlasifikacijaObjekta klasifikacijaObjekta in KlasifikacijeObjekta)
                klasifikacijaObjekta.ReloadID();

            foreach (PVSistem pvSistem in PVSistemi)
                pvSistem.ReloadID();

            foreach (DaljinskoOgrevanje daljinskoOgrevanje in DaljinskoOgrevanje)
                daljinskoOgrevanje.ReloadID();

            foreach (SPTE spte in SPTE)
                spte.ReloadID();

            foreach (GeotermalnaEnergija geotermalnaEnergija in GeotermalnaEnergija)
                geotermalnaEnergija.ReloadID();
        }

        /// <summary>
        /// Writes the IDs of the energy carriers chosen for heating and cooling into their ID
        /// properties, then lets each first-layer child update its own links. Each ID is the value
        /// of EnergentProjektaID at the time of the call.
        /// </summary>
        public void UpdateLinks()
        {
            // A missing carrier is stored as -1. If EnergentZaOgrevanje is null, for example,
            // EnergentZaOgrevanjeEnergentProjektaID becomes -1.
            if (EnergentZaOgrevanje != null)
                EnergentZaOgrevanjeEnergentProjektaID = EnergentZaOgrevanje.EnergentProjektaID;
            else
                EnergentZaOgrevanjeEnergentProjektaID = -1;

            // The cooling carrier follows the same rule: a missing carrier gives -1.
            if (EnergentZaHlajenje != null)
                EnergentZaHlajenjeEnergentProjektaID = EnergentZaHlajenje.EnergentProjektaID;
            else
                EnergentZaHlajenjeEnergentProjektaID = -1;

            // Prva plast
            foreach (MesecniRezultatProjekta mesecniRezultatProjekta in MesecniRezultati)
                mesecniRezultatProjekta.UpdateLinks();

            // Energy carriers update their own links after the project has read their
            // EnergentProjektaID values above.
            foreach (EnergentProjekta energentProjekta in EnergentiProjekta)
                energentProjekta.UpdateLinks();

            // Prva plast
            foreach (Cona cona in Cone)
                cona.UpdateLinks();

            // Prva plast
            foreach (PodsistemRazvodOgrevalnegaSistema podsistemRazvodOgrevalnegaSistema in PodsistemiRazvodOgrevalnegaSistema)
                podsistemRazvodOgrevalnegaSistema.UpdateLinks();

            foreach (Kotel kotel in Kotli)
                kotel.UpdateLinks();

            // Prva plast
            foreach (SistemZaPripravoTopleVode sistemZaPripravoTopleVode in SistemZaPripravoTopleVode)
                sistemZaPripravoTopleVode.UpdateLinks();

            // Prva plast
            foreach (PodsistemKurilnaNaprava podsistemKurilnaNaprava in PodsistemiKurilnaNaprava)
                podsistemKurilnaNaprava.UpdateLinks();

            foreach (SolarniToplotniSistem solarniToplotniSistem in SolarniToplotniSistem)
                solarniToplotniSistem.UpdateLinks();

            // Prva plast
            foreach (ToplotnaCrpalka toplotnaCrpalka in ToplotneCrpalke)
                toplotnaCrpalka.UpdateLinks();

            foreach (GeneratorToplote generatorToplote in GeneratorjiToplote)
                generatorToplote.UpdateLinks();

            foreach (GeneratorHlada generatorHlada in GeneratorjiHlada)
                generatorHlada.UpdateLinks();

            foreach (SprejemnikSoncneEnergije sprejemnikSoncneEnergije in SprejemnikiSoncneEnergije)
                sprejemnikSoncneEnergije.UpdateLinks();

            // Prva plast
            foreach (SSEULRS422002 ssEulrs422002 in SSEULRS422002)
                ssEulrs422002.UpdateLinks();

            // Prva plast
            foreach (KlasifikacijaObjekta klasifikacijaObjekta in KlasifikacijeObjekta)
                klasifikacijaObjekta.UpdateLinks();

            foreach (PVSistem pvSistem in PVSistemi)
                pvSistem.UpdateLinks();

            foreach (DaljinskoOgrevanje daljinskoOgrevanje in DaljinskoOgrevanje)
                daljinskoOgrevanje.UpdateLinks();

            foreach (SPTE spte in SPTE)
                spte.UpdateLinks();

            // Geothermal energy is the last collection walked, matching the end of LoadFromRow,
            // SaveToRow and ReloadID.
            foreach (GeotermalnaEnergija geotermalnaEnergija in GeotermalnaEnergija)
                geotermalnaEnergija.UpdateLinks();
        }

        #endregion
    }

    #endregion
}
