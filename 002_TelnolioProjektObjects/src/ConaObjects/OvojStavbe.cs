/*
 * Keeps one OvojStavbe row of a ProjektDataSet in typed fields and computes HD, Htradj, As, Fisol
 * and Cm from Povrsina and the construction assigned to the element. The constructor reads the row
 * through the inherited LoadFromRow. InitUsedObjects then looks up the Konstrukcija in the
 * project, copies its data and adds this element to the construction's UporabljenaV list.
 * Izracunaj reads that construction object, so it depends on the construction having been looked
 * up first. InternalSaveToRow writes the fields back to the same row, and InternalExportToXML and
 * InternalImportFromXML carry them through XML, with IDs remapped by an XMLImportHelper on import.
 */
using System;
using System.Collections.Generic;
using Telnolio.DataSets;
using System.Windows.Forms;
using System.Xml;
using System.Data;

namespace Telnolio.ProjektObjects.ConaObjects
{
    /// <summary>
    /// An ElementCone bound to one Cona. Every property setter except the KonstrukcijaOpis setter
    /// passes the inherited Modified flag whether the new value differs from the stored one.
    /// </summary>
    public class OvojStavbe: ElementCone
    {
        /// <summary>
        /// The row read by InternalLoadFromRow and written by InternalSaveToRow. Replacing it
        /// through OvojStavbeRow neither reloads nor saves, so the fields keep their old values
        /// until the next load.
        /// </summary>
        private ProjektDataSet.OvojStavbeRow ovojStavbeRow;
        /// <summary>
        /// Construction object, null until InitUsedObjects or the KonstrukcijaID setter looks it
        /// up. Izracunaj dereferences it whenever konstrukcijaID is not -1.
        /// </summary>
        private Konstrukcija konstrukcija = null;
        /// <summary>
        /// Cached SifrantiDataSet row for usmeritevID. InitUsedObjects refreshes it, and Izracunaj
        /// refreshes it when it is null or its ID no longer matches.
        /// </summary>
        private SifrantiDataSet.UsmeritveRow usmeritevRow;
        private String konstrukcijaOpis = String.Empty;
        /// <summary>
        /// -1 means no construction. InternalLoadFromRow maps a null column to -1,
        /// InternalSaveToRow maps -1 back to null, and export writes -1 as an empty element.
        /// </summary>
        private int konstrukcijaID;
        private double cm;
        private int elementID;
        private int projektID;
        private int conaID;
        private int elementTip; 
        private string sifraKonstrukcije;
        private int tipKonstrukcijeID;
        private int vrstaKonstrukcije;
        private string nazivKonstrukcije;
        private string sifraElementa;
        private string opisElementa;
        private double povrsina;
        private byte usmeritevID;
        private double naklon;
        private bool oknoVrata;
        /// <summary>
        /// hD through _as hold the results of Izracunaj. They are also loaded from and saved to the
        /// row, so stored results survive without a new calculation.
        /// </summary>
        private double hD;
        private double hg;
        private double hU;
        private double hA;
        private double htradj;
        private double fisol;
        private double _as;
        /// <summary>
        /// When neither the row nor the XML supplies a value, Cona.OvojStavbeNextOrderID provides
        /// one.
        /// </summary>
        private int orderID;

        /// <summary>
        /// Swaps the bound row without reading from it or writing to it.
        /// </summary>
        public ProjektDataSet.OvojStavbeRow OvojStavbeRow
        {
            set { ovojStavbeRow = value; }
            get { return ovojStavbeRow; }
        }

        /// <summary>
        /// The cached lookups are cleared before the inherited LoadFromRow reads the row.
        /// konstrukcija stays null here and is looked up only in InitUsedObjects or in the
        /// KonstrukcijaID setter.
        /// </summary>
        public OvojStavbe(ProjektDataSet.OvojStavbeRow ovojStavbeRow, Cona cona)
            : base(cona)
        {
            this.ovojStavbeRow = ovojStavbeRow;
            usmeritevRow = null;
            konstrukcijaOpis = String.Empty;
            this.konstrukcija = null;
            LoadFromRow();
        }

        /// <summary>
        /// Joins SifraElementa with the construction's SkupenOpis. For example, "Z1" and "K2 -
        /// opis" give "Z1 - K2 - opis". With no construction, the result ends in " - ".
        /// </summary>
        public override string SkupenOpis
        {
            get { return SifraElementa + " - " + KonstrukcijaOpis; }
        }


        /// <summary>
        /// Refreshes the three IDs from the row and from the owning Cona and Projekt. It writes the
        /// fields directly, bypassing the setters, so Modified is left as it is.
        /// </summary>
        public override void ReloadID()
        {
            elementID = OvojStavbeRow.ElementID;
            conaID = this.Cona.ConaID;
            projektID = this.Cona.Projekt.ProjektID;
        }

