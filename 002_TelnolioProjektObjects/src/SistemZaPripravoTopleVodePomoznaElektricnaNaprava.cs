/*
 * Keeps the values of one SistemZaPripravoTopleVodePomoznaElektricnaNaprava detail and moves them
 * between a typed ProjektDataSet row, its own fields and XML. The constructor binds the row and
 * loads from it. InternalLoadFromRow turns null columns into defaults, and InternalSaveToRow
 * writes the fields back, mapping the PKN id -1 to a null column. InternalExportToXML and
 * InternalImportFromXML carry the values through child elements of one element, with -1 ids
 * written as empty elements. ReloadID takes the ids from the row and from the parent element,
 * which must be a SistemZaPripravoTopleVode. Public setters hand a changed-or-not result to the
 * inherited Modified, while load, import and ReloadID assign the fields directly.
 */
using System.Xml;

namespace Telnolio.ProjektObjects
{
    public class SistemZaPripravoTopleVodePomoznaElektricnaNaprava : ElementPodrobnost
    {
        #region Construction

        public SistemZaPripravoTopleVodePomoznaElektricnaNaprava(Telnolio.DataSets.ProjektDataSet.SistemZaPripravoTopleVodePomozneElektricneNapraveRow sistemZaPripravoTopleVodePomoznaElektricnaNapravaRow, Element element)
            : base(element)
        {
            // The row must be stored before LoadFromRow runs, because InternalLoadFromRow reads
            // every column through this field; the element goes to the base and is what
            // SistemZaPripravoTopleVode casts.
            this.sistemZaPripravoTopleVodePomoznaElektricnaNapravaRow = sistemZaPripravoTopleVodePomoznaElektricnaNapravaRow;
            LoadFromRow();
        }
        #endregion

        #region Properties
        /// <summary>
        /// This is the row that load and save use. The property setter only swaps the reference and
        /// does not reload the fields, so the next save writes the current field values into the
        /// new row.
        /// </summary>
        private Telnolio.DataSets.ProjektDataSet.SistemZaPripravoTopleVodePomozneElektricneNapraveRow sistemZaPripravoTopleVodePomoznaElektricnaNapravaRow;

        public Telnolio.DataSets.ProjektDataSet.SistemZaPripravoTopleVodePomozneElektricneNapraveRow SistemZaPripravoTopleVodePomoznaElektricnaNapravaRow
        {
            get { return sistemZaPripravoTopleVodePomoznaElektricnaNapravaRow; }
            set { sistemZaPripravoTopleVodePomoznaElektricnaNapravaRow = value; }
        }

        public SistemZaPripravoTopleVode SistemZaPripravoTopleVode
        {
            // The as cast yields null rather than throwing when Element is some other type, so
            // callers get null in that case.
            get { return (this.Element as SistemZaPripravoTopleVode); }
        }
        #endregion

        #region Row id's

        public override void ReloadID()
        {
            // Fields are assigned directly, not through the setters, so this does not touch
            // Modified. The detail id comes from the row, and the element and project ids come
            // from the parent. If Element is not a SistemZaPripravoTopleVode, the cast is null and
            // this line throws NullReferenceException.
            elementPodrobnostID = SistemZaPripravoTopleVodePomoznaElektricnaNapravaRow.ElementPodrobnostID;
            elementID = this.SistemZaPripravoTopleVode.ElementID;
            projektID = this.SistemZaPripravoTopleVode.Projekt.ProjektID;
        }

        #endregion

        #region Public sifrant id strings
        
        public string MocPomozneElektricneNapravePKNOpis
        {
            get
            {
                // The typed Find method looks the row up by primary key and returns null when no
                // row has that key, for example the -1 that load uses for a null column, unless a
                // row has that key.
                Telnolio.DataSets.SifrantiDataSet.MocPomoznihElektricnihNapravPKNRow mocPomoznihElektricnihNapravPKNRow = SifrantiDataSet.MocPomoznihElektricnihNapravPKN.FindByMocPomozneElektricneNapravePKNID(MocPomozneElektricneNapravePKNID);
                return mocPomoznihElektricnihNapravPKNRow == null ? null : mocPomoznihElektricnihNapravPKNRow.Opis;
            }
        }

        #endregion
        
        #region Public attributes

