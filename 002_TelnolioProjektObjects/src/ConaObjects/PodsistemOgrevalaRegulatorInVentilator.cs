/*
 * Wraps one typed ProjektDataSet row that records a count and a type of regulator-and-fan units
 * for a heating subsystem. It copies the row's columns into private fields so that callers edit
 * plain properties. Values move from row to fields in InternalLoadFromRow, which the constructor
 * reaches through the base LoadFromRow, and from fields back to row in InternalSaveToRow. The
 * export and import overrides move the same values to and from XML. A null column, or a missing or
 * empty XML element, becomes 1 for the ID-like values and 0 for Stevilo and Tip. ReloadID
 * refreshes the key fields from the row and from the owning heating subsystem's zone and project.
 */
using System.Xml;

namespace Telnolio.ProjektObjects.ConaObjects
{
    public class PodsistemOgrevalaRegulatorInVentilator : ElementPodrobnost
    {
        /// <summary>
        /// Backing row that InternalLoadFromRow reads and InternalSaveToRow writes. It has to be
        /// assigned before LoadFromRow runs.
        /// </summary>
        private DataSets.ProjektDataSet.PodsistemOgrevalaRegulatorjiInVentilatorjiRow podsistemOgrevalaRegulatorInVentilatorRow;
        private int elementPodrobnostID;
        private int projektID;
        private int elementID;
        private int conaID;
        private int stevilo;
        private int nazivnaElektricnaMocVentilatorjaInRegulatorjaID;
        private byte tip;

        public DataSets.ProjektDataSet.PodsistemOgrevalaRegulatorjiInVentilatorjiRow PodsistemOgrevalaRegulatorInVentilatorRow
        {
            get { return podsistemOgrevalaRegulatorInVentilatorRow; }
            set { podsistemOgrevalaRegulatorInVentilatorRow = value; }
        }

        /// <summary>
        /// The owning element cast to PodsistemOgrevala. It is null when the element given to the
        /// constructor is of another type, and ReloadID then fails with NullReferenceException on
        /// its first member access.
        /// </summary>
        public PodsistemOgrevala PodsistemOgrevala { get { return this.Element as PodsistemOgrevala; } }

        /// <summary>
        /// The row is stored before LoadFromRow is called because InternalLoadFromRow dereferences
        /// that field.
        /// </summary>
        public PodsistemOgrevalaRegulatorInVentilator(DataSets.ProjektDataSet.PodsistemOgrevalaRegulatorjiInVentilatorjiRow podsistemOgrevalaRegulatorInVentilatorRow, Element element)
            : base(element)
        {
            this.podsistemOgrevalaRegulatorInVentilatorRow = podsistemOgrevalaRegulatorInVentilatorRow;
            this.LoadFromRow();
        }

        /// <summary>
        /// Assigns the fields directly rather than through the setters, so Modified is not touched.
        /// The detail ID is read from the row. ElementID, ConaID and ProjektID come from the parent
        /// chain PodsistemOgrevala → Cona → Projekt rather than from the row's own columns.
        /// </summary>
        public override void ReloadID()
        {
            this.elementPodrobnostID = this.PodsistemOgrevalaRegulatorInVentilatorRow.ElementPodrobnostID;

            this.elementID = this.PodsistemOgrevala.ElementID;
            this.conaID = this.PodsistemOgrevala.Cona.ConaID;
            this.projektID = this.PodsistemOgrevala.Cona.Projekt.ProjektID;
        }

        /// <summary>
        /// Looks up the code-table row for the current power ID and returns its Opis. A typed
        /// FindBy method returns null when no row has that key, so an unknown ID raises
        /// NullReferenceException here.
        /// </summary>
        public string NazivnaElektricnaMocVentilatorjaInRegulatorjaOpis
        {
            get
            {
                return SifrantiDataSet.NazivnaElektricnaMocVentilatorjevInRegulatorjev.FindByNazivnaElektricnaMocVentilatorjaInRegulatorjaID(this.NazivnaElektricnaMocVentilatorjaInRegulatorjaID).Opis;
            }
        }

        /// <summary>
        /// Every setter recomputes Modified from this single assignment alone. For example, storing
        /// 5 over 3 sets it to true, and storing 5 over 5 sets it to false.
        /// </summary>
        public int ElementPodrobnostID
        {
            get { return elementPodrobnostID; }
            set 
            {
                this.Modified = elementPodrobnostID != value;
                elementPodrobnostID = value;
            }
        } 

