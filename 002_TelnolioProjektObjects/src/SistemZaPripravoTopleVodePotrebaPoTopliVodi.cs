/*
 * Keeps one SistemZaPripravoTopleVodePotrebaPoTopliVodi detail (Tip, A, a
 * SpecificnaDnevnaRabaEnergijeZaToploVodoSZPTV id and NapakaID) together with its row, project and
 * element ids. The constructor binds a typed ProjektDataSet row and loads it, giving null columns
 * defaults; save writes the fields back without mapping any value to null. Export and import carry
 * the values through child elements of one XML element. ReloadID refreshes the ids from the row
 * and the parent, which must be a SistemZaPripravoTopleVode. Two Opis properties resolve the id
 * against a SifrantiDataSet table, and setters hand a changed-or-not result to Modified.
 */
using Telnolio.DataSets;
using System.Xml;
using Telnolio;
using Telnolio.ProjektObjects;

namespace Telnolio.ProjektObjects
{
    public class SistemZaPripravoTopleVodePotrebaPoTopliVodi : ElementPodrobnost
    {
        #region Construction

        public SistemZaPripravoTopleVodePotrebaPoTopliVodi(Telnolio.DataSets.ProjektDataSet.SistemZaPripravoTopleVodePotrebePoTopliVodiRow sistemZaPripravoTopleVodePotrebaPoTopliVodiRow, Element element)
            : base(element)
        {
            // The row must be stored before LoadFromRow, since InternalLoadFromRow reads every
            // column through this field.
            this.sistemZaPripravoTopleVodePotrebaPoTopliVodiRow = sistemZaPripravoTopleVodePotrebaPoTopliVodiRow;
            LoadFromRow();
        }
        #endregion

        #region Properties
        /// <summary>
        /// This is the row that load and save use. Replacing it through the property does not
        /// reload the fields, so a later save writes the current values into the new row.
        /// </summary>
        private Telnolio.DataSets.ProjektDataSet.SistemZaPripravoTopleVodePotrebePoTopliVodiRow sistemZaPripravoTopleVodePotrebaPoTopliVodiRow;

        public Telnolio.DataSets.ProjektDataSet.SistemZaPripravoTopleVodePotrebePoTopliVodiRow SistemZaPripravoTopleVodePotrebaPoTopliVodiRow
        {
            get { return sistemZaPripravoTopleVodePotrebaPoTopliVodiRow; }
            set { sistemZaPripravoTopleVodePotrebaPoTopliVodiRow = value; }
        }

        public SistemZaPripravoTopleVode SistemZaPripravoTopleVode
        {
            // Returns null rather than throwing when Element is not a SistemZaPripravoTopleVode.
            get { return (this.Element as SistemZaPripravoTopleVode); }
        }
        #endregion

        #region Row id's

        public override void ReloadID()
        {
            // Fields are set directly, so Modified is not touched. If Element is not a
            // SistemZaPripravoTopleVode, the cast is null and the next line throws
            // NullReferenceException.
            elementPodrobnostID = sistemZaPripravoTopleVodePotrebaPoTopliVodiRow.ElementPodrobnostID;
            elementID = this.SistemZaPripravoTopleVode.ElementID;
            projektID = this.SistemZaPripravoTopleVode.Projekt.ProjektID;
        }

        #endregion

        #region Public sifrant id strings
        
        public string SpecificnaDnevnaRabaEnergijeZaToploVodoSZPTVOpis
        {
            get
            {
                // Finds the SifrantiDataSet row whose key equals the current id and returns its
                // SpecificnaDnevnaRabaEnergijeZaToploVodoSZPTV column. OpisA below repeats the
                // same lookup and returns the OpisA column instead.
                Telnolio.DataSets.SifrantiDataSet.SpecificneDnevneRabeEnergijeZaToploVodoSZPTVRow specificnaDnevnaRabaEnergijeZaToploVodoSZPTVRow = SifrantiDataSet.SpecificneDnevneRabeEnergijeZaToploVodoSZPTV.FindBySpecificnaDnevnaRabaEnergijeZaToploVodoSZPTVID(SpecificnaDnevnaRabaEnergijeZaToploVodoSZPTVID);
                return specificnaDnevnaRabaEnergijeZaToploVodoSZPTVRow.SpecificnaDnevnaRabaEnergijeZaToploVodoSZPTV;
            }
        }
        
