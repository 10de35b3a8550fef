/*
 * Holds one DaljinskoOgrevanjeMesecniRezultati row as plain fields that can be edited, saved back
 * and exported. The constructor stores the typed row and fills the fields from it. The property
 * setters report each change to Modified. InternalSaveToRow copies every field back into the same
 * row, and InternalExportToXML writes the values as child elements of a new XML element. The row
 * field must be assigned before any load, because loading reads nothing but that row.
 */
using System;
using System.Xml;

namespace Telnolio.ProjektObjects
{
	/// <summary>
	/// The owner passed to the base constructor is read back through the DaljinskoOgrevanje
	/// property, which casts it, so ReloadID only works when the owner is a DaljinskoOgrevanje with
	/// a Projekt.
	/// </summary>
	public class DaljinskoOgrevanjeMesecniRezultat : MesecniRezultatElementa
	{
		#region Local variables.

		//#internal variables
		private Telnolio.DataSets.ProjektDataSet.DaljinskoOgrevanjeMesecniRezultatiRow daljinskoOgrevanjeMesecniRezultatRow;

		private Double qp;
		/// <summary>
		/// From here down, each field mirrors the column of the same name in the row and is the
		/// working copy. The row itself changes only when InternalSaveToRow runs.
		/// </summary>
		private Int32 rezultatID;
		private Int32 projektID;
		private Int32 elementID;
		private Int32 mesecID;
		/// <summary>
		/// These two are Byte fields, so their values are limited to 0–255, and a null column loads
		/// as 0.
		/// </summary>
		private Byte zacetekOgrevanjaVMesecu;
		private Byte konecOgrevanjaVMesecu;
		private Int32 dniOgrevanja;
		private Int32 dni;
		private Double qPikahem;
		private Double thetahem;
		private Double qhDOl;
		private Double thetaDS;
		private Double qwDOl;
		private Double qDOl;
		private Double qhoutg;
		private Double qwoutg;
		private Double qfDO;
		private Double qfDOl;
		private Double qfDOh;
		private Double qfDOw;
		#endregion

		#region Link properties.
		/// <summary>
		/// Replacing the row does not reload the fields. Unless LoadFromRow is called afterwards,
		/// the next save writes the current field values into the new row.
		/// </summary>
		public Telnolio.DataSets.ProjektDataSet.DaljinskoOgrevanjeMesecniRezultatiRow DaljinskoOgrevanjeMesecniRezultatRow
		{
			get { return daljinskoOgrevanjeMesecniRezultatRow; }
			set { daljinskoOgrevanjeMesecniRezultatRow = value; }
		}
		#endregion

		#region Object properties.
		
		public DaljinskoOgrevanje DaljinskoOgrevanje
		{
			get
			{
				// as returns null when the owner is another type, so callers such as ReloadID then
				// fail when they dereference the result.
				return this.Element as DaljinskoOgrevanje;
			}
		}
		#endregion

		#region Constructors.
		/// <summary>
		/// base(element) runs before the body. The row is then stored in the field, not through the
		/// property, so that LoadFromRow can read it at once.
		/// </summary>
		public DaljinskoOgrevanjeMesecniRezultat(Telnolio.DataSets.ProjektDataSet.DaljinskoOgrevanjeMesecniRezultatiRow daljinskoOgrevanjeMesecniRezultatRow, Element element):
			base(element)
		{
			// Use internal variables, because we are in costructor. Do not use properties.
			this.daljinskoOgrevanjeMesecniRezultatRow = daljinskoOgrevanjeMesecniRezultatRow;
			// Fills the fields from the row that was just stored.
			LoadFromRow();
		}
		#endregion

		#region Public methods.

		/// <summary>
		/// Reads ElementID from the owning element and ProjektID from its Projekt. It writes the
		/// fields directly and bypasses the setters, so this call alone does not mark the object
		/// modified.
		/// </summary>
		public override void ReloadID()
		{
			this.elementID = this.DaljinskoOgrevanje.ElementID;
			this.projektID = this.DaljinskoOgrevanje.Projekt.ProjektID;
		}
		#endregion

		#region Public properties.
		public Double Qp
		{
			get
			{
				return qp;
			}
			set
			{
				// Each setter passes Modified the result of comparing old and new values, then
				// stores the value. For example, setting Qp from 3.0 to 3.0 passes false, so an
				// unchanged value never marks the object changed by itself. Doubles are compared
				// exactly.
				Modified = (qp != value);
				qp = value;
			}
		}

