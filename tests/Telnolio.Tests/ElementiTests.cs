/*
 * Drives the add, duplicate and remove methods of the project, its zones and its heating,
 * hot-water and renewable systems, then saves, reopens and compares. Each element kind is
 * described by a Vrsta whose method and property names are resolved by reflection at run time, so
 * a misspelt name fails only when the test runs. DodajPodvojiBrisi works through a table of kinds
 * in order, and later entries reach owners that earlier entries created, such as the first HVAC
 * system of zone CONA2. ShraniInOdpri then stores the project and loads it again through Znova.
 * Preveri compares marks and list sizes and expects the shared SporocilnaOkna.Prikazanih counter
 * to stay at zero.
 */
using System;
using System.Collections;
using System.Linq;
using Telnolio.ProjektObjects;
using Xunit;

namespace Telnolio.Tests
{
    /// <summary>
    /// The Dodaj/Podvoji/Brisi methods of the zones, their elements and the project's
    /// systems, through save and reopen.
    /// </summary>
    public class ElementiTests
    {
        /// <summary>
        /// One element kind: its owner (found the same way in the reopened project), the owner's
        /// methods (Podvoji null where the kind has none), the owner's list, the project-wide list
        /// that must stay in step (or null), and a property with the value that marks the kind.
        /// </summary>
        class Vrsta
        {
            /// <summary>
            /// Called on both the working and the reopened project, so it must find its owner by
            /// something that survives saving, such as the code CONA2 or an index into a list.
            /// </summary>
            public Func<Projekt, object> Lastnik;
            public string Dodaj, Podvoji, Brisi, Seznam, SeznamProjekta, Oznaka;
            /// <summary>
            /// Must be boxed with the exact type of the property, because the duplicate check uses
            /// object.Equals, which is false between a boxed int 5 and a boxed double 5.0; this is
            /// why the table uses literals such as 5.0 and 60.0.
            /// </summary>
            public object Vrednost;

            public Vrsta(Func<Projekt, object> lastnik, string dodaj, string podvoji, string brisi, string seznam, string seznamProjekta, string oznaka, object vrednost)
            {
                Lastnik = lastnik; Dodaj = dodaj; Podvoji = podvoji; Brisi = brisi; Seznam = seznam; SeznamProjekta = seznamProjekta; Oznaka = oznaka; Vrednost = vrednost;
            }
        }

        /// <summary>
        /// Picks the one public method with that name and argument count and returns its result,
        /// which for Dodaj and Podvoji is the new element; Single throws when no method or more
        /// than one fits. A by-ref parameter, as on BrisiEnergent, is read from the args array and
        /// written back only into that array, so the caller's variable still holds the removed
        /// element.
        /// </summary>
        static object Klic(object lastnik, string metoda, params object[] args)
        {
            return lastnik.GetType().GetMethods().Single(m => m.Name == metoda && m.GetParameters().Length == args.Length).Invoke(lastnik, args);
        }

        /// <summary>
        /// Reads a public property by name; an unknown name gives a null PropertyInfo and then a
        /// NullReferenceException.
        /// </summary>
        static object Lastnost(object objekt, string lastnost)
        {
            return objekt.GetType().GetProperty(lastnost).GetValue(objekt);
        }

        /// <summary>
        /// Returns the owner's collection as a non-generic IList, which is enough for Count and
        /// Contains.
        /// </summary>
        static IList Seznam(object lastnik, string seznam)
        {
            return (IList)lastnik.GetType().GetProperty(seznam).GetValue(lastnik);
        }

        /// <summary>The list's name and the sorted marks of its elements, e.g. "Kotli: , kotel, kotel".</summary>
        static string Oznake(object lastnik, Vrsta v)
        {
            // Sorting the marks makes the comparison ignore order after reopening, and
            // Convert.ToString turns a null mark into an empty string, so unmarked elements still
            // count.
            return v.Seznam + ": " + string.Join(", ", Seznam(lastnik, v.Seznam).Cast<object>().Select(e => Convert.ToString(Lastnost(e, v.Oznaka))).OrderBy(o => o));
        }

