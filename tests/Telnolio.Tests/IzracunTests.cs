/*
 * Builds projects in memory through a Baza, fills the default zone with envelope, ground and
 * system elements, runs IzracunajCelotenProjekt and asserts on the yearly, monthly and per-element
 * results it leaves on those objects. The static helpers create the shared pieces: constructions
 * from layer pairs, envelope elements, the sized default zone, a project with one insulated wall,
 * and the codebook gas carrier. Each test creates its own Baza and project, then follows the same
 * order: set inputs, calculate, assert, change one input, recalculate and compare with the value
 * kept from the first run. Most tests also check that SporocilnaOkna.Prikazanih stays zero after a
 * run.
 */
using System;
using System.Linq;
using Telnolio.DataSets;
using Telnolio.ProjektObjects;
using Telnolio.ProjektObjects.ConaObjects;
using Telnolio.Utils;
using Xunit;

namespace Telnolio.Tests
{
    /// <summary>The whole-project calculation, its results and its data checks.</summary>
    public class IzracunTests
    {
        // Shipped general materials (ProjektData.sql).
        const int ApnenocementnaMalta = 80000001;
        const int VotlaOpeka = 40000002;
        const int EPS = 440000001;
        const int ArmiraniBeton = 200000001;
        const int KamenaVolna = 440000004;
        const int CementniEstrih = 200000003;
        const int XPS = 440000003;

        /// <summary>
        /// Adds a construction of the project type whose TipKonstrukcijeID matches; Single throws
        /// if that type is absent or listed twice. plasti is a flat list of (material ID,
        /// thickness) pairs, so (VotlaOpeka, 29, EPS, 15) gives two layers, brick then EPS, and no
        /// pairs give a construction with no layers, as the window uses.
        /// </summary>
        static Konstrukcija Konstrukcija(Projekt projekt, int tipKonstrukcijeID, params double[] plasti)
        {
            Konstrukcija konstrukcija = projekt.TipiKonstrukcijProjektne.Single(t => t.TipKonstrukcijeID == tipKonstrukcijeID).DodajKonstrukcijo();
            // Steps by two so that each pass reads one material ID and the thickness after it; an
            // odd count would read past the end of the array.
            for (int i = 0; i < plasti.Length; i += 2)
                konstrukcija.DodajPlast((int)plasti[i]).Debelina = plasti[i + 1];
            return konstrukcija;
        }

        /// <summary>
        /// Adds an envelope element to the zone and returns it so callers can adjust it further.
        /// </summary>
        static OvojStavbe Ovoj(Cona cona, Konstrukcija konstrukcija, double povrsina, double naklon, byte usmeritevID)
        {
            OvojStavbe ovoj = cona.DodajOvojStavbe();
            // A null construction leaves KonstrukcijaID unset, which is how the error test builds
            // an envelope element with no construction.
            if (konstrukcija != null)
                ovoj.KonstrukcijaID = konstrukcija.KonstrukcijaID;
            ovoj.Povrsina = povrsina;
            ovoj.Naklon = naklon;
            ovoj.UsmeritevID = usmeritevID;
            return ovoj;
        }

        /// <summary>A new project's default zone with its size and design heat load.</summary>
        static Cona PrivzetaCona(Projekt projekt)
        {
            // Relies on a new project already holding one zone at index 0; the net heated volume,
            // 400, is the figure the VAV test uses as its one-air-change flow.
            Cona cona = projekt.Cone[0];
            cona.BrutoOgrevanaProstornina = 500;
            cona.NetoOgrevanaProstornina = 400;
            cona.UporabnaPovrsina = 150;
            // QPikaN is set directly here, so every test that uses this zone runs with the same
            // fixed design heat load.
            cona.QPikaN = 10;
            return cona;
        }

