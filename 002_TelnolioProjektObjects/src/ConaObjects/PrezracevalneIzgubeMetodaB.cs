/*
 * Keeps a zone element (ElementCone) in a typed dataset row. It derives its own air change rate
 * from Kolicina, Ur and DniNaTeden against the zone's net heated volume. The constructor stores
 * the row and calls LoadFromRow; InternalLoadFromRow and InternalSaveToRow copy fields between row
 * and object, and the XML methods write and read the same fields under fixed element names.
 * Izracunaj first recomputes this element's rate. It then rebuilds the zone's PrezracevanjeN as
 * the single PrezracevalneIzgubeMetodaA element's rate plus the rates of all
 * PrezracevalneIzgubeMetodaB elements, the same kind of total the other element type writes.
 */
using System;

using System.Xml;
using static Telnolio.DataSets.ProjektDataSet;
using Telnolio.DataSets.ProjektDataSetTableAdapters;
using System.Windows.Forms;

namespace Telnolio.ProjektObjects.ConaObjects
{
    public class PrezracevalneIzgubeMetodaB : ElementCone
    {
        /// <summary>
        /// Backing row read by InternalLoadFromRow and written by InternalSaveToRow; ReloadID also
        /// takes ElementID from it.
        /// </summary>
        private PrezracevalneIzgubeMetodaBRow prezracevalneIzgubeMetodaBRow;
        public PrezracevalneIzgubeMetodaBRow PrezracevalneIzgubeMetodaBRow
        {
            get { return prezracevalneIzgubeMetodaBRow; }
            set { prezracevalneIzgubeMetodaBRow = value; }
        }

        /// <summary>
        /// Vraca skupen opis elementa, ki ga uporablja uporabnik - koda elementa.
        /// </summary>
        public override string SkupenOpis
        {
            // Builds the label from code and description on every read, for example "K1" and
            // "Office" give "K1 - Office", and empty loaded texts give " - ". A value assigned
            // through the setter goes to the base and is not what this getter returns.
            get
            {
                return SifraElementa + " - " + OpisElementa;
            }
            set
            {
                base.SkupenOpis = value;
            }
        }

        /// <summary>
        /// The row must be assigned before LoadFromRow runs, because the loaders in this class read
        /// only that field.
        /// </summary>
        public PrezracevalneIzgubeMetodaB(PrezracevalneIzgubeMetodaBRow prezracevalneIzgubeMetodaBRow, Cona cona)
            : base(cona)
        {
            this.prezracevalneIzgubeMetodaBRow = prezracevalneIzgubeMetodaBRow;
            LoadFromRow();
        }

        /// <summary>
        /// Writes the ID fields directly, bypassing the setters, so Modified is not touched; zone
        /// and project IDs come from the current Cona and its Projekt.
        /// </summary>
        public override void ReloadID()
        {
            elementID = PrezracevalneIzgubeMetodaBRow.ElementID;
            conaID = Cona.ConaID;
            projektID = Cona.Projekt.ProjektID;
        }

