/*
 * Checks the U-value, condensation and export/import paths of materials and constructions, each
 * against a fresh Baza. Two helpers add an own material in group 110, and a wall of type 100 built
 * from alternating material ID and thickness arguments that is then computed, so each case starts
 * from the shipped data plus only what it adds. Saved state is checked by reading it back through
 * Znova. Message windows are checked through the SporocilnaOkna.Prikazanih counter, which is
 * expected at zero where nothing was reported.
 */
using System.IO;
using System.Linq;
using Telnolio.ProjektObjects;
using Telnolio.Utils;
using Xunit;

namespace Telnolio.Tests
{
    /// <summary>Materials and constructions, their U-value and diffusion check, export and import.</summary>
    public class KonstrukcijeTests
    {
        // Shipped general materials (ProjektData.sql): MaterialID = group * 4000000 + n.
        const int ArmiraniBeton = 200000001;        // lambda 2.3, mu 80
        const int Mavcnokartonska = 240000001;      // lambda 0.25
        const int GlinaInMelj = 120000002;          // lambda 1.5, mu 50, X 15 of at most 20 %
        const int EPS = 440000001;                  // lambda 0.039, mu 60
        const int KamenaVolna = 440000004;          // lambda 0.037, mu 1
        const int KamenaVolnaPlosce = 440000008;    // allowed thicknesses, 15 cm: lambda 0.036
        const double Rsi = 0.13, Rse = 0.04;        // horizontal heat flow (SmeriToplotnegaToka 1)

        /// <summary>
        /// Adds a material to the one own group with ID 110; Single throws unless exactly one such
        /// group exists. The fixed density, specific heat and diffusion resistance are the values
        /// the export case later expects back after import.
        /// </summary>
        static Material MojMaterial(MaterialiManager materiali, string ime, double lambda)
        {
            Material material = materiali.MaterialiMoji.Single(s => s.SkupinaMaterialaID == 110).DodajMaterial();
            material.Ime = ime;
            material.ToplotnaPrevodnost = lambda;
            material.Gostota = 40;
            material.SpecificnaToplota = 1030;
            material.DifuzijskaUpornost = 2;
            return material;
        }

        /// <summary>
        /// Takes pairs of a boxed int material ID and a boxed double thickness in centimetres. The
        /// casts unbox exactly, so a thickness written as 20 instead of 20.0 throws
        /// InvalidCastException, and an odd argument count throws IndexOutOfRangeException. Layers
        /// are added in argument order, and Izracunaj runs once after the last one.
        /// </summary>
        static Konstrukcija MojaKonstrukcija(KonstrukcijeManager konstrukcije, params object[] plasti)
        {
            Konstrukcija konstrukcija = konstrukcije.TipiKonstrukcijMoje.Single(t => t.TipKonstrukcijeID == 100).DodajKonstrukcijo();
            konstrukcija.OpisKonstrukcije = "Zunanja stena";
            for (int i = 0; i < plasti.Length; i += 2)
                konstrukcija.DodajPlast((int)plasti[i]).Debelina = (double)plasti[i + 1];
            konstrukcija.Izracunaj();
            return konstrukcija;
        }

