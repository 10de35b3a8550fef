// ProjektObjektiNapovednik
using System.Xml;
using System.Windows.Forms;

using Telnolio.DataSets;

// TableAdapters and row classes
using Telnolio.DataSets.ProjektDataSetTableAdapters;
using RazsvetljavaMetodaBMesecniRezultatiRow = Telnolio.DataSets.ProjektDataSet.RazsvetljavaMetodaBMesecniRezultatiRow;


namespace Telnolio.ProjektObjects.ConaObjects {
	/// <summary>
	/// Wraps one monthly result row of a RazsvetljavaMetodaB element. It keeps the row's values in
	/// fields, writes them back to the row, and exports them to XML. Its Wlight is filled by the
	/// parent's Izracunaj.
	/// </summary>
	public class RazsvetljavaMetodaBMesecniRezultat : MesecniRezultatElementa {

        /// <summary>
        /// The wrapped row. PripraviMesecneRezultate deletes it through this reference before new
        /// monthly rows are created.
        /// </summary>
        private RazsvetljavaMetodaBMesecniRezultatiRow razsvetljavaMetodaBMesecniRezultatRow;
		
		/// <summary>
		/// Returns the reference to the corresponding data row.
		/// </summary>
		public RazsvetljavaMetodaBMesecniRezultatiRow RazsvetljavaMetodaBMesecniRezultatRow {
			get { return razsvetljavaMetodaBMesecniRezultatRow; }
			set { razsvetljavaMetodaBMesecniRezultatRow = value; }
		}
		
		public RazsvetljavaMetodaB RazsvetljavaMetodaB {
			// The cast with "as" gives null when the element passed to the constructor is not a
			// RazsvetljavaMetodaB. ReloadID depends on it not being null.
			get { return Element as RazsvetljavaMetodaB; }
		}

		
		/// <summary>
		/// Create a wrapper object from a RazsvetljavaMetodaBMesecniRezultatiRow.
		/// </summary>
		/// <param name="razsvetljavaMetodaBMesecniRezultatRow">The corresponding RazsvetljavaMetodaBMesecniRezultatiRow</param>
		public RazsvetljavaMetodaBMesecniRezultat(RazsvetljavaMetodaBMesecniRezultatiRow razsvetljavaMetodaBMesecniRezultatRow, Element element) : base(element) {
			this.razsvetljavaMetodaBMesecniRezultatRow = razsvetljavaMetodaBMesecniRezultatRow;
			// The fields are loaded straight from the row, so a new wrapper reflects the row's
			// values at construction time.
			LoadFromRow();
		}
	
		/// <summary>
		/// Reload the database ID's if the corresponding row has changed.
		/// </summary>
		public override void ReloadID() {
			// currect rows
			
			this.elementID = RazsvetljavaMetodaB.ElementID;
			// The IDs are taken from the parent element and its Cona and Projekt. The parent's
			// ReloadID sets its own IDs before calling this for each child.
			this.conaID = RazsvetljavaMetodaB.Cona.ConaID;
			this.projektID = RazsvetljavaMetodaB.Cona.Projekt.ProjektID;
		
		}
		
