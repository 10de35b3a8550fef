/*
 * Computes a building zone's heat-transfer coefficients, heat losses, average U-value, shape
 * factor and limit values, then resets every monthly and summary energy result to zero. The
 * element collections of the partial Cona are summed first, then combined into zone totals and
 * ratios, and the limits are derived from the shape factor. The limits and Um are copied into each
 * monthly result while its energy fields are zeroed. All results are written to shared zone fields
 * and properties, so this method must run before anything reads them.
 */
using System;
using System.Linq;
using ZedGraph;
using Telnolio.ProjektObjects.ConaObjects;
using ElveRen;

namespace Telnolio.ProjektObjects
{
    public partial class Cona
    {
        #region Metods
        /// <summary>
        /// Returns true once every zone quantity has been recomputed, or false after showing an
        /// error dialog if any step throws.
        /// </summary>
        private bool IzracunajConoPravilnikTPTPR(bool reportProgress)
        {
            try
            {
                #region level2
                #region level1
                #region level0
                // Every accumulator is zeroed first because the loops below only add to it, so
                // calling the method again would otherwise add onto the previous run's totals.
                celotnaZunanjaPovrsinaOvojNeprozorniElementi = 0;
                celotnaZunanjaPovrsinaOvojProzorniElementi = 0;
                celotnaZunanjaPovrsinaTlaDvignjenaNadTeren = 0;
                celotnaZunanjaPovrsinaTlaNaTerenu = 0;
                celotnaZunanjaPovrsinaOgrevanaKlet = 0;
                celotnaZunanjaPovrsinaNeogrevanaKlet = 0;
                Cm= 0;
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

                // Each envelope element adds its coefficient and its area, and the area is split
                // into transparent or opaque depending on whether the element is a window or door.
                foreach (OvojStavbe ovojStavbe in OvojiStavbe)
                {
                    HtradjOvojStavbe += ovojStavbe.Htradj;
                    // Solar gains are summed only for window and door elements, so opaque elements
                    // contribute nothing to Fisol.
                    if (ovojStavbe.OknoVrata)
                    {
                        Fisol += ovojStavbe.Fisol;
                        celotnaZunanjaPovrsinaOvojProzorniElementi += ovojStavbe.Povrsina;
                    }
                    else
                    {
                        celotnaZunanjaPovrsinaOvojNeprozorniElementi += ovojStavbe.Povrsina;
                    }
                    // An element without a construction still counts toward Htradj and area but
                    // adds nothing to Um, which lowers the weighted average.
                    if (ovojStavbe.Konstrukcija != null)
                    {
                        // Um collects each element's coefficient weighted by its construction
                        // type's c. It becomes a weighted mean only after the division by total
                        // area further down.
                        Um += ovojStavbe.Htradj * ovojStavbe.Konstrukcija.TipKonstrukcij.c;
                    }
                    // Cm is a plain sum over envelope elements only, and the ground and basement
                    // loops do not add to it.
                    Cm += ovojStavbe.Cm;
                }

                foreach (LinijskiToplotniMost linijskiToplotniMost in LinijskiToplotniMostovi)
                {
                    HtradjLinijskiToplotniMostovi += linijskiToplotniMost.Htradj;
                }

                foreach (TockovniToplotniMost tockovniToplotniMost in TockovniToplotniMostovi)
                {
                    HtradjTockovniToplotniMostovi += tockovniToplotniMost.Htradj;
                }

                // Ground, raised-floor and basement elements each add their coefficient and area
                // to their own totals. They also add to Um with a fixed weight of 0.5 instead of a
                // construction factor.
                foreach (TlaNaTerenu tlaNaTerenu in TlaNaTerenu)
                {
                    HtradjTlaNaTerenu += tlaNaTerenu.Htradj;
                    celotnaZunanjaPovrsinaTlaNaTerenu += tlaNaTerenu.A;
                    // Example: a ground slab with Htradj 40 adds 20 to Um. Together with an
                    // envelope element of Htradj 100 and c 0.6 (adding 60) and a total area of
                    // 400, Um becomes 80 / 400 = 0.2.
                    Um += 0.5 * tlaNaTerenu.Htradj;
                }

                foreach (TlaDvignjenaNadTeren tlaDvignjenaNadTeren in TlaDvignjenaNadTeren)
                {
                    HtradjTlaDvignjenaNadTeren += tlaDvignjenaNadTeren.Htradj;
                    celotnaZunanjaPovrsinaTlaDvignjenaNadTeren += tlaDvignjenaNadTeren.A;
                    Um += 0.5 * tlaDvignjenaNadTeren.Htradj;
                }

                foreach (OgrevanaKlet ogrevanaKlet in OgrevaneKleti)
                {
                    HtradjOgrevanaKlet += ogrevanaKlet.Htradj;
                    celotnaZunanjaPovrsinaOgrevanaKlet += ogrevanaKlet.A;
                    // For a heated basement, the product Z * P is added to the area on top of A.
                    celotnaZunanjaPovrsinaOgrevanaKlet += ogrevanaKlet.Z * ogrevanaKlet.P;
                    Um += 0.5 * ogrevanaKlet.Htradj;
                }

                foreach (NeogrevanaKlet neogrevanaKlet in NeogrevaneKleti)
                {
                    HtradjNeogrevanaKlet += neogrevanaKlet.Htradj;
                    celotnaZunanjaPovrsinaNeogrevanaKlet += neogrevanaKlet.A;
                    Um += 0.5 * neogrevanaKlet.Htradj;
                }

                // Both ventilation methods use the same formula, and every entry in each list adds
                // to that method's own total.
                foreach (PrezracevalneIzgubeMetodaA prezracevalnaIzguba in PrezracevalneIzgubeMetodaA )
                {
                    // Heat capacity of air times the share not recovered times net heated volume
                    // times air-change rate, divided by 3600. Example: efficiency 80, volume 500
                    // and rate 0.5 give capacity * 0.2 * 500 * 0.5 / 3600, which is capacity * 50
                    // / 3600.
                    HveadjMetodaA += Telnolio.Utils.TormedexUtils.ProstorninskaToplotnaKapacitetaZraka * (1 - (prezracevalnaIzguba.Izkoristek / 100)) * 1 * NetoOgrevanaProstornina * prezracevalnaIzguba.StopnjaIzmenjaveZraka / 3600;

                }
                foreach (PrezracevalneIzgubeMetodaB prezracevalnaIzguba in PrezracevalneIzgubeMetodaB )
                {
                    HveadjMetodaB += Telnolio.Utils.TormedexUtils.ProstorninskaToplotnaKapacitetaZraka * (1 - (prezracevalnaIzguba.Izkoristek / 100)) * 1 * NetoOgrevanaProstornina * prezracevalnaIzguba.StopnjaIzmenjaveZraka / 3600;
                }

                // The temperature deficit is copied from the project, not computed per zone.
                TemperaturniPrimankljaj = Projekt.LetniTemperaturniPrimankljaj;

                // The total external area is the sum of the six area groups gathered above. It is
                // the divisor for Um and HtCrtica and the numerator of the shape factor.
                CelotnaZunanjaPovrsina = CelotnaZunanjaPovrsinaOvojNeprozorniElementi + CelotnaZunanjaPovrsinaOvojProzorniElementi + CelotnaZunanjaPovrsinaNeogrevanaKlet + CelotnaZunanjaPovrsinaOgrevanaKlet + CelotnaZunanjaPovrsinaTlaDvignjenaNadTeren + CelotnaZunanjaPovrsinaTlaNaTerenu;
                // A zone with no area gets Um of 0 instead of a division by zero.
                if (CelotnaZunanjaPovrsina == 0) Um = 0;
                else  Um /= CelotnaZunanjaPovrsina;

                #endregion


                // The zone's transmission coefficient is the sum of all seven element groups,
                // including linear and point thermal bridges.
                Htradj = HtradjLinijskiToplotniMostovi + HtradjNeogrevanaKlet + HtradjOgrevanaKlet + HtradjOvojStavbe + HtradjTlaDvignjenaNadTeren + HtradjTlaNaTerenu + HtradjTockovniToplotniMostovi;
                // When the project's thermal-bridge mode ID is 2, the total is raised by 10
                // percent. For example, 200 becomes 220.
                if (Projekt.NacinUpostevanjaToplotnihMostovID == 2)
                {
                    Htradj *= 1.1;
                }

                Hveadj = HveadjMetodaA + HveadjMetodaB;
                // Losses are the coefficients times the difference between indoor temperature and
                // the project's mean annual temperature. A mean above the indoor temperature makes
                // both values negative.
                FiTi = Htradj * (NotranjaTemperatura - Projekt.PovprecnaLetnaTemperatura);
                FiVi = Hveadj * (NotranjaTemperatura - Projekt.PovprecnaLetnaTemperatura);
                Fii = FiTi + FiVi;

                // FiVL is recomputed only in this mode and otherwise keeps whatever value it
                // already had. In this mode a negative total loss is clamped to 0 before being
                // divided by gross volume.
                if (FiVLPoSISTEN12831)
                {
                    FiVL = Math.Max(Fii, 0);
                    // A zero gross volume sets FiVL to 0 instead of dividing.
                    if (BrutoOgrevanaProstornina != 0)
                    {
                        FiVL /= BrutoOgrevanaProstornina;
                    }
                    else
                        FiVL = 0;
                }

                // Per-volume transmission and ventilation losses fall back to 0 for a zone with no
                // gross volume.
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

                // HtCrtica is the mean transmission coefficient per square metre of external area,
                // or 0 when there is no area.
                if (CelotnaZunanjaPovrsina == 0) HtCrtica = 0;
                else HtCrtica = Htradj / CelotnaZunanjaPovrsina;

                // Shape factor is area over gross volume. For example, 400 / 800 gives 0.5, and it
                // feeds every limit below.
                if (BrutoOgrevanaProstornina == 0) FaktorOblike = 0;
                else FaktorOblike = CelotnaZunanjaPovrsina / BrutoOgrevanaProstornina;
                #endregion

                #region level0
                #region level max
                // Some limits are zeroed and some are computed. All of them are copied into each
                // monthly result later.
                HtCrticaMax = 0;
                QHndVemax = 0;
                QVeMax = 0;
                // With a shape factor of 0.5 this limit is 2 + 5 = 7.
                FiVTMax = 2 + 10 * FaktorOblike;
                // The ventilation-loss limit scales with the ventilation rate and the project's
                // DeltaThetah.
                FiVVMax = 0.1 * PrezracevanjeN * Projekt.DeltaThetah;
                FiVLMax = FiVTMax + FiVVMax;
                // UmMax is the per-volume limit divided by shape factor times DeltaThetah. With
                // shape factor 0.5 and DeltaThetah 20 it is 7 / 10 = 0.7, and it falls back to 0
                // when either factor is zero.
                if (FaktorOblike * Projekt.DeltaThetah == 0) UmMax = 0;
                else UmMax = (2 + 10 * FaktorOblike) / (FaktorOblike * Projekt.DeltaThetah);
                // The cooling limit is fixed at 24 regardless of the zone.
                FiVCMax = 24;
                PVHMax = 0;
                PVCeMax = 0;
                #endregion
                #region mesec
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

                QHgn = 0;
                QCgn = 0;
                QHht = 0;
                QCht = 0;

                QHsol = 0;
                QCsol = 0;
                #endregion
                #endregion

                #region vsota mesecev
                #region single
                QHPE = 0;
                QCPE = 0;
                QPE = 0;
                EmisijeCO2 = 0;
                EmisijeCO2NaEnotoOgrevaneProstornine = 0;
                EmisijeCO2NaEnotoUporabnePovrsine = 0;
                CenaEnergentov = 0;
                #endregion

                // Each monthly result receives the zone's limit values and Um for charting, and
                // every monthly energy figure on it is zeroed.
                foreach (var res in MesecniRezultati)
                {
                    #region vrednosti za graf
                    // These are the same zone values in every month, and only the zeroed fields
                    // can differ later.
                    res.FiVTMax = FiVTMax;
                    res.FiVVMax = FiVVMax;
                    res.FiVLMax = FiVLMax;
                    res.UmMax = UmMax;
                    res.FiVCMax = FiVCMax;
                    res.PVHMax = PVHMax;
                    res.PVCeMax = PVCeMax;
                    res.Um = Um;
                    // The monthly heating, cooling, gain, utilisation and primary-energy fields
                    // are cleared so that nothing from a previous calculation remains.
                    res.QHtr = 0;
                    res.QCtr = 0;
                    res.QHveMetodaA = 0;
                    res.QHveMetodaB = 0;
                    res.QCveMetodaA = 0;
                    res.QCveMetodaB = 0;
                    res.QHve = 0;
                    res.QCve = 0;
                    res.QHintMetodaA = 0;
                    res.QHintMetodaB = 0;
                    res.QCintMetodaA = 0;
                    res.QCintMetodaB = 0;                    
                    res.QHint = 0;
                    res.QCint = 0;
                    res.QHsol = 0;
                    res.QCsol = 0;
                    res.QHht = 0;
                    res.QCht = 0;
                    res.QHgn = 0;
                    res.QCgn = 0;
                    res.gamaC = 0;
                    res.gamaH = 0;
                    res.etaCls = 0;
                    res.etaHgn = 0;
                    res.QHnd = 0;
                    res.QCnd = 0;
                    res.QCPE =0;
                    res.QHPE = 0;
                    res.QPE=0;
                    res.EmisijeCO2 = 0;
                    res.EmisijeCO2NaEnotoOgrevaneProstornine = 0;
                    res.EmisijeCO2NaEnotoUporabnePovrsine = 0;
                    res.CenaEnergentov =0;
                    #endregion


                }
                #endregion


                // The per-volume and per-area summary values are cleared here and again at the end
                // of the method.
                QHndVe = 0;
                EmisijeCO2NaEnotoOgrevaneProstornine = 0;
                QHndAu = 0;
                EmisijeCO2NaEnotoUporabnePovrsine = 0;

                #region level3
                Qth = 0;
                Qrwh = 0;
                Qtc = 0;
                Qcf = 0;
                Qrhh = 0;
                Qhf = 0;

                Qwf = 0;
                Qtw = 0;
                Qrww = 0;

                QstZvezdicaaux = 0;
                QcZvezdicaaux = 0;
                QhZvezdicaaux = 0;
                Qvaux = 0;
                Qcaux = 0;
                Qhaux = 0;
                Qfaux = 0;

                Qfl = 0;
                Qlf = 0;
                Qlaux = 0;
                Qfw = 0;
                Qfst = 0;
                QfV = 0;
                Qfc = 0;
                QfcZvezdica = 0;
                Qfh = 0;
                QfhZvezdica = 0;
                Qwoutg = 0;
                QstZvezdicaf = 0;
                QcZvezdicaoutg = 0;
                Qcoutg = 0;
                QhZvezdicaoutg = 0;
                Qhoutg = 0;
                Qfcskupni = 0;
                Qfhskupni = 0;
                Qf = 0;
                Wlight = 0;
                QfhQfw = 0;

                #endregion

                #region level 2
                // A second pass over the monthly results zeroes the supply, auxiliary, generation
                // and lighting energy fields. This mirrors the zone-level reset just above.
                for (int i = 0; i < MesecniRezultati.Count; i++)
                {
                    MesecniRezultati[i].Qth = 0;
                    MesecniRezultati[i].Qrwh = 0;
                    MesecniRezultati[i].Qtc = 0;
                    MesecniRezultati[i].Qcf = 0;
                    MesecniRezultati[i].Qrhh = 0;
                    MesecniRezultati[i].Qhf = 0;
                    MesecniRezultati[i].Qwf = 0;
                    MesecniRezultati[i].Qtw = 0;
                    MesecniRezultati[i].Qrww = 0;
                    MesecniRezultati[i].QstZvezdicaaux = 0;
                    MesecniRezultati[i].QcZvezdicaaux = 0;
                    MesecniRezultati[i].QhZvezdicaaux = 0;
                    MesecniRezultati[i].Qvaux = 0;
                    MesecniRezultati[i].Qcaux = 0;
                    MesecniRezultati[i].Qhaux = 0;
                    MesecniRezultati[i].Qfaux = 0;
                    MesecniRezultati[i].Qfl = 0;
                    MesecniRezultati[i].Qlf = 0;
                    MesecniRezultati[i].Qlaux = 0;
                    MesecniRezultati[i].Qfw = 0;
                    MesecniRezultati[i].Qfst = 0;
                    MesecniRezultati[i].QfV = 0;
                    MesecniRezultati[i].Qfc = 0;
                    MesecniRezultati[i].QfcZvezdica = 0;
                    MesecniRezultati[i].Qfh = 0;
                    MesecniRezultati[i].QfhZvezdica = 0;
                    MesecniRezultati[i].Qwoutg = 0;
                    MesecniRezultati[i].QstZvezdicaf = 0;
                    MesecniRezultati[i].QcZvezdicaoutg = 0;
                    MesecniRezultati[i].Qcoutg = 0;
                    MesecniRezultati[i].QhZvezdicaoutg = 0;
                    MesecniRezultati[i].Qhoutg = 0;
                    MesecniRezultati[i].Qfcskupni = 0;
                    MesecniRezultati[i].Qfhskupni = 0;
                    MesecniRezultati[i].Qf = 0;
                    MesecniRezultati[i].Wlight = 0;
                    MesecniRezultati[i].QfhQfw = 0;

                }

                #endregion

                #region level 1

                QHndVe = 0;
                EmisijeCO2NaEnotoOgrevaneProstornine = 0;
                QHndAu = 0;
                EmisijeCO2NaEnotoUporabnePovrsine = 0;
                #endregion

                #endregion

                // Reaching this point means every step ran without an exception.
                return true;
            }
            catch (Exception ex)
            {
                // The error dialog names the zone through SkupenOpis and shows the whole exception
                // text. After it is closed the method returns false, and any fields already
                // written keep their partial values.
                System.Windows.Forms.MessageBox.Show(string.Format("Napaka pri izračunu IzracunajConoPravilnikTPTPR, cona: {0}:\n{1}", SkupenOpis, ex),
                    "Izračun", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
        }
        #endregion
    }
}