        /// <summary>A new project whose default zone has one insulated wall.</summary>
        static Projekt ProjektZZidom(Baza baza)
        {
            // The wall here has 15 of EPS on 29 of brick over 300 of area; tests that start from
            // it add only the systems they check.
            Projekt projekt = baza.NovProjekt();
            Ovoj(PrivzetaCona(projekt), Konstrukcija(projekt, 100, VotlaOpeka, 29, EPS, 15), 300, 90, 1);
            return projekt;
        }

        /// <summary>The codebook's natural gas (original ID 2) as a project carrier.</summary>
        static EnergentProjekta Plin(Baza baza, Projekt projekt)
        {
            // Takes the first row with original ID 2; indexing [0] throws if the codebook has no
            // such row.
            SifrantiDataSet.SplosniEnergentiRow plinRow = baza.DataAccess.Sifranti.SplosniEnergentiTableAdapter.GetDataByOriginalID(2)[0];
            // Copies the row's unit, CO2 factor, conversion factor, fHsHi and carrier types into a
            // new project carrier, so the tests see the codebook's gas values and not ones written
            // by hand.
            return projekt.DodajEnergent(plinRow.SplosniEnergent, plinRow.Enota, plinRow.EmisijaCO2NaEnoto, plinRow.NaEnotoEnergije,
                plinRow.FaktorPretvorbe, plinRow.fHsHi, plinRow.TipBiomaseID, plinRow.TipEnergentaZaEIID, plinRow.TipEnergentaZaREIID);
        }

