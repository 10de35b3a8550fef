// ProjektObjektiNapovednik
using System;
using System.Xml;
using System.Windows.Forms;

using Telnolio.DataSets;

// TableAdapters and row classes
using Telnolio.DataSets.ProjektDataSetTableAdapters;
using RazsvetljavaMetodaBRow = Telnolio.DataSets.ProjektDataSet.RazsvetljavaMetodaBRow;
using RazsvetljavaMetodaBMesecniRezultatiRow = Telnolio.DataSets.ProjektDataSet.RazsvetljavaMetodaBMesecniRezultatiRow;

using ElveRen;


namespace Telnolio.ProjektObjects.ConaObjects {
	public class RazsvetljavaMetodaB : ElementCone {
		
		/// <summary>
		/// The data row this object wraps. The constructor and LoadFromRow read from it, SaveToRow
		/// writes to it, and ReloadID takes ElementID from it.
		/// </summary>
		private RazsvetljavaMetodaBRow razsvetljavaMetodaBRow;
		
		/// <summary>
		/// Returns the reference to the corresponding data row.
		/// </summary>
		public RazsvetljavaMetodaBRow RazsvetljavaMetodaBRow {
			get { return razsvetljavaMetodaBRow; }
			set { razsvetljavaMetodaBRow = value; }
		}
		
		
		/// <summary>
		/// One wrapper per monthly result of this element. Izracunaj sums the Wlight of these
		/// entries, and PripraviMesecneRezultate rebuilds the list. The list is created in the
		/// constructor before LoadFromRow fills it, so it is never null after construction.
		/// </summary>
		private TormedexBindingList<RazsvetljavaMetodaBMesecniRezultat> mesecniRezultati;
		
		/// <summary>
		/// Wrapped objects for MesecniRezultat, based on the data adapter relation.
		/// </summary>
		public TormedexBindingList<RazsvetljavaMetodaBMesecniRezultat> MesecniRezultati {
			get { return mesecniRezultati; }
			set { mesecniRezultati = value; }
		}

		/// <summary>
		/// Create a wrapper object from a RazsvetljavaMetodaBRow.
		/// </summary>
		/// <param name="razsvetljavaMetodaBRow">The corresponding RazsvetljavaMetodaBRow</param>
		public RazsvetljavaMetodaB(RazsvetljavaMetodaBRow razsvetljavaMetodaBRow, Cona cona) : base(cona) {
			// A new wrapper starts as modified. LoadFromRow sets the flag again, and only
			// SaveToRow clears it.
			this.modified = true;
			this.razsvetljavaMetodaBRow = razsvetljavaMetodaBRow;
			this.mesecniRezultati = new TormedexBindingList<RazsvetljavaMetodaBMesecniRezultat>();
			LoadFromRow();
		}
	
		/// <summary>
		/// Reload the RazsvetljavaMetodaB from the data row.
		/// </summary>
		public override void LoadFromRow() {
			// The base call fills the scalar fields (through InternalLoadFromRow) before the child
			// results are rebuilt from the related rows.
			base.LoadFromRow();
			this.modified = true;
			
			// Results are cleared before loading, so calling this more than once on the same
			// instance does not add duplicate monthly entries.
			this.MesecniRezultati.Clear();
			// Child rows come from the data set relation of this row. Each wrapper gets this
			// object as its parent, and its own constructor loads it from its row.
			foreach (RazsvetljavaMetodaBMesecniRezultatiRow razsvetljavaMetodaBMesecniRezultatiRow in this.RazsvetljavaMetodaBRow.GetRazsvetljavaMetodaBMesecniRezultatiRows())
				this.MesecniRezultati.Add(new RazsvetljavaMetodaBMesecniRezultat(razsvetljavaMetodaBMesecniRezultatiRow, this));
		}

		/// <summary>
		/// Save the RazsvetljavaMetodaB to the data row.
		/// </summary>
		public override void SaveToRow() {
			// The element's own fields go to its row first. Then each monthly result writes itself
			// to its own row.
			base.SaveToRow();
			this.modified = false;
			
			foreach (RazsvetljavaMetodaBMesecniRezultat razsvetljavaMetodaBMesecniRezultat in this.MesecniRezultati)
				razsvetljavaMetodaBMesecniRezultat.SaveToRow();
		}

