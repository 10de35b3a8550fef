/*
 * Keeps one heating-register distribution detail of an HVAC system in step with its typed dataset
 * row and with an XML form, and links it to an optionally selected zone. LoadFromRow pulls row
 * columns into fields, replacing nulls with fixed defaults, and InternalSaveToRow writes them
 * back. The selected zone is held twice, as izbranaConaID and as the resolved izbranaCona object.
 * InitUsedObjects, the IzbranaConaID setter and UpdateLinks keep the two in step and keep this
 * object in that zone's UporabljenaV list. Export writes the values as child elements, and import
 * reads them back, remapping the zone ID through the import helper.
 */
using System.Collections.Generic;
using System.Xml;

namespace Telnolio.ProjektObjects.ConaObjects
{
    public class HVACSistemiRazvodGrelnegaRegistra : ElementPodrobnost
    {
        /// <summary>
        /// Typed row that InternalLoadFromRow reads and InternalSaveToRow writes; replacing it
        /// through the property does not reload the fields.
        /// </summary>
        private DataSets.ProjektDataSet.HVACSistemiRazvodGrelnegaRegistraRow hVACSistemiRazvodGrelnegaRegistraRow;
        /// <summary>
        /// Zone object resolved from izbranaConaID; while it is non-null, this object has been
        /// added to its UporabljenaV list, and the setter removes it again on change.
        /// </summary>
        private Cona izbranaCona;

        /// <summary>
        /// Uses -1 to mean no selected zone; load turns a null column into -1 and save turns -1
        /// back into a null column.
        /// </summary>
        private int izbranaConaID;
        private int elementPodrobnostID;
        private int projektID;
        private int elementID;
        private int conaID;
        private byte tip;
        private bool aproksimacija;
        private double lV;
        private double lS;
        private double lA;
        private bool zunanjiZid;

        public DataSets.ProjektDataSet.HVACSistemiRazvodGrelnegaRegistraRow HVACSistemiRazvodGrelnegaRegistraRow
        {
            get { return hVACSistemiRazvodGrelnegaRegistraRow; }
            set { hVACSistemiRazvodGrelnegaRegistraRow = value; }
        }

        public Cona IzbranaCona
        {
            get { return izbranaCona; }
        }

        /// <summary>
        /// Null when the owning element is not an HVACSistem; ReloadID, InitUsedObjects and the
        /// IzbranaConaID setter dereference it without a check, so they need an HVACSistem owner.
        /// </summary>
        public HVACSistem HVACSistem
        {
            get { return Element as HVACSistem; }
        }

        public HVACSistemiRazvodGrelnegaRegistra(DataSets.ProjektDataSet.HVACSistemiRazvodGrelnegaRegistraRow hVACSistemiRazvodGrelnegaRegistraRow, Element element)
            : base(element)
        {
            this.hVACSistemiRazvodGrelnegaRegistraRow = hVACSistemiRazvodGrelnegaRegistraRow;
            this.LoadFromRow();
        }

        /// <summary>
        /// Overwrites the cached IDs with current values from the row and from the owning system,
        /// its Cona and that Cona's Projekt; it assigns fields directly, so Modified is not
        /// touched.
        /// </summary>
        public override void ReloadID()
        {
            this.elementPodrobnostID = this.HVACSistemiRazvodGrelnegaRegistraRow.ElementPodrobnostID;
            this.elementID = this.HVACSistem.ElementID;
            this.conaID = this.HVACSistem.Cona.ConaID;
            this.projektID = this.HVACSistem.Cona.Projekt.ProjektID;
        }

        /// <summary>
        /// Copies the ID back from the resolved zone object, so the stored ID follows that zone's
        /// current ConaID, or becomes -1 when no zone is resolved.
        /// </summary>
        public override void UpdateLinks()
        {
            if (this.IzbranaCona == null)
            {
                this.izbranaConaID = -1;
                return;
            }

            this.izbranaConaID = this.IzbranaCona.ConaID;
        }

