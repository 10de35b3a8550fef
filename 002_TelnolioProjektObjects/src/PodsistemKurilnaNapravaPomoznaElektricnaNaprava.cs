/*
 * Mirrors one row of the typed DataSet table PodsistemKurilnaNapravaPomozneElektricneNaprave in
 * private fields, and moves those values between the row, the public properties and an XML
 * element. The constructor stores the row and calls LoadFromRow; InternalLoadFromRow fills the
 * fields with database nulls replaced by fixed defaults, and InternalSaveToRow writes them back.
 * Property setters update Modified, while the load, reload and import paths write fields directly.
 * The value -1 in the lookup ID means no value and is handled on every path: load, save, the Opis
 * lookup, export and import. ReloadID takes the element and project IDs from the owning Element
 * held by the base class.
 */
#region Using directives

using Telnolio.DataSets;
using System.Xml;

#endregion

namespace Telnolio.ProjektObjects
{
    public class PodsistemKurilnaNapravaPomoznaElektricnaNaprava : ElementPodrobnost
    {
        /// <summary>
        /// The row this object loads from and saves to; every row-side method reads it through this
        /// field.
        /// </summary>
        ProjektDataSet.PodsistemKurilnaNapravaPomozneElektricneNapraveRow podsistemKurilnaNapravaPomoznaElektricnaNapravaRow;

        /// <summary>
        /// The setter only swaps the reference and does not reload the fields, so a later
        /// InternalSaveToRow writes the current field values into whichever row is set.
        /// </summary>
        public ProjektDataSet.PodsistemKurilnaNapravaPomozneElektricneNapraveRow PodsistemKurilnaNapravaPomoznaElektricnaNapravaRow
        {
            get
            {
                return podsistemKurilnaNapravaPomoznaElektricnaNapravaRow;
            }
            set
            {
                podsistemKurilnaNapravaPomoznaElektricnaNapravaRow = value;
            }
        }

        /// <summary>
        /// Uses as, so this is null when the owning Element is of another type.
        /// </summary>
        public PodsistemKurilnaNaprava PodsistemKurilnaNaprava
        {
            get
            {
                return Element as PodsistemKurilnaNaprava;
            }
        }

        public PodsistemKurilnaNapravaPomoznaElektricnaNaprava(ProjektDataSet.PodsistemKurilnaNapravaPomozneElektricneNapraveRow podsistemKurilnaNapravaPomoznaElektricnaNapravaRow, Element element):base(element)
        {
            // The row is stored before LoadFromRow is called, so any loading step that reads this
            // field finds the row rather than null.
            this.podsistemKurilnaNapravaPomoznaElektricnaNapravaRow = podsistemKurilnaNapravaPomoznaElektricnaNapravaRow;

            LoadFromRow();
        }

		/// <summary>
		/// Refreshes the three IDs from the row and the owner, writing fields directly so Modified
		/// is left as it was. The owner must be a PodsistemKurilnaNaprava with a Projekt, because
		/// both are dereferenced with no null check.
		/// </summary>
		public override void ReloadID()
		{
			this.elementPodrobnostID = this.PodsistemKurilnaNapravaPomoznaElektricnaNapravaRow.ElementPodrobnostID;
            this.elementID = this.PodsistemKurilnaNaprava.ElementID;
            this.projektID = this.PodsistemKurilnaNaprava.Projekt.ProjektID;
		}

        #region Variables

        private int elementPodrobnostID;
        private int projektID;
        private int elementID;
        /// <summary>
        /// A byte, so Tip holds 0 to 255; the XML import enforces the same range when it parses.
        /// </summary>
        private byte tip;
        /// <summary>
        /// -1 here means no lookup value: it is what a null column loads as, what InternalSaveToRow
        /// turns back into null, and what the Opis getter returns an empty string for.
        /// </summary>
        private int mocPomozneElektricneNapravePKNID;
        private bool pauxgPnZnan;
        private double pauxgPn;
        private bool pauxgPintZnan;
        private double pauxgPint;
        private bool pauxgP0Znan;
        private double pauxgP0;
        /// <summary>
        /// The doubles default to 0 when their column or XML element is absent, so 0 cannot be told
        /// apart from no value once loaded.
        /// </summary>
        private double pauxgi;

