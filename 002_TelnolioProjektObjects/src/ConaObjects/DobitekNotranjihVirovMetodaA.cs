/*
 * Holds one zone element that works out a zone's internal heat gain from a flat per-area rate, and
 * keeps it in step with a typed dataset row and an XML element. The constructor stores the row and
 * loads its columns into private fields. The property setters flag the object as modified, while
 * row loading, XML import and ReloadID write the fields directly and leave the flag alone.
 * Izracunaj reads the chosen gain type, the own rate Moc and the zone's usable area, writes the
 * result to Fiintmnu and marks progress in NapakaID. InternalSaveToRow and InternalExportToXML
 * push the fields back out, and InternalImportFromXML reads them in while recording an element id
 * mapping.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using ZedGraph;

using ElveRen;
using Telnolio.Utils;

using Telnolio.DataSets;


namespace Telnolio.ProjektObjects.ConaObjects {
    public class DobitekNotranjihVirovMetodaA : ElementCone {
        /// <summary>
        /// Backing row of this element; it is the only source of ElementID, which
        /// InternalLoadFromRow and ReloadID read and InternalSaveToRow never writes.
        /// </summary>
        private Telnolio.DataSets.ProjektDataSet.DobitkiNotranjihVirovMetodaARow dobitekNotranjihVirovMetodaARow;
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dobitekNotranjihVirovMetodaARow"></param>
        /// <param name="cona"></param>
        public DobitekNotranjihVirovMetodaA(Telnolio.DataSets.ProjektDataSet.DobitkiNotranjihVirovMetodaARow dobitekNotranjihVirovMetodaARow, Cona cona)
            : base(cona) {
            // The row is stored before LoadFromRow is called, because InternalLoadFromRow reads
            // each column through this field.
            this.dobitekNotranjihVirovMetodaARow = dobitekNotranjihVirovMetodaARow;
            LoadFromRow();
        }
        
        public Telnolio.DataSets.ProjektDataSet.DobitkiNotranjihVirovMetodaARow DobitekNotranjihVirovMetodaARow {
            get { return dobitekNotranjihVirovMetodaARow; }
            // Assigning a new row does not reload the fields; they keep their values until the row
            // is read again.
            set { dobitekNotranjihVirovMetodaARow = value; }
        }
        
        /// <summary>
        /// Refreshes the three ids without setting Modified: the element id comes from the row and
        /// the zone and project ids from the owning zone, so the zone and its project must already
        /// be set.
        /// </summary>
        public override void ReloadID() {
            elementID = DobitekNotranjihVirovMetodaARow.ElementID;
                       
            conaID = this.Cona.ConaID;
            projektID = this.Cona.Projekt.ProjektID;
        }
        
        /// <summary>
        /// The getter always returns the same fixed text, so a value given to the setter reaches
        /// the base class but is never returned by this getter.
        /// </summary>
        public override string SkupenOpis {
            get {
                return "Dobitki notranjih virov, enostaven izračun";
            }
            set {
                base.SkupenOpis = value;
            }
        }

        /// <summary>
        /// Izracun
        /// </summary>
        /// <returns>true if OK, else false</returns>
        public override bool Izracunaj() {
            try {
                
                // Flags the project for recalculation and clears this element's earlier errors
                // before the new result is computed.
                this.Projekt.PreracunajProjekt = true;
                this.Projekt.BrisiNapakeElementaCone(this);

                // NapakaID holds 100000 while the calculation runs; if an exception is thrown
                // before the final assignment, the catch leaves it at 100000, so a failed run is
                // told apart from a finished one, which ends at 0.
                NapakaID = 100000;
                
                // Both results are cleared first, so a type code that matches no case leaves
                // Fiintmnu at 0; Fiintmn is not set again in this method.
                Fiintmn = 0.0;
                Fiintmnu = 0.0;
                
                // The stored integer is cast to the enum, and each fixed case multiplies its rate
                // by the zone's usable area; for example, the 5 W/m2 choice with 120 m2 gives 600.
                switch ((TormedexUtils.TipiDobitkovNotranjihVirov)TipDobitkaNotranjegaVira) {
                    case TormedexUtils.TipiDobitkovNotranjihVirov.PrivzetDobitek4Wm2:
                        Fiintmnu = 4.0 * Cona.UporabnaPovrsina;
                        break;
                    case TormedexUtils.TipiDobitkovNotranjihVirov.PrivzetDobitek5Wm2:
                        Fiintmnu = 5.0 * Cona.UporabnaPovrsina;
                        break;
                    case TormedexUtils.TipiDobitkovNotranjihVirov.PrivzetDobitek6Wm2:
                        Fiintmnu = 6.0 * Cona.UporabnaPovrsina;
                        break;
                    // An own rate uses Moc as the per-area value, so Moc 3.5 with 120 m2 gives
                    // 420.
                    case TormedexUtils.TipiDobitkovNotranjihVirov.LastenDobitek: {
                        Fiintmnu = Moc * Cona.UporabnaPovrsina;
                        break;
                    }
                }
                
                // Calculation finished -> NapakaID = 0
                NapakaID = 0;

                return true;

            } catch (Exception ex) {
                // On failure a modal dialog names the zone, the element and the exception, and the
                // method returns false; fields set before the exception keep their new values.
                MessageBox.Show(string.Format("Napaka pri izračunu dobitkov notranjih virov, enostaven izračun, cona: {0}, element: {1}:\n{2}", Cona.SkupenOpis, SkupenOpis, ex), "Izračun", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        #region PODATKI ELEMENTA
        #region ATRIBUTI

        private int elementID;
        public int ElementID {
            get { return elementID; }
            set {
                // The Modified setter only ever sets the flag, so an unchanged value keeps a
                // change made earlier.
                Modified = !(elementID == value);
                elementID = value;
            }
        }

        private int projektID;
        public int ProjektID {
            get { return projektID; }
            set {
                Modified = !(projektID == value);
                projektID = value;
            }
        }

        private int conaID;
        public int ConaID {
            get { return conaID; }
            set {
                Modified = !(conaID == value);
                conaID = value;
            }
        }

        private int elementTip;
        public int ElementTip {
            get { return elementTip; }
            set {
                Modified = !(elementTip == value);
                elementTip = value;
            }
        }

        private double fiintmn;
        /// <summary>
        /// Double setters compare exactly, so any change, however small, marks the object modified,
        /// and NaN marks it modified even when unchanged because NaN never equals itself.
        /// </summary>
        public double Fiintmn {
            get { return fiintmn; }
            set {
                Modified = !(fiintmn == value);
                fiintmn = value;
            }
        }

        private double fiintmnu;
        public double Fiintmnu {
            get { return fiintmnu; }
            set {
                Modified = !(fiintmnu == value);
                fiintmnu = value;
            }
        }

        private double moc;
        public double Moc {
            get { return moc; }
            set {
                Modified = !(moc == value);
                moc = value;
            }
        }
        
        private int tipDobitkaNotranjegaVira;
        public int TipDobitkaNotranjegaVira {
            get { return tipDobitkaNotranjegaVira; }
            set {
                Modified = !(tipDobitkaNotranjegaVira == value);
                tipDobitkaNotranjegaVira = value;
            }
        }
        
        /// <summary>
        /// True only for the stored type code 4, which is also the code InternalLoadFromRow assigns
        /// when the row's column is null.
        /// </summary>
        public bool TipDobitkaNotranjegaViraLastenDobitek {
            get { return (TipDobitkaNotranjegaVira == 4); }
        }

        #endregion

        #region IMPORT & EXPORT

        /// <summary>
        /// Fills the fields directly, so loading never marks the object modified. Each nullable
        /// column falls back to a default: 1 for the project, zone and error ids, 0 for the element
        /// type and the numbers, and 4 for the gain type.
        /// </summary>
        protected override void InternalLoadFromRow() {
            elementID = dobitekNotranjihVirovMetodaARow.ElementID;
            if (dobitekNotranjihVirovMetodaARow.IsProjektIDNull()) {
                projektID = 1;
            } else {
                projektID = dobitekNotranjihVirovMetodaARow.ProjektID;
            }
            if (dobitekNotranjihVirovMetodaARow.IsConaIDNull()) {
                conaID = 1;
            } else {
                conaID = dobitekNotranjihVirovMetodaARow.ConaID;
            }
            if (dobitekNotranjihVirovMetodaARow.IsElementTipNull()) {
                elementTip = 0;
            } else {
                elementTip = dobitekNotranjihVirovMetodaARow.ElementTip;
            }
            if (dobitekNotranjihVirovMetodaARow.IsNapakaIDNull()) {
                napakaID = 1;
            } else {
                napakaID = dobitekNotranjihVirovMetodaARow.NapakaID;
            }
            if (dobitekNotranjihVirovMetodaARow.IsFiintmnNull()) {
                fiintmn = 0.0;
            } else {
                fiintmn = dobitekNotranjihVirovMetodaARow.Fiintmn;
            }
            if (dobitekNotranjihVirovMetodaARow.IsFiintmnuNull()) {
                fiintmnu = 0.0;
            } else {
                fiintmnu = dobitekNotranjihVirovMetodaARow.Fiintmnu;
            }
            if (dobitekNotranjihVirovMetodaARow.IsMocNull()) {
                moc = 0.0;
            } else {
                moc = dobitekNotranjihVirovMetodaARow.Moc;
            }
            if (dobitekNotranjihVirovMetodaARow.IsTipDobitkaNotranjegaViraNull()) {
                tipDobitkaNotranjegaVira = 4;
            } else {
                tipDobitkaNotranjegaVira = dobitekNotranjihVirovMetodaARow.TipDobitkaNotranjegaVira;
            }
        }

        /// <summary>
        /// Writes back every field except ElementID, which flows only from the row into the object;
        /// Modified is left as it is.
        /// </summary>
        protected override void InternalSaveToRow() {
            dobitekNotranjihVirovMetodaARow.ProjektID = projektID;
            dobitekNotranjihVirovMetodaARow.ConaID = conaID;
            dobitekNotranjihVirovMetodaARow.ElementTip = elementTip;
            dobitekNotranjihVirovMetodaARow.NapakaID = napakaID;
            dobitekNotranjihVirovMetodaARow.Fiintmn = fiintmn;
            dobitekNotranjihVirovMetodaARow.Fiintmnu = fiintmnu;
            dobitekNotranjihVirovMetodaARow.Moc = moc;
            dobitekNotranjihVirovMetodaARow.TipDobitkaNotranjegaVira = tipDobitkaNotranjegaVira;
        }

        /// <summary>
        /// Builds one child element per field under a new DobitekNotranjihVirovMetodaA element and
        /// attaches it to the parent only at the end; XmlConvert writes the values in a form that
        /// does not depend on the current culture.
        /// </summary>
        protected override void InternalExportToXML(XmlElement parentElement) {
            XmlElement dobitekNotranjihVirovMetodaAElem = parentElement.OwnerDocument.CreateElement("DobitekNotranjihVirovMetodaA");

            XmlElement tmpElement = null;

            tmpElement = dobitekNotranjihVirovMetodaAElem.OwnerDocument.CreateElement("ElementID");
            // An id or error code of -1 gives an empty element instead of a number, while the type
            // and the numeric results are always written.
            if (this.ElementID != -1)
                tmpElement.AppendChild(dobitekNotranjihVirovMetodaAElem.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ElementID)));
            dobitekNotranjihVirovMetodaAElem.AppendChild(tmpElement);

            tmpElement = dobitekNotranjihVirovMetodaAElem.OwnerDocument.CreateElement("ProjektID");
            if (this.ProjektID != -1)
                tmpElement.AppendChild(dobitekNotranjihVirovMetodaAElem.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ProjektID)));
            dobitekNotranjihVirovMetodaAElem.AppendChild(tmpElement);

            tmpElement = dobitekNotranjihVirovMetodaAElem.OwnerDocument.CreateElement("ConaID");
            if (this.ConaID != -1)
                tmpElement.AppendChild(dobitekNotranjihVirovMetodaAElem.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ConaID)));
            dobitekNotranjihVirovMetodaAElem.AppendChild(tmpElement);

            tmpElement = dobitekNotranjihVirovMetodaAElem.OwnerDocument.CreateElement("ElementTip");
            tmpElement.AppendChild(dobitekNotranjihVirovMetodaAElem.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ElementTip)));
            dobitekNotranjihVirovMetodaAElem.AppendChild(tmpElement);

            tmpElement = dobitekNotranjihVirovMetodaAElem.OwnerDocument.CreateElement("NapakaID");
            if (this.NapakaID != -1)
                tmpElement.AppendChild(dobitekNotranjihVirovMetodaAElem.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.NapakaID)));
            dobitekNotranjihVirovMetodaAElem.AppendChild(tmpElement);

            tmpElement = dobitekNotranjihVirovMetodaAElem.OwnerDocument.CreateElement("Fiintmn");
            tmpElement.AppendChild(dobitekNotranjihVirovMetodaAElem.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Fiintmn)));
            dobitekNotranjihVirovMetodaAElem.AppendChild(tmpElement);

            tmpElement = dobitekNotranjihVirovMetodaAElem.OwnerDocument.CreateElement("Fiintmnu");
            tmpElement.AppendChild(dobitekNotranjihVirovMetodaAElem.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Fiintmnu)));
            dobitekNotranjihVirovMetodaAElem.AppendChild(tmpElement);

            tmpElement = dobitekNotranjihVirovMetodaAElem.OwnerDocument.CreateElement("Moc");
            tmpElement.AppendChild(dobitekNotranjihVirovMetodaAElem.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Moc)));
            dobitekNotranjihVirovMetodaAElem.AppendChild(tmpElement);
            
            tmpElement = dobitekNotranjihVirovMetodaAElem.OwnerDocument.CreateElement("TipDobitkaNotranjegaVira");
            tmpElement.AppendChild(dobitekNotranjihVirovMetodaAElem.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.TipDobitkaNotranjegaVira)));
            dobitekNotranjihVirovMetodaAElem.AppendChild(tmpElement);

            parentElement.AppendChild(dobitekNotranjihVirovMetodaAElem);
        }

        /// <summary>
        /// Assigns fields directly, so the import does not mark the object modified; ProjektID,
        /// ConaID and ElementTip are not read and keep their current values.
        /// </summary>
        protected override void InternalImportFromXML(XmlElement element, XMLImportHelper importHelper) {
            XmlElement tmpElement = null;

            // SkupenOpis is the fixed text here, so the log line does not depend on any imported
            // value.
            importHelper.AddLogMessage(string.Format("Uvažanje dobitkov notranjih virov, enostaven izračun: {0}", SkupenOpis));

            // ElementID must be present and, if not empty, numeric, otherwise the cast result is null or
            // XmlConvert throws; the old id is mapped to this object's current ElementID.
            tmpElement = (XmlElement)element.SelectSingleNode("ElementID");
            if (!string.IsNullOrEmpty(tmpElement.InnerText))
                importHelper.AddElementIDMapping(XmlConvert.ToInt32(tmpElement.InnerText), this.ElementID);

            // Each optional field follows one pattern: a missing element or a short-form empty one
            // such as <NapakaID/> gives the default, here 1. Otherwise the text is parsed with
            // XmlConvert, and text that does not parse throws, including the empty text of an
            // element written with open and close tags.
            tmpElement = (XmlElement)element.SelectSingleNode("NapakaID");
            if (tmpElement != null)
                if (tmpElement.IsEmpty)
                    napakaID = 1;
                else
                    napakaID = XmlConvert.ToInt32(tmpElement.InnerText);
            else
                napakaID = 1;
            
            tmpElement = (XmlElement)element.SelectSingleNode("Fiintmn");
            if (tmpElement != null)
                if (tmpElement.IsEmpty)
                    fiintmn = 0.0;
                else
                    fiintmn = XmlConvert.ToDouble(tmpElement.InnerText);
            else
                fiintmn = 0.0;

            tmpElement = (XmlElement)element.SelectSingleNode("Fiintmnu");
            if (tmpElement != null)
                if (tmpElement.IsEmpty)
                    fiintmnu = 0.0;
                else
                    fiintmnu = XmlConvert.ToDouble(tmpElement.InnerText);
            else
                fiintmnu = 0.0;

            tmpElement = (XmlElement)element.SelectSingleNode("Moc");
            if (tmpElement != null)
                if (tmpElement.IsEmpty)
                    moc = 0.0;
                else
                    moc = XmlConvert.ToDouble(tmpElement.InnerText);
            else
                moc = 0.0;
            
            // A missing or empty gain type gives 0 here, while row loading gives 4 for a null
            // column; with 0, TipDobitkaNotranjegaViraLastenDobitek is false.
            tmpElement = (XmlElement)element.SelectSingleNode("TipDobitkaNotranjegaVira");
            if (tmpElement != null)
                if (tmpElement.IsEmpty)
                    tipDobitkaNotranjegaVira = 0;
                else
                    tipDobitkaNotranjegaVira = XmlConvert.ToInt32(tmpElement.InnerText);
            else
                tipDobitkaNotranjegaVira = 0;
        }

        #endregion

        #endregion
    }
}
