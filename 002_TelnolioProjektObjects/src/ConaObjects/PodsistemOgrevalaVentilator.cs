/*
 * Holds one typed PodsistemOgrevalaVentilatorjiRow describing heating-subsystem fans and mirrors
 * its columns in private fields, with the power code NazivnaElektricnaMocVentilatorjaID resolved
 * against its own code table. The constructor triggers LoadFromRow, which copies the row into the
 * fields. InternalSaveToRow copies the fields back, and the XML overrides write and read a
 * PodsistemOgrevalaVentilator element. A null column, or a missing or empty XML element, becomes 1
 * for the IDs and NapakaID and 0 for Stevilo and Tip. ReloadID takes the key values from the row
 * and from the owning subsystem's zone and project.
 */
using System.Xml;

namespace Telnolio.ProjektObjects.ConaObjects
{
    public class PodsistemOgrevalaVentilator : ElementPodrobnost
    {
        /// <summary>
        /// The row that load and save operate on. It must be non-null before LoadFromRow runs in
        /// the constructor.
        /// </summary>
        private DataSets.ProjektDataSet.PodsistemOgrevalaVentilatorjiRow podsistemOgrevalaVentilatorRow;
        private int elementPodrobnostID;
        private int projektID;
        private int elementID;
        private int conaID;
        private int stevilo;
        private int nazivnaElektricnaMocVentilatorjaID;
        private byte tip;

        public DataSets.ProjektDataSet.PodsistemOgrevalaVentilatorjiRow PodsistemOgrevalaVentilatorRow
        {
            get { return podsistemOgrevalaVentilatorRow; }
            set { podsistemOgrevalaVentilatorRow = value; }
        }

        /// <summary>
        /// A safe cast of the base Element. It yields null for any element that is not a
        /// PodsistemOgrevala, and ReloadID would then throw.
        /// </summary>
        public PodsistemOgrevala PodsistemOgrevala { get { return this.Element as PodsistemOgrevala; } }

        /// <summary>
        /// The row field is assigned first because LoadFromRow reaches InternalLoadFromRow, which
        /// reads it.
        /// </summary>
        public PodsistemOgrevalaVentilator(DataSets.ProjektDataSet.PodsistemOgrevalaVentilatorjiRow podsistemOgrevalaVentilatorRow, Element element)
            : base(element)
        {
            this.podsistemOgrevalaVentilatorRow = podsistemOgrevalaVentilatorRow;
            this.LoadFromRow();
        }

        /// <summary>
        /// Sets the fields directly, so Modified keeps its value. Only the detail ID comes from the
        /// row. The element, zone and project IDs are read from PodsistemOgrevala, its Cona and
        /// that zone's Projekt.
        /// </summary>
        public override void ReloadID()
        {
            this.elementPodrobnostID = this.PodsistemOgrevalaVentilatorRow.ElementPodrobnostID;
            this.elementID = this.PodsistemOgrevala.ElementID;
            this.conaID = this.PodsistemOgrevala.Cona.ConaID;
            this.projektID = this.PodsistemOgrevala.Cona.Projekt.ProjektID;
        }

        /// <summary>
        /// Finds the fan power row by the current ID and returns its description. When no row has
        /// that key, FindBy returns null and reading Opis throws NullReferenceException.
        /// </summary>
        public string NazivnaElektricnaMocVentilatorjaOpis
        {
            get
            {
                return SifrantiDataSet.NazivnaElektricnaMocVentilatorjev.FindByNazivnaElektricnaMocVentilatorjaID(this.NazivnaElektricnaMocVentilatorjaID).Opis;
            }
        }

        /// <summary>
        /// Modified is overwritten on every set: it becomes true only when the new value differs
        /// from the stored one. Reassigning an equal value sets it to false.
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

        public int NazivnaElektricnaMocVentilatorjaID
        {
            get { return nazivnaElektricnaMocVentilatorjaID; }
            set
            {
                this.Modified = this.nazivnaElektricnaMocVentilatorjaID != value;
                nazivnaElektricnaMocVentilatorjaID = value;
            }
        } 

