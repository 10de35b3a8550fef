/*
 * Converts one project energy-source record between its typed ProjektDataSet row, the private
 * fields behind its change-tracking properties, and an XML element. InternalLoadFromRow copies row
 * columns into the fields, replacing database nulls with defaults, and InternalSaveToRow writes
 * the fields back. Both read and write the fields directly rather than through the property
 * setters. InternalExportToXML writes one child element per value in a fixed order, and
 * InternalImportFromXML finds those elements by name, giving missing or self-closing ones
 * defaults. The public wrappers in the other part of the class decide when each of these runs and
 * manage the Modified flag that the setters feed.
 */
using System.Data.OleDb;
using System.Xml;
using Telnolio.DataSets;
using ElveRen;

namespace Telnolio.ProjektObjects
{
    public partial class EnergentProjekta
    {
		#region Members
		/// <summary>
		/// Key of the row. InternalSaveToRow does not write it back, and XML import leaves it
		/// unchanged; import only records a mapping from the file's ID to this value.
		/// </summary>
		private int energentProjektaID;
		/// <summary>
		/// Becomes 1 when the row's ProjektID column is null. XML import does not read it, so an
		/// imported object keeps whatever value it already held.
		/// </summary>
		private int projektID;
		private string energent;
		private double kurilnaVrednostNaEnoto;
		private double emisijaCO2NaEnoto;
		private string enota;
        private double faktorPretvorbe;
        private double cenaNaEnoto;
        /// <summary>
        /// Backing field of the fHsHi property; the row column and the XML element also use the
        /// name fHsHi.
        /// </summary>
        private double _fHsHi;
        private double kolicinaEnergentaLetno;
        private double emisijaCO2Letno;
        private double strosekLetno;
        /// <summary>
        /// Also supplies the default for obnovljivEnergent. When neither the row nor the XML gives
        /// an explicit flag, any value other than 1 makes the source count as renewable.
        /// </summary>
        private int tipBiomaseID;
        private bool obnovljivEnergent;
        /// <summary>
        /// Read from the row without a null check. XML import defaults it to 1 when the element is
        /// missing or self-closing, and tipEnergentaZaREIID is handled the same way.
        /// </summary>
        private int tipEnergentaZaEIID;
        private int tipEnergentaZaREIID;
		#endregion
		#region Properties
		public int EnergentProjektaID
		{
			get
			{
				return this.energentProjektaID;
			}
			set
			{
				// Modified only accumulates, because its setter ORs the value in. Assigning an
				// equal value therefore leaves an earlier change flagged rather than clearing it;
				// for example, setting 5 over 5 passes false, which changes nothing. Every setter
				// in this region follows this pattern.
				this.Modified = (this.energentProjektaID != value);
				this.energentProjektaID = value;
			}
		}
		public int ProjektID
		{
			get
			{
				return this.projektID;
			}
			set
			{
				this.Modified = (this.projektID != value);
				this.projektID = value;
			}
		}
		public string Energent
		{
			get
			{
				return this.energent;
			}
			set
			{
				// For strings, != compares contents, so assigning an equal string held in a
				// different instance does not mark a change.
				this.Modified = (this.energent != value);
				this.energent = value;
			}
		}
		public double KurilnaVrednostNaEnoto
		{
			get
			{
				return this.kurilnaVrednostNaEnoto;
			}
			set
			{
				// For doubles, != treats NaN as unequal to itself, so assigning NaN over NaN still
				// flags a change.
				this.Modified = (this.kurilnaVrednostNaEnoto != value);
				this.kurilnaVrednostNaEnoto = value;
			}
		}
		public double EmisijaCO2NaEnoto
		{
			get
			{
				return this.emisijaCO2NaEnoto;
			}
			set
			{
				this.Modified = (this.emisijaCO2NaEnoto != value);
				this.emisijaCO2NaEnoto = value;
			}
		}
		public string Enota
		{
			get
			{
				return this.enota;
			}
			set
			{
				this.Modified = (this.enota != value);
				this.enota = value;
			}
		}
        public double FaktorPretvorbe
        {
            get
            {
                return this.faktorPretvorbe;
            }
            set
            {
                this.Modified = (this.faktorPretvorbe != value);
                this.faktorPretvorbe = value;
            }
        }
        public double CenaNaEnoto
        {
            get
            {
                return this.cenaNaEnoto;
            }
            set
            {
                this.Modified = (this.cenaNaEnoto != value);
                this.cenaNaEnoto = value;
            }
        }
        public double fHsHi
        {
            get
            {
                return this._fHsHi;
            }
            set
            {
                this.Modified = (this._fHsHi != value);
                this._fHsHi = value;
            }
        }
        public double KolicinaEnergentaLetno
        {
            get
            {
                return this.kolicinaEnergentaLetno;
            }
            set
            {
                this.Modified = (this.kolicinaEnergentaLetno != value);
                this.kolicinaEnergentaLetno = value;
            }
        }
        public double EmisijaCO2Letno
        {
            get
            {
                return this.emisijaCO2Letno;
            }
            set
            {
                this.Modified = (this.emisijaCO2Letno != value);
                this.emisijaCO2Letno = value;
            }
        }
        public double StrosekLetno
        {
            get
            {
                return this.strosekLetno;
            }
            set
            {
                this.Modified = (this.strosekLetno != value);
                this.strosekLetno = value;
            }
        }
        public int TipBiomaseID
        {
            get
            {
                return this.tipBiomaseID;
            }
            set
            {
                this.Modified = (this.tipBiomaseID != value);
                this.tipBiomaseID = value;
            }
        }
        public bool ObnovljivEnergent
        {
            get
            {
                return this.obnovljivEnergent;
            }
            set
            {
                this.Modified = (this.obnovljivEnergent != value);
                this.obnovljivEnergent = value;
            }
        }
        public int TipEnergentaZaEIID
        {
            get
            {
                return this.tipEnergentaZaEIID;
            }
            set
            {
                this.Modified = (this.tipEnergentaZaEIID != value);
                this.tipEnergentaZaEIID = value;
            }
        }
        public int TipEnergentaZaREIID
        {
            get
            {
                return this.tipEnergentaZaREIID;
            }
            set
            {
                this.Modified = (this.tipEnergentaZaREIID != value);
                this.tipEnergentaZaREIID = value;
            }
        }
		#endregion
		#region InternalLoadFromRow methods
		/// <summary>
		/// Requires energentProjektaRow to be set; the constructor assigns it before calling
		/// LoadFromRow. Nullable columns fall back to 0.0, an empty string, or 1 for ProjektID.
		/// EnergentProjektaID, TipBiomaseID and both TipEnergenta IDs are read without a null
		/// check.
		/// </summary>
		protected void InternalLoadFromRow()
		{
			this.energentProjektaID = this.energentProjektaRow.EnergentProjektaID;
			if (this.energentProjektaRow.IsProjektIDNull())
            {
                this.projektID = 1; //default value
            }
            else
            {
                this.projektID = this.energentProjektaRow.ProjektID;
            }
			// String columns fall back to string.Empty, so Energent and Enota are never null
			// straight after a load. ToString returns Energent.
			if (this.energentProjektaRow.IsEnergentNull())
			{
				this.energent = string.Empty;
			}
			else
			{
				this.energent = this.energentProjektaRow.Energent;
			}
            // Every double column follows this pattern: a database null becomes 0.0 and afterwards
            // cannot be told apart from a stored zero.
            if (this.energentProjektaRow.IsCenaNaEnotoNull())
            {
                this.cenaNaEnoto = 0.0;
            }
            else
            {
                this.cenaNaEnoto = this.energentProjektaRow.CenaNaEnoto;
            }
			if (this.energentProjektaRow.IsKurilnaVrednostNaEnotoNull())
			{
				this.kurilnaVrednostNaEnoto = 0.0;
			}
			else
			{
				this.kurilnaVrednostNaEnoto = this.energentProjektaRow.KurilnaVrednostNaEnoto;
			}
			if (this.energentProjektaRow.IsEmisijaCO2NaEnotoNull())
			{
				this.emisijaCO2NaEnoto = 0.0;
			}
			else
			{
				this.emisijaCO2NaEnoto = this.energentProjektaRow.EmisijaCO2NaEnoto;
			}
            if (this.energentProjektaRow.IsKolicinaEnergentaLetnoNull())
            {
                this.kolicinaEnergentaLetno = 0.0;
            }
            else
            {
                this.kolicinaEnergentaLetno = this.energentProjektaRow.KolicinaEnergentaLetno;
            }
			if (this.energentProjektaRow.IsEnotaNull())
			{
				this.enota = string.Empty;
			}
			else
			{
				this.enota = this.energentProjektaRow.Enota;
			}
            if (this.energentProjektaRow.IsEmisijaCO2LetnoNull())
            {
                this.emisijaCO2Letno = 0.0;
            }
            else
            {
                this.emisijaCO2Letno = this.energentProjektaRow.EmisijaCO2Letno;
            }
            if (this.energentProjektaRow.IsStrosekLetnoNull())
            {
                this.strosekLetno = 0.0;
            }
            else
            {
                this.strosekLetno = this.energentProjektaRow.StrosekLetno;
            }
            if (this.energentProjektaRow.IsFaktorPretvorbeNull())
            {
                this.faktorPretvorbe = 0.0;
            }
            else
            {
                this.faktorPretvorbe = this.energentProjektaRow.FaktorPretvorbe;
            }
            if (this.energentProjektaRow.IsfHsHiNull())
            {
                this._fHsHi = 0.0;
            }
            else
            {
                this._fHsHi = this.energentProjektaRow.fHsHi;
            }
            // TipBiomaseID has to be loaded before the ObnovljivEnergent check below, because its
            // null branch derives the flag from this value.
            this.tipBiomaseID = this.energentProjektaRow.TipBiomaseID;
            if (this.energentProjektaRow.IsObnovljivEnergentNull())
            {
                // When no flag is stored, TipBiomaseID 3 gives true and TipBiomaseID 1 gives
                // false.
                this.obnovljivEnergent = (this.tipBiomaseID != 1);
            }
            else
            {
                this.obnovljivEnergent = this.energentProjektaRow.ObnovljivEnergent;
            }
            this.tipEnergentaZaEIID = this.energentProjektaRow.TipEnergentaZaEIID;
            this.tipEnergentaZaREIID = this.energentProjektaRow.TipEnergentaZaREIID;
		}

