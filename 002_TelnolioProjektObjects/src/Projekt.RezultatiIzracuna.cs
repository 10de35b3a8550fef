/*
 * Holds the calculated results of a project as read-write properties, each a thin wrapper over its
 * own backing field, with no computation, validation or rounding in any of them. Every setter
 * except the two on the status texts compares the incoming value with the stored one, hands that
 * comparison to Modified, and only then stores the value. Because each setter assigns Modified
 * rather than only raising it, Modified after a batch of assignments carries what the last setter
 * passed, subject to whatever Modified's own setter does with it. PreracunajProjektOpis and
 * PreracunajProjektColor are derived from PreracunajProjekt and ignore writes.
 */
#region

using ICSharpCode.SharpZipLib.Zip;
using System.Windows.Forms;

#endregion

namespace Telnolio.ProjektObjects
{
    /// <summary>
    /// Class preserves all important parameters and structures used in calculations.
    /// </summary>
    public partial class Projekt
    {
        #region Global variables

        /// <summary>
        /// Sets the pattern used by the setters below: if 5.0 is stored and 5.0 is assigned,
        /// Modified receives false; assigning 6.0 passes true and stores 6.0. With double, NaN !=
        /// NaN is true, so assigning NaN over NaN still passes true, while 0.0 and -0.0 compare
        /// equal, so switching between them passes false yet still stores the new sign.
        /// </summary>
        public double Qcoutg
        {
            get { return qcoutg; }
            set
            {
                // The comparison has to run before the field is overwritten; if the two lines were
                // swapped, the field would already hold value and every assignment would pass
                // false to Modified.
                Modified = qcoutg != value;
                qcoutg = value;
            }
        }
        /// <summary>
        /// The Zvezdica variants (QcZvezdicaoutg, QhZvezdicaaux, QcZvezdicaaux, QstZvezdicaaux,
        /// QfcZvezdica, QfhZvezdica) each have their own field, so assigning one leaves its
        /// plain-named counterpart unchanged; nothing in these properties keeps such pairs
        /// consistent.
        /// </summary>
        public double QcZvezdicaoutg
        {
            get { return qcZvezdicaoutg; }
            set
            {
                Modified = qcZvezdicaoutg != value;
                qcZvezdicaoutg = value;
            }
        }
        public double Qwoutg
        {
            get { return qwoutg; }
            set
            {
                Modified = qwoutg != value;
                qwoutg = value;
            }
        }
        /// <summary>
        /// Qfh and QfhZvezdica are separate stored values, and so are Qfh and QfhQfw further down;
        /// none of them is computed from another here.
        /// </summary>
        public double Qfh
        {
            get { return qfh; }
            set
            {
                Modified = qfh != value;
                qfh = value;
            }
        }
        public double QhZvezdicaaux
        {
            get { return qhZvezdicaaux; }
            set
            {
                Modified = qhZvezdicaaux != value;
                qhZvezdicaaux = value;
            }
        }
        /// <summary>
        /// Qfc and QfcZvezdica are stored independently; the calculation that fills them must
        /// assign both when both are needed.
        /// </summary>
        public double Qfc
        {
            get { return qfc; }
            set
            {
                Modified = qfc != value;
                qfc = value;
            }
        }
        /// <summary>
        /// The aux-suffixed values (Qcaux, Qstaux, Qwaux, Qlaux, Qfaux, Qhaux and their Zvezdica
        /// forms) are independent fields; no total over them is kept here, so any sum has to be
        /// formed by the caller.
        /// </summary>
        public double Qcaux
        {
            get { return qcaux; }
            set
            {
                Modified = qcaux != value;
                qcaux = value;
            }
        }
        public double QcZvezdicaaux
        {
            get { return qcZvezdicaaux; }
            set
            {
                Modified = qcZvezdicaaux != value;
                qcZvezdicaaux = value;
            }
        }
        public double Qstaux
        {
            get { return qstaux; }
            set
            {
                Modified = qstaux != value;
                qstaux = value;
            }
        }
        public double Qwaux
        {
            get { return qwaux; }
            set
            {
                Modified = qwaux != value;
                qwaux = value;
            }
        }
        /// <summary>
        /// Qfl and Qlf differ only in letter order and back different fields (qfl and qlf), so a
        /// swapped name stores the value in the other slot without any error.
        /// </summary>
        public double Qfl
        {
            get { return qfl; }
            set
            {
                Modified = qfl != value;
                qfl = value;
            }
        }
        public double Qlf
        {
            get { return qlf; }
            set
            {
                Modified = qlf != value;
                qlf = value;
            }
        }
        public double Qlaux
        {
            get { return qlaux; }
            set
            {
                Modified = qlaux != value;
                qlaux = value;
            }
        }
        public double Qfaux
        {
            get { return qfaux; }
            set
            {
                Modified = qfaux != value;
                qfaux = value;
            }
        }
        public double Qhaux
        {
            get { return qhaux; }
            set
            {
                Modified = qhaux != value;
                qhaux = value;
            }
        }
        public double QstZvezdicaaux
        {
            get { return qstZvezdicaaux; }
            set
            {
                Modified = qstZvezdicaaux != value;
                qstZvezdicaaux = value;
            }
        }
        /// <summary>
        /// Qrhh, Qrwh and Qrww, like Qth, Qtc and Qtw below, are plain stored doubles; each setter
        /// affects only its own field and Modified.
        /// </summary>
        public double Qrhh
        {
            get { return qrhh; }
            set
            {
                Modified = qrhh != value;
                qrhh = value;
            }
        }
        public double Qrwh
        {
            get { return qrwh; }
            set
            {
                Modified = qrwh != value;
                qrwh = value;
            }
        }
        /// <summary>
        /// Qth, Qtc and Qtw share nothing but the setter pattern; assigning one does not clear or
        /// recompute the others.
        /// </summary>
        public double Qth
        {
            get { return qth; }
            set
            {
                Modified = qth != value;
                qth = value;
            }
        }
        public double Qtc
        {
            get { return qtc; }
            set
            {
                Modified = qtc != value;
                qtc = value;
            }
        }
        public double Qrww
        {
            get { return qrww; }
            set
            {
                Modified = qrww != value;
                qrww = value;
            }
        }
        public double Qtw
        {
            get { return qtw; }
            set
            {
                Modified = qtw != value;
                qtw = value;
            }
        }
        public double QfcZvezdica
        {
            get { return qfcZvezdica; }
            set
            {
                Modified = qfcZvezdica != value;
                qfcZvezdica = value;
            }
        }
        public double QfhZvezdica
        {
            get { return qfhZvezdica; }
            set
            {
                Modified = qfhZvezdica != value;
                qfhZvezdica = value;
            }
        }
        /// <summary>
        /// QHnd is stored apart from QHndAu, QHndVe and QHndVemax further down, so changing QHnd
        /// does not refresh those per-unit values; they hold whatever was last assigned to them.
        /// </summary>
        public double QHnd
        {
            get { return qHnd; }
            set
            {
                Modified = qHnd != value;
                qHnd = value;
            }
        }
        public double QHht
        {
            get { return qHht; }
            set
            {
                Modified = qHht != value;
                qHht = value;
            }
        }
        /// <summary>
        /// QHgn, QCgn, QHht and QCht come in H and C pairs with separate fields; setting the H
        /// member leaves the C member as it was.
        /// </summary>
        public double QHgn
        {
            get { return qHgn; }
            set
            {
                Modified = qHgn != value;
                qHgn = value;
            }
        }
        public double QCgn
        {
            get { return qCgn; }
            set
            {
                Modified = qCgn != value;
                qCgn = value;
            }
        }
        public double QCht
        {
            get { return qCht; }
            set
            {
                Modified = qCht != value;
                qCht = value;
            }
        }
        /// <summary>
        /// QHtr, QHve, QHint and QHsol and the C-prefixed four that follow are stored results; QHtr
        /// is not the sum of the QHtr breakdown properties further down, which are separate fields.
        /// </summary>
        public double QHtr
        {
            get { return qHtr; }
            set
            {
                Modified = qHtr != value;
                qHtr = value;
            }
        }
        public double QHve
        {
            get { return qHve; }
            set
            {
                Modified = qHve != value;
                qHve = value;
            }
        }
        public double QHint
        {
            get { return qHint; }
            set
            {
                Modified = qHint != value;
                qHint = value;
            }
        }
        public double QHsol
        {
            get { return qHsol; }
            set
            {
                Modified = qHsol != value;
                qHsol = value;
            }
        }
        public double QCtr
        {
            get { return qCtr; }
            set
            {
                Modified = qCtr != value;
                qCtr = value;
            }
        }
        public double QCve
        {
            get { return qCve; }
            set
            {
                Modified = qCve != value;
                qCve = value;
            }
        }
        public double QCint
        {
            get { return qCint; }
            set
            {
                Modified = qCint != value;
                qCint = value;
            }
        }
        public double QCsol
        {
            get { return qCsol; }
            set
            {
                Modified = qCsol != value;
                qCsol = value;
            }
        }
        /// <summary>
        /// QHve, QHveMetodaA and QHveMetodaB are three separate fields; assigning a method-specific
        /// value does not copy it into QHve, so whichever of the two QHve should hold must be
        /// assigned explicitly.
        /// </summary>
        public double QHveMetodaA
        {
            get { return qHveMetodaA; }
            set
            {
                Modified = qHveMetodaA != value;
                qHveMetodaA = value;
            }
        }
        public double QHveMetodaB
        {
            get { return qHveMetodaB; }
            set
            {
                Modified = qHveMetodaB != value;
                qHveMetodaB = value;
            }
        }
        /// <summary>
        /// The same three-field arrangement holds for QCve and its MetodaA and MetodaB forms.
        /// </summary>
        public double QCveMetodaA
        {
            get { return qCveMetodaA; }
            set
            {
                Modified = qCveMetodaA != value;
                qCveMetodaA = value;
            }
        }
        public double QCveMetodaB
        {
            get { return qCveMetodaB; }
            set
            {
                Modified = qCveMetodaB != value;
                qCveMetodaB = value;
            }
        }
        /// <summary>
        /// QHint and QCint each have MetodaA and MetodaB counterparts stored independently, as with
        /// the ve-suffixed values above.
        /// </summary>
        public double QHintMetodaA
        {
            get { return qHintMetodaA; }
            set
            {
                Modified = qHintMetodaA != value;
                qHintMetodaA = value;
            }
        }
        public double QHintMetodaB
        {
            get { return qHintMetodaB; }
            set
            {
                Modified = qHintMetodaB != value;
                qHintMetodaB = value;
            }
        }
        public double QCintMetodaA
        {
            get { return qCintMetodaA; }
            set
            {
                Modified = qCintMetodaA != value;
                qCintMetodaA = value;
            }
        }
        public double QCintMetodaB
        {
            get { return qCintMetodaB; }
            set
            {
                Modified = qCintMetodaB != value;
                qCintMetodaB = value;
            }
        }
        /// <summary>
        /// HD, HgISO13790, HU and HA are stored like every other result here; a NaN assigned to any
        /// of them is stored and passes true to Modified even when NaN was already held.
        /// </summary>
        public double HD
        {
            get { return hD; }
            set
            {
                Modified = hD != value;
                hD = value;
            }
        } // value from thermal transmission calculations
        /// <summary>
        /// HgISO13790 and hg further down back different fields (hgISO13790 and _hg), so setting
        /// one leaves the other untouched.
        /// </summary>
        public double HgISO13790
        {
            get { return hgISO13790; }
            set
            {
                Modified = hgISO13790 != value;
                hgISO13790 = value;
            }
        } // value from thermal transmission calculations
        public double HU
        {
            get { return hU; }
            set
            {
                Modified = hU != value;
                hU = value;
            }
        } // value from thermal transmission calculations
        public double HA
        {
            get { return hA; }
            set
            {
                Modified = hA != value;
                hA = value;
            }
        } // value from thermal transmission calculations

