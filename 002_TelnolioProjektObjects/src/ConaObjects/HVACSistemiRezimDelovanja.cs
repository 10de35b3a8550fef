/*
 * Keeps one operating-mode detail of an HVAC system in step with its typed dataset row and with an
 * XML form. The detail holds a type byte, days per week, hours per day and a value n. LoadFromRow
 * fills the fields from the row, using fixed defaults for null columns, and InternalSaveToRow
 * writes them all back. Export writes the values as child elements under an
 * HVACSistemiRezimDelovanja element, and import reads back Tip and the values after it, using the
 * same defaults for missing or empty elements.
 */
using System.Xml;

namespace Telnolio.ProjektObjects.ConaObjects
{
    public class HVACSistemiRezimDelovanja : ElementPodrobnost
    {
        /// <summary>
        /// Typed row read by InternalLoadFromRow and written by InternalSaveToRow; setting it
        /// through the property does not reload the fields.
        /// </summary>
        private DataSets.ProjektDataSet.HVACSistemiRezimiDelovanjaRow hVACSistemiRezimDelovanjaRow;

        private int elementPodrobnostID;
        private int projektID;
        private int elementID;
        private int conaID;
        private byte tip;
        private double dniNaTeden;
        private double urNaDan;
        /// <summary>
        /// Backing field of the property n, which maps to the row column n and the XML element n.
        /// </summary>
        private double _n;

        public DataSets.ProjektDataSet.HVACSistemiRezimiDelovanjaRow HVACSistemiRezimDelovanjaRow
        {
            get { return hVACSistemiRezimDelovanjaRow; }
            set { hVACSistemiRezimDelovanjaRow = value; }
        }

        /// <summary>
        /// Null when the owning element is not an HVACSistem; ReloadID dereferences it, together
        /// with its Cona and Projekt, without a check.
        /// </summary>
        public HVACSistem HVACSistem
        {
            get { return Element as HVACSistem; }
        }

        public HVACSistemiRezimDelovanja(DataSets.ProjektDataSet.HVACSistemiRezimiDelovanjaRow hVACSistemiRezimDelovanjaRow, Element element)
            : base(element)
        {
            this.hVACSistemiRezimDelovanjaRow = hVACSistemiRezimDelovanjaRow;
            this.LoadFromRow();
        }

        /// <summary>
        /// Refreshes the cached IDs from the row and from the owning system's object graph by
        /// direct field assignment, so Modified is not changed.
        /// </summary>
        public override void ReloadID()
        {
            this.elementPodrobnostID = this.HVACSistemiRezimDelovanjaRow.ElementPodrobnostID;
            this.elementID = this.HVACSistem.ElementID;
            this.conaID = this.HVACSistem.Cona.ConaID;
            this.projektID = this.HVACSistem.Cona.Projekt.ProjektID;
        }

        /// <summary>
        /// Like every setter below, it assigns to Modified whether the value differs, so an equal
        /// value passes false.
        /// </summary>
        public int ElementPodrobnostID
        {
            get { return elementPodrobnostID; }
            set
            {
                this.Modified = (this.elementPodrobnostID != value);
                this.elementPodrobnostID = value;
            }
        }

        public int ProjektID
        {
            get { return projektID; }
            set
            {
                this.Modified = (this.projektID != value);
                this.projektID = value;
            }
        }

        public int ElementID
        {
            get { return elementID; }
            set
            {
                this.Modified = (this.elementID != value);
                this.elementID = value;
            }
        }

        public int ConaID
        {
            get { return conaID; }
            set
            {
                this.Modified = (this.conaID != value);
                this.conaID = value;
            }
        }

        public byte Tip
        {
            get { return tip; }
            set
            {
                this.Modified = (this.tip != value);
                this.tip = value;
            }
        }

        /// <summary>
        /// Doubles are compared exactly, so a value that differs only by rounding counts as a
        /// change.
        /// </summary>
        public double DniNaTeden
        {
            get { return dniNaTeden; }
            set
            {
                this.Modified = (this.dniNaTeden != value);
                this.dniNaTeden = value;
            }
        }

        public double UrNaDan
        {
            get { return urNaDan; }
            set
            {
                this.Modified = (this.urNaDan != value);
                this.urNaDan = value;
            }
        }

        public double n
        {
            get { return _n; }
            set
            {
                this.Modified = (this._n != value);
                this._n = value;
            }
        }

