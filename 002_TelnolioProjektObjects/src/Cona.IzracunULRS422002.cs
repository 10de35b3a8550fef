/*
 * Computes one zone's yearly and monthly heat balance and stores the results in the zone's own
 * fields and in each entry of MesecniRezultati. It first adds up transmission coefficients, areas,
 * heat capacity, ventilation coefficients and internal gains over the zone's element collections.
 * It then derives zone totals and ratios from them. A single loop over the months then works out
 * transmission, ventilation, internal and solar terms for heating or cooling, applies the gain and
 * loss utilisation factors, and turns the net need into primary energy, CO2 and cost. Every output
 * is rebuilt from zero on each call, so running it again gives the same result rather than adding
 * to the earlier one.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telnolio.ProjektObjects;
using ElveRen;
using Telnolio.Utils;
using Telnolio.ProjektObjects.ConaObjects;

namespace Telnolio.ProjektObjects
{
    public partial class Cona
    {
        /// <summary>
        /// Returns true only when every total and every per-volume and per-area ratio was computed.
        /// It returns false when BrutoOgrevanaProstornina or UporabnaPovrsina is zero, or when an
        /// exception is caught and shown. The reportProgress argument is not read in this body.
        /// </summary>
        private bool IzracunajConoULRS422002(bool reportProgress)
        {
            try
            {
                // Each sum below is built with +=, so every accumulator is reset first; otherwise
                // a second call would add onto the totals of the first.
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
                Fisol = 0;
                Fiintmn = 0;

                //vsota Htradj za vse elemente ovoja stavbe vključno z steklenimi
                //vsota povrsin neprozornih elementov ovoja stavbe
                //vsota povrsin prozornih elementov ovoja stavbe
                //vsota Fisol za prozorne elemente in Cm za vse elemente ovoja
                foreach (Telnolio.ProjektObjects.ConaObjects.OvojStavbe ovoj in OvojiStavbe)
                {
                    // Htradj is taken from every envelope element, whether it is see-through or
                    // not; only the area and Fisol sums are split by the OknoVrata flag.
                    HtradjOvojStavbe += ovoj.Htradj;

                    if (ovoj.OknoVrata)
                    {
                        // Fisol is summed over window and door elements only, and the monthly
                        // solar loop later uses the same filter.
                        Fisol += ovoj.Fisol;
                        celotnaZunanjaPovrsinaOvojProzorniElementi += ovoj.Povrsina;
                    }
                    else
                    {
                        celotnaZunanjaPovrsinaOvojNeprozorniElementi += ovoj.Povrsina;
                    }
                    // Cm is collected from all envelope elements here and from the inner wall
                    // entries further down, so the zone's heat capacity covers both.
                    Cm += ovoj.Cm;
                }
                foreach (Telnolio.ProjektObjects.ConaObjects.LinijskiToplotniMost ltm in LinijskiToplotniMostovi)
                {
                    HtradjLinijskiToplotniMostovi += ltm.Htradj;
                }
                foreach (Telnolio.ProjektObjects.ConaObjects.TockovniToplotniMost ttm in TockovniToplotniMostovi)
                {
                    HtradjTockovniToplotniMostovi += ttm.Htradj;
                }
                foreach (Telnolio.ProjektObjects.ConaObjects.TlaNaTerenu tnt in TlaNaTerenu)
                {
                    HtradjTlaNaTerenu += tnt.Htradj;
                    celotnaZunanjaPovrsinaTlaNaTerenu += tnt.A;
                }
                foreach (Telnolio.ProjektObjects.ConaObjects.TlaDvignjenaNadTeren tdnt in TlaDvignjenaNadTeren)
                {
                    HtradjTlaDvignjenaNadTeren += tdnt.Htradj;
                    celotnaZunanjaPovrsinaTlaDvignjenaNadTeren += tdnt.A;
                }
                foreach (Telnolio.ProjektObjects.ConaObjects.OgrevanaKlet ogrKlet in OgrevaneKleti)
                {
                    HtradjOgrevanaKlet += ogrKlet.Htradj;
                    celotnaZunanjaPovrsinaOgrevanaKlet += ogrKlet.A;
                    // A heated basement adds Z times P on top of its A; for example Z = 2 and P =
                    // 40 add 80 to the area.
                    celotnaZunanjaPovrsinaOgrevanaKlet += ogrKlet.Z * ogrKlet.P;
                }
                foreach (Telnolio.ProjektObjects.ConaObjects.NeogrevanaKlet neogrKlet in NeogrevaneKleti)
                {
                    HtradjNeogrevanaKlet += neogrKlet.Htradj;
                    celotnaZunanjaPovrsinaNeogrevanaKlet += neogrKlet.A;
                }
                foreach (Telnolio.ProjektObjects.ConaObjects.KapacitivnostNotranjihZidov knz in KapacitivnostiNotranjihZidov)
                {
                    Cm += knz.Cm;
                }
                //ventilacija pri metodi A prezračevanja
                foreach (Telnolio.ProjektObjects.ConaObjects.PrezracevalneIzgubeMetodaA pim in PrezracevalneIzgubeMetodaA)
                {
                    // With Izkoristek 80, the factor (1 - 80/100) leaves 0.2 of the loss, and
                    // Izkoristek 100 removes this entry entirely. The product is divided by 3600
                    // to turn an hourly exchange rate times the heated volume into a per-second
                    // flow.
                    HveadjMetodaA += TormedexUtils.ProstorninskaToplotnaKapacitetaZraka * (1.0 - pim.Izkoristek / 100.0) * 1.0 * NetoOgrevanaProstornina * pim.StopnjaIzmenjaveZraka / 3600.0;
                }
                //ventilacija pri metodi B prezračevanja
                foreach (Telnolio.ProjektObjects.ConaObjects.PrezracevalneIzgubeMetodaB pib in PrezracevalneIzgubeMetodaB)
                {
                    HveadjMetodaB += TormedexUtils.ProstorninskaToplotnaKapacitetaZraka * (1.0 - pib.Izkoristek / 100.0) * 1.0 * NetoOgrevanaProstornina * pib.StopnjaIzmenjaveZraka / 3600.0;
                }
                // Only the two listed calculation types add anything. For any other
                // TipIzracunaNotranjihDobitkovID, Fiintmn stays zero.
                switch ((TormedexUtils.TipiIzracunovNotranjihDobitkov)Projekt.TipIzracunaNotranjihDobitkovID)
                {
                    case TormedexUtils.TipiIzracunovNotranjihDobitkov.Osnoven:
                        foreach (Telnolio.ProjektObjects.ConaObjects.DobitekNotranjihVirovMetodaA dnv in DobitkiNotranjihVirovMetodaA)
                        {
                            Fiintmn += dnv.Fiintmn + dnv.Fiintmnu;
                        }
                        break;

                    case TormedexUtils.TipiIzracunovNotranjihDobitkov.SISTENISO13790:
                        foreach (Telnolio.ProjektObjects.ConaObjects.DobitekNotranjihVirov13790Tokovi dnvt in DobitkiNotranjihVirov13790Tokovi)
                        {
                            Fiintmn += dnvt.Fiintmn + dnvt.Fiintmnu;
                        }
                        foreach (Telnolio.ProjektObjects.ConaObjects.DobitekNotranjihVirov13790Podrobno dnvp in DobitkiNotranjihVirov13790Podrobno)
                        {
                            Fiintmn += dnvp.Fiintmn + dnvp.Fiintmnu;
                        }
                        break;
                }

                // The yearly temperature deficit is copied from the project unchanged, and nothing
                // in this method reads it again.
                TemperaturniPrimankljaj = Projekt.LetniTemperaturniPrimankljaj;

                // Adds the six area sums: opaque and transparent envelope, unheated and heated
                // basement, raised floor and floor on ground.
                CelotnaZunanjaPovrsina = CelotnaZunanjaPovrsinaOvojNeprozorniElementi + CelotnaZunanjaPovrsinaOvojProzorniElementi + CelotnaZunanjaPovrsinaNeogrevanaKlet +
                    CelotnaZunanjaPovrsinaOgrevanaKlet + CelotnaZunanjaPovrsinaTlaDvignjenaNadTeren + CelotnaZunanjaPovrsinaTlaNaTerenu;

                // Htradj is the sum of seven parts: the envelope, linear bridges, point bridges,
                // both floor kinds and both basement kinds.
                Htradj = HtradjLinijskiToplotniMostovi + HtradjNeogrevanaKlet + HtradjOgrevanaKlet + HtradjOvojStavbe + HtradjTlaDvignjenaNadTeren +
                    HtradjTlaNaTerenu + HtradjTockovniToplotniMostovi;

                // ce je minimalni obrat, moram še dodati vpliv toplotnih mostov
                if (Projekt.NacinUpostevanjaToplotnihMostovID == 2)
                {
                    // For example, a summed Htradj of 200 becomes 210. This scaled value feeds
                    // FiTi, HtCrtica, tauH and every monthly transmission term.
                    Htradj *= 1.05;
                }

                Hveadj = HveadjMetodaA + HveadjMetodaB;
                // FiTi and FiVi use the zone's NotranjaTemperatura against the project's yearly
                // mean. For example, Htradj 200 with 20 inside and a mean of 10 gives FiTi = 2000.
                FiTi = Htradj * (NotranjaTemperatura - Projekt.PovprecnaLetnaTemperatura);
                FiVi = Hveadj * (NotranjaTemperatura - Projekt.PovprecnaLetnaTemperatura);
                Fii = FiTi + FiVi;

                // A zone with no recorded area gets HtCrtica 0 instead of a division by zero.
                if (CelotnaZunanjaPovrsina == 0)
                {
                    HtCrtica = 0;
                }
                else
                {
                    HtCrtica = Htradj / CelotnaZunanjaPovrsina;
                }

                // FaktorOblike is area divided by gross heated volume, set to 0 when the volume is
                // zero.
                if (BrutoOgrevanaProstornina == 0)
                {
                    FaktorOblike = 0;
                }
                else
                {
                    FaktorOblike = CelotnaZunanjaPovrsina / BrutoOgrevanaProstornina;
                }

                HtCrticaMax = 0;
                double povprecni;

                if (CelotnaZunanjaPovrsina != 0)
                {
                    povprecni = CelotnaZunanjaPovrsinaOvojProzorniElementi / CelotnaZunanjaPovrsina;
                }


                QHndVemax = 0;
                QVeMax = 0;
                // The time constant divides Cm by 3600 and then by the sum of transmission and
                // ventilation coefficients. For example, Cm 36,000,000 with Htradj + Hveadj = 250
                // gives tau = 40 and a = 1 + 40/15 ≈ 3.67. Heating and cooling use identical
                // values here.
                tauH = Cm / 3600.0 / (Htradj + Hveadj);
                tauC = Cm / 3600.0 / (Htradj + Hveadj);
                aH = 1.0 + tauH / 15.0;
                aC = 1.0 + tauC / 15.0;

                // All yearly totals are cleared before the month loop, because that loop only adds
                // to them.
                QHnd = 0.0;
                QCnd = 0.0;
                QHtr = 0.0;
                QCtr = 0.0;
                QHve = 0.0;
                QCve = 0.0;
                QHveMetodaA = 0.0;
                QCveMetodaA = 0.0;
                QHveMetodaB = 0.0;
                QCveMetodaB = 0.0;
                QHint = 0.0;
                QCint = 0.0;
                QHintMetodaA = 0.0;
                QCintMetodaA = 0.0;
                QHintMetodaB = 0.0;
                QCintMetodaB = 0.0;
                QHint13790Tokovi = 0.0;
                QHint13790Podrobno = 0.0;
                QCint13790Tokovi = 0.0;
                QCint13790Podrobno = 0.0;
                QHgn = 0.0;
                QCgn = 0.0;
                QHht = 0.0;
                QCht = 0.0;
                QHsol = 0.0;
                QCsol = 0.0;
                QPE = 0.0;

                EmisijeCO2 = 0.0;
                EmisijeCO2NaEnotoUporabnePovrsine = 0.0;
                EmisijeCO2NaEnotoOgrevaneProstornine = 0.0;

                QHPE = 0.0;
                QCPE = 0.0;
                CenaEnergentov = 0.0;
                // The month fields must be zeroed in their own pass. The detailed 13790 branch
                // adds to QHint13790Podrobno and QCint13790Podrobno with +=. The basic branch
                // writes the method-A fields only when exactly one entry exists. Without this
                // reset, both would keep values from an earlier run.
                foreach (var mesec in MesecniRezultati)
                {
                    mesec.QHnd = 0.0;
                    mesec.QCnd = 0.0;
                    mesec.QHtr = 0.0;
                    mesec.QCtr = 0.0;
                    mesec.QHve = 0.0;
                    mesec.QCve = 0.0;
                    mesec.QHveMetodaA = 0.0;
                    mesec.QCveMetodaA = 0.0;
                    mesec.QHveMetodaB = 0.0;
                    mesec.QCveMetodaB = 0.0;
                    mesec.QHint = 0.0;
                    mesec.QCint = 0.0;
                    mesec.QHintMetodaA = 0.0;
                    mesec.QCintMetodaA = 0.0;
                    mesec.QHintMetodaB = 0.0;
                    mesec.QCintMetodaB = 0.0;
                    mesec.QHint13790Tokovi = 0.0;
                    mesec.QHint13790Podrobno = 0.0;
                    mesec.QCint13790Tokovi = 0.0;
                    mesec.QCint13790Podrobno = 0.0;
                    mesec.QHgn = 0.0;
                    mesec.QCgn = 0.0;
                    mesec.QHht = 0.0;
                    mesec.QCht = 0.0;
                    mesec.QHsol = 0.0;
                    mesec.QCsol = 0.0;
                }
                foreach (var mesec in MesecniRezultati)
                {
                    // The zone's maximum values and Um are copied unchanged into every month; they
                    // are not computed in this method.
                    mesec.FiVTMax = FiVTMax;
                    mesec.FiVVMax = FiVVMax;
                    mesec.FiVLMax = FiVLMax;
                    mesec.UmMax = UmMax;
                    mesec.FiVCMax = FiVCMax;
                    mesec.PVHMax = PVHMax;
                    mesec.PVCeMax = PVCeMax;
                    mesec.Um = Um;

                    double ogrevalnihDni = 0;
                    double hladilnihDni = 0;
                    // A month counts as heating when it has any heating days, and then only those
                    // days are used. Otherwise it counts as cooling and all its days are used.
                    // Exactly one of the two factors is non-zero, so every monthly term lands on
                    // either the heating side or the cooling side. For example, 31 days give 31 ×
                    // 24 / 1000 = 0.744.
                    if (mesec.DniOgrevanja != 0)
                    {
                        ogrevalnihDni = Convert.ToDouble(mesec.DniOgrevanja) * 24.0 / 1000.0;
                    }
                    else
                    {
                        hladilnihDni = Convert.ToDouble(mesec.Dni) * 24.0 / 1000.0;
                    }

                    // Heating terms use the difference between 20 and the month's mean
                    // temperature, and cooling terms use 26, with the same Htradj for both.
                    mesec.QHtr = Htradj * (20 - Projekt.GetPovprecnaTemperaturaMeseca(mesec.MesecID)) * ogrevalnihDni;
                    mesec.QCtr = Htradj * (26 - Projekt.GetPovprecnaTemperaturaMeseca(mesec.MesecID)) * hladilnihDni;
                    QHtr += mesec.QHtr;
                    QCtr += mesec.QCtr;

                    // Ventilation is split by method so that A and B can be reported separately,
                    // then added into QHve and QCve.
                    mesec.QHveMetodaA = HveadjMetodaA * (20 - Projekt.GetPovprecnaTemperaturaMeseca(mesec.MesecID)) * ogrevalnihDni;
                    mesec.QCveMetodaA = HveadjMetodaA * (26 - Projekt.GetPovprecnaTemperaturaMeseca(mesec.MesecID)) * hladilnihDni;

                    mesec.QHveMetodaB = HveadjMetodaB * (20 - Projekt.GetPovprecnaTemperaturaMeseca(mesec.MesecID)) * ogrevalnihDni;
                    mesec.QCveMetodaB = HveadjMetodaB * (26 - Projekt.GetPovprecnaTemperaturaMeseca(mesec.MesecID)) * hladilnihDni;

                    mesec.QHve = mesec.QHveMetodaA + mesec.QHveMetodaB;
                    mesec.QCve = mesec.QCveMetodaA + mesec.QCveMetodaB;

                    QHve += mesec.QHve;
                    QCve += mesec.QCve;
                    QHveMetodaA += mesec.QHveMetodaA;
                    QCveMetodaA += mesec.QCveMetodaA;
                    QHveMetodaB += mesec.QHveMetodaB;
                    QCveMetodaB += mesec.QCveMetodaB;

                    double os;

                    switch ((TormedexUtils.TipiIzracunovNotranjihDobitkov)Projekt.TipIzracunaNotranjihDobitkovID)
                    {
                        case TormedexUtils.TipiIzracunovNotranjihDobitkov.Osnoven:
                            // Method A gains are taken only when there is exactly one entry, read
                            // from its Fiintmnu. With zero entries or with several, the month
                            // keeps the zero it got in the reset pass.
                            if (DobitkiNotranjihVirovMetodaA.Count == 1)
                            {
                                mesec.QHintMetodaA = dobitkiNotranjihVirovMetodaA[0].Fiintmnu * ogrevalnihDni;
                                mesec.QCintMetodaA = dobitkiNotranjihVirovMetodaA[0].Fiintmnu * hladilnihDni;
                            }

                            double osMetodaB = 0;
                            foreach (var dob in DobitkiNotranjihVirovMetodaB)
                            {
                                // A gain marked as per square metre is scaled by UporabnaPovrsina.
                                // For example, Moc 5 on 100 m² gives 500. With Ur 8, DniNaTeden 5
                                // and Dni 30, it contributes 500 × 8 × 5/7 × 30 ≈ 85,714.
                                double mocNaM2 = dob.Moc;
                                if (dob.DobitekJeNaM2UporabnePovrsine)
                                {
                                    mocNaM2 = mocNaM2 * UporabnaPovrsina;
                                }
                                osMetodaB = osMetodaB + (mocNaM2 * dob.Ur * dob.DniNaTeden / 7.0 * mesec.Dni);
                            }

                            // The whole method B sum goes to heating in a month with heating days,
                            // and to cooling otherwise. The two conditions are complementary, so
                            // exactly one of them gets it.
                            if (mesec.DniOgrevanja > 0)
                            {
                                mesec.QHintMetodaB = osMetodaB;
                            }
                            else
                            {
                                mesec.QHintMetodaB = 0;
                            }

                            if (mesec.DniOgrevanja == 0)
                            {
                                mesec.QCintMetodaB = osMetodaB;
                            }
                            else
                            {
                                mesec.QCintMetodaB = 0;
                            }
                            break;

                        case TormedexUtils.TipiIzracunovNotranjihDobitkov.SISTENISO13790:
                            // The flow-based 13790 gain is read from the single entry only when
                            // exactly one exists, while every detailed entry is added.
                            if (DobitkiNotranjihVirov13790Tokovi.Count == 1)
                            {
                                mesec.QHint13790Tokovi = DobitkiNotranjihVirov13790Tokovi[0].Fiintmnu * ogrevalnihDni;
                                mesec.QCint13790Tokovi = DobitkiNotranjihVirov13790Tokovi[0].Fiintmnu * hladilnihDni;
                            }
                            foreach (Telnolio.ProjektObjects.ConaObjects.DobitekNotranjihVirov13790Podrobno dobitek in DobitkiNotranjihVirov13790Podrobno)
                            {
                                mesec.QHint13790Podrobno += dobitek.Fiintmnu * ogrevalnihDni;
                                mesec.QCint13790Podrobno += dobitek.Fiintmnu * hladilnihDni;
                            }
                            break;
                    }

                    // All four gain sources are added into QHint and QCint. Only the ones set for
                    // the active calculation type can be non-zero, because the rest were reset to
                    // zero.
                    mesec.QHint = mesec.QHintMetodaA + mesec.QHintMetodaB + mesec.QHint13790Tokovi + mesec.QHint13790Podrobno;
                    mesec.QCint = mesec.QCintMetodaA + mesec.QCintMetodaB + mesec.QCint13790Tokovi + mesec.QCint13790Podrobno;

                    QHint += mesec.QHint;
                    QHintMetodaA += mesec.QHintMetodaA;
                    QHintMetodaB += mesec.QHintMetodaB;
                    QHint13790Tokovi += mesec.QHint13790Tokovi;
                    QHint13790Podrobno += mesec.QHint13790Podrobno;
                    QCint += mesec.QCint;
                    QCintMetodaA += mesec.QCintMetodaA;
                    QCintMetodaB += mesec.QCintMetodaB;
                    QCint13790Tokovi += mesec.QCint13790Tokovi;
                    QCint13790Podrobno += mesec.QCint13790Podrobno;

                    // The solar gain sums Fisol times the project's radiation for each window's
                    // orientation, tilt and month, divided by 24. It is then scaled by the same
                    // heating or cooling day factor as the other terms.
                    os = 0;
                    foreach (Telnolio.ProjektObjects.ConaObjects.OvojStavbe ovoj in OvojiStavbe)
                    {
                        if (ovoj.OknoVrata)
                        {
                            os = os + ovoj.Fisol * Projekt.GetSoncnoSevanje(ovoj.UsmeritevID, ovoj.Naklon, mesec.MesecID) / 24.0;
                        }
                    }
                    mesec.QHsol = os * ogrevalnihDni;
                    mesec.QCsol = os * hladilnihDni;
                    QHsol += mesec.QHsol;
                    QCsol += mesec.QCsol;

                    // Loss totals (transmission plus ventilation) and gain totals (internal plus
                    // solar) are built per month. They feed the utilisation ratios below.
                    mesec.QHht = mesec.QHtr + mesec.QHve;
                    mesec.QCht = mesec.QCtr + mesec.QCve;
                    QHht += mesec.QHht;
                    QCht += mesec.QCht;

                    mesec.QHgn = mesec.QHint + mesec.QHsol;
                    mesec.QCgn = mesec.QCint + mesec.QCsol;
                    QHgn += mesec.QHgn;
                    QCgn += mesec.QCgn;

                    // The cooling ratio is gains over losses, set to 0 when there is no loss, then
                    // clamped into [0, 1].
                    if (mesec.QCht == 0)
                    {
                        mesec.gamaC = 0;
                    }
                    else
                    {
                        mesec.gamaC = mesec.QCgn / mesec.QCht;
                    }

                    mesec.gamaC = Math.Max(mesec.gamaC, 0);
                    mesec.gamaC = Math.Min(mesec.gamaC, 1);

                    // With gamaC 0 the factor is 1. With gamaC 1 it is aC/(aC+1). Otherwise the
                    // negative exponents are used; for example, gamaC 0.5 and aC 3 give (1 - 8)/(1
                    // - 16) ≈ 0.467. The result is clamped into [0, 1].
                    if (mesec.gamaC <= 0)
                    {
                        mesec.etaCls = 1;
                    }
                    else if (mesec.gamaC == 1)
                    {
                        mesec.etaCls = aC / (aC + 1);
                    }
                    else
                    {
                        mesec.etaCls = (1.0 - Math.Pow(mesec.gamaC, -aC)) / (1.0 - Math.Pow(mesec.gamaC, -(aC + 1.0)));
                    }

                    mesec.etaCls = Math.Max(mesec.etaCls, 0);
                    mesec.etaCls = Math.Min(mesec.etaCls, 1);

                    // The cooling need is gains minus utilised losses, floored at zero. For
                    // example, QCgn 100 with QCht 200 and factor 0.467 gives about 6.7.
                    mesec.QCnd = mesec.QCgn - mesec.etaCls * mesec.QCht;

                    if (mesec.QCnd < 0)
                    {
                        mesec.QCnd = 0;
                    }

                    // The heating ratio follows the same rule, gains over losses, with 0 when
                    // there are no losses, clamped into [0, 1].
                    if (mesec.QHht == 0)
                    {
                        mesec.gamaH = 0;
                    }
                    else
                    {
                        mesec.gamaH = mesec.QHgn / mesec.QHht;
                    }

                    mesec.gamaH = Math.Max(mesec.gamaH, 0);
                    mesec.gamaH = Math.Min(mesec.gamaH, 1);

                    if (mesec.gamaH < 0)
                    {
                        mesec.etaHgn = 1 / mesec.gamaH;
                    }
                    else if (mesec.gamaH == 1)
                    {
                        // With gamaH 1 the factor is aH/(aH+1). Otherwise it is (1 - γ^a)/(1 -
                        // γ^(a+1)). For example, γ 0.5 and a 3 give 0.875/0.9375 ≈ 0.933, and γ 0
                        // gives 1.
                        mesec.etaHgn = aH / (aH + 1);
                    }
                    else
                    {
                        mesec.etaHgn = (1.0 - Math.Pow(mesec.gamaH, aH)) / (1.0 - Math.Pow(mesec.gamaH, (aH + 1.0)));
                    }

                    mesec.etaHgn = Math.Max(mesec.etaHgn, 0);
                    mesec.etaHgn = Math.Min(mesec.etaHgn, 1);

                    // The heating need is losses minus utilised gains, floored at zero before it
                    // is added to the yearly QHnd.
                    mesec.QHnd = mesec.QHht - mesec.etaHgn * mesec.QHgn;

                    if (mesec.QHnd < 0)
                    {
                        mesec.QHnd = 0;
                    }
                    QHnd += mesec.QHnd;

                    if (mesec.QCnd < 0)
                    {
                        mesec.QCnd = 0;
                    }
                    QCnd += mesec.QCnd;

                    // Primary energy multiplies each net need by its carrier's FaktorPretvorbe.
                    // The monthly sum of cooling and heating is added into QPE.
                    mesec.QCPE = mesec.QCnd * EnergentZaHlajenje.FaktorPretvorbe;
                    QCPE += mesec.QCPE;
                    mesec.QHPE = mesec.QHnd * EnergentZaOgrevanje.FaktorPretvorbe;
                    QHPE += mesec.QHPE;
                    mesec.QPE = mesec.QCPE + mesec.QHPE;
                    QPE += mesec.QPE;



                    // Emissions and cost add a carrier's share only when its
                    // KurilnaVrednostNaEnoto is non-zero. Each share is primary energy times that
                    // value times the per-unit emission or price.
                    mesec.EmisijeCO2 = 0.0;
                    if (EnergentZaHlajenje.KurilnaVrednostNaEnoto != 0.0)
                    {
                        mesec.EmisijeCO2 += mesec.QCPE * EnergentZaHlajenje.KurilnaVrednostNaEnoto * EnergentZaHlajenje.EmisijaCO2NaEnoto;
                    }
                    if (EnergentZaOgrevanje.KurilnaVrednostNaEnoto != 0.0)
                    {
                        mesec.EmisijeCO2 += mesec.QHPE * EnergentZaOgrevanje.KurilnaVrednostNaEnoto * EnergentZaOgrevanje.EmisijaCO2NaEnoto;
                    }
                    EmisijeCO2 += mesec.EmisijeCO2;

                    // The per-volume and per-area monthly emissions stay 0 when the divisor is
                    // zero, rather than dividing by zero.
                    mesec.EmisijeCO2NaEnotoOgrevaneProstornine = 0.0;
                    if (BrutoOgrevanaProstornina != 0)
                    {
                        mesec.EmisijeCO2NaEnotoOgrevaneProstornine = mesec.EmisijeCO2 / BrutoOgrevanaProstornina;
                    }
                    mesec.EmisijeCO2NaEnotoUporabnePovrsine = 0.0;
                    if (UporabnaPovrsina != 0)
                    {
                        mesec.EmisijeCO2NaEnotoUporabnePovrsine = mesec.EmisijeCO2 / UporabnaPovrsina;
                    }

                    mesec.CenaEnergentov = 0.0;
                    if (EnergentZaHlajenje.KurilnaVrednostNaEnoto != 0.0)
                    {
                        mesec.CenaEnergentov += mesec.QCPE * EnergentZaHlajenje.KurilnaVrednostNaEnoto * EnergentZaHlajenje.CenaNaEnoto;
                    }
                    if (EnergentZaOgrevanje.KurilnaVrednostNaEnoto != 0.0)
                    {
                        mesec.CenaEnergentov += mesec.QHPE * EnergentZaOgrevanje.KurilnaVrednostNaEnoto * EnergentZaOgrevanje.CenaNaEnoto;
                    }
                    CenaEnergentov += mesec.CenaEnergentov;
                }

                // These checks run after every monthly and yearly total has been written, so those
                // stay valid on a false return. When only UporabnaPovrsina is zero, QHndVe and the
                // per-volume emissions are set, while QHndAu and the per-area emissions keep their
                // earlier values.
                if (BrutoOgrevanaProstornina == 0)
                {
                    return false;
                }
                QHndVe = QHnd / BrutoOgrevanaProstornina;
                EmisijeCO2NaEnotoOgrevaneProstornine = EmisijeCO2 / BrutoOgrevanaProstornina;
                if (UporabnaPovrsina == 0)
                {
                    return false;
                }
                QHndAu = QHnd / UporabnaPovrsina;
                EmisijeCO2NaEnotoUporabnePovrsine = EmisijeCO2 / UporabnaPovrsina;
                return true;
            }
            catch (Exception ex)
            {
                // The message names the zone through SkupenOpis and includes the full exception
                // text. Fields already changed before the failure keep their partial values.
                MessageBox.Show(string.Format("Napaka pri izračunu IzracunajConoPravilnikISO13790, cona: {0}:\n{1}", SkupenOpis, ex), "Izračun", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
