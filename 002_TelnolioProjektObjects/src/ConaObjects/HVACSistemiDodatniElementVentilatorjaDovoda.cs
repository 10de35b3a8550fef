/*
 * Holds one exhaust-fan add-on record of an HVAC system in private fields and keeps them in step
 * with a typed ProjektDataSet row and with XML. The constructor stores the row and loads its
 * columns into the fields. Property setters change the fields and raise Modified, and SaveToRow
 * writes the fields back to the row and clears the flag. ReloadID refreshes the key fields from
 * the row and from the owning HVACSistem, its Cona and its Projekt. Export writes every field to
 * XML, but import reads back only the count, power-class ID, type and error ID.
 */
using System.Windows.Forms;
using Telnolio.DataSets;
using System.Xml;
using Telnolio.ProjektObjects;

namespace Telnolio.ProjektObjects.ConaObjects
{
	public class HVACSistemiDodatniElementVentilatorjaDovoda : ElementPodrobnost
	{
		/// <summary>
		/// The row is where InternalLoadFromRow reads from and where InternalSaveToRow writes to.
		/// Every method that uses it dereferences it without a null check.
		/// </summary>
		private ProjektDataSet.HVACSistemiDodatniElementiVentilatorjaDovodaRow hVACSistemiDodatniElementiVentilatorjaDovodaRow;
		private int elementPodrobnostID;
		private int projektID;
		private int elementID;
		private int conaID;
		private int stevilo;
		private int mocPrigrajenegaElementaVentilatorjaHVACID;
		private byte tip;
		
		public ProjektDataSet.HVACSistemiDodatniElementiVentilatorjaDovodaRow HVACSistemiDodatniElementiVentilatorjaDovodaRow
		{
			get { return hVACSistemiDodatniElementiVentilatorjaDovodaRow; }
			set { hVACSistemiDodatniElementiVentilatorjaDovodaRow = value; }
		}

		/// <summary>
		/// Because of the as cast, this is null when the owning Element is not an HVACSistem, and
		/// ReloadID then throws a NullReferenceException.
		/// </summary>
		public HVACSistem HVACSistem
		{
			get { return Element as HVACSistem; }
		}
		
		/// <summary>
		/// The row is loaded at once, so a new instance reports Modified true until SaveToRow runs.
		/// </summary>
		public HVACSistemiDodatniElementVentilatorjaDovoda(
			ProjektDataSet.HVACSistemiDodatniElementiVentilatorjaDovodaRow hVACSistemiDodatniElementiVentilatorjaDovodaRow, 
			Element element)
			: base(element)
		{
			modified = true;
			this.hVACSistemiDodatniElementiVentilatorjaDovodaRow = hVACSistemiDodatniElementiVentilatorjaDovodaRow;
			LoadFromRow();
		}
			
		/// <summary>
		/// Overwrites all fields with the row's values, including unsaved edits, and leaves the
		/// object marked modified rather than clean.
		/// </summary>
		public override void LoadFromRow()
		{
			InternalLoadFromRow();
			modified = true;
		}
		
		/// <summary>
		/// The flag is cleared only after the copy into the row finishes, so an exception during
		/// the copy leaves the object still marked modified.
		/// </summary>
		public override void SaveToRow()
		{
			InternalSaveToRow();
			modified = false;
		}

		/// <summary>
		/// The element, zone and project IDs come from the parent chain rather than the row, so the
		/// element must be an HVACSistem with Cona and Projekt set. Only ElementPodrobnostID is
		/// read from the row.
		/// </summary>
		public override void ReloadID()
		{
			elementPodrobnostID = hVACSistemiDodatniElementiVentilatorjaDovodaRow.ElementPodrobnostID;
			elementID = HVACSistem.ElementID;
			conaID = HVACSistem.Cona.ConaID;
			projektID = HVACSistem.Cona.Projekt.ProjektID;
		}

		public override void UpdateLinks()
		{
		}

		public override void InitUsedObjects()
		{
			base.InitUsedObjects();
		}
		
		/// <summary>
		/// Looks the power-class ID up in the SifrantiDataSet lookup table. FindBy returns null for
		/// an unknown ID, so reading this property then throws.
		/// </summary>
		public string MocPrigrajenegaElementaVentilatorjaHVACOpis
		{
			get { return SifrantiDataSet.MociPrigrajenihElementovVentilatorjevHVAC.FindByMocPrigrajenegaElementaVentilatorjaHVACID(MocPrigrajenegaElementaVentilatorjaHVACID).MocPrigrajenegaElementaVentilatorjaHVAC; }
		}

