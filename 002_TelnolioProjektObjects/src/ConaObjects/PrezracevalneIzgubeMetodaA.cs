/*
 * Mirrors one typed dataset row of a zone element (ElementCone) in private fields. It also copies
 * those fields back to the row and writes or reads them as XML. The constructor stores the row and
 * calls LoadFromRow, and InternalLoadFromRow and InternalSaveToRow move the fields between row and
 * object; ReloadID refreshes the three IDs from the row and the owning zone. Izracunaj adds this
 * element's air change rate to the rates of every PrezracevalneIzgubeMetodaB element in the same
 * zone and stores the total in the zone's PrezracevanjeN. It leaves that total at 0 when one of
 * them carries a nonzero NapakaID.
 */
using System;
using System.Xml;
using static Telnolio.DataSets.ProjektDataSet;
using Telnolio.DataSets.ProjektDataSetTableAdapters;
using System.Windows.Forms;

namespace Telnolio.ProjektObjects.ConaObjects
{
    public class PrezracevalneIzgubeMetodaA : ElementCone
    {
        /// <summary>
        /// Backing row that both InternalLoadFromRow and InternalSaveToRow use, so replacing it
        /// through the property redirects later loads and saves without reloading the fields.
        /// </summary>
        private PrezracevalneIzgubeMetodaARow prezracevalneIzgubeMetodaARow;
        public PrezracevalneIzgubeMetodaARow PrezracevalneIzgubeMetodaARow
        {
            get { return prezracevalneIzgubeMetodaARow; }
            set { prezracevalneIzgubeMetodaARow = value; }
        }

        /// <summary>
        /// The row must be assigned before LoadFromRow runs, because the field loaders in this
        /// class read only that field.
        /// </summary>
        public PrezracevalneIzgubeMetodaA(PrezracevalneIzgubeMetodaARow prezracevalneIzgubeMetodaARow, Cona cona)
            : base(cona)
        {
            this.prezracevalneIzgubeMetodaARow = prezracevalneIzgubeMetodaARow;
            LoadFromRow();
        }

        /// <summary>
        /// Vraca skupen opis elementa, ki ga uporablja uporabnik.
        /// </summary>
        public override string SkupenOpis
        {
            // The getter returns a fixed text whatever was assigned; the setter hands values to
            // the base property, which this getter never reads back.
            get
            {
                return "Prezračevalne izgube, enostaven izračun";
            }
            set
            {
                base.SkupenOpis = value;
            }
        }

        /// <summary>
        /// Writes the ID fields directly, bypassing the setters, so Modified is not assigned; the
        /// zone and project IDs come from the live Cona and its Projekt rather than from the row.
        /// </summary>
        public override void ReloadID()
        {
            elementID = PrezracevalneIzgubeMetodaARow.ElementID;
            conaID = Cona.ConaID;
            projektID = Cona.Projekt.ProjektID;
        }