        /// <summary>
        /// Turns the ID read by load or import into a zone object and registers this detail with
        /// it; those paths only set the field, so without this call the zone would not list this
        /// object.
        /// </summary>
        public override void InitUsedObjects()
        {
            base.InitUsedObjects();

            // Looks the zone up through HVACSistem.Projekt, whereas ReloadID reaches the project
            // through HVACSistem.Cona.Projekt.
            this.izbranaCona = this.HVACSistem.Projekt.DobiCono(this.IzbranaConaID);
            if (this.IzbranaCona != null)
            {
                this.IzbranaCona.UporabljenaV.Add(this);
            }

        }

        public int IzbranaConaID
        {
            get { return izbranaConaID; }
            set
            {
                // The flag is computed before the field changes, because it decides both the
                // unregistering below and the early return.
                bool modif = (this.izbranaConaID != value);
                this.Modified = modif;
                if ((modif) && (this.IzbranaCona != null))
                {
                    // Unregisters from the old zone before the ID is overwritten, while
                    // izbranaCona still points at the old zone.
                    this.IzbranaCona.UporabljenaV.Remove(this);
                }

                this.izbranaConaID = value;

                // With an equal value, the current zone object and its registration stay as they
                // are and no lookup is made.
                if (!modif)
                {
                    return;
                }

                // Example: changing 3 to 5 removes this from zone 3's UporabljenaV, resolves zone
                // 5, and adds this to its list if the lookup returns a zone.
                this.izbranaCona = this.HVACSistem.Projekt.DobiCono(this.izbranaConaID);
                if (this.IzbranaCona != null)
                {
                    this.IzbranaCona.UporabljenaV.Add(this);
                }
            }
        }

        /// <summary>
        /// Gives an empty string when no zone is resolved, so callers can show the text without a
        /// null check.
        /// </summary>
        public string IzbranaConaSkupenOpis
        {
            get
            {
                if (this.IzbranaCona == null)
                {
                    return string.Empty;
                }

                return this.IzbranaCona.SkupenOpis;
            }
        }

        /// <summary>
        /// Like every data setter below, it assigns to Modified whether the new value differs from
        /// the old one, so writing an equal value passes false rather than leaving the flag alone.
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

        public bool Aproksimacija
        {
            get { return aproksimacija; }
            set
            {
                this.Modified = (this.aproksimacija != value);
                this.aproksimacija = value;
            }
        }

        public double LV
        {
            get { return lV; }
            set
            {
                // Doubles are compared exactly, so 0.1 + 0.2 against a stored 0.3 counts as a
                // change.
                this.Modified = (this.lV != value);
                this.lV = value;
            }
        }

        public double LS
        {
            get { return lS; }
            set
            {
                this.Modified = (this.lS != value);
                this.lS = value;
            }
        }

        public double LA
        {
            get { return lA; }
            set
            {
                this.Modified = (this.lA != value);
                this.lA = value;
            }
        }

        public bool ZunanjiZid
        {
            get { return zunanjiZid; }
            set
            {
                this.Modified = (this.zunanjiZid != value);
                this.zunanjiZid = value;
            }
        }