		#region Propertys
		public int ElementPodrobnostID
		{
			get { return elementPodrobnostID; }
			set
			{
				// Every set writes Modified: true when the new value differs from the stored one,
				// and false when it is equal, so setting 5 over 5 writes false.
				Modified = (elementPodrobnostID == value) ? false : true;
				elementPodrobnostID = value;
			}
		}
		public int ProjektID
		{
			get { return projektID; }
			set
			{
				Modified = (projektID == value) ? false : true;
				projektID = value;
			}
		}
		public int ElementID
		{
			get { return elementID; }
			set
			{
				Modified = (elementID == value) ? false : true;
				elementID = value;
			}
		}
		public int ConaID
		{
			get { return conaID; }
			set
			{
				Modified = (conaID == value) ? false : true;
				conaID = value;
			}
		}
		public int Stevilo
		{
			get { return stevilo; }
			set
			{
				Modified = (stevilo == value) ? false : true;
				stevilo = value;
			}
		}
		public int MocPrigrajenegaElementaVentilatorjaHVACID
		{
			get { return mocPrigrajenegaElementaVentilatorjaHVACID; }
			set
			{
				Modified = (mocPrigrajenegaElementaVentilatorjaHVACID == value) ? false : true;
				mocPrigrajenegaElementaVentilatorjaHVACID = value;
			}
		}
		public byte Tip
		{
			get { return tip; }
			set
			{
				Modified = (tip == value) ? false : true;
				tip = value;
			}
		}

		#endregion
		
		#region Abstract memebers
		/// <summary>
		/// Null columns get defaults: the project, element, zone, power-class and error IDs become
		/// 1, and Stevilo and Tip become 0. ElementPodrobnostID is read without a null test.
		/// </summary>
		protected override void InternalLoadFromRow()
		{
			elementPodrobnostID = hVACSistemiDodatniElementiVentilatorjaDovodaRow.ElementPodrobnostID;
			if (hVACSistemiDodatniElementiVentilatorjaDovodaRow.IsProjektIDNull()) { projektID = 1; } else { projektID = hVACSistemiDodatniElementiVentilatorjaDovodaRow.ProjektID; }	
			if (hVACSistemiDodatniElementiVentilatorjaDovodaRow.IsElementIDNull()) { elementID = 1; } else { elementID = hVACSistemiDodatniElementiVentilatorjaDovodaRow.ElementID; }	
			if (hVACSistemiDodatniElementiVentilatorjaDovodaRow.IsConaIDNull()) { conaID = 1; } else { conaID = hVACSistemiDodatniElementiVentilatorjaDovodaRow.ConaID; }	
			if (hVACSistemiDodatniElementiVentilatorjaDovodaRow.IsSteviloNull()) { stevilo = 0; } else { stevilo = hVACSistemiDodatniElementiVentilatorjaDovodaRow.Stevilo; }	
			if (hVACSistemiDodatniElementiVentilatorjaDovodaRow.IsMocPrigrajenegaElementaVentilatorjaHVACIDNull()) { mocPrigrajenegaElementaVentilatorjaHVACID = 1; } else { mocPrigrajenegaElementaVentilatorjaHVACID = hVACSistemiDodatniElementiVentilatorjaDovodaRow.MocPrigrajenegaElementaVentilatorjaHVACID; }	
			if (hVACSistemiDodatniElementiVentilatorjaDovodaRow.IsTipNull()) { tip = 0; } else { tip = hVACSistemiDodatniElementiVentilatorjaDovodaRow.Tip; }	
			// napakaID is not declared in this class, so it is an inherited field, loaded and
			// saved together with the local ones.
			if (hVACSistemiDodatniElementiVentilatorjaDovodaRow.IsNapakaIDNull()) { napakaID = 1; } else { napakaID = hVACSistemiDodatniElementiVentilatorjaDovodaRow.NapakaID; }	
		}

		/// <summary>
		/// Seven columns are copied, but ElementPodrobnostID is not, so the row keeps its own key.
		/// </summary>
		protected override void InternalSaveToRow()
		{
			hVACSistemiDodatniElementiVentilatorjaDovodaRow.ProjektID = this.projektID;
			hVACSistemiDodatniElementiVentilatorjaDovodaRow.ElementID = this.elementID;
			hVACSistemiDodatniElementiVentilatorjaDovodaRow.ConaID = this.conaID;
			hVACSistemiDodatniElementiVentilatorjaDovodaRow.Stevilo = this.stevilo;
			hVACSistemiDodatniElementiVentilatorjaDovodaRow.MocPrigrajenegaElementaVentilatorjaHVACID = this.mocPrigrajenegaElementaVentilatorjaHVACID;
			hVACSistemiDodatniElementiVentilatorjaDovodaRow.Tip = this.tip;
			hVACSistemiDodatniElementiVentilatorjaDovodaRow.NapakaID = this.napakaID;
		}

