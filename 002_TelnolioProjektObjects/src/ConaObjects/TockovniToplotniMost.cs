/*
 * Wraps one row of the typed TockovniToplotniMostoviRow table as an in-memory element of a Cona,
 * and computes its heat transfer coefficient from a count of point thermal bridges and their point
 * thermal transmittance. Values move from the row into private fields in InternalLoadFromRow, are
 * edited through properties that set Modified, and are written back to the same row by
 * InternalSaveToRow. Izracunaj fills the H fields from the input fields. InternalExportToXML and
 * InternalImportFromXML carry the same fields to and from a TockovniToplotniMost XML element, so a
 * new field has to be added to all four routines.
 */
#pragma warning disable 1591

using System;
using System.Windows.Forms;
using System.Xml;

using Telnolio.PreverjanjePodatkov;

namespace Telnolio.ProjektObjects.ConaObjects {
    
    
    /// <summary>
    /// Unlike the public setters, the load, reload and import routines write the private fields
    /// directly, so they never change Modified.
    /// </summary>
    public class TockovniToplotniMost : ElementCone {
        /// <summary>
        /// The backing row is both the load source and the save target. The property below can swap
        /// it, but the fields are not reloaded until the load routine runs again.
        /// </summary>
        private Telnolio.DataSets.ProjektDataSet.TockovniToplotniMostoviRow tockovniToplotniMostRow;
        private int elementID;
        private int projektID;
        private int conaID;
        private int elementTip;
        private string sifraElementa;
        private string opisElementa;
        /// <summary>
        /// Input for Izracunaj, multiplied by steviloToplotnihMostov to give hD.
        /// </summary>
        private double tockovnaToplotnaPrehodnost;
        private int steviloToplotnihMostov;
        /// <summary>
        /// Components of the result. Izracunaj only ever gives hD a nonzero value, so after a
        /// successful run htradj equals hD.
        /// </summary>
        private double hD;
        private double hg;
        private double hU;
        private double hA;
        private double htradj;

        public Telnolio.DataSets.ProjektDataSet.TockovniToplotniMostoviRow TockovniToplotniMostRow {
            get {
                return this.tockovniToplotniMostRow;
            }
            set {
                this.tockovniToplotniMostRow = value;
            }
        }

        /// <summary>
        /// The row is stored before LoadFromRow is called, because InternalLoadFromRow reads every
        /// value from this.tockovniToplotniMostRow.
        /// </summary>
        public TockovniToplotniMost(Telnolio.DataSets.ProjektDataSet.TockovniToplotniMostoviRow tockovniToplotniMostRow, Cona cona) : base(cona) {
            this.tockovniToplotniMostRow = tockovniToplotniMostRow;
            this.LoadFromRow();
        }

        /// <summary>
        /// Takes the element ID from the row and the zone and project IDs from the owning Cona. It
        /// writes the fields directly, so Modified is left as it was.
        /// </summary>
        public override void ReloadID() {
            this.elementID = this.TockovniToplotniMostRow.ElementID;
            this.conaID = Cona.ConaID;
            this.projektID = Cona.Projekt.ProjektID;
        }

        public override string SkupenOpis {
            get {
                // Builds the label from the code and the description, for example "T1" and
                // "Steber" give "T1 - Steber". The setter only forwards to the base, so setting a
                // value does not change what this getter returns.
                return this.SifraElementa + " - " + this.OpisElementa;
            }
            set {
                base.SkupenOpis = value;
            }
        }
    
