/*
 * Computes the energy balance of one building zone over a year, month by month, and stores every
 * intermediate and final value both on the zone and on each entry of MesecniRezultati. The method
 * first clears all totals. An unheated zone gets zeros everywhere and stops there. For other zones
 * it sums transmission coefficients, surfaces, heat capacity, ventilation coefficients and
 * internal gains from the zone's element lists, then derives zone-wide limits and time constants.
 * Next it runs the monthly heating and cooling balance with gain and loss utilisation factors.
 * Finally it merges monthly results from the zone's heating, cooling, HVAC and lighting subsystems
 * into delivered energy, CO2 and cost totals.
 */
#region Using directives

using System;
using ElveRen;
using Telnolio.Utils;
using Telnolio.ProjektObjects.ConaObjects;

#endregion

namespace Telnolio.ProjektObjects
{
    public partial class Cona
    {
        #region Methods

        #region Izracun

        /// <summary>
        /// Returns true when the zone was calculated or skipped as unheated. Returns false when
        /// BrutoOgrevanaProstornina or UporabnaPovrsina is zero, or when any exception is caught.
        /// The reportProgress argument is not read. Several steps need project settings that must
        /// already be set: the internal-gain and heat-capacity method IDs, design and mean
        /// temperatures, and monthly temperatures and solar data.
        /// </summary>
        private bool IzracunajConoPURES2010_EI(Boolean reportProgress)
        {
            // Set on every exit path so the single return at the end reports the outcome,
            // including after the catch block.
            Boolean returnValue;
            try
            {
                // Accumulators are reset first because the loops below add to them with +=. If the
                // method were called again without this reset, the previous run's sums would
                // double.
                celotnaZunanjaPovrsinaOvojNeprozorniElementi = 0;
                celotnaZunanjaPovrsinaOvojProzorniElementi = 0;
                celotnaZunanjaPovrsinaTlaDvignjenaNadTeren = 0;
                celotnaZunanjaPovrsinaTlaNaTerenu = 0;
                celotnaZunanjaPovrsinaOgrevanaKlet = 0;
                celotnaZunanjaPovrsinaNeogrevanaKlet = 0;
                Cm = 0;
                HtradjOvojStavbe = 0;
                HtradjLinijskiToplotniMostovi = 0;
                HtradjTockovniToplotniMostovi = 0;
                HtradjTlaDvignjenaNadTeren = 0;
                HtradjTlaNaTerenu = 0;
                HtradjOgrevanaKlet = 0;
                HtradjNeogrevanaKlet = 0;
                HveadjMetodaA = 0;
                HveadjMetodaB = 0;
                Fiintmn = 0;
                Fiintmnu = 0;
                Fisol = 0;
                Um = 0;
                // An unheated zone clears the same accumulators again, plus every derived, annual
                // and monthly result, so that no stale value from an earlier heated calculation
                // survives. It then returns true without reading any element list.
                if (NiOgrevana)
                {
                    QHndAu = 0;
                    celotnaZunanjaPovrsinaOvojNeprozorniElementi = 0;
                    celotnaZunanjaPovrsinaOvojProzorniElementi = 0;
                    celotnaZunanjaPovrsinaTlaDvignjenaNadTeren = 0;
                    celotnaZunanjaPovrsinaTlaNaTerenu = 0;
                    celotnaZunanjaPovrsinaOgrevanaKlet = 0;
                    celotnaZunanjaPovrsinaNeogrevanaKlet = 0;
                    Cm = 0;
                    HtradjOvojStavbe = 0;
                    HtradjLinijskiToplotniMostovi = 0;
                    HtradjTockovniToplotniMostovi = 0;
                    HtradjTlaDvignjenaNadTeren = 0;
                    HtradjTlaNaTerenu = 0;
                    HtradjOgrevanaKlet = 0;
                    HtradjNeogrevanaKlet = 0;
                    Hveadj = 0;
                    HveadjMetodaA = 0;
                    HveadjMetodaB = 0;
                    Fiintmn = 0;
                    Fiintmnu = 0;
                    Fisol = 0;
                    Um = 0;
                    FiTi = 0;
                    FiVi = 0;
                    Fii = 0;
                    QPikaN = 0;
                    HtCrtica = 0;
                    FaktorOblike = 0;
                    HtCrticaMax = 0;
                    QHndVemax = 0;
                    QVeMax = 0;
                    tauH = 0;
                    tauC = 0;
                    aH = 0;
                    aC = 0;
                    QHndVemax = 0;
                    QVeMax = 0;
                    UmMax = 0;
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
                    QHve = 0;
                    Qrww = 0;
                    Qtw = 0;
                    Qwf = 0;
                    Qrwh = 0;
                    Qtc = 0;
                    Qcf = 0;
                    Qrhh = 0;
                    Qth = 0;
                    Qhf = 0;
                    QstZvezdicaaux = 0;
                    QcZvezdicaaux = 0;
                    QhZvezdicaaux = 0;
                    Qvaux = 0;
                    Qcaux = 0;
                    Qhaux = 0;
                    Qfaux = 0;
                    Qfw = 0;
                    Qfst = 0;
                    QfV = 0;
                    QfcZvezdica = 0;
                    Qfc = 0;
                    QfhZvezdica = 0;
                    Qfh = 0;
                    Qwoutg = 0;
                    QstZvezdicaf = 0;
                    QcZvezdicaoutg = 0;
                    Qcoutg = 0;
                    QhZvezdicaoutg = 0;
                    Qhoutg = 0;
                    Qfcskupni = 0;
                    Qfhskupni = 0;
                    Qf = 0;
                    QfhQfw = 0;
                    Qfl = 0;
                    EmisijeCO2 = 0;
                    EmisijeCO2NaEnotoOgrevaneProstornine = 0;
                    EmisijeCO2NaEnotoUporabnePovrsine = 0;
                    CenaEnergentov = 0;
                    Qp = 0;

                    // Each month's stored results are cleared as well, because reports may read
                    // them even for a zone that needs no heating.
                    foreach (MesecniRezultatCone mrc in MesecniRezultati)
                    {
                        mrc.QHnd = 0;
                        mrc.QCnd = 0;
                        mrc.QHtr = 0;
                        mrc.QCtr = 0;
                        mrc.QHve = 0;
                        mrc.QCve = 0;
                        mrc.QHve = 0;
                        mrc.QHveMetodaA = 0;
                        mrc.QCveMetodaA = 0;
                        mrc.QHveMetodaB = 0;
                        mrc.QCveMetodaB = 0;
                        mrc.QHint = 0;
                        mrc.QCint = 0;
                        mrc.QHintMetodaA = 0;
                        mrc.QCintMetodaA = 0;
                        mrc.QHintMetodaB = 0;
                        mrc.QCintMetodaB = 0;
                        mrc.QHint13790Tokovi = 0;
                        mrc.QHint13790Podrobno = 0;
                        mrc.QCint13790Tokovi = 0;
                        mrc.QCint13790Podrobno = 0;
                        mrc.QHgn = 0;
                        mrc.QCgn = 0;
                        mrc.QHht = 0;
                        mrc.QCht = 0;
                        mrc.QHsol = 0;
                        mrc.QCsol = 0;
                        mrc.FiVTMax = 0;
                        mrc.FiVVMax = 0;
                        mrc.FiVLMax = 0;
                        mrc.UmMax = 0;
                        mrc.FiVCMax = 0;
                        mrc.PVHMax = 0;
                        mrc.PVCeMax = 0;
                        mrc.Um = 0;
                        mrc.gamaH = 0;
                        mrc.etaHgn = 0;
                        mrc.gamaC = 0;
                        mrc.etaCls = 0;
                        mrc.Qrww = 0;
                        mrc.Qtw = 0;
                        mrc.Qwf = 0;
                        mrc.Qrwh = 0;
                        mrc.Qtc = 0;
                        mrc.Qcf = 0;
                        mrc.Qrhh = 0;
                        mrc.Qth = 0;
                        mrc.Qhf = 0;
                        mrc.QstZvezdicaaux = 0;
                        mrc.QcZvezdicaaux = 0;
                        mrc.QhZvezdicaaux = 0;
                        mrc.Qvaux = 0;
                        mrc.Qcaux = 0;
                        mrc.Qhaux = 0;
                        mrc.Qfaux = 0;
                        mrc.Qfw = 0;
                        mrc.Qfst = 0;
                        mrc.QfV = 0;
                        mrc.QfcZvezdica = 0;
                        mrc.Qfc = 0;
                        mrc.QfhZvezdica = 0;
                        mrc.Qfh = 0;
                        mrc.Qwoutg = 0;
                        mrc.QstZvezdicaf = 0;
                        mrc.QcZvezdicaoutg = 0;
                        mrc.Qcoutg = 0;
                        mrc.QhZvezdicaoutg = 0;
                        mrc.Qhoutg = 0;
                        mrc.Qfcskupni = 0;
                        mrc.Qfhskupni = 0;
                        mrc.Qf = 0;
                        mrc.QfhQfw = 0;
                        mrc.Qfl = 0;
                        mrc.EmisijeCO2 = 0;
                        mrc.EmisijeCO2NaEnotoOgrevaneProstornine = 0;
                        mrc.EmisijeCO2NaEnotoUporabnePovrsine = 0;
                        mrc.CenaEnergentov = 0;
                        mrc.Qp = 0;
                    }
                    returnValue = true;
                    return returnValue;
                }

                // Envelope elements feed four totals. Their Htradj goes into the envelope
                // transmission coefficient and their Cm into the heat capacity. Windows and doors
                // (OknoVrata) also add their Fisol and count toward the transparent surface. All
                // other elements count toward the opaque surface.
                foreach (OvojStavbe o in OvojiStavbe)
                {
                    HtradjOvojStavbe += o.Htradj;
                    if (o.OknoVrata)
                    {
                        Fisol += o.Fisol;
                        celotnaZunanjaPovrsinaOvojProzorniElementi += o.Povrsina;
                    }
                    else
                        celotnaZunanjaPovrsinaOvojNeprozorniElementi += o.Povrsina;
                    // Um collects Htradj weighted by the construction type's c. Elements without a
                    // Konstrukcija add nothing to Um, but they still add to Htradj and Cm.
                    if (o.Konstrukcija != null)
                        Um += o.Htradj * o.Konstrukcija.TipKonstrukcij.c;
                    Cm += o.Cm;
                }

                // Linear and point thermal bridges only add to their own Htradj totals. They add
                // no surface area and are not included in Um.
                foreach (LinijskiToplotniMost l in LinijskiToplotniMostovi)
                {
                    HtradjLinijskiToplotniMostovi += l.Htradj;
                }

                foreach (TockovniToplotniMost t in TockovniToplotniMostovi)
                {
                    HtradjTockovniToplotniMostovi += t.Htradj;
                }

                // Each ground-related element adds its Htradj both to its own total and,
                // unweighted, to Um. It also adds its area A to its surface total.
                foreach (TlaNaTerenu t in TlaNaTerenu)
                {
                    HtradjTlaNaTerenu += t.Htradj;
                    celotnaZunanjaPovrsinaTlaNaTerenu += t.A;
                    Um += t.Htradj;
                }

                foreach (TlaDvignjenaNadTeren td in TlaDvignjenaNadTeren)
                {
                    HtradjTlaDvignjenaNadTeren += td.Htradj;
                    celotnaZunanjaPovrsinaTlaDvignjenaNadTeren += td.A;
                    Um += td.Htradj;
                }

                foreach (OgrevanaKlet o in OgrevaneKleti)
                {
                    HtradjOgrevanaKlet += o.Htradj;
                    celotnaZunanjaPovrsinaOgrevanaKlet += o.A;
                    // A heated basement adds the product Z * P on top of its floor area A, so a
                    // basement with A 50, Z 2.5 and P 30 counts as 125 of surface.
                    celotnaZunanjaPovrsinaOgrevanaKlet += o.Z * o.P;
                    Um += o.Htradj;
                }

                foreach (NeogrevanaKlet nk in NeogrevaneKleti)
                {
                    HtradjNeogrevanaKlet += nk.Htradj;
                    celotnaZunanjaPovrsinaNeogrevanaKlet += nk.A;
                    Um += nk.Htradj;
                }

                // Internal wall capacities only add to Cm. The simplified capacity methods further
                // down may replace this value.
                foreach (KapacitivnostNotranjihZidov kz in KapacitivnostiNotranjihZidov)
                {
                    Cm += kz.Cm;
                }

                // Each ventilation entry adds the same formula: the air heat-capacity constant,
                // times 1 minus Izkoristek/100, times NetoOgrevanaProstornina, times
                // StopnjaIzmenjaveZraka, divided by 3600. Method A and method B entries go into
                // separate totals.
                foreach (PrezracevalneIzgubeMetodaA pim in PrezracevalneIzgubeMetodaA)
                {
                    HveadjMetodaA += TormedexUtils.ProstorninskaToplotnaKapacitetaZraka * (1 - pim.Izkoristek / 100) * 1 * NetoOgrevanaProstornina * pim.StopnjaIzmenjaveZraka / 3600;
                }

                foreach (PrezracevalneIzgubeMetodaB pib in PrezracevalneIzgubeMetodaB)
                {
                    HveadjMetodaB += TormedexUtils.ProstorninskaToplotnaKapacitetaZraka * (1 - pib.Izkoristek / 100) * 1 * NetoOgrevanaProstornina * pib.StopnjaIzmenjaveZraka / 3600;
                }

                // The project setting chooses which internal-gain lists are summed into Fiintmn,
                // each entry adding both its Fiintmn and its Fiintmnu. Any other setting leaves
                // Fiintmn at zero.
                switch ((TormedexUtils.TipiIzracunovNotranjihDobitkov)Projekt.TipIzracunaNotranjihDobitkovID)
                {
                    case TormedexUtils.TipiIzracunovNotranjihDobitkov.Osnoven:
                        foreach (DobitekNotranjihVirovMetodaA dnvmA in DobitkiNotranjihVirovMetodaA)
                        {
                            Fiintmn += dnvmA.Fiintmn + dnvmA.Fiintmnu;
                        }
                        break;
                    case TormedexUtils.TipiIzracunovNotranjihDobitkov.SISTENISO13790:
                        foreach (DobitekNotranjihVirov13790Tokovi dnvT in DobitkiNotranjihVirov13790Tokovi)
                        {
                            Fiintmn += dnvT.Fiintmn + dnvT.Fiintmnu;
                        }
                        foreach (DobitekNotranjihVirov13790Podrobno dnvP in DobitkiNotranjihVirov13790Podrobno)
                        {
                            Fiintmn += dnvP.Fiintmn + dnvP.Fiintmnu;
                        }
                        break;
                }

                // The two simplified capacity methods overwrite the Cm summed from envelope and
                // internal walls with 15 or 50 times BrutoOgrevanaProstornina times 3600. Any
                // other setting keeps the summed value.
                switch ((TormedexUtils.TipiIzracunaToplotneKapaciteteStavbe)Projekt.TipIzracunaToplotneKapaciteteStavbeID)
                {
                    case TormedexUtils.TipiIzracunaToplotneKapaciteteStavbe.PoenostavljenTSG927LahkaStavba:
                        Cm = 15 * BrutoOgrevanaProstornina * 3600;
                        break;
                    case TormedexUtils.TipiIzracunaToplotneKapaciteteStavbe.PoenostavljenTSG927TezkaStavba:
                        Cm = 50 * BrutoOgrevanaProstornina * 3600;
                        break;
                }

                TemperaturniPrimankljaj = Projekt.LetniTemperaturniPrimankljaj;

                // The total outer surface is the sum of the six area totals gathered above. It is
                // the divisor for Um and HtCrtica and the numerator of FaktorOblike.
                CelotnaZunanjaPovrsina = CelotnaZunanjaPovrsinaOvojNeprozorniElementi + CelotnaZunanjaPovrsinaOvojProzorniElementi + CelotnaZunanjaPovrsinaNeogrevanaKlet + CelotnaZunanjaPovrsinaOgrevanaKlet + CelotnaZunanjaPovrsinaTlaDvignjenaNadTeren + CelotnaZunanjaPovrsinaTlaNaTerenu;

                // With no surface at all, Um is set to 0 rather than divided by zero. Otherwise
                // the weighted sum becomes an area-weighted mean.
                if (CelotnaZunanjaPovrsina == 0)
                    Um = 0;
                else
                    Um /= CelotnaZunanjaPovrsina;

                // The zone's transmission coefficient adds all seven Htradj totals, covering
                // envelope, bridges, ground and basements.
                Htradj = HtradjLinijskiToplotniMostovi + HtradjNeogrevanaKlet + HtradjOgrevanaKlet + HtradjOvojStavbe + HtradjTlaDvignjenaNadTeren + HtradjTlaNaTerenu + HtradjTockovniToplotniMostovi;

                // When the project uses the simplified thermal-bridge mode (ID 2), 0.06 is added
                // to Um and 0.06 times the total surface is added to Htradj, so 400 of surface
                // adds 24. The project-level flag is set first, so any later call that finds it
                // set skips this surcharge.
                if (Projekt.NacinUpostevanjaToplotnihMostovID == 2 && !Projekt.PoenostavljeniToplotniMostoviZeUpostevani)
                {
                    Projekt.PoenostavljeniToplotniMostoviZeUpostevani = true;
                    Um += 0.06;
                    Htradj += 0.06 * CelotnaZunanjaPovrsina;
                }

                // The ventilation coefficient used from here on is the sum of the method A and
                // method B totals.
                Hveadj = HveadjMetodaA + HveadjMetodaB;

                // Design heat loss uses the gap between the zone's internal temperature and the
                // project design temperature. For example, with Htradj 200, Hveadj 50, 20 inside
                // and -13 outside, FiTi is 6600, FiVi is 1650 and Fii is 8250.
                FiTi = Htradj * (NotranjaTemperatura - Projekt.ProjektnaTemperatura);
                FiVi = Hveadj * (NotranjaTemperatura - Projekt.ProjektnaTemperatura);
                Fii = FiTi + FiVi;

                // QPikaN is overwritten only when the zone asks for it, and it becomes Fii divided
                // by 1000. Otherwise any value already in QPikaN is kept.
                if (QPikaNPoSISTEN12831)
                    QPikaN = Fii / 1000;

                // Both ratios fall back to 0 when their divisor is zero, instead of dividing by
                // zero.
                if (CelotnaZunanjaPovrsina == 0)
                    HtCrtica = 0;
                else
                    HtCrtica = Htradj / CelotnaZunanjaPovrsina;

                if (BrutoOgrevanaProstornina == 0)
                {
                    FaktorOblike = 0;
                }
                else
                {
                    FaktorOblike = CelotnaZunanjaPovrsina / BrutoOgrevanaProstornina;
                }

                // Cleared before the branch below, so each case of the branch starts from a
                // defined value.
                HtCrticaMax = 0;
                QHndVemax = 0;
                QVeMax = 0;

                // Because Cm carries a factor of 3600, dividing by 3600 cancels it. For a light
                // building with BrutoOgrevanaProstornina 1000 and Htradj + Hveadj 500, the time
                // constant is 15 * 1000 / 500 = 30. Heating and cooling use the same formula.
                tauH = (Cm / 3600) / (Htradj + Hveadj);
                tauC = (Cm / 3600) / (Htradj + Hveadj);

                // The utilisation parameter grows with the time constant. A time constant of 30
                // gives 1 + 30/15 = 3.
                aH = 1 + tauH / 15;
                aC = 1 + tauC / 15;

                // The allowed heating need per volume uses the shape factor and the mean annual
                // temperature, capped by a temperature-only limit. With FaktorOblike 0.5 and mean
                // temperature 10, the base 17 + 11.5 - 13.33 is 15.17. A low-energy building gets
                // 0.6 of that, 9.1, and the cap 23 - 8 = 15 does not apply.
                if (Projekt.NizkoEnergijskaStavba)
                {
                    QHndVemax = 0.6 * (17 + 23 * FaktorOblike - 4.0 / 3 * Projekt.PovprecnaLetnaTemperatura);
                    QHndVemax = Math.Min(QHndVemax, 23 - 0.8 * Projekt.PovprecnaLetnaTemperatura);
                }
                else
                {
                    // The ordinary building limit depends on whether the system clock is before a
                    // fixed cutoff. Before it, the full base (15.17 in the example) is capped at
                    // 38 - 4/3 * mean temperature. After it, 0.85 of the base (12.89) is capped at
                    // 32 - 8/7 * mean temperature.
                    if (DateTime.Now <= new DateTime(2010, 12, 31))
                    {
                        QHndVemax = 17 + 23 * FaktorOblike - 4.0 / 3 * Projekt.PovprecnaLetnaTemperatura;
                        QHndVemax = Math.Min(QHndVemax, 38 - 4.0 / 3 * Projekt.PovprecnaLetnaTemperatura);
                    }
                    else
                    {
                        QHndVemax = 0.85 * (17 + 23 * FaktorOblike - 4.0 / 3 * Projekt.PovprecnaLetnaTemperatura);
                        QHndVemax = Math.Min(QHndVemax, 32 - 8.0 / 7 * Projekt.PovprecnaLetnaTemperatura);
                    }
                }

                // With FaktorOblike 0.5, QVeMax is 25 + 11 = 36.
                QVeMax = 25 + 22 * FaktorOblike;
                // UmMax is 0 when the shape factor or DeltaThetah is zero. Otherwise, with
                // FaktorOblike 0.5 and DeltaThetah 20, it is (2 + 5) / 10 = 0.7.
                if (FaktorOblike * Projekt.DeltaThetah == 0)
                    UmMax = 0;
                else
                    UmMax = (2 + 10 * FaktorOblike) / (FaktorOblike * Projekt.DeltaThetah);

                // The annual heating and cooling totals are cleared here because the monthly loop
                // adds each month's result into them.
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

                // Monthly loss, gain and need values are cleared in a separate pass before any
                // month is calculated, so that the += on the detailed internal gains starts from
                // zero.
                foreach (MesecniRezultatCone mrc in MesecniRezultati)
                {
                    mrc.QHnd = 0;
                    mrc.QCnd = 0;

                    mrc.QHtr = 0;
                    mrc.QCtr = 0;

                    mrc.QHve = 0;
                    mrc.QCve = 0;
                    mrc.QHveMetodaA = 0;
                    mrc.QCveMetodaA = 0;
                    mrc.QHveMetodaB = 0;
                    mrc.QCveMetodaB = 0;

                    mrc.QHint = 0;
                    mrc.QCint = 0;
                    mrc.QHintMetodaA = 0;
                    mrc.QCintMetodaA = 0;
                    mrc.QHintMetodaB = 0;
                    mrc.QCintMetodaB = 0;
                    mrc.QHint13790Tokovi = 0;
                    mrc.QHint13790Podrobno = 0;
                    mrc.QCint13790Tokovi = 0;
                    mrc.QCint13790Podrobno = 0;

                    mrc.QHgn = 0;
                    mrc.QCgn = 0;

                    mrc.QHht = 0;
                    mrc.QCht = 0;

                    mrc.QHsol = 0;
                    mrc.QCsol = 0;
                }

                // Each month receives copies of the zone-wide limits and Um, then its own balance,
                // which is also added to the annual totals.
                foreach (MesecniRezultatCone mrc in MesecniRezultati)
                {
                    mrc.FiVTMax = FiVTMax;
                    mrc.FiVVMax = FiVVMax;
                    mrc.FiVLMax = FiVLMax;

                    mrc.UmMax = UmMax;
                    mrc.FiVCMax = FiVCMax;
                    mrc.PVHMax = PVHMax;
                    mrc.PVCeMax = PVCeMax;
                    mrc.Um = Um;

                    // Exactly one of these factors is non-zero per month. A month with heating
                    // days uses DniOgrevanja * 24 / 1000 for heating, so 31 days give 0.744. A
                    // month with no heating days uses all its days for cooling instead.
                    Double qHdatne = 0, qCdatne = 0;

                    if (mrc.DniOgrevanja != 0)
                        qHdatne = Convert.ToDouble(mrc.DniOgrevanja) * 24 / 1000;
                    else
                        qCdatne = Convert.ToDouble(mrc.Dni) * 24 / 1000;

                    // Transmission loss uses 20 degrees for heating and 26 for cooling, against
                    // the project's mean temperature for the month. With Htradj 200, a month at 0
                    // degrees and 31 heating days, QHtr is 200 * 20 * 0.744 = 2976, and QCtr is 0
                    // because qCdatne is 0.
                    mrc.QHtr = Htradj * (20 - Projekt.GetPovprecnaTemperaturaMeseca(mrc.MesecID)) * qHdatne;
                    mrc.QCtr = Htradj * (26 - Projekt.GetPovprecnaTemperaturaMeseca(mrc.MesecID)) * qCdatne;
                    QHtr += mrc.QHtr;
                    QCtr += mrc.QCtr;

                    // Ventilation losses follow the same pattern separately for methods A and B.
                    // Their sums give the month's QHve and QCve.
                    mrc.QHveMetodaA = HveadjMetodaA * (20 - Projekt.GetPovprecnaTemperaturaMeseca(mrc.MesecID)) * qHdatne;
                    mrc.QCveMetodaA = HveadjMetodaA * (26 - Projekt.GetPovprecnaTemperaturaMeseca(mrc.MesecID)) * qCdatne;
                    mrc.QHveMetodaB = HveadjMetodaB * (20 - Projekt.GetPovprecnaTemperaturaMeseca(mrc.MesecID)) * qHdatne;
                    mrc.QCveMetodaB = HveadjMetodaB * (26 - Projekt.GetPovprecnaTemperaturaMeseca(mrc.MesecID)) * qCdatne;
                    mrc.QHve = mrc.QHveMetodaA + mrc.QHveMetodaB;
                    mrc.QCve = mrc.QCveMetodaA + mrc.QCveMetodaB;

                    QHve += mrc.QHve;
                    QCve += mrc.QCve;
                    QHveMetodaA += mrc.QHveMetodaA;
                    QCveMetodaA += mrc.QCveMetodaA;
                    QHveMetodaB += mrc.QHveMetodaB;
                    QCveMetodaB += mrc.QCveMetodaB;

                    switch ((TormedexUtils.TipiIzracunovNotranjihDobitkov)Projekt.TipIzracunaNotranjihDobitkovID)
                    {
                        case TormedexUtils.TipiIzracunovNotranjihDobitkov.Osnoven:
                            // Method A internal gains are used only when exactly one entry exists.
                            // Its Fiintmnu is scaled by the month's heating or cooling factor.
                            if (DobitkiNotranjihVirovMetodaA.Count == 1)
                            {
                                mrc.QHintMetodaA = dobitkiNotranjihVirovMetodaA[0].Fiintmnu * qHdatne;
                                mrc.QCintMetodaA = dobitkiNotranjihVirovMetodaA[0].Fiintmnu * qCdatne;
                            }

                            // Each method B source contributes its power, multiplied by
                            // UporabnaPovrsina when it is per unit of area. The result is then
                            // scaled by hours, by the weekly share of days and by the days in the
                            // month. Power 5 per unit, area 100, 8 hours, 5 days a week and 30
                            // days give 500 * 8 * 5 / 7 * 30 ≈ 85714.
                            Double dnovmB = 0;
                            foreach (DobitekNotranjihVirovMetodaB dnovmBActive in DobitkiNotranjihVirovMetodaB)
                            {
                                Double notranjiVir = dnovmBActive.Moc;
                                if (dnovmBActive.DobitekJeNaM2UporabnePovrsine)
                                    notranjiVir *= UporabnaPovrsina;
                                dnovmB += notranjiVir * dnovmBActive.Ur * dnovmBActive.DniNaTeden / 7 * mrc.Dni;
                            }

                            // The method B total counts as a heating gain in months with heating
                            // days, and as a cooling gain otherwise.
                            if (mrc.DniOgrevanja != 0)
                                mrc.QHintMetodaB = dnovmB;
                            else
                                mrc.QHintMetodaB = 0;

                            if (mrc.DniOgrevanja == 0)
                                mrc.QCintMetodaB = dnovmB;
                            else
                                mrc.QCintMetodaB = 0;

                            break;
                        case TormedexUtils.TipiIzracunovNotranjihDobitkov.SISTENISO13790:
                            // The flow variant is used only with exactly one entry. Every detailed
                            // entry adds its Fiintmnu scaled by the month's factors.
                            if (DobitkiNotranjihVirov13790Tokovi.Count == 1)
                            {
                                mrc.QHint13790Tokovi = DobitkiNotranjihVirov13790Tokovi[0].Fiintmnu * qHdatne;
                                mrc.QCint13790Tokovi = DobitkiNotranjihVirov13790Tokovi[0].Fiintmnu * qCdatne;
                            }

                            foreach (DobitekNotranjihVirov13790Podrobno dnv in DobitkiNotranjihVirov13790Podrobno)
                            {
                                mrc.QHint13790Podrobno += dnv.Fiintmnu * qHdatne;
                                mrc.QCint13790Podrobno += dnv.Fiintmnu * qCdatne;
                            }

                            break;
                    }

                    // The unused internal-gain variants stay zero from the reset above, so adding
                    // all four gives the chosen method's gains.
                    mrc.QHint = mrc.QHintMetodaA + mrc.QHintMetodaB + mrc.QHint13790Tokovi + mrc.QHint13790Podrobno;
                    mrc.QCint = mrc.QCintMetodaA + mrc.QCintMetodaB + mrc.QCint13790Tokovi + mrc.QCint13790Podrobno;

                    QHint += mrc.QHint;
                    QHintMetodaA += mrc.QHintMetodaA;
                    QHintMetodaB += mrc.QHintMetodaB;
                    QHint13790Tokovi += mrc.QHint13790Tokovi;
                    QHint13790Podrobno += mrc.QHint13790Podrobno;

                    QCint += mrc.QCint;
                    QCintMetodaA += mrc.QCintMetodaA;
                    QCintMetodaB += mrc.QCintMetodaB;
                    QCint13790Tokovi += mrc.QCint13790Tokovi;
                    QCint13790Podrobno += mrc.QCint13790Podrobno;

                    {
                        // Solar gain adds, for windows and doors only, Fisol times the project's
                        // solar radiation for that orientation, tilt and month, divided by 24. The
                        // sum is then scaled by the month's heating or cooling factor.
                        Double fisol = 0;
                        foreach (OvojStavbe os in OvojiStavbe)
                        {
                            if (os.OknoVrata)
                                fisol += os.Fisol * Projekt.GetSoncnoSevanje(os.UsmeritevID, os.Naklon, mrc.MesecID) / 24;
                        }
                        mrc.QHsol = fisol * qHdatne;
                        mrc.QCsol = fisol * qCdatne;
                        QHsol += mrc.QHsol;
                        QCsol += mrc.QCsol;

                        // Total loss (ht) is transmission plus ventilation. Total gain (gn) is
                        // internal plus solar. These drive the utilisation factors below.
                        mrc.QHht = mrc.QHtr + mrc.QHve;
                        mrc.QCht = mrc.QCtr + mrc.QCve;
                        QHht += mrc.QHht;
                        QCht += mrc.QCht;

                        mrc.QHgn = mrc.QHint + mrc.QHsol;
                        mrc.QCgn = mrc.QCint + mrc.QCsol;
                        QHgn += mrc.QHgn;
                        QCgn += mrc.QCgn;

                        // The cooling gain-to-loss ratio is 0 when there is no cooling loss, and
                        // is kept within 0 to 1.
                        if (mrc.QCht == 0)
                            mrc.gamaC = 0;
                        else
                            mrc.gamaC = mrc.QCgn / mrc.QCht;
                        mrc.gamaC = Math.Max(mrc.gamaC, 0);
                        mrc.gamaC = Math.Min(mrc.gamaC, 1);

                        // A ratio of 0 gives a utilisation of 1. A ratio of exactly 1 gives aC /
                        // (aC + 1). Other ratios use negative powers: ratio 0.5 with aC 3 gives (1
                        // - 8) / (1 - 16) ≈ 0.467. The result is kept within 0 to 1.
                        if (mrc.gamaC <= 0)
                            mrc.etaCls = 1;
                        else
                            if (mrc.gamaC == 1)
                                mrc.etaCls = aC / (aC + 1);
                            else
                                mrc.etaCls = (1 - Math.Pow(mrc.gamaC, -aC)) / (1 - Math.Pow(mrc.gamaC, -(aC + 1)));
                        mrc.etaCls = Math.Max(mrc.etaCls, 0);
                        mrc.etaCls = Math.Min(mrc.etaCls, 1);

                        // Cooling need is gain minus the usable part of the loss, floored at 0.
                        mrc.QCnd = mrc.QCgn - mrc.etaCls * mrc.QCht;
                        if (mrc.QCnd < 0)
                            mrc.QCnd = 0;


                        // The heating ratio is gain over loss, 0 when there is no loss, kept
                        // within 0 to 1.
                        if (mrc.QHht == 0)
                            mrc.gamaH = 0;
                        else
                            mrc.gamaH = mrc.QHgn / mrc.QHht;
                        mrc.gamaH = Math.Max(mrc.gamaH, 0);
                        mrc.gamaH = Math.Min(mrc.gamaH, 1);

                        // Utilisation of gains: with ratio 1000/2976 ≈ 0.336 and aH 3, it is (1 -
                        // 0.0379) / (1 - 0.0127) ≈ 0.975. A ratio of 1 uses aH / (aH + 1).
                        if (mrc.gamaH < 0)
                            mrc.etaHgn = 1 / mrc.gamaH;
                        else
                            if (mrc.gamaH == 1)
                                mrc.etaHgn = aH / (aH + 1);
                            else
                                mrc.etaHgn = (1 - Math.Pow(mrc.gamaH, aH)) / (1 - Math.Pow(mrc.gamaH, aH + 1));
                        mrc.etaHgn = Math.Max(mrc.etaHgn, 0);
                        mrc.etaHgn = Math.Min(mrc.etaHgn, 1);

                        // Heating need is loss minus the usable gains, floored at 0. In the
                        // example, 2976 - 0.975 * 1000 ≈ 2001.
                        mrc.QHnd = mrc.QHht - mrc.etaHgn * mrc.QHgn;
                        if (mrc.QHnd < 0)
                            mrc.QHnd = 0;
                        QHnd += mrc.QHnd;

                        if (mrc.QCnd < 0)
                            mrc.QCnd = 0;
                        QCnd += mrc.QCnd;
                    }
                }

                // A zone without heated gross volume or usable area ends here with false. The
                // monthly and annual balance values computed so far remain stored.
                if (BrutoOgrevanaProstornina == 0)
                {
                    returnValue = false;
                    return returnValue;
                }
                // Both divisors are now known to be non-zero, which also covers the per-volume and
                // per-area CO2 divisions at the end.
                QHndVe = QHnd / BrutoOgrevanaProstornina;

                if (UporabnaPovrsina == 0)
                {
                    returnValue = false;
                    return returnValue;
                }
                QHndAu = QHnd / UporabnaPovrsina;

                // The energy, emission and cost totals are cleared before the month loop adds into
                // them.
                Qrww = 0;
                Qtw = 0;
                Qwf = 0;
                Qrwh = 0;
                Qtc = 0;
                Qcf = 0;
                Qrhh = 0;
                Qth = 0;
                Qhf = 0;
                QstZvezdicaaux = 0;
                QcZvezdicaaux = 0;
                QhZvezdicaaux = 0;
                Qvaux = 0;
                Qcaux = 0;
                Qhaux = 0;
                Qfaux = 0;
                Qfw = 0;
                Qfst = 0;
                QfV = 0;
                QfcZvezdica = 0;
                Qfc = 0;
                QfhZvezdica = 0;
                Qfh = 0;
                Qwoutg = 0;
                QstZvezdicaf = 0;
                QcZvezdicaoutg = 0;
                Qcoutg = 0;
                QhZvezdicaoutg = 0;
                Qhoutg = 0;
                Qfcskupni = 0;
                Qfhskupni = 0;
                Qf = 0;
                QfhQfw = 0;
                Qfl = 0;
                EmisijeCO2 = 0;
                EmisijeCO2NaEnotoOgrevaneProstornine = 0;
                EmisijeCO2NaEnotoUporabnePovrsine = 0;
                CenaEnergentov = 0;
                Qp = 0;

                // Months are walked by index because the zone's results and each subsystem's
                // results are read at the same position i. Every subsystem list must have at least
                // as many entries as the zone's, in the same month order.
                for (int i = 0; i < MesecniRezultati.Count; i++)
                {
                    // The water-related monthly values are set to zero before they are added to
                    // the totals.
                    MesecniRezultati[i].Qrww = 0;
                    MesecniRezultati[i].Qtw = 0;
                    MesecniRezultati[i].Qwf = 0;
                    MesecniRezultati[i].Qrwh = 0;
                    MesecniRezultati[i].Qwoutg = 0;
                    MesecniRezultati[i].Qfw = 0;

                    Qrww += MesecniRezultati[i].Qrww;
                    Qtw += MesecniRezultati[i].Qtw;
                    Qwf += MesecniRezultati[i].Qwf;
                    Qrwh += MesecniRezultati[i].Qrwh;
                    Qwoutg += MesecniRezultati[i].Qwoutg;
                    Qfw += MesecniRezultati[i].Qfw;

                    // Qfw for the month is taken from Qwf and added to the annual total.
                    MesecniRezultati[i].Qfw = MesecniRezultati[i].Qwf;
                    Qfw += MesecniRezultati[i].Qfw;

                    MesecniRezultati[i].Qhaux = 0;
                    MesecniRezultati[i].Qth = 0;
                    MesecniRezultati[i].Qrhh = 0;
                    MesecniRezultati[i].Qhoutg = 0;
                    MesecniRezultati[i].Qfhskupni = 0;
                    // Each heating subsystem adds its monthly Qrhhem to Qrhh, its Qheml to both
                    // Qth and Qhoutg, and its Whem to Qhaux.
                    foreach (PodsistemOgrevala pog in PodsistemOgrevala)
                    {
                        MesecniRezultati[i].Qrhh += pog.MesecniRezultati[i].Qrhhem;
                        MesecniRezultati[i].Qth += pog.MesecniRezultati[i].Qheml;
                        MesecniRezultati[i].Qhaux += pog.MesecniRezultati[i].Whem;
                        MesecniRezultati[i].Qhoutg += pog.MesecniRezultati[i].Qheml;
                    }
                    Qrhh += MesecniRezultati[i].Qrhh;
                    Qhaux += MesecniRezultati[i].Qhaux;
                    Qhoutg += mesecniRezultati[i].Qhoutg;

                    // These monthly values are cleared before the optional cooling, HVAC and
                    // lighting parts add to them.
                    MesecniRezultati[i].Qtc = 0;
                    MesecniRezultati[i].QcZvezdicaaux = 0;
                    MesecniRezultati[i].Qcaux = 0;
                    MesecniRezultati[i].Qcoutg = 0;
                    MesecniRezultati[i].QcZvezdicaoutg = 0;
                    MesecniRezultati[i].QstZvezdicaaux = 0;
                    MesecniRezultati[i].QhZvezdicaaux = 0;
                    MesecniRezultati[i].Qvaux = 0;
                    MesecniRezultati[i].Qfl = 0;
                    MesecniRezultati[i].Qfst = 0;
                    MesecniRezultati[i].QstZvezdicaf = 0;
                    MesecniRezultati[i].QhZvezdicaoutg = 0;

                    // When cooling supply is selected, only the first entry is read. Its four loss
                    // terms form Qtc, its primary auxiliary goes into QcZvezdicaaux, and three
                    // auxiliary terms form Qcaux.
                    if (DovedenaEnergijaZaHlajenjeIzbran)
                    {
                        MesecniRezultati[i].Qtc += DovedenaEnergijaZaHlajenje[0].MesecniRezultati[i].Qceml + DovedenaEnergijaZaHlajenje[0].MesecniRezultati[i].Qcdl + DovedenaEnergijaZaHlajenje[0].MesecniRezultati[i].Qcsl + DovedenaEnergijaZaHlajenje[0].MesecniRezultati[i].Qcgl;
                        MesecniRezultati[i].QcZvezdicaaux += DovedenaEnergijaZaHlajenje[0].MesecniRezultati[i].Wcprimarni;
                        MesecniRezultati[i].Qcaux += DovedenaEnergijaZaHlajenje[0].MesecniRezultati[i].Wcdaux + DovedenaEnergijaZaHlajenje[0].MesecniRezultati[i].WcfRe + DovedenaEnergijaZaHlajenje[0].MesecniRezultati[i].Wcemaux;
                    }

                    // When an HVAC system is selected, only the first entry is read. Its
                    // distribution and storage losses add to Qth, and its auxiliary, fan and
                    // generation values fill the starred and total fields. QhZvezdicaoutg and
                    // QcZvezdicaoutg include the month's heating and cooling need.
                    if (HVACSistemIzbran)
                    {
                        MesecniRezultati[i].Qth += HVACSistemi[0].MesecniRezultati[i].QhZvezdicadl + HVACSistemi[0].MesecniRezultati[i].QhZvezdicasl;
                        MesecniRezultati[i].QstZvezdicaaux += HVACSistemi[0].MesecniRezultati[i].Wstaux;
                        MesecniRezultati[i].Qvaux += HVACSistemi[0].MesecniRezultati[i].Wv;
                        MesecniRezultati[i].Qfst += HVACSistemi[0].MesecniRezultati[i].QstZvezdicaf + HVACSistemi[0].MesecniRezultati[i].Wstaux;
                        MesecniRezultati[i].QstZvezdicaf += HVACSistemi[0].MesecniRezultati[i].QstZvezdicaf;
                        MesecniRezultati[i].QcZvezdicaoutg += MesecniRezultati[i].QCnd + HVACSistemi[0].MesecniRezultati[i].QcZvezdicaoutg;
                        MesecniRezultati[i].QhZvezdicaoutg += MesecniRezultati[i].QHnd + 0 + HVACSistemi[0].MesecniRezultati[i].QhZvezdicadl + HVACSistemi[0].MesecniRezultati[i].QhZvezdicasl;
                        MesecniRezultati[i].Qfhskupni += HVACSistemi[0].MesecniRezultati[i].Qvhd + HVACSistemi[0].MesecniRezultati[i].QhZvezdicadl + HVACSistemi[0].MesecniRezultati[i].QhZvezdicasl;
                    }
                    // Cooling output for the month is the cooling need plus the first cooling
                    // supply's emission, distribution and storage losses.
                    if (DovedenaEnergijaZaHlajenjeIzbran)
                    {
                        MesecniRezultati[i].Qcoutg += MesecniRezultati[i].QCnd + DovedenaEnergijaZaHlajenje[0].MesecniRezultati[i].Qceml + DovedenaEnergijaZaHlajenje[0].MesecniRezultati[i].Qcdl + DovedenaEnergijaZaHlajenje[0].MesecniRezultati[i].Qcsl;
                    }

                    // Lighting energy from both lighting methods is added for the month.
                    foreach (RazsvetljavaMetodaA rmA in RazsvetljavaMetodaA)
                    {
                        MesecniRezultati[i].Qfl += rmA.MesecniRezultati[i].Wlight;
                    }

                    foreach (RazsvetljavaMetodaB rmB in RazsvetljaveMetodaB)
                    {
                        MesecniRezultati[i].Qfl += rmB.MesecniRezultati[i].Wlight;
                    }

                    // The month's subsystem values are now complete and are added to the annual
                    // totals.
                    Qtc += MesecniRezultati[i].Qtc;
                    QcZvezdicaaux += MesecniRezultati[i].QcZvezdicaaux;
                    Qcaux += MesecniRezultati[i].Qcaux;
                    Qth += MesecniRezultati[i].Qth;
                    QstZvezdicaaux += MesecniRezultati[i].QstZvezdicaaux;
                    Qvaux += MesecniRezultati[i].Qvaux;
                    Qfst += MesecniRezultati[i].Qfst;
                    QstZvezdicaf += MesecniRezultati[i].QstZvezdicaf;
                    QcZvezdicaoutg += MesecniRezultati[i].QcZvezdicaoutg;
                    QhZvezdicaoutg += MesecniRezultati[i].QhZvezdicaoutg;
                    Qcoutg += MesecniRezultati[i].Qcoutg;
                    QhZvezdicaaux += MesecniRezultati[i].QhZvezdicaaux;
                    Qfl += MesecniRezultati[i].Qfl;

                    // Delivered cooling is the cooling need plus Qrwh and the cooling losses.
                    MesecniRezultati[i].Qcf = MesecniRezultati[i].QCnd + MesecniRezultati[i].Qrwh + MesecniRezultati[i].Qtc;
                    Qcf += MesecniRezultati[i].Qcf;

                    // Delivered heating is the heating need minus recovered Qrhh and Qrwh, plus
                    // heating losses Qth, floored at 0.
                    MesecniRezultati[i].Qhf = Math.Max(MesecniRezultati[i].QHnd - MesecniRezultati[i].Qrhh - MesecniRezultati[i].Qrwh + MesecniRezultati[i].Qth, 0);
                    Qhf += MesecniRezultati[i].Qhf;

                    // The auxiliary total adds the six auxiliary components of the month.
                    MesecniRezultati[i].Qfaux = MesecniRezultati[i].Qhaux + MesecniRezultati[i].Qcaux + MesecniRezultati[i].Qvaux + MesecniRezultati[i].QhZvezdicaaux + MesecniRezultati[i].QcZvezdicaaux + MesecniRezultati[i].QstZvezdicaaux;
                    Qfaux += MesecniRezultati[i].Qfaux;

                    MesecniRezultati[i].QfV = MesecniRezultati[i].Qvaux;
                    QfV += MesecniRezultati[i].QfV;

                    MesecniRezultati[i].QfcZvezdica = MesecniRezultati[i].QcZvezdicaf + MesecniRezultati[i].QcZvezdicaaux;
                    QfcZvezdica += MesecniRezultati[i].QfcZvezdica;

                    MesecniRezultati[i].Qfc = MesecniRezultati[i].Qcf + MesecniRezultati[i].Qcaux;
                    Qfc += MesecniRezultati[i].Qfc;

                    MesecniRezultati[i].QfhZvezdica = MesecniRezultati[i].QhZvezdicaf + MesecniRezultati[i].QhZvezdicaaux;
                    QfhZvezdica += MesecniRezultati[i].QfhZvezdica;

                    MesecniRezultati[i].Qfh = MesecniRezultati[i].Qhf + MesecniRezultati[i].Qhaux;
                    Qfh += MesecniRezultati[i].Qfh;

                    // The combined cooling value is cooling output plus HVAC cooling output.
                    MesecniRezultati[i].Qfcskupni = MesecniRezultati[i].Qcoutg + MesecniRezultati[i].QcZvezdicaoutg;
                    Qfcskupni += MesecniRezultati[i].Qfcskupni;

                    // The combined heating value adds Qhoutg to the HVAC part set above, then
                    // subtracts Qrhh, floored at 0. The order matters because the HVAC part was
                    // added earlier in the month.
                    MesecniRezultati[i].Qfhskupni += MesecniRezultati[i].Qhoutg;
                    MesecniRezultati[i].Qfhskupni = Math.Max(MesecniRezultati[i].Qfhskupni - MesecniRezultati[i].Qrhh, 0);
                    Qfhskupni += MesecniRezultati[i].Qfhskupni;

                    // The month's final delivered energy adds combined heating and cooling, fans,
                    // storage, water, lighting and auxiliary energy.
                    MesecniRezultati[i].Qf = MesecniRezultati[i].Qfhskupni + MesecniRezultati[i].Qfcskupni + MesecniRezultati[i].QfV + MesecniRezultati[i].Qfst + MesecniRezultati[i].Qfw + MesecniRezultati[i].Qfl + 0 + MesecniRezultati[i].Qfaux;
                    Qf += MesecniRezultati[i].Qf;

                    MesecniRezultati[i].QfhQfw = MesecniRezultati[i].Qfh + MesecniRezultati[i].Qfw;
                    QfhQfw += MesecniRezultati[i].QfhQfw;

                    // Emissions and cost come only from the cooling supply, and only when exactly
                    // one entry exists. Otherwise they stay 0 for the month.
                    MesecniRezultati[i].EmisijeCO2 = 0;
                    MesecniRezultati[i].CenaEnergentov = 0;
                    if (DovedenaEnergijaZaHlajenje.Count == 1)
                    {
                        MesecniRezultati[i].EmisijeCO2 += DovedenaEnergijaZaHlajenje[0].MesecniRezultati[i].EmisijeCO2;
                        MesecniRezultati[i].CenaEnergentov += DovedenaEnergijaZaHlajenje[0].MesecniRezultati[i].CenaEnergenta;
                    }

                    // The monthly emissions per volume and per area use the divisors checked
                    // non-zero before the loop.
                    MesecniRezultati[i].EmisijeCO2NaEnotoOgrevaneProstornine = MesecniRezultati[i].EmisijeCO2 / BrutoOgrevanaProstornina;

                    MesecniRezultati[i].EmisijeCO2NaEnotoUporabnePovrsine = MesecniRezultati[i].EmisijeCO2 / UporabnaPovrsina;

                    EmisijeCO2 += MesecniRezultati[i].EmisijeCO2;
                    CenaEnergentov += MesecniRezultati[i].CenaEnergentov;
                }

                // The annual per-volume and per-area emissions are derived from the summed monthly
                // emissions.
                EmisijeCO2NaEnotoOgrevaneProstornine = EmisijeCO2 / BrutoOgrevanaProstornina;

                EmisijeCO2NaEnotoUporabnePovrsine = EmisijeCO2 / UporabnaPovrsina;

                returnValue = true;
            }
            catch (Exception ex)
            {
                // Any exception raised during the calculation is shown in a message box with the
                // zone description and the exception text, and the method returns false. Values
                // computed before the exception stay as they were.
                System.Windows.Forms.MessageBox.Show(String.Format("Napaka pri izračunu IzracunajConoEnergetskaIzkaznica, cona: {0}:\n{1}", SkupenOpis, ex), "Izračun", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                returnValue = false;
            }
            return returnValue;
        }

        #endregion

        #endregion
    }
}
