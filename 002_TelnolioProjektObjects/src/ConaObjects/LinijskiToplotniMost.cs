/*
 * Represents one linear thermal bridge of a zone. It copies its length, linear transmittance and
 * results between a typed ProjektDataSet row and XML. Izracunaj computes HD as Dolzina times
 * LinijskaToplotnaPrehodnost. It zeroes Hg, HU and HA, so Htradj, their sum, always equals HD
 * after a successful run. Every property setter goes through Modified, while loading, importing
 * and ReloadID write the fields directly. SkupenOpis is not stored and is built from SifraElementa
 * and OpisElementa each time it is read.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml;

using Telnolio.DataSets.ProjektDataSetTableAdapters;
using Telnolio.DataSets;

namespace Telnolio.ProjektObjects.ConaObjects
{
	public class LinijskiToplotniMost : ElementCone
	{
		#region Class members

		/// <summary>
		/// Source for InternalLoadFromRow and target for InternalSaveToRow; ReloadID reads
		/// ElementID from it.
		/// </summary>
		private ProjektDataSet.LinijskiToplotniMostoviRow linijskiToplotniMostRow;

		public ProjektDataSet.LinijskiToplotniMostoviRow LinijskiToplotniMostRow
		{
			get { return linijskiToplotniMostRow; }
			set { linijskiToplotniMostRow = value; }
		}

		private Int32 elementID;
		private Int32 projektID;
		private Int32 conaID;
		private Int32 elementTip;
		private String sifraElementa;
		private String opisElementa;
		/// <summary>
		/// Length that Izracunaj multiplies by linijskaToplotnaPrehodnost to get hD.
		/// </summary>
		private Double dolzina;
		private Double linijskaToplotnaPrehodnost;
		private Double hD;
		/// <summary>
		/// hg, hU and hA are only ever set to 0 by Izracunaj; non-zero values can only come from a
		/// loaded row or imported XML.
		/// </summary>
		private Double hg;
		private Double hU;
		private Double hA;
		/// <summary>
		/// Sum of hD, hg, hU and hA as computed by Izracunaj.
		/// </summary>
		private Double htradj;

		#endregion

        /// <summary>
        /// Vrne skupen opis elementa - Šifra in opis elementa ločeno z vezajem.
        /// </summary>
        public override String SkupenOpis
        {
            get
            {
                // Built on every read, so it follows SifraElementa and OpisElementa without
                // refresh; for example "LTM1" and "Balcony" give "LTM1 - Balcony".
                return SifraElementa + " - " + OpisElementa;
            }
            set
            {
                // The value goes to the base class, but this getter ignores it and keeps returning
                // the composed text.
                base.SkupenOpis = value;
            }
        }
		#region Constructors

		/// <summary>
		/// Constructor - initialize this instance with given LinijskiToplotniMostoviRow
		/// object.
		/// </summary>
		/// <param name="linijskiToplotniMostRow">The LinijskiToplotniMostoviRow which 
		/// data members are copied to this instance.</param>
		/// <param name="cona">Cona to which this element belongs.</param>
		public LinijskiToplotniMost(
			ProjektDataSet.LinijskiToplotniMostoviRow linijskiToplotniMostRow,
			Cona cona)
			: base(cona)
		{
            // Assigned before LoadFromRow because loading reads every field from this row.
            this.linijskiToplotniMostRow = linijskiToplotniMostRow;
			this.LoadFromRow();
		}

		#endregion

		#region Override methods

        /// <summary>
        /// Reload all IDs of this element from the data set row.
        /// </summary>
        public override void ReloadID()
        {
            // Direct field writes, so refreshing IDs from the row and from the owning zone does
            // not go through the Modified assignments.
            elementID = this.LinijskiToplotniMostRow.ElementID;
            conaID = Cona.ConaID;
            projektID = Cona.Projekt.ProjektID;
        }

		/// <summary>
		/// Calculate new parameters of this element from physical values.
		/// </summary>
		/// <returns>True, if calculation finished successfully; false otherwise.</returns>
		public override bool Izracunaj()
		{
			try
			{
				// Set before anything can fail, so the project is marked for recalculation even if
				// this method returns false.
				Projekt.PreracunajProjekt = true;

				Projekt.BrisiNapakeElementaCone(this);
				// Left at 100000 if an exception escapes; only the success path resets it to 0.
				NapakaID = 100000;

				// All results are cleared first, so the later sum cannot carry over old Hg, HU or
				// HA values.
				Htradj = 0;
                HD = 0;
                Hg = 0;
                HU = 0;
                HA = 0;

				// izračun linijskega toplotnega mosta
				HD = Dolzina * LinijskaToplotnaPrehodnost;
				// With Hg, HU and HA just set to 0, this equals HD; in the example, Htradj = 0.4.
				Htradj = HD + Hg + HU + HA;

                // No input check exists here, so any length and transmittance, including 0 or
                // negative values, yield success.
                NapakaID = 0;
                return true;
			}
			catch (Exception ex)
			{
				// Reports the zone, the element and the exception text, then returns false; the
				// results cleared above stay at 0.
				MessageBox.Show(
					String.Format("Napaka pri izračunu linijskega toplotnega mosta, cona: {0}, element: {1}:\n{2}", Cona.SkupenOpis, SkupenOpis, ex), 
					"Izračun",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return false;
			}
		}

		#endregion

		#region Public methods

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

		public Double Dolzina
		{
			get { return dolzina; }
			set
			{
				Modified = dolzina != value;
				dolzina = value;
			}
		}

		public Double LinijskaToplotnaPrehodnost
		{
			get { return linijskaToplotnaPrehodnost; }
			set
			{
				Modified = linijskaToplotnaPrehodnost != value;
				linijskaToplotnaPrehodnost = value;
			}
		}

		public Double HD
		{
			get { return hD; }
			set
			{
				Modified = hD != value;
				hD = value;
			}
		}

		public Double Hg
		{
			get { return hg; }
			set
			{
				Modified = hg != value;
				hg = value;
			}
		}

		public Double HU
		{
			get { return hU; }
			set
			{
				Modified = hU != value;
				hU = value;
			}
		}

		public Double HA
		{
			get { return hA; }
			set
			{
				Modified = hA != value;
				hA = value;
			}
		}

		public Double Htradj
		{
			get { return htradj; }
			set
			{
				Modified = htradj != value;
				htradj = value;
			}
		}

		#endregion

		#region Protected methods

		protected override void InternalLoadFromRow()
		{
			// Null IDs default to 1, a null NapakaID to 1, and null text or numbers to empty or 0,
			// so later arithmetic and export never see a database null.
			elementID = this.linijskiToplotniMostRow.ElementID;
			if (this.linijskiToplotniMostRow.IsProjektIDNull()) projektID = 1; 
			else projektID = this.linijskiToplotniMostRow.ProjektID;
			if (this.linijskiToplotniMostRow.IsConaIDNull()) conaID = 1; 
			else conaID = this.linijskiToplotniMostRow.ConaID;
			if (this.linijskiToplotniMostRow.IsElementTipNull()) elementTip = 0; 
			else elementTip = this.linijskiToplotniMostRow.ElementTip;
			if (this.linijskiToplotniMostRow.IsSifraElementaNull()) sifraElementa = String.Empty; 
			else sifraElementa = this.linijskiToplotniMostRow.SifraElementa;
			if (this.linijskiToplotniMostRow.IsOpisElementaNull()) opisElementa = String.Empty; 
			else opisElementa = this.linijskiToplotniMostRow.OpisElementa;
			if (this.linijskiToplotniMostRow.IsDolzinaNull()) dolzina = 0; 
			else dolzina = this.linijskiToplotniMostRow.Dolzina;
			if (this.linijskiToplotniMostRow.IsLinijskaToplotnaPrehodnostNull()) linijskaToplotnaPrehodnost = 0; 
			else linijskaToplotnaPrehodnost = this.linijskiToplotniMostRow.LinijskaToplotnaPrehodnost;
			if (this.linijskiToplotniMostRow.IsNapakaIDNull()) napakaID = 1; 
			else napakaID = this.linijskiToplotniMostRow.NapakaID;
			if (this.linijskiToplotniMostRow.IsHDNull()) hD = 0; 
			else hD = this.linijskiToplotniMostRow.HD;
			if (this.linijskiToplotniMostRow.IsHgNull()) hg = 0; 
			else hg = this.linijskiToplotniMostRow.Hg;
			if (this.linijskiToplotniMostRow.IsHUNull()) hU = 0; 
			else hU = this.linijskiToplotniMostRow.HU;
			if (this.linijskiToplotniMostRow.IsHANull()) hA = 0; 
			else hA = this.linijskiToplotniMostRow.HA;
			if (this.linijskiToplotniMostRow.IsHtradjNull()) htradj = 0; 
			else htradj = this.linijskiToplotniMostRow.Htradj;
		}

		protected override void InternalSaveToRow()
		{
			// Every value is written back as a plain value, including 0 and empty strings;
			// ElementID is left to the row.
			this.linijskiToplotniMostRow.ProjektID = projektID;
			this.linijskiToplotniMostRow.ConaID = conaID;
			this.linijskiToplotniMostRow.ElementTip = elementTip;
			this.linijskiToplotniMostRow.SifraElementa = sifraElementa;
			this.linijskiToplotniMostRow.OpisElementa = opisElementa;
			this.linijskiToplotniMostRow.Dolzina = dolzina;
			this.linijskiToplotniMostRow.LinijskaToplotnaPrehodnost = linijskaToplotnaPrehodnost;
			this.linijskiToplotniMostRow.NapakaID = napakaID;
			this.linijskiToplotniMostRow.HD = hD;
			this.linijskiToplotniMostRow.Hg = hg;
			this.linijskiToplotniMostRow.HU = hU;
			this.linijskiToplotniMostRow.HA = hA;
			this.linijskiToplotniMostRow.Htradj = htradj;
		}

		protected override void InternalExportToXML(XmlElement parentElement)
		{
			// Writes each field as a child element; IDs equal to -1 become empty elements, and
			// doubles use XmlConvert's invariant format.
			XmlElement elem = parentElement.OwnerDocument.CreateElement("LinijskiToplotniMost");
			XmlElement ent = null;

			// ElementID
			ent = elem.OwnerDocument.CreateElement("ElementID");
			// -1 marks an unset ID and is exported as an empty element.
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

			// SifraElementa
			ent = elem.OwnerDocument.CreateElement("SifraElementa");
			ent.AppendChild(elem.OwnerDocument.CreateTextNode(SifraElementa));
			elem.AppendChild(ent);

			// OpisElementa
			ent = elem.OwnerDocument.CreateElement("OpisElementa");
			ent.AppendChild(elem.OwnerDocument.CreateTextNode(OpisElementa));
			elem.AppendChild(ent);

			// Dolzina
			ent = elem.OwnerDocument.CreateElement("Dolzina");
			ent.AppendChild(elem.OwnerDocument.CreateTextNode(
				XmlConvert.ToString(Dolzina)));
			elem.AppendChild(ent);

			// LinijskaToplotnaPrehodnost
			ent = elem.OwnerDocument.CreateElement("LinijskaToplotnaPrehodnost");
			ent.AppendChild(elem.OwnerDocument.CreateTextNode(
				XmlConvert.ToString(LinijskaToplotnaPrehodnost)));
			elem.AppendChild(ent);

			// NapakaID
			ent = elem.OwnerDocument.CreateElement("NapakaID");
			// NapakaID -1 is exported empty, and import turns an empty NapakaID into 1, so -1 does
			// not round-trip.
			if (NapakaID != -1)
			{
				ent.AppendChild(elem.OwnerDocument.CreateTextNode(
					XmlConvert.ToString(NapakaID)));
			}
			elem.AppendChild(ent);

			// HD
			ent = elem.OwnerDocument.CreateElement("HD");
			// The computed results are exported too, so import can restore them without rerunning
			// Izracunaj.
			ent.AppendChild(elem.OwnerDocument.CreateTextNode(
				XmlConvert.ToString(HD)));
			elem.AppendChild(ent);

			// Hg
			ent = elem.OwnerDocument.CreateElement("Hg");
			ent.AppendChild(elem.OwnerDocument.CreateTextNode(
				XmlConvert.ToString(Hg)));
			elem.AppendChild(ent);

			// HU
			ent = elem.OwnerDocument.CreateElement("HU");
			ent.AppendChild(elem.OwnerDocument.CreateTextNode(
				XmlConvert.ToString(HU)));
			elem.AppendChild(ent);

			// HA
			ent = elem.OwnerDocument.CreateElement("HA");
			ent.AppendChild(elem.OwnerDocument.CreateTextNode(
				XmlConvert.ToString(HA)));
			elem.AppendChild(ent);

			// Htradj
			ent = elem.OwnerDocument.CreateElement("Htradj");
			ent.AppendChild(elem.OwnerDocument.CreateTextNode(
				XmlConvert.ToString(Htradj)));
			elem.AppendChild(ent);

			parentElement.AppendChild(elem);
		}

		protected override void InternalImportFromXML(XmlElement element, XMLImportHelper importHelper)
		{
			// ProjektID, ConaID and ElementTip are not read, so the instance keeps the values it
			// already had.
			XmlElement ent = null;

			// ElementID
			ent = (XmlElement)element.SelectSingleNode("ElementID");
			if (!String.IsNullOrEmpty(ent.InnerText))
			{
				// Maps the exported ElementID to this instance's ElementID so later imported items
				// can translate references to it.
				importHelper.AddElementIDMapping(XmlConvert.ToInt32(ent.InnerText), ElementID);
			}

			// SifraElementa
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

			// OpisElementa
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

			// SkupenOpis here is composed from the two text fields just imported.
			importHelper.AddLogMessage(String.Format(
				"Uvažanje linijskega toplotnega mosta: {0}", SkupenOpis));

			// Dolzina
			ent = (XmlElement)element.SelectSingleNode("Dolzina");
			if (ent != null)
			{
				if (ent.IsEmpty)
				{
					dolzina = 0;
				}
				else
				{
					// Parsed with XmlConvert, so the text must use the invariant format that
					// export writes; other text throws.
					dolzina = XmlConvert.ToDouble(ent.InnerText);
				}
			}
			else
			{
				dolzina = 0;
			}

			// LinijskaToplotnaPrehodnost
			ent = (XmlElement)element.SelectSingleNode("LinijskaToplotnaPrehodnost");
			if (ent != null)
			{
				if (ent.IsEmpty)
				{
					linijskaToplotnaPrehodnost = 0;
				}
				else
				{
					linijskaToplotnaPrehodnost = XmlConvert.ToDouble(ent.InnerText);
				}
			}
			else
			{
				linijskaToplotnaPrehodnost = 0;
			}

			// NapakaID
			ent = (XmlElement)element.SelectSingleNode("NapakaID");
			if (ent != null)
			{
				if (ent.IsEmpty)
				{
					// An empty or missing NapakaID defaults to 1, the same as a null in
					// InternalLoadFromRow.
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

			// HD
			ent = (XmlElement)element.SelectSingleNode("HD");
			if (ent != null)
			{
				if (ent.IsEmpty)
				{
					hD = 0;
				}
				else
				{
					hD = XmlConvert.ToDouble(ent.InnerText);
				}
			}
			else
			{
				hD = 0;
			}

			// Hg
			ent = (XmlElement)element.SelectSingleNode("Hg");
			if (ent != null)
			{
				if (ent.IsEmpty)
				{
					hg = 0;
				}
				else
				{
					hg = XmlConvert.ToDouble(ent.InnerText);
				}
			}
			else
			{
				hg = 0;
			}

			// HU
			ent = (XmlElement)element.SelectSingleNode("HU");
			if (ent != null)
			{
				if (ent.IsEmpty)
				{
					hU = 0;
				}
				else
				{
					hU = XmlConvert.ToDouble(ent.InnerText);
				}
			}
			else
			{
				hU = 0;
			}

			// HA
			ent = (XmlElement)element.SelectSingleNode("HA");
			if (ent != null)
			{
				if (ent.IsEmpty)
				{
					hA = 0;
				}
				else
				{
					hA = XmlConvert.ToDouble(ent.InnerText);
				}
			}
			else
			{
				hA = 0;
			}

			// Htradj
			ent = (XmlElement)element.SelectSingleNode("Htradj");
			if (ent != null)
			{
				if (ent.IsEmpty)
				{
					htradj = 0;
				}
				else
				{
					htradj = XmlConvert.ToDouble(ent.InnerText);
				}
			}
			else
			{
				htradj = 0;
			}
		}

		#endregion
	}
}
