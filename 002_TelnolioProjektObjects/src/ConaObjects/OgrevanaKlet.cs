/*
 * Models one heated-basement element of a zone: a typed `ProjektDataSet` row is copied into
 * private fields, `Izracunaj` computes floor and wall transmittance and the heat-loss coefficient
 * from them, and the results go back to the row or out to XML. `InitUsedObjects` and the two
 * construction-ID setters resolve the wall and floor construction IDs to objects through
 * `Projekt.DobiKonstrukcijo`. They also keep this element registered in each resolved
 * construction's `UporabljenaV` list. Load, save, export and import all work on the backing
 * fields, so they skip both the `Modified` flag and that registration. `Izracunaj` reports
 * validation failures through the project's zone-element error list and shows a message box for
 * any exception.
 */
using Telnolio.DataSets;
using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;
using Telnolio.DataSets.ProjektDataSetTableAdapters;
using System.Data.SqlClient;

namespace Telnolio.ProjektObjects.ConaObjects
{
    public class OgrevanaKlet : ElementCone {
        #region (OgrevanaKletRow)

        /// <summary>
        /// Typed row this object mirrors: `InternalLoadFromRow` copies every column into fields and
        /// `InternalSaveToRow` copies them back.
        /// </summary>
        private Telnolio.DataSets.ProjektDataSet.OgrevanaKletRow ogrevanaKletRow;

        public Telnolio.DataSets.ProjektDataSet.OgrevanaKletRow OgrevanaKletRow
        {
            get { return ogrevanaKletRow; }
            // Replacing the row does not reload the fields; they keep the values read from the
            // previous row until a load runs.
            set { ogrevanaKletRow = value; }
        }

        #endregion (OgrevanaKletRow)

        #region Konstruktorji
        /// <summary>
        /// Both construction references start as null and stay so until `InitUsedObjects` resolves
        /// them from the IDs read out of the row.
        /// </summary>
        public OgrevanaKlet(Telnolio.DataSets.ProjektDataSet.OgrevanaKletRow ogrevanaKletRow, Cona cona) :base(cona)
        {
            this.ogrevanaKletRow = ogrevanaKletRow;
            this.wKonstrukcija = null;
            this.rfKonstrukcija = null;
            this.LoadFromRow();
        }

        #endregion Konstruktorji

        #region ReloadID
        /// <summary>
        /// Refreshes the three identity fields from the current row, the owning `Cona` and that
        /// zone's `Projekt`. It writes the backing fields directly, so the `Modified` flag is left
        /// as it was.
        /// </summary>
        public override void ReloadID()
        {
            elementID = this.OgrevanaKletRow.ElementID;
            this.conaID = this.Cona.ConaID;
            this.projektID = this.Cona.Projekt.ProjektID;
        }

        #endregion

        #region Konstrukcija

        /// <summary>
        /// Resolved objects for `wKonstrukcijaID` and `rfKonstrukcijaID`. They are read-only from
        /// outside and change only through `InitUsedObjects` or the two ID setters, which keep each
        /// object's `UporabljenaV` list in step.
        /// </summary>
        Konstrukcija wKonstrukcija;
        public Konstrukcija WKonstrukcija
        {
            get
            {
                return wKonstrukcija;
            }
        }
        Konstrukcija rfKonstrukcija;
        public Konstrukcija RfKonstrukcija
        {
            get
            {
                return rfKonstrukcija;
            }
        }


        #endregion

        #region InitUsedObjects
        /// <summary>
        /// Runs the base setup, then looks up both constructions by ID and adds this element to
        /// each one found. The cast to `KonstrukcijaProjekta` throws `InvalidCastException` if the
        /// project returns another kind of `Konstrukcija`. A construction that is not found leaves
        /// the reference null and registers nothing.
        /// </summary>
        public override void InitUsedObjects()
        {
            base.InitUsedObjects();
            this.wKonstrukcija = this.Projekt.DobiKonstrukcijo(this.WKonstrukcijaID);
            if (this.WKonstrukcija != null)
            {
                ((KonstrukcijaProjekta)this.WKonstrukcija).UporabljenaV.Add(this);
            }
            this.rfKonstrukcija = this.Projekt.DobiKonstrukcijo(this.RfKonstrukcijaID);
            if (this.RfKonstrukcija != null)
            {
                ((KonstrukcijaProjekta)this.RfKonstrukcija).UporabljenaV.Add(this);
            }
        }
        #endregion InitUsedObjects

        #region SkupenOpis
        public override string SkupenOpis
        {
            get
            {
                // For example, code "OK1" and description "basement" give "OK1 - basement"; two
                // empty strings give " - ".
                return SifraElementa + " - " + OpisElementa;
            }
        }


        #endregion SkupenOpis