        public string SpecificnaDnevnaRabaEnergijeZaToploVodoSZPTOpisA
        {
            get
            {
                Telnolio.DataSets.SifrantiDataSet.SpecificneDnevneRabeEnergijeZaToploVodoSZPTVRow specificnaDnevnaRabaEnergijeZaToploVodoSZPTVRow = SifrantiDataSet.SpecificneDnevneRabeEnergijeZaToploVodoSZPTV.FindBySpecificnaDnevnaRabaEnergijeZaToploVodoSZPTVID(SpecificnaDnevnaRabaEnergijeZaToploVodoSZPTVID);
                return specificnaDnevnaRabaEnergijeZaToploVodoSZPTVRow.OpisA;
            }
        }
        #endregion

        #region Public attributes

        private int elementPodrobnostID;
        public int ElementPodrobnostID
        {
            get { return elementPodrobnostID; }
            // Each setter hands Modified whether the new value differs from the stored one, then
            // stores it. For example, setting 3 over 2 passes true.
            set { Modified = !(elementPodrobnostID == value); elementPodrobnostID = value; }
        }

        private int projektID;
        public int ProjektID
        {
            get { return projektID; }
            set { Modified = !(projektID == value); projektID = value; }
        }

        private int elementID;
        public int ElementID
        {
            get { return elementID; }
            set { Modified = !(elementID == value); elementID = value; }
        }

        private byte tip;
        public byte Tip
        {
            get { return tip; }
            set { Modified = !(tip == value); tip = value; }
        }

        private double a;
        public double A
        {
            get { return a; }
            // Modified is set to true only when the value differs. Assigning the same value
            // leaves the flag as it was.
            set { Modified = !(a == value); a = value; }
        }

        /// <summary>
        /// Unlike the PKN id of the auxiliary device detail, this id defaults to 1 for a null
        /// column and is saved as it is, never as a null column.
        /// </summary>
        private int specificnaDnevnaRabaEnergijeZaToploVodoSZPTVID;
        public int SpecificnaDnevnaRabaEnergijeZaToploVodoSZPTVID
        {
            get { return specificnaDnevnaRabaEnergijeZaToploVodoSZPTVID; }
            set { Modified = !(specificnaDnevnaRabaEnergijeZaToploVodoSZPTVID == value); specificnaDnevnaRabaEnergijeZaToploVodoSZPTVID = value; }
        }

        #endregion

        #region Load/save methods
        protected override void InternalLoadFromRow()
        {
            // Columns that are null get defaults without going through setters: ProjektID,
            // ElementID, the id and NapakaID become 1, while Tip and A become 0.
            elementPodrobnostID = sistemZaPripravoTopleVodePotrebaPoTopliVodiRow.ElementPodrobnostID;
            if (sistemZaPripravoTopleVodePotrebaPoTopliVodiRow.IsProjektIDNull())
                projektID = 1;
            else
                projektID = sistemZaPripravoTopleVodePotrebaPoTopliVodiRow.ProjektID;
            if (sistemZaPripravoTopleVodePotrebaPoTopliVodiRow.IsElementIDNull())
                elementID = 1;
            else
                elementID = sistemZaPripravoTopleVodePotrebaPoTopliVodiRow.ElementID;
            if (sistemZaPripravoTopleVodePotrebaPoTopliVodiRow.IsTipNull())
                tip = 0;
            else
                tip = sistemZaPripravoTopleVodePotrebaPoTopliVodiRow.Tip;
            if (sistemZaPripravoTopleVodePotrebaPoTopliVodiRow.IsANull())
                a = 0;
            else
                a = sistemZaPripravoTopleVodePotrebaPoTopliVodiRow.A;
            if (sistemZaPripravoTopleVodePotrebaPoTopliVodiRow.IsSpecificnaDnevnaRabaEnergijeZaToploVodoSZPTVIDNull())
                specificnaDnevnaRabaEnergijeZaToploVodoSZPTVID = 1;
            else
                specificnaDnevnaRabaEnergijeZaToploVodoSZPTVID = sistemZaPripravoTopleVodePotrebaPoTopliVodiRow.SpecificnaDnevnaRabaEnergijeZaToploVodoSZPTVID;
            if (sistemZaPripravoTopleVodePotrebaPoTopliVodiRow.IsNapakaIDNull())
                napakaID = 1;
            else
                napakaID = sistemZaPripravoTopleVodePotrebaPoTopliVodiRow.NapakaID;
        }