        /// <summary>
        /// For every kind: adds one element and marks it, duplicates it (or adds a second one with
        /// the same mark), adds a third and removes it again.
        /// </summary>
        static void DodajPodvojiBrisi(Projekt projekt, Vrsta[] vrste)
        {
            foreach (Vrsta v in vrste)
            {
                object lastnik = v.Lastnik(projekt);
                // Read once before the calls and counted after them, so the property must return
                // the live collection and not a copy.
                IList seznam = Seznam(lastnik, v.Seznam);
                // Starting size: with n = 3, the kind ends at 5 after three adds and one removal.
                int n = seznam.Count;

                object prvi = Klic(lastnik, v.Dodaj);
                prvi.GetType().GetProperty(v.Oznaka).SetValue(prvi, v.Vrednost);
                // Without Podvoji a second Dodaj is used instead and marked by hand, so the mark
                // check below only tests duplication where Podvoji exists.
                object drugi = v.Podvoji != null ? Klic(lastnik, v.Podvoji, prvi) : Klic(lastnik, v.Dodaj);
                if (v.Podvoji == null)
                    drugi.GetType().GetProperty(v.Oznaka).SetValue(drugi, v.Vrednost);
                object tretji = Klic(lastnik, v.Dodaj);
                // Cleared just before the removal, so the assert shows that Brisi itself sets
                // PreracunajProjekt, not the earlier adds.
                projekt.PreracunajProjekt = false;
                Klic(lastnik, v.Brisi, tretji);

                // Assert messages carry the method or list name, so a failure points at the kind
                // in the table.
                Assert.True(projekt.PreracunajProjekt, v.Brisi);
                // The duplicate must carry the mark copied from the first element.
                Assert.True(Equals(v.Vrednost, Lastnost(drugi, v.Oznaka)), v.Podvoji ?? v.Dodaj);
                Assert.True(seznam.Count == n + 2 && seznam.Contains(prvi) && seznam.Contains(drugi) && !seznam.Contains(tretji), v.Seznam);
                if (v.SeznamProjekta != null)
                {
                    // The project-wide list must follow the owner's list: both new elements are in
                    // it and the removed one is gone.
                    IList seznamProjekta = Seznam(projekt, v.SeznamProjekta);
                    Assert.True(seznamProjekta.Contains(prvi) && seznamProjekta.Contains(drugi) && !seznamProjekta.Contains(tretji), v.SeznamProjekta);
                }
            }
        }

        static Projekt ShraniInOdpri(Baza baza, Projekt projekt)
        {
            // SaveToRow writes the object state into the dataset rows first, and ShraniProjekt
            // then stores those rows.
            projekt.SaveToRow();
            baza.DataAccess.Projekt.ShraniProjekt();
            // OdpriProjekt builds the project again by its ID, using the DataAccess and managers
            // of the Baza that Znova returns.
            Baza znova = baza.Znova();
            return Projekt.OdpriProjekt(projekt.ProjektID, znova.DataAccess, znova.MaterialiManager, znova.KonstrukcijeManager);
        }

        /// <summary>
        /// The reopened project holds the same elements with the same marks, and no message box
        /// was shown.
        /// </summary>
        static void Preveri(Projekt projekt, Projekt odprt, Vrsta[] vrste)
        {
            foreach (Vrsta v in vrste)
            {
                // Each kind's owner is found again in the reopened project with the same Lastnik
                // function.
                Assert.Equal(Oznake(v.Lastnik(projekt), v), Oznake(v.Lastnik(odprt), v));
                if (v.SeznamProjekta != null)
                    Assert.Equal(v.SeznamProjekta + " " + Seznam(projekt, v.SeznamProjekta).Count, v.SeznamProjekta + " " + Seznam(odprt, v.SeznamProjekta).Count);
            }
            // Prikazanih is a shared counter read through the type, so any message box raised
            // while adding, removing, saving or opening fails the test here.
            Assert.Equal(0, SporocilnaOkna.Prikazanih);
        }

