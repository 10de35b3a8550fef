/*
 * Holds one distribution-detail record of its owning system element. It copies the record between
 * a typed dataset row, its own fields and XML, and links it to a zone (Cona). The constructor
 * reads the row right away, and the zone object is looked up from the stored zone ID later, in
 * InitUsedObjects or the IzbranaConaID setter. Each lookup adds this object to the zone's
 * UporabljenaV list, and a change of zone takes it off the old list first. The fields are the one
 * working copy that setters change, that row saving and XML export read, and that row loading and
 * XML import overwrite.
 */
using System.Collections.Generic;
using static Telnolio.DataSets.ProjektDataSet;
using System.Xml;

namespace Telnolio.ProjektObjects
{
    public class SistemZaPripravoTopleVodeRazvod : ElementPodrobnost
    {
        #region fields
        /// <summary>
        /// The typed dataset row that InternalLoadFromRow reads and InternalSaveToRow writes. The
        /// constructor sets it, and the public property can swap it for another row.
        /// </summary>
        private SistemZaPripravoTopleVodeRazvodRow sistemZaPripravoTopleVodeRazvodRow;

        /// <summary>
        /// Resolved zone object. It stays null until the ID is looked up through the project, and
        /// it is null whenever that lookup finds nothing.
        /// </summary>
        private Cona izbranaCona;
        /// <summary>
        /// Zone key, where -1 means no zone. The row stores that case as a database null, and XML
        /// export writes it as an element with no text.
        /// </summary>
        private int izbranaConaID;

        private int elementPodrobnostID;
        private int projektID;
        private int elementID;
        private byte tip;
        private bool aproksimacija;
        private double lV;
        private double lS;
        private double lSL;
        private bool izolirano;
        private int tipPrikljucnihVodovSZPTVID;
        private double delez;
        private bool zunanjiZid;
        #endregion
        #region properties
        public SistemZaPripravoTopleVodeRazvodRow SistemZaPripravoTopleVodeRazvodRow
        {
            get { return sistemZaPripravoTopleVodeRazvodRow; }
            set { sistemZaPripravoTopleVodeRazvodRow = value; }
        }
        public SistemZaPripravoTopleVode SistemZaPripravoTopleVode
        {
            // Returns null when the base Element is of another type. ReloadID, InitUsedObjects and
            // the IzbranaConaID setter all reach Projekt through it, so they need it to be set.
            get { return Element as SistemZaPripravoTopleVode; }
        }

        public Cona IzbranaCona
        {
            get { return izbranaCona; }
        }
        #endregion
        #region constructors
        public SistemZaPripravoTopleVodeRazvod(SistemZaPripravoTopleVodeRazvodRow sistemZaPripravoTopleVodeRazvodRow, Element element)
            : base(element)
        {
            this.sistemZaPripravoTopleVodeRazvodRow = sistemZaPripravoTopleVodeRazvodRow;
            // Only the zone ID comes from the row here. The zone object itself waits until the
            // project can resolve it.
            izbranaCona = null;
            LoadFromRow();
        }

        #endregion

        /// <summary>
        /// Takes the detail key from the row, and the element and project keys from the owning
        /// system and its project. So these three fields follow the current parents rather than
        /// whatever was loaded or imported.
        /// </summary>
        public override void ReloadID()
        {
            elementPodrobnostID = SistemZaPripravoTopleVodeRazvodRow.ElementPodrobnostID;
            elementID = SistemZaPripravoTopleVode.ElementID;
            projektID = SistemZaPripravoTopleVode.Projekt.ProjektID;
        }

        /// <summary>
        /// Works in the opposite direction to InitUsedObjects: it copies the linked zone's current
        /// ConaID into the field, or -1 when there is no zone. If the zone's key has changed, for
        /// example after the zone got a new ID, the next save writes the new one.
        /// </summary>
        public override void UpdateLinks()
        {
            if (IzbranaCona == null)
            {
                izbranaConaID = -1;
            }
            else
            {
                izbranaConaID = IzbranaCona.ConaID;
            }
        }

        /// <summary>
        /// Looks up the zone for the stored ID and registers this object in that zone's
        /// UporabljenaV. It needs izbranaConaID to be loaded already, which the constructor does,
        /// and the owning system must have its project.
        /// </summary>
        public override void InitUsedObjects()
        {
            base.InitUsedObjects();
            izbranaCona = SistemZaPripravoTopleVode.Projekt.DobiCono(IzbranaConaID);

            // With -1 or an unknown ID the lookup returns nothing here, and no zone is registered.
            if (IzbranaCona != null)
            {
                IzbranaCona.UporabljenaV.Add(this);
            }
        }