        [Fact]
        public void OwnMaterialsAndConstructionAreSavedReloadedAndGiveTheLayersU()
        {
            Baza baza = new Baza();
            // A fresh database has 19 own material groups, which the refusal case shows are all
            // empty, while the shipped general groups already hold materials.
            Assert.Equal(19, baza.MaterialiManager.MaterialiMoji.Count);
            Assert.Contains(baza.MaterialiManager.MaterialiTormedexInSplosni, s => s.Materiali.Count > 0);
            Material material = MojMaterial(baza.MaterialiManager, "Moja izolacija", 0.033);
            // The allowed thickness of 12 cm carries its own conductivity of 0.031, which replaces
            // the material's 0.033 for a layer exactly that thick.
            DovoljenaVrednostiDebelineMateriala debelina = material.DodajDovoljenoDebelino();
            debelina.DovoljenaVrednostDebeline = 12;
            debelina.ToplotnaPrevodnost = 0.031;
            Assert.True(baza.MaterialiManager.Shrani());

            // Inside to outside; a material with allowed thicknesses takes the conductivity given
            // for the layer's thickness, and gives no resistance at a thickness it does not allow.
            Konstrukcija konstrukcija = MojaKonstrukcija(baza.KonstrukcijeManager,
                Mavcnokartonska, 1.25, ArmiraniBeton, 20.0, material.MaterialID, 12.0, KamenaVolnaPlosce, 15.0);
            // Thicknesses are in centimetres and divided by 100 for each resistance: 0.13 + 0.05 +
            // 0.087 + 3.871 + 4.167 + 0.04 ≈ 8.345 m²K/W, so U ≈ 0.120 W/m²K.
            double u = 1 / (Rsi + 0.0125 / 0.25 + 0.20 / 2.3 + 0.12 / 0.031 + 0.15 / 0.036 + Rse);
            Assert.Equal(u, konstrukcija.U, 10);
            Assert.Equal(0, konstrukcija.NapakaID);
            // Neither 10 nor 14 cm is an allowed thickness, so both insulation layers drop out of
            // the sum: 0.13 + 0.05 + 0.087 + 0.04 ≈ 0.307, giving U ≈ 3.26.
            konstrukcija.PlastiKonstrukcije[2].Debelina = 10;
            konstrukcija.PlastiKonstrukcije[3].Debelina = 14;
            konstrukcija.Izracunaj();
            Assert.Equal(1 / (Rsi + 0.0125 / 0.25 + 0.20 / 2.3 + Rse), konstrukcija.U, 10);
            Assert.Equal(1400, konstrukcija.NapakaID); // above UMax 0.28 of exterior walls
            // The allowed thicknesses are restored and recomputed before saving, so the stored U
            // equals u again.
            konstrukcija.PlastiKonstrukcije[2].Debelina = 12;
            konstrukcija.PlastiKonstrukcije[3].Debelina = 15;
            konstrukcija.Izracunaj();
            Assert.True(baza.KonstrukcijeManager.Shrani());

            // Znova gives a second Baza whose managers are read from what was saved, so the
            // assertions below check persistence rather than the objects already in memory.
            Baza znova = baza.Znova();
            Material nalozen = znova.MaterialiManager.FindMaterialByMaterialID(material.MaterialID);
            Assert.Equal("Moja izolacija", nalozen.Ime);
            Assert.Equal(0.031, nalozen.DovoljeneDebelineMateriala.Single().ToplotnaPrevodnost);
            Konstrukcija ponovno = znova.KonstrukcijeManager.TipiKonstrukcijMoje.Single(t => t.TipKonstrukcijeID == 100).Konstrukcije.Single();
            Assert.Equal(u, ponovno.U, 10);
            Assert.Equal(new[] { 1.25, 20, 12, 15 }, ponovno.PlastiKonstrukcije.Select(p => p.Debelina));
            // The reloaded layer must refer to the same Material instance that the reloaded
            // manager returns.
            Assert.Same(nalozen, ponovno.PlastiKonstrukcije[2].Material);
            // Recomputing from the reloaded layers must reproduce the stored U.
            ponovno.Izracunaj();
            Assert.Equal(u, ponovno.U, 10);
            Assert.Equal(0, SporocilnaOkna.Prikazanih);
        }

        [Fact]
        public void CondensingProjectConstructionGivesMonthlyResultsAndTheGraph()
        {
            Baza baza = new Baza();
            Projekt projekt = baza.NovProjekt();
            TipKonstrukcij stene = projekt.TipiKonstrukcijProjektne.Single(t => t.TipKonstrukcijeID == 100);

            // Vapour-open insulation inside a vapour-tight concrete wall condenses in winter.
            KonstrukcijaProjekta kondenzira = (KonstrukcijaProjekta)stene.DodajKonstrukcijo();
            kondenzira.DodajPlast(Mavcnokartonska).Debelina = 1.25;
            kondenzira.DodajPlast(KamenaVolna).Debelina = 10;
            kondenzira.DodajPlast(ArmiraniBeton).Debelina = 20;
            // Insulation outside the concrete does not.
            KonstrukcijaProjekta suha = (KonstrukcijaProjekta)stene.DodajKonstrukcijo();
            suha.DodajPlast(ArmiraniBeton).Debelina = 20;
            suha.DodajPlast(EPS).Debelina = 15;

            // Monthly calculation of a new project (TipIzracunaID 1).
            Assert.False(kondenzira.Izracunaj());
            // The flag falls on the concrete at index 2, behind the vapour-open rock wool (mu 1),
            // and not on the plasterboard.
            Assert.Equal(1402, kondenzira.NapakaID);
            Assert.True(kondenzira.PlastiKonstrukcije[2].Kondenzacija);
            Assert.False(kondenzira.PlastiKonstrukcije[0].Kondenzacija);
            // PlastiZaKondenzacijo holds the layers the monthly balance tracks, each with 12
            // monthly results; for the concrete layer, gacc is already above zero in the first
            // month.
            Assert.Contains(kondenzira.PlastiZaKondenzacijo, p => p.Plast == kondenzira.PlastiKonstrukcije[2] && p.MesecniRezultati[0].gacc > 0);
            Assert.All(kondenzira.PlastiZaKondenzacijo, p => Assert.Equal(12, p.MesecniRezultati.Count));
            Assert.True(suha.Izracunaj());
            Assert.Equal(0, suha.NapakaID);
            Assert.Equal("V konstrukciji ne pride do kondenzacije", suha.KondenzacijaOpis);

            // Design case with its graph.
            projekt.TipIzracunaID = 4;
            // Changing TipIzracunaID on the project is enough: the next Izracunaj on the same
            // construction runs the design case without its layers being added again.
            kondenzira.Izracunaj();
            Assert.StartsWith("Do kondenzacije pride v plasti 2", kondenzira.KondenzacijaOpis);
            // The design-case graph has three curves, and GrafDifuzije renders it as PNG,
            // recognised here by the four-byte signature.
            Assert.Equal(3, kondenzira.GrafDifuzijeGraphPane.CurveList.Count);
            byte[] graf = kondenzira.GrafDifuzije;
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, graf.Take(4));
            // A construction of type 600 that has just been added and has no layers gives a null
            // graph.
            Assert.Null(projekt.TipiKonstrukcijProjektne.Single(t => t.TipKonstrukcijeID == 600).DodajKonstrukcijo().GrafDifuzije);
            Assert.Equal(0, SporocilnaOkna.Prikazanih);
        }

