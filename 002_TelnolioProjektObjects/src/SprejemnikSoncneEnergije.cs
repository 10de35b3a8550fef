/*
 * Represents one project element that carries an area value, a type ID, a code and a description.
 * It loads these from a typed DataSet row, saves them back to it, and moves them to and from XML
 * by overriding hooks declared in ElementProjekta. Setting the area also copies it into the first
 * entry of two other project collections whenever the project has those selected, which keeps them
 * in step. During import, the element's ID from the file is mapped to this object's current
 * ElementID through the import helper. Each import step also writes a log message that names the
 * element.
 */
using System;
using System.Windows.Forms;
using Telnolio.DataSets;
using System.Xml;

namespace Telnolio.ProjektObjects {
	/// <summary>
	/// Izracunaj does no work here and always returns true.
	/// </summary>
	public class SprejemnikSoncneEnergije : ElementProjekta {
		// OSTALE INTERNE SPREMENLJIVKE
		private ProjektDataSet.SoncniSprejemnikiRow soncniSprejemnikRow = null;
		

		// global and default values
		private double aSSE = 0;
		/// <summary>
		/// -1 marks an ID not yet assigned; export then writes an empty ElementID element.
		/// </summary>
		private int elementID = -1;
		private int projektID = 1;
		/// <summary>
		/// ElementTip is loaded from and saved to the row, but import never reads it, so an import
		/// leaves it unchanged.
		/// </summary>
		private int elementTip = 0;
		private int tipSSEPoenostavljenIzracunID = 1;
		private string sifraElementa = String.Empty;
		private string opisElementa = String.Empty;


    #region public properties
		#region exposed datarow
		/// <summary>
		/// Setting a new row does not reload the fields; the caller must load again before saving.
		/// </summary>
		public Telnolio.DataSets.ProjektDataSet.SoncniSprejemnikiRow SoncniSprejemnikRow
		{
			set { soncniSprejemnikRow = value; }
			get { return this.soncniSprejemnikRow; }
		}
		#endregion
	
		#region Class initializers and DataRow stuff
		/// <summary>
		/// The row must be stored before LoadFromRow runs, because the overridden
		/// InternalLoadFromRow reads from it.
		/// </summary>
		public SprejemnikSoncneEnergije(ProjektDataSet.SoncniSprejemnikiRow soncniSprejemnikRow, Projekt projekt) : base(projekt) {
			this.soncniSprejemnikRow = soncniSprejemnikRow;
			this.LoadFromRow();
		}
		#endregion
	
		#region exposed extended properties
		/// <summary>
		/// Copies the key from the backing row and the project ID from the owning project; it
		/// bypasses the setters, so the dirty flag is untouched.
		/// </summary>
		public override void ReloadID() {
			elementID = SoncniSprejemnikRow.ElementID;
			projektID = this.Projekt.ProjektID;
		}

		public override bool Izracunaj() {
			return true;
		}

		/// <summary>
		/// Built from the code and the description, for example "A" and "B" give "A - B"; the
		/// setter forwards to the base class, but this getter never reads the base value.
		/// </summary>
		public override string SkupenOpis { 
			get {
				return this.SifraElementa + " - " + this.OpisElementa;
			} set {
				base.SkupenOpis = value;
			}
		}
		#endregion
	
		#region public properties
	
	/// <summary>
	/// After storing the area, the setter copies it to the first system entry of each selected
	/// collection, and only when that entry's value differs. Load and import assign the field
	/// directly, so they do not trigger this copy.
	/// </summary>
	public double ASSE { get { return aSSE; } set { this.Modified = (aSSE != value); aSSE = value; if (Projekt.SolarniToplotniSistemIzbran && (Projekt.SolarniToplotniSistem[0].A != ASSE)) Projekt.SolarniToplotniSistem[0].A = ASSE; if (Projekt.SSEULRS422002Izbran && (Projekt.SSEULRS422002[0].ASSE != ASSE)) Projekt.SSEULRS422002[0].ASSE = ASSE; } }
	/// <summary>
	/// The current type ID must exist in the TipiSSEPoenostavljenIzracun lookup table.
	/// </summary>
	public string TipSSEPoenostavljenIzracunOpis { get { return SifrantiDataSet.TipiSSEPoenostavljenIzracun.FindByTipSSEPoenostavljenIzracunID(this.TipSSEPoenostavljenIzracunID).TipSSEPoenostavljenIzracun; } }
	public int ElementID { get { return elementID; } set { this.Modified = (elementID != value); elementID = value; } }
	public int ProjektID { get { return projektID; } set { this.Modified = (projektID != value); projektID = value; } }
	public int ElementTip { get { return elementTip; } set { this.Modified = (elementTip != value); elementTip = value; } }
	public int TipSSEPoenostavljenIzracunID { get { return tipSSEPoenostavljenIzracunID; } set { this.Modified = (tipSSEPoenostavljenIzracunID != value); tipSSEPoenostavljenIzracunID = value; } }
	public string SifraElementa { get { return sifraElementa; } set { this.Modified = (sifraElementa != value); sifraElementa = value; } }
	public string OpisElementa { get { return opisElementa; } set { this.Modified = (opisElementa != value); opisElementa = value; } }
		#endregion
	
