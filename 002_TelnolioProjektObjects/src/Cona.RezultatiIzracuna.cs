/*
 * Stores a zone's calculation results as a flat set of public properties over private backing
 * values. Each getter returns its value as last stored, and each setter follows one pattern: it
 * compares the incoming value with the stored one, writes that comparison's result to Modified,
 * and only then stores the value. Modified therefore reports whether the most recent assignment
 * changed anything. No property computes, validates or links to another, so totals, per-method
 * variants and per-component values are kept side by side and change only when each is assigned
 * directly. Reads have no side effects and can happen in any order.
 */
namespace Telnolio.ProjektObjects
{
    public partial class Cona
    {
        /// <summary>
        /// Reads return hsNeogrevanaKlet exactly as last stored. Like every getter below, it
        /// neither recomputes the value from other results nor touches Modified, so reading any of
        /// these properties never alters state.
        /// </summary>
        public double HsNeogrevanaKlet
        {
            get { return hsNeogrevanaKlet; }
            // The comparison must run before the assignment: if the two statements were swapped,
            // hsNeogrevanaKlet would already equal value and Modified would always be written
            // false. Example: stored 12.0, assigning 15.5 writes Modified true and stores 15.5,
            // and assigning 15.5 again writes Modified false.
            set { Modified = hsNeogrevanaKlet != value; hsNeogrevanaKlet = value; }
        }

        public double Hlh
        {
            get { return hlh; }
            // Modified takes only this comparison's result and is not OR-ed with its earlier
            // state. Example: hlh is 1.0, setting 2.0 writes true, and setting 2.0 again writes
            // false while hlh stays 2.0.
            set { Modified = hlh != value; hlh = value; }
        }

        public double Cm
        {
            get { return cm; }
            // Because cm is a double, != follows IEEE rules. Assigning double.NaN while cm already
            // holds NaN still writes Modified true, since NaN never equals itself, so repeated NaN
            // writes never report "unchanged".
            set { Modified = cm != value; cm = value; }
        }

        public double A
        {
            get { return a; }
            // Assigning -0.0 over a stored 0.0 compares equal, so Modified is written false even
            // though the stored value switches to negative zero.
            set { Modified = a != value; a = value; }
        }

        public double QVeMax
        {
            get { return qVeMax; }
            // No range check is made: negative values, zero and infinities are stored as given, so
            // any limit on qVeMax has to be enforced by whatever assigns it.
            set { Modified = qVeMax != value; qVeMax = value; }
        }

        /// <summary>
        /// A class cannot hold a field and a property with the same name, so the lower-case public
        /// name fint is backed by _fint. The same pairing serves fr, ng, hg, thd, tcd, aC, aH,
        /// tauH, tauC, btrD, btrg, btrU and btrA.
        /// </summary>
        public double fint
        {
            get { return _fint; }
            set { Modified = _fint != value; _fint = value; }
        }

        public double fr
        {
            get { return _fr; }
            // This setter, like all the others, does nothing beyond writing Modified and _fr. It
            // raises no event, so code that depends on fr sees a change only by reading Modified
            // or fr itself.
            set { Modified = _fr != value; _fr = value; }
        }

        public double ng
        {
            get { return _ng; }
            set { Modified = _ng != value; _ng = value; }
        }

        public double hg
        {
            get { return _hg; }
            set { Modified = _hg != value; _hg = value; }
        }

        public double thd
        {
            get { return _thd; }
            // Equality is exact, with no tolerance. A recomputed 0.1 + 0.2, which is
            // 0.30000000000000004 in double arithmetic, assigned over a stored 0.3 writes Modified
            // true even though both print as 0.3 at a few decimals.
            set { Modified = _thd != value; _thd = value; }
        }

        public double tcd
        {
            get { return _tcd; }
            set { Modified = _tcd != value; _tcd = value; }
        }

        public double Thetaznmin
        {
            get { return thetaznmin; }
            // Thetaznmin and Thetaznmind are separate fields, as are Thetae and Thetaed, and
            // Thetaemin and Thetaemind. Assigning one never updates its partner, so each keeps its
            // own last assigned value.
            set { Modified = thetaznmin != value; thetaznmin = value; }
        }

        public double Thetae
        {
            get { return thetae; }
            set { Modified = thetae != value; thetae = value; }
        }

        public double Thetaemin
        {
            get { return thetaemin; }
            set { Modified = thetaemin != value; thetaemin = value; }
        }

        public double Thetaznmind
        {
            get { return thetaznmind; }
            set { Modified = thetaznmind != value; thetaznmind = value; }
        }