		/// <summary>
		/// As in the parent class, each setter sets Modified to whether the value changed, and the
		/// Internal methods bypass the setters.
		/// </summary>
		int rezultatID;
		public int RezultatID {
			get { return rezultatID; }
			set {
				this.Modified = (this.rezultatID != value);
				this.rezultatID = value;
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
		int elementID;
		public int ElementID {
			get { return elementID; }
			set {
				this.Modified = (this.elementID != value);
				this.elementID = value;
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
		int mesecID;
		public int MesecID {
			get { return mesecID; }
			set {
				this.Modified = (this.mesecID != value);
				this.mesecID = value;
			}
		}
		/// <summary>
		/// The heating start and end within the month are stored as bytes. PripraviMesecneRezultate
		/// copies them from the month info's ZacetekOgrevanja and KonecOgrevanja.
		/// </summary>
		byte zacetekOgrevanjaVMesecu;
		public byte ZacetekOgrevanjaVMesecu {
			get { return zacetekOgrevanjaVMesecu; }
			set {
				this.Modified = (this.zacetekOgrevanjaVMesecu != value);
				this.zacetekOgrevanjaVMesecu = value;
			}
		}
		byte konecOgrevanjaVMesecu;
		public byte KonecOgrevanjaVMesecu {
			get { return konecOgrevanjaVMesecu; }
			set {
				this.Modified = (this.konecOgrevanjaVMesecu != value);
				this.konecOgrevanjaVMesecu = value;
			}
		}
		int dniOgrevanja;
		public int DniOgrevanja {
			get { return dniOgrevanja; }
			set {
				this.Modified = (this.dniOgrevanja != value);
				this.dniOgrevanja = value;
			}
		}
		/// <summary>
		/// The day count of the month. The parent's Izracunaj divides it by 7 to get the number of
		/// weeks for this month's Wlight.
		/// </summary>
		int dni;
		public int Dni {
			get { return dni; }
			set {
				this.Modified = (this.dni != value);
				this.dni = value;
			}
		}
		/// <summary>
		/// This month's share of the parent's Wlight. It is computed by the parent's Izracunaj and
		/// summed there into the element total.
		/// </summary>
		double wlight;
		public double Wlight {
			get { return wlight; }
			set {
				this.Modified = (this.wlight != value);
				this.wlight = value;
			}
		}



		
		/// <summary>
		/// RezultatID and ElementID are read without a null check. The other nullable columns fall
		/// back to 1 for ProjektID, ConaID and MesecID, and to 0 for the day counts, heating bytes
		/// and Wlight.
		/// </summary>
		protected override void InternalLoadFromRow() {
			this.rezultatID = this.razsvetljavaMetodaBMesecniRezultatRow.RezultatID;
			if(this.razsvetljavaMetodaBMesecniRezultatRow.IsProjektIDNull()) this.projektID = 1; else this.projektID = this.razsvetljavaMetodaBMesecniRezultatRow.ProjektID;
			this.elementID = this.razsvetljavaMetodaBMesecniRezultatRow.ElementID;
			if(this.razsvetljavaMetodaBMesecniRezultatRow.IsConaIDNull()) this.conaID = 1; else this.conaID = this.razsvetljavaMetodaBMesecniRezultatRow.ConaID;
			if(this.razsvetljavaMetodaBMesecniRezultatRow.IsMesecIDNull()) this.mesecID = 1; else this.mesecID = this.razsvetljavaMetodaBMesecniRezultatRow.MesecID;
			if(this.razsvetljavaMetodaBMesecniRezultatRow.IsZacetekOgrevanjaVMesecuNull()) this.zacetekOgrevanjaVMesecu = 0; else this.zacetekOgrevanjaVMesecu = this.razsvetljavaMetodaBMesecniRezultatRow.ZacetekOgrevanjaVMesecu;
			if(this.razsvetljavaMetodaBMesecniRezultatRow.IsKonecOgrevanjaVMesecuNull()) this.konecOgrevanjaVMesecu = 0; else this.konecOgrevanjaVMesecu = this.razsvetljavaMetodaBMesecniRezultatRow.KonecOgrevanjaVMesecu;
			if(this.razsvetljavaMetodaBMesecniRezultatRow.IsDniOgrevanjaNull()) this.dniOgrevanja = 0; else this.dniOgrevanja = this.razsvetljavaMetodaBMesecniRezultatRow.DniOgrevanja;
			if(this.razsvetljavaMetodaBMesecniRezultatRow.IsDniNull()) this.dni = 0; else this.dni = this.razsvetljavaMetodaBMesecniRezultatRow.Dni;
			if(this.razsvetljavaMetodaBMesecniRezultatRow.IsWlightNull()) this.wlight = 0.0; else this.wlight = this.razsvetljavaMetodaBMesecniRezultatRow.Wlight;
		}
		
		/// <summary>
		/// Unlike the parent's save, all fields, IDs included, are copied back to the row. Values
		/// refreshed by ReloadID therefore reach the row on the next save.
		/// </summary>
		protected override void InternalSaveToRow() {
			this.razsvetljavaMetodaBMesecniRezultatRow.RezultatID = this.rezultatID;
			this.razsvetljavaMetodaBMesecniRezultatRow.ProjektID = this.projektID;
			this.razsvetljavaMetodaBMesecniRezultatRow.ElementID = this.elementID;
			this.razsvetljavaMetodaBMesecniRezultatRow.ConaID = this.conaID;
			this.razsvetljavaMetodaBMesecniRezultatRow.MesecID = this.mesecID;
			this.razsvetljavaMetodaBMesecniRezultatRow.ZacetekOgrevanjaVMesecu = this.zacetekOgrevanjaVMesecu;
			this.razsvetljavaMetodaBMesecniRezultatRow.KonecOgrevanjaVMesecu = this.konecOgrevanjaVMesecu;
			this.razsvetljavaMetodaBMesecniRezultatRow.DniOgrevanja = this.dniOgrevanja;
			this.razsvetljavaMetodaBMesecniRezultatRow.Dni = this.dni;
			this.razsvetljavaMetodaBMesecniRezultatRow.Wlight = this.wlight;
		}
		
		/// <summary>
		/// The parent's ExportToXML calls this inside its MesecniRezultati node, so each month
		/// becomes one child element there.
		/// </summary>
		protected override void InternalExportToXML(XmlElement parentElement) {

			XmlElement rootElement = parentElement.OwnerDocument.CreateElement("RazsvetljavaMetodaBMesecniRezultat");

			XmlElement e = null;
			e = rootElement.OwnerDocument.CreateElement("RezultatID");
			// An ID equal to -1 is written as an empty element instead of "-1". The same rule
			// applies to the other ID fields below.
			if(this.RezultatID != -1) e.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.RezultatID)));
			rootElement.AppendChild(e);

			e = rootElement.OwnerDocument.CreateElement("ProjektID");
			if(this.ProjektID != -1) e.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ProjektID)));
			rootElement.AppendChild(e);