        /// <summary>
        /// Each nullable column falls back to a fixed default: 1 for the project, element, zone and
        /// error IDs, 0 for Tip, false for the booleans and 0.0 for the lengths. Example: a null
        /// ProjektID loads as 1.
        /// </summary>
        protected override void InternalLoadFromRow()
        {
            this.elementPodrobnostID = hVACSistemiRazvodGrelnegaRegistraRow.ElementPodrobnostID;
            if (hVACSistemiRazvodGrelnegaRegistraRow.IsProjektIDNull())
            {
                this.projektID = 1;
            }
            else
            {
                this.projektID = hVACSistemiRazvodGrelnegaRegistraRow.ProjektID;
            }
            if (hVACSistemiRazvodGrelnegaRegistraRow.IsElementIDNull())
            {
                this.elementID = 1;
            }
            else
            {
                this.elementID = hVACSistemiRazvodGrelnegaRegistraRow.ElementID;
            }
            if (hVACSistemiRazvodGrelnegaRegistraRow.IsConaIDNull())
            {
                this.conaID = 1;
            }
            else
            {
                this.conaID = hVACSistemiRazvodGrelnegaRegistraRow.ConaID;
            }
            if (hVACSistemiRazvodGrelnegaRegistraRow.IsTipNull())
            {
                this.tip = 0;
            }
            else
            {
                this.tip = hVACSistemiRazvodGrelnegaRegistraRow.Tip;
            }

            // A null selected zone becomes the -1 sentinel rather than the default of 1 used for
            // the other IDs.
            if (hVACSistemiRazvodGrelnegaRegistraRow.IsIzbranaConaIDNull())
            {
                this.izbranaConaID = -1;
            }
            else
            {
                this.izbranaConaID = hVACSistemiRazvodGrelnegaRegistraRow.IzbranaConaID;
            }

            if (hVACSistemiRazvodGrelnegaRegistraRow.IsAproksimacijaNull())
            {
                this.aproksimacija = false;
            }
            else
            {
                this.aproksimacija = hVACSistemiRazvodGrelnegaRegistraRow.Aproksimacija;
            }

            if (hVACSistemiRazvodGrelnegaRegistraRow.IsLVNull())
            {
                this.lV = 0.0;
            }
            else
            {
                this.lV = hVACSistemiRazvodGrelnegaRegistraRow.LV;
            }

            if (hVACSistemiRazvodGrelnegaRegistraRow.IsLSNull())
            {
                this.lS = 0.0;
            }
            else
            {
                this.lS = hVACSistemiRazvodGrelnegaRegistraRow.LS;
            }

            if (hVACSistemiRazvodGrelnegaRegistraRow.IsLANull())
            {
                this.lA = 0.0;
            }
            else
            {
                this.lA = hVACSistemiRazvodGrelnegaRegistraRow.LA;
            }

            // napakaID uses the same default of 1 as the other ID columns.
            if (hVACSistemiRazvodGrelnegaRegistraRow.IsNapakaIDNull())
            {
                this.napakaID = 1;
            }
            else
            {
                this.napakaID = hVACSistemiRazvodGrelnegaRegistraRow.NapakaID;
            }

            // Starts from false and overwrites it only when the column has a value; the result
            // matches the if/else form used above.
            this.zunanjiZid = false;
            if (!hVACSistemiRazvodGrelnegaRegistraRow.IsZunanjiZidNull())
            {
                this.zunanjiZid = hVACSistemiRazvodGrelnegaRegistraRow.ZunanjiZid;
            }

        }

        /// <summary>
        /// Writes every column, so a column that loaded as null is saved as its default. Example: a
        /// null ConaID loads as 1 and is saved back as 1. ElementPodrobnostID is not written here.
        /// </summary>
        protected override void InternalSaveToRow()
        {
            hVACSistemiRazvodGrelnegaRegistraRow.ProjektID = projektID;
            hVACSistemiRazvodGrelnegaRegistraRow.ElementID = elementID;
            hVACSistemiRazvodGrelnegaRegistraRow.ConaID = conaID;
            hVACSistemiRazvodGrelnegaRegistraRow.Tip = tip;
            // Maps the -1 sentinel back to a database null, the reverse of the load step.
            if (izbranaConaID == -1)
            {
                hVACSistemiRazvodGrelnegaRegistraRow.SetIzbranaConaIDNull();
            }
            else
            {
                hVACSistemiRazvodGrelnegaRegistraRow.IzbranaConaID = izbranaConaID;
            }

            hVACSistemiRazvodGrelnegaRegistraRow.Aproksimacija = aproksimacija;
            hVACSistemiRazvodGrelnegaRegistraRow.LV = lV;
            hVACSistemiRazvodGrelnegaRegistraRow.LS = lS;
            hVACSistemiRazvodGrelnegaRegistraRow.LA = lA;
            hVACSistemiRazvodGrelnegaRegistraRow.NapakaID = napakaID;

            hVACSistemiRazvodGrelnegaRegistraRow.ZunanjiZid = zunanjiZid;

        }