		public Int32 RezultatID
		{
			get
			{
				return rezultatID;
			}
			set
			{
				Modified = (rezultatID != value);
				rezultatID = value;
			}
		}

		public Int32 ProjektID
		{
			get
			{
				return projektID;
			}
			set
			{
				Modified = (projektID != value);
				projektID = value;
			}
		}

		public Int32 ElementID
		{
			get
			{
				return elementID;
			}
			set
			{
				Modified = (elementID != value);
				elementID = value;
			}
		}

		public Int32 MesecID
		{
			get
			{
				return mesecID;
			}
			set
			{
				Modified = (mesecID != value);
				mesecID = value;
			}
		}

		public Byte ZacetekOgrevanjaVMesecu
		{
			get
			{
				return zacetekOgrevanjaVMesecu;
			}
			set
			{
				Modified = (zacetekOgrevanjaVMesecu != value);
				zacetekOgrevanjaVMesecu = value;
			}
		}

		public Byte KonecOgrevanjaVMesecu
		{
			get
			{
				return konecOgrevanjaVMesecu;
			}
			set
			{
				Modified = (konecOgrevanjaVMesecu != value);
				konecOgrevanjaVMesecu = value;
			}
		}

		public Int32 DniOgrevanja
		{
			get
			{
				return dniOgrevanja;
			}
			set
			{
				Modified = (dniOgrevanja != value);
				dniOgrevanja = value;
			}
		}

		public Int32 Dni
		{
			get
			{
				return dni;
			}
			set
			{
				Modified = (dni != value);
				dni = value;
			}
		}

		public Double QPikahem
		{
			get
			{
				return qPikahem;
			}
			set
			{
				Modified = (qPikahem != value);
				qPikahem = value;
			}
		}

		public Double Thetahem
		{
			get
			{
				return thetahem;
			}
			set
			{
				Modified = (thetahem != value);
				thetahem = value;
			}
		}

		public Double QhDOl
		{
			get
			{
				return qhDOl;
			}
			set
			{
				Modified = (qhDOl != value);
				qhDOl = value;
			}
		}

		public Double ThetaDS
		{
			get
			{
				return thetaDS;
			}
			set
			{
				Modified = (thetaDS != value);
				thetaDS = value;
			}
		}

		public Double QwDOl
		{
			get
			{
				return qwDOl;
			}
			set
			{
				Modified = (qwDOl != value);
				qwDOl = value;
			}
		}

		public Double QDOl
		{
			get
			{
				return qDOl;
			}
			set
			{
				Modified = (qDOl != value);
				qDOl = value;
			}
		}

		public Double Qhoutg
		{
			get
			{
				return qhoutg;
			}
			set
			{
				Modified = (qhoutg != value);
				qhoutg = value;
			}
		}

		public Double Qwoutg
		{
			get
			{
				return qwoutg;
			}
			set
			{
				Modified = (qwoutg != value);
				qwoutg = value;
			}
		}

		public Double QfDO
		{
			get
			{
				return qfDO;
			}
			set
			{
				Modified = (qfDO != value);
				qfDO = value;
			}
		}

		public Double QfDOl
		{
			get
			{
				return qfDOl;
			}
			set
			{
				Modified = (qfDOl != value);
				qfDOl = value;
			}
		}

		public Double QfDOh
		{
			get
			{
				return qfDOh;
			}
			set
			{
				Modified = (qfDOh != value);
				qfDOh = value;
			}
		}

		public Double QfDOw
		{
			get
			{
				return qfDOw;
			}
			set
			{
				Modified = (qfDOw != value);
				qfDOw = value;
			}
		}
		#endregion