		protected override void InternalExportToXML(XmlElement parentElement)
		{
			XmlElement xmlVal = parentElement.OwnerDocument.CreateElement("HVACSistemiDodatniElementVentilatorjaDovoda");
			XmlElement el = null;

			el = xmlVal.OwnerDocument.CreateElement("ElementPodrobnostID");
			// An ID equal to -1 is written as a childless element; for example, ConaID -1 gives an
			// empty ConaID element. Stevilo and Tip have no such check and always carry text.
			if (this.ElementPodrobnostID != -1){
				el.AppendChild(xmlVal.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ElementPodrobnostID)));
			}
			xmlVal.AppendChild(el);
		
			el = xmlVal.OwnerDocument.CreateElement("ProjektID");
			if (this.ProjektID != -1){
				el.AppendChild(xmlVal.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ProjektID)));
			}
			xmlVal.AppendChild(el);
		
			el = xmlVal.OwnerDocument.CreateElement("ElementID");
			if (this.ElementID != -1){
				el.AppendChild(xmlVal.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ElementID)));
			}
			xmlVal.AppendChild(el);
		
			el = xmlVal.OwnerDocument.CreateElement("ConaID");
			if (this.ConaID != -1){
				el.AppendChild(xmlVal.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ConaID)));
			}
			xmlVal.AppendChild(el);
		
			el = xmlVal.OwnerDocument.CreateElement("Stevilo");
			el.AppendChild(xmlVal.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Stevilo)));
			xmlVal.AppendChild(el);
		
			el = xmlVal.OwnerDocument.CreateElement("MocPrigrajenegaElementaVentilatorjaHVACID");
			if (this.MocPrigrajenegaElementaVentilatorjaHVACID != -1){
				el.AppendChild(xmlVal.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.MocPrigrajenegaElementaVentilatorjaHVACID)));
			}
			xmlVal.AppendChild(el);
		
			el = xmlVal.OwnerDocument.CreateElement("Tip");
			el.AppendChild(xmlVal.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Tip)));
			xmlVal.AppendChild(el);
		
			el = xmlVal.OwnerDocument.CreateElement("NapakaID");
			if (this.NapakaID != -1){
				el.AppendChild(xmlVal.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.NapakaID)));
			}
			xmlVal.AppendChild(el);
		
			// The finished element is appended to the parent only after all its children have been
			// added.
			parentElement.AppendChild(xmlVal);
		}

		/// <summary>
		/// Only four values are read, and the ID fields keep what they held before. Values go
		/// straight into the fields, so an import does not change Modified.
		/// </summary>
		protected override void InternalImportFromXML(XmlElement element, XMLImportHelper importHelper)
		{
			XmlElement el = null;
						
			el = element.SelectSingleNode("Stevilo") as XmlElement;
			if (el != null)
			{
				// IsEmpty is true for a short-form element, so that case falls back to the
				// default. An element written as an empty start/end pair reaches XmlConvert
				// instead and throws a FormatException.
				if (el.IsEmpty)
				{
					this.stevilo = 0;
				}
				else
				{
					// Fields are assigned one at a time, so a parse failure on a later element
					// leaves the earlier fields already changed.
					this.stevilo = XmlConvert.ToInt32(el.InnerText);
				}
			}
			else
			{
				this.stevilo = 0;
			}
		
			el = element.SelectSingleNode("MocPrigrajenegaElementaVentilatorjaHVACID") as XmlElement;
			if (el != null)
			{
				if (el.IsEmpty)
				{
					this.mocPrigrajenegaElementaVentilatorjaHVACID = 1;
				}
				else
				{
					this.mocPrigrajenegaElementaVentilatorjaHVACID = XmlConvert.ToInt32(el.InnerText);
				}
			}
			else
			{
				this.mocPrigrajenegaElementaVentilatorjaHVACID = 1;
			}
		
			el = element.SelectSingleNode("Tip") as XmlElement;
			if (el != null)
			{
				if (el.IsEmpty)
				{
					this.tip = 0;
				}
				else
				{
					// ToByte accepts only 0 to 255; for example, the text 300 throws an
					// OverflowException.
					this.tip = XmlConvert.ToByte(el.InnerText);
				}
			}
			else
			{
				this.tip = 0;
			}
		
			// A missing or empty NapakaID becomes 1, the same default that InternalLoadFromRow
			// uses, so a NapakaID of -1 that was exported comes back as 1.
			el = element.SelectSingleNode("NapakaID") as XmlElement;
			if (el != null)
			{
				if (el.IsEmpty)
				{
					this.napakaID = 1;
				}
				else
				{
					this.napakaID = XmlConvert.ToInt32(el.InnerText);
				} 
			}
			else
			{
				this.napakaID = 1;
			}
		}
		#endregion
	}
}