        public double Thetaed
        {
            get { return thetaed; }
            set { Modified = thetaed != value; thetaed = value; }
        }

        public double Thetaemind
        {
            get { return thetaemind; }
            set { Modified = thetaemind != value; thetaemind = value; }
        }

        public int TipZnizanjaTemperatureObKoncuTednaID
        {
            get { return tipZnizanjaTemperatureObKoncuTednaID; }
            // Any int is stored, including zero and negatives, and nothing here checks it against
            // a set of known IDs. The comparison is exact, so re-assigning the same ID always
            // writes Modified false.
            set { Modified = tipZnizanjaTemperatureObKoncuTednaID != value; tipZnizanjaTemperatureObKoncuTednaID = value; }
        }

        public bool NeprekinjenoDelovanje
        {
            get { return neprekinjenoDelovanje; }
            // Only an actual toggle writes Modified true. Example: stored false, setting true
            // writes true, and setting true again writes false.
            set { Modified = neprekinjenoDelovanje != value; neprekinjenoDelovanje = value; }
        }

        public double QPikaN
        {
            get { return qPikaN; }
            // QPikaN, QPikaC, QPikaTmax, QPikaVmax, QPikasourcemax and QPikasinkmax are six
            // independent values. None is clamped to, or derived from, another.
            set { Modified = qPikaN != value; qPikaN = value; }
        }

        public double QCnd
        {
            get { return qCnd; }
            set { Modified = qCnd != value; qCnd = value; }
        }

        public double QPikaC
        {
            get { return qPikaC; }
            set { Modified = qPikaC != value; qPikaC = value; }
        }

        public double QPikaTmax
        {
            get { return qPikaTmax; }
            set { Modified = qPikaTmax != value; qPikaTmax = value; }
        }

        public double QPikaVmax
        {
            get { return qPikaVmax; }
            set { Modified = qPikaVmax != value; qPikaVmax = value; }
        }

        public double QPikasourcemax
        {
            get { return qPikasourcemax; }
            set { Modified = qPikasourcemax != value; qPikasourcemax = value; }
        }

        public double QPikasinkmax
        {
            get { return qPikasinkmax; }
            set { Modified = qPikasinkmax != value; qPikasinkmax = value; }
        }

        public double Qf
        {
            get { return qf; }
            // Qf is not derived from Qfh, Qfc, Qfl, Qfaux or the other partial values below. It
            // holds only what was last written to it, so a change to any part leaves Qf as it was
            // until Qf is reassigned.
            set { Modified = qf != value; qf = value; }
        }

        public double Qfhskupni
        {
            get { return qfhskupni; }
            set { Modified = qfhskupni != value; qfhskupni = value; }
        }

        public double Qhf
        {
            get { return qhf; }
            // Qhf and QhZvezdicaf are kept apart. The same holds for each Zvezdica pair in this
            // class, such as Qcf with QcZvezdicaf, Qhaux with QhZvezdicaaux, and Qfh with
            // QfhZvezdica.
            set { Modified = qhf != value; qhf = value; }
        }

        public double QhZvezdicaf
        {
            get { return qhZvezdicaf; }
            set { Modified = qhZvezdicaf != value; qhZvezdicaf = value; }
        }

        public double Qfcskupni
        {
            get { return qfcskupni; }
            set { Modified = qfcskupni != value; qfcskupni = value; }
        }

        public double Qcf
        {
            get { return qcf; }
            // When several properties are assigned in a row, Modified ends up holding the
            // comparison of whichever setter ran last. For example, changing Qhf and then
            // re-assigning an unchanged Qcf leaves Modified false.
            set { Modified = qcf != value; qcf = value; }
        }

        public double QcZvezdicaf
        {
            get { return qcZvezdicaf; }
            set { Modified = qcZvezdicaf != value; qcZvezdicaf = value; }
        }

        public double QfV
        {
            get { return qfV; }
            // QfV and the later QfVe are two distinct fields despite their similar names, and
            // writing either leaves the other untouched.
            set { Modified = qfV != value; qfV = value; }
        }

        public double Qvaux
        {
            get { return qvaux; }
            set { Modified = qvaux != value; qvaux = value; }
        }

        public double Qfst
        {
            get { return qfst; }
            set { Modified = qfst != value; qfst = value; }
        }

        public double QstZvezdicaf
        {
            get { return qstZvezdicaf; }
            set { Modified = qstZvezdicaf != value; qstZvezdicaf = value; }
        }

        public double Qfw
        {
            get { return qfw; }
            set { Modified = qfw != value; qfw = value; }
        }