        /// <summary>
        /// Returns true on success. On any exception it shows an error dialog and returns false
        /// instead of throwing, so callers must check the return value.
        /// </summary>
        public override bool Izracunaj() {
            try{
                // Flags the whole project for recalculation, then clears errors previously
                // recorded for this element, so only the outcome of this run remains.
                this.Projekt.PreracunajProjekt = true;
                this.Projekt.BrisiNapakeElementaCone(this);
                // Marks the calculation as unfinished. If an exception occurs after this point,
                // NapakaID keeps this marker instead of the no-error value.
                this.NapakaID = (int)StandardneNapake.IzracunNiZakljucenNapakaID;
                // Resets every component first, so no result from an earlier run survives into the
                // sum.
                this.Htradj = 0.0;
                this.HD = 0.0;
                this.Hg = 0.0;
                this.HU = 0.0;
                this.HA = 0.0;
                // For example, 4 bridges at 0.25 each give HD = 1.0. A zero count or zero
                // transmittance gives 0.0.
                this.HD = SteviloToplotnihMostov * this.TockovnaToplotnaPrehodnost;
                // Hg, HU and HA were set to 0.0 above, so Htradj ends up equal to HD. With the
                // example above, Htradj is 1.0.
                this.Htradj = this.HD + this.Hg + this.HU + this.HA;
                // Reached only when every step above succeeded. This is the value that counts as
                // no error.
                this.NapakaID = (int)StandardneNapake.NiNapakeNapakaID;
            }catch (Exception ex) {
                // The message includes the zone label, the element label and the full exception
                // text.
                MessageBox.Show(String.Format("Napaka pri izračunu točkovnega toplotnega mostu, cona: {0}, element: {1}:\n{2}", Cona.SkupenOpis, SkupenOpis, ex), "Izračun", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }
        
        /// <summary>
        ///Represents strongly named DataRow property named ElementID.
        ///</summary>
        public int ElementID {
            get {
                return elementID;
            }
            set {
                // Modified is set from this single assignment. Assigning the current value sets it
                // to false, and any different value sets it to true. The other property setters
                // follow the same pattern.
                this.Modified = !(this.elementID == value);
                elementID = value;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow property named ProjektID.
        ///</summary>
        public int ProjektID {
            get {
                return projektID;
            }
            set {
                this.Modified = !(this.projektID == value);
                projektID = value;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow property named ConaID.
        ///</summary>
        public int ConaID {
            get {
                return conaID;
            }
            set {
                this.Modified = !(this.conaID == value);
                conaID = value;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow property named ElementTip.
        ///</summary>
        public int ElementTip {
            get {
                return elementTip;
            }
            set {
                this.Modified = !(this.elementTip == value);
                elementTip = value;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow property named SifraElementa.
        ///</summary>
        public string SifraElementa {
            get {
                return sifraElementa;
            }
            set {
                this.Modified = !(this.sifraElementa == value);
                sifraElementa = value;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow property named OpisElementa.
        ///</summary>
        public string OpisElementa {
            get {
                return opisElementa;
            }
            set {
                this.Modified = !(this.opisElementa == value);
                opisElementa = value;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow property named TockovnaToplotnaPrehodnost.
        ///</summary>
        public double TockovnaToplotnaPrehodnost {
            get {
                return tockovnaToplotnaPrehodnost;
            }
            set {
                this.Modified = !(this.tockovnaToplotnaPrehodnost == value);
                tockovnaToplotnaPrehodnost = value;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow property named SteviloToplotnihMostov.
        ///</summary>
        public int SteviloToplotnihMostov {
            get {
                return steviloToplotnihMostov;
            }
            set {
                this.Modified = !(this.steviloToplotnihMostov == value);
                steviloToplotnihMostov = value;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow property named HD.
        ///</summary>
        public double HD {
            get {
                return hD;
            }
            set {
                this.Modified = !(this.hD == value);
                hD = value;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow property named Hg.
        ///</summary>
        public double Hg {
            get {
                return hg;
            }
            set {
                this.Modified = !(this.hg == value);
                hg = value;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow property named HU.
        ///</summary>
        public double HU {
            get {
                return hU;
            }
            set {
                this.Modified = !(this.hU == value);
                hU = value;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow property named HA.
        ///</summary>
        public double HA {
            get {
                return hA;
            }
            set {
                this.Modified = !(this.hA == value);
                hA = value;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow property named Htradj.
        ///</summary>
        public double Htradj {
            get {
                return htradj;
            }
            set {
                this.Modified = !(this.htradj == value);
                htradj = value;
            }
        }
        

        protected override void InternalLoadFromRow()
        {
            // ElementID is read without a null check. The other columns fall back to defaults when
            // they are DBNull.
            this.elementID = this.tockovniToplotniMostRow.ElementID;
            // A null ProjektID or ConaID loads as 1, not 0 or -1.
            if (this.tockovniToplotniMostRow.IsProjektIDNull()) { this.projektID = 1; } else { this.projektID = this.tockovniToplotniMostRow.ProjektID; }
            if (this.tockovniToplotniMostRow.IsConaIDNull()) { this.conaID = 1; } else { this.conaID = this.tockovniToplotniMostRow.ConaID; }
            if (this.tockovniToplotniMostRow.IsElementTipNull()) { this.elementTip = 0; } else { this.elementTip = this.tockovniToplotniMostRow.ElementTip; }
            if (this.tockovniToplotniMostRow.IsSifraElementaNull()) { this.sifraElementa = string.Empty; } else { this.sifraElementa = this.tockovniToplotniMostRow.SifraElementa; }
            if (this.tockovniToplotniMostRow.IsOpisElementaNull()) { this.opisElementa = string.Empty; } else { this.opisElementa = this.tockovniToplotniMostRow.OpisElementa; }
            if (this.tockovniToplotniMostRow.IsTockovnaToplotnaPrehodnostNull()) { this.tockovnaToplotnaPrehodnost = 0.0; } else { this.tockovnaToplotnaPrehodnost = this.tockovniToplotniMostRow.TockovnaToplotnaPrehodnost; }
            if (this.tockovniToplotniMostRow.IsSteviloToplotnihMostovNull()) { this.steviloToplotnihMostov = 0; } else { this.steviloToplotnihMostov = this.tockovniToplotniMostRow.SteviloToplotnihMostov; }
            // A null NapakaID loads as 1, the same default that the XML import uses.
            if (this.tockovniToplotniMostRow.IsNapakaIDNull()) { this.napakaID = 1; } else { this.napakaID = this.tockovniToplotniMostRow.NapakaID; }
            if (this.tockovniToplotniMostRow.IsHDNull()) { this.hD = 0.0; } else { this.hD = this.tockovniToplotniMostRow.HD; }
            if (this.tockovniToplotniMostRow.IsHgNull()) { this.hg = 0.0; } else { this.hg = this.tockovniToplotniMostRow.Hg; }
            if (this.tockovniToplotniMostRow.IsHUNull()) { this.hU = 0.0; } else { this.hU = this.tockovniToplotniMostRow.HU; }
            if (this.tockovniToplotniMostRow.IsHANull()) { this.hA = 0.0; } else { this.hA = this.tockovniToplotniMostRow.HA; }
            // Stored results are loaded as they are and are not recalculated. They stay as stored
            // until Izracunaj runs.
            if (this.tockovniToplotniMostRow.IsHtradjNull()) { this.htradj = 0.0; } else { this.htradj = this.tockovniToplotniMostRow.Htradj; }
        }

        /// <summary>
        /// Writes every field back except ElementID, which this class never changes in the row.
        /// Empty strings are stored as empty text, not as DBNull.
        /// </summary>
        protected override void InternalSaveToRow() {
            this.tockovniToplotniMostRow.ProjektID = this.projektID;
            this.tockovniToplotniMostRow.ConaID = this.conaID;
            this.tockovniToplotniMostRow.ElementTip = this.elementTip;
            this.tockovniToplotniMostRow.SifraElementa = this.sifraElementa;
            this.tockovniToplotniMostRow.OpisElementa = this.opisElementa;
            this.tockovniToplotniMostRow.TockovnaToplotnaPrehodnost = this.tockovnaToplotnaPrehodnost;
            this.tockovniToplotniMostRow.SteviloToplotnihMostov = this.steviloToplotnihMostov;
            this.tockovniToplotniMostRow.NapakaID = this.napakaID;
            this.tockovniToplotniMostRow.HD = this.hD;
            this.tockovniToplotniMostRow.Hg = this.hg;
            this.tockovniToplotniMostRow.HU = this.hU;
            this.tockovniToplotniMostRow.HA = this.hA;
            this.tockovniToplotniMostRow.Htradj = this.htradj;
        }

         /// <summary>
         /// Izvozi konstrukcijo v XML obliki
         /// </summary>
         /// <param name="parentElement">Nadrejeni element v katerem se ustvari element</param>
        protected override void InternalExportToXML(XmlElement parentElement) {
            // The element is created in the parent's document, so it can be appended to
            // parentElement at the end.
            XmlElement element = parentElement.OwnerDocument.CreateElement("TockovniToplotniMost");
            XmlElement subElement = null;

            //
            // ElementID
            //
            subElement = element.OwnerDocument.CreateElement("ElementID");
            // An ID of -1 is exported as an empty element, with no text. The same rule applies to
            // ProjektID, ConaID and NapakaID.
            if(this.ElementID != -1) subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ElementID)));
            element.AppendChild(subElement);
            //
            // ProjektID
            //
            subElement = element.OwnerDocument.CreateElement("ProjektID");
            if(this.ProjektID != -1) subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ProjektID)));
            element.AppendChild(subElement);
            //
            // ConaID
            //
            subElement = element.OwnerDocument.CreateElement("ConaID");
            if(this.ConaID != -1) subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ConaID)));
            element.AppendChild(subElement);
            //
            // ElementTip
            //
            subElement = element.OwnerDocument.CreateElement("ElementTip");
            subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ElementTip)));
            element.AppendChild(subElement);
            //
            // SifraElementa
            //
            subElement = element.OwnerDocument.CreateElement("SifraElementa");
            // The code and the description are written as raw text nodes. An empty string produces
            // an element with no text content.
            subElement.AppendChild(element.OwnerDocument.CreateTextNode(this.SifraElementa));
            element.AppendChild(subElement);
            //
            // OpisElementa
            //
            subElement = element.OwnerDocument.CreateElement("OpisElementa");
            subElement.AppendChild(element.OwnerDocument.CreateTextNode(this.OpisElementa));
            element.AppendChild(subElement);
            //
            // TockovnaToplotnaPrehodnost
            //
            subElement = element.OwnerDocument.CreateElement("TockovnaToplotnaPrehodnost");
            subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.TockovnaToplotnaPrehodnost)));
            element.AppendChild(subElement);
            //
            // SteviloToplotnihMostov
            //
            subElement = element.OwnerDocument.CreateElement("SteviloToplotnihMostov");
            subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.SteviloToplotnihMostov)));
            element.AppendChild(subElement);
            //
            // NapakaID
            //
            subElement = element.OwnerDocument.CreateElement("NapakaID");
            if(this.NapakaID != -1) subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.NapakaID)));
            element.AppendChild(subElement);
            //
            // HD
            //
            subElement = element.OwnerDocument.CreateElement("HD");
            subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.HD)));
            element.AppendChild(subElement);
            //
            // Hg
            //
            subElement = element.OwnerDocument.CreateElement("Hg");
            subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Hg)));
            element.AppendChild(subElement);
            //
            // HU
            //
            subElement = element.OwnerDocument.CreateElement("HU");
            subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.HU)));
            element.AppendChild(subElement);
            //
            // HA
            //
            subElement = element.OwnerDocument.CreateElement("HA");
            subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.HA)));
            element.AppendChild(subElement);
            //
            // Htradj
            //
            subElement = element.OwnerDocument.CreateElement("Htradj");
            subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Htradj)));
            element.AppendChild(subElement);


            // The element is attached to the parent only after all children are built, so the
            // parent does not receive a partial element from this step.
            parentElement.AppendChild(element);
        }

        /// <summary>
        /// Uvozi konstrukcijo iz XML oblike
        /// </summary>
        /// <param name="element">XMLElement konstrukcije</param>
        /// <param name="importHelper">Pomočnik pri uvozu</param>
        protected override void InternalImportFromXML(XmlElement element, XMLImportHelper importHelper) {
            XmlElement subElement = null;
            // ElementID is required: a missing element throws on the null reference, and an empty
            // one adds no mapping.
            subElement = (XmlElement)element.SelectSingleNode("ElementID");
            // Maps the exported ID to this object's current ElementID, so references to the old ID
            // can be translated through importHelper.
            if(!string.IsNullOrEmpty(subElement.InnerText)) importHelper.AddElementIDMapping(XmlConvert.ToInt32(subElement.InnerText), this.ElementID);
            // ProjektID, ConaID and ElementTip are not read from XML, so they keep the values the
            // object already has.
            subElement = (XmlElement)element.SelectSingleNode("SifraElementa");
            // A missing element and a self-closing one both give an empty string. An element
            // written as an open and close pair with no content also yields an empty InnerText.
            if(subElement != null) {
                if(subElement.IsEmpty == true) {
                    this.sifraElementa = string.Empty;
                } else {
                    this.sifraElementa = subElement.InnerText;
                }
            } else {
                this.sifraElementa = string.Empty;
            }
            subElement = (XmlElement)element.SelectSingleNode("OpisElementa");
            if(subElement != null) {
                if(subElement.IsEmpty == true) {
                    this.opisElementa = string.Empty;
                } else {
                    this.opisElementa = subElement.InnerText;
                }
            } else {
                this.opisElementa = string.Empty;
            }
            // Logged after the code and the description are read, so SkupenOpis already shows the
            // imported values.
            importHelper.AddLogMessage(string.Format("Uvažanje točkovnega toplotnega mosta: {0}", this.SkupenOpis));
            subElement = (XmlElement)element.SelectSingleNode("TockovnaToplotnaPrehodnost");
            if(subElement != null) {
                if(subElement.IsEmpty == true) {
                    this.tockovnaToplotnaPrehodnost = 0.0;
                } else {
                    this.tockovnaToplotnaPrehodnost = XmlConvert.ToDouble(subElement.InnerText);
                }
            } else {
                this.tockovnaToplotnaPrehodnost = 0.0;
            }
            subElement = (XmlElement)element.SelectSingleNode("SteviloToplotnihMostov");
            if(subElement != null) {
                if(subElement.IsEmpty == true) {
                    this.steviloToplotnihMostov = 0;
                } else {
                    this.steviloToplotnihMostov = XmlConvert.ToInt32(subElement.InnerText);
                }
            } else {
                this.steviloToplotnihMostov = 0;
            }
            // When the element is missing or empty, NapakaID becomes 1, which matches the DBNull
            // default in InternalLoadFromRow.
            subElement = (XmlElement)element.SelectSingleNode("NapakaID");
            if(subElement != null) {
                if(subElement.IsEmpty == true) {
                    this.napakaID = 1;
                } else {
                    this.napakaID = XmlConvert.ToInt32(subElement.InnerText);
                }
            } else {
                this.napakaID = 1;
            }
            subElement = (XmlElement)element.SelectSingleNode("HD");
            if(subElement != null) {
                if(subElement.IsEmpty == true) {
                    this.hD = 0.0;
                } else {
                    this.hD = XmlConvert.ToDouble(subElement.InnerText);
                }
            } else {
                this.hD = 0.0;
            }
            subElement = (XmlElement)element.SelectSingleNode("Hg");
            if(subElement != null) {
                if(subElement.IsEmpty == true) {
                    this.hg = 0.0;
                } else {
                    this.hg = XmlConvert.ToDouble(subElement.InnerText);
                }
            } else {
                this.hg = 0.0;
            }
            subElement = (XmlElement)element.SelectSingleNode("HU");
            if(subElement != null) {
                if(subElement.IsEmpty == true) {
                    this.hU = 0.0;
                } else {
                    this.hU = XmlConvert.ToDouble(subElement.InnerText);
                }
            } else {
                this.hU = 0.0;
            }
            subElement = (XmlElement)element.SelectSingleNode("HA");
            if(subElement != null) {
                if(subElement.IsEmpty == true) {
                    this.hA = 0.0;
                } else {
                    this.hA = XmlConvert.ToDouble(subElement.InnerText);
                }
            } else {
                this.hA = 0.0;
            }
            // Htradj is imported as stored, not recomputed from HD, Hg, HU and HA.
            subElement = (XmlElement)element.SelectSingleNode("Htradj");
            if(subElement != null) {
                if(subElement.IsEmpty == true) {
                    this.htradj = 0.0;
                } else {
                    this.htradj = XmlConvert.ToDouble(subElement.InnerText);
                }
            } else {
                this.htradj = 0.0;
            }
        }

    }
}

#pragma warning restore 1591
