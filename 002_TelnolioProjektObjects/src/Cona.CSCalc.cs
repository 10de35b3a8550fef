/*
 * Calculates one zone's monthly and yearly heating and cooling energy balance, then the primary
 * energy, CO2 emissions and energy cost that follow from it, using a monthly method labelled after
 * SIST EN ISO 13790. The first pass sums conductances, areas, heat capacity, ventilation and
 * internal gains from the envelope, thermal bridge, ground and basement collections. From these
 * sums it derives zone indicators such as Um, HtCrtica and FaktorOblike, and the limits they are
 * checked against. A second pass walks the rows of MesecniRezultati, writes each month's losses,
 * gains, utilisation factors and needs into the row, and adds them into the zone totals. Climate
 * data and settings come from Projekt, and the conversion, emission and price factors come from
 * the heating and cooling energy carriers.
 */
using System;
using System.Windows.Forms;
using Telnolio.ProjektObjects.ConaObjects;
using Telnolio.Utils;

namespace Telnolio.ProjektObjects
{
    public partial class Cona // C# izračuni (avtomatizirani prevodi iz Delphi)
    {
        /// <summary>
        /// Returns true only when the whole pass finishes and both BrutoOgrevanaProstornina and
        /// UporabnaPovrsina are nonzero. A false result can still leave the monthly rows and totals
        /// updated, because the two zero checks come after the monthly loop.
        /// </summary>
        private bool IzracunajConoPravilnikISO13790(bool reportProgress)
        {
            // Any exception raised in the calculation is caught below, shown to the user and
            // turned into false, so the caller never sees it.
            try
            {
                // Every accumulator is zeroed first because the loops below add into them with +=.
                // Without this, a second run would add onto the results of the previous one.
                celotnaZunanjaPovrsinaOvojNeprozorniElementi = 0; // *** m2
                celotnaZunanjaPovrsinaOvojProzorniElementi = 0; // *** m2
                celotnaZunanjaPovrsinaTlaDvignjenaNadTeren = 0; // *** m2
                celotnaZunanjaPovrsinaTlaNaTerenu = 0; // *** m2
                celotnaZunanjaPovrsinaOgrevanaKlet = 0; // *** m2
                celotnaZunanjaPovrsinaNeogrevanaKlet = 0; // *** m2
                Cm = 0; // *** J/K
                HtradjOvojStavbe = 0; // *** W/K
                HtradjLinijskiToplotniMostovi = 0; // *** W/K
                HtradjTockovniToplotniMostovi = 0; // *** W/K
                HtradjTlaDvignjenaNadTeren = 0; // *** W/K
                HtradjTlaNaTerenu = 0; // *** W/K
                HtradjOgrevanaKlet = 0; // *** W/K
                HtradjNeogrevanaKlet = 0; // *** W/K
                HveadjMetodaA = 0; // *** W/K
                HveadjMetodaB = 0; // *** W/K
                Fiintmn = 0; // *** W
                Fiintmnu = 0; // *** W
                Fisol = 0; // *** m2
                // Um first collects a sum of conductance times a construction factor. It becomes
                // an average only later, when that sum is divided by the total external area.
                Um = 0; // *** W/m2K

                // *******************************************************************
                // Skupni izračuni
                // *******************************************************************

                // Osnovne zunanje površine, topotne prevodnosti in ostalo
                foreach (var stavba in OvojiStavbe)
                {
                    // Every envelope element adds to the conductance whatever its type. Windows
                    // and doors also add their Fisol to solar gains and their area to the
                    // transparent total, while all other elements add to the opaque total.
                    HtradjOvojStavbe += stavba.Htradj;
                    if (stavba.OknoVrata)
                    {
                        Fisol += stavba.Fisol;
                        celotnaZunanjaPovrsinaOvojProzorniElementi += stavba.Povrsina;
                    }
                    else
                    {
                        celotnaZunanjaPovrsinaOvojNeprozorniElementi += stavba.Povrsina;
                    }
                    
                    // Elements without a Konstrukcija still count in Htradj and in the area, but
                    // they add nothing to Um.
                    if (stavba.Konstrukcija != null)
                        Um += stavba.Htradj * stavba.Konstrukcija.TipKonstrukcij.c;

                    Cm += stavba.Cm;
                }

                foreach (var tm in LinijskiToplotniMostovi)
                    HtradjLinijskiToplotniMostovi += tm.Htradj;

                foreach (var tm in TockovniToplotniMostovi)
                    HtradjTockovniToplotniMostovi += tm.Htradj;


                // Ground and basement elements add half their conductance to Um, a fixed factor of
                // 0.5 in place of the construction factor c used for envelope elements.
                foreach (var nt in TlaNaTerenu)
                {
                    HtradjTlaNaTerenu += nt.Htradj;
                    celotnaZunanjaPovrsinaTlaNaTerenu += nt.A;
                    Um += 0.5 * nt.Htradj;
                }
                foreach (var vt in TlaDvignjenaNadTeren)
                {
                    HtradjTlaDvignjenaNadTeren += vt.Htradj;
                    celotnaZunanjaPovrsinaTlaDvignjenaNadTeren += vt.A;
                    Um += 0.5 * vt.Htradj;
                }
                foreach (var og in OgrevaneKleti)
                {
                    HtradjOgrevanaKlet += og.Htradj;
                    celotnaZunanjaPovrsinaOgrevanaKlet += og.A;
                    // For heated basements the counted area is A plus Z times P.
                    celotnaZunanjaPovrsinaOgrevanaKlet += og.Z * og.P;
                    Um += 0.5 * og.Htradj;
                }
                foreach (var neog in NeogrevaneKleti)
                {
                    HtradjNeogrevanaKlet += neog.Htradj;
                    celotnaZunanjaPovrsinaNeogrevanaKlet += neog.A;
                    Um += 0.5 * neog.Htradj;
                }

                // Notranje komponente
                foreach (var kmn in KapacitivnostiNotranjihZidov)
                    Cm += kmn.Cm;

                // Each ventilation entry adds the air heat capacity times (1 - Izkoristek/100)
                // times the net heated volume times the air exchange rate, divided by 3600.
                // Izkoristek therefore acts as a percentage of recovered heat, and the factor 1
                // leaves the product unchanged. Methods A and B are kept apart because the monthly
                // loop reports their losses separately.
                foreach (var pzm in PrezracevalneIzgubeMetodaA)
                    HveadjMetodaA += TormedexUtils.ProstorninskaToplotnaKapacitetaZraka * (1 - pzm.Izkoristek/100) * 1 * NetoOgrevanaProstornina * pzm.StopnjaIzmenjaveZraka / 3600;
                foreach (var pza in PrezracevalneIzgubeMetodaB)
                    HveadjMetodaB += TormedexUtils.ProstorninskaToplotnaKapacitetaZraka * (1 - pza.Izkoristek/100) * 1 * NetoOgrevanaProstornina * pza.StopnjaIzmenjaveZraka / 3600;

                // Only the lists that match the project's internal gains type are summed into
                // Fiintmn; for any other type value Fiintmn stays zero. The SISTENISO13790 type
                // sums both the Tokovi list and the Podrobno list.
                switch ((TormedexUtils.TipiIzracunovNotranjihDobitkov)Projekt.TipIzracunaNotranjihDobitkovID)
                {
                    case TormedexUtils.TipiIzracunovNotranjihDobitkov.Osnoven:
                        foreach (DobitekNotranjihVirovMetodaA dve in DobitkiNotranjihVirovMetodaA)
                            Fiintmn += dve.Fiintmn + dve.Fiintmnu;
                        break;
                    case TormedexUtils.TipiIzracunovNotranjihDobitkov.SISTENISO13790:
                        foreach (DobitekNotranjihVirov13790Tokovi dve in DobitkiNotranjihVirov13790Tokovi)
                            Fiintmn += dve.Fiintmn + dve.Fiintmnu;
                        foreach (DobitekNotranjihVirov13790Podrobno dve in DobitkiNotranjihVirov13790Podrobno)
                            Fiintmn += dve.Fiintmn + dve.Fiintmnu;
                        break;
                }
                TemperaturniPrimankljaj = Projekt.LetniTemperaturniPrimankljaj;

                // The total external area is the sum of the six area groups. It is the divisor for
                // Um and HtCrtica and the numerator of FaktorOblike.
                CelotnaZunanjaPovrsina = CelotnaZunanjaPovrsinaOvojNeprozorniElementi + CelotnaZunanjaPovrsinaOvojProzorniElementi + CelotnaZunanjaPovrsinaNeogrevanaKlet +
                    CelotnaZunanjaPovrsinaOgrevanaKlet + CelotnaZunanjaPovrsinaTlaDvignjenaNadTeren + CelotnaZunanjaPovrsinaTlaNaTerenu;
                if (CelotnaZunanjaPovrsina == 0)
                    Um = 0;
                else
                    Um /= CelotnaZunanjaPovrsina;
                Htradj = HtradjLinijskiToplotniMostovi + HtradjNeogrevanaKlet + HtradjOgrevanaKlet + HtradjOvojStavbe + HtradjTlaDvignjenaNadTeren + HtradjTlaNaTerenu + HtradjTockovniToplotniMostovi;
                // The 1.1 factor is applied to the whole sum, with the bridge conductances already
                // included; for example, 300 W/K becomes 330 W/K. Every later use of Htradj sees
                // the raised value, including monthly losses, tau and HtCrtica.
                if (Projekt.NacinUpostevanjaToplotnihMostovID == 2) // Način upoštevanja toplotnih mostov = izračun
                    Htradj *= 1.1;

                Hveadj = HveadjMetodaA + HveadjMetodaB;
                // FiTi and FiVi are each conductance times the difference between
                // NotranjaTemperatura and the yearly mean outdoor temperature.
                FiTi = Htradj * (NotranjaTemperatura - Projekt.PovprecnaLetnaTemperatura);
                FiVi = Hveadj * (NotranjaTemperatura - Projekt.PovprecnaLetnaTemperatura);
                Fii = FiTi + FiVi;
                // FiVL is recomputed only when FiVLPoSISTEN12831 is set; otherwise it keeps the
                // value it already had. A negative total is clamped to zero before it is divided
                // by the gross volume.
                if (FiVLPoSISTEN12831)
                {
                    FiVL = Math.Max(Fii, 0);
                    if (BrutoOgrevanaProstornina != 0)
                        FiVL /= BrutoOgrevanaProstornina;
                    else
                        FiVL = 0;
                }

                if (BrutoOgrevanaProstornina != 0)
                {
                    FiVT = FiTi / BrutoOgrevanaProstornina;
                    FiVV = FiVi / BrutoOgrevanaProstornina;
                }
                else
                {
                    FiVT = 0;
                    FiVV = 0;
                }

                if (CelotnaZunanjaPovrsina == 0)
                    HtCrtica = 0;
                else
                    HtCrtica = Htradj / CelotnaZunanjaPovrsina;

                // Example: 400 m2 of external area and 800 m3 of gross volume give a FaktorOblike
                // of 0.5, which then drives the limit formulas below.
                if (BrutoOgrevanaProstornina == 0)
                    FaktorOblike = 0;
                else
                    FaktorOblike = CelotnaZunanjaPovrsina / BrutoOgrevanaProstornina;

                HtCrticaMax = 0;
                QHndVemax = 0;
                QVeMax = 0;

                // *******************************************************************
                // Mesečno
                // *******************************************************************

                // I. Specifična toplotna prevodnost konstrukcije H (brez Hve), ki je upoštevana pri proračunu toplotnih izgub skozi ovoj konstrukcije
                // za posamezni mesec tauH in tauC izračunamo po enačbi (14) in (17) standarda SIST EN ISO 13790:2004
                tauH = Cm / 3600 / (Htradj + Hveadj);
                // tauC uses the same formula as tauH. For example, Cm of 36,000,000 J/K and Htradj
                // plus Hveadj of 200 W/K give 36e6/3600/200 = 50 h, so aH and aC are both 1 +
                // 50/15 ≈ 4.33.
                tauC = Cm / 3600 / (Htradj + Hveadj);
                aH = 1 + tauH / 15;
                aC = 1 + tauC / 15;

                // Dopustna letna toplotna potreba za ogrevanje
                // Enačbe po Direktivah za NEP
                if (Projekt.NizkoEnergijskaStavba)
                {
                    // The low-energy branch takes 60 percent of the base formula and caps the
                    // result at 23 - 0.8 times the mean temperature. With FaktorOblike 0.5 and a
                    // mean of 10 °C, the base is 17 + 11.5 - 13.33 = 15.17, which gives 9.10,
                    // below the cap of 15.
                    QHndVemax = 0.6 * (17 + 23 * FaktorOblike - 4.0 / 3.0 * Projekt.PovprecnaLetnaTemperatura);
                    QHndVemax = Math.Min(QHndVemax, 23 - 0.8 * Projekt.PovprecnaLetnaTemperatura);
                }
                else if (DateTime.Now <= new DateTime(2010, 12, 31))
                {
                    // Otherwise the branch depends on the current system clock compared with a
                    // fixed cutoff, so the same project can get a different limit depending on
                    // when it is calculated. Before the cutoff, the full base formula applies,
                    // capped at 38 - 4/3 times the mean temperature.
                    QHndVemax = 17 + 23 * FaktorOblike - 4.0 / 3.0 * Projekt.PovprecnaLetnaTemperatura;
                    QHndVemax = Math.Min(QHndVemax, 38 - 4.0 / 3.0 * Projekt.PovprecnaLetnaTemperatura);
                }
                else
                {
                    // After the cutoff, 85 percent of the base is used, capped at 32 - 8/7 times
                    // the mean temperature. The example above gives 0.85 × 15.17 = 12.89, under
                    // the cap of 20.57.
                    QHndVemax = 0.85 * (17 + 23 * FaktorOblike - 4.0 / 3.0 * Projekt.PovprecnaLetnaTemperatura);
                    QHndVemax = Math.Min(QHndVemax, 32 - 8.0 / 7.0 * Projekt.PovprecnaLetnaTemperatura);
                }

                QVeMax = 25 + 22 * FaktorOblike;
                FiVTMax = 2 + 10 * FaktorOblike;
                FiVVMax = 0.1 * PrezracevanjeN * Projekt.DeltaThetah;
                FiVLMax = FiVTMax + FiVVMax;
                // UmMax equals FiVTMax divided by FaktorOblike times DeltaThetah. A zero shape
                // factor or a zero temperature difference gives 0 rather than a division by zero.
                // With f = 0.5 and DeltaThetah = 32, UmMax is 7 / 16 = 0.4375.
                if (FaktorOblike * Projekt.DeltaThetah == 0)
                    UmMax = 0;
                else
                    UmMax = (2 + 10 * FaktorOblike) / (FaktorOblike * Projekt.DeltaThetah);
                FiVCMax = 24;

                // PVHMax and PVCeMax are set to zero here and copied unchanged into every month
                // row.
                PVHMax = 0;
                PVCeMax = 0;
                QHnd = 0;
                QCnd = 0;
                QHtr = 0;
                QCtr = 0;
                QHve = 0;
                QCve = 0;
                QHveMetodaA = 0;
                QCveMetodaA = 0;
                QHveMetodaB = 0;
                QCveMetodaB = 0;
                QHint = 0;
                QCint = 0;
                QHintMetodaA = 0;
                QCintMetodaA = 0;
                QHintMetodaB = 0;
                QCintMetodaB = 0;
                QHint13790Tokovi = 0;
                QHint13790Podrobno = 0;
                QCint13790Tokovi = 0;
                QCint13790Podrobno = 0;
                QHgn = 0;
                QCgn = 0;
                QHht = 0;
                QCht = 0;
                QHsol = 0;
                QCsol = 0;
                QPE = 0;
                EmisijeCO2 = 0;
                EmisijeCO2NaEnotoUporabnePovrsine = 0;
                EmisijeCO2NaEnotoOgrevaneProstornine = 0;
                QHPE = 0;
                QCPE = 0;
                CenaEnergentov = 0;
                // The rows are cleared before the monthly loop for two reasons. Some values are
                // assigned only conditionally, such as the method A and Tokovi gains when their
                // list has exactly one entry. QHint13790Podrobno is also built with +=. Without
                // the reset, values from a previous run would stay in the rows.
                foreach (var row in MesecniRezultati)
                {
                    row.QHnd = 0;
                    row.QCnd = 0;
                    row.QHtr = 0;
                    row.QCtr = 0;
                    row.QHve = 0;
                    row.QCve = 0;
                    row.QHveMetodaA = 0;
                    row.QCveMetodaA = 0;
                    row.QHveMetodaB = 0;
                    row.QCveMetodaB = 0;
                    row.QHint = 0;
                    row.QCint = 0;
                    row.QHintMetodaA = 0;
                    row.QCintMetodaA = 0;
                    row.QHintMetodaB = 0;
                    row.QCintMetodaB = 0;
                    row.QHint13790Tokovi = 0;
                    row.QHint13790Podrobno = 0;
                    row.QCint13790Tokovi = 0;
                    row.QCint13790Podrobno = 0;
                    row.QHgn = 0;
                    row.QCgn = 0;
                    row.QHht = 0;
                    row.QCht = 0;
                    row.QHsol = 0;
                    row.QCsol = 0;
                }


                // Each row first receives the zone-wide limits and Um, then its own balance. The
                // zone totals are the sums over all rows.
                foreach (var row in MesecniRezultati)
                {
                    row.FiVTMax = FiVTMax;
                    row.FiVVMax = FiVVMax;
                    row.FiVLMax = FiVLMax;
                    row.UmMax = UmMax;
                    row.FiVCMax = FiVCMax;
                    row.PVHMax = PVHMax;
                    row.PVCeMax = PVCeMax;
                    row.Um = Um;

                    // Da poenostavimo izrazam
                    double casOgrevanja = 0;
                    double casHlajenja = 0;
                    // A month counts as heating when it has any heating days and as cooling
                    // otherwise, so only one of the two time factors is nonzero and the other
                    // side's quantities in that row come out zero. Heating uses the heating days,
                    // while cooling uses all days of the month. Multiplying by 24 gives hours and
                    // dividing by 1000 gives thousands; for example, 31 days give 0.744.
                    if (row.DniOgrevanja != 0)
                        casOgrevanja = Convert.ToDouble(row.DniOgrevanja) * 24d / 1000d;
                    else
                        casHlajenja = Convert.ToDouble(row.Dni) * 24d / 1000d;

                    // Heating losses use a fixed 20 and cooling losses a fixed 26, each against
                    // the month's mean outdoor temperature. Example: Htradj of 100 W/K, a monthly
                    // mean of 0 and 31 heating days give 100 × 20 × 0.744 = 1488.
                    row.QHtr = Htradj * (20 - Projekt.GetPovprecnaTemperaturaMeseca(row.MesecID)) * casOgrevanja;
                    row.QCtr = Htradj * (26 - Projekt.GetPovprecnaTemperaturaMeseca(row.MesecID)) * casHlajenja;
                    QHtr += row.QHtr;
                    QCtr += row.QCtr;

                    // Ventilation losses follow the same pattern for each method, so the A and B
                    // totals can be reported separately.
                    row.QHveMetodaA = HveadjMetodaA * (20 - Projekt.GetPovprecnaTemperaturaMeseca(row.MesecID)) * casOgrevanja;
                    row.QCveMetodaA = HveadjMetodaA * (26 - Projekt.GetPovprecnaTemperaturaMeseca(row.MesecID)) * casHlajenja;
                    row.QHveMetodaB = HveadjMetodaB * (20 - Projekt.GetPovprecnaTemperaturaMeseca(row.MesecID)) * casOgrevanja;
                    row.QCveMetodaB = HveadjMetodaB * (26 - Projekt.GetPovprecnaTemperaturaMeseca(row.MesecID)) * casHlajenja;

                    row.QHve = row.QHveMetodaA + row.QHveMetodaB;
                    row.QCve = row.QCveMetodaA + row.QCveMetodaB;
                    QHve += row.QHve;
                    QCve += row.QCve;
                    QHveMetodaA += row.QHveMetodaA;
                    QCveMetodaA += row.QCveMetodaA;
                    QHveMetodaB += row.QHveMetodaB;
                    QCveMetodaB += row.QCveMetodaB;

                    switch ((TormedexUtils.TipiIzracunovNotranjihDobitkov) Projekt.TipIzracunaNotranjihDobitkovID)
                    {
                        case TormedexUtils.TipiIzracunovNotranjihDobitkov.Osnoven:
                            // Method A gains count only when the list holds exactly one entry;
                            // they are that entry's Fiintmnu times the month's time factor.
                            // Otherwise the row keeps the zero set by the reset.
                            if (DobitkiNotranjihVirovMetodaA.Count == 1)
                            {
                                row.QHintMetodaA = dobitkiNotranjihVirovMetodaA[0].Fiintmnu * casOgrevanja;
                                row.QCintMetodaA = dobitkiNotranjihVirovMetodaA[0].Fiintmnu * casHlajenja;
                            }
                            // Method B gains are built from power, hours and days per week instead
                            // of the time factor, and they use all days of the month. Example: 5
                            // per m2 on 100 m2 of useful area gives 500; with 8 hours, 5 days a
                            // week and 30 days, the sum is 500 × 8 × 5 / 7 × 30 ≈ 85,714.
                            double qiMetodaB = 0;
                            foreach (DobitekNotranjihVirovMetodaB dob in DobitkiNotranjihVirovMetodaB)
                            {
                                double dobN = dob.Moc;
                                if (dob.DobitekJeNaM2UporabnePovrsine)
                                    dobN *= UporabnaPovrsina;

                                qiMetodaB += dobN * dob.Ur * dob.DniNaTeden / 7 * row.Dni;
                            }
                            // The whole method B sum goes to heating in a heating month and to
                            // cooling otherwise, which matches how the month was classified above.
                            if (row.DniOgrevanja > 0)
                                row.QHintMetodaB = qiMetodaB;
                            else
                                row.QHintMetodaB = 0;
                            if (row.DniOgrevanja == 0)
                                row.QCintMetodaB = qiMetodaB;
                            else
                                row.QCintMetodaB = 0;
                            break;
                        case TormedexUtils.TipiIzracunovNotranjihDobitkov.SISTENISO13790:
                            // Tokovi gains also count only when there is a single entry, while
                            // every Podrobno entry is added.
                            if (DobitkiNotranjihVirov13790Tokovi.Count == 1)
                            {
                                row.QHint13790Tokovi = DobitkiNotranjihVirov13790Tokovi[0].Fiintmnu * casOgrevanja;
                                row.QCint13790Tokovi = DobitkiNotranjihVirov13790Tokovi[0].Fiintmnu * casHlajenja;
                            }
                            foreach (DobitekNotranjihVirov13790Podrobno dob in DobitkiNotranjihVirov13790Podrobno)
                            {
                                row.QHint13790Podrobno += dob.Fiintmnu * casOgrevanja;
                                row.QCint13790Podrobno += dob.Fiintmnu * casHlajenja;
                            }
                            break;

                    }
                    // The totals add all four sources; those that don't belong to the selected
                    // gains type stay zero from the reset.
                    row.QHint = row.QHintMetodaA + row.QHintMetodaB + row.QHint13790Tokovi + row.QHint13790Podrobno;
                    row.QCint = row.QCintMetodaA + row.QCintMetodaB + row.QCint13790Tokovi + row.QCint13790Podrobno;
                    QHint += row.QHint;
                    QHintMetodaA += row.QHintMetodaA;
                    QHintMetodaB += row.QHintMetodaB;
                    QHint13790Tokovi += row.QHint13790Tokovi;
                    QHint13790Podrobno += row.QHint13790Podrobno;
                    QCint += row.QCint;
                    QCintMetodaA += row.QCintMetodaA;
                    QCintMetodaB += row.QCintMetodaB;
                    QCint13790Tokovi += row.QCint13790Tokovi;
                    QCint13790Podrobno += row.QCint13790Podrobno;

                    // Solarni pritoki z ovoja stavbe
                    double QsolN = 0;
                    // Solar gains come only from windows and doors. Each one adds its Fisol times
                    // the project's solar radiation for its orientation, tilt and month, divided
                    // by 24; the sum is then scaled by the month's time factor.
                    foreach (OvojStavbe stavba in OvojiStavbe)
                    {
                        if (stavba.OknoVrata)
                            QsolN += stavba.Fisol * Projekt.GetSoncnoSevanje(stavba.UsmeritevID, stavba.Naklon, row.MesecID) / 24;
                    }
                    row.QHsol = QsolN * casOgrevanja;
                    row.QCsol = QsolN * casHlajenja;
                    QHsol += row.QHsol;
                    QCsol += row.QCsol;

                    // Heat transfer is transmission plus ventilation, and gains are internal plus
                    // solar. These two pairs feed the ratios and utilisation factors below.
                    row.QHht = row.QHtr + row.QHve;
                    row.QCht = row.QCtr + row.QCve;
                    QHht += row.QHht;
                    QCht += row.QCht;

                    row.QHgn = row.QHint + row.QHsol;
                    row.QCgn = row.QCint + row.QCsol;
                    QHgn += row.QHgn;
                    QCgn += row.QCgn;

                    // ***
                    // *** ZAČETEK DELPHI IZRAČUNA KICS (ustrezno prilagojeno)
                    // ***

                    // Izračun in preverjanje hladilne potrebe - Delphi

                    // Upoštevani razmerji izgub in pridobitev toplote za posamezne mesece
                    if (row.QCht == 0)
                        row.gamaC = 0;
                    else
                        row.gamaC = row.QCgn/row.QCht;
                    // The gains-to-losses ratio is clamped to the range 0 to 1, so the cases below
                    // only ever see values in that range. Zero losses give a ratio of 0.
                    row.gamaC = Math.Max(row.gamaC, 0);
                    // A ratio of 0 gives a utilisation of 1, a ratio of exactly 1 gives aC/(aC+1),
                    // and anything in between uses the formula with negative exponents. For
                    // example, with aC = 4.33 and a ratio of 0.5, the factor is (1 - 20.16)/(1 -
                    // 40.32) ≈ 0.487; a ratio of 1 gives 4.33/5.33 ≈ 0.81.
                    row.gamaC = Math.Min(row.gamaC, 1);

                    // Upoštevani faktor izkoristka pridobljene toplote
                    if (row.gamaC <= 0)
                        row.etaCls = 1;
                    else if (row.gamaC == 1)
                        row.etaCls = aC / (aC + 1);
                    else
                        row.etaCls = (1 - Math.Pow(row.gamaC, -aC))/(1 - Math.Pow(row.gamaC, -(aC + 1)));
                    row.etaCls = Math.Max(row.etaCls, 0);
                    row.etaCls = Math.Min(row.etaCls, 1);

                    // Potrebna hlajadjna toplota za posamezne mesece
                    row.QCnd = row.QCgn - row.etaCls * row.QCht;
                    // The cooling need is gains minus utilised losses, floored at zero. With QCgn
                    // = 500, QCht = 1000 and a utilisation of 0.487, the need is about 13.
                    if (row.QCnd < 0)
                        row.QCnd = 0;

                    // Izračun in preverjanje ogrevalne potrebe - Delphi

                    // Upoštevani razmerji izgub in pridobitev toplote za posamezne mesece
                    if (row.QHht == 0)
                        row.gamaH = 0;
                    else
                        row.gamaH = row.QHgn / row.QHht;
                    row.gamaH = Math.Max(row.gamaH, 0);
                    // For heating the exponents are positive. With aH = 4.33 and a ratio of 0.5,
                    // 0.5^4.33 ≈ 0.0496 and 0.5^5.33 ≈ 0.0248, so the factor is (1 - 0.0496)/(1 -
                    // 0.0248) ≈ 0.975. A ratio of 0 reaches the same formula and gives 1.
                    row.gamaH = Math.Min(row.gamaH, 1);

                    // Upoštevani faktor izkoristka pridobljene toplote
                    if (row.gamaH < 0)
                        row.etaHgn = 1 / row.gamaH;
                    else if (row.gamaH == 1)
                        row.etaHgn = aH / (aH + 1);
                    else
                        row.etaHgn = (1 - Math.Pow(row.gamaH, aH)) / (1 - Math.Pow(row.gamaH, aH + 1));
                    row.etaHgn = Math.Max(row.etaHgn, 0);
                    row.etaHgn = Math.Min(row.etaHgn, 1);

                    // Potrebna ogrevalna toplota za posamezne mesece
                    row.QHnd = row.QHht - row.etaHgn * row.QHgn;
                    // The heating need is losses minus utilised gains, floored at zero. With QHht
                    // = 1000 and QHgn = 500, it is 1000 - 0.975 × 500 ≈ 513. Only this floored
                    // value is added to the zone total.
                    if (row.QHnd < 0)
                        row.QHnd = 0;
                    QHnd += row.QHnd;
                    // Tu se konča angleški prevod standarda SIST EN ISO 13790:2004

                    if (row.QCnd < 0)
                        row.QCnd = 0;
                    QCnd += row.QCnd;

                    // Primary energy is each need times its carrier's conversion factor. Because a
                    // month is either heating or cooling, at most one of the two terms is nonzero.
                    row.QCPE = row.QCnd * EnergentZaHlajenje.FaktorPretvorbe;
                    QCPE += row.QCPE;

                    row.QHPE = row.QHnd * EnergentZaOgrevanje.FaktorPretvorbe;
                    QHPE += row.QHPE;


                    row.QPE = row.QCPE + row.QHPE;
                    QPE += row.QPE;


                    // For each carrier, emissions and cost are its primary energy times
                    // KurilnaVrednostNaEnoto times the per-unit emission or price. A carrier adds
                    // nothing when its KurilnaVrednostNaEnoto is zero.
                    row.EmisijeCO2 = 0;
                    if (EnergentZaHlajenje.KurilnaVrednostNaEnoto != 0)
                        row.EmisijeCO2 += row.QCPE * EnergentZaHlajenje.KurilnaVrednostNaEnoto * EnergentZaHlajenje.EmisijaCO2NaEnoto;
                    if (EnergentZaOgrevanje.KurilnaVrednostNaEnoto != 0)
                        row.EmisijeCO2 += row.QHPE * EnergentZaOgrevanje.KurilnaVrednostNaEnoto * EnergentZaOgrevanje.EmisijaCO2NaEnoto;
                    EmisijeCO2 += row.EmisijeCO2;


                    // The per-volume and per-area row values fall back to zero when their divisor
                    // is zero.
                    row.EmisijeCO2NaEnotoOgrevaneProstornine = 0;
                    if (BrutoOgrevanaProstornina != 0)
                        row.EmisijeCO2NaEnotoOgrevaneProstornine = row.EmisijeCO2 / BrutoOgrevanaProstornina;

                    row.EmisijeCO2NaEnotoUporabnePovrsine = 0;
                    if (UporabnaPovrsina != 0)
                        row.EmisijeCO2NaEnotoUporabnePovrsine = row.EmisijeCO2 / UporabnaPovrsina;

                    row.CenaEnergentov = 0;
                    if (EnergentZaHlajenje.KurilnaVrednostNaEnoto != 0)
                        row.CenaEnergentov += row.QCPE * EnergentZaHlajenje.KurilnaVrednostNaEnoto * EnergentZaHlajenje.CenaNaEnoto;
                    if (EnergentZaOgrevanje.KurilnaVrednostNaEnoto != 0)
                        row.CenaEnergentov += row.QHPE * EnergentZaOgrevanje.KurilnaVrednostNaEnoto * EnergentZaOgrevanje.CenaNaEnoto;
                    CenaEnergentov += row.CenaEnergentov;
                }

                // *******************************************************************
                // Konec mesečnega izračuna
                // *******************************************************************

                if (BrutoOgrevanaProstornina == 0)
                    return false;
                // This point is reached only with a nonzero gross volume. A zero volume returns
                // false just above, after the monthly results are already written, and leaves
                // QHndVe and the yearly per-volume emission at their previous values.
                QHndVe = QHnd / BrutoOgrevanaProstornina;
                EmisijeCO2NaEnotoOgrevaneProstornine = EmisijeCO2 / BrutoOgrevanaProstornina;

                if (UporabnaPovrsina == 0)
                    return false;
                // A zero useful area, with a nonzero volume, returns false after QHndVe is already
                // set but leaves QHndAu and the per-area emission unchanged.
                QHndAu = QHnd / UporabnaPovrsina;
                EmisijeCO2NaEnotoUporabnePovrsine = EmisijeCO2 / UporabnaPovrsina;

                return true;
            }
            catch (Exception e)
            {
                // The message shows SkupenOpis and the full exception text. Fields that were
                // updated before the failure keep their new values.
                MessageBox.Show(string.Format("Napaka pri izračunu IzracunajConoPravilnikISO13790, cona: {0}:\n{1}", SkupenOpis, e), "Izračun", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