        public double Qwf
        {
            get { return qwf; }
            set { Modified = qwf != value; qwf = value; }
        }

        public double Qhoutg
        {
            get { return qhoutg; }
            // double.PositiveInfinity is accepted and, unlike NaN, equals itself. Assigning it
            // twice therefore writes Modified true and then false.
            set { Modified = qhoutg != value; qhoutg = value; }
        }

        public double QhZvezdicaoutg
        {
            get { return qhZvezdicaoutg; }
            set { Modified = qhZvezdicaoutg != value; qhZvezdicaoutg = value; }
        }

        public double Qcoutg
        {
            get { return qcoutg; }
            set { Modified = qcoutg != value; qcoutg = value; }
        }

        public double QcZvezdicaoutg
        {
            get { return qcZvezdicaoutg; }
            set { Modified = qcZvezdicaoutg != value; qcZvezdicaoutg = value; }
        }

        public double Qwoutg
        {
            get { return qwoutg; }
            set { Modified = qwoutg != value; qwoutg = value; }
        }

        public double Qfh
        {
            get { return qfh; }
            set { Modified = qfh != value; qfh = value; }
        }

        public double Qhaux
        {
            get { return qhaux; }
            set { Modified = qhaux != value; qhaux = value; }
        }

        public double QhZvezdicaaux
        {
            get { return qhZvezdicaaux; }
            set { Modified = qhZvezdicaaux != value; qhZvezdicaaux = value; }
        }

        public double Qfc
        {
            get { return qfc; }
            set { Modified = qfc != value; qfc = value; }
        }

        public double Qcaux
        {
            get { return qcaux; }
            set { Modified = qcaux != value; qcaux = value; }
        }

        public double QcZvezdicaaux
        {
            get { return qcZvezdicaaux; }
            set { Modified = qcZvezdicaaux != value; qcZvezdicaaux = value; }
        }

        public double Qstaux
        {
            get { return qstaux; }
            set { Modified = qstaux != value; qstaux = value; }
        }

        public double Qwaux
        {
            get { return qwaux; }
            set { Modified = qwaux != value; qwaux = value; }
        }

        public double Qfl
        {
            get { return qfl; }
            // Qfl and Qlf differ only in letter order and are separate fields. Qlaux is likewise
            // its own value, not a share of either.
            set { Modified = qfl != value; qfl = value; }
        }

        public double Qlf
        {
            get { return qlf; }
            set { Modified = qlf != value; qlf = value; }
        }

        public double Qlaux
        {
            get { return qlaux; }
            set { Modified = qlaux != value; qlaux = value; }
        }

        public double Qfaux
        {
            get { return qfaux; }
            set { Modified = qfaux != value; qfaux = value; }
        }

        public double QstZvezdicaaux
        {
            get { return qstZvezdicaaux; }
            set { Modified = qstZvezdicaaux != value; qstZvezdicaaux = value; }
        }

        public double Qrhh
        {
            get { return qrhh; }
            // Qrhh is separate from Qrhhg, Qrhhd, Qhsrhh, Qhdrhh and Qhdrhhauxi below, and none of
            // these setters sums or splits the others.
            set { Modified = qrhh != value; qrhh = value; }
        }

        public double Qrwh
        {
            get { return qrwh; }
            set { Modified = qrwh != value; qrwh = value; }
        }

        public double Qth
        {
            get { return qth; }
            set { Modified = qth != value; qth = value; }
        }

        public double Qtc
        {
            get { return qtc; }
            set { Modified = qtc != value; qtc = value; }
        }

        public double Qrww
        {
            get { return qrww; }
            set { Modified = qrww != value; qrww = value; }
        }

        public double Qtw
        {
            get { return qtw; }
            set { Modified = qtw != value; qtw = value; }
        }

        public double Qwrwhd
        {
            get { return qwrwhd; }
            // Qwrwhd and Qwrwhdaux, like Qwrwhs and Qwrwhsaux, are assigned one at a time. Storing
            // one does not adjust the other.
            set { Modified = qwrwhd != value; qwrwhd = value; }
        }

        public double Qwrwhdaux
        {
            get { return qwrwhdaux; }
            set { Modified = qwrwhdaux != value; qwrwhdaux = value; }
        }

        public double Qrwhd
        {
            get { return qrwhd; }
            set { Modified = qrwhd != value; qrwhd = value; }
        }

        public double Qwrwhg
        {
            get { return qwrwhg; }
            set { Modified = qwrwhg != value; qwrwhg = value; }
        }

