/*
 * Copies the state of a Cona object into its backing row, conaRow, one field per column, so the
 * row mirrors the object's in-memory values. The single method assigns each field to the matching
 * column without conversion or recomputation, so whatever values the fields hold at call time are
 * what the row receives. Two fields are the only exceptions: each uses -1 to mean "no value", and
 * the method turns that into a null column through the row's Set...Null method instead of writing
 * -1. Callers must have conaRow assigned before calling, since every line dereferences it.
 */
namespace Telnolio.ProjektObjects
{
    public partial class Cona
    {
        #region Internal Functions
        /// <summary>
        /// Writes every persisted field of this Cona into conaRow by plain assignment, so each
        /// column is set independently and reordering these lines changes nothing. No derived value
        /// is recalculated here, which means any computed result that was not refreshed before the
        /// call is stored as it stands. A null conaRow throws on the first assignment, before any
        /// column is written. Adding a new persisted field requires a new line here, or the row
        /// keeps its old value for that column.
        /// </summary>
        private void InternalSaveToRow()
        {
            // The project identifier and zone code are written with the rest of the data, not
            // handled separately, so they take whatever the fields hold at this moment.
            conaRow.ProjektID = projektID;
            conaRow.SifraCone = sifraCone;
            conaRow.OpisCone = opisCone;
            // Dimension and temperature inputs are copied unchanged; no range check or unit
            // conversion happens at this point.
            conaRow.H = h;
            conaRow.L = l;
            conaRow.B = b;
            conaRow.NotranjaTemperatura = notranjaTemperatura;
            conaRow.NiOgrevana = niOgrevana;
            conaRow.EnostavnaNetoProstornina = enostavnaNetoProstornina;
            conaRow.BrutoOgrevanaProstornina = brutoOgrevanaProstornina;
            conaRow.NetoOgrevanaProstornina = netoOgrevanaProstornina;
            conaRow.EnostavnaUporabnaPovrsina = enostavnaUporabnaPovrsina;
            conaRow.UporabnaPovrsina = uporabnaPovrsina;
            conaRow.CelotnaZunanjaPovrsina = celotnaZunanjaPovrsina;
            conaRow.CelotnaZunanjaPovrsinaOvojNeprozorniElementi = celotnaZunanjaPovrsinaOvojNeprozorniElementi;
            conaRow.CelotnaZunanjaPovrsinaOvojProzorniElementi = celotnaZunanjaPovrsinaOvojProzorniElementi;
            conaRow.CelotnaZunanjaPovrsinaTlaNaTerenu = celotnaZunanjaPovrsinaTlaNaTerenu;
            conaRow.CelotnaZunanjaPovrsinaTlaDvignjenaNadTeren = celotnaZunanjaPovrsinaTlaDvignjenaNadTeren;
            conaRow.CelotnaZunanjaPovrsinaNeogrevanaKlet = celotnaZunanjaPovrsinaNeogrevanaKlet;
            conaRow.CelotnaZunanjaPovrsinaOgrevanaKlet = celotnaZunanjaPovrsinaOgrevanaKlet;
            // Results such as faktorOblike are stored as last computed; this method does not call
            // any calculation first.
            conaRow.FaktorOblike = faktorOblike;
            conaRow.TemperaturniPrimankljaj = temperaturniPrimankljaj;
            conaRow.DovoljenaLetnaPotrebnaToplotaZaOgrevanje = dovoljenaLetnaPotrebnaToplotaZaOgrevanje;
            conaRow.DovoljenaLetnaDovedenaToplota = dovoljenaLetnaDovedenaToplota;
            conaRow.DovoljeniHtMaxCrtica = dovoljeniHtMaxCrtica;
            // The QH and QC values are copied in the same way, together with their MetodaA and
            // MetodaB variants. Each variant keeps its own column, so both stay in the row
            // regardless of which one the rest of the program uses.
            conaRow.QHnd = qHnd;
            conaRow.QCnd = qCnd;
            conaRow.QHht = qHht;
            conaRow.QHgn = qHgn;
            conaRow.QCgn = qCgn;
            conaRow.QCht = qCht;
            conaRow.QHtr = qHtr;
            conaRow.QHve = qHve;
            conaRow.QHint = qHint;
            conaRow.QHsol = qHsol;
            conaRow.QCtr = qCtr;
            conaRow.QCve = qCve;
            conaRow.QCint = qCint;
            conaRow.QCsol = qCsol;
            conaRow.QHveMetodaA = qHveMetodaA;
            conaRow.QHveMetodaB = qHveMetodaB;
            conaRow.QCveMetodaA = qCveMetodaA;
            conaRow.QCveMetodaB = qCveMetodaB;
            conaRow.QHintMetodaA = qHintMetodaA;
            conaRow.QHintMetodaB = qHintMetodaB;
            conaRow.QCintMetodaA = qCintMetodaA;
            conaRow.QCintMetodaB = qCintMetodaB;
            // These H and Htradj fields are written under column names that differ only in letter
            // case from the fields.
            conaRow.HD = hD;
            conaRow.HgISO13790 = hgISO13790;
            conaRow.HU = hU;
            conaRow.HA = hA;
            conaRow.HtradjOvojStavbe = htradjOvojStavbe;
            conaRow.HtradjLinijskiToplotniMostovi = htradjLinijskiToplotniMostovi;
            conaRow.HtradjTockovniToplotniMostovi = htradjTockovniToplotniMostovi;
            conaRow.HtradjTlaDvignjenaNadTeren = htradjTlaDvignjenaNadTeren;
            conaRow.HtradjTlaNaTerenu = htradjTlaNaTerenu;
            conaRow.HtradjOgrevanaKlet = htradjOgrevanaKlet;
            conaRow.HtradjNeogrevanaKlet = htradjNeogrevanaKlet;
            conaRow.Htradj = htradj;
            // Fields with a leading underscore map to columns without it; for example, _btrD goes
            // to btrD and _btrA goes to btrA.
            conaRow.btrD = _btrD;
            conaRow.btrg = _btrg;
            conaRow.btrU = _btrU;
            conaRow.btrA = _btrA;
            conaRow.Hveadj = hveadj;
            conaRow.HveadjMetodaA = hveadjMetodaA;
            conaRow.HveadjMetodaB = hveadjMetodaB;
            // The values from Fiintmn through Fisol continue the same one-to-one copy, with no
            // rounding applied.
            conaRow.Fiintmn = fiintmn;
            conaRow.Fiintmnu = fiintmnu;
            conaRow.QHtrOvojStavbe = qHtrOvojStavbe;
            conaRow.QHtrLinijskiToplotniMostovi = qHtrLinijskiToplotniMostovi;
            conaRow.QHtrTockovniToplotniMostovi = qHtrTockovniToplotniMostovi;
            conaRow.QHtrTlaDvignjenaNadTeren = qHtrTlaDvignjenaNadTeren;
            conaRow.QHtrOgrevanaKlet = qHtrOgrevanaKlet;
            conaRow.QHtrNeogrevanaKlet = qHtrNeogrevanaKlet;
            conaRow.QCtrOvojStavbe = qCtrOvojStavbe;
            conaRow.QCtrLinijskiToplotniMostovi = qCtrLinijskiToplotniMostovi;
            conaRow.QCtrTockovniToplotniMostovi = qCtrTockovniToplotniMostovi;
            conaRow.QCtrTlaDvignjenaNadTeren = qCtrTlaDvignjenaNadTeren;
            conaRow.QCtrOgrevanaKlet = qCtrOgrevanaKlet;
            conaRow.QCtrNeogrevanaKlet = qCtrNeogrevanaKlet;
            conaRow.Fisol = fisol;
            conaRow.Q = q;
            conaRow.QAu = qAu;
            conaRow.QVe = qVe;
            conaRow.Qp = qp;
            conaRow.QpAu = qpAu;
            conaRow.QpVe = qpVe;
            conaRow.CO2 = cO2;
            conaRow.CO2Au = cO2Au;
            conaRow.CO2Ve = cO2Ve;
            // HtCrtica and HtCrticaMax are stored side by side. No comparison between them is made
            // here, so any check of one against the other happens elsewhere.
            conaRow.HtCrtica = htCrtica;
            conaRow.HtCrticaMax = htCrticaMax;
            conaRow.HdOvojStavbe = hdOvojStavbe;
            conaRow.HdLinijskiToplotniMostovi = hdLinijskiToplotniMostovi;
            conaRow.HdTockovniToplotniMostovi = hdTockovniToplotniMostovi;
            conaRow.Ht = ht;
            conaRow.Hv = hv;
            conaRow.HvMetodaA = hvMetodaA;
            conaRow.HvMetodaB = hvMetodaB;
            conaRow.Hs = hs;
            conaRow.HsTlaNaTerenu = hsTlaNaTerenu;
            conaRow.HsTlaDvignjenaNadTeren = hsTlaDvignjenaNadTeren;
            conaRow.HsOgrevanaKlet = hsOgrevanaKlet;
            conaRow.HsNeogrevanaKlet = hsNeogrevanaKlet;
            conaRow.Hlh = hlh;
            conaRow.Cm = cm;
            conaRow.aC = _aC;
            conaRow.aH = _aH;
            conaRow.tauH = _tauH;
            conaRow.tauC = _tauC;
            conaRow.A = a;
            conaRow.QVeMax = qVeMax;
            conaRow.fint = _fint;
            conaRow.fr = _fr;
            // More underscore fields appear here, namely _ng, _hg, _thd and _tcd. Like the earlier
            // ones, each is written to the column named without the underscore.
            conaRow.QPikaN = qPikaN;
            conaRow.QPikaC = qPikaC;
            conaRow.ng = _ng;
            conaRow.hg = _hg;
            conaRow.thd = _thd;
            conaRow.tcd = _tcd;
            // The group of temperature fields from Thetaznmin to Thetaemind is copied as a set.
            // Any consistency between them has to be ensured before this call.
            conaRow.Thetaznmin = thetaznmin;
            conaRow.Thetae = thetae;
            conaRow.Thetaemin = thetaemin;
            conaRow.Thetaznmind = thetaznmind;
            conaRow.Thetaed = thetaed;
            conaRow.Thetaemind = thetaemind;
            // The ID and the flag in this group are stored directly. Unlike the energent IDs
            // further down, no sentinel here is converted to null, so a -1 would be saved as -1.
            conaRow.TipZnizanjaTemperatureObKoncuTednaID = tipZnizanjaTemperatureObKoncuTednaID;
            conaRow.NeprekinjenoDelovanje = neprekinjenoDelovanje;
            conaRow.NapakaID = napakaID;
            conaRow.QPikaTmax = qPikaTmax;
            conaRow.QPikaVmax = qPikaVmax;
            conaRow.QPikasourcemax = qPikasourcemax;
            conaRow.QPikasinkmax = qPikasinkmax;
            // The Qf family of results, including the Zvezdica variants, is copied field by field
            // into identically named columns.
            conaRow.Qf = qf;
            conaRow.Qfhskupni = qfhskupni;
            conaRow.Qhf = qhf;
            conaRow.QhZvezdicaf = qhZvezdicaf;
            conaRow.Qfcskupni = qfcskupni;
            conaRow.Qcf = qcf;
            conaRow.QcZvezdicaf = qcZvezdicaf;
            conaRow.QfV = qfV;
            conaRow.Qvaux = qvaux;
            conaRow.Qfst = qfst;
            conaRow.QstZvezdicaf = qstZvezdicaf;
            conaRow.Qfw = qfw;
            conaRow.Qwf = qwf;
            conaRow.Qhoutg = qhoutg;
            conaRow.QhZvezdicaoutg = qhZvezdicaoutg;
            conaRow.Qcoutg = qcoutg;
            conaRow.QcZvezdicaoutg = qcZvezdicaoutg;
            conaRow.Qwoutg = qwoutg;
            conaRow.Qfh = qfh;
            conaRow.Qhaux = qhaux;
            conaRow.QhZvezdicaaux = qhZvezdicaaux;
            conaRow.Qfc = qfc;
            conaRow.Qcaux = qcaux;
            conaRow.QcZvezdicaaux = qcZvezdicaaux;
            conaRow.Qstaux = qstaux;
            conaRow.Qwaux = qwaux;
            conaRow.Qfl = qfl;
            conaRow.Qlf = qlf;
            conaRow.Qlaux = qlaux;
            conaRow.Qfaux = qfaux;
            conaRow.QstZvezdicaaux = qstZvezdicaaux;
            conaRow.Qrhh = qrhh;
            conaRow.Qrwh = qrwh;
            conaRow.Qth = qth;
            conaRow.Qtc = qtc;
            conaRow.Qrww = qrww;
            conaRow.Qtw = qtw;
            conaRow.Qwrwhd = qwrwhd;
            conaRow.Qwrwhdaux = qwrwhdaux;
            conaRow.Qrwhd = qrwhd;
            conaRow.Qwrwhg = qwrwhg;
            conaRow.Qwrwhs = qwrwhs;
            conaRow.Qwrwhsaux = qwrwhsaux;
            conaRow.Qrwhs = qrwhs;
            conaRow.Qrwhg = qrwhg;
            conaRow.Qwreg = qwreg;
            conaRow.Qrhhg = qrhhg;
            conaRow.Qhsrhh = qhsrhh;
            conaRow.Qhdrhh = qhdrhh;
            conaRow.Qhdrhhauxi = qhdrhhauxi;
            conaRow.Qrhhd = qrhhd;
            conaRow.Qhsl = qhsl;
            conaRow.QfcZvezdica = qfcZvezdica;
            conaRow.QfhZvezdica = qfhZvezdica;

            // The FormObiskan flags are persisted with the numeric data, so their state survives
            // along with the results when the row is saved.
            conaRow.OvojStavbeFormObiskan = ovojStavbeFormObiskan;
            conaRow.LinijskiToplotniMostoviFormObiskan = linijskiToplotniMostoviFormObiskan;
            conaRow.TockovniToplotniMostoviFormObiskan = tockovniToplotniMostoviFormObiskan;
            conaRow.ToplotneIzgubeSkoziTlaFormObiskan = toplotneIzgubeSkoziTlaFormObiskan;
            conaRow.KapacitivnostNotranjihZidovFormObiskan = kapacitivnostNotranjihZidovFormObiskan;
            conaRow.PrezracevalneIzgubeFormObiskan = prezracevalneIzgubeFormObiskan;
            conaRow.DobitkiNotranjihVirovFormObiskan = dobitkiNotranjihVirovFormObiskan;
            conaRow.PodsistemOgrevalaConaDo4MFormObiskan = podsistemOgrevalaConaDo4MFormObiskan;
            conaRow.PodsistemOgrevalaConaNad4MFormObiskan = podsistemOgrevalaConaNad4MFormObiskan;
            conaRow.DovedenaEnergijaZaHlajenjeFormObiskan = dovedenaEnergijaZaHlajenjeFormObiskan;
            conaRow.HVACSistemFormObiskan = hVACSistemFormObiskan;
            conaRow.RazsvetljavaFormObiskan = razsvetljavaFormObiskan;

            // The emission totals and their per-area and per-volume values are stored as computed.
            // Nothing here derives one from another.
            conaRow.EmisijeCO2 = emisijeCO2;
            conaRow.EmisijeCO2NaEnotoUporabnePovrsine = emisijeCO2NaEnotoUporabnePovrsine;
            conaRow.EmisijeCO2NaEnotoOgrevaneProstornine = emisijeCO2NaEnotoOgrevaneProstornine;
            conaRow.PrezracevanjeN = prezracevanjeN;
            conaRow.CenaEnergentov = cenaEnergentov;

            // Wlight and the Qf variants are written here, then Tip. These are still plain copies
            // with no special cases.
            conaRow.Wlight = wlight;
            conaRow.QfVe = qfVe;
            conaRow.QfAu = qfAu;
            conaRow.QfhQfw = qfhQfw;

            conaRow.Tip = tip;

            // The Au, Ve and Vemax results, followed by the Max and non-Max pairs, are stored
            // independently, so a stale Max value is not corrected by the current one.
            conaRow.QHndAu = qHndAu;
            conaRow.QHndVe = qHndVe;
            conaRow.QHndVemax = qHndVemax;
            conaRow.QCndAu = qCndAu;
            conaRow.QCndVe = qCndVe;
            conaRow.QCndVemax = qCndVemax;
            conaRow.FiVTMax = fiVTMax;
            conaRow.FiVVMax = fiVVMax;
            conaRow.FiVLMax = fiVLMax;
            conaRow.UmMax = umMax;
            conaRow.FiVCMax = fiVCMax;
            conaRow.PVHMax = pVHMax;
            conaRow.PVCeMax = pVCeMax;
            conaRow.FiVT = fiVT;
            conaRow.FiVV = fiVV;
            conaRow.FiVL = fiVL;
            conaRow.Um = um;
            conaRow.FiVC = fiVC;
            conaRow.PVH = pVH;
            conaRow.PVCe = pVCe;

            // QPE is the last plain assignment before the two fields that need null handling.
            conaRow.QPE = qPE;
            // A -1 in energentZaHlajenjeEnergentProjektaID means "none" and becomes a null column
            // instead of the number. For example, -1 leaves the column null, while 5 stores 5.
            if (energentZaHlajenjeEnergentProjektaID == -1)
                conaRow.SetEnergentZaHlajenjeEnergentProjektaIDNull();
            else conaRow.EnergentZaHlajenjeEnergentProjektaID = energentZaHlajenjeEnergentProjektaID;
            // The heating energent ID follows the same -1-to-null rule. Any other value, including
            // 0, is written as a real ID.
            if (energentZaOgrevanjeEnergentProjektaID == -1)
                conaRow.SetEnergentZaOgrevanjeEnergentProjektaIDNull();
            else conaRow.EnergentZaOgrevanjeEnergentProjektaID = energentZaOgrevanjeEnergentProjektaID;
            // The remaining primary-energy, energy and CO2 split values go through plain copies
            // again, with no sentinel handling.
            conaRow.TemperaturniPresezek = temperaturniPresezek;
            conaRow.QHPE = qHPE;
            conaRow.QCPE = qCPE;
            conaRow.QEPE = qEPE;
            conaRow.QE = qE;
            conaRow.EmisijeCO2H = emisijeCO2H;
            conaRow.EmisijeCO2C = emisijeCO2C;
            conaRow.EmisijeCO2E = emisijeCO2E;

            // The values carrying the SIST EN 12831 suffix sit in their own columns, separate from
            // the FiVL and QPikaN values written earlier. Both sets are kept.
            conaRow.FiVLPoSISTEN12831 = fiVLPoSISTEN12831;
            conaRow.Fii = fii;
            conaRow.QPikaNPoSISTEN12831 = qPikaNPoSISTEN12831;
            conaRow.FiTi = fiTi;
            conaRow.FiVi = fiVi;

            // The last four values store the Tokovi and Podrobno variants of the QHint and QCint
            // results side by side, each in its own column.
            conaRow.QHint13790Tokovi = qHint13790Tokovi;
            conaRow.QCint13790Tokovi = qCint13790Tokovi;
            conaRow.QHint13790Podrobno = qHint13790Podrobno;
            conaRow.QCint13790Podrobno = qCint13790Podrobno;
        }
        #endregion
    }
}
