/*
 * Tests the typed table adapters and the codebook query adapters, with a fresh Baza in each test.
 * The element test takes one row through insert, read back, update and delete, and checks that its
 * temporary negative key becomes the database key on Update. The other tests check that each
 * filtered Fill or GetData returns exactly the rows whose key matches, comparing counts with the
 * codebook tables already loaded in SifrantiDataSet.
 */
using System.Linq;
using Telnolio.DataSets;
using Telnolio.ProjektObjects;
using Xunit;

namespace Telnolio.Tests
{
    /// <summary>The designer-style table adapters and the codebook adapters on a database made from the SQL text.</summary>
    public class AdapterTests
    {
        [Fact]
        public void ElementAdapterInsertsWithItsNewKeyThenUpdatesAndDeletes()
        {
            Baza baza = new Baza();
            Projekt projekt = baza.NovProjekt();
            ProjektDataSet.TockovniToplotniMostoviDataTable tabela = baza.DataAccess.Projekt.ProjektDataSet.TockovniToplotniMostovi;
            var adapter = baza.DataAccess.Projekt.TockovniToplotniMostoviTableAdapter;

            ProjektDataSet.TockovniToplotniMostoviRow row = tabela.NewTockovniToplotniMostoviRow();
            row.ProjektID = projekt.ProjektID;
            row.ConaID = projekt.Cone[0].ConaID;
            row.ElementTip = 3;
            row.SifraElementa = "T1";
            row.TockovnaToplotnaPrehodnost = 0.25;
            row.SteviloToplotnihMostov = 4;
            tabela.AddTockovniToplotniMostoviRow(row);
            // A row added to the table carries a negative key until Update; the test expects
            // Update to write back the positive key the database assigned.
            Assert.True(row.ElementID < 0);
            adapter.Update(row);
            Assert.True(row.ElementID > 0);

            // Single requires exactly one stored row for this project, so the insert happened
            // once, under the new key.
            ProjektDataSet.TockovniToplotniMostoviRow prebran = adapter.GetDataByProjektID(projekt.ProjektID).Cast<ProjektDataSet.TockovniToplotniMostoviRow>().Single();
            Assert.Equal(row.ElementID, prebran.ElementID);
            Assert.Equal("T1", prebran.SifraElementa);
            Assert.Equal(0.25, prebran.TockovnaToplotnaPrehodnost);

            row.SteviloToplotnihMostov = 7;
            // Updating the edited row changes the stored row in place, where the read back expects
            // the new value 7.
            adapter.Update(row);
            Assert.Equal(7, adapter.GetDataByProjektID(projekt.ProjektID)[0].SteviloToplotnihMostov);

            row.Delete();
            // Delete only marks the row; Update on the table sends the deletion, after which the
            // project has no rows.
            adapter.Update(tabela);
            Assert.Empty(adapter.GetDataByProjektID(projekt.ProjektID));
        }

        [Fact]
        public void FillByProjektIDSelectsOnlyThatProject()
        {
            Baza baza = new Baza();
            Projekt prvi = baza.NovProjekt();
            Projekt drugi = baza.NovProjekt();
            var adapter = baza.DataAccess.Projekt.SoncnaSevanjaProjektaTableAdapter;
            ProjektDataSet.SoncnaSevanjaProjektaDataTable sevanja = adapter.GetDataByProjektID(drugi.ProjektID);
            Assert.Equal(drugi.SoncnaSevanjaProjekta.Count, sevanja.Count);
            Assert.All(sevanja.Cast<ProjektDataSet.SoncnaSevanjaProjektaRow>(), r => Assert.Equal(drugi.ProjektID, r.ProjektID));
            // Distinct IDs give the filter check its meaning, because with equal IDs the rows of
            // both projects would pass it.
            Assert.NotEqual(prvi.ProjektID, drugi.ProjektID);
        }

        [Fact]
        public void CodebookQueriesSelectTheRowsTheyName()
        {
            DataAccess dataAccess = new Baza().DataAccess;
            SifrantiDataSet sifranti = dataAccess.Sifranti.SifrantiDataSet;

            SifrantiDataSet.PodnebniPodatkiDataTable podnebni = new SifrantiDataSet.PodnebniPodatkiDataTable();
            dataAccess.Sifranti.PodnebniPodatkiTableAdapter.FillByXY(podnebni, 157500, 549500);
            SifrantiDataSet.PodnebniPodatkiRow maribor = podnebni.Cast<SifrantiDataSet.PodnebniPodatkiRow>().Single();
            Assert.Equal(157500, maribor.X);
            Assert.Equal(549500, maribor.Y);
            int soncnoSevanjeID = maribor.SoncnoSevanjeID;
            // The swapped pair matches nothing and the table is empty afterwards, so each fill
            // replaces the rows of the one before.
            dataAccess.Sifranti.PodnebniPodatkiTableAdapter.FillByXY(podnebni, 549500, 157500);
            Assert.Empty(podnebni);

            SifrantiDataSet.SplosniEnergentiDataTable energenti = dataAccess.Sifranti.SplosniEnergentiTableAdapter.GetDataByOriginalID(6);
            // The query result must match, by count, the loaded codebook rows with OriginalID 6,
            // and the key -1 must give no rows.
            Assert.Equal(sifranti.SplosniEnergenti.Cast<SifrantiDataSet.SplosniEnergentiRow>().Count(r => r.OriginalID == 6), energenti.Count);
            Assert.All(energenti.Cast<SifrantiDataSet.SplosniEnergentiRow>(), r => Assert.Equal(6, r.OriginalID));
            Assert.Empty(dataAccess.Sifranti.SplosniEnergentiTableAdapter.GetDataByOriginalID(-1));

            SifrantiDataSet.SoncnaSevanjaDataTable sevanja = new SifrantiDataSet.SoncnaSevanjaDataTable();
            // The ID read from the PodnebniPodatki row must select fewer rows than the whole
            // table, so the filter really narrows the result.
            dataAccess.Sifranti.SoncnaSevanjaTableAdapter.FillBySoncnoSevanjeID(sevanja, soncnoSevanjeID);
            Assert.Equal(sifranti.SoncnaSevanja.Cast<SifrantiDataSet.SoncnaSevanjaRow>().Count(r => r.SoncnoSevanjeID == soncnoSevanjeID), sevanja.Count);
            Assert.True(sevanja.Count < sifranti.SoncnaSevanja.Count);
        }
    }
}