        [Fact]
        public void HouseWithGasBoilerGetsHeatNeedPrimaryEnergyAndMonthlyResults()
        {
            Baza baza = new Baza();
            Projekt projekt = baza.NovProjekt();
            Cona cona = PrivzetaCona(projekt);
            // The zone already has ventilation, internal gains, lighting and cooling (method A).
            Konstrukcija zid = Konstrukcija(projekt, 100, ApnenocementnaMalta, 2, VotlaOpeka, 29, EPS, 12, ApnenocementnaMalta, 1);
            Konstrukcija streha = Konstrukcija(projekt, 1000, ArmiraniBeton, 20, KamenaVolna, 20);
            Konstrukcija tla = Konstrukcija(projekt, 3000, CementniEstrih, 6, XPS, 10, ArmiraniBeton, 20);
            Konstrukcija okno = Konstrukcija(projekt, 1300);
            // The window construction has no layers, so its U value is given directly.
            okno.U = 1.1;
            Ovoj(cona, zid, 100, 90, 1);
            Ovoj(cona, okno, 20, 90, 5);
            Ovoj(cona, streha, 100, 0, 1);
            TlaNaTerenu tlaNaTerenu = cona.DodajTlaNaTerenu();
            tlaNaTerenu.A = 100;
            tlaNaTerenu.P = 40;
            // The ground floor takes its wall and floor constructions by ID, so both must already
            // exist in the project.
            tlaNaTerenu.WKonstrukcijaID = zid.KonstrukcijaID;
            tlaNaTerenu.RfKonstrukcijaID = tla.KonstrukcijaID;

            // Radiators, their distribution and a gas boiler that also heats the hot water.
            cona.DodajPodsistemOgrevala();
            projekt.DodajPodsistemRazvodOgrevalnegaSistema();
            EnergentProjekta plin = Plin(baza, projekt);
            Kotel kotel = projekt.DodajKotel();
            kotel.EnergentProjektaID = plin.EnergentProjektaID;
            kotel.QPikawgPn = 10;
            kotel.QPikahgPn = 10;
            PodsistemKurilnaNaprava kurilnaNaprava = projekt.DodajPodsistemKurilnaNaprava();
            kurilnaNaprava.KotelID = kotel.ElementID;
            kurilnaNaprava.GeneratorToploteSFunkcijoPripraveTopleVode = true;
            kurilnaNaprava.DodajVnesenoToploto();
            SistemZaPripravoTopleVode topla = projekt.DodajSistemZaPripravoTopleVode();
            // Gives the hot-water need row with ID 1 an area of 150, which the assertion on
            // topla.Qw below scales.
            topla.PotrebePoTopliVodi.Single(p => p.SpecificnaDnevnaRabaEnergijeZaToploVodoSZPTVID == 1).A = 150;

            int korakov = 0;
            // Counts progress events to prove the calculation reports progress during a full run.
            projekt.OnIzracunReportProgress += delegate { korakov++; };
            Assert.True(projekt.IzracunajCelotenProjekt(true, false, true));
            Assert.True(korakov > 0);
            Assert.Equal(0, SporocilnaOkna.Prikazanih);

            Assert.InRange(projekt.QHnd, 1000, 1e6);
            Assert.InRange(projekt.QpAu, 50, 300);
            Assert.InRange(projekt.HtCrtica, 0.1, 1);
            // Distinct and OrderBy let the result list hold several rows per month, yet it must
            // cover exactly months 1 to 12.
            Assert.Equal(Enumerable.Range(1, 12), projekt.MesecniRezultati.Select(m => m.MesecID).Distinct().OrderBy(m => m));
            // Monthly QHnd must add up to the yearly figure to six decimals, both for the project
            // and for its only zone.
            Assert.Equal(projekt.QHnd, projekt.MesecniRezultati.Sum(m => m.QHnd), 6);
            Assert.Equal(projekt.QHnd, cona.MesecniRezultati.Sum(m => m.QHnd), 6);
            Assert.True(projekt.MesecniRezultati.Single(m => m.MesecID == 1).QHnd > 0);
            // 32 Wh/m2 a day for a one-family house, every day of the year.
            Assert.Equal(0.032 * 150 * 365, topla.Qw, 6);
            Assert.True(projekt.Qfw > 0);
            Assert.False(string.IsNullOrEmpty(projekt.EnergetskaIzkaznicaQHndAuRazred));
            // Fuel is counted in its units (Sm3), so the emissions are a fraction of a kg per kWh;
            // lighting electricity goes to the electricity carrier together with cooling.
            Assert.InRange(projekt.EmisijeCO2, 0.1 * projekt.Qf, projekt.Qf);
            // Single requires exactly one carrier besides gas, and that carrier has to take at
            // least the lighting and cooling electricity.
            EnergentProjekta elektrika = projekt.EnergentiProjekta.Single(e => e != plin);
            Assert.True(elektrika.Qf >= projekt.Qfl + projekt.Qfcskupni);
            Assert.True(projekt.Qfl > 0);

            // Saved by the calculation.
            baza.DataAccess.Projekt.ShraniProjekt();
            Baza znova = baza.Znova();
            // Opens the saved project through a fresh Baza from Znova, so the QHnd compared here
            // is read from storage and not from the objects in memory.
            Assert.Equal(projekt.QHnd, Projekt.OdpriProjekt(projekt.ProjektID, znova.DataAccess, znova.MaterialiManager, znova.KonstrukcijeManager).QHnd, 6);

            // Less insulation in the wall, more heat needed.
            double qhnd = projekt.QHnd;
            // Cuts the wall EPS from 12 to 4; QHnd must then rise by more than ten percent over
            // the value kept above.
            zid.PlastiKonstrukcije.Single(p => p.MaterialID == EPS).Debelina = 4;
            Assert.True(projekt.IzracunajCelotenProjekt());
            Assert.True(projekt.QHnd > qhnd * 1.1);
            Assert.Equal(0, SporocilnaOkna.Prikazanih);

            // A boiler guided by the outdoor temperature runs cooler in milder months.
            kotel.VrstaRegulacijeKotlaPKNID = 2;
            kurilnaNaprava.TipRegulacijePKNID = (int)TormedexUtils.TipiRegulacijePodsistemaKurilnaNaprava.VOdvisnostiOdZunanjeTemperatureInKonstanteNotranjeTemperature;
            Assert.True(projekt.IzracunajCelotenProjekt());
            // Keeps only months with a nonzero Thetahem and sorts them by mean outdoor
            // temperature, coldest first.
            var ogrevani = kurilnaNaprava.MesecniRezultati.Where(m => m.Thetahem != 0).OrderBy(m => projekt.GetPovprecnaTemperaturaMeseca(m.MesecID)).ToList();
            // At least three heated months are needed so that the coldest and warmest ones differ.
            Assert.True(ogrevani.Count > 2);
            // Under outdoor-temperature control the coldest heated month must have a higher
            // Thetahem than the warmest.
            Assert.True(ogrevani.First().Thetahem > ogrevani.Last().Thetahem);
        }

