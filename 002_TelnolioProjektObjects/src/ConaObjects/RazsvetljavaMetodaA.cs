/*
 * Estimates lighting energy for one zone element with a simple per-area method, and keeps one
 * child result for each month. The fields mirror a typed ProjektDataSet row. The constructor and
 * LoadFromRow read that row and build the monthly children from its related rows, while SaveToRow
 * writes the element first and then each child. PripraviMesecneRezultate rebuilds the monthly
 * children from the project's month list and saves them through the table adapter. Izracunaj fills
 * only the months already in MesecniRezultati and adds them into the element's Wlight, so with no
 * monthly rows the total stays 0. Export writes the fields plus a MesecniRezultati list, and
 * import restores only the descriptive and result fields.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using Telnolio.DataSets.ProjektDataSetTableAdapters;
using ElveRen;
using Telnolio.DataSets;
using Telnolio.Utils;

namespace Telnolio.ProjektObjects.ConaObjects
{
    #region RazsvetljavaMetodaA

    public class RazsvetljavaMetodaA: ElementCone
    {
        #region Spremenljivke

        // Podatki iz podatkovne baze
        private ProjektDataSet.RazsvetljavaMetodaARow razsvetljavaMetodaARow;
        
        // Podrejeni objekti
        private TormedexBindingList<RazsvetljavaMetodaAMesecniRezultat> mesecniRezultati;

        // Hranjeno v bazi
        private int elementID;
        private int projektID;
        private int conaID;
        private int elementTip;
        private string sifraElementa;
        private string opisElementa;
        /// <summary>
        /// Stored as an int and cast to TormedexUtils.TipRazsvetljaveMetodaA in Izracunaj. A null
        /// column loads as 0.
        /// </summary>
        private int tipRazsvetljaveMetodaA;
        /// <summary>
        /// Total of the monthly Wlight values from the last Izracunaj run, reset to 0 at the start
        /// of each run.
        /// </summary>
        private double wlight; // [kWh]

        #endregion

        #region ObjectModel

        /// <summary>
        /// Setting this only swaps the row reference; the fields keep their values until
        /// LoadFromRow runs again.
        /// </summary>
        public ProjektDataSet.RazsvetljavaMetodaARow RazsvetljavaMetodaARow
        {
            get { return razsvetljavaMetodaARow; }
            set { razsvetljavaMetodaARow = value; }
        }

        public TormedexBindingList<RazsvetljavaMetodaAMesecniRezultat> MesecniRezultati
        {
            get { return mesecniRezultati; }
            set { mesecniRezultati = value; }
        }

        #endregion

        #region Konstruktor

        public RazsvetljavaMetodaA(ProjektDataSet.RazsvetljavaMetodaARow razsvetljavaMetodaARow, Cona cona)
            : base(cona)
        {
            this.modified = true;
            this.razsvetljavaMetodaARow = razsvetljavaMetodaARow;

            // Must exist before LoadFromRow below, which appends one child to it for each related
            // monthly row.
            this.mesecniRezultati = new TormedexBindingList<RazsvetljavaMetodaAMesecniRezultat>();

            this.LoadFromRow();
        }

        #endregion

        #region Metode

        /// <summary>
        /// Reloads the base state, then appends a child for each monthly row that the dataset
        /// relates to this element's row. The list is not cleared first, so it relies on starting
        /// empty, as it does after the constructor. The element stays marked modified after
        /// loading.
        /// </summary>
        public override void LoadFromRow()
        {
            base.LoadFromRow();
            this.modified = true;
            
            foreach (ProjektDataSet.RazsvetljavaMetodaAMesecniRezultatiRow znizanMesecniRezultatRow in this.RazsvetljavaMetodaARow.GetRazsvetljavaMetodaAMesecniRezultatiRows())
            {
                this.MesecniRezultati.Add(new RazsvetljavaMetodaAMesecniRezultat(znizanMesecniRezultatRow, this));
            }
        }

        /// <summary>
        /// Writes this element through the base, clears modified, then has each monthly child write
        /// its own row. Only the dataset rows change here; nothing is sent to the database.
        /// </summary>
        public override void SaveToRow()
        {
            base.SaveToRow();
            this.modified = false;

            foreach (RazsvetljavaMetodaAMesecniRezultat maMesecniRezultat in this.MesecniRezultati)
            {
                maMesecniRezultat.SaveToRow();
            }
        }

        public override void ExportToXML(System.Xml.XmlElement parentElement)
        {
            base.ExportToXML(parentElement);

            // The monthly list is nested under parentElement's last child, so this element's own
            // node must be the last one appended by the base export. InternalExportToXML appends
            // its RazsvetljavaMetodaA element at the end, which matches that order.
            XmlNode parent = parentElement.LastChild;

            XmlElement mesecniRezultati = parentElement.OwnerDocument.CreateElement("MesecniRezultati");
            parent.AppendChild(mesecniRezultati);

            foreach (RazsvetljavaMetodaAMesecniRezultat mesecniRezultat in this.MesecniRezultati)
            {
                mesecniRezultat.ExportToXML(mesecniRezultati);
            }
        }

        /// <summary>
        /// Replaces the monthly results with one fresh row for each entry of
        /// Projekt.MesecniRezultatiInfo, and sends both the deletions and the insertions to the
        /// database.
        /// </summary>
        public void PripraviMesecneRezultate()
        {
            foreach (RazsvetljavaMetodaAMesecniRezultat mesecniRezultat in MesecniRezultati)
            {
                // Marks each existing monthly row as deleted in the dataset; the wrapper objects
                // are removed from the list only after the deletions are sent.
                mesecniRezultat.RazsvetljavaMetodaAMesecniRezultatRow.Delete();
            }

            // Commits the deletions, so the database holds none of the old monthly rows for this
            // element when the Update at the end inserts the new ones.
            this.DataAccess.Projekt.RazsvetljavaMetodaAMesecniRezultatiTableAdapter.Update(ProjektDataSet.RazsvetljavaMetodaAMesecniRezultati);
            MesecniRezultati.Clear();

            foreach (MesecniRezultatInfo mesecniRezultatInfo in Projekt.MesecniRezultatiInfo)
            {
                ProjektDataSet.RazsvetljavaMetodaAMesecniRezultatiRow mesecniRezultatRow = this.ProjektDataSet.RazsvetljavaMetodaAMesecniRezultati.NewRazsvetljavaMetodaAMesecniRezultatiRow();

                // Each new row takes this element's IDs plus the month's RezultatID, MesecID and
                // day data. Wlight is not assigned, so if its column stays null the child reads it
                // as 0 until Izracunaj fills it.
                mesecniRezultatRow.ProjektID = this.ProjektID;
                mesecniRezultatRow.ConaID = this.ConaID;
                mesecniRezultatRow.ElementID = this.ElementID;
                mesecniRezultatRow.RezultatID = mesecniRezultatInfo.RezultatID;

                mesecniRezultatRow.MesecID = mesecniRezultatInfo.MesecID;
                mesecniRezultatRow.Dni = mesecniRezultatInfo.Dni;
                mesecniRezultatRow.DniOgrevanja = mesecniRezultatInfo.DniOgrevanja;
                mesecniRezultatRow.ZacetekOgrevanjaVMesecu = mesecniRezultatInfo.ZacetekOgrevanja;
                mesecniRezultatRow.KonecOgrevanjaVMesecu = mesecniRezultatInfo.KonecOgrevanja;

                // Adding the row to the table is what lets the final Update insert it; the child
                // loads its fields from the row at once.
                this.ProjektDataSet.RazsvetljavaMetodaAMesecniRezultati.AddRazsvetljavaMetodaAMesecniRezultatiRow(mesecniRezultatRow);
                MesecniRezultati.Add(new RazsvetljavaMetodaAMesecniRezultat(mesecniRezultatRow, this));
            }

            this.DataAccess.Projekt.RazsvetljavaMetodaAMesecniRezultatiTableAdapter.Update(ProjektDataSet.RazsvetljavaMetodaAMesecniRezultati);
        }

        /// <summary>
        /// Refreshes the IDs from the row and from the parent zone and project, assigning the
        /// fields directly so Modified is not touched. Each month then does the same from this
        /// element. The new values reach the rows only on the next save.
        /// </summary>
        public override void ReloadID()
        {
            this.elementID = this.RazsvetljavaMetodaARow.ElementID;
            this.conaID = this.Cona.ConaID;
            this.projektID = this.Cona.Projekt.ProjektID;

            foreach (RazsvetljavaMetodaAMesecniRezultat razsvetljavaMetodaAMesecniRezultat in this.MesecniRezultati)
            {
                razsvetljavaMetodaAMesecniRezultat.ReloadID();
            }
        }

        /// <summary>
        /// The getter always returns a fixed label for this element type. A value set here is
        /// passed to the base, and this getter does not read it back.
        /// </summary>
        public override string SkupenOpis
        {
            get { return "Razsvetljava, enostaven izračun"; }
            set { base.SkupenOpis = value; }
        }

        /// <summary>
        /// Computes the monthly and total lighting energy. NapakaID is 100000 during the run and is
        /// reset to 0 only after the loop finishes. An exception shows a message box, leaves
        /// NapakaID at 100000 and returns false.
        /// </summary>
        public override bool Izracunaj()
        {
            try
            {
                Projekt.PreracunajProjekt = true;
                Projekt.BrisiNapakeElementaCone(this);
                this.NapakaID = 100000;

                // The total is rebuilt from zero on each run, so repeated calls do not accumulate.
                this.Wlight = 0;

                double wls = 0;
                TormedexUtils.TipRazsvetljaveMetodaA tipRazsvetljaveMetodaA = (TormedexUtils.TipRazsvetljaveMetodaA)this.TipRazsvetljaveMetodaA;

                // Any other type value, including 0 from a null column, leaves wls at 0, so every
                // month and the total come out 0.
                switch (tipRazsvetljaveMetodaA)
                {
                    case TormedexUtils.TipRazsvetljaveMetodaA.PreteznoSijalkeNaZarilnoNitko:
                        wls = 10.0; // w/m2
                        break;
                    case TormedexUtils.TipRazsvetljaveMetodaA.PreteznoSijalke:
                        wls = 2.5; // w/m2
                        break;
                }

                foreach (RazsvetljavaMetodaAMesecniRezultat maMR in MesecniRezultati)
                {
                    // Example: 30 days, wls 2.5 and UporabnaPovrsina 100 give 4.109589041095891 *
                    // 30 * 2.5 * 100 / 1000 ≈ 30.82. With wls 10.0 the same month gives ≈ 123.29.
                    // Each month's value is stored on the child and also added to the element
                    // total.
                    maMR.Wlight = 4.109589041095891 * (double)maMR.Dni * wls * Cona.UporabnaPovrsina / 1000;
                    this.Wlight += maMR.Wlight;
                }

                this.Wlight = this.Wlight;
                
                this.NapakaID = 0;
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Napaka pri izračunu razsvetljave, enostaven izračun, cona: {0}, element: {1}:\n{2}", this.Cona.SkupenOpis, this.SkupenOpis, ex), "Izračun", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Each setter assigns Modified the result of comparing the old and new values before
        /// storing the new one. Every property below follows the same pattern.
        /// </summary>
        public int ElementID
        {
            get { return elementID; }
            set { Modified = elementID != value; elementID = value; }
        }

        public int ProjektID
        {
            get { return projektID; }
            set { Modified = projektID != value; projektID = value; }
        }

        public int ConaID
        {
            get { return conaID; }
            set { Modified = conaID != value; conaID = value; }
        }

        public int ElementTip
        {
            get { return elementTip; }
            set { Modified = elementTip != value; elementTip = value; }
        }

        public string SifraElementa
        {
            get { return sifraElementa; }
            set { Modified = sifraElementa != value; sifraElementa = value; }
        }

        public string OpisElementa
        {
            get { return opisElementa; }
            set { Modified = opisElementa != value; opisElementa = value; }
        }

        public int TipRazsvetljaveMetodaA
        {
            get { return tipRazsvetljaveMetodaA; }
            set { Modified = tipRazsvetljaveMetodaA != value; tipRazsvetljaveMetodaA = value; }
        }

        public double Wlight
        {
            get { return wlight; }
            set { Modified = wlight != value; wlight = value; }
        }

        #endregion

        #region Protected

        /// <summary>
        /// Copies the row into the fields directly, bypassing the setters, so Modified is not
        /// changed here. ElementID is read without a null check. Null ProjektID, ConaID and
        /// NapakaID load as 1; null ElementTip and type load as 0; null strings load as empty; null
        /// Wlight loads as 0.
        /// </summary>
        protected override void InternalLoadFromRow()
        {
            this.elementID = this.razsvetljavaMetodaARow.ElementID;

            if (this.razsvetljavaMetodaARow.IsProjektIDNull())
                this.projektID = 1;
            else
                this.projektID = this.razsvetljavaMetodaARow.ProjektID;

            if (this.razsvetljavaMetodaARow.IsConaIDNull())
                this.conaID = 1;
            else
                this.conaID = this.razsvetljavaMetodaARow.ConaID;

            if (this.razsvetljavaMetodaARow.IsElementTipNull())
                this.elementTip = 0;
            else
                this.elementTip = this.razsvetljavaMetodaARow.ElementTip;

            if (this.razsvetljavaMetodaARow.IsSifraElementaNull())
                this.sifraElementa = string.Empty;
            else
                this.sifraElementa = this.razsvetljavaMetodaARow.SifraElementa;

            if (this.razsvetljavaMetodaARow.IsOpisElementaNull())
                this.opisElementa = string.Empty;
            else
                this.opisElementa = this.razsvetljavaMetodaARow.OpisElementa;

            if (this.razsvetljavaMetodaARow.IsNapakaIDNull())
                this.napakaID = 1;
            else
                this.napakaID = this.razsvetljavaMetodaARow.NapakaID;

            if (this.razsvetljavaMetodaARow.IsTipRazsvetljaveMetodaANull())
                this.tipRazsvetljaveMetodaA = 0;
            else
                this.tipRazsvetljaveMetodaA = this.razsvetljavaMetodaARow.TipRazsvetljaveMetodaA;

            if (this.razsvetljavaMetodaARow.IsWlightNull())
                this.wlight = 0d;
            else
                this.wlight = this.razsvetljavaMetodaARow.Wlight;
        }

        /// <summary>
        /// Writes every stored field back except ElementID, which the row keeps as it is. NapakaID
        /// comes from the base field.
        /// </summary>
        protected override void InternalSaveToRow()
        {
            this.razsvetljavaMetodaARow.ProjektID = this.projektID;
            this.razsvetljavaMetodaARow.ConaID = this.conaID;
            this.razsvetljavaMetodaARow.ElementTip = this.elementTip;
            this.razsvetljavaMetodaARow.SifraElementa = this.sifraElementa;
            this.razsvetljavaMetodaARow.OpisElementa = this.opisElementa;
            this.razsvetljavaMetodaARow.NapakaID = this.napakaID;
            this.razsvetljavaMetodaARow.TipRazsvetljaveMetodaA = this.tipRazsvetljaveMetodaA;
            this.razsvetljavaMetodaARow.Wlight = this.wlight;
        }

        /// <summary>
        /// Builds a RazsvetljavaMetodaA element with one child per stored field and appends it as
        /// parentElement's last child, which ExportToXML relies on.
        /// </summary>
        protected override void InternalExportToXML(System.Xml.XmlElement parentElement)
        {
            /*
             * Izvozi polja
             */

            /* RazsvetljavaMetodaA */
            XmlElement el = parentElement.OwnerDocument.CreateElement("RazsvetljavaMetodaA");

            /* ElementID */
            XmlElement elementID = null;
            elementID = el.OwnerDocument.CreateElement("ElementID");
            // The same -1-to-empty rule applies to ProjektID, ConaID and NapakaID below.
            // ElementTip, the type, the strings and Wlight are always written.
            if (this.ElementID != -1)
                elementID.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ElementID)));
            el.AppendChild(elementID);

            /* ProjektID */
            XmlElement projektID = null;
            projektID = el.OwnerDocument.CreateElement("ProjektID");
            if (this.ProjektID != -1)
                projektID.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ProjektID)));
            el.AppendChild(projektID);

            /* ConaID */
            XmlElement conaID = null;
            conaID = el.OwnerDocument.CreateElement("ConaID");
            if (this.ConaID != -1)
                conaID.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ConaID)));
            el.AppendChild(conaID);

            /* ElementTip */
            XmlElement elementTip = null;
            elementTip = el.OwnerDocument.CreateElement("ElementTip");
            elementTip.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ElementTip)));
            el.AppendChild(elementTip);

            /* SifraElementa */
            XmlElement sifraElementa = null;
            sifraElementa = el.OwnerDocument.CreateElement("SifraElementa");
            sifraElementa.AppendChild(el.OwnerDocument.CreateTextNode(this.SifraElementa));
            el.AppendChild(sifraElementa);

            /* OpisElementa */
            XmlElement opisElementa = null;
            opisElementa = el.OwnerDocument.CreateElement("OpisElementa");
            opisElementa.AppendChild(el.OwnerDocument.CreateTextNode(this.OpisElementa));
            el.AppendChild(opisElementa);

            /* NapakaID */
            XmlElement napakaID = null;
            napakaID = el.OwnerDocument.CreateElement("NapakaID");
            if (this.NapakaID != -1)
                napakaID.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.NapakaID)));
            el.AppendChild(napakaID);

            /* TipRazsvetljaveMetodaA */
            XmlElement tipRazsvetljaveMetodaA = null;
            tipRazsvetljaveMetodaA = el.OwnerDocument.CreateElement("TipRazsvetljaveMetodaA");
            tipRazsvetljaveMetodaA.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.TipRazsvetljaveMetodaA)));
            el.AppendChild(tipRazsvetljaveMetodaA);

            /* Wlight */
            XmlElement wlight = null;
            wlight = el.OwnerDocument.CreateElement("Wlight");
            wlight.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Wlight)));
            el.AppendChild(wlight);

            parentElement.AppendChild(el);
        }

        /*
         * Uvoz iz XML datoteke
        */
        protected override void InternalImportFromXML(System.Xml.XmlElement element, XMLImportHelper importHelper)
        {
            // Assigns the fields directly. A missing or self-closing child falls back to the same
            // default as a null column in InternalLoadFromRow. A non-numeric number makes
            // XmlConvert throw a FormatException. Unlike the other fields, the ElementID node is
            // not checked for null, so it must be present.
            XmlElement el = null;

            
            /* ElementID */
            el = (XmlElement)element.SelectSingleNode("ElementID");
            // The exported ElementID is mapped to this object's current ElementID so that
            // references in the imported file can be redirected. ElementID, ProjektID and ConaID
            // from the file are not imported. An empty ElementID (written for -1) adds no mapping.
            if (el.InnerText.Length != 0)
                importHelper.AddElementIDMapping(XmlConvert.ToInt32(el.InnerText), this.ElementID);

            /* SifraElementa */
            el = (XmlElement)element.SelectSingleNode("SifraElementa");
            // A missing node and a self-closing one both give an empty string.
            if (el != null)
            {
                if (el.IsEmpty)
                    sifraElementa = string.Empty;
                else
                    sifraElementa = el.InnerText;
            }
            else
                sifraElementa = string.Empty;

            /* OpisElementa */
            el = (XmlElement)element.SelectSingleNode("OpisElementa");
            if (el != null)
            {
                if (el.IsEmpty)
                    opisElementa = string.Empty;
                else
                    opisElementa = el.InnerText;
            }
            else
                opisElementa = string.Empty;

            // Logged after the two strings are read. SkupenOpis here returns the fixed type label,
            // not the imported text.
            importHelper.AddLogMessage(string.Format("Uvažanje razsvetljave, enostaven izračun: {0}", this.SkupenOpis));

            /* NapakaID */
            el = (XmlElement)element.SelectSingleNode("NapakaID");
            // Both a missing and a self-closing node fall back to 1, as in InternalLoadFromRow.
            if (el != null)
            {
                if (el.IsEmpty)
                    napakaID = 1;
                else
                    napakaID = XmlConvert.ToInt32(el.InnerText);
            }
            else
                napakaID = 1;

            /* TipRazsvetljaveMetodaA */
            el = (XmlElement)element.SelectSingleNode("TipRazsvetljaveMetodaA");
            // Falls back to 0, which Izracunaj turns into wls 0.
            if (el != null)
            {
                if (el.IsEmpty)
                    tipRazsvetljaveMetodaA = 0;
                else
                    tipRazsvetljaveMetodaA = XmlConvert.ToInt32(el.InnerText);
            }
            else
                tipRazsvetljaveMetodaA = 0;

            /* Wlight */
            el = (XmlElement)element.SelectSingleNode("Wlight");
            // Only the stored total is taken from the file; this method reads no monthly entries.
            if (el != null)
            {
                if (el.IsEmpty)
                    wlight = 0d;
                else
                    wlight = System.Xml.XmlConvert.ToDouble(el.InnerText);
            }
            else
                wlight = 0d;
        }

        #endregion
    }

    #endregion
}
