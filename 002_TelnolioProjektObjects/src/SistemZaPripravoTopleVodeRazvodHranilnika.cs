/*
 * Keeps the values of one hot-water storage distribution detail of a hot-water preparation system
 * in step with a typed ProjektDataSet row and with an XML form. InternalLoadFromRow copies the row
 * into private fields and replaces database nulls with fixed defaults. InternalSaveToRow writes
 * the fields back, and each public setter raises Modified when its value changes. The selected
 * zone is held twice, as izbranaConaID and as the resolved Cona, and this detail is registered in
 * that zone's UporabljenaV list. InitUsedObjects turns the loaded ID into a Cona once the
 * project's zones are available, and UpdateLinks does the reverse, refreshing the ID from the
 * object.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Telnolio.DataSets;
using ElveRen;


namespace Telnolio.ProjektObjects
{
    public class SistemZaPripravoTopleVodeRazvodHranilnika : ElementPodrobnost
    {
        Telnolio.DataSets.ProjektDataSet.SistemZaPripravoTopleVodeRazvodHranilnikaRow sistemZaPripravoTopleVodeRazvodHranilnikaRow;
        /// <summary>
        /// izbranaCona and izbranaConaID describe the same zone, and -1 in the ID means no zone.
        /// izbranaCona stays null until InitUsedObjects or the IzbranaConaID setter resolves it.
        /// </summary>
        Cona izbranaCona;
        int izbranaConaID;
        int elementPodrobnostID;
        int projektID;
        int elementID;
        byte tip;
        bool aproksimacija;
        double lV;
        double lS;
        double lSL;
        bool izolirano;
        int tipPrikljucnihVodovSZPTVID;
        double delez;
        bool zunanjiZid;

        public ProjektDataSet.SistemZaPripravoTopleVodeRazvodHranilnikaRow SistemZaPripravoTopleVodeRazvodHranilnikaRow
        {
            get { return sistemZaPripravoTopleVodeRazvodHranilnikaRow; }
            set { sistemZaPripravoTopleVodeRazvodHranilnikaRow = value; }
        }

        /// <summary>
        /// The as-cast yields null when the owning element is of another type. ReloadID,
        /// InitUsedObjects and the IzbranaConaID setter then reach members through a null
        /// reference.
        /// </summary>
        public SistemZaPripravoTopleVode SistemZaPripravoTopleVode
        {
            get { return this.Element as SistemZaPripravoTopleVode; }
        }

        public Cona IzbranaCona
        {
            get { return izbranaCona; }
        }

        /// <summary>
        /// izbranaCona is set to null before loading, so the zone is not resolved here even when
        /// the row has an IzbranaConaID; InitUsedObjects has to be called later to link it.
        /// </summary>
        public SistemZaPripravoTopleVodeRazvodHranilnika(ProjektDataSet.SistemZaPripravoTopleVodeRazvodHranilnikaRow sistemZaPripravoTopleVodeRazvodHranilnikaRow, Element element)
            : base(element)
        {
            this.sistemZaPripravoTopleVodeRazvodHranilnikaRow = sistemZaPripravoTopleVodeRazvodHranilnikaRow;
            izbranaCona = null;
            LoadFromRow();
        }

        /// <summary>
        /// Refreshes the cached IDs from the row and from the owning system and project. It assigns
        /// the fields directly, so Modified is not raised.
        /// </summary>
        public override void ReloadID()
        {
            elementPodrobnostID = this.SistemZaPripravoTopleVodeRazvodHranilnikaRow.ElementPodrobnostID;
            elementID = this.SistemZaPripravoTopleVode.ElementID;
            projektID = this.SistemZaPripravoTopleVode.Projekt.ProjektID;
        }

        /// <summary>
        /// Derives izbranaConaID from the current Cona object: -1 when no zone is selected,
        /// otherwise that zone's ConaID. A zone whose ConaID has changed is therefore saved under
        /// its new value.
        /// </summary>
        public override void UpdateLinks()
        {
            if (IzbranaCona == null)
            {
                izbranaConaID = -1;
                return;
            }
            izbranaConaID = IzbranaCona.ConaID;
        }

        /// <summary>
        /// Finds the zone whose ID was loaded from the row or from XML in the owning project and
        /// adds this detail to that zone's UporabljenaV list. When DobiCono returns null, the
        /// detail stays unlinked.
        /// </summary>
        public override void InitUsedObjects()
        {
            base.InitUsedObjects();

            izbranaCona = this.SistemZaPripravoTopleVode.Projekt.DobiCono(IzbranaConaID);
            if (IzbranaCona != null) IzbranaCona.UporabljenaV.Add(this);
        }

        public int IzbranaConaID
        {
            get { return izbranaConaID; }
            set
            {
                // With an unchanged value the setter only reassigns the same ID and returns early,
                // so the current zone link is kept.
                bool changed = (izbranaConaID != value);
                Modified = changed;
                // Unregisters from the old zone before the ID changes. For example, changing 3 to
                // 5 removes this detail from zone 3's UporabljenaV, then looks up zone 5 and adds
                // it there.
                if (changed && IzbranaCona != null)
                    IzbranaCona.UporabljenaV.Remove(this);
                izbranaConaID = value;
                if (!changed) return;
                // If DobiCono finds no zone for the new ID, izbranaCona becomes null and nothing
                // is registered, although izbranaConaID keeps the new value.
                izbranaCona = this.SistemZaPripravoTopleVode.Projekt.DobiCono(IzbranaConaID);
                if (IzbranaCona != null)
                    IzbranaCona.UporabljenaV.Add(this);
            }
        }

        public string TipPrikljucnihVodovSZPTVOpis
        {
            get
            {
                // Looks up the row for the current TipPrikljucnihVodovSZPTVID in the
                // TipiPrikljucnihVodovSZPTV table and returns its text column.
                return SifrantiDataSet.TipiPrikljucnihVodovSZPTV.FindByTipPrikljucnihVodovSZPTVID(TipPrikljucnihVodovSZPTVID).TipPrikljucnihVodovSZPTV;
            }
        }

        public string ConaSkupenOpis
        {
            get
            {
                // Returns an empty string rather than null when no zone is selected.
                if (IzbranaCona != null)
                    return IzbranaCona.SkupenOpis;
                else
                    return String.Empty;
            }
        }

        public int ElementPodrobnostID
        {
            get { return elementPodrobnostID; }
            set
            {
                // This and the setters below pass a plain inequality test to Modified, so
                // assigning the current value passes false.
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
                // Doubles are compared with !=, so a value that differs only by rounding counts as
                // a change. NaN always does as well, because NaN never equals itself.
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

        /// <summary>
        /// Copies each nullable column into its field, using a default for database null.
        /// ProjektID, ElementID, TipPrikljucnihVodovSZPTVID and NapakaID become 1; IzbranaConaID
        /// becomes -1; Tip becomes 0; LV, LS, LSL and Delez become 0.0; the flags become false.
        /// Fields are set directly, so Modified is not touched.
        /// </summary>
        protected override void InternalLoadFromRow()
        {
            // ElementPodrobnostID is read without a null check, and InternalSaveToRow does not
            // write it back.
            elementPodrobnostID = sistemZaPripravoTopleVodeRazvodHranilnikaRow.ElementPodrobnostID;
            if (sistemZaPripravoTopleVodeRazvodHranilnikaRow.IsProjektIDNull()) projektID = 1; else projektID = sistemZaPripravoTopleVodeRazvodHranilnikaRow.ProjektID;
            if (sistemZaPripravoTopleVodeRazvodHranilnikaRow.IsElementIDNull()) elementID = 1; else elementID = sistemZaPripravoTopleVodeRazvodHranilnikaRow.ElementID;
            if (sistemZaPripravoTopleVodeRazvodHranilnikaRow.IsTipNull()) tip = 0; else tip = sistemZaPripravoTopleVodeRazvodHranilnikaRow.Tip;
            if (sistemZaPripravoTopleVodeRazvodHranilnikaRow.IsIzbranaConaIDNull()) izbranaConaID = -1; else izbranaConaID = sistemZaPripravoTopleVodeRazvodHranilnikaRow.IzbranaConaID;
            if (sistemZaPripravoTopleVodeRazvodHranilnikaRow.IsAproksimacijaNull()) aproksimacija = false; else aproksimacija = sistemZaPripravoTopleVodeRazvodHranilnikaRow.Aproksimacija;
            if (sistemZaPripravoTopleVodeRazvodHranilnikaRow.IsLVNull()) lV = 0.0; else lV = sistemZaPripravoTopleVodeRazvodHranilnikaRow.LV;
            if (sistemZaPripravoTopleVodeRazvodHranilnikaRow.IsLSNull()) lS = 0.0; else lS = sistemZaPripravoTopleVodeRazvodHranilnikaRow.LS;
            if (sistemZaPripravoTopleVodeRazvodHranilnikaRow.IsLSLNull()) lSL = 0.0; else lSL = sistemZaPripravoTopleVodeRazvodHranilnikaRow.LSL;
            if (sistemZaPripravoTopleVodeRazvodHranilnikaRow.IsIzoliranoNull()) izolirano = false; else izolirano = sistemZaPripravoTopleVodeRazvodHranilnikaRow.Izolirano;
            if (sistemZaPripravoTopleVodeRazvodHranilnikaRow.IsTipPrikljucnihVodovSZPTVIDNull()) tipPrikljucnihVodovSZPTVID = 1; else tipPrikljucnihVodovSZPTVID = sistemZaPripravoTopleVodeRazvodHranilnikaRow.TipPrikljucnihVodovSZPTVID;
            if (sistemZaPripravoTopleVodeRazvodHranilnikaRow.IsDelezNull()) delez = 0.0; else delez = sistemZaPripravoTopleVodeRazvodHranilnikaRow.Delez;
            // napakaID is a base-class field that is loaded, saved and exported here together with
            // the local fields.
            if (sistemZaPripravoTopleVodeRazvodHranilnikaRow.IsNapakaIDNull()) napakaID = 1; else napakaID = sistemZaPripravoTopleVodeRazvodHranilnikaRow.NapakaID;
            // zunanjiZid is reset first and overwritten only for a non-null column, which gives
            // the same result as the one-line pattern above.
            zunanjiZid = false;
            if (!sistemZaPripravoTopleVodeRazvodHranilnikaRow.IsZunanjiZidNull()) zunanjiZid = sistemZaPripravoTopleVodeRazvodHranilnikaRow.ZunanjiZid;
        }

        /// <summary>
        /// Writes every field except ElementPodrobnostID back to the row. The only null written is
        /// for IzbranaConaID: its -1 becomes database null, which InternalLoadFromRow reads back as
        /// -1.
        /// </summary>
        protected override void InternalSaveToRow()
        {
            sistemZaPripravoTopleVodeRazvodHranilnikaRow.ProjektID = projektID;
            sistemZaPripravoTopleVodeRazvodHranilnikaRow.ElementID = elementID;
            sistemZaPripravoTopleVodeRazvodHranilnikaRow.Tip = tip;
            // Without this translation, -1 would be stored as a real zone ID instead of as no
            // zone.
            if (izbranaConaID == -1) sistemZaPripravoTopleVodeRazvodHranilnikaRow.SetIzbranaConaIDNull();
            else sistemZaPripravoTopleVodeRazvodHranilnikaRow.IzbranaConaID = izbranaConaID;
            sistemZaPripravoTopleVodeRazvodHranilnikaRow.Aproksimacija = aproksimacija;
            sistemZaPripravoTopleVodeRazvodHranilnikaRow.LV = lV;
            sistemZaPripravoTopleVodeRazvodHranilnikaRow.LS = lS;
            sistemZaPripravoTopleVodeRazvodHranilnikaRow.LSL = lSL;
            sistemZaPripravoTopleVodeRazvodHranilnikaRow.Izolirano = izolirano;
            sistemZaPripravoTopleVodeRazvodHranilnikaRow.TipPrikljucnihVodovSZPTVID = tipPrikljucnihVodovSZPTVID;
            sistemZaPripravoTopleVodeRazvodHranilnikaRow.Delez = delez;
            sistemZaPripravoTopleVodeRazvodHranilnikaRow.NapakaID = napakaID;
            sistemZaPripravoTopleVodeRazvodHranilnikaRow.ZunanjiZid = zunanjiZid;
        }

        /// <summary>
        /// Builds a SistemZaPripravoTopleVodeRazvodHranilnika element with one child per value.
        /// XmlConvert formats the values independently of culture, for example 0.5 and true. The
        /// finished element is appended to parentElement as the last step.
        /// </summary>
        protected override void InternalExportToXML(System.Xml.XmlElement parentElement)
        {
            XmlElement element = parentElement.OwnerDocument.CreateElement("SistemZaPripravoTopleVodeRazvodHranilnika");
            XmlElement tempElement = null;
            tempElement = element.OwnerDocument.CreateElement("ElementPodrobnostID");
            if (this.ElementPodrobnostID != -1) tempElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ElementPodrobnostID)));
            tempElement = element.OwnerDocument.CreateElement("ProjektID");
            // An ID of -1 is written as an empty element instead of text. InternalImportFromXML
            // reads an empty IzbranaConaID, TipPrikljucnihVodovSZPTVID or NapakaID back as its
            // default.
            if (this.ProjektID != -1) tempElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ProjektID)));
            element.AppendChild(tempElement);
            tempElement = element.OwnerDocument.CreateElement("ElementID");
            if (this.ElementID != -1) tempElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ElementID)));
            element.AppendChild(tempElement);
            tempElement = element.OwnerDocument.CreateElement("Tip");
            tempElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Tip)));
            element.AppendChild(tempElement);
            tempElement = element.OwnerDocument.CreateElement("IzbranaConaID");
            if (this.IzbranaConaID != -1) tempElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.IzbranaConaID)));
            element.AppendChild(tempElement);
            tempElement = element.OwnerDocument.CreateElement("Aproksimacija");
            tempElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Aproksimacija)));
            element.AppendChild(tempElement);
            tempElement = element.OwnerDocument.CreateElement("LV");
            tempElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.LV)));
            element.AppendChild(tempElement);
            tempElement = element.OwnerDocument.CreateElement("LS");
            tempElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.LS)));
            element.AppendChild(tempElement);
            tempElement = element.OwnerDocument.CreateElement("LSL");
            tempElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.LSL)));
            element.AppendChild(tempElement);
            tempElement = element.OwnerDocument.CreateElement("Izolirano");
            tempElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Izolirano)));
            element.AppendChild(tempElement);
            tempElement = element.OwnerDocument.CreateElement("TipPrikljucnihVodovSZPTVID");
            if (this.TipPrikljucnihVodovSZPTVID != -1) tempElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.TipPrikljucnihVodovSZPTVID)));
            element.AppendChild(tempElement);
            tempElement = element.OwnerDocument.CreateElement("Delez");
            tempElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Delez)));
            element.AppendChild(tempElement);
            tempElement = element.OwnerDocument.CreateElement("NapakaID");
            if (this.NapakaID != -1) tempElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.NapakaID)));
            element.AppendChild(tempElement);
            tempElement = element.OwnerDocument.CreateElement("ZunanjiZid");
            tempElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZunanjiZid)));
            element.AppendChild(tempElement);
            parentElement.AppendChild(element);
        }

        /// <summary>
        /// Reads values back from an element shaped like the one InternalExportToXML writes. A
        /// missing or empty child gives the same default as a null column does in
        /// InternalLoadFromRow. ProjektID, ElementID and ElementPodrobnostID are not read. Fields
        /// are assigned directly, so neither Modified nor the zone link is updated here.
        /// </summary>
        protected override void InternalImportFromXML(XmlElement element, XMLImportHelper importHelper)
        {
            XmlElement tempElement = null;
            tempElement = element.SelectSingleNode("Tip") as XmlElement;
            if (tempElement != null)
            {
                // XmlConvert.ToByte accepts only integer text from 0 to 255; any other text throws
                // and ends the import.
                if (tempElement.IsEmpty) this.tip = 0; else this.tip = XmlConvert.ToByte(tempElement.InnerText);
            }
            else this.tip = 0;
            tempElement = element.SelectSingleNode("IzbranaConaID") as XmlElement;
            if (tempElement != null)
            {
                // The stored value is the ID that importHelper maps the exported zone ID to; for
                // example, exported zone 7 becomes whatever GetNewConaID(7) returns.
                // InitUsedObjects is still needed to attach the Cona object.
                if (tempElement.IsEmpty) this.izbranaConaID = -1; else this.izbranaConaID = importHelper.GetNewConaID(XmlConvert.ToInt32(tempElement.InnerText));
            }
            else this.izbranaConaID = -1;
            tempElement = element.SelectSingleNode("Aproksimacija") as XmlElement;
            if (tempElement != null)
            {
                if (tempElement.IsEmpty) this.aproksimacija = false; else this.aproksimacija = XmlConvert.ToBoolean(tempElement.InnerText);
            }
            else this.aproksimacija = false;
            tempElement = element.SelectSingleNode("LV") as XmlElement;
            if (tempElement != null)
            {
                if (tempElement.IsEmpty) this.lV = 0.0; else this.lV = XmlConvert.ToDouble(tempElement.InnerText);
            }
            else this.lV = 0.0;
            tempElement = element.SelectSingleNode("LS") as XmlElement;
            if (tempElement != null)
            {
                if (tempElement.IsEmpty) this.lS = 0.0; else this.lS = XmlConvert.ToDouble(tempElement.InnerText);
            }
            else this.lS = 0.0;
            tempElement = element.SelectSingleNode("LSL") as XmlElement;
            if (tempElement != null)
            {
                if (tempElement.IsEmpty) this.lSL = 0.0; else this.lSL = XmlConvert.ToDouble(tempElement.InnerText);
            }
            else this.lSL = 0.0;
            tempElement = element.SelectSingleNode("Izolirano") as XmlElement;
            if (tempElement != null)
            {
                if (tempElement.IsEmpty) this.izolirano = false; else this.izolirano = XmlConvert.ToBoolean(tempElement.InnerText);
            }
            else this.izolirano = false;
            tempElement = element.SelectSingleNode("TipPrikljucnihVodovSZPTVID") as XmlElement;
            if (tempElement != null)
            {
                if (tempElement.IsEmpty) this.tipPrikljucnihVodovSZPTVID = 1; else this.tipPrikljucnihVodovSZPTVID = XmlConvert.ToInt32(tempElement.InnerText);
            }
            else this.tipPrikljucnihVodovSZPTVID = 1;
            tempElement = element.SelectSingleNode("Delez") as XmlElement;
            if (tempElement != null)
            {
                if (tempElement.IsEmpty) this.delez = 0.0; else this.delez = XmlConvert.ToDouble(tempElement.InnerText);
            }
            else this.delez = 0.0;
            tempElement = element.SelectSingleNode("NapakaID") as XmlElement;
            if (tempElement != null)
            {
                if (tempElement.IsEmpty) this.napakaID = 1; else this.napakaID = XmlConvert.ToInt32(tempElement.InnerText);
            }
            else this.napakaID = 1;
            tempElement = element.SelectSingleNode("ZunanjiZid") as XmlElement;
            this.zunanjiZid = false;
            // A missing or empty ZunanjiZid element both leave the false that was set just above.
            if (tempElement != null && !tempElement.IsEmpty)
            {
                this.zunanjiZid = XmlConvert.ToBoolean(tempElement.InnerText);
            }
        }
    }
}