        [Fact]
        public void GroundFloorAndBasementLossesGoToTheirOwnTotalsAndBasementFloorsFollowIso13370()
        {
            Baza baza = new Baza();
            Projekt projekt = ProjektZZidom(baza);
            Cona cona = projekt.Cone[0];
            TlaNaTerenu tla = cona.DodajTlaNaTerenu();
            tla.A = 100;
            tla.P = 40;
            OgrevanaKlet ogrevana = cona.DodajOgrevanoKlet();
            NeogrevanaKlet neogrevana = cona.DodajNeogrevanoKlet();
            // Both basements get the same area, perimeter, wall height, depth and resistances, so
            // their results differ only where the code treats them differently.
            ogrevana.A = neogrevana.A = 100;
            ogrevana.P = neogrevana.P = 40;
            ogrevana.W = neogrevana.W = 30;
            ogrevana.Z = neogrevana.Z = 2;
            ogrevana.Rf = neogrevana.Rf = 2;
            ogrevana.Rw = neogrevana.Rw = 2;
            // Uf is given only for the unheated basement; the heated one's Ubf is checked without
            // it.
            neogrevana.Uf = 0.5;
            Assert.True(projekt.IzracunajCelotenProjekt());
            Assert.Equal(0, SporocilnaOkna.Prikazanih);

            // A ground floor and no raised floor.
            Assert.True(tla.Htradj > 0);
            Assert.Equal(tla.Htradj, cona.HtradjTlaNaTerenu, 6);
            Assert.Equal(100, cona.CelotnaZunanjaPovrsinaTlaNaTerenu, 6);
            // With no raised floor added, its transfer coefficient and area must be exactly zero,
            // not merely small.
            Assert.Equal(0, cona.HtradjTlaDvignjenaNadTeren);
            Assert.Equal(0, cona.CelotnaZunanjaPovrsinaTlaDvignjenaNadTeren);

            // Basement floors: half the depth is added to dt in both terms.
            Func<int, double, double, double, double> ubf = (vrstaTalID, bCrtica, dt, z) =>
            {
                double lambda = cona.SifrantiDataSet.VrsteTal.FindByVrstaTalID(vrstaTalID).ToplotnaPrevodnost;
                Assert.True(dt + 0.5 * z < bCrtica);
                return 2 * lambda / (Math.PI * bCrtica + dt + 0.5 * z) * Math.Log(Math.PI * bCrtica / (dt + 0.5 * z) + 1);
            };
            // The expected value uses the basement's own BCrtica and dt, so the check is on the
            // formula and not on those inputs, to nine decimals.
            Assert.Equal(ubf(ogrevana.VrstaTalID, ogrevana.BCrtica, ogrevana.dt, ogrevana.Z), ogrevana.Ubf, 9);
            Assert.Equal(ubf(neogrevana.VrstaTalID, neogrevana.BCrtica, neogrevana.dt, neogrevana.Z), neogrevana.Ubf, 9);
        }