        /// <summary>
        /// The base step runs first. KonstrukcijaID is then resolved against the project. If a
        /// construction is found, its code, description, type and kind are copied into this
        /// element's fields, and the element is added to the construction's UporabljenaV list,
        /// which the KonstrukcijaID setter updates later on a change.
        /// </summary>
        public override void InitUsedObjects()
        {
            base.InitUsedObjects();
            konstrukcija = this.Projekt.DobiKonstrukcijo(KonstrukcijaID);
            // The cast below requires DobiKonstrukcijo to return a KonstrukcijaProjekta. Any other
            // Konstrukcija subtype makes the cast throw InvalidCastException.
            if (this.Konstrukcija != null)
            {
                konstrukcijaOpis = this.Konstrukcija.SifraKonstrukcije + " - " + this.Konstrukcija.OpisKonstrukcije;
                sifraKonstrukcije = this.Konstrukcija.SifraKonstrukcije;
                nazivKonstrukcije = this.Konstrukcija.OpisKonstrukcije;
                tipKonstrukcijeID = this.Konstrukcija.TipKonstrukcijeID;
                vrstaKonstrukcije = this.Konstrukcija.VrstaKonstrukcije;
                // Here oknoVrata comes from the type ID range 1300 to 1700 inclusive or exactly
                // 2100. For example, 1500 and 2100 give true and 1800 gives false. The
                // KonstrukcijaID setter instead reads TipKonstrukcij.OknaVrata.
                oknoVrata = ((tipKonstrukcijeID >= 1300 && tipKonstrukcijeID <= 1700) || tipKonstrukcijeID == 2100);

                ((KonstrukcijaProjekta)konstrukcija).UporabljenaV.Add(this);
            }
            else
            {
                // With no construction, the strings become empty and the type and kind become -1.
                // Export then writes an empty TipKonstrukcijeID element, while VrstaKonstrukcije
                // is written as "-1".
                konstrukcijaOpis = String.Empty;
                sifraKonstrukcije = String.Empty;
                nazivKonstrukcije = String.Empty;
                tipKonstrukcijeID = -1;
                vrstaKonstrukcije = -1;
                oknoVrata = false;
            }

            // UsmeritevID is a byte, so only 0 skips the lookup. In that case usmeritevRow stays
            // null and UsmeritevOpis returns an empty string.
            if (this.UsmeritevID > 0)
                usmeritevRow = SifrantiDataSet.Usmeritve.FindByUsmeritevID(UsmeritevID);
            else
                usmeritevRow = null;
        }

        /// <summary>
        /// Read-only. Change the construction through KonstrukcijaID so that the UporabljenaV lists
        /// and the copied fields change with it.
        /// </summary>
        public Konstrukcija Konstrukcija
        {
            get
            {
                return konstrukcija;
            }
        }

        /// <summary>
        /// Returns an empty string rather than throwing when either the construction or its
        /// TipKonstrukcij is missing.
        /// </summary>
        public string TipKonstrukcijeOznaka
        {
            get 
            {
                if (this.Konstrukcija == null || this.Konstrukcija.TipKonstrukcij == null)
                    return String.Empty;
                return this.Konstrukcija.TipKonstrukcij.Oznaka;
            }
        }

        /// <summary>
        /// Reads the cached row, so after a UsmeritevID change it shows the old text until
        /// InitUsedObjects or Izracunaj refreshes the cache.
        /// </summary>
        public string UsmeritevOpis
        {
            get
            {
                if (usmeritevRow == null)
                    return String.Empty;
                return usmeritevRow.Usmeritev;
            }
        }

        /// <summary>
        /// Like the other construction getters below, this returns 0 when no construction is
        /// assigned, so a 0 here cannot be told apart from a real zero value.
        /// </summary>
        public double KonstrukcijaU
        {
            get
            {
                if (this.Konstrukcija == null)
                    return 0;
                return this.Konstrukcija.U;
            }
        }

        public double Konstrukcijagsm
        {
            get
            {
                if (this.Konstrukcija == null)
                    return 0;
                return this.Konstrukcija.gsm;
            }
        }

        /// <summary>
        /// Needs both the construction and its TipKonstrukcij. This limit comes from the type,
        /// while KonstrukcijaUMax below reads UMax from the construction itself.
        /// </summary>
        public double KonstrukcijaUMaxULRS422002
        {
            get
            {
                if (this.Konstrukcija == null || this.Konstrukcija.TipKonstrukcij == null)
                    return 0;
                return this.Konstrukcija.TipKonstrukcij.UMaxULRS422002;
            }
        }

        public double KonstrukcijaUMax
        {
            get
            {
                if (this.Konstrukcija == null)
                    return 0;
                return this.Konstrukcija.UMax;
            }
        }

