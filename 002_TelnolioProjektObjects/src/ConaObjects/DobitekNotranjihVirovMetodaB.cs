/*
 * Holds one zone element for an extra internal heat source, named by a code and a description,
 * whose power Moc is scaled by 1000 and, if a flag is set, by the zone's usable area. Its state
 * lives in private fields mirrored from a typed dataset row. The constructor loads them, the
 * property setters flag the object as modified, and row loading, XML import and ReloadID write the
 * fields without touching that flag. Izracunaj writes its result to Fiintmn and tracks progress in
 * NapakaID. InternalSaveToRow and InternalExportToXML write the fields out, and
 * InternalImportFromXML reads them back in and records the mapping from the exported element id to
 * the current one.
 */
using System.Xml;
using System.Windows.Forms;
using Telnolio.Utils;
using System;


namespace Telnolio.ProjektObjects.ConaObjects {
    
    public class DobitekNotranjihVirovMetodaB : ElementCone {
        /// <summary>
        /// Backing row of this element; InternalLoadFromRow and ReloadID read ElementID from it,
        /// but InternalSaveToRow never writes ElementID back.
        /// </summary>
        private Telnolio.DataSets.ProjektDataSet.DobitkiNotranjihVirovMetodaBRow dobitekNotranjihVirovMetodaBRow;
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dobitekNotranjihVirovMetodaBRow"></param>
        /// <param name="cona"></param>
        public DobitekNotranjihVirovMetodaB(Telnolio.DataSets.ProjektDataSet.DobitkiNotranjihVirovMetodaBRow dobitekNotranjihVirovMetodaBRow, Cona cona)
            : base(cona) {
            // The row is stored before LoadFromRow is called, because InternalLoadFromRow reads
            // every column through this field.
            this.dobitekNotranjihVirovMetodaBRow = dobitekNotranjihVirovMetodaBRow;
            LoadFromRow();
        }
        
        public Telnolio.DataSets.ProjektDataSet.DobitkiNotranjihVirovMetodaBRow DobitekNotranjihVirovMetodaBRow {
            get { return dobitekNotranjihVirovMetodaBRow; }
            // Assigning a new row does not reload the fields, which keep their old values until
            // the row is read again.
            set { dobitekNotranjihVirovMetodaBRow = value; }
        }
        
        /// <summary>
        /// Refreshes the ids without setting Modified: the element id comes from the row and the
        /// zone and project ids from the owning zone, which must already have its project set.
        /// </summary>
        public override void ReloadID() {
            elementID = DobitekNotranjihVirovMetodaBRow.ElementID;

            conaID = this.Cona.ConaID;
            projektID = this.Cona.Projekt.ProjektID;
        }
        