        #region Izracunaj
        /// <summary>
        /// Returns true only when every check passes and all results are written. Validation
        /// failures record an error code against the zone and return false. Two zero-denominator
        /// guards return false without recording anything. Exceptions are shown to the user and
        /// also return false.
        /// </summary>
        public override bool Izracunaj()
        {
            try
            {
                // Marks the project for recalculation and clears this element's earlier errors
                // before any check, so a rerun never leaves stale errors behind. `NapakaID` holds
                // 100000 until the success path sets 0 or a check sets its own code; the two
                // silent guards and the catch leave 100000 in place.
                this.Projekt.PreracunajProjekt = true;
                this.Projekt.BrisiNapakeElementaCone(this);
                this.NapakaID = 100000;

                // The heat-loss results are zeroed first so a failed check leaves zeros rather
                // than old values. `Ubf`, `Ubw`, `Ucrtica`, `dt` and `dw` are not reset and keep
                // earlier results on failure.
                this.Htradj = 0;
                this.HD = 0;
                this.Hg = 0;
                this.HU = 0;
                this.HA = 0;

                #region Preverjanja

                // Checks run in the order `A`, `P`, `W`, `Z`, and the first zero found wins. For
                // example, `A` = 0 and `P` = 0 records only 701.
                if (A == 0)
                {
                    this.NapakaID = 701;
                    this.Projekt.DodajNapakoElementaCone(this, this.NapakaID, this.Cona);
                    return false;
                }

                if (P == 0)
                {
                    this.NapakaID = 703;
                    this.Projekt.DodajNapakoElementaCone(this, this.NapakaID, this.Cona);
                    return false;
                }

                // Computed before the `W` and `Z` checks, so `BCrtica` is updated even when one of
                // those checks fails. Example: `A` = 50 and `P` = 30 give 50 / 15 ≈ 3.333.
                BCrtica = A / (0.5 * P);

                if (W == 0)
                {
                    this.NapakaID = 705;
                    this.Projekt.DodajNapakoElementaCone(this, this.NapakaID, this.Cona);
                    return false;
                }

                if (Z == 0)
                {
                    this.NapakaID = 708;
                    this.Projekt.DodajNapakoElementaCone(this, this.NapakaID, this.Cona);
                    return false;
                }

                #endregion Preverjanja

                // Typed-dataset `FindBy` lookups return null when no row matches; the property
                // access that follows then throws, and the catch block below reports it.
                SifrantiDataSet.VrsteTalRow vrstaTalRow = SifrantiDataSet.VrsteTal.FindByVrstaTalID(this.VrstaTalID);

                // The same heat-flow row supplies `Rsi` and `Rse` for both the floor (`dt`) and
                // wall (`dw`) terms.
                SifrantiDataSet.SmeriToplotnegaTokaRow toplotenTokNavpicnoSteniPodVrsto = SifrantiDataSet.SmeriToplotnegaToka.FindBySmerToplotnegaTokaID(3);

                // Written to the field, not the `dt` property, so `Modified` is not touched.
                // Example: `W` = 30, conductivity 2.0 and `Rsi` + `Rf` + `Rse` = 0.17 + 2.0 + 0.04
                // give 0.3 + 2.0 × 2.21 = 4.72.
                this._dt = this.W / 100 + vrstaTalRow.ToplotnaPrevodnost * (toplotenTokNavpicnoSteniPodVrsto.Rsi + this.Rf + toplotenTokNavpicnoSteniPodVrsto.Rse);

                // Chooses between the logarithmic and the linear floor formula. With `dt` = 4.72
                // and `Z` = 2 the test value is 5.72, so `BCrtica` = 10 takes the logarithmic
                // branch and `BCrtica` ≈ 3.333 takes the other.
                if (this._dt + 0.5 * this.Z < this.BCrtica)
                {
                    // Guards the division inside the logarithm. This return records no error and
                    // leaves `NapakaID` at 100000.
                    if (this._dt + 0.5 * this.Z == 0) return false;

                    // Worked example with conductivity 2.0, B' = 10, dt = 4.72 and Z = 2: 4.0 /
                    // (31.42 + 5.72) * ln(31.42 / 5.72 + 1) ≈ 0.1077 * 1.87 ≈ 0.201.
                    this.Ubf = 2 * vrstaTalRow.ToplotnaPrevodnost / (Math.PI * this.BCrtica + this._dt + 0.5 * this.Z) * Math.Log(Math.PI * this.BCrtica / (this._dt + 0.5 * this.Z) + 1);
                }
                else
                {
                    // Example: conductivity 2.0, `BCrtica` ≈ 3.333, `dt` = 4.72 and `Z` = 2 give
                    // 2.0 / (1.523 + 4.72 + 1.0) ≈ 2.0 / 7.243 ≈ 0.276.
                    this.Ubf = vrstaTalRow.ToplotnaPrevodnost / (0.457 * BCrtica + this._dt + 0.5 * this.Z);
                }


                // Built the same way as `dt` but without the `W` / 100 term and with `Rw` in place
                // of `Rf`. Example: conductivity 2.0 and 0.17 + 1.5 + 0.04 give 3.42.
                this._dw = vrstaTalRow.ToplotnaPrevodnost * (toplotenTokNavpicnoSteniPodVrsto.Rsi + this.Rw + toplotenTokNavpicnoSteniPodVrsto.Rse);

                // Uses the field `z`, which is the same value as `Z`; the `Z` check above keeps
                // the first denominator non-zero. Example: conductivity 2.0, `z` = 2, `dt` = 4.72
                // and `dw` = 3.42 give 0.6366 × 1.351 × ln(1.585) ≈ 0.6366 × 1.351 × 0.4605 ≈
                // 0.396.
                this.Ubw = 2 * vrstaTalRow.ToplotnaPrevodnost / (Math.PI * z) * (1 + 0.5 * this._dt / (this._dt + z)) * Math.Log(z / _dw + 1);

                // Non-zero `A` and `Z` can still cancel here when the signs differ, so this guard
                // stays even after the checks above. It returns false without recording an error.
                if (A + Z * P == 0) return false;

                // Averages `Ubf` and `Ubw` weighted by the areas `A` and `Z` × `P`. Example: `A` =
                // 50, `Z` × `P` = 60, `Ubf` = 0.276 and `Ubw` = 0.396 give (13.8 + 23.76) / 110 ≈
                // 0.341.
                Ucrtica = (A * Ubf + Z * P * Ubw) / (A + Z * P);

                // Equals the numerator of `Ucrtica` plus a term along the perimeter. Continuing
                // the example with `Psig` = 0.1: 13.8 + 23.76 + 3.0 = 40.56.
                this.HD = A * Ubf + Z * P * Ubw + P * Psig;

                // `Hg`, `HU` and `HA` were zeroed above and are not set again in this method, so
                // `Htradj` ends up equal to `HD`.
                this.Htradj = this.HD + this.Hg + this.HU + this.HA;

                // Setting 0 here replaces the in-progress 100000 and marks the element as
                // calculated without error.
                NapakaID = 0;
                return true;
            }
            catch (Exception Ex)
            {
                // The dialog names both the zone and the element and includes the full exception
                // text. The method then returns false with whatever partial results were already
                // assigned.
                MessageBox.Show(String.Format("Napaka pri izračunu ogrevane kleti, cona: {0}, element: {1}:\n{2}", this.Cona.SkupenOpis, this.SkupenOpis, Ex), "Izračun", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        #endregion Izracunaj

        #region Lastnosti
        public int WKonstrukcijaID
        {
            get
            {
                return wKonstrukcijaID;
            }
            set
            {
                // Unchanged values skip both list updates, so setting the current ID again does
                // not touch `UporabljenaV`.
                bool spremenjeno = wKonstrukcijaID != value;
                Modified = spremenjeno;
                if (spremenjeno)
                {
                    // This element is removed from the old construction's list before the ID
                    // changes; otherwise the old construction would still report this element as a
                    // user.
                    if (this.WKonstrukcija != null)
                    {
                        ((KonstrukcijaProjekta)this.WKonstrukcija).UporabljenaV.Remove(this);
                    }
                }
                wKonstrukcijaID = value;
                if (spremenjeno)
                {
                    // Example: changing from 5 to 8 removes this element from construction 5's
                    // list, looks up 8 and adds it there. If 8 is not found the reference becomes
                    // null and nothing is added.
                    this.wKonstrukcija = this.Projekt.DobiKonstrukcijo(wKonstrukcijaID);
                    if (this.WKonstrukcija != null)
                    {
                        ((KonstrukcijaProjekta)this.WKonstrukcija).UporabljenaV.Add(this);
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as `WKonstrukcijaID`, applied to the floor-side construction and its
        /// `UporabljenaV` list.
        /// </summary>
        public int RfKonstrukcijaID
        {
            get
            {
                return rfKonstrukcijaID;
            }
            set
            {
                bool spremenjeno = rfKonstrukcijaID != value;
                Modified = spremenjeno;
                if (spremenjeno)
                {
                    if (this.RfKonstrukcija != null)
                    {
                        ((KonstrukcijaProjekta)this.RfKonstrukcija).UporabljenaV.Remove(this);
                    }
                }
                rfKonstrukcijaID = value;
                if (spremenjeno)
                {
                    this.rfKonstrukcija = this.Projekt.DobiKonstrukcijo(rfKonstrukcijaID);
                    if (this.RfKonstrukcija != null)
                    {
                        ((KonstrukcijaProjekta)this.RfKonstrukcija).UporabljenaV.Add(this);
                    }
                }
            }
        }

        /// <summary>
        /// Looked up in `SifrantiDataSet` on every read rather than cached, so it follows any
        /// change to `vrstaTalID` at once.
        /// </summary>
        public string VrstaTalOpis
        {
            get
            {
                return SifrantiDataSet.VrsteTal.FindByVrstaTalID(this.vrstaTalID).VrstaTal;
            }
        }
        
        /// <summary>
        /// Each setter in this region sets `Modified` to whether the new value differs from the
        /// stored one, then stores it. None of them check ranges.
        /// </summary>
        int elementID;

        public int ElementID
        {
            get { return elementID; }
            set { Modified = (elementID != value); elementID = value; }
        }

        int projektID;

        public int ProjektID
        {
            get { return projektID; }
            set { Modified = (projektID != value); projektID = value; }
        }

        int conaID;

        public int ConaID
        {
            get { return conaID; }
            set { Modified = (conaID != value); conaID = value; }
        }

        int elementTip;

        public int ElementTip
        {
            get { return elementTip; }
            set { Modified = (elementTip != value); elementTip = value; }
        }

        string sifraElementa;

        public string SifraElementa
        {
            get { return sifraElementa; }
            set { Modified = (sifraElementa != value); sifraElementa = value; }
        }
        string opisElementa;

        public string OpisElementa
        {
            get { return opisElementa; }
            set { Modified = (opisElementa != value); opisElementa = value; }
        }
        /// <summary>
        /// `Izracunaj` writes `HD`, `Hg`, `HU`, `HA`, `Htradj`, `BCrtica`, `Ubf`, `Ubw` and
        /// `Ucrtica` through these setters. It reads `A`, `P`, `W`, `Z`, `Rf`, `Rw`, `Psig` and
        /// `VrstaTalID` as inputs.
        /// </summary>
        double hD;

        public double HD
        {
            get { return hD; }
            set { Modified = (hD != value); hD = value; }
        }
        double hg;

        public double Hg
        {
            get { return hg; }
            set { Modified = (hg != value); hg = value; }
        }
        double hU;

        public double HU
        {
            get { return hU; }
            set { Modified = (hU != value); hU = value; }
        }
        double hA;

        public double HA
        {
            get { return hA; }
            set { Modified = (hA != value); hA = value; }
        }
        double htradj;

        public double Htradj
        {
            get { return htradj; }
            set { Modified = (htradj != value); htradj = value; }
        }
        int vrstaTalID;

        public int VrstaTalID
        {
            get { return vrstaTalID; }
            set { Modified = (vrstaTalID != value); vrstaTalID = value; }
        }


        double a;

        public double A
        {
            get { return a; }
            set { Modified = (a != value); a = value; }
        }
        double p;

        public double P
        {
            get { return p; }
            set { Modified = (p != value); p = value; }
        }
        double bCrtica;

        public double BCrtica
        {
            get { return bCrtica; }
            set { Modified = (bCrtica != value); bCrtica = value; }
        }
        double w;

        public double W
        {
            get { return w; }
            set { Modified = (w != value); w = value; }
        }
        double rf;

        public double Rf
        {
            get { return rf; }
            set { Modified = (rf != value); rf = value; }
        }
        double rw;

        public double Rw
        {
            get { return rw; }
            set { Modified = (rw != value); rw = value; }
        }
        /// <summary>
        /// `Izracunaj` assigns this field and `_dw` directly, not through their properties.
        /// </summary>
        double _dt;

        public double dt
        {
            get { return _dt; }
            set { Modified = (_dt != value); _dt = value; }
        }
        double ubf;

        public double Ubf
        {
            get { return ubf; }
            set { Modified = (ubf != value); ubf = value; }
        }
        double ubw;

        public double Ubw
        {
            get { return ubw; }
            set { Modified = (ubw != value); ubw = value; }
        }
        double ucrtica;

        public double Ucrtica
        {
            get { return ucrtica; }
            set { Modified = (ucrtica != value); ucrtica = value; }
        }
        double z;

        public double Z
        {
            get { return z; }
            set { Modified = (z != value); z = value; }
        }
        double _dw;

        public double dw
        {
            get { return _dw; }
            set { Modified = (_dw != value); _dw = value; }
        }
        double psig;

        public double Psig
        {
            get { return psig; }
            set { Modified = (psig != value); psig = value; }
        }
        /// <summary>
        /// -1 means no construction is linked. Save turns it into a database null and export into
        /// an empty element.
        /// </summary>
        int wKonstrukcijaID;
        int rfKonstrukcijaID;

        #endregion Lastnosti

        #region Info blok
        #region InternalLoadFromRow
        /// <summary>
        /// Each nullable column falls back to a default. IDs for project, zone, error and soil type
        /// default to 1, the element type and all numbers to 0, text to empty, and construction IDs
        /// to -1. `ElementID` is read without a null check.
        /// </summary>
        protected override void InternalLoadFromRow()
        {
            this.elementID = ogrevanaKletRow.ElementID;
            if (ogrevanaKletRow.IsProjektIDNull())
                projektID = 1;
            else
                projektID = ogrevanaKletRow.ProjektID;
            
            if (ogrevanaKletRow.IsConaIDNull())
                conaID = 1;
            else
                conaID = ogrevanaKletRow.ConaID;
            
            if (ogrevanaKletRow.IsElementTipNull())
                elementTip = 0;
            else
                elementTip = ogrevanaKletRow.ElementTip;
            
            if (ogrevanaKletRow.IsSifraElementaNull())
                sifraElementa = String.Empty;
            else
                sifraElementa = ogrevanaKletRow.SifraElementa;
            
            if (ogrevanaKletRow.IsOpisElementaNull())
                opisElementa = String.Empty;
            else
                opisElementa = ogrevanaKletRow.OpisElementa;
            
            if (ogrevanaKletRow.IsNapakaIDNull())
                napakaID = 1;
            else
                napakaID = ogrevanaKletRow.NapakaID;
            
            if (ogrevanaKletRow.IsHDNull())
                hD = 0;
            else
                hD = ogrevanaKletRow.HD;
            
            if (ogrevanaKletRow.IsHgNull())
                hg = 0;
            else
                hg = ogrevanaKletRow.Hg;
            
            if (ogrevanaKletRow.IsHUNull())
                hU = 0;
            else
                hU = ogrevanaKletRow.HU;
            
            if (ogrevanaKletRow.IsHANull())
                hA = 0;
            else
                hA = ogrevanaKletRow.HA;
            
            if (ogrevanaKletRow.IsHtradjNull())
                htradj = 0;
            else
                htradj = ogrevanaKletRow.Htradj;
            
            if (ogrevanaKletRow.IsVrstaTalIDNull())
                vrstaTalID = 1;
            else
                vrstaTalID = ogrevanaKletRow.VrstaTalID;
            
            if (ogrevanaKletRow.IsANull())
                a = 0;
            else
                a = ogrevanaKletRow.A;
            
            if (ogrevanaKletRow.IsPNull())
                p = 0;
            else
                p = ogrevanaKletRow.P;
            
            if (ogrevanaKletRow.IsBCrticaNull())
                bCrtica = 0;
            else
                bCrtica = ogrevanaKletRow.BCrtica;
            
            if (ogrevanaKletRow.IsWNull())
                w = 0;
            else
                w = ogrevanaKletRow.W;
            
            // -1 here pairs with the -1 check in `InternalSaveToRow`, so a null column survives a
            // load/save round trip.
            if (ogrevanaKletRow.IsWKonstrukcijaIDNull())
                wKonstrukcijaID = -1;
            else
                wKonstrukcijaID = ogrevanaKletRow.WKonstrukcijaID;

            if (ogrevanaKletRow.IsRfNull())
                rf = 0;
            else
                rf = ogrevanaKletRow.Rf;

            if (ogrevanaKletRow.IsRfKonstrukcijaIDNull())
                rfKonstrukcijaID = -1;
            else
                rfKonstrukcijaID = ogrevanaKletRow.RfKonstrukcijaID;
            
            if (ogrevanaKletRow.IsRwNull())
                rw = 0;
            else
                rw = ogrevanaKletRow.Rw;
            
            if (ogrevanaKletRow.IsdtNull())
                _dt = 0;
            else
                _dt = ogrevanaKletRow.dt;
            
            if (ogrevanaKletRow.IsUbfNull())
                ubf = 0;
            else
                ubf = ogrevanaKletRow.Ubf;
            
            if (ogrevanaKletRow.IsUbwNull())
                ubw = 0;
            else
                ubw = ogrevanaKletRow.Ubw;
            
            if (ogrevanaKletRow.IsUcrticaNull())
                ucrtica = 0;
            else
                ucrtica = ogrevanaKletRow.Ucrtica;
            
            if (ogrevanaKletRow.IsZNull())
                z = 0;
            else
                z = ogrevanaKletRow.Z;
            
            if (ogrevanaKletRow.IsdwNull())
                _dw = 0;
            else
                _dw = ogrevanaKletRow.dw;
            
            if (ogrevanaKletRow.IsPsigNull())
                psig = 0;
            else
                psig = ogrevanaKletRow.Psig;
            
        }
        #endregion InternalLoadFromRow

        #region InternalSaveToRow
        /// <summary>
        /// Writes every field except `ElementID` back to the row, so the row keeps its own key.
        /// </summary>
        protected override void InternalSaveToRow()
        {
            ogrevanaKletRow.ProjektID = projektID;
            ogrevanaKletRow.ConaID = conaID;
            
            ogrevanaKletRow.ElementTip = elementTip;
            ogrevanaKletRow.SifraElementa = sifraElementa;
            ogrevanaKletRow.OpisElementa = opisElementa;

            ogrevanaKletRow.NapakaID = napakaID;

            ogrevanaKletRow.HD = hD;
            ogrevanaKletRow.Hg = hg;
            ogrevanaKletRow.HU = hU;
            ogrevanaKletRow.HA = hA;
            ogrevanaKletRow.Htradj = htradj;
            ogrevanaKletRow.VrstaTalID = vrstaTalID;
            ogrevanaKletRow.A = a;
            ogrevanaKletRow.P = p;
            ogrevanaKletRow.BCrtica = bCrtica;
            ogrevanaKletRow.W = w;
            // Writes a database null for -1 instead of storing -1 as a foreign key value.
            if (wKonstrukcijaID == -1) 
                ogrevanaKletRow.SetWKonstrukcijaIDNull();
            else
                ogrevanaKletRow.WKonstrukcijaID = wKonstrukcijaID;

            ogrevanaKletRow.Rf = rf;
            if (rfKonstrukcijaID == -1) 
                ogrevanaKletRow.SetRfKonstrukcijaIDNull();
            else
                ogrevanaKletRow.RfKonstrukcijaID = rfKonstrukcijaID;

            ogrevanaKletRow.Rw = rw;
            ogrevanaKletRow.dt = this._dt;
            ogrevanaKletRow.Ubf = ubf;
            ogrevanaKletRow.Ubw = ubw;
            ogrevanaKletRow.Ucrtica = ucrtica;
            ogrevanaKletRow.Z = z;
            ogrevanaKletRow.dw = this._dw;
            ogrevanaKletRow.Psig = psig;
        }
        #endregion InternalSaveToRow

        #region InternalExportToXML
        /// <summary>
        /// Builds one "OgrevanaKlet" element with a child per field and attaches it to
        /// `parentElement` only at the end. If a conversion throws partway, the parent is left
        /// unchanged.
        /// </summary>
        protected override void InternalExportToXML(XmlElement parentElement)
        {
            XmlElement ogrevanaKletElement = parentElement.OwnerDocument.CreateElement("OgrevanaKlet");
            XmlElement el = null;

            el = ogrevanaKletElement.OwnerDocument.CreateElement("ElementID");
            // An ID of -1 produces an element with no text. Import reads such an empty element
            // back as its default.
            if (ElementID != -1)
                el.AppendChild(ogrevanaKletElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ElementID)));
            ogrevanaKletElement.AppendChild(el);

            el = ogrevanaKletElement.OwnerDocument.CreateElement("ProjektID");
            if (ProjektID != -1)
                el.AppendChild(ogrevanaKletElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ProjektID)));
            ogrevanaKletElement.AppendChild(el);

            el = ogrevanaKletElement.OwnerDocument.CreateElement("ConaID");
            if (ConaID != -1)
                el.AppendChild(ogrevanaKletElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ConaID)));
            ogrevanaKletElement.AppendChild(el);

            el = ogrevanaKletElement.OwnerDocument.CreateElement("ElementTip");
            el.AppendChild(ogrevanaKletElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ElementTip)));
            ogrevanaKletElement.AppendChild(el);