        #endregion

        #region Properties

        /// <summary>
        /// Looks up the description in the shared lookup table by the current ID. An ID of -1 gives
        /// an empty string. Any other ID must exist in that table, because Opis is read from the
        /// returned row without a null check.
        /// </summary>
        public string MocPomozneElektricneNapravePKNOpis
        {
            get
            {
                if (mocPomozneElektricneNapravePKNID == -1)
                {
                    return string.Empty;
                }
                return SifrantiDataSet.MocPomoznihElektricnihNapravPKN.FindByMocPomozneElektricneNapravePKNID(mocPomozneElektricneNapravePKNID).Opis;
            }
        }

        /// <summary>
        /// Each setter below sets Modified from comparing the new value with the stored one, e.g.
        /// changing ElementPodrobnostID from 5 to 7 gives true.
        /// </summary>
        public int ElementPodrobnostID
        {
            get
            {
                return elementPodrobnostID;
            }
            set
            {
                Modified = elementPodrobnostID != value;
                elementPodrobnostID = value;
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
                Modified = projektID != value;
                projektID = value;
            }
        }

        public int ElementID
        {
            get
            {
                return elementID;
            }
            set
            {
                Modified = elementID != value;
                elementID = value;
            }
        }

        public byte Tip
        {
            get
            {
                return tip;
            }
            set
            {
                Modified = tip != value;
                tip = value;
            }
        }

        /// <summary>
        /// Use -1 to clear the value; any other number is written to the row as-is and must exist
        /// in the lookup table before MocPomozneElektricneNapravePKNOpis is read.
        /// </summary>
        public int MocPomozneElektricneNapravePKNID
        {
            get
            {
                return mocPomozneElektricneNapravePKNID;
            }
            set
            {
                Modified = mocPomozneElektricneNapravePKNID != value;
                mocPomozneElektricneNapravePKNID = value;
            }
        }

        public bool PauxgPnZnan
        {
            get
            {
                return pauxgPnZnan;
            }
            set
            {
                Modified = pauxgPnZnan != value;
                pauxgPnZnan = value;
            }
        }

        public double PauxgPn
        {
            get
            {
                return pauxgPn;
            }
            set
            {
                Modified = pauxgPn != value;
                pauxgPn = value;
            }
        }

        public bool PauxgPintZnan
        {
            get
            {
                return pauxgPintZnan;
            }
            set
            {
                Modified = pauxgPintZnan != value;
                pauxgPintZnan = value;
            }
        }

        public double PauxgPint
        {
            get
            {
                return pauxgPint;
            }
            set
            {
                Modified = pauxgPint != value;
                pauxgPint = value;
            }
        }

        public bool PauxgP0Znan
        {
            get
            {
                return pauxgP0Znan;
            }
            set
            {
                Modified = pauxgP0Znan != value;
                pauxgP0Znan = value;
            }

        }

        public double PauxgP0
        {
            get
            {
                return pauxgP0;
            }
            set
            {
                Modified = pauxgP0 != value;
                pauxgP0 = value;
            }
        }

        public double Pauxgi
        {
            get
            {
                return pauxgi;
            }
            set
            {
                Modified = pauxgi != value;
                pauxgi = value;
            }
        }
        #endregion

        #region InternalLoadFromRow

        #region InternalLoadFromRow