        /// <summary>
        /// Recomputes this element's results and returns true on success. It first flags the
        /// project for recalculation, removes this element's earlier errors from the project, sets
        /// NapakaID to 100000 and zeroes every result except As, so an early stop leaves zeros
        /// rather than stale values. Any exception is shown in a message box and reported as false.
        /// </summary>
        public override bool Izracunaj()
        {
            try
            {
                Projekt.PreracunajProjekt = true;
                Projekt.BrisiNapakeElementaCone(this);
                NapakaID = 100000;
                this.Htradj = 0;
                this.HD = 0;
                this.Hg = 0;
                this.HU = 0;
                this.HA = 0;
                this.Fisol = 0;
                this.Cm = 0;

                // The row is fetched again when missing or when UsmeritevID has changed since it
                // was cached. Unlike InitUsedObjects, this step also performs the lookup for a key
                // of 0.
                if (this.usmeritevRow == null || this.usmeritevRow.UsmeritevID != this.UsmeritevID)
                    this.usmeritevRow = SifrantiDataSet.Usmeritve.FindByUsmeritevID(this.UsmeritevID);

                // With no construction, NapakaID 200 is recorded with the project for this element
                // and Cona. The method stops with the results at the zeros set above.
                if (this.KonstrukcijaID == -1)
                {
                    this.NapakaID = 200;
                    Projekt.DodajNapakoElementaCone(this, this.NapakaID, this.Cona);
                    return false;
                }

                // HD is Povrsina times the construction's U, for example 12.5 and 0.28 give 3.5.
                // Hg, HU and HA were just set to 0 and are not computed in this method, so Htradj
                // here equals HD. If konstrukcija is null although the ID is not -1, this line
                // throws and the catch below reports it.
                this.HD = this.Povrsina * this.konstrukcija.U;
                this.Htradj = this.HD + this.Hg + this.HU + this.HA;

                // The branch is chosen from the construction type's OknaVrata, not from this
                // element's oknoVrata field. A null TipKonstrukcij throws into the catch.
                if (this.konstrukcija.TipKonstrukcij.OknaVrata)
                {
                    // Example: FaktorZaves 1, FaktorOkvirja 0.3, FaktorSonca 0.6 and Povrsina 2
                    // give 1 × 0.9 × 0.7 × 0.6 × 2 = 0.756. With FaktorOsencenja 0.5, Fisol
                    // becomes 0.378. Cm stays 0 in this branch.
                    this.As = this.konstrukcija.FaktorZaves * 0.9 * (1 - this.konstrukcija.FaktorOkvirja) * this.konstrukcija.FaktorSonca * this.Povrsina;
                    this.Fisol = this.As * this.konstrukcija.FaktorOsencenja;
                }
                else
                {
                    // Cm is Kapacitivnost times Povrsina, for example 50 and 10 give 500. In this
                    // branch Fisol stays 0 and As keeps the value it had before the call, because
                    // the reset above does not include As.
                    this.Cm = this.konstrukcija.Kapacitivnost * this.Povrsina;
                }

                // On success the 100000 marker set at the start becomes 0, but a NapakaID of 201
                // is kept.
                if (this.NapakaID != 201)
                    this.NapakaID = 0;

                return true;
            }
            catch (Exception e)
            {
                // The message includes the zone, this element and the full exception text. The
                // method then returns false, and values assigned before the failing step keep
                // those values.
                MessageBox.Show(String.Format("Napaka pri izračunu ovoja stavbe, cona: {0}, element: {1}:\n{2}", this.Cona.SkupenOpis, this.SkupenOpis, e), "Izračun", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// False rather than throwing when no construction is assigned.
        /// </summary>
        public bool BrezOmejitev
        {
            get
            {
                return (Konstrukcija != null && Konstrukcija.BrezOmejitev);
            }
        }
                #region Properties

        /// <summary>
        /// The getter composes the text from the current construction on every read and returns an
        /// empty string when none is assigned.
        /// </summary>
        public String KonstrukcijaOpis
        {
            set
            {
            }
            get
            {
                if (this.Konstrukcija != null)
                    return this.Konstrukcija.SkupenOpis;
                return String.Empty;
            }
        }

        /// <summary>
        /// A new ID first removes this element from the old construction's UporabljenaV list. The
        /// setter then resolves the new construction, copies its code, description, type, kind and
        /// OknaVrata, and adds this element to its list. Setting the same ID passes false to
        /// Modified and returns before any lookup, leaving the current construction object
        /// unchanged.
        /// </summary>
        public int KonstrukcijaID
        {
            set
            {
                bool t = this.konstrukcijaID != value;
                Modified = t;

                if (t && this.Konstrukcija != null)
                    ((KonstrukcijaProjekta)this.Konstrukcija).UporabljenaV.Remove(this);

                this.konstrukcijaID = value;

                if (!t)
                    return;

                // When the lookup returns null for the new ID, the else branch resets the copied
                // fields to empty strings, -1 and false.
                konstrukcija = this.Projekt.DobiKonstrukcijo(KonstrukcijaID);
                if (this.Konstrukcija != null)
                {
                    konstrukcijaOpis = this.Konstrukcija.SifraKonstrukcije + " - " + this.Konstrukcija.OpisKonstrukcije;
                    sifraKonstrukcije = this.Konstrukcija.SifraKonstrukcije;
                    nazivKonstrukcije = this.Konstrukcija.OpisKonstrukcije;
                    tipKonstrukcijeID = this.Konstrukcija.TipKonstrukcijeID;
                    vrstaKonstrukcije = this.Konstrukcija.VrstaKonstrukcije;
                    // The flag here comes from TipKonstrukcij.OknaVrata, so a construction without
                    // a TipKonstrukcij throws a NullReferenceException from this setter.
                    oknoVrata = konstrukcija.TipKonstrukcij.OknaVrata;

                    ((KonstrukcijaProjekta)this.Konstrukcija).UporabljenaV.Add(this);
                }
                else
                {
                    konstrukcijaOpis = String.Empty;
                    sifraKonstrukcije = String.Empty;
                    nazivKonstrukcije = String.Empty;
                    tipKonstrukcijeID = -1;
                    vrstaKonstrukcije = -1;
                    oknoVrata = false;
                }
            }
            get
            {
                return this.konstrukcijaID;
            }
        }

        /// <summary>
        /// This returns "-" when the construction has no limit and an empty string when no
        /// construction is assigned. Otherwise UMax is formatted with
        /// two decimals in the current culture, for example 0.28 becomes "0.28" or "0,28".
        /// </summary>
        public string UMaxOpis
        {
            get
            {
                if (BrezOmejitev)
                    return "-";
                if (Konstrukcija == null)
                    return String.Empty;
                return Konstrukcija.UMax.ToString("N2");
            }
        }

        #region ro-db


        /// <summary>
        /// This setter pattern is shared by the properties below. Modified receives whether the
        /// value differs, and then the field is stored. Doubles are compared exactly, so storing
        /// 0.1 + 0.2 over 0.3 counts as a change, and setting an equal value passes false.
        /// </summary>
        public double Cm
        {
            set
            {
                Modified = (this.cm != value);
                this.cm = value;
            }
            get
            {
                return cm;
            }
        }

        #endregion

        #region RO-DataSet
        
        /// <summary>
        /// InternalImportFromXML pairs this value with the ElementID read from XML, so it must
        /// already be this object's valid ID when importing.
        /// </summary>
        public int ElementID
        {
            set
            {
                Modified = (this.elementID != value);
                this.elementID = value;
            }
            get
            {
                return elementID;
            }
        }

        public int ProjektID
        {
            set
            {
                Modified = (this.projektID != value);
                this.projektID = value;
            }
            get
            {
                return projektID;
            }
        }

        public int ConaID
        {
            set
            {
                Modified = (this.conaID != value);
                this.conaID = value;
            }
            get
            {
                return conaID;
            }
        }

        public int ElementTip
        {
            set
            {
                Modified = (this.elementTip != value);
                this.elementTip = value;
            }
            get
            {
                return elementTip;
            }
        }

        /// <summary>
        /// This value, TipKonstrukcijeID, VrstaKonstrukcije and NazivKonstrukcije are overwritten
        /// from the construction whenever InitUsedObjects runs or KonstrukcijaID changes. A value
        /// set here lasts only until then.
        /// </summary>
        public string SifraKonstrukcije
        {
            set
            {
                Modified = (this.sifraKonstrukcije != value);
                this.sifraKonstrukcije = value;
            }
            get
            {
                return sifraKonstrukcije;
            }
        }

        public int TipKonstrukcijeID
        {
            set
            {
                Modified = (this.tipKonstrukcijeID != value);
                this.tipKonstrukcijeID = value;
            }
            get
            {
                return tipKonstrukcijeID;
            }
        }

        public int VrstaKonstrukcije
        {
            set
            {
                Modified = (this.vrstaKonstrukcije != value);
                this.vrstaKonstrukcije = value;
            }
            get
            {
                return vrstaKonstrukcije;
            }
        }

        public string NazivKonstrukcije
        {
            set
            {
                Modified = (this.nazivKonstrukcije != value);
                this.nazivKonstrukcije = value;
            }
            get
            {
                return nazivKonstrukcije;
            }
        }

        public string SifraElementa
        {
            set
            {
                Modified = (this.sifraElementa != value);
                this.sifraElementa = value;
            }
            get
            {
                return sifraElementa;
            }
        }

        public string OpisElementa
        {
            set
            {
                Modified = (this.opisElementa != value);
                this.opisElementa = value;
            }
            get
            {
                return opisElementa;
            }
        }

        /// <summary>
        /// Povrsina is the factor in every product Izracunaj computes. Changing it leaves HD, As,
        /// Fisol and Cm as they are until Izracunaj runs again.
        /// </summary>
        public double Povrsina
        {
            set
            {
                Modified = (this.povrsina != value);
                this.povrsina = value;
            }
            get
            {
                return povrsina;
            }
        }

        /// <summary>
        /// Changing the ID does not refresh usmeritevRow. Izracunaj and InitUsedObjects do that.
        /// </summary>
        public byte UsmeritevID
        {
            set
            {
                Modified = (this.usmeritevID != value);
                this.usmeritevID = value;
            }
            get
            {
                return usmeritevID;
            }
        }

        public double Naklon
        {
            set
            {
                Modified = (this.naklon != value);
                this.naklon = value;
            }
            get
            {
                return naklon;
            }
        }

        /// <summary>
        /// Stored flag only. Izracunaj chooses its branch from the construction type, and
        /// InitUsedObjects and the KonstrukcijaID setter overwrite this flag.
        /// </summary>
        public bool OknoVrata
        {
            set
            {
                Modified = (this.oknoVrata != value);
                this.oknoVrata = value;
            }
            get
            {
                return oknoVrata;
            }
        }
        
        public double HD
        {
            set
            {
                Modified = (this.hD != value);
                this.hD = value;
            }
            get
            {
                return hD;
            }
        }

        public double Hg
        {
            set
            {
                Modified = (this.hg != value);
                this.hg = value;
            }
            get
            {
                return hg;
            }
        }

        public double HU
        {
            set
            {
                Modified = (this.hU != value);
                this.hU = value;
            }
            get
            {
                return hU;
            }
        }

        public double HA
        {
            set
            {
                Modified = (this.hA != value);
                this.hA = value;
            }
            get
            {
                return hA;
            }
        }

        /// <summary>
        /// Izracunaj sets this to HD + Hg + HU + HA. Setting any of those four directly does not
        /// update it.
        /// </summary>
        public double Htradj
        {
            set
            {
                Modified = (this.htradj != value);
                this.htradj = value;
            }
            get
            {
                return htradj;
            }
        }

        public double Fisol
        {
            set
            {
                Modified = (this.fisol != value);
                this.fisol = value;
            }
            get
            {
                return fisol;
            }
        }

        public double As
        {
            set
            {
                Modified = (this._as != value);
                this._as = value;
            }
            get
            {
                return _as;
            }
        }

        public int OrderID
        {
            set
            {
                Modified = (this.orderID != value);
                this.orderID = value;
            }
            get
            {
                return orderID;
            }
        }

        #endregion
        
        #endregion Properties

        /// <summary>
        /// Copies every column into the fields and replaces null columns with defaults. The
        /// defaults are 1 for ProjektID, ConaID, TipKonstrukcijeID, UsmeritevID and NapakaID, -1
        /// for KonstrukcijaID, and 0, false or an empty string elsewhere. Fields are assigned
        /// directly, so Modified is not touched and the construction object is not resolved here.
        /// </summary>
        protected override void InternalLoadFromRow()
        {
            #region Load DS DB - Editable
            
            #region Load Only DS - Not Editable
            
            // ElementID is read without a null check, unlike the other columns.
            elementID = ovojStavbeRow.ElementID;

            if (ovojStavbeRow.IsProjektIDNull())
                this.projektID = 1;
            else
                this.projektID = ovojStavbeRow.ProjektID;

            if (ovojStavbeRow.IsConaIDNull())
                this.conaID = 1;
            else
                this.conaID = ovojStavbeRow.ConaID;

            if (ovojStavbeRow.IsElementTipNull())
                this.elementTip = 0;
            else
                this.elementTip = ovojStavbeRow.ElementTip;

            if (ovojStavbeRow.IsKonstrukcijaIDNull())
                konstrukcijaID = -1;
            else
                konstrukcijaID = ovojStavbeRow.KonstrukcijaID;

            if (ovojStavbeRow.IsSifraKonstrukcijeNull())
                this.sifraKonstrukcije = String.Empty;
            else
                this.sifraKonstrukcije = ovojStavbeRow.SifraKonstrukcije;

            if (ovojStavbeRow.IsTipKonstrukcijeIDNull())
                this.tipKonstrukcijeID = 1;
            else
                this.tipKonstrukcijeID = ovojStavbeRow.TipKonstrukcijeID;

            if (ovojStavbeRow.IsVrstaKonstrukcijeNull())
                this.vrstaKonstrukcije = 0;
            else
                this.vrstaKonstrukcije = ovojStavbeRow.VrstaKonstrukcije;

            if (ovojStavbeRow.IsNazivKonstrukcijeNull())
                this.nazivKonstrukcije = String.Empty;
            else
                this.nazivKonstrukcije = ovojStavbeRow.NazivKonstrukcije;

            if (ovojStavbeRow.IsSifraElementaNull())
                this.sifraElementa = String.Empty;
            else
                this.sifraElementa = ovojStavbeRow.SifraElementa;

            if (ovojStavbeRow.IsOpisElementaNull())
                this.opisElementa = String.Empty;
            else
                this.opisElementa = ovojStavbeRow.OpisElementa;

            if (ovojStavbeRow.IsPovrsinaNull())
                this.povrsina = 0;
            else
                this.povrsina = ovojStavbeRow.Povrsina;

            if (ovojStavbeRow.IsUsmeritevIDNull())
                this.usmeritevID = 1;
            else
                this.usmeritevID = ovojStavbeRow.UsmeritevID;

            if (ovojStavbeRow.IsNaklonNull())
                this.naklon = 0;
            else
                this.naklon = ovojStavbeRow.Naklon;

            if (ovojStavbeRow.IsOknoVrataNull())
                this.oknoVrata = false;
            else
                this.oknoVrata = ovojStavbeRow.OknoVrata;

            if (ovojStavbeRow.IsNapakaIDNull())
                this.napakaID = 1;
            else
                this.napakaID = ovojStavbeRow.NapakaID;

            if (ovojStavbeRow.IsHDNull())
                this.hD = 0;
            else
                this.hD = ovojStavbeRow.HD;

            if (ovojStavbeRow.IsHgNull())
                this.hg = 0;
            else
                this.hg = ovojStavbeRow.Hg;

            if (ovojStavbeRow.IsHUNull())
                this.hU = 0;
            else
                this.hU = ovojStavbeRow.HU;

            if (ovojStavbeRow.IsHANull())
                this.hA = 0;
            else
                this.hA = ovojStavbeRow.HA;

            if (ovojStavbeRow.IsHtradjNull())
                this.htradj = 0;
            else
                this.htradj = ovojStavbeRow.Htradj;

            if (ovojStavbeRow.IsFisolNull())
                this.fisol = 0;
            else
                this.fisol = ovojStavbeRow.Fisol;

            if (ovojStavbeRow.IsAsNull())
                this._as = 0;
            else
                this._as = ovojStavbeRow.As;

            // Clears the inherited skupenOpis field. This class's SkupenOpis getter composes its
            // text on each call instead of reading that field.
            skupenOpis = String.Empty;
            
            #endregion Load not from DataSet
            konstrukcijaOpis = String.Empty;

            // A row without OrderID takes the zone's next number from Cona.OvojStavbeNextOrderID,
            // so Cona must be available while the row is loaded.
            if (ovojStavbeRow.IsOrderIDNull())
                this.orderID = this.Cona.OvojStavbeNextOrderID();
            else
                this.orderID = ovojStavbeRow.OrderID;
            #endregion


            #region Load from DB - Editable
                #region DB
            if (ovojStavbeRow.IsCmNull())
                cm = 0;
            else
                cm = ovojStavbeRow.Cm;

                #endregion db

            #endregion
        }

        /// <summary>
        /// Writes the fields back to the row. Only KonstrukcijaID is written as null, so after
        /// loading, a null ProjektID, ConaID, TipKonstrukcijeID, UsmeritevID or NapakaID is saved
        /// as 1 and a null string column as an empty string. ElementID is never written.
        /// </summary>
        protected override void InternalSaveToRow()
        {
            #region save DS - Editable
            #region save only DS
            ovojStavbeRow.ProjektID = projektID;
            ovojStavbeRow.ConaID = conaID;
            ovojStavbeRow.ElementTip = elementTip;

            if (konstrukcijaID == -1)
                ovojStavbeRow.SetKonstrukcijaIDNull();
            else
                ovojStavbeRow.KonstrukcijaID = konstrukcijaID;

            ovojStavbeRow.SifraKonstrukcije = sifraKonstrukcije;
            ovojStavbeRow.TipKonstrukcijeID = tipKonstrukcijeID;
            ovojStavbeRow.VrstaKonstrukcije = vrstaKonstrukcije;
            ovojStavbeRow.NazivKonstrukcije = nazivKonstrukcije;
            ovojStavbeRow.SifraElementa = sifraElementa;
            ovojStavbeRow.OpisElementa = opisElementa;
            ovojStavbeRow.Povrsina = povrsina;
            ovojStavbeRow.UsmeritevID = usmeritevID;
            ovojStavbeRow.Naklon = naklon;
            ovojStavbeRow.OknoVrata = oknoVrata;
            ovojStavbeRow.NapakaID = napakaID;
            ovojStavbeRow.HD = hD;
            ovojStavbeRow.Hg = hg;
            ovojStavbeRow.HU = hU;
            ovojStavbeRow.HA = hA;
            ovojStavbeRow.Htradj = htradj;
            ovojStavbeRow.Fisol = fisol;
            ovojStavbeRow.As = _as;
            ovojStavbeRow.OrderID = this.orderID;
            #endregion save not DS
            ovojStavbeRow.Cm = cm;

            #endregion
        }

        /// <summary>
        /// Builds one OvojStavbe element with a child per field and appends it to parentElement
        /// only at the end. XmlConvert writes numbers and booleans culture-invariantly, for example
        /// 12.5 as "12.5" and true as "true", which InternalImportFromXML parses back.
        /// </summary>
        protected override void InternalExportToXML(XmlElement parentElement)
        {
            XmlElement childElement = parentElement.OwnerDocument.CreateElement("OvojStavbe");
            XmlElement subElement = null;    // To be used within IF-Blocks

            #region ElementID to xml
            subElement = childElement.OwnerDocument.CreateElement("ElementID");
            // An ID of -1 leaves this child without text. The same rule applies below to
            // ProjektID, ConaID, KonstrukcijaID, TipKonstrukcijeID and NapakaID.
            if (this.ElementID != -1)
                subElement.AppendChild(childElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ElementID)));
            childElement.AppendChild(subElement);
            #endregion ElementID to xml

            #region ProjektID to xml
            subElement = childElement.OwnerDocument.CreateElement("ProjektID");
            if (this.ProjektID != -1)
                subElement.AppendChild(childElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ProjektID)));
            childElement.AppendChild(subElement);
            #endregion ProjektID to xml
                                                                                                                                            