        private int elementPodrobnostID;
        public int ElementPodrobnostID
        {
            get { return elementPodrobnostID; }
            // Each setter hands Modified the result of comparing old and new values before
            // storing: setting 5 over 4 passes true, and setting 5 over 5 passes false.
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

        /// <summary>
        /// -1 stands for a null PKN column in all four directions. Load maps null to -1, save maps
        /// -1 to null, export writes -1 as an empty element, and import maps an empty element back
        /// to -1.
        /// </summary>
        private int mocPomozneElektricneNapravePKNID;
        public int MocPomozneElektricneNapravePKNID
        {
            get { return mocPomozneElektricneNapravePKNID; }
            set { Modified = !(mocPomozneElektricneNapravePKNID == value); mocPomozneElektricneNapravePKNID = value; }
        }

        private bool pauxgPnZnan;
        /// <summary>
        /// Each Znan flag and its Pauxg double are separate fields with separate setters, and
        /// setting one never changes the other.
        /// </summary>
        public bool PauxgPnZnan
        {
            get { return pauxgPnZnan; }
            set { Modified = !(pauxgPnZnan == value); pauxgPnZnan = value; }
        }

        private double pauxgPn;
        public double PauxgPn
        {
            get { return pauxgPn; }
            set { Modified = !(pauxgPn == value); pauxgPn = value; }
        }

        private bool pauxgP0Znan;
        public bool PauxgP0Znan
        {
            get { return pauxgP0Znan; }
            set { Modified = !(pauxgP0Znan == value); pauxgP0Znan = value; }
        }

        private double pauxgP0;
        public double PauxgP0
        {
            get { return pauxgP0; }
            set { Modified = !(pauxgP0 == value); pauxgP0 = value; }
        }

        private bool pauxgPintZnan;
        public bool PauxgPintZnan
        {
            get { return pauxgPintZnan; }
            set { Modified = !(pauxgPintZnan == value); pauxgPintZnan = value; }
        }

        private double pauxgPint;
        public double PauxgPint
        {
            get { return pauxgPint; }
            set { Modified = !(pauxgPint == value); pauxgPint = value; }
        }

        #endregion

        #region Load/save methods
        protected override void InternalLoadFromRow()
        {
            // Null columns get defaults here: ProjektID, ElementID and NapakaID become 1, Tip
            // becomes 0, the PKN id becomes -1, the bools become false and the doubles become 0.
            // None of these assignments go through a setter.
            elementPodrobnostID = sistemZaPripravoTopleVodePomoznaElektricnaNapravaRow.ElementPodrobnostID;
            // A null ProjektID loads as 1, and InternalSaveToRow writes the 1 back, so the column
            // holds 1 after a load and save. ElementID below behaves the same way.
            if (sistemZaPripravoTopleVodePomoznaElektricnaNapravaRow.IsProjektIDNull())
                projektID = 1;
            else
                projektID = sistemZaPripravoTopleVodePomoznaElektricnaNapravaRow.ProjektID;
            if (sistemZaPripravoTopleVodePomoznaElektricnaNapravaRow.IsElementIDNull())
                elementID = 1;
            else
                elementID = sistemZaPripravoTopleVodePomoznaElektricnaNapravaRow.ElementID;
            if (sistemZaPripravoTopleVodePomoznaElektricnaNapravaRow.IsTipNull())
                tip = 0;
            else
                tip = sistemZaPripravoTopleVodePomoznaElektricnaNapravaRow.Tip;
            // Unlike the other ids, a null PKN id becomes -1. This is the one value that
            // InternalSaveToRow turns back into a null column.
            if (sistemZaPripravoTopleVodePomoznaElektricnaNapravaRow.IsMocPomozneElektricneNapravePKNIDNull())
                mocPomozneElektricneNapravePKNID = -1;
            else
                mocPomozneElektricneNapravePKNID = sistemZaPripravoTopleVodePomoznaElektricnaNapravaRow.MocPomozneElektricneNapravePKNID;
            if (sistemZaPripravoTopleVodePomoznaElektricnaNapravaRow.IsPauxgPnZnanNull())
                pauxgPnZnan = false;
            else
                pauxgPnZnan = sistemZaPripravoTopleVodePomoznaElektricnaNapravaRow.PauxgPnZnan;
            if (sistemZaPripravoTopleVodePomoznaElektricnaNapravaRow.IsPauxgPnNull())
                pauxgPn = 0;
            else
                pauxgPn = sistemZaPripravoTopleVodePomoznaElektricnaNapravaRow.PauxgPn;
            if (sistemZaPripravoTopleVodePomoznaElektricnaNapravaRow.IsPauxgP0ZnanNull())
                pauxgP0Znan = false;
            else
                pauxgP0Znan = sistemZaPripravoTopleVodePomoznaElektricnaNapravaRow.PauxgP0Znan;
            if (sistemZaPripravoTopleVodePomoznaElektricnaNapravaRow.IsPauxgP0Null())
                pauxgP0 = 0;
            else
                pauxgP0 = sistemZaPripravoTopleVodePomoznaElektricnaNapravaRow.PauxgP0;
            // napakaID comes from the base class. Its null default of 1 matches the import default
            // for a missing or empty NapakaID element.
            if (sistemZaPripravoTopleVodePomoznaElektricnaNapravaRow.IsNapakaIDNull())
                napakaID = 1;
            else
                napakaID = sistemZaPripravoTopleVodePomoznaElektricnaNapravaRow.NapakaID;
            if (sistemZaPripravoTopleVodePomoznaElektricnaNapravaRow.IsPauxgPintZnanNull())
                pauxgPintZnan = false;
            else
                pauxgPintZnan = sistemZaPripravoTopleVodePomoznaElektricnaNapravaRow.PauxgPintZnan;
            if (sistemZaPripravoTopleVodePomoznaElektricnaNapravaRow.IsPauxgPintNull())
                pauxgPint = 0;
            else
                pauxgPint = sistemZaPripravoTopleVodePomoznaElektricnaNapravaRow.PauxgPint;
        }

        protected override void InternalSaveToRow()
        {
            // Every field except elementPodrobnostID is written back. Bools, doubles, Tip and the
            // ids are stored as they are, so columns that loaded as null are saved as false, 0 or
            // 1.
            sistemZaPripravoTopleVodePomoznaElektricnaNapravaRow.ProjektID = projektID;
            sistemZaPripravoTopleVodePomoznaElektricnaNapravaRow.ElementID = elementID;
            sistemZaPripravoTopleVodePomoznaElektricnaNapravaRow.Tip = tip;
            // The PKN id is the only mapped value: -1 becomes a null column, and any other value,
            // including 0, is stored unchanged.
            if (mocPomozneElektricneNapravePKNID == -1)
                sistemZaPripravoTopleVodePomoznaElektricnaNapravaRow.SetMocPomozneElektricneNapravePKNIDNull();
            else
                sistemZaPripravoTopleVodePomoznaElektricnaNapravaRow.MocPomozneElektricneNapravePKNID = mocPomozneElektricneNapravePKNID;
            sistemZaPripravoTopleVodePomoznaElektricnaNapravaRow.PauxgPnZnan = pauxgPnZnan;
            sistemZaPripravoTopleVodePomoznaElektricnaNapravaRow.PauxgPn = pauxgPn;
            sistemZaPripravoTopleVodePomoznaElektricnaNapravaRow.PauxgP0Znan = pauxgP0Znan;
            sistemZaPripravoTopleVodePomoznaElektricnaNapravaRow.PauxgP0 = pauxgP0;
            sistemZaPripravoTopleVodePomoznaElektricnaNapravaRow.NapakaID = napakaID;
            sistemZaPripravoTopleVodePomoznaElektricnaNapravaRow.PauxgPintZnan = pauxgPintZnan;
            sistemZaPripravoTopleVodePomoznaElektricnaNapravaRow.PauxgPint = pauxgPint;
        }
        #endregion

        #region XML export

        protected override void InternalExportToXML(XmlElement parentElement)
        {
            // ustvarimo element SistemZaPripravoTopleVodePomoznaElektricnaNaprava
            XmlElement sistemZaPripravoTopleVodePomoznaElektricnaNaprava = parentElement.OwnerDocument.CreateElement("SistemZaPripravoTopleVodePomoznaElektricnaNaprava");
            XmlElement el = null;

            el = sistemZaPripravoTopleVodePomoznaElektricnaNaprava.OwnerDocument.CreateElement("ElementPodrobnostID");
            if (ElementPodrobnostID != -1) el.AppendChild(sistemZaPripravoTopleVodePomoznaElektricnaNaprava.OwnerDocument.CreateTextNode(XmlConvert.ToString(ElementPodrobnostID)));
            el = sistemZaPripravoTopleVodePomoznaElektricnaNaprava.OwnerDocument.CreateElement("ProjektID");
            // A ProjektID that loaded from a null column is 1, not -1, so it is exported with
            // text.
            if (ProjektID != -1) el.AppendChild(sistemZaPripravoTopleVodePomoznaElektricnaNaprava.OwnerDocument.CreateTextNode(XmlConvert.ToString(ProjektID)));
            sistemZaPripravoTopleVodePomoznaElektricnaNaprava.AppendChild(el);
            el = sistemZaPripravoTopleVodePomoznaElektricnaNaprava.OwnerDocument.CreateElement("ElementID");
            if (ElementID != -1) el.AppendChild(sistemZaPripravoTopleVodePomoznaElektricnaNaprava.OwnerDocument.CreateTextNode(XmlConvert.ToString(ElementID)));
            sistemZaPripravoTopleVodePomoznaElektricnaNaprava.AppendChild(el);
            el = sistemZaPripravoTopleVodePomoznaElektricnaNaprava.OwnerDocument.CreateElement("Tip");
            // Tip, the bools and the doubles always get text from XmlConvert, which uses a
            // culture-independent form: true is written as "true" and 2.5 as "2.5".
            el.AppendChild(sistemZaPripravoTopleVodePomoznaElektricnaNaprava.OwnerDocument.CreateTextNode(XmlConvert.ToString(Tip)));
            sistemZaPripravoTopleVodePomoznaElektricnaNaprava.AppendChild(el);
            el = sistemZaPripravoTopleVodePomoznaElektricnaNaprava.OwnerDocument.CreateElement("MocPomozneElektricneNapravePKNID");
            // With -1 this gives an element with no children. That element reports IsEmpty, which
            // is what the import checks to restore -1.
            if (MocPomozneElektricneNapravePKNID != -1) el.AppendChild(sistemZaPripravoTopleVodePomoznaElektricnaNaprava.OwnerDocument.CreateTextNode(XmlConvert.ToString(MocPomozneElektricneNapravePKNID)));
            sistemZaPripravoTopleVodePomoznaElektricnaNaprava.AppendChild(el);
            el = sistemZaPripravoTopleVodePomoznaElektricnaNaprava.OwnerDocument.CreateElement("PauxgPnZnan");
            el.AppendChild(sistemZaPripravoTopleVodePomoznaElektricnaNaprava.OwnerDocument.CreateTextNode(XmlConvert.ToString(PauxgPnZnan)));
            sistemZaPripravoTopleVodePomoznaElektricnaNaprava.AppendChild(el);
            el = sistemZaPripravoTopleVodePomoznaElektricnaNaprava.OwnerDocument.CreateElement("PauxgPn");
            el.AppendChild(sistemZaPripravoTopleVodePomoznaElektricnaNaprava.OwnerDocument.CreateTextNode(XmlConvert.ToString(PauxgPn)));
            sistemZaPripravoTopleVodePomoznaElektricnaNaprava.AppendChild(el);
            el = sistemZaPripravoTopleVodePomoznaElektricnaNaprava.OwnerDocument.CreateElement("PauxgP0Znan");
            el.AppendChild(sistemZaPripravoTopleVodePomoznaElektricnaNaprava.OwnerDocument.CreateTextNode(XmlConvert.ToString(PauxgP0Znan)));
            sistemZaPripravoTopleVodePomoznaElektricnaNaprava.AppendChild(el);
            el = sistemZaPripravoTopleVodePomoznaElektricnaNaprava.OwnerDocument.CreateElement("PauxgP0");
            el.AppendChild(sistemZaPripravoTopleVodePomoznaElektricnaNaprava.OwnerDocument.CreateTextNode(XmlConvert.ToString(PauxgP0)));
            sistemZaPripravoTopleVodePomoznaElektricnaNaprava.AppendChild(el);
            el = sistemZaPripravoTopleVodePomoznaElektricnaNaprava.OwnerDocument.CreateElement("NapakaID");
            // A -1 NapakaID is written as an empty element, which the import reads as 1. So -1
            // does not survive an export and import, while any other value does.
            if (NapakaID != -1) el.AppendChild(sistemZaPripravoTopleVodePomoznaElektricnaNaprava.OwnerDocument.CreateTextNode(XmlConvert.ToString(NapakaID)));
            sistemZaPripravoTopleVodePomoznaElektricnaNaprava.AppendChild(el);
            el = sistemZaPripravoTopleVodePomoznaElektricnaNaprava.OwnerDocument.CreateElement("PauxgPintZnan");
            el.AppendChild(sistemZaPripravoTopleVodePomoznaElektricnaNaprava.OwnerDocument.CreateTextNode(XmlConvert.ToString(PauxgPintZnan)));
            sistemZaPripravoTopleVodePomoznaElektricnaNaprava.AppendChild(el);
            el = sistemZaPripravoTopleVodePomoznaElektricnaNaprava.OwnerDocument.CreateElement("PauxgPint");
            el.AppendChild(sistemZaPripravoTopleVodePomoznaElektricnaNaprava.OwnerDocument.CreateTextNode(XmlConvert.ToString(PauxgPint)));
            sistemZaPripravoTopleVodePomoznaElektricnaNaprava.AppendChild(el);

            // ga dodamo v parentElement
            parentElement.AppendChild(sistemZaPripravoTopleVodePomoznaElektricnaNaprava);
        }


        #endregion

        #region XML import

        /// <summary>
        /// Reads only Tip, the PKN id, NapakaID and the power fields. ProjektID, ElementID and
        /// ElementPodrobnostID are ignored here, which leaves the ids to ReloadID. A missing
        /// element gives the default value; an empty MocPomozneElektricneNapravePKNID gives -1
        /// (none chosen), the value the export writes as an empty element.
        /// </summary>
        protected override void InternalImportFromXML(XmlElement element, XMLImportHelper importHelper)
        {
            // Fields are assigned directly, so importing passes nothing to Modified. ProjektID,
            // ElementID and ElementPodrobnostID keep whatever values they held before.
            XmlElement el = null;

            // SelectSingleNode takes the first direct child with this name. A bad number makes
            // XmlConvert throw FormatException, and for Tip a value above 255 throws
            // OverflowException.
            el = (element.SelectSingleNode("Tip") as XmlElement);
            if (el != null)
            {
                // IsEmpty is true for an element with no children, as the export creates, and for
                // the short tag form when parsed. An open and close pair with no text is not
                // empty, so its empty text reaches XmlConvert.
                if (el.IsEmpty)
                    tip = 0;
                else
                    tip = XmlConvert.ToByte(el.InnerText);
            }
            else
                tip = 0;
            // A missing PKN element yields 1 here, while an empty one yields -1, as a null row
            // column does on load.
            el = (element.SelectSingleNode("MocPomozneElektricneNapravePKNID") as XmlElement);
            if (el != null)
            {
                if (el.IsEmpty)
                    mocPomozneElektricneNapravePKNID = -1;
                else
                    mocPomozneElektricneNapravePKNID = XmlConvert.ToInt32(el.InnerText);
            }
            else
                mocPomozneElektricneNapravePKNID = 1;
            el = (element.SelectSingleNode("PauxgPnZnan") as XmlElement);
            if (el != null)
            {
                if (el.IsEmpty)
                    pauxgPnZnan = false;
                else
                    pauxgPnZnan = XmlConvert.ToBoolean(el.InnerText);
            }
            else
                pauxgPnZnan = false;
            el = (element.SelectSingleNode("PauxgPn") as XmlElement);
            if (el != null)
            {
                if (el.IsEmpty)
                    pauxgPn = 0;
                else
                    pauxgPn = XmlConvert.ToDouble(el.InnerText);
            }
            else
                pauxgPn = 0;
            el = (element.SelectSingleNode("PauxgP0Znan") as XmlElement);
            if (el != null)
            {
                if (el.IsEmpty)
                    pauxgP0Znan = false;
                else
                    pauxgP0Znan = XmlConvert.ToBoolean(el.InnerText);
            }
            else
                pauxgP0Znan = false;
            el = (element.SelectSingleNode("PauxgP0") as XmlElement);
            if (el != null)
            {
                if (el.IsEmpty)
                    pauxgP0 = 0;
                else
                    pauxgP0 = XmlConvert.ToDouble(el.InnerText);
            }
            else
                pauxgP0 = 0;
            el = (element.SelectSingleNode("NapakaID") as XmlElement);
            if (el != null)
            {
                // Empty and missing both give 1, which is the same default InternalLoadFromRow
                // uses for a null column.
                if (el.IsEmpty)
                    napakaID = 1;
                else
                    napakaID = XmlConvert.ToInt32(el.InnerText);
            }
            else
                napakaID = 1;
            el = (element.SelectSingleNode("PauxgPintZnan") as XmlElement);
            if (el != null)
            {
                if (el.IsEmpty)
                    pauxgPintZnan = false;
                else
                    pauxgPintZnan = XmlConvert.ToBoolean(el.InnerText);
            }
            else
                pauxgPintZnan = false;
            el = (element.SelectSingleNode("PauxgPint") as XmlElement);
            if (el != null)
            {
                if (el.IsEmpty)
                    pauxgPint = 0;
                else
                    pauxgPint = XmlConvert.ToDouble(el.InnerText);
            }
            else
                pauxgPint = 0;
        }
        #endregion
    }
}