        /// <summary>
        /// Copies each column into its field, replacing a database null with a default: 1 for
        /// ProjektID, ElementID and NapakaID, 0 for Tip and the doubles, false for the flags, and
        /// -1 for the lookup ID. ElementPodrobnostID is read with no null check, so that column
        /// must hold a value. Fields are set directly, so Modified does not change.
        /// </summary>
        protected override void InternalLoadFromRow()
        {
            //PodsistemKurilnaNapravaPomoznaElektricnaNaprava
            this.elementPodrobnostID = podsistemKurilnaNapravaPomoznaElektricnaNapravaRow.ElementPodrobnostID;

            if (podsistemKurilnaNapravaPomoznaElektricnaNapravaRow.IsProjektIDNull())
            {
                // A null project ID becomes 1, not -1, so the export writes it as the text 1
                // rather than as an empty element.
                this.projektID = 1;
            }
            else
            {
                this.projektID = podsistemKurilnaNapravaPomoznaElektricnaNapravaRow.ProjektID;
            }

            if (podsistemKurilnaNapravaPomoznaElektricnaNapravaRow.IsElementIDNull())
            {
                this.elementID = 1;
            }
            else
            {
                this.elementID = podsistemKurilnaNapravaPomoznaElektricnaNapravaRow.ElementID;
            }

            if (podsistemKurilnaNapravaPomoznaElektricnaNapravaRow.IsTipNull())
            {
                this.tip = 0;
            }
            else
            {
                this.tip = podsistemKurilnaNapravaPomoznaElektricnaNapravaRow.Tip;
            }

            if (podsistemKurilnaNapravaPomoznaElektricnaNapravaRow.IsMocPomozneElektricneNapravePKNIDNull())
            {
                // The lookup ID is the one column whose null survives a load and save unchanged,
                // because InternalSaveToRow maps -1 back to null.
                this.mocPomozneElektricneNapravePKNID = -1;
            }
            else
            {
                this.mocPomozneElektricneNapravePKNID = podsistemKurilnaNapravaPomoznaElektricnaNapravaRow.MocPomozneElektricneNapravePKNID;
            }

            if (podsistemKurilnaNapravaPomoznaElektricnaNapravaRow.IsPauxgPnZnanNull())
            {
                this.pauxgPnZnan = false;
            }
            else
            {
                this.pauxgPnZnan = podsistemKurilnaNapravaPomoznaElektricnaNapravaRow.PauxgPnZnan;
            }

            if (podsistemKurilnaNapravaPomoznaElektricnaNapravaRow.IsPauxgPnNull())
            {
                // A null double loads as 0, and a later save writes that 0, so the column stops
                // being null. Example: Pauxgi null loads as 0 and InternalSaveToRow stores 0.
                this.pauxgPn = 0;
            }
            else
            {
                this.pauxgPn = podsistemKurilnaNapravaPomoznaElektricnaNapravaRow.PauxgPn;
            }

            if (podsistemKurilnaNapravaPomoznaElektricnaNapravaRow.IsPauxgPintZnanNull())
            {
                this.pauxgPintZnan = false;
            }
            else
            {
                this.pauxgPintZnan = podsistemKurilnaNapravaPomoznaElektricnaNapravaRow.PauxgPintZnan;
            }

            if (podsistemKurilnaNapravaPomoznaElektricnaNapravaRow.IsPauxgPintNull())
            {
                this.pauxgPint = 0;
            }
            else
            {
                this.pauxgPint = podsistemKurilnaNapravaPomoznaElektricnaNapravaRow.PauxgPint;
            }

            if (podsistemKurilnaNapravaPomoznaElektricnaNapravaRow.IsPauxgP0ZnanNull())
            {
                this.pauxgP0Znan = false;
            }
            else
            {
                this.pauxgP0Znan = podsistemKurilnaNapravaPomoznaElektricnaNapravaRow.PauxgP0Znan;
            }

            if (podsistemKurilnaNapravaPomoznaElektricnaNapravaRow.IsPauxgP0Null())
            {
                this.pauxgP0 = 0;
            }
            else
            {
                this.pauxgP0 = podsistemKurilnaNapravaPomoznaElektricnaNapravaRow.PauxgP0;
            }

            if (podsistemKurilnaNapravaPomoznaElektricnaNapravaRow.IsPauxgiNull())
            {
                this.pauxgi = 0;
            }
            else
            {
                this.pauxgi = podsistemKurilnaNapravaPomoznaElektricnaNapravaRow.Pauxgi;
            }

            if (podsistemKurilnaNapravaPomoznaElektricnaNapravaRow.IsNapakaIDNull())
            {
                // A null NapakaID becomes 1, the same default the XML import uses when the element
                // is missing or empty.
                this.napakaID = 1;
            }
            else
            {
                this.napakaID = podsistemKurilnaNapravaPomoznaElektricnaNapravaRow.NapakaID;
            }

        }