		/// <summary>
		/// Export RazsvetljavaMetodaB to XML.
		/// </summary>
		public override void ExportToXML(XmlElement parentElement) {
			base.ExportToXML(parentElement);
			
			// The base export is expected to append this element's node as the last child of
			// parentElement; InternalExportToXML appends its root element at the very end. The
			// monthly results are nested inside that node, not beside it.
			XmlNode lastChild = parentElement.LastChild;
			XmlElement mesecniRezultatiParent = parentElement.OwnerDocument.CreateElement("MesecniRezultati");
			lastChild.AppendChild(mesecniRezultatiParent);

			foreach (RazsvetljavaMetodaBMesecniRezultat razsvetljavaMetodaBMesecniRezultat in MesecniRezultati)
				razsvetljavaMetodaBMesecniRezultat.ExportToXML(mesecniRezultatiParent);
		}
		
		/// <summary>
		/// Pripravi mesecne rezultate za nov izračun
		/// </summary>
		public void PripraviMesecneRezultate() {
			
			// Rows are marked deleted first. The Update that follows sends these deletions to the
			// database before any new rows exist, so the old and new monthly rows are never stored
			// together.
			foreach (RazsvetljavaMetodaBMesecniRezultat mr in MesecniRezultati) {
				mr.RazsvetljavaMetodaBMesecniRezultatRow.Delete();
			}
			
			DataAccess.Projekt.RazsvetljavaMetodaBMesecniRezultatiTableAdapter.Update(ProjektDataSet.RazsvetljavaMetodaBMesecniRezultati);
			
			// The wrappers still point to the deleted rows, so they are dropped before the new
			// ones are built.
			MesecniRezultati.Clear();
			
			// One monthly row is created for each entry in the project's MesecniRezultatiInfo. The
			// row takes this element's IDs and the month's day counts and heating start and end
			// from the info object. Its Wlight is left unset until Izracunaj runs.
			foreach (MesecniRezultatInfo mri in Projekt.MesecniRezultatiInfo) {
				// dodaj mesecni rezultati v dataset
				RazsvetljavaMetodaBMesecniRezultatiRow row= ProjektDataSet.RazsvetljavaMetodaBMesecniRezultati.NewRazsvetljavaMetodaBMesecniRezultatiRow();
				row.ProjektID = ProjektID;
				row.ConaID = ConaID;
				row.ElementID = ElementID;
			
				row.RezultatID = mri.RezultatID;
				row.MesecID = mri.MesecID;
				
				row.Dni = mri.Dni;
				row.DniOgrevanja = mri.DniOgrevanja;
				row.ZacetekOgrevanjaVMesecu = mri.ZacetekOgrevanja;
				row.KonecOgrevanjaVMesecu = mri.KonecOgrevanja;
				
				ProjektDataSet.RazsvetljavaMetodaBMesecniRezultati.AddRazsvetljavaMetodaBMesecniRezultatiRow(row);
				
				this.MesecniRezultati.Add(new RazsvetljavaMetodaBMesecniRezultat(row, this));
			}
			
			// This second Update inserts the newly added rows into the database.
			DataAccess.Projekt.RazsvetljavaMetodaBMesecniRezultatiTableAdapter.Update(ProjektDataSet.RazsvetljavaMetodaBMesecniRezultati);
		}
	
		/// <summary>
		/// Reload the database ID's if the corresponding row has changed.
		/// </summary>
		public override void ReloadID() {
			// currect rows
			this.elementID = this.RazsvetljavaMetodaBRow.ElementID;
			// ConaID and ProjektID come from the owning Cona and its Projekt, not from the row.
			// Only ElementID is read from the row.
			this.conaID = this.Cona.ConaID;
			this.projektID = this.Cona.Projekt.ProjektID;
			
			
			// The children are reloaded after this object's IDs are set, because each child's
			// ReloadID reads ElementID from this object and the other IDs from its Cona and
			// Projekt.
			foreach (RazsvetljavaMetodaBMesecniRezultat razsvetljavaMetodaBMesecniRezultat in this.MesecniRezultati)
				razsvetljavaMetodaBMesecniRezultat.ReloadID();
		}
		
		/// <summary>
		/// Sprememba proizvoda, spremeni tudi skupen opis
		/// </summary>
		public override string SkupenOpis {
			get {
				// The getter builds the text from SifraElementa and OpisElementa each time, for
				// example "A1 - Hall". The setter passes the value to the base class.
				return string.Format("{0} - {1}", SifraElementa, OpisElementa);
			}
			
			set {
				base.SkupenOpis = value;
			}
		}
		