        public double Qwrwhs
        {
            get { return qwrwhs; }
            set { Modified = qwrwhs != value; qwrwhs = value; }
        }

        public double Qwrwhsaux
        {
            get { return qwrwhsaux; }
            set { Modified = qwrwhsaux != value; qwrwhsaux = value; }
        }

        public double Qrwhs
        {
            get { return qrwhs; }
            set { Modified = qrwhs != value; qrwhs = value; }
        }

        public double Qrwhg
        {
            get { return qrwhg; }
            set { Modified = qrwhg != value; qrwhg = value; }
        }

        public double Qwreg
        {
            get { return qwreg; }
            set { Modified = qwreg != value; qwreg = value; }
        }

        public double Qrhhg
        {
            get { return qrhhg; }
            set { Modified = qrhhg != value; qrhhg = value; }
        }

        public double Qhsrhh
        {
            get { return qhsrhh; }
            set { Modified = qhsrhh != value; qhsrhh = value; }
        }

        public double Qhdrhh
        {
            get { return qhdrhh; }
            set { Modified = qhdrhh != value; qhdrhh = value; }
        }

        public double Qhdrhhauxi
        {
            get { return qhdrhhauxi; }
            set { Modified = qhdrhhauxi != value; qhdrhhauxi = value; }
        }

        public double Qrhhd
        {
            get { return qrhhd; }
            set { Modified = qrhhd != value; qrhhd = value; }
        }

        public double Qhsl
        {
            get { return qhsl; }
            set { Modified = qhsl != value; qhsl = value; }
        }

        public double QfcZvezdica
        {
            get { return qfcZvezdica; }
            set { Modified = qfcZvezdica != value; qfcZvezdica = value; }
        }

        public double QfhZvezdica
        {
            get { return qfhZvezdica; }
            set { Modified = qfhZvezdica != value; qfhZvezdica = value; }
        }

        public double QHnd
        {
            get { return qHnd; }
            // QHnd is stored apart from QHndAu, QHndVe and QHndVemax further down, and none of
            // those setters divides or refreshes QHnd. The same holds between QCnd and QCndAu,
            // QCndVe and QCndVemax.
            set { Modified = qHnd != value; qHnd = value; }
        }

        public double QHht
        {
            get { return qHht; }
            set { Modified = qHht != value; qHht = value; }
        }

        public double QHgn
        {
            get { return qHgn; }
            set { Modified = qHgn != value; qHgn = value; }
        }

        public double QCgn
        {
            get { return qCgn; }
            set { Modified = qCgn != value; qCgn = value; }
        }

        public double QCht
        {
            get { return qCht; }
            set { Modified = qCht != value; qCht = value; }
        }

        public double QHtr
        {
            get { return qHtr; }
            set { Modified = qHtr != value; qHtr = value; }
        }

        public double QHve
        {
            get { return qHve; }
            // The getter returns qHve as stored, not a pick between QHveMetodaA and QHveMetodaB.
            // Choosing between the two method results is left to the code that assigns QHve, and
            // the same applies to QCve, QHint and QCint with their method variants.
            set { Modified = qHve != value; qHve = value; }
        }

        public double QHint
        {
            get { return qHint; }
            set { Modified = qHint != value; qHint = value; }
        }

        public double QHsol
        {
            get { return qHsol; }
            set { Modified = qHsol != value; qHsol = value; }
        }

        public double QCtr
        {
            get { return qCtr; }
            set { Modified = qCtr != value; qCtr = value; }
        }

        public double QCve
        {
            get { return qCve; }
            set { Modified = qCve != value; qCve = value; }
        }

        public double QCint
        {
            get { return qCint; }
            set { Modified = qCint != value; qCint = value; }
        }

        public double QCsol
        {
            get { return qCsol; }
            set { Modified = qCsol != value; qCsol = value; }
        }

        public double QHveMetodaA
        {
            get { return qHveMetodaA; }
            set { Modified = qHveMetodaA != value; qHveMetodaA = value; }
        }

        public double QHveMetodaB
        {
            get { return qHveMetodaB; }
            set { Modified = qHveMetodaB != value; qHveMetodaB = value; }
        }

        public double QCveMetodaA
        {
            get { return qCveMetodaA; }
            set { Modified = qCveMetodaA != value; qCveMetodaA = value; }
        }

        public double QCveMetodaB
        {
            get { return qCveMetodaB; }
            set { Modified = qCveMetodaB != value; qCveMetodaB = value; }
        }