        /// <summary>
        /// Sets the recalculation flag, clears this element's errors and zeroes the zone total
        /// first, so every return of false leaves PrezracevanjeN at 0. By then this element's own
        /// StopnjaIzmenjaveZraka has already been updated, unless the failure happens before the
        /// rate is computed.
        /// </summary>
        public override bool Izracunaj()
        {
            try
            {
                Projekt.PreracunajProjekt = true;

                Projekt.BrisiNapakeElementaCone(this);
                cona.PrezracevanjeN = 0;

                // NapakaID holds 100000 while the rate is computed; if that step throws, the catch
                // returns false with 100000 left in place.
                NapakaID = 100000;
                Hveadj = 0;

                // Divides the product of Kolicina, Ur and DniNaTeden by the zone's net heated
                // volume times 168. Example: 120 × 8 × 5 = 4800 over 300 × 168 = 50400 gives about
                // 0.0952. The numerator is double, so a zero volume yields Infinity or NaN rather
                // than an exception, and that value flows into the zone total.
                StopnjaIzmenjaveZraka = Kolicina * Ur * DniNaTeden / (cona.NetoOgrevanaProstornina * 24 * 7);

                // Cleared before the loops, so if this element appears among the
                // PrezracevalneIzgubeMetodaB elements, its own check passes.
                NapakaID = 0;

                double sunN = 0;
                // The PrezracevalneIzgubeMetodaA rate counts only when exactly one such element
                // exists; with none or several, sunN stays 0. A nonzero NapakaID on that one
                // element returns false.
                if (Cona.PrezracevalneIzgubeMetodaA.Count == 1)
                {
                    if (Cona.PrezracevalneIzgubeMetodaA[0].NapakaID != 0)
                    {
                        return false;
                    }

                    sunN = Cona.PrezracevalneIzgubeMetodaA[0].StopnjaIzmenjaveZraka;
                }

                double sunNn = 0;
                // Any element here with a nonzero NapakaID ends the calculation with false; the
                // other elements are not recomputed, so their stored rates are used as they stand.
                foreach (PrezracevalneIzgubeMetodaB element in Cona.PrezracevalneIzgubeMetodaB)
                {
                    if (element.NapakaID != 0)
                    {
                        return false;
                    }

                    sunNn += element.StopnjaIzmenjaveZraka;
                }

                // Example: a PrezracevalneIzgubeMetodaA rate of 0.5 with
                // PrezracevalneIzgubeMetodaB rates 0.0952 and 0.2 gives 0.7952.
                cona.PrezracevanjeN = sunN + sunNn;

                return true;
            }
            catch (Exception e)
            {
                // Shows the zone label, the element label and the full exception to the user, and
                // returns only false to the caller.
                MessageBox.Show(String.Format("Napaka pri izračunu prezračevalnih izgub, " +
                    "podroben izračun, cona: {0}, element: {1}:\n{2}", Cona.SkupenOpis, SkupenOpis, e),
                    "Izračun", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        #region Lastnosti objekta
        private int elementID;
        /// <summary>
        /// Each setter in this region assigns Modified from comparing the old and new value, so
        /// writing an equal value sets it to false.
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

        private double kolicina;
        public double Kolicina
        {
            get
            {
                return kolicina;
            }
            set
            {
                Modified = kolicina != value;
                kolicina = value;
            }
        }

        private double ur;
        public double Ur
        {
            get
            {
                return ur;
            }
            set
            {
                Modified = ur != value;
                ur = value;
            }
        }

        private double dniNaTeden;
        public double DniNaTeden
        {
            get
            {
                return dniNaTeden;
            }
            set
            {
                Modified = dniNaTeden != value;
                dniNaTeden = value;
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

        private string sifraElementa;
        public string SifraElementa
        {
            get
            {
                return sifraElementa;
            }
            set
            {
                // String != compares by value, so assigning equal text counts as unchanged.
                Modified = sifraElementa != value;
                sifraElementa = value;
            }
        }

        private string opisElementa;
        public string OpisElementa
        {
            get
            {
                return opisElementa;
            }
            set
            {
                Modified = opisElementa != value;
                opisElementa = value;
            }
        }
        #endregion

        /// <summary>
        /// Izvedena funkcija nalozi osnovne lastnosti elementa iz
        /// vrstice zakljucene podatkovne tabele.
        /// </summary>
        protected override void InternalLoadFromRow()
        {
            // ElementID is read without a null check. Null project, zone and error IDs default to
            // 1, numeric values to 0 and the two texts to an empty string. Fields are assigned
            // directly, so a load does not set Modified.
            elementID = prezracevalneIzgubeMetodaBRow.ElementID;

            if (prezracevalneIzgubeMetodaBRow.IsProjektIDNull())
                projektID = 1;
            else
                projektID = prezracevalneIzgubeMetodaBRow.ProjektID;

            if (prezracevalneIzgubeMetodaBRow.IsConaIDNull())
                conaID = 1;
            else
                conaID = prezracevalneIzgubeMetodaBRow.ConaID;

            if (prezracevalneIzgubeMetodaBRow.IsElementTipNull())
                elementTip = 0;
            else
                elementTip = prezracevalneIzgubeMetodaBRow.ElementTip;

            if (prezracevalneIzgubeMetodaBRow.IsStopnjaIzmenjaveZrakaNull())
                stopnjaIzmenjaveZraka = 0;
            else
                stopnjaIzmenjaveZraka = prezracevalneIzgubeMetodaBRow.StopnjaIzmenjaveZraka;

            if (prezracevalneIzgubeMetodaBRow.IsIzkoristekNull())
                izkoristek = 0;
            else
                izkoristek = prezracevalneIzgubeMetodaBRow.Izkoristek;

            if (prezracevalneIzgubeMetodaBRow.IsKolicinaNull())
                kolicina = 0;
            else
                kolicina = prezracevalneIzgubeMetodaBRow.Kolicina;

            if (prezracevalneIzgubeMetodaBRow.IsUrNull())
                ur = 0;
            else
                ur = prezracevalneIzgubeMetodaBRow.Ur;

            if (prezracevalneIzgubeMetodaBRow.IsDniNaTedenNull())
                dniNaTeden = 0;
            else
                dniNaTeden = prezracevalneIzgubeMetodaBRow.DniNaTeden;

            // A null NapakaID loads as 1, which the NapakaID != 0 checks in Izracunaj treat as an
            // error until this element is recalculated.
            if (prezracevalneIzgubeMetodaBRow.IsNapakaIDNull())
                napakaID = 1;
            else
                napakaID = prezracevalneIzgubeMetodaBRow.NapakaID;

            if (prezracevalneIzgubeMetodaBRow.IsHveadjNull())
                hveadj = 0;
            else
                hveadj = prezracevalneIzgubeMetodaBRow.Hveadj;

            if (prezracevalneIzgubeMetodaBRow.IsSifraElementaNull())
                sifraElementa = string.Empty;
            else
                sifraElementa = prezracevalneIzgubeMetodaBRow.SifraElementa;

            if (prezracevalneIzgubeMetodaBRow.IsOpisElementaNull())
                opisElementa = string.Empty;
            else
                opisElementa = prezracevalneIzgubeMetodaBRow.OpisElementa;
        }

        /// <summary>
        /// Izvedena funkcija shrani osnovne lastnosti elementa v
        /// vrstico zakljucene podatkovne tabele.
        /// </summary>
        protected override void InternalSaveToRow()
        {
            // Every field except ElementID is written to the row, so defaults substituted for null
            // columns on load are saved as real values.
            prezracevalneIzgubeMetodaBRow.ProjektID = projektID;
            prezracevalneIzgubeMetodaBRow.ConaID = conaID;
            prezracevalneIzgubeMetodaBRow.ElementTip = elementTip;
            prezracevalneIzgubeMetodaBRow.StopnjaIzmenjaveZraka = stopnjaIzmenjaveZraka;
            prezracevalneIzgubeMetodaBRow.Izkoristek = izkoristek;
            prezracevalneIzgubeMetodaBRow.Kolicina = kolicina;
            prezracevalneIzgubeMetodaBRow.Ur = ur;
            prezracevalneIzgubeMetodaBRow.DniNaTeden = dniNaTeden;
            prezracevalneIzgubeMetodaBRow.NapakaID = napakaID;
            prezracevalneIzgubeMetodaBRow.Hveadj = hveadj;
            prezracevalneIzgubeMetodaBRow.SifraElementa = sifraElementa;
            prezracevalneIzgubeMetodaBRow.OpisElementa = opisElementa;
        }

        /// <summary>
        /// Funkcija izvozi podatke elementa v XML format. Element je tudi naveden direkrno v podatkovni bazi.
        /// </summary>
        /// <param name="parentElement">Starsevski element v XML obliki.</param>
        protected override void InternalExportToXML(XmlElement parentElement)
        {
            // The element is filled before it is attached to the parent. IDs equal to -1 are
            // exported as empty elements, and the import's ID mapping skips an empty ElementID.
            XmlElement mainElement = parentElement.OwnerDocument.CreateElement("PrezracevalneIzgubeMetodaB");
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

            // Kolicina
            temp = mainElement.OwnerDocument.CreateElement("Kolicina");
            temp.AppendChild(mainElement.OwnerDocument.CreateTextNode(
                XmlConvert.ToString(Kolicina)));
            mainElement.AppendChild(temp);

            // Ur
            temp = mainElement.OwnerDocument.CreateElement("Ur");
            temp.AppendChild(mainElement.OwnerDocument.CreateTextNode(
                XmlConvert.ToString(Ur)));
            mainElement.AppendChild(temp);

            // DniNaTeden
            temp = mainElement.OwnerDocument.CreateElement("DniNaTeden");
            temp.AppendChild(mainElement.OwnerDocument.CreateTextNode(
                XmlConvert.ToString(DniNaTeden)));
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

            // SifraElementa
            temp = mainElement.OwnerDocument.CreateElement("SifraElementa");
            temp.AppendChild(mainElement.OwnerDocument.CreateTextNode(SifraElementa));
            mainElement.AppendChild(temp);

            // OpisElementa
            temp = mainElement.OwnerDocument.CreateElement("OpisElementa");
            temp.AppendChild(mainElement.OwnerDocument.CreateTextNode(OpisElementa));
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
            // ProjektID, ConaID and ElementTip are exported but not read back here, so they keep
            // their current values after an import.
            XmlElement temp = null;

            // ElementID
            temp = (XmlElement)element.SelectSingleNode("ElementID");
            // The ElementID child must be present, as its node is dereferenced without a null
            // check; non-empty text maps the exported ID to this object's current ElementID.
            if (!string.IsNullOrEmpty(temp.InnerText))
                importHelper.AddElementIDMapping(XmlConvert.ToInt32(temp.InnerText), ElementID);

            // SifraElementa
            temp = (XmlElement)element.SelectSingleNode("SifraElementa");
            // Missing, self-closing or text-less elements all give an empty string, so a blank
            // code or description round-trips as empty.
            if (temp != null)
            {
                if (temp.IsEmpty)
                {
                    sifraElementa = string.Empty;
                }
                else
                {
                    sifraElementa = temp.InnerText;
                }
            }
            else
                sifraElementa = string.Empty;

            // OpisElementa
            temp = (XmlElement)element.SelectSingleNode("OpisElementa");
            if (temp != null)
            {
                if (temp.IsEmpty)
                {
                    opisElementa = string.Empty;
                }
                else
                {
                    opisElementa = temp.InnerText;
                }
            }
            else
                opisElementa = string.Empty;

            // Code and description are imported before this log line, so the message shows the
            // imported SkupenOpis rather than the previous one.
            importHelper.AddLogMessage(String.Format("Uvažanje prezračevalnih izgub, podroben izračun: {0}", SkupenOpis));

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

            // Kolicina
            temp = (XmlElement)element.SelectSingleNode("Kolicina");
            // These three inputs are imported as stored, and so is the rate above; the rate is
            // only recomputed from them when Izracunaj runs.
            if (temp != null)
            {
                if (temp.IsEmpty)
                {
                    kolicina = 0;
                }
                else
                {
                    kolicina = XmlConvert.ToDouble(temp.InnerText);
                }
            }
            else
                kolicina = 0;

            // Ur
            temp = (XmlElement)element.SelectSingleNode("Ur");
            if (temp != null)
            {
                if (temp.IsEmpty)
                {
                    ur = 0;
                }
                else
                {
                    ur = XmlConvert.ToDouble(temp.InnerText);
                }
            }
            else
                ur = 0;

            // DniNaTeden
            temp = (XmlElement)element.SelectSingleNode("DniNaTeden");
            if (temp != null)
            {
                if (temp.IsEmpty)
                {
                    dniNaTeden = 0;
                }
                else
                {
                    dniNaTeden = XmlConvert.ToDouble(temp.InnerText);
                }
            }
            else
                dniNaTeden = 0;

            // NapakaID
            temp = (XmlElement)element.SelectSingleNode("NapakaID");
            // Missing or empty NapakaID imports as 1, matching the default a null column gets on
            // load.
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
        }
    }
}
