/*
 * Models a zone element whose heat-transfer coefficient is derived from an area, a perimeter, a
 * soil type's conductivity and surface resistances, and moves the element's data between a typed
 * dataset row, XML and this object. Values enter through InternalLoadFromRow or
 * InternalImportFromXML, change through property setters that assign Modified, and go back out
 * through InternalSaveToRow or InternalExportToXML, with the same defaults in each direction.
 * Izracunaj reads A, P, W, Rf, Psig and VrstaTalID and writes BCrtica, dt, U, HD and Htradj,
 * recording an error code on the project when the inputs can't be used. Two construction
 * references are resolved from their IDs by InitUsedObjects or by the ID setters, which also keep
 * each construction's UporabljenaV list in step with this element.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using System.Collections.Generic;

using Telnolio.DataSets;

namespace Telnolio.ProjektObjects.ConaObjects
{
    /// <summary>
    /// Each instance wraps one TlaNaTerenuRow and belongs to the Cona passed to the base
    /// constructor; Projekt, Cona, Modified, NapakaID and napakaID used below are inherited.
    /// </summary>
    public class TlaNaTerenu : ElementCone
    {
        /// <summary>
        /// Backing row: InternalLoadFromRow reads it, InternalSaveToRow writes it, and ReloadID
        /// reads ElementID from it again.
        /// </summary>
        private ProjektDataSet.TlaNaTerenuRow tlaNaTerenuRow;

        /// <summary>
        /// Construction objects for the W and Rf IDs. They stay null until InitUsedObjects or an ID
        /// setter looks them up, and they are also null when that lookup returns nothing.
        /// </summary>
        private Konstrukcija wKonstrukcija;
        private Konstrukcija rfKonstrukcija;

        /// <summary>
        /// A value of -1 means no construction. A null row column or a missing or empty XML child
        /// loads as -1, and -1 is saved back as a null column or an empty XML element.
        /// </summary>
        private Int32 wKonstrukcijaID;
        private Int32 rfKonstrukcijaID;

        private Int32 elementID;

        private Int32 projektID;
        private Int32 conaID;
        private Int32 elementTip;
        private String sifraElementa;
        private String opisElementa;

        private Double hD;
        private Double hg;
        private Double hU;
        private Double hA;
        /// <summary>
        /// Sum of HD, Hg, HU and HA as left by the last Izracunaj call.
        /// </summary>
        private Double htradj;

        private Int32 vrstaTalID;
        private Double a;
        private Double p;
        private Double bCrtica;
        private Double w;
        private Double rf;
        private Double _dt;
        private Double psig;
        private Double u;

        public ProjektDataSet.TlaNaTerenuRow TlaNaTerenuRow
        {
            get { return (tlaNaTerenuRow); }
            set { tlaNaTerenuRow = value; }
        }

        /// <summary>
        /// Only the row and zone are stored here. The construction references start as null and are
        /// resolved later from the loaded IDs, so callers need InitUsedObjects before WKonstrukcija
        /// or RfKonstrukcija return anything.
        /// </summary>
        public TlaNaTerenu(ProjektDataSet.TlaNaTerenuRow tlaNaTerenuRow, Cona cona)
            : base(cona)
        {
            this.tlaNaTerenuRow = tlaNaTerenuRow;

            wKonstrukcija = null;
            rfKonstrukcija = null;

            LoadFromRow();
        }

        /// <summary>
        /// Refreshes the three IDs from the row and the owning zone and project. The fields are
        /// written directly, so Modified is not touched.
        /// </summary>
        public override void ReloadID()
        {
            elementID = TlaNaTerenuRow.ElementID;
            conaID = Cona.ConaID;
      	    projektID = Cona.Projekt.ProjektID;
        }

        public Konstrukcija WKonstrukcija
        {
            get { return (wKonstrukcija); }
        }

        public Konstrukcija RfKonstrukcija
        {
            get { return (rfKonstrukcija); }
        }

        /// <summary>
        /// Looks up both constructions by their stored IDs and adds this element to each found
        /// construction's UporabljenaV list. Calling it twice without a matching removal adds this
        /// element to the same list twice.
        /// </summary>
        public override void   InitUsedObjects()
        {
            base.InitUsedObjects();

            wKonstrukcija = Projekt.DobiKonstrukcijo(WKonstrukcijaID);

            // The cast requires the returned object to be a KonstrukcijaProjekta; any other
            // Konstrukcija type would throw InvalidCastException here.
            if (WKonstrukcija != null)
            {
                ((KonstrukcijaProjekta)WKonstrukcija).UporabljenaV.Add(this);
            }

            rfKonstrukcija = Projekt.DobiKonstrukcijo(RfKonstrukcijaID);

            if (RfKonstrukcija != null)
            {
                ((KonstrukcijaProjekta)RfKonstrukcija).UporabljenaV.Add(this);
            }
        }

        /// <summary>
        /// Joins code and description with " - ", so code "T1" and description "Floor" give "T1 -
        /// Floor"; with an empty code the result starts with " - ".
        /// </summary>
        public override String SkupenOpis
        {
            get { return (SifraElementa + " - " + OpisElementa); }
        }


        /// <summary>
        /// Computes U, HD and Htradj from the stored inputs, returning true on success. On a
        /// rejected input it records an error code against this element on the project and returns
        /// false; any exception is shown in a message box and also yields false.
        /// </summary>
        public override Boolean Izracunaj()
        {
            try
            {
                // Set first, so the project is marked for recalculation even when this method
                // returns false.
                Projekt.PreracunajProjekt = true;
                /*
                 * brisanje starih napak
                 */
                Projekt.BrisiNapakeElementaCone(this);

                // Results are zeroed and NapakaID set to 100000 before any checks. If an exception
                // is thrown after this point, NapakaID stays at 100000 and the results stay at
                // zero.
                NapakaID = 100000;
                Htradj = 0;
                HD = 0;
                Hg = 0;
                HU = 0;
                HA = 0;

                // P is the divisor in the BCrtica formula below, so zero is rejected with error
                // 502 before dividing.
                if (P == 0)
                {
                    NapakaID = 502;

                    Projekt.DodajNapakoElementaCone(this, NapakaID, Cona);
                    return (false);
                }


                // BCrtica = A / (P / 2). With A = 100 and P = 40, BCrtica = 100 / 20 = 5.
                BCrtica = A / (0.5 * P);

                SifrantiDataSet.VrsteTalRow vrsteTalRow = Cona.SifrantiDataSet.VrsteTal.FindByVrstaTalID(VrstaTalID);
                // The heat-flow direction row is always looked up by the fixed ID 3; only its Rsi
                // and Rse values are used.
                SifrantiDataSet.SmeriToplotnegaTokaRow smeriToplotnegaTokaRow = Cona.SifrantiDataSet.SmeriToplotnegaToka.FindBySmerToplotnegaTokaID(3);

                // W is divided by 100 and added to conductivity times the summed resistances. With
                // W = 30, conductivity 2.0 and Rsi + Rf + Rse = 0.2, dt = 0.3 + 0.4 = 0.7.
                _dt = W / 100 + vrsteTalRow.ToplotnaPrevodnost * (smeriToplotnegaTokaRow.Rsi + Rf + smeriToplotnegaTokaRow.Rse);

                // The formula depends on whether dt is below BCrtica. With dt = 0.7 and BCrtica =
                // 5 the logarithmic formula is used; with BCrtica = 0.5 the linear formula is used
                // instead.
                if (dt < BCrtica)
                {
                    // A zero dt would divide by zero inside the logarithm argument, so it is
                    // rejected with error 507. Only this branch needs the check, because in the
                    // else branch dt is at least BCrtica.
                    if (dt == 0)
                    {
                        NapakaID = 507;

                        Projekt.DodajNapakoElementaCone(this, NapakaID, Cona);
                        return (false);
                    }
                    else
                    {
                        // With conductivity 2.0, BCrtica = 5 and dt = 0.7: 4 / (15.708 + 0.7) ≈
                        // 0.2438, times ln(22.44 + 1) ≈ 3.154, gives U ≈ 0.77.
                        U = 2 * vrsteTalRow.ToplotnaPrevodnost / (Math.PI * BCrtica + dt) * Math.Log(Math.PI * BCrtica / dt + 1);
                    }
                }
                else
                {
                    // With conductivity 2.0, BCrtica = 0.5 and dt = 0.7: U = 2 / (0.2285 + 0.7) ≈
                    // 2.15.
                    U = vrsteTalRow.ToplotnaPrevodnost / (0.457 * BCrtica + dt);
                }

                // The area term is added to a perimeter term. With A = 100, U = 0.77, P = 40 and
                // Psig = 0.1, HD = 77 + 4 = 81.
                HD = A * U + P * Psig;

                // Hg, HU and HA were zeroed above and are not set again, so Htradj ends up equal
                // to HD.
                Htradj = HD + Hg + HU + HA;

                // Zero marks a successful calculation, replacing the 100000 set at the start.
                NapakaID = 0;
                return (true);
            }
            catch (Exception e)
            {
                /*
                 * pri izracunu je prislo do napake
                 *   - izrisi najdeno napako
                 */
                MessageBox.Show(String.Format("Napaka pri izračunu tal na terenu, cona: {0}, element: {1}:\n{2}", Cona.SkupenOpis, SkupenOpis, e), "Izračun", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The message shows zone, element and the exception text; NapakaID keeps whatever
                // value it had when the exception was thrown.
                return (false);
            }
        }

        /// <summary>
        /// Changing the ID moves this element's registration from the old construction to the new
        /// one. Setting the same ID skips the lookup, so the element is never added twice to one
        /// list.
        /// </summary>
        public Int32 WKonstrukcijaID
        {
            get { return (wKonstrukcijaID); }
            set
            {
                Boolean changed = (wKonstrukcijaID != value);
                // As in every setter in this class, Modified receives the comparison result rather
                // than being set only when the value differs.
                Modified = changed;

                // Removal must use the old reference, before wKonstrukcija is replaced below;
                // otherwise the previous construction would keep listing this element.
                if ((changed) && (WKonstrukcija != null))
                {
                    ((KonstrukcijaProjekta)WKonstrukcija).UporabljenaV.Remove(this);
                }

                wKonstrukcijaID = value;

                if (!changed)
                {
                    return;
                }

                /*
                 * najbi nasli novo konstrukcijo
                 */
                wKonstrukcija = Projekt.DobiKonstrukcijo(wKonstrukcijaID);

                if (WKonstrukcija != null)
                {
                    ((KonstrukcijaProjekta)WKonstrukcija).UporabljenaV.Add(this);
                }
            }
        }

        /// <summary>
        /// Same steps as WKonstrukcijaID, applied to the Rf construction and its UporabljenaV list.
        /// </summary>
        public Int32 RfKonstrukcijaID
        {
            get { return (rfKonstrukcijaID); }
            set
            {
                Boolean changed = (rfKonstrukcijaID != value);
                Modified = changed;

                if ((changed) && (RfKonstrukcija != null))
                {
                    ((KonstrukcijaProjekta)RfKonstrukcija).UporabljenaV.Remove(this);
                }

                rfKonstrukcijaID = value;

                if (!changed)
                {
                    return;
                }

                /*
                 * najbi nasli novo konstrukcijo
                 */
                rfKonstrukcija = Projekt.DobiKonstrukcijo(rfKonstrukcijaID);

                if ((changed) && (RfKonstrukcija != null))
                {
                    ((KonstrukcijaProjekta)RfKonstrukcija).UporabljenaV.Add(this);
                }
            }
        }

        /// <summary>
        /// Reads the soil type's description from the code-list dataset; an unknown VrstaTalID
        /// makes the lookup return null and this getter throw.
        /// </summary>
        public String VrstaTalOpis
        {
            get { return (SifrantiDataSet.VrsteTal.FindByVrstaTalID(VrstaTalID).VrstaTal); }
        }

        public Int32 ElementID
        {
            get { return (elementID); }
            set
            {
                Modified = (elementID != value);
                elementID = value;
            }
        }

        public Int32 ProjektID
        {
            get { return (projektID); }
            set
            {
                Modified = (projektID != value);
                projektID = value;
            }
        }

        public Int32 ConaID
        {
            get { return (conaID); }
            set
            {
                Modified = (conaID != value);
                conaID = value;
            }
        }

        public Int32 ElementTip
        {
            get { return (elementTip); }
            set
            {
                Modified = (elementTip != value);
                elementTip = value;
            }
        }

        public String SifraElementa
        {
            get { return (sifraElementa); }
            set
            {
                Modified = (sifraElementa != value);
                sifraElementa = value;
            }
        }

        public String OpisElementa
        {
            get { return (opisElementa); }
            set
            {
                Modified = (opisElementa != value);
                opisElementa = value;
            }
        }

        public Double HD
        {
            get { return (hD); }
            set
            {
                Modified = (hD != value);
                hD = value;
            }
        }

        public Double Hg
        {
            get { return (hg); }
            set
            {
                Modified = (hg != value);
                hg = value;
            }
        }

        public Double HU
        {
            get { return (hU); }
            set
            {
                Modified = (hU != value);
                hU = value;
            }
        }

        public Double HA
        {
            get { return (hA); }
            set
            {
                Modified = (hA != value);
                hA = value;
            }
        }

        public Double Htradj
        {
            get { return (htradj); }
            set
            {
                Modified = (htradj != value);
                htradj = value;
            }
        }

        public Int32 VrstaTalID
        {
            get { return (vrstaTalID); }
            set
            {
                Modified = (vrstaTalID != value);
                vrstaTalID = value;
            }
        }

        public Double A
        {
            get { return (a); }
            set
            {
                Modified = (a != value);
                a = value;
            }
        }

        public Double P
        {
            get { return (p); }
            set
            {
                Modified = (p != value);
                p = value;
            }
        }

        /// <summary>
        /// Overwritten by each Izracunaj run from A and P, so a value set here only lasts until the
        /// next calculation.
        /// </summary>
        public Double BCrtica
        {
            get { return (bCrtica); }
            set
            {
                Modified = (bCrtica != value);
                bCrtica = value;
            }
        }

        public Double W
        {
            get { return (w); }
            set
            {
                Modified = (w != value);
                w = value;
            }
        }

        public Double Rf
        {
            get { return (rf); }
            set
            {
                Modified = (rf != value);
                rf = value;
            }
        }

        /// <summary>
        /// Also derived by Izracunaj from W, the soil conductivity and the resistances; a directly
        /// set value is replaced on the next run.
        /// </summary>
        public Double dt
        {
            get { return (_dt); }
            set
            {
                Modified = (dt != value);
                _dt = value;
            }
        }

        public Double Psig
        {
            get { return (psig); }
            set
            {
                Modified = (psig != value);
                psig = value;
            }
        }

        /// <summary>
        /// Result of Izracunaj, which writes it through this setter and then uses it for HD.
        /// </summary>
        public Double U
        {
            get { return (u); }
            set
            {
                Modified = (u != value);
                u = value;
            }
        }

        /// <summary>
        /// Copies every column into the fields without going through the setters, so loading does
        /// not assign Modified. Each nullable column gets a fixed default: 1 for the project, zone,
        /// error and soil-type IDs, -1 for construction IDs, 0 for numbers and an empty string for
        /// text.
        /// </summary>
        protected override void InternalLoadFromRow()
        {
            // ElementID has no null check, so the row must always carry it.
            elementID = tlaNaTerenuRow.ElementID;

            // A null project ID defaults to 1, as do the zone, error and soil-type IDs below.
            if (tlaNaTerenuRow.IsProjektIDNull())
            {
                projektID = 1;
            }
            else
            {
                projektID = tlaNaTerenuRow.ProjektID;
            }

            if (tlaNaTerenuRow.IsConaIDNull())
            {
                conaID = 1;
            }
            else
            {
                conaID = tlaNaTerenuRow.ConaID;
            }

            if (tlaNaTerenuRow.IsElementTipNull())
            {
                elementTip = 0;
            }
            else
            {
                elementTip = tlaNaTerenuRow.ElementTip;
            }

            if (tlaNaTerenuRow.IsSifraElementaNull())
            {
                sifraElementa = string.Empty;
            }
            else
            {
                sifraElementa = tlaNaTerenuRow.SifraElementa;
            }

            if (tlaNaTerenuRow.IsOpisElementaNull())
            {
                opisElementa = string.Empty;
            }
            else
            {
                opisElementa = tlaNaTerenuRow.OpisElementa;
            }

            if (tlaNaTerenuRow.IsNapakaIDNull())
            {
                napakaID = 1;
            }
            else
            {
                napakaID = tlaNaTerenuRow.NapakaID;
            }

            if (tlaNaTerenuRow.IsHDNull())
            {
                hD = 0;
            }
            else
            {
                hD = tlaNaTerenuRow.HD;
            }

            if (tlaNaTerenuRow.IsHgNull())
            {
                hg = 0;
            }
            else
            {
                hg = tlaNaTerenuRow.Hg;
            }

            if (tlaNaTerenuRow.IsHUNull())
            {
                hU = 0;
            }
            else
            {
                hU = tlaNaTerenuRow.HU;
            }

            if (tlaNaTerenuRow.IsHANull())
            {
                hA = 0;
            }
            else
            {
                hA = tlaNaTerenuRow.HA;
            }

            if (tlaNaTerenuRow.IsHtradjNull())
            {
                htradj = 0;
            }
            else
            {
                htradj = tlaNaTerenuRow.Htradj;
            }

            if (tlaNaTerenuRow.IsVrstaTalIDNull())
            {
                vrstaTalID = 1;
            }
            else
            {
                vrstaTalID = tlaNaTerenuRow.VrstaTalID;
            }

            if (tlaNaTerenuRow.IsANull())
            {
                a = 0;
            }
            else
            {
                a = tlaNaTerenuRow.A;
            }

            if (tlaNaTerenuRow.IsPNull())
            {
                p = 0;
            }
            else
            {
                p = tlaNaTerenuRow.P;
            }

            if (tlaNaTerenuRow.IsBCrticaNull())
            {
                bCrtica = 0;
            }
            else
            {
                bCrtica = tlaNaTerenuRow.BCrtica;
            }

            if (tlaNaTerenuRow.IsWNull())
            {
                w = 0;
            }
            else
            {
                w = tlaNaTerenuRow.W;
            }

            // A null construction ID maps to -1, which InternalSaveToRow turns back into null, so
            // a load and save round trip keeps the column null.
            if (tlaNaTerenuRow.IsWKonstrukcijaIDNull())
            {
                wKonstrukcijaID = -1;
            }
            else
            {
                wKonstrukcijaID = tlaNaTerenuRow.WKonstrukcijaID;
            }

            if (tlaNaTerenuRow.IsRfNull())
            {
                rf = 0;
            }
            else
            {
                rf = tlaNaTerenuRow.Rf;
            }

            if (tlaNaTerenuRow.IsRfKonstrukcijaIDNull())
            {
                rfKonstrukcijaID = -1;
            }
            else
            {
                rfKonstrukcijaID = tlaNaTerenuRow.RfKonstrukcijaID;
            }

            if (tlaNaTerenuRow.IsdtNull())
            {
                _dt = 0;
            }
            else
            {
                _dt = tlaNaTerenuRow.dt;
            }

            if (tlaNaTerenuRow.IsPsigNull())
            {
                psig = 0;
            }
            else
            {
                psig = tlaNaTerenuRow.Psig;
            }

            if (tlaNaTerenuRow.IsUNull())
            {
                u = 0;
            }
            else
            {
                u = tlaNaTerenuRow.U;
            }
        }

        /// <summary>
        /// Writes the fields back in the opposite direction from InternalLoadFromRow. ElementID is
        /// not written here; it is only read from the row.
        /// </summary>
        protected override void InternalSaveToRow()
        {
            tlaNaTerenuRow.ProjektID = projektID;
            tlaNaTerenuRow.ConaID = conaID;

            tlaNaTerenuRow.ElementTip = elementTip;
            tlaNaTerenuRow.SifraElementa = sifraElementa;
            tlaNaTerenuRow.OpisElementa = opisElementa;

            tlaNaTerenuRow.NapakaID = napakaID;

            tlaNaTerenuRow.HD = hD;
            tlaNaTerenuRow.Hg = hg;
            tlaNaTerenuRow.HU = hU;
            tlaNaTerenuRow.HA = hA;
            tlaNaTerenuRow.Htradj = htradj;

            tlaNaTerenuRow.VrstaTalID = vrstaTalID;

            tlaNaTerenuRow.A = a;
            tlaNaTerenuRow.P = p;
            tlaNaTerenuRow.BCrtica = bCrtica;

            tlaNaTerenuRow.W = w;

            // -1 is stored as a database null rather than as the number, matching how
            // InternalLoadFromRow reads it.
            if (wKonstrukcijaID == -1)
            {
                tlaNaTerenuRow.SetWKonstrukcijaIDNull();
            }
            else
            {
                tlaNaTerenuRow.WKonstrukcijaID = wKonstrukcijaID;
            }

            tlaNaTerenuRow.Rf = rf;

            if (rfKonstrukcijaID == -1)
            {
                tlaNaTerenuRow.SetRfKonstrukcijaIDNull();
            }
            else
            {
                tlaNaTerenuRow.RfKonstrukcijaID = rfKonstrukcijaID;
            }

            tlaNaTerenuRow.dt = dt;
            tlaNaTerenuRow.Psig = psig;
            tlaNaTerenuRow.U = u;
        }

        protected override void InternalExportToXML(XmlElement parentElement)
        {
            XmlElement element = parentElement.OwnerDocument.CreateElement("TlaNaTerenu");

            XmlElement subElement = null;

            subElement = element.OwnerDocument.CreateElement("ElementID");
            // An ID of -1 gives an element with no content, which the importer sees as IsEmpty and
            // turns back into its default.
            if(ElementID != -1)
            {
  		subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(ElementID)));
			}
      element.AppendChild(subElement);

      subElement = element.OwnerDocument.CreateElement("ProjektID");
            if(ProjektID != -1)
            {
  		subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(ProjektID)));
			}
      element.AppendChild(subElement);

      subElement = element.OwnerDocument.CreateElement("ConaID");
            if(ConaID != -1)
            {
  		subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(ConaID)));
			}
      element.AppendChild(subElement);

      subElement = element.OwnerDocument.CreateElement("ElementTip");
        // Non-ID values always get a text node, even when they are zero or an empty string.
        subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(ElementTip)));
      element.AppendChild(subElement);

      subElement = element.OwnerDocument.CreateElement("SifraElementa");
        subElement.AppendChild(element.OwnerDocument.CreateTextNode(SifraElementa));
      element.AppendChild(subElement);

      subElement = element.OwnerDocument.CreateElement("OpisElementa");
        subElement.AppendChild(element.OwnerDocument.CreateTextNode(OpisElementa));
      element.AppendChild(subElement);

      subElement = element.OwnerDocument.CreateElement("NapakaID");
            if(NapakaID != -1)
            {
  		subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(NapakaID)));
			}
      element.AppendChild(subElement);

      subElement = element.OwnerDocument.CreateElement("HD");
        subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(HD)));
      element.AppendChild(subElement);

      subElement = element.OwnerDocument.CreateElement("Hg");
        subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(Hg)));
      element.AppendChild(subElement);

      subElement = element.OwnerDocument.CreateElement("HU");
        subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(HU)));
      element.AppendChild(subElement);

      subElement = element.OwnerDocument.CreateElement("HA");
        subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(HA)));
      element.AppendChild(subElement);

      subElement = element.OwnerDocument.CreateElement("Htradj");
        subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(Htradj)));
      element.AppendChild(subElement);

      subElement = element.OwnerDocument.CreateElement("VrstaTalID");
            if(VrstaTalID != -1)
            {
  		subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(VrstaTalID)));
			}
      element.AppendChild(subElement);

      subElement = element.OwnerDocument.CreateElement("A");
        subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(A)));
      element.AppendChild(subElement);

      subElement = element.OwnerDocument.CreateElement("P");
        subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(P)));
      element.AppendChild(subElement);

      subElement = element.OwnerDocument.CreateElement("BCrtica");
        subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(BCrtica)));
      element.AppendChild(subElement);

      subElement = element.OwnerDocument.CreateElement("W");
        subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(W)));
      element.AppendChild(subElement);

      subElement = element.OwnerDocument.CreateElement("WKonstrukcijaID");
            if(WKonstrukcijaID != -1)
            {
  		subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(WKonstrukcijaID)));
			}
      element.AppendChild(subElement);

      subElement = element.OwnerDocument.CreateElement("Rf");
        subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(Rf)));
      element.AppendChild(subElement);

      subElement = element.OwnerDocument.CreateElement("RfKonstrukcijaID");
            if(RfKonstrukcijaID != -1)
            {
  		subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(RfKonstrukcijaID)));
			}
      element.AppendChild(subElement);

      subElement = element.OwnerDocument.CreateElement("dt");
        subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(dt)));
      element.AppendChild(subElement);

      subElement = element.OwnerDocument.CreateElement("Psig");
        subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(Psig)));
      element.AppendChild(subElement);

      subElement = element.OwnerDocument.CreateElement("U");
        subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(U)));
      element.AppendChild(subElement);

      // The finished element is attached only after all children are added.
      parentElement.AppendChild(element);
        }

    /// <summary>
    /// Reads the children written by InternalExportToXML; a missing or empty child gets the same
    /// default as a null row column. ProjektID, ConaID and ElementTip are not read, so they keep
    /// their current values. Fields are written directly, bypassing the setters.
    /// </summary>
    protected override void InternalImportFromXML(XmlElement element, XMLImportHelper importHelper)
    {
            XmlElement subElement = null;

            // The exported element ID is not copied into this object. Instead it is mapped to this
            // element's current ElementID through importHelper, so other imported data can
            // translate the old ID.
            subElement = (XmlElement)element.SelectSingleNode("ElementID");
            if (!string.IsNullOrEmpty(subElement.InnerText))
            {
                importHelper.AddElementIDMapping(XmlConvert.ToInt32(subElement.InnerText), ElementID);
            }

            // An empty element and a missing one both give an empty string.
            subElement = (XmlElement)element.SelectSingleNode("SifraElementa");
            if (subElement != null)
            {
                if (subElement.IsEmpty)
                {
                   sifraElementa = string.Empty;
                }
                else
                {
                   sifraElementa = subElement.InnerText;
                }
            }
            else
            {
               sifraElementa = string.Empty;
            }

            subElement = (XmlElement)element.SelectSingleNode("OpisElementa");
            if (subElement != null)
            {
                if (subElement.IsEmpty)
                {
                   opisElementa = string.Empty;
                }
                else
                {
                   opisElementa = subElement.InnerText;
                }
            }
            else
            {
               opisElementa = string.Empty;
            }

            // Logged after the code and description are read, so SkupenOpis shows the imported
            // values.
            importHelper.AddLogMessage(String.Format("Uvažanje tal na terenu: {0}", SkupenOpis));

            // Defaults to 1 here, as in InternalLoadFromRow.
            subElement = (XmlElement)element.SelectSingleNode("NapakaID");
            if (subElement != null)
            {
                if (subElement.IsEmpty)
                {
                   napakaID = 1;
                }
                else
                {
                   napakaID = XmlConvert.ToInt32(subElement.InnerText);
                }
            }
            else
            {
               napakaID = 1;
            }

            subElement = (XmlElement)element.SelectSingleNode("HD");
            if (subElement != null)
            {
                if (subElement.IsEmpty)
                {
                   hD = 0;
                }
                else
                {
                   hD = XmlConvert.ToDouble(subElement.InnerText);
                }
            }
            else
            {
               hD = 0;
            }

            subElement = (XmlElement)element.SelectSingleNode("Hg");
            if (subElement != null)
            {
                if (subElement.IsEmpty)
                {
                   hg = 0;
                }
                else
                {
                   hg = XmlConvert.ToDouble(subElement.InnerText);
                }
            }
            else
            {
               hg = 0;
            }

            subElement = (XmlElement)element.SelectSingleNode("HU");
            if (subElement != null)
            {
                if (subElement.IsEmpty)
                {
                   hU = 0;
                }
                else
                {
                   hU = XmlConvert.ToDouble(subElement.InnerText);
                }
            }
            else
            {
               hU = 0;
            }

            subElement = (XmlElement)element.SelectSingleNode("HA");
            if (subElement != null)
            {
                if (subElement.IsEmpty)
                {
                   hA = 0;
                }
                else
                {
                   hA = XmlConvert.ToDouble(subElement.InnerText);
                }
            }
            else
            {
               hA = 0;
            }

            subElement = (XmlElement)element.SelectSingleNode("Htradj");
            if (subElement != null)
            {
                if (subElement.IsEmpty)
                {
                   htradj = 0;
                }
                else
                {
                   htradj = XmlConvert.ToDouble(subElement.InnerText);
                }
            }
            else
            {
               htradj = 0;
            }

            subElement = (XmlElement)element.SelectSingleNode("VrstaTalID");
            if (subElement != null)
            {
                if (subElement.IsEmpty)
                {
                   vrstaTalID = 1;
                }
                else
                {
                   vrstaTalID = XmlConvert.ToInt32(subElement.InnerText);
                }
            }
            else
            {
               vrstaTalID = 1;
            }

            subElement = (XmlElement)element.SelectSingleNode("A");
            if (subElement != null)
            {
                if (subElement.IsEmpty)
                {
                   a = 0;
                }
                else
                {
                   a = XmlConvert.ToDouble(subElement.InnerText);
                }
            }
            else
            {
               a = 0;
            }

            subElement = (XmlElement)element.SelectSingleNode("P");
            if (subElement != null)
            {
                if (subElement.IsEmpty)
                {
                   p = 0;
                }
                else
                {
                   p = XmlConvert.ToDouble(subElement.InnerText);
                }
            }
            else
            {
               p = 0;
            }

            subElement = (XmlElement)element.SelectSingleNode("BCrtica");
            if (subElement != null)
            {
                if (subElement.IsEmpty)
                {
                   bCrtica = 0;
                }
                else
                {
                   bCrtica = XmlConvert.ToDouble(subElement.InnerText);
                }
            }
            else
            {
               bCrtica = 0;
            }

            subElement = (XmlElement)element.SelectSingleNode("W");
            if (subElement != null)
            {
                if (subElement.IsEmpty)
                {
                   w = 0;
                }
                else
                {
                   w = XmlConvert.ToDouble(subElement.InnerText);
                }
            }
            else
            {
               w = 0;
            }

            // Only the field is set, not the WKonstrukcijaID setter, so no construction lookup or
            // UporabljenaV change happens until InitUsedObjects runs.
            subElement = (XmlElement)element.SelectSingleNode("WKonstrukcijaID");
            if (subElement != null)
            {
                if (subElement.IsEmpty)
                {
                   wKonstrukcijaID = -1;
                }
                else
                {
                   // The exported construction ID is translated through importHelper into the ID
                   // that construction got in this import.
                   wKonstrukcijaID = importHelper.GetNewKonstrukcijaID(XmlConvert.ToInt32(subElement.InnerText));
                }
            }
            else
            {
               wKonstrukcijaID = -1;
            }

            subElement = (XmlElement)element.SelectSingleNode("Rf");
            if (subElement != null)
            {
                if (subElement.IsEmpty)
                {
                   rf = 0;
                }
                else
                {
                   rf = XmlConvert.ToDouble(subElement.InnerText);
                }
            }
            else
            {
               rf = 0;
            }

            subElement = (XmlElement)element.SelectSingleNode("RfKonstrukcijaID");
            if (subElement != null)
            {
                if (subElement.IsEmpty)
                {
                   rfKonstrukcijaID = -1;
                }
                else
                {
                   // Translated the same way as the W construction ID.
                   rfKonstrukcijaID = importHelper.GetNewKonstrukcijaID(XmlConvert.ToInt32(subElement.InnerText));
                }
            }
            else
            {
               rfKonstrukcijaID = -1;
            }

            subElement = (XmlElement)element.SelectSingleNode("dt");
            if (subElement != null)
            {
                if (subElement.IsEmpty)
                {
                   _dt = 0;
                }
                else
                {
                   _dt = XmlConvert.ToDouble(subElement.InnerText);
                }
            }
            else
            {
               _dt = 0;
            }

            subElement = (XmlElement)element.SelectSingleNode("Psig");
            if (subElement != null)
            {
                if (subElement.IsEmpty)
                {
                   psig = 0;
                }
                else
                {
                   psig = XmlConvert.ToDouble(subElement.InnerText);
                }
            }
            else
            {
               psig = 0;
            }

            subElement = (XmlElement)element.SelectSingleNode("U");
            if (subElement != null)
            {
                if (subElement.IsEmpty)
                {
                   u = 0;
                }
                else
                {
                   // U is the last value read, matching its position as the last child written by
                   // InternalExportToXML.
                   u = XmlConvert.ToDouble(subElement.InnerText);
                }
            }
            else
            {
               u = 0;
            }
        }
    }
}