        /// <summary>
        /// The Htradj breakdown, from OvojStavbe through NeogrevanaKlet, is stored term by term;
        /// none of these setters updates Htradj, so Htradj matches their sum only if the caller
        /// assigns it that way.
        /// </summary>
        public double HtradjOvojStavbe
        {
            get { return htradjOvojStavbe; }
            set
            {
                Modified = htradjOvojStavbe != value;
                htradjOvojStavbe = value;
            }
        }

        public double HtradjLinijskiToplotniMostovi
        {
            get { return htradjLinijskiToplotniMostovi; }
            set
            {
                Modified = htradjLinijskiToplotniMostovi != value;
                htradjLinijskiToplotniMostovi = value;
            }
        }

        public double HtradjTockovniToplotniMostovi
        {
            get { return htradjTockovniToplotniMostovi; }
            set
            {
                Modified = htradjTockovniToplotniMostovi != value;
                htradjTockovniToplotniMostovi = value;
            }
        }

        public double HtradjTlaDvignjenaNadTeren
        {
            get { return htradjTlaDvignjenaNadTeren; }
            set
            {
                Modified = htradjTlaDvignjenaNadTeren != value;
                htradjTlaDvignjenaNadTeren = value;
            }
        }

        public double HtradjTlaNaTerenu
        {
            get { return htradjTlaNaTerenu; }
            set
            {
                Modified = htradjTlaNaTerenu != value;
                htradjTlaNaTerenu = value;
            }
        }