            #region ConaID to xml
            subElement = childElement.OwnerDocument.CreateElement("ConaID");
            if (this.ConaID != -1)
                subElement.AppendChild(childElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ConaID)));
            childElement.AppendChild(subElement);
            #endregion ConaID to xml
                                                                                                                                                            
            #region ElementTip to xml
            subElement = childElement.OwnerDocument.CreateElement("ElementTip");
            // ElementTip and VrstaKonstrukcije have no -1 check, so -1 is written as the text
            // "-1".
            subElement.AppendChild(childElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ElementTip)));
            childElement.AppendChild(subElement);
            #endregion ElementTip to xml
                                                                                                                                                            
            #region KonstrukcijaID to xml
            subElement = childElement.OwnerDocument.CreateElement("KonstrukcijaID");
            if (this.KonstrukcijaID != -1)
                subElement.AppendChild(childElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.KonstrukcijaID)));
            childElement.AppendChild(subElement);
            #endregion KonstrukcijaID to xml
                                                                                                                                                            
            #region SifraKonstrukcije to xml
            subElement = childElement.OwnerDocument.CreateElement("SifraKonstrukcije");
            // String fields always get a text node, even an empty one, so on import such a child
            // is not IsEmpty and its InnerText is read.
            subElement.AppendChild(childElement.OwnerDocument.CreateTextNode(this.SifraKonstrukcije));
            childElement.AppendChild(subElement);
            #endregion SifraKonstrukcije to xml
                                                                                                                                                            
            #region TipKonstrukcijeID to xml
            subElement = childElement.OwnerDocument.CreateElement("TipKonstrukcijeID");
            if (this.TipKonstrukcijeID != -1)
                subElement.AppendChild(childElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.TipKonstrukcijeID)));
            childElement.AppendChild(subElement);
            #endregion TipKonstrukcijeID to xml
                                                                                                                                                            
            #region VrstaKonstrukcije to xml
            subElement = childElement.OwnerDocument.CreateElement("VrstaKonstrukcije");
            subElement.AppendChild(childElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.VrstaKonstrukcije)));
            childElement.AppendChild(subElement);
            #endregion VrstaKonstrukcije to xml
                                                                                                                                                            
            #region NazivKonstrukcije to xml
            subElement = childElement.OwnerDocument.CreateElement("NazivKonstrukcije");
            subElement.AppendChild(childElement.OwnerDocument.CreateTextNode(this.NazivKonstrukcije));
            childElement.AppendChild(subElement);
            #endregion NazivKonstrukcije to xml
                                                                                                                                                            
            #region SifraElementa to xml
            subElement = childElement.OwnerDocument.CreateElement("SifraElementa");
            subElement.AppendChild(childElement.OwnerDocument.CreateTextNode(this.SifraElementa));
            childElement.AppendChild(subElement);
            #endregion SifraElementa to xml
                                                                                                                                                            
            #region OpisElementa to xml
            subElement = childElement.OwnerDocument.CreateElement("OpisElementa");
            subElement.AppendChild(childElement.OwnerDocument.CreateTextNode(this.OpisElementa));
            childElement.AppendChild(subElement);
            #endregion OpisElementa to xml
                                                                                                                                                            
            #region Povrsina to xml
            subElement = childElement.OwnerDocument.CreateElement("Povrsina");
            subElement.AppendChild(childElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Povrsina)));
            childElement.AppendChild(subElement);
            #endregion Povrsina to xml
                                                                                                                                                            
            #region UsmeritevID to xml
            subElement = childElement.OwnerDocument.CreateElement("UsmeritevID");
            subElement.AppendChild(childElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.UsmeritevID)));
            childElement.AppendChild(subElement);
            #endregion UsmeritevID to xml
                                                                                                                                                            
            #region Naklon to xml
            subElement = childElement.OwnerDocument.CreateElement("Naklon");
            subElement.AppendChild(childElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Naklon)));
            childElement.AppendChild(subElement);
            #endregion Naklon to xml
                                                                                                                                                            
            #region OknoVrata to xml
            subElement = childElement.OwnerDocument.CreateElement("OknoVrata");
            subElement.AppendChild(childElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.OknoVrata)));
            childElement.AppendChild(subElement);
            #endregion OknoVrata to xml
                                                                                                                                                            
            #region NapakaID to xml
            subElement = childElement.OwnerDocument.CreateElement("NapakaID");
            if (this.NapakaID != -1)
                subElement.AppendChild(childElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.NapakaID)));
            childElement.AppendChild(subElement);
            #endregion NapakaID to xml
                                                                                                                                                            
            #region HD to xml
            subElement = childElement.OwnerDocument.CreateElement("HD");
            subElement.AppendChild(childElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.HD)));
            childElement.AppendChild(subElement);
            #endregion HD to xml
                                                                                                                                                            
            #region Hg to xml
            subElement = childElement.OwnerDocument.CreateElement("Hg");
            subElement.AppendChild(childElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Hg)));
            childElement.AppendChild(subElement);
            #endregion Hg to xml
                                                                                                                                                            
            #region HU to xml
            subElement = childElement.OwnerDocument.CreateElement("HU");
            subElement.AppendChild(childElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.HU)));
            childElement.AppendChild(subElement);
            #endregion HU to xml
                                                                                                                                                            
            #region HA to xml
            subElement = childElement.OwnerDocument.CreateElement("HA");
            subElement.AppendChild(childElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.HA)));
            childElement.AppendChild(subElement);
            #endregion HA to xml
                                                                                                                                                            
            #region Htradj to xml
            subElement = childElement.OwnerDocument.CreateElement("Htradj");
            subElement.AppendChild(childElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Htradj)));
            childElement.AppendChild(subElement);
            #endregion Htradj to xml
                                                                                                                                                            
            #region Fisol to xml
            subElement = childElement.OwnerDocument.CreateElement("Fisol");
            subElement.AppendChild(childElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Fisol)));
            childElement.AppendChild(subElement);
            #endregion Fisol to xml
                                                                                                                                                            
            #region As to xml
            subElement = childElement.OwnerDocument.CreateElement("As");
            subElement.AppendChild(childElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.As)));
            childElement.AppendChild(subElement);
            #endregion As to xml
            
            #region SkupenOpis to xml
            // InternalImportFromXML reads neither SkupenOpis nor ProjektID, ConaID, ElementTip or
            // TipKonstrukcijeID. Those values keep whatever this object already holds.
            subElement = childElement.OwnerDocument.CreateElement("SkupenOpis");
            subElement.AppendChild(childElement.OwnerDocument.CreateTextNode(this.SkupenOpis));
            childElement.AppendChild(subElement);
            #endregion SkupenOpis to xml
                                    
            #region OrderID to xml
            subElement = childElement.OwnerDocument.CreateElement("OrderID");
            subElement.AppendChild(childElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.OrderID)));
            childElement.AppendChild(subElement);
            #endregion OrderID to xml
                        
            #region Cm to xml
            subElement = childElement.OwnerDocument.CreateElement("Cm");
            subElement.AppendChild(childElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Cm)));
            childElement.AppendChild(subElement);
            #endregion Cm to xml
        
            parentElement.AppendChild(childElement);
        }

        /// <summary>
        /// Reads the children written by InternalExportToXML into an object that already has its
        /// own ElementID and Cona. Fields are assigned directly, so Modified, konstrukcija and the
        /// UporabljenaV lists are not updated here. Optional children that are missing or empty
        /// fall back to the same defaults as InternalLoadFromRow.
        /// </summary>
        protected override void InternalImportFromXML(XmlElement element, XMLImportHelper importHelper)
        {
            // AUX VARS
            XmlElement subElement = null;    // To be used within IF-Blocks

            #region ElementID from xml
            // ElementID and KonstrukcijaID are read without a null check. An element without them
            // makes XmlConvert or the cast throw. An empty KonstrukcijaID, as written for -1, is read as -1.
            subElement = (XmlElement)element.SelectSingleNode("ElementID");
            // Registers the pair of the exported ElementID and this object's current ElementID
            // with importHelper.
            if (!String.IsNullOrEmpty(subElement.InnerText))
                importHelper.AddElementIDMapping(XmlConvert.ToInt32(subElement.InnerText), this.ElementID);
            #endregion ElementID from xml

            #region KonstrukcijaID from xml
            subElement = (XmlElement)element.SelectSingleNode("KonstrukcijaID");
            // A non-empty ID is translated by importHelper.GetNewKonstrukcijaID, so this step
            // relies on the helper already holding a mapping for that construction ID.
            if (String.IsNullOrEmpty(subElement.InnerText))
                this.konstrukcijaID = -1;
            else
                this.konstrukcijaID = importHelper.GetNewKonstrukcijaID(XmlConvert.ToInt32(subElement.InnerText));
            #endregion KonstrukcijaID from xml
            
            #region SifraKonstrukcije from xml
            subElement = (XmlElement)element.SelectSingleNode("SifraKonstrukcije");
            // A missing child and a child in short empty form both give the default. A child with
            // an empty text node yields an empty InnerText, which for strings gives the same
            // result.
            if (subElement == null)
                this.sifraKonstrukcije = String.Empty;
            else
                if (subElement.IsEmpty)
                    this.sifraKonstrukcije = String.Empty;
                else
                    this.sifraKonstrukcije = subElement.InnerText;
            #endregion SifraKonstrukcije from xml

            #region VrstaKonstrukcije from xml
            subElement = (XmlElement)element.SelectSingleNode("VrstaKonstrukcije");
            // For numeric fields, a child written as an open and close tag with nothing between is
            // not IsEmpty, so XmlConvert.ToInt32 receives an empty string and throws a
            // FormatException.
            if (subElement == null)
                this.vrstaKonstrukcije = 0;
            else
                if (subElement.IsEmpty)
                    this.vrstaKonstrukcije = 0;
                else
                    this.vrstaKonstrukcije = XmlConvert.ToInt32(subElement.InnerText);
            #endregion VrstaKonstrukcije from xml
            
            #region NazivKonstrukcije from xml
            subElement = (XmlElement)element.SelectSingleNode("NazivKonstrukcije");
            if (subElement == null)
                this.nazivKonstrukcije = String.Empty;
            else
                if (subElement.IsEmpty)
                    this.nazivKonstrukcije = String.Empty;
                else
                    this.nazivKonstrukcije = subElement.InnerText;
            #endregion NazivKonstrukcije from xml
            
            #region SifraElementa from xml
            subElement = (XmlElement)element.SelectSingleNode("SifraElementa");
            if (subElement == null)
                this.sifraElementa = String.Empty;
            else
                if (subElement.IsEmpty)
                    this.sifraElementa = String.Empty;
                else
                    this.sifraElementa = subElement.InnerText;
            #endregion SifraElementa from xml
            
            #region OpisElementa from xml
            subElement = (XmlElement)element.SelectSingleNode("OpisElementa");
            if (subElement == null)
                this.opisElementa = String.Empty;
            else
                if (subElement.IsEmpty)
                    this.opisElementa = String.Empty;
                else
                    this.opisElementa = subElement.InnerText;
            #endregion OpisElementa from xml

            // SkupenOpis here combines the SifraElementa just read with the description of
            // whichever Konstrukcija object is currently held, since only the construction ID
            // field was replaced above.
            importHelper.AddLogMessage("Uvažanje ovoja stavbe: " + this.SkupenOpis);

            #region Povrsina from xml
            subElement = (XmlElement)element.SelectSingleNode("Povrsina");
            if (subElement == null)
                this.povrsina = 0;
            else
                if (subElement.IsEmpty)
                    this.povrsina = 0;
                else
                    this.povrsina = XmlConvert.ToDouble(subElement.InnerText);
            #endregion Povrsina from xml
            
            #region UsmeritevID from xml
            subElement = (XmlElement)element.SelectSingleNode("UsmeritevID");
            // XmlConvert.ToByte rejects values outside 0 to 255, for example "300" throws an
            // OverflowException.
            if (subElement == null)
                this.usmeritevID = 1;
            else
                if (subElement.IsEmpty)
                    this.usmeritevID = 1;
                else
                    this.usmeritevID = XmlConvert.ToByte(subElement.InnerText);
            #endregion UsmeritevID from xml
            
            #region Naklon from xml
            subElement = (XmlElement)element.SelectSingleNode("Naklon");
            if (subElement == null)
                this.naklon = 0;
            else
                if (subElement.IsEmpty)
                    this.naklon = 0;
                else
                    this.naklon = XmlConvert.ToDouble(subElement.InnerText);
            #endregion Naklon from xml
            
            #region OknoVrata from xml
            subElement = (XmlElement)element.SelectSingleNode("OknoVrata");
            // XmlConvert.ToBoolean accepts "true", "false", "1" and "0", which covers the "true"
            // and "false" that export writes.
            if (subElement == null)
                this.oknoVrata = false;
            else
                if (subElement.IsEmpty)
                    this.oknoVrata = false;
                else
                    this.oknoVrata = XmlConvert.ToBoolean(subElement.InnerText);
            #endregion OknoVrata from xml
            
            #region NapakaID from xml
            subElement = (XmlElement)element.SelectSingleNode("NapakaID");
            // A NapakaID exported as -1 has no text, so it comes back here as 1, the same default
            // as a null column.
            if (subElement == null)
                this.napakaID = 1;
            else
                if (subElement.IsEmpty)
                    this.napakaID = 1;
                else
                    this.napakaID = XmlConvert.ToInt32(subElement.InnerText);
            #endregion NapakaID from xml
            
            #region HD from xml
            subElement = (XmlElement)element.SelectSingleNode("HD");
            if (subElement == null)
                this.hD = 0;
            else
                if (subElement.IsEmpty)
                    this.hD = 0;
                else
                    this.hD = XmlConvert.ToDouble(subElement.InnerText);
            #endregion HD from xml
            
            #region Hg from xml
            subElement = (XmlElement)element.SelectSingleNode("Hg");
            if (subElement == null)
                this.hg = 0;
            else
                if (subElement.IsEmpty)
                    this.hg = 0;
                else
                    this.hg = XmlConvert.ToDouble(subElement.InnerText);
            #endregion Hg from xml
            
            #region HU from xml
            subElement = (XmlElement)element.SelectSingleNode("HU");
            if (subElement == null)
                this.hU = 0;
            else
                if (subElement.IsEmpty)
                    this.hU = 0;
                else
                    this.hU = XmlConvert.ToDouble(subElement.InnerText);
            #endregion HU from xml
            
            #region HA from xml
            subElement = (XmlElement)element.SelectSingleNode("HA");
            if (subElement == null)
                this.hA = 0;
            else
                if (subElement.IsEmpty)
                    this.hA = 0;
                else
                    this.hA = XmlConvert.ToDouble(subElement.InnerText);
            #endregion HA from xml
            
            #region Htradj from xml
            subElement = (XmlElement)element.SelectSingleNode("Htradj");
            if (subElement == null)
                this.htradj = 0;
            else
                if (subElement.IsEmpty)
                    this.htradj = 0;
                else
                    this.htradj = XmlConvert.ToDouble(subElement.InnerText);
            #endregion Htradj from xml
            
            #region Fisol from xml
            subElement = (XmlElement)element.SelectSingleNode("Fisol");
            if (subElement == null)
                this.fisol = 0;
            else
                if (subElement.IsEmpty)
                    this.fisol = 0;
                else
                    this.fisol = XmlConvert.ToDouble(subElement.InnerText);
            #endregion Fisol from xml
            
            #region As from xml
            subElement = (XmlElement)element.SelectSingleNode("As");
            if (subElement == null)
                this._as = 0;
            else
                if (subElement.IsEmpty)
                    this._as = 0;
                else
                    this._as = XmlConvert.ToDouble(subElement.InnerText);
            #endregion As from xml

            #region OrderID from xml
            subElement = (XmlElement)element.SelectSingleNode("OrderID");
            // As on load, a missing or empty OrderID takes the zone's next number from
            // Cona.OvojStavbeNextOrderID.
            if (subElement == null)
                this.orderID = this.Cona.OvojStavbeNextOrderID();
            else
                if (subElement.IsEmpty)
                    this.orderID = this.Cona.OvojStavbeNextOrderID();
                else
                    this.orderID = XmlConvert.ToInt32(subElement.InnerText);
            #endregion OrderID from xml
            
            #region Cm from xml
            subElement = (XmlElement)element.SelectSingleNode("Cm");
            // Cm is read last. Like the other results, it is taken as stored and not recomputed
            // until Izracunaj runs.
            if (subElement == null)
                this.cm = 0;
            else
                if (subElement.IsEmpty)
                    this.cm = 0;
                else
                    this.cm = XmlConvert.ToDouble(subElement.InnerText);
            #endregion Cm from xml

        }
    }
}