        static Cona Cona2(Projekt p)
        {
            // Single demands exactly one zone with the code CONA2 in each project, so both the
            // working and the reopened project must hold it.
            return p.Cone.Single(c => c.SifraCone == "CONA2");
        }

        [Fact]
        public void ZonesAndTheirElementsAreAddedDuplicatedAndRemoved()
        {
            Baza baza = new Baza();
            Projekt projekt = baza.NovProjekt();
            // Table order matters: the zone entry comes first, so zones are added before any entry
            // looks up CONA2. The cooling entry comes before its two circuit kinds, and the HVAC
            // system entry before the entries that read HVACSistemi[0]. A project list name may
            // differ from the owner's list name, as KapacitivnostNotranjihKonstrukcij does.
            Vrsta[] vrste =
            {
                new Vrsta(p => p, "DodajCono", null, "BrisiCono", "Cone", null, "OpisCone", "cona"),
                new Vrsta(Cona2, "DodajOvojStavbe", "PodvojiOvojStavbe", "BrisiOvojStavbe", "OvojiStavbe", "OvojiStavbe", "SifraElementa", "ovoj"),
                new Vrsta(Cona2, "DodajLinijskiToplotniMost", "PodvojiLinijskiToplotniMost", "BrisiLinijskiToplotniMost", "LinijskiToplotniMostovi", "LinijskiToplotniMostovi", "Dolzina", 2.5),
                new Vrsta(Cona2, "DodajTockovniToplotniMost", "PodvojiTockovniToplotniMost", "BrisiTockovniToplotniMost", "TockovniToplotniMostovi", "TockovniToplotniMostovi", "SifraElementa", "tockovni"),
                new Vrsta(Cona2, "DodajTlaNaTerenu", "PodvojiTlaNaTerenu", "BrisiTlaNaTerenu", "TlaNaTerenu", "TlaNaTerenu", "SifraElementa", "teren"),
                new Vrsta(Cona2, "DodajTlaDvignjenaNadTeren", "PodvojiTlaDvignjenaNadTeren", "BrisiTlaDvignjenaNadTeren", "TlaDvignjenaNadTeren", "TlaDvignjenaNadTeren", "SifraElementa", "dvignjena"),
                new Vrsta(Cona2, "DodajOgrevanoKlet", "PodvojiOgrevanoKlet", "BrisiOgrevanoKlet", "OgrevaneKleti", "OgrevaneKleti", "SifraElementa", "ogrevana"),
                new Vrsta(Cona2, "DodajNeogrevanoKlet", "PodvojiNeogrevanoKlet", "BrisiNeogrevanoKlet", "NeogrevaneKleti", "NeogrevaneKleti", "SifraElementa", "neogrevana"),
                new Vrsta(Cona2, "DodajKapacitivnostNotranjihZidov", "PodvojiKapacitivnostNotranjihZidov", "BrisiKapacitivnostNotranjihZidov", "KapacitivnostiNotranjihZidov", "KapacitivnostNotranjihKonstrukcij", "Povrsina", 12.5),
                new Vrsta(Cona2, "DodajPrezracevalneIzgubeMetodaA", null, "BrisiPrezracevalneIzgubeMetodaA", "PrezracevalneIzgubeMetodaA", "PrezracevalneIzgubeMetodaA", "StopnjaIzmenjaveZraka", 0.7),
                new Vrsta(Cona2, "DodajPrezracevalneIzgubeMetodaB", "PodvojiPrezracevalneIzgubeMetodaB", "BrisiPrezracevalneIzgubeMetodaB", "PrezracevalneIzgubeMetodaB", "PrezracevalneIzgubeMetodaB", "SifraElementa", "prezracevanjeB"),
                new Vrsta(Cona2, "DodajDobitekNotranjihVirovMetodaA", null, "BrisiDobitekNotranjihVirovMetodaA", "DobitkiNotranjihVirovMetodaA", "DobitkiNotranjihVirovMetodaA", "Moc", 350.0),
                new Vrsta(Cona2, "DodajDobitekNotranjihVirovMetodaB", "PodvojiDobitekNotranjihVirovMetodaB", "BrisiDobitekNotranjihVirovMetodaB", "DobitkiNotranjihVirovMetodaB", "DobitkiNotranjihVirovMetodaB", "SifraElementa", "dobitekB"),
                new Vrsta(Cona2, "DodajDobitekNotranjihVirov13790Tokovi", null, "BrisiDobitekNotranjihVirov13790Tokovi", "DobitkiNotranjihVirov13790Tokovi", "DobitkiNotranjihVirov13790Tokovi", "A", 40.5),
                new Vrsta(Cona2, "DodajDobitekNotranjihVirov13790Podrobno", null, "BrisiDobitekNotranjihVirov13790Podrobno", "DobitkiNotranjihVirov13790Podrobno", "DobitkiNotranjihVirov13790Podrobno", "A", 41.5),
                new Vrsta(Cona2, "DodajRazsvetljavoMetodaA", null, "BrisiRazsvetljavoMetodaA", "RazsvetljavaMetodaA", "RazsvetljaveMetodaA", "SifraElementa", "razsvetljavaA"),
                new Vrsta(Cona2, "DodajRazsvetljavoMetodaB", "PodvojiRazsvetljavoMetodaB", "BrisiRazsvetljavoMetodaB", "RazsvetljaveMetodaB", "RazsvetljaveMetodaB", "SifraElementa", "razsvetljavaB"),
                new Vrsta(Cona2, "DodajDovedenoEnergijoZaHlajenje", null, "BrisiDovedenoEnergijoZaHlajenje", "DovedenaEnergijaZaHlajenje", "DovedenaEnergijaZaHlajenje", "SifraElementa", "hlajenje"),
                new Vrsta(p => Cona2(p).DovedenaEnergijaZaHlajenje[0], "DodajHidravlicniKrogotok", null, "BrisiHidravlicniKrogotok", "HidravlicniKrogotoki", null, "fabgl", 0.35),
                new Vrsta(p => Cona2(p).DovedenaEnergijaZaHlajenje[0], "DodajHVACKrogotok", null, "BrisiHVACKrogotok", "HVACKrogotoki", null, "fabgl", 0.45),
                new Vrsta(Cona2, "DodajHVACSistem", null, "BrisiHVACSistem", "HVACSistemi", "HVACSistemi", "SifraElementa", "hvac"),
                new Vrsta(p => Cona2(p).HVACSistemi[0], "DodajRezimDelovanja", null, "BrisiRezimDelovanja", "RezimiDelovanja", null, "DniNaTeden", 5.0),
                new Vrsta(p => Cona2(p).HVACSistemi[0], "DodajGrelniRegisterRazvod", "PodvojiGrelniRegisterRazvod", "BrisiGrelniRegisterRazvod", "GrelniRegisterRazvod", null, "LV", 7.5),
                new Vrsta(p => Cona2(p).HVACSistemi[0], "DodajGrelniRegisterHranilnikRazvod", "PodvojiGrelniRegisterRazvodHranilnika", "BrisiGrelniRegisterHranilnikRazvod", "GrelniRegisterRazvodHranilnika", null, "LV", 8.5),
            };
            DodajPodvojiBrisi(projekt, vrste);
            // Save and reopen come only after every kind has been worked, so one round trip checks
            // them all.
            Preveri(projekt, ShraniInOdpri(baza, projekt), vrste);
        }

