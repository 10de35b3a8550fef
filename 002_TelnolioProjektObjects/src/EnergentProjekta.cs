/*
 * Wraps one EnergentiProjektaRow belonging to a Projekt. The constructor stores the row and the
 * project, creates empty usage lists and loads the fields from the row. The modified flag can only
 * be raised through Modified; SaveToRow writes to the row only while the flag is set and then
 * clears it. Derived quantities turn the stored per-unit heating value into its reciprocal and
 * multiply it by the yearly amount, and ExportREIToXML writes one of these figures as XML.
 */
using Telnolio.DataSets;
using ElveRen;
using System.Linq;
using System.Xml;

namespace Telnolio.ProjektObjects
{
    public partial class EnergentProjekta
    {
        #region Members
        /// <summary>
        /// The setter only swaps the reference; LoadFromRow must be called for the fields to
        /// reflect a new row.
        /// </summary>
        private ProjektDataSet.EnergentiProjektaRow energentProjektaRow;
        private Projekt projekt; 
        /// <summary>
        /// These start as empty lists in the constructor, and the setters replace the list
        /// reference.
        /// </summary>
        private TormedexBindingList<Element> uporabljenV;
        private TormedexBindingList<Cona> uporabljenVConah;
        private TormedexBindingList<Projekt> uporabljenVProjektih;
        #endregion
        #region Properties
        public ProjektDataSet.EnergentiProjektaRow EnergentProjektaRow
        {
            get
            {
                return energentProjektaRow;
            }
            set
            {
                energentProjektaRow = value;
            }
        }
        public Projekt Projekt
        {
            get
            {
                return projekt;
            }
        }
        public TormedexBindingList<Element> UporabljenV
        {
            get
            {
                return uporabljenV;
            }
            set
            {
                uporabljenV = value;
            }
        }
        public TormedexBindingList<Cona> UporabljenVConah
        {
            get
            {
                return uporabljenVConah;
            }
            set
            {
                uporabljenVConah = value;
            }
        }
        public TormedexBindingList<Projekt> UporabljenVProjektih
        {
            get
            {
                return uporabljenVProjektih;
            }
            set
            {
                uporabljenVProjektih = value;
            }
        }
        #endregion
        #region Constructors
        public EnergentProjekta(ProjektDataSet.EnergentiProjektaRow energentProjektaRow, Projekt projekt)
        {
            // LoadFromRow sets the flag again, so a new object always counts as modified and its
            // first SaveToRow writes the row.
            this.modified = true;
            this.energentProjektaRow = energentProjektaRow;
            this.projekt = projekt;
            this.uporabljenV = new TormedexBindingList<Element>();
            this.uporabljenVConah = new TormedexBindingList<Cona>();
            this.uporabljenVProjektih = new TormedexBindingList<Projekt>();
            //load variables from row
            this.LoadFromRow();
        }
        #endregion
        #region Methods