        /// <summary>
        /// Sets the recalculation flag, clears this element's stored errors and zeroes the zone
        /// total before anything else, so every early return leaves PrezracevanjeN at 0 rather than
        /// a stale sum. Example: own rate 0.5 with PrezracevalneIzgubeMetodaB rates 0.2 and 0.3
        /// gives PrezracevanjeN = 1.0.
        /// </summary>
        public override bool Izracunaj()
        {
            try
            {
                Projekt.PreracunajProjekt = true;

                Projekt.BrisiNapakeElementaCone(this);
                Cona.PrezracevanjeN = 0;

                // NapakaID holds 100000 only until the assignment two lines below, so any path
                // that gets past the Hveadj reset leaves this element with 0.
                NapakaID = 100000;
                Hveadj = 0;

                NapakaID = 0;

                double sunN = 0;
                // Any PrezracevalneIzgubeMetodaB element with a nonzero NapakaID aborts the sum
                // with false; an empty collection leaves sunN at 0, so the total equals this
                // element's own rate.
                foreach (PrezracevalneIzgubeMetodaB element in Cona.PrezracevalneIzgubeMetodaB)
                {
                    if (element.NapakaID != 0)
                    {
                        return false;
                    }
                    sunN += element.StopnjaIzmenjaveZraka;
                }

                // This element's rate is taken as stored and is not recomputed here, so it is
                // whatever was loaded, imported or last set.
                Cona.PrezracevanjeN = StopnjaIzmenjaveZraka + sunN;

                return true;
            }
            catch (Exception e)
            {
                // The user sees the zone label, the element label and the full exception text,
                // while the caller only receives false.
                MessageBox.Show(String.Format("Napaka pri izračunu prezračevalnih izgub, " +
                    "enostaven izračun, cona: {0}, element: {1}:\n{2}", Cona.SkupenOpis, SkupenOpis, e),
                    "Izračun", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private int elementID;
        /// <summary>
        /// Each setter in this class assigns Modified the result of comparing the old and new
        /// value, so Modified is true after a change and false after writing an equal value.
        /// </summary>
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

        private int projektID;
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

        private int conaID;
        public int ConaID
        {
            get
            {
                return conaID;
            }
            set
            {
                Modified = conaID != value;
                conaID = value;
            }
        }

        private int elementTip;
        public int ElementTip
        {
            get
            {
                return elementTip;
            }
            set
            {
                Modified = elementTip != value;
                elementTip = value;
            }
        }

        private double stopnjaIzmenjaveZraka;
        public double StopnjaIzmenjaveZraka
        {
            get
            {
                return stopnjaIzmenjaveZraka;
            }
            set
            {
                Modified = stopnjaIzmenjaveZraka != value;
                stopnjaIzmenjaveZraka = value;
            }
        }

        private double izkoristek;
        public double Izkoristek
        {
            get
            {
                return izkoristek;
            }
            set
            {
                Modified = izkoristek != value;
                izkoristek = value;
            }
        }

        private double hveadj;
        public double Hveadj
        {
            get
            {
                return hveadj;
            }
            set
            {
                Modified = hveadj != value;
                hveadj = value;
            }
        }

        private double pVdop;
        public double PVdop
        {
            get
            {
                return pVdop;
            }
            set
            {
                Modified = pVdop != value;
                pVdop = value;
            }
        }

        private double pVodp;
        public double PVodp
        {
            get
            {
                return pVodp;
            }
            set
            {
                Modified = pVodp != value;
                pVodp = value;
            }
        }

        /// <summary>
        /// Izvedena funkcija nalozi osnovne lastnosti elementa iz
        /// vrstice zakljucene podatkovne tabele.
        /// </summary>
        protected override void InternalLoadFromRow()
        {
            // ElementID is read without a null check, unlike the other columns. Null project, zone
            // and error IDs default to 1 and the numeric values to 0. Fields are assigned
            // directly, so a load does not assign Modified.
            elementID = prezracevalneIzgubeMetodaARow.ElementID;

            if (prezracevalneIzgubeMetodaARow.IsProjektIDNull())
                projektID = 1;
            else
                projektID = prezracevalneIzgubeMetodaARow.ProjektID;

            if (prezracevalneIzgubeMetodaARow.IsConaIDNull())
                conaID = 1;
            else
                conaID = prezracevalneIzgubeMetodaARow.ConaID;

            if (prezracevalneIzgubeMetodaARow.IsElementTipNull())
                elementTip = 0;
            else
                elementTip = prezracevalneIzgubeMetodaARow.ElementTip;

            if (prezracevalneIzgubeMetodaARow.IsStopnjaIzmenjaveZrakaNull())
                stopnjaIzmenjaveZraka = 0;
            else
                stopnjaIzmenjaveZraka = prezracevalneIzgubeMetodaARow.StopnjaIzmenjaveZraka;

            if (prezracevalneIzgubeMetodaARow.IsIzkoristekNull())
                izkoristek = 0;
            else
                izkoristek = prezracevalneIzgubeMetodaARow.Izkoristek;

            // A null NapakaID loads as 1, which the NapakaID != 0 checks in Izracunaj treat as an
            // error until this element is recalculated.
            if (prezracevalneIzgubeMetodaARow.IsNapakaIDNull())
                napakaID = 1;
            else
                napakaID = prezracevalneIzgubeMetodaARow.NapakaID;

            if (prezracevalneIzgubeMetodaARow.IsHveadjNull())
                hveadj = 0;
            else
                hveadj = prezracevalneIzgubeMetodaARow.Hveadj;

            if (prezracevalneIzgubeMetodaARow.IsPVdopNull())
                pVdop = 0;
            else
                pVdop = prezracevalneIzgubeMetodaARow.PVdop;

            if (prezracevalneIzgubeMetodaARow.IsPVodpNull())
                pVodp = 0;
            else
                pVodp = prezracevalneIzgubeMetodaARow.PVodp;
        }

        /// <summary>
        /// Izvedena funkcija shrani osnovne lastnosti elementa v
        /// vrstico zakljucene podatkovne tabele.
        /// </summary>
        protected override void InternalSaveToRow()
        {
            // ElementID is not written back. Every other field goes to the row, including the 0 or
            // 1 defaults substituted for null columns on load.
            prezracevalneIzgubeMetodaARow.ProjektID = projektID;
            prezracevalneIzgubeMetodaARow.ConaID = conaID;
            prezracevalneIzgubeMetodaARow.ElementTip = elementTip;
            prezracevalneIzgubeMetodaARow.StopnjaIzmenjaveZraka = stopnjaIzmenjaveZraka;
            prezracevalneIzgubeMetodaARow.Izkoristek = izkoristek;
            prezracevalneIzgubeMetodaARow.NapakaID = napakaID;
            prezracevalneIzgubeMetodaARow.Hveadj = hveadj;
            prezracevalneIzgubeMetodaARow.PVdop = pVdop;
            prezracevalneIzgubeMetodaARow.PVodp = pVodp;
        }

        /// <summary>
        /// Funkcija izvozi podatke elementa v XML format. Element je tudi naveden direkrno v podatkovni bazi.
        /// </summary>
        /// <param name="parentElement">Starsevski element v XML obliki.</param>
        protected override void InternalExportToXML(XmlElement parentElement)
        {
            // Children are built on a detached element, which is attached to the parent only at
            // the end. IDs equal to -1 are exported as empty elements, and the import skips an
            // empty ElementID when mapping.
            XmlElement mainElement = parentElement.OwnerDocument.CreateElement("PrezracevalneIzgubeMetodaA");
            XmlElement temp = null;

            // ElementID
            temp = mainElement.OwnerDocument.CreateElement("ElementID");
            if (ElementID != -1)
                temp.AppendChild(mainElement.OwnerDocument.CreateTextNode(
                    XmlConvert.ToString(ElementID)));
            mainElement.AppendChild(temp);

            // ProjektID
            temp = mainElement.OwnerDocument.CreateElement("ProjektID");
            if (ProjektID != -1)
                temp.AppendChild(mainElement.OwnerDocument.CreateTextNode(
                    XmlConvert.ToString(ProjektID)));
            mainElement.AppendChild(temp);

            // ConaID
            temp = mainElement.OwnerDocument.CreateElement("ConaID");
            if (ConaID != -1)
                temp.AppendChild(mainElement.OwnerDocument.CreateTextNode(
                    XmlConvert.ToString(ConaID)));
            mainElement.AppendChild(temp);

            // ElementTip
            temp = mainElement.OwnerDocument.CreateElement("ElementTip");
            temp.AppendChild(mainElement.OwnerDocument.CreateTextNode(
                XmlConvert.ToString(ElementTip)));
            mainElement.AppendChild(temp);

            // StopnjaIzmenjaveZraka
            temp = mainElement.OwnerDocument.CreateElement("StopnjaIzmenjaveZraka");
            temp.AppendChild(mainElement.OwnerDocument.CreateTextNode(
                XmlConvert.ToString(StopnjaIzmenjaveZraka)));
            mainElement.AppendChild(temp);

            // Izkoristek
            temp = mainElement.OwnerDocument.CreateElement("Izkoristek");
            temp.AppendChild(mainElement.OwnerDocument.CreateTextNode(
                XmlConvert.ToString(Izkoristek)));
            mainElement.AppendChild(temp);

            // NapakaID
            temp = mainElement.OwnerDocument.CreateElement("NapakaID");
            if (NapakaID != -1)
                temp.AppendChild(mainElement.OwnerDocument.CreateTextNode(
                    XmlConvert.ToString(NapakaID)));
            mainElement.AppendChild(temp);

            // Hveadj
            temp = mainElement.OwnerDocument.CreateElement("Hveadj");
            temp.AppendChild(mainElement.OwnerDocument.CreateTextNode(
                XmlConvert.ToString(Hveadj)));
            mainElement.AppendChild(temp);

            // PVdop
            temp = mainElement.OwnerDocument.CreateElement("PVdop");
            temp.AppendChild(mainElement.OwnerDocument.CreateTextNode(
                XmlConvert.ToString(PVdop)));
            mainElement.AppendChild(temp);

            // PVodp
            temp = mainElement.OwnerDocument.CreateElement("PVodp");
            temp.AppendChild(mainElement.OwnerDocument.CreateTextNode(
                XmlConvert.ToString(PVodp)));
            mainElement.AppendChild(temp);


            parentElement.AppendChild(mainElement);
        }

        /// <summary>
        /// Funkcija uvaza podatke elementa iz XML formata. Element je tudi vstavljen direktno v podatkovno bazo, ko je to potrebno.
        /// </summary>
        /// <param name="element">XML element, v katerem so shranjeni vsi podatki.</param>
        /// <param name="importHelper">XMLImportHelper objekt za mapiranje ID-jev in zapis dogodkov.</param>
        protected override void InternalImportFromXML(XmlElement element, XMLImportHelper importHelper)
        {
            // The ElementID child must be present, since its node is dereferenced without a null
            // check; non-empty text maps the exported ID to this object's current ElementID.
            // ProjektID, ConaID and ElementTip are exported but not read back here, so they keep
            // their current values.
            XmlElement temp = null;

            // ElementID
            temp = (XmlElement)element.SelectSingleNode("ElementID");
            if (!String.IsNullOrEmpty(temp.InnerText))
                importHelper.AddElementIDMapping(XmlConvert.ToInt32(temp.InnerText), ElementID);
            // SkupenOpis is a fixed text in this class, so this log line reads the same for every
            // imported element of this type.
            importHelper.AddLogMessage(String.Format("Uvažanje prezračevalnih izgub, enostaven izračun: {0}", SkupenOpis));

            // StopnjaIzmenjaveZraka
            temp = (XmlElement)element.SelectSingleNode("StopnjaIzmenjaveZraka");
            if (temp != null)
            {
                if (temp.IsEmpty)
                {
                    stopnjaIzmenjaveZraka = 0;
                }
                else
                {
                    stopnjaIzmenjaveZraka = XmlConvert.ToDouble(temp.InnerText);
                }
            }
            else
                stopnjaIzmenjaveZraka = 0;

            // Izkoristek
            temp = (XmlElement)element.SelectSingleNode("Izkoristek");
            if (temp != null)
            {
                if (temp.IsEmpty)
                {
                    izkoristek = 0;
                }
                else
                {
                    izkoristek = XmlConvert.ToDouble(temp.InnerText);
                }
            }
            else
                izkoristek = 0;

            // NapakaID
            temp = (XmlElement)element.SelectSingleNode("NapakaID");
            // Missing or empty NapakaID imports as 1, the same default a null column gets on load.
            if (temp != null)
            {
                if (temp.IsEmpty)
                {
                    napakaID = 1;
                }
                else
                {
                    napakaID = XmlConvert.ToInt32(temp.InnerText);
                }
            }
            else
                napakaID = 1;

            // Hveadj
            temp = (XmlElement)element.SelectSingleNode("Hveadj");
            if (temp != null)
            {
                if (temp.IsEmpty)
                {
                    hveadj = 0;
                }
                else
                {
                    hveadj = XmlConvert.ToDouble(temp.InnerText);
                }
            }
            else
                hveadj = 0;

            // PVdop
            temp = (XmlElement)element.SelectSingleNode("PVdop");
            if (temp != null)
            {
                if (temp.IsEmpty)
                {
                    pVdop = 0;
                }
                else
                {
                    pVdop = XmlConvert.ToDouble(temp.InnerText);
                }
            }
            else
                pVdop = 0;

            // PVodp
            temp = (XmlElement)element.SelectSingleNode("PVodp");
            if (temp != null)
            {
                if (temp.IsEmpty)
                {
                    pVodp = 0;
                }
                else
                {
                    pVodp = XmlConvert.ToDouble(temp.InnerText);
                }
            }
            else
                pVodp = 0;
        }
    }
}