        #region members
        public int IzbranaConaID
        {
            get { return izbranaConaID; }
            set
            {
                // Setting the same ID does nothing beyond passing false to Modified. The zone link
                // and the UporabljenaV list stay as they are.
                bool modified = (izbranaConaID != value);
                Modified = modified;
                if (modified)
                {
                    // The old zone drops this object before the ID changes. Otherwise the old zone
                    // would still list it as a user after the switch.
                    if (IzbranaCona != null)
                    {
                        IzbranaCona.UporabljenaV.Remove(this);
                    }
                }

                izbranaConaID = value;
                if (!modified)
                {
                    return;
                }

                // The new ID is resolved right away, so IzbranaCona and ConaSkupenOpis match the
                // ID as soon as the setter returns. Setting -1 leaves izbranaCona at whatever the
                // project's lookup returns for it.
                izbranaCona = SistemZaPripravoTopleVode.Projekt.DobiCono(IzbranaConaID);

                if (IzbranaCona != null)
                {
                    IzbranaCona.UporabljenaV.Add(this);
                }
            }
        }

        public string TipPrikljucnihVodovSZPTVOpis
        {
            get
            {
                // Looks up the description text in the SifrantiDataSet code table by the current
                // type ID. Rows loaded without a value get ID 1.
                return SifrantiDataSet.TipiPrikljucnihVodovSZPTV.FindByTipPrikljucnihVodovSZPTVID(TipPrikljucnihVodovSZPTVID).TipPrikljucnihVodovSZPTV;
            }
        }
        public string ConaSkupenOpis
        {
            get
            {
                // Without a linked zone, callers get an empty string rather than null.
                if (IzbranaCona != null)
                {
                    return IzbranaCona.SkupenOpis;
                }
                return string.Empty;
            }
        }

        public int ElementPodrobnostID
        {
            get { return elementPodrobnostID; }
            // Like the setters below, this one passes Modified whether the new value differs from
            // the stored one, then stores the value in every case. The double comparisons are
            // exact, so 0.1 against 0.10000000000000001 counts as unchanged only when the two
            // doubles are bitwise equal.
            set
            {
                Modified = (elementPodrobnostID != value);
                elementPodrobnostID = value;
            }
        }
        public int ProjektID
        {
            get { return projektID; }
            set
            {
                Modified = (projektID != value);
                projektID = value;
            }
        }
        public int ElementID
        {
            get { return elementID; }
            set
            {
                Modified = (elementID != value);
                elementID = value;
            }
        }
        public byte Tip
        {
            get { return tip; }
            set
            {
                Modified = (tip != value);
                tip = value;
            }
        }
        public bool Aproksimacija
        {
            get { return aproksimacija; }
            set
            {
                Modified = (aproksimacija != value);
                aproksimacija = value;
            }
        }
        public double LV
        {
            get { return lV; }
            set
            {
                Modified = (lV != value);
                lV = value;
            }
        }
        public double LS
        {
            get { return lS; }
            set
            {
                Modified = (lS != value);
                lS = value;
            }
        }
        public double LSL
        {
            get { return lSL; }
            set
            {
                Modified = (lSL != value);
                lSL = value;
            }
        }
        public bool Izolirano
        {
            get { return izolirano; }
            set
            {
                Modified = (izolirano != value);
                izolirano = value;
            }
        }
        public int TipPrikljucnihVodovSZPTVID
        {
            get { return tipPrikljucnihVodovSZPTVID; }
            set
            {
                Modified = (tipPrikljucnihVodovSZPTVID != value);
                tipPrikljucnihVodovSZPTVID = value;
            }
        }
        public double Delez
        {
            get { return delez; }
            set
            {
                Modified = (delez != value);
                delez = value;
            }
        }
        public bool ZunanjiZid
        {
            get { return zunanjiZid; }
            set
            {
                Modified = (zunanjiZid != value);
                zunanjiZid = value;
            }
        }
        #endregion

