/*
 * Mirrors one exhaust-fan add-on row of an HVAC system in private fields and copies them between
 * the typed ProjektDataSet row, the properties and XML. Construction loads the row, and the
 * setters flag edits through Modified. SaveToRow then writes the fields back and clears that flag.
 * ReloadID takes the record's own key from the row and the element, zone and project IDs from the
 * parent HVACSistem. XML export covers every field, while import restores only the count,
 * power-class ID, type and error ID.
 */
using System.Windows.Forms;
using Telnolio.DataSets;
using System.Xml;
using Telnolio.ProjektObjects;

namespace Telnolio.ProjektObjects.ConaObjects
{
	public class HVACSistemiDodatniElementVentilatorjaOdvoda : ElementPodrobnost
	{
		/// <summary>
		/// This row is read by InternalLoadFromRow and written by InternalSaveToRow, and neither
		/// checks it for null.
		/// </summary>
		private ProjektDataSet.HVACSistemiDodatniElementiVentilatorjaOdvodaRow hVACSistemiDodatniElementiVentilatorjaOdvodaRow;
		private int elementPodrobnostID;
		private int projektID;
		private int elementID;
		private int conaID;
		private int stevilo;
		private int mocPrigrajenegaElementaVentilatorjaHVACID;
		private byte tip;
		
		public ProjektDataSet.HVACSistemiDodatniElementiVentilatorjaOdvodaRow HVACSistemiDodatniElementiVentilatorjaOdvodaRow
		{
			get { return hVACSistemiDodatniElementiVentilatorjaOdvodaRow; }
			set { hVACSistemiDodatniElementiVentilatorjaOdvodaRow = value; }
		}

		public HVACSistem HVACSistem
		{
			// The as cast yields null for any owner that is not an HVACSistem, and ReloadID then
			// fails on the first dereference.
			get { return Element as HVACSistem; }
		}
		
		public HVACSistemiDodatniElementVentilatorjaOdvoda(
			ProjektDataSet.HVACSistemiDodatniElementiVentilatorjaOdvodaRow hVACSistemiDodatniElementiVentilatorjaOdvodaRow, 
			Element element)
			: base(element)
		{
			// The flag is set here and again inside LoadFromRow, so a fresh object always counts
			// as modified.
			modified = true;
			this.hVACSistemiDodatniElementiVentilatorjaOdvodaRow = hVACSistemiDodatniElementiVentilatorjaOdvodaRow;
			LoadFromRow();
		}
			
		/// <summary>
		/// Reloading discards field edits not yet saved, and it marks the object modified, not
		/// clean.
		/// </summary>
		public override void LoadFromRow()
		{
			InternalLoadFromRow();
			modified = true;
		}
		
		public override void SaveToRow()
		{
			// Modified becomes false only after all seven column writes succeed.
			InternalSaveToRow();
			modified = false;
		}