		#region helper functions
		/// <summary>
		/// Null columns fall back to the field defaults. NapakaID, a field of the base class, falls
		/// back to 1.
		/// </summary>
		protected override void InternalLoadFromRow(){
			// The key is read without a null check.
			this.elementID = soncniSprejemnikRow.ElementID;
			if (soncniSprejemnikRow.IsProjektIDNull()) this.projektID = 1; else this.projektID = soncniSprejemnikRow.ProjektID;
			if (soncniSprejemnikRow.IsElementTipNull()) this.elementTip = 0; else this.elementTip = soncniSprejemnikRow.ElementTip;
			if (soncniSprejemnikRow.IsTipSSEPoenostavljenIzracunIDNull()) this.tipSSEPoenostavljenIzracunID = 1; else this.tipSSEPoenostavljenIzracunID = soncniSprejemnikRow.TipSSEPoenostavljenIzracunID;
			if (soncniSprejemnikRow.IsASSENull()) this.aSSE = 0; else this.aSSE = soncniSprejemnikRow.ASSE;
			if (soncniSprejemnikRow.IsNapakaIDNull()) this.napakaID = 1; else this.napakaID = soncniSprejemnikRow.NapakaID;
			if (soncniSprejemnikRow.IsSifraElementaNull()) this.sifraElementa = String.Empty; else this.sifraElementa = soncniSprejemnikRow.SifraElementa;
			if (soncniSprejemnikRow.IsOpisElementaNull()) this.opisElementa = String.Empty; else this.opisElementa = soncniSprejemnikRow.OpisElementa;
		} // InternalLoadFromRow()

		/// <summary>
		/// The key is left alone here; ReloadID copies it from the row into this object.
		/// </summary>
		protected override void InternalSaveToRow(){
			soncniSprejemnikRow.ProjektID = this.projektID;
			soncniSprejemnikRow.ElementTip = this.elementTip;
			soncniSprejemnikRow.TipSSEPoenostavljenIzracunID = this.tipSSEPoenostavljenIzracunID;
			soncniSprejemnikRow.ASSE = this.aSSE;
			soncniSprejemnikRow.SifraElementa = this.sifraElementa;
			soncniSprejemnikRow.OpisElementa = this.opisElementa;
			soncniSprejemnikRow.NapakaID = this.napakaID;
		} // InternalSaveToRow()