        public double HtradjOgrevanaKlet
        {
            get { return htradjOgrevanaKlet; }
            set
            {
                Modified = htradjOgrevanaKlet != value;
                htradjOgrevanaKlet = value;
            }
        }

        public double HtradjNeogrevanaKlet
        {
            get { return htradjNeogrevanaKlet; }
            set
            {
                Modified = htradjNeogrevanaKlet != value;
                htradjNeogrevanaKlet = value;
            }
        }

        /// <summary>
        /// Htradj is an independent field, not derived from the seven breakdown properties above.
        /// </summary>
        public double Htradj
        {
            get { return htradj; }
            set
            {
                Modified = htradj != value;
                htradj = value;
            }
        } // value from thermal transmission calculations
        /// <summary>
        /// The lower-case names btrD, btrg, btrU and btrA are backed by underscore-prefixed fields;
        /// the same naming is used for hg, tauH, tauC, aH, aC, nc and the a/b coefficients further
        /// down.
        /// </summary>
        public double btrD
        {
            get { return _btrD; }
            set
            {
                Modified = _btrD != value;
                _btrD = value;
            }
        } // value from thermal transmission calculations
        public double btrg
        {
            get { return _btrg; }
            set
            {
                Modified = _btrg != value;
                _btrg = value;
            }
        } // value from thermal transmission calculations
        public double btrU
        {
            get { return _btrU; }
            set
            {
                Modified = _btrU != value;
                _btrU = value;
            }
        } // value from thermal transmission calculations
        public double btrA
        {
            get { return _btrA; }
            set
            {
                Modified = _btrA != value;
                _btrA = value;
            }
        } // value from thermal transmission calculations
        /// <summary>
        /// Hveadj, HveadjMetodaA and HveadjMetodaB are three fields; Hveadj is not chosen from the
        /// two method values by this code.
        /// </summary>
        public double Hveadj
        {
            get { return hveadj; }
            set
            {
                Modified = hveadj != value;
                hveadj = value;
            }
        }
        public double HveadjMetodaA
        {
            get { return hveadjMetodaA; }
            set
            {
                Modified = hveadjMetodaA != value;
                hveadjMetodaA = value;
            }
        }
        public double HveadjMetodaB
        {
            get { return hveadjMetodaB; }
            set
            {
                Modified = hveadjMetodaB != value;
                hveadjMetodaB = value;
            }
        }

        /// <summary>
        /// The QHtr breakdown mirrors the Htradj breakdown term by term except that no TlaNaTerenu
        /// counterpart is declared here; each term is stored separately and QHtr is not
        /// recalculated from them.
        /// </summary>
        public double QHtrOvojStavbe
        {
            get { return qHtrOvojStavbe; }
            set
            {
                Modified = qHtrOvojStavbe != value;
                qHtrOvojStavbe = value;
            }
        }

        public double QHtrLinijskiToplotniMostovi
        {
            get { return qHtrLinijskiToplotniMostovi; }
            set
            {
                Modified = qHtrLinijskiToplotniMostovi != value;
                qHtrLinijskiToplotniMostovi = value;
            }
        }

        public double QHtrTockovniToplotniMostovi
        {
            get { return qHtrTockovniToplotniMostovi; }
            set
            {
                Modified = qHtrTockovniToplotniMostovi != value;
                qHtrTockovniToplotniMostovi = value;
            }
        }

        public double QHtrTlaDvignjenaNadTeren
        {
            get { return qHtrTlaDvignjenaNadTeren; }
            set
            {
                Modified = qHtrTlaDvignjenaNadTeren != value;
                qHtrTlaDvignjenaNadTeren = value;
            }
        }

        public double QHtrOgrevanaKlet
        {
            get { return qHtrOgrevanaKlet; }
            set
            {
                Modified = qHtrOgrevanaKlet != value;
                qHtrOgrevanaKlet = value;
            }
        }

