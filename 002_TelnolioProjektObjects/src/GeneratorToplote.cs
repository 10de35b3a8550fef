/*
 * Wraps one heat generator row of the project data set as a project element. Fields are copied
 * from the row on load, changed through setters that assign Modified, and written back on save.
 * Izracunaj checks that a generator kind is chosen and that the power lies within that kind's
 * minimum and maximum from the shared code tables, recording an error code on the project at the
 * first failed check. Export and import carry the same fields through XML, and import records how
 * the file's ElementID maps to this element's ID.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using Telnolio.DataSets;

namespace Telnolio.ProjektObjects
{
    public class GeneratorToplote : ElementProjekta
    {
        /// <summary>
        /// Row that load reads and save writes; the constructor sets it before loading.
        /// </summary>
        private ProjektDataSet.GeneratorjiToploteRow generatorToploteRow;

        public ProjektDataSet.GeneratorjiToploteRow GeneratorToploteRow
        {
            get { return generatorToploteRow; }
            set { generatorToploteRow = value; }
        }

        /// <summary>
        /// Field copies of the row's columns; ReloadID also overwrites elementID and projektID.
        /// </summary>
        private int elementID;
        private int projektID;
        private int elementTip;
        private int vrstaGeneratorjaToploteID;
        private double moc;

        private string sifraElementa;
        private string opisElementa;

        public GeneratorToplote(ProjektDataSet.GeneratorjiToploteRow generatorToploteRow, Projekt projekt)
            : base(projekt)
        {
            this.generatorToploteRow = generatorToploteRow;

            LoadFromRow();
        }

        public override void ReloadID()
        {
            // Direct field writes bypass the setters, so taking the row's key and the project's ID
            // leaves Modified as it was.
            elementID = this.GeneratorToploteRow.ElementID;
            projektID = Projekt.ProjektID;
        }

        /// <summary>
        /// Returns true only after all three checks pass, with NapakaID 0; otherwise NapakaID
        /// becomes 2600, 2601 or 2602 for the first failed check and that code is added to the
        /// project. With MinMoc 10 and MaxMoc 100, Moc 5 stops at the lower bound with 2601, while
        /// Moc 100 passes because both limits are inclusive.
        /// </summary>
        public override bool Izracunaj()
        {
            try
            {
                // Set before validation, so the project is marked for recalculation whatever the
                // outcome.
                Projekt.PreracunajProjekt = true;

                // Clears this element's earlier errors, so a failure from a previous run does not
                // stay after the values change.
                Projekt.BrisiNapakeElementaProjekta(this);

                if (VrstaGeneratorjaToploteID == -1)
                {
                    NapakaID = 2600;
                    Projekt.DodajNapakoElementaProjekta(this, NapakaID);
                    return false;
                }

                // A kind ID with no code-table row leaves gt null; the next line then throws, and
                // the catch reports it and returns false.
                SifrantiDataSet.VrsteGeneratorjaToploteRow gt = SifrantiDataSet.VrsteGeneratorjaToplote.FindByVrstaGeneratorjaToploteID(VrstaGeneratorjaToploteID);

                if (Moc < gt.MinMoc)
                {
                    NapakaID = 2601;
                    Projekt.DodajNapakoElementaProjekta(this, NapakaID);
                    return false;
                }

                if (Moc > gt.MaxMoc)
                {
                    NapakaID = 2602;
                    Projekt.DodajNapakoElementaProjekta(this, NapakaID);
                    return false;
                }

                NapakaID = 0;

                return true;                
            }
            catch (Exception e)
            {
                // Exceptions are reported in a message box and swallowed, so the caller gets false
                // and no exception.
                MessageBox.Show(String.Format("Napaka pri izračunu generatorja toplote, element: {0}:\n{1}", SkupenOpis, e), "Izračun", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        #region public functions

        /// <summary>
        /// Shown as code and description joined by " - ", so with both empty the result is " - ";
        /// the setter only passes the value to the base and does not change what this getter
        /// returns.
        /// </summary>
        public override string SkupenOpis
        {
            get
            {
                return SifraElementa + " - " + OpisElementa;
            }
            set
            {
                base.SkupenOpis = value;
            }
        }

        public string VrstaGeneratorjaToploteOpis
        {
            get
            {
                // Resolved on every read; a kind ID with no matching code-table row makes vgt null
                // and the next line throws.
                SifrantiDataSet.VrsteGeneratorjaToploteRow vgt = SifrantiDataSet.VrsteGeneratorjaToplote.FindByVrstaGeneratorjaToploteID(VrstaGeneratorjaToploteID);
                return vgt.VrstaGeneratorjaToplote;
            }
        }

        #endregion

        #region public - properties

        /// <summary>
        /// Each setter assigns Modified the result of comparing the old and new value, then stores
        /// the new value.
        /// </summary>
        public int ElementID
        {
            get { return elementID; }
            set
            {
                Modified = elementID != value;
                elementID = value;
            }
        }

        public int ProjektID
        {
            get { return projektID; }
            set
            {
                Modified = projektID != value;
                projektID = value;
            }
        }

        public int ElementTip
        {
            get { return elementTip; }
            set
            {
                Modified = elementTip != value;
                elementTip = value;
            }
        }

        public int VrstaGeneratorjaToploteID
        {
            get { return vrstaGeneratorjaToploteID; }
            set
            {
                Modified = vrstaGeneratorjaToploteID != value;
                vrstaGeneratorjaToploteID = value;
            }
        }

        public double Moc
        {
            get { return moc; }
            set
            {
                Modified = moc != value;
                moc = value;
            }
        }

        public string SifraElementa
        {
            get { return sifraElementa; }
            set
            {
                Modified = sifraElementa != value;
                sifraElementa = value;
            }
        }

        public string OpisElementa
        {
            get { return opisElementa; }
            set
            {
                Modified = opisElementa != value;
                opisElementa = value;
            }
        }

        #endregion
        
        #region protected functions

        /// <summary>
        /// Fills the fields from the row directly, not through the setters. Null columns become 1
        /// for ProjektID, the kind ID and NapakaID, 0 for ElementTip and Moc, and empty strings for
        /// the texts; ElementID has no null check.
        /// </summary>
        protected override void InternalLoadFromRow()
        {
            elementID = this.GeneratorToploteRow.ElementID;

            if (GeneratorToploteRow.IsProjektIDNull())
                projektID = 1;
            else
                projektID = GeneratorToploteRow.ProjektID;

            if (GeneratorToploteRow.IsElementTipNull())
                elementTip = 0;
            else
                elementTip = GeneratorToploteRow.ElementTip;

            if (GeneratorToploteRow.IsVrstaGeneratorjaToploteIDNull())
                vrstaGeneratorjaToploteID = 1;
            else
                vrstaGeneratorjaToploteID = GeneratorToploteRow.VrstaGeneratorjaToploteID;

            if (GeneratorToploteRow.IsMocNull())
                moc = 0;            
            else
                moc = GeneratorToploteRow.Moc;

            if (GeneratorToploteRow.IsNapakaIDNull())
                napakaID = 1;
            else
                napakaID = GeneratorToploteRow.NapakaID;

            if (GeneratorToploteRow.IsSifraElementaNull())
                sifraElementa = String.Empty;
            else
                sifraElementa = GeneratorToploteRow.SifraElementa;

            if (GeneratorToploteRow.IsOpisElementaNull())
                opisElementa = String.Empty;
            else
                opisElementa = GeneratorToploteRow.OpisElementa;
        }

        protected override void InternalSaveToRow()
        {
            // Writes all fields except ElementID back into the row, so a column that was null on
            // load is saved with the default chosen there.
            generatorToploteRow.ProjektID = projektID;
            generatorToploteRow.ElementTip = elementTip;
            generatorToploteRow.VrstaGeneratorjaToploteID = vrstaGeneratorjaToploteID;
            generatorToploteRow.Moc = moc;
            generatorToploteRow.NapakaID = napakaID;
            generatorToploteRow.SifraElementa = sifraElementa;
            generatorToploteRow.OpisElementa = opisElementa;
        }

        protected override void InternalExportToXML(XmlElement parentElement)
        {
            // Appends one GeneratorToplote element whose children follow the fields in order.
            // ElementID, ProjektID, the kind ID and NapakaID are written as empty elements when
            // -1; ElementTip and Moc always carry text through XmlConvert.
            XmlElement elem = parentElement.OwnerDocument.CreateElement("GeneratorToplote");
            XmlElement tmpelem = null;

            tmpelem = elem.OwnerDocument.CreateElement("ElementID");
            if (ElementID != -1)
                tmpelem.AppendChild(elem.OwnerDocument.CreateTextNode(XmlConvert.ToString(ElementID)));
            elem.AppendChild(tmpelem);

            tmpelem = elem.OwnerDocument.CreateElement("ProjektID");
            if (ProjektID != -1)
                tmpelem.AppendChild(elem.OwnerDocument.CreateTextNode(XmlConvert.ToString(ProjektID)));
            elem.AppendChild(tmpelem);

            tmpelem = elem.OwnerDocument.CreateElement("ElementTip");
            tmpelem.AppendChild(elem.OwnerDocument.CreateTextNode(XmlConvert.ToString(ElementTip)));
            elem.AppendChild(tmpelem);

            tmpelem = elem.OwnerDocument.CreateElement("VrstaGeneratorjaToploteID");
            if (VrstaGeneratorjaToploteID != -1)
                tmpelem.AppendChild(elem.OwnerDocument.CreateTextNode(XmlConvert.ToString(VrstaGeneratorjaToploteID)));
            elem.AppendChild(tmpelem);

            tmpelem = elem.OwnerDocument.CreateElement("Moc");
            tmpelem.AppendChild(elem.OwnerDocument.CreateTextNode(XmlConvert.ToString(Moc)));
            elem.AppendChild(tmpelem);

            tmpelem = elem.OwnerDocument.CreateElement("NapakaID");
            if (NapakaID != -1)
                tmpelem.AppendChild(elem.OwnerDocument.CreateTextNode(XmlConvert.ToString(NapakaID)));
            elem.AppendChild(tmpelem);

            tmpelem = elem.OwnerDocument.CreateElement("SifraElementa");
            tmpelem.AppendChild(elem.OwnerDocument.CreateTextNode(SifraElementa));
            elem.AppendChild(tmpelem);

            tmpelem = elem.OwnerDocument.CreateElement("OpisElementa");
            tmpelem.AppendChild(elem.OwnerDocument.CreateTextNode(OpisElementa));
            elem.AppendChild(tmpelem);

            parentElement.AppendChild(elem);
        }

        /// <summary>
        /// ElementID must be present and numeric or empty, otherwise the import throws. ProjektID and
        /// ElementTip are left unchanged.
        /// </summary>
        protected override void InternalImportFromXML(XmlElement element, XMLImportHelper importHelper)
        {
            XmlElement tmpelem = null;

            tmpelem = (XmlElement)element.SelectSingleNode("ElementID");            
            if (!String.IsNullOrEmpty(tmpelem.InnerText))
                importHelper.AddElementIDMapping(XmlConvert.ToInt32(tmpelem.InnerText), this.ElementID);

            // Missing or self-closing nodes clear the text; any other node's InnerText is used as
            // it is.
            tmpelem = (XmlElement)element.SelectSingleNode("SifraElementa");
            if (tmpelem != null)
            {
                if (tmpelem.IsEmpty)
                    sifraElementa = String.Empty;
                else
                    sifraElementa = tmpelem.InnerText;
            }
            else
                sifraElementa = String.Empty;

            tmpelem = (XmlElement)element.SelectSingleNode("OpisElementa");
            if (tmpelem != null)
            {
                if (tmpelem.IsEmpty)
                    opisElementa = String.Empty;
                else
                    opisElementa = tmpelem.InnerText;
            }
            else
                opisElementa = String.Empty;

            // Placed after both texts are read, so the log line shows the imported code and
            // description.
            importHelper.AddLogMessage(String.Format("Uvažanje generatorja toplote: {0}", SkupenOpis));

            // A missing or self-closing node gives 1, the same default as a null column on load,
            // so an exported -1 comes back as 1. Text that is not an integer, including an empty
            // pair of tags, throws.
            tmpelem = (XmlElement)element.SelectSingleNode("VrstaGeneratorjaToploteID");
            if (tmpelem != null)
            {
                if (tmpelem.IsEmpty)
                    vrstaGeneratorjaToploteID = 1;
                else
                    vrstaGeneratorjaToploteID = XmlConvert.ToInt32(tmpelem.InnerText);
            }
            else
                vrstaGeneratorjaToploteID = 1;

            // Parsed with XmlConvert, so the invariant round-trip text that export writes, such as
            // 12.5, reads back as the same double.
            tmpelem = (XmlElement)element.SelectSingleNode("Moc");
            if (tmpelem != null)
            {
                if (tmpelem.IsEmpty)
                    moc = 0;
                else
                    moc = XmlConvert.ToDouble(tmpelem.InnerText);
            }
            else
                moc = 0;

            // Taken from the file without rerunning Izracunaj; a missing or self-closing node
            // gives 1.
            tmpelem = (XmlElement)element.SelectSingleNode("NapakaID");
            if (tmpelem != null)
            {
                if (tmpelem.IsEmpty)
                    napakaID = 1;
                else
                    napakaID = XmlConvert.ToInt32(tmpelem.InnerText);
            }
            else
                napakaID = 1;
        }

        #endregion
    }
}
