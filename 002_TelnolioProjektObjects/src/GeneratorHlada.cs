/*
 * Wraps one cooling generator row of the project data set as an editable project element. Values
 * are copied from the row into fields on load, changed through setters that assign Modified, and
 * written back on save. Izracunaj checks the generator kind and the power against that kind's
 * limits in the shared code tables, and records an error code on the project when a check fails.
 * Export and import move the same fields through XML, and import maps the file's ElementID to this
 * element's ID through the import helper. Row and fields stay in step only through the load and
 * save calls.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using Telnolio.DataSets;

namespace Telnolio.ProjektObjects
{
    public class GeneratorHlada : ElementProjekta
    {
        /// <summary>
        /// Backing data row: every load reads it and every save writes into it, so it must be set
        /// before either runs.
        /// </summary>
        private ProjektDataSet.GeneratorjiHladaRow generatorHladaRow;

        public ProjektDataSet.GeneratorjiHladaRow GeneratorHladaRow
        {
            get { return generatorHladaRow; }
            set { generatorHladaRow = value; }
        }

        /// <summary>
        /// Field copies of the row's columns; ReloadID also overwrites elementID and projektID
        /// without touching Modified.
        /// </summary>
        private int elementID;
        private int projektID;
        private int elementTip;
        private int vrstaGeneratorjaHladaID;
        private double moc;

        private string sifraElementa;
        private string opisElementa;

        /// <summary>
        /// The four EER values and the ESEER value with its flag are only stored, saved and moved
        /// to and from XML here; Izracunaj does not check them.
        /// </summary>
        private double eER100;
        private double eER75;
        private double eER50;
        private double eER25;

        private double eSEER;
        private bool eSEERZnan;

        public GeneratorHlada(ProjektDataSet.GeneratorjiHladaRow generatorHladaRow, Projekt projekt)
            : base(projekt)
        {
            // The row is stored before LoadFromRow so that the load, which reads through
            // GeneratorHladaRow, has data to copy.
            this.generatorHladaRow = generatorHladaRow;

            LoadFromRow();
        }

        public override void ReloadID()
        {
            // Writes the fields directly rather than through the setters, so picking up the row's
            // ElementID and the project's ID leaves Modified as it was.
            elementID = this.GeneratorHladaRow.ElementID;
            projektID = Projekt.ProjektID;
        }

        /// <summary>
        /// Returns true only when every check passes; a failure sets NapakaID, registers it on the
        /// project and stops at the first failed check. For example, with MinMoc 5 and MaxMoc 50,
        /// Moc 60 passes the lower bound and fails the upper one, giving 2702, while Moc 20 passes
        /// both and NapakaID becomes 0.
        /// </summary>
        public override bool Izracunaj()
        {
            try
            {
                // Set before any check, so the project is marked for recalculation even when this
                // element fails validation.
                Projekt.PreracunajProjekt = true;

                // Earlier errors for this element are removed first, so only the outcome of this
                // run remains on the project.
                Projekt.BrisiNapakeElementaProjekta(this);

                // -1 is the only kind value rejected before the lookup; InternalLoadFromRow and
                // the XML import default a missing kind to 1, not -1.
                if (VrstaGeneratorjaHladaID == -1)
                {
                    NapakaID = 2700;
                    Projekt.DodajNapakoElementaProjekta(this, NapakaID);
                    return false;
                }

                // If no code-table row matches the ID, vgh is null and reading MinMoc throws,
                // which the catch below turns into a message box and a false result.
                SifrantiDataSet.VrsteGeneratorjaHladaRow vgh = SifrantiDataSet.VrsteGeneratorjaHlada.FindByVrstaGeneratorjaHladaID(VrstaGeneratorjaHladaID);

                // Both bounds are inclusive: Moc equal to MinMoc or to MaxMoc passes.
                if (Moc < vgh.MinMoc)
                {
                    NapakaID = 2701;
                    Projekt.DodajNapakoElementaProjekta(this, NapakaID);
                    return false;
                }

                if (Moc > vgh.MaxMoc)
                {
                    NapakaID = 2702;
                    Projekt.DodajNapakoElementaProjekta(this, NapakaID);
                    return false;
                }

                // Zero marks a passing element and overwrites any code that was loaded from the
                // row.
                NapakaID = 0;

                return true;                
            }
            catch (Exception e)
            {
                // Any exception is shown to the user with the element description and the full
                // exception text instead of being rethrown, so callers only see false.
                MessageBox.Show(String.Format("Napaka pri izračunu generatorja hlada, element: {0}:\n{1}", SkupenOpis, e), "Izračun", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }            
        }

        #region public functions

        /// <summary>
        /// The getter joins code and description, e.g. code G1 and description Chiller give "G1 -
        /// Chiller"; the setter only forwards to the base and does not change what this getter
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

        public string VrstaGeneratorjaHladaOpis
        {
            get
            {
                // Looks up the kind name for the current ID on every read; an ID without a
                // matching code-table row makes vgh null and the next line throws.
                SifrantiDataSet.VrsteGeneratorjaHladaRow vgh = SifrantiDataSet.VrsteGeneratorjaHlada.FindByVrstaGeneratorjaHladaID(VrstaGeneratorjaHladaID);
                return vgh.VrstaGeneratorjaHlada;
            }
        }

        #endregion

        #region public - properties

        /// <summary>
        /// Each setter assigns Modified from whether the new value differs from the stored one,
        /// then stores the new value.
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

        public int VrstaGeneratorjaHladaID
        {
            get { return vrstaGeneratorjaHladaID; }
            set
            {
                Modified = vrstaGeneratorjaHladaID != value;
                vrstaGeneratorjaHladaID = value;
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

        public double EER100
        {
            get { return eER100; }
            set
            {
                Modified = eER100 != value;
                eER100 = value;
            }
        }

        public double EER75
        {
            get { return eER75; }
            set
            {
                Modified = eER75 != value;
                eER75 = value;
            }
        }

        public double EER50
        {
            get { return eER50; }
            set
            {
                Modified = eER50 != value;
                eER50 = value;
            }
        }

        public double EER25
        {
            get { return eER25; }
            set
            {
                Modified = eER25 != value;
                eER25 = value;
            }
        }

        public double ESEER
        {
            get { return eSEER; }
            set
            {
                Modified = eSEER != value;
                eSEER = value;
            }
        }

        public bool ESEERZnan
        {
            get { return eSEERZnan; }
            set
            {
                Modified = eSEERZnan != value;
                eSEERZnan = value;
            }
        }

        #endregion
        
        #region protected functions

        /// <summary>
        /// Copies the row into the fields directly, bypassing the setters. Null columns get
        /// defaults: 1 for ProjektID, the kind ID and NapakaID, 0 for ElementTip, Moc and the EER
        /// and ESEER values, empty strings for the texts and false for ESEERZnan.
        /// </summary>
        protected override void InternalLoadFromRow()
        {
            // ElementID is read without a null check, unlike every other column.
            elementID = this.GeneratorHladaRow.ElementID;

            if (GeneratorHladaRow.IsProjektIDNull())
                projektID = 1;
            else
                projektID = GeneratorHladaRow.ProjektID;

            if (GeneratorHladaRow.IsElementTipNull())
                elementTip = 0;
            else
                elementTip = GeneratorHladaRow.ElementTip;

            if (GeneratorHladaRow.IsVrstaGeneratorjaHladaIDNull())
                vrstaGeneratorjaHladaID = 1;
            else
                vrstaGeneratorjaHladaID = GeneratorHladaRow.VrstaGeneratorjaHladaID;

            if (GeneratorHladaRow.IsMocNull())
                moc = 0;
            else
                moc = GeneratorHladaRow.Moc;

            // napakaID is the base-class field behind NapakaID and is written directly here.
            if (GeneratorHladaRow.IsNapakaIDNull())
                napakaID = 1;
            else
                napakaID = GeneratorHladaRow.NapakaID;

            if (GeneratorHladaRow.IsSifraElementaNull())
                sifraElementa = String.Empty;
            else
                sifraElementa = GeneratorHladaRow.SifraElementa;

            if (GeneratorHladaRow.IsOpisElementaNull())
                opisElementa = String.Empty;
            else
                opisElementa = GeneratorHladaRow.OpisElementa;

            if (GeneratorHladaRow.IsEER100Null())
                eER100 = 0; else
                eER100 = GeneratorHladaRow.EER100;

            if (GeneratorHladaRow.IsEER75Null())
                eER75 = 0; else
                eER75 = GeneratorHladaRow.EER75;

            if (GeneratorHladaRow.IsEER50Null())
                eER50 = 0; else
                eER50 = GeneratorHladaRow.EER50;

            if (GeneratorHladaRow.IsEER25Null())
                eER25 = 0; else
                eER25 = GeneratorHladaRow.EER25;

            if (GeneratorHladaRow.IsESEERNull())
                eSEER = 0; else
                eSEER = GeneratorHladaRow.ESEER;

            if (GeneratorHladaRow.IsESEERZnanNull())
                eSEERZnan = false; else
                eSEERZnan = GeneratorHladaRow.ESEERZnan;
        }

        /// <summary>
        /// Writes every field back except ElementID, which stays as the row holds it; a column that
        /// was null on load now receives its default, e.g. a null Moc is saved as 0.
        /// </summary>
        protected override void InternalSaveToRow()
        {           
            generatorHladaRow.ProjektID = projektID;
            generatorHladaRow.ElementTip = elementTip;
            generatorHladaRow.VrstaGeneratorjaHladaID = vrstaGeneratorjaHladaID;
            generatorHladaRow.Moc = moc;
            generatorHladaRow.NapakaID = napakaID;
            generatorHladaRow.SifraElementa = sifraElementa;
            generatorHladaRow.OpisElementa = opisElementa;
            generatorHladaRow.EER100 = eER100;
            generatorHladaRow.EER75 = eER75;
            generatorHladaRow.EER50 = eER50;
            generatorHladaRow.EER25 = eER25;
            generatorHladaRow.ESEER = eSEER;
            generatorHladaRow.ESEERZnan = eSEERZnan;
        }

        /// <summary>
        /// Builds one GeneratorHlada element with a child per field and appends it to parentElement
        /// last. ID fields equal to -1 get no text and serialize as self-closing elements; numbers
        /// and booleans go through XmlConvert, which writes culture-invariant text such as 12.5 or
        /// true.
        /// </summary>
        protected override void InternalExportToXML(XmlElement parentElement)
        {
            XmlElement elem = parentElement.OwnerDocument.CreateElement("GeneratorHlada");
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

            tmpelem = elem.OwnerDocument.CreateElement("VrstaGeneratorjaHladaID");
            if (VrstaGeneratorjaHladaID != -1)
                tmpelem.AppendChild(elem.OwnerDocument.CreateTextNode(XmlConvert.ToString(VrstaGeneratorjaHladaID)));
            elem.AppendChild(tmpelem);

            tmpelem = elem.OwnerDocument.CreateElement("Moc");
            tmpelem.AppendChild(elem.OwnerDocument.CreateTextNode(XmlConvert.ToString(Moc)));
            elem.AppendChild(tmpelem);

            tmpelem = elem.OwnerDocument.CreateElement("NapakaID");
            if (NapakaID != -1)
                tmpelem.AppendChild(elem.OwnerDocument.CreateTextNode(XmlConvert.ToString(NapakaID)));
            elem.AppendChild(tmpelem);

            tmpelem = elem.OwnerDocument.CreateElement("SifraElementa");
            // An empty text still adds an empty text node, so the element is not self-closing, and
            // on import it reads back as an empty string.
            tmpelem.AppendChild(elem.OwnerDocument.CreateTextNode(SifraElementa));
            elem.AppendChild(tmpelem);

            tmpelem = elem.OwnerDocument.CreateElement("OpisElementa");
            tmpelem.AppendChild(elem.OwnerDocument.CreateTextNode(OpisElementa));
            elem.AppendChild(tmpelem);

            tmpelem = elem.OwnerDocument.CreateElement("EER100");
            tmpelem.AppendChild(elem.OwnerDocument.CreateTextNode(XmlConvert.ToString(EER100)));
            elem.AppendChild(tmpelem);

            tmpelem = elem.OwnerDocument.CreateElement("EER75");
            tmpelem.AppendChild(elem.OwnerDocument.CreateTextNode(XmlConvert.ToString(EER75)));
            elem.AppendChild(tmpelem);

            tmpelem = elem.OwnerDocument.CreateElement("EER50");
            tmpelem.AppendChild(elem.OwnerDocument.CreateTextNode(XmlConvert.ToString(EER50)));
            elem.AppendChild(tmpelem);

            tmpelem = elem.OwnerDocument.CreateElement("EER25");
            tmpelem.AppendChild(elem.OwnerDocument.CreateTextNode(XmlConvert.ToString(EER25)));
            elem.AppendChild(tmpelem);

            tmpelem = elem.OwnerDocument.CreateElement("ESEER");
            tmpelem.AppendChild(elem.OwnerDocument.CreateTextNode(XmlConvert.ToString(ESEER)));
            elem.AppendChild(tmpelem);

            tmpelem = elem.OwnerDocument.CreateElement("ESEERZnan");
            tmpelem.AppendChild(elem.OwnerDocument.CreateTextNode(XmlConvert.ToString(ESEERZnan)));
            elem.AppendChild(tmpelem);

            parentElement.AppendChild(elem);
        }

        /// <summary>
        /// Reads the ElementID mapping, both texts, the kind ID, Moc, NapakaID and the EER and
        /// ESEER values; ProjektID and ElementTip keep their current values.
        /// </summary>
        protected override void InternalImportFromXML(XmlElement element, XMLImportHelper importHelper)
        {
            XmlElement tmpelem = null;

            // ElementID is required. A missing node causes a NullReferenceException, and an empty
            // one adds no mapping.
            tmpelem = (XmlElement)element.SelectSingleNode("ElementID");            
            if (!String.IsNullOrEmpty(tmpelem.InnerText))
                importHelper.AddElementIDMapping(XmlConvert.ToInt32(tmpelem.InnerText), this.ElementID);

            // A missing node and a self-closing one both give an empty string; any other node
            // contributes its InnerText.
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

            // Logged after both texts are read, so SkupenOpis shows the imported code and
            // description.
            importHelper.AddLogMessage(String.Format("Uvažanje generatorja hlada: {0}", SkupenOpis));

            // A missing or self-closing node defaults the kind to 1, so a -1 that export wrote as
            // an empty element comes back as 1. A node with open and close tags but no text is not
            // IsEmpty, and XmlConvert.ToInt32 throws a FormatException on it.
            tmpelem = (XmlElement)element.SelectSingleNode("VrstaGeneratorjaHladaID");
            if (tmpelem != null)
            {
                if (tmpelem.IsEmpty)
                    vrstaGeneratorjaHladaID = 1;
                else
                    vrstaGeneratorjaHladaID = XmlConvert.ToInt32(tmpelem.InnerText);
            }
            else
                vrstaGeneratorjaHladaID = 1;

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

            // The stored error code is taken as it is in the file; Izracunaj is not run here, so
            // it is not rechecked.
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

            tmpelem = (XmlElement)element.SelectSingleNode("EER100");
            if (tmpelem != null)
            {
                if (tmpelem.IsEmpty)
                    eER100 = 0;
                else
                    eER100 = XmlConvert.ToDouble(tmpelem.InnerText);
            }
            else
                eER100 = 0;

            tmpelem = (XmlElement)element.SelectSingleNode("EER75");
            if (tmpelem != null)
            {
                if (tmpelem.IsEmpty)
                    eER75 = 0;
                else
                    eER75 = XmlConvert.ToDouble(tmpelem.InnerText);
            }
            else
                eER75 = 0;

            tmpelem = (XmlElement)element.SelectSingleNode("EER50");
            if (tmpelem != null)
            {
                if (tmpelem.IsEmpty)
                    eER50 = 0;
                else
                    eER50 = XmlConvert.ToDouble(tmpelem.InnerText);
            }
            else
                eER50 = 0;

            tmpelem = (XmlElement)element.SelectSingleNode("EER25");
            if (tmpelem != null)
            {
                if (tmpelem.IsEmpty)
                    eER25 = 0;
                else
                    eER25 = XmlConvert.ToDouble(tmpelem.InnerText);
            }
            else
                eER25 = 0;

            tmpelem = (XmlElement)element.SelectSingleNode("ESEER");
            if (tmpelem != null)
            {
                if (tmpelem.IsEmpty)
                    eSEER = 0;
                else
                    eSEER = XmlConvert.ToDouble(tmpelem.InnerText);
            }
            else
                eSEER = 0;

            // XmlConvert.ToBoolean accepts true, false, 1 and 0 with surrounding whitespace and
            // throws on any other text.
            tmpelem = (XmlElement)element.SelectSingleNode("ESEERZnan");
            if (tmpelem != null)
            {
                if (tmpelem.IsEmpty)
                    eSEERZnan = false;
                else
                    eSEERZnan = XmlConvert.ToBoolean(tmpelem.InnerText);
            }
            else
                eSEERZnan = false;
        }

        #endregion
    }
}