        public double QHtrNeogrevanaKlet
        {
            get { return qHtrNeogrevanaKlet; }
            set
            {
                Modified = qHtrNeogrevanaKlet != value;
                qHtrNeogrevanaKlet = value;
            }
        }

        /// <summary>
        /// The QCtr breakdown has the same six terms as the QHtr breakdown, each with its own
        /// field, so heating-side and cooling-side terms can be assigned in any order without
        /// affecting one another.
        /// </summary>
        public double QCtrOvojStavbe
        {
            get { return qCtrOvojStavbe; }
            set
            {
                Modified = qCtrOvojStavbe != value;
                qCtrOvojStavbe = value;
            }
        }

        public double QCtrLinijskiToplotniMostovi
        {
            get { return qCtrLinijskiToplotniMostovi; }
            set
            {
                Modified = qCtrLinijskiToplotniMostovi != value;
                qCtrLinijskiToplotniMostovi = value;
            }
        }

        public double QCtrTockovniToplotniMostovi
        {
            get { return qCtrTockovniToplotniMostovi; }
            set
            {
                Modified = qCtrTockovniToplotniMostovi != value;
                qCtrTockovniToplotniMostovi = value;
            }
        }

        public double QCtrTlaDvignjenaNadTeren
        {
            get { return qCtrTlaDvignjenaNadTeren; }
            set
            {
                Modified = qCtrTlaDvignjenaNadTeren != value;
                qCtrTlaDvignjenaNadTeren = value;
            }
        }

        public double QCtrOgrevanaKlet
        {
            get { return qCtrOgrevanaKlet; }
            set
            {
                Modified = qCtrOgrevanaKlet != value;
                qCtrOgrevanaKlet = value;
            }
        }

        public double QCtrNeogrevanaKlet
        {
            get { return qCtrNeogrevanaKlet; }
            set
            {
                Modified = qCtrNeogrevanaKlet != value;
                qCtrNeogrevanaKlet = value;
            }
        }

        /// <summary>
        /// hg is a separate value from HgISO13790 even though both names contain hg; the getter
        /// returns _hg only.
        /// </summary>
        public double hg
        {
            get { return _hg; }
            set
            {
                Modified = _hg != value;
                _hg = value;
            }
        }
        /// <summary>
        /// Fiintmn and Fiintmnu differ by one trailing letter and back separate fields; assigning
        /// one does not alter the other.
        /// </summary>
        public double Fiintmn
        {
            get { return fiintmn; }
            set
            {
                Modified = fiintmn != value;
                fiintmn = value;
            }
        }
        public double Fiintmnu
        {
            get { return fiintmnu; }
            set
            {
                Modified = fiintmnu != value;
                fiintmnu = value;
            }
        }
        /// <summary>
        /// Fisol is stored without range checks; any double, including negatives, is accepted.
        /// </summary>
        public double Fisol
        {
            get { return fisol; }
            set
            {
                Modified = fisol != value;
                fisol = value;
            }
        }
        /// <summary>
        /// tauH and tauC, like aH and aC below, are kept in separate fields with no relation
        /// enforced between the H and C members.
        /// </summary>
        public double tauH
        {
            get { return _tauH; }
            set
            {
                Modified = _tauH != value;
                _tauH = value;
            }
        } // value from dynamics calculations
        public double tauC
        {
            get { return _tauC; }
            set
            {
                Modified = _tauC != value;
                _tauC = value;
            }
        } // value from dynamics calculations
        /// <summary>
        /// aH and aC are stored as assigned; no bound or default is applied by these setters.
        /// </summary>
        public double aH
        {
            get { return _aH; }
            set
            {
                Modified = _aH != value;
                _aH = value;
            }
        } // value from dynamics calculations
        public double aC
        {
            get { return _aC; }
            set
            {
                Modified = _aC != value;
                _aC = value;
            }
        } // value from dynamics calculations

        /// <summary>
        /// EmisijeCO2 and its two per-unit forms are stored independently, so if EmisijeCO2
        /// changes, EmisijeCO2NaEnotoUporabnePovrsine and EmisijeCO2NaEnotoOgrevaneProstornine keep
        /// their earlier values until assigned again.
        /// </summary>
        public double EmisijeCO2
        {
            get { return emisijeCO2; }
            set
            {
                Modified = emisijeCO2 != value;
                emisijeCO2 = value;
            }
        }

        /// <summary>
        /// Being a stored field rather than a quotient computed here, this value raises no division
        /// error; whatever was assigned, including Infinity or NaN, is returned.
        /// </summary>
        public double EmisijeCO2NaEnotoUporabnePovrsine
        {
            get { return emisijeCO2NaEnotoUporabnePovrsine; }
            set
            {
                Modified = emisijeCO2NaEnotoUporabnePovrsine != value;
                emisijeCO2NaEnotoUporabnePovrsine = value;
            }
        }

        public double EmisijeCO2NaEnotoOgrevaneProstornine
        {
            get { return emisijeCO2NaEnotoOgrevaneProstornine; }
            set
            {
                Modified = emisijeCO2NaEnotoOgrevaneProstornine != value;
                emisijeCO2NaEnotoOgrevaneProstornine = value;
            }
        }

        /// <summary>
        /// Wlight is a single stored double with the usual change check.
        /// </summary>
        public double Wlight
        {
            get { return wlight; }
            set
            {
                Modified = wlight != value;
                wlight = value;
            }
        }

        /// <summary>
        /// For this bool, assigning true over true passes false to Modified and assigning false
        /// over true passes true.
        /// </summary>
        public bool NizkoEnergijskaStavba
        {
            get { return nizkoEnergijskaStavba; }
            set
            {
                Modified = nizkoEnergijskaStavba != value;
                nizkoEnergijskaStavba = value;
            }
        }