        public void LoadFromRow()
        {
            InternalLoadFromRow();
            // Needed because InternalLoadFromRow assigns the fields directly and never goes
            // through the setters.
            this.modified = true;
        }
        public void SaveToRow()
        {
            // Skips the write when nothing changed. Afterwards the flag is cleared by assigning
            // the field, because the Modified setter cannot lower it.
            if (this.Modified)
            {
                InternalSaveToRow();
                this.modified = false;
            }
        }
        /// <summary>
        /// Copies the key from the row and the ID of the owning Projekt into the fields. It
        /// bypasses the setters, so Modified is unchanged.
        /// </summary>
        public void ReloadID()
        {
            this.energentProjektaID = this.EnergentProjektaRow.EnergentProjektaID;
            this.projektID = this.Projekt.ProjektID;
        }
        public void UpdateLinks()
        {
        }
        public override string ToString()
        {
            return Energent;
        }
        public void ExportToXML(XmlElement parentElement)
        {
            InternalExportToXML(parentElement);
        }
        public void ImportFromXML(XmlElement element, XMLImportHelper importHelper)
        {
            InternalImportFromXML(element, importHelper);
            this.Modified = true;
        }
        #endregion
        #region Modification methods
        protected bool modified;
        public bool Modified
        {
            get
            {
                return this.modified;
            }
            set
            {
                // Because of the OR, assigning false does nothing; true stays true until SaveToRow
                // resets the field.
                this.modified |= value;
            }
        }
        #endregion
        #region Zunanji kodomeilec methods
        /// <summary>
        /// The reciprocal of the stored KurilnaVrednostNaEnoto, with 0 mapping to 0 in both
        /// directions. For example, a stored 0.1 reads as 10, and setting 4 stores 0.25 through the
        /// KurilnaVrednostNaEnoto setter, which flags Modified.
        /// </summary>
        public double KurilnaVrednostKwhNaEnoto
        {
            get
            {
                if (KurilnaVrednostNaEnoto != 0.0) return 1.0 / KurilnaVrednostNaEnoto;
                else return 0.0;
            }
            set
            {
                if (value == 0.0)
                {
                    KurilnaVrednostNaEnoto = 0.0;
                }
                else
                {
                    KurilnaVrednostNaEnoto = 1.0 / value;
                }
            }
        }

        public double Qf
        {
            // For example, 200 units a year with a stored 0.05 gives 200 × 20 = 4000.
            get { return KolicinaEnergentaLetno * KurilnaVrednostKwhNaEnoto; }
        }
        public double Qp
        {
            // For example, Qf 4000 with FaktorPretvorbe 1.5 gives 6000.
            get { return Qf * FaktorPretvorbe; }
        }

        /// <summary>
        /// Appends sifra, naziv and vrednost to parentElement; doc must be the document that owns
        /// parentElement, or AppendChild throws. The sifra text is "energy_" followed by the suffix
        /// of the TipEnergentaZaEI row that Projekt's SifrantiDataSet finds for TipEnergentaZaEIID,
        /// and vrednost is Qf in XmlConvert format.
        /// </summary>
        public void ExportREIToXML(XmlElement parentElement, XmlDocument doc)
        {
            XmlElement e = doc.CreateElement("sifra");
            Telnolio.DataSets.SifrantiDataSet.TipEnergentaZaEIRow tip = Projekt.SifrantiDataSet.TipEnergentaZaEI.FindByTipEnergentaZaEIID(this.TipEnergentaZaEIID);
            e.AppendChild(doc.CreateTextNode("energy_" + tip.EIXMLSuffix));
            parentElement.AppendChild(e);
            e = doc.CreateElement("naziv");
            e.AppendChild(doc.CreateTextNode(this.Energent));
            parentElement.AppendChild(e);
            e = doc.CreateElement("vrednost");
            e.AppendChild(doc.CreateTextNode(XmlConvert.ToString(this.Qf)));
            parentElement.AppendChild(e);
        }
        /// <summary>
        /// Like Qf, Edel multiplies by the reciprocal of the stored value, for
        /// example 1000 × 10 = 10000.
        /// </summary>
        public double Edel
        {
            get { return KolicinaEnergentaLetno * KurilnaVrednostKwhNaEnoto; }
        }
        public double Kdel
        {
            get { return  FaktorPretvorbe; }
        }
        public double mco2
        {
            // Delivered minus exported emissions. With mco2exp fixed at 0, this equals
            // EmisijaCO2Letno.
            get { return mco2del - mco2exp; }
        }
        public double mco2del
        {
            get { return EmisijaCO2Letno; }
        }
        public double Qexp
        {
            // The exported terms Qexp, Eexp, Kexp and mco2exp always return 0.
            get { return 0.0; }
        }
        public double Eexp
        {
            get { return 0.0; }
        }
        public double Kexp
        {
            get { return 0.0; }
        }
        public double mco2exp
        {
            get { return 0.0; }
        }
        #endregion
    }
}
