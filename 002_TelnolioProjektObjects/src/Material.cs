/*
 * Wraps one row of the project's Materiali table as an editable material with a list of allowed
 * thicknesses drawn from that row's child rows. Values are copied from the row into fields when
 * the object is built. Setters raise a sticky Modified flag, and SaveToRow writes the fields back
 * only while that flag is set. The same fields can also be written to and read from an XML
 * element. Adding a thickness creates a child row and writes it to the database at once, while
 * deletions only mark rows and wait for a later table update.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using Telnolio.DataSets;
using ElveRen;

namespace Telnolio.ProjektObjects
{	
	/// <summary>
	/// Predstavlja enotna konstrukcijski material ali tehnoloski sloj.
	/// </summary>
	public class Material
	{
		/// <summary>
		/// Owning group; DataAccess, and through it both data sets, is reached only through this
		/// reference, so it must be set before any of those properties or DodajDovoljenoDebelino
		/// are used.
		/// </summary>
		SkupinaMaterialov skupinaMateriala;

		/// <summary>
		/// Backing data row that InternalLoadFromRow reads from and InternalSaveToRow writes to;
		/// the constructor needs it to be non-null because LoadFromRow reads it straight away.
		/// </summary>
		ProjektDataSet.MaterialiRow materialRow = null;

		/// <summary>
		/// Wrappers for the DovoljeneVrednostiDebelineMateriala child rows of materialRow, filled
		/// by LoadFromRow and extended by DodajDovoljenoDebelino.
		/// </summary>
		TormedexBindingList<DovoljenaVrednostiDebelineMateriala> dovoljeneDebelineMateriala;
		/// <summary>
		/// Dirty flag; the Modified setter can only raise it, and SaveToRow is the only member
		/// shown here that clears it.
		/// </summary>
		protected bool modified = true;

		#region Zasebni atributi klase Material

		int materialID;
		int skupinaMaterialaID;
		int vrsta;
		string ime;
		int skicaID;
		double gostota;
		double specificnaToplota;
		double toplotnaPrevodnost;
		double difuzijskaUpornost;
		double xRacunski;
		double xMax;
		double maxDebelinaZaDifuzijo;
		int tipZracnePlasti;
		bool opuscen;
		double _wcr;

		
		#endregion Zasebni atributi klase Material

		#region Javni atributi in javne metode

		/// <summary>
		/// Skupina, ki ji pripada dani material.
		/// </summary>
		public SkupinaMaterialov SkupinaMateriala
		{
			get
			{
				return skupinaMateriala;
			}
		}
		/// <summary>
		/// DataAccess prek katerega se komunicira z bazo.
		/// </summary>
		public DataAccess DataAccess
		{
			// Resolved through the owning group on every call, not cached here.
			get 
			{
				return SkupinaMateriala.DataAccess;
			}
		}
		/// <summary>
		/// ProjektDataSet projekta v katerem je shranjen material.
		/// </summary>
		public ProjektDataSet ProjektDataSet
		{
			get
			{
				return DataAccess.Projekt.ProjektDataSet;
			}
		}
		/// <summary>
		/// SifrantiDataSet shranjen v ozadju.
		/// </summary>
		public SifrantiDataSet SifrantiDataSet
		{
			get
			{
				return DataAccess.Sifranti.SifrantiDataSet;
			}
		}
		public ProjektDataSet.MaterialiRow MaterialRow
		{
			get 
			{
				return materialRow;
			}
			set 
			{
				materialRow = value;
			}
		}
		#endregion Javni atributi in javne metode

		#region Konstruktorji

		/// <summary>
		/// The list is created before LoadFromRow because LoadFromRow appends the child thickness
		/// wrappers to it.
		/// </summary>
		public Material(ProjektDataSet.MaterialiRow materialRow, SkupinaMaterialov skupinaMateriala)
		{
			// Starting as modified means the first SaveToRow always writes every field back, which
			// also replaces any null columns with the defaults chosen in InternalLoadFromRow.
			modified = true;
			this.materialRow = materialRow;
			this.skupinaMateriala = skupinaMateriala;
			dovoljeneDebelineMateriala = new TormedexBindingList<DovoljenaVrednostiDebelineMateriala>();

			LoadFromRow();
		}
		#endregion Konstruktorji

		#region Metode nastavitve, pridobitve in shranjevanja podatkov.
		/// <summary>
		/// Appends one wrapper per child row to the existing list without clearing it, so a second
		/// call leaves duplicate entries for the same rows.
		/// </summary>
		public void LoadFromRow()
		{
			InternalLoadFromRow();
			modified = true;

			foreach (ProjektDataSet.DovoljeneVrednostiDebelineMaterialaRow dovoljenaVrednostDebeliny in this.MaterialRow.GetDovoljeneVrednostiDebelineMaterialaRows())
			{
				this.DovoljeneDebelineMateriala.Add(new DovoljenaVrednostiDebelineMateriala(dovoljenaVrednostDebeliny, this));
			}
		}

		/// <summary>
		/// The material's own columns are written only while Modified is set, but every thickness
		/// wrapper is asked to save on each call whatever the flag says.
		/// </summary>
		public void SaveToRow() 
		{
			if (this.Modified)
			{
				this.InternalSaveToRow();
				modified = false;
			}
			
			foreach (DovoljenaVrednostiDebelineMateriala dovoljenaVrednostDebeline in this.DovoljeneDebelineMateriala)
			{
				dovoljenaVrednostDebeline.SaveToRow();
			}
		}


		#endregion Metode nastavitve, pridobitve in shranjevanja podatkov.
		#region XML metode
		/// <summary>
		/// Exports Material to xml format.
		/// </summary>
		public void ExportToXML(XmlElement parentElement)
		{
			InternalExportToXML(parentElement);

			XmlElement dovoljeneDebeline = parentElement.OwnerDocument.CreateElement("DovoljeneDebeline");
			parentElement.LastChild.AppendChild(dovoljeneDebeline);

			foreach (DovoljenaVrednostiDebelineMateriala dovoljenaVrednostDebeline in this.DovoljeneDebelineMateriala)
			{
				dovoljenaVrednostDebeline.ExportToXML(dovoljeneDebeline);
			}
		}
		/// <summary>
		/// Imports material from xml format.
		/// </summary>
		public bool ImportFromXML(XmlElement element, XMLImportHelper importHelper)
		{
			InternalImportFromXML(element, importHelper);
			// The fields were set directly rather than through the setters, so the flag has to be
			// raised here for the next SaveToRow to write them.
			Modified = true;

            foreach (XmlNode dovoljenaDebelina in element.SelectNodes("DovoljeneDebeline/DovoljenaVrednostiDebelineMateriala"))
            {
                DovoljenaVrednostiDebelineMateriala dovoljeaDebelina = this.DodajDovoljenoDebelino();
                dovoljeaDebelina.ImportFromXML((XmlElement)dovoljenaDebelina, importHelper);
            }	
			return true;
		}
		#endregion

		#region public Metode in atributi razreda

		/// <summary>
		/// Dovoljene debeline materiala.
		/// </summary>
		public TormedexBindingList<DovoljenaVrednostiDebelineMateriala> DovoljeneDebelineMateriala
		{
			get
			{
				return dovoljeneDebelineMateriala;
			}
			set
			{
				dovoljeneDebelineMateriala = value;
			}
		}

		/// <summary>
		/// Metoda, s katero dodamo novo dovoljeno debelino materiala.
		/// </summary>
		public DovoljenaVrednostiDebelineMateriala DodajDovoljenoDebelino()
		{
			ProjektDataSet.DovoljeneVrednostiDebelineMaterialaRow dovoljenaDebelinaMaterialaRow = ProjektDataSet.DovoljeneVrednostiDebelineMateriala.NewDovoljeneVrednostiDebelineMaterialaRow();

			dovoljenaDebelinaMaterialaRow.DovoljenaVrednostDebeline = 0.0;
			dovoljenaDebelinaMaterialaRow.MaterialID = this.MaterialID;
			// When the group allows users to enter their own insulation, conductivity starts at 0;
			// otherwise it starts at 0.05.
			if (SkupinaMateriala.DovoliVnasanjeLastnihToplotnihIzolacij)
			{
				dovoljenaDebelinaMaterialaRow.ToplotnaPrevodnost = 0.0;
			}
			else
			{
				dovoljenaDebelinaMaterialaRow.ToplotnaPrevodnost = 0.05;
			}

            double maxVrednostDebeline = 0;
            foreach (DovoljenaVrednostiDebelineMateriala dovoljenaVrednostDebeline in this.DovoljeneDebelineMateriala)
            {
                maxVrednostDebeline = Math.Max(maxVrednostDebeline, dovoljenaVrednostDebeline.DovoljenaVrednostDebeline);
            }
            // Incrementing also when the list is non-empty matters when every existing value is 0:
            // the largest value is then 0, but the new row still gets 1.
            if (maxVrednostDebeline != 0 || this.DovoljeneDebelineMateriala.Count != 0)
            {
                maxVrednostDebeline++;
            }
            // Only an empty list, or non-positive existing values whose increment lands on exactly
            // 0, reach this case and are raised to 1.
            if (maxVrednostDebeline == 0)
            {
                maxVrednostDebeline = 1;
            }
            dovoljenaDebelinaMaterialaRow.DovoljenaVrednostDebeline = maxVrednostDebeline;

			ProjektDataSet.DovoljeneVrednostiDebelineMateriala.AddDovoljeneVrednostiDebelineMaterialaRow(dovoljenaDebelinaMaterialaRow);

			// Unlike deletions, the new row goes to the database immediately rather than waiting
			// for the save.
			this.DataAccess.Projekt.DovoljeneVrednostiDebelineMaterialaTableAdapter.Update(dovoljenaDebelinaMaterialaRow);

			DovoljenaVrednostiDebelineMateriala dovoljenaDebelinaMaterilaLokal = new DovoljenaVrednostiDebelineMateriala(dovoljenaDebelinaMaterialaRow, this);

			DovoljeneDebelineMateriala.Add(dovoljenaDebelinaMaterilaLokal);

			return dovoljenaDebelinaMaterilaLokal;
		}
		/// <summary>
		/// Metoda, s katero odstranimo dovoljeno debelino. Ta se bo izbrisala šele ob shranjevanju.
		/// </summary>
		public void BrisiDovoljenoDebelino(ref DovoljenaVrednostiDebelineMateriala dovoljenaDebelina)
		{
			dovoljenaDebelina.DovoljenaVrednostiDebelineMaterialaRow.Delete();
			this.DovoljeneDebelineMateriala.Remove(dovoljenaDebelina);
			dovoljenaDebelina = null;
		}

		public bool DovoljeneDebelineMaterialaPrisotne
		{
			get
			{
				return this.DovoljeneDebelineMateriala.Count > 0;
			}
		}
		#endregion Metode in atributi razreda

		#region PUBLIC ATRIBUTI in METODE

		/// <summary>
		/// Assigning false has no effect because the value is ORed in; once raised, the flag stays
		/// set until SaveToRow clears it.
		/// </summary>
		public bool Modified
		{
			get
			{
				return modified;
			}
			set
			{
				modified |= value;
			}
		}
		public int MaterialID
		{
			get
			{
				return materialID;
			}
			set
			{
				// Raises the flag only when the value actually changes; assigning the same value
				// leaves it as it was. The other setters below work the same way.
				this.Modified = (materialID != value);
				materialID = value;
			}
		}
		public int SkupinaMaterialaID
		{
			get
			{
				return skupinaMaterialaID;
			}
			set
			{
				this.Modified = (skupinaMaterialaID != value);
				skupinaMaterialaID = value;
			}
		}
		public int Vrsta
		{
			get
			{
				return vrsta;
			}
			set
			{
				this.Modified = (vrsta != value);
				vrsta = value;
			}
		}
		public string Ime
		{
			get
			{
				return ime;
			}
			set
			{
				this.Modified = ime != value;
				ime = value;
			}
		}
		public int SkicaID
		{
			get
			{
				return skicaID;
			}
			set
			{
				this.Modified = (skicaID != value);
				skicaID = value;
			}
		}
		public double Gostota
		{
			get
			{
				return gostota;
			}
			set
			{
				this.Modified = (gostota != value);
				gostota = value;
			}
		}
		public double SpecificnaToplota
		{
			get
			{
				return specificnaToplota;
			}
			set
			{
				this.Modified = (specificnaToplota != value);
				specificnaToplota = value;
			}
		}
		public double ToplotnaPrevodnost
		{
			get
			{
				return toplotnaPrevodnost;
			}
			set
			{
				this.Modified = (toplotnaPrevodnost != value);
				toplotnaPrevodnost = value;
			}
		}
		public double DifuzijskaUpornost
		{
			get
			{
				return difuzijskaUpornost;
			}
			set
			{
				this.Modified = (difuzijskaUpornost != value);
				difuzijskaUpornost = value;
			}
		}
		public double XRacunski
		{
			get
			{
				return xRacunski;
			}
			set
			{
				this.Modified = (xRacunski != value);
				xRacunski = value;
			}
		}
		public double XMax
		{
			get
			{
				return xMax;
			}
			set
			{
				this.Modified = (xMax != value);
				xMax = value;
			}
		}
		public double MaxDebelinaZaDifuzijo
		{
			get
			{
				return maxDebelinaZaDifuzijo;
			}
			set
			{
				this.Modified = (maxDebelinaZaDifuzijo != value);
				maxDebelinaZaDifuzijo = value;
			}
		}
		public int TipZracnePlasti
		{
			get
			{
				return tipZracnePlasti;
			}
			set
			{
				this.Modified = (tipZracnePlasti != value);
				tipZracnePlasti = value;
			}
		}
		public bool Opuscen
		{
			get
			{
				return opuscen;
			}
			set
			{
				this.Modified = (opuscen != value);
				opuscen = value;
			}
		}
		public double wcr
        {
            get
            {
                return _wcr;
            }
            // Unlike the other setters, this one does not touch Modified, so a change to wcr alone
            // reaches the row only once some other change or an import has raised the flag.
            set
            {
                _wcr = value;
            }
        }
		#endregion PUBLIC ATRIBUTI in METODE

		#region PROTECTED ATRIBUTI in METODE

		/// <summary>
		/// Copies every column into its field, replacing null columns with defaults: 1 for
		/// SkupinaMaterialaID and SkicaID, an empty string for Ime, false for Opuscen, and 0 for
		/// all the others. MaterialID is read without a null check.
		/// </summary>
		protected void InternalLoadFromRow()
		{
			this.materialID = this.materialRow.MaterialID;

			if (materialRow.IsSkupinaMaterialaIDNull())
			{
				skupinaMaterialaID = 1;
			}
			else
			{
				skupinaMaterialaID = materialRow.SkupinaMaterialaID;
			}
			if (materialRow.IsVrstaNull())
			{
				vrsta = 0;
			}
			else
			{
				vrsta = materialRow.Vrsta;
			}
			if (materialRow.IsImeNull())
			{
				ime = string.Empty;
			}
			else
			{
				ime = materialRow.Ime;
			}
			if (materialRow.IsSkicaIDNull())
			{
				skicaID = 1;
			}
			else
			{
				skicaID = materialRow.SkicaID;
			}
			if (materialRow.IsGostotaNull())
			{
				gostota = 0.0;
			}
			else
			{
				gostota = materialRow.Gostota;
			}
			if (materialRow.IsSpecificnaToplotaNull())
			{
				specificnaToplota = 0.0;
			}
			else
			{
				specificnaToplota = materialRow.SpecificnaToplota;
			}
			if (materialRow.IsToplotnaPrevodnostNull())
			{
				toplotnaPrevodnost = 0.0;
			}
			else
			{
				toplotnaPrevodnost = materialRow.ToplotnaPrevodnost;
			}
			if (materialRow.IsDifuzijskaUpornostNull())
			{
				difuzijskaUpornost = 0.0;
			}
			else
			{
				difuzijskaUpornost = materialRow.DifuzijskaUpornost;
			}
			if (materialRow.IsXRacunskiNull())
			{
				xRacunski = 0.0;
			}
			else
			{
				xRacunski = materialRow.XRacunski;
			}
			if (materialRow.IsXMaxNull())
			{
				xMax = 0.0;
			}
			else
			{
				xMax = materialRow.XMax;
			}
			if (materialRow.IsMaxDebelinaZaDifuzijoNull())
			{
				maxDebelinaZaDifuzijo = 0.0;
			}
			else
			{
				maxDebelinaZaDifuzijo = materialRow.MaxDebelinaZaDifuzijo;
			}
			if (materialRow.IsTipZracnePlastiNull())
			{
				tipZracnePlasti = 0;
			}
			else
			{
				tipZracnePlasti = materialRow.TipZracnePlasti;
			}
			if (materialRow.IsOpuscenNull())
			{
				opuscen = false;
			}
			else
			{
				opuscen = materialRow.Opuscen;
			}
            if (materialRow.IswcrNull() == true)
            {
                _wcr = 0;
            }
            else
            {
                _wcr = materialRow.wcr;
            }
          
		}

		/// <summary>
		/// Writes every field, MaterialID included, back into the row without comparing it to what
		/// is there; SaveToRow calls it only while Modified is set.
		/// </summary>
		protected void InternalSaveToRow()
		{
			this.materialRow.MaterialID = materialID;
			this.materialRow.SkupinaMaterialaID = skupinaMaterialaID;
			this.materialRow.Vrsta = vrsta;
			this.materialRow.Ime = ime;
			this.materialRow.SkicaID = skicaID;
			this.materialRow.Gostota = gostota;
			this.materialRow.SpecificnaToplota = specificnaToplota;
			this.materialRow.ToplotnaPrevodnost = toplotnaPrevodnost;
			this.materialRow.DifuzijskaUpornost = difuzijskaUpornost;
			this.materialRow.XRacunski = xRacunski;
			this.materialRow.XMax = xMax;
			this.materialRow.MaxDebelinaZaDifuzijo = maxDebelinaZaDifuzijo;
			this.materialRow.TipZracnePlasti = tipZracnePlasti;
			this.materialRow.Opuscen = opuscen;
            this.materialRow.wcr = _wcr;
		}

		/// <summary>
		/// Builds a Material element with one child per field and appends it as the parent's last
		/// child. XmlConvert writes numbers and booleans in culture-independent form, so the import
		/// can read them back on any locale.
		/// </summary>
		protected void InternalExportToXML(XmlElement parentElement)
		{
			XmlElement materialElem = parentElement.OwnerDocument.CreateElement("Material");

			XmlElement elemTmp = null;

            elemTmp = materialElem.OwnerDocument.CreateElement("MaterialID");
            // An ID of -1 is written as an empty element rather than the number;
            // SkupinaMaterialaID and SkicaID are treated the same way below.
            if (this.MaterialID != -1)
            {
                elemTmp.AppendChild(materialElem.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.MaterialID)));
            }
			materialElem.AppendChild(elemTmp);

            elemTmp = materialElem.OwnerDocument.CreateElement("SkupinaMaterialaID");
            if (this.SkupinaMaterialaID != -1)
            {
                elemTmp.AppendChild(materialElem.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.SkupinaMaterialaID)));
            }
			materialElem.AppendChild(elemTmp);
			
			elemTmp = materialElem.OwnerDocument.CreateElement("Vrsta");
			elemTmp.AppendChild(materialElem.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Vrsta)));
			materialElem.AppendChild(elemTmp);
			
			elemTmp = materialElem.OwnerDocument.CreateElement("Ime");
			elemTmp.AppendChild(materialElem.OwnerDocument.CreateTextNode(this.Ime));
			materialElem.AppendChild(elemTmp);

            elemTmp = materialElem.OwnerDocument.CreateElement("SkicaID");
            if (this.SkicaID != -1)
            {
                elemTmp.AppendChild(materialElem.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.SkicaID)));
            }
			materialElem.AppendChild(elemTmp);
			
			elemTmp = materialElem.OwnerDocument.CreateElement("Gostota");
			elemTmp.AppendChild(materialElem.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Gostota)));
			materialElem.AppendChild(elemTmp);
			
			elemTmp = materialElem.OwnerDocument.CreateElement("SpecificnaToplota");
			elemTmp.AppendChild(materialElem.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.SpecificnaToplota)));
			materialElem.AppendChild(elemTmp);
			
			elemTmp = materialElem.OwnerDocument.CreateElement("ToplotnaPrevodnost");
			elemTmp.AppendChild(materialElem.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ToplotnaPrevodnost)));
			materialElem.AppendChild(elemTmp);
			
			elemTmp = materialElem.OwnerDocument.CreateElement("DifuzijskaUpornost");
			elemTmp.AppendChild(materialElem.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.DifuzijskaUpornost)));
			materialElem.AppendChild(elemTmp);
			
			elemTmp = materialElem.OwnerDocument.CreateElement("XRacunski");
			elemTmp.AppendChild(materialElem.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.XRacunski)));
			materialElem.AppendChild(elemTmp);

			elemTmp = materialElem.OwnerDocument.CreateElement("XMax");
			elemTmp.AppendChild(materialElem.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.XMax)));
			materialElem.AppendChild(elemTmp);

			elemTmp = materialElem.OwnerDocument.CreateElement("MaxDebelinaZaDifuzijo");
			elemTmp.AppendChild(materialElem.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.MaxDebelinaZaDifuzijo)));
			materialElem.AppendChild(elemTmp);

			elemTmp = materialElem.OwnerDocument.CreateElement("TipZracnePlasti");
			elemTmp.AppendChild(materialElem.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.TipZracnePlasti)));
			materialElem.AppendChild(elemTmp);

			elemTmp = materialElem.OwnerDocument.CreateElement("Opuscen");
			elemTmp.AppendChild(materialElem.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Opuscen)));
			materialElem.AppendChild(elemTmp);

            elemTmp = materialElem.OwnerDocument.CreateElement("wcr");
            elemTmp.AppendChild(materialElem.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.wcr)));
            materialElem.AppendChild(elemTmp);

			parentElement.AppendChild(materialElem);
		}

		/// <summary>
		/// Reads fields straight into the backing variables, bypassing the setters and the Modified
		/// flag. A missing or empty element falls back to the same defaults as InternalLoadFromRow.
		/// </summary>
		protected void InternalImportFromXML(XmlElement element, XMLImportHelper importHelper)
		{
			XmlElement elem = null;

			#region opuscen
			// Opuscen is read before MaterialID because it decides whether the ID in the XML
			// replaces the current one.
			elem = (XmlElement)element.SelectSingleNode("Opuscen");
			if (elem != null)
			{
				if (elem.IsEmpty)
				{
					opuscen = false;
				}
				else
				{
					opuscen = XmlConvert.ToBoolean(elem.InnerText);
				}
			}
			else
			{
				opuscen = false;
			}			
			#endregion opuscen

			#region MaterialID
			elem = (XmlElement)element.SelectSingleNode("MaterialID");
			// The XML ID is taken over only for a material with Opuscen set; otherwise the current
			// materialID stays. In both cases the helper records the pair of XML ID and resulting
			// ID, so a material exported as 12 and kept as 40 maps 12 to 40 for later lookups.
			if (opuscen)
			{
				this.materialID = XmlConvert.ToInt32(elem.InnerText);
			}
			importHelper.AddMaterialIDMapping(XmlConvert.ToInt32(elem.InnerText), this.materialID);
			#endregion MaterialID

			#region Skupina Materiala ID
			elem = (XmlElement)element.SelectSingleNode("SkupinaMaterialaID");
			if (elem != null)
			{
				if (elem.IsEmpty)
				{
					skupinaMaterialaID = 1;
				}
				else
				{
					skupinaMaterialaID = XmlConvert.ToInt32(elem.InnerText);
				}
			}
			else
			{
				skupinaMaterialaID = 1;
			}
			#endregion skupina Materiala ID

			#region vrsta
			elem = (XmlElement)element.SelectSingleNode("Vrsta");
			if (elem != null)
			{
				if (elem.IsEmpty)
				{
					vrsta = 0;
				}
				else
				{
					vrsta = XmlConvert.ToInt32(elem.InnerText);
				}
			}
			else
			{
				vrsta = 0;
			}
			#endregion vrsta

			#region ime
			elem = (XmlElement)element.SelectSingleNode("Ime");
			if (elem != null)
			{
				if (elem.IsEmpty)
				{
					ime = string.Empty;
				}
				else
				{
					ime = elem.InnerText;
				}
			}
			else
			{
				ime = string.Empty;
			}

			// Logs using the name that was just imported, so this has to follow the Ime block.
			importHelper.AddLogMessage(string.Format("Uvažanje materiala: {0}", this.Ime));
			#endregion ime

			#region Skica ID
			elem = (XmlElement)element.SelectSingleNode("SkicaID");
			if (elem != null)
			{
				if (elem.IsEmpty)
				{
					skicaID = 1;
				}
				else
				{
					skicaID = XmlConvert.ToInt32(elem.InnerText);
				}
			}
			else
			{
				skicaID = 1;
			}
			#endregion Skica ID

			#region Gostota
			elem = (XmlElement)element.SelectSingleNode("Gostota");
			if (elem != null)
			{
				if (elem.IsEmpty)
				{
					gostota = 0.0;
				}
				else
				{
					gostota = XmlConvert.ToDouble(elem.InnerText);
				}
			}
			else
			{
				gostota = 0.0;
			}
			#endregion Gostota

			#region Specificna Toplota
			elem = (XmlElement)element.SelectSingleNode("SpecificnaToplota");
			if (elem != null)
			{
				if (elem.IsEmpty)
				{
					specificnaToplota = 0.0;
				}
				else
				{
					specificnaToplota = XmlConvert.ToDouble(elem.InnerText);
				}
			}
			else
			{
				specificnaToplota = 0.0;
			}
			#endregion Specificna Toplota

			#region Toplotna prevodnost
			elem = (XmlElement)element.SelectSingleNode("ToplotnaPrevodnost");
			if (elem != null)
			{
				if (elem.IsEmpty)
				{
					toplotnaPrevodnost = 0.0;
				}
				else
				{
					toplotnaPrevodnost = XmlConvert.ToDouble(elem.InnerText);
				}
			}
			else
			{
				toplotnaPrevodnost = 0.0;
			}
			#endregion Toplotna prevodnost

			#region Difuzijska upornost
			elem = (XmlElement)element.SelectSingleNode("DifuzijskaUpornost");
			if (elem != null)
			{
				if (elem.IsEmpty)
				{
					difuzijskaUpornost = 0.0;
				}
				else
				{
					difuzijskaUpornost = XmlConvert.ToDouble(elem.InnerText);
				}
			}
			else
			{
				difuzijskaUpornost = 0.0;
			}
			#endregion Difuzijska upornost

			#region xRacunski
			elem = (XmlElement)element.SelectSingleNode("XRacunski");
			if (elem != null)
			{
				if (elem.IsEmpty)
				{
					xRacunski = 0.0;
				}
				else
				{
					xRacunski = XmlConvert.ToDouble(elem.InnerText);
				}
			}
			else
			{
				xRacunski = 0.0;
			}
			#endregion xRacunski

			#region xMax
			elem = (XmlElement)element.SelectSingleNode("XMax");
			if (elem != null)
			{
				if (elem.IsEmpty)
				{
					xMax = 0.0;
				}
				else
				{
					xMax = XmlConvert.ToDouble(elem.InnerText);
				}
			}
			else
			{
				xMax = 0.0;
			}
			#endregion xMax

			#region maxDebelinaZaDifuzijo
			elem = (XmlElement)element.SelectSingleNode("MaxDebelinaZaDifuzijo");
			if (elem != null)
			{
				if (elem.IsEmpty)
				{
					maxDebelinaZaDifuzijo = 0.0;
				}
				else
				{
					maxDebelinaZaDifuzijo = XmlConvert.ToDouble(elem.InnerText);
				}
			}
			else
			{
				maxDebelinaZaDifuzijo = 0.0;
			}
			#endregion maxDebelinaZaDifuzijo

			#region Tip zracne plasti
			elem = (XmlElement)element.SelectSingleNode("TipZracnePlasti");
			if (elem != null)
			{
				if (elem.IsEmpty)
				{
					tipZracnePlasti = 0;
				}
				else
				{
					tipZracnePlasti = XmlConvert.ToInt32(elem.InnerText);
				}
			}
			else
			{
				tipZracnePlasti = 0;
			}
			#endregion Tip zracne plasti			
			
			#region wcr
			elem = (XmlElement)element.SelectSingleNode("wcr");
            if (elem != null)
            {
                if (elem.IsEmpty)
                {
                    _wcr = 0.0;
                }
                else
                {
                    _wcr = XmlConvert.ToDouble(elem.InnerText);
                }
            }
            else
            {
                _wcr = 0.0;
            }
			#endregion wcr
		}
		#endregion PROTECTED ATRIBUTI in METODE
	}
}