        /// <summary>
        /// A byte field, so only 0 to 255 fit. It defaults to 0 from a null column and from absent
        /// or empty XML.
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
        /// Each nullable column is guarded by its IsXNull check, because reading a null typed
        /// column throws StrongTypingException. ElementPodrobnostID is read unguarded. A fully null
        /// row except the key loads as ProjektID = ElementID = ConaID = 1, Stevilo = 0, power ID =
        /// 1, Tip = 0 and NapakaID = 1.
        /// </summary>
        protected override void InternalLoadFromRow()
        {
            this.elementPodrobnostID = this.podsistemOgrevalaVentilatorRow.ElementPodrobnostID;
            if (this.podsistemOgrevalaVentilatorRow.IsProjektIDNull()) this.projektID = 1; else this.projektID = this.podsistemOgrevalaVentilatorRow.ProjektID;
            if (this.podsistemOgrevalaVentilatorRow.IsElementIDNull()) this.elementID = 1; else this.elementID = this.podsistemOgrevalaVentilatorRow.ElementID;
            if (this.podsistemOgrevalaVentilatorRow.IsConaIDNull()) this.conaID = 1; else this.conaID = this.podsistemOgrevalaVentilatorRow.ConaID;
            if (this.podsistemOgrevalaVentilatorRow.IsSteviloNull()) this.stevilo = 0; else this.stevilo = this.podsistemOgrevalaVentilatorRow.Stevilo;
            if (this.podsistemOgrevalaVentilatorRow.IsNazivnaElektricnaMocVentilatorjaIDNull()) this.nazivnaElektricnaMocVentilatorjaID = 1; else this.nazivnaElektricnaMocVentilatorjaID = this.podsistemOgrevalaVentilatorRow.NazivnaElektricnaMocVentilatorjaID;
            if (this.podsistemOgrevalaVentilatorRow.IsTipNull()) this.tip = 0; else this.tip = this.podsistemOgrevalaVentilatorRow.Tip;
            // napakaID belongs to the base class.
            if (this.podsistemOgrevalaVentilatorRow.IsNapakaIDNull()) this.napakaID = 1; else this.napakaID = this.podsistemOgrevalaVentilatorRow.NapakaID;
        }

        /// <summary>
        /// ElementPodrobnostID is not written; it is only read from the row. Any column that was
        /// null on load is written back with the substituted 1 or 0.
        /// </summary>
        protected override void InternalSaveToRow()
        {
            this.podsistemOgrevalaVentilatorRow.ProjektID = this.projektID;
            this.podsistemOgrevalaVentilatorRow.ElementID = this.elementID;
            this.podsistemOgrevalaVentilatorRow.ConaID = this.conaID;
            this.podsistemOgrevalaVentilatorRow.Stevilo = this.stevilo;
            this.podsistemOgrevalaVentilatorRow.NazivnaElektricnaMocVentilatorjaID = this.nazivnaElektricnaMocVentilatorjaID;
            this.podsistemOgrevalaVentilatorRow.Tip = this.tip;
            this.podsistemOgrevalaVentilatorRow.NapakaID = this.napakaID;
        }

        /// <summary>
        /// Creates a PodsistemOgrevalaVentilator element, fills it with one child per value, and
        /// attaches it to parentElement. Values equal to -1 produce an empty child, which import
        /// turns into the default.
        /// </summary>
        protected override void InternalExportToXML(System.Xml.XmlElement parentElement)
        {
            System.Xml.XmlElement element = parentElement.OwnerDocument.CreateElement("PodsistemOgrevalaVentilator");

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
            // No -1 guard here or for Tip, so these two values always get text.
            child = element.OwnerDocument.CreateElement("Stevilo");
            child.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Stevilo)));
            element.AppendChild(child);
            child = element.OwnerDocument.CreateElement("NazivnaElektricnaMocVentilatorjaID");
            if (this.NazivnaElektricnaMocVentilatorjaID != -1) child.AppendChild(element.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.NazivnaElektricnaMocVentilatorjaID)));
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
        /// Only Stevilo, the fan power ID, Tip and NapakaID are taken from the XML. The project,
        /// element and zone ID fields are left unchanged by this method.
        /// </summary>
        protected override void InternalImportFromXML(System.Xml.XmlElement element, XMLImportHelper importHelper)
        {
            System.Xml.XmlElement child;

            child = (XmlElement)element.SelectSingleNode("Stevilo");
            if (child != null)
            {
                // IsEmpty holds only for the short form <Stevilo/>. An open-close pair with no
                // text passes this check, and ToInt32 then throws FormatException.
                if (child.IsEmpty) this.stevilo = 0;
                else this.stevilo = System.Xml.XmlConvert.ToInt32(child.InnerText);
            }
            else
                this.stevilo = 0;

            child = (XmlElement)element.SelectSingleNode("NazivnaElektricnaMocVentilatorjaID");
            if (child != null)
            {
                // Absent or empty gives 1, the same value InternalLoadFromRow uses for a null
                // column.
                if (child.IsEmpty) this.nazivnaElektricnaMocVentilatorjaID = 1;
                else this.nazivnaElektricnaMocVentilatorjaID = System.Xml.XmlConvert.ToInt32(child.InnerText);
            }
            else
                this.nazivnaElektricnaMocVentilatorjaID = 1;

            child = (XmlElement)element.SelectSingleNode("Tip");
            if (child != null)
            {
                // ToByte throws OverflowException for values outside 0 to 255, for example 256.
                if (child.IsEmpty) this.tip = 0;
                else this.tip = System.Xml.XmlConvert.ToByte(child.InnerText);
            }
            else
                this.tip = 0;
            // Same defaulting as the power ID: no element, or an empty one, sets napakaID to 1.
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