        /// <summary>
        /// Built from the code and the description: code A1 and description Lights give "A1 -
        /// Lights". With both empty, as after loading null columns, the result is just " - ", and a
        /// null part joins as empty. The setter passes the value to the base class, but this getter
        /// never returns it.
        /// </summary>
        public override string SkupenOpis {
            get {
                return SifraElementa + " - " + OpisElementa;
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
                // before anything is computed.
                this.Projekt.PreracunajProjekt = true;
                this.Projekt.BrisiNapakeElementaCone(this);

                // NapakaID stays 100000 if an exception stops the run before the final assignment,
                // because the catch does not reset it; a finished run ends at 0.
                NapakaID = 100000;

                Fiintmn = 0.0;
                Fiintmnu = 0.0;

                // Moc is multiplied by 1000, and when the per-m2 flag is set the result is also
                // scaled by the usable area. For example, Moc 2.5 gives 2500, or 200000 with the
                // flag set and 80 m2. Fiintmnu keeps the 0 set just above.
                Fiintmn = Moc * 1000.0;
                if (DobitekJeNaM2UporabnePovrsine)
                    Fiintmn *= Cona.UporabnaPovrsina;

                // Calculation finished -> NapakaID = 0
                NapakaID = 0;

                return true;

            } catch (Exception ex) {
                // On failure a modal dialog names the zone, the element and the exception, and the
                // method returns false; fields set before the exception keep their new values.
                MessageBox.Show(string.Format("Napaka pri izračunu dobitkov notranjih virov, podroben izračun, cona: {0}, element: {1}:\n{2}", Cona.SkupenOpis, SkupenOpis, ex), "Izračun", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        #region PODATKI ELEMENTA
        #region ATRIBUTI

        private int elementID;
        /// <summary>
        /// Each setter compares the old and new value before storing, and a plain assignment to the
        /// backing field elsewhere in the class bypasses this check.
        /// </summary>
        public int ElementID {
            get { return elementID; }
            set {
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

        private string sifraElementa;
        /// <summary>
        /// String setters compare by content, so an equal string from another source does not count
        /// as a change, while null and empty count as different values.
        /// </summary>
        public string SifraElementa {
            get { return sifraElementa; }
            set {
                Modified = !(sifraElementa == value);
                sifraElementa = value;
            }
        }

        private string opisElementa;
        public string OpisElementa {
            get { return opisElementa; }
            set {
                Modified = !(opisElementa == value);
                opisElementa = value;
            }
        }

        private double ur;
        /// <summary>
        /// Double setters compare exactly: any tiny difference counts as a change, and NaN counts
        /// as one even when unchanged.
        /// </summary>
        public double Ur {
            get { return ur; }
            set {
                Modified = !(ur == value);
                ur = value;
            }
        }

        private double dniNaTeden;
        public double DniNaTeden {
            get { return dniNaTeden; }
            set {
                Modified = !(dniNaTeden == value);
                dniNaTeden = value;
            }
        }

        private double fiintmn;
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
        
        /// <summary>
        /// Izracunaj reads this flag to decide whether the scaled Moc is also multiplied by the
        /// usable area; row loading and XML import both default it to false.
        /// </summary>
        private bool dobitekJeNaM2UporabnePovrsine;
        /// <summary>
        /// true if dobitek is in W/m2 of usable surface
        /// </summary>
        public bool DobitekJeNaM2UporabnePovrsine {
            get { return dobitekJeNaM2UporabnePovrsine; }
            set {
                Modified = !(dobitekJeNaM2UporabnePovrsine == value);
                dobitekJeNaM2UporabnePovrsine = value;
            }
        }

        #endregion

        #region IMPORT & EXPORT

        /// <summary>
        /// Fills the fields directly, so loading never marks the object modified. Null columns
        /// default to 1 for the project, zone and error ids, to empty strings for the code and
        /// description, to 0 for the type and numbers, and to false for the flag.
        /// </summary>
        protected override void InternalLoadFromRow() {
            elementID = dobitekNotranjihVirovMetodaBRow.ElementID;
            if (dobitekNotranjihVirovMetodaBRow.IsProjektIDNull()) {
                projektID = 1;
            } else {
                projektID = dobitekNotranjihVirovMetodaBRow.ProjektID;
            }
            if (dobitekNotranjihVirovMetodaBRow.IsConaIDNull()) {
                conaID = 1;
            } else {
                conaID = dobitekNotranjihVirovMetodaBRow.ConaID;
            }
            if (dobitekNotranjihVirovMetodaBRow.IsElementTipNull()) {
                elementTip = 0;
            } else {
                elementTip = dobitekNotranjihVirovMetodaBRow.ElementTip;
            }
            if (dobitekNotranjihVirovMetodaBRow.IsSifraElementaNull()) {
                sifraElementa = string.Empty;
            } else {
                sifraElementa = dobitekNotranjihVirovMetodaBRow.SifraElementa;
            }
            if (dobitekNotranjihVirovMetodaBRow.IsOpisElementaNull()) {
                opisElementa = string.Empty;
            } else {
                opisElementa = dobitekNotranjihVirovMetodaBRow.OpisElementa;
            }
            if (dobitekNotranjihVirovMetodaBRow.IsUrNull()) {
                ur = 0.0;
            } else {
                ur = dobitekNotranjihVirovMetodaBRow.Ur;
            }
            if (dobitekNotranjihVirovMetodaBRow.IsDniNaTedenNull()) {
                dniNaTeden = 0.0;
            } else {
                dniNaTeden = dobitekNotranjihVirovMetodaBRow.DniNaTeden;
            }
            if (dobitekNotranjihVirovMetodaBRow.IsNapakaIDNull()) {
                napakaID = 1;
            } else {
                napakaID = dobitekNotranjihVirovMetodaBRow.NapakaID;
            }
            if (dobitekNotranjihVirovMetodaBRow.IsFiintmnNull()) {
                fiintmn = 0.0;
            } else {
                fiintmn = dobitekNotranjihVirovMetodaBRow.Fiintmn;
            }
            if (dobitekNotranjihVirovMetodaBRow.IsFiintmnuNull()) {
                fiintmnu = 0.0;
            } else {
                fiintmnu = dobitekNotranjihVirovMetodaBRow.Fiintmnu;
            }
            if (dobitekNotranjihVirovMetodaBRow.IsMocNull()) {
                moc = 0.0;
            } else {
                moc = dobitekNotranjihVirovMetodaBRow.Moc;
            }
            if (dobitekNotranjihVirovMetodaBRow.IsDobitekJeNaM2UporabnePovrsineNull()) {
                dobitekJeNaM2UporabnePovrsine = false;
            } else {
                dobitekJeNaM2UporabnePovrsine = dobitekNotranjihVirovMetodaBRow.DobitekJeNaM2UporabnePovrsine;
            }
        }

        /// <summary>
        /// Writes back every field except ElementID, which flows only from the row into the object;
        /// Modified is left unchanged.
        /// </summary>
        protected override void InternalSaveToRow() {
            dobitekNotranjihVirovMetodaBRow.ProjektID = projektID;
            dobitekNotranjihVirovMetodaBRow.ConaID = conaID;
            dobitekNotranjihVirovMetodaBRow.ElementTip = elementTip;
            dobitekNotranjihVirovMetodaBRow.SifraElementa = sifraElementa;
            dobitekNotranjihVirovMetodaBRow.OpisElementa = opisElementa;
            dobitekNotranjihVirovMetodaBRow.Ur = ur;
            dobitekNotranjihVirovMetodaBRow.DniNaTeden = dniNaTeden;
            dobitekNotranjihVirovMetodaBRow.NapakaID = napakaID;
            dobitekNotranjihVirovMetodaBRow.Fiintmn = fiintmn;
            dobitekNotranjihVirovMetodaBRow.Fiintmnu = fiintmnu;
            dobitekNotranjihVirovMetodaBRow.Moc = moc;
            dobitekNotranjihVirovMetodaBRow.DobitekJeNaM2UporabnePovrsine = dobitekJeNaM2UporabnePovrsine;
        }

        /// <summary>
        /// Builds one child element per field under a new DobitekNotranjihVirovMetodaB element and
        /// attaches it to the parent at the end; numbers and the flag go through XmlConvert, so the
        /// text does not depend on the current culture.
        /// </summary>
        protected override void InternalExportToXML(XmlElement parentElement) {
            XmlElement dobitekNotranjihVirovMetodaBElem = parentElement.OwnerDocument.CreateElement("DobitekNotranjihVirovMetodaB");

            XmlElement tmpElement = null;

            tmpElement = dobitekNotranjihVirovMetodaBElem.OwnerDocument.CreateElement("ElementID");
            // An id of -1 is written as an empty element, for which the import adds no id
            // mapping.
            if (this.ElementID != -1)
                tmpElement.AppendChild(dobitekNotranjihVirovMetodaBElem.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ElementID)));
            dobitekNotranjihVirovMetodaBElem.AppendChild(tmpElement);

            tmpElement = dobitekNotranjihVirovMetodaBElem.OwnerDocument.CreateElement("ProjektID");
            // A project, zone or error id of -1 is written as an empty element, while the type,
            // texts, numbers and flag are always written.
            if (this.ProjektID != -1)
                tmpElement.AppendChild(dobitekNotranjihVirovMetodaBElem.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ProjektID)));
            dobitekNotranjihVirovMetodaBElem.AppendChild(tmpElement);

            tmpElement = dobitekNotranjihVirovMetodaBElem.OwnerDocument.CreateElement("ConaID");
            if (this.ConaID != -1)
                tmpElement.AppendChild(dobitekNotranjihVirovMetodaBElem.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ConaID)));
            dobitekNotranjihVirovMetodaBElem.AppendChild(tmpElement);

