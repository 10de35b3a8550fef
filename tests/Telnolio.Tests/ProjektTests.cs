/*
 * Checks the project lifecycle against a fresh Baza. NovProjekt creates and stores a row together
 * with climate values, radiation, one energy carrier and one zone. A saved project is reopened
 * through Znova and OdpriProjekt, then deleted together with its dependent rows.
 * FillPodnebnePodatkeInSoncnaSevanja refills the climate values from the X and Y location unless
 * LastniPodnebniPodatki is set.
 */
using System.Linq;
using Telnolio.DataSets;
using Telnolio.ProjektObjects;
using Xunit;

namespace Telnolio.Tests
{
    /// <summary>New, open, save and delete a project, and its climate data.</summary>
    public class ProjektTests
    {
        [Fact]
        public void NovProjektSavesTheRowAndFillsClimateCarrierAndZone()
        {
            Baza baza = new Baza();
            Projekt projekt = baza.NovProjekt();

            Assert.True(projekt.ProjektID > 0);
            Assert.Equal("NOVPROJEKT0", projekt.OznakaProjekta);
            // NovProjekt writes the row immediately, so the database counts one project before any
            // explicit save.
            Assert.Equal(1, baza.DataAccess.Projekt.GetProjektiCount());
            // Ljubljana's climate row and its solar radiation, 8 orientations at every tilt.
            Assert.Equal(-13, projekt.ProjektnaTemperatura);
            Assert.Equal(-5, projekt.ZunanjaTemperatura);
            Assert.NotEqual(0, projekt.PovprecnaTemperaturaJulij);
            Assert.NotEmpty(projekt.SoncnaSevanjaProjekta);
            EnergentProjekta energent = Assert.Single(projekt.EnergentiProjekta);
            // The only energy carrier is also set as the heating carrier.
            Assert.Equal(energent.EnergentProjektaID, projekt.EnergentZaOgrevanjeEnergentProjektaID);
            Assert.Single(projekt.Cone);
        }

        [Fact]
        public void ProjectIsSavedOpenedAgainAndDeleted()
        {
            Baza baza = new Baza();
            Projekt projekt = baza.NovProjekt();
            projekt.ImeProjekta = "Hiša";
            projekt.DodajCono();
            // SaveToRow copies the properties into the data row before ShraniProjekt writes the
            // dataset; without it, the new name would not be stored.
            projekt.SaveToRow();
            baza.DataAccess.Projekt.ShraniProjekt();
            // NovProjekt's zone plus the added one gives two IDs, captured here for comparison
            // with the reopened project.
            int[] cone = projekt.Cone.Select(c => c.ConaID).ToArray();

            Baza znova = baza.Znova();
            Projekt odprt = Projekt.OdpriProjekt(projekt.ProjektID, znova.DataAccess, znova.MaterialiManager, znova.KonstrukcijeManager);
            Assert.Equal("Hiša", odprt.ImeProjekta);
            Assert.Equal(projekt.OznakaProjekta, odprt.OznakaProjekta);
            Assert.Equal(cone, odprt.Cone.Select(c => c.ConaID).ToArray());
            Assert.Equal(projekt.SoncnaSevanjaProjekta.Count, odprt.SoncnaSevanjaProjekta.Count);

            // Deleting the project also removes its solar radiation and zone rows, which are
            // checked through their own table adapters.
            znova.DataAccess.Projekt.BrisiProjekt(projekt.ProjektID);
            Assert.Equal(0, znova.DataAccess.Projekt.GetProjektiCount());
            Assert.Empty(znova.DataAccess.Projekt.SoncnaSevanjaProjektaTableAdapter.GetDataByProjektID(projekt.ProjektID));
            ProjektDataSet.ConeDataTable ostanek = new ProjektDataSet.ConeDataTable();
            znova.DataAccess.Projekt.ConeTableAdapter.FillByProjektID(ostanek, projekt.ProjektID);
            Assert.Empty(ostanek);
        }

        [Fact]
        public void ClimateDataFollowsTheLocationUnlessOwnDataIsKept()
        {
            Baza baza = new Baza();
            Projekt projekt = baza.NovProjekt();
            // The January value is kept to show that moving the location changes it.
            double ljubljanaJanuar = projekt.PovprecnaTemperaturaJanuar;

            // Maribor
            projekt.X = 157500;
            projekt.Y = 549500;
            projekt.FillPodnebnePodatkeInSoncnaSevanja();
            Assert.NotEqual(ljubljanaJanuar, projekt.PovprecnaTemperaturaJanuar);
            Assert.NotEmpty(projekt.SoncnaSevanjaProjekta);

            // Own climate data stays when the location changes.
            projekt.LastniPodnebniPodatki = true;
            projekt.PovprecnaTemperaturaJanuar = 3.5;
            projekt.X = 100500;
            projekt.Y = 461500;
            projekt.FillPodnebnePodatkeInSoncnaSevanja();
            Assert.Equal(3.5, projekt.PovprecnaTemperaturaJanuar);
        }

        [Fact]
        public void LocationWithoutClimateRowLeavesZerosAndNoRadiation()
        {
            Baza baza = new Baza();
            Projekt projekt = baza.NovProjekt();
            // No climate row matches these coordinates, so the values are zeroed and the radiation
            // is cleared both from the project's list and from the dataset table.
            projekt.X = 30000;
            projekt.Y = 600000;
            projekt.FillPodnebnePodatkeInSoncnaSevanja();
            Assert.Equal(0, projekt.PovprecnaTemperaturaJanuar);
            Assert.Equal(0, projekt.LetniTemperaturniPrimankljaj);
            Assert.Empty(projekt.SoncnaSevanjaProjekta);
            Assert.Empty(baza.DataAccess.Projekt.ProjektDataSet.SoncnaSevanjaProjekta.Select());
        }
    }
}