        /// <summary>
        /// Nullable columns fall back to fixed defaults: 1 for the project, element, zone and error
        /// IDs, 0 for Tip and 0.0 for the numeric values. Example: a null UrNaDan loads as 0.0.
        /// </summary>
        protected override void InternalLoadFromRow()
        {
            this.elementPodrobnostID = hVACSistemiRezimDelovanjaRow.ElementPodrobnostID;
            if (hVACSistemiRezimDelovanjaRow.IsProjektIDNull())
            {
                this.projektID = 1;
            }
            else
            {
                this.projektID = hVACSistemiRezimDelovanjaRow.ProjektID;
            }
            if (hVACSistemiRezimDelovanjaRow.IsElementIDNull())
            {
                this.elementID = 1;
            }
            else
            {
                this.elementID = hVACSistemiRezimDelovanjaRow.ElementID;
            }
            if (hVACSistemiRezimDelovanjaRow.IsConaIDNull())
            {
                this.conaID = 1;
            }
            else
            {
                this.conaID = hVACSistemiRezimDelovanjaRow.ConaID;
            }
            if (hVACSistemiRezimDelovanjaRow.IsTipNull())
            {
                this.tip = 0;
            }
            else
            {
                this.tip = hVACSistemiRezimDelovanjaRow.Tip;
            }
            
            if (hVACSistemiRezimDelovanjaRow.IsDniNaTedenNull())
            {
                this.dniNaTeden = 0.0;
            }
            else
            {
                this.dniNaTeden = hVACSistemiRezimDelovanjaRow.DniNaTeden;
            }

            if (hVACSistemiRezimDelovanjaRow.IsUrNaDanNull())
            {
                this.urNaDan = 0.0;
            }
            else
            {
                this.urNaDan = hVACSistemiRezimDelovanjaRow.UrNaDan;
            }

            // The generated null check for column n is named IsnNull, following the column's
            // lowercase name.
            if (hVACSistemiRezimDelovanjaRow.IsnNull())
            {
                this._n = 0.0;
            }
            else
            {
                this._n = hVACSistemiRezimDelovanjaRow.n;
            }

            // The error ID falls back to 1 like the other IDs, not to -1.
            if (hVACSistemiRezimDelovanjaRow.IsNapakaIDNull())
            {
                this.napakaID = 1;
            }
            else
            {
                this.napakaID = hVACSistemiRezimDelovanjaRow.NapakaID;
            }

        }

        /// <summary>
        /// Writes every column unconditionally, so columns that loaded as null are saved as their
        /// defaults; ElementPodrobnostID is not written.
        /// </summary>
        protected override void InternalSaveToRow()
        {
            hVACSistemiRezimDelovanjaRow.ProjektID = projektID;
            hVACSistemiRezimDelovanjaRow.ElementID = elementID;
            hVACSistemiRezimDelovanjaRow.ConaID = conaID;
            hVACSistemiRezimDelovanjaRow.Tip = tip;
            hVACSistemiRezimDelovanjaRow.DniNaTeden = dniNaTeden;
            hVACSistemiRezimDelovanjaRow.UrNaDan = urNaDan;
            hVACSistemiRezimDelovanjaRow.n = _n;
            hVACSistemiRezimDelovanjaRow.NapakaID = napakaID;
        }