            tmpElement = dobitekNotranjihVirovMetodaBElem.OwnerDocument.CreateElement("ElementTip");
            tmpElement.AppendChild(dobitekNotranjihVirovMetodaBElem.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ElementTip)));
            dobitekNotranjihVirovMetodaBElem.AppendChild(tmpElement);

            tmpElement = dobitekNotranjihVirovMetodaBElem.OwnerDocument.CreateElement("SifraElementa");
            // The code and description are written as plain text nodes, and the import reads them
            // back as text without parsing, so an empty string makes the round trip as empty.
            tmpElement.AppendChild(dobitekNotranjihVirovMetodaBElem.OwnerDocument.CreateTextNode(this.SifraElementa));
            dobitekNotranjihVirovMetodaBElem.AppendChild(tmpElement);

            tmpElement = dobitekNotranjihVirovMetodaBElem.OwnerDocument.CreateElement("OpisElementa");
            tmpElement.AppendChild(dobitekNotranjihVirovMetodaBElem.OwnerDocument.CreateTextNode(this.OpisElementa));
            dobitekNotranjihVirovMetodaBElem.AppendChild(tmpElement);

            tmpElement = dobitekNotranjihVirovMetodaBElem.OwnerDocument.CreateElement("Ur");
            tmpElement.AppendChild(dobitekNotranjihVirovMetodaBElem.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Ur)));
            dobitekNotranjihVirovMetodaBElem.AppendChild(tmpElement);

            tmpElement = dobitekNotranjihVirovMetodaBElem.OwnerDocument.CreateElement("DniNaTeden");
            tmpElement.AppendChild(dobitekNotranjihVirovMetodaBElem.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.DniNaTeden)));
            dobitekNotranjihVirovMetodaBElem.AppendChild(tmpElement);

            tmpElement = dobitekNotranjihVirovMetodaBElem.OwnerDocument.CreateElement("NapakaID");
            if (this.NapakaID != -1)
                tmpElement.AppendChild(dobitekNotranjihVirovMetodaBElem.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.NapakaID)));
            dobitekNotranjihVirovMetodaBElem.AppendChild(tmpElement);

            tmpElement = dobitekNotranjihVirovMetodaBElem.OwnerDocument.CreateElement("Fiintmn");
            tmpElement.AppendChild(dobitekNotranjihVirovMetodaBElem.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Fiintmn)));
            dobitekNotranjihVirovMetodaBElem.AppendChild(tmpElement);

            tmpElement = dobitekNotranjihVirovMetodaBElem.OwnerDocument.CreateElement("Fiintmnu");
            tmpElement.AppendChild(dobitekNotranjihVirovMetodaBElem.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Fiintmnu)));
            dobitekNotranjihVirovMetodaBElem.AppendChild(tmpElement);

            tmpElement = dobitekNotranjihVirovMetodaBElem.OwnerDocument.CreateElement("Moc");
            tmpElement.AppendChild(dobitekNotranjihVirovMetodaBElem.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Moc)));
            dobitekNotranjihVirovMetodaBElem.AppendChild(tmpElement);

            tmpElement = dobitekNotranjihVirovMetodaBElem.OwnerDocument.CreateElement("DobitekJeNaM2UporabnePovrsine");
            // XmlConvert writes the flag as true or false, which XmlConvert.ToBoolean reads back
            // on import.
            tmpElement.AppendChild(dobitekNotranjihVirovMetodaBElem.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.DobitekJeNaM2UporabnePovrsine)));
            dobitekNotranjihVirovMetodaBElem.AppendChild(tmpElement);

            parentElement.AppendChild(dobitekNotranjihVirovMetodaBElem);
        }

        /// <summary>
        /// Assigns fields directly, so the import does not mark the object modified; ProjektID,
        /// ConaID and ElementTip are not read and keep their current values.
        /// </summary>
        protected override void InternalImportFromXML(XmlElement element, XMLImportHelper importHelper) {
            XmlElement tmpElement = null;

            // ElementID must be present and, if not empty, numeric, otherwise the cast result is null or
            // XmlConvert throws; the old id maps to this object's current ElementID.
            tmpElement = (XmlElement)element.SelectSingleNode("ElementID");
            if (!string.IsNullOrEmpty(tmpElement.InnerText))
                importHelper.AddElementIDMapping(XmlConvert.ToInt32(tmpElement.InnerText), this.ElementID);

            // Text fields take InnerText as it is, and a missing or short-form empty element gives
            // an empty string, so nothing here can fail to parse.
            tmpElement = (XmlElement)element.SelectSingleNode("SifraElementa");
            if (tmpElement != null)
                if (tmpElement.IsEmpty)
                    sifraElementa = string.Empty;
                else
                    sifraElementa = tmpElement.InnerText;
            else
                sifraElementa = string.Empty;

            tmpElement = (XmlElement)element.SelectSingleNode("OpisElementa");
            if (tmpElement != null)
                if (tmpElement.IsEmpty)
                    opisElementa = string.Empty;
                else
                    opisElementa = tmpElement.InnerText;
            else
                opisElementa = string.Empty;

            // Logged only after the code and description are read, because SkupenOpis is built
            // from them; placed earlier, the log would show the previous values.
            importHelper.AddLogMessage(string.Format("Uvažanje dobitkov notranjih virov, dodatni viri: {0}", SkupenOpis));

            tmpElement = (XmlElement)element.SelectSingleNode("Ur");
            if (tmpElement != null)
                if (tmpElement.IsEmpty)
                    ur = 0.0;
                else
                    ur = XmlConvert.ToDouble(tmpElement.InnerText);
            else
                ur = 0.0;

            tmpElement = (XmlElement)element.SelectSingleNode("DniNaTeden");
            if (tmpElement != null)
                if (tmpElement.IsEmpty)
                    dniNaTeden = 0.0;
                else
                    dniNaTeden = XmlConvert.ToDouble(tmpElement.InnerText);
            else
                dniNaTeden = 0.0;
            
            // The error code follows the same pattern with 1 as its default, matching the default
            // used when the row column is null.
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

            // XmlConvert.ToBoolean accepts true, false, 1 and 0 and throws on other text; a
            // missing or short-form empty element gives false.
            tmpElement = (XmlElement)element.SelectSingleNode("DobitekJeNaM2UporabnePovrsine");
            if (tmpElement != null)
                if (tmpElement.IsEmpty)
                    dobitekJeNaM2UporabnePovrsine = false;
                else
                    dobitekJeNaM2UporabnePovrsine = XmlConvert.ToBoolean(tmpElement.InnerText);
            else
                dobitekJeNaM2UporabnePovrsine = false;
        }

        #endregion

        #endregion
    }
}