        public double QHintMetodaA
        {
            get { return qHintMetodaA; }
            set { Modified = qHintMetodaA != value; qHintMetodaA = value; }
        }

        public double QHintMetodaB
        {
            get { return qHintMetodaB; }
            set { Modified = qHintMetodaB != value; qHintMetodaB = value; }
        }

        public double QCintMetodaA
        {
            get { return qCintMetodaA; }
            set { Modified = qCintMetodaA != value; qCintMetodaA = value; }
        }

        public double QCintMetodaB
        {
            get { return qCintMetodaB; }
            set { Modified = qCintMetodaB != value; qCintMetodaB = value; }
        }

        public double HD
        {
            get { return hD; }
            // HD, HgISO13790, HU and HA are plain stored values. No setter here combines them with
            // btrD, btrg, btrU or btrA, so any product of the two must be computed and assigned
            // elsewhere.
            set { Modified = hD != value; hD = value; }
        }

        public double HgISO13790
        {
            get { return hgISO13790; }
            set { Modified = hgISO13790 != value; hgISO13790 = value; }
        }

        public double HU
        {
            get { return hU; }
            set { Modified = hU != value; hU = value; }
        }

        public double HA
        {
            get { return hA; }
            set { Modified = hA != value; hA = value; }
        }

        public double HtradjOvojStavbe
        {
            get { return htradjOvojStavbe; }
            set { Modified = htradjOvojStavbe != value; htradjOvojStavbe = value; }
        }

        public double HtradjLinijskiToplotniMostovi
        {
            get { return htradjLinijskiToplotniMostovi; }
            set { Modified = htradjLinijskiToplotniMostovi != value; htradjLinijskiToplotniMostovi = value; }
        }

        public double HtradjTockovniToplotniMostovi
        {
            get { return htradjTockovniToplotniMostovi; }
            set { Modified = htradjTockovniToplotniMostovi != value; htradjTockovniToplotniMostovi = value; }
        }

        public double HtradjTlaDvignjenaNadTeren
        {
            get { return htradjTlaDvignjenaNadTeren; }
            set { Modified = htradjTlaDvignjenaNadTeren != value; htradjTlaDvignjenaNadTeren = value; }
        }

        public double HtradjTlaNaTerenu
        {
            get { return htradjTlaNaTerenu; }
            set { Modified = htradjTlaNaTerenu != value; htradjTlaNaTerenu = value; }
        }

        public double HtradjOgrevanaKlet
        {
            get { return htradjOgrevanaKlet; }
            set { Modified = htradjOgrevanaKlet != value; htradjOgrevanaKlet = value; }
        }

        public double HtradjNeogrevanaKlet
        {
            get { return htradjNeogrevanaKlet; }
            set { Modified = htradjNeogrevanaKlet != value; htradjNeogrevanaKlet = value; }
        }

        public double Htradj
        {
            get { return htradj; }
            // Htradj is not the sum of the seven Htradj component values above. Assigning a
            // component leaves Htradj unchanged, and Htradj changes only when written itself.
            set { Modified = htradj != value; htradj = value; }
        }

        public double btrD
        {
            get { return _btrD; }
            set { Modified = _btrD != value; _btrD = value; }
        }

        public double btrg
        {
            get { return _btrg; }
            set { Modified = _btrg != value; _btrg = value; }
        }

        public double btrU
        {
            get { return _btrU; }
            set { Modified = _btrU != value; _btrU = value; }
        }

        public double btrA
        {
            get { return _btrA; }
            set { Modified = _btrA != value; _btrA = value; }
        }

        public double Hveadj
        {
            get { return hveadj; }
            // Hveadj follows the same rule as QHve: HveadjMetodaA and HveadjMetodaB are stored
            // beside it, and nothing here copies either into it.
            set { Modified = hveadj != value; hveadj = value; }
        }

        public double HveadjMetodaA
        {
            get { return hveadjMetodaA; }
            set { Modified = hveadjMetodaA != value; hveadjMetodaA = value; }
        }

        public double HveadjMetodaB
        {
            get { return hveadjMetodaB; }
            set { Modified = hveadjMetodaB != value; hveadjMetodaB = value; }
        }

        public double QHtrOvojStavbe
        {
            get { return qHtrOvojStavbe; }
            // Six QHtr components are kept here, one fewer than the Htradj set, because there is
            // no QHtrTlaNaTerenu. Each is stored independently of QHtr and of the matching Htradj
            // value.
            set { Modified = qHtrOvojStavbe != value; qHtrOvojStavbe = value; }
        }

