/*
 * Holds one internal-wall heat capacity entry of a zone, copies its values to and from a typed
 * ProjektDataSet row and to and from XML, and computes Cm from a linked construction. The
 * constructor loads the row. InitUsedObjects, or any change of KonstrukcijaID, then resolves the
 * Konstrukcija and the combined description. Izracunaj multiplies the construction's Kapacitivnost
 * by Povrsina and records error 900 when no construction is chosen. A KonstrukcijaID of -1 means
 * "none" throughout. It becomes a database null on save and an empty XML element on export, and
 * both of these read back as -1.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.Xml;

using Telnolio.DataSets.ProjektDataSetTableAdapters;
using Telnolio.DataSets;

namespace Telnolio.ProjektObjects.ConaObjects
{
	public class KapacitivnostNotranjihZidov : ElementCone
	{
		#region Class members

		/// <summary>
		/// Row that InternalLoadFromRow reads and InternalSaveToRow writes; ReloadID also reads
		/// ElementID from it.
		/// </summary>
		private ProjektDataSet.KapacitivnostNotranjihZidovRow kapacitivnostNotranjihZidovRow;

		public ProjektDataSet.KapacitivnostNotranjihZidovRow KapacitivnostNotranjihZidovRow
		{
			get { return kapacitivnostNotranjihZidovRow; }
			set { kapacitivnostNotranjihZidovRow = value; }
		}

		/// <summary>
		/// Resolved construction for konstrukcijaID; null until InitUsedObjects or the
		/// KonstrukcijaID setter looks it up, and null when no match is found.
		/// </summary>
		private Konstrukcija konstrukcija;
		/// <summary>
		/// -1 stands for no construction selected; Izracunaj rejects it with error 900.
		/// </summary>
		private Int32 konstrukcijaID;
		private Int32 elementID;
		private Int32 projektID;
		private Int32 conaID;
		private Int32 elementTip;
		private Double povrsina;
		private Double cm;
		private String sifraElementa;
		private String opisElementa;

		#endregion

		#region Constructors

		/// <summary>
		/// Constructor - initialize this instance with given KapacitivnostNotranjihZidovRow
		/// object.
		/// </summary>
		/// <param name="kapacitivnostNotranjihZidovRow">The KapacitivnostNotranjihZidovRow which 
		/// data members are copied to this instance.</param>
		/// <param name="cona">Cona to which this element belongs.</param>
		public KapacitivnostNotranjihZidov(
			ProjektDataSet.KapacitivnostNotranjihZidovRow kapacitivnostNotranjihZidovRow,
			Cona cona)
			: base(cona)
		{
            // The row must be assigned before LoadFromRow, since loading reads every field from
            // it.
            this.kapacitivnostNotranjihZidovRow = kapacitivnostNotranjihZidovRow;
			this.skupenOpis = String.Empty;
		    // The construction is only resolved later, in InitUsedObjects, so until then
		    // Konstrukcija is null and the description empty.
		    this.konstrukcija = null;
		    this.LoadFromRow();
		}

		#endregion

		#region Override methods

        /// <summary>
        /// Reload all IDs of this element from the data set row.
        /// </summary>
        public override void ReloadID()
        {
            // Fields are assigned directly rather than through the setters, so refreshing IDs does
            // not go through the Modified assignments.
            elementID = this.KapacitivnostNotranjihZidovRow.ElementID;
            conaID = Cona.ConaID;
            projektID = Cona.Projekt.ProjektID;
        }

	    /// <summary>
		/// Locate used objects in other data tables, which are not referenced directly; 
		/// and all other initialization after loading data from DataRow.
		/// </summary>
		public override void InitUsedObjects()
		{
            base.InitUsedObjects();

            // KapacitivnostNotranjihZidov:Konstrukcija 1:0..1
            this.konstrukcija = this.Projekt.DobiKonstrukcijo(KonstrukcijaID);
            if (this.Konstrukcija != null)
            {
                // For example, code "K1" and description "Brick" give "K1 - Brick".
                this.skupenOpis = this.Konstrukcija.SifraKonstrukcije + " - " + 
					this.Konstrukcija.OpisKonstrukcije;
            }
            else this.skupenOpis = string.Empty;
		}

		/// <summary>
		/// Calculate new parameters of this element from physical values.
		/// </summary>
		/// <returns>True, if calculation finished successfully; false otherwise.</returns>
		public override bool Izracunaj()
		{
			try
			{
				// Raised first, so it is set even when the method returns false.
				Projekt.PreracunajProjekt = true;

				Projekt.BrisiNapakeElementaCone(this);
				// Stays 100000 if an exception leaves the try block, and becomes 0 only on the
				// success path.
				NapakaID = 100000;
				// Cleared up front so a failed calculation leaves Cm at 0 rather than at a stale
				// value.
				Cm = 0;

				// No construction chosen: error 900 is recorded against this element and its zone,
				// and Cm stays 0.
				if (KonstrukcijaID == -1)
				{
                    NapakaID = 900;
                    Projekt.DodajNapakoElementaCone(this, NapakaID, this.Cona);
                    return false;
				}
				
                // Reads the dataset row directly instead of the cached Konstrukcija. If no row
                // matches, reading Kapacitivnost throws and the catch below reports it.
                ProjektDataSet.KonstrukcijeRow konstrukcijeRow = this.ProjektDataSet.Konstrukcije.FindByKonstrukcijaID(this.KonstrukcijaID);
				
				// capacitivnost konstrukcije mora biti podana v Konstrukcije.Kapacitivnost
                Cm = konstrukcijeRow.Kapacitivnost * this.Povrsina;

				if (NapakaID != 901)
				{
					NapakaID = 0;
				}

                return true;
			}
			catch (Exception ex)
			{
				// The message names the zone and the element and includes the full exception text;
				// the caller receives false.
				MessageBox.Show(
					String.Format("Napaka pri izračunu kapacitivnosti notranjih zidov, cona: {0}, element: {1}:\n{2}", Cona.SkupenOpis, SkupenOpis, ex), 
					"Izračun",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return false;
			}
		}

		#endregion

		#region Public methods

        public Konstrukcija Konstrukcija
        {
            get { return konstrukcija; }
        }

	    public Int32 KonstrukcijaID
		{
			get { return konstrukcijaID; }
			set
			{
			    // Comparing before assigning lets the code below skip the lookup when the same ID
			    // is set again.
			    Boolean modif = (!konstrukcijaID.Equals(value));
				Modified = modif;
				konstrukcijaID = value;

                if (!modif) return;

                // obnovi druge podatke za prikaz!
                this.konstrukcija = this.Projekt.DobiKonstrukcijo(KonstrukcijaID);
                if (this.Konstrukcija != null)
                {
                    this.skupenOpis = this.Konstrukcija.SifraKonstrukcije + " - " +
                        this.Konstrukcija.OpisKonstrukcije;
                }
                else this.skupenOpis = string.Empty;
			}
		}

		public Int32 ElementID
		{
			get { return elementID; }
			set
			{
				Modified = !elementID.Equals(value);
				elementID = value;
			}
		}

		public Int32 ProjektID
		{
			get { return projektID; }
			set
			{
				Modified = !projektID.Equals(value);
				projektID = value;
			}
		}

		public Int32 ConaID
		{
			get { return conaID; }
			set
			{
				Modified = !conaID.Equals(value);
				conaID = value;
			}
		}

		public Int32 ElementTip
		{
			get { return elementTip; }
			set
			{
				Modified = !elementTip.Equals(value);
				elementTip = value;
			}
		}

		public Double Povrsina
		{
			get { return povrsina; }
			set
			{
				Modified = povrsina != value;
				povrsina = value;
			}
		}

		public Double Cm
		{
			get { return cm; }
			set
			{
				Modified = cm != value;
				cm = value;
			}
		}

		public String SifraElementa
		{
			get { return sifraElementa; }
			set
			{
				Modified = sifraElementa != value;
				sifraElementa = value;
			}
		}

		public String OpisElementa
		{
			get { return opisElementa; }
			set
			{
				Modified = opisElementa != value;
				opisElementa = value;
			}
		}

		#endregion

		#region Protected methods

		protected override void InternalLoadFromRow()
		{
			elementID = this.kapacitivnostNotranjihZidovRow.ElementID;
			// Missing IDs fall back to 1, a missing KonstrukcijaID to -1, and missing numbers to
			// 0.
			if (this.kapacitivnostNotranjihZidovRow.IsProjektIDNull()) projektID = 1; 
			else projektID = this.kapacitivnostNotranjihZidovRow.ProjektID;
			if (this.kapacitivnostNotranjihZidovRow.IsConaIDNull()) conaID = 1; 
			else conaID = this.kapacitivnostNotranjihZidovRow.ConaID;
			if (this.kapacitivnostNotranjihZidovRow.IsElementTipNull()) elementTip = 0; 
			else elementTip = this.kapacitivnostNotranjihZidovRow.ElementTip;
			if (this.kapacitivnostNotranjihZidovRow.IsKonstrukcijaIDNull()) konstrukcijaID = -1; 
			else konstrukcijaID = this.kapacitivnostNotranjihZidovRow.KonstrukcijaID;
			if (this.kapacitivnostNotranjihZidovRow.IsPovrsinaNull()) povrsina = 0; 
			else povrsina = this.kapacitivnostNotranjihZidovRow.Povrsina;
			// A null error code loads as 1, the same default that XML import uses.
			if (this.kapacitivnostNotranjihZidovRow.IsNapakaIDNull()) napakaID = 1; 
			else napakaID = this.kapacitivnostNotranjihZidovRow.NapakaID;
			if (this.kapacitivnostNotranjihZidovRow.IsCmNull()) cm = 0; 
			else cm = this.kapacitivnostNotranjihZidovRow.Cm;
            // Cleared here and rebuilt by InitUsedObjects or the KonstrukcijaID setter once the
            // construction is resolved.
            this.skupenOpis = String.Empty;
            if (this.kapacitivnostNotranjihZidovRow.IsSifraElementaNull()) sifraElementa = String.Empty;
            else sifraElementa = this.kapacitivnostNotranjihZidovRow.SifraElementa;
            if (this.kapacitivnostNotranjihZidovRow.IsOpisElementaNull()) opisElementa = String.Empty;
            else opisElementa = this.kapacitivnostNotranjihZidovRow.OpisElementa;
		}

		protected override void InternalSaveToRow()
		{
			// ElementID is not written; the row keeps its own, which ReloadID reads back.
			this.kapacitivnostNotranjihZidovRow.ProjektID = projektID;
			this.kapacitivnostNotranjihZidovRow.ConaID = conaID;
			this.kapacitivnostNotranjihZidovRow.ElementTip = elementTip;
			// Inverse of the load: -1 becomes a database null instead of being stored as a number.
			if (this.konstrukcijaID == -1) this.kapacitivnostNotranjihZidovRow.SetKonstrukcijaIDNull(); 
			else this.kapacitivnostNotranjihZidovRow.KonstrukcijaID = konstrukcijaID;
			this.kapacitivnostNotranjihZidovRow.Povrsina = povrsina;
			this.kapacitivnostNotranjihZidovRow.NapakaID = napakaID;
			this.kapacitivnostNotranjihZidovRow.Cm = cm;
			this.kapacitivnostNotranjihZidovRow.SifraElementa = sifraElementa;
			this.kapacitivnostNotranjihZidovRow.OpisElementa = opisElementa;
		}

		protected override void InternalExportToXML(XmlElement parentElement)
		{
			XmlElement elem = parentElement.OwnerDocument.CreateElement("KapacitivnostNotranjihZidov");
			XmlElement ent = null;

			// ElementID
			ent = elem.OwnerDocument.CreateElement("ElementID");
			// An ID of -1 is exported as an empty element, which import reads back as "none".
			if (ElementID != -1)
			{
				ent.AppendChild(elem.OwnerDocument.CreateTextNode(
					XmlConvert.ToString(ElementID)));
			}
			elem.AppendChild(ent);

			// ProjektID
			ent = elem.OwnerDocument.CreateElement("ProjektID");
			if (ProjektID != -1)
			{
				ent.AppendChild(elem.OwnerDocument.CreateTextNode(
					XmlConvert.ToString(ProjektID)));
			}
			elem.AppendChild(ent);

			// ConaID
			ent = elem.OwnerDocument.CreateElement("ConaID");
			if (ConaID != -1)
			{
				ent.AppendChild(elem.OwnerDocument.CreateTextNode(
					XmlConvert.ToString(ConaID)));
			}
			elem.AppendChild(ent);

			// ElementTip
			ent = elem.OwnerDocument.CreateElement("ElementTip");
			ent.AppendChild(elem.OwnerDocument.CreateTextNode(
				XmlConvert.ToString(ElementTip)));
			elem.AppendChild(ent);

			// KonstrukcijaID
			ent = elem.OwnerDocument.CreateElement("KonstrukcijaID");
			if (KonstrukcijaID != -1)
			{
				ent.AppendChild(elem.OwnerDocument.CreateTextNode(
					XmlConvert.ToString(KonstrukcijaID)));
			}
			elem.AppendChild(ent);

			// Povrsina
			ent = elem.OwnerDocument.CreateElement("Povrsina");
			ent.AppendChild(elem.OwnerDocument.CreateTextNode(
				XmlConvert.ToString(Povrsina)));
			elem.AppendChild(ent);

			// NapakaID
			ent = elem.OwnerDocument.CreateElement("NapakaID");
			if (NapakaID != -1)
			{
				ent.AppendChild(elem.OwnerDocument.CreateTextNode(
					XmlConvert.ToString(NapakaID)));
			}
			elem.AppendChild(ent);

			// Cm
			ent = elem.OwnerDocument.CreateElement("Cm");
			ent.AppendChild(elem.OwnerDocument.CreateTextNode(
				XmlConvert.ToString(Cm)));
			elem.AppendChild(ent);

			// vsi ostali elementi
			ent = elem.OwnerDocument.CreateElement("SkupenOpis");
			ent.AppendChild(elem.OwnerDocument.CreateTextNode(SkupenOpis));
			elem.AppendChild(ent);

			ent = elem.OwnerDocument.CreateElement("SifraElementa");
			ent.AppendChild(elem.OwnerDocument.CreateTextNode(SifraElementa));
			elem.AppendChild(ent);

			ent = elem.OwnerDocument.CreateElement("OpisElementa");
			ent.AppendChild(elem.OwnerDocument.CreateTextNode(OpisElementa));
			elem.AppendChild(ent);

			parentElement.AppendChild(elem);
		}

		protected override void InternalImportFromXML(XmlElement element, XMLImportHelper importHelper)
		{
		    XmlElement ent = null;

			// Only ElementID, KonstrukcijaID, Povrsina, NapakaID, Cm and the text fields are read;
			// ProjektID, ConaID and ElementTip keep their current values.
			importHelper.AddLogMessage(String.Format("Uvažanje kapacitivnosti notranjih zidov", new object[0]));

		    // ElementID
			ent = (XmlElement)element.SelectSingleNode("ElementID");
			if (!String.IsNullOrEmpty(ent.InnerText))
			{
				// Maps the exported ElementID to this instance's ElementID, so later imported
				// items can translate references.
				importHelper.AddElementIDMapping(XmlConvert.ToInt32(ent.InnerText), ElementID);
			}

			// KonstrukcijaID
			ent = (XmlElement)element.SelectSingleNode("KonstrukcijaID");
			// A missing element and an empty element both mean no construction (-1).
			if (ent != null)
			{
				if (ent.IsEmpty)
				{
					konstrukcijaID = -1;
				}
				else
				{
					// The exported ID belongs to the source project, so it is translated through
					// the helper's mapping.
					konstrukcijaID = importHelper.GetNewKonstrukcijaID(XmlConvert.ToInt32(ent.InnerText));
				}
			}
			else
			{
				konstrukcijaID = -1;
			}

			// Povrsina
			ent = (XmlElement)element.SelectSingleNode("Povrsina");
			if (ent != null)
			{
				if (ent.IsEmpty)
				{
					povrsina = 0;
				}
				else
				{
					povrsina = XmlConvert.ToDouble(ent.InnerText);
				}
			}
			else
			{
				povrsina = 0;
			}

			// NapakaID
			ent = (XmlElement)element.SelectSingleNode("NapakaID");
			if (ent != null)
			{
				if (ent.IsEmpty)
				{
					// An empty or missing NapakaID defaults to 1, as in InternalLoadFromRow.
					napakaID = 1;
				}
				else
				{
					napakaID = XmlConvert.ToInt32(ent.InnerText);
				}
			}
			else
			{
				napakaID = 1;
			}

			// Cm
			ent = (XmlElement)element.SelectSingleNode("Cm");
			if (ent != null)
			{
				if (ent.IsEmpty)
				{
					cm = 0;
				}
				else
				{
					// Cm is taken from the file as stored rather than recomputed; Izracunaj must
					// run to refresh it.
					cm = XmlConvert.ToDouble(ent.InnerText);
				}
			}
			else
			{
				cm = 0;
			}

			// vsi ostali elementi
			ent = (XmlElement)element.SelectSingleNode("SkupenOpis");
			if (ent != null)
			{
				if (ent.IsEmpty)
				{
					skupenOpis = String.Empty;
				}
				else
				{
					// Stored as read; InitUsedObjects or a KonstrukcijaID change replaces it with
					// text built from the construction.
					skupenOpis = ent.InnerText;
				}
			}
			else
			{
				skupenOpis = String.Empty;
			}

			ent = (XmlElement)element.SelectSingleNode("SifraElementa");
			if (ent != null)
			{
				if (ent.IsEmpty)
				{
					sifraElementa = String.Empty;
				}
				else
				{
					sifraElementa = ent.InnerText;
				}
			}
			else
			{
				sifraElementa = String.Empty;
			}

			ent = (XmlElement)element.SelectSingleNode("OpisElementa");
			if (ent != null)
			{
				if (ent.IsEmpty)
				{
					opisElementa = String.Empty;
				}
				else
				{
					opisElementa = ent.InnerText;
				}
			}
			else
			{
				opisElementa = String.Empty;
			}
		}

		#endregion
	}
}
