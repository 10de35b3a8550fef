/*
 * Holds one solar collector element of a project and mirrors a ProjektDataSet.SSEULRS422002Row in
 * private fields. The constructor copies the row into the fields through LoadFromRow.
 * InternalSaveToRow writes the fields back to the row, and the XML pair exports the same values as
 * child elements and reads part of them back. Edits made through the public properties set
 * Modified. Editing the area also copies it to the first solar heating system and the first other
 * collector of the owning Projekt, while loads from the row or from XML skip that step.
 */
using System;
using System.Windows.Forms;
using Telnolio.DataSets;
using System.Xml;

namespace Telnolio.ProjektObjects {
	/// <summary>
	/// Solar energy collector element of a project for the calculation by UL RS 42/2002. Its area
	/// ASSE is kept equal to the solar heating system's and the other collector's area.
	/// </summary>
	public class SSEULRS422002 : ElementProjekta {
		// OSTALE INTERNE SPREMENLJIVKE
		private ProjektDataSet.SSEULRS422002Row sseulrs422002Row = null;
		

		// global and default values
		private double aSSE = 0;
		/// <summary>
		/// Starts at -1, which export writes as an empty ElementID element; import then skips the
		/// ID mapping for it.
		/// </summary>
		private int elementID = -1;
		/// <summary>
		/// Defaults to 1, the same value used when the row's ProjektID is null.
		/// </summary>
		private int projektID = 1;
		/// <summary>
		/// ElementTip has no public property; it is set only from the row, and only the row save
		/// and the XML export use it.
		/// </summary>
		private int elementTip = 0;
		/// <summary>
		/// Defaults to 1, as do a null row value and a missing or empty XML element.
		/// </summary>
		private int tipSSEULRS422002ID = 1;
		/// <summary>
		/// Never null: null row values and missing XML elements both become an empty string, so
		/// SkupenOpis can join code and description without checks.
		/// </summary>
		private string sifraElementa = String.Empty;
		private string opisElementa = String.Empty;


    #region public properties
		#region exposed datarow
		/// <summary>
		/// Replacing the row here does not reload the fields; they keep the values read at
		/// construction.
		/// </summary>
		public Telnolio.DataSets.ProjektDataSet.SSEULRS422002Row SSEULRS422002Row
		{
			set { sseulrs422002Row = value; }
			get { return this.sseulrs422002Row; }
		}
		#endregion
	
		#region Class initializers and DataRow stuff
		/// <summary>
		/// The row is stored before LoadFromRow is called, so that loading reads from this row.
		/// </summary>
		public SSEULRS422002(ProjektDataSet.SSEULRS422002Row sseulrs422002Row, Projekt projekt) : base(projekt) {
			this.sseulrs422002Row = sseulrs422002Row;
			this.LoadFromRow();
		}
		#endregion
	
		#region exposed extended properties
		/// <summary>
		/// Copies the row's ElementID and the project's ProjektID straight into the fields,
		/// bypassing the setters, so Modified is left as it was.
		/// </summary>
		public override void ReloadID() {
			elementID = SSEULRS422002Row.ElementID;
			projektID = this.Projekt.ProjektID;
		}

		/// <summary>
		/// Nothing to compute for a collector; always reports success.
		/// </summary>
		public override bool Izracunaj() {
			return true;
		}

		/// <summary>
		/// Built from code and description, e.g. "SSE1" and "Roof" give "SSE1 - Roof".
		/// </summary>
		public override string SkupenOpis { 
			get {
				return this.SifraElementa + " - " + this.OpisElementa;
			} set {
				// The value goes to the base class, but the getter above never reads it, so the
				// text shown is always rebuilt from code and description.
				base.SkupenOpis = value;
			}
		}
		#endregion
	
		#region public properties
	
	/// <summary>
	/// Setting the area also copies it into the first entry of the solar system and of the other
	/// collector when they are selected and differ. Loading from a row or XML writes the field
	/// directly and skips this propagation.
	/// </summary>
	public double ASSE { get { return aSSE; } set { this.Modified = (aSSE != value); aSSE = value; if (Projekt.SolarniToplotniSistemIzbran && (Projekt.SolarniToplotniSistem[0].A != ASSE)) Projekt.SolarniToplotniSistem[0].A = ASSE; if (Projekt.SprejemnikSoncneEnergijeIzbran && (Projekt.SprejemnikiSoncneEnergije[0].ASSE != ASSE)) Projekt.SprejemnikiSoncneEnergije[0].ASSE = ASSE; } }
	/// <summary>
	/// Each setter sets Modified to whether the new value differs from the old one; setting the
	/// same value leaves Modified false.
	/// </summary>
	public int ElementID { get { return elementID; } set { this.Modified = (elementID != value); elementID = value; } }
	public int TipSSEULRS422002ID { get { return tipSSEULRS422002ID; } set { this.Modified = (tipSSEULRS422002ID != value); tipSSEULRS422002ID = value; } }
	public string SifraElementa { get { return sifraElementa; } set { this.Modified = (sifraElementa != value); sifraElementa = value; } }
	public string OpisElementa { get { return opisElementa; } set { this.Modified = (opisElementa != value); opisElementa = value; } }
		#endregion
	