        public double QHtrLinijskiToplotniMostovi
        {
            get { return qHtrLinijskiToplotniMostovi; }
            set { Modified = qHtrLinijskiToplotniMostovi != value; qHtrLinijskiToplotniMostovi = value; }
        }

        public double QHtrTockovniToplotniMostovi
        {
            get { return qHtrTockovniToplotniMostovi; }
            set { Modified = qHtrTockovniToplotniMostovi != value; qHtrTockovniToplotniMostovi = value; }
        }

        public double QHtrTlaDvignjenaNadTeren
        {
            get { return qHtrTlaDvignjenaNadTeren; }
            set { Modified = qHtrTlaDvignjenaNadTeren != value; qHtrTlaDvignjenaNadTeren = value; }
        }

        public double QHtrOgrevanaKlet
        {
            get { return qHtrOgrevanaKlet; }
            set { Modified = qHtrOgrevanaKlet != value; qHtrOgrevanaKlet = value; }
        }

        public double QHtrNeogrevanaKlet
        {
            get { return qHtrNeogrevanaKlet; }
            set { Modified = qHtrNeogrevanaKlet != value; qHtrNeogrevanaKlet = value; }
        }

        public double QCtrOvojStavbe
        {
            get { return qCtrOvojStavbe; }
            // The QCtr set has the same six components as the QHtr set, and no setter keeps the
            // two sets or QCtr in step.
            set { Modified = qCtrOvojStavbe != value; qCtrOvojStavbe = value; }
        }

        public double QCtrLinijskiToplotniMostovi
        {
            get { return qCtrLinijskiToplotniMostovi; }
            set { Modified = qCtrLinijskiToplotniMostovi != value; qCtrLinijskiToplotniMostovi = value; }
        }

        public double QCtrTockovniToplotniMostovi
        {
            get { return qCtrTockovniToplotniMostovi; }
            set { Modified = qCtrTockovniToplotniMostovi != value; qCtrTockovniToplotniMostovi = value; }
        }

        public double QCtrTlaDvignjenaNadTeren
        {
            get { return qCtrTlaDvignjenaNadTeren; }
            set { Modified = qCtrTlaDvignjenaNadTeren != value; qCtrTlaDvignjenaNadTeren = value; }
        }

        public double QCtrOgrevanaKlet
        {
            get { return qCtrOgrevanaKlet; }
            set { Modified = qCtrOgrevanaKlet != value; qCtrOgrevanaKlet = value; }
        }

        public double QCtrNeogrevanaKlet
        {
            get { return qCtrNeogrevanaKlet; }
            set { Modified = qCtrNeogrevanaKlet != value; qCtrNeogrevanaKlet = value; }
        }

        public double Fiintmn
        {
            get { return fiintmn; }
            // Fiintmn and Fiintmnu are independent of each other and of Fisol, so assigning one
            // leaves the others as they were.
            set { Modified = fiintmn != value; fiintmn = value; }
        }

        public double Fiintmnu
        {
            get { return fiintmnu; }
            set { Modified = fiintmnu != value; fiintmnu = value; }
        }

        public double Fisol
        {
            get { return fisol; }
            set { Modified = fisol != value; fisol = value; }
        }

        public double aC
        {
            get { return _aC; }
            set { Modified = _aC != value; _aC = value; }
        }

        public double aH
        {
            get { return _aH; }
            set { Modified = _aH != value; _aH = value; }
        }

        public double tauH
        {
            get { return _tauH; }
            set { Modified = _tauH != value; _tauH = value; }
        }

        public double tauC
        {
            get { return _tauC; }
            set { Modified = _tauC != value; _tauC = value; }
        }

        public double EmisijeCO2
        {
            get { return emisijeCO2; }
            // The per-unit values below are not derived from EmisijeCO2. Example: with EmisijeCO2
            // at 1000 and EmisijeCO2NaEnotoUporabnePovrsine at 10, setting EmisijeCO2 to 2000
            // leaves the per-unit value at 10 until it is assigned again.
            set { Modified = emisijeCO2 != value; emisijeCO2 = value; }
        }

        public double EmisijeCO2NaEnotoUporabnePovrsine
        {
            get { return emisijeCO2NaEnotoUporabnePovrsine; }
            set { Modified = emisijeCO2NaEnotoUporabnePovrsine != value; emisijeCO2NaEnotoUporabnePovrsine = value; }
        }

        public double EmisijeCO2NaEnotoOgrevaneProstornine
        {
            get { return emisijeCO2NaEnotoOgrevaneProstornine; }
            set { Modified = emisijeCO2NaEnotoOgrevaneProstornine != value; emisijeCO2NaEnotoOgrevaneProstornine = value; }
        }