		public override bool Izracunaj() {
			try {
				// Marks the project for recalculation and clears this element's earlier errors
				// before computing.
				Projekt.PreracunajProjekt = true;
				
				Projekt.BrisiNapakeElementaCone(this);
				
				// NapakaID is set to 100000 during the calculation and is set to 0 only after the
				// loop ends without an exception.
				NapakaID = 100000;
				
				Wlight = 0;
				
				foreach (RazsvetljavaMetodaBMesecniRezultat rm in MesecniRezultati) {
					// Each month's days are turned into weeks and scaled by days per week, hours,
					// count and power, then divided by 1000. For example, with Dni=31,
					// DniNaTeden=5, Ur=10, Stevilo=4 and Moc=60: 31/7 = 4.4286, times 5 = 22.14,
					// times 10 = 221.43, times 4 times 60 = 53142.9, divided by 1000 = 53.14. The
					// element total is the sum over all months.
					rm.Wlight = (rm.Dni / 7.0) * DniNaTeden * Ur * Stevilo * Moc / 1000;
					Wlight += rm.Wlight;
				}
				
				Wlight = Wlight;
				
				NapakaID = 0;
			} catch (Exception ex) {
				MessageBox.Show(string.Format("Napaka pri izračunu razsvetljave, podroben izračun, cona: {0}, element: {1}:\n{2}",
				                              Cona.SkupenOpis, SkupenOpis, ex), "Izračun",
				                MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			return true;
		}
		
		
		/// <summary>
		/// Every setter below sets Modified to whether the new value differs from the stored one.
		/// InternalLoadFromRow and InternalImportFromXML write the backing fields directly, so
		/// loading or importing does not pass through these setters.
		/// </summary>
		int elementID;
		public int ElementID {
			get { return elementID; }
			set {
				this.Modified = (this.elementID != value);
				this.elementID = value;
			}
		}
		int projektID;
		public int ProjektID {
			get { return projektID; }
			set {
				this.Modified = (this.projektID != value);
				this.projektID = value;
			}
		}
		int conaID;
		public int ConaID {
			get { return conaID; }
			set {
				this.Modified = (this.conaID != value);
				this.conaID = value;
			}
		}
		int elementTip;
		public int ElementTip {
			get { return elementTip; }
			set {
				this.Modified = (this.elementTip != value);
				this.elementTip = value;
			}
		}
		string sifraElementa;
		public string SifraElementa {
			get { return sifraElementa; }
			set {
				this.Modified = (this.sifraElementa != value);
				this.sifraElementa = value;
			}
		}
		string opisElementa;
		public string OpisElementa {
			get { return opisElementa; }
			set {
				this.Modified = (this.opisElementa != value);
				this.opisElementa = value;
			}
		}
		double ur;
		public double Ur {
			get { return ur; }
			set {
				this.Modified = (this.ur != value);
				this.ur = value;
			}
		}
		double dniNaTeden;
		public double DniNaTeden {
			get { return dniNaTeden; }
			set {
				this.Modified = (this.dniNaTeden != value);
				this.dniNaTeden = value;
			}
		}
		double moc;
		public double Moc {
			get { return moc; }
			set {
				this.Modified = (this.moc != value);
				this.moc = value;
			}
		}
		int stevilo;
		public int Stevilo {
			get { return stevilo; }
			set {
				this.Modified = (this.stevilo != value);
				this.stevilo = value;
			}
		}
		double wlight;
		public double Wlight {
			get { return wlight; }
			set {
				this.Modified = (this.wlight != value);
				this.wlight = value;
			}
		}



		
		/// <summary>
		/// If a nullable column is null, the ID fields default to 1, NapakaID to 1, numbers to 0
		/// and strings to empty. ElementID is read without a null check.
		/// </summary>
		protected override void InternalLoadFromRow() {
			this.elementID = this.razsvetljavaMetodaBRow.ElementID;
			if(this.razsvetljavaMetodaBRow.IsProjektIDNull()) this.projektID = 1; else this.projektID = this.razsvetljavaMetodaBRow.ProjektID;
			if(this.razsvetljavaMetodaBRow.IsConaIDNull()) this.conaID = 1; else this.conaID = this.razsvetljavaMetodaBRow.ConaID;
			if(this.razsvetljavaMetodaBRow.IsElementTipNull()) this.elementTip = 0; else this.elementTip = this.razsvetljavaMetodaBRow.ElementTip;
			if(this.razsvetljavaMetodaBRow.IsSifraElementaNull()) this.sifraElementa = string.Empty; else this.sifraElementa = this.razsvetljavaMetodaBRow.SifraElementa;
			if(this.razsvetljavaMetodaBRow.IsOpisElementaNull()) this.opisElementa = string.Empty; else this.opisElementa = this.razsvetljavaMetodaBRow.OpisElementa;
			if(this.razsvetljavaMetodaBRow.IsUrNull()) this.ur = 0.0; else this.ur = this.razsvetljavaMetodaBRow.Ur;
			if(this.razsvetljavaMetodaBRow.IsDniNaTedenNull()) this.dniNaTeden = 0.0; else this.dniNaTeden = this.razsvetljavaMetodaBRow.DniNaTeden;
			if(this.razsvetljavaMetodaBRow.IsNapakaIDNull()) this.napakaID = 1; else this.napakaID = this.razsvetljavaMetodaBRow.NapakaID;
			if(this.razsvetljavaMetodaBRow.IsMocNull()) this.moc = 0.0; else this.moc = this.razsvetljavaMetodaBRow.Moc;
			if(this.razsvetljavaMetodaBRow.IsSteviloNull()) this.stevilo = 0; else this.stevilo = this.razsvetljavaMetodaBRow.Stevilo;
			if(this.razsvetljavaMetodaBRow.IsWlightNull()) this.wlight = 0.0; else this.wlight = this.razsvetljavaMetodaBRow.Wlight;
			if(this.razsvetljavaMetodaBRow.IsSkupenOpisNull()) this.skupenOpis = string.Empty; else this.skupenOpis = this.razsvetljavaMetodaBRow.SkupenOpis;
		}
		
		/// <summary>
		/// ElementID and SkupenOpis are not written back to the row here. Every other field loaded
		/// above is copied over.
		/// </summary>
		protected override void InternalSaveToRow() {
			this.razsvetljavaMetodaBRow.ProjektID = this.projektID;
			this.razsvetljavaMetodaBRow.ConaID = this.conaID;
			this.razsvetljavaMetodaBRow.ElementTip = this.elementTip;
			this.razsvetljavaMetodaBRow.SifraElementa = this.sifraElementa;
			this.razsvetljavaMetodaBRow.OpisElementa = this.opisElementa;
			this.razsvetljavaMetodaBRow.Ur = this.ur;
			this.razsvetljavaMetodaBRow.DniNaTeden = this.dniNaTeden;
			this.razsvetljavaMetodaBRow.NapakaID = this.napakaID;
			this.razsvetljavaMetodaBRow.Moc = this.moc;
			this.razsvetljavaMetodaBRow.Stevilo = this.stevilo;
			this.razsvetljavaMetodaBRow.Wlight = this.wlight;
		}
		
		/// <summary>
		/// ID fields equal to -1 are written as empty elements. Every other value is always
		/// written, with XmlConvert handling the formatting.
		/// </summary>
		protected override void InternalExportToXML(XmlElement parentElement) {

			XmlElement rootElement = parentElement.OwnerDocument.CreateElement("RazsvetljavaMetodaB");

			XmlElement e = null;
			e = rootElement.OwnerDocument.CreateElement("ElementID");
			if(this.ElementID != -1) e.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ElementID)));
			rootElement.AppendChild(e);