        /// <summary>
        /// Builds the child elements under a new element and appends it to parentElement at the
        /// end; XmlConvert formats the values without regard to culture.
        /// </summary>
        protected override void InternalExportToXML(System.Xml.XmlElement parentElement)
        {
            XmlElement XMLRezim = parentElement.OwnerDocument.CreateElement("HVACSistemiRezimDelovanja");
            XmlElement XMLElement = null;

            XMLElement = XMLRezim.OwnerDocument.CreateElement("ElementPodrobnostID");
            if (this.ElementPodrobnostID != -1)
            {
                XMLElement.AppendChild(XMLRezim.OwnerDocument.CreateTextNode(XmlConvert.ToString(ElementPodrobnostID)));
            }

            // IDs equal to -1 are written as elements without text.
            XMLElement = XMLRezim.OwnerDocument.CreateElement("ProjektID");
            if (this.ProjektID != -1)
            {
                XMLElement.AppendChild(XMLRezim.OwnerDocument.CreateTextNode(XmlConvert.ToString(ProjektID)));
            }
            XMLRezim.AppendChild(XMLElement);

            XMLElement = XMLRezim.OwnerDocument.CreateElement("ElementID");
            if (this.ElementID != -1)
            {
                XMLElement.AppendChild(XMLRezim.OwnerDocument.CreateTextNode(XmlConvert.ToString(ElementID)));
            }
            XMLRezim.AppendChild(XMLElement);

            XMLElement = XMLRezim.OwnerDocument.CreateElement("ConaID");
            if (this.ConaID != -1)
            {
                XMLElement.AppendChild(XMLRezim.OwnerDocument.CreateTextNode(XmlConvert.ToString(ConaID)));
            }
            XMLRezim.AppendChild(XMLElement);

            XMLElement = XMLRezim.OwnerDocument.CreateElement("Tip");
            XMLElement.AppendChild(XMLRezim.OwnerDocument.CreateTextNode(XmlConvert.ToString(Tip)));
            XMLRezim.AppendChild(XMLElement);

            // Numeric values are always written with text, even when they are 0.0.
            XMLElement = XMLRezim.OwnerDocument.CreateElement("DniNaTeden");
            XMLElement.AppendChild(XMLRezim.OwnerDocument.CreateTextNode(XmlConvert.ToString(DniNaTeden)));
            XMLRezim.AppendChild(XMLElement);

            XMLElement = XMLRezim.OwnerDocument.CreateElement("UrNaDan");
            XMLElement.AppendChild(XMLRezim.OwnerDocument.CreateTextNode(XmlConvert.ToString(UrNaDan)));
            XMLRezim.AppendChild(XMLElement);

            XMLElement = XMLRezim.OwnerDocument.CreateElement("n");
            XMLElement.AppendChild(XMLRezim.OwnerDocument.CreateTextNode(XmlConvert.ToString(n)));
            XMLRezim.AppendChild(XMLElement);

            XMLElement = XMLRezim.OwnerDocument.CreateElement("NapakaID");
            if (this.NapakaID != -1)
            {
                XMLElement.AppendChild(XMLRezim.OwnerDocument.CreateTextNode(XmlConvert.ToString(NapakaID)));
            }
            XMLRezim.AppendChild(XMLElement);

            parentElement.AppendChild(XMLRezim);
        }

        /// <summary>
        /// The ID elements are not read back; each value read falls back to its load default when
        /// the element is missing or empty.
        /// </summary>
        protected override void InternalImportFromXML(System.Xml.XmlElement element, XMLImportHelper importHelper)
        {
            XmlElement XMLElement = null;

            // XmlConvert.ToByte accepts only 0 to 255, so text such as 300 throws instead of being
            // clamped.
            XMLElement = (XmlElement)element.SelectSingleNode("Tip");
            if (XMLElement != null)
            {
                if (XMLElement.IsEmpty)
                {
                    this.tip = 0;
                }
                else
                {
                    this.tip = XmlConvert.ToByte(XMLElement.InnerText);
                }
            }
            else
            {
                this.tip = 0;
            }

            XMLElement = (XmlElement)element.SelectSingleNode("DniNaTeden");
            if (XMLElement != null)
            {
                if (XMLElement.IsEmpty)
                {
                    this.dniNaTeden = 0.0;
                }
                else
                {
                    this.dniNaTeden = XmlConvert.ToDouble(XMLElement.InnerText);
                }
            }
            else
            {
                this.dniNaTeden = 0.0;
            }

            XMLElement = (XmlElement)element.SelectSingleNode("UrNaDan");
            if (XMLElement != null)
            {
                if (XMLElement.IsEmpty)
                {
                    this.urNaDan = 0.0;
                }
                else
                {
                    this.urNaDan = XmlConvert.ToDouble(XMLElement.InnerText);
                }
            }
            else
            {
                this.urNaDan = 0.0;
            }


            // The lowercase element name n must match the name used in export.
            XMLElement = (XmlElement)element.SelectSingleNode("n");
            if (XMLElement != null)
            {
                if (XMLElement.IsEmpty)
                {
                    this._n = 0.0;
                }
                else
                {
                    this._n = XmlConvert.ToDouble(XMLElement.InnerText);
                }
            }
            else
            {
                this._n = 0.0;
            }


            // A missing or empty error ID becomes 1, the same default that load uses.
            XMLElement = (XmlElement)element.SelectSingleNode("NapakaID");
            if (XMLElement != null)
            {
                if (XMLElement.IsEmpty)
                {
                    this.napakaID = 1;
                }
                else
                {
                    this.napakaID = XmlConvert.ToInt32(XMLElement.InnerText);
                }
            }
            else
            {
                this.napakaID = 1;
            }


        }

    }
}