        [Fact]
        public void IgnoredLayerIsLeftOutOfTheDesignCaseTemperatures()
        {
            Projekt projekt = new Baza().NovProjekt();
            projekt.TipIzracunaID = 4;
            TipKonstrukcij stene = projekt.TipiKonstrukcijProjektne.Single(t => t.TipKonstrukcijeID == 100);
            KonstrukcijaProjekta brez = (KonstrukcijaProjekta)stene.DodajKonstrukcijo();
            brez.DodajPlast(ArmiraniBeton).Debelina = 20;
            brez.DodajPlast(EPS).Debelina = 15;
            // The same wall with a rock-wool layer that is not counted between concrete and insulation.
            KonstrukcijaProjekta z = (KonstrukcijaProjekta)stene.DodajKonstrukcijo();
            z.DodajPlast(ArmiraniBeton).Debelina = 20;
            PlastKonstrukcije neUpostevana = z.DodajPlast(KamenaVolna);
            neUpostevana.Debelina = 5;
            // NeUpostevaj keeps the layer in PlastiKonstrukcije, so the EPS moves from index 1 to
            // index 2, but the temperature at its outer face must not change.
            neUpostevana.NeUpostevaj = true;
            z.DodajPlast(EPS).Debelina = 15;

            Assert.True(brez.Izracunaj());
            bool ustreza = z.Izracunaj();
            Assert.Equal(brez.PlastiKonstrukcije[1].TemperaturaNaZunanjiStraniSloja, z.PlastiKonstrukcije[2].TemperaturaNaZunanjiStraniSloja, 10);
            Assert.Equal("V konstrukciji ne pride do kondenzacije", z.KondenzacijaOpis);
            Assert.True(ustreza);
        }

        [Fact]
        public void DesignCaseDryingTooLongInACondensationZoneFailsTheConstruction()
        {
            Projekt projekt = new Baza().NovProjekt();
            projekt.TipIzracunaID = 4;
            // Plasterboard and clay both condense; the clay stays under its maximum moisture content
            // but takes more than 60 days to dry.
            KonstrukcijaProjekta k = (KonstrukcijaProjekta)projekt.TipiKonstrukcijProjektne.Single(t => t.TipKonstrukcijeID == 100).DodajKonstrukcijo();
            k.DodajPlast(Mavcnokartonska).Debelina = 3;
            k.DodajPlast(GlinaInMelj).Debelina = 10;
            k.DodajPlast(ArmiraniBeton).Debelina = 10;

            bool ustreza = k.Izracunaj();
            // With two condensing layers, the text names a zone instead of a single layer, and the
            // failure code is 1401 rather than the 1402 of the monthly case.
            Assert.StartsWith("Do kondenzacije pride v coni", k.KondenzacijaOpis);
            Assert.Equal(1401, k.NapakaID);
            Assert.False(ustreza);
        }