		/// <summary>
		/// Call this after the row has received its key and the parent HVACSistem is linked to a
		/// Cona and Projekt. Otherwise the chain throws a NullReferenceException.
		/// </summary>
		public override void ReloadID()
		{
			elementPodrobnostID = hVACSistemiDodatniElementiVentilatorjaOdvodaRow.ElementPodrobnostID;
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
		
		public string MocPrigrajenegaElementaVentilatorjaHVACOpis
		{
			// The lookup by power-class ID returns null for an ID missing from the SifrantiDataSet
			// table, and the property read then throws.
			get { return SifrantiDataSet.MociPrigrajenihElementovVentilatorjevHVAC.FindByMocPrigrajenegaElementaVentilatorjaHVACID(MocPrigrajenegaElementaVentilatorjaHVACID).MocPrigrajenegaElementaVentilatorjaHVAC; }
		}

		#region Propertys
		public int ElementPodrobnostID
		{
			get { return elementPodrobnostID; }
			set
			{
				// Modified follows the latest comparison only: a differing value gives true and an
				// equal value gives false, so setting Tip from 2 to 2 writes false.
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
		/// Null columns fall back to 1 for the project, element, zone, power-class and error IDs,
		/// and to 0 for Stevilo and Tip. ElementPodrobnostID has no null test.
		/// </summary>
		protected override void InternalLoadFromRow()
		{
			elementPodrobnostID = hVACSistemiDodatniElementiVentilatorjaOdvodaRow.ElementPodrobnostID;
			if (hVACSistemiDodatniElementiVentilatorjaOdvodaRow.IsProjektIDNull()) { projektID = 1; } else { projektID = hVACSistemiDodatniElementiVentilatorjaOdvodaRow.ProjektID; }	
			if (hVACSistemiDodatniElementiVentilatorjaOdvodaRow.IsElementIDNull()) { elementID = 1; } else { elementID = hVACSistemiDodatniElementiVentilatorjaOdvodaRow.ElementID; }	
			if (hVACSistemiDodatniElementiVentilatorjaOdvodaRow.IsConaIDNull()) { conaID = 1; } else { conaID = hVACSistemiDodatniElementiVentilatorjaOdvodaRow.ConaID; }	
			if (hVACSistemiDodatniElementiVentilatorjaOdvodaRow.IsSteviloNull()) { stevilo = 0; } else { stevilo = hVACSistemiDodatniElementiVentilatorjaOdvodaRow.Stevilo; }	
			if (hVACSistemiDodatniElementiVentilatorjaOdvodaRow.IsMocPrigrajenegaElementaVentilatorjaHVACIDNull()) { mocPrigrajenegaElementaVentilatorjaHVACID = 1; } else { mocPrigrajenegaElementaVentilatorjaHVACID = hVACSistemiDodatniElementiVentilatorjaOdvodaRow.MocPrigrajenegaElementaVentilatorjaHVACID; }	
			if (hVACSistemiDodatniElementiVentilatorjaOdvodaRow.IsTipNull()) { tip = 0; } else { tip = hVACSistemiDodatniElementiVentilatorjaOdvodaRow.Tip; }	
			// napakaID belongs to the base type, since this class does not declare it.
			if (hVACSistemiDodatniElementiVentilatorjaOdvodaRow.IsNapakaIDNull()) { napakaID = 1; } else { napakaID = hVACSistemiDodatniElementiVentilatorjaOdvodaRow.NapakaID; }	
		}

		/// <summary>
		/// The key column ElementPodrobnostID is left untouched; only the other columns are
		/// written.
		/// </summary>
		protected override void InternalSaveToRow()
		{
			hVACSistemiDodatniElementiVentilatorjaOdvodaRow.ProjektID = this.projektID;
			hVACSistemiDodatniElementiVentilatorjaOdvodaRow.ElementID = this.elementID;
			hVACSistemiDodatniElementiVentilatorjaOdvodaRow.ConaID = this.conaID;
			hVACSistemiDodatniElementiVentilatorjaOdvodaRow.Stevilo = this.stevilo;
			hVACSistemiDodatniElementiVentilatorjaOdvodaRow.MocPrigrajenegaElementaVentilatorjaHVACID = this.mocPrigrajenegaElementaVentilatorjaHVACID;
			hVACSistemiDodatniElementiVentilatorjaOdvodaRow.Tip = this.tip;
			hVACSistemiDodatniElementiVentilatorjaOdvodaRow.NapakaID = this.napakaID;
		}

		protected override void InternalExportToXML(XmlElement parentElement)
		{
			XmlElement xmlVal = parentElement.OwnerDocument.CreateElement("HVACSistemiDodatniElementVentilatorjaOdvoda");
			XmlElement el = null;

			el = xmlVal.OwnerDocument.CreateElement("ElementPodrobnostID");
			// A -1 ID produces an element with no text, such as an empty ProjektID when ProjektID
			// is -1. Stevilo and Tip are always written as numbers.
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
		
			// The element is added to the parent only after it is complete.
			parentElement.AppendChild(xmlVal);
		}

		/// <summary>
		/// The key IDs are not read from XML and keep their current values. Direct field assignment
		/// means an import leaves Modified as it was.
		/// </summary>
		protected override void InternalImportFromXML(XmlElement element, XMLImportHelper importHelper)
		{
			XmlElement el = null;
						
			el = element.SelectSingleNode("Stevilo") as XmlElement;
			if (el != null)
			{
				// A short-form empty element maps to the default. A long-form empty element has
				// empty InnerText, and XmlConvert throws on it.
				if (el.IsEmpty)
				{
					this.stevilo = 0;
				}
				else
				{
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
					// An empty or missing power-class ID becomes 1, matching the row default, so
					// an exported -1 returns as 1.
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
					// Tip must parse as a byte, 0 to 255. Larger text such as 256 throws an
					// OverflowException after Stevilo and the power-class ID were already set.
					this.tip = XmlConvert.ToByte(el.InnerText);
				}
			}
			else
			{
				this.tip = 0;
			}
		
			el = element.SelectSingleNode("NapakaID") as XmlElement;
			if (el != null)
			{
				if (el.IsEmpty)
				{
					// Both the missing and the empty case give the error ID 1, the same value
					// InternalLoadFromRow uses for a null column.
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