        /// <summary>
        /// QfVe and QfVeMax are separate fields; nothing here forces QfVe to stay at or below
        /// QfVeMax, so the caller must compare them.
        /// </summary>
        public double QfVe
        {
            get { return qfVe; }
            set
            {
                Modified = qfVe != value;
                qfVe = value;
            }
        }

        public double QfVeMax
        {
            get { return qfVeMax; }
            set
            {
                Modified = qfVeMax != value;
                qfVeMax = value;
            }
        }

        /// <summary>
        /// QfAu is stored apart from QfVe and QfhQfw; assigning one does not rescale the others.
        /// </summary>
        public double QfAu
        {
            get { return qfAu; }
            set
            {
                Modified = qfAu != value;
                qfAu = value;
            }
        }

        /// <summary>
        /// QfhQfw holds its own field and is not computed from Qfh or any other property here.
        /// </summary>
        public double QfhQfw
        {
            get { return qfhQfw; }
            set
            {
                Modified = qfhQfw != value;
                qfhQfw = value;
            }
        }

        /// <summary>
        /// QHndAu, QHndVe, QHndVemax, QCndAu, QCndVemax and QCndVe are stored independently; pairs
        /// such as QHndVe and QHndVemax carry no enforced ordering.
        /// </summary>
        public double QHndAu
        {
            get { return qHndAu; }
            set
            {
                Modified = qHndAu != value;
                qHndAu = value;
            }
        }
        public double QHndVe
        {
            get { return qHndVe; }
            set
            {
                Modified = qHndVe != value;
                qHndVe = value;
            }
        }
        public double QHndVemax
        {
            get { return qHndVemax; }
            set
            {
                Modified = qHndVemax != value;
                qHndVemax = value;
            }
        }
        public double QCndAu
        {
            get { return qCndAu; }
            set
            {
                Modified = qCndAu != value;
                qCndAu = value;
            }
        }
        public double QCndVemax
        {
            get { return qCndVemax; }
            set
            {
                Modified = qCndVemax != value;
                qCndVemax = value;
            }
        }

        /// <summary>
        /// The text is derived on every read from PreracunajProjekt, so it changes as soon as that
        /// flag changes without any assignment here.
        /// </summary>
        public string PreracunajProjektOpis
        {
            get
            {
                // The first text is returned when PreracunajProjekt is true and the second when it
                // is false.
                if (PreracunajProjekt) return "Projekt ni preračunan";
                else return "Projekt je preračunan";
            }
            // The empty setter discards any assigned value and does not touch Modified, so writing
            // this property has no effect on the stored state.
            set
            {
            }
        }

        /// <summary>
        /// Returns a colour name as a string, chosen from PreracunajProjekt on each read, so the
        /// colour and PreracunajProjektOpis always follow the same flag.
        /// </summary>
        public string PreracunajProjektColor
        {
            get
            {
                // True yields "Red", false yields "ControlText"; both are standard colour names in
                // System.Drawing.
                if (PreracunajProjekt) return "Red";
                else return "ControlText";
            }
            // As with PreracunajProjektOpis, assignments are ignored and Modified is left
            // unchanged.
            set
            {
            }
        }

        /// <summary>
        /// TipPrograma is an int with no range check; any int, including negatives, is stored as
        /// given.
        /// </summary>
        public int TipPrograma
        {
            get { return tipPrograma; }
            set
            {
                Modified = tipPrograma != value;
                tipPrograma = value;
            }
        }

        /// <summary>
        /// For strings, != compares contents, so assigning a different string instance with the
        /// same text passes false to Modified; null compared with null also passes false, and null
        /// compared with any non-null string passes true.
        /// </summary>
        public string Verzija
        {
            get { return verzija; }
            set
            {
                Modified = verzija != value;
                verzija = value;
            }
        } // Verzija projekta ob odprtju baze

        /// <summary>
        /// QCndVe is declared apart from the other QCnd values but follows the same pattern and is
        /// not linked to QCndVemax.
        /// </summary>
        public double QCndVe
        {
            get { return qCndVe; }
            set
            {
                Modified = qCndVe != value;
                qCndVe = value;
            }
        }
        /// <summary>
        /// The Gretje and Hlajenje temperatures are separate fields with no ordering enforced
        /// between them.
        /// </summary>
        public double NotranjaTemperaturaZrakaGretje
        {
            get { return notranjaTemperaturaZrakaGretje; }
            set
            {
                Modified = notranjaTemperaturaZrakaGretje != value;
                notranjaTemperaturaZrakaGretje = value;
            }
        }
        public double NotranjaTemperaturaZrakaHlajenje
        {
            get { return notranjaTemperaturaZrakaHlajenje; }
            set
            {
                Modified = notranjaTemperaturaZrakaHlajenje != value;
                notranjaTemperaturaZrakaHlajenje = value;
            }
        }

        /// <summary>
        /// The Max-suffixed values FiVTMax through PVCeMax are stored separately from FiVT through
        /// PVCe below; no setter compares a value with its Max counterpart.
        /// </summary>
        public double FiVTMax
        {
            get { return fiVTMax; }
            set
            {
                Modified = fiVTMax != value;
                fiVTMax = value;
            }
        }
        public double FiVVMax
        {
            get { return fiVVMax; }
            set
            {
                Modified = fiVVMax != value;
                fiVVMax = value;
            }
        }
        public double FiVLMax
        {
            get { return fiVLMax; }
            set
            {
                Modified = fiVLMax != value;
                fiVLMax = value;
            }
        }
        /// <summary>
        /// UmMax is paired by name with Um below but they share no field.
        /// </summary>
        public double UmMax
        {
            get { return umMax; }
            set
            {
                Modified = umMax != value;
                umMax = value;
            }
        }
        public double FiVCMax
        {
            get { return fiVCMax; }
            set
            {
                Modified = fiVCMax != value;
                fiVCMax = value;
            }
        }
        public double PVHMax
        {
            get { return pVHMax; }
            set
            {
                Modified = pVHMax != value;
                pVHMax = value;
            }
        }
        public double PVCeMax
        {
            get { return pVCeMax; }
            set
            {
                Modified = pVCeMax != value;
                pVCeMax = value;
            }
        }