        [Fact]
        public void OwnConstructionsAndMaterialsAreExportedAndImportedIntoAFreshDatabase()
        {
            Baza baza = new Baza();
            Material material = MojMaterial(baza.MaterialiManager, "Moja izolacija", 0.033);
            material.DodajDovoljenoDebelino().ToplotnaPrevodnost = 0.032;
            Assert.True(baza.MaterialiManager.Shrani());
            // The 1 cm layer matches the added entry's allowed thickness (1, as asserted after
            // import), so its conductivity is 0.032.
            Konstrukcija konstrukcija = MojaKonstrukcija(baza.KonstrukcijeManager, ArmiraniBeton, 20.0, material.MaterialID, 1.0);
            Assert.True(baza.KonstrukcijeManager.Shrani());
            string konstrukcije = Path.Combine(baza.Mapa, "konstrukcije.zip");
            string materiali = Path.Combine(baza.Mapa, "materiali.xml");
            // Constructions are exported to a zip and own materials to an XML file, and each
            // export shows one message window.
            TormedexUtils.IzvoziKonstrukcije(baza.KonstrukcijeManager.TipiKonstrukcijMoje, konstrukcije);
            TormedexUtils.IzvoziMateriale(baza.MaterialiManager.MaterialiMoji, materiali);
            Assert.Equal(2, SporocilnaOkna.Prikazanih);

            // The fresh database already has an own insulation, so the imported one gets a new ID
            // and the imported layer must follow it.
            Baza druga = new Baza();
            Material obstojeci = MojMaterial(druga.MaterialiManager, "Obstoječa", 0.04);
            Assert.True(druga.MaterialiManager.Shrani());
            TormedexUtils.UvoziMojeKonstrukcije(konstrukcije, druga.MaterialiManager, druga.KonstrukcijeManager);
            Assert.Equal(1, SporocilnaOkna.Prikazanih);
            Baza drugaZnova = druga.Znova();
            Konstrukcija uvozena = drugaZnova.KonstrukcijeManager.TipiKonstrukcijMoje.Single(t => t.TipKonstrukcijeID == 100).Konstrukcije.Single();
            Assert.Equal("Zunanja stena", uvozena.OpisKonstrukcije);
            Assert.Equal(konstrukcija.U, uvozena.U, 10);
            Material uvozen = uvozena.PlastiKonstrukcije[1].Material;
            Assert.NotEqual(obstojeci.MaterialID, uvozen.MaterialID);
            Assert.Equal("Moja izolacija", uvozen.Ime);

            // Importing only the materials file into a third database must recreate exactly one
            // own material with every value, including its allowed thickness and that thickness's
            // conductivity.
            Baza tretja = new Baza();
            TormedexUtils.UvoziMojeMateriale(materiali, tretja.MaterialiManager);
            Assert.Equal(1, SporocilnaOkna.Prikazanih);
            Material m = tretja.Znova().MaterialiManager.MaterialiMoji.SelectMany(s => s.Materiali).Single();
            Assert.Equal(new object[] { "Moja izolacija", 0.033, 40.0, 1030.0, 2.0, 1.0, 0.032 },
                new object[] { m.Ime, m.ToplotnaPrevodnost, m.Gostota, m.SpecificnaToplota, m.DifuzijskaUpornost,
                    m.DovoljeneDebelineMateriala.Single().DovoljenaVrednostDebeline, m.DovoljeneDebelineMateriala.Single().ToplotnaPrevodnost });
        }

        [Fact]
        public void FileWithoutExportIsRefusedWithItsMessage()
        {
            Baza baza = new Baza();
            string besedilo = Path.Combine(baza.Mapa, "besedilo.txt");
            File.WriteAllText(besedilo, "ni izvoz");
            string materiali = Path.Combine(baza.Mapa, "materiali.xml");
            TormedexUtils.IzvoziMateriale(baza.MaterialiManager.MaterialiMoji, materiali);
            // The reset discards the export message, so the count below covers only the three
            // refused imports, one message each.
            SporocilnaOkna.Prikazanih = 0;

            TormedexUtils.UvoziMojeKonstrukcije(besedilo, baza.MaterialiManager, baza.KonstrukcijeManager);
            // A valid materials XML is still refused as a constructions import, so the two export
            // kinds are told apart.
            TormedexUtils.UvoziMojeKonstrukcije(materiali, baza.MaterialiManager, baza.KonstrukcijeManager);
            TormedexUtils.UvoziMojeMateriale(besedilo, baza.MaterialiManager);
            Assert.Equal(3, SporocilnaOkna.Prikazanih);
            // A refused import adds nothing: every own construction type and material group stays
            // empty.
            Assert.All(baza.KonstrukcijeManager.TipiKonstrukcijMoje, t => Assert.Empty(t.Konstrukcije));
            Assert.All(baza.MaterialiManager.MaterialiMoji, s => Assert.Empty(s.Materiali));
        }
    }
}