        [Fact]
        public void DeliveredEnergyOfGasEqualsItsFinalEnergy()
        {
            Baza baza = new Baza();
            Projekt projekt = ProjektZZidom(baza);
            projekt.Cone[0].DodajPodsistemOgrevala();
            projekt.DodajPodsistemRazvodOgrevalnegaSistema();
            EnergentProjekta plin = Plin(baza, projekt);
            Kotel kotel = projekt.DodajKotel();
            kotel.EnergentProjektaID = plin.EnergentProjektaID;
            kotel.QPikawgPn = 10;
            kotel.QPikahgPn = 10;
            PodsistemKurilnaNaprava kurilnaNaprava = projekt.DodajPodsistemKurilnaNaprava();
            kurilnaNaprava.KotelID = kotel.ElementID;
            kurilnaNaprava.DodajVnesenoToploto();
            Assert.True(projekt.IzracunajCelotenProjekt());
            Assert.Equal(0, SporocilnaOkna.Prikazanih);

            // Gas must have a per-unit heating value other than 1, so equal Qf and Edel prove they
            // share one unit basis and are not equal by accident of a factor of one.
            Assert.NotEqual(1, plin.KurilnaVrednostNaEnoto);
            Assert.True(plin.Qf > 0);
            Assert.Equal(plin.Qf, plin.Edel, 6);
        }

        [Fact]
        public void TPTPRMethodCountsFanElectricityCO2WithTheElectricityEmissionFactor()
        {
            Baza baza = new Baza();
            Projekt projekt = ProjektZZidom(baza);
            // Switches the project to the TPTPR method, under which the supply fan inputs below
            // take effect.
            projekt.TipIzracunaID = (int)TormedexUtils.TipiIzracuna.PoPravilnikuMetodaTPTPR;
            // A 0.1 kW supply fan, 8 hours a day, 5 days a week: 208 kWh a year.
            projekt.PVdop = 0.1;
            projekt.aEvdop = 1;
            projekt.bEvdop = 1;
            projekt.UrNaDanEvdop = 8;
            projekt.DniNaTedenEvdop = 5;
            Assert.True(projekt.IzracunajCelotenProjekt());
            Assert.Equal(0, SporocilnaOkna.Prikazanih);

            // Worked: 0.1 kW × 8 h × 5 days = 4 kWh a week, × 52 weeks = 208 kWh; aEvdop and
            // bEvdop of 1 leave it unchanged.
            Assert.Equal(208, projekt.QE, 6);
            // The fan's CO2 must be the 208 kWh times the electricity carrier's factor, whatever
            // the factor is.
            Assert.Equal(208 * projekt.EnergentElektrika.EmisijaCO2NaEnoto, projekt.EmisijeCO2E, 6);
        }

        [Fact]
        public void VAVSystemAddsTheFlowThatCarriesTheCoolingNeedAndLowersTheResidualCoolingPeak()
        {
            Baza baza = new Baza();
            Projekt projekt = ProjektZZidom(baza);
            projekt.NamembnostStavbeID = 2;
            Cona cona = projekt.Cone[0];
            DovedenaEnergijaZaHlajenje hlajenje = cona.DovedenaEnergijaZaHlajenje[0];
            hlajenje.tcopd = 12;
            // One air change an hour of the 400 m3 zone, supplied at 16 °C, 10 hours a day, 5 days a week.
            HVACSistem hvac = cona.DodajHVACSistem();
            // Chooses the VAV type with a constant minimum flow, so the base flow stays at the set
            // air changes and only the extra flow follows the cooling need.
            hvac.TipNapraveHVACID = (int)TormedexUtils.TipiNapraveHVAC.VariabilniPretokZrakaVAVKonstantniMinimalniPretok;
            hvac.nHVAC = 1;
            hvac.Thetavmech = 16;
            hvac.Ur = 10;
            hvac.DniNaTeden = 5;
            Assert.True(projekt.IzracunajCelotenProjekt());
            Assert.Equal(0, SporocilnaOkna.Prikazanih);

            // In July the flow above the base flow carries the month's cooling need at 0.34 Wh/(m3 K).
            HVACSistemiMesecniRezultat julij = hvac.MesecniRezultati.Single(m => m.MesecID == 7);
            double qcnd = cona.MesecniRezultati.Single(m => m.MesecID == 7).QCnd;
            Assert.True(qcnd > 0);
            // One air change of the 400 m3 net volume gives a base flow of 400 m3 an hour.
            Assert.Equal(400, julij.VPikamechk, 6);
            // Extra flow × days × hours × 0.34 × (room − supply temperature) / 1000 must equal
            // QCnd in kWh; for each m3 an hour of extra flow, a 6 K difference over 10 hours
            // carries 0.34 × 6 × 10 = 20.4 Wh a day.
            Assert.Equal(qcnd, (julij.VPikaMechVAV - julij.VPikamechk) * julij.dvHVAC * hvac.Ur * 0.34 * (cona.NotranjaTemperatura - hvac.Thetavmech) / 1000, 6);

            // Supply air below the 22 °C room temperature takes part of the cooling peak in every month.
            Assert.All(hlajenje.MesecniRezultati, m => Assert.True(m.QPikacmaxres < m.QPikacmax));
        }