		/// <summary>
		/// Builds the element with its children, then appends it to the parent as the last step.
		/// </summary>
		protected override void InternalExportToXML(XmlElement parentElement) {
			XmlElement currentElement = parentElement.OwnerDocument.CreateElement("SprejemnikSoncneEnergije");
			XmlElement tmpElement = null;
		
			#region ElementID
			tmpElement = currentElement.OwnerDocument.CreateElement("ElementID");
			// An ID of -1 is written as an empty element; the same rule applies to the type ID and
			// NapakaID below.
			if (this.ElementID != -1) {
				tmpElement.AppendChild(currentElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ElementID)));
			}
			currentElement.AppendChild(tmpElement);
			#endregion 
			#region ProjektID
			tmpElement = currentElement.OwnerDocument.CreateElement("ProjektID");
			if (this.ProjektID != -1) {
				tmpElement.AppendChild(currentElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ProjektID)));
			}
			currentElement.AppendChild(tmpElement);
			#endregion 
			#region ElementTip
			tmpElement = currentElement.OwnerDocument.CreateElement("ElementTip");
			tmpElement.AppendChild(currentElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ElementTip)));
			currentElement.AppendChild(tmpElement);
			#endregion 
			#region TipSSEPoenostavljenIzracunID
			tmpElement = currentElement.OwnerDocument.CreateElement("TipSSEPoenostavljenIzracunID");
			if (this.TipSSEPoenostavljenIzracunID != -1) {
				tmpElement.AppendChild(currentElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.TipSSEPoenostavljenIzracunID)));
			}
			currentElement.AppendChild(tmpElement);
			#endregion 
			#region ASSE
			tmpElement = currentElement.OwnerDocument.CreateElement("ASSE");
			tmpElement.AppendChild(currentElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ASSE)));
			currentElement.AppendChild(tmpElement);
			#endregion 
			#region NapakaID
			tmpElement = currentElement.OwnerDocument.CreateElement("NapakaID");
			if (this.NapakaID != -1) {
				tmpElement.AppendChild(currentElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.NapakaID)));
			}
			currentElement.AppendChild(tmpElement);
			#endregion 
			#region SifraElementa
			tmpElement = currentElement.OwnerDocument.CreateElement("SifraElementa");
			// XmlDocument escapes the text when it writes the document, so any string can be
			// exported.
			tmpElement.AppendChild(currentElement.OwnerDocument.CreateTextNode((this.SifraElementa)));
			currentElement.AppendChild(tmpElement);
			#endregion 
			#region OpisElementa
			tmpElement = currentElement.OwnerDocument.CreateElement("OpisElementa");
			tmpElement.AppendChild(currentElement.OwnerDocument.CreateTextNode((this.OpisElementa)));
			currentElement.AppendChild(tmpElement);
			#endregion 

			
			parentElement.AppendChild(currentElement);
		} // InternalExportToXML()

		/// <summary>
		/// ElementTip and ProjektID are not read from the file. The code and description are read
		/// first because the log message below uses them.
		/// </summary>
		protected override void InternalImportFromXML(XmlElement element, XMLImportHelper importHelper) {
			XmlElement tmpElement = null;
			// Sets the base-class flag directly, so the object counts as modified even if no value
			// changes.
			modified = true;
			#region ElementID
			tmpElement = (XmlElement)element.SelectSingleNode("ElementID");
			// Maps the ID found in the file to this object's current ElementID, so references to
			// the old ID can be remapped. The element must exist and hold an integer or nothing; if it
			// is missing this line throws, and an empty one adds no mapping.
			if (!String.IsNullOrEmpty(tmpElement.InnerText)) importHelper.AddElementIDMapping(XmlConvert.ToInt32(tmpElement.InnerText), ElementID);
			#endregion 
			#region SifraElementa
			tmpElement = (XmlElement)element.SelectSingleNode("SifraElementa");
			if (tmpElement != null) {
				// A missing or self-closing element gives an empty string; any other element keeps
				// its inner text as it is.
				if (tmpElement.IsEmpty) this.sifraElementa = String.Empty; else this.sifraElementa = tmpElement.InnerText;
			} else {
				this.sifraElementa = String.Empty;
			}
			#endregion 
			#region OpisElementa
			tmpElement = (XmlElement)element.SelectSingleNode("OpisElementa");
			if (tmpElement != null) {
				if (tmpElement.IsEmpty) this.opisElementa = String.Empty; else this.opisElementa = tmpElement.InnerText;
			} else {
				this.opisElementa = String.Empty;
			}
			#endregion 
			#region Info
			// Runs after the code and description are set, so the log shows the imported values
			// rather than the old ones.
			importHelper.AddLogMessage(String.Format("Uvažanje sprejemnika sončne energije: {0}", this.SkupenOpis));
			#endregion 

			#region TipSSEPoenostavljenIzracunID
			tmpElement = (XmlElement)element.SelectSingleNode("TipSSEPoenostavljenIzracunID");
			if (tmpElement != null) {
				// Missing or empty falls back to 1; any other text must be a valid integer, or
				// XmlConvert throws.
				if (tmpElement.IsEmpty) this.tipSSEPoenostavljenIzracunID = 1; else this.tipSSEPoenostavljenIzracunID = XmlConvert.ToInt32(tmpElement.InnerText);
			} else {
				this.tipSSEPoenostavljenIzracunID = 1;
			}
			#endregion 

			#region ASSE
			tmpElement = (XmlElement)element.SelectSingleNode("ASSE");
			if (tmpElement != null) {
				// Assigns the field directly, so the linked systems in the project do not receive
				// the imported area.
				if (tmpElement.IsEmpty) this.aSSE = 0; else this.aSSE = XmlConvert.ToDouble(tmpElement.InnerText);
			} else {
				this.aSSE = 0;
			}
			#endregion 

			#region NapakaID
			tmpElement = (XmlElement)element.SelectSingleNode("NapakaID");
			if (tmpElement != null) {
				// Missing or empty falls back to 1, the same as loading a null NapakaID from the
				// row.
				if (tmpElement.IsEmpty) this.napakaID = 1; else this.napakaID = XmlConvert.ToInt32(tmpElement.InnerText);
			} else {
				this.napakaID = 1;
			}
			#endregion 

		} // InternalImportFromXML()
		#endregion
    #endregion
 }
}