        public int ProjektID
        {
            get { return projektID; }
            set
            {
                this.Modified = this.projektID != value;
                projektID = value;
            }
        } 

        public int ElementID
        {
            get { return elementID; }
            set
            {
                this.Modified = this.elementID != value;
                elementID = value;
            }
        } 

        public int ConaID
        {
            get { return conaID; }
            set
            {
                this.Modified = this.conaID != value;
                conaID = value;
            }
        } 

        public int Stevilo
        {
            get { return stevilo; }
            set
            {
                this.Modified = this.stevilo != value;
                stevilo = value;
            }
        } 

        public int NazivnaElektricnaMocVentilatorjaInRegulatorjaID
        {
            get { return nazivnaElektricnaMocVentilatorjaInRegulatorjaID; }
            set
            {
                this.Modified = this.nazivnaElektricnaMocVentilatorjaInRegulatorjaID != value;
                nazivnaElektricnaMocVentilatorjaInRegulatorjaID = value;
            }
        } 

        /// <summary>
        /// A byte, so it ranges from 0 to 255. A null column and a missing or empty XML element
        /// both load as 0.
        /// </summary>
        public byte Tip
        {
            get { return tip; }
            set
            {
                this.Modified = this.tip != value;
                tip = value;
            }
        } 

        /// <summary>
        /// Each nullable column is checked before it is read, because reading a null column of a
        /// typed row throws StrongTypingException. ElementPodrobnostID is read without a check. The
        /// ID columns and NapakaID default to 1, and Stevilo and Tip default to 0. For example, a
        /// row with only Stevilo = 3 set loads ProjektID = 1, Stevilo = 3 and Tip = 0.
        /// </summary>
        protected override void InternalLoadFromRow()
        {
            this.elementPodrobnostID = this.podsistemOgrevalaRegulatorInVentilatorRow.ElementPodrobnostID;
            if (this.podsistemOgrevalaRegulatorInVentilatorRow.IsProjektIDNull()) this.projektID = 1; else this.projektID = this.podsistemOgrevalaRegulatorInVentilatorRow.ProjektID;
            if (this.podsistemOgrevalaRegulatorInVentilatorRow.IsElementIDNull()) this.elementID = 1; else this.elementID = this.podsistemOgrevalaRegulatorInVentilatorRow.ElementID;
            if (this.podsistemOgrevalaRegulatorInVentilatorRow.IsConaIDNull()) this.conaID = 1; else this.conaID = this.podsistemOgrevalaRegulatorInVentilatorRow.ConaID;
            if (this.podsistemOgrevalaRegulatorInVentilatorRow.IsSteviloNull()) this.stevilo = 0; else this.stevilo = this.podsistemOgrevalaRegulatorInVentilatorRow.Stevilo;
            if (this.podsistemOgrevalaRegulatorInVentilatorRow.IsNazivnaElektricnaMocVentilatorjaInRegulatorjaIDNull()) this.nazivnaElektricnaMocVentilatorjaInRegulatorjaID = 1; else this.nazivnaElektricnaMocVentilatorjaInRegulatorjaID = this.podsistemOgrevalaRegulatorInVentilatorRow.NazivnaElektricnaMocVentilatorjaInRegulatorjaID;
            if (this.podsistemOgrevalaRegulatorInVentilatorRow.IsTipNull()) this.tip = 0; else this.tip = this.podsistemOgrevalaRegulatorInVentilatorRow.Tip;
            // napakaID is declared in the base class, not in this class.
            if (this.podsistemOgrevalaRegulatorInVentilatorRow.IsNapakaIDNull()) this.napakaID = 1; else this.napakaID = this.podsistemOgrevalaRegulatorInVentilatorRow.NapakaID;
        }

        /// <summary>
        /// Writes every field except ElementPodrobnostID, which only flows from the row into this
        /// object. Defaults were substituted on load, so a column that was null is written back as
        /// 1 or 0.
        /// </summary>
        protected override void InternalSaveToRow()
        {
            this.podsistemOgrevalaRegulatorInVentilatorRow.ProjektID = this.projektID;
            this.podsistemOgrevalaRegulatorInVentilatorRow.ElementID = this.elementID;
            this.podsistemOgrevalaRegulatorInVentilatorRow.ConaID = this.conaID;
            this.podsistemOgrevalaRegulatorInVentilatorRow.Stevilo = this.stevilo;
            this.podsistemOgrevalaRegulatorInVentilatorRow.NazivnaElektricnaMocVentilatorjaInRegulatorjaID = this.nazivnaElektricnaMocVentilatorjaInRegulatorjaID;
            this.podsistemOgrevalaRegulatorInVentilatorRow.Tip = this.tip;
            this.podsistemOgrevalaRegulatorInVentilatorRow.NapakaID = this.napakaID;
        }