        public double PrezracevanjeN
        {
            get { return prezracevanjeN; }
            set { Modified = prezracevanjeN != value; prezracevanjeN = value; }
        }

        public double Wlight
        {
            get { return wlight; }
            set { Modified = wlight != value; wlight = value; }
        }

        public double QfVe
        {
            get { return qfVe; }
            set { Modified = qfVe != value; qfVe = value; }
        }

        public double QfAu
        {
            get { return qfAu; }
            set { Modified = qfAu != value; qfAu = value; }
        }

        public double QfhQfw
        {
            get { return qfhQfw; }
            // QfhQfw is its own field, not computed from Qfh and Qfw, and writing Qfh or Qfw
            // leaves it unchanged.
            set { Modified = qfhQfw != value; qfhQfw = value; }
        }

        #region SISTEN TS 12831: 2012

        public int Tip
        {
            get { return tip; }
            // Tip is a plain int with no enum or range check, so any value, such as 0 or -1, is
            // stored and later read back as given.
            set { Modified = tip != value; tip = value; }
        }

        #region QHnd and QCnd

        public double QHndAu
        {
            get { return qHndAu; }
            set { Modified = qHndAu != value; qHndAu = value; }
        }

        public double QHndVe
        {
            get { return qHndVe; }
            set { Modified = qHndVe != value; qHndVe = value; }
        }

        public double QHndVemax
        {
            get { return qHndVemax; }
            set { Modified = qHndVemax != value; qHndVemax = value; }
        }

        public double QCndAu
        {
            get { return qCndAu; }
            set { Modified = qCndAu != value; qCndAu = value; }
        }

        public double QCndVe
        {
            get { return qCndVe; }
            set { Modified = qCndVe != value; qCndVe = value; }
        }

        public double QCndVemax
        {
            get { return qCndVemax; }
            set { Modified = qCndVemax != value; qCndVemax = value; }
        }
        #endregion QHnd and QCnd

        #region Power

        public double FiVTMax
        {
            get { return fiVTMax; }
            // Each Max value in this region sits beside a like-named value without the suffix:
            // FiVT, FiVV, FiVL, Um and FiVC. The setters never compare the two, so nothing here
            // requires a Max value to be at least its partner.
            set { Modified = fiVTMax != value; fiVTMax = value; }
        }

        public double FiVVMax
        {
            get { return fiVVMax; }
            set { Modified = fiVVMax != value; fiVVMax = value; }
        }

        public double FiVLMax
        {
            get { return fiVLMax; }
            set { Modified = fiVLMax != value; fiVLMax = value; }
        }

        public double UmMax
        {
            get { return umMax; }
            set { Modified = umMax != value; umMax = value; }
        }

        public double FiVCMax
        {
            get { return fiVCMax; }
            set { Modified = fiVCMax != value; fiVCMax = value; }
        }

        /// <summary>
        /// max. skupna grelna moč [W]
        /// </summary>
        public double PVHMax
        {
            // PVHMax and PVCeMax are not computed from the FiV Max values or UmMax, and they
            // change only when assigned.
            get { return pVHMax; }
            set { Modified = pVHMax != value; pVHMax = value; }
        }

        /// <summary>
        /// max. skupna hladilna moč [W]
        /// </summary>
        public double PVCeMax
        {
            get { return pVCeMax; }
            set { Modified = pVCeMax != value; pVCeMax = value; }
        }

        public double FiVT
        {
            get { return fiVT; }
            set { Modified = fiVT != value; fiVT = value; }
        }

        public double FiVV
        {
            get { return fiVV; }
            set { Modified = fiVV != value; fiVV = value; }
        }

        public double FiVL
        {
            get { return fiVL; }
            set { Modified = fiVL != value; fiVL = value; }
        }

        public double Um
        {
            get { return um; }
            set { Modified = um != value; um = value; }
        }

        public double FiVC
        {
            get { return fiVC; }
            set { Modified = fiVC != value; fiVC = value; }
        }

        /// <summary>
        /// projektirana grelna moč [W]
        /// </summary>
        public double PVH
        {
            // PVH and PVCe relate to the values without the suffix in the same way: no setter
            // derives them from FiVT, FiVV, FiVL, Um or FiVC.
            get { return pVH; }
            set { Modified = pVH != value; pVH = value; }
        }

        /// <summary>
        /// projektirana hladilna moč [W]
        /// </summary>
        public double PVCe
        {
            get { return pVCe; }
            set { Modified = pVCe != value; pVCe = value; }
        }