        [Fact]
        public void PVSystemLowersPrimaryEnergyByAtMostItsOutput()
        {
            Baza baza = new Baza();
            Projekt projekt = ProjektZZidom(baza);
            Assert.True(projekt.IzracunajCelotenProjekt());
            // Keeps primary energy and CO2 from the run without PV as the baseline for both later
            // runs.
            double qp = projekt.Qp, co2 = projekt.EmisijeCO2;
            Assert.True(projekt.Qfl > 0);

            // No area and no known peak power yet: the PV system yields nothing and replaces nothing.
            PVSistem pv = projekt.DodajPVSistem();
            Assert.True(projekt.IzracunajCelotenProjekt());
            // A PV system left at its defaults must add nothing at all: zero output and the
            // baseline totals unchanged.
            Assert.Equal(0, pv.QPV);
            Assert.Equal(qp, projekt.Qp, 6);
            Assert.Equal(co2, projekt.EmisijeCO2, 6);

            pv.P0Znan = true;
            pv.P0 = 1;
            pv.UsmeritevID = 1;
            pv.Naklon = 30;
            Assert.True(projekt.IzracunajCelotenProjekt());
            Assert.True(pv.QPV > 0);
            // Primary energy must drop by more than 1e-6 but by no more than the PV output times
            // the electricity conversion factor.
            Assert.InRange(projekt.Qp, qp - pv.QPV * projekt.EnergentElektrika.FaktorPretvorbe - 1e-6, qp - 1e-6);
            Assert.True(projekt.Qp > 0);
            Assert.True(projekt.EmisijeCO2 < co2);
            Assert.Equal(0, SporocilnaOkna.Prikazanih);
        }