		#region helper functions
		/// <summary>
		/// Nullable columns fall back to the same defaults the field initialisers use. ElementID is
		/// the exception and is read without a null check.
		/// </summary>
		protected override void InternalLoadFromRow(){
			this.elementID = sseulrs422002Row.ElementID;
			if (sseulrs422002Row.IsProjektIDNull()) this.projektID = 1; else this.projektID = sseulrs422002Row.ProjektID;
			if (sseulrs422002Row.IsElementTipNull()) this.elementTip = 0; else this.elementTip = sseulrs422002Row.ElementTip;
			if (sseulrs422002Row.IsTipSSEULRS422002IDNull()) this.tipSSEULRS422002ID = 1; else this.tipSSEULRS422002ID = sseulrs422002Row.TipSSEULRS422002ID;
			if (sseulrs422002Row.IsASSENull()) this.aSSE = 0; else this.aSSE = sseulrs422002Row.ASSE;
			if (sseulrs422002Row.IsNapakaIDNull()) this.napakaID = 1; else this.napakaID = sseulrs422002Row.NapakaID;
			if (sseulrs422002Row.IsSifraElementaNull()) this.sifraElementa = String.Empty; else this.sifraElementa = sseulrs422002Row.SifraElementa;
			if (sseulrs422002Row.IsOpisElementaNull()) this.opisElementa = String.Empty; else this.opisElementa = sseulrs422002Row.OpisElementa;
		} // InternalLoadFromRow()

		/// <summary>
		/// ElementID is not written back; the row keeps its own value, which ReloadID reads into
		/// the field.
		/// </summary>
		protected override void InternalSaveToRow(){
			sseulrs422002Row.ProjektID = this.projektID;
			sseulrs422002Row.ElementTip = this.elementTip;
			sseulrs422002Row.TipSSEULRS422002ID = this.tipSSEULRS422002ID;
			sseulrs422002Row.ASSE = this.aSSE;
			sseulrs422002Row.SifraElementa = this.sifraElementa;
			sseulrs422002Row.OpisElementa = this.opisElementa;
			sseulrs422002Row.NapakaID = this.napakaID;
		} // InternalSaveToRow()

		/// <summary>
		/// Writes one SSEULRS422002 child under parentElement. ID fields equal to -1 become empty
		/// elements, which import treats as missing. Numbers go through XmlConvert, so the text
		/// does not depend on culture: an area of 12.5 is written as 12.5 in any locale.
		/// </summary>
		protected override void InternalExportToXML(XmlElement parentElement) {
			XmlElement currentElement = parentElement.OwnerDocument.CreateElement("SSEULRS422002");
			XmlElement tmpElement = null;
		
			#region ElementID
			tmpElement = currentElement.OwnerDocument.CreateElement("ElementID");
			if (this.ElementID != -1) {
				tmpElement.AppendChild(currentElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ElementID)));
			}
			// ElementID is always appended, even when empty, because import reads its InnerText
			// without a null check.
			currentElement.AppendChild(tmpElement);
			#endregion 
			#region ProjektID
			tmpElement = currentElement.OwnerDocument.CreateElement("ProjektID");
			if (this.projektID != -1) {
				tmpElement.AppendChild(currentElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.projektID)));
			}
			currentElement.AppendChild(tmpElement);
			#endregion 
			#region ElementTip
			tmpElement = currentElement.OwnerDocument.CreateElement("ElementTip");
			tmpElement.AppendChild(currentElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.elementTip)));
			currentElement.AppendChild(tmpElement);
			#endregion 
			#region TipSSEULRS422002ID
			tmpElement = currentElement.OwnerDocument.CreateElement("TipSSEULRS422002ID");
			if (this.TipSSEULRS422002ID != -1) {
				tmpElement.AppendChild(currentElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.TipSSEULRS422002ID)));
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
			// An empty code still gets a text node, so the element is written with an end tag and
			// reads back through InnerText as an empty string.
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
		/// Reads back code, description, type, area and error ID. ProjektID and ElementTip are not
		/// read, so they keep the values the object already holds. Setting modified marks the
		/// imported values as changed.
		/// </summary>
		protected override void InternalImportFromXML(XmlElement element, XMLImportHelper importHelper) {
			XmlElement tmpElement = null;
			modified = true;
			#region ElementID
			tmpElement = (XmlElement)element.SelectSingleNode("ElementID");
			// Maps the ID found in the file to this object's current ElementID, so references to
			// the old ID can be remapped.
			if (!String.IsNullOrEmpty(tmpElement.InnerText)) importHelper.AddElementIDMapping(XmlConvert.ToInt32(tmpElement.InnerText), ElementID);
			#endregion 
			#region SifraElementa
			tmpElement = (XmlElement)element.SelectSingleNode("SifraElementa");
			if (tmpElement != null) {
				// IsEmpty is true for a self-closing tag such as <SifraElementa />; any other
				// element gives its InnerText.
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
			// Comes after code and description are read, because SkupenOpis is built from them.
			importHelper.AddLogMessage(String.Format("Uvažanje sprejemnika sončne energije po UL RS 42/2002: {0}", this.SkupenOpis));
			#endregion 

			#region TipSSEULRS422002ID
			tmpElement = (XmlElement)element.SelectSingleNode("TipSSEULRS422002ID");
			if (tmpElement != null) {
				// XmlConvert.ToInt32 throws on text that is not an integer, which stops the
				// import.
				if (tmpElement.IsEmpty) this.tipSSEULRS422002ID = 1; else this.tipSSEULRS422002ID = XmlConvert.ToInt32(tmpElement.InnerText);
			} else {
				this.tipSSEULRS422002ID = 1;
			}
			#endregion 

			#region ASSE
			// Writes the field directly, so an imported area is not pushed into the other solar
			// elements the way the ASSE property does.
			tmpElement = (XmlElement)element.SelectSingleNode("ASSE");
			if (tmpElement != null) {
				if (tmpElement.IsEmpty) this.aSSE = 0; else this.aSSE = XmlConvert.ToDouble(tmpElement.InnerText);
			} else {
				this.aSSE = 0;
			}
			#endregion 

			#region NapakaID
			tmpElement = (XmlElement)element.SelectSingleNode("NapakaID");
			if (tmpElement != null) {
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