		#region protected methods
		/// <summary>
		/// Copies the row into the fields without using the setters, so loading alone does not
		/// change Modified. RezultatID and ElementID are read without a null check, so those
		/// columns must hold values, because the typed accessor throws on DBNull.
		/// </summary>
		protected override void InternalLoadFromRow()
		{
			this.rezultatID = this.daljinskoOgrevanjeMesecniRezultatRow.RezultatID;
			// A null ProjektID loads as 1, not 0, and so does a null MesecID below. Every other
			// nullable column loads as 0.
			if (this.daljinskoOgrevanjeMesecniRezultatRow.IsProjektIDNull())
			{
				this.projektID = 1;
			}
			else
			{
				this.projektID = this.daljinskoOgrevanjeMesecniRezultatRow.ProjektID;
			}
			this.elementID = this.daljinskoOgrevanjeMesecniRezultatRow.ElementID;
			if (this.daljinskoOgrevanjeMesecniRezultatRow.IsMesecIDNull())
			{
				this.mesecID = 1;
			}
			else
			{
				this.mesecID = this.daljinskoOgrevanjeMesecniRezultatRow.MesecID;
			}
			if (this.daljinskoOgrevanjeMesecniRezultatRow.IsZacetekOgrevanjaVMesecuNull())
			{
				this.zacetekOgrevanjaVMesecu = 0;
			}
			else
			{
				this.zacetekOgrevanjaVMesecu = this.daljinskoOgrevanjeMesecniRezultatRow.ZacetekOgrevanjaVMesecu;
			}
			if (this.daljinskoOgrevanjeMesecniRezultatRow.IsKonecOgrevanjaVMesecuNull())
			{
				this.konecOgrevanjaVMesecu = 0;
			}
			else
			{
				this.konecOgrevanjaVMesecu = this.daljinskoOgrevanjeMesecniRezultatRow.KonecOgrevanjaVMesecu;
			}
			if (this.daljinskoOgrevanjeMesecniRezultatRow.IsDniOgrevanjaNull())
			{
				this.dniOgrevanja = 0;
			}
			else
			{
				this.dniOgrevanja = this.daljinskoOgrevanjeMesecniRezultatRow.DniOgrevanja;
			}
			if (this.daljinskoOgrevanjeMesecniRezultatRow.IsDniNull())
			{
				this.dni = 0;
			}
			else
			{
				this.dni = this.daljinskoOgrevanjeMesecniRezultatRow.Dni;
			}
			if (this.daljinskoOgrevanjeMesecniRezultatRow.IsQPikahemNull())
			{
				this.qPikahem = 0;
			}
			else
			{
				this.qPikahem = this.daljinskoOgrevanjeMesecniRezultatRow.QPikahem;
			}
			if (this.daljinskoOgrevanjeMesecniRezultatRow.IsThetahemNull())
			{
				this.thetahem = 0;
			}
			else
			{
				this.thetahem = this.daljinskoOgrevanjeMesecniRezultatRow.Thetahem;
			}
			if (this.daljinskoOgrevanjeMesecniRezultatRow.IsQhDOlNull())
			{
				this.qhDOl = 0;
			}
			else
			{
				this.qhDOl = this.daljinskoOgrevanjeMesecniRezultatRow.QhDOl;
			}
			if (this.daljinskoOgrevanjeMesecniRezultatRow.IsThetaDSNull())
			{
				this.thetaDS = 0;
			}
			else
			{
				this.thetaDS = this.daljinskoOgrevanjeMesecniRezultatRow.ThetaDS;
			}
			// QDOl is read before QwDOl here, but each field is independent, so the order has no
			// effect.
			if (this.daljinskoOgrevanjeMesecniRezultatRow.IsQDOlNull())
			{
				this.qDOl = 0;
			}
			else
			{
				this.qDOl = this.daljinskoOgrevanjeMesecniRezultatRow.QDOl;
			}
			if (this.daljinskoOgrevanjeMesecniRezultatRow.IsQwDOlNull())
			{
				this.qwDOl = 0;
			}
			else
			{
				this.qwDOl = this.daljinskoOgrevanjeMesecniRezultatRow.QwDOl;
			}
			if (this.daljinskoOgrevanjeMesecniRezultatRow.IsQhoutgNull())
			{
				this.qhoutg = 0;
			}
			else
			{
				this.qhoutg = this.daljinskoOgrevanjeMesecniRezultatRow.Qhoutg;
			}
			if (this.daljinskoOgrevanjeMesecniRezultatRow.IsQwoutgNull())
			{
				this.qwoutg = 0;
			}
			else
			{
				this.qwoutg = this.daljinskoOgrevanjeMesecniRezultatRow.Qwoutg;
			}
			if (this.daljinskoOgrevanjeMesecniRezultatRow.IsQfDONull())
			{
				this.qfDO = 0;
			}
			else
			{
				this.qfDO = this.daljinskoOgrevanjeMesecniRezultatRow.QfDO;
			}
			if (this.daljinskoOgrevanjeMesecniRezultatRow.IsQfDOlNull())
			{
				this.qfDOl = 0;
			}
			else
			{
				this.qfDOl = this.daljinskoOgrevanjeMesecniRezultatRow.QfDOl;
			}
			if (this.daljinskoOgrevanjeMesecniRezultatRow.IsQfDOhNull())
			{
				this.qfDOh = 0;
			}
			else
			{
				this.qfDOh = this.daljinskoOgrevanjeMesecniRezultatRow.QfDOh;
			}
			if (this.daljinskoOgrevanjeMesecniRezultatRow.IsQfDOwNull())
			{
				this.qfDOw = 0;
			}
			else
			{
				this.qfDOw = this.daljinskoOgrevanjeMesecniRezultatRow.QfDOw;
			}
		}