			e = rootElement.OwnerDocument.CreateElement("ElementID");
			if(this.ElementID != -1) e.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ElementID)));
			rootElement.AppendChild(e);

			e = rootElement.OwnerDocument.CreateElement("ConaID");
			if(this.ConaID != -1) e.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ConaID)));
			rootElement.AppendChild(e);

			e = rootElement.OwnerDocument.CreateElement("MesecID");
			if(this.MesecID != -1) e.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.MesecID)));
			rootElement.AppendChild(e);

			e = rootElement.OwnerDocument.CreateElement("ZacetekOgrevanjaVMesecu");
			// The byte values go through XmlConvert.ToString, so they are written as plain decimal
			// numbers.
			e.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZacetekOgrevanjaVMesecu)));
			rootElement.AppendChild(e);

			e = rootElement.OwnerDocument.CreateElement("KonecOgrevanjaVMesecu");
			e.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.KonecOgrevanjaVMesecu)));
			rootElement.AppendChild(e);

			e = rootElement.OwnerDocument.CreateElement("DniOgrevanja");
			e.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.DniOgrevanja)));
			rootElement.AppendChild(e);

			e = rootElement.OwnerDocument.CreateElement("Dni");
			e.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Dni)));
			rootElement.AppendChild(e);

			// Wlight is exported, but this class has no import method, so these values are written
			// out without being read back by this class.
			e = rootElement.OwnerDocument.CreateElement("Wlight");
			e.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Wlight)));
			rootElement.AppendChild(e);

			parentElement.AppendChild(rootElement);
		}
    }
}
