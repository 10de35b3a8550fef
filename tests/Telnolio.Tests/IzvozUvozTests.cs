/*
 * Tests that NarediProjekt builds one calculated, saved project, which is then pushed through
 * plain and zipped export, import, certificate files, duplication and installation-data import.
 * The results are compared with the shared checks EnakaVsebina, PovezaniSistemi and LastniKljuci.
 * Imports go through Uvozi, which works on a fresh DataAccess from Znova and answers the rename
 * callback with a fixed mark and name. Dialog answers are set beforehand in
 * SporocilnaOkna.Odgovor, and most tests end by asserting that SporocilnaOkna.Prikazanih is still
 * zero.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Telnolio.DataSets;
using Telnolio.ProjektObjects;
using Telnolio.ProjektObjects.ConaObjects;
using Xunit;

namespace Telnolio.Tests
{
    /// <summary>
    /// Project export and import (plain and zipped), the energy-certificate files and
    /// images, duplicating a project, and taking the installation data of an exported project.
    /// </summary>
    public class IzvozUvozTests
    {
        /// <summary>
        /// A calculated and saved project: a zone with a wall of a project construction and an
        /// emitter, a distribution fed by a boiler plant with its boiler, and a hot-water system.
        /// </summary>
        static Projekt NarediProjekt(Baza baza)
        {
            Projekt projekt = baza.NovProjekt();
            projekt.ImeProjekta = "Hiša";
            Cona cona = projekt.Cone[0];
            cona.H = 3;
            cona.L = 10;
            cona.B = 10;
            cona.BrutoOgrevanaProstornina = 300;
            cona.NetoOgrevanaProstornina = 240;
            cona.UporabnaPovrsina = 80;
            cona.QPikaN = 5000;
            // Single requires exactly one of the user's material groups with ID 110. The new
            // material is saved through MaterialiManager before a wall layer refers to it by
            // MaterialID.
            Material izolacija = baza.MaterialiManager.MaterialiMoji.Single(s => s.SkupinaMaterialaID == 110).DodajMaterial();
            izolacija.Ime = "Moja izolacija";
            izolacija.ToplotnaPrevodnost = 0.035;
            izolacija.DifuzijskaUpornost = 30;
            izolacija.Gostota = 20;
            izolacija.SpecificnaToplota = 1450;
            Assert.True(baza.MaterialiManager.Shrani());
            // The wall is added among the project's own construction types, which is where
            // EnakaVsebina looks it up again on the copy.
            Konstrukcija stena = projekt.TipiKonstrukcijProjektne.Single(t => t.TipKonstrukcijeID == 100).DodajKonstrukcijo();
            stena.OpisKonstrukcije = "Stena";
            // Layers are kept in the order they are added, so the insulation becomes layer index
            // 1, which EnakaVsebina reads by that index.
            stena.DodajPlast(200000001).Debelina = 20;
            stena.DodajPlast(izolacija.MaterialID).Debelina = 16;
            OvojStavbe ovoj = cona.DodajOvojStavbe();
            ovoj.KonstrukcijaID = stena.KonstrukcijaID;
            ovoj.OpisElementa = "Južna stena";
            ovoj.Povrsina = 100;
            ovoj.UsmeritevID = 5;
            ovoj.Naklon = 90;
            PodsistemRazvodOgrevalnegaSistema razvod = projekt.DodajPodsistemRazvodOgrevalnegaSistema();
            // The distribution points to the zone's emitter only through ElementID, and
            // PovezaniSistemi later checks that this ID resolves to the very same emitter object.
            razvod.PodsistemOgrevalaElementID = cona.DodajPodsistemOgrevala().ElementID;
            Kotel kotel = projekt.DodajKotel();
            kotel.QPikahgPn = 15;
            kotel.QPikawgPn = 15;
            PodsistemKurilnaNaprava kurilna = projekt.DodajPodsistemKurilnaNaprava();
            // The boiler plant refers to the boiler by ElementID, and its heat-input entry is
            // later expected to point at the single distribution.
            kurilna.KotelID = kotel.ElementID;
            kurilna.DodajVnesenoToploto();
            projekt.DodajSistemZaPripravoTopleVode();
            // The calculation must succeed and give a positive QHnd, so the result comparisons in
            // later checks compare real values rather than zeros.
            Assert.True(projekt.IzracunajCelotenProjekt());
            Assert.True(projekt.QHnd > 0);
            // SaveToRow moves the object state into its rows and ShraniProjekt writes them to the
            // database, after which the tests export, duplicate or reopen the project.
            projekt.SaveToRow();
            baza.DataAccess.Projekt.ShraniProjekt();
            return projekt;
        }

        /// <summary>The systems of a project, each linked to the project's own zone, boiler and distribution.</summary>
        static void PovezaniSistemi(Projekt projekt)
        {
            // Assert.Single returns the only element and fails on zero or several. Assert.Same
            // checks reference identity, so each link must resolve to the project's own object,
            // not to an equal copy.
            PodsistemRazvodOgrevalnegaSistema razvod = Assert.Single(projekt.PodsistemiRazvodOgrevalnegaSistema);
            Assert.Same(Assert.Single(projekt.Cone[0].PodsistemOgrevala), razvod.PodsistemOgrevala);
            PodsistemKurilnaNaprava kurilna = Assert.Single(projekt.PodsistemiKurilnaNaprava);
            Assert.Same(Assert.Single(projekt.Kotli), kurilna.Kotel);
            Assert.Same(razvod, Assert.Single(kurilna.VnesenaToplotaVRazvodneSisteme).PodsistemRazvodOgrevalnegaSistema);
            Assert.Single(projekt.SistemZaPripravoTopleVode);
        }

        /// <summary>
        /// The copy or import has the same zone, wall on its own construction, linked systems and
        /// results.
        /// </summary>
        static void EnakaVsebina(Projekt izvirnik, Projekt kopija)
        {
            Cona cona = Assert.Single(kopija.Cone);
            Assert.Equal(80, cona.UporabnaPovrsina);
            OvojStavbe ovoj = Assert.Single(cona.OvojiStavbe);
            Assert.Equal(100, ovoj.Povrsina);
            Assert.Equal("Južna stena", ovoj.OpisElementa);
            // On a copy the construction has a new ID (see LastniKljuci), so this equality shows
            // the element's reference moved along with the construction.
            Konstrukcija stena = kopija.TipiKonstrukcijProjektne.Single(t => t.TipKonstrukcijeID == 100).Konstrukcije.Single();
            Assert.Equal(stena.KonstrukcijaID, ovoj.KonstrukcijaID);
            Assert.Equal("Moja izolacija", stena.PlastiKonstrukcije[1].Material.Ime);
            // The double overload of Assert.Equal rounds both values to the given number of
            // decimals: 10 for U and 6 for the energy results.
            Assert.Equal(izvirnik.Cone[0].OvojiStavbe[0].Konstrukcija.U, ovoj.Konstrukcija.U, 10);
            PovezaniSistemi(kopija);
            Assert.Equal(izvirnik.QHnd, kopija.QHnd, 6);
            Assert.Equal(izvirnik.Qp, kopija.Qp, 6);
        }

        /// <summary>A copy in the same database has keys of its own.</summary>
        static void LastniKljuci(Projekt izvirnik, Projekt kopija)
        {
            // Used only where the original and the copy live in the same database, where equal
            // keys would mean shared rows.
            Assert.NotEqual(izvirnik.ProjektID, kopija.ProjektID);
            Assert.NotEqual(izvirnik.Cone[0].ConaID, kopija.Cone[0].ConaID);
            Assert.NotEqual(izvirnik.Cone[0].OvojiStavbe[0].KonstrukcijaID, kopija.Cone[0].OvojiStavbe[0].KonstrukcijaID);
            Assert.NotEqual(izvirnik.Kotli[0].ElementID, kopija.Kotli[0].ElementID);
        }

        /// <summary>Imports through a fresh DataAccess on the database, as with no project open.</summary>
        static Projekt Uvozi(string datoteka, Baza baza)
        {
            // Only the local parameter is replaced. The caller's Baza keeps its own DataAccess.
            baza = baza.Znova();
            // The callback supplies mark "KOPIJA" and name "Kopija" and returns true, and the
            // zipped test finds exactly these on a project imported as a copy.
            return Projekt.ImportProjectFromXML(datoteka, baza.DataAccess, false, baza.MaterialiManager, baza.KonstrukcijeManager, null, null,
                delegate (ref string oznaka, ref string ime) { oznaka = "KOPIJA"; ime = "Kopija"; return true; });
        }

        [Fact]
        public void PlainExportIsImportedIntoAnotherDatabaseWithItsContentAndResults()
        {
            Baza baza = new Baza();
            Projekt projekt = NarediProjekt(baza);
            string datoteka = Path.Combine(baza.Mapa, "hisa.xml");
            // A plain .xml path gives an XML file whose root element is Projekt.
            Assert.True(projekt.ExportToXML(datoteka));
            XmlDocument xml = new XmlDocument();
            xml.Load(datoteka);
            Assert.Equal("Projekt", xml.DocumentElement.Name);

            // A second, empty database has no project with the same GUID, so the import keeps the
            // original GUID and mark instead of making a copy.
            Baza druga = new Baza();
            Projekt uvozen = Uvozi(datoteka, druga);
            Assert.Equal(0, SporocilnaOkna.Prikazanih);
            Assert.Equal(projekt.ProjektGUID, uvozen.ProjektGUID);
            Assert.Equal(projekt.OznakaProjekta, uvozen.OznakaProjekta);
            Assert.Equal("Hiša", uvozen.ImeProjekta);
            EnakaVsebina(projekt, uvozen);

            // Reopening through a new DataAccess shows that the import was written to the database
            // and is not only held in memory.
            Baza znova = druga.Znova();
            EnakaVsebina(projekt, Projekt.OdpriProjekt(uvozen.ProjektID, znova.DataAccess, znova.MaterialiManager, znova.KonstrukcijeManager));
            // Recalculating the imported project must reproduce the original results to 6
            // decimals.
            Assert.True(uvozen.IzracunajCelotenProjekt());
            Assert.Equal(projekt.QHnd, uvozen.QHnd, 6);
            Assert.Equal(projekt.Qp, uvozen.Qp, 6);
        }

        [Fact]
        public void ElementsWithoutAConstructionKeepNoneThroughExportAndImport()
        {
            Baza baza = new Baza();
            Projekt projekt = baza.NovProjekt();
            OvojStavbe ovoj = projekt.Cone[0].DodajOvojStavbe();
            // A new element with no construction chosen has an empty UMaxOpis.
            Assert.Equal(string.Empty, ovoj.UMaxOpis);
            projekt.Cone[0].DodajNeogrevanoKlet();
            projekt.SaveToRow();
            baza.DataAccess.Projekt.ShraniProjekt();
            string datoteka = Path.Combine(baza.Mapa, "brez.xml");
            Assert.True(projekt.ExportToXML(datoteka));

            Cona cona = Assert.Single(Uvozi(datoteka, new Baza()).Cone);
            // -1 is the construction ID the test expects for an element that had none.
            Assert.Equal(-1, Assert.Single(cona.OvojiStavbe).KonstrukcijaID);
            NeogrevanaKlet klet = Assert.Single(cona.NeogrevaneKleti);
            // All four construction references of the unheated basement must stay -1 as well.
            Assert.Equal(new[] { -1, -1, -1, -1 }, new[] { klet.WKonstrukcijaID, klet.RfKonstrukcijaID, klet.UfKonstrukcijaID, klet.UwKonstrukcijaID });
            Assert.Equal(0, SporocilnaOkna.Prikazanih);
        }

        [Fact]
        public void UnchosenAuxiliaryDevicesAndZonesStayUnchosenAfterImport()
        {
            Baza baza = new Baza();
            Projekt projekt = NarediProjekt(baza);
            SistemZaPripravoTopleVode topla = projekt.SistemZaPripravoTopleVode[0];
            PodsistemKurilnaNaprava kurilna = projekt.PodsistemiKurilnaNaprava[0];
            // Auxiliary devices and storage zones are set to -1, and each of these lists is then
            // expected to hold exactly one entry after import.
            topla.DodajPomoznoElektricnoNapravo().MocPomozneElektricneNapravePKNID = -1;
            kurilna.DodajPomoznoElektricnoNapravo().MocPomozneElektricneNapravePKNID = -1;
            topla.DodajHranilnikRazvod().IzbranaConaID = -1;
            kurilna.DodajAkumulatorRazvod().IzbranaConaID = -1;
            projekt.Cone[0].DodajHVACSistem().DodajGrelniRegisterHranilnikRazvod().IzbranaConaID = -1;
            projekt.SaveToRow();
            baza.DataAccess.Projekt.ShraniProjekt();
            string datoteka = Path.Combine(baza.Mapa, "hisa.xml");
            Assert.True(projekt.ExportToXML(datoteka));

            Projekt uvozen = Uvozi(datoteka, new Baza());
            Assert.Equal(-1, Assert.Single(uvozen.SistemZaPripravoTopleVode[0].PomozneElektricneNaprave).MocPomozneElektricneNapravePKNID);
            Assert.Equal(-1, Assert.Single(uvozen.PodsistemiKurilnaNaprava[0].PomozneElektricneNaprave).MocPomozneElektricneNapravePKNID);
            // After import an unchosen zone ID leaves IzbranaCona null instead of resolving to the
            // project's zone.
            Assert.Null(Assert.Single(uvozen.SistemZaPripravoTopleVode[0].HranilnikRazvod).IzbranaCona);
            Assert.Null(Assert.Single(uvozen.PodsistemiKurilnaNaprava[0].AkumulatorRazvod).IzbranaCona);
            Assert.Null(Assert.Single(Assert.Single(uvozen.Cone[0].HVACSistemi).GrelniRegisterRazvodHranilnika).IzbranaCona);
            Assert.Equal(0, SporocilnaOkna.Prikazanih);
        }

        [Fact]
        public void ZippedExportOfAProjectAlreadyThereIsCancelledCopiedOrReplaced()
        {
            Baza baza = new Baza();
            Projekt projekt = NarediProjekt(baza);
            string zip = Path.Combine(baza.Mapa, "hisa.prj");
            projekt.ExportToXML(zip);
            // The .prj path gives a ZIP archive, recognised by its first two bytes "PK".
            Assert.Equal("PK", new string(File.ReadAllBytes(zip).Take(2).Select(b => (char)b).ToArray()));
            // Records the count before the imports, so a dialog shown during the cancelled import
            // shows up as growth.
            int prikazanih = SporocilnaOkna.Prikazanih;

            // With Cancel the import returns null, a dialog is counted, and the database still
            // holds a single project.
            SporocilnaOkna.Odgovor = DialogResult.Cancel;
            Assert.Null(Uvozi(zip, baza));
            Assert.True(SporocilnaOkna.Prikazanih > prikazanih);
            Assert.Equal(1, baza.DataAccess.Projekt.GetProjektiCount());

            // With No the project is imported as a copy with a new GUID, the callback's mark and
            // name, and keys of its own.
            SporocilnaOkna.Odgovor = DialogResult.No;
            Projekt kopija = Uvozi(zip, baza);
            Assert.Equal("KOPIJA", kopija.OznakaProjekta);
            Assert.Equal("Kopija", kopija.ImeProjekta);
            Assert.NotEqual(projekt.ProjektGUID, kopija.ProjektGUID);
            EnakaVsebina(projekt, kopija);
            LastniKljuci(projekt, kopija);
            Assert.Equal(2, baza.DataAccess.Projekt.GetProjektiCount());
            // the own material is found in the database, not added again
            Assert.Single(baza.Znova().MaterialiManager.MaterialiMoji.Single(s => s.SkupinaMaterialaID == 110).Materiali);

            // With Yes the stored project is replaced and keeps its GUID, while the project count
            // stays at two.
            SporocilnaOkna.Odgovor = DialogResult.Yes;
            Projekt nadomestni = Uvozi(zip, baza);
            Assert.Equal(projekt.ProjektGUID, nadomestni.ProjektGUID);
            EnakaVsebina(projekt, nadomestni);
            Assert.Equal(2, baza.DataAccess.Projekt.GetProjektiCount());
            ProjektDataSet.ProjektiDataTable projekti = new ProjektDataSet.ProjektiDataTable();
            baza.DataAccess.Projekt.ProjektiTableAdapter.Fill(projekti);
            // The remaining IDs are exactly those of the copy and the replacement, so the original
            // ProjektID is gone and the replacement was stored under a new one.
            Assert.Equal(new[] { kopija.ProjektID, nadomestni.ProjektID }, projekti.Rows.Cast<ProjektDataSet.ProjektiRow>().Select(r => r.ProjektID).OrderBy(i => i));

            // A file with another root element and a Projekt declaring ExportFileVersion 14 are
            // both refused with null, and neither adds a project.
            string drugo = Path.Combine(baza.Mapa, "drugo.xml");
            File.WriteAllText(drugo, "<Konstrukcije />");
            Assert.Null(Uvozi(drugo, baza));
            string novejsi = Path.Combine(baza.Mapa, "novejsi.xml");
            File.WriteAllText(novejsi, "<Projekt><ExportFileVersion>14</ExportFileVersion></Projekt>");
            Assert.Null(Uvozi(novejsi, baza));
            Assert.Equal(2, baza.DataAccess.Projekt.GetProjektiCount());
        }

        [Fact]
        public void CertificateFilesHoldTheResultsAndTheScaleImagesArePng()
        {
            Baza baza = new Baza();
            Projekt projekt = NarediProjekt(baza);
            // The address is set after NarediProjekt has saved, and the EI file still carries it
            // under Projekt/Ulica.
            projekt.NaslovObjekta = "Cesta 1";
            string ei = Path.Combine(baza.Mapa, "hisa.EI.xml");
            string rei = Path.Combine(baza.Mapa, "hisa.REI.xml");
            Assert.True(projekt.ExportEIToXML(ei));
            Assert.True(projekt.ExportREIToXML(rei));

            XmlDocument eiXml = new XmlDocument();
            eiXml.Load(ei);
            Assert.Equal("Cesta 1", eiXml.SelectSingleNode("/xml/Projekt/Ulica").InnerText);
            // The usable area of 80 is written as the integer text "80".
            Assert.Equal("80", eiXml.SelectSingleNode("/xml/Cona/NetoPovrsina").InnerText);
            Assert.Equal(projekt.QHnd, XmlConvert.ToDouble(eiXml.SelectSingleNode("/xml/Izkaz[Naziv='QNH']/Vrednost").InnerText));
            Assert.Equal(projekt.Qp, XmlConvert.ToDouble(eiXml.SelectSingleNode("/xml/Izkaz[Naziv='Qp']/Vrednost").InnerText));
            XmlDocument reiXml = new XmlDocument();
            reiXml.Load(rei);
            Assert.Equal("Hiša", reiXml.SelectSingleNode("/reiXmlPrenos/nazivStavbe").InnerText);
            Assert.Equal(projekt.QHnd, XmlConvert.ToDouble(reiXml.SelectSingleNode("/reiXmlPrenos/QNH").InnerText));
            Assert.Equal(projekt.Qp, XmlConvert.ToDouble(reiXml.SelectSingleNode("/reiXmlPrenos/Qp").InnerText));
            // The REI file holds one zone, its wall under the element's description, and one
            // heating system.
            Assert.Equal("1", reiXml.SelectSingleNode("/reiXmlPrenos/rei/cone_num").InnerText);
            Assert.Equal("Južna stena", reiXml.SelectSingleNode("/reiXmlPrenos/rei/cone/cona/konstrukcije/konstrukcija/konstrukcija_ime").InnerText);
            Assert.Single(reiXml.SelectNodes("/reiXmlPrenos/rei/ogrevalni_sistemi/ogrevalni_sistem").Cast<XmlNode>());
            // A room regulation not chosen yet is written empty.
            projekt.Cone[0].PodsistemOgrevala[0].RegulacijaTemperatureProstoraPOFaktorID = -1;
            Assert.True(projekt.ExportREIToXML(rei));
            reiXml.Load(rei);
            // The empty text is the expected form of a regulation factor ID of -1.
            Assert.Equal("", reiXml.SelectSingleNode("/reiXmlPrenos/rei/cone/cona/os_ogrevala/os_ogrevala_cone/ogre_reg_1").InnerText);

            // Each chart image property must hold PNG bytes that decode to a non-empty bitmap.
            foreach (byte[] png in new[] { projekt.PotrebnaToplotaZaOgrevanjeImage, projekt.PotrebnaToplotaZaOgrevanjeImage2,
                projekt.DovedenaEnergijaZaDelovanjeStavbeImage, projekt.DovedenaEnergijaZaDelovanjeStavbeImage2,
                projekt.EmisijeCO2Image, projekt.PrimarnaEnergijaInEmisijeCO2Image })
            {
                // Bytes 1 to 3 of the PNG signature spell "PNG". Byte 0 is not a letter and is
                // skipped.
                Assert.Equal("PNG", new string(png.Skip(1).Take(3).Select(b => (char)b).ToArray()));
                using (Bitmap slika = new Bitmap(new MemoryStream(png)))
                    Assert.True(slika.Width > 0 && slika.Height > 0);
            }
            Assert.Equal(0, SporocilnaOkna.Prikazanih);
        }

        [Fact]
        public void CertificateFileGivesTheSubstationInputAndTheHotWaterGeneratorInputAndOutput()
        {
            Baza baza = new Baza();
            Projekt projekt = NarediProjekt(baza);
            // A district heating substation with a load, classes, operating days and a heat-input
            // entry is added next to the boiler.
            DaljinskoOgrevanje podpostaja = projekt.DodajDaljinskoOgrevanje();
            podpostaja.QPikaDO = 20;
            podpostaja.RazredIzolacijeToplotnePodpostajeDOID = 1;
            podpostaja.VrstaToplotnePodpostajeDOID = 1;
            podpostaja.DniObratovanjeToplotnePodpostajeNaTeden = 7;
            podpostaja.DodajVnesenoToploto();
            // ahead of the boiler, so that the substation delivers the heat
            PrioritetaElementa prioriteta = projekt.PrioriteteGeneratorjevToplote.Single(p => p.Element == podpostaja);
            // The entry is passed by ref, so the method may replace what the variable holds.
            projekt.PrioritetePremakniGor(ref prioriteta);
            SistemZaPripravoTopleVode topla = projekt.SistemZaPripravoTopleVode[0];
            // Before calculating, the hot-water need whose ID is 1 gets an A of 80.
            topla.PotrebePoTopliVodi.Single(p => p.SpecificnaDnevnaRabaEnergijeZaToploVodoSZPTVID == 1).A = 80;
            Assert.True(projekt.IzracunajCelotenProjekt());
            // These preconditions make the check meaningful: the substation delivered heat, and Qf
            // differs from Qwoutg, so the generator's two file fields cannot be mixed up
            // unnoticed.
            Assert.True(podpostaja.Qhing > 0);
            Assert.NotEqual(topla.Qf, topla.Qwoutg);
            string rei = Path.Combine(baza.Mapa, "hisa.REI.xml");
            Assert.True(projekt.ExportREIToXML(rei));

            XmlDocument xml = new XmlDocument();
            xml.Load(rei);
            // q_h_in_g must equal the substation's Qhing, q_w_in_g the hot-water system's Qf, and
            // q_w_out_g its Qwoutg.
            Assert.Equal(podpostaja.Qhing, XmlConvert.ToDouble(xml.SelectSingleNode("/reiXmlPrenos/rei/daljinska_ogrevanja/daljinsko_ogrevanje/q_h_in_g").InnerText));
            XmlNode generator = xml.SelectSingleNode("/reiXmlPrenos/rei/generatorji_toplote_tsv/generator_toplote_tsv");
            Assert.Equal(topla.Qf, XmlConvert.ToDouble(generator.SelectSingleNode("q_w_in_g").InnerText));
            Assert.Equal(topla.Qwoutg, XmlConvert.ToDouble(generator.SelectSingleNode("q_w_out_g").InnerText));
            Assert.Equal(0, SporocilnaOkna.Prikazanih);
        }

        [Fact]
        public void DuplicateHasItsOwnKeysAndTheSameContent()
        {
            Baza baza = new Baza();
            Projekt projekt = NarediProjekt(baza);
            // PodvojiProjekt returns the new project's ID, which is then opened through a fresh
            // DataAccess.
            int id = projekt.PodvojiProjekt("KOPIJA", "Kopija", false, null, null);

            Baza znova = baza.Znova();
            Projekt kopija = Projekt.OdpriProjekt(id, znova.DataAccess, znova.MaterialiManager, znova.KonstrukcijeManager);
            Assert.Equal("KOPIJA", kopija.OznakaProjekta);
            Assert.Equal("Kopija", kopija.ImeProjekta);
            Assert.NotEqual(projekt.ProjektGUID, kopija.ProjektGUID);
            EnakaVsebina(projekt, kopija);
            LastniKljuci(projekt, kopija);
            // The original, reopened from the database, must still match the copy, so duplicating
            // left it unchanged.
            EnakaVsebina(kopija, Projekt.OdpriProjekt(projekt.ProjektID, znova.DataAccess, znova.MaterialiManager, znova.KonstrukcijeManager));
            Assert.Equal(2, znova.DataAccess.Projekt.GetProjektiCount());
            Assert.Equal(0, SporocilnaOkna.Prikazanih);
        }

        [Fact]
        public void InstallationDataComeFromAnExportedProjectAndOtherFilesAreRefused()
        {
            Baza baza = new Baza();
            Projekt projekt = NarediProjekt(baza);
            // SPTE and geothermal systems are added on top of NarediProjekt's systems and are
            // expected to arrive through the installation import.
            projekt.DodajSPTE();
            projekt.DodajGeotermalnaEnergija();
            string datoteka = Path.Combine(baza.Mapa, "hisa.xml");
            projekt.ExportToXML(datoteka);

            Baza druga = new Baza();
            Projekt drug = druga.NovProjekt();
            // Only installation data are taken: the systems and the zone's QPikaN of 5000 arrive,
            // but no envelope elements do.
            Assert.True(drug.UvoziPodatkeOStrojnihInstalacijah(datoteka, false, null, null));
            PovezaniSistemi(drug);
            Assert.Single(drug.SPTE);
            Assert.Single(drug.GeotermalnaEnergija);
            Assert.Equal(5000, drug.Cone[0].QPikaN);
            Assert.Empty(drug.Cone[0].OvojiStavbe);

            // Reopening shows that the imported systems and their links were written to the
            // database.
            Baza znova = druga.Znova();
            PovezaniSistemi(Projekt.OdpriProjekt(drug.ProjektID, znova.DataAccess, znova.MaterialiManager, znova.KonstrukcijeManager));

            // A wrong root element, text that is not XML, and ExportFileVersion 14 are each
            // refused with false.
            string drugo = Path.Combine(baza.Mapa, "drugo.xml");
            File.WriteAllText(drugo, "<Konstrukcije />");
            Assert.False(drug.UvoziPodatkeOStrojnihInstalacijah(drugo, false, null, null));
            string neXml = Path.Combine(baza.Mapa, "ni.xml");
            File.WriteAllText(neXml, "ni xml");
            Assert.False(drug.UvoziPodatkeOStrojnihInstalacijah(neXml, false, null, null));
            string novejsi = Path.Combine(baza.Mapa, "novejsi.xml");
            File.WriteAllText(novejsi, "<Projekt><ExportFileVersion>14</ExportFileVersion></Projekt>");
            Assert.False(drug.UvoziPodatkeOStrojnihInstalacijah(novejsi, false, null, null));
            // The single distribution shows that the refused files added no systems, and
            // Prikazanih shows that no dialog was counted.
            Assert.Single(drug.PodsistemiRazvodOgrevalnegaSistema);
            Assert.Equal(0, SporocilnaOkna.Prikazanih);
        }
    }
}