        /// <summary>
        /// Each nullable column falls back to a fixed default when it is null. Project, element,
        /// connection-type and error IDs fall back to 1, Tip to 0, the zone ID to -1, the booleans
        /// to false, and the doubles to 0. The detail key is read with no null check.
        /// </summary>
        protected override void InternalLoadFromRow()
        {
            elementPodrobnostID = sistemZaPripravoTopleVodeRazvodRow.ElementPodrobnostID;
            if (sistemZaPripravoTopleVodeRazvodRow.IsProjektIDNull())
            {
                projektID = 1;
            }
            else
            {
                projektID = sistemZaPripravoTopleVodeRazvodRow.ProjektID;
            }

            if (sistemZaPripravoTopleVodeRazvodRow.IsElementIDNull())
            {
                elementID = 1;
            }
            else
            {
                elementID = sistemZaPripravoTopleVodeRazvodRow.ElementID;
            }
            if (sistemZaPripravoTopleVodeRazvodRow.IsTipNull())
            {
                tip = 0;
            }
            else
            {
                tip = sistemZaPripravoTopleVodeRazvodRow.Tip;
            }

            // The -1 set here is the no-zone marker that UpdateLinks, InternalSaveToRow and the
            // export all test for.
            if (sistemZaPripravoTopleVodeRazvodRow.IsIzbranaConaIDNull())
            {
                izbranaConaID = -1;
            }
            else
            {
                izbranaConaID = sistemZaPripravoTopleVodeRazvodRow.IzbranaConaID;
            }

            if (sistemZaPripravoTopleVodeRazvodRow.IsAproksimacijaNull())
            {
                aproksimacija = false;
            }
            else
            {
                aproksimacija = sistemZaPripravoTopleVodeRazvodRow.Aproksimacija;
            }
            if (sistemZaPripravoTopleVodeRazvodRow.IsLVNull())
            {
                lV = 0;
            }
            else
            {
                lV = sistemZaPripravoTopleVodeRazvodRow.LV;
            }
            if (sistemZaPripravoTopleVodeRazvodRow.IsLSNull())
            {
                lS = 0;
            }
            else
            {
                lS = sistemZaPripravoTopleVodeRazvodRow.LS;
            }
            if (sistemZaPripravoTopleVodeRazvodRow.IsLSLNull())
            {
                lSL = 0;
            }
            else
            {
                lSL = sistemZaPripravoTopleVodeRazvodRow.LSL;
            }
            if (sistemZaPripravoTopleVodeRazvodRow.IsIzoliranoNull())
            {
                izolirano = false;
            }
            else
            {
                izolirano = sistemZaPripravoTopleVodeRazvodRow.Izolirano;
            }
            if (sistemZaPripravoTopleVodeRazvodRow.IsTipPrikljucnihVodovSZPTVIDNull())
            {
                tipPrikljucnihVodovSZPTVID = 1;
            }
            else
            {
                tipPrikljucnihVodovSZPTVID = sistemZaPripravoTopleVodeRazvodRow.TipPrikljucnihVodovSZPTVID;
            }
            if (sistemZaPripravoTopleVodeRazvodRow.IsDelezNull())
            {
                delez = 0;
            }
            else
            {
                delez = sistemZaPripravoTopleVodeRazvodRow.Delez;
            }
            // napakaID is not declared in this class. It is read and written here in the same way
            // as the local fields.
            if (sistemZaPripravoTopleVodeRazvodRow.IsNapakaIDNull())
            {
                napakaID = 1;
            }
            else
            {
                napakaID = sistemZaPripravoTopleVodeRazvodRow.NapakaID;
            }
            // ZunanjiZid starts at false and is overwritten only when the column holds a value.
            // This gives the same result as the if/else pattern above.
            zunanjiZid = false;
            if (!sistemZaPripravoTopleVodeRazvodRow.IsZunanjiZidNull())
            {
                zunanjiZid = sistemZaPripravoTopleVodeRazvodRow.ZunanjiZid;
            }
        }
        /// <summary>
        /// Writes each field back without null handling, except the zone ID. So a row that was
        /// loaded with a null LV comes back saved with LV = 0. ElementPodrobnostID is not written
        /// here; it is only read from the row.
        /// </summary>
        protected override void InternalSaveToRow()
        {
            sistemZaPripravoTopleVodeRazvodRow.ProjektID = projektID;
            sistemZaPripravoTopleVodeRazvodRow.ElementID = elementID;
            sistemZaPripravoTopleVodeRazvodRow.Tip = tip;
            // Keeps the no-zone case as a database null, so a load followed by a save turns null
            // into -1 and back into null again.
            if (izbranaConaID == -1)
            {
                sistemZaPripravoTopleVodeRazvodRow.SetIzbranaConaIDNull();
            }
            else
            {
                sistemZaPripravoTopleVodeRazvodRow.IzbranaConaID = izbranaConaID;
            }

            sistemZaPripravoTopleVodeRazvodRow.Aproksimacija = aproksimacija;
            sistemZaPripravoTopleVodeRazvodRow.LV = lV;
            sistemZaPripravoTopleVodeRazvodRow.LS = lS;
            sistemZaPripravoTopleVodeRazvodRow.LSL = lSL;
            sistemZaPripravoTopleVodeRazvodRow.Izolirano = izolirano;
            sistemZaPripravoTopleVodeRazvodRow.TipPrikljucnihVodovSZPTVID = tipPrikljucnihVodovSZPTVID;
            sistemZaPripravoTopleVodeRazvodRow.Delez = delez;
            sistemZaPripravoTopleVodeRazvodRow.NapakaID = napakaID;
            sistemZaPripravoTopleVodeRazvodRow.ZunanjiZid = zunanjiZid;
        }
        /// <summary>
        /// Builds one child element named after the class, with one sub-element per value, and
        /// attaches it to parentElement only at the end. XmlConvert writes culture-independent
        /// text, for example true or 2.5 whatever the machine's locale.
        /// </summary>
        protected override void InternalExportToXML(XmlElement parentElement)
        {
            XmlElement mainElement = (XmlElement)parentElement.OwnerDocument.CreateElement("SistemZaPripravoTopleVodeRazvod");
            XmlElement element = null;

            element = (XmlElement)mainElement.OwnerDocument.CreateElement("ElementPodrobnostID");
            if (ElementPodrobnostID != -1)
            {
                element.AppendChild(mainElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ElementPodrobnostID)));
            }
            element = (XmlElement)mainElement.OwnerDocument.CreateElement("ProjektID");
            // An ID of -1 becomes an element with no text rather than a missing element. The
            // import reads such an element as empty and applies its default.
            if (ProjektID != -1)
            {
                element.AppendChild(mainElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ProjektID)));
            }
            mainElement.AppendChild(element);
            element = (XmlElement)mainElement.OwnerDocument.CreateElement("ElementID");
            if (ElementID != -1)
            {
                element.AppendChild(mainElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ElementID)));
            }
            mainElement.AppendChild(element);
            element = (XmlElement)mainElement.OwnerDocument.CreateElement("Tip");

            // Tip, the booleans and the doubles are always written with text, since they have no
            // "none" value.
            element.AppendChild(mainElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Tip)));
            mainElement.AppendChild(element);
            element = (XmlElement)mainElement.OwnerDocument.CreateElement("IzbranaConaID");

            // An exported zone ID is the key in the source project. The import maps it back
            // through the helper instead of using it as it stands.
            if (IzbranaConaID != -1)
            {
                element.AppendChild(mainElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(IzbranaConaID)));
            }
            mainElement.AppendChild(element);
            element = (XmlElement)mainElement.OwnerDocument.CreateElement("Aproksimacija");

            element.AppendChild(mainElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Aproksimacija)));
            mainElement.AppendChild(element);
            element = (XmlElement)mainElement.OwnerDocument.CreateElement("LV");

            element.AppendChild(mainElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(LV)));
            mainElement.AppendChild(element);
            element = (XmlElement)mainElement.OwnerDocument.CreateElement("LS");

            element.AppendChild(mainElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(LS)));
            mainElement.AppendChild(element);
            element = (XmlElement)mainElement.OwnerDocument.CreateElement("LSL");

            element.AppendChild(mainElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(LSL)));
            mainElement.AppendChild(element);
            element = (XmlElement)mainElement.OwnerDocument.CreateElement("Izolirano");

            element.AppendChild(mainElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Izolirano)));
            mainElement.AppendChild(element);
            element = (XmlElement)mainElement.OwnerDocument.CreateElement("TipPrikljucnihVodovSZPTVID");

            if (TipPrikljucnihVodovSZPTVID != -1)
            {
                element.AppendChild(mainElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(TipPrikljucnihVodovSZPTVID)));
            }
            mainElement.AppendChild(element);
            element = (XmlElement)mainElement.OwnerDocument.CreateElement("Delez");

            element.AppendChild(mainElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Delez)));
            mainElement.AppendChild(element);
            element = (XmlElement)mainElement.OwnerDocument.CreateElement("NapakaID");

            if (NapakaID != -1)
            {
                element.AppendChild(mainElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(NapakaID)));
            }
            mainElement.AppendChild(element);

            element = (XmlElement)mainElement.OwnerDocument.CreateElement("ZunanjiZid");
            element.AppendChild(mainElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ZunanjiZid)));
            mainElement.AppendChild(element);

            parentElement.AppendChild(mainElement);
        }
        /// <summary>
        /// Reads each value from the child element of the same name. A missing element or one with
        /// no content gives the same default as a null column in InternalLoadFromRow. Malformed
        /// text makes XmlConvert throw a FormatException, and the fields read before that point
        /// keep their new values. ElementPodrobnostID, ProjektID and ElementID are not read here.
        /// </summary>
        protected override void InternalImportFromXML(System.Xml.XmlElement element, XMLImportHelper importHelper)
        {
            XmlElement reference = null;

            reference = (XmlElement)element.SelectSingleNode("Tip");
            if (reference != null)
            {
                if (reference.IsEmpty)
                {
                    tip = 0;
                }
                else
                {
                    tip = XmlConvert.ToByte(reference.InnerText);
                }
            }
            else
            {
                tip = 0;
            }
            reference = (XmlElement)element.SelectSingleNode("IzbranaConaID");
            if (reference != null)
            {
                if (reference.IsEmpty)
                {
                    izbranaConaID = -1;
                }
                else
                {
                    // The file's zone key is translated through importHelper.GetNewConaID into the
                    // key the zone has in the target project. For example, a zone exported as 12
                    // is stored as whatever ID the helper maps 12 to. Only the ID is set here; the
                    // zone object and its UporabljenaV entry come from a later InitUsedObjects.
                    izbranaConaID = importHelper.GetNewConaID(XmlConvert.ToInt32(reference.InnerText));
                }
            }
            else
            {
                izbranaConaID = -1;
            }
            reference = (XmlElement)element.SelectSingleNode("Aproksimacija");
            if (reference != null)
            {
                if (reference.IsEmpty)
                {
                    aproksimacija = false;
                }
                else
                {
                    aproksimacija = XmlConvert.ToBoolean(reference.InnerText);
                }
            }
            else
            {
                aproksimacija = false;
            }
            reference = (XmlElement)element.SelectSingleNode("LV");
            if (reference != null)
            {
                if (reference.IsEmpty)
                {
                    lV = 0d;
                }
                else
                {
                    lV = XmlConvert.ToDouble(reference.InnerText);
                }
            }
            else
            {
                lV = 0d;
            }
            reference = (XmlElement)element.SelectSingleNode("LS");
            if (reference != null)
            {
                if (reference.IsEmpty)
                {
                    lS = 0d;
                }
                else
                {
                    lS = XmlConvert.ToDouble(reference.InnerText);
                }
            }
            else
            {
                lS = 0d;
            }
            reference = (XmlElement)element.SelectSingleNode("LSL");
            if (reference != null)
            {
                if (reference.IsEmpty)
                {
                    lSL = 0d;
                }
                else
                {
                    lSL = XmlConvert.ToDouble(reference.InnerText);
                }
            }
            else
            {
                lSL = 0d;
            }
            reference = (XmlElement)element.SelectSingleNode("Izolirano");
            if (reference != null)
            {
                if (reference.IsEmpty)
                {
                    izolirano = false;
                }
                else
                {
                    izolirano = XmlConvert.ToBoolean(reference.InnerText);
                }
            }
            else
            {
                izolirano = false;
            }
            // The default 1 matches the row-load default, so TipPrikljucnihVodovSZPTVOpis looks up
            // the same code-table entry whichever way the value was missing.
            reference = (XmlElement)element.SelectSingleNode("TipPrikljucnihVodovSZPTVID");
            if (reference != null)
            {
                if (reference.IsEmpty)
                {
                    tipPrikljucnihVodovSZPTVID = 1;
                }
                else
                {
                    tipPrikljucnihVodovSZPTVID = XmlConvert.ToInt32(reference.InnerText);
                }
            }
            else
            {
                tipPrikljucnihVodovSZPTVID = 1;
            }
            reference = (XmlElement)element.SelectSingleNode("Delez");
            if (reference != null)
            {
                if (reference.IsEmpty)
                {
                    delez = 0d;
                }
                else
                {
                    delez = XmlConvert.ToDouble(reference.InnerText);
                }
            }
            else
            {
                delez = 0d;
            }
            // The error ID goes into the inherited napakaID field. An empty element gives 1, as in
            // the row load.
            reference = (XmlElement)element.SelectSingleNode("NapakaID");
            if (reference != null)
            {
                if (reference.IsEmpty)
                {
                    napakaID = 1;
                }
                else
                {
                    napakaID = XmlConvert.ToInt32(reference.InnerText);
                }
            }
            else
            {
                napakaID = 1;
            }

            // Written in short form. The value stays false unless an element with content is
            // present, so files with no ZunanjiZid element still import.
            reference = (XmlElement)element.SelectSingleNode("ZunanjiZid");
            zunanjiZid = false;
            if (reference != null && !reference.IsEmpty)
            {
                zunanjiZid = XmlConvert.ToBoolean(reference.InnerText);
            }
        }
    }
}