        /// <summary>
        /// Every field except elementPodrobnostID is written unchanged. Values that loaded from
        /// null columns are therefore saved as 1 or 0 rather than null.
        /// </summary>
        protected override void InternalSaveToRow()
        {
            sistemZaPripravoTopleVodePotrebaPoTopliVodiRow.ProjektID = projektID;
            sistemZaPripravoTopleVodePotrebaPoTopliVodiRow.ElementID = elementID;
            sistemZaPripravoTopleVodePotrebaPoTopliVodiRow.Tip = tip;
            sistemZaPripravoTopleVodePotrebaPoTopliVodiRow.A = a;
            sistemZaPripravoTopleVodePotrebaPoTopliVodiRow.SpecificnaDnevnaRabaEnergijeZaToploVodoSZPTVID = specificnaDnevnaRabaEnergijeZaToploVodoSZPTVID;
            sistemZaPripravoTopleVodePotrebaPoTopliVodiRow.NapakaID = napakaID;
        }
        #endregion

        #region XML export

        protected override void InternalExportToXML(XmlElement parentElement)
        {
            // ustvarimo element SistemZaPripravoTopleVodePotrebaPoTopliVodi
            XmlElement sistemZaPripravoTopleVodePotrebaPoTopliVodi = parentElement.OwnerDocument.CreateElement("SistemZaPripravoTopleVodePotrebaPoTopliVodi");
            XmlElement el = null;

            el = sistemZaPripravoTopleVodePotrebaPoTopliVodi.OwnerDocument.CreateElement("ElementPodrobnostID");
            if (ElementPodrobnostID != -1) el.AppendChild(sistemZaPripravoTopleVodePotrebaPoTopliVodi.OwnerDocument.CreateTextNode(XmlConvert.ToString(ElementPodrobnostID)));
            el = sistemZaPripravoTopleVodePotrebaPoTopliVodi.OwnerDocument.CreateElement("ProjektID");
            if (ProjektID != -1) el.AppendChild(sistemZaPripravoTopleVodePotrebaPoTopliVodi.OwnerDocument.CreateTextNode(XmlConvert.ToString(ProjektID)));
            sistemZaPripravoTopleVodePotrebaPoTopliVodi.AppendChild(el);
            el = sistemZaPripravoTopleVodePotrebaPoTopliVodi.OwnerDocument.CreateElement("ElementID");
            if (ElementID != -1) el.AppendChild(sistemZaPripravoTopleVodePotrebaPoTopliVodi.OwnerDocument.CreateTextNode(XmlConvert.ToString(ElementID)));
            sistemZaPripravoTopleVodePotrebaPoTopliVodi.AppendChild(el);
            el = sistemZaPripravoTopleVodePotrebaPoTopliVodi.OwnerDocument.CreateElement("Tip");
            el.AppendChild(sistemZaPripravoTopleVodePotrebaPoTopliVodi.OwnerDocument.CreateTextNode(XmlConvert.ToString(Tip)));
            sistemZaPripravoTopleVodePotrebaPoTopliVodi.AppendChild(el);
            el = sistemZaPripravoTopleVodePotrebaPoTopliVodi.OwnerDocument.CreateElement("A");
            el.AppendChild(sistemZaPripravoTopleVodePotrebaPoTopliVodi.OwnerDocument.CreateTextNode(XmlConvert.ToString(A)));
            sistemZaPripravoTopleVodePotrebaPoTopliVodi.AppendChild(el);
            el = sistemZaPripravoTopleVodePotrebaPoTopliVodi.OwnerDocument.CreateElement("SpecificnaDnevnaRabaEnergijeZaToploVodoSZPTVID");
            // An id of -1 is written as an empty element, which the import turns into 1. The load
            // default of 1 is exported with text, as any other id is.
            if (SpecificnaDnevnaRabaEnergijeZaToploVodoSZPTVID != -1) el.AppendChild(sistemZaPripravoTopleVodePotrebaPoTopliVodi.OwnerDocument.CreateTextNode(XmlConvert.ToString(SpecificnaDnevnaRabaEnergijeZaToploVodoSZPTVID)));
            sistemZaPripravoTopleVodePotrebaPoTopliVodi.AppendChild(el);
            el = sistemZaPripravoTopleVodePotrebaPoTopliVodi.OwnerDocument.CreateElement("NapakaID");
            if (NapakaID != -1) el.AppendChild(sistemZaPripravoTopleVodePotrebaPoTopliVodi.OwnerDocument.CreateTextNode(XmlConvert.ToString(NapakaID)));
            sistemZaPripravoTopleVodePotrebaPoTopliVodi.AppendChild(el);

            // ga dodamo v parentElement
            parentElement.AppendChild(sistemZaPripravoTopleVodePotrebaPoTopliVodi);
        }


