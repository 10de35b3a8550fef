/*
 * Holds a project's object classification as one data-set row. Fields are loaded from the row,
 * edited through setters and saved back, and -1 stands for a null classification on the way in and
 * out of the row and XML. LoadFromRow and SaveToRow are overridden to track the flag directly:
 * loading or importing leaves the object marked modified, and only saving clears it.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using Telnolio.DataSets;

namespace Telnolio.ProjektObjects
{
    public class KlasifikacijaObjekta : ElementProjekta
    {
        private ProjektDataSet.KlasifikacijeObjektaRow klasifikacijaObjektaRow;

        public ProjektDataSet.KlasifikacijeObjektaRow KlasifikacijaObjektaRow
        {
            get { return klasifikacijaObjektaRow; }
            set { klasifikacijaObjektaRow = value; }
        }

        private int klasifikacijaObjektaID;
        private int projektID;
        private int enotnaKlasifikacijaVrstObjektaID;

        public KlasifikacijaObjekta(ProjektDataSet.KlasifikacijeObjektaRow klasifikacijaObjektaRow, Projekt projekt)
            : base(projekt)
        {
            // Marked modified before loading, and LoadFromRow sets the flag again, so a new object
            // stays modified until SaveToRow.
            modified = true;

            this.klasifikacijaObjektaRow = klasifikacijaObjektaRow;

            LoadFromRow();
        }

        public override void LoadFromRow()
        {
            // Calls only InternalLoadFromRow and then forces modified to true, so reloading from
            // the row never leaves the object unmodified.
            InternalLoadFromRow();
            modified = true;
        }

        public override void SaveToRow()
        {
            // Clears modified after the fields are copied into the row; among the shown members,
            // only this method sets the flag to false.
            InternalSaveToRow();            
            modified = false;
        }

        public override void ReloadID()
        {
            // Only the project ID is refreshed; KlasifikacijaObjektaID keeps its loaded value.
            projektID = Projekt.ProjektID;
        }

        #region public functions

        public string EnotnaKlasifikacijaVrstObjekta
        {
            get
            {
                // Returns an empty string when no code-table row matches the ID; the setter
                // ignores its value.
                SifrantiDataSet.EnotnaKlasifikacijaVrstObjektovRow row = SifrantiDataSet.EnotnaKlasifikacijaVrstObjektov.FindByEnotnaKlasifikacijaVrstObjektaID(EnotnaKlasifikacijaVrstObjektaID);
                return row == null ? String.Empty : row.EnotnaKlasifikacijaVrstObjekta;
            }
            set { }
        }

        #endregion

        #region public - properties

        public int KlasifikacijaObjektaID
        {
            get { return klasifikacijaObjektaID; }
            set
            {
                Modified = klasifikacijaObjektaID != value;
                klasifikacijaObjektaID = value;
            }
        }

        public int ProjektID
        {
            get { return projektID; }
            set
            {
                Modified = projektID != value;
                projektID = value;
            }
        }

        public int EnotnaKlasifikacijaVrstObjektaID
        {
            get { return this.enotnaKlasifikacijaVrstObjektaID; }
            set
            {
                Modified = !(enotnaKlasifikacijaVrstObjektaID == value);
                enotnaKlasifikacijaVrstObjektaID = value;
            }
        }

        #endregion

        #region protected functions

        protected override void InternalLoadFromRow()
        {
            // KlasifikacijaObjektaID is read without a null check, while null project and
            // classification columns load as -1.
            klasifikacijaObjektaID = this.klasifikacijaObjektaRow.KlasifikacijaObjektaID;

            if (klasifikacijaObjektaRow.IsProjektIDNull())
                projektID = -1;
            else
                projektID = klasifikacijaObjektaRow.ProjektID;

            if (klasifikacijaObjektaRow.IsEnotnaKlasifikacijaVrstObjektaIDNull())            
                enotnaKlasifikacijaVrstObjektaID = -1;            
            else
                enotnaKlasifikacijaVrstObjektaID = klasifikacijaObjektaRow.EnotnaKlasifikacijaVrstObjektaID;
        }

        protected override void InternalSaveToRow()
        {
            klasifikacijaObjektaRow.ProjektID = projektID;

            // For the classification, -1 is turned back into a database null; projektID is written
            // as it is, including -1.
            if (enotnaKlasifikacijaVrstObjektaID == -1)
                klasifikacijaObjektaRow.SetEnotnaKlasifikacijaVrstObjektaIDNull();
            else
                klasifikacijaObjektaRow.EnotnaKlasifikacijaVrstObjektaID = enotnaKlasifikacijaVrstObjektaID;
        }

        /// <summary>
        /// Fields equal to -1 are exported as empty elements with no text.
        /// </summary>
        protected override void InternalExportToXML(XmlElement parentElement)
        {
            XmlElement elem = parentElement.OwnerDocument.CreateElement("KlasifikacijaObjekta");
            XmlElement tmpelem = null;

            tmpelem = elem.OwnerDocument.CreateElement("KlasifikacijaObjektaID");
            if (KlasifikacijaObjektaID != -1)
                tmpelem.AppendChild(elem.OwnerDocument.CreateTextNode(XmlConvert.ToString(KlasifikacijaObjektaID)));
            elem.AppendChild(tmpelem);

            tmpelem = elem.OwnerDocument.CreateElement("ProjektID");
            if (ProjektID != -1)
                tmpelem.AppendChild(elem.OwnerDocument.CreateTextNode(XmlConvert.ToString(ProjektID)));
            elem.AppendChild(tmpelem);

            tmpelem = elem.OwnerDocument.CreateElement("EnotnaKlasifikacijaVrstObjektaID");
            if (EnotnaKlasifikacijaVrstObjektaID != -1)
                tmpelem.AppendChild(elem.OwnerDocument.CreateTextNode(XmlConvert.ToString(EnotnaKlasifikacijaVrstObjektaID)));
            elem.AppendChild(tmpelem);

            parentElement.AppendChild(elem);
        }

        /// <summary>
        /// Reads only the classification ID; the other IDs keep their current values. A missing or
        /// self-closing node gives -1, so an ID exported as empty comes back as -1, and the next
        /// save writes null.
        /// </summary>
        protected override void InternalImportFromXML(XmlElement element, XMLImportHelper importHelper)
        {
            Modified = true;
                        
            XmlElement tmpelem = null;
            
            tmpelem = (XmlElement)element.SelectSingleNode("EnotnaKlasifikacijaVrstObjektaID");
            if (tmpelem != null)
            {
                if (tmpelem.IsEmpty)
                    enotnaKlasifikacijaVrstObjektaID = -1;
                else
                    enotnaKlasifikacijaVrstObjektaID = XmlConvert.ToInt32(tmpelem.InnerText);
            }
            else
                enotnaKlasifikacijaVrstObjektaID = -1;
        }

        #endregion
    }
}