        /// <summary>
        /// FiVT, FiVV, FiVL, Um, FiVC, PVH and PVCe are stored as assigned; if any should be
        /// bounded by its Max counterpart, that check has to happen in the calculation that sets
        /// them.
        /// </summary>
        public double FiVT
        {
            get { return fiVT; }
            set
            {
                Modified = fiVT != value;
                fiVT = value;
            }
        }
        public double FiVV
        {
            get { return fiVV; }
            set
            {
                Modified = fiVV != value;
                fiVV = value;
            }
        }
        public double FiVL
        {
            get { return fiVL; }
            set
            {
                Modified = fiVL != value;
                fiVL = value;
            }
        }
        public double Um
        {
            get { return um; }
            set
            {
                Modified = um != value;
                um = value;
            }
        }
        public double FiVC
        {
            get { return fiVC; }
            set
            {
                Modified = fiVC != value;
                fiVC = value;
            }
        }
        public double PVH
        {
            get { return pVH; }
            set
            {
                Modified = pVH != value;
                pVH = value;
            }
        }
        public double PVCe
        {
            get { return pVCe; }
            set
            {
                Modified = pVCe != value;
                pVCe = value;
            }
        }

        /// <summary>
        /// QPE is a stored total; it is not recomputed from QHPE and QCPE, which follow as
        /// independent fields.
        /// </summary>
        public double QPE
        {
            get { return qPE; }
            set
            {
                Modified = qPE != value;
                qPE = value;
            }
        }
        /// <summary>
        /// TemperaturniPresezek accepts any double, including zero or negatives, without
        /// adjustment.
        /// </summary>
        public double TemperaturniPresezek
        {
            get { return temperaturniPresezek; }
            set
            {
                Modified = temperaturniPresezek != value;
                temperaturniPresezek = value;
            }
        }