            el = ogrevanaKletElement.OwnerDocument.CreateElement("SifraElementa");
            el.AppendChild(ogrevanaKletElement.OwnerDocument.CreateTextNode(SifraElementa));
            ogrevanaKletElement.AppendChild(el);

            el = ogrevanaKletElement.OwnerDocument.CreateElement("OpisElementa");
            el.AppendChild(ogrevanaKletElement.OwnerDocument.CreateTextNode(OpisElementa));
            ogrevanaKletElement.AppendChild(el);

            el = ogrevanaKletElement.OwnerDocument.CreateElement("NapakaID");
            if (NapakaID != -1)
            el.AppendChild(ogrevanaKletElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(NapakaID)));
            ogrevanaKletElement.AppendChild(el);

            el = ogrevanaKletElement.OwnerDocument.CreateElement("HD");
            // `XmlConvert` writes doubles in culture-invariant form, so the file reads back the
            // same whatever the regional settings.
            el.AppendChild(ogrevanaKletElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(HD)));
            ogrevanaKletElement.AppendChild(el);

            el = ogrevanaKletElement.OwnerDocument.CreateElement("Hg");
            el.AppendChild(ogrevanaKletElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Hg)));
            ogrevanaKletElement.AppendChild(el);

            el = ogrevanaKletElement.OwnerDocument.CreateElement("HU");
            el.AppendChild(ogrevanaKletElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(HU)));
            ogrevanaKletElement.AppendChild(el);

            el = ogrevanaKletElement.OwnerDocument.CreateElement("HA");
            el.AppendChild(ogrevanaKletElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(HA)));
            ogrevanaKletElement.AppendChild(el);

            el = ogrevanaKletElement.OwnerDocument.CreateElement("Htradj");
            el.AppendChild(ogrevanaKletElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Htradj)));
            ogrevanaKletElement.AppendChild(el);

            el = ogrevanaKletElement.OwnerDocument.CreateElement("VrstaTalID");
            if (VrstaTalID != -1)
                el.AppendChild(ogrevanaKletElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(VrstaTalID)));
            ogrevanaKletElement.AppendChild(el);

            el = ogrevanaKletElement.OwnerDocument.CreateElement("A");
            el.AppendChild(ogrevanaKletElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(A)));
            ogrevanaKletElement.AppendChild(el);

            el = ogrevanaKletElement.OwnerDocument.CreateElement("P");
            el.AppendChild(ogrevanaKletElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(P)));
            ogrevanaKletElement.AppendChild(el);

            el = ogrevanaKletElement.OwnerDocument.CreateElement("BCrtica");
            el.AppendChild(ogrevanaKletElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(BCrtica)));
            ogrevanaKletElement.AppendChild(el);

            el = ogrevanaKletElement.OwnerDocument.CreateElement("W");
            el.AppendChild(ogrevanaKletElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(W)));
            ogrevanaKletElement.AppendChild(el);

            el = ogrevanaKletElement.OwnerDocument.CreateElement("WKonstrukcijaID");
            if (WKonstrukcijaID != -1)
                el.AppendChild(ogrevanaKletElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(WKonstrukcijaID)));
            ogrevanaKletElement.AppendChild(el);

            el = ogrevanaKletElement.OwnerDocument.CreateElement("Rf");
            el.AppendChild(ogrevanaKletElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Rf)));
            ogrevanaKletElement.AppendChild(el);

            el = ogrevanaKletElement.OwnerDocument.CreateElement("RfKonstrukcijaID");
            if (RfKonstrukcijaID != -1)
                el.AppendChild(ogrevanaKletElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(RfKonstrukcijaID)));
            ogrevanaKletElement.AppendChild(el);

            el = ogrevanaKletElement.OwnerDocument.CreateElement("Rw");
            el.AppendChild(ogrevanaKletElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Rw)));
            ogrevanaKletElement.AppendChild(el);

            el = ogrevanaKletElement.OwnerDocument.CreateElement("dt");
            el.AppendChild(ogrevanaKletElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(dt)));
            ogrevanaKletElement.AppendChild(el);

            el = ogrevanaKletElement.OwnerDocument.CreateElement("Ubf");
            el.AppendChild(ogrevanaKletElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Ubf)));
            ogrevanaKletElement.AppendChild(el);

            el = ogrevanaKletElement.OwnerDocument.CreateElement("Ubw");
            el.AppendChild(ogrevanaKletElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Ubw)));
            ogrevanaKletElement.AppendChild(el);

            el = ogrevanaKletElement.OwnerDocument.CreateElement("Ucrtica");
            el.AppendChild(ogrevanaKletElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Ucrtica)));
            ogrevanaKletElement.AppendChild(el);

            el = ogrevanaKletElement.OwnerDocument.CreateElement("Z");
            el.AppendChild(ogrevanaKletElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Z)));
            ogrevanaKletElement.AppendChild(el);

            el = ogrevanaKletElement.OwnerDocument.CreateElement("dw");
            el.AppendChild(ogrevanaKletElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(dw)));
            ogrevanaKletElement.AppendChild(el);

            el = ogrevanaKletElement.OwnerDocument.CreateElement("Psig");
            el.AppendChild(ogrevanaKletElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Psig)));
            ogrevanaKletElement.AppendChild(el);

            parentElement.AppendChild(ogrevanaKletElement);
        }
        #endregion InternalExportToXML

        #region InternalImportFromXML
        /// <summary>
        /// Reads values into the backing fields. This leaves `Modified` alone, and the construction
        /// objects and their `UporabljenaV` lists stay as they were until `InitUsedObjects` runs. A
        /// missing or empty element yields the same defaults `InternalLoadFromRow` uses for nulls.
        /// `ProjektID`, `ConaID` and `ElementTip` are not read here and keep their current values.
        /// </summary>
        protected override void InternalImportFromXML(XmlElement element, XMLImportHelper importHelper)
        {
            XmlElement el = null;

            // ElementID must be present and numeric or empty, else the cast or conversion throws. The
            // old ID is mapped to this object's current ElementID so that later imports can remap
            // references to it.
            el = (XmlElement)element.SelectSingleNode("ElementID");
            if (!String.IsNullOrEmpty(el.InnerText))
                importHelper.AddElementIDMapping(XmlConvert.ToInt32(el.InnerText), this.ElementID);

            // A missing element and an empty element both give an empty string.
            el = (XmlElement)element.SelectSingleNode("SifraElementa");
            if (el != null)
            {
                if (el.IsEmpty)
                    sifraElementa = String.Empty;
                else
                    sifraElementa = el.InnerText;
            }
            else
                sifraElementa = String.Empty;

            el = (XmlElement)element.SelectSingleNode("OpisElementa");
            if (el != null)
            {
                if (el.IsEmpty)
                    opisElementa = String.Empty;
                else
                    opisElementa = el.InnerText;
            }
            else
                opisElementa = String.Empty;

            // Logged only after `SifraElementa` and `OpisElementa` are read, so `SkupenOpis` shows
            // the imported code and description.
            importHelper.AddLogMessage(String.Format("Uvažanje ogrevane kleti: {0}", this.SkupenOpis));

            // Defaults to 1, the same value `InternalLoadFromRow` uses for a null column.
            el = (XmlElement)element.SelectSingleNode("NapakaID");
            if (el != null)
            {
                if (el.IsEmpty)
                    napakaID = 1;
                else
                    napakaID = XmlConvert.ToInt32(el.InnerText);
            }
            else
                napakaID = 1;

            el = (XmlElement)element.SelectSingleNode("HD");
            if (el != null)
            {
                if (el.IsEmpty)
                    hD = 0;
                else
                    hD = XmlConvert.ToDouble(el.InnerText);
            }
            else
                hD = 0;

            el = (XmlElement)element.SelectSingleNode("Hg");
            if (el != null)
            {
                if (el.IsEmpty)
                    hg = 0;
                else
                    hg = XmlConvert.ToDouble(el.InnerText);
            }
            else
                hg = 0;

            el = (XmlElement)element.SelectSingleNode("HU");
            if (el != null)
            {
                if (el.IsEmpty)
                    hU = 0;
                else
                    hU = XmlConvert.ToDouble(el.InnerText);
            }
            else
                hU = 0;

            el = (XmlElement)element.SelectSingleNode("HA");
            if (el != null)
            {
                if (el.IsEmpty)
                    hA = 0;
                else
                    hA = XmlConvert.ToDouble(el.InnerText);
            }
            else
                hA = 0;

            el = (XmlElement)element.SelectSingleNode("Htradj");
            if (el != null)
            {
                if (el.IsEmpty)
                    htradj = 0;
                else
                    htradj = XmlConvert.ToDouble(el.InnerText);
            }
            else
                htradj = 0;

            el = (XmlElement)element.SelectSingleNode("VrstaTalID");
            if (el != null)
            {
                if (el.IsEmpty)
                    vrstaTalID = 1;
                else
                    vrstaTalID = XmlConvert.ToInt32(el.InnerText);
            }
            else
                vrstaTalID = 1;

            el = (XmlElement)element.SelectSingleNode("A");
            if (el != null)
            {
                if (el.IsEmpty)
                    a = 0;
                else
                    a = XmlConvert.ToDouble(el.InnerText);
            }
            else
                a = 0;

            el = (XmlElement)element.SelectSingleNode("P");
            if (el != null)
            {
                if (el.IsEmpty)
                    p = 0;
                else
                    p = XmlConvert.ToDouble(el.InnerText);
            }
            else
                p = 0;

            el = (XmlElement)element.SelectSingleNode("BCrtica");
            if (el != null)
            {
                if (el.IsEmpty)
                    bCrtica = 0;
                else
                    bCrtica = XmlConvert.ToDouble(el.InnerText);
            }
            else
                bCrtica = 0;

            el = (XmlElement)element.SelectSingleNode("W");
            if (el != null)
            {
                if (el.IsEmpty)
                    w = 0;
                else
                    w = XmlConvert.ToDouble(el.InnerText);
            }
            else
                w = 0;

            // A non-empty ID is passed through `importHelper.GetNewKonstrukcijaID` rather than
            // stored as read. An empty or missing element gives -1, meaning no link.
            el = (XmlElement)element.SelectSingleNode("WKonstrukcijaID");
            if (el != null)
            {
                if (el.IsEmpty)
                    wKonstrukcijaID = -1;
                else
                    wKonstrukcijaID = importHelper.GetNewKonstrukcijaID(XmlConvert.ToInt32(el.InnerText));
            }
            else
                wKonstrukcijaID = -1;

            el = (XmlElement)element.SelectSingleNode("Rf");
            if (el != null)
            {
                if (el.IsEmpty)
                    rf = 0;
                else
                    rf = XmlConvert.ToDouble(el.InnerText);
            }
            else
                rf = 0;

            el = (XmlElement)element.SelectSingleNode("RfKonstrukcijaID");
            if (el != null)
            {
                if (el.IsEmpty)
                    rfKonstrukcijaID = -1;
                else
                    rfKonstrukcijaID = importHelper.GetNewKonstrukcijaID(XmlConvert.ToInt32(el.InnerText));
            }
            else
                rfKonstrukcijaID = -1;

            el = (XmlElement)element.SelectSingleNode("Rw");
            if (el != null)
            {
                if (el.IsEmpty)
                    rw = 0;
                else
                    rw = XmlConvert.ToDouble(el.InnerText);
            }
            else
                rw = 0;

            el = (XmlElement)element.SelectSingleNode("dt");
            if (el != null)
            {
                if (el.IsEmpty)
                    _dt = 0;
                else
                    _dt = XmlConvert.ToDouble(el.InnerText);
            }
            else
                _dt = 0;

            el = (XmlElement)element.SelectSingleNode("Ubf");
            if (el != null)
            {
                if (el.IsEmpty)
                    ubf = 0;
                else
                    ubf = XmlConvert.ToDouble(el.InnerText);
            }
            else
                ubf = 0;

            el = (XmlElement)element.SelectSingleNode("Ubw");
            if (el != null)
            {
                if (el.IsEmpty)
                    ubw = 0;
                else
                    ubw = XmlConvert.ToDouble(el.InnerText);
            }
            else
                ubw = 0;

            el = (XmlElement)element.SelectSingleNode("Ucrtica");
            if (el != null)
            {
                if (el.IsEmpty)
                    ucrtica = 0;
                else
                    ucrtica = XmlConvert.ToDouble(el.InnerText);
            }
            else
                ucrtica = 0;

            el = (XmlElement)element.SelectSingleNode("Z");
            if (el != null)
            {
                if (el.IsEmpty)
                    z = 0;
                else
                    z = XmlConvert.ToDouble(el.InnerText);
            }
            else
                z = 0;

            el = (XmlElement)element.SelectSingleNode("dw");
            if (el != null)
            {
                if (el.IsEmpty)
                    _dw = 0;
                else
                    _dw = XmlConvert.ToDouble(el.InnerText);
            }
            else
                _dw = 0;

            // `Psig` is the last value read; nothing is recalculated on import, so the stored
            // results stay as exported until `Izracunaj` runs again.
            el = (XmlElement)element.SelectSingleNode("Psig");
            if (el != null)
            {
                if (el.IsEmpty)
                    psig = 0;
                else
                    psig = XmlConvert.ToDouble(el.InnerText);
            }
            else
                psig = 0;
        
        }
        #endregion InternalImportFromXML
        #endregion Info blok
    }
}