			e = rootElement.OwnerDocument.CreateElement("ProjektID");
			if(this.ProjektID != -1) e.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ProjektID)));
			rootElement.AppendChild(e);

			e = rootElement.OwnerDocument.CreateElement("ConaID");
			if(this.ConaID != -1) e.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ConaID)));
			rootElement.AppendChild(e);

			e = rootElement.OwnerDocument.CreateElement("ElementTip");
			e.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ElementTip)));
			rootElement.AppendChild(e);

			e = rootElement.OwnerDocument.CreateElement("SifraElementa");
			e.AppendChild(rootElement.OwnerDocument.CreateTextNode(this.SifraElementa));
			rootElement.AppendChild(e);

			e = rootElement.OwnerDocument.CreateElement("OpisElementa");
			e.AppendChild(rootElement.OwnerDocument.CreateTextNode(this.OpisElementa));
			rootElement.AppendChild(e);

			e = rootElement.OwnerDocument.CreateElement("Ur");
			e.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Ur)));
			rootElement.AppendChild(e);

			e = rootElement.OwnerDocument.CreateElement("DniNaTeden");
			e.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.DniNaTeden)));
			rootElement.AppendChild(e);

			e = rootElement.OwnerDocument.CreateElement("NapakaID");
			if(this.NapakaID != -1) e.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.NapakaID)));
			rootElement.AppendChild(e);

			e = rootElement.OwnerDocument.CreateElement("Moc");
			e.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Moc)));
			rootElement.AppendChild(e);

			e = rootElement.OwnerDocument.CreateElement("Stevilo");
			e.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Stevilo)));
			rootElement.AppendChild(e);

			e = rootElement.OwnerDocument.CreateElement("Wlight");
			e.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Wlight)));
			rootElement.AppendChild(e);

			parentElement.AppendChild(rootElement);
		}
		
		
		/// <summary>
		/// Values missing from the XML, or present as empty elements, get the same defaults as a
		/// null column in InternalLoadFromRow. ProjektID, ConaID and ElementTip are not read, so
		/// they keep their current values.
		/// </summary>
		protected override void InternalImportFromXML(XmlElement element, XMLImportHelper importHelper) {

			XmlElement e = null;
			e = (XmlElement)element.SelectSingleNode("ElementID");
			// The ElementID from the XML is not assigned. It is recorded in importHelper as a
			// mapping from the old ID to this object's ElementID. An empty element, which an ID of
			// -1 produces on export, adds no mapping.
			if(!string.IsNullOrEmpty(e.InnerText)) importHelper.AddElementIDMapping(XmlConvert.ToInt32(e.InnerText), this.ElementID);

			e = (XmlElement)element.SelectSingleNode("SifraElementa");
			if (e != null) { if(e.IsEmpty) this.sifraElementa = string.Empty; else this.sifraElementa = e.InnerText; } else this.sifraElementa = string.Empty;

			e = (XmlElement)element.SelectSingleNode("OpisElementa");
			if (e != null) { if(e.IsEmpty) this.opisElementa = string.Empty; else this.opisElementa = e.InnerText; } else this.opisElementa = string.Empty;

			// This log line comes after SifraElementa and OpisElementa are read, because the
			// SkupenOpis getter builds its text from those two fields.
			importHelper.AddLogMessage(string.Format("Uvažanje razsvetljave, podroben izračun: {0}", this.SkupenOpis));
			e = (XmlElement)element.SelectSingleNode("Ur");
			if (e != null) { if(e.IsEmpty) this.ur = 0.0; else this.ur = XmlConvert.ToDouble(e.InnerText); } else this.ur = 0.0;

			e = (XmlElement)element.SelectSingleNode("DniNaTeden");
			if (e != null) { if(e.IsEmpty) this.dniNaTeden = 0.0; else this.dniNaTeden = XmlConvert.ToDouble(e.InnerText); } else this.dniNaTeden = 0.0;

			e = (XmlElement)element.SelectSingleNode("NapakaID");
			if (e != null) { if(e.IsEmpty) this.napakaID = 1; else this.napakaID = XmlConvert.ToInt32(e.InnerText); } else this.napakaID = 1;

			e = (XmlElement)element.SelectSingleNode("Moc");
			if (e != null) { if(e.IsEmpty) this.moc = 0.0; else this.moc = XmlConvert.ToDouble(e.InnerText); } else this.moc = 0.0;

			e = (XmlElement)element.SelectSingleNode("Stevilo");
			if (e != null) { if(e.IsEmpty) this.stevilo = 0; else this.stevilo = XmlConvert.ToInt32(e.InnerText); } else this.stevilo = 0;

			e = (XmlElement)element.SelectSingleNode("Wlight");
			if (e != null) { if(e.IsEmpty) this.wlight = 0.0; else this.wlight = XmlConvert.ToDouble(e.InnerText); } else this.wlight = 0.0;

			e = (XmlElement)element.SelectSingleNode("SkupenOpis");
			if (e != null) { if(e.IsEmpty) this.skupenOpis = string.Empty; else this.skupenOpis = e.InnerText; } else this.skupenOpis = string.Empty;

		}
		
    }
}