        /// <summary>
        /// QHPE and QCPE hold their own fields, so changing one leaves QPE and the other unchanged.
        /// </summary>
        public double QHPE
        {
            get { return qHPE; }
            set
            {
                Modified = qHPE != value;
                qHPE = value;
            }
        }
        public double QCPE
        {
            get { return qCPE; }
            set
            {
                Modified = qCPE != value;
                qCPE = value;
            }
        }
        /// <summary>
        /// QVHp, QVHMax and PVHp, and the C-side QVCMax, QVCp and PVCp, are six independent fields
        /// with no relation enforced among them.
        /// </summary>
        public double QVHp
        {
            get { return qVHp; }
            set
            {
                Modified = qVHp != value;
                qVHp = value;
            }
        }
        public double QVHMax
        {
            get { return qVHMax; }
            set
            {
                Modified = qVHMax != value;
                qVHMax = value;
            }
        }
        public double PVHp
        {
            get { return pVHp; }
            set
            {
                Modified = pVHp != value;
                pVHp = value;
            }
        }
        public double QVCMax
        {
            get { return qVCMax; }
            set
            {
                Modified = qVCMax != value;
                qVCMax = value;
            }
        }
        public double QVCp
        {
            get { return qVCp; }
            set
            {
                Modified = qVCp != value;
                qVCp = value;
            }
        }
        public double PVCp
        {
            get { return pVCp; }
            set
            {
                Modified = pVCp != value;
                pVCp = value;
            }
        }
        /// <summary>
        /// Pc1 and Pc1Max are separate; Pc1 may exceed Pc1Max since neither setter checks the
        /// other.
        /// </summary>
        public double Pc1
        {
            get { return pc1; }
            set
            {
                Modified = pc1 != value;
                pc1 = value;
            }
        }
        public double Pc1Max
        {
            get { return pc1Max; }
            set
            {
                Modified = pc1Max != value;
                pc1Max = value;
            }
        }
        /// <summary>
        /// PcH and the EcH group form a set: EcH, EcHMax, the coefficients aEcH and bEcH, and the
        /// UrNaDanEcH and DniNaTedenEcH counts, all doubles stored without checks, so values such
        /// as 25 hours or 9 days are accepted as given.
        /// </summary>
        public double PcH
        {
            get { return pcH; }
            set
            {
                Modified = pcH != value;
                pcH = value;
            }
        }
        public double EcH
        {
            get { return ecH; }
            set
            {
                Modified = ecH != value;
                ecH = value;
            }
        }
        public double EcHMax
        {
            get { return ecHMax; }
            set
            {
                Modified = ecHMax != value;
                ecHMax = value;
            }
        }
        /// <summary>
        /// aEcH and bEcH are backed by _aEcH and _bEcH; the lower-case a and b prefix is repeated
        /// for the cooling-circuit and Evdop and Evodp coefficient sets below.
        /// </summary>
        public double aEcH
        {
            get { return _aEcH; }
            set
            {
                Modified = _aEcH != value;
                _aEcH = value;
            }
        }
        public double bEcH
        {
            get { return _bEcH; }
            set
            {
                Modified = _bEcH != value;
                _bEcH = value;
            }
        }
        public double UrNaDanEcH
        {
            get { return urNaDanEcH; }
            set
            {
                Modified = urNaDanEcH != value;
                urNaDanEcH = value;
            }
        }
        /// <summary>
        /// Being a double, DniNaTedenEcH accepts fractional values such as 5.5 unchanged.
        /// </summary>
        public double DniNaTedenEcH
        {
            get { return dniNaTedenEcH; }
            set
            {
                Modified = dniNaTedenEcH != value;
                dniNaTedenEcH = value;
            }
        }
        /// <summary>
        /// Pc2 and Pc2MAX are separate fields; the upper-case MAX suffix differs from the Max
        /// spelling used elsewhere, so a lookup by name must use it exactly.
        /// </summary>
        public double Pc2
        {
            get { return pc2; }
            set
            {
                Modified = pc2 != value;
                pc2 = value;
            }
        }
        public double Pc2MAX
        {
            get { return pc2MAX; }
            set
            {
                Modified = pc2MAX != value;
                pc2MAX = value;
            }
        }
        /// <summary>
        /// PcC and PcCPrimarniHladilniKrog are separate fields; assigning one does not update the
        /// other.
        /// </summary>
        public double PcC
        {
            get { return pcC; }
            set
            {
                Modified = pcC != value;
                pcC = value;
            }
        }
        public double PcCPrimarniHladilniKrog
        {
            get { return pcCPrimarniHladilniKrog; }
            set
            {
                Modified = pcCPrimarniHladilniKrog != value;
                pcCPrimarniHladilniKrog = value;
            }
        }
        /// <summary>
        /// The PrimarniHladilniKrog set (Ec, EcMax, a, b, UrNaDan, DniNaTeden) repeats the EcH
        /// layout with its own fields.
        /// </summary>
        public double EcCPrimarniHladilniKrog
        {
            get { return ecCPrimarniHladilniKrog; }
            set
            {
                Modified = ecCPrimarniHladilniKrog != value;
                ecCPrimarniHladilniKrog = value;
            }
        }
        public double EcCPrimarniHladilniKrogMax
        {
            get { return ecCPrimarniHladilniKrogMax; }
            set
            {
                Modified = ecCPrimarniHladilniKrogMax != value;
                ecCPrimarniHladilniKrogMax = value;
            }
        }
        public double aEcCPrimarniHladilniKrog
        {
            get { return _aEcCPrimarniHladilniKrog; }
            set
            {
                Modified = _aEcCPrimarniHladilniKrog != value;
                _aEcCPrimarniHladilniKrog = value;
            }
        }
        public double bEcCPrimarniHladilniKrog
        {
            get { return _bEcCPrimarniHladilniKrog; }
            set
            {
                Modified = _bEcCPrimarniHladilniKrog != value;
                _bEcCPrimarniHladilniKrog = value;
            }
        }
        public double UrNaDanEcCPrimarniHladilniKrog
        {
            get { return urNaDanEcCPrimarniHladilniKrog; }
            set
            {
                Modified = urNaDanEcCPrimarniHladilniKrog != value;
                urNaDanEcCPrimarniHladilniKrog = value;
            }
        }
        public double DniNaTedenEcCPrimarniHladilniKrog
        {
            get { return dniNaTedenEcCPrimarniHladilniKrog; }
            set
            {
                Modified = dniNaTedenEcCPrimarniHladilniKrog != value;
                dniNaTedenEcCPrimarniHladilniKrog = value;
            }
        }
        /// <summary>
        /// The SekundarniHladilniKrog set has the same six members as the primary set but has no Pc
        /// counterpart declared here.
        /// </summary>
        public double EcCSekundarniHladilniKrog
        {
            get { return ecCSekundarniHladilniKrog; }
            set
            {
                Modified = ecCSekundarniHladilniKrog != value;
                ecCSekundarniHladilniKrog = value;
            }
        }
        public double EcCSekundarniHladilniKrogMax
        {
            get { return ecCSekundarniHladilniKrogMax; }
            set
            {
                Modified = ecCSekundarniHladilniKrogMax != value;
                ecCSekundarniHladilniKrogMax = value;
            }
        }
        public double aEcCSekundarniHladilniKrog
        {
            get { return _aEcCSekundarniHladilniKrog; }
            set
            {
                Modified = _aEcCSekundarniHladilniKrog != value;
                _aEcCSekundarniHladilniKrog = value;
            }
        }
        public double bEcCSekundarniHladilniKrog
        {
            get { return _bEcCSekundarniHladilniKrog; }
            set
            {
                Modified = _bEcCSekundarniHladilniKrog != value;
                _bEcCSekundarniHladilniKrog = value;
            }
        }
        public double UrNaDanEcCSekundarniHladilniKrog
        {
            get { return urNaDanEcCSekundarniHladilniKrog; }
            set
            {
                Modified = urNaDanEcCSekundarniHladilniKrog != value;
                urNaDanEcCSekundarniHladilniKrog = value;
            }
        }
        public double DniNaTedenEcCSekundarniHladilniKrog
        {
            get { return dniNaTedenEcCSekundarniHladilniKrog; }
            set
            {
                Modified = dniNaTedenEcCSekundarniHladilniKrog != value;
                dniNaTedenEcCSekundarniHladilniKrog = value;
            }
        }

        /// <summary>
        /// Pdop, Podp, Vdop and Vodp are four independent doubles; the dop and odp pairs share no
        /// field.
        /// </summary>
        public double Pdop
        {
            get { return pdop; }
            set
            {
                Modified = pdop != value;
                pdop = value;
            }
        }
        public double Podp
        {
            get { return podp; }
            set
            {
                Modified = podp != value;
                podp = value;
            }
        }
        public double Vdop
        {
            get { return vdop; }
            set
            {
                Modified = vdop != value;
                vdop = value;
            }
        }
        public double Vodp
        {
            get { return vodp; }
            set
            {
                Modified = vodp != value;
                vodp = value;
            }
        }