        [Fact]
        public void HeatingSystemsCarriersAndPrioritiesAreAddedDuplicatedAndRemoved()
        {
            Baza baza = new Baza();
            Projekt projekt = baza.NovProjekt();
            // Entries that read PodsistemiRazvodOgrevalnegaSistema[0] or
            // PodsistemiKurilnaNaprava[0] come after the entries that add to those lists.
            Vrsta[] vrste =
            {
                new Vrsta(p => p.Cone[0], "DodajPodsistemOgrevala", "PodvojiPodsitemOgrevala", "BrisiPodsistemOgrevala", "PodsistemOgrevala", "PodsistemiOgrevala", "SifraElementa", "ogrevala"),
                new Vrsta(p => p, "DodajPodsistemRazvodOgrevalnegaSistema", "PodvojiPodsistemRazvodOgrevalnegaSistema", "BrisiPodsistemRazvodOgrevalnegaSistema", "PodsistemiRazvodOgrevalnegaSistema", null, "SifraElementa", "razvodni"),
                new Vrsta(p => p.PodsistemiRazvodOgrevalnegaSistema[0], "DodajRazvod", "PodvojiRazvod", "BrisiRazvod", "Razvod", "PodsistemRazvodOgrevalnegaSistemaRazvodi", "LV", 9.5),
                new Vrsta(p => p, "DodajKotel", "PodvojiKotel", "BrisiKotel", "Kotli", null, "SifraElementa", "kotel"),
                new Vrsta(p => p, "DodajPodsistemKurilnaNaprava", "PodvojiPodsistemKurilnaNaprava", "BrisiPodsistemKurilnaNaprava", "PodsistemiKurilnaNaprava", null, "SifraElementa", "kurilna"),
                new Vrsta(p => p.PodsistemiKurilnaNaprava[0], "DodajAkumulatorRazvod", "PodvojiAkumulatorRazvod", "BrisiAkumulatorRazvod", "AkumulatorRazvod", "PodsistemKurilnaNapravaRazvodAkumulatorja", "LV", 3.5),
                new Vrsta(p => p.PodsistemiKurilnaNaprava[0], "DodajPomoznoElektricnoNapravo", null, "BrisiPomoznoElektricnoNapravo", "PomozneElektricneNaprave", "PodsistemKurilnaNapravaPomoznaElektricnaNaprave", "PauxgPn", 60.0),
                new Vrsta(p => p.PodsistemiKurilnaNaprava[0], "DodajVnesenoToploto", null, "BrisiVnesenoToploto", "VnesenaToplotaVRazvodneSisteme", "VnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgreval", "Delez", 40.0),
                new Vrsta(p => p, "DodajDaljinskoOgrevanje", null, "BrisiDaljinskoOgrevanje", "DaljinskoOgrevanje", null, "SifraElementa", "daljinsko"),
                new Vrsta(p => p, "DodajSPTE", null, "BrisiSPTE", "SPTE", null, "SifraElementa", "spte"),
                new Vrsta(p => p, "DodajGeotermalnaEnergija", null, "BrisiGeotermalnaEnergija", "GeotermalnaEnergija", null, "SifraElementa", "geotermalna"),
                new Vrsta(p => p, "DodajToplotnoCrpalko", "PodvojiToplotnoCrpalko", "BrisiToplotnoCrpalko", "ToplotneCrpalke", null, "SifraElementa", "crpalka"),
                new Vrsta(p => p, "DodajGeneratorToplote", null, "BrisiGeneratorToplote", "GeneratorjiToplote", null, "SifraElementa", "generatorT"),
                new Vrsta(p => p, "DodajGeneratorHlada", null, "BrisiGeneratorHlada", "GeneratorjiHlada", null, "SifraElementa", "generatorH"),
                new Vrsta(p => p, "DodajEnergent", null, "BrisiEnergent", "EnergentiProjekta", null, "Energent", "premog"),
            };
            DodajPodvojiBrisi(projekt, vrste);

            // The last heat generator moves up to first place.
            PrioritetaElementa zadnja = projekt.PrioriteteGeneratorjevToplote.Last();
            // With 10 entries, nine single-place moves up take the last one to index 0, and the
            // Same check shows that the ref variable ends up referring to the entry now at index
            // 0.
            Assert.Equal(10, projekt.PrioriteteGeneratorjevToplote.Count);
            for (int i = 1; i < 10; i++)
                projekt.PrioritetePremakniGor(ref zadnja);
            Assert.Same(zadnja, projekt.PrioriteteGeneratorjevToplote[0]);
            // The descriptions are taken before saving, so the order can be compared after
            // reopening.
            string[] prioritete = projekt.PrioriteteGeneratorjevToplote.Select(pe => pe.SkupenOpis).ToArray();

            // The carrier of the project, its zone and boilers goes; they let it go.
            EnergentProjekta privzeti = projekt.EnergentiProjekta[0];
            // The ID is kept in its own variable because privzeti is passed by ref below, and it
            // is used after reopening.
            int privzetiID = privzeti.EnergentProjektaID;
            projekt.BrisiEnergent(ref privzeti);
            Assert.Equal(-1, projekt.EnergentZaOgrevanjeEnergentProjektaID);
            Assert.Equal(-1, projekt.Cone[0].EnergentZaOgrevanjeEnergentProjektaID);
            Assert.All(projekt.Kotli, k => Assert.Equal(-1, k.EnergentProjektaID));

            Projekt odprt = ShraniInOdpri(baza, projekt);
            Preveri(projekt, odprt, vrste);
            // The priority order survives the round trip as the same sequence of SkupenOpis texts.
            Assert.Equal(prioritete, odprt.PrioriteteGeneratorjevToplote.Select(pe => pe.SkupenOpis).ToArray());
            Assert.Equal(-1, odprt.EnergentZaOgrevanjeEnergentProjektaID);
            Assert.Equal(-1, odprt.Cone[0].EnergentZaOgrevanjeEnergentProjektaID);
            // DobiEnergentProjekta gives null for the removed ID after reopening, so the removal
            // was stored.
            Assert.Null(odprt.DobiEnergentProjekta(privzetiID));
        }