        #endregion

        #region XML import

        protected override void InternalImportFromXML(XmlElement element, XMLImportHelper importHelper)
        {
            // Only Tip, A, the id and NapakaID are read, and the three row ids keep their current
            // values. Assignments go straight to the fields, so Modified is not touched.
            XmlElement el = null;

            // SelectSingleNode takes the first direct child with this name. For Tip, bad text
            // throws FormatException and a value above 255 throws OverflowException.
            el = (element.SelectSingleNode("Tip") as XmlElement);
            if (el != null)
            {
                if (el.IsEmpty)
                    tip = 0;
                else
                    tip = XmlConvert.ToByte(el.InnerText);
            }
            else
                tip = 0;
            el = (element.SelectSingleNode("A") as XmlElement);
            if (el != null)
            {
                // IsEmpty holds for a childless element, as the export creates for -1 ids, and for
                // the short tag form when parsed. An open and close pair with no text is not
                // empty, and its empty text reaches XmlConvert.
                if (el.IsEmpty)
                    a = 0;
                else
                    a = XmlConvert.ToDouble(el.InnerText);
            }
            else
                a = 0;
            el = (element.SelectSingleNode("SpecificnaDnevnaRabaEnergijeZaToploVodoSZPTVID") as XmlElement);
            if (el != null)
            {
                // Empty and missing both give 1, matching the null default in InternalLoadFromRow,
                // so an exported -1 comes back as 1.
                if (el.IsEmpty)
                    specificnaDnevnaRabaEnergijeZaToploVodoSZPTVID = 1;
                else
                    specificnaDnevnaRabaEnergijeZaToploVodoSZPTVID = XmlConvert.ToInt32(el.InnerText);
            }
            else
                specificnaDnevnaRabaEnergijeZaToploVodoSZPTVID = 1;
            el = (element.SelectSingleNode("NapakaID") as XmlElement);
            if (el != null)
            {
                // NapakaID also falls back to 1 for an empty or missing element, the same as its
                // load default.
                if (el.IsEmpty)
                    napakaID = 1;
                else
                    napakaID = XmlConvert.ToInt32(el.InnerText);
            }
            else
                napakaID = 1;
        }
        #endregion
    }
}
