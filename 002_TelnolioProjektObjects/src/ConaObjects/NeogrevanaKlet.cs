/*
 * Models an unheated basement as one element of a zone. Its inputs and results live in fields that
 * are filled from a typed dataset row or from XML, and written back to the row or to XML. The four
 * construction links are kept as IDs, with -1 for none, until InitUsedObjects or an ID setter
 * resolves them through the project and registers this element in the construction's UporabljenaV
 * list. Izracunaj checks the geometry and resistance inputs and records an error code through the
 * project for a zero input; otherwise it fills the ground heat transfer results. Setters pass to
 * Modified whether the value changed.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;
using Telnolio.ProjektObjects.ConaObjects;
using Telnolio.DataSets;

namespace Telnolio.ProjektObjects.ConaObjects
{
    /// <summary>
    /// Zone element whose saved state is the NeogrevanaKletRow it wraps. The class adds the
    /// calculation and the bookkeeping that links the element to the constructions it uses.
    /// </summary>
    public class NeogrevanaKlet: ElementCone
    {
        /// <summary>
        /// Row that InternalLoadFromRow reads and InternalSaveToRow writes. Replacing it through
        /// the property reloads no field, so the fields keep the old row's values until they are
        /// loaded again.
        /// </summary>
        private ProjektDataSet.NeogrevanaKletRow neogrevanaKletRow;
        public ProjektDataSet.NeogrevanaKletRow NeogrevanaKletRow
        {
            get { return neogrevanaKletRow; }
            set { neogrevanaKletRow = value; }
        }

        /// <summary>
        /// The construction references are cleared before LoadFromRow, so no link exists yet.
        /// InternalLoadFromRow sets only the four ID fields, so InitUsedObjects has to run
        /// afterwards to look up the constructions and register this element with them.
        /// </summary>
        public NeogrevanaKlet(ProjektDataSet.NeogrevanaKletRow neogrevanaKletRow, Cona cona)
            : base(cona)
        {
            this.neogrevanaKletRow = neogrevanaKletRow;

            wKonstrukcija = null;
            rfKonstrukcija = null;
            ufKonstrukcija = null;
            uwKonstrukcija = null;
            
            this.LoadFromRow();
        }

        
        /// <summary>
        /// Copies the element ID from the row, and the zone and project IDs from the owning zone,
        /// straight into the fields, so unlike the property setters this does not touch Modified.
        /// The row is the source of ElementID because InternalSaveToRow never writes that column.
        /// </summary>
        public override void ReloadID()
        {
            elementID = NeogrevanaKletRow.ElementID;
            conaID = Cona.ConaID;
            projektID = Cona.Projekt.ProjektID;
        }

        /// <summary>
        /// Resolved construction for the W link, or null when the project lookup returns nothing.
        /// Only InitUsedObjects and the WKonstrukcijaID setter assign it; the row and XML loaders
        /// change the ID alone.
        /// </summary>
        Konstrukcija wKonstrukcija;
        public Konstrukcija WKonstrukcija
        {
            get { return wKonstrukcija; }
        }

        /// <summary>
        /// Same as wKonstrukcija, for the Rf link.
        /// </summary>
        Konstrukcija rfKonstrukcija;
        public Konstrukcija RfKonstrukcija
        {
            get { return rfKonstrukcija; }
        }

        /// <summary>
        /// Same as wKonstrukcija, for the Uf link.
        /// </summary>
        Konstrukcija ufKonstrukcija;
        public Konstrukcija UfKonstrukcija
        {
            get { return ufKonstrukcija; }
        }

        /// <summary>
        /// Same as wKonstrukcija, for the Uw link.
        /// </summary>
        Konstrukcija uwKonstrukcija;
        public Konstrukcija UwKonstrukcija
        {
            get { return uwKonstrukcija; }
        }

        /// <summary>
        /// Looks up each of the four construction IDs in the project and adds this element to the
        /// UporabljenaV list of each construction found, so a construction can list the elements
        /// that use it. The cast to KonstrukcijaProjekta throws InvalidCastException if the project
        /// returns another kind of Konstrukcija.
        /// </summary>
        public override void InitUsedObjects()
        {
            base.InitUsedObjects();

            // The ID comes from the field set by the row or XML loader; when the project returns
            // null for it, nothing is registered and the link stays null.
            wKonstrukcija = this.Projekt.DobiKonstrukcijo(WKonstrukcijaID);
            if (WKonstrukcija != null)
                ((KonstrukcijaProjekta)WKonstrukcija).UporabljenaV.Add(this);

            rfKonstrukcija = this.Projekt.DobiKonstrukcijo(RfKonstrukcijaID);
            if (RfKonstrukcija != null)
                ((KonstrukcijaProjekta)RfKonstrukcija).UporabljenaV.Add(this);

            ufKonstrukcija = this.Projekt.DobiKonstrukcijo(UfKonstrukcijaID);
            if (UfKonstrukcija != null)
                ((KonstrukcijaProjekta)UfKonstrukcija).UporabljenaV.Add(this);

            uwKonstrukcija = this.Projekt.DobiKonstrukcijo(UwKonstrukcijaID);
            if (UwKonstrukcija != null)
                ((KonstrukcijaProjekta)UwKonstrukcija).UporabljenaV.Add(this);
        }

        /// <summary>
        /// Joins code and description with a dash: SifraElementa "K1" and OpisElementa "Klet" give
        /// "K1 - Klet". Used in the calculation error message and the import log.
        /// </summary>
        public override string SkupenOpis
        {
            get
            {
                return SifraElementa + " - " + OpisElementa;
            }
        }

        /// <summary>
        /// Computes floor and wall transmittances toward the ground, a combined U and the heat loss
        /// coefficients from the input fields. When a required input is zero, it returns false with
        /// NapakaID set and the error recorded through Projekt.DodajNapakoElementaCone. When an
        /// exception is thrown, it shows a message box and returns false. On success it returns
        /// true with NapakaID 0. Results go through the setters, so Modified follows each one,
        /// while dt and dw are written to their fields and skip Modified.
        /// </summary>
        public override bool Izracunaj()
        {
            try
            {
                // Set before any check runs, so the project is flagged for recalculation even when
                // this element then fails.
                Projekt.PreracunajProjekt = true;
                // Clears errors recorded for this element by an earlier run, so only the outcome
                // of this run stays listed.
                Projekt.BrisiNapakeElementaCone(this);

                #region Izračun elemnta
                // NapakaID keeps this value unless a check below or the end of the run replaces
                // it. If an exception is thrown later, the catch block leaves it unchanged and
                // records no error through the project.
                NapakaID = 100000;

                // Results are zeroed first so that an early return for a zero input leaves no
                // value from an earlier run. Hg, HU and HA are not set again in this method.
                Htradj = 0;
                HD = 0;
                Hg = 0;
                HU = 0;
                HA = 0;

                // Checks run in a fixed order and each returns at once, so only the first zero
                // input found is reported; a zero A gives error 801, recorded against this element
                // in its zone.
                if (A == 0)
                {
                    NapakaID = 801;
                    Projekt.DodajNapakoElementaCone(this, NapakaID, Cona);
                    return false;
                }

                // P divides in the BCrtica formula. Double division does not throw, so a zero P
                // would give an infinite BCrtica instead of an exception; this check stops it
                // first.
                if (P == 0)
                {
                    NapakaID = 803;
                    Projekt.DodajNapakoElementaCone(this, NapakaID, Cona);
                    return false;
                }

                // Area over half the perimeter: A = 100 and P = 40 give 100 / 20 = 5. Stored
                // through the setter, so it stays even if a later check returns.
                BCrtica = A / (0.5 * P);

                // The W check comes after BCrtica is set, so an early return here keeps the new
                // BCrtica while the other results stay zero.
                if (W == 0)
                {
                    NapakaID = 805;
                    Projekt.DodajNapakoElementaCone(this, NapakaID, Cona);
                    return false;
                }

                // Z divides in the Ubw formula. With Z = 0 that formula multiplies an infinite
                // factor by ln(0 / dw + 1) = 0, which gives NaN, so a zero Z is rejected here.
                if (Z == 0)
                {
                    NapakaID = 808;
                    Projekt.DodajNapakoElementaCone(this, NapakaID, Cona);
                    return false;
                }

                // A zero V is replaced through the setter by 0.8 × A × (Z + H), so the derived
                // value is kept and saved, and a later run no longer treats V as unset. A = 100, Z
                // = 2 and H = 0.5 give 0.8 × 100 × 2.5 = 200.
                if (V == 0) // volumen zraka se lahko doloci enolicno
                    V = 0.8 * A * (Z + H);

                // FindBy returns null when VrstaTalID has no row. The first use of vrstaTalRow
                // then throws NullReferenceException, which the catch block turns into a message
                // box and a false result.
                Telnolio.DataSets.SifrantiDataSet.VrsteTalRow vrstaTalRow = SifrantiDataSet.VrsteTal.FindByVrstaTalID(VrstaTalID);
                // Row 3 supplies the Rsi and Rse pair used for both dt and dw; a missing row fails
                // the same way as a missing soil type.
                Telnolio.DataSets.SifrantiDataSet.SmeriToplotnegaTokaRow regularRow = SifrantiDataSet.SmeriToplotnegaToka.FindBySmerToplotnegaTokaID(3);

                // W is divided by 100 before the conductivity times the resistance sum is added.
                // With W = 30, conductivity 2 and Rsi + Rf + Rse = 1.0, dt = 0.3 + 2 × 1.0 = 2.3.
                _dt = W / 100 + vrstaTalRow.ToplotnaPrevodnost * (regularRow.Rsi + Rf + regularRow.Rse);

                // The formula is chosen by comparing dt + 0.5 × Z with BCrtica. With BCrtica = 5,
                // dt = 2.3 and Z = 2 the sum is 3.3 < 5, so Ubf = 4 / (15.71 + 3.3) × ln(15.71 /
                // 3.3 + 1) ≈ 0.210 × 1.751 ≈ 0.368. With BCrtica = 2 the second line applies: 2 /
                // (0.914 + 3.3) ≈ 0.475.
                if (_dt + 0.5 * Z < BCrtica)
                    Ubf = 2 * vrstaTalRow.ToplotnaPrevodnost / (Math.PI * BCrtica + _dt + 0.5 * Z) * Math.Log(Math.PI * BCrtica / (_dt + 0.5 * Z) + 1);
                else
                    Ubf = vrstaTalRow.ToplotnaPrevodnost / (0.457 * BCrtica + _dt + 0.5 * Z);

                // Rw is checked only after Ubf is set, so a zero Rw returns with this run's
                // BCrtica and Ubf kept and HD and Htradj still zero.
                if (Rw == 0)
                {
                    NapakaID = 817;
                    Projekt.DodajNapakoElementaCone(this, NapakaID, Cona);
                    return false;
                }

                // Uses the same Rsi and Rse as dt, with Rw in place of Rf and no W term.
                _dw = vrstaTalRow.ToplotnaPrevodnost * (regularRow.Rsi + Rw + regularRow.Rse);
                // Ubw also depends on dt through the factor 1 + 0.5 × dt / (dt + Z). With
                // conductivity 2, Rsi + Rw + Rse = 1.5 (so dw = 3), dt = 2.3 and Z = 2: 4 / (2π) ≈
                // 0.637, times 1 + 1.15 / 4.3 ≈ 1.267, times ln(2 / 3 + 1) ≈ 0.511, gives Ubw ≈
                // 0.412.
                Ubw = 2 * vrstaTalRow.ToplotnaPrevodnost / (Math.PI * Z) * (1 + 0.5 * _dt / (_dt + Z)) * Math.Log(Z / _dw + 1);

                // Uf is the divisor in 1 / Uf below. It is checked last, so a zero Uf returns with
                // this run's Ubf and Ubw kept but HD and Htradj still zero.
                if (Uf == 0)
                {
                    NapakaID = 818;
                    Projekt.DodajNapakoElementaCone(this, NapakaID, Cona);
                    return false;
                }

                // U is the reciprocal of 1 / Uf plus A divided by the sum of the floor, wall, Uw
                // and 0.33 × N × V terms. If that sum is zero, A divided by it is infinite and U
                // becomes 0 without an exception. HD below does not use U.
                U = 1 / (1 / Uf + A/(A * Ubf + Z * P * Ubw + H * P * Uw + 0.33 * N * V));

                // Uw, H, N and V enter only U, not HD. With A = 100, Ubf = 0.368, Z = 2, P = 40,
                // Ubw = 0.412 and Psig = 0, HD ≈ 36.8 + 32.96 ≈ 69.8.
                HD = A * Ubf + Z * P * Ubw + P * Psig;
                // Hg, HU and HA were set to 0 at the start, so Htradj equals HD. The setter
                // compares the new total with that 0, not with the previous run's value.
                Htradj = HD + Hg + HU + HA;
                #endregion

                // Success is marked by NapakaID 0; no error is added through the project on this
                // path.
                NapakaID = 0;
                return true;
            }
            catch (Exception ex)
            {
                // Any exception in the run, including a missing lookup row, is shown with the zone
                // and element descriptions and the full exception text. Nothing is recorded
                // through DodajNapakoElementaCone on this path.
                MessageBox.Show(String.Format("Napaka pri izračunu neogrevane kleti, cona: {0}, element: {1}:\n{2}", Cona.SkupenOpis, SkupenOpis, ex.ToString()), "Izračun", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        int wKonstrukcijaID;
        /// <summary>
        /// Changing the ID moves this element's registration. It is removed from the old
        /// construction's UporabljenaV list, the new ID is looked up in the project, and if a
        /// construction is found this element is added to its list. Assigning the same ID only
        /// passes false to Modified. When the lookup finds nothing, the link is null.
        /// </summary>
        public int WKonstrukcijaID
        {
            get { return wKonstrukcijaID; }
            set
            {
                // The change test comes before the field is overwritten, because both the removal
                // and the early return depend on the old value.
                bool spr = (wKonstrukcijaID != value);
                Modified = spr;

                // Removal uses the construction resolved for the old ID, so it happens only if
                // InitUsedObjects or this setter resolved one earlier.
                if (spr && WKonstrukcija != null)
                    ((KonstrukcijaProjekta)WKonstrukcija).UporabljenaV.Remove(this);

                wKonstrukcijaID = value;

                if (!spr)
                    return;

                // Whatever the project returns for the new ID, including null, becomes the new
                // link.
                wKonstrukcija = this.Projekt.DobiKonstrukcijo(wKonstrukcijaID);

                if (WKonstrukcija != null)
                    ((KonstrukcijaProjekta)WKonstrukcija).UporabljenaV.Add(this);
            }
        }

        int rfKonstrukcijaID;
        /// <summary>
        /// Same steps as WKonstrukcijaID for the Rf link. The extra spr test before adding is
        /// always true at that point, because an unchanged ID has already returned.
        /// </summary>
        public int RfKonstrukcijaID
        {
            get { return rfKonstrukcijaID; }
            set
            {
                bool spr = (rfKonstrukcijaID != value);
                Modified = spr;

                if (spr && RfKonstrukcija != null)
                    ((KonstrukcijaProjekta)RfKonstrukcija).UporabljenaV.Remove(this);

                rfKonstrukcijaID = value;

                if (!spr)
                    return;
                
                rfKonstrukcija = this.Projekt.DobiKonstrukcijo(rfKonstrukcijaID);

                if (spr && RfKonstrukcija != null)
                    ((KonstrukcijaProjekta)RfKonstrukcija).UporabljenaV.Add(this);
            }
        }

        int ufKonstrukcijaID;
        /// <summary>
        /// Same steps as WKonstrukcijaID for the Uf link.
        /// </summary>
        public int UfKonstrukcijaID
        {
            get { return ufKonstrukcijaID; }
            set
            {
                bool spr = (ufKonstrukcijaID != value);
                Modified = spr;

                if (spr && UfKonstrukcija != null)
                    ((KonstrukcijaProjekta)UfKonstrukcija).UporabljenaV.Remove(this);

                ufKonstrukcijaID = value;

                if (!spr)
                    return;

                ufKonstrukcija = this.Projekt.DobiKonstrukcijo(ufKonstrukcijaID);

                if (spr && UfKonstrukcija != null)
                    ((KonstrukcijaProjekta)UfKonstrukcija).UporabljenaV.Add(this);
            }
        }

        int uwKonstrukcijaID;
        /// <summary>
        /// Same steps as WKonstrukcijaID for the Uw link.
        /// </summary>
        public int UwKonstrukcijaID
        {
            get { return uwKonstrukcijaID; }
            set
            {
                bool spr = (uwKonstrukcijaID != value);
                Modified = spr;

                // The test reads the uwKonstrukcija field while the body uses the UwKonstrukcija
                // property; both give the same object, since the getter returns the field.
                if (spr && uwKonstrukcija != null)
                    ((KonstrukcijaProjekta)UwKonstrukcija).UporabljenaV.Remove(this);

                uwKonstrukcijaID = value;

                if (!spr)
                    return;

                uwKonstrukcija = this.Projekt.DobiKonstrukcijo(uwKonstrukcijaID);

                if (spr && UwKonstrukcija != null)
                    ((KonstrukcijaProjekta)UwKonstrukcija).UporabljenaV.Add(this);
            }
        }

        /// <summary>
        /// Looks up the soil type name on every read. If VrstaTalID has no row, FindBy returns null
        /// and reading VrstaTal throws NullReferenceException. Both loaders use 1 when the ID is
        /// missing.
        /// </summary>
        public string VrstaTalOpis
        {
            get
            {
                return SifrantiDataSet.VrsteTal.FindByVrstaTalID(VrstaTalID).VrstaTal;
            }
        }

        /// <summary>
        /// Like every plain setter below, this passes Modified whether the value changed, so
        /// assigning the current value passes false.
        /// </summary>
        int elementID;
        public int ElementID
        {
            get { return elementID; }
            set
            {
                Modified = (elementID != value);
                elementID = value;
            }
        }

        int projektID;
        public int ProjektID
        {
            get { return projektID; }
            set
            {
                Modified = (projektID != value);
                projektID = value;
            }
        }

        int conaID;
        public int ConaID
        {
            get { return conaID; }
            set
            {
                Modified = (conaID != value);
                conaID = value;
            }
        }

        int elementTip;
        public int ElementTip
        {
            get { return elementTip; }
            set
            {
                Modified = (elementTip != value);
                elementTip = value;
            }
        }

        string sifraElementa;
        public string SifraElementa
        {
            get { return sifraElementa; }
            set
            {
                // String != compares by value, so assigning an equal string from another source
                // counts as no change.
                Modified = (sifraElementa != value);
                sifraElementa = value;
            }
        }

        string opisElementa;
        public string OpisElementa
        {
            get { return opisElementa; }
            set
            {
                Modified = (opisElementa != value);
                opisElementa = value;
            }
        }

        double hD;
        public double HD
        {
            get { return hD; }
            set
            {
                Modified = (hD != value);
                hD = value;
            }
        }

        /// <summary>
        /// Izracunaj sets Hg, like HU and HA, to 0 on every run, so a nonzero value loaded or
        /// assigned here lasts only until the next calculation.
        /// </summary>
        double hg;
        public double Hg
        {
            get { return hg; }
            set
            {
                Modified = (hg != value);
                hg = value;
            }
        }
        double hU;
        public double HU
        {
            get { return hU; }
            set
            {
                Modified = (hU != value);
                hU = value;
            }
        }
        double hA;
        public double HA
        {
            get { return hA; }
            set
            {
                Modified = (hA != value);
                hA = value;
            }
        }
        double htradj;
        public double Htradj
        {
            get { return htradj; }
            set
            {
                Modified = (htradj != value);
                htradj = value;
            }
        }

        /// <summary>
        /// Key into SifrantiDataSet.VrsteTal, read by Izracunaj and VrstaTalOpis; the loaders use 1
        /// when it is missing.
        /// </summary>
        int vrstaTalID;
        public int VrstaTalID
        {
            get { return vrstaTalID; }
            set
            {
                Modified = (vrstaTalID != value);
                vrstaTalID = value;
            }
        }

        double a;
        public double A
        {
            get { return a; }
            set
            {
                Modified = (a != value);
                a = value;
            }
        }

        double p;
        public double P
        {
            get { return p; }
            set
            {
                Modified = (p != value);
                p = value;
            }
        }

        /// <summary>
        /// Derived by Izracunaj from A and P and overwritten on each run that passes the A and P
        /// checks, so a value set here is kept only until then.
        /// </summary>
        double bCrtica;
        public double BCrtica
        {
            get { return bCrtica; }
            set
            {
                Modified = (bCrtica != value);
                bCrtica = value;
            }
        }

        double w;
        public double W
        {
            get { return w; }
            set
            {
                Modified = (w != value);
                w = value;
            }
        }

        double rf;
        public double Rf
        {
            get { return rf; }
            set
            {
                Modified = (rf != value);
                rf = value;
            }
        }

        double rw;
        public double Rw
        {
            get { return rw; }
            set
            {
                Modified = (rw != value);
                rw = value;
            }
        }

        /// <summary>
        /// Result of Izracunaj, which writes _dt directly; this file never calls the setter, so its
        /// Modified update applies only to outside assignments.
        /// </summary>
        double _dt;
        public double dt
        {
            get { return _dt; }
            set
            {
                Modified = (_dt != value);
                _dt = value;
            }
        }

        double uf;
        public double Uf
        {
            get { return uf; }
            set
            {
                Modified = (uf != value);
                uf = value;
            }
        }

        double uw;
        public double Uw
        {
            get { return uw; }
            set
            {
                Modified = (uw != value);
                uw = value;
            }
        }

        double h;
        public double H
        {
            get { return h; }
            set
            {
                Modified = (h != value);
                h = value;
            }
        }

        double ubf;
        public double Ubf
        {
            get { return ubf; }
            set
            {
                Modified = (ubf != value);
                ubf = value;
            }
        }

        double ubw;
        public double Ubw
        {
            get { return ubw; }
            set
            {
                Modified = (ubw != value);
                ubw = value;
            }
        }

        double z;
        public double Z
        {
            get { return z; }
            set
            {
                Modified = (z != value);
                z = value;
            }
        }

        /// <summary>
        /// Same as dt: Izracunaj writes _dw directly, bypassing this setter.
        /// </summary>
        double _dw;
        public double dw
        {
            get { return _dw; }
            set
            {
                Modified = (_dw != value);
                _dw = value;
            }
        }

        double psig;
        public double Psig
        {
            get { return psig; }
            set
            {
                Modified = (psig != value);
                psig = value;
            }
        }

        double n;
        public double N
        {
            get { return n; }
            set
            {
                Modified = (n != value);
                n = value;
            }
        }

        /// <summary>
        /// A stored V of 0 is treated by Izracunaj as unset and replaced by a value derived from A,
        /// Z and H.
        /// </summary>
        double v;
        public double V
        {
            get { return v; }
            set
            {
                Modified = (v != value);
                v = value;
            }
        }

        /// <summary>
        /// Result of Izracunaj; it is saved and exported, but the calculation never reads it.
        /// </summary>
        double u;
        public double U
        {
            get { return u; }
            set
            {
                Modified = (u != value);
                u = value;
            }
        }

        /// <summary>
        /// Copies each row value straight into its field, so no setter runs, Modified is untouched
        /// and no construction is looked up. Null columns get defaults: 1 for ProjektID, ConaID,
        /// NapakaID and VrstaTalID; 0 for ElementTip and all numbers; empty for strings; and -1 for
        /// the four construction IDs.
        /// </summary>
        protected override void InternalLoadFromRow()
        {
            // ElementID is read without a null check, unlike every other column here.
            this.elementID = neogrevanaKletRow.ElementID;

            if (neogrevanaKletRow.IsProjektIDNull())
                this.projektID = 1;
            else
                this.projektID = neogrevanaKletRow.ProjektID;
            if (neogrevanaKletRow.IsConaIDNull())
                this.conaID = 1;
            else
                this.conaID = neogrevanaKletRow.ConaID;
            if (neogrevanaKletRow.IsElementTipNull())
                this.elementTip = 0;
            else
                this.elementTip = neogrevanaKletRow.ElementTip;
            if (neogrevanaKletRow.IsSifraElementaNull())
                this.sifraElementa = string.Empty;
            else
                this.sifraElementa = neogrevanaKletRow.SifraElementa;
            if (neogrevanaKletRow.IsOpisElementaNull())
                this.opisElementa = string.Empty;
            else
                this.opisElementa = neogrevanaKletRow.OpisElementa;
            if (neogrevanaKletRow.IsNapakaIDNull())
                this.napakaID = 1;
            else
                this.napakaID = neogrevanaKletRow.NapakaID;
            if (neogrevanaKletRow.IsHDNull())
                this.hD = 0.0;
            else
                this.hD = neogrevanaKletRow.HD;
            if (neogrevanaKletRow.IsHgNull())
                this.hg = 0.0;
            else
                this.hg = neogrevanaKletRow.Hg;
            if (neogrevanaKletRow.IsHUNull())
                this.hU = 0.0;
            else
                this.hU = neogrevanaKletRow.HU;
            if (neogrevanaKletRow.IsHANull())
                this.hA = 0.0;
            else
                this.hA = neogrevanaKletRow.HA;
            if (neogrevanaKletRow.IsHtradjNull())
                this.htradj = 0.0;
            else
                this.htradj = neogrevanaKletRow.Htradj;
            if (neogrevanaKletRow.IsVrstaTalIDNull())
                this.vrstaTalID = 1;
            else
                this.vrstaTalID = neogrevanaKletRow.VrstaTalID;
            if (neogrevanaKletRow.IsANull())
                this.a = 0.0;
            else
                this.a = neogrevanaKletRow.A;
            if (neogrevanaKletRow.IsPNull())
                this.p = 0.0;
            else
                this.p = neogrevanaKletRow.P;
            if (neogrevanaKletRow.IsBCrticaNull())
                this.bCrtica = 0.0;
            else
                this.bCrtica = neogrevanaKletRow.BCrtica;
            if (neogrevanaKletRow.IsWNull())
                this.w = 0.0;
            else
                this.w = neogrevanaKletRow.W;
            // -1 stands for no construction. InternalSaveToRow turns it back into a null column,
            // and the export writes an empty element.
            if (neogrevanaKletRow.IsWKonstrukcijaIDNull())
                this.wKonstrukcijaID = -1;
            else
                this.wKonstrukcijaID = neogrevanaKletRow.WKonstrukcijaID;
            if (neogrevanaKletRow.IsRfNull())
                this.rf = 0.0;
            else
                this.rf = neogrevanaKletRow.Rf;
            if (neogrevanaKletRow.IsRfKonstrukcijaIDNull())
                this.rfKonstrukcijaID = -1;
            else
                this.rfKonstrukcijaID = neogrevanaKletRow.RfKonstrukcijaID;
            if (neogrevanaKletRow.IsRwNull())
                this.rw = 0.0;
            else
                this.rw = neogrevanaKletRow.Rw;
            if (neogrevanaKletRow.IsdtNull())
                this._dt = 0.0;
            else
                this._dt = neogrevanaKletRow.dt;
            if (neogrevanaKletRow.IsUfNull())
                this.uf = 0.0;
            else
                this.uf = neogrevanaKletRow.Uf;
            if (neogrevanaKletRow.IsUfKonstrukcijaIDNull())
                this.ufKonstrukcijaID = -1;
            else
                this.ufKonstrukcijaID = neogrevanaKletRow.UfKonstrukcijaID;
            if (neogrevanaKletRow.IsUwNull())
                this.uw = 0.0;
            else
                this.uw = neogrevanaKletRow.Uw;
            if (neogrevanaKletRow.IsUwKonstrukcijaIDNull())
                this.uwKonstrukcijaID = -1;
            else
                this.uwKonstrukcijaID = neogrevanaKletRow.UwKonstrukcijaID;
            if (neogrevanaKletRow.IsHNull())
                this.h = 0.0;
            else
                this.h = neogrevanaKletRow.H;
            if (neogrevanaKletRow.IsUbfNull())
                this.ubf = 0.0;
            else
                this.ubf = neogrevanaKletRow.Ubf;
            if (neogrevanaKletRow.IsUbwNull())
                this.ubw = 0.0;
            else
                this.ubw = neogrevanaKletRow.Ubw;
            if (neogrevanaKletRow.IsZNull())
                this.z = 0.0;
            else
                this.z = neogrevanaKletRow.Z;
            if (neogrevanaKletRow.IsdwNull())
                this._dw = 0.0;
            else
                this._dw = neogrevanaKletRow.dw;
            if (neogrevanaKletRow.IsPsigNull())
                this.psig = 0.0;
            else
                this.psig = neogrevanaKletRow.Psig;
            if (neogrevanaKletRow.IsNNull())
                this.n = 0.0;
            else
                this.n = neogrevanaKletRow.N;
            if (neogrevanaKletRow.IsVNull())
                this.v = 0.0;
            else
                this.v = neogrevanaKletRow.V;
            if (neogrevanaKletRow.IsUNull())
                this.u = 0.0;
            else
                this.u = neogrevanaKletRow.U;
        }

        /// <summary>
        /// Writes the fields back to the row; ElementID is not written. Defaults chosen at load are
        /// saved as real values, so a null ProjektID loaded as 1 is stored as 1, while construction
        /// IDs of -1 go back to null.
        /// </summary>
        protected override void InternalSaveToRow()
        {
            this.neogrevanaKletRow.ProjektID = this.projektID;
            this.neogrevanaKletRow.ConaID = this.conaID;
            this.neogrevanaKletRow.ElementTip = this.elementTip;
            this.neogrevanaKletRow.SifraElementa = this.sifraElementa;
            this.neogrevanaKletRow.OpisElementa = this.opisElementa;
            this.neogrevanaKletRow.NapakaID = this.napakaID;
            this.neogrevanaKletRow.HD = this.hD;
            this.neogrevanaKletRow.Hg = this.hg;
            this.neogrevanaKletRow.HU = this.hU;
            this.neogrevanaKletRow.HA = this.hA;
            this.neogrevanaKletRow.Htradj = this.htradj;
            this.neogrevanaKletRow.VrstaTalID = this.vrstaTalID;
            this.neogrevanaKletRow.A = this.a;
            this.neogrevanaKletRow.P = this.p;
            this.neogrevanaKletRow.BCrtica = this.bCrtica;
            this.neogrevanaKletRow.W = this.w;
            if (this.wKonstrukcijaID == -1)
                this.neogrevanaKletRow.SetWKonstrukcijaIDNull();
            else
                this.neogrevanaKletRow.WKonstrukcijaID = this.wKonstrukcijaID;
            this.neogrevanaKletRow.Rf = this.rf;
            if (this.rfKonstrukcijaID == -1)
                this.neogrevanaKletRow.SetRfKonstrukcijaIDNull();
            else
                this.neogrevanaKletRow.RfKonstrukcijaID = this.rfKonstrukcijaID;
            this.neogrevanaKletRow.Rw = this.rw;
            // dt and dw are saved like any other value, so the intermediate results of the last
            // run stay with the element.
            this.neogrevanaKletRow.dt = this._dt;
            this.neogrevanaKletRow.Uf = this.uf;
            if (this.ufKonstrukcijaID == -1)
                this.neogrevanaKletRow.SetUfKonstrukcijaIDNull();
            else
                this.neogrevanaKletRow.UfKonstrukcijaID = this.ufKonstrukcijaID;
            this.neogrevanaKletRow.Uw = this.uw;
            if (this.uwKonstrukcijaID == -1)
                this.neogrevanaKletRow.SetUwKonstrukcijaIDNull();
            else
                this.neogrevanaKletRow.UwKonstrukcijaID = this.uwKonstrukcijaID;
            this.neogrevanaKletRow.H = this.h;
            this.neogrevanaKletRow.Ubf = this.ubf;
            this.neogrevanaKletRow.Ubw = this.ubw;
            this.neogrevanaKletRow.Z = this.z;
            this.neogrevanaKletRow.dw = this._dw;
            this.neogrevanaKletRow.Psig = this.psig;
            this.neogrevanaKletRow.N = this.n;
            this.neogrevanaKletRow.V = this.v;
            this.neogrevanaKletRow.U = this.u;
        }

        /// <summary>
        /// Builds one NeogrevanaKlet element with a child per value, in a fixed order, and attaches
        /// it to parentElement at the end. Numbers go through XmlConvert, which formats them
        /// independent of the current culture, so the import can parse them regardless of regional
        /// settings.
        /// </summary>
        protected override void InternalExportToXML(System.Xml.XmlElement parentElement)
        {
            // Nodes are created in the document that owns parentElement, so they can be appended
            // to it.
            XmlElement neogrevanaKletE = parentElement.OwnerDocument.CreateElement("NeogrevanaKlet");

            XmlElement el = null;

            el = neogrevanaKletE.OwnerDocument.CreateElement("ElementID");
            // An ID of -1 gives an empty <ElementID/>, for which the import adds no id mapping.
            if (this.ElementID != -1)
                el.AppendChild(neogrevanaKletE.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ElementID)));
            neogrevanaKletE.AppendChild(el);

            el = neogrevanaKletE.OwnerDocument.CreateElement("ProjektID");
            // The other ID fields are also written empty when they hold -1; ElementTip and the
            // numeric values have no such case and always get text.
            if (this.ProjektID != -1)
                el.AppendChild(neogrevanaKletE.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ProjektID)));
            neogrevanaKletE.AppendChild(el);

            el = neogrevanaKletE.OwnerDocument.CreateElement("ConaID");
            if (this.ConaID != -1)
                el.AppendChild(neogrevanaKletE.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ConaID)));
            neogrevanaKletE.AppendChild(el);

            el = neogrevanaKletE.OwnerDocument.CreateElement("ElementTip");
            el.AppendChild(neogrevanaKletE.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ElementTip)));
            neogrevanaKletE.AppendChild(el);

            el = neogrevanaKletE.OwnerDocument.CreateElement("SifraElementa");
            // Code and description go in as text nodes, so any markup characters in them are
            // escaped when the document is written.
            el.AppendChild(neogrevanaKletE.OwnerDocument.CreateTextNode(this.SifraElementa));
            neogrevanaKletE.AppendChild(el);

            el = neogrevanaKletE.OwnerDocument.CreateElement("OpisElementa");
            el.AppendChild(neogrevanaKletE.OwnerDocument.CreateTextNode(this.OpisElementa));
            neogrevanaKletE.AppendChild(el);

            el = neogrevanaKletE.OwnerDocument.CreateElement("NapakaID");
            if (this.NapakaID != -1)
                el.AppendChild(neogrevanaKletE.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.NapakaID)));
            neogrevanaKletE.AppendChild(el);

            // Results are exported along with the inputs, so an import restores them without
            // recalculating.
            el = neogrevanaKletE.OwnerDocument.CreateElement("HD");
            el.AppendChild(neogrevanaKletE.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.HD)));
            neogrevanaKletE.AppendChild(el);

            el = neogrevanaKletE.OwnerDocument.CreateElement("Hg");
            el.AppendChild(neogrevanaKletE.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Hg)));
            neogrevanaKletE.AppendChild(el);

            el = neogrevanaKletE.OwnerDocument.CreateElement("HU");
            el.AppendChild(neogrevanaKletE.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.HU)));
            neogrevanaKletE.AppendChild(el);

            el = neogrevanaKletE.OwnerDocument.CreateElement("HA");
            el.AppendChild(neogrevanaKletE.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.HA)));
            neogrevanaKletE.AppendChild(el);

            el = neogrevanaKletE.OwnerDocument.CreateElement("Htradj");
            el.AppendChild(neogrevanaKletE.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Htradj)));
            neogrevanaKletE.AppendChild(el);

            el = neogrevanaKletE.OwnerDocument.CreateElement("VrstaTalID");
            if (this.VrstaTalID != -1)
                el.AppendChild(neogrevanaKletE.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.VrstaTalID)));
            neogrevanaKletE.AppendChild(el);

            el = neogrevanaKletE.OwnerDocument.CreateElement("A");
            el.AppendChild(neogrevanaKletE.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.A)));
            neogrevanaKletE.AppendChild(el);

            el = neogrevanaKletE.OwnerDocument.CreateElement("P");
            el.AppendChild(neogrevanaKletE.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.P)));
            neogrevanaKletE.AppendChild(el);

            el = neogrevanaKletE.OwnerDocument.CreateElement("BCrtica");
            el.AppendChild(neogrevanaKletE.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.BCrtica)));
            neogrevanaKletE.AppendChild(el);

            el = neogrevanaKletE.OwnerDocument.CreateElement("W");
            el.AppendChild(neogrevanaKletE.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.W)));
            neogrevanaKletE.AppendChild(el);

            el = neogrevanaKletE.OwnerDocument.CreateElement("WKonstrukcijaID");
            if (this.WKonstrukcijaID != -1)
                el.AppendChild(neogrevanaKletE.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.WKonstrukcijaID)));
            neogrevanaKletE.AppendChild(el);

            el = neogrevanaKletE.OwnerDocument.CreateElement("Rf");
            el.AppendChild(neogrevanaKletE.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Rf)));
            neogrevanaKletE.AppendChild(el);

            el = neogrevanaKletE.OwnerDocument.CreateElement("RfKonstrukcijaID");
            if (this.RfKonstrukcijaID != -1)
                el.AppendChild(neogrevanaKletE.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.RfKonstrukcijaID)));
            neogrevanaKletE.AppendChild(el);

            el = neogrevanaKletE.OwnerDocument.CreateElement("Rw");
            el.AppendChild(neogrevanaKletE.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Rw)));
            neogrevanaKletE.AppendChild(el);

            el = neogrevanaKletE.OwnerDocument.CreateElement("dt");
            el.AppendChild(neogrevanaKletE.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.dt)));
            neogrevanaKletE.AppendChild(el);

            el = neogrevanaKletE.OwnerDocument.CreateElement("Uf");
            el.AppendChild(neogrevanaKletE.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Uf)));
            neogrevanaKletE.AppendChild(el);

            el = neogrevanaKletE.OwnerDocument.CreateElement("UfKonstrukcijaID");
            if (this.UfKonstrukcijaID != -1)
                el.AppendChild(neogrevanaKletE.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.UfKonstrukcijaID)));
            neogrevanaKletE.AppendChild(el);

            el = neogrevanaKletE.OwnerDocument.CreateElement("Uw");
            el.AppendChild(neogrevanaKletE.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Uw)));
            neogrevanaKletE.AppendChild(el);

            el = neogrevanaKletE.OwnerDocument.CreateElement("UwKonstrukcijaID");
            if (this.UwKonstrukcijaID != -1)
                el.AppendChild(neogrevanaKletE.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.UwKonstrukcijaID)));
            neogrevanaKletE.AppendChild(el);

            el = neogrevanaKletE.OwnerDocument.CreateElement("H");
            el.AppendChild(neogrevanaKletE.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.H)));
            neogrevanaKletE.AppendChild(el);

            el = neogrevanaKletE.OwnerDocument.CreateElement("Ubf");
            el.AppendChild(neogrevanaKletE.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Ubf)));
            neogrevanaKletE.AppendChild(el);

            el = neogrevanaKletE.OwnerDocument.CreateElement("Ubw");
            el.AppendChild(neogrevanaKletE.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Ubw)));
            neogrevanaKletE.AppendChild(el);

            el = neogrevanaKletE.OwnerDocument.CreateElement("Z");
            el.AppendChild(neogrevanaKletE.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Z)));
            neogrevanaKletE.AppendChild(el);

            el = neogrevanaKletE.OwnerDocument.CreateElement("dw");
            el.AppendChild(neogrevanaKletE.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.dw)));
            neogrevanaKletE.AppendChild(el);

            el = neogrevanaKletE.OwnerDocument.CreateElement("Psig");
            el.AppendChild(neogrevanaKletE.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Psig)));
            neogrevanaKletE.AppendChild(el);

            el = neogrevanaKletE.OwnerDocument.CreateElement("N");
            el.AppendChild(neogrevanaKletE.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.N)));
            neogrevanaKletE.AppendChild(el);

            el = neogrevanaKletE.OwnerDocument.CreateElement("V");
            el.AppendChild(neogrevanaKletE.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.V)));
            neogrevanaKletE.AppendChild(el);

            el = neogrevanaKletE.OwnerDocument.CreateElement("U");
            el.AppendChild(neogrevanaKletE.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.U)));
            neogrevanaKletE.AppendChild(el);

            // The element becomes the last child of parentElement.
            parentElement.AppendChild(neogrevanaKletE);
        }
        
        /// <summary>
        /// Reads the values of a NeogrevanaKlet element straight into the fields, so no setter runs
        /// and no construction is looked up. ProjektID, ConaID and ElementTip from the file are not
        /// read, so those fields keep their current values. A missing child, or an empty one in
        /// short form, gives the same default as the row loader. Any other text must parse with
        /// XmlConvert, which throws FormatException otherwise.
        /// </summary>
        protected override void InternalImportFromXML(XmlElement element, XMLImportHelper importHelper)
        {
            XmlElement el = null;

            // ElementID must be present with numeric or empty text. The element is used without a
            // null check, and empty text adds no mapping.
            el = (XmlElement)element.SelectSingleNode("ElementID");
            if (!string.IsNullOrEmpty(el.InnerText))
                importHelper.AddElementIDMapping(XmlConvert.ToInt32(el.InnerText), this.ElementID);

            // Strings take the whole inner text, whitespace included; an empty element in either
            // form gives an empty string.
            el = (XmlElement)element.SelectSingleNode("SifraElementa");
            if (el != null)
            {
                if (el.IsEmpty)
                    this.sifraElementa = string.Empty;
                else
                    this.sifraElementa = el.InnerText;
            }
            else
                this.sifraElementa = string.Empty;

            el = (XmlElement)element.SelectSingleNode("OpisElementa");
            if (el != null)
            {
                if (el.IsEmpty)
                    this.opisElementa = string.Empty;
                else
                    this.opisElementa = el.InnerText;
            }
            else
                this.opisElementa = string.Empty;

            // Logged after SifraElementa and OpisElementa are read, so SkupenOpis shows the
            // imported code and description.
            importHelper.AddLogMessage(string.Format("Uvažanje neogrevane kleti: {0}", this.SkupenOpis));

            // IsEmpty is true only for the short form, which the export produces for -1, so an
            // exported -1 comes back as 1. A long-form element with no text reaches
            // XmlConvert.ToInt32 and throws FormatException.
            el = (XmlElement)element.SelectSingleNode("NapakaID");
            if (el != null)
            {
                if (el.IsEmpty)
                    this.napakaID = 1;
                else
                    this.napakaID = XmlConvert.ToInt32(el.InnerText);
            }
            else
                this.napakaID = 1;

            el = (XmlElement)element.SelectSingleNode("HD");
            if (el != null)
            {
                if (el.IsEmpty)
                    this.hD = 0;
                else
                    this.hD = XmlConvert.ToDouble(el.InnerText);
            }
            else
                this.hD = 0;

            el = (XmlElement)element.SelectSingleNode("Hg");
            if (el != null)
            {
                if (el.IsEmpty)
                    this.hg = 0;
                else
                    this.hg = XmlConvert.ToDouble(el.InnerText);
            }
            else
                this.hg = 0;

            el = (XmlElement)element.SelectSingleNode("HU");
            if (el != null)
            {
                if (el.IsEmpty)
                    this.hU = 0;
                else
                    this.hU = XmlConvert.ToDouble(el.InnerText);
            }
            else
                this.hU = 0;

            el = (XmlElement)element.SelectSingleNode("HA");
            if (el != null)
            {
                if (el.IsEmpty)
                    this.hA = 0;
                else
                    this.hA = XmlConvert.ToDouble(el.InnerText);
            }
            else
                this.hA = 0;

            el = (XmlElement)element.SelectSingleNode("Htradj");
            if (el != null)
            {
                if (el.IsEmpty)
                    this.htradj = 0;
                else
                    this.htradj = XmlConvert.ToDouble(el.InnerText);
            }
            else
                this.htradj = 0;

            // An exported -1 is written empty and so returns as 1, the row loader's default.
            el = (XmlElement)element.SelectSingleNode("VrstaTalID");
            if (el != null)
            {
                if (el.IsEmpty)
                    this.vrstaTalID = 1;
                else
                    this.vrstaTalID = XmlConvert.ToInt32(el.InnerText);
            }
            else
                this.vrstaTalID = 1;
            
            // Inputs are not validated here; a zero A or P passes the import and is reported only
            // when Izracunaj runs.
            el = (XmlElement)element.SelectSingleNode("A");
            if (el != null)
            {
                if (el.IsEmpty)
                    this.a = 0;
                else
                    this.a = XmlConvert.ToDouble(el.InnerText);
            }
            else
                this.a = 0;

            el = (XmlElement)element.SelectSingleNode("P");
            if (el != null)
            {
                if (el.IsEmpty)
                    this.p = 0;
                else
                    this.p = XmlConvert.ToDouble(el.InnerText);
            }
            else
                this.p = 0;

            el = (XmlElement)element.SelectSingleNode("BCrtica");
            if (el != null)
            {
                if (el.IsEmpty)
                    this.bCrtica = 0;
                else
                    this.bCrtica = XmlConvert.ToDouble(el.InnerText);
            }
            else
                this.bCrtica = 0;

            el = (XmlElement)element.SelectSingleNode("W");
            if (el != null)
            {
                if (el.IsEmpty)
                    this.w = 0;
                else
                    this.w = XmlConvert.ToDouble(el.InnerText);
            }
            else
                this.w = 0;

            // A file ID is mapped to the ID of the construction created by this import. An empty
            // or missing element gives -1, the same as the row loader.
            el = (XmlElement)element.SelectSingleNode("WKonstrukcijaID");
            if (el != null)
            {
                if (el.IsEmpty)
                    this.wKonstrukcijaID = -1;
                else
                    this.wKonstrukcijaID = importHelper.GetNewKonstrukcijaID(XmlConvert.ToInt32(el.InnerText));
            }
            else
                this.wKonstrukcijaID = -1;

            el = (XmlElement)element.SelectSingleNode("Rf");
            if (el != null)
            {
                if (el.IsEmpty)
                    this.rf = 0;
                else
                    this.rf = XmlConvert.ToDouble(el.InnerText);
            }
            else
                this.rf = 0;

            // Same mapping as WKonstrukcijaID. An empty or missing element gives -1.
            el = (XmlElement)element.SelectSingleNode("RfKonstrukcijaID");
            if (el != null)
            {
                if (el.IsEmpty)
                    this.rfKonstrukcijaID = -1;
                else
                    this.rfKonstrukcijaID = importHelper.GetNewKonstrukcijaID(XmlConvert.ToInt32(el.InnerText));
            }
            else
                this.rfKonstrukcijaID = -1;

            el = (XmlElement)element.SelectSingleNode("Rw");
            if (el != null)
            {
                if (el.IsEmpty)
                    this.rw = 0;
                else
                    this.rw = XmlConvert.ToDouble(el.InnerText);
            }
            else
                this.rw = 0;

            // dt and dw are read into their fields, restoring the last run's intermediate results.
            el = (XmlElement)element.SelectSingleNode("dt");
            if (el != null)
            {
                if (el.IsEmpty)
                    this._dt = 0;
                else
                    this._dt = XmlConvert.ToDouble(el.InnerText);
            }
            else
                this._dt = 0;

            el = (XmlElement)element.SelectSingleNode("Uf");
            if (el != null)
            {
                if (el.IsEmpty)
                    this.uf = 0;
                else
                    this.uf = XmlConvert.ToDouble(el.InnerText);
            }
            else
                this.uf = 0;

            // Same mapping as WKonstrukcijaID. An empty or missing element gives -1.
            el = (XmlElement)element.SelectSingleNode("UfKonstrukcijaID");
            if (el != null)
            {
                if (el.IsEmpty)
                    this.ufKonstrukcijaID = -1;
                else
                    this.ufKonstrukcijaID = importHelper.GetNewKonstrukcijaID(XmlConvert.ToInt32(el.InnerText));
            }
            else
                this.ufKonstrukcijaID = -1;

            el = (XmlElement)element.SelectSingleNode("Uw");
            if (el != null)
            {
                if (el.IsEmpty)
                    this.uw = 0;
                else
                    this.uw = XmlConvert.ToDouble(el.InnerText);
            }
            else
                this.uw = 0;

            // Same mapping as WKonstrukcijaID. An empty or missing element gives -1.
            el = (XmlElement)element.SelectSingleNode("UwKonstrukcijaID");
            if (el != null)
            {
                if (el.IsEmpty)
                    this.uwKonstrukcijaID = -1;
                else
                    this.uwKonstrukcijaID = importHelper.GetNewKonstrukcijaID(XmlConvert.ToInt32(el.InnerText));
            }
            else
                this.uwKonstrukcijaID = -1;

            el = (XmlElement)element.SelectSingleNode("H");
            if (el != null)
            {
                if (el.IsEmpty)
                    this.h = 0;
                else
                    this.h = XmlConvert.ToDouble(el.InnerText);
            }
            else
                this.h = 0;

            el = (XmlElement)element.SelectSingleNode("Ubf");
            if (el != null)
            {
                if (el.IsEmpty)
                    this.ubf = 0;
                else
                    this.ubf = XmlConvert.ToDouble(el.InnerText);
            }
            else
                this.ubf = 0;

            el = (XmlElement)element.SelectSingleNode("Ubw");
            if (el != null)
            {
                if (el.IsEmpty)
                    this.ubw = 0;
                else
                    this.ubw = XmlConvert.ToDouble(el.InnerText);
            }
            else
                this.ubw = 0;

            el = (XmlElement)element.SelectSingleNode("Z");
            if (el != null)
            {
                if (el.IsEmpty)
                    this.z = 0;
                else
                    this.z = XmlConvert.ToDouble(el.InnerText);
            }
            else
                this.z = 0;

            el = (XmlElement)element.SelectSingleNode("dw");
            if (el != null)
            {
                if (el.IsEmpty)
                    this._dw = 0;
                else
                    this._dw = XmlConvert.ToDouble(el.InnerText);
            }
            else
                this._dw = 0;

            el = (XmlElement)element.SelectSingleNode("Psig");
            if (el != null)
            {
                if (el.IsEmpty)
                    this.psig = 0;
                else
                    this.psig = XmlConvert.ToDouble(el.InnerText);
            }
            else
                this.psig = 0;

            el = (XmlElement)element.SelectSingleNode("N");
            if (el != null)
            {
                if (el.IsEmpty)
                    this.n = 0;
                else
                    this.n = XmlConvert.ToDouble(el.InnerText);
            }
            else
                this.n = 0;

            el = (XmlElement)element.SelectSingleNode("V");
            if (el != null)
            {
                if (el.IsEmpty)
                    this.v = 0;
                else
                    this.v = XmlConvert.ToDouble(el.InnerText);
            }
            else
                this.v = 0;

            // Read last. Nothing is recalculated after the import, so the results stay as the file
            // gave them until Izracunaj runs.
            el = (XmlElement)element.SelectSingleNode("U");
            if (el != null)
            {
                if (el.IsEmpty)
                    this.u = 0;
                else
                    this.u = XmlConvert.ToDouble(el.InnerText);
            }
            else
                this.u = 0;
        }
    }
}