		/// <summary>
		/// Writes every field back unconditionally. A column that was null on load is therefore
		/// stored as its default (1 for ProjektID and MesecID, 0 for the rest) and is no longer
		/// null afterwards.
		/// </summary>
		protected override void InternalSaveToRow()
		{
			//#internal variables
			this.daljinskoOgrevanjeMesecniRezultatRow.RezultatID = this.rezultatID;
			this.daljinskoOgrevanjeMesecniRezultatRow.ProjektID = this.projektID;
			this.daljinskoOgrevanjeMesecniRezultatRow.ElementID = this.elementID;
			this.daljinskoOgrevanjeMesecniRezultatRow.MesecID = this.mesecID;
			this.daljinskoOgrevanjeMesecniRezultatRow.ZacetekOgrevanjaVMesecu = this.zacetekOgrevanjaVMesecu;
			this.daljinskoOgrevanjeMesecniRezultatRow.KonecOgrevanjaVMesecu = this.konecOgrevanjaVMesecu;
			this.daljinskoOgrevanjeMesecniRezultatRow.DniOgrevanja = this.dniOgrevanja;
			this.daljinskoOgrevanjeMesecniRezultatRow.Dni = this.dni;
			this.daljinskoOgrevanjeMesecniRezultatRow.QPikahem = this.qPikahem;
			this.daljinskoOgrevanjeMesecniRezultatRow.Thetahem = this.thetahem;
			this.daljinskoOgrevanjeMesecniRezultatRow.QhDOl = this.qhDOl;
			this.daljinskoOgrevanjeMesecniRezultatRow.ThetaDS = this.thetaDS;
			this.daljinskoOgrevanjeMesecniRezultatRow.QDOl = this.qDOl;
			this.daljinskoOgrevanjeMesecniRezultatRow.QwDOl = this.qwDOl;
			this.daljinskoOgrevanjeMesecniRezultatRow.Qhoutg = this.qhoutg;
			this.daljinskoOgrevanjeMesecniRezultatRow.Qwoutg = this.qwoutg;
			this.daljinskoOgrevanjeMesecniRezultatRow.QfDO = this.qfDO;
			this.daljinskoOgrevanjeMesecniRezultatRow.QfDOl = this.qfDOl;
			this.daljinskoOgrevanjeMesecniRezultatRow.QfDOh = this.qfDOh;
			this.daljinskoOgrevanjeMesecniRezultatRow.QfDOw = this.qfDOw;
		}


		/// <summary>
		/// Builds a DaljinskoOgrevanjeMesecniRezultat element with one child per column. Numbers go
		/// through XmlConvert, so they use invariant format whatever the current culture; for
		/// example, 2.5 becomes "2.5", never "2,5".
		/// </summary>
		protected override void InternalExportToXML(XmlElement parentElement)
		{
			XmlElement newElement = parentElement.OwnerDocument.CreateElement("DaljinskoOgrevanjeMesecniRezultat");

			//Element XmlElement
			XmlElement XmlElement = null;

			// The local named XmlElement is reused for every child. Each child is created, filled
			// and appended before the name is reassigned, so no child is lost.
			XmlElement = newElement.OwnerDocument.CreateElement("RezultatID");
			// An ID of -1 is written as an empty element, for example <RezultatID/>, instead of
			// the text "-1". ProjektID, ElementID and MesecID follow the same rule.
			if (this.RezultatID != -1)
			{
				XmlElement.AppendChild(newElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.RezultatID)));
			}
			newElement.AppendChild(XmlElement);