        /// <summary>
        /// Builds one PodsistemOgrevalaRegulatorInVentilator element with one child per value and
        /// appends it to parentElement. A value of -1 yields a child with no text, which the import
        /// reads back as its default rather than as -1.
        /// </summary>
        protected override void InternalExportToXML(System.Xml.XmlElement parentElement)
        {
            System.Xml.XmlElement element = parentElement.OwnerDocument.CreateElement("PodsistemOgrevalaRegulatorInVentilator");

            System.Xml.XmlElement child = null;

            child = element.OwnerDocument.CreateElement("ElementPodrobnostID");
            if (this.ElementPodrobnostID != -1) child.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.ElementPodrobnostID)));
            child = element.OwnerDocument.CreateElement("ProjektID");
            if (this.ProjektID != -1) child.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.ProjektID)));
            element.AppendChild(child);
            child = element.OwnerDocument.CreateElement("ElementID");
            if (this.ElementID != -1) child.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.ElementID)));
            element.AppendChild(child);
            child = element.OwnerDocument.CreateElement("ConaID");
            if (this.ConaID != -1) child.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.ConaID)));
            element.AppendChild(child);
            // Stevilo and Tip have no -1 check, so their numbers are always written.
            child = element.OwnerDocument.CreateElement("Stevilo");
            child.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Stevilo)));
            element.AppendChild(child);
            child = element.OwnerDocument.CreateElement("NazivnaElektricnaMocVentilatorjaInRegulatorjaID");
            if (this.NazivnaElektricnaMocVentilatorjaInRegulatorjaID != -1) child.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.NazivnaElektricnaMocVentilatorjaInRegulatorjaID)));
            element.AppendChild(child);
            child = element.OwnerDocument.CreateElement("Tip");
            child.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Tip)));
            element.AppendChild(child);
            child = element.OwnerDocument.CreateElement("NapakaID");
            if (this.NapakaID != -1) child.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.NapakaID)));
            element.AppendChild(child);

            parentElement.AppendChild(element);
        }

        /// <summary>
        /// Reads only Stevilo, the power ID, Tip and NapakaID. ProjektID, ElementID and ConaID are
        /// not read from the XML here, and those fields keep their current values.
        /// </summary>
        protected override void InternalImportFromXML(System.Xml.XmlElement element, XMLImportHelper importHelper)
        {
            System.Xml.XmlElement child;

            child = (XmlElement)element.SelectSingleNode("Stevilo");
            if (child != null)
            {
                // XmlElement.IsEmpty is true only for a short-form tag such as <Stevilo/>. A tag
                // written as <Stevilo></Stevilo> is not empty, and XmlConvert.ToInt32 throws
                // FormatException on its blank InnerText.
                if (child.IsEmpty) this.stevilo = 0;
                else this.stevilo = System.Xml.XmlConvert.ToInt32(child.InnerText);
            }
            else
                this.stevilo = 0;

            child = (XmlElement)element.SelectSingleNode("NazivnaElektricnaMocVentilatorjaInRegulatorjaID");
            if (child != null)
            {
                // A missing or empty element gives 1, the same as the null default in
                // InternalLoadFromRow.
                if (child.IsEmpty) this.nazivnaElektricnaMocVentilatorjaInRegulatorjaID = 1;
                else this.nazivnaElektricnaMocVentilatorjaInRegulatorjaID = System.Xml.XmlConvert.ToInt32(child.InnerText);
            }
            else
                this.nazivnaElektricnaMocVentilatorjaInRegulatorjaID = 1;

            child = (XmlElement)element.SelectSingleNode("Tip");
            if (child != null)
            {
                // XmlConvert.ToByte accepts 0 through 255. Text such as 300 throws
                // OverflowException.
                if (child.IsEmpty) this.tip = 0;
                else this.tip = System.Xml.XmlConvert.ToByte(child.InnerText);
            }
            else
                this.tip = 0;
            // NapakaID follows the same rule as the power ID: a missing or empty element means 1.
            child = (XmlElement)element.SelectSingleNode("NapakaID");
            if (child != null)
            {
                if (child.IsEmpty) this.napakaID = 1;
                else this.napakaID = System.Xml.XmlConvert.ToInt32(child.InnerText);
            }
            else
                this.napakaID = 1;
        }

    }
}