        /// <summary>
        /// Builds one child element per value under a new HVACSistemiRazvodGrelnegaRegistra
        /// element, which is appended to parentElement last. XmlConvert formats numbers and
        /// booleans without regard to culture.
        /// </summary>
        protected override void InternalExportToXML(System.Xml.XmlElement parentElement)
        {
            XmlElement XMLRazvodGrelnegaRegistra = parentElement.OwnerDocument.CreateElement("HVACSistemiRazvodGrelnegaRegistra");
            XmlElement XMLElement = null;

            XMLElement = XMLRazvodGrelnegaRegistra.OwnerDocument.CreateElement("ElementPodrobnostID");
            if (this.ElementPodrobnostID != -1)
            {
                XMLElement.AppendChild(XMLRazvodGrelnegaRegistra.OwnerDocument.CreateTextNode(XmlConvert.ToString(ElementPodrobnostID)));
            }

            // An ID of -1 is written as an element with no text, which import reads as empty.
            XMLElement = XMLRazvodGrelnegaRegistra.OwnerDocument.CreateElement("ProjektID");
            if (this.ProjektID != -1)
            {
                XMLElement.AppendChild(XMLRazvodGrelnegaRegistra.OwnerDocument.CreateTextNode(XmlConvert.ToString(ProjektID)));
            }
            XMLRazvodGrelnegaRegistra.AppendChild(XMLElement);

            XMLElement = XMLRazvodGrelnegaRegistra.OwnerDocument.CreateElement("ElementID");
            if (this.ElementID != -1)
            {
                XMLElement.AppendChild(XMLRazvodGrelnegaRegistra.OwnerDocument.CreateTextNode(XmlConvert.ToString(ElementID)));
            }
            XMLRazvodGrelnegaRegistra.AppendChild(XMLElement);

            XMLElement = XMLRazvodGrelnegaRegistra.OwnerDocument.CreateElement("ConaID");
            if (this.ConaID != -1)
            {
                XMLElement.AppendChild(XMLRazvodGrelnegaRegistra.OwnerDocument.CreateTextNode(XmlConvert.ToString(ConaID)));
            }
            XMLRazvodGrelnegaRegistra.AppendChild(XMLElement);

            // Tip, the lengths and the booleans are always written with text, because they have no
            // sentinel.
            XMLElement = XMLRazvodGrelnegaRegistra.OwnerDocument.CreateElement("Tip");
            XMLElement.AppendChild(XMLRazvodGrelnegaRegistra.OwnerDocument.CreateTextNode(XmlConvert.ToString(Tip)));
            XMLRazvodGrelnegaRegistra.AppendChild(XMLElement);

            XMLElement = XMLRazvodGrelnegaRegistra.OwnerDocument.CreateElement("IzbranaConaID");
            if (this.IzbranaConaID != -1)
            {
                XMLElement.AppendChild(XMLRazvodGrelnegaRegistra.OwnerDocument.CreateTextNode(XmlConvert.ToString(IzbranaConaID)));
            }
            XMLRazvodGrelnegaRegistra.AppendChild(XMLElement);

            XMLElement = XMLRazvodGrelnegaRegistra.OwnerDocument.CreateElement("Aproksimacija");
            XMLElement.AppendChild(XMLRazvodGrelnegaRegistra.OwnerDocument.CreateTextNode(XmlConvert.ToString(Aproksimacija)));
            XMLRazvodGrelnegaRegistra.AppendChild(XMLElement);

            XMLElement = XMLRazvodGrelnegaRegistra.OwnerDocument.CreateElement("LV");
            XMLElement.AppendChild(XMLRazvodGrelnegaRegistra.OwnerDocument.CreateTextNode(XmlConvert.ToString(LV)));
            XMLRazvodGrelnegaRegistra.AppendChild(XMLElement);

            XMLElement = XMLRazvodGrelnegaRegistra.OwnerDocument.CreateElement("LS");
            XMLElement.AppendChild(XMLRazvodGrelnegaRegistra.OwnerDocument.CreateTextNode(XmlConvert.ToString(LS)));
            XMLRazvodGrelnegaRegistra.AppendChild(XMLElement);

            XMLElement = XMLRazvodGrelnegaRegistra.OwnerDocument.CreateElement("LA");
            XMLElement.AppendChild(XMLRazvodGrelnegaRegistra.OwnerDocument.CreateTextNode(XmlConvert.ToString(LA)));
            XMLRazvodGrelnegaRegistra.AppendChild(XMLElement);

            XMLElement = XMLRazvodGrelnegaRegistra.OwnerDocument.CreateElement("NapakaID");
            if (this.NapakaID != -1)
            {
                XMLElement.AppendChild(XMLRazvodGrelnegaRegistra.OwnerDocument.CreateTextNode(XmlConvert.ToString(NapakaID)));
            }
            XMLRazvodGrelnegaRegistra.AppendChild(XMLElement);

            XMLElement = XMLRazvodGrelnegaRegistra.OwnerDocument.CreateElement("ZunanjiZid");
            XMLElement.AppendChild(XMLRazvodGrelnegaRegistra.OwnerDocument.CreateTextNode(XmlConvert.ToString(ZunanjiZid)));
            XMLRazvodGrelnegaRegistra.AppendChild(XMLElement);

            parentElement.AppendChild(XMLRazvodGrelnegaRegistra);
        }

