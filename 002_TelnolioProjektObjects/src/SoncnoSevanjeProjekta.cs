/*
 * Keeps a tilt value, a direction ID, twelve monthly values and a yearly total as plain fields
 * that mirror one typed DataSet row and can also travel to and from XML. The constructor fills the
 * fields from the row. Property setters raise a dirty flag, and SaveToRow writes the fields back
 * only while that flag is set, then clears it. Izracunaj turns the monthly values into the total,
 * and GetSoncnoSevanjeMeseca reads one month by its number. Export writes every field as a child
 * element; import reads every field except the two IDs, which keep their current values.
 */
using System;
using Telnolio.DataSets;
using System.Xml;
using System.Windows.Forms;

namespace Telnolio.ProjektObjects
{
	public class SoncnoSevanjeProjekta {
		

		// OSTALE INTERNE SPREMENLJIVKE
		private Projekt projekt;
		/// <summary>
		/// Backing row for load and save; it stays null only if the constructor is given null, and
		/// then every load or save throws.
		/// </summary>
		private ProjektDataSet.SoncnaSevanjaProjektaRow soncnoSevanjeProjektaRow = null;

		/// <summary>
		/// Dirty flag shared by the setters, LoadFromRow, SaveToRow and ImportFromXML; the Modified
		/// setter can only raise it, and only SaveToRow lowers it.
		/// </summary>
		protected bool modified;


		// global and default values
		private int soncnoSevanjeProjektaID = -1;
		/// <summary>
		/// Default used when the row or the XML gives no value; InternalLoadFromRow falls back to
		/// the same 1.
		/// </summary>
		private int projektID = 1;
		/// <summary>
		/// Default direction ID, also the fallback for a null column or an empty or missing XML
		/// element; UsmeritevOpis looks this ID up.
		/// </summary>
		private byte usmeritevID = 1;
		/// <summary>
		/// Tilt; 0 is both the default and the fallback for null or missing input, as for every
		/// monthly value below.
		/// </summary>
		private double naklon = 0;
		private double januar = 0;
		private double februar = 0;
		private double marec = 0;
		private double april = 0;
		private double maj = 0;
		private double junij = 0;
		private double julij = 0;
		private double avgust = 0;
		private double september = 0;
		private double oktober = 0;
		private double november = 0;
		private double december = 0;
		/// <summary>
		/// Total derived by Izracunaj from the twelve months; load and import store whatever value
		/// they find without recomputing it.
		/// </summary>
		private double skupaj = 0;
		


    #region public properties
    /// <summary>
    /// Owning project, fixed at construction; ReloadID and UsmeritevOpis both read through it.
    /// </summary>
    public Projekt Projekt { get { return projekt; } }
		#region exposed datarow
		/// <summary>
		/// Replacing the row does not reload the fields, so LoadFromRow must follow, or the next
		/// SaveToRow writes the old values into the new row.
		/// </summary>
		public Telnolio.DataSets.ProjektDataSet.SoncnaSevanjaProjektaRow SoncnoSevanjeProjektaRow
		{
			set { soncnoSevanjeProjektaRow = value; }
			get { return this.soncnoSevanjeProjektaRow; }
		}
		#endregion
	
		#region Class initializers and DataRow stuff
		/// <summary>
		/// The flag raised here is raised again by LoadFromRow, so a new object always counts as
		/// modified, and its first SaveToRow writes every field back.
		/// </summary>
		public SoncnoSevanjeProjekta(ProjektDataSet.SoncnaSevanjaProjektaRow soncnoSevanjeProjektaRow, Projekt projekt){
			modified = true;
			this.projekt = projekt;
			this.soncnoSevanjeProjektaRow = soncnoSevanjeProjektaRow;
			// Must run after the row is stored, because InternalLoadFromRow reads through that
			// field.
			this.LoadFromRow();
		}
		
		/// <summary>
		/// Raises the flag after loading, so the next SaveToRow writes the row back even when no
		/// property has changed since.
		/// </summary>
		public void LoadFromRow(){
			InternalLoadFromRow();
			modified = true;
		}
		