        #endregion Power

        #region Energy 13

        public double QPE
        {
            get { return qPE; }
            // QPE is not the sum of QHPE, QCPE and QEPE, and QE is separate from all four. Each
            // keeps whatever was last assigned to it.
            set { Modified = qPE != value; qPE = value; }
        }

        public double TemperaturniPresezek
        {
            get { return temperaturniPresezek; }
            set { Modified = temperaturniPresezek != value; temperaturniPresezek = value; }
        }

        public double QHPE
        {
            get { return qHPE; }
            set { Modified = qHPE != value; qHPE = value; }
        }

        public double QCPE
        {
            get { return qCPE; }
            set { Modified = qCPE != value; qCPE = value; }
        }

        public double QEPE
        {
            get { return qEPE; }
            set { Modified = qEPE != value; qEPE = value; }
        }

        public double QE
        {
            get { return qE; }
            set { Modified = qE != value; qE = value; }
        }

        #endregion Energy 13

        #region Costs 14

        public double EmisijeCO2H
        {
            get { return emisijeCO2H; }
            // EmisijeCO2H, EmisijeCO2C and EmisijeCO2E are stored apart from EmisijeCO2 earlier in
            // the class. Writing any of them leaves that value and its two per-unit values
            // unchanged.
            set { Modified = emisijeCO2H != value; emisijeCO2H = value; }
        }

        public double EmisijeCO2C
        {
            get { return emisijeCO2C; }
            set { Modified = emisijeCO2C != value; emisijeCO2C = value; }
        }

        public double EmisijeCO2E
        {
            get { return emisijeCO2E; }
            set { Modified = emisijeCO2E != value; emisijeCO2E = value; }
        }

        public double CenaEnergentov
        {
            get { return cenaEnergentov; }
            // No rounding is applied: a value such as 12.345 is stored at full double precision
            // and compared exactly on the next write.
            set { Modified = cenaEnergentov != value; cenaEnergentov = value; }
        }

        #endregion Costs 14

        public bool FiVLPoSISTEN12831
        {
            // This flag is stored beside FiVL and FiVLMax without touching them, so setting it
            // changes neither value.
            get { return fiVLPoSISTEN12831; }
            set { Modified = fiVLPoSISTEN12831 != value; fiVLPoSISTEN12831 = value; }
        }

        public double Fii
        {
            // Fii is not the sum of FiTi and FiVi. With FiTi at 800 and FiVi at 200, Fii still
            // reads its last assigned value until 1000, or any other number, is written to it.
            get { return fii; }
            set { Modified = fii != value; fii = value; }
        }

        public double FiTi
        {
            get { return fiTi; }
            set { Modified = fiTi != value; fiTi = value; }
        }

        public double FiVi
        {
            get { return fiVi; }
            set { Modified = fiVi != value; fiVi = value; }
        }

        #endregion SISTEN TS 12831: 2012

        #region qPikaN method

        // izbira postopka izracuna qPikaN
        public bool QPikaNPoSISTEN12831
        {
            // Reading or writing this flag has no effect on QPikaN, which stays at its last
            // assigned value whichever way the flag is set.
            get { return qPikaNPoSISTEN12831; }
            set { Modified = qPikaNPoSISTEN12831 != value; qPikaNPoSISTEN12831 = value; }
        }

        #endregion qPikaN method

        #region SIST EN ISO 13790 for comparison

        public double QHint13790Tokovi
        {
            // QHint13790Tokovi, QHint13790Podrobno and their QCint counterparts are four more
            // independent values. They sit beside QHint, QCint and the MetodaA and MetodaB
            // variants, and no setter chooses among them or copies between them.
            get { return qHint13790Tokovi; }
            set { Modified = qHint13790Tokovi != value; qHint13790Tokovi = value; }
        }

        public double QCint13790Tokovi
        {
            get { return qCint13790Tokovi; }
            set { Modified = qCint13790Tokovi != value; qCint13790Tokovi = value; }
        }

        public double QHint13790Podrobno
        {
            get { return qHint13790Podrobno; }
            set { Modified = qHint13790Podrobno != value; qHint13790Podrobno = value; }
        }

        public double QCint13790Podrobno
        {
            get { return qCint13790Podrobno; }
            // Nothing after this store resets or reads Modified. Whatever this comparison wrote
            // stays in Modified until another setter, or other code, writes it.
            set { Modified = qCint13790Podrobno != value; qCint13790Podrobno = value; }
        }

        #endregion SIST EN ISO 13790 for comparison
    }
}