        [Fact]
        public void MovingTheFirstHeatGeneratorUpOrTheLastDownKeepsTheOrder()
        {
            // A fresh project starts with no heat generators, so after these two adds the priority
            // list holds exactly these two.
            Projekt projekt = new Baza().NovProjekt();
            projekt.DodajPodsistemKurilnaNaprava();
            projekt.DodajToplotnoCrpalko();
            PrioritetaElementa[] vrstniRed = projekt.PrioriteteGeneratorjevToplote.ToArray();
            Assert.Equal(2, vrstniRed.Length);

            PrioritetaElementa prva = vrstniRed[0];
            PrioritetaElementa zadnja = vrstniRed[1];
            // Moving the first entry up and the last one down are both edge moves that must leave
            // the order unchanged.
            projekt.PrioritetePremakniGor(ref prva);
            projekt.PrioritetePremakniDol(ref zadnja);
            // Assert.Equal compares the array and the list element by element, in order.
            Assert.Equal(vrstniRed, projekt.PrioriteteGeneratorjevToplote);
        }

        [Fact]
        public void HotWaterAndRenewablesAreAddedDuplicatedAndRemoved()
        {
            Baza baza = new Baza();
            Projekt projekt = baza.NovProjekt();
            Vrsta[] vrste =
            {
                new Vrsta(p => p, "DodajSistemZaPripravoTopleVode", null, "BrisiSistemZaPripravoTopleVode", "SistemZaPripravoTopleVode", null, "SifraElementa", "topla voda"),
                new Vrsta(p => p.SistemZaPripravoTopleVode[0], "DodajPomoznoElektricnoNapravo", "PodvojiPomoznoElektricnoNapravo", "BrisiPomoznoElektricnoNapravo", "PomozneElektricneNaprave", "SistemZaPripravoTopleVodePomoznaElektricnaNaprave", "PauxgPn", 70.0),
                new Vrsta(p => p.SistemZaPripravoTopleVode[0], "DodajRazvod", "PodvojiRazvod", "BrisiRazvod", "Razvod", "SistemZaPripravoTopleVodeRazvodi", "Delez", 0.3),
                new Vrsta(p => p.SistemZaPripravoTopleVode[0], "DodajHranilnikRazvod", "PodvojiHranilnikRazvod", "BrisiHranilnikRazvod", "HranilnikRazvod", "SistemZaPripravoTopleVodeRazvodHranilnika", "Delez", 0.4),
                new Vrsta(p => p, "DodajSolarniToplotniSistem", null, "BrisiSolarniToplotniSistem", "SolarniToplotniSistem", null, "SifraElementa", "solarni"),
                new Vrsta(p => p, "DodajPVSistem", null, "BrisiPVSistem", "PVSistemi", null, "SifraElementa", "pv"),
                new Vrsta(p => p, "DodajSprejemnikSoncneEnergije", null, "BrisiSprejemnikSoncneEnergije", "SprejemnikiSoncneEnergije", null, "SifraElementa", "sprejemnik"),
                new Vrsta(p => p, "DodajSSEULRS422002", null, "BrisiSSEULRS422002", "SSEULRS422002", null, "SifraElementa", "sse"),
            };
            DodajPodvojiBrisi(projekt, vrste);

            // The hot-water needs come with the system; one of them goes.
            SistemZaPripravoTopleVodePotrebaPoTopliVodi potreba = projekt.SistemZaPripravoTopleVode[0].PotrebePoTopliVodi.Last();
            // The count is kept before the removal, to check that it drops by one here and after
            // reopening.
            int potreb = projekt.SistemZaPripravoTopleVode[0].PotrebePoTopliVodi.Count;
            projekt.SistemZaPripravoTopleVode[0].BrisiPotreboPoTopliVodi(ref potreba);
            Assert.Equal(potreb - 1, projekt.SistemZaPripravoTopleVode[0].PotrebePoTopliVodi.Count);

            // Two classifications are added and the first is removed, so after reopening only
            // 11210 should remain.
            KlasifikacijaObjekta klasifikacija = projekt.DodajKlasifikacijoObjekta(11100);
            projekt.DodajKlasifikacijoObjekta(11210);
            projekt.BrisiKlasifikacijoObjekta(ref klasifikacija);

            // A CHP unit that also heats water moves from the end to the top of the hot-water order.
            SPTE spte = projekt.DodajSPTE();
            // With this flag set the SPTE unit joins the hot-water priority list, where the test
            // expects it last of three.
            spte.GeneratorToploteSFunkcijoPripraveTopleVode = true;
            PrioritetaElementaZaSZPTV zadnja = projekt.PrioriteteZaSZPTV.Last();
            Assert.Same(spte, zadnja.Element);
            Assert.Equal(3, projekt.PrioriteteZaSZPTV.Count);
            // Two single-place moves take it from index 2 to index 0.
            for (int i = 1; i < 3; i++)
                projekt.PrioriteteSZPTVPremakniGor(ref zadnja);
            Assert.Same(zadnja, projekt.PrioriteteZaSZPTV[0]);

            Projekt odprt = ShraniInOdpri(baza, projekt);
            Preveri(projekt, odprt, vrste);
            Assert.Equal(potreb - 1, odprt.SistemZaPripravoTopleVode[0].PotrebePoTopliVodi.Count);
            Assert.Equal(11210, Assert.Single(odprt.KlasifikacijeObjekta).EnotnaKlasifikacijaVrstObjektaID);
            // The hot-water order, with the SPTE at its head, must come back unchanged after
            // reopening.
            Assert.Equal(projekt.PrioriteteZaSZPTV.Select(pe => pe.Opis), odprt.PrioriteteZaSZPTV.Select(pe => pe.Opis));
            Assert.IsType<SPTE>(odprt.PrioriteteZaSZPTV[0].Element);
        }
    }
}