        /// <summary>
        /// Reads only Tip and the elements after it; the ID elements written by export are not
        /// read. Each value falls back to the same default as load when its element is missing or
        /// empty.
        /// </summary>
        protected override void InternalImportFromXML(System.Xml.XmlElement element, XMLImportHelper importHelper)
        {
            XmlElement XMLElement = null;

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

            // Zone IDs in the file belong to the exporting project, so they are translated through
            // the import helper. Example: text 7 becomes GetNewConaID(7). The field is set
            // directly, so the zone is not resolved or registered until InitUsedObjects runs.
            XMLElement = (XmlElement)element.SelectSingleNode("IzbranaConaID");
            if (XMLElement != null)
            {
                if (XMLElement.IsEmpty)
                {
                    this.izbranaConaID = -1;
                }
                else
                {
                    this.izbranaConaID = importHelper.GetNewConaID(XmlConvert.ToInt32(XMLElement.InnerText));
                }
            }
            else
            {
                this.izbranaConaID = -1;
            }

            XMLElement = (XmlElement)element.SelectSingleNode("Aproksimacija");
            if (XMLElement != null)
            {
                if (XMLElement.IsEmpty)
                {
                    this.aproksimacija = false;
                }
                else
                {
                    this.aproksimacija = XmlConvert.ToBoolean(XMLElement.InnerText);
                }
            }
            else
            {
                this.aproksimacija = false;
            }

            XMLElement = (XmlElement)element.SelectSingleNode("LV");
            if (XMLElement != null)
            {
                if (XMLElement.IsEmpty)
                {
                    this.lV = 0.0;
                }
                else
                {
                    this.lV = XmlConvert.ToDouble(XMLElement.InnerText);
                }
            }
            else
            {
                this.lV = 0.0;
            }

            XMLElement = (XmlElement)element.SelectSingleNode("LS");
            if (XMLElement != null)
            {
                if (XMLElement.IsEmpty)
                {
                    this.lS = 0.0;
                }
                else
                {
                    this.lS = XmlConvert.ToDouble(XMLElement.InnerText);
                }
            }
            else
            {
                this.lS = 0.0;
            }

            XMLElement = (XmlElement)element.SelectSingleNode("LA");
            if (XMLElement != null)
            {
                if (XMLElement.IsEmpty)
                {
                    this.lA = 0.0;
                }
                else
                {
                    this.lA = XmlConvert.ToDouble(XMLElement.InnerText);
                }
            }
            else
            {
                this.lA = 0.0;
            }

            // The error ID falls back to 1, matching load, rather than to the -1 sentinel used for
            // the selected zone.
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

            // Folds the missing-element and empty-element cases into one check that keeps the
            // preset false.
            this.zunanjiZid = false;
            XMLElement = (XmlElement)element.SelectSingleNode("ZunanjiZid");
            if ((XMLElement != null) && (!XMLElement.IsEmpty))
            {
                this.zunanjiZid = XmlConvert.ToBoolean(XMLElement.InnerText);
            }

        }

    }
}