		#endregion
		#region InternalSaveToRow methods
		/// <summary>
		/// Writes every field except energentProjektaID, so the row's key column is not changed
		/// here. Defaults chosen during loading (0.0, empty string, ProjektID 1) are written as
		/// real values, so a column that was null holds its default after a save.
		/// </summary>
		protected void InternalSaveToRow()
		{
			this.energentProjektaRow.ProjektID = this.projektID;
			this.energentProjektaRow.Energent = this.energent;
            this.energentProjektaRow.CenaNaEnoto = this.cenaNaEnoto;
			this.energentProjektaRow.KurilnaVrednostNaEnoto = this.kurilnaVrednostNaEnoto;
			this.energentProjektaRow.EmisijaCO2NaEnoto = this.emisijaCO2NaEnoto;
            this.energentProjektaRow.KolicinaEnergentaLetno = this.kolicinaEnergentaLetno;
            this.energentProjektaRow.Enota = this.enota;
            this.energentProjektaRow.EmisijaCO2Letno = this.emisijaCO2Letno;
            this.energentProjektaRow.StrosekLetno = this.strosekLetno;
            this.energentProjektaRow.FaktorPretvorbe = this.faktorPretvorbe;
            this.energentProjektaRow.fHsHi = this._fHsHi;
            this.energentProjektaRow.TipBiomaseID = this.tipBiomaseID;
            // Because the flag is written explicitly, the row no longer depends on the
            // TipBiomaseID fallback the next time it is loaded.
            this.energentProjektaRow.ObnovljivEnergent = this.obnovljivEnergent;
            this.energentProjektaRow.TipEnergentaZaEIID = this.tipEnergentaZaEIID;
            this.energentProjektaRow.TipEnergentaZaREIID = this.tipEnergentaZaREIID;
        }
		#endregion
		#region InternalExportToXML methods
		/// <summary>
		/// Builds the element in parentElement's document, adds one child per field in a fixed
		/// order, and appends the finished node to parentElement last. Numbers pass through
		/// XmlConvert, which formats them the same way in every culture, matching the XmlConvert
		/// parsing in InternalImportFromXML.
		/// </summary>
		protected void InternalExportToXML(XmlElement parentElement)
		{
			XmlElement energentProjektaNode = parentElement.OwnerDocument.CreateElement("EnergentProjekta");
			XmlElement element = null;
			element = energentProjektaNode.OwnerDocument.CreateElement("EnergentProjektaID");
			// An ID of -1 produces an empty element rather than "-1". On import, an empty
			// EnergentProjektaID skips the ID mapping.
			if (this.EnergentProjektaID != -1)
			{
				element.AppendChild(energentProjektaNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.EnergentProjektaID)));
			}
			energentProjektaNode.AppendChild(element);
			element = energentProjektaNode.OwnerDocument.CreateElement("ProjektID");
			if (this.ProjektID != -1)
			{
				element.AppendChild(energentProjektaNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ProjektID)));
			}
			energentProjektaNode.AppendChild(element);
			element = energentProjektaNode.OwnerDocument.CreateElement("Energent");
			// An empty Energent gives an element containing an empty text node, and import reads
			// it back as an empty string.
			element.AppendChild(energentProjektaNode.OwnerDocument.CreateTextNode(this.Energent));
			energentProjektaNode.AppendChild(element);
			element = energentProjektaNode.OwnerDocument.CreateElement("CenaNaEnoto");
			element.AppendChild(energentProjektaNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.CenaNaEnoto)));
			energentProjektaNode.AppendChild(element);
            element = energentProjektaNode.OwnerDocument.CreateElement("KurilnaVrednostNaEnoto");
            element.AppendChild(energentProjektaNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.KurilnaVrednostNaEnoto)));
            energentProjektaNode.AppendChild(element);
            element = energentProjektaNode.OwnerDocument.CreateElement("EmisijaCO2NaEnoto");
            element.AppendChild(energentProjektaNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.EmisijaCO2NaEnoto)));
            energentProjektaNode.AppendChild(element);
            element = energentProjektaNode.OwnerDocument.CreateElement("KolicinaEnergentaLetno");
            element.AppendChild(energentProjektaNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.KolicinaEnergentaLetno)));
            energentProjektaNode.AppendChild(element);
            element = energentProjektaNode.OwnerDocument.CreateElement("Enota");
            element.AppendChild(energentProjektaNode.OwnerDocument.CreateTextNode(this.Enota));
            energentProjektaNode.AppendChild(element);
            element = energentProjektaNode.OwnerDocument.CreateElement("EmisijaCO2Letno");
            element.AppendChild(energentProjektaNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.EmisijaCO2Letno)));
            energentProjektaNode.AppendChild(element);
            element = energentProjektaNode.OwnerDocument.CreateElement("StrosekLetno");
            element.AppendChild(energentProjektaNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.StrosekLetno)));
            energentProjektaNode.AppendChild(element);
            element = energentProjektaNode.OwnerDocument.CreateElement("FaktorPretvorbe");
            element.AppendChild(energentProjektaNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.FaktorPretvorbe)));
            energentProjektaNode.AppendChild(element);
            element = energentProjektaNode.OwnerDocument.CreateElement("fHsHi");
            element.AppendChild(energentProjektaNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.fHsHi)));
            energentProjektaNode.AppendChild(element);
            element = energentProjektaNode.OwnerDocument.CreateElement("TipBiomaseID");
            // The cast to double selects the double overload. An integer such as 3 is written as
            // "3", which XmlConvert.ToInt32 reads back on import.
            element.AppendChild(energentProjektaNode.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)this.TipBiomaseID)));
            energentProjektaNode.AppendChild(element);
            element = energentProjektaNode.OwnerDocument.CreateElement("ObnovljivEnergent");
            // XmlConvert writes "true" or "false", the forms that XmlConvert.ToBoolean accepts on
            // import.
            element.AppendChild(energentProjektaNode.OwnerDocument.CreateTextNode(XmlConvert.ToString((bool)this.ObnovljivEnergent)));
            energentProjektaNode.AppendChild(element);
            element = energentProjektaNode.OwnerDocument.CreateElement("TipEnergentaZaEIID");
            element.AppendChild(energentProjektaNode.OwnerDocument.CreateTextNode(XmlConvert.ToString((int)this.TipEnergentaZaEIID)));
            energentProjektaNode.AppendChild(element);
            element = energentProjektaNode.OwnerDocument.CreateElement("TipEnergentaZaREIID");
            element.AppendChild(energentProjektaNode.OwnerDocument.CreateTextNode(XmlConvert.ToString((int)this.TipEnergentaZaREIID)));
            energentProjektaNode.AppendChild(element);
            parentElement.AppendChild(energentProjektaNode);
		}
		#endregion
		#region InternalImportFromXML methods
		/// <summary>
		/// Each value is found by element name, so the order of children does not matter. Doubles
		/// and strings default to 0.0 or an empty string when their element is missing or
		/// self-closing, and the three type IDs default to 1. ProjektID and energentProjektaID are
		/// never overwritten. Fields are assigned directly, without the setters.
		/// </summary>
		protected void InternalImportFromXML(XmlElement element, XMLImportHelper importHelper)
		{
            // Setting this first makes the object count as changed even when every imported value
            // matches, so the next SaveToRow writes the row.
            this.Modified = true;

			XmlElement selectedElement = null;
			selectedElement = (XmlElement)element.SelectSingleNode("EnergentProjektaID");
			// Records the pair (ID from the file, this object's current energentProjektaID) in
			// importHelper; the field itself is not replaced.
			if (!string.IsNullOrEmpty(selectedElement.InnerText))
				importHelper.AddEnergentProjektaIDMapping(XmlConvert.ToInt32(selectedElement.InnerText), this.energentProjektaID);
			// From here on, each lookup checks for a missing element before reading it.
			selectedElement = (XmlElement)element.SelectSingleNode("Energent");
			if (selectedElement != null)
			{
				// IsEmpty is true for a self-closing element such as <Energent/>, which is treated
				// the same as a missing one.
				if (selectedElement.IsEmpty)
				{
					this.energent = string.Empty;
				}
				else
				{
					this.energent = selectedElement.InnerText;
				}
			}
			else
			{
				this.energent = string.Empty;
			}
			// Comes after Energent is assigned so that the log line names the source being
			// imported.
			importHelper.AddLogMessage(string.Format("Uvažanje energenta projekta: {0}", this.Energent));
            selectedElement = (XmlElement)element.SelectSingleNode("CenaNaEnoto");
            if (selectedElement != null)
            {
                if (selectedElement.IsEmpty)
                {
                    this.cenaNaEnoto = 0.0;
                }
                else
                {
                    this.cenaNaEnoto = XmlConvert.ToDouble(selectedElement.InnerText);
                }
            }
            else
            {
                this.cenaNaEnoto = 0.0;
            }
			selectedElement = (XmlElement)element.SelectSingleNode("KurilnaVrednostNaEnoto");
			if (selectedElement != null)
			{
				if (selectedElement.IsEmpty)
				{
					this.kurilnaVrednostNaEnoto = 0.0;
				}
				else
				{
					this.kurilnaVrednostNaEnoto = XmlConvert.ToDouble(selectedElement.InnerText);
				}
			}
			else
			{
				this.kurilnaVrednostNaEnoto = 0.0;
			}
			selectedElement = (XmlElement)element.SelectSingleNode("EmisijaCO2NaEnoto");
			if (selectedElement != null)
			{
				if (selectedElement.IsEmpty)
				{
					this.emisijaCO2NaEnoto = 0.0;
				}
				else
				{
					this.emisijaCO2NaEnoto = XmlConvert.ToDouble(selectedElement.InnerText);
				}
			}
			else
			{
				this.emisijaCO2NaEnoto = 0.0;
			}
            selectedElement = (XmlElement)element.SelectSingleNode("KolicinaEnergentaLetno");
            if (selectedElement != null)
            {
                if (selectedElement.IsEmpty)
                {
                    this.kolicinaEnergentaLetno = 0.0;
                }
                else
                {
                    this.kolicinaEnergentaLetno = XmlConvert.ToDouble(selectedElement.InnerText);
                }
            }
            else
            {
                this.kolicinaEnergentaLetno = 0.0;
            }
			selectedElement = (XmlElement)element.SelectSingleNode("Enota");
			if (selectedElement != null)
			{
				if (selectedElement.IsEmpty)
				{
					this.enota = string.Empty;
				}
				else
				{
					this.enota = selectedElement.InnerText;
				}
			}
			else
			{
				this.enota = string.Empty;
			}
            selectedElement = (XmlElement)element.SelectSingleNode("EmisijaCO2Letno");
            if (selectedElement != null)
            {
                if (selectedElement.IsEmpty)
                {
                    this.emisijaCO2Letno = 0.0;
                }
                else
                {
                    this.emisijaCO2Letno = XmlConvert.ToDouble(selectedElement.InnerText);
                }
            }
            else
            {
                this.emisijaCO2Letno = 0.0;
            }
            selectedElement = (XmlElement)element.SelectSingleNode("StrosekLetno");
            if (selectedElement != null)
            {
                if (selectedElement.IsEmpty)
                {
                    this.strosekLetno = 0.0;
                }
                else
                {
                    this.strosekLetno = XmlConvert.ToDouble(selectedElement.InnerText);
                }
            }
            else
            {
                this.strosekLetno = 0.0;
            }
            selectedElement = (XmlElement)element.SelectSingleNode("FaktorPretvorbe");
            if (selectedElement != null)
            {
                if (selectedElement.IsEmpty)
                {
                    this.faktorPretvorbe = 0.0;
                }
                else
                {
                    this.faktorPretvorbe = XmlConvert.ToDouble(selectedElement.InnerText);
                }
            }
            else
            {
                this.faktorPretvorbe = 0.0;
            }
            selectedElement = (XmlElement)element.SelectSingleNode("fHsHi");
            if (selectedElement != null)
            {
                if (selectedElement.IsEmpty)
                {
                    this._fHsHi = 0.0;
                }
                else
                {
                    this._fHsHi = XmlConvert.ToDouble(selectedElement.InnerText);
                }
            }
            else
            {
                this._fHsHi = 0.0;
            }
            selectedElement = (XmlElement)element.SelectSingleNode("TipBiomaseID");
            // The default is assigned before the lookup, so a missing or self-closing element
            // leaves 1.
            this.tipBiomaseID = 1;
            if (selectedElement != null)
            {
                if (!selectedElement.IsEmpty)
                {
                    this.tipBiomaseID = XmlConvert.ToInt32(selectedElement.InnerText);
                }
            }
            selectedElement = (XmlElement)element.SelectSingleNode("ObnovljivEnergent");
            // Runs after TipBiomaseID is set, so the derived default uses the imported value. For
            // example, TipBiomaseID 2 with no ObnovljivEnergent element gives true.
            this.obnovljivEnergent = (this.tipBiomaseID != 1);
            if (selectedElement != null)
            {
                if (!selectedElement.IsEmpty)
                {
                    this.obnovljivEnergent = XmlConvert.ToBoolean(selectedElement.InnerText);
                }
            }
            selectedElement = (XmlElement)element.SelectSingleNode("TipEnergentaZaEIID");
            // The two type IDs use the same pattern of assigning a default and then overriding it.
            this.tipEnergentaZaEIID = 1;
            if (selectedElement != null)
            {
                if (!selectedElement.IsEmpty)
                {
                    this.tipEnergentaZaEIID = XmlConvert.ToInt32(selectedElement.InnerText);
                }
            }
            selectedElement = (XmlElement)element.SelectSingleNode("TipEnergentaZaREIID");
            this.tipEnergentaZaREIID = 1;
            if (selectedElement != null)
            {
                if (!selectedElement.IsEmpty)
                {
                    this.tipEnergentaZaREIID = XmlConvert.ToInt32(selectedElement.InnerText);
                }
            }
        }
		#endregion
    }
}