        [Fact]
        public void CHPUnitLowersPrimaryEnergyByAtMostItsElectricity()
        {
            Baza baza = new Baza();
            Projekt projekt = ProjektZZidom(baza);
            // A heat pump ahead of the unit covers all heating, so the unit's heat finds no demand.
            projekt.Cone[0].DodajPodsistemOgrevala();
            projekt.DodajPodsistemRazvodOgrevalnegaSistema();
            ToplotnaCrpalka crpalka = projekt.DodajToplotnoCrpalko();
            crpalka.COPhsin = crpalka.COPhcombi = 3.8;
            // A bivalent point of -50 keeps the heat pump covering all heating, which the first
            // comment above relies on.
            crpalka.Thetabp = -50;
            crpalka.DodajVnesenoToploto();
            Assert.True(projekt.IzracunajCelotenProjekt());
            // The baseline is taken with the heat pump only, before the CHP unit and its gas
            // carrier are added.
            double qp = projekt.Qp, co2 = projekt.EmisijeCO2;

            EnergentProjekta plin = Plin(baza, projekt);
            SPTE spte = projekt.DodajSPTE();
            spte.EnergentProjektaID = plin.EnergentProjektaID;
            spte.Moc = 0.5;
            spte.Ur = 8;
            spte.DniNaTeden = 5;
            spte.DodajVnesenoToploto();

            // All of it heat: the unit delivers nothing and replaces nothing.
            spte.DelezQ = 100;
            Assert.True(projekt.IzracunajCelotenProjekt());
            Assert.Equal(0, spte.QfSPTEh);
            Assert.Equal(0, spte.QfSPTEE);
            // With all output as heat and no demand for it, primary energy rises by exactly the
            // unit's fuel times the gas conversion factor and CO2 stays at the baseline.
            Assert.Equal(qp + spte.QfSPTE * plin.FaktorPretvorbe, projekt.Qp, 6);
            Assert.Equal(co2, projekt.EmisijeCO2, 6);

            // These shares add up to 100, like the single 100 share before them.
            spte.DelezQ = 60;
            spte.DelezE = 30;
            spte.DelezL = 10;
            Assert.True(projekt.IzracunajCelotenProjekt());
            Assert.Equal(0, spte.QfSPTEh);
            Assert.True(spte.QfSPTEE > 0);
            // The expected total without any credit is the baseline plus the unit's gas; the
            // electricity credit may cut at most QfSPTEE times the electricity factor from it.
            double brezNadomestila = qp + spte.QfSPTE * plin.FaktorPretvorbe;
            Assert.InRange(projekt.Qp, brezNadomestila - spte.QfSPTEE * projekt.EnergentElektrika.FaktorPretvorbe - 1e-6, brezNadomestila - 1e-6);
            Assert.Equal(0, SporocilnaOkna.Prikazanih);
        }

        [Fact]
        public void TwoCHPUnitsAndTwoSubstationsEachCountOnceInTheYearlyTotals()
        {
            Baza baza = new Baza();
            Projekt projekt = ProjektZZidom(baza);
            projekt.Cone[0].DodajPodsistemOgrevala();
            projekt.DodajPodsistemRazvodOgrevalnegaSistema();
            EnergentProjekta plin = Plin(baza, projekt);
            // Two units of different power, so a total that counted one unit twice or dropped one
            // would not match the sum.
            foreach (double moc in new[] { 0.5, 2.0 })
            {
                SPTE spte = projekt.DodajSPTE();
                spte.EnergentProjektaID = plin.EnergentProjektaID;
                spte.Moc = moc;
                spte.Ur = 8;
                spte.DniNaTeden = 5;
                spte.DelezQ = 60;
                spte.DelezE = 30;
                spte.DelezL = 10;
                spte.DodajVnesenoToploto();
            }
            // Two substations, likewise of different power, for the same check on QfDO.
            foreach (double moc in new[] { 10.0, 20.0 })
            {
                DaljinskoOgrevanje podpostaja = projekt.DodajDaljinskoOgrevanje();
                podpostaja.QPikaDO = moc;
                podpostaja.RazredIzolacijeToplotnePodpostajeDOID = 1;
                podpostaja.VrstaToplotnePodpostajeDOID = 1;
                podpostaja.DniObratovanjeToplotnePodpostajeNaTeden = 7;
                podpostaja.DodajVnesenoToploto();
            }
            Assert.True(projekt.IzracunajCelotenProjekt());

            // Every unit and substation must deliver something, or a sum check could pass with a
            // zero element.
            Assert.All(projekt.SPTE, s => Assert.True(s.QfSPTE > 0 && s.QfSPTEE > 0));
            Assert.All(projekt.DaljinskoOgrevanje, d => Assert.True(d.QfDO > 0));
            Assert.Equal(projekt.SPTE.Sum(s => s.QfSPTE), projekt.QfSPTE, 6);
            Assert.Equal(projekt.SPTE.Sum(s => s.QfSPTEE), projekt.QfSPTEE, 6);
            Assert.Equal(projekt.DaljinskoOgrevanje.Sum(d => d.QfDO), projekt.QfDO, 6);
            // The monthly results must add up to the same yearly totals, so each element is
            // counted once per month as well.
            Assert.Equal(projekt.MesecniRezultati.Sum(m => m.QfSPTE), projekt.QfSPTE, 6);
            Assert.Equal(projekt.MesecniRezultati.Sum(m => m.QfDO), projekt.QfDO, 6);
            Assert.Equal(0, SporocilnaOkna.Prikazanih);
        }