        /// <summary>
        /// PVdop and PVodp are stored separately from Pdop, Podp, Vdop and Vodp and are not
        /// computed from them here.
        /// </summary>
        public double PVdop
        {
            get { return pVdop; }
            set
            {
                Modified = pVdop != value;
                pVdop = value;
            }
        }
        public double PVodp
        {
            get { return pVodp; }
            set
            {
                Modified = pVodp != value;
                pVodp = value;
            }
        }

        /// <summary>
        /// Evdop, EvdopMax, aEvdop, bEvdop and the UrNaDan and DniNaTeden counts form one
        /// six-member set; EvdopMax is not enforced against Evdop.
        /// </summary>
        public double Evdop
        {
            get { return evdop; }
            set
            {
                Modified = evdop != value;
                evdop = value;
            }
        }
        public double EvdopMax
        {
            get { return evdopMax; }
            set
            {
                Modified = evdopMax != value;
                evdopMax = value;
            }
        }
        public double aEvdop
        {
            get { return _aEvdop; }
            set
            {
                Modified = _aEvdop != value;
                _aEvdop = value;
            }
        }
        public double bEvdop
        {
            get { return _bEvdop; }
            set
            {
                Modified = _bEvdop != value;
                _bEvdop = value;
            }
        }
        public double UrNaDanEvdop
        {
            get { return urNaDanEvdop; }
            set
            {
                Modified = urNaDanEvdop != value;
                urNaDanEvdop = value;
            }
        }
        public double DniNaTedenEvdop
        {
            get { return dniNaTedenEvdop; }
            set
            {
                Modified = dniNaTedenEvdop != value;
                dniNaTedenEvdop = value;
            }
        }
        /// <summary>
        /// The Evodp set mirrors the Evdop set member for member, each with its own backing field.
        /// </summary>
        public double Evodp
        {
            get { return evodp; }
            set
            {
                Modified = evodp != value;
                evodp = value;
            }
        }
        public double EvodpMax
        {
            get { return evodpMax; }
            set
            {
                Modified = evodpMax != value;
                evodpMax = value;
            }
        }
        public double aEvodp
        {
            get { return _aEvodp; }
            set
            {
                Modified = _aEvodp != value;
                _aEvodp = value;
            }
        }
        public double bEvodp
        {
            get { return _bEvodp; }
            set
            {
                Modified = _bEvodp != value;
                _bEvodp = value;
            }
        }
        public double UrNaDanEvodp
        {
            get { return urNaDanEvodp; }
            set
            {
                Modified = urNaDanEvodp != value;
                urNaDanEvodp = value;
            }
        }
        public double DniNaTedenEvodp
        {
            get { return dniNaTedenEvodp; }
            set
            {
                Modified = dniNaTedenEvodp != value;
                dniNaTedenEvodp = value;
            }
        }

        /// <summary>
        /// Thetaeph and Thetaepc, like Thetaiph and Thetaipc below, are separate fields with no
        /// ordering enforced between the h and c members.
        /// </summary>
        public double Thetaeph
        {
            get { return thetaeph; }
            set
            {
                Modified = thetaeph != value;
                thetaeph = value;
            }
        }
        public double Thetaepc
        {
            get { return thetaepc; }
            set
            {
                Modified = thetaepc != value;
                thetaepc = value;
            }
        }

        public double Thetaiph
        {
            get { return thetaiph; }
            set
            {
                Modified = thetaiph != value;
                thetaiph = value;
            }
        }
        public double Thetaipc
        {
            get { return thetaipc; }
            set
            {
                Modified = thetaipc != value;
                thetaipc = value;
            }
        }
        /// <summary>
        /// ASSEMin accepts any double; the Min suffix is not enforced against any other property.
        /// </summary>
        public double ASSEMin
        {
            get { return aSSEMin; }
            set
            {
                Modified = aSSEMin != value;
                aSSEMin = value;
            }
        }

        /// <summary>
        /// nc is backed by _nc and stored as assigned.
        /// </summary>
        public double nc
        {
            get { return _nc; }
            set
            {
                Modified = _nc != value;
                _nc = value;
            }
        }

        /// <summary>
        /// ZacetekHlajenja is a short, so it holds -32768 to 32767 and an int value needs an
        /// explicit cast before it can be assigned; no narrower range is checked.
        /// </summary>
        public short ZacetekHlajenja
        {
            get { return zacetekHlajenja; }
            set
            {
                Modified = zacetekHlajenja != value;
                zacetekHlajenja = value;
            }
        }

        /// <summary>
        /// Nothing here requires KonecHlajenja to be greater than or equal to ZacetekHlajenja; the
        /// two are set independently.
        /// </summary>
        public short KonecHlajenja
        {
            get { return konecHlajenja; }
            set
            {
                Modified = konecHlajenja != value;
                konecHlajenja = value;
            }
        }
        /// <summary>
        /// Each month's average temperature has its own named field rather than an indexed
        /// collection, so code that walks the months must read each property by name.
        /// </summary>
        public double PovprecnaTemperaturaJanuar
        {
            get { return povprecnaTemperaturaJanuar; }
            set
            {
                Modified = povprecnaTemperaturaJanuar != value;
                povprecnaTemperaturaJanuar = value;
            }
        }
        public double PovprecnaTemperaturaFebruar
        {
            get { return povprecnaTemperaturaFebruar; }
            set
            {
                Modified = povprecnaTemperaturaFebruar != value;
                povprecnaTemperaturaFebruar = value;
            }
        }
        public double PovprecnaTemperaturaMarec
        {
            get { return povprecnaTemperaturaMarec; }
            set
            {
                Modified = povprecnaTemperaturaMarec != value;
                povprecnaTemperaturaMarec = value;
            }
        }
        public double PovprecnaTemperaturaApril
        {
            get { return povprecnaTemperaturaApril; }
            set
            {
                Modified = povprecnaTemperaturaApril != value;
                povprecnaTemperaturaApril = value;
            }
        }

        #endregion
    }
}