        #endregion

        #region InternalSaveToRow

        /// <summary>
        /// Writes the fields back into the row without touching ElementPodrobnostID, so the row
        /// keeps its own value there. Only the lookup ID can be written as null; every other column
        /// gets its field value, including the defaults chosen for nulls at load time.
        /// </summary>
        protected override void InternalSaveToRow()
        {
            //PodsistemKurilnaNapravaPomoznaElektricnaNaprava
            podsistemKurilnaNapravaPomoznaElektricnaNapravaRow.ProjektID = this.projektID;
            podsistemKurilnaNapravaPomoznaElektricnaNapravaRow.ElementID = this.elementID;
            podsistemKurilnaNapravaPomoznaElektricnaNapravaRow.Tip = this.tip;

            // Maps -1 back to a database null, mirroring InternalLoadFromRow, so an unset lookup
            // ID round-trips as null.
            if (this.mocPomozneElektricneNapravePKNID == -1)
            {
                podsistemKurilnaNapravaPomoznaElektricnaNapravaRow.SetMocPomozneElektricneNapravePKNIDNull();
            }
            else
            {
                podsistemKurilnaNapravaPomoznaElektricnaNapravaRow.MocPomozneElektricneNapravePKNID = this.mocPomozneElektricneNapravePKNID;
            }

            podsistemKurilnaNapravaPomoznaElektricnaNapravaRow.PauxgPnZnan = this.pauxgPnZnan;
            podsistemKurilnaNapravaPomoznaElektricnaNapravaRow.PauxgPn = this.pauxgPn;
            podsistemKurilnaNapravaPomoznaElektricnaNapravaRow.PauxgPintZnan = this.pauxgPintZnan;
            podsistemKurilnaNapravaPomoznaElektricnaNapravaRow.PauxgPint = this.pauxgPint;
            podsistemKurilnaNapravaPomoznaElektricnaNapravaRow.PauxgP0Znan = this.pauxgP0Znan;
            podsistemKurilnaNapravaPomoznaElektricnaNapravaRow.PauxgP0 = this.pauxgP0;
            podsistemKurilnaNapravaPomoznaElektricnaNapravaRow.Pauxgi = this.pauxgi;
            podsistemKurilnaNapravaPomoznaElektricnaNapravaRow.NapakaID = this.napakaID;

        }

        #endregion

        #endregion

        #region InternalExportToXML

        /// <summary>
        /// Builds an element named PodsistemKurilnaNapravaPomoznaElektricnaNaprava under
        /// parentElement from the public properties, with child elements holding the values. An
        /// integer ID equal to -1 gets an element with no text; Tip, the flags and the doubles
        /// always get text. XmlConvert writes culture-independent text, such as true or false for
        /// flags and a period as the decimal separator.
        /// </summary>
        protected override void InternalExportToXML(XmlElement parentElement)
        {
            // Nodes are created through the parent's OwnerDocument because a node made by another
            // document cannot be appended under parentElement.
            XmlElement topElement = parentElement.OwnerDocument.CreateElement("PodsistemKurilnaNapravaPomoznaElektricnaNaprava");
            XmlElement element = null;


            element = topElement.OwnerDocument.CreateElement("ElementPodrobnostID");
            if (ElementPodrobnostID != -1)
            {
                element.AppendChild(topElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ElementPodrobnostID)));
            }