		/// <summary>
		/// Writes nothing while the flag is down; after a successful write the flag drops until a
		/// setter, a load or an import raises it again.
		/// </summary>
		public void SaveToRow(){
			if (this.Modified) {
				InternalSaveToRow();
				modified = false;
			}
		}
		#endregion
	
		/// <summary>
		/// Copies the key from the backing row and the project ID from the owning project,
		/// bypassing the setters, so the dirty flag stays as it is.
		/// </summary>
		public void ReloadID() {
			soncnoSevanjeProjektaID = SoncnoSevanjeProjektaRow.SoncnoSevanjeProjektaID;
			projektID = this.Projekt.ProjektID;
		}

		/// <summary>
		/// Weights each monthly value by its month's days, with February fixed at 28, and stores
		/// the sum through the Skupaj setter, which raises the flag when the total changes. For
		/// example, if every month holds 2.0, Skupaj becomes 2.0 × 365 = 730.
		/// </summary>
		public bool Izracunaj() {
			try {
				this.Skupaj = (this.Januar * 31 +
					this.Februar * 28 +
					this.Marec * 31 +
					this.April * 30 +
					this.Maj * 31 +
					this.Junij * 30 +
					this.Julij * 31 +
					this.Avgust * 31 +
					this.September * 30 +
					this.Oktober * 31 +
					this.November * 30 +
					this.December * 31);
				return true;
			} catch (Exception ex) {
				// Any exception is shown to the user in a message box with its full text; the
				// method then returns false and leaves Skupaj as it was.
				MessageBox.Show(String.Format("Napaka pri izračunu sončnega sevanja projekta:\n{0}", ex),
					"Izračun",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
				return false;
			}
		}

		/// <summary>
		/// Months are numbered 1 to 12, as in the switch below; for example, 3 returns Marec.
		/// </summary>
		public double GetSoncnoSevanjeMeseca(int mesec) {
			switch (mesec) {
				case 1: return this.Januar;
				case 2: return this.Februar;
				case 3: return this.Marec;
				case 4: return this.April;
				case 5: return this.Maj;
				case 6: return this.Junij;
				case 7: return this.Julij;
				case 8: return this.Avgust;
				case 9: return this.September;
				case 10: return this.Oktober;
				case 11: return this.November;
				case 12: return this.December;
				// Any other number, such as 0 or 13, gives 0.0 and does not throw.
				default: return 0.0;
			}
		}

		#region Import in export funkcije
		/// <summary>
		/// Appends one child element to parentElement; the object's own fields and the dirty flag
		/// are not changed.
		/// </summary>
		public void ExportToXML(XmlElement parentElement) {
			InternalExportToXML(parentElement);
		} // ExportToXml()

		/// <summary>
		/// Field values come from the XML and the IDs are left alone. A malformed number makes
		/// XmlConvert throw out of this method; otherwise it always returns true and raises the
		/// dirty flag.
		/// </summary>
		public bool ImportFromXML(XmlElement element, XMLImportHelper importHelper) {
			InternalImportFromXML(element, importHelper);
			Modified = true;
			return true;
		} // ImportFromXml()
		#endregion
	
		#region public properties
    /// <summary>
    /// The setter ORs value into the flag, so setting false changes nothing, and only SaveToRow
    /// clears it.
    /// </summary>
    public bool Modified { get { return modified; } set{ modified |= value; } }
	/// <summary>
	/// Reads the text of the current direction ID from the project's lookup DataSet; that ID must
	/// be present in the Usmeritve table.
	/// </summary>
	public string UsmeritevOpis { get { return Projekt.SifrantiDataSet.Usmeritve.FindByUsmeritevID(this.UsmeritevID).Usmeritev; } }
	/// <summary>
	/// Every setter below follows one pattern: compare, then raise the flag on a change, then
	/// store. For example, setting 5 when the field holds 5 leaves the flag unchanged.
	/// </summary>
	public int SoncnoSevanjeProjektaID { get { return soncnoSevanjeProjektaID; } set { this.Modified = (soncnoSevanjeProjektaID != value); soncnoSevanjeProjektaID = value; } }
	public int ProjektID { get { return projektID; } set { this.Modified = (projektID != value); projektID = value; } }
	public byte UsmeritevID { get { return usmeritevID; } set { this.Modified = (usmeritevID != value); usmeritevID = value; } }
	public double Naklon { get { return naklon; } set { this.Modified = (naklon != value); naklon = value; } }
	public double Januar { get { return januar; } set { this.Modified = (januar != value); januar = value; } }
	public double Februar { get { return februar; } set { this.Modified = (februar != value); februar = value; } }
	public double Marec { get { return marec; } set { this.Modified = (marec != value); marec = value; } }
	public double April { get { return april; } set { this.Modified = (april != value); april = value; } }
	public double Maj { get { return maj; } set { this.Modified = (maj != value); maj = value; } }
	public double Junij { get { return junij; } set { this.Modified = (junij != value); junij = value; } }
	public double Julij { get { return julij; } set { this.Modified = (julij != value); julij = value; } }
	public double Avgust { get { return avgust; } set { this.Modified = (avgust != value); avgust = value; } }
	public double September { get { return september; } set { this.Modified = (september != value); september = value; } }
	public double Oktober { get { return oktober; } set { this.Modified = (oktober != value); oktober = value; } }
	public double November { get { return november; } set { this.Modified = (november != value); november = value; } }
	public double December { get { return december; } set { this.Modified = (december != value); december = value; } }
	/// <summary>
	/// Skupaj can also be set directly, so it matches the months only after Izracunaj has run.
	/// </summary>
	public double Skupaj { get { return skupaj; } set { this.Modified = (skupaj != value); skupaj = value; } }
		#endregion
	
		#region helper functions
	    /// <summary>
	    /// Assigns the fields directly rather than through the setters; callers set the dirty flag
	    /// themselves afterwards.
	    /// </summary>
	    protected void InternalLoadFromRow(){
			// The key column is read without a null check, unlike every other column below.
			this.soncnoSevanjeProjektaID = soncnoSevanjeProjektaRow.SoncnoSevanjeProjektaID;
			// Each nullable column falls back to the same default as the field initializers: 1 for
			// the two IDs and 0 for the numbers.
			if (soncnoSevanjeProjektaRow.IsProjektIDNull()) this.projektID = 1; else this.projektID = soncnoSevanjeProjektaRow.ProjektID;
			if (soncnoSevanjeProjektaRow.IsUsmeritevIDNull()) this.usmeritevID = 1; else this.usmeritevID = soncnoSevanjeProjektaRow.UsmeritevID;
			if (soncnoSevanjeProjektaRow.IsNaklonNull()) this.naklon = 0; else this.naklon = soncnoSevanjeProjektaRow.Naklon;
			if (soncnoSevanjeProjektaRow.IsJanuarNull()) this.januar = 0; else this.januar = soncnoSevanjeProjektaRow.Januar;
			if (soncnoSevanjeProjektaRow.IsFebruarNull()) this.februar = 0; else this.februar = soncnoSevanjeProjektaRow.Februar;
			if (soncnoSevanjeProjektaRow.IsMarecNull()) this.marec = 0; else this.marec = soncnoSevanjeProjektaRow.Marec;
			if (soncnoSevanjeProjektaRow.IsAprilNull()) this.april = 0; else this.april = soncnoSevanjeProjektaRow.April;
			if (soncnoSevanjeProjektaRow.IsMajNull()) this.maj = 0; else this.maj = soncnoSevanjeProjektaRow.Maj;
			if (soncnoSevanjeProjektaRow.IsJunijNull()) this.junij = 0; else this.junij = soncnoSevanjeProjektaRow.Junij;
			if (soncnoSevanjeProjektaRow.IsJulijNull()) this.julij = 0; else this.julij = soncnoSevanjeProjektaRow.Julij;
			if (soncnoSevanjeProjektaRow.IsAvgustNull()) this.avgust = 0; else this.avgust = soncnoSevanjeProjektaRow.Avgust;
			if (soncnoSevanjeProjektaRow.IsSeptemberNull()) this.september = 0; else this.september = soncnoSevanjeProjektaRow.September;
			if (soncnoSevanjeProjektaRow.IsOktoberNull()) this.oktober = 0; else this.oktober = soncnoSevanjeProjektaRow.Oktober;
			if (soncnoSevanjeProjektaRow.IsNovemberNull()) this.november = 0; else this.november = soncnoSevanjeProjektaRow.November;
			if (soncnoSevanjeProjektaRow.IsDecemberNull()) this.december = 0; else this.december = soncnoSevanjeProjektaRow.December;
			if (soncnoSevanjeProjektaRow.IsSkupajNull()) this.skupaj = 0; else this.skupaj = soncnoSevanjeProjektaRow.Skupaj;
		} // InternalLoadFromRow()

		/// <summary>
		/// Writes every field except the key; ReloadID copies the key in the other direction, from
		/// the row.
		/// </summary>
		protected void InternalSaveToRow(){
			soncnoSevanjeProjektaRow.ProjektID = this.projektID;
			soncnoSevanjeProjektaRow.UsmeritevID = this.usmeritevID;
			soncnoSevanjeProjektaRow.Naklon = this.naklon;
			soncnoSevanjeProjektaRow.Januar = this.januar;
			soncnoSevanjeProjektaRow.Februar = this.februar;
			soncnoSevanjeProjektaRow.Marec = this.marec;
			soncnoSevanjeProjektaRow.April = this.april;
			soncnoSevanjeProjektaRow.Maj = this.maj;
			soncnoSevanjeProjektaRow.Junij = this.junij;
			soncnoSevanjeProjektaRow.Julij = this.julij;
			soncnoSevanjeProjektaRow.Avgust = this.avgust;
			soncnoSevanjeProjektaRow.September = this.september;
			soncnoSevanjeProjektaRow.Oktober = this.oktober;
			soncnoSevanjeProjektaRow.November = this.november;
			soncnoSevanjeProjektaRow.December = this.december;
			soncnoSevanjeProjektaRow.Skupaj = this.skupaj;
		} // InternalSaveToRow()

		#region pomožni funkciji za import in export
		/// <summary>
		/// Builds the element with its children first, then appends it to the parent as the final
		/// step.
		/// </summary>
		protected void InternalExportToXML(XmlElement parentElement) {
			XmlElement currentElement = parentElement.OwnerDocument.CreateElement("SoncnoSevanjeProjekta");
			XmlElement tmpElement = null;
		
			#region SoncnoSevanjeProjektaID
			tmpElement = currentElement.OwnerDocument.CreateElement("SoncnoSevanjeProjektaID");
			// An ID of -1 (the field's initial value) is written as an empty element instead of as
			// the number.
			if (this.SoncnoSevanjeProjektaID != -1) {
				tmpElement.AppendChild(currentElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.SoncnoSevanjeProjektaID)));
			}
			currentElement.AppendChild(tmpElement);
			#endregion 
			#region ProjektID
			tmpElement = currentElement.OwnerDocument.CreateElement("ProjektID");
			// Same -1 rule as the key; any other value, including the default 1, is written as
			// text.
			if (this.ProjektID != -1) {
				tmpElement.AppendChild(currentElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ProjektID)));
			}
			currentElement.AppendChild(tmpElement);
			#endregion 
			#region UsmeritevID
			tmpElement = currentElement.OwnerDocument.CreateElement("UsmeritevID");
			// This and all following fields are always written as text produced by XmlConvert,
			// which formats numbers without regard to culture.
			tmpElement.AppendChild(currentElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.UsmeritevID)));
			currentElement.AppendChild(tmpElement);
			#endregion 
			#region Naklon
			tmpElement = currentElement.OwnerDocument.CreateElement("Naklon");
			tmpElement.AppendChild(currentElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Naklon)));
			currentElement.AppendChild(tmpElement);
			#endregion 
			#region Januar
			tmpElement = currentElement.OwnerDocument.CreateElement("Januar");
			tmpElement.AppendChild(currentElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Januar)));
			currentElement.AppendChild(tmpElement);
			#endregion 
			#region Februar
			tmpElement = currentElement.OwnerDocument.CreateElement("Februar");
			tmpElement.AppendChild(currentElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Februar)));
			currentElement.AppendChild(tmpElement);
			#endregion 
			#region Marec
			tmpElement = currentElement.OwnerDocument.CreateElement("Marec");
			tmpElement.AppendChild(currentElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Marec)));
			currentElement.AppendChild(tmpElement);
			#endregion 
			#region April
			tmpElement = currentElement.OwnerDocument.CreateElement("April");
			tmpElement.AppendChild(currentElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.April)));
			currentElement.AppendChild(tmpElement);
			#endregion 
			#region Maj
			tmpElement = currentElement.OwnerDocument.CreateElement("Maj");
			tmpElement.AppendChild(currentElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Maj)));
			currentElement.AppendChild(tmpElement);
			#endregion 
			#region Junij
			tmpElement = currentElement.OwnerDocument.CreateElement("Junij");
			tmpElement.AppendChild(currentElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Junij)));
			currentElement.AppendChild(tmpElement);
			#endregion 
			#region Julij
			tmpElement = currentElement.OwnerDocument.CreateElement("Julij");
			tmpElement.AppendChild(currentElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Julij)));
			currentElement.AppendChild(tmpElement);
			#endregion 
			#region Avgust
			tmpElement = currentElement.OwnerDocument.CreateElement("Avgust");
			tmpElement.AppendChild(currentElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Avgust)));
			currentElement.AppendChild(tmpElement);
			#endregion 
			#region September
			tmpElement = currentElement.OwnerDocument.CreateElement("September");
			tmpElement.AppendChild(currentElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.September)));
			currentElement.AppendChild(tmpElement);
			#endregion 
			#region Oktober
			tmpElement = currentElement.OwnerDocument.CreateElement("Oktober");
			tmpElement.AppendChild(currentElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Oktober)));
			currentElement.AppendChild(tmpElement);
			#endregion 
			#region November
			tmpElement = currentElement.OwnerDocument.CreateElement("November");
			tmpElement.AppendChild(currentElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.November)));
			currentElement.AppendChild(tmpElement);
			#endregion 
			#region December
			tmpElement = currentElement.OwnerDocument.CreateElement("December");
			tmpElement.AppendChild(currentElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.December)));
			currentElement.AppendChild(tmpElement);
			#endregion 
			#region Skupaj
			tmpElement = currentElement.OwnerDocument.CreateElement("Skupaj");
			tmpElement.AppendChild(currentElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Skupaj)));
			currentElement.AppendChild(tmpElement);
			#endregion 

			
			// Appending last means the parent gains one finished subtree.
			parentElement.AppendChild(currentElement);
		} // InternalExportToXML()

		/// <summary>
		/// Both IDs are skipped, so an imported object keeps the key and the project it already
		/// had. Import assigns fields directly and leaves the dirty flag to ImportFromXML.
		/// </summary>
		protected void InternalImportFromXML(XmlElement element, XMLImportHelper importHelper) {
			XmlElement tmpElement = null;

			#region UsmeritevID
			// SelectSingleNode looks only for a direct child of that name; if the child is absent,
			// the default 1 is used.
			tmpElement = (XmlElement)element.SelectSingleNode("UsmeritevID");
			if (tmpElement != null) {
				// A self-closing element counts as empty and gives the default; otherwise its text
				// must parse as a byte, from 0 to 255, or XmlConvert throws.
				if (tmpElement.IsEmpty) this.usmeritevID = 1; else this.usmeritevID = XmlConvert.ToByte(tmpElement.InnerText);
			} else {
				this.usmeritevID = 1;
			}
			#endregion 

			#region Naklon
			tmpElement = (XmlElement)element.SelectSingleNode("Naklon");
			if (tmpElement != null) {
				// The same pattern holds for the tilt and for each month: no child element or an
				// empty one gives 0, and any other text must be a valid XML double.
				if (tmpElement.IsEmpty) this.naklon = 0; else this.naklon = XmlConvert.ToDouble(tmpElement.InnerText);
			} else {
				this.naklon = 0;
			}
			#endregion 

			#region Januar
			tmpElement = (XmlElement)element.SelectSingleNode("Januar");
			if (tmpElement != null) {
				if (tmpElement.IsEmpty) this.januar = 0; else this.januar = XmlConvert.ToDouble(tmpElement.InnerText);
			} else {
				this.januar = 0;
			}
			#endregion 

			#region Februar
			tmpElement = (XmlElement)element.SelectSingleNode("Februar");
			if (tmpElement != null) {
				if (tmpElement.IsEmpty) this.februar = 0; else this.februar = XmlConvert.ToDouble(tmpElement.InnerText);
			} else {
				this.februar = 0;
			}
			#endregion 

			#region Marec
			tmpElement = (XmlElement)element.SelectSingleNode("Marec");
			if (tmpElement != null) {
				if (tmpElement.IsEmpty) this.marec = 0; else this.marec = XmlConvert.ToDouble(tmpElement.InnerText);
			} else {
				this.marec = 0;
			}
			#endregion 

			#region April
			tmpElement = (XmlElement)element.SelectSingleNode("April");
			if (tmpElement != null) {
				if (tmpElement.IsEmpty) this.april = 0; else this.april = XmlConvert.ToDouble(tmpElement.InnerText);
			} else {
				this.april = 0;
			}
			#endregion 

			#region Maj
			tmpElement = (XmlElement)element.SelectSingleNode("Maj");
			if (tmpElement != null) {
				if (tmpElement.IsEmpty) this.maj = 0; else this.maj = XmlConvert.ToDouble(tmpElement.InnerText);
			} else {
				this.maj = 0;
			}
			#endregion 

			#region Junij
			tmpElement = (XmlElement)element.SelectSingleNode("Junij");
			if (tmpElement != null) {
				if (tmpElement.IsEmpty) this.junij = 0; else this.junij = XmlConvert.ToDouble(tmpElement.InnerText);
			} else {
				this.junij = 0;
			}
			#endregion 

			#region Julij
			tmpElement = (XmlElement)element.SelectSingleNode("Julij");
			if (tmpElement != null) {
				if (tmpElement.IsEmpty) this.julij = 0; else this.julij = XmlConvert.ToDouble(tmpElement.InnerText);
			} else {
				this.julij = 0;
			}
			#endregion 

			#region Avgust
			tmpElement = (XmlElement)element.SelectSingleNode("Avgust");
			if (tmpElement != null) {
				if (tmpElement.IsEmpty) this.avgust = 0; else this.avgust = XmlConvert.ToDouble(tmpElement.InnerText);
			} else {
				this.avgust = 0;
			}
			#endregion 

			#region September
			tmpElement = (XmlElement)element.SelectSingleNode("September");
			if (tmpElement != null) {
				if (tmpElement.IsEmpty) this.september = 0; else this.september = XmlConvert.ToDouble(tmpElement.InnerText);
			} else {
				this.september = 0;
			}
			#endregion 

			#region Oktober
			tmpElement = (XmlElement)element.SelectSingleNode("Oktober");
			if (tmpElement != null) {
				if (tmpElement.IsEmpty) this.oktober = 0; else this.oktober = XmlConvert.ToDouble(tmpElement.InnerText);
			} else {
				this.oktober = 0;
			}
			#endregion 

			#region November
			tmpElement = (XmlElement)element.SelectSingleNode("November");
			if (tmpElement != null) {
				if (tmpElement.IsEmpty) this.november = 0; else this.november = XmlConvert.ToDouble(tmpElement.InnerText);
			} else {
				this.november = 0;
			}
			#endregion 

			#region December
			tmpElement = (XmlElement)element.SelectSingleNode("December");
			if (tmpElement != null) {
				if (tmpElement.IsEmpty) this.december = 0; else this.december = XmlConvert.ToDouble(tmpElement.InnerText);
			} else {
				this.december = 0;
			}
			#endregion 

			#region Skupaj
			// The total is read as stored and is not recomputed from the months just imported.
			tmpElement = (XmlElement)element.SelectSingleNode("Skupaj");
			if (tmpElement != null) {
				if (tmpElement.IsEmpty) this.skupaj = 0; else this.skupaj = XmlConvert.ToDouble(tmpElement.InnerText);
			} else {
				this.skupaj = 0;
			}
			#endregion 

		} // InternalImportFromXML()
		#endregion
		#endregion
    #endregion
    }

}
