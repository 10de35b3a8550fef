/*
 * Models a zone element for a floor raised above the ground and computes its heat-transfer values.
 * State is copied from a typed ProjektDataSet row into private fields. Property setters report
 * changes through Modified, and InternalSaveToRow writes the fields back; XML export and import
 * cover the same fields. InitUsedObjects and the three *KonstrukcijaID setters keep the cached
 * construction references, and each construction's UporabljenaV list, in step with the stored IDs.
 * Izracunaj reads the inputs and three codebook rows, derives BCrtica, dg, Ug, Ux and U, and
 * stores HD and Htradj; it records an error code whenever a divisor would be zero.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using Telnolio.DataSets;
using ElveRen;

namespace Telnolio.ProjektObjects.ConaObjects
{
    /// <summary>
    /// Opisuje tla, ki so dvignjene nad teren.
    /// </summary>
    public class TlaDvignjenaNadTeren : ElementCone
    {
        #region Local variables

        /// <summary>
        /// Typed row this object loads from and saves to. Each private field below except the three
        /// cached Konstrukcija references mirrors one of its columns.
        /// </summary>
        private ProjektDataSet.TlaDvignjenaNadTerenRow tlaDvignjenaNadTerenRow;

        // Reference z konstrukcije
        private Konstrukcija wKonstrukcija;
        /// <summary>
        /// Together with wKonstrukcija, these hold construction objects resolved from the matching
        /// *KonstrukcijaID fields. They start null and are filled only by InitUsedObjects or by an
        /// ID setter. Row loading and XML import change only the IDs, so these references can lag
        /// behind until InitUsedObjects runs again.
        /// </summary>
        private Konstrukcija rgKonstrukcija;
        private Konstrukcija ufKonstrukcija;

        // To copy from row
        private int wKonstrukcijaID;
        /// <summary>
        /// Construction IDs use -1 for no construction. A null column loads as -1, -1 is saved back
        /// as a null column, and it is exported as an empty XML element.
        /// </summary>
        private int rgKonstrukcijaID;
        private int ufKonstrukcijaID;
        /// <summary>
        /// Identity of this element and of its project and zone. ReloadID refreshes all three, and
        /// InternalSaveToRow writes back only the project and zone IDs.
        /// </summary>
        private int elementID;
        private int projektID;
        private int conaID;
        private int elementTip;
        private string sifraElementa;
        private string opisElementa;
        /// <summary>
        /// Heat-transfer results written by Izracunaj. It clears all five first and then sets HD
        /// and Htradj only. Hg, HU and HA stay zero there, so after a successful run Htradj equals
        /// HD.
        /// </summary>
        private double hD;
        private double hg;
        private double hU;
        private double hA;
        private double htradj;
        /// <summary>
        /// Codebook key into SifrantiDataSet.VrsteTal, whose ToplotnaPrevodnost enters both dg and
        /// Ug. A null column or missing XML value gives 1.
        /// </summary>
        private int vrstaTalID;
        /// <summary>
        /// A and P must be non-zero for Izracunaj, which derives BCrtica from them as A / (0.5 *
        /// P).
        /// </summary>
        private double a;
        private double p;
        private double bCrtica;
        /// <summary>
        /// W is divided by 100 before it enters dg. Rg is added between the two surface resistances
        /// of the heat-flow direction row.
        /// </summary>
        private double w;
        private double rg;
        /// <summary>
        /// Ug, Ux and U are outputs of Izracunaj, combined as U = 1 / (1/Uf + 1/(Ug + Ux)).
        /// </summary>
        private double ug;
        /// <summary>
        /// Uw, H, Epsilon and V enter only Ux in Izracunaj.
        /// </summary>
        private double uw;
        private double h;
        private double epsilon;
        /// <summary>
        /// Psig multiplies P in HD.
        /// </summary>
        private double psig;
        /// <summary>
        /// Backs the lowercase dg property. Izracunaj assigns this field directly, so that write
        /// does not go through the setter and does not touch Modified, unlike the other results it
        /// stores.
        /// </summary>
        private double _dg;
        private double v;
        private double u;
        /// <summary>
        /// Codebook key into SifrantiDataSet.ZascitePredVetrom, whose fw column scales the second
        /// term of Ux. A null column or missing XML value gives 1.
        /// </summary>
        private int zascitaPredVetromID;
        /// <summary>
        /// Uf must be non-zero for Izracunaj, since 1/Uf enters U.
        /// </summary>
        private double uf;
        private double ux;

        #endregion

        #region Properties

        /// <summary>
        /// Pripadajoca tabelna vrstica v podatkovni bazi.
        /// </summary>
        public ProjektDataSet.TlaDvignjenaNadTerenRow TlaDvignjenaNadTerenRow
        {
            get
            {
                return tlaDvignjenaNadTerenRow;
            }

            // Replaces the row without reloading any field. Later saves write the current field
            // values into the new row, and ReloadID reads the element ID from it.
            set
            {
                tlaDvignjenaNadTerenRow = value;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Passes the zone to the ElementCone base constructor and keeps the given row as the
        /// source for loading and saving.
        /// </summary>
        public TlaDvignjenaNadTeren(ProjektDataSet.TlaDvignjenaNadTerenRow tlaDvignjenaNadTerenRow, Cona cona)
            : base(cona)
        {
            this.tlaDvignjenaNadTerenRow = tlaDvignjenaNadTerenRow;

            // References start null. InitUsedObjects later looks them up by the stored IDs, so the
            // ID fields must hold loaded values before it runs.
            wKonstrukcija = null;
            rgKonstrukcija = null;
            ufKonstrukcija = null;

            // Until this call, each numeric field is zero and both string fields are null, as C#
            // defaults them.
            LoadFromRow();
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Rereads the element ID from the row and takes the zone and project IDs from the owning
        /// Cona and its Projekt. It writes the fields directly, so this call does not go through
        /// the setters or Modified.
        /// </summary>
        public override void ReloadID()
        {
            this.elementID = TlaDvignjenaNadTerenRow.ElementID;
            this.conaID = this.Cona.ConaID;
            this.projektID = this.Cona.Projekt.ProjektID;
        }

        /// <summary>
        /// Referenca na konstrukcijo WConstrukcijaID
        /// </summary>
        public Konstrukcija WKonstrukcija
        {
            get
            {
                return wKonstrukcija;
            }
        }

        /// <summary>
        /// Referenca na konstrukcijo RgConstrukcijaID
        /// </summary>
        public Konstrukcija RgKonstrukcija
        {
            get
            {
                return rgKonstrukcija;
            }
        }

        /// <summary>
        /// Referenca na konstrukcijo UfConstrukcijaID
        /// </summary>
        public Konstrukcija UfKonstrukcija
        {
            get
            {
                return ufKonstrukcija;
            }
        }

        /// <summary>
        /// Inicializiraj uporabljene objekte.
        /// </summary>
        public override void InitUsedObjects()
        {
            // The base part runs first. Each of the three IDs is then looked up in the project,
            // and each construction found gets this element added to its UporabljenaV list. Each
            // found object is cast to KonstrukcijaProjekta, and the cast throws
            // InvalidCastException if DobiKonstrukcijo returns another Konstrukcija type.
            base.InitUsedObjects();

            // An ID of -1 is passed to the lookup unchanged. A null result just leaves that
            // reference null, and nothing is added.
            wKonstrukcija = this.Projekt.DobiKonstrukcijo(this.WKonstrukcijaID);
            if (this.WKonstrukcija != null)
            {
                ((KonstrukcijaProjekta)this.WKonstrukcija).UporabljenaV.Add(this);
            }
            // Same lookup and registration as for the W construction, using RgKonstrukcijaID.
            rgKonstrukcija = this.Projekt.DobiKonstrukcijo(this.RgKonstrukcijaID);
            if (this.RgKonstrukcija != null)
            {
                ((KonstrukcijaProjekta)this.RgKonstrukcija).UporabljenaV.Add(this);
            }
            // Same lookup and registration, using UfKonstrukcijaID.
            ufKonstrukcija = this.Projekt.DobiKonstrukcijo(this.UfKonstrukcijaID);
            if (this.UfKonstrukcija != null)
            {
                ((KonstrukcijaProjekta)this.UfKonstrukcija).UporabljenaV.Add(this);
            }
        }

        #endregion

        #region Object properties

        /// <summary>
        /// Skupen opis elementa konstrukcije v lupini
        /// </summary>
        public override string SkupenOpis
        {
            get
            {
                // Joins code and description with " - ". With both strings empty, as after loading
                // null columns, the result is just " - ". XML import logs this text, so it
                // reflects imported values only after both are read.
                return this.SifraElementa + " - " + this.OpisElementa;
            }
        }

        /// <summary>
        /// Izračunaj tla, dvignjena nad teren
        /// </summary>
        public override bool Izracunaj()
        {
            // Returns true only when every check passes and HD and Htradj are stored. Each failing
            // check sets its own NapakaID, records it with the project for this zone, and returns
            // false. An exception from any step is shown in a message box and also yields false.
            // In that case NapakaID stays 100000 and nothing is passed to DodajNapakoElementaCone.
            try
            {
                // Set before any check, so the project flag is raised even when this run fails.
                this.Projekt.PreracunajProjekt = true;

                // izbrisi napake
                this.Projekt.BrisiNapakeElementaCone(this);
                // Errors recorded earlier for this element are removed before this line. Each
                // error path below overwrites 100000 and success sets 0, so the value survives
                // only when an exception escapes.
                NapakaID = 100000;

                // Results are cleared so that an early return leaves zeros instead of the previous
                // run's values. BCrtica, dg, Ug, Ux and U are not cleared and keep older values on
                // an early return.
                Htradj = 0.0;
                HD = 0.0;
                Hg = 0.0;
                HU = 0.0;
                HA = 0.0;

                // A and P are checked for exact zero only, so negative values pass through to the
                // formulas.
                if (A == 0.0)
                {
                    NapakaID = 601;
                    this.Projekt.DodajNapakoElementaCone(this, this.NapakaID, this.Cona);
                    return false;
                }

                // P is checked before BCrtica = A / (0.5 * P) is formed. For A = 100 and P = 40
                // this gives 100 / 20 = 5.
                if (P == 0.0)
                {
                    NapakaID = 603;
                    this.Projekt.DodajNapakoElementaCone(this, this.NapakaID, this.Cona);
                    return false;
                }

                // Karakteristična širina konstrukcije
                this.BCrtica = A / (0.5 * P);

                // The soil row is found by VrstaTalID, and the heat-flow direction row by the
                // fixed key 3, whose Rsi and Rse enter dg. Typed FindBy methods return null for an
                // unknown key, so a missing row makes the next member access throw, and the catch
                // below reports it.
                SifrantiDataSet.VrsteTalRow vrstaTalRow = SifrantiDataSet.VrsteTal.FindByVrstaTalID(this.VrstaTalID);
                SifrantiDataSet.SmeriToplotnegaTokaRow smerToplotnegaTokaRow = SifrantiDataSet.SmeriToplotnegaToka.FindBySmerToplotnegaTokaID(3);

                // dg = W/100 + lambda * (Rsi + Rg + Rse), where lambda is the soil's
                // ToplotnaPrevodnost. Example: W = 30, lambda = 2.0, Rsi = 0.17, Rg = 0.5 and Rse
                // = 0.04 give 0.3 + 2.0 * 0.71 = 1.72.
                this._dg = (this.W / 100.0) + (vrstaTalRow.ToplotnaPrevodnost * (smerToplotnegaTokaRow.Rsi + this.Rg + smerToplotnegaTokaRow.Rse));


                // Uf is checked before Ug is computed, because 1/Uf enters U at the end.
                if (this.Uf == 0.0)
                {
                    NapakaID = 608;
                    this.Projekt.DodajNapakoElementaCone(this, this.NapakaID, this.Cona);
                    return false;
                }

                // dg divides pi * BCrtica inside the logarithm of Ug. Only an exact zero is
                // rejected here.
                if (this._dg == 0.0)
                {
                    NapakaID = 614;
                    this.Projekt.DodajNapakoElementaCone(this, this.NapakaID, this.Cona);
                    return false;
                }

                // Ug = 2*lambda / (pi*BCrtica + dg) * ln(pi*BCrtica/dg + 1). With lambda = 2.0,
                // BCrtica = 5 and dg = 1.72: pi*5 = 15.708, 4 / 17.428 = 0.2295, and
                // ln(15.708/1.72 + 1) = ln(10.13) = 2.316, so Ug is about 0.53.
                this.Ug = 2.0 * vrstaTalRow.ToplotnaPrevodnost / (Math.PI * this.BCrtica + this._dg) * Math.Log(Math.PI * this.BCrtica / this._dg + 1.0);

                // The fw column of this row scales the second term of Ux. An unknown
                // ZascitaPredVetromID leaves the row null, and the catch reports the resulting
                // exception.
                SifrantiDataSet.ZascitePredVetromRow zascitePredVetromRow = SifrantiDataSet.ZascitePredVetrom.FindByZascitaPredVetromID(this.ZascitaPredVetromID);

                // Ux = 2*H*Uw/BCrtica + 1450*Epsilon*V*fw/BCrtica. With H = 0.5, Uw = 1.5, Epsilon
                // = 0.003, V = 4, fw = 0.05 and BCrtica = 5: 1.5/5 = 0.3, plus 0.87/5 = 0.174,
                // gives Ux = 0.474.
                this.Ux = 2.0 * this.H * this.Uw / this.BCrtica + 1450.0 * this.Epsilon * this.V * zascitePredVetromRow.fw / this.BCrtica;

                if (this.Uf == 0.0)
                {
                    NapakaID = 608;
                    this.Projekt.DodajNapakoElementaCone(this, this.NapakaID, this.Cona);
                    return false;
                }

                // The sum Ug + Ux is a divisor in U, so an exact zero is rejected, for example
                // when both terms are zero.
                if (this.Ug + this.Ux == 0.0)
                {
                    NapakaID = 616;
                    this.Projekt.DodajNapakoElementaCone(this, this.NapakaID, this.Cona);
                    return false;
                }

                // With Uf = 0.4 and Ug + Ux = 0.532 + 0.474 = 1.006: 1/Uf = 2.5 and 1/1.006 =
                // 0.994. Their sum is 3.494, so U is about 0.286.
                this.U = 1.0 / ((1.0 / this.Uf) + (1.0 / (this.Ug + this.Ux)));

                // With A = 100, U = 0.286, P = 40 and Psig = 0.1, HD is 28.6 + 4 = 32.6.
                this.HD = this.A * this.U + this.P * this.Psig;
                // Hg, HU and HA were zeroed above and are not changed in this method, so Htradj
                // equals HD here.
                Htradj = this.HD + this.Hg + this.HU + this.HA;


                // 0 marks success. This is the only path in the method that sets it.
                NapakaID = 0;
                return true;
            }

            catch (Exception ex)
            {
                // The exception is formatted with ToString, so the message includes its type, text
                // and stack trace next to the zone and element descriptions. The method does not
                // rethrow.
                System.Windows.Forms.MessageBox.Show(string.Format("Napaka pri izračunu tal, dvignjenih nad teren, cona: {0}, element: {1}:\n{2}",
                this.Cona.SkupenOpis, this.SkupenOpis, ex),
                "Izračun", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
        }
        #endregion

        #region ID properties handling

        public int WKonstrukcijaID
        {
            get
            {
                return wKonstrukcijaID;
            }

            // A changed ID moves the back-reference. This element is removed from the old
            // construction's UporabljenaV, the ID is stored, and the new construction is looked up
            // and, if found, gets this element added. Setting the same ID only assigns false to
            // Modified and leaves the cached reference as it is.
            set
            {
                bool rebind = (wKonstrukcijaID != value);
                this.Modified = rebind;

                // Prekini stare reference
                if (rebind && WKonstrukcija != null)
                {
                    ((KonstrukcijaProjekta)WKonstrukcija).UporabljenaV.Remove(this);
                }

                // Stored after the old link is removed and before the lookup, which reads this
                // field.
                wKonstrukcijaID = value;

                // Posodobi reference na nove pripadajoce objekte
                if (rebind)
                {
                    // Example: changing the ID from 5 to -1 removes this element from construction
                    // 5's list and then looks up -1. If the lookup returns null, the reference
                    // becomes null and nothing is added.
                    wKonstrukcija = this.Projekt.DobiKonstrukcijo(wKonstrukcijaID);
                    if (this.WKonstrukcija != null)
                    {
                        ((KonstrukcijaProjekta)this.WKonstrukcija).UporabljenaV.Add(this);
                    }
                }
            }
        }

        public int RgKonstrukcijaID
        {
            get
            {
                return rgKonstrukcijaID;
            }

            // Same rebinding steps as WKonstrukcijaID, applied to rgKonstrukcija and its
            // UporabljenaV list.
            set
            {
                bool rebind = (rgKonstrukcijaID != value);
                this.Modified = rebind;

                // Prekini stare reference
                if (rebind && RgKonstrukcija != null)
                {
                    ((KonstrukcijaProjekta)RgKonstrukcija).UporabljenaV.Remove(this);
                }

                rgKonstrukcijaID = value;

                // Posodobi reference na nove pripadajoce objekte
                if (rebind)
                {
                    rgKonstrukcija = this.Projekt.DobiKonstrukcijo(rgKonstrukcijaID);
                    // rebind is already true inside this block, so the add runs whenever the
                    // lookup finds a construction.
                    if (rebind && this.RgKonstrukcija != null)
                    {
                        ((KonstrukcijaProjekta)this.RgKonstrukcija).UporabljenaV.Add(this);
                    }
                }
            }
        }

        public int UfKonstrukcijaID
        {
            get
            {
                return ufKonstrukcijaID;
            }

            // Same rebinding steps as WKonstrukcijaID, applied to ufKonstrukcija and its
            // UporabljenaV list.
            set
            {
                bool rebind = (ufKonstrukcijaID != value);
                this.Modified = rebind;

                // Prekini stare reference
                if (rebind && UfKonstrukcija != null)
                {
                    ((KonstrukcijaProjekta)UfKonstrukcija).UporabljenaV.Remove(this);
                }

                ufKonstrukcijaID = value;

                // Posodobi reference na nove pripadajoce objekte
                if (rebind)
                {
                    ufKonstrukcija = this.Projekt.DobiKonstrukcijo(ufKonstrukcijaID);
                    if (rebind && this.UfKonstrukcija != null)
                    {
                        ((KonstrukcijaProjekta)this.UfKonstrukcija).UporabljenaV.Add(this);
                    }
                }
            }
        }

        #endregion

        public string ZascitaPredVetromOpis
        {
            get
            {
                // Looks up the display text on every read. FindBy returns null for an unknown key,
                // so an ID with no codebook row throws NullReferenceException here.
                return SifrantiDataSet.ZascitePredVetrom.FindByZascitaPredVetromID(ZascitaPredVetromID).ZascitaPredVetrom;
            }
        }

        public string VrstaTalOpis
        {
            get
            {
                // Reads the soil type's text for the current VrstaTalID on every call. As above,
                // an ID with no row throws when the member is accessed.
                return SifrantiDataSet.VrsteTal.FindByVrstaTalID(VrstaTalID).VrstaTal;
            }
        }

        #region Getters and Setters, added 20.09.2009

        public int ElementID
        {
            get
            {
                return elementID;
            }

            set
            {
                // Each setter in this region assigns Modified from whether the new value differs,
                // then stores the value. They do no validation and no rebinding of references.
                this.Modified = (elementID != value);
                elementID = value;
            }
        }

        public int ProjektID
        {
            get
            {
                return projektID;
            }

            set
            {
                this.Modified = (projektID != value);
                projektID = value;
            }
        }

        public int ConaID
        {
            get
            {
                return conaID;
            }

            set
            {
                this.Modified = (conaID != value);
                conaID = value;
            }
        }

        public int ElementTip
        {
            get
            {
                return elementTip;
            }

            set
            {
                this.Modified = (elementTip != value);
                elementTip = value;
            }
        }

        public string SifraElementa
        {
            get
            {
                return sifraElementa;
            }

            set
            {
                // Strings compare by value with !=, so assigning an equal string assigns false to
                // Modified.
                this.Modified = (sifraElementa != value);
                sifraElementa = value;
            }
        }

        public string OpisElementa
        {
            get
            {
                return opisElementa;
            }

            set
            {
                this.Modified = (opisElementa != value);
                opisElementa = value;
            }
        }

        public double HD
        {
            get
            {
                return hD;
            }

            set
            {
                // Izracunaj writes these results through their setters, so recalculated values
                // pass through Modified. For doubles, NaN compares unequal to itself, so assigning
                // NaN always assigns true.
                this.Modified = (hD != value);
                hD = value;
            }
        }

        public double Hg
        {
            get
            {
                return hg;
            }

            set
            {
                this.Modified = (hg != value);
                hg = value;
            }
        }

        public double HU
        {
            get
            {
                return hU;
            }

            set
            {
                this.Modified = (hU != value);
                hU = value;
            }
        }

        public double HA
        {
            get
            {
                return hA;
            }

            set
            {
                this.Modified = (hA != value);
                hA = value;
            }
        }

        public double Htradj
        {
            get
            {
                return htradj;
            }

            set
            {
                this.Modified = (htradj != value);
                htradj = value;
            }
        }

        public int VrstaTalID
        {
            get
            {
                return vrstaTalID;
            }

            set
            {
                this.Modified = (vrstaTalID != value);
                vrstaTalID = value;
            }
        }

        public double A
        {
            get
            {
                return a;
            }

            set
            {
                // Izracunaj rejects only an exact zero here. The setter itself accepts any value,
                // including negatives.
                this.Modified = (a != value);
                a = value;
            }
        }

        public double P
        {
            get
            {
                return p;
            }

            set
            {
                this.Modified = (p != value);
                p = value;
            }
        }

        public double BCrtica
        {
            get
            {
                return bCrtica;
            }

            set
            {
                // Normally set by Izracunaj. A value set here is replaced on the next run that
                // passes the A and P checks.
                this.Modified = (bCrtica != value);
                bCrtica = value;
            }        
        }

        public double W
        {
            get
            {
                return w;
            }

            set
            {
                this.Modified = (w != value);
                w = value;
            }
        }
        
        public double Rg
        {
            get
            {
                return rg;
            }

            set
            {
                this.Modified = (rg != value);
                rg = value;
            }
        }

        public double Ug
        {
            get
            {
                return ug;
            }

            set
            {
                this.Modified = (ug != value);
                ug = value;
            }
        }

        public double Uw
        {
            get
            {
                return uw;
            }

            set
            {
                this.Modified = (uw != value);
                uw = value;
            }
        }

        public double H
        {
            get
            {
                return h;
            }

            set
            {
                this.Modified = (h != value);
                h = value;
            }
        }

        public double Epsilon
        {
            get
            {
                return epsilon;
            }

            set
            {
                this.Modified = (epsilon != value);
                epsilon = value;
            }
        }

        public double Psig
        {
            get
            {
                return psig;
            }

            set
            {
                this.Modified = (psig != value);
                psig = value;
            }
        }

        /// <summary>
        /// Lowercase property over _dg, matching the row column and XML element name dg. Export
        /// reads through this property.
        /// </summary>
        public double dg
        {
            get
            {
                return _dg;
            }

            set
            {
                this.Modified = (_dg != value);
                _dg = value;
            }
        }

        public double V
        {
            get
            {
                return v;
            }

            set
            {
                this.Modified = (v != value);
                v = value;
            }
        }

        public double U
        {
            get
            {
                return u;
            }

            set
            {
                this.Modified = (u != value);
                u = value;
            }
        }

        public int ZascitaPredVetromID
        {
            get
            {
                return zascitaPredVetromID;
            }

            set
            {
                this.Modified = (zascitaPredVetromID != value);
                // Changing this ID does not refresh any cached codebook row, because
                // ZascitaPredVetromOpis and Izracunaj look the row up each time.
                zascitaPredVetromID = value;
            }
        }

        public double Uf
        {
            get
            {
                return uf;
            }

            set
            {
                this.Modified = (uf != value);
                // Only stored here. Izracunaj checks it against zero before computing U.
                uf = value;
            }
        }

        public double Ux
        {
            get
            {
                return ux;
            }

            set
            {
                this.Modified = (ux != value);
                ux = value;
            }
        }

        #endregion

        #region Row handling

        /// <summary>
        /// Copies each column into its field and replaces a null with a default. ProjektID, ConaID,
        /// NapakaID, VrstaTalID and ZascitaPredVetromID default to 1, and ElementTip and every
        /// double default to 0. The two texts default to an empty string, and the three
        /// construction IDs to -1. Fields are written directly, so Modified is not touched and the
        /// cached construction references are not rebound.
        /// </summary>
        protected override void InternalLoadFromRow()
        {
            // ElementID has no null check, so the row must hold a value. A typed row's column
            // accessor throws for DBNull.
            elementID = tlaDvignjenaNadTerenRow.ElementID;

            if (tlaDvignjenaNadTerenRow.IsProjektIDNull())
            {
                projektID = 1;
            }
            else
            {
                projektID = tlaDvignjenaNadTerenRow.ProjektID;
            }

            if (tlaDvignjenaNadTerenRow.IsConaIDNull())
            {
                conaID = 1;
            }
            else
            {
                conaID = tlaDvignjenaNadTerenRow.ConaID;
            }

            if (tlaDvignjenaNadTerenRow.IsElementTipNull())
            {
                elementTip = 0;
            }
            else
            {
                elementTip = tlaDvignjenaNadTerenRow.ElementTip;
            }

            if (tlaDvignjenaNadTerenRow.IsSifraElementaNull())
            {
                sifraElementa = string.Empty;
            }
            else
            {
                sifraElementa = tlaDvignjenaNadTerenRow.SifraElementa;
            }

            if (tlaDvignjenaNadTerenRow.IsOpisElementaNull())
            {
                opisElementa = string.Empty;
            }
            else
            {
                opisElementa = tlaDvignjenaNadTerenRow.OpisElementa;
            }

            if (tlaDvignjenaNadTerenRow.IsNapakaIDNull())
            {
                // napakaID is inherited. A null column gives 1 here, and XML import uses the same
                // default.
                napakaID = 1;
            }
            else
            {
                napakaID = tlaDvignjenaNadTerenRow.NapakaID;
            }

            if (tlaDvignjenaNadTerenRow.IsHDNull())
            {
                hD = 0;
            }
            else
            {
                hD = tlaDvignjenaNadTerenRow.HD;
            }

            if (tlaDvignjenaNadTerenRow.IsHgNull())
            {
                hg = 0;
            }
            else
            {
                hg = tlaDvignjenaNadTerenRow.Hg;
            }

            if (tlaDvignjenaNadTerenRow.IsHUNull())
            {
                hU = 0;
            }
            else
            {
                hU = tlaDvignjenaNadTerenRow.HU;
            }

            if (tlaDvignjenaNadTerenRow.IsHANull())
            {
                hA = 0;
            }
            else
            {
                hA = tlaDvignjenaNadTerenRow.HA;
            }

            if (tlaDvignjenaNadTerenRow.IsHtradjNull())
            {
                htradj = 0;
            }
            else
            {
                htradj = tlaDvignjenaNadTerenRow.Htradj;
            }

            if (tlaDvignjenaNadTerenRow.IsVrstaTalIDNull())
            {
                vrstaTalID = 1;
            }
            else
            {
                vrstaTalID = tlaDvignjenaNadTerenRow.VrstaTalID;
            }

            if (tlaDvignjenaNadTerenRow.IsANull())
            {
                a = 0;
            }
            else
            {
                a = tlaDvignjenaNadTerenRow.A;
            }

            if (tlaDvignjenaNadTerenRow.IsPNull())
            {
                p = 0;
            }
            else
            {
                p = tlaDvignjenaNadTerenRow.P;
            }

            if (tlaDvignjenaNadTerenRow.IsBCrticaNull())
            {
                bCrtica = 0;
            }
            else
            {
                bCrtica = tlaDvignjenaNadTerenRow.BCrtica;
            }

            if (tlaDvignjenaNadTerenRow.IsWNull())
            {
                w = 0;
            }
            else
            {
                w = tlaDvignjenaNadTerenRow.W;
            }

            if (tlaDvignjenaNadTerenRow.IsWKonstrukcijaIDNull())
            {
                // -1 stands for no construction, and InternalSaveToRow turns it back into a null
                // column.
                wKonstrukcijaID = -1;
            }
            else
            {
                wKonstrukcijaID = tlaDvignjenaNadTerenRow.WKonstrukcijaID;
            }

            if (tlaDvignjenaNadTerenRow.IsRgNull())
            {
                rg = 0;
            }
            else
            {
                rg = tlaDvignjenaNadTerenRow.Rg;
            }

            if (tlaDvignjenaNadTerenRow.IsRgKonstrukcijaIDNull())
            {
                rgKonstrukcijaID = -1;
            }
            else
            {
                rgKonstrukcijaID = tlaDvignjenaNadTerenRow.RgKonstrukcijaID;
            }

            if (tlaDvignjenaNadTerenRow.IsUgNull())
            {
                ug = 0;
            }
            else
            {
                ug = tlaDvignjenaNadTerenRow.Ug;
            }

            if (tlaDvignjenaNadTerenRow.IsUwNull())
            {
                uw = 0;
            }
            else
            {
                uw = tlaDvignjenaNadTerenRow.Uw;
            }

            if (tlaDvignjenaNadTerenRow.IsHNull())
            {
                h = 0;
            }
            else
            {
                h = tlaDvignjenaNadTerenRow.H;
            }

            if (tlaDvignjenaNadTerenRow.IsEpsilonNull())
            {
                epsilon = 0;
            }
            else
            {
                epsilon = tlaDvignjenaNadTerenRow.Epsilon;
            }

            if (tlaDvignjenaNadTerenRow.IsPsigNull())
            {
                psig = 0;
            }
            else
            {
                psig = tlaDvignjenaNadTerenRow.Psig;
            }

            if (tlaDvignjenaNadTerenRow.IsdgNull())
            {
                _dg = 0;
            }
            else
            {
                _dg = tlaDvignjenaNadTerenRow.dg;
            }

            if (tlaDvignjenaNadTerenRow.IsVNull())
            {
                v = 0;
            }
            else
            {
                v = tlaDvignjenaNadTerenRow.V;
            }

            if (tlaDvignjenaNadTerenRow.IsUNull())
            {
                u = 0;
            }
            else
            {
                u = tlaDvignjenaNadTerenRow.U;
            }

            if (tlaDvignjenaNadTerenRow.IsZascitaPredVetromIDNull())
            {
                zascitaPredVetromID = 1;
            }
            else
            {
                zascitaPredVetromID = tlaDvignjenaNadTerenRow.ZascitaPredVetromID;
            }

            if (tlaDvignjenaNadTerenRow.IsUfNull())
            {
                uf = 0;
            }
            else
            {
                uf = tlaDvignjenaNadTerenRow.Uf;
            }

            // Last construction ID. All three use the same -1 convention.
            if (tlaDvignjenaNadTerenRow.IsUfKonstrukcijaIDNull())
            {
                ufKonstrukcijaID = -1;
            }
            else
            {
                ufKonstrukcijaID = tlaDvignjenaNadTerenRow.UfKonstrukcijaID;
            }

            if (tlaDvignjenaNadTerenRow.IsUxNull())
            {
                ux = 0;
            }
            else
            {
                ux = tlaDvignjenaNadTerenRow.Ux;
            }
        }

        /// <summary>
        /// Writes each field back to the row except elementID, which is never written to the row by
        /// this class. Construction IDs of -1 become null columns. Every other column receives a
        /// value, so a column that loaded as null is saved with its default.
        /// </summary>
        protected override void InternalSaveToRow()
        {
            tlaDvignjenaNadTerenRow.ProjektID = projektID;
            tlaDvignjenaNadTerenRow.ConaID = conaID;
            tlaDvignjenaNadTerenRow.ElementTip = elementTip;
            tlaDvignjenaNadTerenRow.SifraElementa = sifraElementa;
            tlaDvignjenaNadTerenRow.OpisElementa = opisElementa;
            tlaDvignjenaNadTerenRow.NapakaID = napakaID;
            tlaDvignjenaNadTerenRow.HD = hD;
            tlaDvignjenaNadTerenRow.Hg = hg;
            tlaDvignjenaNadTerenRow.HU = hU;
            tlaDvignjenaNadTerenRow.HA = hA;
            tlaDvignjenaNadTerenRow.Htradj = htradj;
            tlaDvignjenaNadTerenRow.VrstaTalID = vrstaTalID;
            tlaDvignjenaNadTerenRow.A = a;
            tlaDvignjenaNadTerenRow.P = p;
            tlaDvignjenaNadTerenRow.BCrtica = bCrtica;
            tlaDvignjenaNadTerenRow.W = w;
            // -1 maps to SetWKonstrukcijaIDNull, so a missing construction is stored as null
            // rather than as the number -1.
            if (wKonstrukcijaID == -1)
            {
                tlaDvignjenaNadTerenRow.SetWKonstrukcijaIDNull();
            }
            else
            {
                tlaDvignjenaNadTerenRow.WKonstrukcijaID = wKonstrukcijaID;
            }
            tlaDvignjenaNadTerenRow.Rg = rg;
            // Same -1 to null mapping for the Rg construction.
            if (rgKonstrukcijaID == -1)
            {
                tlaDvignjenaNadTerenRow.SetRgKonstrukcijaIDNull();
            }
            else
            {
                tlaDvignjenaNadTerenRow.RgKonstrukcijaID = rgKonstrukcijaID;
            }
            tlaDvignjenaNadTerenRow.Ug = ug;
            tlaDvignjenaNadTerenRow.Uw = uw;
            tlaDvignjenaNadTerenRow.H = h;
            tlaDvignjenaNadTerenRow.Epsilon = epsilon;
            tlaDvignjenaNadTerenRow.Psig = psig;
            tlaDvignjenaNadTerenRow.dg = _dg;
            tlaDvignjenaNadTerenRow.V = v;
            tlaDvignjenaNadTerenRow.U = u;
            tlaDvignjenaNadTerenRow.ZascitaPredVetromID = zascitaPredVetromID;
            tlaDvignjenaNadTerenRow.Uf = uf;
            // Same -1 to null mapping for the Uf construction.
            if (ufKonstrukcijaID == -1)
            {
                tlaDvignjenaNadTerenRow.SetUfKonstrukcijaIDNull();
            }
            else
            {
                tlaDvignjenaNadTerenRow.UfKonstrukcijaID = ufKonstrukcijaID;
            }
            tlaDvignjenaNadTerenRow.Ux = ux;

        }

        #endregion

        #region XML Import-Export

        /// <summary>
        /// Appends one TlaDvignjenaNadTeren element to parentElement, with one child per field in a
        /// fixed order. ID fields other than ElementTip are written as an empty element when they
        /// equal -1. Numbers go through XmlConvert, whose formats do not depend on culture,
        /// matching the XmlConvert parsing on import. Only construction IDs are written, not the
        /// cached construction objects.
        /// </summary>
        protected override void InternalExportToXML(System.Xml.XmlElement parentElement)
        {
            // Children are created through the parent's owner document so they can be appended
            // into the same tree.
            System.Xml.XmlElement rowElement = parentElement.OwnerDocument.CreateElement("TlaDvignjenaNadTeren");
            System.Xml.XmlElement fieldElement = null;

            fieldElement = rowElement.OwnerDocument.CreateElement("ElementID");
            if (this.ElementID != -1)
            {
                // ElementID is exported so that import can map the file's ID to the receiving
                // element's ID.
                fieldElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.ElementID)));
            }
            rowElement.AppendChild(fieldElement);

            fieldElement = rowElement.OwnerDocument.CreateElement("ProjektID");
            if (this.ProjektID != -1)
            {
                fieldElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.ProjektID)));
            }
            rowElement.AppendChild(fieldElement);

            fieldElement = rowElement.OwnerDocument.CreateElement("ConaID");
            if (this.ConaID != -1)
            {
                fieldElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.ConaID)));
            }
            rowElement.AppendChild(fieldElement);

            fieldElement = rowElement.OwnerDocument.CreateElement("ElementTip");
            // ElementTip has no -1 check and is always written as a number.
            fieldElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.ElementTip)));
            rowElement.AppendChild(fieldElement);

            fieldElement = rowElement.OwnerDocument.CreateElement("SifraElementa");
            // Strings are added as text nodes, so the XML writer escapes any markup characters in
            // them.
            fieldElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(this.SifraElementa));
            rowElement.AppendChild(fieldElement);

            fieldElement = rowElement.OwnerDocument.CreateElement("OpisElementa");
            fieldElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(this.OpisElementa));
            rowElement.AppendChild(fieldElement);

            fieldElement = rowElement.OwnerDocument.CreateElement("NapakaID");
            if (this.NapakaID != -1)
            {
                fieldElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.NapakaID)));
            }
            rowElement.AppendChild(fieldElement);

            fieldElement = rowElement.OwnerDocument.CreateElement("HD");
            fieldElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.HD)));
            rowElement.AppendChild(fieldElement);

            fieldElement = rowElement.OwnerDocument.CreateElement("Hg");
            fieldElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Hg)));
            rowElement.AppendChild(fieldElement);

            fieldElement = rowElement.OwnerDocument.CreateElement("HU");
            fieldElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.HU)));
            rowElement.AppendChild(fieldElement);

            fieldElement = rowElement.OwnerDocument.CreateElement("HA");
            fieldElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.HA)));
            rowElement.AppendChild(fieldElement);

            fieldElement = rowElement.OwnerDocument.CreateElement("Htradj");
            fieldElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Htradj)));
            rowElement.AppendChild(fieldElement);

            fieldElement = rowElement.OwnerDocument.CreateElement("VrstaTalID");
            if (this.VrstaTalID != -1)
            {
                fieldElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.VrstaTalID)));
            }
            rowElement.AppendChild(fieldElement);

            fieldElement = rowElement.OwnerDocument.CreateElement("A");
            fieldElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.A)));
            rowElement.AppendChild(fieldElement);

            fieldElement = rowElement.OwnerDocument.CreateElement("P");
            fieldElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.P)));
            rowElement.AppendChild(fieldElement);

            fieldElement = rowElement.OwnerDocument.CreateElement("BCrtica");
            fieldElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.BCrtica)));
            rowElement.AppendChild(fieldElement);

            fieldElement = rowElement.OwnerDocument.CreateElement("W");
            fieldElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.W)));
            rowElement.AppendChild(fieldElement);

            fieldElement = rowElement.OwnerDocument.CreateElement("WKonstrukcijaID");
            // A -1 construction ID leaves this element empty, and import reads an empty element
            // back as -1.
            if (this.WKonstrukcijaID != -1)
            {
                fieldElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.WKonstrukcijaID)));
            }
            rowElement.AppendChild(fieldElement);

            fieldElement = rowElement.OwnerDocument.CreateElement("Rg");
            fieldElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Rg)));
            rowElement.AppendChild(fieldElement);

            fieldElement = rowElement.OwnerDocument.CreateElement("RgKonstrukcijaID");
            if (this.RgKonstrukcijaID != -1)
            {
                fieldElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.RgKonstrukcijaID)));
            }
            rowElement.AppendChild(fieldElement);

            fieldElement = rowElement.OwnerDocument.CreateElement("Ug");
            fieldElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Ug)));
            rowElement.AppendChild(fieldElement);

            fieldElement = rowElement.OwnerDocument.CreateElement("Uw");
            fieldElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Uw)));
            rowElement.AppendChild(fieldElement);

            fieldElement = rowElement.OwnerDocument.CreateElement("H");
            fieldElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.H)));
            rowElement.AppendChild(fieldElement);

            fieldElement = rowElement.OwnerDocument.CreateElement("Epsilon");
            fieldElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Epsilon)));
            rowElement.AppendChild(fieldElement);

            fieldElement = rowElement.OwnerDocument.CreateElement("Psig");
            fieldElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Psig)));
            rowElement.AppendChild(fieldElement);

            fieldElement = rowElement.OwnerDocument.CreateElement("dg");
            fieldElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.dg)));
            rowElement.AppendChild(fieldElement);

            fieldElement = rowElement.OwnerDocument.CreateElement("V");
            fieldElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.V)));
            rowElement.AppendChild(fieldElement);

            fieldElement = rowElement.OwnerDocument.CreateElement("U");
            fieldElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.U)));
            rowElement.AppendChild(fieldElement);

            fieldElement = rowElement.OwnerDocument.CreateElement("ZascitaPredVetromID");
            // Even though the loaded default is 1, the -1 check is applied as for the other IDs.
            if (this.ZascitaPredVetromID != -1)
            {
                fieldElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.ZascitaPredVetromID)));
            }
            rowElement.AppendChild(fieldElement);

            fieldElement = rowElement.OwnerDocument.CreateElement("Uf");
            fieldElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Uf)));
            rowElement.AppendChild(fieldElement);

            fieldElement = rowElement.OwnerDocument.CreateElement("UfKonstrukcijaID");
            if (this.UfKonstrukcijaID != -1)
            {
                fieldElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.UfKonstrukcijaID)));
            }
            rowElement.AppendChild(fieldElement);

            fieldElement = rowElement.OwnerDocument.CreateElement("Ux");
            fieldElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Ux)));
            rowElement.AppendChild(fieldElement);

            // The row element is attached to the parent only after all its children are added.
            parentElement.AppendChild(rowElement);
        }

        /// <summary>
        /// Reads the fields that export writes, except ProjektID, ConaID and ElementTip, which keep
        /// their current values. An optional child that is missing or empty falls back to the same
        /// default as row loading. Construction IDs are translated through
        /// importHelper.GetNewKonstrukcijaID. Fields are assigned directly, so Modified and the
        /// cached construction references are not updated here.
        /// </summary>
        protected override void InternalImportFromXML(XmlElement element, XMLImportHelper importHelper)
        {
            System.Xml.XmlElement fieldElement = null;

            // ElementID has no null check and must be present, otherwise this
            // throws. The ID from the file is mapped to this element's current ID and is not
            // copied into it.
            fieldElement = (System.Xml.XmlElement)element.SelectSingleNode("ElementID");
            // When ElementID is present but empty, no mapping is added.
            if (!string.IsNullOrEmpty(fieldElement.InnerText))
                importHelper.AddElementIDMapping(System.Xml.XmlConvert.ToInt32(fieldElement.InnerText), this.ElementID);

            fieldElement = (System.Xml.XmlElement)element.SelectSingleNode("SifraElementa");
            if (fieldElement != null)
            {
                // IsEmpty is true for a self-closing element, which gets the empty string just
                // like a missing one.
                if (!fieldElement.IsEmpty)
                    this.sifraElementa = fieldElement.InnerText;
                else
                    this.sifraElementa = string.Empty;
            }
            else
                this.sifraElementa = string.Empty;

            fieldElement = (System.Xml.XmlElement)element.SelectSingleNode("OpisElementa");
            if (fieldElement != null)
            {
                if (!fieldElement.IsEmpty)
                    this.opisElementa = fieldElement.InnerText;
                else
                    this.opisElementa = string.Empty;
            }
            else
                this.opisElementa = string.Empty;

            // Logged after both texts are read, so SkupenOpis shows the imported code and
            // description.
            importHelper.AddLogMessage(string.Format("Uvažanje tal, dvignjenih nad teren: {0}", this.SkupenOpis));

            fieldElement = (System.Xml.XmlElement)element.SelectSingleNode("NapakaID");
            if (fieldElement != null)
            {
                if (!fieldElement.IsEmpty)
                    this.napakaID = System.Xml.XmlConvert.ToInt32(fieldElement.InnerText);
                else
                    this.napakaID = 1;
            }
            else
                this.napakaID = 1;

            fieldElement = (System.Xml.XmlElement)element.SelectSingleNode("HD");
            if (fieldElement != null)
            {
                // Non-empty text is parsed with XmlConvert, which throws FormatException for text
                // that is not a valid number. Empty or missing elements give 0.0.
                if (!fieldElement.IsEmpty)
                    this.hD = System.Xml.XmlConvert.ToDouble(fieldElement.InnerText);
                else
                    this.hD = 0.0;
            }
            else
                this.hD = 0.0;

            fieldElement = (System.Xml.XmlElement)element.SelectSingleNode("Hg");
            if (fieldElement != null)
            {
                if (!fieldElement.IsEmpty)
                    this.hg = System.Xml.XmlConvert.ToDouble(fieldElement.InnerText);
                else
                    this.hg = 0.0;
            }
            else
                this.hg = 0.0;

            fieldElement = (System.Xml.XmlElement)element.SelectSingleNode("HU");
            if (fieldElement != null)
            {
                if (!fieldElement.IsEmpty)
                    this.hU = System.Xml.XmlConvert.ToDouble(fieldElement.InnerText);
                else
                    this.hU = 0.0;
            }
            else
                this.hU = 0.0;

            fieldElement = (System.Xml.XmlElement)element.SelectSingleNode("HA");
            if (fieldElement != null)
            {
                if (!fieldElement.IsEmpty)
                    this.hA = System.Xml.XmlConvert.ToDouble(fieldElement.InnerText);
                else
                    this.hA = 0.0;
            }
            else
                this.hA = 0.0;

            fieldElement = (System.Xml.XmlElement)element.SelectSingleNode("Htradj");
            if (fieldElement != null)
            {
                if (!fieldElement.IsEmpty)
                    this.htradj = System.Xml.XmlConvert.ToDouble(fieldElement.InnerText);
                else
                    this.htradj = 0.0;
            }
            else
                this.htradj = 0.0;

            fieldElement = (System.Xml.XmlElement)element.SelectSingleNode("VrstaTalID");
            if (fieldElement != null)
            {
                // An ID read from the file is stored without checking the VrsteTal codebook, so an
                // unknown value surfaces only when VrstaTalOpis or Izracunaj looks it up.
                if (!fieldElement.IsEmpty)
                    this.vrstaTalID = System.Xml.XmlConvert.ToInt32(fieldElement.InnerText);
                else
                    this.vrstaTalID = 1;
            }
            else
                this.vrstaTalID = 1;

            fieldElement = (System.Xml.XmlElement)element.SelectSingleNode("A");
            if (fieldElement != null)
            {
                if (!fieldElement.IsEmpty)
                    this.a = System.Xml.XmlConvert.ToDouble(fieldElement.InnerText);
                else
                    this.a = 0.0;
            }
            else
                this.a = 0.0;

            fieldElement = (System.Xml.XmlElement)element.SelectSingleNode("P");
            if (fieldElement != null)
            {
                if (!fieldElement.IsEmpty)
                    this.p = System.Xml.XmlConvert.ToDouble(fieldElement.InnerText);
                else
                    this.p = 0.0;
            }
            else
                this.p = 0.0;

            fieldElement = (System.Xml.XmlElement)element.SelectSingleNode("BCrtica");
            if (fieldElement != null)
            {
                if (!fieldElement.IsEmpty)
                    this.bCrtica = System.Xml.XmlConvert.ToDouble(fieldElement.InnerText);
                else
                    this.bCrtica = 0.0;
            }
            else
                this.bCrtica = 0.0;

            fieldElement = (System.Xml.XmlElement)element.SelectSingleNode("W");
            if (fieldElement != null)
            {
                if (!fieldElement.IsEmpty)
                    this.w = System.Xml.XmlConvert.ToDouble(fieldElement.InnerText);
                else
                    this.w = 0.0;
            }
            else
                this.w = 0.0;

            fieldElement = (System.Xml.XmlElement)element.SelectSingleNode("WKonstrukcijaID");
            if (fieldElement != null)
            {
                // Only non-empty IDs go through the helper. An exported -1 arrives as an empty
                // element and stays -1 without consulting importHelper.
                if (!fieldElement.IsEmpty)
                    this.wKonstrukcijaID = importHelper.GetNewKonstrukcijaID(System.Xml.XmlConvert.ToInt32(fieldElement.InnerText));
                else
                    this.wKonstrukcijaID = -1;
            }
            else
                this.wKonstrukcijaID = -1;

            fieldElement = (System.Xml.XmlElement)element.SelectSingleNode("Rg");
            if (fieldElement != null)
            {
                if (!fieldElement.IsEmpty)
                    this.rg = System.Xml.XmlConvert.ToDouble(fieldElement.InnerText);
                else
                    this.rg = 0.0;
            }
            else
                this.rg = 0.0;

            fieldElement = (System.Xml.XmlElement)element.SelectSingleNode("RgKonstrukcijaID");
            if (fieldElement != null)
            {
                if (!fieldElement.IsEmpty)
                    this.rgKonstrukcijaID = importHelper.GetNewKonstrukcijaID(System.Xml.XmlConvert.ToInt32(fieldElement.InnerText));
                else
                    this.rgKonstrukcijaID = -1;
            }
            else
                this.rgKonstrukcijaID = -1;

            fieldElement = (System.Xml.XmlElement)element.SelectSingleNode("Ug");
            if (fieldElement != null)
            {
                if (!fieldElement.IsEmpty)
                    this.ug = System.Xml.XmlConvert.ToDouble(fieldElement.InnerText);
                else
                    this.ug = 0.0;
            }
            else
                this.ug = 0.0;

            fieldElement = (System.Xml.XmlElement)element.SelectSingleNode("Uw");
            if (fieldElement != null)
            {
                if (!fieldElement.IsEmpty)
                    this.uw = System.Xml.XmlConvert.ToDouble(fieldElement.InnerText);
                else
                    this.uw = 0.0;
            }
            else
                this.uw = 0.0;

            fieldElement = (System.Xml.XmlElement)element.SelectSingleNode("H");
            if (fieldElement != null)
            {
                if (!fieldElement.IsEmpty)
                    this.h = System.Xml.XmlConvert.ToDouble(fieldElement.InnerText);
                else
                    this.h = 0.0;
            }
            else
                this.h = 0.0;

            fieldElement = (System.Xml.XmlElement)element.SelectSingleNode("Epsilon");
            if (fieldElement != null)
            {
                if (!fieldElement.IsEmpty)
                    this.epsilon = System.Xml.XmlConvert.ToDouble(fieldElement.InnerText);
                else
                    this.epsilon = 0.0;
            }
            else
                this.epsilon = 0.0;

            fieldElement = (System.Xml.XmlElement)element.SelectSingleNode("Psig");
            if (fieldElement != null)
            {
                if (!fieldElement.IsEmpty)
                    this.psig = System.Xml.XmlConvert.ToDouble(fieldElement.InnerText);
                else
                    this.psig = 0.0;
            }
            else
                this.psig = 0.0;

            fieldElement = (System.Xml.XmlElement)element.SelectSingleNode("dg");
            if (fieldElement != null)
            {
                // Written straight into _dg. Izracunaj recomputes dg, so an imported value lasts
                // only until a run passes the A and P checks.
                if (!fieldElement.IsEmpty)
                    this._dg = System.Xml.XmlConvert.ToDouble(fieldElement.InnerText);
                else
                    this._dg = 0.0;
            }
            else
                this._dg = 0.0;

            fieldElement = (System.Xml.XmlElement)element.SelectSingleNode("V");
            if (fieldElement != null)
            {
                if (!fieldElement.IsEmpty)
                    this.v = System.Xml.XmlConvert.ToDouble(fieldElement.InnerText);
                else
                    this.v = 0.0;
            }
            else
                this.v = 0.0;

            fieldElement = (System.Xml.XmlElement)element.SelectSingleNode("U");
            if (fieldElement != null)
            {
                if (!fieldElement.IsEmpty)
                    this.u = System.Xml.XmlConvert.ToDouble(fieldElement.InnerText);
                else
                    this.u = 0.0;
            }
            else
                this.u = 0.0;

            fieldElement = (System.Xml.XmlElement)element.SelectSingleNode("ZascitaPredVetromID");
            if (fieldElement != null)
            {
                // Like VrstaTalID, this codebook key is not checked against ZascitePredVetrom
                // during import.
                if (!fieldElement.IsEmpty)
                    this.zascitaPredVetromID = System.Xml.XmlConvert.ToInt32(fieldElement.InnerText);
                else
                    this.zascitaPredVetromID = 1;
            }
            else
                this.zascitaPredVetromID = 1;

            fieldElement = (System.Xml.XmlElement)element.SelectSingleNode("Uf");
            if (fieldElement != null)
            {
                if (!fieldElement.IsEmpty)
                    this.uf = System.Xml.XmlConvert.ToDouble(fieldElement.InnerText);
                else
                    this.uf = 0.0;
            }
            else
                this.uf = 0.0;

            fieldElement = (System.Xml.XmlElement)element.SelectSingleNode("UfKonstrukcijaID");
            if (fieldElement != null)
            {
                // Mapped through the helper in the same way as the W and Rg construction IDs.
                if (!fieldElement.IsEmpty)
                    this.ufKonstrukcijaID = importHelper.GetNewKonstrukcijaID(System.Xml.XmlConvert.ToInt32(fieldElement.InnerText));
                else
                    this.ufKonstrukcijaID = -1;
            }
            else
                this.ufKonstrukcijaID = -1;

            fieldElement = (System.Xml.XmlElement)element.SelectSingleNode("Ux");
            if (fieldElement != null)
            {
                // Ux is the last field read. Imported results such as Ux, U and HD stand until
                // Izracunaj recomputes them.
                if (!fieldElement.IsEmpty)
                    this.ux = System.Xml.XmlConvert.ToDouble(fieldElement.InnerText);
                else
                    this.ux = 0.0;
            }
            else
                this.ux = 0.0;

        }
        
        #endregion

    }
}