            element = topElement.OwnerDocument.CreateElement("ProjektID");
            if (ProjektID != -1)
            {
                element.AppendChild(topElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ProjektID)));
            }
            topElement.AppendChild(element);

            element = topElement.OwnerDocument.CreateElement("ElementID");
            if (ElementID != -1)
            {
                element.AppendChild(topElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ElementID)));
            }
            topElement.AppendChild(element);

            element = topElement.OwnerDocument.CreateElement("Tip");
            element.AppendChild(topElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Tip)));
            topElement.AppendChild(element);

            element = topElement.OwnerDocument.CreateElement("MocPomozneElektricneNapravePKNID");
            // With ID -1 the element is left with no content, e.g.
            // <MocPomozneElektricneNapravePKNID />, which InternalImportFromXML reads back as -1.
            if (MocPomozneElektricneNapravePKNID != -1)
            {
                element.AppendChild(topElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(MocPomozneElektricneNapravePKNID)));
            }
            topElement.AppendChild(element);

            element = topElement.OwnerDocument.CreateElement("PauxgPnZnan");
            element.AppendChild(topElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(PauxgPnZnan)));
            topElement.AppendChild(element);

            element = topElement.OwnerDocument.CreateElement("PauxgPn");
            // XmlConvert.ToString writes a double in a form that parses back to the same value,
            // using INF, -INF and NaN for the special values.
            element.AppendChild(topElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(PauxgPn)));
            topElement.AppendChild(element);

            element = topElement.OwnerDocument.CreateElement("PauxgPintZnan");
            element.AppendChild(topElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(PauxgPintZnan)));
            topElement.AppendChild(element);

            element = topElement.OwnerDocument.CreateElement("PauxgPint");
            element.AppendChild(topElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(PauxgPint)));
            topElement.AppendChild(element);

            element = topElement.OwnerDocument.CreateElement("PauxgP0Znan");
            element.AppendChild(topElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(PauxgP0Znan)));
            topElement.AppendChild(element);

            element = topElement.OwnerDocument.CreateElement("PauxgP0");
            element.AppendChild(topElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(PauxgP0)));
            topElement.AppendChild(element);

            element = topElement.OwnerDocument.CreateElement("Pauxgi");
            element.AppendChild(topElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Pauxgi)));
            topElement.AppendChild(element);

            element = topElement.OwnerDocument.CreateElement("NapakaID");
            // A NapakaID of -1 is exported as an empty element, but the import reads an empty
            // NapakaID as 1, so -1 does not come back unchanged.
            if (NapakaID != -1)
            {
                element.AppendChild(topElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(NapakaID)));
            }
            topElement.AppendChild(element);

            // The top element joins the parent only after all its children are in place.
            parentElement.AppendChild(topElement);

        }
    
        #endregion

        #region InternalImportFromXML
        
        /// <summary>
        /// Reads values back by child element name. ProjektID, ElementID and ElementPodrobnostID
        /// are not read here, so those fields keep what they held before the import. Each value has
        /// a default for a missing element and one for an empty element; these match for every
        /// field except the lookup ID. Fields are written directly, so Modified does not change.
        /// </summary>
        protected override void InternalImportFromXML(XmlElement element, XMLImportHelper importHelper)
        {
            XmlElement tmpElement = null;

            // A bare name selects only a direct child element with that name, giving null when
            // there is none.
            tmpElement = (XmlElement)element.SelectSingleNode("Tip");
            if (tmpElement != null)
            {
                // IsEmpty is true only for an element without content in short form, which is how
                // the export leaves an empty element. A <Tip></Tip> pair parsed from text is not
                // IsEmpty, so its empty text reaches XmlConvert.ToByte and throws FormatException.
                if (tmpElement.IsEmpty)
                {
                    this.tip = 0;
                }
                else
                {
                    // XmlConvert.ToByte accepts 0 to 255; a larger number such as 300 throws
                    // OverflowException.
                    this.tip = XmlConvert.ToByte(tmpElement.InnerText);
                }
            }
            else
            {
                this.tip = 0;
            }

            tmpElement = (XmlElement)element.SelectSingleNode("MocPomozneElektricneNapravePKNID");
            if (tmpElement != null)
            {
                if (tmpElement.IsEmpty)
                {
                    // An empty ID gives -1, the same marker as a null in the row. A missing
                    // element still gives 1.
                    this.mocPomozneElektricneNapravePKNID = -1;//prazen string
                }
                else
                {
                    this.mocPomozneElektricneNapravePKNID = XmlConvert.ToInt32(tmpElement.InnerText);
                }
            }
            else
            {
                this.mocPomozneElektricneNapravePKNID = 1;
            }

            tmpElement = (XmlElement)element.SelectSingleNode("PauxgPnZnan");
            if (tmpElement != null)
            {
                if (tmpElement.IsEmpty)
                {
                    this.pauxgPnZnan = false;
                }
                else
                {
                    // XmlConvert.ToBoolean accepts true, false, 1 and 0, so files written with
                    // either form load; any other text throws FormatException.
                    this.pauxgPnZnan = XmlConvert.ToBoolean(tmpElement.InnerText);
                }
            }
            else
            {
                this.pauxgPnZnan = false;
            }

            tmpElement = (XmlElement)element.SelectSingleNode("PauxgPn");
            if (tmpElement != null)
            {
                if (tmpElement.IsEmpty)
                {
                    this.pauxgPn = 0;
                }
                else
                {
                    this.pauxgPn = XmlConvert.ToDouble(tmpElement.InnerText);
                }
            }
            else
            {
                this.pauxgPn = 0;
            }

            tmpElement = (XmlElement)element.SelectSingleNode("PauxgPintZnan");
            if (tmpElement != null)
            {
                if (tmpElement.IsEmpty)
                {
                    this.pauxgPintZnan = false;
                }
                else
                {
                    this.pauxgPintZnan = XmlConvert.ToBoolean(tmpElement.InnerText);
                }
            }
            else
            {
                this.pauxgPintZnan = false;
            }

            tmpElement = (XmlElement)element.SelectSingleNode("PauxgPint");
            if (tmpElement != null)
            {
                if (tmpElement.IsEmpty)
                {
                    this.pauxgPint = 0;
                }
                else
                {
                    this.pauxgPint = XmlConvert.ToDouble(tmpElement.InnerText);
                }
            }
            else
            {
                this.pauxgPint = 0;
            }

            tmpElement = (XmlElement)element.SelectSingleNode("PauxgP0Znan");
            if (tmpElement != null)
            {
                if (tmpElement.IsEmpty)
                {
                    this.pauxgP0Znan = false;
                }
                else
                {
                    this.pauxgP0Znan = XmlConvert.ToBoolean(tmpElement.InnerText);
                }
            }
            else
            {
                this.pauxgP0Znan = false;
            }

            tmpElement = (XmlElement)element.SelectSingleNode("PauxgP0");
            if (tmpElement != null)
            {
                if (tmpElement.IsEmpty)
                {
                    this.pauxgP0 = 0;
                }
                else
                {
                    this.pauxgP0 = XmlConvert.ToDouble(tmpElement.InnerText);
                }
            }
            else
            {
                this.pauxgP0 = 0;
            }

            tmpElement = (XmlElement)element.SelectSingleNode("Pauxgi");
            if (tmpElement != null)
            {
                if (tmpElement.IsEmpty)
                {
                    this.pauxgi = 0;
                }
                else
                {
                    this.pauxgi = XmlConvert.ToDouble(tmpElement.InnerText);
                }
            }
            else
            {
                this.pauxgi = 0;
            }

            tmpElement = (XmlElement)element.SelectSingleNode("NapakaID");
            if (tmpElement != null)
            {
                if (tmpElement.IsEmpty)
                {
                    // An empty NapakaID gives 1, unlike the lookup ID above, which gives -1 for an
                    // empty element.
                    this.napakaID = 1;//prazen string
                }
                else
                {
                    this.napakaID = XmlConvert.ToInt32(tmpElement.InnerText);
                }
            }
            else
            {
                this.napakaID = 1;
            }
        }

        #endregion
    }
}