			XmlElement = newElement.OwnerDocument.CreateElement("ProjektID");
			if (this.ProjektID != -1)
			{
				XmlElement.AppendChild(newElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ProjektID)));
			}
			newElement.AppendChild(XmlElement);

			XmlElement = newElement.OwnerDocument.CreateElement("ElementID");
			if (this.ElementID != -1)
			{
				XmlElement.AppendChild(newElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ElementID)));
			}
			newElement.AppendChild(XmlElement);

			XmlElement = newElement.OwnerDocument.CreateElement("MesecID");
			if (this.MesecID != -1)
			{
				XmlElement.AppendChild(newElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.MesecID)));
			}
			newElement.AppendChild(XmlElement);

			// From here on, values are always written, including the 0 that a null column received
			// on load.
			XmlElement = newElement.OwnerDocument.CreateElement("ZacetekOgrevanjaVMesecu");
			XmlElement.AppendChild(newElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZacetekOgrevanjaVMesecu)));
			newElement.AppendChild(XmlElement);

			XmlElement = newElement.OwnerDocument.CreateElement("KonecOgrevanjaVMesecu");
			XmlElement.AppendChild(newElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.KonecOgrevanjaVMesecu)));
			newElement.AppendChild(XmlElement);

			XmlElement = newElement.OwnerDocument.CreateElement("DniOgrevanja");
			XmlElement.AppendChild(newElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.DniOgrevanja)));
			newElement.AppendChild(XmlElement);

			XmlElement = newElement.OwnerDocument.CreateElement("Dni");
			XmlElement.AppendChild(newElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Dni)));
			newElement.AppendChild(XmlElement);

			XmlElement = newElement.OwnerDocument.CreateElement("QPikahem");
			XmlElement.AppendChild(newElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QPikahem)));
			newElement.AppendChild(XmlElement);

			XmlElement = newElement.OwnerDocument.CreateElement("Thetahem");
			XmlElement.AppendChild(newElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Thetahem)));
			newElement.AppendChild(XmlElement);

			XmlElement = newElement.OwnerDocument.CreateElement("QhDOl");
			XmlElement.AppendChild(newElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QhDOl)));
			newElement.AppendChild(XmlElement);

			XmlElement = newElement.OwnerDocument.CreateElement("ThetaDS");
			XmlElement.AppendChild(newElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ThetaDS)));
			newElement.AppendChild(XmlElement);

			XmlElement = newElement.OwnerDocument.CreateElement("QwDOl");
			XmlElement.AppendChild(newElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QwDOl)));
			newElement.AppendChild(XmlElement);

			XmlElement = newElement.OwnerDocument.CreateElement("QDOl");
			XmlElement.AppendChild(newElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QDOl)));
			newElement.AppendChild(XmlElement);

			XmlElement = newElement.OwnerDocument.CreateElement("Qhoutg");
			XmlElement.AppendChild(newElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qhoutg)));
			newElement.AppendChild(XmlElement);

			XmlElement = newElement.OwnerDocument.CreateElement("Qwoutg");
			XmlElement.AppendChild(newElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qwoutg)));
			newElement.AppendChild(XmlElement);

			XmlElement = newElement.OwnerDocument.CreateElement("QfDO");
			XmlElement.AppendChild(newElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QfDO)));
			newElement.AppendChild(XmlElement);

			// The child order is QfDO, QfDOh, QfDOl, QfDOw, which differs from the field order.
			// Anything that reads these children by position must follow this order.
			XmlElement = newElement.OwnerDocument.CreateElement("QfDOh");
			XmlElement.AppendChild(newElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QfDOh)));
			newElement.AppendChild(XmlElement);

			XmlElement = newElement.OwnerDocument.CreateElement("QfDOl");
			XmlElement.AppendChild(newElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QfDOl)));
			newElement.AppendChild(XmlElement);

			XmlElement = newElement.OwnerDocument.CreateElement("QfDOw");
			XmlElement.AppendChild(newElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QfDOw)));
			newElement.AppendChild(XmlElement);

			// Attached last, so the parent receives the element only once all of its children are
			// in place.
			parentElement.AppendChild(newElement);
		}
		#endregion
	}
}
