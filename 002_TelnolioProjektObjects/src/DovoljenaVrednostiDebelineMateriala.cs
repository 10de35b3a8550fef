/*
 * Keeps one DovoljeneVrednostiDebelineMateriala row that belongs to a Material as three fields,
 * with its own change flag. The constructor loads the fields from the row. SaveToRow copies them
 * back only while the flag is set and then clears it. ImportFromXML reads two values from XML,
 * forces the flag, saves to the row and immediately writes the row to the database through the
 * project's table adapter. DataAccess and both datasets are reached through the owning Material,
 * so it must not be null.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using Telnolio.DataSets;

namespace Telnolio.ProjektObjects
{
	public class DovoljenaVrednostiDebelineMateriala
	{
		#region Local variables.

		//#internal variables
		private Material material;
		private ProjektDataSet.DovoljeneVrednostiDebelineMaterialaRow dovoljenaVrednostiDebelineMaterialaRow;

		/// <summary>
		/// Set on construction and on load, and cleared only by SaveToRow. The Modified setter can
		/// only turn it on.
		/// </summary>
		protected bool modified;
		private Int32 materialID;
		private Double dovoljenaVrednostDebeline;
		private Double toplotnaPrevodnost;
		#endregion

		#region Link properties.

		public Material Material
		{
			get { return material; }
		}

		#endregion

		#region Object properties.

		public DataAccess DataAccess
		{
			get { return Material.DataAccess; }
		}

		public ProjektDataSet ProjektDataSet
		{
			get { return Material.ProjektDataSet; }
		}

		public SifrantiDataSet SifrantiDataSet
		{
			get { return Material.SifrantiDataSet; }
		}

		public ProjektDataSet.DovoljeneVrednostiDebelineMaterialaRow DovoljenaVrednostiDebelineMaterialaRow
		{
			get { return dovoljenaVrednostiDebelineMaterialaRow; }
			set { dovoljenaVrednostiDebelineMaterialaRow = value; }
		}

		#endregion

		#region Constructors.
		public DovoljenaVrednostiDebelineMateriala(ProjektDataSet.DovoljeneVrednostiDebelineMaterialaRow dovoljenaVrednostiDebelineMaterialaRow, Material material)
		{
			// Use internal variables, because we are in costructor. Do not use properties.
			this.modified = true;
			this.dovoljenaVrednostiDebelineMaterialaRow = dovoljenaVrednostiDebelineMaterialaRow;
			this.material = material;
			LoadFromRow();
			this.modified = true;
		}
		#endregion

		#region Public methods.

		public void LoadFromRow()
		{
			InternalLoadFromRow();
			modified = true;
		}

		public void SaveToRow()
		{
			if (Modified)
			{
				InternalSaveToRow();
				modified = false;
			}
		}

		public void ExportToXML(XmlElement parentElement)
		{
			InternalExportToXML(parentElement);
		}
		
		/// <summary>
		/// The order matters. The fields are filled first, then Modified is forced so that
		/// SaveToRow is not skipped, and then Update pushes the row to the database. MaterialID is
		/// not read from XML, so the row keeps the MaterialID it already had. Always returns true;
		/// parse errors surface as exceptions.
		/// </summary>
		public bool ImportFromXML(XmlElement element, XMLImportHelper importHelper)
		{
			InternalImportFromXML(element, importHelper);

			Modified = true;
			SaveToRow();
			DataAccess.Projekt.DovoljeneVrednostiDebelineMaterialaTableAdapter.Update(DovoljenaVrednostiDebelineMaterialaRow);

			return true;
		}
		#endregion

		#region Public properties.
		
		public bool Modified
		{
			get { return modified; }
			// OR-assigns, so passing false never clears the flag. For example, with modified true,
			// setting MaterialID to its current value passes false and the flag stays true.
			set { modified |= value; }
		}

		public Int32 MaterialID
		{
			get
			{
				return materialID;
			}
			set
			{
				Modified = (materialID != value);
				materialID = value;
			}
		}

		public Double DovoljenaVrednostDebeline
		{
			get
			{
				return dovoljenaVrednostDebeline;
			}
			set
			{
				Modified = (dovoljenaVrednostDebeline != value);
				dovoljenaVrednostDebeline = value;
			}
		}

		public Double ToplotnaPrevodnost
		{
			get
			{
				return toplotnaPrevodnost;
			}
			set
			{
				Modified = (toplotnaPrevodnost != value);
				toplotnaPrevodnost = value;
			}
		}
		#endregion

		#region Protected methods
		
		protected void InternalLoadFromRow()
		{
			// MaterialID and DovoljenaVrednostDebeline are read without a null check. Only a null
			// ToplotnaPrevodnost is tolerated, and it loads as 0.
			this.materialID = this.dovoljenaVrednostiDebelineMaterialaRow.MaterialID;
			this.dovoljenaVrednostDebeline = this.dovoljenaVrednostiDebelineMaterialaRow.DovoljenaVrednostDebeline;
			if (this.dovoljenaVrednostiDebelineMaterialaRow.IsToplotnaPrevodnostNull())
			{
				this.toplotnaPrevodnost = 0;
			}
			else
			{
				this.toplotnaPrevodnost = this.dovoljenaVrednostiDebelineMaterialaRow.ToplotnaPrevodnost;
			}
		}

		protected void InternalSaveToRow()
		{
			//#internal variables
			this.dovoljenaVrednostiDebelineMaterialaRow.MaterialID = this.materialID;
			this.dovoljenaVrednostiDebelineMaterialaRow.DovoljenaVrednostDebeline = this.dovoljenaVrednostDebeline;
			this.dovoljenaVrednostiDebelineMaterialaRow.ToplotnaPrevodnost = this.toplotnaPrevodnost;
		}

		protected void InternalExportToXML(XmlElement parentElement)
		{
			XmlElement newElement = parentElement.OwnerDocument.CreateElement("DovoljenaVrednostiDebelineMateriala");

			//Element XmlElement
			XmlElement XmlElement = null;

			XmlElement = newElement.OwnerDocument.CreateElement("MaterialID");
			// A MaterialID of -1 is exported as an empty <MaterialID/> element.
			if (this.MaterialID != -1)
			{
				XmlElement.AppendChild(newElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.MaterialID)));
			}
			newElement.AppendChild(XmlElement);

			XmlElement = newElement.OwnerDocument.CreateElement("DovoljenaVrednostDebeline");
			XmlElement.AppendChild(newElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.DovoljenaVrednostDebeline)));
			newElement.AppendChild(XmlElement);

			XmlElement = newElement.OwnerDocument.CreateElement("ToplotnaPrevodnost");
			XmlElement.AppendChild(newElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ToplotnaPrevodnost)));
			newElement.AppendChild(XmlElement);

			parentElement.AppendChild(newElement);
		}
		
		protected void InternalImportFromXML(XmlElement element, XMLImportHelper importHelper)
		{
			XmlElement xmlElement = null;

			xmlElement = (XmlElement)element.SelectSingleNode("DovoljenaVrednostDebeline");
			if (xmlElement != null)
			{
				if (xmlElement.IsEmpty)
				{
					this.dovoljenaVrednostDebeline = 0;
				}
				else
				{
					this.dovoljenaVrednostDebeline = XmlConvert.ToDouble(xmlElement.InnerText);
				}
			}
			else
			{
				this.dovoljenaVrednostDebeline = 0;
			}

			xmlElement = (XmlElement)element.SelectSingleNode("ToplotnaPrevodnost");
			if (xmlElement != null)
			{
				if (xmlElement.IsEmpty)
				{
					this.toplotnaPrevodnost = 0;
				}
				else
				{
					this.toplotnaPrevodnost = XmlConvert.ToDouble(xmlElement.InnerText);
				}
			}
			else
			{
				this.toplotnaPrevodnost = 0;
			}

		}
		#endregion
	}
}