        [Fact]
        public void HotWaterSolarSystemRunsItsPumpOnlyWithForcedCirculationAndTakesAHeatInputWithoutDistribution()
        {
            Baza baza = new Baza();
            Projekt projekt = ProjektZZidom(baza);
            // Hot water needs an area on need row 1 for the solar system to have a load to cover.
            projekt.DodajSistemZaPripravoTopleVode().PotrebePoTopliVodi.Single(p => p.SpecificnaDnevnaRabaEnergijeZaToploVodoSZPTVID == 1).A = 150;
            // Hot water only, with forced circulation.
            SolarniToplotniSistem solarni = projekt.DodajSolarniToplotniSistem();
            Assert.True(projekt.IzracunajCelotenProjekt());
            // With forced circulation, the default, the pump draws electricity.
            Assert.True(solarni.Welektrika > 0);

            solarni.PrisilnoKrozenje = false;
            Assert.True(projekt.IzracunajCelotenProjekt());
            // Without forced circulation the pump electricity must be exactly zero.
            Assert.Equal(0, solarni.Welektrika);

            // The project has no heating distribution for the new heat input to point at.
            solarni.DodajVnesenoToploto();
            // Adding the heat input raises no error at once, even though there is no distribution
            // for it to point at.
            Assert.Equal(0, solarni.NapakaID);
            // The full calculation must still succeed with that unattached heat input.
            Assert.True(projekt.IzracunajCelotenProjekt());
            Assert.Equal(0, SporocilnaOkna.Prikazanih);
        }

        [Fact]
        public void MissingConstructionAndZeroPerimeterAreReportedAsErrors()
        {
            Baza baza = new Baza();
            Projekt projekt = baza.NovProjekt();
            Cona cona = PrivzetaCona(projekt);
            Konstrukcija zid = Konstrukcija(projekt, 100, VotlaOpeka, 29, EPS, 15);
            Ovoj(cona, zid, 300, 90, 1);
            // This element has no construction and must give error 200, whose text names Ovoj
            // stavbe.
            Ovoj(cona, null, 10, 90, 1);
            // Only the area is set, so the perimeter stays zero and gives error 502, whose text
            // names Tla na terenu.
            cona.DodajTlaNaTerenu().A = 100;
            // The calculation returns false on errors, and this call shows nothing, so the message
            // count stays zero.
            Assert.False(projekt.IzracunajCelotenProjekt());
            Assert.Equal(0, SporocilnaOkna.Prikazanih);
            // Assert.Single requires each error to be listed exactly once.
            Napaka brezKonstrukcije = Assert.Single(projekt.Napake, n => n.NapakaID == 200);
            Napaka brezObsega = Assert.Single(projekt.Napake, n => n.NapakaID == 502);
            Assert.Contains("Ovoj stavbe", brezKonstrukcije.NapakaOpis);
            Assert.Contains("Tla na terenu", brezObsega.NapakaOpis);
            // The zone label on an error is the zone code and description joined with " - ".
            Assert.Equal(cona.SifraCone + " - " + cona.OpisCone, brezObsega.ConaOpis);

            // Reported: one message box and the error list shown.
            int prikazov = 0;
            projekt.OnPrikaziNapake += delegate { prikazov++; };
            // The same failing calculation with other arguments must raise OnPrikaziNapake once
            // and show at least one message box.
            Assert.False(projekt.IzracunajCelotenProjekt(false, true, false));
            Assert.Equal(1, prikazov);
            Assert.True(SporocilnaOkna.Prikazanih > 0);
        }
    }
}
